// The patio order sheet and the patio system pages: constructors, vtables, runtime classes, message
// maps and the pages' timer-50 steps. Each page's set-up runs once on timer 50, which its
// OnInitDialog starts.
internal unsafe partial class Module1
{
    // Template and command ids of IXVETRA/Module1.2.cs (its range in src/Resources.cs).
    internal const int IDD_PATIO_ORDER_PARAM = 3500, IDD_PATIO_ATTCH_RULES = 3501, IDD_PATIO_BEAD = 3502, IDD_PATIO_DPANEL = 3503,
        IDD_PATIO_I2LEN = 3504, IDD_PATIO_ILEN = 3505, IDD_PATIO_LLEN = 3506, IDD_PATIO_MLLEN = 3507, IDD_PATIO_MSLEN = 3508,
        IDD_PATIO_MAT_QUEST = 3509, IDD_PATIO_OUTER = 3510, IDD_PATIO_SYS = 3511, IDD_PATIO_RAIL = 3512;
    internal const uint ID_PATIO_ORDER = 34500;
    /// <summary>The controls of the length pages' templates (L, ML, MS and R lengths).</summary>
    const string PatioLengthPage = "listview:1428 combo:1142 edit:1485 edit:1100 edit:1111 edit:1103 edit:1107 edit:1520 edit:1121 edit:1476 combo:1434 button:1438";

    internal static CPatioOrderParamPage* PatioOrderParamPage_Construct(CPatioOrderParamPage* b) =>
        (CPatioOrderParamPage*)Mfc.New(b, Mfc.Vtbl("CPatioOrderParamPage", Mfc.PageVtbl,
            "c224 c352 c480 c608 c736 c864 c992 c1120 c1352 c1480 c1608 s1312 s1316 s1320 s1324 s1328 s1332 s1736 s1740",
            (Slot.DoDataExchange, nameof(opf)), (Slot.GetMessageMap, nameof(opg))), IDD_PATIO_ORDER_PARAM);

    internal static AFX_MSGMAP* oph() => Mfc.Map(nameof(oph), &Mfc.PageMap, Mfc.Control(0, 1467, nameof(opo)));

    /// <summary>CPatioOrderSheet: the sheet with its order-parameter page embedded at +168.</summary>
    internal static CPatioOrderSheet* PatioOrderSheet_Construct(CPatioOrderSheet* b)
    {
        Mfc.New(b, Mfc.Vtbl("CPatioOrderSheet", Mfc.SheetVtbl, "", (Slot.Destructor, nameof(SheetWithEmbeddedPages_Destruct)),
            (Slot.RuntimeClass, (nint)Mfc.Class("CPatioOrderSheet", 1912, 0xFFFF, null, &opw)),
            (Slot.GetMessageMap, nameof(oqc)), (Slot.OnInitDialog, nameof(oqe)), (Slot.OnCmdMsg, nameof(oqf))));
        Mfc.SheetOf(b).Caption = "Patio Order";
        Mfc.AddPage(b, PatioOrderParamPage_Construct((CPatioOrderParamPage*)((nint)b + 168)));
        return b;
    }

    internal static AFX_MSGMAP* oqd() => Mfc.Map(nameof(oqd), &Mfc.SheetMap);

