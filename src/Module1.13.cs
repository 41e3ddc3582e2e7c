internal partial class Module1
{
    /// <summary>
    /// Timer 50 is handled as a one-shot. The setup calls run in this order on its first tick, and
    /// then the timer is killed. Any other timer ID goes to urx.
    /// </summary>
    internal static unsafe void sme(CVerSldrSysBeadPage* b, uint nIDEvent)
    {
        if (nIDEvent == 50)
        {
            smk(b);
            smj(b);
            smi(b);
            slw(b);
            // The timer is killed only after all four calls return.
            KillTimer(b->m_hWnd, 50u);
        }
        else
        {
            // Timer IDs other than 50 are passed on to urx unchanged.
            urx((CWnd*)b);
        }
    }

    internal static unsafe void smq(CVerSldrSysBeadPage* b)
    {
        // This runs in order: urz on the image list, the message to the m_hSLOT2 window, nwm with
        // the slider position and image rect, and finally uxs.
        urz(&b->m_bactimages);
        SendMessageA(b->m_hSLOT2, 4105u, 0u, 0);
        nwm(b->m_nSldrPos, &b->m_SldrBVImgRct);
        uxs((CWnd*)b);
    }

    internal static unsafe CObject* sms()
    {
        // Creates the page object. The 1144-byte allocation must match the class layout. A null
        // allocation yields null without calling the constructor.
        CVerSldrSysBVPage* val = (CVerSldrSysBVPage*)@new(1144u);
        bool flag = false;
        CVerSldrSysBVPage* ptr;
        try
        {
            ptr = (val != null) ? smw(val) : null;
            // flag becomes true only once smw has returned. If smw throws, the finally block frees
            // the raw block through kgj, so nothing leaks.
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)&kgj, val);
            }
        }
        return (CObject*)ptr;
    }

    internal static unsafe CRuntimeClass* smt()
    {
        return uws();
    }

    internal static unsafe void smz(CVerSldrSysBVPage* b, CDataExchange* pDX)
    {
        // Control IDs 1142 and 1428 are bound here and also in the other pages' maps. This map
        // matches spv and sut in both IDs and members.
        DDX_Control(pDX, 1438, (CWnd*)&b->m_CmdStepBtn);
        DDX_Control(pDX, 1434, (CWnd*)&b->m_ComboGlass);
        DDX_Control(pDX, 1274, (CWnd*)&b->m_ComboBVLnc);
        DDX_Control(pDX, 1142, (CWnd*)&b->m_ComboBead);
        DDX_Control(pDX, 1428, (CWnd*)&b->m_CmdDone);
        // DDX_CBString on 1142 comes after DDX_Control binds m_ComboBead to the same ID.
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

    internal static unsafe AFX_MSGMAP* sna(CVerSldrSysBVPage* b)
    {
        return snb();
    }

    /// <summary>
    /// This is the same one-shot timer 50 pattern as sme, with five setup calls in a fixed order
    /// before the kill.
    /// </summary>
    internal static unsafe void sno(CVerSldrSysBVPage* b, uint nIDEvent)
    {
        if (nIDEvent == 50)
        {
            snm(b);
            snl(b);
            sob(b);
            sns(b);
            sod(b);
            KillTimer(b->m_hWnd, 50u);
        }
        else
        {
            urx((CWnd*)b);
        }
    }

    /// <summary>
    /// This sequence is identical to smq, sqy and svw.
    /// </summary>
    internal static unsafe void soc(CVerSldrSysBVPage* b)
    {
        urz(&b->m_bactimages);
        SendMessageA(b->m_hSLOT2, 4105u, 0u, 0);
        nwm(b->m_nSldrPos, &b->m_SldrBVImgRct);
        uxs((CWnd*)b);
    }

    internal static unsafe CObject* sog()
    {
        // The 784-byte allocation must match CVerSldrSysMatQuestPage. If sok throws, the block is
        // freed through kgj.
        CVerSldrSysMatQuestPage* val = (CVerSldrSysMatQuestPage*)@new(784u);
        bool flag = false;
        CVerSldrSysMatQuestPage* ptr;
        try
        {
            ptr = (val != null) ? sok(val) : null;
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)&kgj, val);
            }
        }
        return (CObject*)ptr;
    }

    internal static unsafe CRuntimeClass* soh()
    {
        return uws();
    }

    internal static unsafe void son(CVerSldrSysMatQuestPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1529, (CWnd*)&b->m_CmdQOK);
        DDX_Control(pDX, 1285, (CWnd*)&b->m_ComboLength);
        DDX_Control(pDX, 1142, (CWnd*)&b->m_ComboGlassType);
        DDX_Control(pDX, 1428, (CWnd*)&b->m_CmdQcancel);
        DDX_CBString(pDX, 1142, &b->m_sAnyGlassType);
        // DDX_Radio stores the zero-based index of the checked button in the group that starts at
        // 1283.
        DDX_Radio(pDX, 1283, &b->m_nGlassInStock);
        DDX_Text(pDX, 1286, &b->m_sMatLength);
        DDX_Text(pDX, 1496, &b->m_sMatCost);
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

    internal static unsafe AFX_MSGMAP* soo(CVerSldrSysMatQuestPage* b)
    {
        return sop();
    }

    /// <summary>
    /// One-shot timer 50. sot is the last step here, and sow and sox also call it.
    /// </summary>
    internal static unsafe void sov(CVerSldrSysMatQuestPage* b, uint nIDEvent)
    {
        if (nIDEvent == 50)
        {
            spk(b);
            spl(b);
            sot(b);
            KillTimer(b->m_hWnd, 50u);
        }
        else
        {
            urx((CWnd*)b);
        }
    }

    /// <summary>
    /// sot runs between usd with 1 and usd with 0. sox does exactly the same.
    /// </summary>
    internal static unsafe void sow(CVerSldrSysMatQuestPage* b)
    {
        usd((CWnd*)b, 1);
        sot(b);
        usd((CWnd*)b, 0);
    }

    internal static unsafe void sox(CVerSldrSysMatQuestPage* b)
    {
        usd((CWnd*)b, 1);
        sot(b);
        usd((CWnd*)b, 0);
    }

    internal static unsafe CObject* spo()
    {
        // Uses the same 1144 bytes as the BV and TV pages. If sps throws, the block is freed
        // through kgj.
        CVerSldrSysOuterPage* val = (CVerSldrSysOuterPage*)@new(1144u);
        bool flag = false;
        CVerSldrSysOuterPage* ptr;
        try
        {
            ptr = (val != null) ? sps(val) : null;
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)&kgj, val);
            }
        }
        return (CObject*)ptr;
    }

    internal static unsafe CRuntimeClass* spp()
    {
        return uws();
    }

    /// <summary>
    /// Same control IDs and members as smz and sut.
    /// </summary>
    internal static unsafe void spv(CVerSldrSysOuterPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1438, (CWnd*)&b->m_CmdStepBtn);
        DDX_Control(pDX, 1434, (CWnd*)&b->m_ComboGlass);
        DDX_Control(pDX, 1274, (CWnd*)&b->m_ComboBVLnc);
        DDX_Control(pDX, 1142, (CWnd*)&b->m_ComboBead);
        DDX_Control(pDX, 1428, (CWnd*)&b->m_CmdDone);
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

    internal static unsafe AFX_MSGMAP* spw(CVerSldrSysOuterPage* b)
    {
        return spx();
    }

    /// <summary>
    /// One-shot timer 50 with five setup calls in a fixed order, the same shape as sno and svi.
    /// </summary>
    internal static unsafe void sqk(CVerSldrSysOuterPage* b, uint nIDEvent)
    {
        if (nIDEvent == 50)
        {
            sqi(b);
            sqh(b);
            sqx(b);
            sqo(b);
            sqz(b);
            KillTimer(b->m_hWnd, 50u);
        }
        else
        {
            urx((CWnd*)b);
        }
    }

    internal static unsafe void sqy(CVerSldrSysOuterPage* b)
    {
        urz(&b->m_bactimages);
        SendMessageA(b->m_hSLOT2, 4105u, 0u, 0);
        nwm(b->m_nSldrPos, &b->m_SldrBVImgRct);
        uxs((CWnd*)b);
    }

    internal static unsafe CObject* srd()
    {
        // 1312 bytes for CVerSldrSysPage. If srh throws, the block is freed through kgj.
        CVerSldrSysPage* val = (CVerSldrSysPage*)@new(1312u);
        bool flag = false;
        CVerSldrSysPage* ptr;
        try
        {
            ptr = (val != null) ? srh(val) : null;
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)&kgj, val);
            }
        }
        return (CObject*)ptr;
    }

    internal static unsafe CRuntimeClass* sre()
    {
        return uws();
    }

    internal static unsafe void srk(CVerSldrSysPage* b, CDataExchange* pDX)
    {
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
        // For ID 1696, the string exchange comes before DDX_Control binds m_ComboSashOpenV. The
        // 1277 and 1701 pairs use the opposite order.
        DDX_CBString(pDX, 1696, &b->m_SashOpenV);
        DDX_Control(pDX, 1696, (CWnd*)&b->m_ComboSashOpenV);
        DDX_Text(pDX, 1697, &b->m_CompQualRes);
        DDX_Text(pDX, 1698, &b->m_wtspace2);
        DDX_Text(pDX, 1703, &b->m_CompScoreAvg);
        DDX_Text(pDX, 1704, &b->m_wtspace3);
        DDX_Control(pDX, 1277, (CWnd*)&b->m_ComboReplaceMe);
        DDX_CBString(pDX, 1277, &b->m_sReplaceMe);
        DDX_Control(pDX, 1096, (CWnd*)&b->m_wtspace4);
        DDX_Control(pDX, 1701, (CWnd*)&b->m_ComboSashSys);
        DDX_CBString(pDX, 1701, &b->m_SashSys);
        DDX_Text(pDX, 1085, &b->m_SldrSpace00);
        DDX_Text(pDX, 1088, &b->m_SldrSpace08);
        DDX_Text(pDX, 1090, &b->m_SldrSpace02);
        DDX_Text(pDX, 1092, &b->m_SldrSpace10);
        DDX_Control(pDX, 1732, (CWnd*)&b->m_CmdDone);
        DDX_CBString(pDX, 1732, &b->m_sComboSldrClass);
    }

    internal static unsafe AFX_MSGMAP* srl(CVerSldrSysPage* b)
    {
        return srm();
    }

    /// <summary>
    /// Copies every page field into the system object reached through the parent sheet's
    /// m_SolvePropSheet. uwo runs only after the copy.
    /// </summary>
    internal static unsafe void srn(CVerSldrSysPage* b)
    {
        // The parent window must resolve through uwp to a sheet that holds m_pVerSldrSys, or ptr
        // cannot be used.
        CVerSldrSystemObject* ptr = (CVerSldrSystemObject*)((CVerSldrSysSheet*)uwp(GetParent(b->m_hWnd)))->m_pVerSldrSys;
        // The copy reads the page members only after usd with 1 has run. Moving the copy above
        // that call would read the members as they were before it.
        usd((CWnd*)b, 1);
        usc(&ptr->m_sCurSldrSchedName, &b->m_sCurSldrSched);
        usc(&ptr->m_sCurSldrClass, &b->m_CurSldrClass);
        ptr->m_CurSldrWeight = b->m_wtspace1;
        // The page and object names do not line up one to one. m_HgtMin feeds m_SldrHgtLmt and
        // m_HgtLow feeds m_SldrHgtMin. Likewise m_HgtHigh feeds m_SldrHgtMax and m_HgtMax feeds
        // m_SldrHgtMax2.
        ptr->m_SldrHgtLmt = b->m_HgtMin;
        ptr->m_SldrHgtMin = b->m_HgtLow;
        ptr->m_SldrHgtNom = b->m_HgtNom;
        ptr->m_SldrHgtSpace1 = b->m_HgtSpace01;
        ptr->m_SldrHgtMax = b->m_HgtHigh;
        ptr->m_SldrHgtMax2 = b->m_HgtMax;
        ptr->m_SldrHgtAvg = b->m_HgtAvg;
        ptr->m_SldrHgtSpace3 = b->m_HgtSpace03;
        ptr->m_LiveLoad = b->m_LiveLoad;
        usc(&ptr->m_SashOpenV, &b->m_SashOpenV);
        usc(&ptr->m_SashSys, &b->m_SashSys);
        // The class combo string m_sComboSldrClass goes to m_sCompClassName, not to
        // m_sCurSldrClass, which is filled from m_CurSldrClass.
        usc(&ptr->m_sCompClassName, &b->m_sComboSldrClass);
        usc(&ptr->m_sReplaceSashName, &b->m_sReplaceMe);
        usc(&ptr->m_sReplaceSashDesc, &b->m_sReplaceDesc);
        ptr->m_CompQualRes = b->m_CompQualRes;
        // The wtspace fields carry the spacing and second-score values: m_wtspace2 feeds
        // m_CompQualSpace and m_wtspace3 feeds m_CompQualScoreSldr2.
        ptr->m_CompQualSpace = b->m_wtspace2;
        ptr->m_CompQualScoreSldr = b->m_CompScoreAvg;
        ptr->m_CompQualScoreSldr2 = b->m_wtspace3;
        ptr->m_SldrSpace00 = b->m_SldrSpace00;
        ptr->m_SldrSpace08 = b->m_SldrSpace08;
        ptr->m_SldrSpace02 = b->m_SldrSpace02;
        ptr->m_SldrSpace10 = b->m_SldrSpace10;
        uwo((CPropertyPage*)b);
    }

    internal static unsafe void srp(CVerSldrSysPage* b)
    {
        usd((CWnd*)b, 1);
        usd((CWnd*)b, 0);
    }

    internal static unsafe void srq(CVerSldrSysPage* b)
    {
        usd((CWnd*)b, 0);
    }

    internal static unsafe CObject* sru()
    {
        // 376 bytes for the report page. If sry throws, the block is freed through kgj.
        CVerSldrSysReportPage* val = (CVerSldrSysReportPage*)@new(376u);
        bool flag = false;
        CVerSldrSysReportPage* ptr;
        try
        {
            ptr = (val != null) ? sry(val) : null;
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)&kgj, val);
            }
        }
        return (CObject*)ptr;
    }

    internal static unsafe CRuntimeClass* srv()
    {
        return uws();
    }

    internal static unsafe void ssb(CVerSldrSysReportPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1227, (CWnd*)&b->m_CmdFormSldr);
        DDX_Check(pDX, 1369, &b->m_bSaveBVs);
        DDX_Check(pDX, 1549, &b->m_bSaveSlots);
        DDX_Check(pDX, 1575, &b->m_bSaveMullions);
    }

    internal static unsafe AFX_MSGMAP* ssc(CVerSldrSysReportPage* b)
    {
        return ssd();
    }

    internal static unsafe CRuntimeClass* ssp()
    {
        return uxb();
    }

    internal static unsafe AFX_MSGMAP* ssv(CVerSldrSysSheet* b)
    {
        return ssw();
    }

    /// <summary>
    /// For command 392 with code 0, uxf runs first. Routing then still goes through uxc for every
    /// command, this one included, and uxc's result is what is returned.
    /// </summary>
    internal static unsafe int ssy(CVerSldrSysSheet* b, uint nID, int nCode, void* pExtra, AFX_CMDHANDLERINFO* pHandlerInfo)
    {
        if (nID == 392 && nCode == 0)
        {
            uxf((CPropertySheet*)b);
        }
        return uxc((CPropertySheet*)b, nID, nCode, pExtra, pHandlerInfo);
    }

    internal static unsafe CObject* ssz()
    {
        // 1080 bytes for the style rules page. If std throws, the block is freed through kgj.
        CVerSldrSysStyleRulesPage* val = (CVerSldrSysStyleRulesPage*)@new(1080u);
        bool flag = false;
        CVerSldrSysStyleRulesPage* ptr;
        try
        {
            ptr = (val != null) ? std(val) : null;
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)&kgj, val);
            }
        }
        return (CObject*)ptr;
    }

    internal static unsafe CRuntimeClass* sta()
    {
        return uws();
    }

    internal static unsafe void stg(CVerSldrSysStyleRulesPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1429, (CWnd*)&b->m_List);
        DDX_Control(pDX, 1142, (CWnd*)&b->m_ComboStyle);
        DDX_Control(pDX, 1052, (CWnd*)&b->m_ComboOperType);
        DDX_Control(pDX, 1433, (CWnd*)&b->m_CmdDeleteLine);
        DDX_Control(pDX, 1428, (CWnd*)&b->m_CmdDone);
        DDX_CBString(pDX, 1142, &b->m_fsComboStyle);
        DDX_Text(pDX, 1118, &b->m_VarSupCols);
        DDX_Text(pDX, 1121, &b->m_nNotUsedTransom);
        DDX_Control(pDX, 1689, (CWnd*)&b->m_ComboLocationType);
        DDX_CBString(pDX, 1689, &b->m_LocationType);
    }

    internal static unsafe AFX_MSGMAP* sth(CVerSldrSysStyleRulesPage* b)
    {
        return sti();
    }

    internal static unsafe void stq(CVerSldrSysStyleRulesPage* b)
    {
    }

    internal static unsafe void stu(CVerSldrSysStyleRulesPage* b)
    {
    }

    /// <summary>
    /// One-shot timer 50 with a single call, stm.
    /// </summary>
    internal static unsafe void sua(CVerSldrSysStyleRulesPage* b, uint nIDEvent)
    {
        if (nIDEvent == 50)
        {
            stm(b);
            KillTimer(b->m_hWnd, 50u);
        }
        else
        {
            urx((CWnd*)b);
        }
    }

    internal static unsafe void sug(CVerSldrSysStyleRulesPage* b)
    {
        uwo((CPropertyPage*)b);
    }

    /// <summary>
    /// Same shape as the bead pages, but it uses m_aptMenu, m_hSLOT1 and m_pSldrSchedImgRctv.
    /// </summary>
    internal static unsafe void suk(CVerSldrSysStyleRulesPage* b)
    {
        urz(&b->m_aptMenu);
        SendMessageA(b->m_hSLOT1, 4105u, 0u, 0);
        nwm(b->m_nSldrPos, &b->m_pSldrSchedImgRctv);
        uxs((CWnd*)b);
    }

    internal static unsafe CObject* sum()
    {
        // 1144 bytes, shared with the BV and outer pages. If suq throws, the block is freed
        // through kgj.
        CVerSldrSysTVPage* val = (CVerSldrSysTVPage*)@new(1144u);
        bool flag = false;
        CVerSldrSysTVPage* ptr;
        try
        {
            ptr = (val != null) ? suq(val) : null;
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)&kgj, val);
            }
        }
        return (CObject*)ptr;
    }

    internal static unsafe CRuntimeClass* sun()
    {
        return uws();
    }

    internal static unsafe void sut(CVerSldrSysTVPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1438, (CWnd*)&b->m_CmdStepBtn);
        DDX_Control(pDX, 1434, (CWnd*)&b->m_ComboGlass);
        DDX_Control(pDX, 1274, (CWnd*)&b->m_ComboBVLnc);
        DDX_Control(pDX, 1142, (CWnd*)&b->m_ComboBead);
        DDX_Control(pDX, 1428, (CWnd*)&b->m_CmdDone);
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

    internal static unsafe AFX_MSGMAP* suu(CVerSldrSysTVPage* b)
    {
        return suv();
    }

    /// <summary>
    /// One-shot timer 50 with five setup calls, the same as sno and sqk.
    /// </summary>
    internal static unsafe void svi(CVerSldrSysTVPage* b, uint nIDEvent)
    {
        if (nIDEvent == 50)
        {
            svg(b);
            svf(b);
            svv(b);
            svm(b);
            svx(b);
            KillTimer(b->m_hWnd, 50u);
        }
        else
        {
            urx((CWnd*)b);
        }
    }

    internal static unsafe void svw(CVerSldrSysTVPage* b)
    {
        urz(&b->m_bactimages);
        SendMessageA(b->m_hSLOT2, 4105u, 0u, 0);
        nwm(b->m_nSldrPos, &b->m_SldrBVImgRct);
        uxs((CWnd*)b);
    }

    internal static unsafe CObject* swa()
    {
        // 744 bytes for the VO rules page. If swe throws, the block is freed through kgj.
        CVerSldrSysVORulesPage* val = (CVerSldrSysVORulesPage*)@new(744u);
        bool flag = false;
        CVerSldrSysVORulesPage* ptr;
        try
        {
            ptr = (val != null) ? swe(val) : null;
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)&kgj, val);
            }
        }
        return (CObject*)ptr;
    }

    internal static unsafe CRuntimeClass* swb()
    {
        return uws();
    }

    internal static unsafe void swh(CVerSldrSysVORulesPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1310, (CWnd*)&b->m_ChkAllowUO);
        DDX_Control(pDX, 1298, (CWnd*)&b->m_CmdVOOK);
        DDX_Control(pDX, 1293, (CWnd*)&b->m_ComboSpecVO);
        DDX_Control(pDX, 1292, (CWnd*)&b->m_ComboManVOOPDir);
        DDX_Radio(pDX, 1290, &b->m_nVOOption);
        DDX_Text(pDX, 1294, &b->m_wtspace5);
        DDX_Text(pDX, 1299, &b->m_wtspace6);
        // This string is exchanged with ID 1310, the ID that m_ChkAllowUO is bound to, not with
        // 1292, where m_ComboManVOOPDir is bound.
        DDX_CBString(pDX, 1310, &b->m_sManVOOPDir);
    }

    internal static unsafe AFX_MSGMAP* swi(CVerSldrSysVORulesPage* b)
    {
        return swj();
    }

    /// <summary>
    /// swo is run between usd with 1 and usd with 0. sws is identical.
    /// </summary>
    internal static unsafe void swr(CVerSldrSysVORulesPage* b)
    {
        usd((CWnd*)b, 1);
        swo(b);
        usd((CWnd*)b, 0);
    }

    internal static unsafe void sws(CVerSldrSysVORulesPage* b)
    {
        usd((CWnd*)b, 1);
        swo(b);
        usd((CWnd*)b, 0);
    }

    internal static unsafe CRuntimeClass* sxg()
    {
        return uws();
    }

    internal static unsafe void sxm(CVerSldrSysWOPicPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1689, (CWnd*)&b->m_ComboLocType);
        DDX_CBString(pDX, 1689, &b->m_LocationType);
        DDX_Control(pDX, 1096, (CWnd*)&b->m_TB3Space);
    }

    internal static unsafe AFX_MSGMAP* sxn(CVerSldrSysWOPicPage* b)
    {
        return sxo();
    }

    internal static unsafe void sxu(CViewCustomerDlg* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1448, (CWnd*)&b->List);
    }

    internal static unsafe AFX_MSGMAP* sxv(CViewCustomerDlg* b)
    {
        return sxw();
    }

    internal static unsafe void syb(CViewCustomerDlg* b)
    {
        uyg((CDialog*)b);
    }

    internal static unsafe void syi(CViewGlassRulesListDlg* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1177, (CWnd*)&b->List);
    }

    internal static unsafe AFX_MSGMAP* syj(CViewGlassRulesListDlg* b)
    {
        return syk();
    }

    /// <summary>
    /// m_deleteFont is passed to nun before the base handler uru runs.
    /// </summary>
    internal static unsafe void sys(CViewGlassRulesListDlg* b)
    {
        nun(b->m_deleteFont);
        uru((CDialog*)b);
    }

    internal static unsafe ATL.IAtlStringMgr* syv()
    {
        return AfxGetStringManager();
    }

    internal static unsafe void syy(CViewLengthRulesDlg* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1177, (CWnd*)&b->List);
    }

    internal static unsafe AFX_MSGMAP* syz(CViewLengthRulesDlg* b)
    {
        return sza();
    }

    internal static unsafe void szm(CViewLibraryDlg* b, CDataExchange* pDX)
    {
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

    internal static unsafe AFX_MSGMAP* szn(CViewLibraryDlg* b)
    {
        return szo();
    }

    internal static unsafe int szp(CViewLibraryDlg* b)
    {
        usm((CDialog*)b);
        tad(b);
        return 1;
    }

    /// <summary>
    /// Here the timer is killed before taa runs, so taa is reached once for each time tab starts
    /// the timer.
    /// </summary>
    internal static unsafe void szz(CViewLibraryDlg* b, uint nIDEvent)
    {
        if (nIDEvent == 50)
        {
            KillTimer(b->m_hWnd, 50u);
            taa(b);
        }
        else
        {
            urx((CWnd*)b);
        }
    }

    /// <summary>
    /// Defers the work through timer 50 with a 1 ms interval, so it runs from szz after this
    /// notification handler has returned.
    /// </summary>
    internal static unsafe void tab(CViewLibraryDlg* b, tagNMHDR* pNMHDR, int* pResult)
    {
        SetTimer(b->m_hWnd, 50u, 1u, null);
        *pResult = 0;
    }

    internal static unsafe void tah(CViewMaterialDlg* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1142, (CWnd*)&b->m_ComboMat);
        DDX_Control(pDX, 1113, (CWnd*)&b->m_CmdMatDelete);
        DDX_CBString(pDX, 1142, &b->m_sComboMat);
        DDX_Check(pDX, 1264, &b->m_bAllowMatMatch);
        DDX_Control(pDX, 1378, (CWnd*)&b->m_ComboMatCategory);
        DDX_CBString(pDX, 1378, &b->m_sMatCategory);
        DDX_Check(pDX, 1581, &b->m_bUseMinSpacer);
    }

    internal static unsafe AFX_MSGMAP* tai(CViewMaterialDlg* b)
    {
        return taj();
    }

    /// <summary>
    /// Releases m_hMatHandle through three calls, frees each nonzero item, and then calls the base
    /// uyg. A zero entry is skipped. A count of zero or less frees nothing.
    /// </summary>
    internal static unsafe void tar(CViewMaterialDlg* b)
    {
        nwi(b->m_hMatHandle);
        nuj(b->m_hMatHandle);
        nuk(b->m_hMatHandle);
        for (int i = 0; i < b->m_nMatCount; i++)
        {
            uint item = b->m_aMatItems[i];
            if (item != 0)
            {
                // Each item is freed as a 20-byte block. The stored value must be the address
                // returned by the matching allocation.
                delete(item, 20u);
            }
        }
        uyg((CDialog*)b);
    }

    /// <summary>
    /// Frees the items and then sets the count to 0, so a later call or close skips the already
    /// freed entries. The array slots themselves are left holding the old values.
    /// </summary>
    internal static unsafe void tas(CViewMaterialDlg* b)
    {
        for (int i = 0; i < b->m_nMatCount; i++)
        {
            uint item = b->m_aMatItems[i];
            if (item != 0)
            {
                delete(item, 20u);
            }
        }
        b->m_nMatCount = 0;
    }

    /// <summary>
    /// One-shot timer 50, killed before tan runs.
    /// </summary>
    internal static unsafe void taz(CViewMaterialDlg* b, uint nIDEvent)
    {
        if (nIDEvent == 50)
        {
            KillTimer(b->m_hWnd, 50u);
            tan(b);
        }
        else
        {
            urx((CWnd*)b);
        }
    }

    /// <summary>
    /// Same release sequence as tar, but it ends in uru instead of uyg. Like tar, it leaves
    /// m_nMatCount unchanged.
    /// </summary>
    internal static unsafe void tbb(CViewMaterialDlg* b)
    {
        nwi(b->m_hMatHandle);
        nuj(b->m_hMatHandle);
        nuk(b->m_hMatHandle);
        for (int i = 0; i < b->m_nMatCount; i++)
        {
            uint item = b->m_aMatItems[i];
            if (item != 0)
            {
                delete(item, 20u);
            }
        }
        uru((CDialog*)b);
    }

    internal static unsafe void tbi(CViewMaterialDlg* b, tagNMHDR* pNMHDR, int* pResult)
    {
        // Flips iyb between 0 and 1. Any nonzero value becomes 0.
        var num = ((iyb == 0) ? 1 : 0);
        iyb = num;
        // Reads the int at byte offset 12 of the notification. On 32-bit builds this is the first
        // field past the three 4-byte NMHDR fields.
        SendMessageA(b->m_SliderPtr, 4144u, (uint)(*(int*)((byte*)pNMHDR + 12)), iyc);
        *pResult = 0;
    }

    /// <summary>
    /// The destination must hold at least 32768 bytes. If the source does not fit, strcpy_s returns
    /// a nonzero error code instead of writing past that size.
    /// </summary>
    internal static unsafe int tbj(a.bbo* _Destination, sbyte* _Source)
    {
        return strcpy_s((sbyte*)_Destination, 32768u, _Source);
    }

    /// <summary>
    /// dwData is reinterpreted as int, so values of 0x80000000 and above arrive negative. For
    /// example, 0x80000000 becomes -2147483648, and the bits are kept.
    /// </summary>
    internal static unsafe int tbl(CListCtrl* b, int nItem, uint dwData)
    {
        return kfs(b, nItem, 0, 4u, null, 0, 0u, 0u, (int)dwData);
    }

    internal static unsafe void tbo(CViewOrderDlg* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1412, (CWnd*)&b->m_Tab);
        DDX_Control(pDX, 1097, (CWnd*)&b->m_HorzSldrOption);
        DDX_Control(pDX, 1101, (CWnd*)&b->m_HSliderType);
        DDX_Control(pDX, 1099, (CWnd*)&b->m_HGlassRHVar);
        DDX_Control(pDX, 1104, (CWnd*)&b->m_HType0Summary);
        DDX_Control(pDX, 1108, (CWnd*)&b->m_HAdjustment);
        DDX_Control(pDX, 1110, (CWnd*)&b->m_HConfiguration);
    }

    internal static unsafe AFX_MSGMAP* tbp(CViewOrderDlg* b)
    {
        return tbq();
    }

    internal static unsafe void tci(CViewOrderDlg* b)
    {
        tck(b);
    }

    /// <summary>
    /// This page uses timer 60, not 50. It is killed before tbz runs.
    /// </summary>
    internal static unsafe void tcl(CViewOrderDlg* b, uint nIDEvent)
    {
        if (nIDEvent == 60)
        {
            KillTimer(b->m_hWnd, 60u);
            tbz(b);
        }
        else
        {
            urx((CWnd*)b);
        }
    }
}
