// The style-length rule category and rule category dialogs and the two rule-list viewers:
// constructors, vtables, runtime classes, message maps and steps.
internal unsafe partial class Module1
{
    /// <summary>
    /// Unlike the other dialogs here, this one puts a runtime class in its vtable, built inline
    /// with a size of 1064 and a null create function, and it overrides OnCancel. Its OnInitDialog
    /// is the shared one, which runs CDialog's OnInitDialog, starts timer 50 and returns 1.
    /// </summary>
    internal static CStyleLengthRuleCategoryDlg* StyleLengthRuleCategoryDlg_Construct(CStyleLengthRuleCategoryDlg* b) =>
        (CStyleLengthRuleCategoryDlg*)Mfc.New(b, Mfc.Vtbl("CStyleLengthRuleCategoryDlg", Mfc.DialogVtbl, "c208 c336 c464 c592 c720 c848 s976 s980 s1060",
            (Slot.RuntimeClass, (nint)Mfc.Class("CStyleLengthRuleCategoryDlg", 1064, 0xFFFF, null, &StyleLengthRuleCategoryDlg_GetBaseClass)),
            (Slot.DoDataExchange, nameof(StyleLengthRuleCategoryDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(StyleLengthRuleCategoryDlg_GetMessageMap)), (Slot.OnCancel, nameof(StyleLengthRuleCategoryDlg_OnCancel)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_STYLE_LENGTH_CATEGORY);

    /// <summary>The two empty click handlers: ids unknown, given to the buttons 1433 and 1429.</summary>
    internal static AFX_MSGMAP* StyleLengthRuleCategoryDlg_GetThisMessageMap() => Mfc.Map(nameof(StyleLengthRuleCategoryDlg_GetThisMessageMap), &Mfc.DialogMap, Mfc.Control(0, 1433, nameof(StyleLengthRuleCategoryDlg_OnClicked1433)),
        Mfc.Control(0, 1429, nameof(StyleLengthRuleCategoryDlg_OnClicked1429)), Mfc.On(Win.WM_TIMER, Sig.vw, nameof(StyleLengthRuleCategoryDlg_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(StyleLengthRuleCategoryDlg_OnDestroy)));

    /// <summary>The only timer-50 step. Its body is unknown, so it does nothing.</summary>
    internal static void StyleLengthRuleCategoryDlg_SetUpStep(CStyleLengthRuleCategoryDlg* b) { }

    /// <summary>
    /// No runtime-class slot is set, so the class slot stays whatever Mfc.DialogVtbl holds; set-up
    /// waits for timer 50 as in the other category dialogs.
    /// </summary>
    internal static CRuleCategoryDlg* RuleCategoryDlg_Construct(CRuleCategoryDlg* b) =>
        (CRuleCategoryDlg*)Mfc.New(b, Mfc.Vtbl("CRuleCategoryDlg", Mfc.DialogVtbl, "c176 c304 c432 c560 c688 s816 s824 r828 s840 r844 s924 c928",
            (Slot.DoDataExchange, nameof(RuleCategoryDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(RuleCategoryDlg_GetMessageMap)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_RULE_CATEGORY);

    /// <summary>
    /// The map's only own entry is WM_TIMER, so the one-shot set-up after OnInitDialog depends on
    /// this routing to RuleCategoryDlg_OnTimer.
    /// </summary>
    internal static AFX_MSGMAP* RuleCategoryDlg_GetThisMessageMap() => Mfc.Map(nameof(RuleCategoryDlg_GetThisMessageMap), &Mfc.DialogMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(RuleCategoryDlg_OnTimer)));

    // CRuleCategoryDlg is a clone of CLengthRuleCategoryDlg: its first and last timer-50 steps are that dialog's.
    internal static void RuleCategoryDlg_SetUpStep1(CRuleCategoryDlg* b) => LengthRuleCategoryDlg_SetUpStep1((CLengthRuleCategoryDlg*)b);
    /// <summary>
    /// Both steps reinterpret the pointer, so a body added to a length-dialog step may touch only
    /// members both layouts share; the layout strings agree up to s824 and differ after it.
    /// </summary>
    internal static void RuleCategoryDlg_SetUpStep3(CRuleCategoryDlg* b) => LengthRuleCategoryDlg_SetUpStep3((CLengthRuleCategoryDlg*)b);

    /// <summary>
    /// Only DoDataExchange and the map are overridden, so OnInitDialog stays CDialog's and no timer
    /// is started.
    /// </summary>
    internal static CViewLenAdjOnLengthRulesDlg* ViewLenAdjOnLengthRulesDlg_Construct(CViewLenAdjOnLengthRulesDlg* b) =>
        (CViewLenAdjOnLengthRulesDlg*)Mfc.New(b, Mfc.Vtbl("CViewLenAdjOnLengthRulesDlg", Mfc.DialogVtbl, "c168",
            (Slot.DoDataExchange, nameof(ViewLenAdjOnLengthRulesDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(ViewLenAdjOnLengthRulesDlg_GetMessageMap))), IDD_VIEW_LENADJ_RULES);

    /// <summary>
    /// The map has no entries of its own; every message falls through to Mfc.DialogMap.
    /// </summary>
    internal static AFX_MSGMAP* ViewLenAdjOnLengthRulesDlg_GetThisMessageMap() => Mfc.Map(nameof(ViewLenAdjOnLengthRulesDlg_GetThisMessageMap), &Mfc.DialogMap);

    /// <summary>
    /// Built like the length-adjust viewer: same one-entry layout, only the exchange and map
    /// overridden.
    /// </summary>
    internal static CViewStyleLengthRulesListDlg* ViewStyleLengthRulesListDlg_Construct(CViewStyleLengthRulesListDlg* b) =>
        (CViewStyleLengthRulesListDlg*)Mfc.New(b, Mfc.Vtbl("CViewStyleLengthRulesListDlg", Mfc.DialogVtbl, "c168",
            (Slot.DoDataExchange, nameof(ViewStyleLengthRulesListDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(ViewStyleLengthRulesListDlg_GetMessageMap))), IDD_VIEW_STYLE_LENGTH_RULES);

    /// <summary>
    /// The map has no entries of its own, as in the other viewer.
    /// </summary>
    internal static AFX_MSGMAP* ViewStyleLengthRulesListDlg_GetThisMessageMap() => Mfc.Map(nameof(ViewStyleLengthRulesListDlg_GetThisMessageMap), &Mfc.DialogMap);
}
