// The serializable system and rule data objects (IMPLEMENT_SERIAL, base CObject): runtime classes
// and constructors. No piece shows their schema: SystemDataSchema is chosen once here. Members no
// piece names stay zero; classes whose Serialize no piece holds keep CObject's, which stores nothing.
internal unsafe partial class Module1
{
    internal const uint SystemDataSchema = 1;

    static readonly System.Collections.Generic.Dictionary<nint, int> systemObjects = new();

    /// <summary>The program's system object of a family: made once through its class's CreateObject and kept
    /// for the program's life; the family's system sheet and order sheet share it.</summary>
    internal static int SystemObjectOf(CRuntimeClass* c) =>
        systemObjects.TryGetValue((nint)c, out int o) ? o : systemObjects[(nint)c] = (int)(nint)c->m_pfnCreateObject();

    static int SerialVtbl(string name, CRuntimeClass* c, string members, string serialize) => serialize == null
        ? Mfc.Vtbl(name, Mfc.CmdTargetVtbl, members, (Slot.RuntimeClass, (nint)c))
        : Mfc.Vtbl(name, Mfc.CmdTargetVtbl, members, (Slot.RuntimeClass, (nint)c), (Slot.Serialize, serialize));

    internal static CRuntimeClass* rpp() => Mfc.Class("CSystemObject", 2264, SystemDataSchema, &CreateSystemObject, &SystemObjectBaseClass);
    internal static CSystemObject* rps(CSystemObject* b) => (CSystemObject*)Mfc.New(b, SerialVtbl("CSystemObject", rpp(), "", null));

    internal static CRuntimeClass* rpy() => Mfc.Class("CDoorSystemObject", 928, SystemDataSchema, &CreateDoorSystemObject, &DoorSystemObjectBaseClass);
    internal static CDoorSystemObject* rqb(CDoorSystemObject* b) => (CDoorSystemObject*)Mfc.New(b, SerialVtbl("CDoorSystemObject", rpy(), "", null));

    internal static CRuntimeClass* rqh() => Mfc.Class("CFoldingDoorSystemObject", 2072, SystemDataSchema, &CreateFoldingDoorSystemObject, &FoldingDoorSystemObjectBaseClass);
    internal static CFoldingDoorSystemObject* rqk(CFoldingDoorSystemObject* b) => (CFoldingDoorSystemObject*)Mfc.New(b, SerialVtbl("CFoldingDoorSystemObject", rqh(), "s8 s12 s16 s20 s24 s168", null));

    internal static CRuntimeClass* rqq() => Mfc.Class("CSecGlzSystemObject", 1544, SystemDataSchema, &CreateSecGlzSystemObject, &SecGlzSystemObjectBaseClass);
    internal static CSecGlzSystemObject* rqt(CSecGlzSystemObject* b) => (CSecGlzSystemObject*)Mfc.New(b, SerialVtbl("CSecGlzSystemObject", rqq(), "s8 s12 s136 s140 s144 s156 s160", null));

    internal static CRuntimeClass* rqz() => Mfc.Class("CPatioSystemObject", 1616, SystemDataSchema, &CreatePatioSystemObject, &PatioSystemObjectBaseClass);
    internal static CPatioSystemObject* rrc(CPatioSystemObject* b) => (CPatioSystemObject*)Mfc.New(b, SerialVtbl("CPatioSystemObject", rqz(), "s8 s12 s136 s140 s144 s156 s160", null));

    internal static CRuntimeClass* rri() => Mfc.Class("CVerSldrSystemObject", 1040, SystemDataSchema, &CreateVerSldrSystemObject, &VerSldrSystemObjectBaseClass);
    internal static CVerSldrSystemObject* rrl(CVerSldrSystemObject* b) => (CVerSldrSystemObject*)Mfc.New(b, SerialVtbl("CVerSldrSystemObject", rri(), "", null));

    internal static CRuntimeClass* rrr() => Mfc.Class("CUValueObject", 32, SystemDataSchema, &CreateUValueObject, &UValueObjectBaseClass);
    internal static CUValueObject* rru(CUValueObject* b) => (CUValueObject*)Mfc.New(b, SerialVtbl("CUValueObject", rrr(), "s4 s8 s12", nameof(SerializeUValueObject)));

