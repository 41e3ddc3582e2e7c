// The material record and colour dialogs and the material documents: constructors, vtables,
// runtime classes and message maps.
internal unsafe partial class Module1
{
    /// <summary>
    /// The runtime class has a null create function, so this dialog is built only through this
    /// constructor, never through CRuntimeClass.
    /// </summary>
    internal static CMatColourDlg* MatColourDlg_Construct(CMatColourDlg* b) =>
        (CMatColourDlg*)Mfc.New(b, Mfc.Vtbl("CMatColourDlg", Mfc.DialogVtbl, "c176 s304 s308 s324",
            (Slot.RuntimeClass, (nint)Mfc.Class("CMatColourDlg", 328, 0xFFFF, null, &MatColourDlg_GetBaseClass)),
            (Slot.DoDataExchange, nameof(MatColourDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(MatColourDlg_GetMessageMap))), IDD_MAT_COLOUR);

    /// <summary>
    /// The dialog adds no handlers, so every message falls through to Mfc.DialogMap.
    /// </summary>
    internal static AFX_MSGMAP* MatColourDlg_GetThisMessageMap() => Mfc.Map(nameof(MatColourDlg_GetThisMessageMap), &Mfc.DialogMap);

    internal static CMaterialDBDlg* MaterialDBDlg_Construct(CMaterialDBDlg* b) =>
        (CMaterialDBDlg*)Mfc.New(b, Mfc.Vtbl("CMaterialDBDlg", Mfc.DialogVtbl, "c192 s320 s324 s328 s332 s336 s340 s344 s352 r388",
            (Slot.DoDataExchange, nameof(MaterialDBDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(MaterialDBDlg_GetMessageMap))), IDD_MATERIAL_DB);

    internal static AFX_MSGMAP* MaterialDBDlg_GetThisMessageMap() => Mfc.Map(nameof(MaterialDBDlg_GetThisMessageMap), &Mfc.DialogMap);

    /// <summary>
    /// The size works out as the CDocument part's 252 bytes, plus the zeroed field at 252, plus the
    /// path string at 256: 252 + 4 + 4 = 260. MainFrame_OnDocument calls m_pfnCreateObject on this
    /// class directly, so the create function must stay non-null.
    /// </summary>
    static CRuntimeClass* MaterialDoc_GetThisClass() => Mfc.Class("CMaterialDoc", 260, 0xFFFF, &MaterialDoc_CreateObject, &MaterialDoc_GetBaseClass);

    /// <summary>CMaterialDoc::CMaterialDoc: the CDocument part, the vptr, +252 zero and the path at +256 empty.</summary>
    internal static CMaterialDoc* MaterialDoc_Construct(CMaterialDoc* b) =>
        (CMaterialDoc*)Mfc.New(b, Mfc.Vtbl("CMaterialDoc", Mfc.DocumentVtbl, "z252 s256",
            (Slot.RuntimeClass, (nint)MaterialDoc_GetThisClass()), (Slot.GetMessageMap, nameof(MaterialDoc_GetMessageMap)),
            (Slot.OnNewDocument, nameof(MaterialDoc_OnNewDocument)), (Slot.OnOpenDocument, nameof(MaterialDoc_OnOpenDocument)),
            (Slot.OnSaveDocument, nameof(MaterialDoc_OnSaveDocument))));

    internal static AFX_MSGMAP* MaterialDoc_GetThisMessageMap() => Mfc.Map(nameof(MaterialDoc_GetThisMessageMap), &Mfc.DocumentMap);

    /// <summary>
    /// At 252 bytes, this class ends exactly where CMaterialDoc's own fields begin, because it adds
    /// none. Its constructor sets no OnOpenDocument or OnSaveDocument slot. When
    /// MainFrame_OnDocument opens or saves this class, the call therefore goes to whatever
    /// Mfc.DocumentVtbl holds for those slots.
    /// </summary>
    static CRuntimeClass* MaterialCustDoc_GetThisClass() => Mfc.Class("CMaterialCustDoc", 252, 0xFFFF, &MaterialCustDoc_CreateObject, &MaterialCustDoc_GetBaseClass);

    /// <summary>CMaterialCustDoc::CMaterialCustDoc: the CDocument part and the vptr.</summary>
    internal static CMaterialCustDoc* MaterialCustDoc_Construct(CMaterialCustDoc* b) =>
        (CMaterialCustDoc*)Mfc.New(b, Mfc.Vtbl("CMaterialCustDoc", Mfc.DocumentVtbl, "",
            (Slot.RuntimeClass, (nint)MaterialCustDoc_GetThisClass()), (Slot.GetMessageMap, nameof(MaterialCustDoc_GetMessageMap)),
            (Slot.OnNewDocument, nameof(MaterialCustDoc_OnNewDocument))));

    /// <summary>
    /// Document messages fall through to Mfc.DocumentMap.
    /// </summary>
    internal static AFX_MSGMAP* MaterialCustDoc_GetThisMessageMap() => Mfc.Map(nameof(MaterialCustDoc_GetThisMessageMap), &Mfc.DocumentMap);
}
