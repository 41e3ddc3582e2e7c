internal partial class Module1
{
    /// <summary>
    /// Timer 50 is handled as a one-shot. The setup calls run in this order on its first tick, and
    /// then the timer is killed. Any other timer ID goes to Wnd_Default.
    /// </summary>
    internal static unsafe void VerSldrSysBeadPage_OnTimer(CVerSldrSysBeadPage* b, uint nIDEvent)
    {
        // Only DeferredUpdateTimerId is handled here. The four steps all receive the same page
        // pointer b, so each step sees whatever the earlier steps left in the page.
        if (nIDEvent == DeferredUpdateTimerId)
        {
            VerSldrSysBeadPage_SetUpStep1(b);
            VerSldrSysBeadPage_SetUpStep2(b);
            VerSldrSysBeadPage_SetUpStep3(b);
            VerSldrSysBeadPage_SetUpStep4(b);
            // The kill comes after the steps, so the timer stays live while they run. If any step
            // runs its own message loop, another tick with the same ID could arrive and start the
            // sequence again.
            KillTimer(b->m_hWnd, DeferredUpdateTimerId);
        }
        else
        {
            // Timer IDs other than 50 are passed on to Wnd_Default unchanged.
            Wnd_Default((CWnd*)b);
        }
    }

    internal static unsafe void VerSldrSysBeadPage_OnDestroy(CVerSldrSysBeadPage* b)
    {
        // This runs in order: ImageList_DeleteImageList on the image list, LVM_DELETEALLITEMS (4105) to list 1428 (m_hSLOT2), MainFrame_DeleteBitmapList with
        // the main frame and the bitmap list, and finally Wnd_OnDestroy.
        ImageList_DeleteImageList(&b->m_bactimages);
        // WM_DESTROY reaches a parent before its child windows are destroyed, so m_hSLOT2 is still
        // a live window when this message is sent.
        SendMessageA(b->m_hSLOT2, 4105u, 0u, 0);
        MainFrame_DeleteBitmapList(b->m_pMainFrame, &b->m_SldrBVImgRct);
        // The base Wnd_OnDestroy runs last, after the page has dealt with its image list, the list
        // contents and the bitmap list.
        Wnd_OnDestroy((CWnd*)b);
    }

    internal static unsafe CObject* VerSldrSysBVPage_CreateObject()
    {
        // Raw storage is taken first and the constructor then runs on that block in place. That is
        // why val, the raw block, and ptr, the constructed page, are tracked separately.
        CVerSldrSysBVPage* val = (CVerSldrSysBVPage*)@new(1144u);
        bool flag = false;
        CVerSldrSysBVPage* ptr;
        try
        {
            // When @new returns null, the constructor is skipped and ptr is null. flag still
            // becomes true, so the method returns null without entering the cleanup path.
            ptr = (val != null) ? VerSldrSysBVPage_Construct(val) : null;
            // flag becomes true only once VerSldrSysBVPage_Construct has returned. If VerSldrSysBVPage_Construct throws, the finally block frees
            // the raw block through Object_OperatorDelete, so nothing leaks.
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)&Object_OperatorDelete, val);
            }
        }
        // The built page is returned through its CObject base, which is the type a runtime-class
        // factory returns.
        return (CObject*)ptr;
    }

    internal static unsafe CRuntimeClass* VerSldrSysBVPage_GetBaseClass()
    {
        // The page reports the property page class as its base, so runtime IsKindOf checks against
        // that class succeed for this page.
        return PropertyPage_GetThisClass();
    }

    internal static unsafe void VerSldrSysBVPage_DoDataExchange(CVerSldrSysBVPage* b, CDataExchange* pDX)
    {
        // Control IDs 1142 and 1428 are bound here and also in the other pages' exchanges. This exchange
        // matches VerSldrSysOuterPage_DoDataExchange and VerSldrSysTVPage_DoDataExchange in both IDs and members.
        DDX_Control(pDX, 1438, (CWnd*)&b->m_CmdStepBtn);
        DDX_Control(pDX, 1434, (CWnd*)&b->m_ComboGlass);
        DDX_Control(pDX, 1274, (CWnd*)&b->m_ComboBVLnc);
        DDX_Control(pDX, 1142, (CWnd*)&b->m_ComboBead);
        DDX_Control(pDX, 1428, (CWnd*)&b->m_List1428);
        // The combo at 1142 is bound as a control first, and then its edit text is exchanged into
        // m_sComboBead. Both calls refer to the same window.
        DDX_CBString(pDX, 1142, &b->m_sComboBead);
        // DDX_Text converts between the edit text and the member's numeric type. When saving, text
        // that does not parse fails validation, and the exchange stops at that field.
        DDX_Text(pDX, 1512, &b->m_dblLnc0);
        DDX_Text(pDX, 1476, &b->m_nComboLnc0);
        DDX_Text(pDX, 1520, &b->m_wtspace7);
        DDX_Control(pDX, 1437, (CWnd*)&b->m_ComboRH);
        DDX_Text(pDX, 1522, &b->m_wtspace8);
        DDX_Text(pDX, 1687, &b->m_nMirrLEdge);
        DDX_Text(pDX, 1123, &b->m_nMirrW);
        DDX_Text(pDX, 1126, &b->m_nMirrTEdge);
    }

    internal static unsafe AFX_MSGMAP* VerSldrSysBVPage_GetMessageMap(CVerSldrSysBVPage* b)
    {
        // b is not used. Every instance returns the same class-level message map.
        return VerSldrSysBVPage_GetThisMessageMap();
    }

    /// <summary>
    /// This is the same one-shot timer 50 pattern as VerSldrSysBeadPage_OnTimer, with five setup calls in a fixed order
    /// before the kill.
    /// </summary>
    internal static unsafe void VerSldrSysBVPage_OnTimer(CVerSldrSysBVPage* b, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            VerSldrSysBVPage_SetUpStep1(b);
            VerSldrSysBVPage_SetUpStep2(b);
            VerSldrSysBVPage_SetUpStep3(b);
            VerSldrSysBVPage_SetUpStep4(b);
            VerSldrSysBVPage_SetUpStep5(b);
            KillTimer(b->m_hWnd, DeferredUpdateTimerId);
        }
        else
        {
            // Any other timer ID falls through to Wnd_Default, so timers started by the base
            // classes still get default processing.
            Wnd_Default((CWnd*)b);
        }
    }

    /// <summary>
    /// This sequence is identical to VerSldrSysBeadPage_OnDestroy, VerSldrSysOuterPage_OnDestroy and VerSldrSysTVPage_OnDestroy.
    /// </summary>
    internal static unsafe void VerSldrSysBVPage_OnDestroy(CVerSldrSysBVPage* b)
    {
        ImageList_DeleteImageList(&b->m_bactimages);
        SendMessageA(b->m_hSLOT2, 4105u, 0u, 0);
        MainFrame_DeleteBitmapList(b->m_pMainFrame, &b->m_SldrBVImgRct);
        Wnd_OnDestroy((CWnd*)b);
    }

    internal static unsafe CObject* VerSldrSysMatQuestPage_CreateObject()
    {
        // The 784-byte allocation must match CVerSldrSysMatQuestPage. If VerSldrSysMatQuestPage_Construct throws, the block is
        // freed through Object_OperatorDelete.
        CVerSldrSysMatQuestPage* val = (CVerSldrSysMatQuestPage*)@new(784u);
        bool flag = false;
        CVerSldrSysMatQuestPage* ptr;
        try
        {
            ptr = (val != null) ? VerSldrSysMatQuestPage_Construct(val) : null;
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)&Object_OperatorDelete, val);
            }
        }
        return (CObject*)ptr;
    }

    internal static unsafe CRuntimeClass* VerSldrSysMatQuestPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    internal static unsafe void VerSldrSysMatQuestPage_DoDataExchange(CVerSldrSysMatQuestPage* b, CDataExchange* pDX)
    {
        // On this page, control 1428 is bound to m_CmdQcancel, while the bead-style and style
        // rules pages bind 1428 to a list member. IDs are resolved within each page's own
        // template.
        DDX_Control(pDX, 1529, (CWnd*)&b->m_CmdQOK);
        DDX_Control(pDX, 1285, (CWnd*)&b->m_ComboLength);
        DDX_Control(pDX, 1142, (CWnd*)&b->m_ComboGlassType);
        DDX_Control(pDX, 1428, (CWnd*)&b->m_CmdQcancel);
        DDX_CBString(pDX, 1142, &b->m_sAnyGlassType);
        // DDX_Radio stores the zero-based index of the checked button in the group that starts at
        // control 1283, or -1 when none is checked. The group's first control must carry the group
        // style.
        DDX_Radio(pDX, 1283, &b->m_nGlassInStock);
        DDX_Text(pDX, 1286, &b->m_sMatLength);
        DDX_Text(pDX, 1496, &b->m_sMatCost);
        // DDX_Check stores the button state as 0 for unchecked, 1 for checked or 2 for
        // indeterminate.
        DDX_Check(pDX, 1306, &b->m_bMat1Defect);
        DDX_Text(pDX, 1494, &b->m_nMat1Count);
        DDX_Check(pDX, 1304, &b->m_bMat2Defect);
        DDX_Text(pDX, 1495, &b->m_nMat2Count);
        DDX_Text(pDX, 1486, &b->m_nMatAssyCount);
        DDX_Check(pDX, 1303, &b->m_bMatIsGlass);
        DDX_Check(pDX, 1307, &b->m_bMatIsOther);
        DDX_Check(pDX, 1308, &b->m_bMatIsVO);
        DDX_Check(pDX, 1305, &b->m_bMatIsCurved);
    }

    internal static unsafe AFX_MSGMAP* VerSldrSysMatQuestPage_GetMessageMap(CVerSldrSysMatQuestPage* b)
    {
        // b is not used. The class-level map is returned for every instance.
        return VerSldrSysMatQuestPage_GetThisMessageMap();
    }

    /// <summary>
    /// One-shot timer 50. VerSldrSysMatQuestPage_RefreshStep is the last step here, and VerSldrSysMatQuestPage_OnClicked1283 and VerSldrSysMatQuestPage_OnClicked1284 also call it.
    /// </summary>
    internal static unsafe void VerSldrSysMatQuestPage_OnTimer(CVerSldrSysMatQuestPage* b, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            // Unlike the five-step pages, the last call here is
            // VerSldrSysMatQuestPage_RefreshStep, the same routine the two click handlers run.
            VerSldrSysMatQuestPage_SetUpStep1(b);
            VerSldrSysMatQuestPage_SetUpStep2(b);
            VerSldrSysMatQuestPage_RefreshStep(b);
            KillTimer(b->m_hWnd, DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)b);
        }
    }

    /// <summary>
    /// VerSldrSysMatQuestPage_RefreshStep runs between Wnd_UpdateData with 1 and Wnd_UpdateData with 0. VerSldrSysMatQuestPage_OnClicked1284 does exactly the same.
    /// </summary>
    internal static unsafe void VerSldrSysMatQuestPage_OnClicked1283(CVerSldrSysMatQuestPage* b)
    {
        // Reading the controls into the members first lets RefreshStep work from the state the
        // user just set, for example the radio index bound from 1283.
        Wnd_UpdateData((CWnd*)b, 1);
        VerSldrSysMatQuestPage_RefreshStep(b);
        // Writing back afterwards pushes any member values that RefreshStep changed out to the
        // controls. Without this call, the screen would keep the old values.
        Wnd_UpdateData((CWnd*)b, 0);
    }

    internal static unsafe void VerSldrSysMatQuestPage_OnClicked1284(CVerSldrSysMatQuestPage* b)
    {
        Wnd_UpdateData((CWnd*)b, 1);
        VerSldrSysMatQuestPage_RefreshStep(b);
        Wnd_UpdateData((CWnd*)b, 0);
    }

    internal static unsafe CObject* VerSldrSysOuterPage_CreateObject()
    {
        // Uses the same 1144 bytes as the BV and TV pages. If VerSldrSysOuterPage_Construct throws, the block is freed
        // through Object_OperatorDelete.
        CVerSldrSysOuterPage* val = (CVerSldrSysOuterPage*)@new(1144u);
        bool flag = false;
        CVerSldrSysOuterPage* ptr;
        try
        {
            ptr = (val != null) ? VerSldrSysOuterPage_Construct(val) : null;
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)&Object_OperatorDelete, val);
            }
        }
        return (CObject*)ptr;
    }

    internal static unsafe CRuntimeClass* VerSldrSysOuterPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    /// <summary>
    /// Same control IDs and members as VerSldrSysBVPage_DoDataExchange and VerSldrSysTVPage_DoDataExchange.
    /// </summary>
    internal static unsafe void VerSldrSysOuterPage_DoDataExchange(CVerSldrSysOuterPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1438, (CWnd*)&b->m_CmdStepBtn);
        DDX_Control(pDX, 1434, (CWnd*)&b->m_ComboGlass);
        DDX_Control(pDX, 1274, (CWnd*)&b->m_ComboBVLnc);
        DDX_Control(pDX, 1142, (CWnd*)&b->m_ComboBead);
        DDX_Control(pDX, 1428, (CWnd*)&b->m_List1428);
        DDX_CBString(pDX, 1142, &b->m_sComboBead);
        DDX_Text(pDX, 1512, &b->m_dblLnc0);
        DDX_Text(pDX, 1476, &b->m_nComboLnc0);
        DDX_Text(pDX, 1520, &b->m_wtspace7);
        DDX_Control(pDX, 1437, (CWnd*)&b->m_ComboRH);
        DDX_Text(pDX, 1522, &b->m_wtspace8);
        DDX_Text(pDX, 1687, &b->m_nMirrLEdge);
        DDX_Text(pDX, 1123, &b->m_nMirrW);
        DDX_Text(pDX, 1126, &b->m_nMirrTEdge);
    }

    internal static unsafe AFX_MSGMAP* VerSldrSysOuterPage_GetMessageMap(CVerSldrSysOuterPage* b)
    {
        return VerSldrSysOuterPage_GetThisMessageMap();
    }

    /// <summary>
    /// One-shot timer 50 with five setup calls in a fixed order, the same shape as VerSldrSysBVPage_OnTimer and VerSldrSysTVPage_OnTimer.
    /// </summary>
    internal static unsafe void VerSldrSysOuterPage_OnTimer(CVerSldrSysOuterPage* b, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            VerSldrSysOuterPage_SetUpStep1(b);
            VerSldrSysOuterPage_SetUpStep2(b);
            VerSldrSysOuterPage_SetUpStep3(b);
            VerSldrSysOuterPage_SetUpStep4(b);
            VerSldrSysOuterPage_SetUpStep5(b);
            KillTimer(b->m_hWnd, DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)b);
        }
    }

    internal static unsafe void VerSldrSysOuterPage_OnDestroy(CVerSldrSysOuterPage* b)
    {
        ImageList_DeleteImageList(&b->m_bactimages);
        SendMessageA(b->m_hSLOT2, 4105u, 0u, 0);
        MainFrame_DeleteBitmapList(b->m_pMainFrame, &b->m_SldrBVImgRct);
        Wnd_OnDestroy((CWnd*)b);
    }

    internal static unsafe CObject* VerSldrSysPage_CreateObject()
    {
        // 1312 bytes for CVerSldrSysPage. If VerSldrSysPage_Construct throws, the block is freed through Object_OperatorDelete.
        CVerSldrSysPage* val = (CVerSldrSysPage*)@new(1312u);
        bool flag = false;
        CVerSldrSysPage* ptr;
        try
        {
            ptr = (val != null) ? VerSldrSysPage_Construct(val) : null;
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)&Object_OperatorDelete, val);
            }
        }
        return (CObject*)ptr;
    }

    internal static unsafe CRuntimeClass* VerSldrSysPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    internal static unsafe void VerSldrSysPage_DoDataExchange(CVerSldrSysPage* b, CDataExchange* pDX)
    {
        // When saving, the first field that fails to parse stops the exchange. Members bound after
        // it then keep their previous values.
        DDX_Text(pDX, 1408, &b->m_CurSldrClass);
        DDX_Text(pDX, 1436, &b->m_sCurSldrSched);
        DDX_Text(pDX, 1100, &b->m_wtspace1);
        DDX_Text(pDX, 1721, &b->m_HgtMin);
        DDX_Text(pDX, 1722, &b->m_HgtLow);
        DDX_Text(pDX, 1463, &b->m_HgtNom);
        DDX_Text(pDX, 1083, &b->m_HgtSpace01);
        DDX_Text(pDX, 1723, &b->m_HgtHigh);
        DDX_Text(pDX, 1724, &b->m_HgtMax);
        DDX_Text(pDX, 1465, &b->m_HgtAvg);
        DDX_Text(pDX, 1086, &b->m_HgtSpace03);
        DDX_Text(pDX, 1692, &b->m_LiveLoad);
        // For 1696, the string is exchanged before the control is bound, while 1277, 1701 and 1732
        // bind the control first. DDX_CBString finds the window by control ID, so this order does
        // not change what is read.
        DDX_CBString(pDX, 1696, &b->m_SashOpenV);
        DDX_Control(pDX, 1696, (CWnd*)&b->m_ComboSashOpenV);
        DDX_Text(pDX, 1697, &b->m_CompQualRes);
        DDX_Text(pDX, 1698, &b->m_wtspace2);
        DDX_Text(pDX, 1703, &b->m_CompScoreAvg);
        DDX_Text(pDX, 1704, &b->m_wtspace3);
        DDX_Control(pDX, 1277, (CWnd*)&b->m_ComboReplaceMe);
        DDX_CBString(pDX, 1277, &b->m_sReplaceMe);
        // m_wtspace4 is bound as a control at 1096, the same ID that
        // VerSldrSysWOPicPage_DoDataExchange binds to m_TB3Space.
        DDX_Control(pDX, 1096, (CWnd*)&b->m_wtspace4);
        DDX_Control(pDX, 1701, (CWnd*)&b->m_ComboSashSys);
        DDX_CBString(pDX, 1701, &b->m_SashSys);
        DDX_Text(pDX, 1085, &b->m_SldrSpace00);
        DDX_Text(pDX, 1088, &b->m_SldrSpace08);
        DDX_Text(pDX, 1090, &b->m_SldrSpace02);
        DDX_Text(pDX, 1092, &b->m_SldrSpace10);
        DDX_Control(pDX, 1732, (CWnd*)&b->m_Combo1732);
        DDX_CBString(pDX, 1732, &b->m_sComboSldrClass);
    }

    internal static unsafe AFX_MSGMAP* VerSldrSysPage_GetMessageMap(CVerSldrSysPage* b)
    {
        // b is not used. The class-level map is returned for every instance.
        return VerSldrSysPage_GetThisMessageMap();
    }

    /// <summary>
    /// Copies every page field into the system object the parent sheet keeps in
    /// m_pVerSldrSys. PropertyPage_OnOK runs only after the copy.
    /// </summary>
    internal static unsafe void VerSldrSysPage_OnOK(CVerSldrSysPage* b)
    {
        // The parent window must resolve through Wnd_FromHandle to a sheet that holds m_pVerSldrSys, or ptr
        // cannot be used.
        CVerSldrSystemObject* ptr = (CVerSldrSystemObject*)((CVerSldrSysSheet*)Wnd_FromHandle(GetParent(b->m_hWnd)))->m_pVerSldrSys;
        // The copy reads the page members only after Wnd_UpdateData with 1 has run. Moving the copy above
        // that call would read the members as they were before it.
        Wnd_UpdateData((CWnd*)b, 1);
        String_Assign(&ptr->m_sCurSldrSchedName, &b->m_sCurSldrSched);
        String_Assign(&ptr->m_sCurSldrClass, &b->m_CurSldrClass);
        ptr->m_CurSldrWeight = b->m_wtspace1;
        // The page and object names for the heights do not line up one to one. m_HgtMin feeds
        // m_SldrHgtLmt, m_HgtLow feeds m_SldrHgtMin, m_HgtHigh feeds m_SldrHgtMax and m_HgtMax
        // feeds m_SldrHgtMax2. Keep this mapping when adding fields.
        ptr->m_SldrHgtLmt = b->m_HgtMin;
        ptr->m_SldrHgtMin = b->m_HgtLow;
        ptr->m_SldrHgtNom = b->m_HgtNom;
        ptr->m_SldrHgtSpace1 = b->m_HgtSpace01;
        ptr->m_SldrHgtMax = b->m_HgtHigh;
        ptr->m_SldrHgtMax2 = b->m_HgtMax;
        ptr->m_SldrHgtAvg = b->m_HgtAvg;
        ptr->m_SldrHgtSpace3 = b->m_HgtSpace03;
        ptr->m_LiveLoad = b->m_LiveLoad;
        String_Assign(&ptr->m_SashOpenV, &b->m_SashOpenV);
        String_Assign(&ptr->m_SashSys, &b->m_SashSys);
        // m_sComboSldrClass, the text of combo 1732, lands in m_sCompClassName. m_CurSldrClass,
        // from edit 1408, went to m_sCurSldrClass above.
        String_Assign(&ptr->m_sCompClassName, &b->m_sComboSldrClass);
        String_Assign(&ptr->m_sReplaceSashName, &b->m_sReplaceMe);
        // m_sReplaceDesc has no binding in VerSldrSysPage_DoDataExchange. Wnd_UpdateData therefore
        // does not refresh it, and the value copied is whatever the member holds at this point.
        String_Assign(&ptr->m_sReplaceSashDesc, &b->m_sReplaceDesc);
        ptr->m_CompQualRes = b->m_CompQualRes;
        ptr->m_CompQualSpace = b->m_wtspace2;
        ptr->m_CompQualScoreSldr = b->m_CompScoreAvg;
        ptr->m_CompQualScoreSldr2 = b->m_wtspace3;
        ptr->m_SldrSpace00 = b->m_SldrSpace00;
        ptr->m_SldrSpace08 = b->m_SldrSpace08;
        ptr->m_SldrSpace02 = b->m_SldrSpace02;
        ptr->m_SldrSpace10 = b->m_SldrSpace10;
        // The base PropertyPage_OnOK runs after the copy, so the system object already holds the
        // page values when the base handling proceeds.
        PropertyPage_OnOK((CPropertyPage*)b);
    }

    internal static unsafe void VerSldrSysPage_OnSelChange1732(CVerSldrSysPage* b)
    {
        // This round trip reads every control into its member and then writes all the members
        // back. Each control is then redisplayed in the format its DDX call produces.
        Wnd_UpdateData((CWnd*)b, 1);
        Wnd_UpdateData((CWnd*)b, 0);
    }

    internal static unsafe void VerSldrSysPage_OnSelChange1701(CVerSldrSysPage* b)
    {
        // Only the member-to-control direction runs here. Anything the user typed into other
        // controls since the last save is replaced by the member values.
        Wnd_UpdateData((CWnd*)b, 0);
    }

    internal static unsafe CObject* VerSldrSysReportPage_CreateObject()
    {
        // 376 bytes for the report page. If VerSldrSysReportPage_Construct throws, the block is freed through Object_OperatorDelete.
        CVerSldrSysReportPage* val = (CVerSldrSysReportPage*)@new(376u);
        bool flag = false;
        CVerSldrSysReportPage* ptr;
        try
        {
            ptr = (val != null) ? VerSldrSysReportPage_Construct(val) : null;
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)&Object_OperatorDelete, val);
            }
        }
        return (CObject*)ptr;
    }

    internal static unsafe CRuntimeClass* VerSldrSysReportPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    internal static unsafe void VerSldrSysReportPage_DoDataExchange(CVerSldrSysReportPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1227, (CWnd*)&b->m_CmdFormSldr);
        // m_bSaveBVs, m_bSaveSlots and m_bSaveMullions hold 0, 1 or 2, as DDX_Check stores them.
        // Only the button at 1227 is bound as a control.
        DDX_Check(pDX, 1369, &b->m_bSaveBVs);
        DDX_Check(pDX, 1549, &b->m_bSaveSlots);
        DDX_Check(pDX, 1575, &b->m_bSaveMullions);
    }

    internal static unsafe AFX_MSGMAP* VerSldrSysReportPage_GetMessageMap(CVerSldrSysReportPage* b)
    {
        return VerSldrSysReportPage_GetThisMessageMap();
    }

    internal static unsafe CRuntimeClass* VerSldrSysSheet_GetBaseClass()
    {
        // The sheet reports the property sheet class as its base, while the pages report the
        // property page class.
        return PropertySheet_GetThisClass();
    }

    internal static unsafe AFX_MSGMAP* VerSldrSysSheet_GetMessageMap(CVerSldrSysSheet* b)
    {
        return VerSldrSysSheet_GetThisMessageMap();
    }

    /// <summary>
    /// For command 392 with code 0, PropertySheet_Close runs first. Routing then still goes through PropertySheet_OnCmdMsg for every
    /// command, this one included, and PropertySheet_OnCmdMsg's result is what is returned.
    /// </summary>
    internal static unsafe int VerSldrSysSheet_OnCmdMsg(CVerSldrSysSheet* b, uint nID, int nCode, void* pExtra, AFX_CMDHANDLERINFO* pHandlerInfo)
    {
        // nCode 0 is the plain command notification. A notification for ID 392 with any other code
        // does not close the sheet.
        if (nID == 392 && nCode == 0)
        {
            PropertySheet_Close((CPropertySheet*)b);
        }
        return PropertySheet_OnCmdMsg((CPropertySheet*)b, nID, nCode, pExtra, pHandlerInfo);
    }

    internal static unsafe CObject* VerSldrSysStyleRulesPage_CreateObject()
    {
        // 1080 bytes for the style rules page. If VerSldrSysStyleRulesPage_Construct throws, the block is freed through Object_OperatorDelete.
        CVerSldrSysStyleRulesPage* val = (CVerSldrSysStyleRulesPage*)@new(1080u);
        bool flag = false;
        CVerSldrSysStyleRulesPage* ptr;
        try
        {
            ptr = (val != null) ? VerSldrSysStyleRulesPage_Construct(val) : null;
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)&Object_OperatorDelete, val);
            }
        }
        return (CObject*)ptr;
    }

    internal static unsafe CRuntimeClass* VerSldrSysStyleRulesPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    internal static unsafe void VerSldrSysStyleRulesPage_DoDataExchange(CVerSldrSysStyleRulesPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1429, (CWnd*)&b->m_List);
        DDX_Control(pDX, 1142, (CWnd*)&b->m_ComboStyle);
        DDX_Control(pDX, 1052, (CWnd*)&b->m_ComboOperType);
        DDX_Control(pDX, 1433, (CWnd*)&b->m_CmdDeleteLine);
        DDX_Control(pDX, 1428, (CWnd*)&b->m_List1428);
        DDX_CBString(pDX, 1142, &b->m_fsComboStyle);
        DDX_Text(pDX, 1118, &b->m_VarSupCols);
        DDX_Text(pDX, 1121, &b->m_nNotUsedTransom);
        DDX_Control(pDX, 1689, (CWnd*)&b->m_ComboLocationType);
        DDX_CBString(pDX, 1689, &b->m_LocationType);
    }

    internal static unsafe AFX_MSGMAP* VerSldrSysStyleRulesPage_GetMessageMap(CVerSldrSysStyleRulesPage* b)
    {
        return VerSldrSysStyleRulesPage_GetThisMessageMap();
    }

    internal static unsafe void VerSldrSysStyleRulesPage_OnClicked1433(CVerSldrSysStyleRulesPage* b)
    {
    }

    internal static unsafe void VerSldrSysStyleRulesPage_OnSelChange1142(CVerSldrSysStyleRulesPage* b)
    {
    }

    /// <summary>
    /// One-shot timer 50 with a single call, VerSldrSysStyleRulesPage_SetUpStep.
    /// </summary>
    internal static unsafe void VerSldrSysStyleRulesPage_OnTimer(CVerSldrSysStyleRulesPage* b, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            VerSldrSysStyleRulesPage_SetUpStep(b);
            KillTimer(b->m_hWnd, DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)b);
        }
    }

    internal static unsafe void VerSldrSysStyleRulesPage_OnOK(CVerSldrSysStyleRulesPage* b)
    {
        // Forwards straight to the base, with no copy into a system object as VerSldrSysPage_OnOK
        // does.
        PropertyPage_OnOK((CPropertyPage*)b);
    }

    internal static unsafe void VerSldrSysStyleRulesPage_OnDestroy(CVerSldrSysStyleRulesPage* b)
    {
        // The teardown order matches the bead page, but it uses this page's own members:
        // m_aptMenu, m_hSLOT1 and m_pSldrSchedImgRctv in place of m_bactimages, m_hSLOT2 and
        // m_SldrBVImgRct.
        ImageList_DeleteImageList(&b->m_aptMenu);
        SendMessageA(b->m_hSLOT1, 4105u, 0u, 0);
        MainFrame_DeleteBitmapList(b->m_pMainFrame, &b->m_pSldrSchedImgRctv);
        Wnd_OnDestroy((CWnd*)b);
    }

    internal static unsafe CObject* VerSldrSysTVPage_CreateObject()
    {
        // 1144 bytes, shared with the BV and outer pages. If VerSldrSysTVPage_Construct throws, the block is freed
        // through Object_OperatorDelete.
        CVerSldrSysTVPage* val = (CVerSldrSysTVPage*)@new(1144u);
        bool flag = false;
        CVerSldrSysTVPage* ptr;
        try
        {
            ptr = (val != null) ? VerSldrSysTVPage_Construct(val) : null;
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)&Object_OperatorDelete, val);
            }
        }
        return (CObject*)ptr;
    }

    internal static unsafe CRuntimeClass* VerSldrSysTVPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    internal static unsafe void VerSldrSysTVPage_DoDataExchange(CVerSldrSysTVPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1438, (CWnd*)&b->m_CmdStepBtn);
        DDX_Control(pDX, 1434, (CWnd*)&b->m_ComboGlass);
        DDX_Control(pDX, 1274, (CWnd*)&b->m_ComboBVLnc);
        DDX_Control(pDX, 1142, (CWnd*)&b->m_ComboBead);
        DDX_Control(pDX, 1428, (CWnd*)&b->m_List1428);
        DDX_CBString(pDX, 1142, &b->m_sComboBead);
        DDX_Text(pDX, 1512, &b->m_dblLnc0);
        DDX_Text(pDX, 1476, &b->m_nComboLnc0);
        DDX_Text(pDX, 1520, &b->m_wtspace7);
        DDX_Control(pDX, 1437, (CWnd*)&b->m_ComboRH);
        DDX_Text(pDX, 1522, &b->m_wtspace8);
        DDX_Text(pDX, 1687, &b->m_nMirrLEdge);
        DDX_Text(pDX, 1123, &b->m_nMirrW);
        DDX_Text(pDX, 1126, &b->m_nMirrTEdge);
    }

    internal static unsafe AFX_MSGMAP* VerSldrSysTVPage_GetMessageMap(CVerSldrSysTVPage* b)
    {
        return VerSldrSysTVPage_GetThisMessageMap();
    }

    /// <summary>
    /// One-shot timer 50 with five setup calls, the same as VerSldrSysBVPage_OnTimer and VerSldrSysOuterPage_OnTimer.
    /// </summary>
    internal static unsafe void VerSldrSysTVPage_OnTimer(CVerSldrSysTVPage* b, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            VerSldrSysTVPage_SetUpStep1(b);
            VerSldrSysTVPage_SetUpStep2(b);
            VerSldrSysTVPage_SetUpStep3(b);
            VerSldrSysTVPage_SetUpStep4(b);
            VerSldrSysTVPage_SetUpStep5(b);
            KillTimer(b->m_hWnd, DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)b);
        }
    }

    internal static unsafe void VerSldrSysTVPage_OnDestroy(CVerSldrSysTVPage* b)
    {
        ImageList_DeleteImageList(&b->m_bactimages);
        SendMessageA(b->m_hSLOT2, 4105u, 0u, 0);
        MainFrame_DeleteBitmapList(b->m_pMainFrame, &b->m_SldrBVImgRct);
        Wnd_OnDestroy((CWnd*)b);
    }

    internal static unsafe CObject* VerSldrSysVORulesPage_CreateObject()
    {
        // 744 bytes for the VO rules page. If VerSldrSysVORulesPage_Construct throws, the block is freed through Object_OperatorDelete.
        CVerSldrSysVORulesPage* val = (CVerSldrSysVORulesPage*)@new(744u);
        bool flag = false;
        CVerSldrSysVORulesPage* ptr;
        try
        {
            ptr = (val != null) ? VerSldrSysVORulesPage_Construct(val) : null;
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)&Object_OperatorDelete, val);
            }
        }
        return (CObject*)ptr;
    }

    internal static unsafe CRuntimeClass* VerSldrSysVORulesPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    internal static unsafe void VerSldrSysVORulesPage_DoDataExchange(CVerSldrSysVORulesPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1310, (CWnd*)&b->m_Combo1310);
        DDX_Control(pDX, 1298, (CWnd*)&b->m_CmdVOOK);
        DDX_Control(pDX, 1293, (CWnd*)&b->m_ComboSpecVO);
        DDX_Control(pDX, 1292, (CWnd*)&b->m_ComboManVOOPDir);
        // m_nVOOption gets the zero-based index of the checked button in the group that starts at
        // 1290, or -1 when none is checked. The handlers for 1290 and 1291 read it through
        // Wnd_UpdateData before their refresh.
        DDX_Radio(pDX, 1290, &b->m_nVOOption);
        // m_wtspace5 and m_wtspace6 are converted from edit text. A value that does not parse
        // stops a save at this field, so m_sManVOOPDir is not read on that pass.
        DDX_Text(pDX, 1294, &b->m_wtspace5);
        DDX_Text(pDX, 1299, &b->m_wtspace6);
        // This string is exchanged with combo 1310, not with
        // 1292, where m_ComboManVOOPDir is bound.
        DDX_CBString(pDX, 1310, &b->m_sManVOOPDir);
    }

    internal static unsafe AFX_MSGMAP* VerSldrSysVORulesPage_GetMessageMap(CVerSldrSysVORulesPage* b)
    {
        return VerSldrSysVORulesPage_GetThisMessageMap();
    }

    /// <summary>
    /// VerSldrSysVORulesPage_RefreshStep is run between Wnd_UpdateData with 1 and Wnd_UpdateData with 0. VerSldrSysVORulesPage_OnClicked1291 is identical.
    /// </summary>
    internal static unsafe void VerSldrSysVORulesPage_OnClicked1290(CVerSldrSysVORulesPage* b)
    {
        // Saving first gives VerSldrSysVORulesPage_RefreshStep the new m_nVOOption. The final
        // Wnd_UpdateData with 0 shows whatever that step changed.
        Wnd_UpdateData((CWnd*)b, 1);
        VerSldrSysVORulesPage_RefreshStep(b);
        Wnd_UpdateData((CWnd*)b, 0);
    }

    internal static unsafe void VerSldrSysVORulesPage_OnClicked1291(CVerSldrSysVORulesPage* b)
    {
        Wnd_UpdateData((CWnd*)b, 1);
        VerSldrSysVORulesPage_RefreshStep(b);
        Wnd_UpdateData((CWnd*)b, 0);
    }

    internal static unsafe CRuntimeClass* VerSldrSysWOPicPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    internal static unsafe void VerSldrSysWOPicPage_DoDataExchange(CVerSldrSysWOPicPage* b, CDataExchange* pDX)
    {
        // Control 1689 paired with an m_LocationType string matches the binding in
        // VerSldrSysStyleRulesPage_DoDataExchange.
        DDX_Control(pDX, 1689, (CWnd*)&b->m_ComboLocType);
        DDX_CBString(pDX, 1689, &b->m_LocationType);
        DDX_Control(pDX, 1096, (CWnd*)&b->m_TB3Space);
    }

    internal static unsafe AFX_MSGMAP* VerSldrSysWOPicPage_GetMessageMap(CVerSldrSysWOPicPage* b)
    {
        return VerSldrSysWOPicPage_GetThisMessageMap();
    }

    internal static unsafe void ViewCustomerDlg_DoDataExchange(CViewCustomerDlg* b, CDataExchange* pDX)
    {
        // Only the list at 1448 is bound. The dialog exchanges no value members.
        DDX_Control(pDX, 1448, (CWnd*)&b->List);
    }

    internal static unsafe AFX_MSGMAP* ViewCustomerDlg_GetMessageMap(CViewCustomerDlg* b)
    {
        return ViewCustomerDlg_GetThisMessageMap();
    }

    internal static unsafe void ViewCustomerDlg_OnOK(CViewCustomerDlg* b)
    {
        // Ends the dialog through the base Dialog_OnOK, with no work of its own.
        Dialog_OnOK((CDialog*)b);
    }

    internal static unsafe void ViewGlassRulesListDlg_DoDataExchange(CViewGlassRulesListDlg* b, CDataExchange* pDX)
    {
        // This dialog and ViewLengthRulesDlg both bind their List member to control 1177.
        DDX_Control(pDX, 1177, (CWnd*)&b->List);
    }

    internal static unsafe AFX_MSGMAP* ViewGlassRulesListDlg_GetMessageMap(CViewGlassRulesListDlg* b)
    {
        return ViewGlassRulesListDlg_GetThisMessageMap();
    }

    /// <summary>
    /// The main frame is passed to MainFrame_StartTimer59 before the base handler Dialog_OnCancel runs.
    /// </summary>
    internal static unsafe void ViewGlassRulesListDlg_OnCancel(CViewGlassRulesListDlg* b)
    {
        MainFrame_StartTimer59(b->m_pMainFrame);
        Dialog_OnCancel((CDialog*)b);
    }

    internal static unsafe ATL.IAtlStringMgr* StrTraitMFC_GetDefaultManager()
    {
        // Returns the MFC string manager, so strings built with these traits allocate through it.
        return AfxGetStringManager();
    }

    internal static unsafe void ViewLengthRulesDlg_DoDataExchange(CViewLengthRulesDlg* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1177, (CWnd*)&b->List);
    }

    internal static unsafe AFX_MSGMAP* ViewLengthRulesDlg_GetMessageMap(CViewLengthRulesDlg* b)
    {
        return ViewLengthRulesDlg_GetThisMessageMap();
    }

    internal static unsafe void ViewLibraryDlg_DoDataExchange(CViewLibraryDlg* b, CDataExchange* pDX)
    {
        // The tree at 1261 is bound first. Then come nine lists whose IDs count down from 1153 for
        // m_List1 to 1145 for m_List9.
        DDX_Control(pDX, 1261, (CWnd*)&b->m_Tree);
        DDX_Control(pDX, 1153, (CWnd*)&b->m_List1);
        DDX_Control(pDX, 1152, (CWnd*)&b->m_List2);
        DDX_Control(pDX, 1151, (CWnd*)&b->m_List3);
        DDX_Control(pDX, 1150, (CWnd*)&b->m_List4);
        DDX_Control(pDX, 1149, (CWnd*)&b->m_List5);
        DDX_Control(pDX, 1148, (CWnd*)&b->m_List6);
        DDX_Control(pDX, 1147, (CWnd*)&b->m_List7);
        DDX_Control(pDX, 1146, (CWnd*)&b->m_List8);
        DDX_Control(pDX, 1145, (CWnd*)&b->m_List9);
        // The nine message strings use IDs that count up from 1157 for m_sMsg1 to 1165 for
        // m_sMsg9, the opposite direction from the list IDs.
        DDX_Text(pDX, 1157, &b->m_sMsg1);
        DDX_Text(pDX, 1158, &b->m_sMsg2);
        DDX_Text(pDX, 1159, &b->m_sMsg3);
        DDX_Text(pDX, 1160, &b->m_sMsg4);
        DDX_Text(pDX, 1161, &b->m_sMsg5);
        DDX_Text(pDX, 1162, &b->m_sMsg6);
        DDX_Text(pDX, 1163, &b->m_sMsg7);
        DDX_Text(pDX, 1164, &b->m_sMsg8);
        DDX_Text(pDX, 1165, &b->m_sMsg9);
    }

    internal static unsafe AFX_MSGMAP* ViewLibraryDlg_GetMessageMap(CViewLibraryDlg* b)
    {
        return ViewLibraryDlg_GetThisMessageMap();
    }

    internal static unsafe int ViewLibraryDlg_OnInitDialog(CViewLibraryDlg* b)
    {
        // The base result is ignored. The base runs first so the controls are bound through
        // DoDataExchange before ViewLibraryDlg_InitDialogStep uses them.
        Dialog_OnInitDialog((CDialog*)b);
        ViewLibraryDlg_InitDialogStep(b);
        // Returning 1 lets the system give focus to the first tab-stop control.
        return 1;
    }

    /// <summary>
    /// Here the timer is killed before ViewLibraryDlg_RefreshStep runs, so ViewLibraryDlg_RefreshStep is reached once for each time ViewLibraryDlg_OnTreeNotify starts
    /// the timer.
    /// </summary>
    internal static unsafe void ViewLibraryDlg_OnTimer(CViewLibraryDlg* b, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            KillTimer(b->m_hWnd, DeferredUpdateTimerId);
            // Running the refresh from the timer keeps it out of the tree control's notification.
            // It happens after that message has been fully handled.
            ViewLibraryDlg_RefreshStep(b);
        }
        else
        {
            Wnd_Default((CWnd*)b);
        }
    }

    /// <summary>
    /// Defers the work through timer 50 with a 1 ms interval, so it runs from ViewLibraryDlg_OnTimer after this
    /// notification handler has returned.
    /// </summary>
    internal static unsafe void ViewLibraryDlg_OnTreeNotify(CViewLibraryDlg* b, tagNMHDR* pNMHDR, int* pResult)
    {
        // SetTimer with an ID that is already active on this window replaces that timer. Several
        // notifications before the first tick therefore lead to one ViewLibraryDlg_RefreshStep.
        SetTimer(b->m_hWnd, DeferredUpdateTimerId, 1u, null);
        *pResult = 0;
    }

    internal static unsafe void ViewMaterialDlg_DoDataExchange(CViewMaterialDlg* b, CDataExchange* pDX)
    {
        // Combo 1142 is bound as a control before its text goes into m_sComboMat. Combo 1378
        // follows the same order for m_sMatCategory.
        DDX_Control(pDX, 1142, (CWnd*)&b->m_ComboMat);
        DDX_Control(pDX, 1113, (CWnd*)&b->m_CmdMatDelete);
        DDX_CBString(pDX, 1142, &b->m_sComboMat);
        DDX_Check(pDX, 1264, &b->m_bAllowMatMatch);
        DDX_Control(pDX, 1378, (CWnd*)&b->m_ComboMatCategory);
        DDX_CBString(pDX, 1378, &b->m_sMatCategory);
        DDX_Check(pDX, 1581, &b->m_bUseMinSpacer);
    }

    internal static unsafe AFX_MSGMAP* ViewMaterialDlg_GetMessageMap(CViewMaterialDlg* b)
    {
        return ViewMaterialDlg_GetThisMessageMap();
    }

    /// <summary>
    /// Passes the main frame to three MainFrame_StartTimer calls, frees each nonzero item, and then calls the base
    /// Dialog_OnOK. A zero entry is skipped. A count of zero or less frees nothing.
    /// </summary>
    internal static unsafe void ViewMaterialDlg_OnOK(CViewMaterialDlg* b)
    {
        // All three timer starts happen before any item is freed.
        MainFrame_StartTimer63(b->m_pMainFrame);
        MainFrame_StartTimer61(b->m_pMainFrame);
        MainFrame_StartTimer67(b->m_pMainFrame);
        // The loop covers m_nMatCount entries. With a count of 3 and entries A, 0 and B, it
        // deletes A and B.
        for (int i = 0; i < b->m_nMatCount; i++)
        {
            uint item = b->m_aMatItems[i];
            if (item != 0)
            {
                // Each entry is freed with a size of 20 bytes, so every nonzero entry must refer
                // to a 20-byte block.
                delete(item, 20u);
            }
        }
        Dialog_OnOK((CDialog*)b);
    }

    internal static unsafe void ViewMaterialDlg_FreeItems(CViewMaterialDlg* b)
    {
        for (int i = 0; i < b->m_nMatCount; i++)
        {
            uint item = b->m_aMatItems[i];
            if (item != 0)
            {
                delete(item, 20u);
            }
        }
        // Unlike ViewMaterialDlg_OnOK and ViewMaterialDlg_OnCancel, this method resets the count
        // after freeing. A second call then finds nothing to free and never deletes the same entry
        // twice.
        b->m_nMatCount = 0;
    }

    /// <summary>
    /// One-shot timer 50, killed before ViewMaterialDlg_SetUpStep runs.
    /// </summary>
    internal static unsafe void ViewMaterialDlg_OnTimer(CViewMaterialDlg* b, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            KillTimer(b->m_hWnd, DeferredUpdateTimerId);
            // Killing the timer first keeps a long ViewMaterialDlg_SetUpStep from seeing a second
            // tick of the same timer.
            ViewMaterialDlg_SetUpStep(b);
        }
        else
        {
            Wnd_Default((CWnd*)b);
        }
    }

    /// <summary>
    /// Same sequence as ViewMaterialDlg_OnOK, but it ends in Dialog_OnCancel instead of Dialog_OnOK. Like ViewMaterialDlg_OnOK, it leaves
    /// m_nMatCount unchanged.
    /// </summary>
    internal static unsafe void ViewMaterialDlg_OnCancel(CViewMaterialDlg* b)
    {
        MainFrame_StartTimer63(b->m_pMainFrame);
        MainFrame_StartTimer61(b->m_pMainFrame);
        MainFrame_StartTimer67(b->m_pMainFrame);
        for (int i = 0; i < b->m_nMatCount; i++)
        {
            uint item = b->m_aMatItems[i];
            if (item != 0)
            {
                delete(item, 20u);
            }
        }
        Dialog_OnCancel((CDialog*)b);
    }

    internal static unsafe void ViewMaterialDlg_OnColumnClick(CViewMaterialDlg* b, tagNMHDR* pNMHDR, int* pResult)
    {
        // Flips ViewMaterialDlg_SortDirection between 0 and 1. Any nonzero value becomes 0.
        ViewMaterialDlg_SortDirection = (ViewMaterialDlg_SortDirection == 0) ? 1 : 0;
        // wParam is the int stored 12 bytes into the notification block, and lParam is the address
        // of ViewMaterialDlg_CompareItems. The flag is toggled before this send, so any read of
        // ViewMaterialDlg_SortDirection during the sort sees the new value.
        SendMessageA(b->m_hMatList, 4144u, (uint)(*(int*)((byte*)pNMHDR + 12)), ViewMaterialDlg_CompareItems);
        *pResult = 0;
    }

    internal static unsafe int strcpy_s(CharArray32768* _Destination, sbyte* _Source)
    {
        // The size passed is 32768, the capacity that CharArray32768 implies. If the source plus
        // its terminator does not fit, strcpy_s fails instead of writing past the buffer.
        return strcpy_s((sbyte*)_Destination, 32768u, _Source);
    }

    internal static unsafe int ListCtrl_SetItemData(CListCtrl* b, int nItem, uint dwData)
    {
        // Only the item data is set: mask 4, subitem 0, no text, image or state. dwData goes in as
        // the last argument cast to int, so values above int.MaxValue keep their bits but read as
        // negative.
        return ListCtrl_SetItem(b, nItem, 0, 4u, null, 0, 0u, 0u, (int)dwData);
    }

    internal static unsafe void ViewOrderDlg_DoDataExchange(CViewOrderDlg* b, CDataExchange* pDX)
    {
        // The tab control at 1412 and six controls with IDs from 1097 to 1110 are bound. None of
        // their values is exchanged.
        DDX_Control(pDX, 1412, (CWnd*)&b->m_Tab);
        DDX_Control(pDX, 1097, (CWnd*)&b->m_HorzSldrOption);
        DDX_Control(pDX, 1101, (CWnd*)&b->m_HSliderType);
        DDX_Control(pDX, 1099, (CWnd*)&b->m_HGlassRHVar);
        DDX_Control(pDX, 1104, (CWnd*)&b->m_HType0Summary);
        DDX_Control(pDX, 1108, (CWnd*)&b->m_HAdjustment);
        DDX_Control(pDX, 1110, (CWnd*)&b->m_HConfiguration);
    }

    internal static unsafe AFX_MSGMAP* ViewOrderDlg_GetMessageMap(CViewOrderDlg* b)
    {
        return ViewOrderDlg_GetThisMessageMap();
    }

    internal static unsafe void ViewOrderDlg_OnClicked1097(CViewOrderDlg* b)
    {
        // The click on 1097 forwards straight to ViewOrderDlg_ClickStep.
        ViewOrderDlg_ClickStep(b);
    }

    /// <summary>
    /// This page uses timer 60, not 50. It is killed before ViewOrderDlg_TimerStep runs.
    /// </summary>
    internal static unsafe void ViewOrderDlg_OnTimer(CViewOrderDlg* b, uint nIDEvent)
    {
        if (nIDEvent == 60)
        {
            KillTimer(b->m_hWnd, 60u);
            // Because the kill comes first, the step runs once for each start of timer 60.
            ViewOrderDlg_TimerStep(b);
        }
        else
        {
            Wnd_Default((CWnd*)b);
        }
    }
}
