// The serializable system and rule data objects (IMPLEMENT_SERIAL, base CObject): runtime classes
// and constructors. Their schema is not shown: SystemDataSchema is chosen once here. Members the
// constructors are not known to set stay zero; classes with no known Serialize keep CObject's, which stores nothing.
internal unsafe partial class Module1
{
    /// <summary>
    /// Every GetThisClass in this file passes this one value, so changing it changes the schema of
    /// all eighteen classes at once. Under MFC's serial rules, an object read back from an archive
    /// is rejected when its stored schema differs from its class's.
    /// </summary>
    internal const uint SystemDataSchema = 1;

    /// <summary>
    /// Keyed by the CRuntimeClass pointer, so an object is shared only while its family's
    /// GetThisClass returns the same pointer on each call. The stored value is the object's address
    /// narrowed to int, the form both vertical-slider sheets keep at +168.
    /// </summary>
    static readonly System.Collections.Generic.Dictionary<nint, int> systemObjects = new();

    /// <summary>The program's system object of a family: made once through its class's CreateObject and kept
    /// for the program's life; the family's system sheet and order sheet share it.</summary>
    internal static int SystemObjectOf(CRuntimeClass* c) =>
        systemObjects.TryGetValue((nint)c, out int o) ? o : systemObjects[(nint)c] = (int)(nint)c->m_pfnCreateObject();

    /// <summary>
    /// With serialize null, only the runtime-class slot is overridden on CCmdTarget's table, so
    /// Serialize stays the inherited one; otherwise the Serialize slot is also bound to the method
    /// named by serialize. For example, UValueObject passes nameof(SerializeUValueObject) and gets
    /// both slots, while SystemObject passes null and gets one. The members string goes to Mfc.Vtbl
    /// unchanged.
    /// </summary>
    static int SerialVtbl(string name, CRuntimeClass* c, string members, string serialize) => serialize == null
        ? Mfc.Vtbl(name, Mfc.CmdTargetVtbl, members, (Slot.RuntimeClass, (nint)c))
        : Mfc.Vtbl(name, Mfc.CmdTargetVtbl, members, (Slot.RuntimeClass, (nint)c), (Slot.Serialize, serialize));

    /// <summary>
    /// Each serial class here is a pair: GetThisClass records the byte size (2264 here), the shared
    /// schema, the factory and the base-class accessor, and Construct builds its vtable against
    /// that same runtime class. Every member offset the constructor lists must fall below the
    /// recorded size.
    /// </summary>
    internal static CRuntimeClass* SystemObject_GetThisClass() => Mfc.Class("CSystemObject", 2264, SystemDataSchema, &CreateSystemObject, &SystemObjectBaseClass);
    /// <summary>
    /// An empty members string gives Mfc.New no member entries beyond the vptr.
    /// </summary>
    internal static CSystemObject* SystemObject_Construct(CSystemObject* b) => (CSystemObject*)Mfc.New(b, SerialVtbl("CSystemObject", SystemObject_GetThisClass(), "", null));

    internal static CRuntimeClass* DoorSystemObject_GetThisClass() => Mfc.Class("CDoorSystemObject", 928, SystemDataSchema, &CreateDoorSystemObject, &DoorSystemObjectBaseClass);
    internal static CDoorSystemObject* DoorSystemObject_Construct(CDoorSystemObject* b) => (CDoorSystemObject*)Mfc.New(b, SerialVtbl("CDoorSystemObject", DoorSystemObject_GetThisClass(), "", null));

    internal static CRuntimeClass* FoldingDoorSystemObject_GetThisClass() => Mfc.Class("CFoldingDoorSystemObject", 2072, SystemDataSchema, &CreateFoldingDoorSystemObject, &FoldingDoorSystemObjectBaseClass);
    /// <summary>
    /// Each member entry is a letter plus a byte offset; the highest here, s168, lies well inside
    /// the 2072-byte object.
    /// </summary>
    internal static CFoldingDoorSystemObject* FoldingDoorSystemObject_Construct(CFoldingDoorSystemObject* b) => (CFoldingDoorSystemObject*)Mfc.New(b, SerialVtbl("CFoldingDoorSystemObject", FoldingDoorSystemObject_GetThisClass(), "s8 s12 s16 s20 s24 s168", null));

