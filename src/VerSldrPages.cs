// The vertical-slider order sheet and system sheet with their pages:
// constructors, vtables, runtime classes, message maps, and the timer-50 steps whose bodies are unknown.
// Pages keep the main frame in an int member, as AfxGetApp()->m_pMainWnd (a guess, as the library
// dialogs do); their set-up runs on timer 50, which their OnInitDialog starts. The types the pages
// reach by member name are declared here at the offsets the code and their twins show.
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>Stores the main frame in the page's frame member.</summary>
    static void* WithFrame(void* p, int at)
    {
        *(int*)((nint)p + at) = Mfc.MainWnd;
        // Returning the same pointer lets each constructor wrap Mfc.New in WithFrame and cast the
        // result. The frame is written after Mfc.New, so anything construction left at that offset
        // is replaced. The offset must be the page's m_pMainFrame: 888 for the bead page, 1000 for
        // the BV, outer and TV pages, and 200 for the style rules page.
        return p;
    }

    /// <summary>
    /// The members run from c224 to s1876, whose four bytes end at 1880, inside the 1888 recorded.
    /// The frame goes to 192 and the order sheet later writes the system object to 212; both lie
    /// below the first control at 224, so neither meets an entry. This page has no OnInitDialog
    /// override and no WM_TIMER entry.
    /// </summary>
    internal static CVerSldrOrderParamPage* VerSldrOrderParamPage_Construct(CVerSldrOrderParamPage* b) =>
        (CVerSldrOrderParamPage*)WithFrame(Mfc.New(b, Mfc.Vtbl("CVerSldrOrderParamPage", Mfc.PageVtbl,
            "c224 c352 c480 c608 c736 c864 c992 c1120 c1248 c1488 c1616 c1744 s1444 s1448 s1452 s1456 s1460 s1464 s1872 s1876",
            (Slot.RuntimeClass, (nint)Mfc.Class("CVerSldrOrderParamPage", 1888, 0xFFFF, null, &VerSldrOrderParamPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(VerSldrOrderParamPage_DoDataExchange)), (Slot.GetMessageMap, nameof(VerSldrOrderParamPage_GetMessageMap))), IDD_VERSLDR_ORDER_PARAM), 192);

    /// <summary>
    /// Both entries use notification code 0, BN_CLICKED, so they fire on clicks of buttons 1467 and
    /// 1584; every other message falls to the property page map.
    /// </summary>
    internal static AFX_MSGMAP* VerSldrOrderParamPage_GetThisMessageMap() => Mfc.Map(nameof(VerSldrOrderParamPage_GetThisMessageMap), &Mfc.PageMap, Mfc.Control(0, 1467, nameof(VerSldrOrderParamPage_OnClicked1467)), Mfc.Control(0, 1584, nameof(VerSldrOrderParamPage_OnClicked1584)));

    /// <summary>CMainFrame::VerSldrMeetingRailCentre (a guess: edit 1035 is filled and locked from the height while
    /// check 1584 is ticked) for callers that keep the frame and system object as ints.</summary>
    internal static double MainFrame_VerSldrMeetingRailCentre(int pMainFrame, double fTotalHeight, int pSys) =>
        MainFrame_VerSldrMeetingRailCentre((CMainFrame*)pMainFrame, fTotalHeight, (CVerSldrSystemObject*)pSys);

    /// <summary>
    /// No entries of its own: the order sheet overrides OnCmdMsg in its vtable, and this map only
    /// chains to the property sheet map.
    /// </summary>
    internal static AFX_MSGMAP* VerSldrOrderSheet_GetThisMessageMap() => Mfc.Map(nameof(VerSldrOrderSheet_GetThisMessageMap), &Mfc.SheetMap);

    /// <summary>
    /// Its first six entries, c232 to s872, match the style rules page's, and both pages keep the
    /// frame at 200, just before the first control. s880 ends at 884 of the 944 bytes recorded.
    /// OnOK is overridden here, and OnInitDialog is the shared Dialog_OnInitDialogStartTimer50.
    /// </summary>
    internal static CVerSldrSysAttchRulesPage* VerSldrSysAttchRulesPage_Construct(CVerSldrSysAttchRulesPage* b) =>
        (CVerSldrSysAttchRulesPage*)WithFrame(Mfc.New(b, Mfc.Vtbl("CVerSldrSysAttchRulesPage", Mfc.PageVtbl, "c232 c360 c488 c616 c744 s872 s880",
            (Slot.RuntimeClass, (nint)Mfc.Class("CVerSldrSysAttchRulesPage", 944, 0xFFFF, &VerSldrSysAttchRulesPage_CreateObject, &VerSldrSysAttchRulesPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(VerSldrSysAttchRulesPage_DoDataExchange)), (Slot.GetMessageMap, nameof(VerSldrSysAttchRulesPage_GetMessageMap)), (Slot.OnOK, nameof(VerSldrSysAttchRulesPage_OnOK)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_VERSLDR_ATTACH_RULES), 200);

    /// <summary>The ids of the two empty handlers VerSldrSysAttchRulesPage_OnClicked1433 and VerSldrSysAttchRulesPage_OnSelChange1142 are unknown; the page's button and style combo are chosen.</summary>
    internal static AFX_MSGMAP* VerSldrSysAttchRulesPage_GetThisMessageMap() => Mfc.Map(nameof(VerSldrSysAttchRulesPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(VerSldrSysAttchRulesPage_OnTimer)),
        Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(VerSldrSysAttchRulesPage_OnDestroy)), Mfc.Control(0, 1433, nameof(VerSldrSysAttchRulesPage_OnClicked1433)), Mfc.Control(1, 1142, nameof(VerSldrSysAttchRulesPage_OnSelChange1142)));

    /// <summary>Timer-50 set-up step. Its body is unknown, so it does nothing.</summary>
    internal static void VerSldrSysAttchRulesPage_SetUpStep(CVerSldrSysAttchRulesPage* b) { }

    /// <summary>
    /// Five controls step by 128 from 224 to 736, then a string sits at 864. The frame goes to 888,
    /// after that string, and m_hSLOT2 at 768 is 736 + 32, the window handle inside the fifth
    /// control.
    /// </summary>
    internal static CVerSldrSysBeadPage* VerSldrSysBeadPage_Construct(CVerSldrSysBeadPage* b) =>
        (CVerSldrSysBeadPage*)WithFrame(Mfc.New(b, Mfc.Vtbl("CVerSldrSysBeadPage", Mfc.PageVtbl, "c224 c352 c480 c608 c736 s864",
            (Slot.RuntimeClass, (nint)Mfc.Class("CVerSldrSysBeadPage", 976, 0xFFFF, &VerSldrSysBeadPage_CreateObject, &VerSldrSysBeadPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(VerSldrSysBeadPage_DoDataExchange)), (Slot.GetMessageMap, nameof(VerSldrSysBeadPage_GetMessageMap)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_VERSLDR_BEAD), 888);

    /// <summary>
    /// WM_DESTROY is mapped beside WM_TIMER, as on the BV, outer, TV, style rules and attach rules
    /// pages; the material question page maps WM_TIMER without WM_DESTROY.
    /// </summary>
    internal static AFX_MSGMAP* VerSldrSysBeadPage_GetThisMessageMap() => Mfc.Map(nameof(VerSldrSysBeadPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(VerSldrSysBeadPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(VerSldrSysBeadPage_OnDestroy)));

    /// <summary>Timer-50 set-up steps of the bead page, in the order VerSldrSysBeadPage_OnTimer runs them. Their bodies are unknown, so they do nothing.</summary>
    internal static void VerSldrSysBeadPage_SetUpStep1(CVerSldrSysBeadPage* b) { }
    internal static void VerSldrSysBeadPage_SetUpStep2(CVerSldrSysBeadPage* b) { }
    internal static void VerSldrSysBeadPage_SetUpStep3(CVerSldrSysBeadPage* b) { }
    internal static void VerSldrSysBeadPage_SetUpStep4(CVerSldrSysBeadPage* b) { }

    /// <summary>
    /// Each is the template id a page constructor hands to Mfc.New. The order parameter, attach
    /// rules and bead pages use IDD_VERSLDR_ORDER_PARAM, IDD_VERSLDR_ATTACH_RULES and
    /// IDD_VERSLDR_BEAD, declared with the T9 dialog ids as 3207 to 3209, and this block, 3300 to
    /// 3308, does not overlap them.
    /// </summary>
    internal const int IDD_VERSLDR_BV = 3300, IDD_VERSLDR_OUTER = 3301, IDD_VERSLDR_TV = 3302, IDD_VERSLDR_MAT_QUEST = 3303,
        IDD_VERSLDR_SYS = 3304, IDD_VERSLDR_REPORT = 3305, IDD_VERSLDR_STYLE_RULES = 3306, IDD_VERSLDR_VO_RULES = 3307, IDD_VERSLDR_WO_PIC = 3308;
    internal const uint ID_VERSLDR_SYS_SHEET = 34300, ID_VERSLDR_ORDER_SHEET = 34301;

    /// <summary>
    /// One members string serves the BV, outer and TV pages, so all three structs must keep six
    /// controls at 200 + 128n and the string at 968. In VerSldrSysOuterControls, the first six
    /// kinds (combo, button, combo, combo, listview, combo) follow the same order as the c entries,
    /// which puts listview 1428 on m_List1428 at 712.
    /// </summary>
    const string SysOuterPageMembers = "c200 c328 c456 c584 c712 c840 s968", VerSldrSysOuterControls =
        "combo:1142 button:1438 combo:1434 combo:1274 listview:1428 combo:1437 edit:1512 edit:1476 edit:1520 edit:1522 edit:1687 edit:1123 edit:1126";

    /// <summary>
    /// Same layout as the outer and TV pages, with the frame at 1000 and 1144 bytes; only the
    /// runtime class, handlers and template differ.
    /// </summary>
    internal static CVerSldrSysBVPage* VerSldrSysBVPage_Construct(CVerSldrSysBVPage* b) =>
        (CVerSldrSysBVPage*)WithFrame(Mfc.New(b, Mfc.Vtbl("CVerSldrSysBVPage", Mfc.PageVtbl, SysOuterPageMembers,
            (Slot.RuntimeClass, (nint)Mfc.Class("CVerSldrSysBVPage", 1144, 0xFFFF, &VerSldrSysBVPage_CreateObject, &VerSldrSysBVPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(VerSldrSysBVPage_DoDataExchange)), (Slot.GetMessageMap, nameof(VerSldrSysBVPage_GetMessageMap)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_VERSLDR_BV), 1000);

    internal static AFX_MSGMAP* VerSldrSysBVPage_GetThisMessageMap() => Mfc.Map(nameof(VerSldrSysBVPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(VerSldrSysBVPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(VerSldrSysBVPage_OnDestroy)));

    /// <summary>Timer-50 set-up steps of the BV page, in the order VerSldrSysBVPage_OnTimer runs them. Their bodies are unknown, so they do nothing.</summary>
    internal static void VerSldrSysBVPage_SetUpStep1(CVerSldrSysBVPage* b) { }
    internal static void VerSldrSysBVPage_SetUpStep2(CVerSldrSysBVPage* b) { }
    internal static void VerSldrSysBVPage_SetUpStep3(CVerSldrSysBVPage* b) { }
    internal static void VerSldrSysBVPage_SetUpStep4(CVerSldrSysBVPage* b) { }
    internal static void VerSldrSysBVPage_SetUpStep5(CVerSldrSysBVPage* b) { }

    /// <summary>
    /// Built like the BV page apart from its class, handlers and IDD_VERSLDR_OUTER. A change to the
    /// shared layout must reach SysOuterPageMembers and all three structs together.
    /// </summary>
    internal static CVerSldrSysOuterPage* VerSldrSysOuterPage_Construct(CVerSldrSysOuterPage* b) =>
        (CVerSldrSysOuterPage*)WithFrame(Mfc.New(b, Mfc.Vtbl("CVerSldrSysOuterPage", Mfc.PageVtbl, SysOuterPageMembers,
            (Slot.RuntimeClass, (nint)Mfc.Class("CVerSldrSysOuterPage", 1144, 0xFFFF, &VerSldrSysOuterPage_CreateObject, &VerSldrSysOuterPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(VerSldrSysOuterPage_DoDataExchange)), (Slot.GetMessageMap, nameof(VerSldrSysOuterPage_GetMessageMap)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_VERSLDR_OUTER), 1000);

    internal static AFX_MSGMAP* VerSldrSysOuterPage_GetThisMessageMap() => Mfc.Map(nameof(VerSldrSysOuterPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(VerSldrSysOuterPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(VerSldrSysOuterPage_OnDestroy)));

    /// <summary>Timer-50 set-up steps of the outer page, in the order VerSldrSysOuterPage_OnTimer runs them. Their bodies are unknown, so they do nothing.</summary>
    internal static void VerSldrSysOuterPage_SetUpStep1(CVerSldrSysOuterPage* b) { }
    internal static void VerSldrSysOuterPage_SetUpStep2(CVerSldrSysOuterPage* b) { }
    internal static void VerSldrSysOuterPage_SetUpStep3(CVerSldrSysOuterPage* b) { }
    internal static void VerSldrSysOuterPage_SetUpStep4(CVerSldrSysOuterPage* b) { }
    internal static void VerSldrSysOuterPage_SetUpStep5(CVerSldrSysOuterPage* b) { }

    /// <summary>
    /// The third page on the shared layout, on IDD_VERSLDR_TV.
    /// </summary>
    internal static CVerSldrSysTVPage* VerSldrSysTVPage_Construct(CVerSldrSysTVPage* b) =>
        (CVerSldrSysTVPage*)WithFrame(Mfc.New(b, Mfc.Vtbl("CVerSldrSysTVPage", Mfc.PageVtbl, SysOuterPageMembers,
            (Slot.RuntimeClass, (nint)Mfc.Class("CVerSldrSysTVPage", 1144, 0xFFFF, &VerSldrSysTVPage_CreateObject, &VerSldrSysTVPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(VerSldrSysTVPage_DoDataExchange)), (Slot.GetMessageMap, nameof(VerSldrSysTVPage_GetMessageMap)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_VERSLDR_TV), 1000);

    internal static AFX_MSGMAP* VerSldrSysTVPage_GetThisMessageMap() => Mfc.Map(nameof(VerSldrSysTVPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(VerSldrSysTVPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(VerSldrSysTVPage_OnDestroy)));

    /// <summary>Timer-50 set-up steps of the TV page, in the order VerSldrSysTVPage_OnTimer runs them. Their bodies are unknown, so they do nothing.</summary>
    internal static void VerSldrSysTVPage_SetUpStep1(CVerSldrSysTVPage* b) { }
    internal static void VerSldrSysTVPage_SetUpStep2(CVerSldrSysTVPage* b) { }
    internal static void VerSldrSysTVPage_SetUpStep3(CVerSldrSysTVPage* b) { }
    internal static void VerSldrSysTVPage_SetUpStep4(CVerSldrSysTVPage* b) { }
    internal static void VerSldrSysTVPage_SetUpStep5(CVerSldrSysTVPage* b) { }

    /// <summary>
    /// Not wrapped in WithFrame, and its struct keeps no frame member. The letters follow the
    /// struct: c on the four controls, s on the three strings, and r708 on m_nGlassInStock, the
    /// only int among the entries. The ints from 720 to 752 are outside the list.
    /// </summary>
    internal static CVerSldrSysMatQuestPage* VerSldrSysMatQuestPage_Construct(CVerSldrSysMatQuestPage* b) =>
        (CVerSldrSysMatQuestPage*)Mfc.New(b, Mfc.Vtbl("CVerSldrSysMatQuestPage", Mfc.PageVtbl, "c192 c320 c448 c576 s704 r708 s712 s716",
            (Slot.RuntimeClass, (nint)Mfc.Class("CVerSldrSysMatQuestPage", 784, 0xFFFF, &VerSldrSysMatQuestPage_CreateObject, &VerSldrSysMatQuestPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(VerSldrSysMatQuestPage_DoDataExchange)), (Slot.GetMessageMap, nameof(VerSldrSysMatQuestPage_GetMessageMap)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_VERSLDR_MAT_QUEST);

    /// <summary>The ids of VerSldrSysMatQuestPage_OnClicked1283 and VerSldrSysMatQuestPage_OnClicked1284 are a guess: the two radios of the glass-in-stock group.</summary>
    internal static AFX_MSGMAP* VerSldrSysMatQuestPage_GetThisMessageMap() => Mfc.Map(nameof(VerSldrSysMatQuestPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(VerSldrSysMatQuestPage_OnTimer)),
        Mfc.Control(0, 1283, nameof(VerSldrSysMatQuestPage_OnClicked1283)), Mfc.Control(0, 1284, nameof(VerSldrSysMatQuestPage_OnClicked1284)));

    /// <summary>Timer-50 set-up steps of the material question page, run before VerSldrSysMatQuestPage_RefreshStep. Their bodies are unknown, so they do nothing.</summary>
    internal static void VerSldrSysMatQuestPage_SetUpStep1(CVerSldrSysMatQuestPage* b) { }
    internal static void VerSldrSysMatQuestPage_SetUpStep2(CVerSldrSysMatQuestPage* b) { }

    /// <summary>Runs between the page's two exchanges on a radio click, and last in the timer-50 set-up. Its body is unknown, so it does nothing.</summary>
    internal static void VerSldrSysMatQuestPage_RefreshStep(CVerSldrSysMatQuestPage* b) { }

    /// <summary>
    /// Twelve entries match the struct one for one, from m_sCurSldrSched at 192 to m_wtspace4 at
    /// 992; the doubles at 208–320 and 1120–1136 are not among them. This page has no frame member
    /// and no timer set-up; it overrides OnOK and maps selection changes of 1732 and 1701.
    /// </summary>
    internal static CVerSldrSysPage* VerSldrSysPage_Construct(CVerSldrSysPage* b) =>
        (CVerSldrSysPage*)Mfc.New(b, Mfc.Vtbl("CVerSldrSysPage", Mfc.PageVtbl, "s192 s196 c328 c456 c584 c712 s968 s972 s976 s980 s988 c992",
            (Slot.RuntimeClass, (nint)Mfc.Class("CVerSldrSysPage", 1312, 0xFFFF, &VerSldrSysPage_CreateObject, &VerSldrSysPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(VerSldrSysPage_DoDataExchange)), (Slot.GetMessageMap, nameof(VerSldrSysPage_GetMessageMap)), (Slot.OnOK, nameof(VerSldrSysPage_OnOK))), IDD_VERSLDR_SYS);

    /// <summary>The ids of VerSldrSysPage_OnSelChange1732 and VerSldrSysPage_OnSelChange1701 are unknown; the class and sash-system combos' selection changes are chosen.</summary>
    internal static AFX_MSGMAP* VerSldrSysPage_GetThisMessageMap() => Mfc.Map(nameof(VerSldrSysPage_GetThisMessageMap), &Mfc.PageMap, Mfc.Control(1, 1732, nameof(VerSldrSysPage_OnSelChange1732)), Mfc.Control(1, 1701, nameof(VerSldrSysPage_OnSelChange1701)));

    /// <summary>
    /// The only entry is the button at 232; the three save flags follow it at 360, which is 232 +
    /// 128.
    /// </summary>
    internal static CVerSldrSysReportPage* VerSldrSysReportPage_Construct(CVerSldrSysReportPage* b) =>
        (CVerSldrSysReportPage*)Mfc.New(b, Mfc.Vtbl("CVerSldrSysReportPage", Mfc.PageVtbl, "c232",
            (Slot.RuntimeClass, (nint)Mfc.Class("CVerSldrSysReportPage", 376, 0xFFFF, &VerSldrSysReportPage_CreateObject, &VerSldrSysReportPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(VerSldrSysReportPage_DoDataExchange)), (Slot.GetMessageMap, nameof(VerSldrSysReportPage_GetMessageMap))), IDD_VERSLDR_REPORT);

    internal static AFX_MSGMAP* VerSldrSysReportPage_GetThisMessageMap() => Mfc.Map(nameof(VerSldrSysReportPage_GetThisMessageMap), &Mfc.PageMap);

    /// <summary>
    /// The entries mirror the struct: five controls from 232 in steps of 128, the style string at
    /// 872, the location combo at 944 and its string at 1072, whose end at 1076 stays inside the
    /// 1080 bytes. The frame at 200 and m_pSldrSchedImgRctv at 204 both come before the first
    /// control.
    /// </summary>
    internal static CVerSldrSysStyleRulesPage* VerSldrSysStyleRulesPage_Construct(CVerSldrSysStyleRulesPage* b) =>
        (CVerSldrSysStyleRulesPage*)WithFrame(Mfc.New(b, Mfc.Vtbl("CVerSldrSysStyleRulesPage", Mfc.PageVtbl, "c232 c360 c488 c616 c744 s872 c944 s1072",
            (Slot.RuntimeClass, (nint)Mfc.Class("CVerSldrSysStyleRulesPage", 1080, 0xFFFF, &VerSldrSysStyleRulesPage_CreateObject, &VerSldrSysStyleRulesPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(VerSldrSysStyleRulesPage_DoDataExchange)), (Slot.GetMessageMap, nameof(VerSldrSysStyleRulesPage_GetMessageMap)), (Slot.OnOK, nameof(VerSldrSysStyleRulesPage_OnOK)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_VERSLDR_STYLE_RULES), 200);

    /// <summary>The ids of the two empty handlers VerSldrSysStyleRulesPage_OnClicked1433 and VerSldrSysStyleRulesPage_OnSelChange1142 are unknown; chosen as for VerSldrSysAttchRulesPage_OnClicked1433 and VerSldrSysAttchRulesPage_OnSelChange1142.</summary>
    internal static AFX_MSGMAP* VerSldrSysStyleRulesPage_GetThisMessageMap() => Mfc.Map(nameof(VerSldrSysStyleRulesPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(VerSldrSysStyleRulesPage_OnTimer)),
        Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(VerSldrSysStyleRulesPage_OnDestroy)), Mfc.Control(0, 1433, nameof(VerSldrSysStyleRulesPage_OnClicked1433)), Mfc.Control(1, 1142, nameof(VerSldrSysStyleRulesPage_OnSelChange1142)));

    /// <summary>Timer-50 set-up step. Its body is unknown, so it does nothing.</summary>
    internal static void VerSldrSysStyleRulesPage_SetUpStep(CVerSldrSysStyleRulesPage* b) { }

    /// <summary>
    /// The four controls end at 720, where the r entry puts m_nVOOption, the int of the radio
    /// group; the three strings follow at 724, 728 and 732.
    /// </summary>
    internal static CVerSldrSysVORulesPage* VerSldrSysVORulesPage_Construct(CVerSldrSysVORulesPage* b) =>
        (CVerSldrSysVORulesPage*)Mfc.New(b, Mfc.Vtbl("CVerSldrSysVORulesPage", Mfc.PageVtbl, "c208 c336 c464 c592 r720 s724 s728 s732",
            (Slot.RuntimeClass, (nint)Mfc.Class("CVerSldrSysVORulesPage", 744, 0xFFFF, &VerSldrSysVORulesPage_CreateObject, &VerSldrSysVORulesPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(VerSldrSysVORulesPage_DoDataExchange)), (Slot.GetMessageMap, nameof(VerSldrSysVORulesPage_GetMessageMap))), IDD_VERSLDR_VO_RULES);

    /// <summary>The ids of VerSldrSysVORulesPage_OnClicked1290 and VerSldrSysVORulesPage_OnClicked1291 are a guess: the two radios of the VO option group.</summary>
    internal static AFX_MSGMAP* VerSldrSysVORulesPage_GetThisMessageMap() => Mfc.Map(nameof(VerSldrSysVORulesPage_GetThisMessageMap), &Mfc.PageMap, Mfc.Control(0, 1290, nameof(VerSldrSysVORulesPage_OnClicked1290)), Mfc.Control(0, 1291, nameof(VerSldrSysVORulesPage_OnClicked1291)));

    /// <summary>Runs between the page's two exchanges when a VO option radio is clicked. Its body is unknown, so it does nothing.</summary>
    internal static void VerSldrSysVORulesPage_RefreshStep(CVerSldrSysVORulesPage* b) { }

    /// <summary>CVerSldrSysWOPicPage::CVerSldrSysWOPicPage (its CreateObject is unknown; 480 bytes, a guess).</summary>
    internal static CVerSldrSysWOPicPage* VerSldrSysWOPicPage_Construct(CVerSldrSysWOPicPage* b) =>
        (CVerSldrSysWOPicPage*)Mfc.New(b, Mfc.Vtbl("CVerSldrSysWOPicPage", Mfc.PageVtbl, "c208 s336 c352",
            (Slot.RuntimeClass, (nint)Mfc.Class("CVerSldrSysWOPicPage", 480, 0xFFFF, null, &VerSldrSysWOPicPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(VerSldrSysWOPicPage_DoDataExchange)), (Slot.GetMessageMap, nameof(VerSldrSysWOPicPage_GetMessageMap))), IDD_VERSLDR_WO_PIC);

    /// <summary>
    /// No entries: every message goes to the property page map.
    /// </summary>
    internal static AFX_MSGMAP* VerSldrSysWOPicPage_GetThisMessageMap() => Mfc.Map(nameof(VerSldrSysWOPicPage_GetThisMessageMap), &Mfc.PageMap);

    /// <summary>CVerSldrSysSheet: the system page and the other system pages, on the program's vertical-slider system object at +168.</summary>
    internal static CVerSldrSysSheet* VerSldrSysSheet_Construct(CVerSldrSysSheet* b)
    {
        // 172 bytes: the sheet base's 168 plus m_pVerSldrSys at 168. Only the runtime class,
        // message map and OnCmdMsg are overridden.
        Mfc.New(b, Mfc.Vtbl("CVerSldrSysSheet", Mfc.SheetVtbl, "", (Slot.RuntimeClass, (nint)Mfc.Class("CVerSldrSysSheet", 172, 0xFFFF, null, &VerSldrSysSheet_GetBaseClass)),
            (Slot.GetMessageMap, nameof(VerSldrSysSheet_GetMessageMap)), (Slot.OnCmdMsg, nameof(VerSldrSysSheet_OnCmdMsg))));
        Mfc.SheetOf(b).Caption = "Vertical Slider System";
        // Whichever of the two sheets is built first creates the shared system object, and the
        // other gets the same one from SystemObjectOf, so edits through either sheet land in one
        // object.
        b->m_pVerSldrSys = SystemObjectOf(VerSldrSystemObject_GetThisClass());
        // Pages are added in this order, which is also their tab order: the system page is first
        // and the report page tenth. Each comes from its class's CreateObject, so each is its own
        // allocation rather than embedded in the sheet as in EmbedPages.
        foreach (delegate*<CObject*> create in new delegate*<CObject*>[] { &VerSldrSysPage_CreateObject, &VerSldrSysBeadPage_CreateObject, &VerSldrSysBVPage_CreateObject,
            &VerSldrSysOuterPage_CreateObject, &VerSldrSysTVPage_CreateObject, &VerSldrSysMatQuestPage_CreateObject, &VerSldrSysStyleRulesPage_CreateObject,
            &VerSldrSysAttchRulesPage_CreateObject, &VerSldrSysVORulesPage_CreateObject, &VerSldrSysReportPage_CreateObject })
            Mfc.AddPage(b, create());
        // The picture page's runtime class names no CreateObject, so it is allocated here with 480
        // bytes, the size both its struct and its Mfc.Class give, and constructed directly. It
        // becomes the eleventh and last page.
        Mfc.AddPage(b, VerSldrSysWOPicPage_Construct((CVerSldrSysWOPicPage*)@new(480)));
        return b;
    }

    internal static AFX_MSGMAP* VerSldrSysSheet_GetThisMessageMap() => Mfc.Map(nameof(VerSldrSysSheet_GetThisMessageMap), &Mfc.SheetMap);

    /// <summary>CVerSldrOrderSheet: the order parameter page, whose system object (+212) the sheet keeps at +168.</summary>
    internal static CVerSldrOrderSheet* VerSldrOrderSheet_Construct(CVerSldrOrderSheet* b)
    {
        // The same 172-byte sheet as the system sheet, with OnInitDialog added to the overrides.
        Mfc.New(b, Mfc.Vtbl("CVerSldrOrderSheet", Mfc.SheetVtbl, "", (Slot.RuntimeClass, (nint)Mfc.Class("CVerSldrOrderSheet", 172, 0xFFFF, null, &VerSldrOrderSheet_GetBaseClass)),
            (Slot.GetMessageMap, nameof(VerSldrOrderSheet_GetMessageMap)), (Slot.OnInitDialog, nameof(VerSldrOrderSheet_OnInitDialog)), (Slot.OnCmdMsg, nameof(VerSldrOrderSheet_OnCmdMsg))));
        Mfc.SheetOf(b).Caption = "Vertical Slider Order";
        // The chained assignment writes the shared object to +168, the slot CVerSldrSysSheet names
        // m_pVerSldrSys, and keeps it in sys for the page.
        int sys = *(int*)((nint)b + 168) = SystemObjectOf(VerSldrSystemObject_GetThisClass());
        // 1888 matches the size the page's runtime class records. The constructor stores the frame
        // at 192, and the next line puts the system object at 212.
        var page = VerSldrOrderParamPage_Construct((CVerSldrOrderParamPage*)@new(1888));
        *(int*)((nint)page + 212) = sys;
        // The single page is added only after both of its members are set.
        Mfc.AddPage(b, page);
        return b;
    }
}

/// <summary>The bead page's members that the code names (its other members are reached by offset).</summary>
[StructLayout(LayoutKind.Explicit, Size = 976)]
internal unsafe struct CVerSldrSysBeadPage
{
    /// <summary>
    /// m_hWnd sits at 32 in every layout here, and a control member's window handle sits 32 bytes
    /// into that control; that rule places each m_hSLOT field.
    /// </summary>
    [FieldOffset(32)] public int m_hWnd;
    [FieldOffset(196)] public CBitmapHandleList m_SldrBVImgRct;
    [FieldOffset(768)] public int m_hSLOT2;
    /// <summary>
    /// Must stay equal to the 888 the bead page constructor passes to WithFrame.
    /// </summary>
    [FieldOffset(888)] public int m_pMainFrame;
    [FieldOffset(900)] public CImageList m_bactimages;
}

/// <summary>The BV, outer and TV pages share one layout; m_hSLOT2 is the window handle of the 1428 list.</summary>
[StructLayout(LayoutKind.Explicit, Size = 1144)]
internal unsafe struct CVerSldrSysBVPage
{
    [FieldOffset(32)] public int m_hWnd;
    [FieldOffset(200)] public CComboBox m_ComboBead;
    [FieldOffset(328)] public CButton m_CmdStepBtn;
    [FieldOffset(456)] public CComboBox m_ComboGlass;
    [FieldOffset(584)] public CComboBox m_ComboBVLnc;
    /// <summary>
    /// At 712: the c712 entry and the listview:1428 slot of VerSldrSysOuterControls.
    /// </summary>
    [FieldOffset(712)] public CListCtrl m_List1428;
    /// <summary>
    /// 712 + 32, the handle inside m_List1428.
    /// </summary>
    [FieldOffset(744)] public int m_hSLOT2;
    [FieldOffset(840)] public CComboBox m_ComboRH;
    /// <summary>
    /// The s968 entry, the one string in the shared members list.
    /// </summary>
    [FieldOffset(968)] public ATL.CStringT m_sComboBead;
    /// <summary>
    /// The int at 972 leaves the three doubles on 8-byte steps at 976, 984 and 992; the last ends
    /// exactly at the frame member at 1000.
    /// </summary>
    [FieldOffset(972)] public int m_nComboLnc0;
    [FieldOffset(976)] public double m_dblLnc0;
    [FieldOffset(984)] public double m_wtspace7;
    [FieldOffset(992)] public double m_wtspace8;
    /// <summary>
    /// Must stay equal to the 1000 that all three shared-layout constructors pass to WithFrame.
    /// </summary>
    [FieldOffset(1000)] public int m_pMainFrame;
    [FieldOffset(1012)] public CImageList m_bactimages;
    [FieldOffset(1020)] public CBitmapHandleList m_SldrBVImgRct;
    /// <summary>
    /// The three mirror ints end at 1140, inside the 1144 bytes recorded.
    /// </summary>
    [FieldOffset(1128)] public int m_nMirrLEdge;
    [FieldOffset(1132)] public int m_nMirrW;
    [FieldOffset(1136)] public int m_nMirrTEdge;
}
/// <summary>
/// Kept field for field identical to CVerSldrSysBVPage: both are built from SysOuterPageMembers
/// with the frame at 1000.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 1144)]
internal unsafe struct CVerSldrSysOuterPage
{
    [FieldOffset(32)] public int m_hWnd;
    [FieldOffset(200)] public CComboBox m_ComboBead;
    [FieldOffset(328)] public CButton m_CmdStepBtn;
    [FieldOffset(456)] public CComboBox m_ComboGlass;
    [FieldOffset(584)] public CComboBox m_ComboBVLnc;
    [FieldOffset(712)] public CListCtrl m_List1428;
    [FieldOffset(744)] public int m_hSLOT2;
    [FieldOffset(840)] public CComboBox m_ComboRH;
    [FieldOffset(968)] public ATL.CStringT m_sComboBead;
    [FieldOffset(972)] public int m_nComboLnc0;
    [FieldOffset(976)] public double m_dblLnc0;
    [FieldOffset(984)] public double m_wtspace7;
    [FieldOffset(992)] public double m_wtspace8;
    [FieldOffset(1000)] public int m_pMainFrame;
    [FieldOffset(1012)] public CImageList m_bactimages;
    [FieldOffset(1020)] public CBitmapHandleList m_SldrBVImgRct;
    [FieldOffset(1128)] public int m_nMirrLEdge;
    [FieldOffset(1132)] public int m_nMirrW;
    [FieldOffset(1136)] public int m_nMirrTEdge;
}
/// <summary>
/// The third copy of the shared layout; any change goes to all three structs.
/// </summary>
[StructLayout(LayoutKind.Explicit, Size = 1144)]
internal unsafe struct CVerSldrSysTVPage
{
    [FieldOffset(32)] public int m_hWnd;
    [FieldOffset(200)] public CComboBox m_ComboBead;
    [FieldOffset(328)] public CButton m_CmdStepBtn;
    [FieldOffset(456)] public CComboBox m_ComboGlass;
    [FieldOffset(584)] public CComboBox m_ComboBVLnc;
    [FieldOffset(712)] public CListCtrl m_List1428;
    [FieldOffset(744)] public int m_hSLOT2;
    [FieldOffset(840)] public CComboBox m_ComboRH;
    [FieldOffset(968)] public ATL.CStringT m_sComboBead;
    [FieldOffset(972)] public int m_nComboLnc0;
    [FieldOffset(976)] public double m_dblLnc0;
    [FieldOffset(984)] public double m_wtspace7;
    [FieldOffset(992)] public double m_wtspace8;
    [FieldOffset(1000)] public int m_pMainFrame;
    [FieldOffset(1012)] public CImageList m_bactimages;
    [FieldOffset(1020)] public CBitmapHandleList m_SldrBVImgRct;
    [FieldOffset(1128)] public int m_nMirrLEdge;
    [FieldOffset(1132)] public int m_nMirrW;
    [FieldOffset(1136)] public int m_nMirrTEdge;
}
[StructLayout(LayoutKind.Explicit, Size = 784)]
internal unsafe struct CVerSldrSysMatQuestPage
{
    [FieldOffset(32)] public int m_hWnd;
    /// <summary>
    /// The four controls at 192, 320, 448 and 576 match the c entries, 128 bytes apart.
    /// </summary>
    [FieldOffset(192)] public CButton m_CmdQOK;
    [FieldOffset(320)] public CComboBox m_ComboLength;
    [FieldOffset(448)] public CComboBox m_ComboGlassType;
    [FieldOffset(576)] public CButton m_CmdQcancel;
    [FieldOffset(704)] public ATL.CStringT m_sAnyGlassType;
    /// <summary>
    /// The r708 entry: an int, not a string, between the strings at 704 and 712.
    /// </summary>
    [FieldOffset(708)] public int m_nGlassInStock;
    [FieldOffset(712)] public ATL.CStringT m_sMatLength;
    [FieldOffset(716)] public ATL.CStringT m_sMatCost;
    /// <summary>
    /// From here to 752 the ints lie outside the members string; the last ends at 756, inside the
    /// 784 bytes.
    /// </summary>
    [FieldOffset(720)] public int m_bMat1Defect;
    [FieldOffset(724)] public int m_nMat1Count;
    [FieldOffset(728)] public int m_bMat2Defect;
    [FieldOffset(732)] public int m_nMat2Count;
    [FieldOffset(736)] public int m_nMatAssyCount;
    [FieldOffset(740)] public int m_bMatIsGlass;
    [FieldOffset(744)] public int m_bMatIsOther;
    [FieldOffset(748)] public int m_bMatIsVO;
    [FieldOffset(752)] public int m_bMatIsCurved;
}

/// <summary>The system page: a free layout (a guess) anchored on its twins' offsets for the shared ids.</summary>
[StructLayout(LayoutKind.Explicit, Size = 1312)]
internal unsafe struct CVerSldrSysPage
{
    [FieldOffset(32)] public int m_hWnd;
    /// <summary>
    /// The s192 and s196 entries.
    /// </summary>
    [FieldOffset(192)] public ATL.CStringT m_sCurSldrSched;
    [FieldOffset(196)] public ATL.CStringT m_CurSldrClass;
    /// <summary>
    /// Fifteen doubles from 208 in steps of 8 end exactly at 328, where m_Combo1732 begins.
    /// </summary>
    [FieldOffset(208)] public double m_HgtMin;
    [FieldOffset(216)] public double m_HgtLow;
    [FieldOffset(224)] public double m_wtspace1;
    [FieldOffset(232)] public double m_HgtNom;
    [FieldOffset(240)] public double m_HgtSpace01;
    [FieldOffset(248)] public double m_HgtHigh;
    [FieldOffset(256)] public double m_CompQualRes;
    [FieldOffset(264)] public double m_LiveLoad;
    [FieldOffset(272)] public double m_HgtMax;
    [FieldOffset(280)] public double m_HgtAvg;
    [FieldOffset(288)] public double m_HgtSpace03;
    [FieldOffset(296)] public double m_wtspace2;
    [FieldOffset(304)] public double m_SldrSpace00;
    [FieldOffset(312)] public double m_CompScoreAvg;
    [FieldOffset(320)] public double m_wtspace3;
    [FieldOffset(328)] public CComboBox m_Combo1732;
    [FieldOffset(456)] public CComboBox m_ComboSashOpenV;
    [FieldOffset(584)] public CComboBox m_ComboReplaceMe;
    [FieldOffset(712)] public CComboBox m_ComboSashSys;
    /// <summary>
    /// The s968 to s980 entries run in four-byte steps; 984 is skipped, and the next string is
    /// s988.
    /// </summary>
    [FieldOffset(968)] public ATL.CStringT m_SashSys;
    [FieldOffset(972)] public ATL.CStringT m_SashOpenV;
    [FieldOffset(976)] public ATL.CStringT m_sReplaceMe;
    [FieldOffset(980)] public ATL.CStringT m_sComboSldrClass;
    [FieldOffset(988)] public ATL.CStringT m_sReplaceDesc;
    /// <summary>
    /// The c992 entry; 992 + 128 = 1120, where the three trailing doubles start, ending at 1144
    /// inside the 1312 bytes.
    /// </summary>
    [FieldOffset(992)] public CWnd m_wtspace4;
    [FieldOffset(1120)] public double m_SldrSpace08;
    [FieldOffset(1128)] public double m_SldrSpace02;
    [FieldOffset(1136)] public double m_SldrSpace10;
}
[StructLayout(LayoutKind.Explicit, Size = 376)]
internal unsafe struct CVerSldrSysReportPage
{
    [FieldOffset(32)] public int m_hWnd;
    /// <summary>
    /// The c232 entry; 232 + 128 = 360 puts the three save flags right after it, ending at 372 of
    /// 376 bytes.
    /// </summary>
    [FieldOffset(232)] public CButton m_CmdFormSldr;
    [FieldOffset(360)] public int m_bSaveBVs;
    [FieldOffset(364)] public int m_bSaveSlots;
    [FieldOffset(368)] public int m_bSaveMullions;
}

/// <summary>The style rules page; m_hSLOT1 is the window handle of the 1428 list.</summary>
[StructLayout(LayoutKind.Explicit, Size = 1080)]
internal unsafe struct CVerSldrSysStyleRulesPage
{
    [FieldOffset(32)] public int m_hWnd;
    /// <summary>
    /// Must stay equal to the 200 the style rules constructor passes to WithFrame.
    /// </summary>
    [FieldOffset(200)] public int m_pMainFrame;
    [FieldOffset(204)] public CBitmapHandleList m_pSldrSchedImgRctv;
    [FieldOffset(232)] public CListCtrl m_List;
    [FieldOffset(360)] public CComboBox m_ComboStyle;
    [FieldOffset(488)] public CComboBox m_ComboOperType;
    [FieldOffset(616)] public CButton m_CmdDeleteLine;
    [FieldOffset(744)] public CListCtrl m_List1428;
    /// <summary>
    /// 744 + 32, the handle inside m_List1428.
    /// </summary>
    [FieldOffset(776)] public int m_hSLOT1;
    [FieldOffset(872)] public ATL.CStringT m_fsComboStyle;
    [FieldOffset(876)] public int m_VarSupCols;
    [FieldOffset(888)] public CImageList m_aptMenu;
    [FieldOffset(936)] public int m_nNotUsedTransom;
    /// <summary>
    /// The c944 entry; 944 + 128 = 1072, where m_LocationType (s1072) begins.
    /// </summary>
    [FieldOffset(944)] public CComboBox m_ComboLocationType;
    [FieldOffset(1072)] public ATL.CStringT m_LocationType;
}
[StructLayout(LayoutKind.Explicit, Size = 744)]
internal unsafe struct CVerSldrSysVORulesPage
{
    [FieldOffset(32)] public int m_hWnd;
    [FieldOffset(208)] public CComboBox m_Combo1310;
    [FieldOffset(336)] public CButton m_CmdVOOK;
    [FieldOffset(464)] public CComboBox m_ComboSpecVO;
    [FieldOffset(592)] public CComboBox m_ComboManVOOPDir;
    /// <summary>
    /// The r720 entry: 592 + 128 = 720, right after the last combo.
    /// </summary>
    [FieldOffset(720)] public int m_nVOOption;
    [FieldOffset(724)] public ATL.CStringT m_wtspace5;
    [FieldOffset(728)] public ATL.CStringT m_wtspace6;
    [FieldOffset(732)] public ATL.CStringT m_sManVOOPDir;
}
[StructLayout(LayoutKind.Explicit, Size = 480)]
internal unsafe struct CVerSldrSysWOPicPage
{
    [FieldOffset(32)] public int m_hWnd;
    [FieldOffset(208)] public CComboBox m_ComboLocType;
    [FieldOffset(336)] public ATL.CStringT m_LocationType;
    [FieldOffset(352)] public CWnd m_TB3Space;
}
[StructLayout(LayoutKind.Explicit, Size = 172)]
internal unsafe struct CVerSldrSysSheet
{
    [FieldOffset(32)] public int m_hWnd;
    /// <summary>
    /// The order sheet writes this same slot by the raw offset +168; 168 + 4 = 172, the size both
    /// sheets record.
    /// </summary>
    [FieldOffset(168)] public int m_pVerSldrSys;
}

/// <summary>The members the system page's OnOK writes: a free layout (a guess) clear of the doubles
/// MainFrameAndMaterialDocuments.cs reads at 16..79, 200..215, 368..383 and 536..551.</summary>
[StructLayout(LayoutKind.Explicit, Size = 1040)]
internal unsafe struct CVerSldrSystemObject
{
    /// <summary>
    /// The strings take four bytes each: 8 and 12 here, then 80 to 96 below.
    /// </summary>
    [FieldOffset(8)] public ATL.CStringT m_sCurSldrSchedName;
    [FieldOffset(12)] public ATL.CStringT m_sCurSldrClass;
    [FieldOffset(80)] public ATL.CStringT m_SashOpenV;
    [FieldOffset(84)] public ATL.CStringT m_SashSys;
    [FieldOffset(88)] public ATL.CStringT m_sCompClassName;
    [FieldOffset(92)] public ATL.CStringT m_sReplaceSashName;
    [FieldOffset(96)] public ATL.CStringT m_sReplaceSashDesc;
    /// <summary>
    /// 100 to 103 are unused, so the doubles start on an 8-byte boundary at 104 and run in steps of
    /// 8 to 184.
    /// </summary>
    [FieldOffset(104)] public double m_CurSldrWeight;
    [FieldOffset(112)] public double m_SldrHgtLmt;
    [FieldOffset(120)] public double m_SldrHgtMin;
    [FieldOffset(128)] public double m_SldrHgtNom;
    [FieldOffset(136)] public double m_SldrHgtSpace1;
    [FieldOffset(144)] public double m_SldrHgtMax;
    [FieldOffset(152)] public double m_SldrHgtMax2;
    [FieldOffset(160)] public double m_SldrHgtAvg;
    [FieldOffset(168)] public double m_SldrHgtSpace3;
    [FieldOffset(176)] public double m_LiveLoad;
    [FieldOffset(184)] public double m_CompQualRes;
    /// <summary>
    /// The doubles resume at 216 after the gap, and the last, m_SldrSpace10 at 264, ends at 272,
    /// far inside the 1040 bytes the class records.
    /// </summary>
    [FieldOffset(216)] public double m_CompQualSpace;
    [FieldOffset(224)] public double m_CompQualScoreSldr;
    [FieldOffset(232)] public double m_CompQualScoreSldr2;
    [FieldOffset(240)] public double m_SldrSpace00;
    [FieldOffset(248)] public double m_SldrSpace08;
    [FieldOffset(256)] public double m_SldrSpace02;
    [FieldOffset(264)] public double m_SldrSpace10;
}
