// The patio order sheet and the patio system pages: constructors, vtables, runtime classes, message
// maps and the pages' timer-50 steps. Most pages run their set-up once on timer 50, which their
// OnInitDialog starts.
internal unsafe partial class Module1
{
    // Template and command ids of PatioOrderAndSystemPages.cs (its range in src/Resources.cs).
    internal const int IDD_PATIO_ORDER_PARAM = 3500, IDD_PATIO_ATTCH_RULES = 3501, IDD_PATIO_BEAD = 3502, IDD_PATIO_DPANEL = 3503,
        IDD_PATIO_I2LEN = 3504, IDD_PATIO_ILEN = 3505, IDD_PATIO_LLEN = 3506, IDD_PATIO_MLLEN = 3507, IDD_PATIO_MSLEN = 3508,
        IDD_PATIO_MAT_QUEST = 3509, IDD_PATIO_OUTER = 3510, IDD_PATIO_SYS = 3511, IDD_PATIO_RAIL = 3512;
    /// <summary>
    /// Of the thirteen templates above, only the order sheet has a menu command. The id 34500 is
    /// 31000 above IDD_PATIO_ORDER_PARAM (3500).
    /// </summary>
    internal const uint ID_PATIO_ORDER = 34500;
    /// <summary>The controls of the length pages' templates (L, ML, MS and R lengths).</summary>
    const string PatioLengthPage = "listview:1428 combo:1142 edit:1485 edit:1100 edit:1111 edit:1103 edit:1107 edit:1520 edit:1121 edit:1476 combo:1434 button:1438";

    /// <summary>
    /// The page's members end with the string at 1740, so the page takes 1744 bytes. That is what
    /// CPatioOrderSheet reserves after its 168-byte sheet part: 168 + 1744 = 1912. In this document
    /// only PatioOrderSheet_Construct builds the page, which is why it has no runtime class.
    /// </summary>
    internal static CPatioOrderParamPage* PatioOrderParamPage_Construct(CPatioOrderParamPage* b) =>
        (CPatioOrderParamPage*)Mfc.New(b, Mfc.Vtbl("CPatioOrderParamPage", Mfc.PageVtbl,
            "c224 c352 c480 c608 c736 c864 c992 c1120 c1352 c1480 c1608 s1312 s1316 s1320 s1324 s1328 s1332 s1736 s1740",
            (Slot.DoDataExchange, nameof(PatioOrderParamPage_DoDataExchange)), (Slot.GetMessageMap, nameof(PatioOrderParamPage_GetMessageMap))), IDD_PATIO_ORDER_PARAM);

    /// <summary>
    /// Notification code 0 is BN_CLICKED, so a click on button 1467 runs the unlock handler.
    /// </summary>
    internal static AFX_MSGMAP* PatioOrderParamPage_GetThisMessageMap() => Mfc.Map(nameof(PatioOrderParamPage_GetThisMessageMap), &Mfc.PageMap, Mfc.Control(0, 1467, nameof(PatioOrderParamPage_OnClickedUnlockEdits)));

    /// <summary>CPatioOrderSheet: the sheet with its order-parameter page embedded at +168.</summary>
    internal static CPatioOrderSheet* PatioOrderSheet_Construct(CPatioOrderSheet* b)
    {
        // No template id is passed, because a sheet builds its window from its pages. The
        // destructor slot is SheetWithEmbeddedPages_Destruct because the page lives inside the
        // sheet's own block at +168. That page cannot be freed on its own the way
        // MainFrame_OpenGenQuestion frees its heap page.
        Mfc.New(b, Mfc.Vtbl("CPatioOrderSheet", Mfc.SheetVtbl, "", (Slot.Destructor, nameof(SheetWithEmbeddedPages_Destruct)),
            (Slot.RuntimeClass, (nint)Mfc.Class("CPatioOrderSheet", 1912, 0xFFFF, null, &PatioOrderSheet_GetBaseClass)),
            (Slot.GetMessageMap, nameof(PatioOrderSheet_GetMessageMap)), (Slot.OnInitDialog, nameof(PatioOrderSheet_OnInitDialog)), (Slot.OnCmdMsg, nameof(PatioOrderSheet_OnCmdMsg))));
        // The caption is set on the object before any window exists, as MainFrame_OpenGenQuestion
        // also does before DoModal.
        Mfc.SheetOf(b).Caption = "Patio Order";
        // The page is built in place at b + 168, after Mfc.New has set up the sheet part in the
        // first 168 bytes. It is then registered, so the sheet holds a pointer into its own block.
        Mfc.AddPage(b, PatioOrderParamPage_Construct((CPatioOrderParamPage*)((nint)b + 168)));
        return b;
    }