    internal static CRuntimeClass* SecGlzSystemObject_GetThisClass() => Mfc.Class("CSecGlzSystemObject", 1544, SystemDataSchema, &CreateSecGlzSystemObject, &SecGlzSystemObjectBaseClass);
    /// <summary>
    /// SecGlz and Patio objects take the same seven entries but record different sizes, 1544 and
    /// 1616 bytes, so their layouts agree only over the listed offsets.
    /// </summary>
    internal static CSecGlzSystemObject* SecGlzSystemObject_Construct(CSecGlzSystemObject* b) => (CSecGlzSystemObject*)Mfc.New(b, SerialVtbl("CSecGlzSystemObject", SecGlzSystemObject_GetThisClass(), "s8 s12 s136 s140 s144 s156 s160", null));

    internal static CRuntimeClass* PatioSystemObject_GetThisClass() => Mfc.Class("CPatioSystemObject", 1616, SystemDataSchema, &CreatePatioSystemObject, &PatioSystemObjectBaseClass);
    internal static CPatioSystemObject* PatioSystemObject_Construct(CPatioSystemObject* b) => (CPatioSystemObject*)Mfc.New(b, SerialVtbl("CPatioSystemObject", PatioSystemObject_GetThisClass(), "s8 s12 s136 s140 s144 s156 s160", null));

    /// <summary>
    /// Both vertical-slider sheets share this class's single object through SystemObjectOf; its
    /// 1040 bytes match the CVerSldrSystemObject layout in VerSldrPages.cs.
    /// </summary>
    internal static CRuntimeClass* VerSldrSystemObject_GetThisClass() => Mfc.Class("CVerSldrSystemObject", 1040, SystemDataSchema, &CreateVerSldrSystemObject, &VerSldrSystemObjectBaseClass);
    internal static CVerSldrSystemObject* VerSldrSystemObject_Construct(CVerSldrSystemObject* b) => (CVerSldrSystemObject*)Mfc.New(b, SerialVtbl("CVerSldrSystemObject", VerSldrSystemObject_GetThisClass(), "", null));

    internal static CRuntimeClass* UValueObject_GetThisClass() => Mfc.Class("CUValueObject", 32, SystemDataSchema, &CreateUValueObject, &UValueObjectBaseClass);
    /// <summary>
    /// Entries start at 4 because offset 0 holds the vptr; three four-byte entries end at 16 in a
    /// 32-byte object. This class, SysTable, ColourReportParam, BalanceRule, MatInPieceQ and
    /// MatInLenQ are the ones given their own Serialize.
    /// </summary>
    internal static CUValueObject* UValueObject_Construct(CUValueObject* b) => (CUValueObject*)Mfc.New(b, SerialVtbl("CUValueObject", UValueObject_GetThisClass(), "s4 s8 s12", nameof(SerializeUValueObject)));

    internal static CRuntimeClass* SysTableObject_GetThisClass() => Mfc.Class("CSysTableObject", 40, SystemDataSchema, &CreateSysTableObject, &SysTableObjectBaseClass);
    internal static CSysTableObject* SysTableObject_Construct(CSysTableObject* b) => (CSysTableObject*)Mfc.New(b, SerialVtbl("CSysTableObject", SysTableObject_GetThisClass(), "s4 s8", nameof(SerializeSysTableObject)));

    internal static CRuntimeClass* ReportObject_GetThisClass() => Mfc.Class("CReportObject", 20, SystemDataSchema, &CreateReportObject, &ReportObjectBaseClass);
    internal static CReportObject* ReportObject_Construct(CReportObject* b) => (CReportObject*)Mfc.New(b, SerialVtbl("CReportObject", ReportObject_GetThisClass(), "", null));

    internal static CRuntimeClass* ColourReportParamObject_GetThisClass() => Mfc.Class("CColourReportParamObject", 28, SystemDataSchema, &CreateColourReportParamObject, &ColourReportParamObjectBaseClass);
    /// <summary>
    /// Six entries from 4 to 24 end at 28, exactly the recorded size, so another member needs a
    /// larger size passed to Mfc.Class.
    /// </summary>
    internal static CColourReportParamObject* ColourReportParamObject_Construct(CColourReportParamObject* b) => (CColourReportParamObject*)Mfc.New(b, SerialVtbl("CColourReportParamObject", ColourReportParamObject_GetThisClass(), "s4 s8 s12 s16 s20 s24", nameof(SerializeColourReportParamObject)));

