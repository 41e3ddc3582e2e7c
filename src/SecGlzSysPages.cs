// The secondary-glazing system pages of Module1.9 and their sheet: constructors, vtables, runtime
// classes, message maps and the pages' timer-50 steps. The sheet embeds its pages and holds the
// system object at +14080.
internal unsafe partial class Module1
{
    internal const int IDD_SG_SYS = 2900, IDD_SG_ATTCHRULES = 2901, IDD_SG_BEAD = 2902, IDD_SG_I2LEN = 2903, IDD_SG_ILEN = 2904,
        IDD_SG_LLEN = 2905, IDD_SG_MATQUEST = 2906, IDD_SG_MLLEN = 2907, IDD_SG_MSLEN = 2908, IDD_SG_OUTER = 2909;
    internal const uint ID_SG_SYS_SHEET = 33900;

    /// <summary>The controls of the length pages: with edit 1485, and without it (I2).</summary>
    internal const string SGLenControls = "listview:1428 combo:1142 edit:1485 edit:1100 edit:1111 edit:1103 edit:1107 edit:1520 edit:1121 edit:1476 listview:1434 listview:1438",
        SGLenControlsNo1485 = "listview:1428 combo:1142 edit:1100 edit:1111 edit:1103 edit:1107 edit:1520 edit:1121 edit:1476 listview:1434 listview:1438";