    internal static CRuntimeClass* rsa() => Mfc.Class("CSysTableObject", 40, SystemDataSchema, &CreateSysTableObject, &SysTableObjectBaseClass);
    internal static CSysTableObject* rsd(CSysTableObject* b) => (CSysTableObject*)Mfc.New(b, SerialVtbl("CSysTableObject", rsa(), "s4 s8", nameof(SerializeSysTableObject)));

    internal static CRuntimeClass* rsj() => Mfc.Class("CReportObject", 20, SystemDataSchema, &CreateReportObject, &ReportObjectBaseClass);
    internal static CReportObject* rsm(CReportObject* b) => (CReportObject*)Mfc.New(b, SerialVtbl("CReportObject", rsj(), "", null));

    internal static CRuntimeClass* rss() => Mfc.Class("CColourReportParamObject", 28, SystemDataSchema, &CreateColourReportParamObject, &ColourReportParamObjectBaseClass);
    internal static CColourReportParamObject* rsv(CColourReportParamObject* b) => (CColourReportParamObject*)Mfc.New(b, SerialVtbl("CColourReportParamObject", rss(), "s4 s8 s12 s16 s20 s24", nameof(SerializeColourReportParamObject)));

    internal static CRuntimeClass* rtb() => Mfc.Class("CBalanceRuleObject", 48, SystemDataSchema, &CreateBalanceRuleObject, &BalanceRuleObjectBaseClass);
    internal static CBalanceRuleObject* rte(CBalanceRuleObject* b) => (CBalanceRuleObject*)Mfc.New(b, SerialVtbl("CBalanceRuleObject", rtb(), "s4 s8 s12", nameof(SerializeBalanceRuleObject)));

    internal static CRuntimeClass* rtk() => Mfc.Class("CMatInPieceQObject", 20, SystemDataSchema, &CreateMatInPieceQObject, &MatInPieceQObjectBaseClass);
    internal static CMatInPieceQObject* rtn(CMatInPieceQObject* b) => (CMatInPieceQObject*)Mfc.New(b, SerialVtbl("CMatInPieceQObject", rtk(), "s4 s8", nameof(SerializeMatInPieceQObject)));

    internal static CRuntimeClass* rtu() => Mfc.Class("CMatInLenQObject", 40, SystemDataSchema, &CreateMatInLenQObject, &MatInLenQObjectBaseClass);
    internal static CMatInLenQObject* rtx(CMatInLenQObject* b) => (CMatInLenQObject*)Mfc.New(b, SerialVtbl("CMatInLenQObject", rtu(), "s4 s8", nameof(SerializeMatInLenQObject)));

    internal static CRuntimeClass* rud() => Mfc.Class("CMatLowThresholdQObject", 80, SystemDataSchema, &CreateMatLowThresholdQObject, &MatLowThresholdQObjectBaseClass);
    internal static CMatLowThresholdQObject* rug(CMatLowThresholdQObject* b) => (CMatLowThresholdQObject*)Mfc.New(b, SerialVtbl("CMatLowThresholdQObject", rud(), "", null));

    internal static CRuntimeClass* rum() => Mfc.Class("CGlassRuleObject", 136, SystemDataSchema, &CreateGlassRuleObject, &GlassRuleObjectBaseClass);
    internal static CGlassRuleObject* rup(CGlassRuleObject* b) => (CGlassRuleObject*)Mfc.New(b, SerialVtbl("CGlassRuleObject", rum(), "", null));

    internal static CRuntimeClass* ruv() => Mfc.Class("CMatRuleObject", 92, SystemDataSchema, &CreateMatRuleObject, &MatRuleObjectBaseClass);
    internal static CMatRuleObject* ruy(CMatRuleObject* b) => (CMatRuleObject*)Mfc.New(b, SerialVtbl("CMatRuleObject", ruv(), "", null));

    internal static CRuntimeClass* rve() => Mfc.Class("CRuleObject", 72, SystemDataSchema, &CreateRuleObject, &RuleObjectBaseClass);
    internal static CRuleObject* rvh(CRuleObject* b) => (CRuleObject*)Mfc.New(b, SerialVtbl("CRuleObject", rve(), "", null));

    internal static CRuntimeClass* rvn() => Mfc.Class("CLenAdjRuleObject", 48, SystemDataSchema, &CreateLenAdjRuleObject, &LenAdjRuleObjectBaseClass);
    internal static CLenAdjRuleObject* rvq(CLenAdjRuleObject* b) => (CLenAdjRuleObject*)Mfc.New(b, SerialVtbl("CLenAdjRuleObject", rvn(), "", null));
}