    internal static CRuntimeClass* BalanceRuleObject_GetThisClass() => Mfc.Class("CBalanceRuleObject", 48, SystemDataSchema, &CreateBalanceRuleObject, &BalanceRuleObjectBaseClass);
    internal static CBalanceRuleObject* BalanceRuleObject_Construct(CBalanceRuleObject* b) => (CBalanceRuleObject*)Mfc.New(b, SerialVtbl("CBalanceRuleObject", BalanceRuleObject_GetThisClass(), "s4 s8 s12", nameof(SerializeBalanceRuleObject)));

    internal static CRuntimeClass* MatInPieceQObject_GetThisClass() => Mfc.Class("CMatInPieceQObject", 20, SystemDataSchema, &CreateMatInPieceQObject, &MatInPieceQObjectBaseClass);
    /// <summary>
    /// MatInPieceQ and MatInLenQ list the same two entries, s4 and s8, yet record 20 and 40 bytes;
    /// the bytes past 12 are outside the entries.
    /// </summary>
    internal static CMatInPieceQObject* MatInPieceQObject_Construct(CMatInPieceQObject* b) => (CMatInPieceQObject*)Mfc.New(b, SerialVtbl("CMatInPieceQObject", MatInPieceQObject_GetThisClass(), "s4 s8", nameof(SerializeMatInPieceQObject)));

    internal static CRuntimeClass* MatInLenQObject_GetThisClass() => Mfc.Class("CMatInLenQObject", 40, SystemDataSchema, &CreateMatInLenQObject, &MatInLenQObjectBaseClass);
    internal static CMatInLenQObject* MatInLenQObject_Construct(CMatInLenQObject* b) => (CMatInLenQObject*)Mfc.New(b, SerialVtbl("CMatInLenQObject", MatInLenQObject_GetThisClass(), "s4 s8", nameof(SerializeMatInLenQObject)));

    internal static CRuntimeClass* MatLowThresholdQObject_GetThisClass() => Mfc.Class("CMatLowThresholdQObject", 80, SystemDataSchema, &CreateMatLowThresholdQObject, &MatLowThresholdQObjectBaseClass);
    internal static CMatLowThresholdQObject* MatLowThresholdQObject_Construct(CMatLowThresholdQObject* b) => (CMatLowThresholdQObject*)Mfc.New(b, SerialVtbl("CMatLowThresholdQObject", MatLowThresholdQObject_GetThisClass(), "", null));

    internal static CRuntimeClass* GlassRuleObject_GetThisClass() => Mfc.Class("CGlassRuleObject", 136, SystemDataSchema, &CreateGlassRuleObject, &GlassRuleObjectBaseClass);
    internal static CGlassRuleObject* GlassRuleObject_Construct(CGlassRuleObject* b) => (CGlassRuleObject*)Mfc.New(b, SerialVtbl("CGlassRuleObject", GlassRuleObject_GetThisClass(), "", null));

    internal static CRuntimeClass* MatRuleObject_GetThisClass() => Mfc.Class("CMatRuleObject", 92, SystemDataSchema, &CreateMatRuleObject, &MatRuleObjectBaseClass);
    internal static CMatRuleObject* MatRuleObject_Construct(CMatRuleObject* b) => (CMatRuleObject*)Mfc.New(b, SerialVtbl("CMatRuleObject", MatRuleObject_GetThisClass(), "", null));

    internal static CRuntimeClass* RuleObject_GetThisClass() => Mfc.Class("CRuleObject", 72, SystemDataSchema, &CreateRuleObject, &RuleObjectBaseClass);
    internal static CRuleObject* RuleObject_Construct(CRuleObject* b) => (CRuleObject*)Mfc.New(b, SerialVtbl("CRuleObject", RuleObject_GetThisClass(), "", null));

    internal static CRuntimeClass* LenAdjRuleObject_GetThisClass() => Mfc.Class("CLenAdjRuleObject", 48, SystemDataSchema, &CreateLenAdjRuleObject, &LenAdjRuleObjectBaseClass);
    internal static CLenAdjRuleObject* LenAdjRuleObject_Construct(CLenAdjRuleObject* b) => (CLenAdjRuleObject*)Mfc.New(b, SerialVtbl("CLenAdjRuleObject", LenAdjRuleObject_GetThisClass(), "", null));
}