    /// <summary>A length page (DYNAMIC: a runtime class without CreateObject): list 1428, combo 1142 and its
    /// text, lists 1434 and 1438; its set-up runs on timer 50.</summary>
    static void* SGLenPage(void* b, string name, int size, string members, delegate*<CRuntimeClass*> baseClass, string exchange, string map, int idd) =>
        Mfc.New(b, Mfc.Vtbl(name, Mfc.PageVtbl, members, (Slot.RuntimeClass, (nint)Mfc.Class(name, size, 0xFFFF, null, baseClass)),
            (Slot.DoDataExchange, exchange), (Slot.GetMessageMap, map), (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), idd);

    internal static CSecGlzSysI2LenPage* SecGlzSysI2LenPage_Construct(CSecGlzSysI2LenPage* b) =>
        (CSecGlzSysI2LenPage*)SGLenPage(b, "CSecGlzSysI2LenPage", 840, "c192 c328 s456 c584 c712", &qma, nameof(qmg), nameof(qmh), IDD_SG_I2LEN);
    internal static CSecGlzSysILenPage* SecGlzSysILenPage_Construct(CSecGlzSysILenPage* b) =>
        (CSecGlzSysILenPage*)SGLenPage(b, "CSecGlzSysILenPage", 840, "c192 c328 s456 c584 c712", &qnd, nameof(qnj), nameof(qnk), IDD_SG_ILEN);
    internal static CSecGlzSysLLenPage* SecGlzSysLLenPage_Construct(CSecGlzSysLLenPage* b) =>
        (CSecGlzSysLLenPage*)SGLenPage(b, "CSecGlzSysLLenPage", 848, "c192 c328 s456 c592 c720", &qog, nameof(qom), nameof(qon), IDD_SG_LLEN);
    internal static CSecGlzSysMLLenPage* SecGlzSysMLLenPage_Construct(CSecGlzSysMLLenPage* b) =>
        (CSecGlzSysMLLenPage*)SGLenPage(b, "CSecGlzSysMLLenPage", 848, "c192 c328 s456 c592 c720", &qqr, nameof(qqx), nameof(qqy), IDD_SG_MLLEN);
    internal static CSecGlzSysMSLenPage* SecGlzSysMSLenPage_Construct(CSecGlzSysMSLenPage* b) =>
        (CSecGlzSysMSLenPage*)SGLenPage(b, "CSecGlzSysMSLenPage", 848, "c192 c328 s456 c592 c720", &qru, nameof(qsa), nameof(qsb), IDD_SG_MSLEN);

    internal static AFX_MSGMAP* qmi() => Mfc.Map(nameof(qmi), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(qmm)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(qmz)));
    internal static AFX_MSGMAP* qnl() => Mfc.Map(nameof(qnl), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(qnp)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(qof)));
    internal static AFX_MSGMAP* qoo() => Mfc.Map(nameof(qoo), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(qos)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(qpf)));
    internal static AFX_MSGMAP* qqz() => Mfc.Map(nameof(qqz), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(qrd)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(qrq)));
    internal static AFX_MSGMAP* qsc() => Mfc.Map(nameof(qsc), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(qsg)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(qst)));

    // Timer-50 steps of the length pages, each page's three in call order. The pieces hold no trace of their bodies.
    internal static void qms(CSecGlzSysI2LenPage* b) { } internal static void qmp(CSecGlzSysI2LenPage* b) { } internal static void qna(CSecGlzSysI2LenPage* b) { }
    internal static void qnx(CSecGlzSysILenPage* b) { } internal static void qnu(CSecGlzSysILenPage* b) { } internal static void qnq(CSecGlzSysILenPage* b) { }
    internal static void qoy(CSecGlzSysLLenPage* b) { } internal static void qov(CSecGlzSysLLenPage* b) { } internal static void qpg(CSecGlzSysLLenPage* b) { }
    internal static void qrj(CSecGlzSysMLLenPage* b) { } internal static void qrg(CSecGlzSysMLLenPage* b) { } internal static void qrr(CSecGlzSysMLLenPage* b) { }
    internal static void qsm(CSecGlzSysMSLenPage* b) { } internal static void qsj(CSecGlzSysMSLenPage* b) { } internal static void qsu(CSecGlzSysMSLenPage* b) { }

    /// <summary>CSecGlzSysAttchRulesPage::CSecGlzSysAttchRulesPage; its OnOK (qkk) is CPropertyPage's.</summary>
    internal static CSecGlzSysAttchRulesPage* qjh(CSecGlzSysAttchRulesPage* b) =>
        (CSecGlzSysAttchRulesPage*)Mfc.New(b, Mfc.Vtbl("CSecGlzSysAttchRulesPage", Mfc.PageVtbl, "c232 c360 c488 c616 c744 s872 s880",
            (Slot.RuntimeClass, (nint)Mfc.Class("CSecGlzSysAttchRulesPage", 944, 0xFFFF, &qjd, &qje)),
            (Slot.DoDataExchange, nameof(qjk)), (Slot.GetMessageMap, nameof(qjl)), (Slot.OnOK, nameof(qkk)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_SG_ATTCHRULES);

    // qju and qjx: ids unknown; buttons 1429 and 1052 were picked, as in the folding-door twins.
    internal static AFX_MSGMAP* qjm() => Mfc.Map(nameof(qjm), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(qkd)),
        Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(qko)), Mfc.Command(1429, nameof(qju)), Mfc.Command(1052, nameof(qjx)));

    /// <summary>AttchRules' one timer-50 step. The pieces hold no trace of its body.</summary>
    internal static void qjq(CSecGlzSysAttchRulesPage* b) { }

    internal static CSecGlzSysBeadPage* qku(CSecGlzSysBeadPage* b) =>
        (CSecGlzSysBeadPage*)Mfc.New(b, Mfc.Vtbl("CSecGlzSysBeadPage", Mfc.PageVtbl, "c224 c352 c480 c608 c736 s864",
            (Slot.RuntimeClass, (nint)Mfc.Class("CSecGlzSysBeadPage", 976, 0xFFFF, &qkq, &qkr)),
            (Slot.DoDataExchange, nameof(qkx)), (Slot.GetMessageMap, nameof(qky)), (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_SG_BEAD);

    internal static AFX_MSGMAP* qkz() => Mfc.Map(nameof(qkz), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(qlm)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(qly)));

    // The bead page's four timer-50 steps in call order (qls, qlr, qlq, qle). The pieces hold no trace of their bodies.
    internal static void qls(CSecGlzSysBeadPage* b) { } internal static void qlr(CSecGlzSysBeadPage* b) { }
    internal static void qlq(CSecGlzSysBeadPage* b) { } internal static void qle(CSecGlzSysBeadPage* b) { }

    /// <summary>CSecGlzSysMatQuestPage::CSecGlzSysMatQuestPage: radio group 1283 starts at -1.</summary>
    internal static CSecGlzSysMatQuestPage* qpn(CSecGlzSysMatQuestPage* b) =>
        (CSecGlzSysMatQuestPage*)Mfc.New(b, Mfc.Vtbl("CSecGlzSysMatQuestPage", Mfc.PageVtbl, "c192 c320 c448 c576 s704 r708 s712 s716",
            (Slot.RuntimeClass, (nint)Mfc.Class("CSecGlzSysMatQuestPage", 784, 0xFFFF, &qpj, &qpk)),
            (Slot.DoDataExchange, nameof(qpq)), (Slot.GetMessageMap, nameof(qpr)), (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_SG_MATQUEST);

    // qpz and qqa: ids unknown; the two buttons of radio group 1283 were picked.
    internal static AFX_MSGMAP* qps() => Mfc.Map(nameof(qps), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(qpy)),
        Mfc.Command(1283, nameof(qpz)), Mfc.Command(1284, nameof(qqa)));

    // MatQuest's timer-50 steps (qqn, qqo) and its apply-state step qpw, run between UpdateData(TRUE) and
    // UpdateData(FALSE) by qpz and qqa. The pieces hold no trace of their bodies.
    internal static void qqn(CSecGlzSysMatQuestPage* b) { } internal static void qqo(CSecGlzSysMatQuestPage* b) { }
    internal static void qpw(CSecGlzSysMatQuestPage* b) { }

    internal static CSecGlzSysOuterPage* qtb(CSecGlzSysOuterPage* b) =>
        (CSecGlzSysOuterPage*)Mfc.New(b, Mfc.Vtbl("CSecGlzSysOuterPage", Mfc.PageVtbl, "c200 c328 c456 c584 c712 c840 s968",
            (Slot.RuntimeClass, (nint)Mfc.Class("CSecGlzSysOuterPage", 1144, 0xFFFF, &qsx, &qsy)),
            (Slot.DoDataExchange, nameof(qte)), (Slot.GetMessageMap, nameof(qtf)), (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_SG_OUTER);

    internal static AFX_MSGMAP* qtg() => Mfc.Map(nameof(qtg), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(qtt)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(quh)));

    // Outer's five timer-50 steps in call order (qtr, qtq, qug, qtx, qui). The pieces hold no trace of their bodies.
    internal static void qtr(CSecGlzSysOuterPage* b) { } internal static void qtq(CSecGlzSysOuterPage* b) { }
    internal static void qug(CSecGlzSysOuterPage* b) { } internal static void qtx(CSecGlzSysOuterPage* b) { }
    internal static void qui(CSecGlzSysOuterPage* b) { }

    /// <summary>CSecGlzSysPage::CSecGlzSysPage; its OnOK (quv) commits the page to the sheet's system object.</summary>
    internal static CSecGlzSysPage* qup(CSecGlzSysPage* b) =>
        (CSecGlzSysPage*)Mfc.New(b, Mfc.Vtbl("CSecGlzSysPage", Mfc.PageVtbl, "s192 s196 c456 c584 c712 s968 s972 s976 s984 s988 c992",
            (Slot.RuntimeClass, (nint)Mfc.Class("CSecGlzSysPage", 1128, 0xFFFF, &qul, &qum)),
            (Slot.DoDataExchange, nameof(qus)), (Slot.GetMessageMap, nameof(qut)), (Slot.OnOK, nameof(quv))), IDD_SG_SYS);

    // qux and quy: ids unknown; 1705 and 1707 were picked, as in the folding-door twin.
    internal static AFX_MSGMAP* quu() => Mfc.Map(nameof(quu), &Mfc.PageMap, Mfc.Command(1705, nameof(qux)), Mfc.Command(1707, nameof(quy)));

    internal const int SizeofSecGlzSysSheet = 14084, SecGlzSysSheetObject = 14080;

    /// <summary>The sheet's pages, embedded one after another from +168: size and constructor.</summary>
    internal static readonly (int size, string ctor)[] SecGlzSysPages =
    {
        (1128, nameof(qup)), (944, nameof(qjh)), (976, nameof(qku)), (840, nameof(SecGlzSysI2LenPage_Construct)),
        (840, nameof(SecGlzSysILenPage_Construct)), (848, nameof(SecGlzSysLLenPage_Construct)), (784, nameof(qpn)),
        (848, nameof(SecGlzSysMLLenPage_Construct)), (848, nameof(SecGlzSysMSLenPage_Construct)), (1144, nameof(qtb)), (960, nameof(qvg)),
        (416, nameof(qwp)), (848, nameof(SecGlzSysRLenPage_Construct)), (1080, nameof(qyx)), (744, nameof(raj)),
        (480, nameof(SecGlzSysWOPicPage_Construct)),
    };

    /// <summary>CSecGlzSysSheet: its pages, and the program's secondary-glazing system object at +14080 that the pages write to
    /// (the WOPic page keeps it at +192).</summary>
    internal static CSecGlzSysSheet* SecGlzSysSheet_Construct(CSecGlzSysSheet* b)
    {
        Mfc.New(b, SecGlzSysSheetVtbl);
        Mfc.SheetOf(b).Caption = "Secondary Glazing System";
        int sys = *(int*)((nint)b + SecGlzSysSheetObject) = SystemObjectOf(rqq());
        EmbedPages(b, SecGlzSysPages, nameof(SecGlzSysWOPicPage_Construct), sys);
        return b;
    }
}
