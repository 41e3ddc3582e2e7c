using System;

internal unsafe partial class Module1
{
    /// <summary>
    /// Allocates the page and constructs it in place. A null allocation returns null. If the
    /// constructor throws, the raw memory is released through kgj before the exception goes on, so
    /// nothing leaks.
    /// </summary>
    internal static CObject* pet()
    {
        CPatioSysReportPage* memory = (CPatioSysReportPage*)@new(416u);
        try
        {
            return memory != null ? (CObject*)pex(memory) : null;
        }
        catch
        {
            kgj(memory);
            throw;
        }
    }

    internal static CRuntimeClass* peu()
    {
        return uws();
    }

    internal static void pfa(CPatioSysReportPage* page, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1227, (CWnd*)((nint)page + 264));
        DDX_Check(pDX, 1369, (int*)((nint)page + 392));
        DDX_Check(pDX, 1549, (int*)((nint)page + 396));
        DDX_Check(pDX, 1575, (int*)((nint)page + 400));
    }

    internal static AFX_MSGMAP* pfb(CPatioSysReportPage* page)
    {
        return pfc();
    }

    internal static CRuntimeClass* pfo()
    {
        return uws();
    }

    internal static void pfu(CPatioSysRLenPage* page, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1428, (CWnd*)((nint)page + 192));
        DDX_Control(pDX, 1142, (CWnd*)((nint)page + 328));
        DDX_CBString(pDX, 1142, (ATL.ao*)((nint)page + 456));
        DDX_Text(pDX, 1485, (double*)((nint)page + 536));
        DDX_Text(pDX, 1100, (double*)((nint)page + 544));
        DDX_Text(pDX, 1111, (double*)((nint)page + 552));
        DDX_Text(pDX, 1103, (double*)((nint)page + 560));
        DDX_Text(pDX, 1107, (double*)((nint)page + 568));
        DDX_Text(pDX, 1520, (double*)((nint)page + 576));
        DDX_Text(pDX, 1121, (int*)((nint)page + 584));
        DDX_Text(pDX, 1476, (int*)((nint)page + 588));
        DDX_Control(pDX, 1434, (CWnd*)((nint)page + 592));
        DDX_Control(pDX, 1438, (CWnd*)((nint)page + 720));
    }

    internal static AFX_MSGMAP* pfv(CPatioSysRLenPage* page)
    {
        return pfw();
    }

    /// <summary>
    /// Timer 50 is used one-shot: its work runs once and the timer is killed right after, so the
    /// work is not repeated. Other timer IDs go to urx.
    /// </summary>
    internal static void pga(CPatioSysRLenPage* page, uint nIDEvent)
    {
        if (nIDEvent == 50u)
        {
            pgg(page);
            pgd(page);
            pgo(page);
            KillTimer(*(int*)((nint)page + 32), 50u);
        }
        else
        {
            urx((CWnd*)page);
        }
    }

    internal static void pgn(CPatioSysRLenPage* page)
    {
        urz((CImageList*)((nint)page + 496));
        // 4105 is LVM_DELETEALLITEMS, so the list view is emptied before uxs runs.
        SendMessageA(*(int*)((nint)page + 224), 4105u, 0u, 0);
        nwm(*(int*)((nint)page + 320), (yo*)((nint)page + 460));
        uxs((CWnd*)page);
    }

    internal static CRuntimeClass* pgr()
    {
        return uxb();
    }

    internal static AFX_MSGMAP* pgx(CPatioSysSheet* sheet)
    {
        return pgy();
    }

    /// <summary>
    /// Command 392 with notification code 0 (CN_COMMAND) also runs uxf first. It still goes through
    /// normal routing via uxc, and uxc's result is what is returned.
    /// </summary>
    internal static int pha(CPatioSysSheet* sheet, uint nID, int nCode, void* pExtra, AFX_CMDHANDLERINFO* pHandlerInfo)
    {
        if (nID == 392u && nCode == 0)
        {
            uxf((CPropertySheet*)sheet);
        }
        return uxc((CPropertySheet*)sheet, nID, nCode, pExtra, pHandlerInfo);
    }

    /// <summary>
    /// Same allocate, construct and release-on-throw pattern as pet, with this page's 1080-byte
    /// size.
    /// </summary>
    internal static CObject* phb()
    {
        CPatioSysStyleRulesPage* memory = (CPatioSysStyleRulesPage*)@new(1080u);
        try
        {
            return memory != null ? (CObject*)phf(memory) : null;
        }
        catch
        {
            kgj(memory);
            throw;
        }
    }

    internal static CRuntimeClass* phc()
    {
        return uws();
    }

    internal static void phi(CPatioSysStyleRulesPage* page, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1429, (CWnd*)((nint)page + 232));
        DDX_Control(pDX, 1142, (CWnd*)((nint)page + 360));
        DDX_Control(pDX, 1052, (CWnd*)((nint)page + 488));
        DDX_Control(pDX, 1433, (CWnd*)((nint)page + 616));
        DDX_Control(pDX, 1428, (CWnd*)((nint)page + 744));
        DDX_CBString(pDX, 1142, (ATL.ao*)((nint)page + 872));
        DDX_Text(pDX, 1118, (int*)((nint)page + 876));
        DDX_Text(pDX, 1121, (int*)((nint)page + 936));
        DDX_Control(pDX, 1689, (CWnd*)((nint)page + 944));
        DDX_CBString(pDX, 1689, (ATL.ao*)((nint)page + 1072));
    }

    internal static AFX_MSGMAP* phj(CPatioSysStyleRulesPage* page)
    {
        return phk();
    }

    internal static void phs(CPatioSysStyleRulesPage* page)
    {
    }

    internal static void phv(CPatioSysStyleRulesPage* page)
    {
    }

    internal static void pib(CPatioSysStyleRulesPage* page, uint nIDEvent)
    {
        if (nIDEvent == 50u)
        {
            pho(page);
            KillTimer(*(int*)((nint)page + 32), 50u);
        }
        else
        {
            urx((CWnd*)page);
        }
    }

    internal static void pii(CPatioSysStyleRulesPage* page)
    {
        uwo((CPropertyPage*)page);
    }

    internal static void pim(CPatioSysStyleRulesPage* page)
    {
        urz((CImageList*)((nint)page + 888));
        SendMessageA(*(int*)((nint)page + 776), 4105u, 0u, 0);
        nwm(*(int*)((nint)page + 200), (yo*)((nint)page + 204));
        uxs((CWnd*)page);
    }

    internal static CObject* pio()
    {
        CPatioSysVORulesPage* memory = (CPatioSysVORulesPage*)@new(872u);
        try
        {
            return memory != null ? (CObject*)pis(memory) : null;
        }
        catch
        {
            kgj(memory);
            throw;
        }
    }

    internal static CRuntimeClass* pip()
    {
        return uws();
    }

    internal static void piv(CPatioSysVORulesPage* page, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1310, (CWnd*)((nint)page + 208));
        DDX_CBString(pDX, 1310, (ATL.ao*)((nint)page + 860));
        DDX_Control(pDX, 1298, (CWnd*)((nint)page + 464));
        DDX_Control(pDX, 1293, (CWnd*)((nint)page + 592));
        DDX_Control(pDX, 1292, (CWnd*)((nint)page + 720));
        // DDX_Radio stores the zero-based index in the group that starts at 1290, or -1 when none
        // is checked.
        DDX_Radio(pDX, 1290, (int*)((nint)page + 848));
        DDX_Text(pDX, 1294, (ATL.ao*)((nint)page + 852));
        DDX_Text(pDX, 1299, (ATL.ao*)((nint)page + 856));
        DDX_Control(pDX, 1311, (CWnd*)((nint)page + 336));
        DDX_CBString(pDX, 1311, (ATL.ao*)((nint)page + 864));
    }

    internal static AFX_MSGMAP* piw(CPatioSysVORulesPage* page)
    {
        return pix();
    }

    internal static void pjf(CPatioSysVORulesPage* page)
    {
        usd((CWnd*)page, 1);
        pjc(page);
        usd((CWnd*)page, 0);
    }

    internal static void pjg(CPatioSysVORulesPage* page)
    {
        usd((CWnd*)page, 1);
        pjc(page);
        usd((CWnd*)page, 0);
    }

    internal static CRuntimeClass* pju()
    {
        return uws();
    }

    internal static void pka(CPatioSysWOPicPage* page, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1689, (CWnd*)((nint)page + 208));
        DDX_CBString(pDX, 1689, (ATL.ao*)((nint)page + 336));
        DDX_Control(pDX, 1096, (CWnd*)((nint)page + 352));
        DDX_CBString(pDX, 1731, (ATL.ao*)((nint)page + 344));
    }

    internal static AFX_MSGMAP* pkb(CPatioSysWOPicPage* page)
    {
        return pkc();
    }

    /// <summary>
    /// The picture string at +344 is paired with the key string at +336 through utn, on the object
    /// held at +192 offset by 1556.
    /// </summary>
    internal static void pkg(CPatioSysWOPicPage* page)
    {
        usd((CWnd*)page, 1);
        sbyte* picture = ust((ATL.au*)((nint)page + 344));
        sbyte* key = ust((ATL.au*)((nint)page + 336));
        usc(utn(*(int*)((nint)page + 192) + 1556, key), picture);
        usd((CWnd*)page, 0);
    }

    /// <summary>
    /// Returns the stored document pointer at +128 as it is, with no type check, so it can be null
    /// before a document is attached.
    /// </summary>
    internal static CIXVETRADoc* pkh(CQuotationView* view)
    {
        return (CIXVETRADoc*)*(int*)((nint)view + 128);
    }

    /// <summary>
    /// Same allocate, construct and release-on-throw pattern as pet. The large size covers the
    /// view's in-object tables, which the bar rules read at offsets above 84000.
    /// </summary>
    internal static CObject* pki()
    {
        CQuotationView* memory = (CQuotationView*)@new(431632u);
        try
        {
            return memory != null ? (CObject*)pko(memory) : null;
        }
        catch
        {
            kgj(memory);
            throw;
        }
    }

    internal static CRuntimeClass* pkj()
    {
        return uwf();
    }

    internal static AFX_MSGMAP* pkm(CQuotationView* view)
    {
        return pkn();
    }

    internal static int pks(CQuotationView* view, tagCREATESTRUCTA* cs)
    {
        return uwb((CRichEditView*)view, cs);
    }

    /// <summary>
    /// Charges the last, partly used bar as a fraction, by how long its off-cut is against the bar
    /// length. If the short at +84896 is 1, a whole bar is always added and the bands are skipped.
    /// </summary>
    internal static double plk(CQuotationView* view, int lOffCut, double fnBars)
    {
        if (*(short*)((nint)view + 84896) == 1)
        {
            return fnBars + 1.0;
        }
        double offCut = lOffCut;
        double barLength = *(int*)((nint)view + 84900);
        // Bands use strict ">", so an off-cut exactly on a limit falls into the lower band. With a
        // 6000 bar, an off-cut of 5000 adds 0.25, 4500 or 3500 adds 0.5, and 3000 or less adds
        // 1.0.
        if (offCut > barLength * 0.75)
        {
            // A nonzero int at +431516 turns both fractional bands into a whole bar, so only the
            // flag at +84896 and this one decide between fractions and whole bars.
            if (*(int*)((nint)view + 431516) == 0)
            {
                fnBars = fnBars + 0.25;
            }
            else
            {
                fnBars = fnBars + 1.0;
            }
        }
        else if (offCut > barLength * 0.5)
        {
            if (*(int*)((nint)view + 431516) == 0)
            {
                fnBars = fnBars + 0.5;
            }
            else
            {
                fnBars = fnBars + 1.0;
            }
        }
        else
        {
            fnBars = fnBars + 1.0;
        }
        return fnBars;
    }

    /// <summary>
    /// The destination is always taken as 80 bytes, whatever _Count is. strncpy_s null-terminates,
    /// so _Count must stay below 80 unless the source ends sooner; otherwise the call reports an
    /// error instead of truncating.
    /// </summary>
    internal static int ppl(a.agp* _Destination, sbyte* _Source, uint _Count)
    {
        return strncpy_s((sbyte*)_Destination, 80u, _Source, _Count);
    }

    internal static CIXVETRADoc* ppm(CQuotMergeView* view)
    {
        return (CIXVETRADoc*)*(int*)((nint)view + 128);
    }

    internal static CObject* ppn()
    {
        CQuotMergeView* memory = (CQuotMergeView*)@new(431624u);
        try
        {
            return memory != null ? (CObject*)ppt(memory) : null;
        }
        catch
        {
            kgj(memory);
            throw;
        }
    }

    internal static CRuntimeClass* ppo()
    {
        return uwf();
    }

    internal static AFX_MSGMAP* ppr(CQuotMergeView* view)
    {
        return pps();
    }

    internal static int ppx(CQuotMergeView* view, tagCREATESTRUCTA* cs)
    {
        return uwb((CRichEditView*)view, cs);
    }

    /// <summary>
    /// Same off-cut rule as plk, read from this view's own offsets: the flag at +84900, the bar
    /// length at +84908 and the whole-bar switch at +431524.
    /// </summary>
    internal static double pqp(CQuotMergeView* view, int lOffCut, double fnBars)
    {
        if (*(short*)((nint)view + 84900) == 1)
        {
            return fnBars + 1.0;
        }
        double offCut = lOffCut;
        double barLength = *(int*)((nint)view + 84908);
        if (offCut > barLength * 0.75)
        {
            if (*(int*)((nint)view + 431524) == 0)
            {
                fnBars = fnBars + 0.25;
            }
            else
            {
                fnBars = fnBars + 1.0;
            }
        }
        else if (offCut > barLength * 0.5)
        {
            if (*(int*)((nint)view + 431524) == 0)
            {
                fnBars = fnBars + 0.5;
            }
            else
            {
                fnBars = fnBars + 1.0;
            }
        }
        else
        {
            fnBars = fnBars + 1.0;
        }
        return fnBars;
    }

    internal static CRuntimeClass* pui()
    {
        return utr();
    }

    internal static void puo(CReferenceDlg* dlg, CDataExchange* pDX)
    {
        DDX_Text(pDX, 1629, (ATL.ao*)((nint)dlg + 168));
        DDX_Control(pDX, 1634, (CWnd*)((nint)dlg + 176));
        DDX_Text(pDX, 1634, (ATL.ao*)((nint)dlg + 304));
    }

    internal static AFX_MSGMAP* pup(CReferenceDlg* dlg)
    {
        return puq();
    }

    internal static CRuntimeClass* pur()
    {
        return utr();
    }

    internal static void pux(CStyleLengthRuleCategoryDlg* dlg, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1429, (CWnd*)((nint)dlg + 208));
        DDX_Control(pDX, 1142, (CWnd*)((nint)dlg + 336));
        DDX_Control(pDX, 1052, (CWnd*)((nint)dlg + 464));
        DDX_Control(pDX, 1433, (CWnd*)((nint)dlg + 592));
        DDX_Control(pDX, 1428, (CWnd*)((nint)dlg + 720));
        DDX_CBString(pDX, 1142, (ATL.ao*)((nint)dlg + 980));
        DDX_Text(pDX, 1118, (int*)((nint)dlg + 984));
        DDX_Text(pDX, 1121, (int*)((nint)dlg + 988));
        DDX_Control(pDX, 1689, (CWnd*)((nint)dlg + 848));
        DDX_CBString(pDX, 1689, (ATL.ao*)((nint)dlg + 976));
        // In MFC, a DDV call must come straight after the DDX for its field, so a failed range
        // check puts focus back on that field. Both limits are kept within 0 to 10000 only when
        // data is being saved.
        int* firstLimit = (int*)((nint)dlg + 992);
        DDX_Text(pDX, 1626, firstLimit);
        DDV_MinMaxLong(pDX, *firstLimit, 0, 10000);
        int* secondLimit = (int*)((nint)dlg + 996);
        DDX_Text(pDX, 1739, secondLimit);
        DDV_MinMaxLong(pDX, *secondLimit, 0, 10000);
        DDX_Text(pDX, 1622, (ATL.ao*)((nint)dlg + 1060));
    }

    internal static AFX_MSGMAP* puy(CStyleLengthRuleCategoryDlg* dlg)
    {
        return puz();
    }

    internal static void pvh(CStyleLengthRuleCategoryDlg* dlg)
    {
    }

    internal static void pvk(CStyleLengthRuleCategoryDlg* dlg)
    {
    }

    internal static void pvq(CStyleLengthRuleCategoryDlg* dlg, uint nIDEvent)
    {
        if (nIDEvent == 50u)
        {
            pvd(dlg);
            KillTimer(*(int*)((nint)dlg + 32), 50u);
        }
        else
        {
            urx((CWnd*)dlg);
        }
    }

    internal static void pvw(CStyleLengthRuleCategoryDlg* dlg)
    {
        uru((CDialog*)dlg);
    }

    internal static void pwa(CStyleLengthRuleCategoryDlg* dlg)
    {
        urz((CImageList*)((nint)dlg + 1008));
        SendMessageA(*(int*)((nint)dlg + 752), 4105u, 0u, 0);
        nwm(*(int*)((nint)dlg + 176), (yo*)((nint)dlg + 180));
        uxs((CWnd*)dlg);
    }

    internal static void pwd(CViewLenAdjOnLengthRulesDlg* dlg, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1177, (CWnd*)((nint)dlg + 168));
    }

    internal static AFX_MSGMAP* pwe(CViewLenAdjOnLengthRulesDlg* dlg)
    {
        return pwf();
    }

    internal static void pws(CViewStyleLengthRulesListDlg* dlg, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1177, (CWnd*)((nint)dlg + 168));
    }

    internal static AFX_MSGMAP* pwt(CViewStyleLengthRulesListDlg* dlg)
    {
        return pwu();
    }

    internal static CObject* pxe()
    {
        CWinSFMatQuestionPage* memory = (CWinSFMatQuestionPage*)@new(800u);
        try
        {
            return memory != null ? (CObject*)pxi(memory) : null;
        }
        catch
        {
            kgj(memory);
            throw;
        }
    }

    internal static CRuntimeClass* pxf()
    {
        return uws();
    }

    internal static void pxl(CWinSFMatQuestionPage* page, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1529, (CWnd*)((nint)page + 200));
        DDX_Control(pDX, 1285, (CWnd*)((nint)page + 328));
        DDX_Control(pDX, 1142, (CWnd*)((nint)page + 456));
        DDX_Control(pDX, 1428, (CWnd*)((nint)page + 584));
        DDX_CBString(pDX, 1142, (ATL.ao*)((nint)page + 712));
        DDX_Radio(pDX, 1283, (int*)((nint)page + 716));
        DDX_Text(pDX, 1286, (ATL.ao*)((nint)page + 720));
        DDX_Text(pDX, 1496, (ATL.ao*)((nint)page + 724));
        DDX_Check(pDX, 1306, (int*)((nint)page + 728));
        DDX_Text(pDX, 1494, (int*)((nint)page + 732));
        DDX_Check(pDX, 1304, (int*)((nint)page + 736));
        DDX_Text(pDX, 1495, (int*)((nint)page + 740));
        DDX_Text(pDX, 1486, (int*)((nint)page + 744));
        DDX_Check(pDX, 1303, (int*)((nint)page + 748));
        DDX_Check(pDX, 1307, (int*)((nint)page + 752));
        DDX_Check(pDX, 1308, (int*)((nint)page + 756));
        DDX_Check(pDX, 1305, (int*)((nint)page + 760));
        DDX_Text(pDX, 1121, (double*)((nint)page + 768));
    }

    internal static AFX_MSGMAP* pxm(CWinSFMatQuestionPage* page)
    {
        return pxn();
    }

    internal static void pxt(CWinSFMatQuestionPage* page, uint nIDEvent)
    {
        if (nIDEvent == 50u)
        {
            pyi(page);
            pyj(page);
            pxr(page);
            KillTimer(*(int*)((nint)page + 32), 50u);
        }
        else
        {
            urx((CWnd*)page);
        }
    }

    internal static void pxu(CWinSFMatQuestionPage* page)
    {
        usd((CWnd*)page, 1);
        pxr(page);
        usd((CWnd*)page, 0);
    }

    internal static void pxv(CWinSFMatQuestionPage* page)
    {
        usd((CWnd*)page, 1);
        pxr(page);
        usd((CWnd*)page, 0);
    }

    internal static CObject* pyl()
    {
        CWinSFReportPage* memory = (CWinSFReportPage*)@new(400u);
        try
        {
            return memory != null ? (CObject*)pyp(memory) : null;
        }
        catch
        {
            kgj(memory);
            throw;
        }
    }

    internal static CRuntimeClass* pym()
    {
        return uws();
    }

    internal static void pys(CWinSFReportPage* page, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1227, (CWnd*)((nint)page + 256));
        DDX_Check(pDX, 1369, (int*)((nint)page + 384));
        DDX_Check(pDX, 1549, (int*)((nint)page + 388));
        DDX_Check(pDX, 1575, (int*)((nint)page + 392));
    }

    internal static AFX_MSGMAP* pyt(CWinSFReportPage* page)
    {
        return pyu();
    }

    internal static CRuntimeClass* pzf()
    {
        return utr();
    }

    internal static void pzl(CReportParameterDlg* dlg, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1560, (CWnd*)((nint)dlg + 392));
        DDX_CBString(pDX, 1379, (ATL.ao*)((nint)dlg + 176));
        DDX_CBString(pDX, 1381, (ATL.ao*)((nint)dlg + 180));
        DDX_CBString(pDX, 1560, (ATL.ao*)((nint)dlg + 184));
        DDX_Control(pDX, 1562, (CWnd*)((nint)dlg + 520));
        DDX_CBString(pDX, 1562, (ATL.ao*)((nint)dlg + 188));
        DDX_CBString(pDX, 1565, (ATL.ao*)((nint)dlg + 192));
        DDX_Control(pDX, 1565, (CWnd*)((nint)dlg + 648));
        DDX_Control(pDX, 1385, (CWnd*)((nint)dlg + 776));
        DDX_CBString(pDX, 1385, (ATL.ao*)((nint)dlg + 196));
        DDX_Control(pDX, 1567, (CWnd*)((nint)dlg + 904));
        DDX_CBString(pDX, 1567, (ATL.ao*)((nint)dlg + 200));
        DDX_Control(pDX, 1568, (CWnd*)((nint)dlg + 1032));
        DDX_CBString(pDX, 1568, (ATL.ao*)((nint)dlg + 204));
        DDX_Control(pDX, 1596, (CWnd*)((nint)dlg + 1160));
        DDX_CBString(pDX, 1596, (ATL.ao*)((nint)dlg + 208));
        DDX_Control(pDX, 1597, (CWnd*)((nint)dlg + 1288));
        DDX_CBString(pDX, 1597, (ATL.ao*)((nint)dlg + 212));
        DDX_Check(pDX, 1575, (int*)((nint)dlg + 240));
        DDX_Control(pDX, 1575, (CWnd*)((nint)dlg + 264));
        DDX_Check(pDX, 1590, (int*)((nint)dlg + 236));
        DDX_CBString(pDX, 1019, (ATL.ao*)((nint)dlg + 216));
        DDX_Control(pDX, 1019, (CWnd*)((nint)dlg + 1416));
        // The value at +248 is range-checked to 0 to 1000 and the one at +256 to 0 to 100. As with
        // all DDV calls, the checks apply only when reading from the controls.
        double* firstValue = (double*)((nint)dlg + 248);
        DDX_Text(pDX, 1633, firstValue);
        DDV_MinMaxDouble(pDX, firstValue, 0.0, 1000.0);
        double* secondValue = (double*)((nint)dlg + 256);
        DDX_Text(pDX, 1635, secondValue);
        DDV_MinMaxDouble(pDX, secondValue, 0.0, 100.0);
        DDX_Control(pDX, 1383, (CWnd*)((nint)dlg + 1544));
        DDX_CBString(pDX, 1383, (ATL.ao*)((nint)dlg + 220));
    }

    internal static AFX_MSGMAP* pzm(CReportParameterDlg* dlg)
    {
        return pzn();
    }

    internal static void pzp(CReportParameterDlg* dlg)
    {
        pzv(dlg);
        uru((CDialog*)dlg);
    }

    internal static void pzq(CReportParameterDlg* dlg)
    {
        usd((CWnd*)dlg, 1);
        pzr(dlg, 1);
    }

    /// <summary>
    /// Timer 50 copies four stored strings from the object at +168 into the combo fields, then
    /// selects each matching entry. The timer is killed at the end, so this runs once.
    /// </summary>
    internal static void pzw(CReportParameterDlg* dlg, uint nIDEvent)
    {
        if (nIDEvent == 50u)
        {
            usc((ATL.ao*)((nint)dlg + 188), *(int*)((nint)dlg + 168) + 308);
            usc((ATL.ao*)((nint)dlg + 196), *(int*)((nint)dlg + 168) + 316);
            usc((ATL.ao*)((nint)dlg + 200), *(int*)((nint)dlg + 168) + 320);
            usc((ATL.ao*)((nint)dlg + 204), *(int*)((nint)dlg + 168) + 324);
            sbyte* text1 = ust((ATL.au*)((nint)dlg + 188));
            // 344 is CB_FINDSTRINGEXACT. A start index of -1 (uint.MaxValue) searches the whole
            // list, and the text is matched exactly but without regard to case.
            int index1 = SendMessageA(*(int*)((nint)dlg + 552), 344u, uint.MaxValue, text1);
            sbyte* text2 = ust((ATL.au*)((nint)dlg + 196));
            int index2 = SendMessageA(*(int*)((nint)dlg + 808), 344u, uint.MaxValue, text2);
            sbyte* text3 = ust((ATL.au*)((nint)dlg + 200));
            int index3 = SendMessageA(*(int*)((nint)dlg + 936), 344u, uint.MaxValue, text3);
            sbyte* text4 = ust((ATL.au*)((nint)dlg + 204));
            int index4 = SendMessageA(*(int*)((nint)dlg + 1064), 344u, uint.MaxValue, text4);
            usd((CWnd*)dlg, 0);
            // CB_ERR (-1) means no entry matched. That combo is left with its current selection,
            // and the stored text is not added to the list.
            if (index1 >= 0)
            {
                // 334 is CB_SETCURSEL, selecting the entry that was found.
                SendMessageA(*(int*)((nint)dlg + 552), 334u, (uint)index1, 0);
            }
            if (index2 >= 0)
            {
                SendMessageA(*(int*)((nint)dlg + 808), 334u, (uint)index2, 0);
            }
            if (index3 >= 0)
            {
                SendMessageA(*(int*)((nint)dlg + 936), 334u, (uint)index3, 0);
            }
            if (index4 >= 0)
            {
                SendMessageA(*(int*)((nint)dlg + 1064), 334u, (uint)index4, 0);
            }
            KillTimer(*(int*)((nint)dlg + 32), 50u);
        }
        else
        {
            urx((CWnd*)dlg);
        }
    }

    internal static void qab(CRuleCategoryDlg* dlg, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1429, (CWnd*)((nint)dlg + 176));
        DDX_Control(pDX, 1534, (CWnd*)((nint)dlg + 304));
        DDX_Control(pDX, 1142, (CWnd*)((nint)dlg + 432));
        DDX_Control(pDX, 1052, (CWnd*)((nint)dlg + 560));
        DDX_Control(pDX, 1428, (CWnd*)((nint)dlg + 688));
        DDX_CBString(pDX, 1142, (ATL.ao*)((nint)dlg + 816));
        DDX_Text(pDX, 1118, (int*)((nint)dlg + 820));
        DDX_CBString(pDX, 1534, (ATL.ao*)((nint)dlg + 824));
        DDX_Radio(pDX, 1245, (int*)((nint)dlg + 828));
        DDX_Text(pDX, 1500, (int*)((nint)dlg + 832));
        DDX_Text(pDX, 1479, (int*)((nint)dlg + 836));
        DDX_Text(pDX, 1262, (ATL.ao*)((nint)dlg + 840));
        DDX_Radio(pDX, 1281, (int*)((nint)dlg + 844));
        DDX_Text(pDX, 1131, (double*)((nint)dlg + 912));
        DDX_Text(pDX, 1178, (int*)((nint)dlg + 920));
        DDX_Text(pDX, 1558, (ATL.ao*)((nint)dlg + 924));
        DDX_Control(pDX, 1583, (CWnd*)((nint)dlg + 928));
        DDX_Check(pDX, 1583, (int*)((nint)dlg + 1056));
    }

    internal static AFX_MSGMAP* qac(CRuleCategoryDlg* dlg)
    {
        return qad();
    }

    internal static void qai(CRuleCategoryDlg* dlg)
    {
    }

    /// <summary>
    /// Timer 50 runs qar, then qai, then qah once, and then kills the timer. qai is empty here.
    /// </summary>
    internal static void qay(CRuleCategoryDlg* dlg, uint nIDEvent)
    {
        if (nIDEvent == 50u)
        {
            qar(dlg);
            qai(dlg);
            qah(dlg);
            KillTimer(*(int*)((nint)dlg + 32), 50u);
        }
        else
        {
            urx((CWnd*)dlg);
        }
    }

    internal static CIXVETRADoc* qbd(CSalesView* view)
    {
        return (CIXVETRADoc*)*(int*)((nint)view + 128);
    }

    internal static CObject* qbe()
    {
        CSalesView* memory = (CSalesView*)@new(398944u);
        try
        {
            return memory != null ? (CObject*)qbk(memory) : null;
        }
        catch
        {
            kgj(memory);
            throw;
        }
    }

    internal static CRuntimeClass* qbf()
    {
        return uwf();
    }

    internal static AFX_MSGMAP* qbi(CSalesView* view)
    {
        return qbj();
    }

    internal static int qbo(CSalesView* view, tagCREATESTRUCTA* cs)
    {
        return uwb((CRichEditView*)view, cs);
    }

    /// <summary>
    /// Same off-cut rule as plk, read from this view's own offsets: the flag at +252296, the bar
    /// length at +252300 and the whole-bar switch at +398860.
    /// </summary>
    internal static double qcc(CSalesView* view, int lOffCut, double fnBars)
    {
        if (*(short*)((nint)view + 252296) == 1)
        {
            return fnBars + 1.0;
        }
        double offCut = lOffCut;
        double barLength = *(int*)((nint)view + 252300);
        if (offCut > barLength * 0.75)
        {
            if (*(int*)((nint)view + 398860) == 0)
            {
                fnBars = fnBars + 0.25;
            }
            else
            {
                fnBars = fnBars + 1.0;
            }
        }
        else if (offCut > barLength * 0.5)
        {
            if (*(int*)((nint)view + 398860) == 0)
            {
                fnBars = fnBars + 0.5;
            }
            else
            {
                fnBars = fnBars + 1.0;
            }
        }
        else
        {
            fnBars = fnBars + 1.0;
        }
        return fnBars;
    }

    /// <summary>
    /// Counts the stock bars for a cutting object. The int at +4 is the piece count, and the piece
    /// lengths are read as ints from +8 onward. Whole bars are counted only when a new bar is
    /// started; the bar still open at the end is charged through qet as a fraction.
    /// </summary>
    internal static double qes(CSalesView* view, CCuttingObject* pCOb)
    {
        double bars = 0.0;
        int barLength = *(int*)((nint)view + 252300);
        // The first bar starts unused and is not counted here. With zero or a negative count, qet
        // gets the full bar length as off-cut and returns 0.25 for any positive bar length, or 1.0
        // when the bar length is 0.
        int remaining = barLength;
        int count = *(int*)((nint)pCOb + 4);
        if (count > 0)
        {
            int* next = (int*)((nint)pCOb + 12);
            // Each piece is compared with the entry one slot after it, so a new bar is started
            // before a piece that would not fit in the remainder.
            for (uint left = (uint)count; left > 0u; left--)
            {
                int piece = next[-1];
                // A piece longer than a bar uses whole bars first. With a 6000 bar, 14000 counts 2
                // bars and leaves 4000 in a third. 12000 counts only 1 bar and leaves 0, because
                // the loop stops at exactly 6000.
                if (piece > barLength)
                {
                    remaining = piece;
                    while (remaining > barLength)
                    {
                        remaining -= barLength;
                        bars += 1.0;
                    }
                    // Turns the piece's part in the last bar into what that bar still has left.
                    remaining = barLength - remaining;
                }
                else
                {
                    remaining -= piece;
                }
                // If the remainder is shorter than the next length, the current bar is closed as a
                // whole bar and a fresh one begins.
                if (remaining < *next)
                {
                    remaining = barLength;
                    bars += 1.0;
                }
                next++;
            }
        }
        return qet(view, remaining, bars);
    }

    /// <summary>
    /// Unlike plk, qcc and pqp, this has no whole-bar switches and adds a fourth band. With a 6000
    /// bar, an off-cut over 4500 adds 0.25, over 3000 adds 0.5, over 1500 adds 0.75, and anything
    /// else adds 1.0.
    /// </summary>
    internal static double qet(CSalesView* view, int lOffCut, double fnBars)
    {
        double offCut = lOffCut;
        double barLength = *(int*)((nint)view + 252300);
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
            fnBars = fnBars + 1.0;
        }
        return fnBars;
    }

    internal static void qgj(CSaveDlg* dlg, CDataExchange* pDX)
    {
        DDX_Text(pDX, 1009, (ATL.ao*)((nint)dlg + 172));
    }

    internal static AFX_MSGMAP* qgk(CSaveDlg* dlg)
    {
        return qgl();
    }

    internal static void qgm(CSaveDlg* dlg)
    {
        uyg((CDialog*)dlg);
    }

    internal static void qgn(CSaveDlg* dlg)
    {
        usd((CWnd*)dlg, 1);
        uru((CDialog*)dlg);
    }

    /// <summary>
    /// Returns 1 after usm, telling Windows that focus has not been set by hand, so it may give it
    /// to the first control.
    /// </summary>
    internal static int qgp(CSaveDlg* dlg)
    {
        usm((CDialog*)dlg);
        return 1;
    }

    internal static void qgs(CSaveLibraryDlg* dlg, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1258, (CWnd*)((nint)dlg + 168));
        DDX_Control(pDX, 1231, (CWnd*)((nint)dlg + 296));
        DDX_Control(pDX, 1230, (CWnd*)((nint)dlg + 424));
        DDX_Control(pDX, 1229, (CWnd*)((nint)dlg + 552));
        DDX_CBString(pDX, 1230, (ATL.ao*)((nint)dlg + 680));
        DDX_CBString(pDX, 1231, (ATL.ao*)((nint)dlg + 684));
        DDX_Text(pDX, 1232, (ATL.ao*)((nint)dlg + 688));
        DDX_Text(pDX, 1098, (ATL.ao*)((nint)dlg + 692));
        DDX_LBString(pDX, 1229, (ATL.ao*)((nint)dlg + 696));
        DDX_CBString(pDX, 1258, (ATL.ao*)((nint)dlg + 700));
    }
}
