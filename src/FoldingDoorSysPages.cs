// The folding-door system pages and their sheet: constructors, vtables, runtime classes, message
// maps and the pages' timer-50 steps. The sheet embeds its pages and holds the system object at +19064.
internal unsafe partial class Module1
{
    /// <summary>
    /// Each id goes to exactly one page constructor in this file, as the last argument of Mfc.New.
    /// This first block holds thirteen ids, from 2500 to 2512, and must stay clear of the second
    /// block's values.
    /// </summary>
    internal const int IDD_FD_DLLEN = 2500, IDD_FD_DSLEN = 2501, IDD_FD_ELEN = 2502, IDD_FD_FLEN = 2503, IDD_FD_HLEN = 2504,
        IDD_FD_LLEN = 2505, IDD_FD_MATQUEST = 2506, IDD_FD_MLLEN = 2507, IDD_FD_MSLEN = 2508, IDD_FD_OUTER = 2509,
        IDD_FD_SYS = 2510, IDD_FD_RAIL = 2511, IDD_FD_REPORT = 2512;
    /// <summary>
    /// Six more page ids, from 2600 to 2605. RLen, SLLen and SSLen are length pages built by
    /// FDLenPage just like those in the first block, so which block an id sits in says nothing
    /// about the page's shape.
    /// </summary>
    internal const int IDD_FD_RLEN = 2600, IDD_FD_SLLEN = 2601, IDD_FD_SSLEN = 2602, IDD_FD_STYLELENRULES = 2603,
        IDD_FD_STYLERULES = 2604, IDD_FD_WOPIC = 2605;
    /// <summary>
    /// Kept apart from the other command ids in this document (33401, 33403, 33404), since equal
    /// ids in one message map would make one entry shadow the other.
    /// </summary>
    internal const uint ID_FD_SYS_SHEET = 33600;

    /// <summary>The controls of the length pages: with edit 1485, and without it (F and R).</summary>
    internal const string FDLenControls = "listview:1428 combo:1142 edit:1485 edit:1100 edit:1111 edit:1103 edit:1107 edit:1520 edit:1121 edit:1476 listview:1434 listview:1438",
        FDLenControlsNo1485 = "listview:1428 combo:1142 edit:1100 edit:1111 edit:1103 edit:1107 edit:1520 edit:1121 edit:1476 listview:1434 listview:1438";

    // Member layouts of the length pages: list 1428, combo 1142 and its text, lists 1434 and 1438.
    const string LenAt192 = "c192 c328 s456 c592 c720", LenAt192F = "c192 c328 s456 c584 c712";

