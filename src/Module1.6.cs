internal partial class Module1
{
    internal static unsafe AFX_MSGMAP* mrb(CFoldingDoorSysReportPage* self) => mrc();
    internal static unsafe CRuntimeClass* mro() => uws();

    internal static unsafe void mru(CFoldingDoorSysRLenPage* self, CDataExchange* pDX)
    {
        // Ids 1142 and 1428 share their member offsets with the SLLen and SSLen pages. Only the
        // doubles and ints differ in layout.
        DDX_Control(pDX, 1428, (CWnd*)((nint)self + 192));
        DDX_Control(pDX, 1142, (CWnd*)((nint)self + 328));
        DDX_CBString(pDX, 1142, (ATL.ao*)((nint)self + 456));
        DDX_Text(pDX, 1100, (double*)((nint)self + 536));
        DDX_Text(pDX, 1111, (double*)((nint)self + 544));
        DDX_Text(pDX, 1103, (double*)((nint)self + 552));
        DDX_Text(pDX, 1107, (double*)((nint)self + 560));
        DDX_Text(pDX, 1520, (double*)((nint)self + 568));
        DDX_Text(pDX, 1121, (int*)((nint)self + 576));
        DDX_Text(pDX, 1476, (int*)((nint)self + 580));
        DDX_Control(pDX, 1434, (CWnd*)((nint)self + 584));
        DDX_Control(pDX, 1438, (CWnd*)((nint)self + 712));
    }

    internal static unsafe AFX_MSGMAP* mrv(CFoldingDoorSysRLenPage* self) => mrw();

    /// <summary>
    /// Timer 50 runs its refresh once and then is killed, so it acts as a one-shot delayed refresh.
    /// Any other timer id goes to urx.
    /// </summary>
    internal static unsafe void msa(CFoldingDoorSysRLenPage* self, uint nIDEvent)
    {
        if (nIDEvent == 50u)
        {
            msg(self);
            msd(self);
            mso(self);
            // The int at offset 32 is used as this window's handle here.
            KillTimer(*(int*)((nint)self + 32), 50u);
        }
        else
        {
            urx((CWnd*)self);
        }
    }

    internal static unsafe void msn(CFoldingDoorSysRLenPage* self)
    {
        urz((CImageList*)((nint)self + 496));
        SendMessageA(*(int*)((nint)self + 224), 4105u, 0u, 0);
        nwm(*(int*)((nint)self + 320), (yo*)((nint)self + 460));
        uxs((CWnd*)self);
    }
    internal static unsafe CRuntimeClass* msr() => uxb();
    internal static unsafe AFX_MSGMAP* msx(CFoldingDoorSysSheet* self) => msy();

    /// <summary>
    /// Command 392 with notification code 0 runs uxf first. It still falls through to normal
    /// routing, so both handlers see it.
    /// </summary>
    internal static unsafe int mta(CFoldingDoorSysSheet* self, uint nID, int nCode, void* pExtra, AFX_CMDHANDLERINFO* pHandlerInfo)
    {
        if (nID == 392u && nCode == 0)
        {
            uxf((CPropertySheet*)self);
        }
        return uxc((CPropertySheet*)self, nID, nCode, pExtra, pHandlerInfo);
    }

    internal static unsafe CRuntimeClass* mtb() => uws();

    /// <summary>
    /// This page binds field 1485 as its first double, so the doubles after it sit 8 bytes later
    /// than the same ids do in mru.
    /// </summary>
    internal static unsafe void mth(CFoldingDoorSysSLLenPage* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1428, (CWnd*)((nint)self + 192));
        DDX_Control(pDX, 1142, (CWnd*)((nint)self + 328));
        DDX_CBString(pDX, 1142, (ATL.ao*)((nint)self + 456));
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

    internal static unsafe AFX_MSGMAP* mti(CFoldingDoorSysSLLenPage* self) => mtj();

    internal static unsafe void mtn(CFoldingDoorSysSLLenPage* self, uint nIDEvent)
    {
        if (nIDEvent == 50u)
        {
            mtt(self);
            mtq(self);
            mub(self);
            KillTimer(*(int*)((nint)self + 32), 50u);
        }
        else
        {
            urx((CWnd*)self);
        }
    }

    internal static unsafe void mua(CFoldingDoorSysSLLenPage* self)
    {
        urz((CImageList*)((nint)self + 496));
        SendMessageA(*(int*)((nint)self + 224), 4105u, 0u, 0);
        nwm(*(int*)((nint)self + 320), (yo*)((nint)self + 460));
        uxs((CWnd*)self);
    }
    internal static unsafe CRuntimeClass* mue() => uws();

    internal static unsafe void muk(CFoldingDoorSysSSLenPage* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1428, (CWnd*)((nint)self + 192));
        DDX_Control(pDX, 1142, (CWnd*)((nint)self + 328));
        DDX_CBString(pDX, 1142, (ATL.ao*)((nint)self + 456));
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

    internal static unsafe AFX_MSGMAP* mul(CFoldingDoorSysSSLenPage* self) => mum();

    internal static unsafe void muq(CFoldingDoorSysSSLenPage* self, uint nIDEvent)
    {
        if (nIDEvent == 50u)
        {
            muw(self);
            mut(self);
            mve(self);
            KillTimer(*(int*)((nint)self + 32), 50u);
        }
        else
        {
            urx((CWnd*)self);
        }
    }

    internal static unsafe void mvd(CFoldingDoorSysSSLenPage* self)
    {
        urz((CImageList*)((nint)self + 496));
        SendMessageA(*(int*)((nint)self + 224), 4105u, 0u, 0);
        nwm(*(int*)((nint)self + 320), (yo*)((nint)self + 460));
        uxs((CWnd*)self);
    }

    internal static unsafe CRuntimeClass* mvi() => uws();

    internal static unsafe void mvo(CFoldingDoorSysStyleLenRulesPage* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1429, (CWnd*)((nint)self + 232));
        DDX_Control(pDX, 1142, (CWnd*)((nint)self + 360));
        DDX_Control(pDX, 1052, (CWnd*)((nint)self + 488));
        DDX_Control(pDX, 1433, (CWnd*)((nint)self + 616));
        DDX_Control(pDX, 1428, (CWnd*)((nint)self + 744));
        DDX_CBString(pDX, 1142, (ATL.ao*)((nint)self + 1004));
        DDX_Text(pDX, 1118, (int*)((nint)self + 1008));
        DDX_Text(pDX, 1121, (int*)((nint)self + 1012));
        DDX_Control(pDX, 1689, (CWnd*)((nint)self + 872));
        DDX_CBString(pDX, 1689, (ATL.ao*)((nint)self + 1000));
        int* secondLimit;
        // Each DDV_MinMaxLong must directly follow the DDX_Text for its field. MFC reports a range
        // failure against the control exchanged last, so moving either call would point the error
        // at the wrong field. Both limits accept 0 through 10000.
        int* firstLimit = (int*)((nint)self + 1016);
        DDX_Text(pDX, 1626, firstLimit);
        DDV_MinMaxLong(pDX, *firstLimit, 0, 10000);
        secondLimit = (int*)((nint)self + 1020);
        DDX_Text(pDX, 1739, secondLimit);
        DDV_MinMaxLong(pDX, *secondLimit, 0, 10000);
    }

    internal static unsafe AFX_MSGMAP* mvp(CFoldingDoorSysStyleLenRulesPage* self) => mvq();
    internal static unsafe void mvy(CFoldingDoorSysStyleLenRulesPage* self) { }
    internal static unsafe void mwb(CFoldingDoorSysStyleLenRulesPage* self) { }

    internal static unsafe void mwh(CFoldingDoorSysStyleLenRulesPage* self, uint nIDEvent)
    {
        if (nIDEvent == 50u)
        {
            mvu(self);
            KillTimer(*(int*)((nint)self + 32), 50u);
        }
        else
        {
            urx((CWnd*)self);
        }
    }
    internal static unsafe void mwn(CFoldingDoorSysStyleLenRulesPage* self) => uwo((CPropertyPage*)self);

    internal static unsafe void mwr(CFoldingDoorSysStyleLenRulesPage* self)
    {
        urz((CImageList*)((nint)self + 1032));
        SendMessageA(*(int*)((nint)self + 776), 4105u, 0u, 0);
        nwm(*(int*)((nint)self + 200), (yo*)((nint)self + 204));
        uxs((CWnd*)self);
    }

    internal static unsafe CRuntimeClass* mwu() => uws();

    internal static unsafe void mxa(CFoldingDoorSysStyleRulesPage* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1429, (CWnd*)((nint)self + 232));
        DDX_Control(pDX, 1142, (CWnd*)((nint)self + 360));
        DDX_Control(pDX, 1052, (CWnd*)((nint)self + 488));
        DDX_Control(pDX, 1433, (CWnd*)((nint)self + 616));
        DDX_Control(pDX, 1428, (CWnd*)((nint)self + 744));
        DDX_CBString(pDX, 1142, (ATL.ao*)((nint)self + 872));
        DDX_Text(pDX, 1118, (int*)((nint)self + 876));
        DDX_Text(pDX, 1121, (int*)((nint)self + 936));
        DDX_Control(pDX, 1689, (CWnd*)((nint)self + 944));
        DDX_CBString(pDX, 1689, (ATL.ao*)((nint)self + 1072));
    }

    internal static unsafe AFX_MSGMAP* mxb(CFoldingDoorSysStyleRulesPage* self) => mxc();
    internal static unsafe void mxk(CFoldingDoorSysStyleRulesPage* self) { }
    internal static unsafe void mxn(CFoldingDoorSysStyleRulesPage* self) { }

    internal static unsafe void mxt(CFoldingDoorSysStyleRulesPage* self, uint nIDEvent)
    {
        if (nIDEvent == 50u)
        {
            mxg(self);
            KillTimer(*(int*)((nint)self + 32), 50u);
        }
        else
        {
            urx((CWnd*)self);
        }
    }
    internal static unsafe void mxz(CFoldingDoorSysStyleRulesPage* self) => uwo((CPropertyPage*)self);

    internal static unsafe void myd(CFoldingDoorSysStyleRulesPage* self)
    {
        urz((CImageList*)((nint)self + 888));
        SendMessageA(*(int*)((nint)self + 776), 4105u, 0u, 0);
        nwm(*(int*)((nint)self + 200), (yo*)((nint)self + 204));
        uxs((CWnd*)self);
    }
    internal static unsafe CRuntimeClass* myf() => uws();

    internal static unsafe void myl(CFoldingDoorSysWOPicPage* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1689, (CWnd*)((nint)self + 208));
        DDX_CBString(pDX, 1689, (ATL.ao*)((nint)self + 336));
        DDX_Control(pDX, 1096, (CWnd*)((nint)self + 352));
        // Id 1731 is exchanged as a string with no control member bound for it, unlike 1689 and
        // 1096.
        DDX_CBString(pDX, 1731, (ATL.ao*)((nint)self + 344));
    }

    internal static unsafe AFX_MSGMAP* mym(CFoldingDoorSysWOPicPage* self) => myn();

    /// <summary>
    /// usd is called with 1 before the store and with 0 after it, so the store happens between the
    /// two calls.
    /// </summary>
    internal static unsafe void myr(CFoldingDoorSysWOPicPage* self)
    {
        usd((CWnd*)self, 1);
        sbyte* key;
        sbyte* value = ust((ATL.au*)((nint)self + 344));
        key = ust((ATL.au*)((nint)self + 336));
        // The string from combo 1689 is the key and the string from field 1731 is the value. Both
        // are read from the members filled by myl.
        usc(utn(*(int*)((nint)self + 192) + 2044, key), value);
        usd((CWnd*)self, 0);
    }

    internal static unsafe void myu(CGenParamDlg* self, CDataExchange* pDX)
    {
        DDX_Text(pDX, 1012, (int*)((nint)self + 168));
        DDX_Text(pDX, 1002, (int*)((nint)self + 172));
        DDX_Text(pDX, 1003, (int*)((nint)self + 176));
        DDX_Text(pDX, 1010, (int*)((nint)self + 180));
        DDX_Text(pDX, 1004, (int*)((nint)self + 184));
        DDX_CBString(pDX, 1019, (ATL.ao*)((nint)self + 188));
    }

    internal static unsafe AFX_MSGMAP* myv(CGenParamDlg* self) => myw();
    /// <summary>
    /// Returns 1 after usm, whatever usm did.
    /// </summary>
    internal static unsafe int myx(CGenParamDlg* self) { usm((CDialog*)self); return 1; }
    internal static unsafe void myz(CGenParamDlg* self) { }

    internal static unsafe CRuntimeClass* mzb() => uws();

    internal static unsafe void mzh(CGenQuestionPage* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1227, (CWnd*)((nint)self + 192));
        DDX_Text(pDX, 1133, (ATL.ao*)((nint)self + 320));
        DDX_Text(pDX, 1182, (ATL.ao*)((nint)self + 324));
    }

    internal static unsafe AFX_MSGMAP* mzi(CGenQuestionPage* self) => mzj();

    internal static unsafe CRuntimeClass* mzv() => utr();

    internal static unsafe void nab(CGeorgianGuideDlg* self, CDataExchange* pDX)
    {
        int* secondCount;
        // Both counts must be 1 through 16. Each check sits right after its own exchange, for the
        // same reason as in mvo.
        int* firstCount = (int*)((nint)self + 172);
        DDX_Text(pDX, 1726, firstCount);
        DDV_MinMaxLong(pDX, *firstCount, 1, 16);
        secondCount = (int*)((nint)self + 176);
        DDX_Text(pDX, 1727, secondCount);
        DDV_MinMaxLong(pDX, *secondCount, 1, 16);
        DDX_Control(pDX, 1639, (CWnd*)((nint)self + 184));
        DDX_CBString(pDX, 1639, (ATL.ao*)((nint)self + 312));
        DDX_Check(pDX, 1669, (int*)((nint)self + 316));
        DDX_Text(pDX, 1410, (int*)((nint)self + 180));
    }

    internal static unsafe AFX_MSGMAP* nac(CGeorgianGuideDlg* self) => nad();

    /// <summary>
    /// All five handlers set the same flag at offset 324. Nothing shown here clears it.
    /// </summary>
    internal static unsafe void nah(CGeorgianGuideDlg* self) { *(int*)((nint)self + 324) = 1; }
    internal static unsafe void nai(CGeorgianGuideDlg* self) { *(int*)((nint)self + 324) = 1; }
    internal static unsafe void naj(CGeorgianGuideDlg* self) { *(int*)((nint)self + 324) = 1; }
    internal static unsafe void nak(CGeorgianGuideDlg* self) { *(int*)((nint)self + 324) = 1; }
    internal static unsafe void nal(CGeorgianGuideDlg* self) { *(int*)((nint)self + 324) = 1; }
    internal static unsafe CIXVETRADoc* nam(CGgianGlassView* self) => (CIXVETRADoc*)*(int*)((nint)self + 128);

    internal static unsafe CRuntimeClass* nao() => uwf();

    internal static unsafe AFX_MSGMAP* nar(CGgianGlassView* self) => nas();

    internal static unsafe int nay(CGgianGlassView* self, tagCREATESTRUCTA* cs)
    {
        return uwb((CRichEditView*)self, cs);
    }

    internal static unsafe CRuntimeClass* nbz() => utr();

    /// <summary>
    /// Member offsets don't follow the order of the ids. For example 1121 is at 1100 while 1118 is
    /// at 1112, so check the offset and not the neighbouring line when editing.
    /// </summary>
    internal static unsafe void ncf(CGlassAttachmentRuleDlg* self, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1429, (CWnd*)((nint)self + 200));
        DDX_Control(pDX, 1142, (CWnd*)((nint)self + 328));
        DDX_Control(pDX, 1052, (CWnd*)((nint)self + 456));
        DDX_Control(pDX, 1433, (CWnd*)((nint)self + 584));
        DDX_Control(pDX, 1428, (CWnd*)((nint)self + 968));
        DDX_CBString(pDX, 1142, (ATL.ao*)((nint)self + 1096));
        DDX_Text(pDX, 1118, (int*)((nint)self + 1112));
        DDX_Text(pDX, 1262, (ATL.ao*)((nint)self + 1116));
        DDX_Text(pDX, 1121, (int*)((nint)self + 1100));
        DDX_Text(pDX, 1263, (ATL.ao*)((nint)self + 1120));
        DDX_Control(pDX, 1435, (CWnd*)((nint)self + 712));
        DDX_Control(pDX, 1053, (CWnd*)((nint)self + 840));
        DDX_Text(pDX, 1120, (int*)((nint)self + 1108));
        DDX_Text(pDX, 1124, (int*)((nint)self + 1104));
    }

    internal static unsafe AFX_MSGMAP* ncg(CGlassAttachmentRuleDlg* self) => nch();

    internal static unsafe void ncy(CGlassAttachmentRuleDlg* self, uint nIDEvent)
    {
        if (nIDEvent == 50u)
        {
            ncl(self);
            KillTimer(*(int*)((nint)self + 32), 50u);
        }
        else
        {
            urx((CWnd*)self);
        }
    }
    internal static unsafe void ndf(CGlassAttachmentRuleDlg* self) => uru((CDialog*)self);

    internal static unsafe void ndp(CGlassAttachmentRuleDlg* self)
    {
        // The offsets here differ from the rule pages: this dialog keeps its list at 1132 and 168.
        urz((CImageList*)((nint)self + 1148));
        SendMessageA(*(int*)((nint)self + 1000), 4105u, 0u, 0);
        nwm(*(int*)((nint)self + 1132), (yo*)((nint)self + 168));
        uxs((CWnd*)self);
    }
    internal static unsafe CIXVETRADoc* ndr(CGlassDView* self) => (CIXVETRADoc*)*(int*)((nint)self + 128);

    internal static unsafe CRuntimeClass* ndt() => uwf();

    internal static unsafe AFX_MSGMAP* ndw(CGlassDView* self) => ndx();

    internal static unsafe int nec(CGlassDView* self, tagCREATESTRUCTA* cs)
    {
        return uwb((CRichEditView*)self, cs);
    }

    /// <summary>
    /// Same charging as nkt, but with no 0.75 tier. Any offcut of half a bar or less costs a whole
    /// bar. With bar 6000, offcut 5000 adds 0.25 and 3000 adds 1.
    /// </summary>
    internal static unsafe double nel(CGlassDView* self, int lOffCut, double fnBars)
    {
        // When this short is 1, every call charges a full bar whatever the offcut.
        if (*(short*)((nint)self + 4772) == 1)
        {
            return fnBars + 1;
        }
        double barLength;
        double offCut = lOffCut;
        barLength = *(int*)((nint)self + 4776);
        if (offCut > barLength * 0.75)
        {
            // A nonzero value here turns off the fractional credit, so the upper tiers also charge
            // a whole bar.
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

    internal static unsafe int nfo(CRichEditCtrl* self, int nIndex)
    {
        return SendMessageA(*(int*)((nint)self + 32), 1078u, 0u, nIndex);
    }

    internal static unsafe CIXVETRADoc* nfp(CGlassLabelView* self) => (CIXVETRADoc*)*(int*)((nint)self + 128);

    internal static unsafe CRuntimeClass* nfr() => uwf();

    internal static unsafe AFX_MSGMAP* nfu(CGlassLabelView* self) => nfv();

    internal static unsafe int nga(CGlassLabelView* self, tagCREATESTRUCTA* cs)
    {
        return uwb((CRichEditView*)self, cs);
    }

    internal static unsafe CIXVETRADoc* nhd(CIndDetQuotView* self) => (CIXVETRADoc*)*(int*)((nint)self + 128);

    internal static unsafe CRuntimeClass* nhf() => uwf();

    internal static unsafe AFX_MSGMAP* nhi(CIndDetQuotView* self) => nhj();

    internal static unsafe int nho(CIndDetQuotView* self, tagCREATESTRUCTA* cs)
    {
        return uwb((CRichEditView*)self, cs);
    }

    /// <summary>
    /// Same rules as nel, read from this view's own fields. nkt is the variant that has the extra
    /// 0.75 tier.
    /// </summary>
    internal static unsafe double nid(CIndDetQuotView* self, int lOffCut, double fnBars)
    {
        if (*(short*)((nint)self + 252296) == 1)
        {
            return fnBars + 1;
        }
        double barLength;
        double offCut = lOffCut;
        barLength = *(int*)((nint)self + 252300);
        if (offCut > barLength * 0.75)
        {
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
    /// int piece lengths from offset 8. The partly used last bar is charged through nkt. With an
    /// empty or zero count the loop is skipped, so the remainder is a whole bar: with a 6000 bar,
    /// nkt then returns 0.25, not 0.
    /// </summary>
    internal static unsafe double nks(CIndDetQuotView* self, CCuttingObject* pCOb)
    {
        int remainder, barLength;
        double bars = 0;
        barLength = *(int*)((nint)self + 252300);
        remainder = barLength;
        CCuttingObject* entry;
        int pieceLength;
        uint left;
        int limit;
        int count = *(int*)((nint)pCOb + 4);
        if (0 < count)
        {
            entry = (CCuttingObject*)((nint)pCOb + 12);
            left = (uint)count;
            do
            {
                // The piece is read from the slot just before entry. The test below reads the slot
                // at entry, which is the value that follows it in the list.
                pieceLength = *(int*)((nint)entry - 4);
                // A piece longer than one bar uses whole bars first. The offcut is then taken from
                // the bar holding its tail, and whatever was left on the current bar is dropped.
                if (pieceLength > barLength)
                {
                    remainder = pieceLength;
                    limit = barLength;
                    if (remainder > limit)
                    {
                        // Each pass uses up one whole bar. With bar 6000 and piece 14000,
                        // remainder goes 8000 then 2000, and bars goes up by 2.
                        do
                        {
                            remainder = remainder - barLength;
                            bars = bars + 1;
                        }
                        while (remainder > limit);
                    }
                    // The tail of 2000 leaves 6000 - 2000 = 4000 on the bar that holds it.
                    remainder = barLength - remainder;
                }
                else
                {
                    remainder = remainder - pieceLength;
                }
                // If what is left can't hold the next value in the list, a fresh bar is counted
                // and the remainder resets to a full bar. With bar 6000 and pieces 2500, 2500,
                // 2500, the remainder after the second piece is 1000 < 2500, so bars becomes 1.
                if (remainder < *(int*)entry)
                {
                    remainder = barLength;
                    bars = bars + 1;
                }
                entry = (CCuttingObject*)((nint)entry + 4);
                left = left - 1u;
            }
            while (left > 0u);
        }
        return nkt(self, remainder, bars);
    }

    /// <summary>
    /// Charges the last offcut as a fraction of a bar, in quarter steps by how much of the bar is
    /// left. With bar 6000: offcut 5000 adds 0.25, 4000 adds 0.5, 2000 adds 0.75, and 1500 or less
    /// adds 1. The tests are strict, so exactly 4500 falls to the 0.5 tier.
    /// </summary>
    internal static unsafe double nkt(CIndDetQuotView* self, int lOffCut, double fnBars)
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
    /// The status is the int at offset 8, after the 8-byte date value.
    /// </summary>
    internal static unsafe ATL.COleDateTime.DateTimeStatus nmh(ATL.COleDateTime* self)
    {
        return (ATL.COleDateTime.DateTimeStatus)(*(int*)((nint)self + 8));
    }

    /// <summary>
    /// Starts the buffer list empty. nmq links every node from this head.
    /// </summary>
    internal static unsafe ATL._ATL_SAFE_ALLOCA_IMPL.acg* nmj(ATL._ATL_SAFE_ALLOCA_IMPL.acg* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Signed 32-bit multiply. It returns 0 and writes the product, or returns the failure code and
    /// leaves *piResult untouched.
    /// </summary>
    internal static unsafe int nml(int* piResult, int iLeft, int iRight)
    {
        // Both operands are widened first, so the product itself can't overflow: any two int
        // values multiply within long range.
        long product = (long)iLeft * (long)iRight;
        // Adding 2^31 maps int range onto 0..2^32-1, so one unsigned compare checks both bounds.
        // 65536 * 32768 = 2^31 fails, while -65536 * 32768 = -2^31 fits.
        if ((ulong)(product + 2147483648L) <= 4294967295ul)
        {
            *piResult = (int)product;
            return 0;
        }
        return -2147024362;
    }

    /// <summary>
    /// Unsigned add that reports overflow instead of wrapping. 0xFFFFFFFF + 1 fails and leaves
    /// *ptResult unchanged.
    /// </summary>
    internal static unsafe int nmn(uint* ptResult, uint tLeft, uint tRight)
    {
        if (uint.MaxValue - tLeft < tRight)
        {
            return -2147024362;
        }
        *(int*)ptResult = (int)(tLeft + tRight);
        return 0;
    }

    /// <summary>
    /// On overflow the failure code goes to kqv. If that returns, the result is 0, not a wrapped
    /// sum.
    /// </summary>
    internal static uint nmo(uint tLeft, uint tRight)
    {
        uint sum = default;
        if (uint.MaxValue - tLeft >= tRight)
        {
            sum = tLeft + tRight;
        }
        else
        {
            kqv(-2147024362);
        }
        return sum;
    }

    internal static unsafe void* nmp(ATL._ATL_SAFE_ALLOCA_IMPL.acg.CAtlSafeAllocBufferNode* self)
    {
        return (void*)((nint)self + 8);
    }

    /// <summary>
    /// Allocates a buffer with an 8-byte header and pushes it onto the list headed at self. The
    /// caller gets the address just past the header, which is the same address nmp gives for the
    /// node.
    /// </summary>
    internal static unsafe void* nmq(ATL._ATL_SAFE_ALLOCA_IMPL.acg* self, uint nRequestedSize)
    {
        // The header size goes through nmo, so a request near uint.MaxValue can't wrap into a
        // small allocation. A zero request still allocates the 8-byte header.
        ATL._ATL_SAFE_ALLOCA_IMPL.acg.CAtlSafeAllocBufferNode* node = (ATL._ATL_SAFE_ALLOCA_IMPL.acg.CAtlSafeAllocBufferNode*)malloc(nmo(nRequestedSize, 8u));
        if (node == null)
        {
            // On allocation failure the list head is left as it was.
            return null;
        }
        *(int*)node = *(int*)self;
        *(int*)self = (int)node;
        return (void*)((nint)node + 8);
    }

    /// <summary>
    /// Resets the date to 0.0 and the status to 0 together, so the two fields never disagree after
    /// construction.
    /// </summary>
    internal static unsafe ATL.COleDateTime* nms(ATL.COleDateTime* self)
    {
        *(double*)self = 0;
        *(int*)((nint)self + 8) = 0;
        return self;
    }
    internal static uint nmt() => 3u;
    internal static unsafe CIXVETRADoc* nmu(CIndGlassView* self) => (CIXVETRADoc*)*(int*)((nint)self + 128);

    internal static unsafe CRuntimeClass* nmw() => uwf();

    internal static unsafe AFX_MSGMAP* nmz(CIndGlassView* self) => nna();

    internal static unsafe int nnf(CIndGlassView* self, tagCREATESTRUCTA* cs)
    {
        return uwb((CRichEditView*)self, cs);
    }

    internal static unsafe CRuntimeClass* nor() => uyf();

    internal static unsafe void noz(CLabourPxUpdateExtDlg* self, CDataExchange* pDX)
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

    internal static unsafe AFX_MSGMAP* npa(CLabourPxUpdateExtDlg* self) => npb();
}
