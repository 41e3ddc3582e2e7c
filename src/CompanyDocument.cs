// The company document: constructor, vtable, runtime class and message map.
internal unsafe partial class Module1
{
    static CRuntimeClass* CompanyDoc_GetThisClass() => Mfc.Class("CCompanyDoc", 284, 0xFFFF, &knz, &koa);

    /// <summary>CCompanyDoc::CCompanyDoc: the CDocument part, the vptr and the path at +280 empty.</summary>
    internal static CCompanyDoc* kod(CCompanyDoc* b) =>
        (CCompanyDoc*)Mfc.New(b, Mfc.Vtbl("CCompanyDoc", Mfc.DocumentVtbl, "s280",
            (Slot.RuntimeClass, (nint)CompanyDoc_GetThisClass()), (Slot.GetMessageMap, nameof(koh)),
            (Slot.OnNewDocument, nameof(kof))));

    internal static AFX_MSGMAP* koi() => Mfc.Map(nameof(koi), &Mfc.DocumentMap);
}
