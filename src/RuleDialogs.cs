// The style-length rule category and rule category dialogs and the two rule-list viewers of
// Module1.8: constructors, vtables, runtime classes, message maps and steps.
internal unsafe partial class Module1
{
    internal static CStyleLengthRuleCategoryDlg* StyleLengthRuleCategoryDlg_Construct(CStyleLengthRuleCategoryDlg* b) =>
        (CStyleLengthRuleCategoryDlg*)Mfc.New(b, Mfc.Vtbl("CStyleLengthRuleCategoryDlg", Mfc.DialogVtbl, "c208 c336 c464 c592 c720 c848 s976 s980 s1060",
            (Slot.RuntimeClass, (nint)Mfc.Class("CStyleLengthRuleCategoryDlg", 1064, 0xFFFF, null, &pur)),
            (Slot.DoDataExchange, nameof(pux)), (Slot.GetMessageMap, nameof(puy)), (Slot.OnCancel, nameof(pvw)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_STYLE_LENGTH_CATEGORY);

    /// <summary>The two empty click handlers: ids unknown, given to the buttons 1433 and 1429.</summary>
    internal static AFX_MSGMAP* puz() => Mfc.Map(nameof(puz), &Mfc.DialogMap, Mfc.Control(0, 1433, nameof(pvh)),
        Mfc.Control(0, 1429, nameof(pvk)), Mfc.On(Win.WM_TIMER, Sig.vw, nameof(pvq)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(pwa)));

    /// <summary>The only timer-50 step. The pieces hold no trace of its body.</summary>
    internal static void pvd(CStyleLengthRuleCategoryDlg* b) { }

    internal static CRuleCategoryDlg* RuleCategoryDlg_Construct(CRuleCategoryDlg* b) =>
        (CRuleCategoryDlg*)Mfc.New(b, Mfc.Vtbl("CRuleCategoryDlg", Mfc.DialogVtbl, "c176 c304 c432 c560 c688 s816 s824 r828 s840 r844 s924 c928",
            (Slot.DoDataExchange, nameof(qab)), (Slot.GetMessageMap, nameof(qac)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_RULE_CATEGORY);

    internal static AFX_MSGMAP* qad() => Mfc.Map(nameof(qad), &Mfc.DialogMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(qay)));

    // CRuleCategoryDlg is a clone of CLengthRuleCategoryDlg: its first and last timer-50 steps are that dialog's.
    internal static void qar(CRuleCategoryDlg* b) => nqx((CLengthRuleCategoryDlg*)b);
    internal static void qah(CRuleCategoryDlg* b) => nqn((CLengthRuleCategoryDlg*)b);

    internal static CViewLenAdjOnLengthRulesDlg* ViewLenAdjOnLengthRulesDlg_Construct(CViewLenAdjOnLengthRulesDlg* b) =>
        (CViewLenAdjOnLengthRulesDlg*)Mfc.New(b, Mfc.Vtbl("CViewLenAdjOnLengthRulesDlg", Mfc.DialogVtbl, "c168",
            (Slot.DoDataExchange, nameof(pwd)), (Slot.GetMessageMap, nameof(pwe))), IDD_VIEW_LENADJ_RULES);

    internal static AFX_MSGMAP* pwf() => Mfc.Map(nameof(pwf), &Mfc.DialogMap);

    internal static CViewStyleLengthRulesListDlg* ViewStyleLengthRulesListDlg_Construct(CViewStyleLengthRulesListDlg* b) =>
        (CViewStyleLengthRulesListDlg*)Mfc.New(b, Mfc.Vtbl("CViewStyleLengthRulesListDlg", Mfc.DialogVtbl, "c168",
            (Slot.DoDataExchange, nameof(pws)), (Slot.GetMessageMap, nameof(pwt))), IDD_VIEW_STYLE_LENGTH_RULES);

    internal static AFX_MSGMAP* pwu() => Mfc.Map(nameof(pwu), &Mfc.DialogMap);
}