    /// <summary>A length page (DYNAMIC: a runtime class without CreateObject): its set-up runs on timer 50.</summary>
    static void* FDLenPage(void* b, string name, int size, string members, delegate*<CRuntimeClass*> baseClass, string exchange, string map, int idd) =>
        Mfc.New(b, Mfc.Vtbl(name, Mfc.PageVtbl, members, (Slot.RuntimeClass, (nint)Mfc.Class(name, size, 0xFFFF, null, baseClass)),
            (Slot.DoDataExchange, exchange), (Slot.GetMessageMap, map), (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), idd);

    /// <summary>
    /// FDLenPage gives every length page a runtime class without CreateObject and
    /// Dialog_OnInitDialogStartTimer50 as its OnInitDialog. DLLen alone passes its own layout: the
    /// same five members as LenAt192, but the first three sit 32 bytes later (224, 360, 488) and
    /// the last two 8 bytes later (600, 728). Its size is 856 in place of 848, and its entry in
    /// FoldingDoorSysPages repeats 856.
    /// </summary>
    internal static CFoldingDoorSysDLLenPage* FoldingDoorSysDLLenPage_Construct(CFoldingDoorSysDLLenPage* b) =>
        (CFoldingDoorSysDLLenPage*)FDLenPage(b, "CFoldingDoorSysDLLenPage", 856, "c224 c360 s488 c600 c728", &FoldingDoorSysDLLenPage_GetBaseClass, nameof(FoldingDoorSysDLLenPage_DoDataExchange), nameof(FoldingDoorSysDLLenPage_GetMessageMap), IDD_FD_DLLEN);
    /// <summary>
    /// Seven pages share LenAt192 and 848 bytes: DS, E, L, ML, MS, SL and SS. Editing that constant
    /// moves members in all seven, so a page whose layout changes needs its own string, as DLLen
    /// has.
    /// </summary>
    internal static CFoldingDoorSysDSLenPage* FoldingDoorSysDSLenPage_Construct(CFoldingDoorSysDSLenPage* b) =>
        (CFoldingDoorSysDSLenPage*)FDLenPage(b, "CFoldingDoorSysDSLenPage", 848, LenAt192, &FoldingDoorSysDSLenPage_GetBaseClass, nameof(FoldingDoorSysDSLenPage_DoDataExchange), nameof(FoldingDoorSysDSLenPage_GetMessageMap), IDD_FD_DSLEN);
    /// <summary>
    /// ELen differs from DSLen only in its names and template id.
    /// </summary>
    internal static CFoldingDoorSysELenPage* FoldingDoorSysELenPage_Construct(CFoldingDoorSysELenPage* b) =>
        (CFoldingDoorSysELenPage*)FDLenPage(b, "CFoldingDoorSysELenPage", 848, LenAt192, &FoldingDoorSysELenPage_GetBaseClass, nameof(FoldingDoorSysELenPage_DoDataExchange), nameof(FoldingDoorSysELenPage_GetMessageMap), IDD_FD_ELEN);
    /// <summary>
    /// FLen takes LenAt192F, where the two lists after the combo text sit 8 bytes earlier (584, 712
    /// against 592, 720). Its size drops to 840, which its table entry also carries.
    /// </summary>
    internal static CFoldingDoorSysFLenPage* FoldingDoorSysFLenPage_Construct(CFoldingDoorSysFLenPage* b) =>
        (CFoldingDoorSysFLenPage*)FDLenPage(b, "CFoldingDoorSysFLenPage", 840, LenAt192F, &FoldingDoorSysFLenPage_GetBaseClass, nameof(FoldingDoorSysFLenPage_DoDataExchange), nameof(FoldingDoorSysFLenPage_GetMessageMap), IDD_FD_FLEN);
    /// <summary>
    /// HLen shares FLen's layout and 840-byte size, so a change to LenAt192F reaches F, H and R
    /// together.
    /// </summary>
    internal static CFoldingDoorSysHLenPage* FoldingDoorSysHLenPage_Construct(CFoldingDoorSysHLenPage* b) =>
        (CFoldingDoorSysHLenPage*)FDLenPage(b, "CFoldingDoorSysHLenPage", 840, LenAt192F, &FoldingDoorSysHLenPage_GetBaseClass, nameof(FoldingDoorSysHLenPage_DoDataExchange), nameof(FoldingDoorSysHLenPage_GetMessageMap), IDD_FD_HLEN);
    /// <summary>
    /// LLen is an 848-byte LenAt192 page. Its table entry sits between HLen and MatQuest, following
    /// the table's name order rather than id order.
    /// </summary>
    internal static CFoldingDoorSysLLenPage* FoldingDoorSysLLenPage_Construct(CFoldingDoorSysLLenPage* b) =>
        (CFoldingDoorSysLLenPage*)FDLenPage(b, "CFoldingDoorSysLLenPage", 848, LenAt192, &FoldingDoorSysLLenPage_GetBaseClass, nameof(FoldingDoorSysLLenPage_DoDataExchange), nameof(FoldingDoorSysLLenPage_GetMessageMap), IDD_FD_LLEN);
    internal static CFoldingDoorSysMLLenPage* FoldingDoorSysMLLenPage_Construct(CFoldingDoorSysMLLenPage* b) =>
        (CFoldingDoorSysMLLenPage*)FDLenPage(b, "CFoldingDoorSysMLLenPage", 848, LenAt192, &FoldingDoorSysMLLenPage_GetBaseClass, nameof(FoldingDoorSysMLLenPage_DoDataExchange), nameof(FoldingDoorSysMLLenPage_GetMessageMap), IDD_FD_MLLEN);
    internal static CFoldingDoorSysMSLenPage* FoldingDoorSysMSLenPage_Construct(CFoldingDoorSysMSLenPage* b) =>
        (CFoldingDoorSysMSLenPage*)FDLenPage(b, "CFoldingDoorSysMSLenPage", 848, LenAt192, &FoldingDoorSysMSLenPage_GetBaseClass, nameof(FoldingDoorSysMSLenPage_DoDataExchange), nameof(FoldingDoorSysMSLenPage_GetMessageMap), IDD_FD_MSLEN);
    /// <summary>
    /// RLen is the third LenAt192F page at 840 bytes, though its template id comes from the 2600
    /// block.
    /// </summary>
    internal static CFoldingDoorSysRLenPage* FoldingDoorSysRLenPage_Construct(CFoldingDoorSysRLenPage* b) =>
        (CFoldingDoorSysRLenPage*)FDLenPage(b, "CFoldingDoorSysRLenPage", 840, LenAt192F, &FoldingDoorSysRLenPage_GetBaseClass, nameof(FoldingDoorSysRLenPage_DoDataExchange), nameof(FoldingDoorSysRLenPage_GetMessageMap), IDD_FD_RLEN);
    /// <summary>
    /// SLLen, like SSLen, keeps LenAt192 even though its id sits in the 2600 block.
    /// </summary>
    internal static CFoldingDoorSysSLLenPage* FoldingDoorSysSLLenPage_Construct(CFoldingDoorSysSLLenPage* b) =>
        (CFoldingDoorSysSLLenPage*)FDLenPage(b, "CFoldingDoorSysSLLenPage", 848, LenAt192, &FoldingDoorSysSLLenPage_GetBaseClass, nameof(FoldingDoorSysSLLenPage_DoDataExchange), nameof(FoldingDoorSysSLLenPage_GetMessageMap), IDD_FD_SLLEN);
    /// <summary>
    /// SSLen is the last of the LenAt192 pages. Its 848 must match its table entry, since the sheet
    /// lays its pages out by the table's sizes.
    /// </summary>
    internal static CFoldingDoorSysSSLenPage* FoldingDoorSysSSLenPage_Construct(CFoldingDoorSysSSLenPage* b) =>
        (CFoldingDoorSysSSLenPage*)FDLenPage(b, "CFoldingDoorSysSSLenPage", 848, LenAt192, &FoldingDoorSysSSLenPage_GetBaseClass, nameof(FoldingDoorSysSSLenPage_DoDataExchange), nameof(FoldingDoorSysSSLenPage_GetMessageMap), IDD_FD_SSLEN);

    /// <summary>
    /// Each length map passes Mfc.PageMap as its base, so messages without an entry fall through to
    /// the page defaults. It adds only WM_TIMER (Sig.vw, which carries the timer id) and WM_DESTROY
    /// (Sig.vv). Without the timer entry, the timer started by Dialog_OnInitDialogStartTimer50
    /// would reach no handler, and the set-up steps would never run.
    /// </summary>
    internal static AFX_MSGMAP* FoldingDoorSysDLLenPage_GetThisMessageMap() => Mfc.Map(nameof(FoldingDoorSysDLLenPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(FoldingDoorSysDLLenPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(FoldingDoorSysDLLenPage_OnDestroy)));
    /// <summary>
    /// DSLen's map has the same two entries as DLLen's; only the handler names differ.
    /// </summary>
    internal static AFX_MSGMAP* FoldingDoorSysDSLenPage_GetThisMessageMap() => Mfc.Map(nameof(FoldingDoorSysDSLenPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(FoldingDoorSysDSLenPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(FoldingDoorSysDSLenPage_OnDestroy)));
    internal static AFX_MSGMAP* FoldingDoorSysELenPage_GetThisMessageMap() => Mfc.Map(nameof(FoldingDoorSysELenPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(FoldingDoorSysELenPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(FoldingDoorSysELenPage_OnDestroy)));
    internal static AFX_MSGMAP* FoldingDoorSysFLenPage_GetThisMessageMap() => Mfc.Map(nameof(FoldingDoorSysFLenPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(FoldingDoorSysFLenPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(FoldingDoorSysFLenPage_OnDestroy)));
    internal static AFX_MSGMAP* FoldingDoorSysHLenPage_GetThisMessageMap() => Mfc.Map(nameof(FoldingDoorSysHLenPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(FoldingDoorSysHLenPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(FoldingDoorSysHLenPage_OnDestroy)));
    internal static AFX_MSGMAP* FoldingDoorSysLLenPage_GetThisMessageMap() => Mfc.Map(nameof(FoldingDoorSysLLenPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(FoldingDoorSysLLenPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(FoldingDoorSysLLenPage_OnDestroy)));
    internal static AFX_MSGMAP* FoldingDoorSysMLLenPage_GetThisMessageMap() => Mfc.Map(nameof(FoldingDoorSysMLLenPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(FoldingDoorSysMLLenPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(FoldingDoorSysMLLenPage_OnDestroy)));
    internal static AFX_MSGMAP* FoldingDoorSysMSLenPage_GetThisMessageMap() => Mfc.Map(nameof(FoldingDoorSysMSLenPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(FoldingDoorSysMSLenPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(FoldingDoorSysMSLenPage_OnDestroy)));
    internal static AFX_MSGMAP* FoldingDoorSysRLenPage_GetThisMessageMap() => Mfc.Map(nameof(FoldingDoorSysRLenPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(FoldingDoorSysRLenPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(FoldingDoorSysRLenPage_OnDestroy)));
    internal static AFX_MSGMAP* FoldingDoorSysSLLenPage_GetThisMessageMap() => Mfc.Map(nameof(FoldingDoorSysSLLenPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(FoldingDoorSysSLLenPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(FoldingDoorSysSLLenPage_OnDestroy)));
    /// <summary>
    /// SSLen's map closes the eleven identical length maps. A new length page needs a line of the
    /// same form, named after its own class.
    /// </summary>
    internal static AFX_MSGMAP* FoldingDoorSysSSLenPage_GetThisMessageMap() => Mfc.Map(nameof(FoldingDoorSysSSLenPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(FoldingDoorSysSSLenPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(FoldingDoorSysSSLenPage_OnDestroy)));

    // Timer-50 steps of the length pages, each page's three in call order. Their bodies are unknown, so they do nothing.
    internal static void FoldingDoorSysDLLenPage_SetUpStep1(CFoldingDoorSysDLLenPage* b) { } internal static void FoldingDoorSysDLLenPage_SetUpStep2(CFoldingDoorSysDLLenPage* b) { } internal static void FoldingDoorSysDLLenPage_SetUpStep3(CFoldingDoorSysDLLenPage* b) { }
    /// <summary>
    /// Each page has its own trio typed to its own class pointer, so the trios can't be shared even
    /// though all eleven have the same shape.
    /// </summary>
    internal static void FoldingDoorSysDSLenPage_SetUpStep1(CFoldingDoorSysDSLenPage* b) { } internal static void FoldingDoorSysDSLenPage_SetUpStep2(CFoldingDoorSysDSLenPage* b) { } internal static void FoldingDoorSysDSLenPage_SetUpStep3(CFoldingDoorSysDSLenPage* b) { }
    internal static void FoldingDoorSysELenPage_SetUpStep1(CFoldingDoorSysELenPage* b) { } internal static void FoldingDoorSysELenPage_SetUpStep2(CFoldingDoorSysELenPage* b) { } internal static void FoldingDoorSysELenPage_SetUpStep3(CFoldingDoorSysELenPage* b) { }
    internal static void FoldingDoorSysFLenPage_SetUpStep1(CFoldingDoorSysFLenPage* b) { } internal static void FoldingDoorSysFLenPage_SetUpStep2(CFoldingDoorSysFLenPage* b) { } internal static void FoldingDoorSysFLenPage_SetUpStep3(CFoldingDoorSysFLenPage* b) { }
    internal static void FoldingDoorSysHLenPage_SetUpStep1(CFoldingDoorSysHLenPage* b) { } internal static void FoldingDoorSysHLenPage_SetUpStep2(CFoldingDoorSysHLenPage* b) { } internal static void FoldingDoorSysHLenPage_SetUpStep3(CFoldingDoorSysHLenPage* b) { }
    internal static void FoldingDoorSysLLenPage_SetUpStep1(CFoldingDoorSysLLenPage* b) { } internal static void FoldingDoorSysLLenPage_SetUpStep2(CFoldingDoorSysLLenPage* b) { } internal static void FoldingDoorSysLLenPage_SetUpStep3(CFoldingDoorSysLLenPage* b) { }
    internal static void FoldingDoorSysMLLenPage_SetUpStep1(CFoldingDoorSysMLLenPage* b) { } internal static void FoldingDoorSysMLLenPage_SetUpStep2(CFoldingDoorSysMLLenPage* b) { } internal static void FoldingDoorSysMLLenPage_SetUpStep3(CFoldingDoorSysMLLenPage* b) { }
    internal static void FoldingDoorSysMSLenPage_SetUpStep1(CFoldingDoorSysMSLenPage* b) { } internal static void FoldingDoorSysMSLenPage_SetUpStep2(CFoldingDoorSysMSLenPage* b) { } internal static void FoldingDoorSysMSLenPage_SetUpStep3(CFoldingDoorSysMSLenPage* b) { }
    internal static void FoldingDoorSysRLenPage_SetUpStep1(CFoldingDoorSysRLenPage* b) { } internal static void FoldingDoorSysRLenPage_SetUpStep2(CFoldingDoorSysRLenPage* b) { } internal static void FoldingDoorSysRLenPage_SetUpStep3(CFoldingDoorSysRLenPage* b) { }
    internal static void FoldingDoorSysSLLenPage_SetUpStep1(CFoldingDoorSysSLLenPage* b) { } internal static void FoldingDoorSysSLLenPage_SetUpStep2(CFoldingDoorSysSLLenPage* b) { } internal static void FoldingDoorSysSLLenPage_SetUpStep3(CFoldingDoorSysSLLenPage* b) { }
    /// <summary>
    /// SSLen's trio ends the eleven length-page sets. A step defined here runs only if the page's
    /// timer handler calls it.
    /// </summary>
    internal static void FoldingDoorSysSSLenPage_SetUpStep1(CFoldingDoorSysSSLenPage* b) { } internal static void FoldingDoorSysSSLenPage_SetUpStep2(CFoldingDoorSysSSLenPage* b) { } internal static void FoldingDoorSysSSLenPage_SetUpStep3(CFoldingDoorSysSSLenPage* b) { }

    // CFoldingDoorSysBeadPage (its constructor FoldingDoorSysBeadPage_Construct is in FoldingDoorPages.cs): map and timer-50 steps.
    internal static AFX_MSGMAP* FoldingDoorSysBeadPage_GetThisMessageMap() => Mfc.Map(nameof(FoldingDoorSysBeadPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(FoldingDoorSysBeadPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(FoldingDoorSysBeadPage_OnDestroy)));
    // The bead page's four timer-50 steps, in call order. Their bodies are unknown, so they do nothing.
    internal static void FoldingDoorSysBeadPage_SetUpStep1(CFoldingDoorSysBeadPage* b) { } internal static void FoldingDoorSysBeadPage_SetUpStep2(CFoldingDoorSysBeadPage* b) { }
    /// <summary>
    /// Steps 3 and 4 end the bead page's four-step order, one step more than each length page runs.
    /// The bead page sits third in the sheet's page table.
    /// </summary>
    internal static void FoldingDoorSysBeadPage_SetUpStep3(CFoldingDoorSysBeadPage* b) { } internal static void FoldingDoorSysBeadPage_SetUpStep4(CFoldingDoorSysBeadPage* b) { }

    /// <summary>CFoldingDoorSysMatQuestPage::CFoldingDoorSysMatQuestPage: radio group 1283 starts at -1.</summary>
    internal static CFoldingDoorSysMatQuestPage* FoldingDoorSysMatQuestPage_Construct(CFoldingDoorSysMatQuestPage* b) =>
        (CFoldingDoorSysMatQuestPage*)Mfc.New(b, Mfc.Vtbl("CFoldingDoorSysMatQuestPage", Mfc.PageVtbl, "c192 c320 c448 c576 s704 r708 s712 s716",
            (Slot.RuntimeClass, (nint)Mfc.Class("CFoldingDoorSysMatQuestPage", 784, 0xFFFF, &FoldingDoorSysMatQuestPage_CreateObject, &FoldingDoorSysMatQuestPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(FoldingDoorSysMatQuestPage_DoDataExchange)), (Slot.GetMessageMap, nameof(FoldingDoorSysMatQuestPage_GetMessageMap)), (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_FD_MATQUEST);

    // FoldingDoorSysMatQuestPage_OnClicked1283 and FoldingDoorSysMatQuestPage_OnClicked1284: ids unknown; the two buttons of radio group 1283 were picked.
    internal static AFX_MSGMAP* FoldingDoorSysMatQuestPage_GetThisMessageMap() => Mfc.Map(nameof(FoldingDoorSysMatQuestPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(FoldingDoorSysMatQuestPage_OnTimer)),
        Mfc.Command(1283, nameof(FoldingDoorSysMatQuestPage_OnClicked1283)), Mfc.Command(1284, nameof(FoldingDoorSysMatQuestPage_OnClicked1284)));

    // MatQuest's timer-50 steps: SetUpStep1, SetUpStep2, then RefreshStep, which the two radio clicks also run between
    // UpdateData(TRUE) and UpdateData(FALSE). Their bodies are unknown, so they do nothing.
    internal static void FoldingDoorSysMatQuestPage_SetUpStep1(CFoldingDoorSysMatQuestPage* b) { } internal static void FoldingDoorSysMatQuestPage_SetUpStep2(CFoldingDoorSysMatQuestPage* b) { }
    /// <summary>
    /// Set-up and both radio clicks all run it, so it must cope with being called many times on one
    /// page. On a click it runs after the controls have been read and before they are written back.
    /// </summary>
    internal static void FoldingDoorSysMatQuestPage_RefreshStep(CFoldingDoorSysMatQuestPage* b) { }

    /// <summary>
    /// Outer registers a CreateObject, as the system, attachment-rules, bead, MatQuest, rail and
    /// report pages do, so its runtime class can create it. The length, rules and WOPic pages pass
    /// null there. Its layout is six controls 128 bytes apart from +200, then a string at +968,
    /// inside 1128 bytes.
    /// </summary>
    internal static CFoldingDoorSysOuterPage* FoldingDoorSysOuterPage_Construct(CFoldingDoorSysOuterPage* b) =>
        (CFoldingDoorSysOuterPage*)Mfc.New(b, Mfc.Vtbl("CFoldingDoorSysOuterPage", Mfc.PageVtbl, "c200 c328 c456 c584 c712 c840 s968",
            (Slot.RuntimeClass, (nint)Mfc.Class("CFoldingDoorSysOuterPage", 1128, 0xFFFF, &FoldingDoorSysOuterPage_CreateObject, &FoldingDoorSysOuterPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(FoldingDoorSysOuterPage_DoDataExchange)), (Slot.GetMessageMap, nameof(FoldingDoorSysOuterPage_GetMessageMap)), (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_FD_OUTER);

    /// <summary>
    /// Outer handles WM_DESTROY, as the length, bead, rail and both rules pages do. MatQuest, the
    /// system page, report and WOPic have no WM_DESTROY entry.
    /// </summary>
    internal static AFX_MSGMAP* FoldingDoorSysOuterPage_GetThisMessageMap() => Mfc.Map(nameof(FoldingDoorSysOuterPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(FoldingDoorSysOuterPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(FoldingDoorSysOuterPage_OnDestroy)));

    // Outer's five timer-50 steps, in call order. Their bodies are unknown, so they do nothing.
    internal static void FoldingDoorSysOuterPage_SetUpStep1(CFoldingDoorSysOuterPage* b) { } internal static void FoldingDoorSysOuterPage_SetUpStep2(CFoldingDoorSysOuterPage* b) { }
    /// <summary>
    /// Outer has the longest set-up in this file at five steps. Each length page and MatQuest have
    /// three, bead and rail four, and each rules page one.
    /// </summary>
    internal static void FoldingDoorSysOuterPage_SetUpStep3(CFoldingDoorSysOuterPage* b) { } internal static void FoldingDoorSysOuterPage_SetUpStep4(CFoldingDoorSysOuterPage* b) { }
    /// <summary>
    /// This is the fifth and last step. Adding a sixth means defining it here and also calling it
    /// from Outer's timer handler, since nothing in this file calls any step.
    /// </summary>
    internal static void FoldingDoorSysOuterPage_SetUpStep5(CFoldingDoorSysOuterPage* b) { }

    /// <summary>CFoldingDoorSysPage::CFoldingDoorSysPage; its OnOK (FoldingDoorSysPage_OnOK) commits the page to the sheet's system object.</summary>
    internal static CFoldingDoorSysPage* FoldingDoorSysPage_Construct(CFoldingDoorSysPage* b) =>
        (CFoldingDoorSysPage*)Mfc.New(b, Mfc.Vtbl("CFoldingDoorSysPage", Mfc.PageVtbl,
            "s192 s196 s520 c528 c656 s784 c792 s920 c928 s1056 c1064 s1192 s1196 c1200 s1328 s1332 c1424",
            (Slot.RuntimeClass, (nint)Mfc.Class("CFoldingDoorSysPage", 1552, 0xFFFF, &FoldingDoorSysPage_CreateObject, &FoldingDoorSysPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(FoldingDoorSysPage_DoDataExchange)), (Slot.GetMessageMap, nameof(FoldingDoorSysPage_GetMessageMap)), (Slot.OnOK, nameof(FoldingDoorSysPage_OnOK))), IDD_FD_SYS);

    // FoldingDoorSysPage_OnReformatControls and FoldingDoorSysPage_OnReloadControls: ids unknown; 1705 and 1707, which the exchange skips, were picked.
    internal static AFX_MSGMAP* FoldingDoorSysPage_GetThisMessageMap() => Mfc.Map(nameof(FoldingDoorSysPage_GetThisMessageMap), &Mfc.PageMap, Mfc.Command(1705, nameof(FoldingDoorSysPage_OnReformatControls)), Mfc.Command(1707, nameof(FoldingDoorSysPage_OnReloadControls)));

    /// <summary>
    /// Rail lays out five controls 128 bytes apart from +192 and a string at +832, in 960 bytes. It
    /// runs the same kind of timer-50 set-up as Outer.
    /// </summary>
    internal static CFoldingDoorSysRailPage* FoldingDoorSysRailPage_Construct(CFoldingDoorSysRailPage* b) =>
        (CFoldingDoorSysRailPage*)Mfc.New(b, Mfc.Vtbl("CFoldingDoorSysRailPage", Mfc.PageVtbl, "c192 c320 c448 c576 c704 s832",
            (Slot.RuntimeClass, (nint)Mfc.Class("CFoldingDoorSysRailPage", 960, 0xFFFF, &FoldingDoorSysRailPage_CreateObject, &FoldingDoorSysRailPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(FoldingDoorSysRailPage_DoDataExchange)), (Slot.GetMessageMap, nameof(FoldingDoorSysRailPage_GetMessageMap)), (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_FD_RAIL);

    /// <summary>
    /// This map has the same two entries as Outer's: a timer entry for the set-up and a WM_DESTROY
    /// entry.
    /// </summary>
    internal static AFX_MSGMAP* FoldingDoorSysRailPage_GetThisMessageMap() => Mfc.Map(nameof(FoldingDoorSysRailPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(FoldingDoorSysRailPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(FoldingDoorSysRailPage_OnDestroy)));

    // Rail's four timer-50 steps, in call order. Their bodies are unknown, so they do nothing.
    internal static void FoldingDoorSysRailPage_SetUpStep1(CFoldingDoorSysRailPage* b) { } internal static void FoldingDoorSysRailPage_SetUpStep2(CFoldingDoorSysRailPage* b) { }
    /// <summary>
    /// Rail's steps 3 and 4 come after steps 1 and 2 in call order; each takes the rail page
    /// pointer and nothing else.
    /// </summary>
    internal static void FoldingDoorSysRailPage_SetUpStep3(CFoldingDoorSysRailPage* b) { } internal static void FoldingDoorSysRailPage_SetUpStep4(CFoldingDoorSysRailPage* b) { }

    /// <summary>
    /// Report has one member, at +264, and neither an OnInitDialog nor an OnOK slot, so no timer is
    /// started. Apart from its DoDataExchange, it behaves as the base page.
    /// </summary>
    internal static CFoldingDoorSysReportPage* FoldingDoorSysReportPage_Construct(CFoldingDoorSysReportPage* b) =>
        (CFoldingDoorSysReportPage*)Mfc.New(b, Mfc.Vtbl("CFoldingDoorSysReportPage", Mfc.PageVtbl, "c264",
            (Slot.RuntimeClass, (nint)Mfc.Class("CFoldingDoorSysReportPage", 416, 0xFFFF, &FoldingDoorSysReportPage_CreateObject, &FoldingDoorSysReportPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(FoldingDoorSysReportPage_DoDataExchange)), (Slot.GetMessageMap, nameof(FoldingDoorSysReportPage_GetMessageMap))), IDD_FD_REPORT);

    /// <summary>
    /// The map adds no entries, so every message falls through to Mfc.PageMap.
    /// </summary>
    internal static AFX_MSGMAP* FoldingDoorSysReportPage_GetThisMessageMap() => Mfc.Map(nameof(FoldingDoorSysReportPage_GetThisMessageMap), &Mfc.PageMap);

    /// <summary>
    /// StyleLenRules overrides OnOK, as StyleRules, the attachment-rules page and the system page
    /// do, and it starts timer 50 in OnInitDialog. Its runtime class has no CreateObject. Six
    /// controls 128 bytes apart from +232 and two strings at +1000 and +1004 lie inside 1040 bytes.
    /// </summary>
    internal static CFoldingDoorSysStyleLenRulesPage* FoldingDoorSysStyleLenRulesPage_Construct(CFoldingDoorSysStyleLenRulesPage* b) =>
        (CFoldingDoorSysStyleLenRulesPage*)Mfc.New(b, Mfc.Vtbl("CFoldingDoorSysStyleLenRulesPage", Mfc.PageVtbl, "c232 c360 c488 c616 c744 c872 s1000 s1004",
            (Slot.RuntimeClass, (nint)Mfc.Class("CFoldingDoorSysStyleLenRulesPage", 1040, 0xFFFF, null, &FoldingDoorSysStyleLenRulesPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(FoldingDoorSysStyleLenRulesPage_DoDataExchange)), (Slot.GetMessageMap, nameof(FoldingDoorSysStyleLenRulesPage_GetMessageMap)), (Slot.OnOK, nameof(FoldingDoorSysStyleLenRulesPage_OnOK)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_FD_STYLELENRULES);

    // The empty handlers' ids are unknown; buttons 1429 and 1052 were picked (here and in StyleRules).
    internal static AFX_MSGMAP* FoldingDoorSysStyleLenRulesPage_GetThisMessageMap() => Mfc.Map(nameof(FoldingDoorSysStyleLenRulesPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(FoldingDoorSysStyleLenRulesPage_OnTimer)),
        Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(FoldingDoorSysStyleLenRulesPage_OnDestroy)), Mfc.Command(1429, nameof(FoldingDoorSysStyleLenRulesPage_OnClicked1429)), Mfc.Command(1052, nameof(FoldingDoorSysStyleLenRulesPage_OnClicked1052)));

    /// <summary>
    /// StyleRules keeps the same hooks as StyleLenRules with a different layout: five controls from
    /// +232, a string at +872, a control at +944 and a string at +1072, in 1080 bytes.
    /// </summary>
    internal static CFoldingDoorSysStyleRulesPage* FoldingDoorSysStyleRulesPage_Construct(CFoldingDoorSysStyleRulesPage* b) =>
        (CFoldingDoorSysStyleRulesPage*)Mfc.New(b, Mfc.Vtbl("CFoldingDoorSysStyleRulesPage", Mfc.PageVtbl, "c232 c360 c488 c616 c744 s872 c944 s1072",
            (Slot.RuntimeClass, (nint)Mfc.Class("CFoldingDoorSysStyleRulesPage", 1080, 0xFFFF, null, &FoldingDoorSysStyleRulesPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(FoldingDoorSysStyleRulesPage_DoDataExchange)), (Slot.GetMessageMap, nameof(FoldingDoorSysStyleRulesPage_GetMessageMap)), (Slot.OnOK, nameof(FoldingDoorSysStyleRulesPage_OnOK)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_FD_STYLERULES);

    /// <summary>
    /// This map binds the same ids, 1429 and 1052, as the StyleLenRules map. The maps are separate,
    /// so a click reaches the handler of the page that owns the control.
    /// </summary>
    internal static AFX_MSGMAP* FoldingDoorSysStyleRulesPage_GetThisMessageMap() => Mfc.Map(nameof(FoldingDoorSysStyleRulesPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(FoldingDoorSysStyleRulesPage_OnTimer)),
        Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(FoldingDoorSysStyleRulesPage_OnDestroy)), Mfc.Command(1429, nameof(FoldingDoorSysStyleRulesPage_OnClicked1429)), Mfc.Command(1052, nameof(FoldingDoorSysStyleRulesPage_OnClicked1052)));

    // The two rules pages' one timer-50 step each. Their bodies are unknown, so they do nothing.
    internal static void FoldingDoorSysStyleLenRulesPage_SetUpStep(CFoldingDoorSysStyleLenRulesPage* b) { } internal static void FoldingDoorSysStyleRulesPage_SetUpStep(CFoldingDoorSysStyleRulesPage* b) { }

    /// <summary>
    /// WOPic has no OnInitDialog slot and its map has no timer entry, so it runs no timer-50
    /// set-up. Its first listed member starts at +208, clear of the 4-byte system object it keeps
    /// at +192.
    /// </summary>
    internal static CFoldingDoorSysWOPicPage* FoldingDoorSysWOPicPage_Construct(CFoldingDoorSysWOPicPage* b) =>
        (CFoldingDoorSysWOPicPage*)Mfc.New(b, Mfc.Vtbl("CFoldingDoorSysWOPicPage", Mfc.PageVtbl, "c208 s336 s344 c352",
            (Slot.RuntimeClass, (nint)Mfc.Class("CFoldingDoorSysWOPicPage", 480, 0xFFFF, null, &FoldingDoorSysWOPicPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(FoldingDoorSysWOPicPage_DoDataExchange)), (Slot.GetMessageMap, nameof(FoldingDoorSysWOPicPage_GetMessageMap))), IDD_FD_WOPIC);

    // FoldingDoorSysWOPicPage_OnStorePicture: id unknown; button 1096 was picked.
    internal static AFX_MSGMAP* FoldingDoorSysWOPicPage_GetThisMessageMap() => Mfc.Map(nameof(FoldingDoorSysWOPicPage_GetThisMessageMap), &Mfc.PageMap, Mfc.Command(1096, nameof(FoldingDoorSysWOPicPage_OnStorePicture)));

    /// <summary>
    /// The system object slot is the sheet's last 4 bytes (19064 + 4 = 19068). By the table below,
    /// the pages take 18672 bytes, so laid end to end from +168 they end at +18840. A page that
    /// grows must still end before +19064.
    /// </summary>
    internal const int SizeofFoldingDoorSysSheet = 19068, FoldingDoorSysSheetObject = 19064;

    /// <summary>The sheet's pages, embedded one after another from +168: size and constructor.</summary>
    internal static readonly (int size, string ctor)[] FoldingDoorSysPages =
    {
        (1552, nameof(FoldingDoorSysPage_Construct)), (944, nameof(FoldingDoorSysAttchRulesPage_Construct)), (976, nameof(FoldingDoorSysBeadPage_Construct)), (856, nameof(FoldingDoorSysDLLenPage_Construct)), (848, nameof(FoldingDoorSysDSLenPage_Construct)),
        (848, nameof(FoldingDoorSysELenPage_Construct)), (840, nameof(FoldingDoorSysFLenPage_Construct)),
        (840, nameof(FoldingDoorSysHLenPage_Construct)), (848, nameof(FoldingDoorSysLLenPage_Construct)), (784, nameof(FoldingDoorSysMatQuestPage_Construct)),
        (848, nameof(FoldingDoorSysMLLenPage_Construct)), (848, nameof(FoldingDoorSysMSLenPage_Construct)), (1128, nameof(FoldingDoorSysOuterPage_Construct)),
        (960, nameof(FoldingDoorSysRailPage_Construct)), (416, nameof(FoldingDoorSysReportPage_Construct)), (840, nameof(FoldingDoorSysRLenPage_Construct)),
        (848, nameof(FoldingDoorSysSLLenPage_Construct)), (848, nameof(FoldingDoorSysSSLenPage_Construct)),
        (1040, nameof(FoldingDoorSysStyleLenRulesPage_Construct)), (1080, nameof(FoldingDoorSysStyleRulesPage_Construct)),
        (480, nameof(FoldingDoorSysWOPicPage_Construct)),
    };

    /// <summary>CFoldingDoorSysSheet: its pages, and the program's folding-door system object at +19064 that the pages write to
    /// (the WOPic page keeps it at +192).</summary>
    internal static CFoldingDoorSysSheet* FoldingDoorSysSheet_Construct(CFoldingDoorSysSheet* b)
    {
        // The destructor slot is SheetWithEmbeddedPages_Destruct because the pages live inside the
        // sheet's own block. The order sheet instead allocates its page with @new and deletes
        // Pages[0] itself after DoModal. No OnInitDialog slot is set here, unlike the order sheet.
        Mfc.New(b, Mfc.Vtbl("CFoldingDoorSysSheet", Mfc.SheetVtbl, "", (Slot.Destructor, nameof(SheetWithEmbeddedPages_Destruct)),
            (Slot.RuntimeClass, (nint)Mfc.Class("CFoldingDoorSysSheet", SizeofFoldingDoorSysSheet, 0xFFFF, null, &FoldingDoorSysSheet_GetBaseClass)),
            (Slot.GetMessageMap, nameof(FoldingDoorSysSheet_GetMessageMap)), (Slot.OnCmdMsg, nameof(FoldingDoorSysSheet_OnCmdMsg))));
        Mfc.SheetOf(b).Caption = "Folding Door System";
        // SystemObjectOf is given the runtime class from FoldingDoorSystemObject_GetThisClass. The
        // result is stored at +19064 and kept in sys in one statement, so EmbedPages hands out
        // exactly the value the sheet holds, and it is in place before any page is built.
        int sys = *(int*)((nint)b + FoldingDoorSysSheetObject) = SystemObjectOf(FoldingDoorSystemObject_GetThisClass());
        // Pages are built in table order, each with its listed size, and the WOPic constructor's
        // name marks the one page that is given sys.
        EmbedPages(b, FoldingDoorSysPages, nameof(FoldingDoorSysWOPicPage_Construct), sys);
        return b;
    }

    /// <summary>
    /// The sheet map adds nothing to Mfc.SheetMap; the sheet's command handling goes through its
    /// OnCmdMsg slot instead.
    /// </summary>
    internal static AFX_MSGMAP* FoldingDoorSysSheet_GetThisMessageMap() => Mfc.Map(nameof(FoldingDoorSysSheet_GetThisMessageMap), &Mfc.SheetMap);
}
