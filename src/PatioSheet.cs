// The patio system sheet with all its pages (those of PatioOrderAndSystemPages.cs and PatioRulePagesAndQuotationViews.cs) on the
// program's patio system object, and the patio pages of PatioRulePagesAndQuotationViews.cs: constructors, vtables, runtime
// classes, message maps and steps.
internal unsafe partial class Module1
{
    // Template and command ids of PatioRulePagesAndQuotationViews.cs (its range in src/Resources.cs).
    internal const int IDD_PATIO_REPORT = 2800, IDD_PATIO_RLEN = 2801, IDD_PATIO_STYLE_RULES = 2802, IDD_PATIO_VO_RULES = 2803,
        IDD_PATIO_WO_PIC = 2804, IDD_REFERENCE = 2805, IDD_STYLE_LENGTH_CATEGORY = 2806, IDD_VIEW_LENADJ_RULES = 2807,
        IDD_VIEW_STYLE_LENGTH_RULES = 2808, IDD_WINSF_MAT_QUESTION = 2809, IDD_WINSF_REPORT = 2810, IDD_REPORT_PARAMETER = 2811,
        IDD_RULE_CATEGORY = 2812, IDD_SAVE = 2813, IDD_SAVE_LIBRARY = 2814;
    internal const uint ID_PATIO_SYSTEM = 33800, ID_QUOTATION_VIEW = 33801, ID_QUOT_MERGE_VIEW = 33802, ID_SALES_VIEW = 33803,
        ID_REFERENCE = 33804, ID_STYLE_LENGTH_CATEGORY = 33805, ID_VIEW_LENADJ_RULES = 33806, ID_VIEW_STYLE_LENGTH_RULES = 33807,
        ID_REPORT_PARAMETER = 33808, ID_RULE_CATEGORY = 33809, ID_SAVE = 33810, ID_SAVE_LIBRARY = 33811;
    /// <summary>The controls of the report pages' templates (patio and WinSF).</summary>
    const string ReportPage = "button:1227 check:1369 check:1549 check:1575";

    /// <summary>The patio system object the patio system sheet edits, one for the program.</summary>
    internal static CPatioSystemObject* PatioSystem => (CPatioSystemObject*)SystemObjectOf(PatioSystemObject_GetThisClass());

    /// <summary>The sheet's pages, embedded one after another from +168: size and constructor.</summary>
    static readonly (int size, string ctor)[] PatioSysPages =
    {
        (1128, nameof(PatioSysPage_Construct)), (1144, nameof(PatioSysOuterPage_Construct)), (976, nameof(PatioSysBeadPage_Construct)), (960, nameof(PatioSysRailPage_Construct)), (808, nameof(PatioSysDPanelPage_Construct)),
        (848, nameof(PatioSysI2LenPage_Construct)), (840, nameof(PatioSysILenPage_Construct)), (848, nameof(PatioSysLLenPage_Construct)),
        (848, nameof(PatioSysMLLenPage_Construct)), (848, nameof(PatioSysMSLenPage_Construct)), (848, nameof(PatioSysRLenPage_Construct)),
        (944, nameof(PatioSysAttchRulesPage_Construct)), (1080, nameof(PatioSysStyleRulesPage_Construct)), (872, nameof(PatioSysVORulesPage_Construct)), (784, nameof(PatioSysMatQuestPage_Construct)), (480, nameof(PatioSysWOPicPage_Construct)), (416, nameof(PatioSysReportPage_Construct)),
    };

