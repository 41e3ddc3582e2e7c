// The external material dialog: constructor, vtable, runtime class and message map.
internal unsafe partial class Module1
{
    /// <summary>
    /// The template id goes to Mfc.New and the byte size to Mfc.Class, and that size must still
    /// cover the layout string's last member, a control at +464.
    /// </summary>
    internal const int IDD_EXTERNAL_MATERIAL = 2404, SizeofExternalMaterialDlg = 592;
    internal const uint ID_EXTERNAL_MATERIAL = 33401;

    /// <summary>
    /// Only DoDataExchange, GetMessageMap and the runtime class slot are overridden, so
    /// OnInitDialog and every other slot come from Mfc.DialogVtbl.
    /// </summary>
    internal static CExternalMaterialDlg* ExternalMaterialDlg_Construct(CExternalMaterialDlg* b) =>
        (CExternalMaterialDlg*)Mfc.New(b, Mfc.Vtbl("CExternalMaterialDlg", Mfc.DialogVtbl, "s168 s172 s176 s180 s184 c208 c336 c464",
            (Slot.RuntimeClass, (nint)Mfc.Class("CExternalMaterialDlg", SizeofExternalMaterialDlg, 0xFFFF, null, &ExternalMaterialDlg_GetBaseClass)),
            (Slot.DoDataExchange, nameof(ExternalMaterialDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(ExternalMaterialDlg_GetMessageMap))), IDD_EXTERNAL_MATERIAL);

    internal static AFX_MSGMAP* ExternalMaterialDlg_GetThisMessageMap() => Mfc.Map(nameof(ExternalMaterialDlg_GetThisMessageMap), &Mfc.DialogMap);
}
