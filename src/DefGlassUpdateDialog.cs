// The default-glass update dialog: constructor, vtable, runtime class, message map and its set-up step.
internal unsafe partial class Module1
{
    internal const int SizeofDefGlassUpdateDlg = 7776, IDD_DEF_GLASS_UPDATE = 2209;
    internal const uint ID_DEF_GLASS_UPDATE = 33200;

    internal static CDefGlassUpdateDlg* DefGlassUpdateDlg_Construct(CDefGlassUpdateDlg* b) =>
        (CDefGlassUpdateDlg*)Mfc.New(b, Mfc.Vtbl("CDefGlassUpdateDlg", Mfc.DialogVtbl, "c7376 c7504 s7632 c7640",
            (Slot.RuntimeClass, (nint)Mfc.Class("CDefGlassUpdateDlg", SizeofDefGlassUpdateDlg, 0xFFFF, null, &DefGlassUpdateDlg_GetBaseClass)),
            (Slot.DoDataExchange, Ovl<CDefGlassUpdateDlg>(&DoDataExchange)), (Slot.GetMessageMap, Ovl<CDefGlassUpdateDlg>(&GetMessageMap)),
            (Slot.OnInitDialog, Ovl<CDefGlassUpdateDlg>(&OnInitDialog))), IDD_DEF_GLASS_UPDATE);

    internal static AFX_MSGMAP* DefGlassUpdateDlg_GetThisMessageMap() => Mfc.Map(nameof(DefGlassUpdateDlg_GetThisMessageMap), &Mfc.DialogMap);

    /// <summary>The last step of OnInitDialog, after CDialog's. Its body is unknown, so it does nothing.</summary>
    internal static void DefGlassUpdateDlg_InitDialogStep(CDefGlassUpdateDlg* b) { }
}
