// The window/shop-front (WinSF) system pages and their sheet: constructors, vtables,
// runtime classes, message maps and the pages' timer-50 steps. The sheet embeds its pages.
internal struct CWinSFUValuePage { }

internal unsafe partial class Module1
{
    /// <summary>
    /// Template ids 3400 to 3412 run on without a gap into the view-system ids that start at 3413.
    /// </summary>
    internal const int IDD_WSF_BEAD = 3400, IDD_WSF_CILL = 3401, IDD_WSF_DOOR = 3402, IDD_WSF_FGBEAD = 3403, IDD_WSF_MULLION = 3404,
        IDD_WSF_OUTER = 3405, IDD_WSF_PT = 3406, IDD_WSF_RC = 3407, IDD_WSF_SPTRANSOME = 3408, IDD_WSF_SYS = 3409,
        IDD_WSF_SYSTABLE = 3410, IDD_WSF_TRANSOME = 3411, IDD_WSF_UVALUE = 3412;
    /// <summary>
    /// This is the sheet's command id; the view-system ids end at 34403, just below it.
    /// </summary>
    internal const uint ID_WSF_SYS_SHEET = 34404;

    /// <summary>The controls of the bead-type and cill-type pages, before their own values.</summary>
    internal const string WSFBeadControls = "button:1438 combo:1434 combo:1274 combo:1142 listview:1428 edit:1512 edit:1476 edit:1520",
        WSFCillControls = "combo:1052 button:1433 combo:1142 listview:1428 edit:1118";

    // Member layouts: bead-type (controls from 200, combo text 840), cill-type (from 200, text 716) and
    // transome-type (from 248, text 764).
    const string WSFBead = "c200 c328 c456 c584 c712 s840", WSFCill = "c200 c328 c456 c584 s716", WSFTransome = "c248 c376 c504 c632 s764";

