// The report-parameter, reference, save and save-library dialogs: constructors,
// vtables, runtime classes, message maps and steps.
internal unsafe partial class Module1
{
    /// <summary>CReportParameterDlg; the object at +168 whose saved selections timer 50 restores is taken
    /// to be the main frame, as other dialogs' frame slots are (a guess: no code shows who sets it).</summary>
    internal static CReportParameterDlg* ReportParameterDlg_Construct(CReportParameterDlg* b)
    {
        Mfc.New(b, Mfc.Vtbl("CReportParameterDlg", Mfc.DialogVtbl,
            "s176 s180 s184 s188 s192 s196 s200 s204 s208 s212 s216 s220 c264 c392 c520 c648 c776 c904 c1032 c1160 c1288 c1416 c1544",
            (Slot.RuntimeClass, (nint)Mfc.Class("CReportParameterDlg", 1672, 0xFFFF, null, &ReportParameterDlg_GetBaseClass)),
            (Slot.DoDataExchange, nameof(ReportParameterDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(ReportParameterDlg_GetMessageMap)), (Slot.OnOK, nameof(ReportParameterDlg_OnOK)), (Slot.OnCancel, nameof(ReportParameterDlg_OnCancel)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_REPORT_PARAMETER);
        *(int*)((nint)b + 168) = Mfc.MainWnd;
        return b;
    }

    internal static AFX_MSGMAP* ReportParameterDlg_GetThisMessageMap() => Mfc.Map(nameof(ReportParameterDlg_GetThisMessageMap), &Mfc.DialogMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(ReportParameterDlg_OnTimer)));

    /// <summary>The rest of OK after the controls are read: ReportParameterDlg_OnOK, its only caller, never calls CDialog::OnOK, so
    /// this does. What else it does, and what its flag means, is unknown.</summary>
    internal static void ReportParameterDlg_OkStep(CReportParameterDlg* b, int flag) => Dialog_OnOK((CDialog*)b);

    /// <summary>Runs before CDialog::OnCancel. Its body is unknown, so it does nothing.</summary>
    internal static void ReportParameterDlg_CancelStep(CReportParameterDlg* b) { }

    internal static CReferenceDlg* ReferenceDlg_Construct(CReferenceDlg* b) =>
        (CReferenceDlg*)Mfc.New(b, Mfc.Vtbl("CReferenceDlg", Mfc.DialogVtbl, "s168 c176 s304",
            (Slot.RuntimeClass, (nint)Mfc.Class("CReferenceDlg", 308, 0xFFFF, null, &ReferenceDlg_GetBaseClass)),
            (Slot.DoDataExchange, nameof(ReferenceDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(ReferenceDlg_GetMessageMap))), IDD_REFERENCE);

    internal static AFX_MSGMAP* ReferenceDlg_GetThisMessageMap() => Mfc.Map(nameof(ReferenceDlg_GetThisMessageMap), &Mfc.DialogMap);

    internal static CSaveDlg* SaveDlg_Construct(CSaveDlg* b) =>
        (CSaveDlg*)Mfc.New(b, Mfc.Vtbl("CSaveDlg", Mfc.DialogVtbl, "s172", (Slot.DoDataExchange, nameof(SaveDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(SaveDlg_GetMessageMap)),
            (Slot.OnOK, nameof(SaveDlg_OnOK)), (Slot.OnCancel, nameof(SaveDlg_OnCancel)), (Slot.OnInitDialog, nameof(SaveDlg_OnInitDialog))), IDD_SAVE);

    internal static AFX_MSGMAP* SaveDlg_GetThisMessageMap() => Mfc.Map(nameof(SaveDlg_GetThisMessageMap), &Mfc.DialogMap);

    /// <summary>CSaveLibraryDlg; its message map getter (SaveLibraryDlg_GetMessageMap) is in SecGlzLibraryOrderAndSystemPages.cs.</summary>
    internal static CSaveLibraryDlg* SaveLibraryDlg_Construct(CSaveLibraryDlg* b) =>
        (CSaveLibraryDlg*)Mfc.New(b, Mfc.Vtbl("CSaveLibraryDlg", Mfc.DialogVtbl, "c168 c296 c424 c552 s680 s684 s688 s692 s696 s700",
            (Slot.DoDataExchange, nameof(SaveLibraryDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(SaveLibraryDlg_GetMessageMap))), IDD_SAVE_LIBRARY);
}
