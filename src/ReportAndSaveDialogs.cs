// The report-parameter, reference, save and save-library dialogs of Module1.8: constructors,
// vtables, runtime classes, message maps and steps.
internal unsafe partial class Module1
{
    /// <summary>CReportParameterDlg; the object at +168 whose saved selections timer 50 restores is taken
    /// to be the main frame, as other dialogs' frame slots are (a guess: no code shows who sets it).</summary>
    internal static CReportParameterDlg* ReportParameterDlg_Construct(CReportParameterDlg* b)
    {
        Mfc.New(b, Mfc.Vtbl("CReportParameterDlg", Mfc.DialogVtbl,
            "s176 s180 s184 s188 s192 s196 s200 s204 s208 s212 s216 s220 c264 c392 c520 c648 c776 c904 c1032 c1160 c1288 c1416 c1544",
            (Slot.RuntimeClass, (nint)Mfc.Class("CReportParameterDlg", 1672, 0xFFFF, null, &pzf)),
            (Slot.DoDataExchange, nameof(pzl)), (Slot.GetMessageMap, nameof(pzm)), (Slot.OnOK, nameof(pzq)), (Slot.OnCancel, nameof(pzp)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_REPORT_PARAMETER);
        *(int*)((nint)b + 168) = Mfc.MainWnd;
        return b;
    }

    internal static AFX_MSGMAP* pzn() => Mfc.Map(nameof(pzn), &Mfc.DialogMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(pzw)));

    /// <summary>The rest of OK after the controls are read: pzq, its only caller, never calls CDialog::OnOK, so
    /// this does. The pieces hold no trace of what else it does or of its flag.</summary>
    internal static void pzr(CReportParameterDlg* b, int flag) => uyg((CDialog*)b);

    /// <summary>Runs before CDialog::OnCancel. The pieces hold no trace of its body.</summary>
    internal static void pzv(CReportParameterDlg* b) { }

    internal static CReferenceDlg* ReferenceDlg_Construct(CReferenceDlg* b) =>
        (CReferenceDlg*)Mfc.New(b, Mfc.Vtbl("CReferenceDlg", Mfc.DialogVtbl, "s168 c176 s304",
            (Slot.RuntimeClass, (nint)Mfc.Class("CReferenceDlg", 308, 0xFFFF, null, &pui)),
            (Slot.DoDataExchange, nameof(puo)), (Slot.GetMessageMap, nameof(pup))), IDD_REFERENCE);

    internal static AFX_MSGMAP* puq() => Mfc.Map(nameof(puq), &Mfc.DialogMap);

    internal static CSaveDlg* SaveDlg_Construct(CSaveDlg* b) =>
        (CSaveDlg*)Mfc.New(b, Mfc.Vtbl("CSaveDlg", Mfc.DialogVtbl, "s172", (Slot.DoDataExchange, nameof(qgj)), (Slot.GetMessageMap, nameof(qgk)),
            (Slot.OnOK, nameof(qgm)), (Slot.OnCancel, nameof(qgn)), (Slot.OnInitDialog, nameof(qgp))), IDD_SAVE);

    internal static AFX_MSGMAP* qgl() => Mfc.Map(nameof(qgl), &Mfc.DialogMap);

    /// <summary>CSaveLibraryDlg; its message map getter (qgt) is in Module1.9.</summary>
    internal static CSaveLibraryDlg* SaveLibraryDlg_Construct(CSaveLibraryDlg* b) =>
        (CSaveLibraryDlg*)Mfc.New(b, Mfc.Vtbl("CSaveLibraryDlg", Mfc.DialogVtbl, "c168 c296 c424 c552 s680 s684 s688 s692 s696 s700",
            (Slot.DoDataExchange, nameof(qgs)), (Slot.GetMessageMap, nameof(qgt))), IDD_SAVE_LIBRARY);
}
