// The window/shop-front (WinSF) system pages of Module1.14 and their sheet: constructors, vtables,
// runtime classes, message maps and the pages' timer-50 steps. The sheet embeds its pages.
internal struct CWinSFUValuePage { }

internal unsafe partial class Module1
{
    internal const int IDD_WSF_BEAD = 3400, IDD_WSF_CILL = 3401, IDD_WSF_DOOR = 3402, IDD_WSF_FGBEAD = 3403, IDD_WSF_MULLION = 3404,
        IDD_WSF_OUTER = 3405, IDD_WSF_PT = 3406, IDD_WSF_RC = 3407, IDD_WSF_SPTRANSOME = 3408, IDD_WSF_SYS = 3409,
        IDD_WSF_SYSTABLE = 3410, IDD_WSF_TRANSOME = 3411, IDD_WSF_UVALUE = 3412;
    internal const uint ID_WSF_SYS_SHEET = 34404;

    /// <summary>The controls of the bead-type and cill-type pages, before their own values.</summary>
    internal const string WSFBeadControls = "button:1438 combo:1434 combo:1274 combo:1142 listview:1428 edit:1512 edit:1476 edit:1520",
        WSFCillControls = "combo:1052 button:1433 combo:1142 listview:1428 edit:1118";

    // Member layouts: bead-type (controls from 200, combo text 840), cill-type (from 200, text 716) and
    // transome-type (from 248, text 764).
    const string WSFBead = "c200 c328 c456 c584 c712 s840", WSFCill = "c200 c328 c456 c584 s716", WSFTransome = "c248 c376 c504 c632 s764";