    /// <summary>
    /// The sheet adds no handlers. Its OnInitDialog and OnCmdMsg overrides come in through vtable
    /// slots instead.
    /// </summary>
    internal static AFX_MSGMAP* PatioOrderSheet_GetThisMessageMap() => Mfc.Map(nameof(PatioOrderSheet_GetThisMessageMap), &Mfc.SheetMap);

    /// <summary>
    /// This is one of the six patio pages whose runtime class carries a create function, so it can
    /// be made through CRuntimeClass. Its OnOK override and its timer-50 OnInitDialog are both set
    /// here.
    /// </summary>
    internal static CPatioSysAttchRulesPage* PatioSysAttchRulesPage_Construct(CPatioSysAttchRulesPage* b) =>
        (CPatioSysAttchRulesPage*)Mfc.New(b, Mfc.Vtbl("CPatioSysAttchRulesPage", Mfc.PageVtbl, "c232 c360 c488 c616 c744 s872 s880",
            (Slot.RuntimeClass, (nint)Mfc.Class("CPatioSysAttchRulesPage", 944, 0xFFFF, &PatioSysAttchRulesPage_CreateObject, &PatioSysAttchRulesPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(PatioSysAttchRulesPage_DoDataExchange)), (Slot.GetMessageMap, nameof(PatioSysAttchRulesPage_GetMessageMap)), (Slot.OnOK, nameof(PatioSysAttchRulesPage_OnOK)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_PATIO_ATTCH_RULES);

    /// <summary>The two empty click handlers: ids unknown, given to the page's buttons 1433 and 1429.</summary>
    internal static AFX_MSGMAP* PatioSysAttchRulesPage_GetThisMessageMap() => Mfc.Map(nameof(PatioSysAttchRulesPage_GetThisMessageMap), &Mfc.PageMap, Mfc.Control(0, 1433, nameof(PatioSysAttchRulesPage_OnClicked1433)),
        Mfc.Control(0, 1429, nameof(PatioSysAttchRulesPage_OnClicked1429)), Mfc.On(Win.WM_TIMER, Sig.vw, nameof(PatioSysAttchRulesPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(PatioSysAttchRulesPage_OnDestroy)));

    /// <summary>The only timer-50 step. Its body is unknown, so it does nothing.</summary>
    internal static void PatioSysAttchRulesPage_SetUpStep(CPatioSysAttchRulesPage* b) { }

    /// <summary>
    /// Five controls start at 224 in 128-byte steps, then a string at 864 (736 + 128). A create
    /// function is given, so the runtime class can build the page.
    /// </summary>
    internal static CPatioSysBeadPage* PatioSysBeadPage_Construct(CPatioSysBeadPage* b) =>
        (CPatioSysBeadPage*)Mfc.New(b, Mfc.Vtbl("CPatioSysBeadPage", Mfc.PageVtbl, "c224 c352 c480 c608 c736 s864",
            (Slot.RuntimeClass, (nint)Mfc.Class("CPatioSysBeadPage", 976, 0xFFFF, &PatioSysBeadPage_CreateObject, &PatioSysBeadPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(PatioSysBeadPage_DoDataExchange)), (Slot.GetMessageMap, nameof(PatioSysBeadPage_GetMessageMap)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_PATIO_BEAD);

    /// <summary>
    /// WM_TIMER uses the Sig.vw form, which passes the timer id to OnTimer, and WM_DESTROY uses the
    /// argument-free Sig.vv form. The other timer pages below repeat this same pair.
    /// </summary>
    internal static AFX_MSGMAP* PatioSysBeadPage_GetThisMessageMap() => Mfc.Map(nameof(PatioSysBeadPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(PatioSysBeadPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(PatioSysBeadPage_OnDestroy)));

    // The timer-50 set-up steps. Their bodies are unknown, so they do nothing.
    internal static void PatioSysBeadPage_SetUpStep1(CPatioSysBeadPage* b) { }
    /// <summary>
    /// Steps 2 to 4 take the page pointer like step 1. Being empty, their order has no effect yet.
    /// </summary>
    internal static void PatioSysBeadPage_SetUpStep2(CPatioSysBeadPage* b) { }
    internal static void PatioSysBeadPage_SetUpStep3(CPatioSysBeadPage* b) { }
    internal static void PatioSysBeadPage_SetUpStep4(CPatioSysBeadPage* b) { }

    /// <summary>
    /// The runtime class has a null create function, so, like the length pages that follow, this
    /// page cannot be made through CRuntimeClass. Its last control at 680 fills the class: 680 +
    /// 128 = 808.
    /// </summary>
    internal static CPatioSysDPanelPage* PatioSysDPanelPage_Construct(CPatioSysDPanelPage* b) =>
        (CPatioSysDPanelPage*)Mfc.New(b, Mfc.Vtbl("CPatioSysDPanelPage", Mfc.PageVtbl, "c192 c328 s456 c552 c680",
            (Slot.RuntimeClass, (nint)Mfc.Class("CPatioSysDPanelPage", 808, 0xFFFF, null, &PatioSysDPanelPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(PatioSysDPanelPage_DoDataExchange)), (Slot.GetMessageMap, nameof(PatioSysDPanelPage_GetMessageMap)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_PATIO_DPANEL);

    /// <summary>
    /// This is the same timer and destroy pair as CPatioSysBeadPage.
    /// </summary>
    internal static AFX_MSGMAP* PatioSysDPanelPage_GetThisMessageMap() => Mfc.Map(nameof(PatioSysDPanelPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(PatioSysDPanelPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(PatioSysDPanelPage_OnDestroy)));

    // The timer-50 set-up steps. Their bodies are unknown, so they do nothing.
    internal static void PatioSysDPanelPage_SetUpStep1(CPatioSysDPanelPage* b) { }
    internal static void PatioSysDPanelPage_SetUpStep2(CPatioSysDPanelPage* b) { }
    internal static void PatioSysDPanelPage_SetUpStep3(CPatioSysDPanelPage* b) { }

    /// <summary>
    /// This layout is shared by the L, ML and MS length pages: controls at 192, 328, 592 and 720,
    /// and a string at 456. The size is 720 + 128 = 848.
    /// </summary>
    internal static CPatioSysI2LenPage* PatioSysI2LenPage_Construct(CPatioSysI2LenPage* b) =>
        (CPatioSysI2LenPage*)Mfc.New(b, Mfc.Vtbl("CPatioSysI2LenPage", Mfc.PageVtbl, "c192 c328 s456 c592 c720",
            (Slot.RuntimeClass, (nint)Mfc.Class("CPatioSysI2LenPage", 848, 0xFFFF, null, &PatioSysI2LenPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(PatioSysI2LenPage_DoDataExchange)), (Slot.GetMessageMap, nameof(PatioSysI2LenPage_GetMessageMap)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_PATIO_I2LEN);

    /// <summary>
    /// The map carries the same timer and destroy pair as the other length pages.
    /// </summary>
    internal static AFX_MSGMAP* PatioSysI2LenPage_GetThisMessageMap() => Mfc.Map(nameof(PatioSysI2LenPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(PatioSysI2LenPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(PatioSysI2LenPage_OnDestroy)));

    // The timer-50 set-up steps. Their bodies are unknown, so they do nothing.
    internal static void PatioSysI2LenPage_SetUpStep1(CPatioSysI2LenPage* b) { }
    internal static void PatioSysI2LenPage_SetUpStep2(CPatioSysI2LenPage* b) { }
    internal static void PatioSysI2LenPage_SetUpStep3(CPatioSysI2LenPage* b) { }

    /// <summary>
    /// Its last two controls sit at 584 and 712 instead of 592 and 720. That makes the size 712 +
    /// 128 = 840, eight bytes less than the other length pages.
    /// </summary>
    internal static CPatioSysILenPage* PatioSysILenPage_Construct(CPatioSysILenPage* b) =>
        (CPatioSysILenPage*)Mfc.New(b, Mfc.Vtbl("CPatioSysILenPage", Mfc.PageVtbl, "c192 c328 s456 c584 c712",
            (Slot.RuntimeClass, (nint)Mfc.Class("CPatioSysILenPage", 840, 0xFFFF, null, &PatioSysILenPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(PatioSysILenPage_DoDataExchange)), (Slot.GetMessageMap, nameof(PatioSysILenPage_GetMessageMap)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_PATIO_ILEN);

    internal static AFX_MSGMAP* PatioSysILenPage_GetThisMessageMap() => Mfc.Map(nameof(PatioSysILenPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(PatioSysILenPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(PatioSysILenPage_OnDestroy)));

    // The set-up steps, run after timer 50 is killed. Their bodies are unknown, so they do nothing.
    internal static void PatioSysILenPage_SetUpStep1(CPatioSysILenPage* b) { }
    internal static void PatioSysILenPage_SetUpStep2(CPatioSysILenPage* b) { }
    internal static void PatioSysILenPage_SetUpStep3(CPatioSysILenPage* b) { }

    /// <summary>
    /// This page has the same layout and size (848) as CPatioSysI2LenPage. Only the class name, the
    /// handlers and the template id differ.
    /// </summary>
    internal static CPatioSysLLenPage* PatioSysLLenPage_Construct(CPatioSysLLenPage* b) =>
        (CPatioSysLLenPage*)Mfc.New(b, Mfc.Vtbl("CPatioSysLLenPage", Mfc.PageVtbl, "c192 c328 s456 c592 c720",
            (Slot.RuntimeClass, (nint)Mfc.Class("CPatioSysLLenPage", 848, 0xFFFF, null, &PatioSysLLenPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(PatioSysLLenPage_DoDataExchange)), (Slot.GetMessageMap, nameof(PatioSysLLenPage_GetMessageMap)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_PATIO_LLEN);

    /// <summary>
    /// The map carries the same timer and destroy pair as the other length pages.
    /// </summary>
    internal static AFX_MSGMAP* PatioSysLLenPage_GetThisMessageMap() => Mfc.Map(nameof(PatioSysLLenPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(PatioSysLLenPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(PatioSysLLenPage_OnDestroy)));

    // The timer-50 set-up steps. Their bodies are unknown, so they do nothing.
    internal static void PatioSysLLenPage_SetUpStep1(CPatioSysLLenPage* b) { }
    internal static void PatioSysLLenPage_SetUpStep2(CPatioSysLLenPage* b) { }
    internal static void PatioSysLLenPage_SetUpStep3(CPatioSysLLenPage* b) { }

    /// <summary>
    /// This is the only patio page whose layout has an r entry, at 708, between the strings at 704
    /// and 712. Unlike the other timer pages, its message map has no WM_DESTROY entry.
    /// </summary>
    internal static CPatioSysMatQuestPage* PatioSysMatQuestPage_Construct(CPatioSysMatQuestPage* b) =>
        (CPatioSysMatQuestPage*)Mfc.New(b, Mfc.Vtbl("CPatioSysMatQuestPage", Mfc.PageVtbl, "c192 c320 c448 c576 s704 r708 s712 s716",
            (Slot.RuntimeClass, (nint)Mfc.Class("CPatioSysMatQuestPage", 784, 0xFFFF, &PatioSysMatQuestPage_CreateObject, &PatioSysMatQuestPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(PatioSysMatQuestPage_DoDataExchange)), (Slot.GetMessageMap, nameof(PatioSysMatQuestPage_GetMessageMap)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_PATIO_MAT_QUEST);

    /// <summary>PatioSysMatQuestPage_OnClicked1283 and PatioSysMatQuestPage_OnClicked1284: ids unknown, given to the radio buttons 1283 and 1284 of group 1283.</summary>
    internal static AFX_MSGMAP* PatioSysMatQuestPage_GetThisMessageMap() => Mfc.Map(nameof(PatioSysMatQuestPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(PatioSysMatQuestPage_OnTimer)),
        Mfc.Control(0, 1283, nameof(PatioSysMatQuestPage_OnClicked1283)), Mfc.Control(0, 1284, nameof(PatioSysMatQuestPage_OnClicked1284)));

    // The timer-50 steps; the click handlers also run PatioSysMatQuestPage_RefreshStep between reading and writing
    // the controls. Their bodies are unknown, so they do nothing.
    internal static void PatioSysMatQuestPage_SetUpStep1(CPatioSysMatQuestPage* b) { }
    /// <summary>
    /// Step 2 follows step 1 on the timer.
    /// </summary>
    internal static void PatioSysMatQuestPage_SetUpStep2(CPatioSysMatQuestPage* b) { }
    internal static void PatioSysMatQuestPage_RefreshStep(CPatioSysMatQuestPage* b) { }

    /// <summary>
    /// The layout matches CPatioSysI2LenPage: 848 bytes, with the string at 456. The page is not
    /// created through its runtime class.
    /// </summary>
    internal static CPatioSysMLLenPage* PatioSysMLLenPage_Construct(CPatioSysMLLenPage* b) =>
        (CPatioSysMLLenPage*)Mfc.New(b, Mfc.Vtbl("CPatioSysMLLenPage", Mfc.PageVtbl, "c192 c328 s456 c592 c720",
            (Slot.RuntimeClass, (nint)Mfc.Class("CPatioSysMLLenPage", 848, 0xFFFF, null, &PatioSysMLLenPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(PatioSysMLLenPage_DoDataExchange)), (Slot.GetMessageMap, nameof(PatioSysMLLenPage_GetMessageMap)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_PATIO_MLLEN);

    /// <summary>
    /// The map carries the same timer and destroy pair as the other length pages.
    /// </summary>
    internal static AFX_MSGMAP* PatioSysMLLenPage_GetThisMessageMap() => Mfc.Map(nameof(PatioSysMLLenPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(PatioSysMLLenPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(PatioSysMLLenPage_OnDestroy)));

    // The timer-50 set-up steps. Their bodies are unknown, so they do nothing.
    internal static void PatioSysMLLenPage_SetUpStep1(CPatioSysMLLenPage* b) { }
    internal static void PatioSysMLLenPage_SetUpStep2(CPatioSysMLLenPage* b) { }
    internal static void PatioSysMLLenPage_SetUpStep3(CPatioSysMLLenPage* b) { }

    /// <summary>
    /// The layout matches CPatioSysI2LenPage: 848 bytes, with the string at 456. Only the template
    /// IDD_PATIO_MSLEN and the handler names differ.
    /// </summary>
    internal static CPatioSysMSLenPage* PatioSysMSLenPage_Construct(CPatioSysMSLenPage* b) =>
        (CPatioSysMSLenPage*)Mfc.New(b, Mfc.Vtbl("CPatioSysMSLenPage", Mfc.PageVtbl, "c192 c328 s456 c592 c720",
            (Slot.RuntimeClass, (nint)Mfc.Class("CPatioSysMSLenPage", 848, 0xFFFF, null, &PatioSysMSLenPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(PatioSysMSLenPage_DoDataExchange)), (Slot.GetMessageMap, nameof(PatioSysMSLenPage_GetMessageMap)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_PATIO_MSLEN);

    /// <summary>
    /// The map carries the same timer and destroy pair as the other length pages.
    /// </summary>
    internal static AFX_MSGMAP* PatioSysMSLenPage_GetThisMessageMap() => Mfc.Map(nameof(PatioSysMSLenPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(PatioSysMSLenPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(PatioSysMSLenPage_OnDestroy)));

    // The timer-50 set-up steps. Their bodies are unknown, so they do nothing.
    internal static void PatioSysMSLenPage_SetUpStep1(CPatioSysMSLenPage* b) { }
    internal static void PatioSysMSLenPage_SetUpStep2(CPatioSysMSLenPage* b) { }
    internal static void PatioSysMSLenPage_SetUpStep3(CPatioSysMSLenPage* b) { }

    /// <summary>
    /// Six controls start at 200 in 128-byte steps, then a string at 968 (840 + 128), and the
    /// runtime class can create the page. Of all the patio pages, this one runs the most set-up
    /// steps: five.
    /// </summary>
    internal static CPatioSysOuterPage* PatioSysOuterPage_Construct(CPatioSysOuterPage* b) =>
        (CPatioSysOuterPage*)Mfc.New(b, Mfc.Vtbl("CPatioSysOuterPage", Mfc.PageVtbl, "c200 c328 c456 c584 c712 c840 s968",
            (Slot.RuntimeClass, (nint)Mfc.Class("CPatioSysOuterPage", 1144, 0xFFFF, &PatioSysOuterPage_CreateObject, &PatioSysOuterPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(PatioSysOuterPage_DoDataExchange)), (Slot.GetMessageMap, nameof(PatioSysOuterPage_GetMessageMap)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_PATIO_OUTER);

    internal static AFX_MSGMAP* PatioSysOuterPage_GetThisMessageMap() => Mfc.Map(nameof(PatioSysOuterPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(PatioSysOuterPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(PatioSysOuterPage_OnDestroy)));

    // The timer-50 set-up steps. Their bodies are unknown, so they do nothing.
    internal static void PatioSysOuterPage_SetUpStep1(CPatioSysOuterPage* b) { }
    /// <summary>
    /// Steps 2 to 5 complete the five-step set-up. All are empty, so reordering them changes
    /// nothing for now.
    /// </summary>
    internal static void PatioSysOuterPage_SetUpStep2(CPatioSysOuterPage* b) { }
    internal static void PatioSysOuterPage_SetUpStep3(CPatioSysOuterPage* b) { }
    internal static void PatioSysOuterPage_SetUpStep4(CPatioSysOuterPage* b) { }
    internal static void PatioSysOuterPage_SetUpStep5(CPatioSysOuterPage* b) { }

    /// <summary>CPatioSysPage: its OnOK (PatioSysPage_OnOK) copies the page into the sheet's system object.</summary>
    internal static CPatioSysPage* PatioSysPage_Construct(CPatioSysPage* b) =>
        (CPatioSysPage*)Mfc.New(b, Mfc.Vtbl("CPatioSysPage", Mfc.PageVtbl, "s192 s196 c456 c584 c712 s968 s972 s976 s984 s988 c992",
            (Slot.RuntimeClass, (nint)Mfc.Class("CPatioSysPage", 1128, 0xFFFF, &PatioSysPage_CreateObject, &PatioSysPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(PatioSysPage_DoDataExchange)), (Slot.GetMessageMap, nameof(PatioSysPage_GetMessageMap)), (Slot.OnOK, nameof(PatioSysPage_OnOK))), IDD_PATIO_SYS);

    /// <summary>PatioSysPage_OnSelChange1696 and PatioSysPage_OnClicked1096: ids unknown; PatioSysPage_OnSelChange1696 takes the selection change of combo 1696, PatioSysPage_OnClicked1096 the button 1096.</summary>
    internal static AFX_MSGMAP* PatioSysPage_GetThisMessageMap() => Mfc.Map(nameof(PatioSysPage_GetThisMessageMap), &Mfc.PageMap, Mfc.Control(1, 1696, nameof(PatioSysPage_OnSelChange1696)), Mfc.Control(0, 1096, nameof(PatioSysPage_OnClicked1096)));

    /// <summary>
    /// Five controls start at 192 in 128-byte steps, then a string at 832 (704 + 128). A create
    /// function is given, as for the bead, outer and system pages.
    /// </summary>
    internal static CPatioSysRailPage* PatioSysRailPage_Construct(CPatioSysRailPage* b) =>
        (CPatioSysRailPage*)Mfc.New(b, Mfc.Vtbl("CPatioSysRailPage", Mfc.PageVtbl, "c192 c320 c448 c576 c704 s832",
            (Slot.RuntimeClass, (nint)Mfc.Class("CPatioSysRailPage", 960, 0xFFFF, &PatioSysRailPage_CreateObject, &PatioSysRailPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(PatioSysRailPage_DoDataExchange)), (Slot.GetMessageMap, nameof(PatioSysRailPage_GetMessageMap)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_PATIO_RAIL);

    /// <summary>
    /// The map carries the same timer and destroy pair as CPatioSysBeadPage.
    /// </summary>
    internal static AFX_MSGMAP* PatioSysRailPage_GetThisMessageMap() => Mfc.Map(nameof(PatioSysRailPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(PatioSysRailPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(PatioSysRailPage_OnDestroy)));

    // The timer-50 set-up steps. Their bodies are unknown, so they do nothing.
    internal static void PatioSysRailPage_SetUpStep1(CPatioSysRailPage* b) { }
    /// <summary>
    /// Steps 2 to 4 are empty like step 1.
    /// </summary>
    internal static void PatioSysRailPage_SetUpStep2(CPatioSysRailPage* b) { }
    internal static void PatioSysRailPage_SetUpStep3(CPatioSysRailPage* b) { }
    internal static void PatioSysRailPage_SetUpStep4(CPatioSysRailPage* b) { }
}
