// The secondary-glazing library dialog and order sheet with its parameter page: constructors,
// vtables, runtime classes, message maps and the library dialog's steps; and the message map of
// CSaveLibraryDlg, whose exchange is in PatioRulePagesAndQuotationViews.cs.
internal unsafe partial class Module1
{
    internal const int IDD_SG_LIBRARY = 2911, IDD_SG_ORDER_PARAM = 2912;
    internal const uint ID_SG_LIBRARY = 33901, ID_SG_ORDER_SHEET = 33902;

    // SaveLibraryDlg_OnOK: id unknown; IDOK was picked (SaveLibraryDlg_OnOK ends the dialog through CDialog::OnOK).
    internal static AFX_MSGMAP* SaveLibraryDlg_GetThisMessageMap() => Mfc.Map(nameof(SaveLibraryDlg_GetThisMessageMap), &Mfc.DialogMap, Mfc.Command(Mfc.IDOK, nameof(SaveLibraryDlg_OnOK)));

    /// <summary>CSecGlzLibraryDlg::CSecGlzLibraryDlg: tree 1261, six controls, six strings; the main frame at +252
    /// is set by OnInitDialog (SecGlzLibraryDlg_OnInitDialog).</summary>
    internal static CSecGlzLibraryDlg* SecGlzLibraryDlg_Construct(CSecGlzLibraryDlg* b) =>
        (CSecGlzLibraryDlg*)Mfc.New(b, Mfc.Vtbl("CSecGlzLibraryDlg", Mfc.DialogVtbl, "c256 c384 c512 c640 c768 c896 c1024 s1152 s1156 s1160 s1164 s1168 s1172",
            (Slot.DoDataExchange, nameof(SecGlzLibraryDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(SecGlzLibraryDlg_GetMessageMap)), (Slot.OnInitDialog, nameof(SecGlzLibraryDlg_OnInitDialog))), IDD_SG_LIBRARY);

    // SecGlzLibraryDlg_OnTreeNotify: the tree's notification code is unknown; TVN_SELCHANGED (-402) was picked.
    internal static AFX_MSGMAP* SecGlzLibraryDlg_GetThisMessageMap() => Mfc.Map(nameof(SecGlzLibraryDlg_GetThisMessageMap), &Mfc.DialogMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(SecGlzLibraryDlg_OnTimer)),
        Mfc.Notify(unchecked((uint)-402), 1261, nameof(SecGlzLibraryDlg_OnTreeNotify)));

    /// <summary>The refresh after a tree notification, run once per burst from timer 50. Its body is unknown, so it does nothing.</summary>
    internal static void SecGlzLibraryDlg_RefreshStep(CSecGlzLibraryDlg* b) { }

    /// <summary>The last step of OnInitDialog. Its body is unknown, so it does nothing.</summary>
    internal static void SecGlzLibraryDlg_InitDialogStep(CSecGlzLibraryDlg* b) { }

    internal const int SizeofSecGlzOrderSheet = 168 + 1744;

    internal static CSecGlzOrderParamPage* SecGlzOrderParamPage_Construct(CSecGlzOrderParamPage* b) =>
        (CSecGlzOrderParamPage*)Mfc.New(b, Mfc.Vtbl("CSecGlzOrderParamPage", Mfc.PageVtbl,
            "c224 c352 c480 c608 c736 c864 c992 c1120 c1352 c1480 c1608 s1312 s1316 s1320 s1324 s1328 s1332 s1736 s1740",
            (Slot.RuntimeClass, (nint)Mfc.Class("CSecGlzOrderParamPage", 1744, 0xFFFF, null, &SecGlzOrderParamPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(SecGlzOrderParamPage_DoDataExchange)), (Slot.GetMessageMap, nameof(SecGlzOrderParamPage_GetMessageMap))), IDD_SG_ORDER_PARAM);

    internal static AFX_MSGMAP* SecGlzOrderParamPage_GetThisMessageMap() => Mfc.Map(nameof(SecGlzOrderParamPage_GetThisMessageMap), &Mfc.PageMap, Mfc.Command(1467, nameof(SecGlzOrderParamPage_OnClickedUnlockEdits)));

    /// <summary>CSecGlzOrderSheet: its parameter page embedded at +168.</summary>
    internal static CSecGlzOrderSheet* SecGlzOrderSheet_Construct(CSecGlzOrderSheet* b)
    {
        Mfc.New(b, Mfc.Vtbl("CSecGlzOrderSheet", Mfc.SheetVtbl, "", (Slot.Destructor, nameof(SheetWithEmbeddedPages_Destruct)),
            (Slot.RuntimeClass, (nint)Mfc.Class("CSecGlzOrderSheet", SizeofSecGlzOrderSheet, 0xFFFF, null, &SecGlzOrderSheet_GetBaseClass)),
            (Slot.GetMessageMap, nameof(SecGlzOrderSheet_GetMessageMap)), (Slot.OnInitDialog, nameof(SecGlzOrderSheet_OnInitDialog)), (Slot.OnCmdMsg, nameof(SecGlzOrderSheet_OnCmdMsg))));
        Mfc.SheetOf(b).Caption = "Secondary Glazing Order";
        Mfc.AddPage(b, SecGlzOrderParamPage_Construct((CSecGlzOrderParamPage*)((nint)b + 168)));
        return b;
    }

    internal static AFX_MSGMAP* SecGlzOrderSheet_GetThisMessageMap() => Mfc.Map(nameof(SecGlzOrderSheet_GetThisMessageMap), &Mfc.SheetMap);
}
