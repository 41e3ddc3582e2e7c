// The additional-material, library-picture and notes dialogs: constructors, vtables, runtime
// classes, message maps and the set-up and commit steps their handlers run.
internal unsafe partial class Module1
{
    internal const int IDD_ADD_ADDITIONAL_MATERIAL = 2000, IDD_ADD_FROM_LIBRARY = 2001, IDD_ADD_NOTES = 2002;
    internal const uint ID_ADD_ADDITIONAL_MATERIAL = 33000, ID_ADD_FROM_LIBRARY = 33001, ID_ADD_NOTES = 33002;

    internal static CAddAdditionalMaterialDlg* AddAdditionalMaterialDlg_Construct(CAddAdditionalMaterialDlg* b) =>
        (CAddAdditionalMaterialDlg*)Mfc.New(b, Mfc.Vtbl("CAddAdditionalMaterialDlg", Mfc.DialogVtbl, "c192 c320 c448 c576 s712 c776",
            (Slot.DoDataExchange, nameof(AddAdditionalMaterialDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(AddAdditionalMaterialDlg_GetMessageMap)), (Slot.OnOK, nameof(AddAdditionalMaterialDlg_OnOK)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_ADD_ADDITIONAL_MATERIAL);

    internal static AFX_MSGMAP* AddAdditionalMaterialDlg_GetThisMessageMap() => Mfc.Map(nameof(AddAdditionalMaterialDlg_GetThisMessageMap), &Mfc.DialogMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(AddAdditionalMaterialDlg_OnTimer)));

    /// <summary>Set-up on the first tick of timer 50. Its body is unknown, so it does nothing.</summary>
    internal static void AddAdditionalMaterialDlg_SetUpStep(CAddAdditionalMaterialDlg* b) { }

    /// <summary>OK's commit step when the mode byte at +168 is 0. Its body is unknown, so it does nothing.</summary>
    internal static void AddAdditionalMaterialDlg_OkStepModeClear(CAddAdditionalMaterialDlg* b) { }

    /// <summary>OK's commit step when the mode byte at +168 is set. Its body is unknown, so it does nothing.</summary>
    internal static void AddAdditionalMaterialDlg_OkStepModeSet(CAddAdditionalMaterialDlg* b) { }

    internal static CAddFromLibraryDlg2* AddFromLibraryDlg2_Construct(CAddFromLibraryDlg2* b) =>
        (CAddFromLibraryDlg2*)Mfc.New(b, Mfc.Vtbl("CAddFromLibraryDlg2", Mfc.DialogVtbl,
            "c288 c416 c544 c672 c800 c928 c1056 c1184 c1312 c1440 c1568 c1696 c1824 c1952 " +
            "s2080 s2084 s2088 s2092 s2096 s2100 s2104 s2108 s2112 s2116 s2120 s2124 s2128 s2132",
            (Slot.DoDataExchange, nameof(AddFromLibraryDlg2_DoDataExchange)), (Slot.GetMessageMap, nameof(AddFromLibraryDlg2_GetMessageMap)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_ADD_FROM_LIBRARY);

    /// <summary>AddFromLibraryDlg2_OnSelChangePage hears combo 1169 (its text is what AddFromLibraryDlg2_OnSelChangePage reads); CBN_SELCHANGE is a guess.</summary>
    internal static AFX_MSGMAP* AddFromLibraryDlg2_GetThisMessageMap() => Mfc.Map(nameof(AddFromLibraryDlg2_GetThisMessageMap), &Mfc.DialogMap,
        Mfc.On(Win.WM_TIMER, Sig.vw, nameof(AddFromLibraryDlg2_OnTimer)), Mfc.Control(1, 1169, nameof(AddFromLibraryDlg2_OnSelChangePage)));

    /// <summary>Meant to show library page +180 on the 12 pictures and captions. Its body is unknown, so it does nothing.</summary>
    internal static void AddFromLibraryDlg2_ShowPage(CAddFromLibraryDlg2* b) { }

    internal static CAddNotesDlg* AddNotesDlg_Construct(CAddNotesDlg* b) =>
        (CAddNotesDlg*)Mfc.New(b, Mfc.Vtbl("CAddNotesDlg", Mfc.DialogVtbl, "s172 c176",
            (Slot.RuntimeClass, (nint)Mfc.Class("CAddNotesDlg", 304, 0xFFFF, null, &AddNotesDlg_GetBaseClass)),
            (Slot.DoDataExchange, nameof(AddNotesDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(AddNotesDlg_GetMessageMap))), IDD_ADD_NOTES);

    /// <summary>AddNotesDlg_OnNotify1648 is a notification of control 1648, the one control bound as an object; NM_CLICK is a guess.</summary>
    internal static AFX_MSGMAP* AddNotesDlg_GetThisMessageMap() => Mfc.Map(nameof(AddNotesDlg_GetThisMessageMap), &Mfc.DialogMap, Mfc.Notify(unchecked((uint)-2), 1648, nameof(AddNotesDlg_OnNotify1648)));
}
