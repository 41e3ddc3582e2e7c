internal partial class Module1
{
    /// <summary>
    /// Each GetMessageMap here ignores self and returns the class's own static map, so every
    /// instance of a class routes messages through the same table.
    /// </summary>
    internal static unsafe AFX_MSGMAP* FoldingDoorSysReportPage_GetMessageMap(CFoldingDoorSysReportPage* self) => FoldingDoorSysReportPage_GetThisMessageMap();
    /// <summary>
    /// Every page class here reports PropertyPage_GetThisClass as its base: the three length pages,
    /// the two rule pages, the picture page and the question page.
    /// </summary>
    internal static unsafe CRuntimeClass* FoldingDoorSysRLenPage_GetBaseClass() => PropertyPage_GetThisClass();

    internal static unsafe void FoldingDoorSysRLenPage_DoDataExchange(CFoldingDoorSysRLenPage* self, CDataExchange* pDX)
    {
        // 1428, 1142 and its text sit where they do on the SLLen and SSLen pages. With no 1485
        // field, everything after them sits 8 bytes earlier.
        DDX_Control(pDX, 1428, (CWnd*)((nint)self + 192));
        // The control object and the string at 456 are both bound to id 1142, so the combo box can
        // be reached as an object and also read as its text.
        DDX_Control(pDX, 1142, (CWnd*)((nint)self + 328));
        DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)self + 456));
        // The doubles 1100, 1111, 1103, 1107 and 1520 take 8 bytes each, from 536 to 568. The ints
        // 1121 and 1476 follow 4 bytes apart, at 576 and 580.
        DDX_Text(pDX, 1100, (double*)((nint)self + 536));
        DDX_Text(pDX, 1111, (double*)((nint)self + 544));
        DDX_Text(pDX, 1103, (double*)((nint)self + 552));
        DDX_Text(pDX, 1107, (double*)((nint)self + 560));
        DDX_Text(pDX, 1520, (double*)((nint)self + 568));
        DDX_Text(pDX, 1121, (int*)((nint)self + 576));
        DDX_Text(pDX, 1476, (int*)((nint)self + 580));
        // Control objects take 128 bytes here, so 1434 at 584 runs up to 712, where 1438 begins.
        DDX_Control(pDX, 1434, (CWnd*)((nint)self + 584));
        DDX_Control(pDX, 1438, (CWnd*)((nint)self + 712));
    }

    internal static unsafe AFX_MSGMAP* FoldingDoorSysRLenPage_GetMessageMap(CFoldingDoorSysRLenPage* self) => FoldingDoorSysRLenPage_GetThisMessageMap();

    /// <summary>
    /// Timer 50 runs its refresh once and then is killed, so it acts as a one-shot delayed refresh.
    /// Any other timer id goes to Wnd_Default.
    /// </summary>
    internal static unsafe void FoldingDoorSysRLenPage_OnTimer(CFoldingDoorSysRLenPage* self, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            // The three set-up steps run in this fixed order each time the timer fires.
            FoldingDoorSysRLenPage_SetUpStep1(self);
            FoldingDoorSysRLenPage_SetUpStep2(self);
            FoldingDoorSysRLenPage_SetUpStep3(self);
            // KillTimer takes the raw window handle at offset 32 and the same id, so only this
            // timer stops. It runs after all three steps, which is what makes the refresh happen
            // once.
            KillTimer(*(int*)((nint)self + 32), DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)self);
        }
    }

    internal static unsafe void FoldingDoorSysRLenPage_OnDestroy(CFoldingDoorSysRLenPage* self)
    {
        // The image list at 496 is deleted first, and the base Wnd_OnDestroy is called only after
        // this page's own clean-up.
        ImageList_DeleteImageList((CImageList*)((nint)self + 496));
        // The handle at 224 lies 32 bytes into the control bound to 1428 at 192. That is the same
        // handle offset KillTimer reads from the page itself, so the message goes to that control
        // with both parameters 0.
        SendMessageA(*(int*)((nint)self + 224), 4105u, 0u, 0);
        // The int at 320 is passed as the main frame, and the bitmap list at 460 is handed to it
        // for deletion rather than freed here.
        MainFrame_DeleteBitmapList(*(int*)((nint)self + 320), (CBitmapHandleList*)((nint)self + 460));
        Wnd_OnDestroy((CWnd*)self);
    }
    /// <summary>
    /// The sheet reports PropertySheet_GetThisClass, not the page class its pages use.
    /// </summary>
    internal static unsafe CRuntimeClass* FoldingDoorSysSheet_GetBaseClass() => PropertySheet_GetThisClass();
    internal static unsafe AFX_MSGMAP* FoldingDoorSysSheet_GetMessageMap(CFoldingDoorSysSheet* self) => FoldingDoorSysSheet_GetThisMessageMap();

    /// <summary>
    /// Command 392 with notification code 0 runs PropertySheet_Close first. It still falls through to normal
    /// routing, so both handlers see it.
    /// </summary>
    internal static unsafe int FoldingDoorSysSheet_OnCmdMsg(CFoldingDoorSysSheet* self, uint nID, int nCode, void* pExtra, AFX_CMDHANDLERINFO* pHandlerInfo)
    {
        if (nID == 392u && nCode == 0)
        {
            PropertySheet_Close((CPropertySheet*)self);
        }
        // The base result is returned in every case, so closing on 392 does not count as handling
        // the command.
        return PropertySheet_OnCmdMsg((CPropertySheet*)self, nID, nCode, pExtra, pHandlerInfo);
    }

    internal static unsafe CRuntimeClass* FoldingDoorSysSLLenPage_GetBaseClass() => PropertyPage_GetThisClass();

    /// <summary>
    /// This page binds field 1485 as its first double, so the doubles after it sit 8 bytes later
    /// than the same ids do in FoldingDoorSysRLenPage_DoDataExchange.
    /// </summary>
    internal static unsafe void FoldingDoorSysSLLenPage_DoDataExchange(CFoldingDoorSysSLLenPage* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1428, (CWnd*)((nint)self + 192));
        DDX_Control(pDX, 1142, (CWnd*)((nint)self + 328));
        DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)self + 456));
        DDX_Text(pDX, 1485, (double*)((nint)self + 536));
        DDX_Text(pDX, 1100, (double*)((nint)self + 544));
        DDX_Text(pDX, 1111, (double*)((nint)self + 552));
        DDX_Text(pDX, 1103, (double*)((nint)self + 560));
        DDX_Text(pDX, 1107, (double*)((nint)self + 568));
        DDX_Text(pDX, 1520, (double*)((nint)self + 576));
        // Ints 1121 and 1476 follow the six doubles, at 584 and 588. Controls 1434 and 1438 then
        // sit 128 bytes apart, at 592 and 720.
        DDX_Text(pDX, 1121, (int*)((nint)self + 584));
        DDX_Text(pDX, 1476, (int*)((nint)self + 588));
        DDX_Control(pDX, 1434, (CWnd*)((nint)self + 592));
        DDX_Control(pDX, 1438, (CWnd*)((nint)self + 720));
    }

    internal static unsafe AFX_MSGMAP* FoldingDoorSysSLLenPage_GetMessageMap(CFoldingDoorSysSLLenPage* self) => FoldingDoorSysSLLenPage_GetThisMessageMap();

    /// <summary>
    /// The same one-shot deferred refresh as FoldingDoorSysRLenPage_OnTimer, calling this page's
    /// own three steps in order.
    /// </summary>
    internal static unsafe void FoldingDoorSysSLLenPage_OnTimer(CFoldingDoorSysSLLenPage* self, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            FoldingDoorSysSLLenPage_SetUpStep1(self);
            FoldingDoorSysSLLenPage_SetUpStep2(self);
            FoldingDoorSysSLLenPage_SetUpStep3(self);
            KillTimer(*(int*)((nint)self + 32), DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)self);
        }
    }

    /// <summary>
    /// Uses the same offsets and order as FoldingDoorSysRLenPage_OnDestroy. The layouts match up to
    /// 536, where this page's extra double 1485 begins.
    /// </summary>
    internal static unsafe void FoldingDoorSysSLLenPage_OnDestroy(CFoldingDoorSysSLLenPage* self)
    {
        ImageList_DeleteImageList((CImageList*)((nint)self + 496));
        SendMessageA(*(int*)((nint)self + 224), 4105u, 0u, 0);
        MainFrame_DeleteBitmapList(*(int*)((nint)self + 320), (CBitmapHandleList*)((nint)self + 460));
        Wnd_OnDestroy((CWnd*)self);
    }
    internal static unsafe CRuntimeClass* FoldingDoorSysSSLenPage_GetBaseClass() => PropertyPage_GetThisClass();

    /// <summary>
    /// Binds the same ids at the same offsets as FoldingDoorSysSLLenPage_DoDataExchange, including
    /// 1485 at 536.
    /// </summary>
    internal static unsafe void FoldingDoorSysSSLenPage_DoDataExchange(CFoldingDoorSysSSLenPage* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1428, (CWnd*)((nint)self + 192));
        DDX_Control(pDX, 1142, (CWnd*)((nint)self + 328));
        DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)self + 456));
        DDX_Text(pDX, 1485, (double*)((nint)self + 536));
        DDX_Text(pDX, 1100, (double*)((nint)self + 544));
        DDX_Text(pDX, 1111, (double*)((nint)self + 552));
        DDX_Text(pDX, 1103, (double*)((nint)self + 560));
        DDX_Text(pDX, 1107, (double*)((nint)self + 568));
        DDX_Text(pDX, 1520, (double*)((nint)self + 576));
        DDX_Text(pDX, 1121, (int*)((nint)self + 584));
        DDX_Text(pDX, 1476, (int*)((nint)self + 588));
        DDX_Control(pDX, 1434, (CWnd*)((nint)self + 592));
        DDX_Control(pDX, 1438, (CWnd*)((nint)self + 720));
    }

    internal static unsafe AFX_MSGMAP* FoldingDoorSysSSLenPage_GetMessageMap(CFoldingDoorSysSSLenPage* self) => FoldingDoorSysSSLenPage_GetThisMessageMap();

    /// <summary>
    /// The same one-shot refresh as on the other length pages, with this page's own three steps run
    /// in order before the timer is killed.
    /// </summary>
    internal static unsafe void FoldingDoorSysSSLenPage_OnTimer(CFoldingDoorSysSSLenPage* self, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            FoldingDoorSysSSLenPage_SetUpStep1(self);
            FoldingDoorSysSSLenPage_SetUpStep2(self);
            FoldingDoorSysSSLenPage_SetUpStep3(self);
            KillTimer(*(int*)((nint)self + 32), DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)self);
        }
    }

    /// <summary>
    /// Uses the same offsets as the other two length pages: image list 496, control handle 224,
    /// frame 320, bitmap list 460.
    /// </summary>
    internal static unsafe void FoldingDoorSysSSLenPage_OnDestroy(CFoldingDoorSysSSLenPage* self)
    {
        ImageList_DeleteImageList((CImageList*)((nint)self + 496));
        SendMessageA(*(int*)((nint)self + 224), 4105u, 0u, 0);
        MainFrame_DeleteBitmapList(*(int*)((nint)self + 320), (CBitmapHandleList*)((nint)self + 460));
        Wnd_OnDestroy((CWnd*)self);
    }

    internal static unsafe CRuntimeClass* FoldingDoorSysStyleLenRulesPage_GetBaseClass() => PropertyPage_GetThisClass();

    /// <summary>
    /// Five controls sit 128 bytes apart from 232 to 744, and control 1689 follows at 872. The
    /// exchanged values are strings and ints from 1000 to 1020.
    /// </summary>
    internal static unsafe void FoldingDoorSysStyleLenRulesPage_DoDataExchange(CFoldingDoorSysStyleLenRulesPage* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1429, (CWnd*)((nint)self + 232));
        DDX_Control(pDX, 1142, (CWnd*)((nint)self + 360));
        DDX_Control(pDX, 1052, (CWnd*)((nint)self + 488));
        DDX_Control(pDX, 1433, (CWnd*)((nint)self + 616));
        DDX_Control(pDX, 1428, (CWnd*)((nint)self + 744));
        // The string for 1142 is at 1004 and the one for 1689 is at 1000, so the members are not
        // laid out in id or exchange order.
        DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)self + 1004));
        DDX_Text(pDX, 1118, (int*)((nint)self + 1008));
        DDX_Text(pDX, 1121, (int*)((nint)self + 1012));
        DDX_Control(pDX, 1689, (CWnd*)((nint)self + 872));
        DDX_CBString(pDX, 1689, (ATL.CStringT*)((nint)self + 1000));
        int* secondLimit;
        int* firstLimit = (int*)((nint)self + 1016);
        // Each limit is checked right after its own DDX_Text. MFC's DDV functions report on the
        // control most recently exchanged, so moving a check would point the error at the wrong
        // field.
        DDX_Text(pDX, 1626, firstLimit);
        // Both 0 and 10000 pass. On save, -1 or 10001 fails the check.
        DDV_MinMaxLong(pDX, *firstLimit, 0, 10000);
        secondLimit = (int*)((nint)self + 1020);
        DDX_Text(pDX, 1739, secondLimit);
        DDV_MinMaxLong(pDX, *secondLimit, 0, 10000);
    }

    internal static unsafe AFX_MSGMAP* FoldingDoorSysStyleLenRulesPage_GetMessageMap(CFoldingDoorSysStyleLenRulesPage* self) => FoldingDoorSysStyleLenRulesPage_GetThisMessageMap();
    /// <summary>
    /// Both click handlers are empty, so clicking 1429 or 1052 changes no member of the page.
    /// </summary>
    internal static unsafe void FoldingDoorSysStyleLenRulesPage_OnClicked1429(CFoldingDoorSysStyleLenRulesPage* self) { }
    internal static unsafe void FoldingDoorSysStyleLenRulesPage_OnClicked1052(CFoldingDoorSysStyleLenRulesPage* self) { }

    internal static unsafe void FoldingDoorSysStyleLenRulesPage_OnTimer(CFoldingDoorSysStyleLenRulesPage* self, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            // This page has one set-up step, where the length pages have three. The timer is
            // killed after it returns.
            FoldingDoorSysStyleLenRulesPage_SetUpStep(self);
            KillTimer(*(int*)((nint)self + 32), DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)self);
        }
    }
    /// <summary>
    /// OnOK only forwards to PropertyPage_OnOK; nothing page-specific runs here.
    /// </summary>
    internal static unsafe void FoldingDoorSysStyleLenRulesPage_OnOK(CFoldingDoorSysStyleLenRulesPage* self) => PropertyPage_OnOK((CPropertyPage*)self);

    internal static unsafe void FoldingDoorSysStyleLenRulesPage_OnDestroy(CFoldingDoorSysStyleLenRulesPage* self)
    {
        // The control handle at 776 is 32 bytes into the control bound to 1428 at 744. Here the
        // main frame at 200 deletes the bitmap list at 204.
        ImageList_DeleteImageList((CImageList*)((nint)self + 1032));
        SendMessageA(*(int*)((nint)self + 776), 4105u, 0u, 0);
        MainFrame_DeleteBitmapList(*(int*)((nint)self + 200), (CBitmapHandleList*)((nint)self + 204));
        Wnd_OnDestroy((CWnd*)self);
    }

    internal static unsafe CRuntimeClass* FoldingDoorSysStyleRulesPage_GetBaseClass() => PropertyPage_GetThisClass();

    /// <summary>
    /// Shares the controls and offsets 232 to 744 with the length-rules page, but its strings and
    /// ints lie between 872 and 1072.
    /// </summary>
    internal static unsafe void FoldingDoorSysStyleRulesPage_DoDataExchange(CFoldingDoorSysStyleRulesPage* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1429, (CWnd*)((nint)self + 232));
        DDX_Control(pDX, 1142, (CWnd*)((nint)self + 360));
        DDX_Control(pDX, 1052, (CWnd*)((nint)self + 488));
        DDX_Control(pDX, 1433, (CWnd*)((nint)self + 616));
        DDX_Control(pDX, 1428, (CWnd*)((nint)self + 744));
        DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)self + 872));
        DDX_Text(pDX, 1118, (int*)((nint)self + 876));
        // 1121 is stored at 936, 60 bytes past 1118 at 876, and control 1689 comes after it at
        // 944.
        DDX_Text(pDX, 1121, (int*)((nint)self + 936));
        DDX_Control(pDX, 1689, (CWnd*)((nint)self + 944));
        DDX_CBString(pDX, 1689, (ATL.CStringT*)((nint)self + 1072));
    }

    internal static unsafe AFX_MSGMAP* FoldingDoorSysStyleRulesPage_GetMessageMap(CFoldingDoorSysStyleRulesPage* self) => FoldingDoorSysStyleRulesPage_GetThisMessageMap();
    internal static unsafe void FoldingDoorSysStyleRulesPage_OnClicked1429(CFoldingDoorSysStyleRulesPage* self) { }
    internal static unsafe void FoldingDoorSysStyleRulesPage_OnClicked1052(CFoldingDoorSysStyleRulesPage* self) { }

    internal static unsafe void FoldingDoorSysStyleRulesPage_OnTimer(CFoldingDoorSysStyleRulesPage* self, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            // One set-up step, then the timer is killed on the page's handle at 32.
            FoldingDoorSysStyleRulesPage_SetUpStep(self);
            KillTimer(*(int*)((nint)self + 32), DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)self);
        }
    }
    internal static unsafe void FoldingDoorSysStyleRulesPage_OnOK(CFoldingDoorSysStyleRulesPage* self) => PropertyPage_OnOK((CPropertyPage*)self);

    internal static unsafe void FoldingDoorSysStyleRulesPage_OnDestroy(CFoldingDoorSysStyleRulesPage* self)
    {
        // Only the image-list offset, 888, differs from FoldingDoorSysStyleLenRulesPage_OnDestroy.
        // The handle at 776 and the frame and list at 200 and 204 are the same.
        ImageList_DeleteImageList((CImageList*)((nint)self + 888));
        SendMessageA(*(int*)((nint)self + 776), 4105u, 0u, 0);
        MainFrame_DeleteBitmapList(*(int*)((nint)self + 200), (CBitmapHandleList*)((nint)self + 204));
        Wnd_OnDestroy((CWnd*)self);
    }
    internal static unsafe CRuntimeClass* FoldingDoorSysWOPicPage_GetBaseClass() => PropertyPage_GetThisClass();

    /// <summary>
    /// Control 1096 is bound at 352, but the string at 344 comes from id 1731, not from 1096.
    /// </summary>
    internal static unsafe void FoldingDoorSysWOPicPage_DoDataExchange(CFoldingDoorSysWOPicPage* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1689, (CWnd*)((nint)self + 208));
        DDX_CBString(pDX, 1689, (ATL.CStringT*)((nint)self + 336));
        DDX_Control(pDX, 1096, (CWnd*)((nint)self + 352));
        DDX_CBString(pDX, 1731, (ATL.CStringT*)((nint)self + 344));
    }

    internal static unsafe AFX_MSGMAP* FoldingDoorSysWOPicPage_GetMessageMap(CFoldingDoorSysWOPicPage* self) => FoldingDoorSysWOPicPage_GetThisMessageMap();

    /// <summary>
    /// Wnd_UpdateData is called with 1 before the store and with 0 after it, so the store happens between the
    /// two calls.
    /// </summary>
    internal static unsafe void FoldingDoorSysWOPicPage_OnStorePicture(CFoldingDoorSysWOPicPage* self)
    {
        // With 1 the exchange saves, reading the controls into the strings at 336 and 344 before
        // they are used.
        Wnd_UpdateData((CWnd*)self, 1);
        sbyte* key;
        // GetString returns pointers into those member strings, so both are taken after the save.
        // The target map lives 2044 bytes into the object whose pointer is the int at 192.
        sbyte* value = SimpleString_GetString((ATL.CSimpleStringT*)((nint)self + 344));
        key = SimpleString_GetString((ATL.CSimpleStringT*)((nint)self + 336));
        // The string from combo 1689 is the key and the string from field 1731 is the value. Both
        // are read from the members filled by FoldingDoorSysWOPicPage_DoDataExchange.
        String_Assign(MapStringToString_ValueAt(*(int*)((nint)self + 192) + 2044, key), value);
        // With 0 the exchange runs the other way, writing the member strings back into the
        // controls.
        Wnd_UpdateData((CWnd*)self, 0);
    }

    /// <summary>
    /// Five ints from 168 to 184, 4 bytes apart, are exchanged in id order 1012, 1002, 1003, 1010,
    /// 1004, then the combo text of 1019 at 188. No range check is applied.
    /// </summary>
    internal static unsafe void GenParamDlg_DoDataExchange(CGenParamDlg* self, CDataExchange* pDX)
    {
        DDX_Text(pDX, 1012, (int*)((nint)self + 168));
        DDX_Text(pDX, 1002, (int*)((nint)self + 172));
        DDX_Text(pDX, 1003, (int*)((nint)self + 176));
        DDX_Text(pDX, 1010, (int*)((nint)self + 180));
        DDX_Text(pDX, 1004, (int*)((nint)self + 184));
        DDX_CBString(pDX, 1019, (ATL.CStringT*)((nint)self + 188));
    }

    internal static unsafe AFX_MSGMAP* GenParamDlg_GetMessageMap(CGenParamDlg* self) => GenParamDlg_GetThisMessageMap();
    /// <summary>
    /// Returns 1 after Dialog_OnInitDialog, whatever Dialog_OnInitDialog did.
    /// </summary>
    internal static unsafe int GenParamDlg_OnInitDialog(CGenParamDlg* self) { Dialog_OnInitDialog((CDialog*)self); return 1; }
    /// <summary>
    /// Empty, so a new selection in 1019 reaches the string at 188 only on the next data exchange.
    /// </summary>
    internal static unsafe void GenParamDlg_OnSelChange1019(CGenParamDlg* self) { }

    internal static unsafe CRuntimeClass* GenQuestionPage_GetBaseClass() => PropertyPage_GetThisClass();

    /// <summary>
    /// Binds control 1227 at 192 and two strings right after that 128-byte control: 1133 at 320 and
    /// 1182 at 324.
    /// </summary>
    internal static unsafe void GenQuestionPage_DoDataExchange(CGenQuestionPage* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1227, (CWnd*)((nint)self + 192));
        DDX_Text(pDX, 1133, (ATL.CStringT*)((nint)self + 320));
        DDX_Text(pDX, 1182, (ATL.CStringT*)((nint)self + 324));
    }

    internal static unsafe AFX_MSGMAP* GenQuestionPage_GetMessageMap(CGenQuestionPage* self) => GenQuestionPage_GetThisMessageMap();

    internal static unsafe CRuntimeClass* GeorgianGuideDlg_GetBaseClass() => Dialog_GetThisClass();

    internal static unsafe void GeorgianGuideDlg_DoDataExchange(CGeorgianGuideDlg* self, CDataExchange* pDX)
    {
        int* secondCount;
        // Both counts must be 1 through 16. Each check sits right after its own exchange, for the
        // same reason as in FoldingDoorSysStyleLenRulesPage_DoDataExchange.
        int* firstCount = (int*)((nint)self + 172);
        DDX_Text(pDX, 1726, firstCount);
        // A first count of 0 or 17 fails on save; 1 and 16 pass.
        DDV_MinMaxLong(pDX, *firstCount, 1, 16);
        secondCount = (int*)((nint)self + 176);
        DDX_Text(pDX, 1727, secondCount);
        DDV_MinMaxLong(pDX, *secondCount, 1, 16);
        // Combo 1639 is bound as a control at 184 and as text at 312. The check state of 1669 goes
        // to 316, and 1410, exchanged last, goes to 180, between the counts and the control.
        DDX_Control(pDX, 1639, (CWnd*)((nint)self + 184));
        DDX_CBString(pDX, 1639, (ATL.CStringT*)((nint)self + 312));
        DDX_Check(pDX, 1669, (int*)((nint)self + 316));
        DDX_Text(pDX, 1410, (int*)((nint)self + 180));
    }

    internal static unsafe AFX_MSGMAP* GeorgianGuideDlg_GetMessageMap(CGeorgianGuideDlg* self) => GeorgianGuideDlg_GetThisMessageMap();

    /// <summary>
    /// Each of the five change handlers sets the same flag at 324 to 1. It records that one of
    /// 1726, 1727, 1639, 1669 or 1410 changed, but not which, and none of these handlers resets it.
    /// </summary>
    internal static unsafe void GeorgianGuideDlg_OnChange1726(CGeorgianGuideDlg* self) { *(int*)((nint)self + 324) = 1; }
    internal static unsafe void GeorgianGuideDlg_OnChange1727(CGeorgianGuideDlg* self) { *(int*)((nint)self + 324) = 1; }
    internal static unsafe void GeorgianGuideDlg_OnSelChange1639(CGeorgianGuideDlg* self) { *(int*)((nint)self + 324) = 1; }
    internal static unsafe void GeorgianGuideDlg_OnClicked1669(CGeorgianGuideDlg* self) { *(int*)((nint)self + 324) = 1; }
    internal static unsafe void GeorgianGuideDlg_OnChange1410(CGeorgianGuideDlg* self) { *(int*)((nint)self + 324) = 1; }
    /// <summary>
    /// Reads the int at offset 128 as the document pointer and casts it, with no type check.
    /// </summary>
    internal static unsafe CIXVETRADoc* GgianGlassView_GetDocument(CGgianGlassView* self) => (CIXVETRADoc*)*(int*)((nint)self + 128);

    internal static unsafe CRuntimeClass* GgianGlassView_GetBaseClass() => RichEditView_GetThisClass();

    internal static unsafe AFX_MSGMAP* GgianGlassView_GetMessageMap(CGgianGlassView* self) => GgianGlassView_GetThisMessageMap();

    /// <summary>
    /// Passes cs to RichEditView_PreCreateWindow unchanged and returns its result, so the window
    /// style is whatever the rich-edit base sets.
    /// </summary>
    internal static unsafe int GgianGlassView_PreCreateWindow(CGgianGlassView* self, tagCREATESTRUCTA* cs)
    {
        return RichEditView_PreCreateWindow((CRichEditView*)self, cs);
    }

    internal static unsafe CRuntimeClass* GlassAttachmentRuleDlg_GetBaseClass() => Dialog_GetThisClass();

    /// <summary>
    /// Controls are 128 bytes apart from 200 to 968, but ids are not in offset order: 1435 and 1053
    /// sit at 712 and 840, between 1433 at 584 and 1428 at 968.
    /// </summary>
    internal static unsafe void GlassAttachmentRuleDlg_DoDataExchange(CGlassAttachmentRuleDlg* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1429, (CWnd*)((nint)self + 200));
        DDX_Control(pDX, 1142, (CWnd*)((nint)self + 328));
        DDX_Control(pDX, 1052, (CWnd*)((nint)self + 456));
        DDX_Control(pDX, 1433, (CWnd*)((nint)self + 584));
        DDX_Control(pDX, 1428, (CWnd*)((nint)self + 968));
        DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)self + 1096));
        // Ints are exchanged as 1118, 1121, 1120, 1124 but stored at 1112, 1100, 1108, 1104. The
        // strings 1262 and 1263 sit 4 bytes apart, at 1116 and 1120.
        DDX_Text(pDX, 1118, (int*)((nint)self + 1112));
        DDX_Text(pDX, 1262, (ATL.CStringT*)((nint)self + 1116));
        DDX_Text(pDX, 1121, (int*)((nint)self + 1100));
        DDX_Text(pDX, 1263, (ATL.CStringT*)((nint)self + 1120));
        DDX_Control(pDX, 1435, (CWnd*)((nint)self + 712));
        DDX_Control(pDX, 1053, (CWnd*)((nint)self + 840));
        DDX_Text(pDX, 1120, (int*)((nint)self + 1108));
        DDX_Text(pDX, 1124, (int*)((nint)self + 1104));
    }

    internal static unsafe AFX_MSGMAP* GlassAttachmentRuleDlg_GetMessageMap(CGlassAttachmentRuleDlg* self) => GlassAttachmentRuleDlg_GetThisMessageMap();

    internal static unsafe void GlassAttachmentRuleDlg_OnTimer(CGlassAttachmentRuleDlg* self, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            // One set-up step, then KillTimer on the dialog's own handle at 32.
            GlassAttachmentRuleDlg_SetUpStep(self);
            KillTimer(*(int*)((nint)self + 32), DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)self);
        }
    }
    /// <summary>
    /// Cancel goes straight to Dialog_OnCancel with no extra step.
    /// </summary>
    internal static unsafe void GlassAttachmentRuleDlg_OnCancel(CGlassAttachmentRuleDlg* self) => Dialog_OnCancel((CDialog*)self);

    internal static unsafe void GlassAttachmentRuleDlg_OnDestroy(CGlassAttachmentRuleDlg* self)
    {
        // The offsets here differ from the rule pages: the main frame is at 1132 and the bitmap list at 168.
        ImageList_DeleteImageList((CImageList*)((nint)self + 1148));
        // 1000 is 32 bytes into the control bound to 1428 at 968, so, as on the rule pages, the
        // message goes to control 1428.
        SendMessageA(*(int*)((nint)self + 1000), 4105u, 0u, 0);
        MainFrame_DeleteBitmapList(*(int*)((nint)self + 1132), (CBitmapHandleList*)((nint)self + 168));
        Wnd_OnDestroy((CWnd*)self);
    }
    /// <summary>
    /// Takes the document from offset 128, as GgianGlassView_GetDocument does.
    /// </summary>
    internal static unsafe CIXVETRADoc* GlassDView_GetDocument(CGlassDView* self) => (CIXVETRADoc*)*(int*)((nint)self + 128);

    internal static unsafe CRuntimeClass* GlassDView_GetBaseClass() => RichEditView_GetThisClass();

    internal static unsafe AFX_MSGMAP* GlassDView_GetMessageMap(CGlassDView* self) => GlassDView_GetThisMessageMap();

    internal static unsafe int GlassDView_PreCreateWindow(CGlassDView* self, tagCREATESTRUCTA* cs)
    {
        return RichEditView_PreCreateWindow((CRichEditView*)self, cs);
    }

    /// <summary>
    /// Same charging as IndDetQuotView_ChargeOffCutInFourBands, but with no 0.75 tier. Any offcut of half a bar or less costs a whole
    /// bar. With bar 6000, offcut 5000 adds 0.25 and 3000 adds 1.
    /// </summary>
    internal static unsafe double GlassDView_ChargeOffCut(CGlassDView* self, int lOffCut, double fnBars)
    {
        // When the short at 4772 is 1, any offcut costs one whole bar, and neither the bar length
        // nor the flag at 7320 is read.
        if (*(short*)((nint)self + 4772) == 1)
        {
            return fnBars + 1;
        }
        double barLength;
        double offCut = lOffCut;
        // The comparisons run in double, so a bar of 6001 gives thresholds of 4500.75 and 3000.5.
        // An offcut exactly at a threshold falls to the lower tier, so 4500 of 6000 adds 0.5.
        barLength = *(int*)((nint)self + 4776);
        if (offCut > barLength * 0.75)
        {
            // A nonzero int at 7320 makes this tier and the next add a whole bar too, so every
            // offcut then costs 1. Only 0 there allows the 0.25 and 0.5 charges.
            if (*(int*)((nint)self + 7320) == 0)
            {
                fnBars = fnBars + 0.25;
            }
            else
            {
                fnBars = fnBars + 1;
            }
        }
        else if (offCut > barLength * 0.5)
        {
            if (*(int*)((nint)self + 7320) == 0)
            {
                fnBars = fnBars + 0.5;
            }
            else
            {
                fnBars = fnBars + 1;
            }
        }
        else
        {
            fnBars = fnBars + 1;
        }
        return fnBars;
    }

    /// <summary>
    /// Sends message 1078 to the handle at offset 32, with wParam 0 and the character index as
    /// lParam, and returns the reply unchanged.
    /// </summary>
    internal static unsafe int RichEditCtrl_LineFromChar(CRichEditCtrl* self, int nIndex)
    {
        return SendMessageA(*(int*)((nint)self + 32), 1078u, 0u, nIndex);
    }

    internal static unsafe CIXVETRADoc* GlassLabelView_GetDocument(CGlassLabelView* self) => (CIXVETRADoc*)*(int*)((nint)self + 128);

    internal static unsafe CRuntimeClass* GlassLabelView_GetBaseClass() => RichEditView_GetThisClass();

    internal static unsafe AFX_MSGMAP* GlassLabelView_GetMessageMap(CGlassLabelView* self) => GlassLabelView_GetThisMessageMap();

    internal static unsafe int GlassLabelView_PreCreateWindow(CGlassLabelView* self, tagCREATESTRUCTA* cs)
    {
        return RichEditView_PreCreateWindow((CRichEditView*)self, cs);
    }

    internal static unsafe CIXVETRADoc* IndDetQuotView_GetDocument(CIndDetQuotView* self) => (CIXVETRADoc*)*(int*)((nint)self + 128);

    internal static unsafe CRuntimeClass* IndDetQuotView_GetBaseClass() => RichEditView_GetThisClass();

    internal static unsafe AFX_MSGMAP* IndDetQuotView_GetMessageMap(CIndDetQuotView* self) => IndDetQuotView_GetThisMessageMap();

    internal static unsafe int IndDetQuotView_PreCreateWindow(CIndDetQuotView* self, tagCREATESTRUCTA* cs)
    {
        return RichEditView_PreCreateWindow((CRichEditView*)self, cs);
    }

    /// <summary>
    /// Same rules as GlassDView_ChargeOffCut, read from this view's own fields. IndDetQuotView_ChargeOffCutInFourBands is the variant that has the extra
    /// 0.75 tier.
    /// </summary>
    internal static unsafe double IndDetQuotView_ChargeOffCut(CIndDetQuotView* self, int lOffCut, double fnBars)
    {
        // When the short at 252296 is 1, any offcut costs a whole bar, as in the glass view.
        if (*(short*)((nint)self + 252296) == 1)
        {
            return fnBars + 1;
        }
        double barLength;
        double offCut = lOffCut;
        // 252300 holds the bar length, the same field that IndDetQuotView_CountBarsOfCuttingList
        // and IndDetQuotView_ChargeOffCutInFourBands read.
        barLength = *(int*)((nint)self + 252300);
        if (offCut > barLength * 0.75)
        {
            // The int at 398860 plays the part of 7320 in the glass view: when nonzero, it forces
            // +1 in every tier.
            if (*(int*)((nint)self + 398860) == 0)
            {
                fnBars = fnBars + 0.25;
            }
            else
            {
                fnBars = fnBars + 1;
            }
        }
        else if (offCut > barLength * 0.5)
        {
            if (*(int*)((nint)self + 398860) == 0)
            {
                fnBars = fnBars + 0.5;
            }
            else
            {
                fnBars = fnBars + 1;
            }
        }
        else
        {
            fnBars = fnBars + 1;
        }
        return fnBars;
    }

    /// <summary>
    /// Counts stock bars for the cutting list in pCOb. The list has an int count at offset 4 and
    /// int piece lengths from offset 8. The partly used last bar is charged through IndDetQuotView_ChargeOffCutInFourBands. With an
    /// empty or zero count the loop is skipped, so the remainder is a whole bar: with a 6000 bar,
    /// IndDetQuotView_ChargeOffCutInFourBands then returns 0.25, not 0.
    /// </summary>
    internal static unsafe double IndDetQuotView_CountBarsOfCuttingList(CIndDetQuotView* self, CCuttingObject* pCOb)
    {
        int remainder, barLength;
        double bars = 0;
        // remainder holds what is left of the bar currently open, starting as a whole unused bar.
        // bars counts only bars already closed.
        barLength = *(int*)((nint)self + 252300);
        remainder = barLength;
        int* entry;
        int pieceLength;
        uint left;
        int count = *(int*)((nint)pCOb + 4);
        if (0 < count)
        {
            // entry points at the second length, and each pass handles the int just before it, so
            // *entry is the length of the piece that comes next.
            entry = (int*)((nint)pCOb + 12);
            left = (uint)count;
            do
            {
                pieceLength = *(entry - 1);
                // A piece longer than a bar consumes whole bars, and remainder is replaced by what
                // is left in the bar it ends in. With bar 6000, a 14000 piece closes two bars
                // (14000 to 8000 to 2000) and leaves 6000 minus 2000, so 4000.
                if (pieceLength > barLength)
                {
                    remainder = pieceLength;
                    if (remainder > barLength)
                    {
                        do
                        {
                            remainder = remainder - barLength;
                            bars = bars + 1;
                        }
                        while (remainder > barLength);
                    }
                    remainder = barLength - remainder;
                }
                else
                {
                    // A piece that fits is cut from the open bar: a 2500 piece from 6000 leaves
                    // 3500.
                    remainder = remainder - pieceLength;
                }
                // If the next piece won't fit in what is left, the open bar is counted and a fresh
                // one opened. After two 2500 pieces from 6000, 1000 is left, so a following 2000
                // piece starts bar two.
                if (remainder < *entry)
                {
                    remainder = barLength;
                    bars = bars + 1;
                }
                entry++;
                left = left - 1u;
            }
            while (left > 0u);
        }
        // The last open bar is charged by its unused part, so a final remainder of 4000 from 6000
        // adds 0.5.
        return IndDetQuotView_ChargeOffCutInFourBands(self, remainder, bars);
    }

    /// <summary>
    /// Four tiers on the unused part of a bar. With bar 6000: more than 4500 adds 0.25, more than
    /// 3000 adds 0.5, more than 1500 adds 0.75, and 1500 or less adds 1. No flag is read, so
    /// nothing forces a whole bar.
    /// </summary>
    internal static unsafe double IndDetQuotView_ChargeOffCutInFourBands(CIndDetQuotView* self, int lOffCut, double fnBars)
    {
        double barLength;
        double offCut = lOffCut;
        barLength = *(int*)((nint)self + 252300);
        if (offCut > barLength * 0.75)
        {
            fnBars = fnBars + 0.25;
        }
        else if (offCut > barLength * 0.5)
        {
            fnBars = fnBars + 0.5;
        }
        else if (offCut > barLength * 0.25)
        {
            fnBars = fnBars + 0.75;
        }
        else
        {
            fnBars = fnBars + 1;
        }
        return fnBars;
    }

    /// <summary>
    /// The status is the int at offset 8, right after the 8-byte date value.
    /// </summary>
    internal static unsafe ATL.COleDateTime.DateTimeStatus OleDateTime_GetStatus(ATL.COleDateTime* self)
    {
        return (ATL.COleDateTime.DateTimeStatus)(*(int*)((nint)self + 8));
    }

    /// <summary>
    /// Starts the buffer list empty. AtlSafeAllocBufferManager_Allocate links every node from this head.
    /// </summary>
    internal static unsafe ATL._ATL_SAFE_ALLOCA_IMPL.CAtlSafeAllocBufferManager* AtlSafeAllocBufferManager_Construct(ATL._ATL_SAFE_ALLOCA_IMPL.CAtlSafeAllocBufferManager* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// The product is formed in 64 bits and kept only if it fits in an int. 65536 times 32768 is
    /// 2147483648, one past int.MaxValue, so it fails and *piResult stays unchanged; -65536 times
    /// 32768 is -2147483648 and passes.
    /// </summary>
    internal static unsafe int AtlMultiply(int* piResult, int iLeft, int iRight)
    {
        long product = (long)iLeft * (long)iRight;
        // Adding 2147483648 shifts the int range onto 0 through 4294967295, so one unsigned
        // comparison checks both ends.
        if ((ulong)(product + 2147483648L) <= 4294967295ul)
        {
            *piResult = (int)product;
            return 0;
        }
        return -2147024362;
    }

    internal static unsafe int AtlAdd(uint* ptResult, uint tLeft, uint tRight)
    {
        // Subtracting tLeft from uint.MaxValue avoids forming a wrapped sum: 4294967290 plus 6
        // fails because only 5 is left, while plus 5 gives uint.MaxValue. On failure *ptResult is
        // not written.
        if (uint.MaxValue - tLeft < tRight)
        {
            return -2147024362;
        }
        *ptResult = tLeft + tRight;
        return 0;
    }

    /// <summary>
    /// On overflow the failure code goes to AtlThrowImpl. If that returns, the result is 0, not a wrapped
    /// sum.
    /// </summary>
    internal static uint AtlAddThrow(uint tLeft, uint tRight)
    {
        uint sum = default;
        // This is the same test as AtlAdd: 4294967287 plus 8 gives uint.MaxValue, while 4294967288
        // plus 8 overflows.
        if (uint.MaxValue - tLeft >= tRight)
        {
            sum = tLeft + tRight;
        }
        else
        {
            AtlThrowImpl(-2147024362);
        }
        return sum;
    }

    /// <summary>
    /// The first int of a node links to the next node, and the data starts 8 bytes in, matching the
    /// header that Allocate adds.
    /// </summary>
    internal static unsafe void* AtlSafeAllocBufferNode_GetData(ATL._ATL_SAFE_ALLOCA_IMPL.CAtlSafeAllocBufferManager.CAtlSafeAllocBufferNode* self)
    {
        return (void*)((nint)self + 8);
    }

    /// <summary>
    /// Allocates a buffer with an 8-byte header and pushes it onto the list headed at self. The
    /// caller gets the address just past the header, which is the same address AtlSafeAllocBufferNode_GetData gives for the
    /// node.
    /// </summary>
    internal static unsafe void* AtlSafeAllocBufferManager_Allocate(ATL._ATL_SAFE_ALLOCA_IMPL.CAtlSafeAllocBufferManager* self, uint nRequestedSize)
    {
        // The header size goes through AtlAddThrow, so a request near uint.MaxValue can't wrap into a
        // small allocation. A zero request still allocates the 8-byte header.
        ATL._ATL_SAFE_ALLOCA_IMPL.CAtlSafeAllocBufferManager.CAtlSafeAllocBufferNode* node = (ATL._ATL_SAFE_ALLOCA_IMPL.CAtlSafeAllocBufferManager.CAtlSafeAllocBufferNode*)malloc(AtlAddThrow(nRequestedSize, 8u));
        // A failed malloc returns null before the head is touched, so the list stays unchanged.
        // Otherwise the new node takes the old head as its link and then becomes the head, so the
        // newest buffer comes first.
        if (node == null)
        {
            return null;
        }
        *(int*)node = *(int*)self;
        *(int*)self = (int)node;
        return (void*)((nint)node + 8);
    }

    /// <summary>
    /// Zeroes both the 8-byte date and the status at offset 8, so a new value reads back status 0
    /// from OleDateTime_GetStatus.
    /// </summary>
    internal static unsafe ATL.COleDateTime* OleDateTime_Construct(ATL.COleDateTime* self)
    {
        *(double*)self = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }
    /// <summary>
    /// Returns 3 on every call, with no lookup.
    /// </summary>
    internal static uint _AtlGetConversionACP() => 3u;
    /// <summary>
    /// Document pointer from offset 128, as in the other rich-edit views here.
    /// </summary>
    internal static unsafe CIXVETRADoc* IndGlassView_GetDocument(CIndGlassView* self) => (CIXVETRADoc*)*(int*)((nint)self + 128);

    internal static unsafe CRuntimeClass* IndGlassView_GetBaseClass() => RichEditView_GetThisClass();

    internal static unsafe AFX_MSGMAP* IndGlassView_GetMessageMap(CIndGlassView* self) => IndGlassView_GetThisMessageMap();

    internal static unsafe int IndGlassView_PreCreateWindow(CIndGlassView* self, tagCREATESTRUCTA* cs)
    {
        return RichEditView_PreCreateWindow((CRichEditView*)self, cs);
    }

    /// <summary>
    /// Reports DialogEx_GetThisClass as its base, unlike GeorgianGuideDlg and
    /// GlassAttachmentRuleDlg, which report Dialog_GetThisClass.
    /// </summary>
    internal static unsafe CRuntimeClass* LabourPxUpdateExtDlg_GetBaseClass() => DialogEx_GetThisClass();

    /// <summary>
    /// Eleven doubles for ids 1734 to 1744 sit 8 bytes apart from 216 to 296. Eleven controls for
    /// 1723 to 1733 follow 128 bytes apart from 304 to 1584. Offsets rise with ids in both runs,
    /// and no value is range-checked.
    /// </summary>
    internal static unsafe void LabourPxUpdateExtDlg_DoDataExchange(CLabourPxUpdateExtDlg* self, CDataExchange* pDX)
    {
        DDX_Text(pDX, 1734, (double*)((nint)self + 216));
        DDX_Text(pDX, 1735, (double*)((nint)self + 224));
        DDX_Text(pDX, 1736, (double*)((nint)self + 232));
        DDX_Text(pDX, 1737, (double*)((nint)self + 240));
        DDX_Text(pDX, 1738, (double*)((nint)self + 248));
        DDX_Text(pDX, 1739, (double*)((nint)self + 256));
        DDX_Text(pDX, 1740, (double*)((nint)self + 264));
        DDX_Text(pDX, 1741, (double*)((nint)self + 272));
        DDX_Text(pDX, 1742, (double*)((nint)self + 280));
        DDX_Text(pDX, 1743, (double*)((nint)self + 288));
        DDX_Text(pDX, 1744, (double*)((nint)self + 296));
        DDX_Control(pDX, 1723, (CWnd*)((nint)self + 304));
        DDX_Control(pDX, 1724, (CWnd*)((nint)self + 432));
        DDX_Control(pDX, 1725, (CWnd*)((nint)self + 560));
        DDX_Control(pDX, 1726, (CWnd*)((nint)self + 688));
        DDX_Control(pDX, 1727, (CWnd*)((nint)self + 816));
        DDX_Control(pDX, 1728, (CWnd*)((nint)self + 944));
        DDX_Control(pDX, 1729, (CWnd*)((nint)self + 1072));
        DDX_Control(pDX, 1730, (CWnd*)((nint)self + 1200));
        DDX_Control(pDX, 1731, (CWnd*)((nint)self + 1328));
        DDX_Control(pDX, 1732, (CWnd*)((nint)self + 1456));
        DDX_Control(pDX, 1733, (CWnd*)((nint)self + 1584));
    }

    internal static unsafe AFX_MSGMAP* LabourPxUpdateExtDlg_GetMessageMap(CLabourPxUpdateExtDlg* self) => LabourPxUpdateExtDlg_GetThisMessageMap();
}