    /// <summary>A DYNCREATE page whose set-up runs on timer 50, which its OnInitDialog starts.</summary>
    static void* WSFPage(void* b, string name, int size, string members, delegate*<CObject*> create, delegate*<CRuntimeClass*> baseClass,
        string exchange, string map, int idd) =>
        Mfc.New(b, Mfc.Vtbl(name, Mfc.PageVtbl, members, (Slot.RuntimeClass, (nint)Mfc.Class(name, size, 0xFFFF, create, baseClass)),
            (Slot.DoDataExchange, exchange), (Slot.GetMessageMap, map), (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), idd);

    /// <summary>
    /// The bead layout has five controls 128 bytes apart from +200, then the combo text at +840.
    /// The registered size 944 is given apart from the layout, and the same 944 must appear in
    /// WinSFSysPages.
    /// </summary>
    internal static CWinSFBeadPage* WinSFBeadPage_Construct(CWinSFBeadPage* b) =>
        (CWinSFBeadPage*)WSFPage(b, "CWinSFBeadPage", 944, WSFBead, &WinSFBeadPage_CreateObject, &WinSFBeadPage_GetBaseClass, nameof(WinSFBeadPage_DoDataExchange), nameof(WinSFBeadPage_GetMessageMap), IDD_WSF_BEAD);
    /// <summary>
    /// The cill layout has four controls from +200 and the combo text at +716; this page registers
    /// 768 bytes.
    /// </summary>
    internal static CWinSFCillPage* WinSFCillPage_Construct(CWinSFCillPage* b) =>
        (CWinSFCillPage*)WSFPage(b, "CWinSFCillPage", 768, WSFCill, &WinSFCillPage_CreateObject, &WinSFCillPage_GetBaseClass, nameof(WinSFCillPage_DoDataExchange), nameof(WinSFCillPage_GetMessageMap), IDD_WSF_CILL);
    /// <summary>
    /// The door page has its own layout, with six controls from +200 to +840 and text at +968, and
    /// the largest size among the WSFPage pages, 1088.
    /// </summary>
    internal static CWinSFDoorPage* WinSFDoorPage_Construct(CWinSFDoorPage* b) =>
        (CWinSFDoorPage*)WSFPage(b, "CWinSFDoorPage", 1088, "c200 c328 c456 c584 c712 c840 s968", &WinSFDoorPage_CreateObject, &WinSFDoorPage_GetBaseClass, nameof(WinSFDoorPage_DoDataExchange), nameof(WinSFDoorPage_GetMessageMap), IDD_WSF_DOOR);
    /// <summary>
    /// This page shares the bead page's layout and its size of 944.
    /// </summary>
    internal static CWinSFFGBeadPage* WinSFFGBeadPage_Construct(CWinSFFGBeadPage* b) =>
        (CWinSFFGBeadPage*)WSFPage(b, "CWinSFFGBeadPage", 944, WSFBead, &WinSFFGBeadPage_CreateObject, &WinSFFGBeadPage_GetBaseClass, nameof(WinSFFGBeadPage_DoDataExchange), nameof(WinSFFGBeadPage_GetMessageMap), IDD_WSF_FGBEAD);
    /// <summary>
    /// It uses the cill layout but registers 792 bytes rather than 768, so a page's size cannot be
    /// read off its layout string.
    /// </summary>
    internal static CWinSFMullionPage* WinSFMullionPage_Construct(CWinSFMullionPage* b) =>
        (CWinSFMullionPage*)WSFPage(b, "CWinSFMullionPage", 792, WSFCill, &WinSFMullionPage_CreateObject, &WinSFMullionPage_GetBaseClass, nameof(WinSFMullionPage_DoDataExchange), nameof(WinSFMullionPage_GetMessageMap), IDD_WSF_MULLION);
    /// <summary>
    /// This page uses the bead layout but a size of 936, 8 bytes less than the other bead-layout
    /// pages; its WinSFSysPages entry repeats 936.
    /// </summary>
    internal static CWinSFOuterPage* WinSFOuterPage_Construct(CWinSFOuterPage* b) =>
        (CWinSFOuterPage*)WSFPage(b, "CWinSFOuterPage", 936, WSFBead, &WinSFOuterPage_CreateObject, &WinSFOuterPage_GetBaseClass, nameof(WinSFOuterPage_DoDataExchange), nameof(WinSFOuterPage_GetMessageMap), IDD_WSF_OUTER);
    /// <summary>
    /// The PT page, like the RC page below, matches the bead page: the same layout and a size of
    /// 944.
    /// </summary>
    internal static CWinSFPTPage* WinSFPTPage_Construct(CWinSFPTPage* b) =>
        (CWinSFPTPage*)WSFPage(b, "CWinSFPTPage", 944, WSFBead, &WinSFPTPage_CreateObject, &WinSFPTPage_GetBaseClass, nameof(WinSFPTPage_DoDataExchange), nameof(WinSFPTPage_GetMessageMap), IDD_WSF_PT);
    /// <summary>
    /// It differs from the PT page only in its create function, base class, exchange, map and
    /// template.
    /// </summary>
    internal static CWinSFRCPage* WinSFRCPage_Construct(CWinSFRCPage* b) =>
        (CWinSFRCPage*)WSFPage(b, "CWinSFRCPage", 944, WSFBead, &WinSFRCPage_CreateObject, &WinSFRCPage_GetBaseClass, nameof(WinSFRCPage_DoDataExchange), nameof(WinSFRCPage_GetMessageMap), IDD_WSF_RC);
    /// <summary>
    /// The transome layout has four controls from +248, not +200, with text at +764; this page
    /// registers 800 bytes.
    /// </summary>
    internal static CWinSFSpTransomePage* WinSFSpTransomePage_Construct(CWinSFSpTransomePage* b) =>
        (CWinSFSpTransomePage*)WSFPage(b, "CWinSFSpTransomePage", 800, WSFTransome, &WinSFSpTransomePage_CreateObject, &WinSFSpTransomePage_GetBaseClass, nameof(WinSFSpTransomePage_DoDataExchange), nameof(WinSFSpTransomePage_GetMessageMap), IDD_WSF_SPTRANSOME);
    /// <summary>
    /// It shares the spare-transome page's layout but registers 792 bytes, which WinSFSysPages
    /// lists for it.
    /// </summary>
    internal static CWinSFTransomePage* WinSFTransomePage_Construct(CWinSFTransomePage* b) =>
        (CWinSFTransomePage*)WSFPage(b, "CWinSFTransomePage", 792, WSFTransome, &WinSFTransomePage_CreateObject, &WinSFTransomePage_GetBaseClass, nameof(WinSFTransomePage_DoDataExchange), nameof(WinSFTransomePage_GetMessageMap), IDD_WSF_TRANSOME);

    /// <summary>
    /// Each WSFPage page maps WM_TIMER to its own OnTimer; without this entry, the timer its
    /// OnInitDialog starts would fall through to Mfc.PageMap and never reach that OnTimer.
    /// </summary>
    internal static AFX_MSGMAP* WinSFBeadPage_GetThisMessageMap() => Mfc.Map(nameof(WinSFBeadPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(WinSFBeadPage_OnTimer)));
    internal static AFX_MSGMAP* WinSFCillPage_GetThisMessageMap() => Mfc.Map(nameof(WinSFCillPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(WinSFCillPage_OnTimer)));
    internal static AFX_MSGMAP* WinSFDoorPage_GetThisMessageMap() => Mfc.Map(nameof(WinSFDoorPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(WinSFDoorPage_OnTimer)));
    internal static AFX_MSGMAP* WinSFFGBeadPage_GetThisMessageMap() => Mfc.Map(nameof(WinSFFGBeadPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(WinSFFGBeadPage_OnTimer)));
    /// <summary>
    /// The mullion page's timer goes to its own WinSFMullionPage_OnTimer, even though it shares the
    /// cill page's layout.
    /// </summary>
    internal static AFX_MSGMAP* WinSFMullionPage_GetThisMessageMap() => Mfc.Map(nameof(WinSFMullionPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(WinSFMullionPage_OnTimer)));
    internal static AFX_MSGMAP* WinSFOuterPage_GetThisMessageMap() => Mfc.Map(nameof(WinSFOuterPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(WinSFOuterPage_OnTimer)));
    internal static AFX_MSGMAP* WinSFPTPage_GetThisMessageMap() => Mfc.Map(nameof(WinSFPTPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(WinSFPTPage_OnTimer)));
    internal static AFX_MSGMAP* WinSFRCPage_GetThisMessageMap() => Mfc.Map(nameof(WinSFRCPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(WinSFRCPage_OnTimer)));
    internal static AFX_MSGMAP* WinSFSpTransomePage_GetThisMessageMap() => Mfc.Map(nameof(WinSFSpTransomePage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(WinSFSpTransomePage_OnTimer)));
    /// <summary>
    /// The ten WSFPage maps differ only in the handler they name; a new WSFPage page needs the same
    /// kind of entry.
    /// </summary>
    internal static AFX_MSGMAP* WinSFTransomePage_GetThisMessageMap() => Mfc.Map(nameof(WinSFTransomePage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(WinSFTransomePage_OnTimer)));

    // Timer-50 steps, each page's in call order. Their bodies are unknown, so they do nothing.
    internal static void WinSFBeadPage_SetUpStep1(CWinSFBeadPage* b) { } internal static void WinSFBeadPage_SetUpStep2(CWinSFBeadPage* b) { } internal static void WinSFBeadPage_SetUpStep3(CWinSFBeadPage* b) { } internal static void WinSFBeadPage_SetUpStep4(CWinSFBeadPage* b) { }
    /// <summary>
    /// The two cill-layout pages and the two transome-layout pages have three steps each, the five
    /// bead-layout pages four, and the door page five. Each page's steps take that page's own
    /// pointer type.
    /// </summary>
    internal static void WinSFCillPage_SetUpStep1(CWinSFCillPage* b) { } internal static void WinSFCillPage_SetUpStep2(CWinSFCillPage* b) { } internal static void WinSFCillPage_SetUpStep3(CWinSFCillPage* b) { }
    internal static void WinSFDoorPage_SetUpStep1(CWinSFDoorPage* b) { } internal static void WinSFDoorPage_SetUpStep2(CWinSFDoorPage* b) { } internal static void WinSFDoorPage_SetUpStep3(CWinSFDoorPage* b) { }
    /// <summary>
    /// These are the door page's fourth and fifth steps; no other page has more than four.
    /// </summary>
    internal static void WinSFDoorPage_SetUpStep4(CWinSFDoorPage* b) { } internal static void WinSFDoorPage_SetUpStep5(CWinSFDoorPage* b) { }
    internal static void WinSFFGBeadPage_SetUpStep1(CWinSFFGBeadPage* b) { } internal static void WinSFFGBeadPage_SetUpStep2(CWinSFFGBeadPage* b) { } internal static void WinSFFGBeadPage_SetUpStep3(CWinSFFGBeadPage* b) { } internal static void WinSFFGBeadPage_SetUpStep4(CWinSFFGBeadPage* b) { }
    internal static void WinSFMullionPage_SetUpStep1(CWinSFMullionPage* b) { } internal static void WinSFMullionPage_SetUpStep2(CWinSFMullionPage* b) { } internal static void WinSFMullionPage_SetUpStep3(CWinSFMullionPage* b) { }
    internal static void WinSFOuterPage_SetUpStep1(CWinSFOuterPage* b) { } internal static void WinSFOuterPage_SetUpStep2(CWinSFOuterPage* b) { } internal static void WinSFOuterPage_SetUpStep3(CWinSFOuterPage* b) { } internal static void WinSFOuterPage_SetUpStep4(CWinSFOuterPage* b) { }
    internal static void WinSFPTPage_SetUpStep1(CWinSFPTPage* b) { } internal static void WinSFPTPage_SetUpStep2(CWinSFPTPage* b) { } internal static void WinSFPTPage_SetUpStep3(CWinSFPTPage* b) { } internal static void WinSFPTPage_SetUpStep4(CWinSFPTPage* b) { }
    internal static void WinSFRCPage_SetUpStep1(CWinSFRCPage* b) { } internal static void WinSFRCPage_SetUpStep2(CWinSFRCPage* b) { } internal static void WinSFRCPage_SetUpStep3(CWinSFRCPage* b) { } internal static void WinSFRCPage_SetUpStep4(CWinSFRCPage* b) { }
    internal static void WinSFSpTransomePage_SetUpStep1(CWinSFSpTransomePage* b) { } internal static void WinSFSpTransomePage_SetUpStep2(CWinSFSpTransomePage* b) { } internal static void WinSFSpTransomePage_SetUpStep3(CWinSFSpTransomePage* b) { }
    internal static void WinSFTransomePage_SetUpStep1(CWinSFTransomePage* b) { } internal static void WinSFTransomePage_SetUpStep2(CWinSFTransomePage* b) { } internal static void WinSFTransomePage_SetUpStep3(CWinSFTransomePage* b) { }

    /// <summary>CWinSFSystemPage::CWinSFSystemPage: its three radio groups start at -1; OnOK is WinSFSystemPage_OnOK.</summary>
    internal static CWinSFSystemPage* WinSFSystemPage_Construct(CWinSFSystemPage* b) =>
        (CWinSFSystemPage*)Mfc.New(b, Mfc.Vtbl("CWinSFSystemPage", Mfc.PageVtbl,
            "c208 c336 s464 s468 s472 s476 s480 r488 r492 r496 c504 c696 c824 c952 c1080 s1208 s1212 s1216 s1220 c1224 c1352 c1480 c1608",
            (Slot.RuntimeClass, (nint)Mfc.Class("CWinSFSystemPage", 1736, 0xFFFF, &WinSFSystemPage_CreateObject, &WinSFSystemPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(WinSFSystemPage_DoDataExchange)), (Slot.GetMessageMap, nameof(WinSFSystemPage_GetMessageMap)), (Slot.OnOK, nameof(WinSFSystemPage_OnOK))), IDD_WSF_SYS);

    // WinSFSystemPage_OnClicked1656 and WinSFSystemPage_OnClicked1657: ids unknown; buttons 1656 and 1657 were picked.
    internal static AFX_MSGMAP* WinSFSystemPage_GetThisMessageMap() => Mfc.Map(nameof(WinSFSystemPage_GetThisMessageMap), &Mfc.PageMap, Mfc.Command(1656, nameof(WinSFSystemPage_OnClicked1656)), Mfc.Command(1657, nameof(WinSFSystemPage_OnClicked1657)));

    /// <summary>CWinSFSystemTablePage::CWinSFSystemTablePage: combos 1280 and 1279 with their texts, radio 1571 at -1;
    /// its OnInitDialog (WinSFSystemTablePage_OnInitDialog) starts timer 50, its OnOK is WinSFSystemTablePage_OnOK.</summary>
    internal static CWinSFSystemTablePage* WinSFSystemTablePage_Construct(CWinSFSystemTablePage* b) =>
        (CWinSFSystemTablePage*)Mfc.New(b, Mfc.Vtbl("CWinSFSystemTablePage", Mfc.PageVtbl, "c360 s488 c496 s624 r628",
            (Slot.RuntimeClass, (nint)Mfc.Class("CWinSFSystemTablePage", 640, 0xFFFF, &WinSFSystemTablePage_CreateObject, &WinSFSystemTablePage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(WinSFSystemTablePage_DoDataExchange)), (Slot.GetMessageMap, nameof(WinSFSystemTablePage_GetMessageMap)), (Slot.OnInitDialog, nameof(WinSFSystemTablePage_OnInitDialog)), (Slot.OnOK, nameof(WinSFSystemTablePage_OnOK))), IDD_WSF_SYSTABLE);

    /// <summary>
    /// The table page keeps its own OnInitDialog instead of Dialog_OnInitDialogStartTimer50, yet it
    /// still needs this WM_TIMER entry so that the timer it starts reaches
    /// WinSFSystemTablePage_OnTimer.
    /// </summary>
    internal static AFX_MSGMAP* WinSFSystemTablePage_GetThisMessageMap() => Mfc.Map(nameof(WinSFSystemTablePage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(WinSFSystemTablePage_OnTimer)));

    /// <summary>The table page's set-up step, run once from timer 50. Its body is unknown, so it does nothing.</summary>
    internal static void WinSFSystemTablePage_SetUpStep(CWinSFSystemTablePage* b) { }

    /// <summary>CWinSFUValuePage::CWinSFUValuePage: none of its members, exchange or map is known.</summary>
    internal static CWinSFUValuePage* WinSFUValuePage_Construct(CWinSFUValuePage* b) =>
        (CWinSFUValuePage*)Mfc.New(b, Mfc.Vtbl("CWinSFUValuePage", Mfc.PageVtbl, "",
            (Slot.RuntimeClass, (nint)Mfc.Class("CWinSFUValuePage", 488, 0xFFFF, &WinSFUValuePage_CreateObject, &WinSFUValuePage_GetBaseClass))), IDD_WSF_UVALUE);

    /// <summary>
    /// The sheet takes 168 bytes, plus the fifteen page sizes in WinSFSysPages, which sum to 13016
    /// (1736 + 640 + 944 + ... + 400), so 13184 in all. If a page's registered size changes, its
    /// table entry and this sum must change with it.
    /// </summary>
    internal const int SizeofWinSFSystemSheet = 168 + 13016;

    /// <summary>The sheet's pages, embedded one after another from +168: size and constructor (13016 bytes).</summary>
    internal static readonly (int size, string ctor)[] WinSFSysPages =
    {
        (1736, nameof(WinSFSystemPage_Construct)), (640, nameof(WinSFSystemTablePage_Construct)), (944, nameof(WinSFBeadPage_Construct)), (768, nameof(WinSFCillPage_Construct)), (1088, nameof(WinSFDoorPage_Construct)), (944, nameof(WinSFFGBeadPage_Construct)),
        (792, nameof(WinSFMullionPage_Construct)), (936, nameof(WinSFOuterPage_Construct)), (944, nameof(WinSFPTPage_Construct)), (944, nameof(WinSFRCPage_Construct)), (800, nameof(WinSFSpTransomePage_Construct)), (792, nameof(WinSFTransomePage_Construct)),
        (488, nameof(WinSFUValuePage_Construct)), (800, nameof(WinSFMatQuestionPage_Construct)), (400, nameof(WinSFReportPage_Construct)),
    };

    /// <summary>
    /// Unlike ViewSystemSheet_Construct, which loops over its six constructors itself, this
    /// constructor hands the WinSFSysPages table to EmbedPages, which lays the fifteen pages into
    /// the sheet's own block.
    /// </summary>
    internal static CWinSFSystemSheet* WinSFSystemSheet_Construct(CWinSFSystemSheet* b)
    {
        // The layout is empty because the pages fill the block from +168. The destructor is the
        // same one the view-system sheet uses, and the null create function keeps
        // Archive.ReadObject from building this sheet (cause 6).
        Mfc.New(b, Mfc.Vtbl("CWinSFSystemSheet", Mfc.SheetVtbl, "", (Slot.Destructor, nameof(SheetWithEmbeddedPages_Destruct)),
            (Slot.RuntimeClass, (nint)Mfc.Class("CWinSFSystemSheet", SizeofWinSFSystemSheet, 0xFFFF, null, &WinSFSystemSheet_GetBaseClass)),
            (Slot.GetMessageMap, nameof(WinSFSystemSheet_GetMessageMap))));
        // The caption is set before the pages are embedded.
        Mfc.SheetOf(b).Caption = "Window and Shop Front System";
        // With the pages one after another from +168, the system page fills +168 to +1904, the
        // table page starts at +1904, and the report page, last, starts at +12784 and ends at
        // 13184.
        EmbedPages(b, WinSFSysPages);
        // b itself is returned; the caller's block must hold SizeofWinSFSystemSheet bytes, since
        // pages are written up to +13184.
        return b;
    }

    /// <summary>
    /// WM_DESTROY goes to WinSFSystemSheet_OnDestroy; the view-system sheet maps WM_SETFOCUS
    /// instead and has no destroy entry.
    /// </summary>
    internal static AFX_MSGMAP* WinSFSystemSheet_GetThisMessageMap() => Mfc.Map(nameof(WinSFSystemSheet_GetThisMessageMap), &Mfc.SheetMap, Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(WinSFSystemSheet_OnDestroy)));
}
