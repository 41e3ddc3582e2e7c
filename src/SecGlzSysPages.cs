// The secondary-glazing system pages and their sheet: constructors, vtables, runtime
// classes, message maps and the pages' timer-50 steps. The sheet embeds its pages and holds the
// system object at +14080.
internal unsafe partial class Module1
{
    /// <summary>
    /// Dialog template ids for the ten pages built in this file, 2900 to 2909. Each page's
    /// constructor passes its id as the last argument of Mfc.New, so changing a value here changes
    /// which dialog that page loads.
    /// </summary>
    internal const int IDD_SG_SYS = 2900, IDD_SG_ATTCHRULES = 2901, IDD_SG_BEAD = 2902, IDD_SG_I2LEN = 2903, IDD_SG_ILEN = 2904,
        IDD_SG_LLEN = 2905, IDD_SG_MATQUEST = 2906, IDD_SG_MLLEN = 2907, IDD_SG_MSLEN = 2908, IDD_SG_OUTER = 2909;
    internal const uint ID_SG_SYS_SHEET = 33900;

    /// <summary>The controls of the length pages: with edit 1485, and without it (I2).</summary>
    internal const string SGLenControls = "listview:1428 combo:1142 edit:1485 edit:1100 edit:1111 edit:1103 edit:1107 edit:1520 edit:1121 edit:1476 listview:1434 listview:1438",
        SGLenControlsNo1485 = "listview:1428 combo:1142 edit:1100 edit:1111 edit:1103 edit:1107 edit:1520 edit:1121 edit:1476 listview:1434 listview:1438";

