// The rule-category dialogs: constructors, vtables and message maps. Their set-up runs once on
// timer 50, which their OnInitDialog starts.
internal unsafe partial class Module1
{
    internal static CLengthAdjOnLenRuleCategoryDlg* LengthAdjOnLenRuleCategoryDlg_Construct(CLengthAdjOnLenRuleCategoryDlg* b) =>
        (CLengthAdjOnLenRuleCategoryDlg*)Mfc.New(b, Mfc.Vtbl("CLengthAdjOnLenRuleCategoryDlg", Mfc.DialogVtbl, "c176 c304 c432 c560 c688 s816 s820 s824",
            (Slot.DoDataExchange, nameof(LengthAdjOnLenRuleCategoryDlg_DoDataExchange)),
            (Slot.GetMessageMap, nameof(LengthAdjOnLenRuleCategoryDlg_GetMessageMap)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_LENGTHADJ_CATEGORY);

    internal static AFX_MSGMAP* LengthAdjOnLenRuleCategoryDlg_GetThisMessageMap() => Mfc.Map(nameof(LengthAdjOnLenRuleCategoryDlg_GetThisMessageMap), &Mfc.DialogMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(LengthAdjOnLenRuleCategoryDlg_OnTimer)));

    /// <summary>Second timer-50 step. Its body is unknown, so it does nothing.</summary>
    internal static void LengthAdjOnLenRuleCategoryDlg_SetUpStep2(CLengthAdjOnLenRuleCategoryDlg* b) { }

    /// <summary>First timer-50 step. Its body is unknown, so it does nothing.</summary>
    internal static void LengthAdjOnLenRuleCategoryDlg_SetUpStep1(CLengthAdjOnLenRuleCategoryDlg* b) { }

    internal static CLengthRuleCategoryDlg* LengthRuleCategoryDlg_Construct(CLengthRuleCategoryDlg* b) =>
        (CLengthRuleCategoryDlg*)Mfc.New(b, Mfc.Vtbl("CLengthRuleCategoryDlg", Mfc.DialogVtbl, "c176 c304 c432 c560 c688 s816 s824 s836",
            (Slot.DoDataExchange, nameof(LengthRuleCategoryDlg_DoDataExchange)),
            (Slot.GetMessageMap, nameof(LengthRuleCategoryDlg_GetMessageMap)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_LENGTH_CATEGORY);

    internal static AFX_MSGMAP* LengthRuleCategoryDlg_GetThisMessageMap() => Mfc.Map(nameof(LengthRuleCategoryDlg_GetThisMessageMap), &Mfc.DialogMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(LengthRuleCategoryDlg_OnTimer)));

    /// <summary>Last timer-50 step. Its body is unknown, so it does nothing.</summary>
    internal static void LengthRuleCategoryDlg_SetUpStep3(CLengthRuleCategoryDlg* b) { }

    /// <summary>First timer-50 step. Its body is unknown, so it does nothing.</summary>
    internal static void LengthRuleCategoryDlg_SetUpStep1(CLengthRuleCategoryDlg* b) { }

    /// <summary>OnInitDialog of a dialog or page whose set-up runs on timer 50: CDialog's, then the timer.</summary>
    internal static int Dialog_OnInitDialogStartTimer50(CDialog* b)
    {
        Dialog_OnInitDialog(b);
        SetTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId, 1u, 0);
        return 1;
    }
}
