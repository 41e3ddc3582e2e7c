// The casement check and casement grid dialogs: constructors, vtables, message maps and the steps
// the check dialog's timers run.
internal unsafe partial class Module1
{
    internal const int IDD_CASHMENT_CHECK = 2006, IDD_CASHMENT_GRID = 2007;
    internal const uint ID_CASHMENT_CHECK = 33006, ID_CASHMENT_GRID = 33007;

    internal static CCashmentCheckDlg* CashmentCheckDlg_Construct(CCashmentCheckDlg* b) =>
        (CCashmentCheckDlg*)Mfc.New(b, Mfc.Vtbl("CCashmentCheckDlg", Mfc.DialogVtbl, "r244",
            (Slot.DoDataExchange, nameof(klv)), (Slot.GetMessageMap, nameof(klw)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_CASHMENT_CHECK);

    /// <summary>klz, kma, kmb, kmg take the radio group at 1203 (the ids after 1203 and their order are a guess).</summary>
    internal static AFX_MSGMAP* klx() => Mfc.Map(nameof(klx), &Mfc.DialogMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(kmh)),
        Mfc.Command(1203, nameof(klz)), Mfc.Command(1204, nameof(kma)), Mfc.Command(1205, nameof(kmb)), Mfc.Command(1206, nameof(kmg)));

    /// <summary>Step after the fourth option is chosen on timer 90. The pieces hold no trace of its body.</summary>
    internal static void kmd(CCashmentCheckDlg* b) { }

    /// <summary>Set-up on the first tick of timer 50. The pieces hold no trace of its body.</summary>
    internal static void kmf(CCashmentCheckDlg* b) { }

    /// <summary>The upper bound at +220 is left 0: the caller sets it.</summary>
    internal static CCashmentGrid* CashmentGrid_Construct(CCashmentGrid* b) =>
        (CCashmentGrid*)Mfc.New(b, Mfc.Vtbl("CCashmentGrid", Mfc.DialogVtbl, "",
            (Slot.Destructor, nameof(kmn)), (Slot.DoDataExchange, nameof(kmo)), (Slot.GetMessageMap, nameof(kmp)),
            (Slot.OnOK, nameof(kms))), IDD_CASHMENT_GRID);

    internal static AFX_MSGMAP* kmq() => Mfc.Map(nameof(kmq), &Mfc.DialogMap);
}