    /// <summary>A length page (DYNAMIC: a runtime class without CreateObject): list 1428, combo 1142 and its
    /// text, lists 1434 and 1438; its set-up runs on timer 50.</summary>
    static void* SGLenPage(void* b, string name, int size, string members, delegate*<CRuntimeClass*> baseClass, string exchange, string map, int idd) =>
        Mfc.New(b, Mfc.Vtbl(name, Mfc.PageVtbl, members, (Slot.RuntimeClass, (nint)Mfc.Class(name, size, 0xFFFF, null, baseClass)),
            (Slot.DoDataExchange, exchange), (Slot.GetMessageMap, map), (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), idd);

    internal static CSecGlzSysI2LenPage* SecGlzSysI2LenPage_Construct(CSecGlzSysI2LenPage* b) =>
        (CSecGlzSysI2LenPage*)SGLenPage(b, "CSecGlzSysI2LenPage", 840, "c192 c328 s456 c584 c712", &SecGlzSysI2LenPage_GetBaseClass, nameof(SecGlzSysI2LenPage_DoDataExchange), nameof(SecGlzSysI2LenPage_GetMessageMap), IDD_SG_I2LEN);
    /// <summary>
    /// Same layout, size and member string as the I2 page. It differs only in its class name,
    /// base-class accessor, exchange and map handlers, and dialog id 2904.
    /// </summary>
    internal static CSecGlzSysILenPage* SecGlzSysILenPage_Construct(CSecGlzSysILenPage* b) =>
        (CSecGlzSysILenPage*)SGLenPage(b, "CSecGlzSysILenPage", 840, "c192 c328 s456 c584 c712", &SecGlzSysILenPage_GetBaseClass, nameof(SecGlzSysILenPage_DoDataExchange), nameof(SecGlzSysILenPage_GetMessageMap), IDD_SG_ILEN);
    /// <summary>
    /// The L, ML and MS pages are 8 bytes larger (848). Their last two entries move from 584 and
    /// 712 to 592 and 720, and 720 + 128 = 848. RLen, built in the other file, uses the same
    /// layout.
    /// </summary>
    internal static CSecGlzSysLLenPage* SecGlzSysLLenPage_Construct(CSecGlzSysLLenPage* b) =>
        (CSecGlzSysLLenPage*)SGLenPage(b, "CSecGlzSysLLenPage", 848, "c192 c328 s456 c592 c720", &SecGlzSysLLenPage_GetBaseClass, nameof(SecGlzSysLLenPage_DoDataExchange), nameof(SecGlzSysLLenPage_GetMessageMap), IDD_SG_LLEN);
    /// <summary>
    /// Apart from the class name, handlers and dialog id 2907, this is identical to the L page.
    /// </summary>
    internal static CSecGlzSysMLLenPage* SecGlzSysMLLenPage_Construct(CSecGlzSysMLLenPage* b) =>
        (CSecGlzSysMLLenPage*)SGLenPage(b, "CSecGlzSysMLLenPage", 848, "c192 c328 s456 c592 c720", &SecGlzSysMLLenPage_GetBaseClass, nameof(SecGlzSysMLLenPage_DoDataExchange), nameof(SecGlzSysMLLenPage_GetMessageMap), IDD_SG_MLLEN);
    /// <summary>
    /// Apart from the class name, handlers and dialog id 2908, this is identical to the L page. The
    /// shared SGLenPage helper passes null as CreateObject, so none of the six length-shaped pages
    /// can be created through its runtime class.
    /// </summary>
    internal static CSecGlzSysMSLenPage* SecGlzSysMSLenPage_Construct(CSecGlzSysMSLenPage* b) =>
        (CSecGlzSysMSLenPage*)SGLenPage(b, "CSecGlzSysMSLenPage", 848, "c192 c328 s456 c592 c720", &SecGlzSysMSLenPage_GetBaseClass, nameof(SecGlzSysMSLenPage_DoDataExchange), nameof(SecGlzSysMSLenPage_GetMessageMap), IDD_SG_MSLEN);

    /// <summary>
    /// Each length page's map chains to Mfc.PageMap, so any message not listed falls through to the
    /// property page's own handling. WM_TIMER is bound with the vw signature, which delivers the
    /// timer id. Ticks arrive only after Dialog_OnInitDialogStartTimer50, installed by SGLenPage,
    /// has started timer 50.
    /// </summary>
    internal static AFX_MSGMAP* SecGlzSysI2LenPage_GetThisMessageMap() => Mfc.Map(nameof(SecGlzSysI2LenPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(SecGlzSysI2LenPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(SecGlzSysI2LenPage_OnDestroy)));
    internal static AFX_MSGMAP* SecGlzSysILenPage_GetThisMessageMap() => Mfc.Map(nameof(SecGlzSysILenPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(SecGlzSysILenPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(SecGlzSysILenPage_OnDestroy)));
    /// <summary>
    /// Same entries as the I2 map, bound to the L page's handlers.
    /// </summary>
    internal static AFX_MSGMAP* SecGlzSysLLenPage_GetThisMessageMap() => Mfc.Map(nameof(SecGlzSysLLenPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(SecGlzSysLLenPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(SecGlzSysLLenPage_OnDestroy)));
    /// <summary>
    /// Same entries as the I2 map, bound to the ML page's handlers.
    /// </summary>
    internal static AFX_MSGMAP* SecGlzSysMLLenPage_GetThisMessageMap() => Mfc.Map(nameof(SecGlzSysMLLenPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(SecGlzSysMLLenPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(SecGlzSysMLLenPage_OnDestroy)));
    /// <summary>
    /// Same entries as the I2 map, bound to the MS page's handlers.
    /// </summary>
    internal static AFX_MSGMAP* SecGlzSysMSLenPage_GetThisMessageMap() => Mfc.Map(nameof(SecGlzSysMSLenPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(SecGlzSysMSLenPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(SecGlzSysMSLenPage_OnDestroy)));

    // Timer-50 steps of the length pages, each page's three in call order. Their bodies are unknown, so they do nothing.
    internal static void SecGlzSysI2LenPage_SetUpStep1(CSecGlzSysI2LenPage* b) { } internal static void SecGlzSysI2LenPage_SetUpStep2(CSecGlzSysI2LenPage* b) { } internal static void SecGlzSysI2LenPage_SetUpStep3(CSecGlzSysI2LenPage* b) { }
    /// <summary>
    /// Each step takes its own page type. Even though the length pages share one layout, a step
    /// written for one page cannot be handed another page's pointer without a cast.
    /// </summary>
    internal static void SecGlzSysILenPage_SetUpStep1(CSecGlzSysILenPage* b) { } internal static void SecGlzSysILenPage_SetUpStep2(CSecGlzSysILenPage* b) { } internal static void SecGlzSysILenPage_SetUpStep3(CSecGlzSysILenPage* b) { }
    /// <summary>
    /// The L page's steps in call order: step 1, then 2, then 3.
    /// </summary>
    internal static void SecGlzSysLLenPage_SetUpStep1(CSecGlzSysLLenPage* b) { } internal static void SecGlzSysLLenPage_SetUpStep2(CSecGlzSysLLenPage* b) { } internal static void SecGlzSysLLenPage_SetUpStep3(CSecGlzSysLLenPage* b) { }
    /// <summary>
    /// The ML page's steps in call order: step 1, then 2, then 3.
    /// </summary>
    internal static void SecGlzSysMLLenPage_SetUpStep1(CSecGlzSysMLLenPage* b) { } internal static void SecGlzSysMLLenPage_SetUpStep2(CSecGlzSysMLLenPage* b) { } internal static void SecGlzSysMLLenPage_SetUpStep3(CSecGlzSysMLLenPage* b) { }
    /// <summary>
    /// The MS page's steps in call order: step 1, then 2, then 3.
    /// </summary>
    internal static void SecGlzSysMSLenPage_SetUpStep1(CSecGlzSysMSLenPage* b) { } internal static void SecGlzSysMSLenPage_SetUpStep2(CSecGlzSysMSLenPage* b) { } internal static void SecGlzSysMSLenPage_SetUpStep3(CSecGlzSysMSLenPage* b) { }

    /// <summary>CSecGlzSysAttchRulesPage::CSecGlzSysAttchRulesPage; its OnOK (SecGlzSysAttchRulesPage_OnOK) is CPropertyPage's.</summary>
    internal static CSecGlzSysAttchRulesPage* SecGlzSysAttchRulesPage_Construct(CSecGlzSysAttchRulesPage* b) =>
        (CSecGlzSysAttchRulesPage*)Mfc.New(b, Mfc.Vtbl("CSecGlzSysAttchRulesPage", Mfc.PageVtbl, "c232 c360 c488 c616 c744 s872 s880",
            (Slot.RuntimeClass, (nint)Mfc.Class("CSecGlzSysAttchRulesPage", 944, 0xFFFF, &SecGlzSysAttchRulesPage_CreateObject, &SecGlzSysAttchRulesPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(SecGlzSysAttchRulesPage_DoDataExchange)), (Slot.GetMessageMap, nameof(SecGlzSysAttchRulesPage_GetMessageMap)), (Slot.OnOK, nameof(SecGlzSysAttchRulesPage_OnOK)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_SG_ATTCHRULES);

    // SecGlzSysAttchRulesPage_OnClicked1429 and SecGlzSysAttchRulesPage_OnClicked1052: ids unknown; buttons 1429 and 1052 were picked, as on the
    // folding-door style-rules pages (the folding-door attach-rules twin takes 1429 and 1433).
    internal static AFX_MSGMAP* SecGlzSysAttchRulesPage_GetThisMessageMap() => Mfc.Map(nameof(SecGlzSysAttchRulesPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(SecGlzSysAttchRulesPage_OnTimer)),
        Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(SecGlzSysAttchRulesPage_OnDestroy)), Mfc.Command(1429, nameof(SecGlzSysAttchRulesPage_OnClicked1429)), Mfc.Command(1052, nameof(SecGlzSysAttchRulesPage_OnClicked1052)));

    /// <summary>AttchRules' one timer-50 step. Its body is unknown, so it does nothing.</summary>
    internal static void SecGlzSysAttchRulesPage_SetUpStep1(CSecGlzSysAttchRulesPage* b) { }

    /// <summary>
    /// Unlike the length pages, the bead page passes SecGlzSysBeadPage_CreateObject to Mfc.Class,
    /// so its runtime class can create instances. It loads dialog 2902 and starts timer 50 from
    /// OnInitDialog.
    /// </summary>
    internal static CSecGlzSysBeadPage* SecGlzSysBeadPage_Construct(CSecGlzSysBeadPage* b) =>
        (CSecGlzSysBeadPage*)Mfc.New(b, Mfc.Vtbl("CSecGlzSysBeadPage", Mfc.PageVtbl, "c224 c352 c480 c608 c736 s864",
            (Slot.RuntimeClass, (nint)Mfc.Class("CSecGlzSysBeadPage", 976, 0xFFFF, &SecGlzSysBeadPage_CreateObject, &SecGlzSysBeadPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(SecGlzSysBeadPage_DoDataExchange)), (Slot.GetMessageMap, nameof(SecGlzSysBeadPage_GetMessageMap)), (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_SG_BEAD);

    /// <summary>
    /// Timer ticks go to SecGlzSysBeadPage_OnTimer, which drives the four steps below. WM_DESTROY
    /// gets its own handler, and everything else falls through to Mfc.PageMap.
    /// </summary>
    internal static AFX_MSGMAP* SecGlzSysBeadPage_GetThisMessageMap() => Mfc.Map(nameof(SecGlzSysBeadPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(SecGlzSysBeadPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(SecGlzSysBeadPage_OnDestroy)));

    // The bead page's four timer-50 steps in call order (SecGlzSysBeadPage_SetUpStep1, SecGlzSysBeadPage_SetUpStep2, SecGlzSysBeadPage_SetUpStep3, SecGlzSysBeadPage_SetUpStep4). Their bodies are unknown, so they do nothing.
    internal static void SecGlzSysBeadPage_SetUpStep1(CSecGlzSysBeadPage* b) { } internal static void SecGlzSysBeadPage_SetUpStep2(CSecGlzSysBeadPage* b) { }
    /// <summary>
    /// Steps 3 and 4 follow steps 1 and 2 in the same timer-50 set-up.
    /// </summary>
    internal static void SecGlzSysBeadPage_SetUpStep3(CSecGlzSysBeadPage* b) { } internal static void SecGlzSysBeadPage_SetUpStep4(CSecGlzSysBeadPage* b) { }

    /// <summary>CSecGlzSysMatQuestPage::CSecGlzSysMatQuestPage: radio group 1283 starts at -1.</summary>
    internal static CSecGlzSysMatQuestPage* SecGlzSysMatQuestPage_Construct(CSecGlzSysMatQuestPage* b) =>
        (CSecGlzSysMatQuestPage*)Mfc.New(b, Mfc.Vtbl("CSecGlzSysMatQuestPage", Mfc.PageVtbl, "c192 c320 c448 c576 s704 r708 s712 s716",
            (Slot.RuntimeClass, (nint)Mfc.Class("CSecGlzSysMatQuestPage", 784, 0xFFFF, &SecGlzSysMatQuestPage_CreateObject, &SecGlzSysMatQuestPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(SecGlzSysMatQuestPage_DoDataExchange)), (Slot.GetMessageMap, nameof(SecGlzSysMatQuestPage_GetMessageMap)), (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_SG_MATQUEST);

    // SecGlzSysMatQuestPage_OnClicked1283 and SecGlzSysMatQuestPage_OnClicked1284: ids unknown; the two buttons of radio group 1283 were picked.
    internal static AFX_MSGMAP* SecGlzSysMatQuestPage_GetThisMessageMap() => Mfc.Map(nameof(SecGlzSysMatQuestPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(SecGlzSysMatQuestPage_OnTimer)),
        Mfc.Command(1283, nameof(SecGlzSysMatQuestPage_OnClicked1283)), Mfc.Command(1284, nameof(SecGlzSysMatQuestPage_OnClicked1284)));

    // MatQuest's timer-50 steps in call order (SecGlzSysMatQuestPage_SetUpStep1, SecGlzSysMatQuestPage_SetUpStep2, SecGlzSysMatQuestPage_RefreshStep). The last also runs
    // between UpdateData(TRUE) and UpdateData(FALSE) in SecGlzSysMatQuestPage_OnClicked1283 and SecGlzSysMatQuestPage_OnClicked1284. Their bodies are unknown, so they do nothing.
    internal static void SecGlzSysMatQuestPage_SetUpStep1(CSecGlzSysMatQuestPage* b) { } internal static void SecGlzSysMatQuestPage_SetUpStep2(CSecGlzSysMatQuestPage* b) { }
    /// <summary>
    /// Because it runs after UpdateData(TRUE), this step sees the radio value just read from the
    /// controls. Anything it changes in the page's members reaches the controls through the
    /// UpdateData(FALSE) that follows.
    /// </summary>
    internal static void SecGlzSysMatQuestPage_RefreshStep(CSecGlzSysMatQuestPage* b) { }

    /// <summary>
    /// At 1144 bytes, the outer page is the largest page in the sheet. Its member entries step by
    /// 128 from 200 to 840, then one entry at 968 (840 + 128). It loads dialog 2909 and starts
    /// timer 50 on init.
    /// </summary>
    internal static CSecGlzSysOuterPage* SecGlzSysOuterPage_Construct(CSecGlzSysOuterPage* b) =>
        (CSecGlzSysOuterPage*)Mfc.New(b, Mfc.Vtbl("CSecGlzSysOuterPage", Mfc.PageVtbl, "c200 c328 c456 c584 c712 c840 s968",
            (Slot.RuntimeClass, (nint)Mfc.Class("CSecGlzSysOuterPage", 1144, 0xFFFF, &SecGlzSysOuterPage_CreateObject, &SecGlzSysOuterPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(SecGlzSysOuterPage_DoDataExchange)), (Slot.GetMessageMap, nameof(SecGlzSysOuterPage_GetMessageMap)), (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_SG_OUTER);

    /// <summary>
    /// Ticks of timer 50 reach SecGlzSysOuterPage_OnTimer, which runs the five steps below in
    /// order. WM_DESTROY has its own handler.
    /// </summary>
    internal static AFX_MSGMAP* SecGlzSysOuterPage_GetThisMessageMap() => Mfc.Map(nameof(SecGlzSysOuterPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(SecGlzSysOuterPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(SecGlzSysOuterPage_OnDestroy)));

    // Outer's five timer-50 steps in call order (SecGlzSysOuterPage_SetUpStep1, SecGlzSysOuterPage_SetUpStep2, SecGlzSysOuterPage_SetUpStep3, SecGlzSysOuterPage_SetUpStep4, SecGlzSysOuterPage_SetUpStep5). Their bodies are unknown, so they do nothing.
    internal static void SecGlzSysOuterPage_SetUpStep1(CSecGlzSysOuterPage* b) { } internal static void SecGlzSysOuterPage_SetUpStep2(CSecGlzSysOuterPage* b) { }
    /// <summary>
    /// Steps 3 and 4 of the outer page's timer-50 set-up.
    /// </summary>
    internal static void SecGlzSysOuterPage_SetUpStep3(CSecGlzSysOuterPage* b) { } internal static void SecGlzSysOuterPage_SetUpStep4(CSecGlzSysOuterPage* b) { }
    /// <summary>
    /// The fifth and last step of the outer page's set-up.
    /// </summary>
    internal static void SecGlzSysOuterPage_SetUpStep5(CSecGlzSysOuterPage* b) { }

    /// <summary>CSecGlzSysPage::CSecGlzSysPage; its OnOK (SecGlzSysPage_OnOK) commits the page to the sheet's system object.</summary>
    internal static CSecGlzSysPage* SecGlzSysPage_Construct(CSecGlzSysPage* b) =>
        (CSecGlzSysPage*)Mfc.New(b, Mfc.Vtbl("CSecGlzSysPage", Mfc.PageVtbl, "s192 s196 c456 c584 c712 s968 s972 s976 s984 s988 c992",
            (Slot.RuntimeClass, (nint)Mfc.Class("CSecGlzSysPage", 1128, 0xFFFF, &SecGlzSysPage_CreateObject, &SecGlzSysPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(SecGlzSysPage_DoDataExchange)), (Slot.GetMessageMap, nameof(SecGlzSysPage_GetMessageMap)), (Slot.OnOK, nameof(SecGlzSysPage_OnOK))), IDD_SG_SYS);

    // SecGlzSysPage_OnClicked1705 and SecGlzSysPage_OnClicked1707: ids unknown; 1705 and 1707 were picked, as in the folding-door twin.
    internal static AFX_MSGMAP* SecGlzSysPage_GetThisMessageMap() => Mfc.Map(nameof(SecGlzSysPage_GetThisMessageMap), &Mfc.PageMap, Mfc.Command(1705, nameof(SecGlzSysPage_OnClicked1705)), Mfc.Command(1707, nameof(SecGlzSysPage_OnClicked1707)));

    /// <summary>
    /// 14084 is 14080 + 4, so the system object field is the 4-byte int in the sheet's last four
    /// bytes. The sixteen sizes in SecGlzSysPages sum to 13728 bytes, all of which must fit below
    /// that field.
    /// </summary>
    internal const int SizeofSecGlzSysSheet = 14084, SecGlzSysSheetObject = 14080;

    /// <summary>The sheet's pages, embedded one after another from +168: size and constructor.</summary>
    internal static readonly (int size, string ctor)[] SecGlzSysPages =
    {
        (1128, nameof(SecGlzSysPage_Construct)), (944, nameof(SecGlzSysAttchRulesPage_Construct)), (976, nameof(SecGlzSysBeadPage_Construct)), (840, nameof(SecGlzSysI2LenPage_Construct)),
        (840, nameof(SecGlzSysILenPage_Construct)), (848, nameof(SecGlzSysLLenPage_Construct)), (784, nameof(SecGlzSysMatQuestPage_Construct)),
        (848, nameof(SecGlzSysMLLenPage_Construct)), (848, nameof(SecGlzSysMSLenPage_Construct)), (1144, nameof(SecGlzSysOuterPage_Construct)), (960, nameof(SecGlzSysRailPage_Construct)),
        (416, nameof(SecGlzSysReportPage_Construct)), (848, nameof(SecGlzSysRLenPage_Construct)), (1080, nameof(SecGlzSysStyleRulesPage_Construct)), (744, nameof(SecGlzSysVORulesPage_Construct)),
        (480, nameof(SecGlzSysWOPicPage_Construct)),
    };

    /// <summary>CSecGlzSysSheet: its pages, and the program's secondary-glazing system object at +14080 that the pages write to
    /// (the WOPic page keeps it at +192).</summary>
    internal static CSecGlzSysSheet* SecGlzSysSheet_Construct(CSecGlzSysSheet* b)
    {
        // The vtable and the base sheet must be set up first, because the caption is written
        // through the sheet's base part and the pages are embedded into this same block
        // afterwards.
        Mfc.New(b, SecGlzSysSheetVtbl);
        // This is the title the property sheet shows in its frame.
        Mfc.SheetOf(b).Caption = "Secondary Glazing System";
        // SystemObjectOf turns the system object's runtime class into an int. The int is stored at
        // +14080 for the pages to use and also kept in sys for the next call.
        int sys = *(int*)((nint)b + SecGlzSysSheetObject) = SystemObjectOf(SecGlzSystemObject_GetThisClass());
        // Each size in SecGlzSysPages must equal the size given in that page's Mfc.Class call, or
        // the embedded pages would overlap. As the table stands, all sixteen match. The WOPic
        // constructor's name is passed apart from the table, together with sys, so EmbedPages can
        // single out that page.
        EmbedPages(b, SecGlzSysPages, nameof(SecGlzSysWOPicPage_Construct), sys);
        // This returns the same pointer it was given, as the page constructors do through their
        // casts.
        return b;
    }
}