    /// <summary>A DYNCREATE page whose set-up runs on timer 50, which its OnInitDialog starts.</summary>
    static void* WSFPage(void* b, string name, int size, string members, delegate*<CObject*> create, delegate*<CRuntimeClass*> baseClass,
        string exchange, string map, int idd) =>
        Mfc.New(b, Mfc.Vtbl(name, Mfc.PageVtbl, members, (Slot.RuntimeClass, (nint)Mfc.Class(name, size, 0xFFFF, create, baseClass)),
            (Slot.DoDataExchange, exchange), (Slot.GetMessageMap, map), (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), idd);

    internal static CWinSFBeadPage* tjq(CWinSFBeadPage* b) =>
        (CWinSFBeadPage*)WSFPage(b, "CWinSFBeadPage", 944, WSFBead, &tjm, &tjn, nameof(tjt), nameof(tju), IDD_WSF_BEAD);
    internal static CWinSFCillPage* tky(CWinSFCillPage* b) =>
        (CWinSFCillPage*)WSFPage(b, "CWinSFCillPage", 768, WSFCill, &tku, &tkv, nameof(tlb), nameof(tlc), IDD_WSF_CILL);
    internal static CWinSFDoorPage* tmb(CWinSFDoorPage* b) =>
        (CWinSFDoorPage*)WSFPage(b, "CWinSFDoorPage", 1088, "c200 c328 c456 c584 c712 c840 s968", &tlx, &tly, nameof(tme), nameof(tmf), IDD_WSF_DOOR);
    internal static CWinSFFGBeadPage* tnn(CWinSFFGBeadPage* b) =>
        (CWinSFFGBeadPage*)WSFPage(b, "CWinSFFGBeadPage", 944, WSFBead, &tnj, &tnk, nameof(tnq), nameof(tnr), IDD_WSF_FGBEAD);
    internal static CWinSFMullionPage* tov(CWinSFMullionPage* b) =>
        (CWinSFMullionPage*)WSFPage(b, "CWinSFMullionPage", 792, WSFCill, &tor, &tos, nameof(toy), nameof(toz), IDD_WSF_MULLION);
    internal static CWinSFOuterPage* tpy(CWinSFOuterPage* b) =>
        (CWinSFOuterPage*)WSFPage(b, "CWinSFOuterPage", 936, WSFBead, &tpu, &tpv, nameof(tqb), nameof(tqc), IDD_WSF_OUTER);
    internal static CWinSFPTPage* trf(CWinSFPTPage* b) =>
        (CWinSFPTPage*)WSFPage(b, "CWinSFPTPage", 944, WSFBead, &trb, &trc, nameof(tri), nameof(trj), IDD_WSF_PT);
    internal static CWinSFRCPage* tso(CWinSFRCPage* b) =>
        (CWinSFRCPage*)WSFPage(b, "CWinSFRCPage", 944, WSFBead, &tsk, &tsl, nameof(tsr), nameof(tss), IDD_WSF_RC);
    internal static CWinSFSpTransomePage* ttw(CWinSFSpTransomePage* b) =>
        (CWinSFSpTransomePage*)WSFPage(b, "CWinSFSpTransomePage", 800, WSFTransome, &tts, &ttt, nameof(ttz), nameof(tua), IDD_WSF_SPTRANSOME);
    internal static CWinSFTransomePage* tww(CWinSFTransomePage* b) =>
        (CWinSFTransomePage*)WSFPage(b, "CWinSFTransomePage", 792, WSFTransome, &tws, &twt, nameof(twz), nameof(txa), IDD_WSF_TRANSOME);

    internal static AFX_MSGMAP* tjv() => Mfc.Map(nameof(tjv), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(tki)));
    internal static AFX_MSGMAP* tld() => Mfc.Map(nameof(tld), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(tlt)));
    internal static AFX_MSGMAP* tmg() => Mfc.Map(nameof(tmg), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(tmq)));
    internal static AFX_MSGMAP* tns() => Mfc.Map(nameof(tns), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(tof)));
    internal static AFX_MSGMAP* tpa() => Mfc.Map(nameof(tpa), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(tpq)));
    internal static AFX_MSGMAP* tqd() => Mfc.Map(nameof(tqd), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(tqs)));
    internal static AFX_MSGMAP* trk() => Mfc.Map(nameof(trk), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(trx)));
    internal static AFX_MSGMAP* tst() => Mfc.Map(nameof(tst), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(ttg)));
    internal static AFX_MSGMAP* tub() => Mfc.Map(nameof(tub), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(tur)));
    internal static AFX_MSGMAP* txb() => Mfc.Map(nameof(txb), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(txr)));

    // Timer-50 steps, each page's in call order. The pieces hold no trace of their bodies.
    internal static void tko(CWinSFBeadPage* b) { } internal static void tkn(CWinSFBeadPage* b) { } internal static void tkm(CWinSFBeadPage* b) { } internal static void tjz(CWinSFBeadPage* b) { }
    internal static void tlr(CWinSFCillPage* b) { } internal static void tlq(CWinSFCillPage* b) { } internal static void tlh(CWinSFCillPage* b) { }
    internal static void tnb(CWinSFDoorPage* b) { } internal static void tmu(CWinSFDoorPage* b) { } internal static void tmx(CWinSFDoorPage* b) { }
    internal static void tna(CWinSFDoorPage* b) { } internal static void tmk(CWinSFDoorPage* b) { }
    internal static void tol(CWinSFFGBeadPage* b) { } internal static void tok(CWinSFFGBeadPage* b) { } internal static void toj(CWinSFFGBeadPage* b) { } internal static void tnw(CWinSFFGBeadPage* b) { }
    internal static void tpo(CWinSFMullionPage* b) { } internal static void tpn(CWinSFMullionPage* b) { } internal static void tpe(CWinSFMullionPage* b) { }
    internal static void tqq(CWinSFOuterPage* b) { } internal static void tqp(CWinSFOuterPage* b) { } internal static void tqw(CWinSFOuterPage* b) { } internal static void tqh(CWinSFOuterPage* b) { }
    internal static void tse(CWinSFPTPage* b) { } internal static void tsd(CWinSFPTPage* b) { } internal static void tsc(CWinSFPTPage* b) { } internal static void tro(CWinSFPTPage* b) { }
    internal static void ttm(CWinSFRCPage* b) { } internal static void ttl(CWinSFRCPage* b) { } internal static void ttk(CWinSFRCPage* b) { } internal static void tsx(CWinSFRCPage* b) { }
    internal static void tup(CWinSFSpTransomePage* b) { } internal static void tuo(CWinSFSpTransomePage* b) { } internal static void tuf(CWinSFSpTransomePage* b) { }
    internal static void txp(CWinSFTransomePage* b) { } internal static void txo(CWinSFTransomePage* b) { } internal static void txf(CWinSFTransomePage* b) { }

    /// <summary>CWinSFSystemPage::CWinSFSystemPage: its three radio groups start at -1; OnOK is tvi.</summary>
    internal static CWinSFSystemPage* tuz(CWinSFSystemPage* b) =>
        (CWinSFSystemPage*)Mfc.New(b, Mfc.Vtbl("CWinSFSystemPage", Mfc.PageVtbl,
            "c208 c336 s464 s468 s472 s476 s480 r488 r492 r496 c504 c696 c824 c952 c1080 s1208 s1212 s1216 s1220 c1224 c1352 c1480 c1608",
            (Slot.RuntimeClass, (nint)Mfc.Class("CWinSFSystemPage", 1736, 0xFFFF, &tuv, &tuw)),
            (Slot.DoDataExchange, nameof(tvc)), (Slot.GetMessageMap, nameof(tvd)), (Slot.OnOK, nameof(tvi))), IDD_WSF_SYS);

    // tvg and tvh: ids unknown; buttons 1656 and 1657 were picked.
    internal static AFX_MSGMAP* tve() => Mfc.Map(nameof(tve), &Mfc.PageMap, Mfc.Command(1656, nameof(tvg)), Mfc.Command(1657, nameof(tvh)));

    /// <summary>CWinSFSystemTablePage::CWinSFSystemTablePage: combos 1280 and 1279 with their texts, radio 1571 at -1;
    /// its OnInitDialog (twm) starts timer 50, its OnOK is twn.</summary>
    internal static CWinSFSystemTablePage* twg(CWinSFSystemTablePage* b) =>
        (CWinSFSystemTablePage*)Mfc.New(b, Mfc.Vtbl("CWinSFSystemTablePage", Mfc.PageVtbl, "c360 s488 c496 s624 r628",
            (Slot.RuntimeClass, (nint)Mfc.Class("CWinSFSystemTablePage", 640, 0xFFFF, &twc, &twd)),
            (Slot.DoDataExchange, nameof(twj)), (Slot.GetMessageMap, nameof(twk)), (Slot.OnInitDialog, nameof(twm)), (Slot.OnOK, nameof(twn))), IDD_WSF_SYSTABLE);

    internal static AFX_MSGMAP* twl() => Mfc.Map(nameof(twl), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(twq)));

    /// <summary>The table page's deferred fill, run once from timer 50. The pieces hold no trace of its body.</summary>
    internal static void twp(CWinSFSystemTablePage* b) { }

    /// <summary>CWinSFUValuePage::CWinSFUValuePage: no member, exchange or map of it is in the pieces.</summary>
    internal static CWinSFUValuePage* txz(CWinSFUValuePage* b) =>
        (CWinSFUValuePage*)Mfc.New(b, Mfc.Vtbl("CWinSFUValuePage", Mfc.PageVtbl, "",
            (Slot.RuntimeClass, (nint)Mfc.Class("CWinSFUValuePage", 488, 0xFFFF, &txv, &txw))), IDD_WSF_UVALUE);

    internal const int SizeofWinSFSystemSheet = 168 + 13016;

    /// <summary>The sheet's pages, embedded one after another from +168: size and constructor (13016 bytes).</summary>
    internal static readonly (int size, string ctor)[] WinSFSysPages =
    {
        (1736, nameof(tuz)), (640, nameof(twg)), (944, nameof(tjq)), (768, nameof(tky)), (1088, nameof(tmb)), (944, nameof(tnn)),
        (792, nameof(tov)), (936, nameof(tpy)), (944, nameof(trf)), (944, nameof(tso)), (800, nameof(ttw)), (792, nameof(tww)),
        (488, nameof(txz)), (800, nameof(pxi)), (400, nameof(pyp)),
    };

    internal static CWinSFSystemSheet* WinSFSystemSheet_Construct(CWinSFSystemSheet* b)
    {
        Mfc.New(b, Mfc.Vtbl("CWinSFSystemSheet", Mfc.SheetVtbl, "", (Slot.Destructor, nameof(SheetWithEmbeddedPages_Destruct)),
            (Slot.RuntimeClass, (nint)Mfc.Class("CWinSFSystemSheet", SizeofWinSFSystemSheet, 0xFFFF, null, &tvr)),
            (Slot.GetMessageMap, nameof(tvx))));
        Mfc.SheetOf(b).Caption = "Window and Shop Front System";
        EmbedPages(b, WinSFSysPages);
        return b;
    }

    internal static AFX_MSGMAP* tvy() => Mfc.Map(nameof(tvy), &Mfc.SheetMap, Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(twa)));
}
