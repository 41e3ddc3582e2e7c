// The SecGlz system sheet's rail, report, RLen, style-rules, VORules and WOPic pages: constructors,
// vtables and message maps; the sheet's vtable and map.
internal unsafe partial class Module1
{
    /// <summary>CSecGlzSysRailPage::CSecGlzSysRailPage (its CreateObject SecGlzSysRailPage_CreateObject is in SecGlzLibraryOrderAndSystemPages.cs).</summary>
    internal static CSecGlzSysRailPage* SecGlzSysRailPage_Construct(CSecGlzSysRailPage* b) =>
        (CSecGlzSysRailPage*)Mfc.New(b, Mfc.Vtbl("CSecGlzSysRailPage", Mfc.PageVtbl, "c192 c320 c448 c576 c704 s832",
            (Slot.RuntimeClass, (nint)Mfc.Class("CSecGlzSysRailPage", 960, 0xFFFF, &SecGlzSysRailPage_CreateObject, &SecGlzSysRailPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(SecGlzSysRailPage_DoDataExchange)), (Slot.GetMessageMap, nameof(SecGlzSysRailPage_GetMessageMap)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_SECGLZ_SYS_RAIL);

    internal static AFX_MSGMAP* SecGlzSysRailPage_GetThisMessageMap() => Mfc.Map(nameof(SecGlzSysRailPage_GetThisMessageMap), &Mfc.PageMap,
        Mfc.On(Win.WM_TIMER, Sig.vw, nameof(SecGlzSysRailPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(SecGlzSysRailPage_OnDestroy)));

    /// <summary>Rail timer-50 step 1. Its body is unknown, so it does nothing.</summary>
    internal static void SecGlzSysRailPage_SetUpStep1(CSecGlzSysRailPage* b) { }
    /// <summary>Rail timer-50 step 2. Its body is unknown, so it does nothing.</summary>
    internal static void SecGlzSysRailPage_SetUpStep2(CSecGlzSysRailPage* b) { }
    /// <summary>Rail timer-50 step 3. Its body is unknown, so it does nothing.</summary>
    internal static void SecGlzSysRailPage_SetUpStep3(CSecGlzSysRailPage* b) { }
    /// <summary>Rail timer-50 step 4. Its body is unknown, so it does nothing.</summary>
    internal static void SecGlzSysRailPage_SetUpStep4(CSecGlzSysRailPage* b) { }

    /// <summary>CSecGlzSysReportPage::CSecGlzSysReportPage: control 1227 at +264, checks +392, +396, +400 clear.</summary>
    internal static CSecGlzSysReportPage* SecGlzSysReportPage_Construct(CSecGlzSysReportPage* b) =>
        (CSecGlzSysReportPage*)Mfc.New(b, Mfc.Vtbl("CSecGlzSysReportPage", Mfc.PageVtbl, "c264",
            (Slot.RuntimeClass, (nint)Mfc.Class("CSecGlzSysReportPage", 416, 0xFFFF, &SecGlzSysReportPage_CreateObject, &SecGlzSysReportPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(SecGlzSysReportPage_DoDataExchange)), (Slot.GetMessageMap, nameof(SecGlzSysReportPage_GetMessageMap))), IDD_SECGLZ_SYS_REPORT);

    internal static AFX_MSGMAP* SecGlzSysReportPage_GetThisMessageMap() => Mfc.Map(nameof(SecGlzSysReportPage_GetThisMessageMap), &Mfc.PageMap);

    internal static CSecGlzSysRLenPage* SecGlzSysRLenPage_Construct(CSecGlzSysRLenPage* b) =>
        (CSecGlzSysRLenPage*)Mfc.New(b, Mfc.Vtbl("CSecGlzSysRLenPage", Mfc.PageVtbl, "c192 c328 s456 c592 c720",
            (Slot.RuntimeClass, (nint)Mfc.Class("CSecGlzSysRLenPage", 848, 0xFFFF, null, &SecGlzSysRLenPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(SecGlzSysRLenPage_DoDataExchange)), (Slot.GetMessageMap, nameof(SecGlzSysRLenPage_GetMessageMap)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_SECGLZ_SYS_RLEN);

    internal static AFX_MSGMAP* SecGlzSysRLenPage_GetThisMessageMap() => Mfc.Map(nameof(SecGlzSysRLenPage_GetThisMessageMap), &Mfc.PageMap,
        Mfc.On(Win.WM_TIMER, Sig.vw, nameof(SecGlzSysRLenPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(SecGlzSysRLenPage_OnDestroy)));

    /// <summary>RLen timer-50 step 1. Its body is unknown, so it does nothing.</summary>
    internal static void SecGlzSysRLenPage_SetUpStep1(CSecGlzSysRLenPage* b) { }
    /// <summary>RLen timer-50 step 2. Its body is unknown, so it does nothing.</summary>
    internal static void SecGlzSysRLenPage_SetUpStep2(CSecGlzSysRLenPage* b) { }
    /// <summary>RLen timer-50 step 3. Its body is unknown, so it does nothing.</summary>
    internal static void SecGlzSysRLenPage_SetUpStep3(CSecGlzSysRLenPage* b) { }

    /// <summary>The sheet's vtable: its embedded pages' destructor, its map and its OnCmdMsg (command 392).</summary>
    internal static int SecGlzSysSheetVtbl => Mfc.Vtbl("CSecGlzSysSheet", Mfc.SheetVtbl, "", (Slot.Destructor, nameof(SheetWithEmbeddedPages_Destruct)),
        (Slot.RuntimeClass, (nint)Mfc.Class("CSecGlzSysSheet", SizeofSecGlzSysSheet, 0xFFFF, null, &SecGlzSysSheet_GetBaseClass)),
        (Slot.GetMessageMap, nameof(SecGlzSysSheet_GetMessageMap)), (Slot.OnCmdMsg, nameof(SecGlzSysSheet_OnCmdMsg)));

    internal static AFX_MSGMAP* SecGlzSysSheet_GetThisMessageMap() => Mfc.Map(nameof(SecGlzSysSheet_GetThisMessageMap), &Mfc.SheetMap);

    /// <summary>CSecGlzSysStyleRulesPage::CSecGlzSysStyleRulesPage: controls, two CStrings, ints clear.</summary>
    internal static CSecGlzSysStyleRulesPage* SecGlzSysStyleRulesPage_Construct(CSecGlzSysStyleRulesPage* b) =>
        (CSecGlzSysStyleRulesPage*)Mfc.New(b, Mfc.Vtbl("CSecGlzSysStyleRulesPage", Mfc.PageVtbl, "c232 c360 c488 c616 c744 s872 c944 s1072",
            (Slot.RuntimeClass, (nint)Mfc.Class("CSecGlzSysStyleRulesPage", 1080, 0xFFFF, &SecGlzSysStyleRulesPage_CreateObject, &SecGlzSysStyleRulesPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(SecGlzSysStyleRulesPage_DoDataExchange)), (Slot.GetMessageMap, nameof(SecGlzSysStyleRulesPage_GetMessageMap)), (Slot.OnOK, nameof(SecGlzSysStyleRulesPage_OnOK)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_SECGLZ_SYS_STYLE_RULES);

    /// <summary>Ids of the empty handlers SecGlzSysStyleRulesPage_OnClicked1429 and SecGlzSysStyleRulesPage_OnClicked1433 unknown: taken as the clicks of 1429 and 1433.</summary>
    internal static AFX_MSGMAP* SecGlzSysStyleRulesPage_GetThisMessageMap() => Mfc.Map(nameof(SecGlzSysStyleRulesPage_GetThisMessageMap), &Mfc.PageMap,
        Mfc.On(Win.WM_TIMER, Sig.vw, nameof(SecGlzSysStyleRulesPage_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(SecGlzSysStyleRulesPage_OnDestroy)),
        Mfc.Control(0, 1429, nameof(SecGlzSysStyleRulesPage_OnClicked1429)), Mfc.Control(0, 1433, nameof(SecGlzSysStyleRulesPage_OnClicked1433)));

    /// <summary>Style-rules timer-50 set-up. Its body is unknown, so it does nothing.</summary>
    internal static void SecGlzSysStyleRulesPage_SetUpStep1(CSecGlzSysStyleRulesPage* b) { }

    /// <summary>CSecGlzSysVORulesPage::CSecGlzSysVORulesPage: controls, radio -1, three CStrings.</summary>
    internal static CSecGlzSysVORulesPage* SecGlzSysVORulesPage_Construct(CSecGlzSysVORulesPage* b) =>
        (CSecGlzSysVORulesPage*)Mfc.New(b, Mfc.Vtbl("CSecGlzSysVORulesPage", Mfc.PageVtbl, "c208 c336 c464 c592 r720 s724 s728 s732",
            (Slot.RuntimeClass, (nint)Mfc.Class("CSecGlzSysVORulesPage", 744, 0xFFFF, &SecGlzSysVORulesPage_CreateObject, &SecGlzSysVORulesPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(SecGlzSysVORulesPage_DoDataExchange)), (Slot.GetMessageMap, nameof(SecGlzSysVORulesPage_GetMessageMap))), IDD_SECGLZ_SYS_VO_RULES);

    /// <summary>SecGlzSysVORulesPage_OnClicked1290 and SecGlzSysVORulesPage_OnClicked1291 answer the two radios of the group at 1290 (ids 1290 and 1291 taken).</summary>
    internal static AFX_MSGMAP* SecGlzSysVORulesPage_GetThisMessageMap() => Mfc.Map(nameof(SecGlzSysVORulesPage_GetThisMessageMap), &Mfc.PageMap,
        Mfc.Control(0, 1290, nameof(SecGlzSysVORulesPage_OnClicked1290)), Mfc.Control(0, 1291, nameof(SecGlzSysVORulesPage_OnClicked1291)));

    /// <summary>Runs between UpdateData(TRUE) and UpdateData(FALSE) in the handlers of radios 1290 and 1291. Its body is unknown, so it does nothing.</summary>
    internal static void SecGlzSysVORulesPage_RefreshStep(CSecGlzSysVORulesPage* b) { }

    internal static CSecGlzSysWOPicPage* SecGlzSysWOPicPage_Construct(CSecGlzSysWOPicPage* b) =>
        (CSecGlzSysWOPicPage*)Mfc.New(b, Mfc.Vtbl("CSecGlzSysWOPicPage", Mfc.PageVtbl, "c208 s336 s344 c352",
            (Slot.RuntimeClass, (nint)Mfc.Class("CSecGlzSysWOPicPage", 480, 0xFFFF, null, &SecGlzSysWOPicPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(SecGlzSysWOPicPage_DoDataExchange)), (Slot.GetMessageMap, nameof(SecGlzSysWOPicPage_GetMessageMap))), IDD_SECGLZ_SYS_WO_PIC);

    /// <summary>SecGlzSysWOPicPage_OnAssignPicture's id unknown: taken as the click of the picture 1096.</summary>
    internal static AFX_MSGMAP* SecGlzSysWOPicPage_GetThisMessageMap() => Mfc.Map(nameof(SecGlzSysWOPicPage_GetThisMessageMap), &Mfc.PageMap, Mfc.Control(0, 1096, nameof(SecGlzSysWOPicPage_OnAssignPicture)));
}