    internal static CPatioSysAttchRulesPage* oqk(CPatioSysAttchRulesPage* b) =>
        (CPatioSysAttchRulesPage*)Mfc.New(b, Mfc.Vtbl("CPatioSysAttchRulesPage", Mfc.PageVtbl, "c232 c360 c488 c616 c744 s872 s880",
            (Slot.RuntimeClass, (nint)Mfc.Class("CPatioSysAttchRulesPage", 944, 0xFFFF, &oqg, &oqh)),
            (Slot.DoDataExchange, nameof(oqn)), (Slot.GetMessageMap, nameof(oqo)), (Slot.OnOK, nameof(orn)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_PATIO_ATTCH_RULES);

    /// <summary>The two empty click handlers: ids unknown, given to the page's buttons 1433 and 1429.</summary>
    internal static AFX_MSGMAP* oqp() => Mfc.Map(nameof(oqp), &Mfc.PageMap, Mfc.Control(0, 1433, nameof(oqx)),
        Mfc.Control(0, 1429, nameof(ora)), Mfc.On(Win.WM_TIMER, Sig.vw, nameof(org)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(orr)));

    /// <summary>The only timer-50 step. The pieces hold no trace of its body.</summary>
    internal static void oqt(CPatioSysAttchRulesPage* b) { }

    internal static CPatioSysBeadPage* orx(CPatioSysBeadPage* b) =>
        (CPatioSysBeadPage*)Mfc.New(b, Mfc.Vtbl("CPatioSysBeadPage", Mfc.PageVtbl, "c224 c352 c480 c608 c736 s864",
            (Slot.RuntimeClass, (nint)Mfc.Class("CPatioSysBeadPage", 976, 0xFFFF, &ort, &oru)),
            (Slot.DoDataExchange, nameof(osa)), (Slot.GetMessageMap, nameof(osb)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_PATIO_BEAD);

    internal static AFX_MSGMAP* osc() => Mfc.Map(nameof(osc), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(osp)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(otb)));

    // Timer-50 steps osv, osu, ost, osh. The pieces hold no trace of their bodies.
    internal static void osv(CPatioSysBeadPage* b) { }
    internal static void osu(CPatioSysBeadPage* b) { }
    internal static void ost(CPatioSysBeadPage* b) { }
    internal static void osh(CPatioSysBeadPage* b) { }

    internal static CPatioSysDPanelPage* PatioSysDPanelPage_Construct(CPatioSysDPanelPage* b) =>
        (CPatioSysDPanelPage*)Mfc.New(b, Mfc.Vtbl("CPatioSysDPanelPage", Mfc.PageVtbl, "c192 c328 s456 c552 c680",
            (Slot.RuntimeClass, (nint)Mfc.Class("CPatioSysDPanelPage", 808, 0xFFFF, null, &otd)),
            (Slot.DoDataExchange, nameof(otj)), (Slot.GetMessageMap, nameof(otk)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_PATIO_DPANEL);

    internal static AFX_MSGMAP* otl() => Mfc.Map(nameof(otl), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(otp)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(ouc)));

    // Timer-50 steps otv, ots, oud. The pieces hold no trace of their bodies.
    internal static void otv(CPatioSysDPanelPage* b) { }
    internal static void ots(CPatioSysDPanelPage* b) { }
    internal static void oud(CPatioSysDPanelPage* b) { }

    internal static CPatioSysI2LenPage* PatioSysI2LenPage_Construct(CPatioSysI2LenPage* b) =>
        (CPatioSysI2LenPage*)Mfc.New(b, Mfc.Vtbl("CPatioSysI2LenPage", Mfc.PageVtbl, "c192 c328 s456 c592 c720",
            (Slot.RuntimeClass, (nint)Mfc.Class("CPatioSysI2LenPage", 848, 0xFFFF, null, &oug)),
            (Slot.DoDataExchange, nameof(oum)), (Slot.GetMessageMap, nameof(oun)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_PATIO_I2LEN);

    internal static AFX_MSGMAP* ouo() => Mfc.Map(nameof(ouo), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(ous)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(ovg)));

    // Timer-50 steps ouz, ouw, ovh. The pieces hold no trace of their bodies.
    internal static void ouz(CPatioSysI2LenPage* b) { }
    internal static void ouw(CPatioSysI2LenPage* b) { }
    internal static void ovh(CPatioSysI2LenPage* b) { }

    internal static CPatioSysILenPage* PatioSysILenPage_Construct(CPatioSysILenPage* b) =>
        (CPatioSysILenPage*)Mfc.New(b, Mfc.Vtbl("CPatioSysILenPage", Mfc.PageVtbl, "c192 c328 s456 c584 c712",
            (Slot.RuntimeClass, (nint)Mfc.Class("CPatioSysILenPage", 840, 0xFFFF, null, &ovk)),
            (Slot.DoDataExchange, nameof(ovq)), (Slot.GetMessageMap, nameof(ovr)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_PATIO_ILEN);

    internal static AFX_MSGMAP* ovs() => Mfc.Map(nameof(ovs), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(ovw)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(owm)));

    // Steps owe, owb, ovx, run after timer 50 is killed. The pieces hold no trace of their bodies.
    internal static void owe(CPatioSysILenPage* b) { }
    internal static void owb(CPatioSysILenPage* b) { }
    internal static void ovx(CPatioSysILenPage* b) { }

    internal static CPatioSysLLenPage* PatioSysLLenPage_Construct(CPatioSysLLenPage* b) =>
        (CPatioSysLLenPage*)Mfc.New(b, Mfc.Vtbl("CPatioSysLLenPage", Mfc.PageVtbl, "c192 c328 s456 c592 c720",
            (Slot.RuntimeClass, (nint)Mfc.Class("CPatioSysLLenPage", 848, 0xFFFF, null, &own)),
            (Slot.DoDataExchange, nameof(owt)), (Slot.GetMessageMap, nameof(owu)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_PATIO_LLEN);

    internal static AFX_MSGMAP* owv() => Mfc.Map(nameof(owv), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(owz)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(oxm)));

    // Timer-50 steps oxf, oxc, oxn. The pieces hold no trace of their bodies.
    internal static void oxf(CPatioSysLLenPage* b) { }
    internal static void oxc(CPatioSysLLenPage* b) { }
    internal static void oxn(CPatioSysLLenPage* b) { }

    internal static CPatioSysMatQuestPage* oxu(CPatioSysMatQuestPage* b) =>
        (CPatioSysMatQuestPage*)Mfc.New(b, Mfc.Vtbl("CPatioSysMatQuestPage", Mfc.PageVtbl, "c192 c320 c448 c576 s704 r708 s712 s716",
            (Slot.RuntimeClass, (nint)Mfc.Class("CPatioSysMatQuestPage", 784, 0xFFFF, &oxq, &oxr)),
            (Slot.DoDataExchange, nameof(oxx)), (Slot.GetMessageMap, nameof(oxy)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_PATIO_MAT_QUEST);

    /// <summary>oyg and oyh: ids unknown, given to the radio buttons 1283 and 1284 of group 1283.</summary>
    internal static AFX_MSGMAP* oxz() => Mfc.Map(nameof(oxz), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(oyf)),
        Mfc.Control(0, 1283, nameof(oyg)), Mfc.Control(0, 1284, nameof(oyh)));

    // Timer-50 steps oyu, oyv, and oyd, which the click handlers also run between reading and writing
    // the controls. The pieces hold no trace of their bodies.
    internal static void oyu(CPatioSysMatQuestPage* b) { }
    internal static void oyv(CPatioSysMatQuestPage* b) { }
    internal static void oyd(CPatioSysMatQuestPage* b) { }

    internal static CPatioSysMLLenPage* PatioSysMLLenPage_Construct(CPatioSysMLLenPage* b) =>
        (CPatioSysMLLenPage*)Mfc.New(b, Mfc.Vtbl("CPatioSysMLLenPage", Mfc.PageVtbl, "c192 c328 s456 c592 c720",
            (Slot.RuntimeClass, (nint)Mfc.Class("CPatioSysMLLenPage", 848, 0xFFFF, null, &oyy)),
            (Slot.DoDataExchange, nameof(oze)), (Slot.GetMessageMap, nameof(ozf)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_PATIO_MLLEN);

    internal static AFX_MSGMAP* ozg() => Mfc.Map(nameof(ozg), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(ozk)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(ozx)));

    // Timer-50 steps ozq, ozn, ozy. The pieces hold no trace of their bodies.
    internal static void ozq(CPatioSysMLLenPage* b) { }
    internal static void ozn(CPatioSysMLLenPage* b) { }
    internal static void ozy(CPatioSysMLLenPage* b) { }

    internal static CPatioSysMSLenPage* PatioSysMSLenPage_Construct(CPatioSysMSLenPage* b) =>
        (CPatioSysMSLenPage*)Mfc.New(b, Mfc.Vtbl("CPatioSysMSLenPage", Mfc.PageVtbl, "c192 c328 s456 c592 c720",
            (Slot.RuntimeClass, (nint)Mfc.Class("CPatioSysMSLenPage", 848, 0xFFFF, null, &pab)),
            (Slot.DoDataExchange, nameof(pah)), (Slot.GetMessageMap, nameof(pai)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_PATIO_MSLEN);

    internal static AFX_MSGMAP* paj() => Mfc.Map(nameof(paj), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(pan)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(pba)));

    // Timer-50 steps pat, paq, pbb. The pieces hold no trace of their bodies.
    internal static void pat(CPatioSysMSLenPage* b) { }
    internal static void paq(CPatioSysMSLenPage* b) { }
    internal static void pbb(CPatioSysMSLenPage* b) { }

    internal static CPatioSysOuterPage* pbi(CPatioSysOuterPage* b) =>
        (CPatioSysOuterPage*)Mfc.New(b, Mfc.Vtbl("CPatioSysOuterPage", Mfc.PageVtbl, "c200 c328 c456 c584 c712 c840 s968",
            (Slot.RuntimeClass, (nint)Mfc.Class("CPatioSysOuterPage", 1144, 0xFFFF, &pbe, &pbf)),
            (Slot.DoDataExchange, nameof(pbl)), (Slot.GetMessageMap, nameof(pbm)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_PATIO_OUTER);

    internal static AFX_MSGMAP* pbn() => Mfc.Map(nameof(pbn), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(pca)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(pcp)));

    // Timer-50 steps pby, pbx, pco, pcf, pcq. The pieces hold no trace of their bodies.
    internal static void pby(CPatioSysOuterPage* b) { }
    internal static void pbx(CPatioSysOuterPage* b) { }
    internal static void pco(CPatioSysOuterPage* b) { }
    internal static void pcf(CPatioSysOuterPage* b) { }
    internal static void pcq(CPatioSysOuterPage* b) { }

    /// <summary>CPatioSysPage: its OnOK (pdd) copies the page into the sheet's system object.</summary>
    internal static CPatioSysPage* pcx(CPatioSysPage* b) =>
        (CPatioSysPage*)Mfc.New(b, Mfc.Vtbl("CPatioSysPage", Mfc.PageVtbl, "s192 s196 c456 c584 c712 s968 s972 s976 s984 s988 c992",
            (Slot.RuntimeClass, (nint)Mfc.Class("CPatioSysPage", 1128, 0xFFFF, &pct, &pcu)),
            (Slot.DoDataExchange, nameof(pda)), (Slot.GetMessageMap, nameof(pdb)), (Slot.OnOK, nameof(pdd))), IDD_PATIO_SYS);

    /// <summary>pdf and pdg: ids unknown; pdf takes the selection change of combo 1696, pdg the button 1096.</summary>
    internal static AFX_MSGMAP* pdc() => Mfc.Map(nameof(pdc), &Mfc.PageMap, Mfc.Control(1, 1696, nameof(pdf)), Mfc.Control(0, 1096, nameof(pdg)));

    internal static CPatioSysRailPage* pdo(CPatioSysRailPage* b) =>
        (CPatioSysRailPage*)Mfc.New(b, Mfc.Vtbl("CPatioSysRailPage", Mfc.PageVtbl, "c192 c320 c448 c576 c704 s832",
            (Slot.RuntimeClass, (nint)Mfc.Class("CPatioSysRailPage", 960, 0xFFFF, &pdk, &pdl)),
            (Slot.DoDataExchange, nameof(pdr)), (Slot.GetMessageMap, nameof(pds)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_PATIO_RAIL);

    internal static AFX_MSGMAP* pdt() => Mfc.Map(nameof(pdt), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(pef)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(peq)));

    // Timer-50 steps pea, ped, pei, per. The pieces hold no trace of their bodies.
    internal static void pea(CPatioSysRailPage* b) { }
    internal static void ped(CPatioSysRailPage* b) { }
    internal static void pei(CPatioSysRailPage* b) { }
    internal static void per(CPatioSysRailPage* b) { }
}