    /// <summary>CPatioSysSheet: its pages, and the program's patio system object at +15024, which the pages
    /// write to (the WOPic page keeps it at +192).</summary>
    internal static CPatioSysSheet* PatioSysSheet_Construct(CPatioSysSheet* b)
    {
        Mfc.New(b, Mfc.Vtbl("CPatioSysSheet", Mfc.SheetVtbl, "", (Slot.Destructor, nameof(SheetWithEmbeddedPages_Destruct)),
            (Slot.RuntimeClass, (nint)Mfc.Class("CPatioSysSheet", 15028, 0xFFFF, null, &PatioSysSheet_GetBaseClass)),
            (Slot.GetMessageMap, nameof(PatioSysSheet_GetMessageMap)), (Slot.OnCmdMsg, nameof(PatioSysSheet_OnCmdMsg))));
        Mfc.SheetOf(b).Caption = "Patio System";
        *(int*)((nint)b + 15024) = (int)(nint)PatioSystem;
        EmbedPages(b, PatioSysPages, nameof(PatioSysWOPicPage_Construct), (int)(nint)PatioSystem);
        return b;
    }

    internal static AFX_MSGMAP* PatioSysSheet_GetThisMessageMap() => Mfc.Map(nameof(PatioSysSheet_GetThisMessageMap), &Mfc.SheetMap);

