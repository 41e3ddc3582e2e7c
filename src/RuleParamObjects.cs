// The serializable rule-category and parameter objects: runtime classes (schema 1, a
// guess: the code does not show it) and constructors. CWOParamObject and CCOParamObject store their
// bytes through their own Serialize; no Serialize of the four category objects is known,
// so those keep CObject's.
internal unsafe partial class Module1
{
    /// <summary>
    /// Each accessor hands Mfc.Class the class name, an object size in bytes, schema 1, and
    /// pointers to the class's factory and base-class functions. Sizes differ by class: 48 here and
    /// for CMatRuleCategoryObject, 44 for CLenAdjRuleCatgObject and CGlassRuleCategoryObject.
    /// </summary>
    internal static CRuntimeClass* RuleCategoryObject_GetThisClass() => Mfc.Class("CRuleCategoryObject", 48, 1, &RuleCategoryObject_CreateObject, &RuleCategoryObject_GetBaseClass);
    internal static CRuntimeClass* LenAdjRuleCatgObject_GetThisClass() => Mfc.Class("CLenAdjRuleCatgObject", 44, 1, &LenAdjRuleCatgObject_CreateObject, &LenAdjRuleCatgObject_GetBaseClass);
    internal static CRuntimeClass* MatRuleCategoryObject_GetThisClass() => Mfc.Class("CMatRuleCategoryObject", 48, 1, &MatRuleCategoryObject_CreateObject, &MatRuleCategoryObject_GetBaseClass);
    /// <summary>
    /// The parameter objects are smaller. CWOParamObject's 24 bytes cover the zeroed range +4..+20
    /// (ending at byte 21), and CCOParamObject's 16 bytes cover +4..+14 (ending at byte 15).
    /// </summary>
    internal static CRuntimeClass* WOParamObject_GetThisClass() => Mfc.Class("CWOParamObject", 24, 1, &WOParamObject_CreateObject, &WOParamObject_GetBaseClass);
    internal static CRuntimeClass* COParamObject_GetThisClass() => Mfc.Class("CCOParamObject", 16, 1, &COParamObject_CreateObject, &COParamObject_GetBaseClass);
    internal static CRuntimeClass* GlassRuleCategoryObject_GetThisClass() => Mfc.Class("CGlassRuleCategoryObject", 44, 1, &GlassRuleCategoryObject_CreateObject, &GlassRuleCategoryObject_GetBaseClass);

    /// <summary>
    /// The caller supplies the storage at b. Mfc.New builds it with a vtable derived from
    /// Mfc.CmdTargetVtbl in which only the runtime-class slot is replaced, so the object reports
    /// this class's descriptor, and the result is cast back to the derived pointer type.
    /// </summary>
    internal static CRuleCategoryObject* RuleCategoryObject_Construct(CRuleCategoryObject* b) =>
        (CRuleCategoryObject*)Mfc.New(b, Mfc.Vtbl("CRuleCategoryObject", Mfc.CmdTargetVtbl, "", (Slot.RuntimeClass, (nint)RuleCategoryObject_GetThisClass())));

    internal static CLenAdjRuleCatgObject* LenAdjRuleCatgObject_Construct(CLenAdjRuleCatgObject* b) =>
        (CLenAdjRuleCatgObject*)Mfc.New(b, Mfc.Vtbl("CLenAdjRuleCatgObject", Mfc.CmdTargetVtbl, "", (Slot.RuntimeClass, (nint)LenAdjRuleCatgObject_GetThisClass())));

    /// <summary>
    /// The WO and CO constructors below also fill the Serialize slot, naming the method through
    /// nameof, so renaming WOParamObject_Serialize or COParamObject_Serialize updates the binding
    /// instead of leaving a stale string.
    /// </summary>
    internal static CMatRuleCategoryObject* MatRuleCategoryObject_Construct(CMatRuleCategoryObject* b) =>
        (CMatRuleCategoryObject*)Mfc.New(b, Mfc.Vtbl("CMatRuleCategoryObject", Mfc.CmdTargetVtbl, "", (Slot.RuntimeClass, (nint)MatRuleCategoryObject_GetThisClass())));

    /// <summary>CWOParamObject::CWOParamObject: the 17 bytes at +4..+20 are 0 (the defaults are not shown).</summary>
    internal static CWOParamObject* WOParamObject_Construct(CWOParamObject* b) =>
        (CWOParamObject*)Mfc.New(b, Mfc.Vtbl("CWOParamObject", Mfc.CmdTargetVtbl, "", (Slot.RuntimeClass, (nint)WOParamObject_GetThisClass()), (Slot.Serialize, nameof(WOParamObject_Serialize))));

    /// <summary>CCOParamObject::CCOParamObject: the 11 bytes at +4..+14 are 0.</summary>
    internal static CCOParamObject* COParamObject_Construct(CCOParamObject* b) =>
        (CCOParamObject*)Mfc.New(b, Mfc.Vtbl("CCOParamObject", Mfc.CmdTargetVtbl, "", (Slot.RuntimeClass, (nint)COParamObject_GetThisClass()), (Slot.Serialize, nameof(COParamObject_Serialize))));

    /// <summary>
    /// Glass categories follow the same pattern, overriding only the runtime-class slot.
    /// </summary>
    internal static CGlassRuleCategoryObject* GlassRuleCategoryObject_Construct(CGlassRuleCategoryObject* b) =>
        (CGlassRuleCategoryObject*)Mfc.New(b, Mfc.Vtbl("CGlassRuleCategoryObject", Mfc.CmdTargetVtbl, "", (Slot.RuntimeClass, (nint)GlassRuleCategoryObject_GetThisClass())));
}
