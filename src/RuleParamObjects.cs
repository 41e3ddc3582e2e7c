// The serializable rule-category and parameter objects of Module1.12: runtime classes (schema 1, a
// guess: the pieces do not show it) and constructors. CWOParamObject and CCOParamObject store their
// bytes through their own Serialize; the pieces hold no Serialize of the four category objects,
// so those keep CObject's.
internal unsafe partial class Module1
{
    internal static CRuntimeClass* rvw() => Mfc.Class("CRuleCategoryObject", 48, 1, &rvu, &rvv);
    internal static CRuntimeClass* rwf() => Mfc.Class("CLenAdjRuleCatgObject", 44, 1, &rwd, &rwe);
    internal static CRuntimeClass* rwo() => Mfc.Class("CMatRuleCategoryObject", 48, 1, &rwm, &rwn);
    internal static CRuntimeClass* rwx() => Mfc.Class("CWOParamObject", 24, 1, &rwv, &rww);
    internal static CRuntimeClass* rxg() => Mfc.Class("CCOParamObject", 16, 1, &rxe, &rxf);
    internal static CRuntimeClass* rxq() => Mfc.Class("CGlassRuleCategoryObject", 44, 1, &rxo, &rxp);

    internal static CRuleCategoryObject* rvz(CRuleCategoryObject* b) =>
        (CRuleCategoryObject*)Mfc.New(b, Mfc.Vtbl("CRuleCategoryObject", Mfc.CmdTargetVtbl, "", (Slot.RuntimeClass, (nint)rvw())));

    internal static CLenAdjRuleCatgObject* rwi(CLenAdjRuleCatgObject* b) =>
        (CLenAdjRuleCatgObject*)Mfc.New(b, Mfc.Vtbl("CLenAdjRuleCatgObject", Mfc.CmdTargetVtbl, "", (Slot.RuntimeClass, (nint)rwf())));

    internal static CMatRuleCategoryObject* rwr(CMatRuleCategoryObject* b) =>
        (CMatRuleCategoryObject*)Mfc.New(b, Mfc.Vtbl("CMatRuleCategoryObject", Mfc.CmdTargetVtbl, "", (Slot.RuntimeClass, (nint)rwo())));

    /// <summary>CWOParamObject::CWOParamObject: the 17 bytes at +4..+20 are 0 (the defaults are not shown).</summary>
    internal static CWOParamObject* rxa(CWOParamObject* b) =>
        (CWOParamObject*)Mfc.New(b, Mfc.Vtbl("CWOParamObject", Mfc.CmdTargetVtbl, "", (Slot.RuntimeClass, (nint)rwx()), (Slot.Serialize, nameof(rxd))));

    /// <summary>CCOParamObject::CCOParamObject: the 11 bytes at +4..+14 are 0.</summary>
    internal static CCOParamObject* rxj(CCOParamObject* b) =>
        (CCOParamObject*)Mfc.New(b, Mfc.Vtbl("CCOParamObject", Mfc.CmdTargetVtbl, "", (Slot.RuntimeClass, (nint)rxg()), (Slot.Serialize, nameof(rxm))));

    internal static CGlassRuleCategoryObject* rxt(CGlassRuleCategoryObject* b) =>
        (CGlassRuleCategoryObject*)Mfc.New(b, Mfc.Vtbl("CGlassRuleCategoryObject", Mfc.CmdTargetVtbl, "", (Slot.RuntimeClass, (nint)rxq())));
}
