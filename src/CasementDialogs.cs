// The casement check and casement grid dialogs: constructors, vtables, message maps and the steps
// the check dialog's timers run.
internal unsafe partial class Module1
{
    internal const int IDD_CASHMENT_CHECK = 2006, IDD_CASHMENT_GRID = 2007;
    internal const uint ID_CASHMENT_CHECK = 33006, ID_CASHMENT_GRID = 33007;

    internal static CCashmentCheckDlg* CashmentCheckDlg_Construct(CCashmentCheckDlg* b) =>
        (CCashmentCheckDlg*)Mfc.New(b, Mfc.Vtbl("CCashmentCheckDlg", Mfc.DialogVtbl, "r244",
            (Slot.DoDataExchange, nameof(CashmentCheckDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(CashmentCheckDlg_GetMessageMap)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_CASHMENT_CHECK);

    /// <summary>CashmentCheckDlg_OnClicked1203, CashmentCheckDlg_OnClicked1204, CashmentCheckDlg_OnClicked1205, CashmentCheckDlg_OnClicked1206 take the radio group at 1203 (the ids after 1203 and their order are a guess).</summary>
    internal static AFX_MSGMAP* CashmentCheckDlg_GetThisMessageMap() => Mfc.Map(nameof(CashmentCheckDlg_GetThisMessageMap), &Mfc.DialogMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(CashmentCheckDlg_OnTimer)),
        Mfc.Command(1203, nameof(CashmentCheckDlg_OnClicked1203)), Mfc.Command(1204, nameof(CashmentCheckDlg_OnClicked1204)), Mfc.Command(1205, nameof(CashmentCheckDlg_OnClicked1205)), Mfc.Command(1206, nameof(CashmentCheckDlg_OnClicked1206)));

    /// <summary>Step after the fourth option is chosen on timer 90. Its body is unknown, so it does nothing.</summary>
    internal static void CashmentCheckDlg_FourthOptionStep(CCashmentCheckDlg* b) { }

    /// <summary>Set-up on the first tick of timer 50. Its body is unknown, so it does nothing.</summary>
    internal static void CashmentCheckDlg_SetUpStep(CCashmentCheckDlg* b) { }

    /// <summary>The upper bound at +220 is left 0: the caller sets it.</summary>
    internal static CCashmentGrid* CashmentGrid_Construct(CCashmentGrid* b) =>
        (CCashmentGrid*)Mfc.New(b, Mfc.Vtbl("CCashmentGrid", Mfc.DialogVtbl, "",
            (Slot.Destructor, nameof(CashmentGrid_Destruct)), (Slot.DoDataExchange, nameof(CashmentGrid_DoDataExchange)), (Slot.GetMessageMap, nameof(CashmentGrid_GetMessageMap)),
            (Slot.OnOK, nameof(CashmentGrid_OnOK))), IDD_CASHMENT_GRID);

    internal static AFX_MSGMAP* CashmentGrid_GetThisMessageMap() => Mfc.Map(nameof(CashmentGrid_GetThisMessageMap), &Mfc.DialogMap);
}