    internal static CPatioSysReportPage* PatioSysReportPage_Construct(CPatioSysReportPage* b) =>
        (CPatioSysReportPage*)Mfc.New(b, Mfc.Vtbl("CPatioSysReportPage", Mfc.PageVtbl, "c264",
            (Slot.RuntimeClass, (nint)Mfc.Class("CPatioSysReportPage", 416, 0xFFFF, &PatioSysReportPage_CreateObject, &PatioSysReportPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(PatioSysReportPage_DoDataExchange)), (Slot.GetMessageMap, nameof(PatioSysReportPage_GetMessageMap))), IDD_PATIO_REPORT);

    internal static AFX_MSGMAP* PatioSysReportPage_GetThisMessageMap() => Mfc.Map(nameof(PatioSysReportPage_GetThisMessageMap), &Mfc.PageMap);

    internal static CPatioSysRLenPage* PatioSysRLenPage_Construct(CPatioSysRLenPage* b) =>
        (CPatioSysRLenPage*)Mfc.New(b, Mfc.Vtbl("CPatioSysRLenPage", Mfc.PageVtbl, "c192 c328 s456 c592 c720",
            (Slot.RuntimeClass, (nint)Mfc.Class("CPatioSysRLenPage", 848, 0xFFFF, null, &PatioSysRLenPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(PatioSysRLenPage_DoDataExchange)), (Slot.GetMessageMap, nameof(PatioSysRLenPage_GetMessageMap)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_PATIO_RLEN);

    internal static AFX_MSGMAP* PatioSysRLenPage_GetThisMessageMap() => Mfc.Map(nameof(PatioSysRLenPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(PatioSysRLenPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(PatioSysRLenPage_OnDestroy)));

    // The R-length page is a clone of the L-length page: its timer-50 steps are that page's.
    internal static void PatioSysRLenPage_SetUpStep1(CPatioSysRLenPage* b) => PatioSysLLenPage_SetUpStep1((CPatioSysLLenPage*)b);
    internal static void PatioSysRLenPage_SetUpStep2(CPatioSysRLenPage* b) => PatioSysLLenPage_SetUpStep2((CPatioSysLLenPage*)b);
    internal static void PatioSysRLenPage_SetUpStep3(CPatioSysRLenPage* b) => PatioSysLLenPage_SetUpStep3((CPatioSysLLenPage*)b);

    internal static CPatioSysStyleRulesPage* PatioSysStyleRulesPage_Construct(CPatioSysStyleRulesPage* b) =>
        (CPatioSysStyleRulesPage*)Mfc.New(b, Mfc.Vtbl("CPatioSysStyleRulesPage", Mfc.PageVtbl, "c232 c360 c488 c616 c744 s872 c944 s1072",
            (Slot.RuntimeClass, (nint)Mfc.Class("CPatioSysStyleRulesPage", 1080, 0xFFFF, &PatioSysStyleRulesPage_CreateObject, &PatioSysStyleRulesPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(PatioSysStyleRulesPage_DoDataExchange)), (Slot.GetMessageMap, nameof(PatioSysStyleRulesPage_GetMessageMap)), (Slot.OnOK, nameof(PatioSysStyleRulesPage_OnOK)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_PATIO_STYLE_RULES);

    /// <summary>The two empty click handlers: ids unknown, given to the page's buttons 1433 and 1429.</summary>
    internal static AFX_MSGMAP* PatioSysStyleRulesPage_GetThisMessageMap() => Mfc.Map(nameof(PatioSysStyleRulesPage_GetThisMessageMap), &Mfc.PageMap, Mfc.Control(0, 1433, nameof(PatioSysStyleRulesPage_OnClicked1433)),
        Mfc.Control(0, 1429, nameof(PatioSysStyleRulesPage_OnClicked1429)), Mfc.On(Win.WM_TIMER, Sig.vw, nameof(PatioSysStyleRulesPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(PatioSysStyleRulesPage_OnDestroy)));

    /// <summary>The only timer-50 step. Its body is unknown, so it does nothing.</summary>
    internal static void PatioSysStyleRulesPage_SetUpStep(CPatioSysStyleRulesPage* b) { }

    internal static CPatioSysVORulesPage* PatioSysVORulesPage_Construct(CPatioSysVORulesPage* b) =>
        (CPatioSysVORulesPage*)Mfc.New(b, Mfc.Vtbl("CPatioSysVORulesPage", Mfc.PageVtbl, "c208 c336 c464 c592 c720 r848 s852 s856 s860 s864",
            (Slot.RuntimeClass, (nint)Mfc.Class("CPatioSysVORulesPage", 872, 0xFFFF, &PatioSysVORulesPage_CreateObject, &PatioSysVORulesPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(PatioSysVORulesPage_DoDataExchange)), (Slot.GetMessageMap, nameof(PatioSysVORulesPage_GetMessageMap))), IDD_PATIO_VO_RULES);

    /// <summary>PatioSysVORulesPage_OnClicked1290 and PatioSysVORulesPage_OnClicked1291: ids unknown, given to the radio buttons 1290 and 1291 of group 1290.</summary>
    internal static AFX_MSGMAP* PatioSysVORulesPage_GetThisMessageMap() => Mfc.Map(nameof(PatioSysVORulesPage_GetThisMessageMap), &Mfc.PageMap, Mfc.Control(0, 1290, nameof(PatioSysVORulesPage_OnClicked1290)), Mfc.Control(0, 1291, nameof(PatioSysVORulesPage_OnClicked1291)));

    /// <summary>Run by both click handlers between reading and writing the controls. Its body is unknown, so it does nothing.</summary>
    internal static void PatioSysVORulesPage_RefreshStep(CPatioSysVORulesPage* b) { }

    internal static CPatioSysWOPicPage* PatioSysWOPicPage_Construct(CPatioSysWOPicPage* b) =>
        (CPatioSysWOPicPage*)Mfc.New(b, Mfc.Vtbl("CPatioSysWOPicPage", Mfc.PageVtbl, "c208 s336 s344 c352",
            (Slot.RuntimeClass, (nint)Mfc.Class("CPatioSysWOPicPage", 480, 0xFFFF, null, &PatioSysWOPicPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(PatioSysWOPicPage_DoDataExchange)), (Slot.GetMessageMap, nameof(PatioSysWOPicPage_GetMessageMap))), IDD_PATIO_WO_PIC);

    /// <summary>PatioSysWOPicPage_OnClickedStorePicture: id unknown, given to button 1096.</summary>
    internal static AFX_MSGMAP* PatioSysWOPicPage_GetThisMessageMap() => Mfc.Map(nameof(PatioSysWOPicPage_GetThisMessageMap), &Mfc.PageMap, Mfc.Control(0, 1096, nameof(PatioSysWOPicPage_OnClickedStorePicture)));
}
