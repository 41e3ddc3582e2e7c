// The vertical-slider order sheet and system sheet with their pages (Module1.12 and Module1.13):
// constructors, vtables, runtime classes, message maps, and the timer-50 steps no piece holds.
// Pages keep the main frame in an int member, as AfxGetApp()->m_pMainWnd (a guess, as the library
// dialogs do); their set-up runs on timer 50, which their OnInitDialog starts.
internal unsafe partial class Module1
{
    /// <summary>Stores the main frame in the page's frame member.</summary>
    static void* WithFrame(void* p, int at)
    {
        *(int*)((nint)p + at) = Mfc.MainWnd;
        return p;
    }

    internal static CVerSldrOrderParamPage* VerSldrOrderParamPage_Construct(CVerSldrOrderParamPage* b) =>
        (CVerSldrOrderParamPage*)WithFrame(Mfc.New(b, Mfc.Vtbl("CVerSldrOrderParamPage", Mfc.PageVtbl,
            "c224 c352 c480 c608 c736 c864 c992 c1120 c1248 c1488 c1616 c1744 s1444 s1448 s1452 s1456 s1460 s1464 s1872 s1876",
            (Slot.RuntimeClass, (nint)Mfc.Class("CVerSldrOrderParamPage", 1888, 0xFFFF, null, &sim)),
            (Slot.DoDataExchange, nameof(sis)), (Slot.GetMessageMap, nameof(sit))), IDD_VERSLDR_ORDER_PARAM), 192);

    internal static AFX_MSGMAP* siu() => Mfc.Map(nameof(siu), &Mfc.PageMap, Mfc.Control(0, 1467, nameof(sjb)), Mfc.Control(0, 1584, nameof(sjg)));

    /// <summary>nyi is CMainFrame::VerSldrMeetingRailCentre (a guess: edit 1035 is filled and locked from
    /// the height while check 1584 is ticked), called with the frame and system object kept as ints.</summary>
    internal static double nyi(int pMainFrame, double fTotalHeight, int pSys) =>
        MainFrame_VerSldrMeetingRailCentre((CMainFrame*)pMainFrame, fTotalHeight, (CVerSldrSystemObject*)pSys);

    internal static AFX_MSGMAP* sjs() => Mfc.Map(nameof(sjs), &Mfc.SheetMap);

    internal static CVerSldrSysAttchRulesPage* sjz(CVerSldrSysAttchRulesPage* b) =>
        (CVerSldrSysAttchRulesPage*)WithFrame(Mfc.New(b, Mfc.Vtbl("CVerSldrSysAttchRulesPage", Mfc.PageVtbl, "c232 c360 c488 c616 c744 s872 s880",
            (Slot.RuntimeClass, (nint)Mfc.Class("CVerSldrSysAttchRulesPage", 944, 0xFFFF, &sjv, &sjw)),
            (Slot.DoDataExchange, nameof(skc)), (Slot.GetMessageMap, nameof(skd)), (Slot.OnOK, nameof(slc)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_VERSLDR_ATTACH_RULES), 200);

    /// <summary>The ids of the two empty handlers skm and skp are unknown; the page's button and style combo are chosen.</summary>
    internal static AFX_MSGMAP* ske() => Mfc.Map(nameof(ske), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(skv)),
        Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(slg)), Mfc.Control(0, 1433, nameof(skm)), Mfc.Control(1, 1142, nameof(skp)));

    /// <summary>Timer-50 set-up step. The pieces hold no trace of its body.</summary>
    internal static void ski(CVerSldrSysAttchRulesPage* b) { }

    internal static CVerSldrSysBeadPage* slm(CVerSldrSysBeadPage* b) =>
        (CVerSldrSysBeadPage*)WithFrame(Mfc.New(b, Mfc.Vtbl("CVerSldrSysBeadPage", Mfc.PageVtbl, "c224 c352 c480 c608 c736 s864",
            (Slot.RuntimeClass, (nint)Mfc.Class("CVerSldrSysBeadPage", 976, 0xFFFF, &sli, &slj)),
            (Slot.DoDataExchange, nameof(slp)), (Slot.GetMessageMap, nameof(slq))), IDD_VERSLDR_BEAD), 888);

    internal static AFX_MSGMAP* slr() => Mfc.Map(nameof(slr), &Mfc.PageMap);
}
