// The material record and colour dialogs and the material documents: constructors, vtables,
// runtime classes and message maps.
internal unsafe partial class Module1
{
    static readonly int[] MatColourDlgStrings = { 304, 308, 324 };
    static int matColourDlgVtbl;
    static CRuntimeClass* matColourDlgClass;
    static AFX_MSGMAP* matColourDlgMap;

    static CRuntimeClass* MatColourDlg_GetThisClass() => matColourDlgClass != null ? matColourDlgClass
        : matColourDlgClass = Mfc.Class("CMatColourDlg", 328, 0xFFFF, null, &MatColourDlg_GetBaseClass);

    internal static CMatColourDlg* MatColourDlg_Construct(CMatColourDlg* b)
    {
        matColourDlgVtbl = matColourDlgVtbl != 0 ? matColourDlgVtbl : Mfc.Vtbl(Mfc.DialogVtbl,
            (Slot.Destructor, (nint)(delegate*<CMatColourDlg*, void>)&MatColourDlg_Destruct),
            (Slot.RuntimeClass, (nint)MatColourDlg_GetThisClass()),
            (Slot.DoDataExchange, (nint)(delegate*<CMatColourDlg*, CDataExchange*, void>)&MatColourDlg_DoDataExchange),
            (Slot.GetMessageMap, (nint)(delegate*<CMatColourDlg*, AFX_MSGMAP*>)&MatColourDlg_GetMessageMap));
        Mfc.ConstructDialog(b, matColourDlgVtbl, IDD_MAT_COLOUR);
        Mfc.Members(b, MatColourDlgStrings, 176);
        return b;
    }

    static void MatColourDlg_Destruct(CMatColourDlg* b) => Mfc.FreeMembers(b, MatColourDlgStrings);

    internal static AFX_MSGMAP* obf() => matColourDlgMap != null ? matColourDlgMap : matColourDlgMap = Mfc.Map(&Mfc.DialogMap);

    static readonly int[] MaterialDBDlgStrings = { 320, 324, 328, 332, 336, 340, 344, 352 };
    static int materialDBDlgVtbl;
    static AFX_MSGMAP* materialDBDlgMap;

    internal static CMaterialDBDlg* MaterialDBDlg_Construct(CMaterialDBDlg* b)
    {
        materialDBDlgVtbl = materialDBDlgVtbl != 0 ? materialDBDlgVtbl : Mfc.Vtbl(Mfc.DialogVtbl,
            (Slot.Destructor, (nint)(delegate*<CMaterialDBDlg*, void>)&MaterialDBDlg_Destruct),
            (Slot.DoDataExchange, (nint)(delegate*<CMaterialDBDlg*, CDataExchange*, void>)&MaterialDBDlg_DoDataExchange),
            (Slot.GetMessageMap, (nint)(delegate*<CMaterialDBDlg*, AFX_MSGMAP*>)&MaterialDBDlg_GetMessageMap));
        Mfc.ConstructDialog(b, materialDBDlgVtbl, IDD_MATERIAL_DB);
        Mfc.Members(b, MaterialDBDlgStrings, 192);
        *(int*)((nint)b + 388) = -1;
        return b;
    }

    static void MaterialDBDlg_Destruct(CMaterialDBDlg* b) => Mfc.FreeMembers(b, MaterialDBDlgStrings);

    internal static AFX_MSGMAP* obu() => materialDBDlgMap != null ? materialDBDlgMap : materialDBDlgMap = Mfc.Map(&Mfc.DialogMap);

    static int materialDocVtbl;
    static CRuntimeClass* materialDocClass;
    static AFX_MSGMAP* materialDocMap;

    static CRuntimeClass* MaterialDoc_GetThisClass() => materialDocClass != null ? materialDocClass
        : materialDocClass = Mfc.Class("CMaterialDoc", 260, 0xFFFF, &MaterialDoc_CreateObject, &MaterialDoc_GetBaseClass);

    /// <summary>CMaterialDoc::CMaterialDoc: the CDocument part, the vptr, and the path at +256 empty.</summary>
    internal static CMaterialDoc* och(CMaterialDoc* b)
    {
        materialDocVtbl = materialDocVtbl != 0 ? materialDocVtbl : Mfc.Vtbl(Mfc.DocumentVtbl,
            (Slot.Destructor, (nint)(delegate*<CMaterialDoc*, void>)&MaterialDoc_Destruct),
            (Slot.RuntimeClass, (nint)MaterialDoc_GetThisClass()),
            (Slot.GetMessageMap, (nint)(delegate*<CMaterialDoc*, AFX_MSGMAP*>)&MaterialDoc_GetMessageMap),
            (Slot.OnNewDocument, (nint)(delegate*<CMaterialDoc*, int>)&MaterialDoc_OnNewDocument),
            (Slot.OnOpenDocument, (nint)(delegate*<CMaterialDoc*, sbyte*, int>)&MaterialDoc_OnOpenDocument),
            (Slot.OnSaveDocument, (nint)(delegate*<CMaterialDoc*, sbyte*, int>)&MaterialDoc_OnSaveDocument));
        Mfc.ConstructDocument(b, materialDocVtbl);
        *(int*)((nint)b + 252) = 0;
        CStr.Init((void*)((nint)b + 256));
        return b;
    }

    static void MaterialDoc_Destruct(CMaterialDoc* b) => CStr.Free((void*)((nint)b + 256));

    internal static AFX_MSGMAP* ocn() => materialDocMap != null ? materialDocMap : materialDocMap = Mfc.Map(&Mfc.DocumentMap);

    static int materialCustDocVtbl;
    static CRuntimeClass* materialCustDocClass;
    static AFX_MSGMAP* materialCustDocMap;

    static CRuntimeClass* MaterialCustDoc_GetThisClass() => materialCustDocClass != null ? materialCustDocClass
        : materialCustDocClass = Mfc.Class("CMaterialCustDoc", 252, 0xFFFF, &MaterialCustDoc_CreateObject, &MaterialCustDoc_GetBaseClass);

    /// <summary>CMaterialCustDoc::CMaterialCustDoc: the CDocument part and the vptr.</summary>
    internal static CMaterialCustDoc* ocv(CMaterialCustDoc* b)
    {
        materialCustDocVtbl = materialCustDocVtbl != 0 ? materialCustDocVtbl : Mfc.Vtbl(Mfc.DocumentVtbl,
            (Slot.RuntimeClass, (nint)MaterialCustDoc_GetThisClass()),
            (Slot.GetMessageMap, (nint)(delegate*<CMaterialCustDoc*, AFX_MSGMAP*>)&MaterialCustDoc_GetMessageMap),
            (Slot.OnNewDocument, (nint)(delegate*<CMaterialCustDoc*, int>)&MaterialCustDoc_OnNewDocument));
        Mfc.ConstructDocument(b, materialCustDocVtbl);
        return b;
    }

    internal static AFX_MSGMAP* oda() => materialCustDocMap != null ? materialCustDocMap : materialCustDocMap = Mfc.Map(&Mfc.DocumentMap);
}
