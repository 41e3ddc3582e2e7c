// The folding-door system pages and their sheet: constructors, vtables, runtime classes, message
// maps and the pages' timer-50 steps. The sheet embeds its pages and holds the system object at +19064.
internal unsafe partial class Module1
{
    internal const int IDD_FD_DLLEN = 2500, IDD_FD_DSLEN = 2501, IDD_FD_ELEN = 2502, IDD_FD_FLEN = 2503, IDD_FD_HLEN = 2504,
        IDD_FD_LLEN = 2505, IDD_FD_MATQUEST = 2506, IDD_FD_MLLEN = 2507, IDD_FD_MSLEN = 2508, IDD_FD_OUTER = 2509,
        IDD_FD_SYS = 2510, IDD_FD_RAIL = 2511, IDD_FD_REPORT = 2512;
    internal const int IDD_FD_RLEN = 2600, IDD_FD_SLLEN = 2601, IDD_FD_SSLEN = 2602, IDD_FD_STYLELENRULES = 2603,
        IDD_FD_STYLERULES = 2604, IDD_FD_WOPIC = 2605;
    internal const uint ID_FD_SYS_SHEET = 33600;

    /// <summary>The controls of the length pages: with edit 1485, and without it (F and R).</summary>
    internal const string FDLenControls = "listview:1428 combo:1142 edit:1485 edit:1100 edit:1111 edit:1103 edit:1107 edit:1520 edit:1121 edit:1476 listview:1434 listview:1438",
        FDLenControlsNo1485 = "listview:1428 combo:1142 edit:1100 edit:1111 edit:1103 edit:1107 edit:1520 edit:1121 edit:1476 listview:1434 listview:1438";

    // Member layouts of the length pages: list 1428, combo 1142 and its text, lists 1434 and 1438.
    const string LenAt192 = "c192 c328 s456 c592 c720", LenAt192F = "c192 c328 s456 c584 c712";

    /// <summary>A length page (DYNAMIC: a runtime class without CreateObject): its set-up runs on timer 50.</summary>
    static void* FDLenPage(void* b, string name, int size, string members, delegate*<CRuntimeClass*> baseClass, string exchange, string map, int idd) =>
        Mfc.New(b, Mfc.Vtbl(name, Mfc.PageVtbl, members, (Slot.RuntimeClass, (nint)Mfc.Class(name, size, 0xFFFF, null, baseClass)),
            (Slot.DoDataExchange, exchange), (Slot.GetMessageMap, map), (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), idd);

    internal static CFoldingDoorSysDLLenPage* FoldingDoorSysDLLenPage_Construct(CFoldingDoorSysDLLenPage* b) =>
        (CFoldingDoorSysDLLenPage*)FDLenPage(b, "CFoldingDoorSysDLLenPage", 856, "c224 c360 s488 c600 c728", &mcz, nameof(mdf), nameof(mdg), IDD_FD_DLLEN);
    internal static CFoldingDoorSysDSLenPage* FoldingDoorSysDSLenPage_Construct(CFoldingDoorSysDSLenPage* b) =>
        (CFoldingDoorSysDSLenPage*)FDLenPage(b, "CFoldingDoorSysDSLenPage", 848, LenAt192, &mec, nameof(mei), nameof(mej), IDD_FD_DSLEN);
    internal static CFoldingDoorSysELenPage* FoldingDoorSysELenPage_Construct(CFoldingDoorSysELenPage* b) =>
        (CFoldingDoorSysELenPage*)FDLenPage(b, "CFoldingDoorSysELenPage", 848, LenAt192, &mff, nameof(mfl), nameof(mfm), IDD_FD_ELEN);
    internal static CFoldingDoorSysFLenPage* FoldingDoorSysFLenPage_Construct(CFoldingDoorSysFLenPage* b) =>
        (CFoldingDoorSysFLenPage*)FDLenPage(b, "CFoldingDoorSysFLenPage", 840, LenAt192F, &mgi, nameof(mgo), nameof(mgp), IDD_FD_FLEN);
    internal static CFoldingDoorSysHLenPage* FoldingDoorSysHLenPage_Construct(CFoldingDoorSysHLenPage* b) =>
        (CFoldingDoorSysHLenPage*)FDLenPage(b, "CFoldingDoorSysHLenPage", 840, LenAt192F, &mhl, nameof(mhr), nameof(mhs), IDD_FD_HLEN);
    internal static CFoldingDoorSysLLenPage* FoldingDoorSysLLenPage_Construct(CFoldingDoorSysLLenPage* b) =>
        (CFoldingDoorSysLLenPage*)FDLenPage(b, "CFoldingDoorSysLLenPage", 848, LenAt192, &mio, nameof(miu), nameof(miv), IDD_FD_LLEN);
    internal static CFoldingDoorSysMLLenPage* FoldingDoorSysMLLenPage_Construct(CFoldingDoorSysMLLenPage* b) =>
        (CFoldingDoorSysMLLenPage*)FDLenPage(b, "CFoldingDoorSysMLLenPage", 848, LenAt192, &mkz, nameof(mlf), nameof(mlg), IDD_FD_MLLEN);
    internal static CFoldingDoorSysMSLenPage* FoldingDoorSysMSLenPage_Construct(CFoldingDoorSysMSLenPage* b) =>
        (CFoldingDoorSysMSLenPage*)FDLenPage(b, "CFoldingDoorSysMSLenPage", 848, LenAt192, &mmc, nameof(mmi), nameof(mmj), IDD_FD_MSLEN);
    internal static CFoldingDoorSysRLenPage* FoldingDoorSysRLenPage_Construct(CFoldingDoorSysRLenPage* b) =>
        (CFoldingDoorSysRLenPage*)FDLenPage(b, "CFoldingDoorSysRLenPage", 840, LenAt192F, &mro, nameof(mru), nameof(mrv), IDD_FD_RLEN);
    internal static CFoldingDoorSysSLLenPage* FoldingDoorSysSLLenPage_Construct(CFoldingDoorSysSLLenPage* b) =>
        (CFoldingDoorSysSLLenPage*)FDLenPage(b, "CFoldingDoorSysSLLenPage", 848, LenAt192, &mtb, nameof(mth), nameof(mti), IDD_FD_SLLEN);
    internal static CFoldingDoorSysSSLenPage* FoldingDoorSysSSLenPage_Construct(CFoldingDoorSysSSLenPage* b) =>
        (CFoldingDoorSysSSLenPage*)FDLenPage(b, "CFoldingDoorSysSSLenPage", 848, LenAt192, &mue, nameof(muk), nameof(mul), IDD_FD_SSLEN);

    internal static AFX_MSGMAP* mdh() => Mfc.Map(nameof(mdh), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(mdn)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(mea)));
    internal static AFX_MSGMAP* mek() => Mfc.Map(nameof(mek), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(meo)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(mfb)));
    internal static AFX_MSGMAP* mfn() => Mfc.Map(nameof(mfn), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(mfr)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(mge)));
    internal static AFX_MSGMAP* mgq() => Mfc.Map(nameof(mgq), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(mgu)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(mhh)));
    internal static AFX_MSGMAP* mht() => Mfc.Map(nameof(mht), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(mhx)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(min)));
    internal static AFX_MSGMAP* miw() => Mfc.Map(nameof(miw), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(mja)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(mjn)));
    internal static AFX_MSGMAP* mlh() => Mfc.Map(nameof(mlh), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(mll)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(mly)));
    internal static AFX_MSGMAP* mmk() => Mfc.Map(nameof(mmk), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(mmo)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(mnb)));
    internal static AFX_MSGMAP* mrw() => Mfc.Map(nameof(mrw), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(msa)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(msn)));
    internal static AFX_MSGMAP* mtj() => Mfc.Map(nameof(mtj), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(mtn)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(mua)));
    internal static AFX_MSGMAP* mum() => Mfc.Map(nameof(mum), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(muq)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(mvd)));

    // Timer-50 steps of the length pages, each page's three in call order. The pieces hold no trace of their bodies.
    internal static void mdt(CFoldingDoorSysDLLenPage* b) { } internal static void mdq(CFoldingDoorSysDLLenPage* b) { } internal static void mdk(CFoldingDoorSysDLLenPage* b) { }
    internal static void meu(CFoldingDoorSysDSLenPage* b) { } internal static void mer(CFoldingDoorSysDSLenPage* b) { } internal static void mfc(CFoldingDoorSysDSLenPage* b) { }
    internal static void mfx(CFoldingDoorSysELenPage* b) { } internal static void mfu(CFoldingDoorSysELenPage* b) { } internal static void mgf(CFoldingDoorSysELenPage* b) { }
    internal static void mha(CFoldingDoorSysFLenPage* b) { } internal static void mgx(CFoldingDoorSysFLenPage* b) { } internal static void mhi(CFoldingDoorSysFLenPage* b) { }
    internal static void mif(CFoldingDoorSysHLenPage* b) { } internal static void mic(CFoldingDoorSysHLenPage* b) { } internal static void mhy(CFoldingDoorSysHLenPage* b) { }
    internal static void mjg(CFoldingDoorSysLLenPage* b) { } internal static void mjd(CFoldingDoorSysLLenPage* b) { } internal static void mjo(CFoldingDoorSysLLenPage* b) { }
    internal static void mlr(CFoldingDoorSysMLLenPage* b) { } internal static void mlo(CFoldingDoorSysMLLenPage* b) { } internal static void mlz(CFoldingDoorSysMLLenPage* b) { }
    internal static void mmu(CFoldingDoorSysMSLenPage* b) { } internal static void mmr(CFoldingDoorSysMSLenPage* b) { } internal static void mnc(CFoldingDoorSysMSLenPage* b) { }
    internal static void msg(CFoldingDoorSysRLenPage* b) { } internal static void msd(CFoldingDoorSysRLenPage* b) { } internal static void mso(CFoldingDoorSysRLenPage* b) { }
    internal static void mtt(CFoldingDoorSysSLLenPage* b) { } internal static void mtq(CFoldingDoorSysSLLenPage* b) { } internal static void mub(CFoldingDoorSysSLLenPage* b) { }
    internal static void muw(CFoldingDoorSysSSLenPage* b) { } internal static void mut(CFoldingDoorSysSSLenPage* b) { } internal static void mve(CFoldingDoorSysSSLenPage* b) { }

    // CFoldingDoorSysBeadPage (its constructor mbt is Module1.4's): map and timer-50 steps.
    internal static AFX_MSGMAP* mby() => Mfc.Map(nameof(mby), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(mcl)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(mcx)));
    // The bead page's four timer-50 steps in call order (mcr, mcq, mcp, mcd). The pieces hold no trace of their bodies.
    internal static void mcr(CFoldingDoorSysBeadPage* b) { } internal static void mcq(CFoldingDoorSysBeadPage* b) { }
    internal static void mcp(CFoldingDoorSysBeadPage* b) { } internal static void mcd(CFoldingDoorSysBeadPage* b) { }

    /// <summary>CFoldingDoorSysMatQuestPage::CFoldingDoorSysMatQuestPage: radio group 1283 starts at -1.</summary>
    internal static CFoldingDoorSysMatQuestPage* mjv(CFoldingDoorSysMatQuestPage* b) =>
        (CFoldingDoorSysMatQuestPage*)Mfc.New(b, Mfc.Vtbl("CFoldingDoorSysMatQuestPage", Mfc.PageVtbl, "c192 c320 c448 c576 s704 r708 s712 s716",
            (Slot.RuntimeClass, (nint)Mfc.Class("CFoldingDoorSysMatQuestPage", 784, 0xFFFF, &mjr, &mjs)),
            (Slot.DoDataExchange, nameof(mjy)), (Slot.GetMessageMap, nameof(mjz)), (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_FD_MATQUEST);

    // mkh and mki: ids unknown; the two buttons of radio group 1283 were picked.
    internal static AFX_MSGMAP* mka() => Mfc.Map(nameof(mka), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(mkg)),
        Mfc.Command(1283, nameof(mkh)), Mfc.Command(1284, nameof(mki)));

    // MatQuest's timer-50 steps (mkv, mkw) and its apply-state step mke, run between UpdateData(TRUE) and
    // UpdateData(FALSE) by mkh and mki. The pieces hold no trace of their bodies.
    internal static void mkv(CFoldingDoorSysMatQuestPage* b) { } internal static void mkw(CFoldingDoorSysMatQuestPage* b) { }
    internal static void mke(CFoldingDoorSysMatQuestPage* b) { }

    internal static CFoldingDoorSysOuterPage* mnj(CFoldingDoorSysOuterPage* b) =>
        (CFoldingDoorSysOuterPage*)Mfc.New(b, Mfc.Vtbl("CFoldingDoorSysOuterPage", Mfc.PageVtbl, "c200 c328 c456 c584 c712 c840 s968",
            (Slot.RuntimeClass, (nint)Mfc.Class("CFoldingDoorSysOuterPage", 1128, 0xFFFF, &mnf, &mng)),
            (Slot.DoDataExchange, nameof(mnm)), (Slot.GetMessageMap, nameof(mnn)), (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_FD_OUTER);

    internal static AFX_MSGMAP* mno() => Mfc.Map(nameof(mno), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(mob)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(mop)));

    // Outer's five timer-50 steps in call order (mnz, mny, moo, mof, moq). The pieces hold no trace of their bodies.
    internal static void mnz(CFoldingDoorSysOuterPage* b) { } internal static void mny(CFoldingDoorSysOuterPage* b) { }
    internal static void moo(CFoldingDoorSysOuterPage* b) { } internal static void mof(CFoldingDoorSysOuterPage* b) { }
    internal static void moq(CFoldingDoorSysOuterPage* b) { }

    /// <summary>CFoldingDoorSysPage::CFoldingDoorSysPage; its OnOK (mpd) commits the page to the sheet's system object.</summary>
    internal static CFoldingDoorSysPage* mox(CFoldingDoorSysPage* b) =>
        (CFoldingDoorSysPage*)Mfc.New(b, Mfc.Vtbl("CFoldingDoorSysPage", Mfc.PageVtbl,
            "s192 s196 s520 c528 c656 s784 c792 s920 c928 s1056 c1064 s1192 s1196 c1200 s1328 s1332 c1424",
            (Slot.RuntimeClass, (nint)Mfc.Class("CFoldingDoorSysPage", 1552, 0xFFFF, &mot, &mou)),
            (Slot.DoDataExchange, nameof(mpa)), (Slot.GetMessageMap, nameof(mpb)), (Slot.OnOK, nameof(mpd))), IDD_FD_SYS);

    // mpf and mpg: ids unknown; 1705 and 1707, which the exchange skips, were picked.
    internal static AFX_MSGMAP* mpc() => Mfc.Map(nameof(mpc), &Mfc.PageMap, Mfc.Command(1705, nameof(mpf)), Mfc.Command(1707, nameof(mpg)));

    internal static CFoldingDoorSysRailPage* mpo(CFoldingDoorSysRailPage* b) =>
        (CFoldingDoorSysRailPage*)Mfc.New(b, Mfc.Vtbl("CFoldingDoorSysRailPage", Mfc.PageVtbl, "c192 c320 c448 c576 c704 s832",
            (Slot.RuntimeClass, (nint)Mfc.Class("CFoldingDoorSysRailPage", 960, 0xFFFF, &mpk, &mpl)),
            (Slot.DoDataExchange, nameof(mpr)), (Slot.GetMessageMap, nameof(mps)), (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_FD_RAIL);

    internal static AFX_MSGMAP* mpt() => Mfc.Map(nameof(mpt), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(mqf)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(mqq)));

    // Rail's four timer-50 steps in call order (mqa, mqd, mqi, mqr). The pieces hold no trace of their bodies.
    internal static void mqa(CFoldingDoorSysRailPage* b) { } internal static void mqd(CFoldingDoorSysRailPage* b) { }
    internal static void mqi(CFoldingDoorSysRailPage* b) { } internal static void mqr(CFoldingDoorSysRailPage* b) { }

    internal static CFoldingDoorSysReportPage* mqx(CFoldingDoorSysReportPage* b) =>
        (CFoldingDoorSysReportPage*)Mfc.New(b, Mfc.Vtbl("CFoldingDoorSysReportPage", Mfc.PageVtbl, "c264",
            (Slot.RuntimeClass, (nint)Mfc.Class("CFoldingDoorSysReportPage", 416, 0xFFFF, &mqt, &mqu)),
            (Slot.DoDataExchange, nameof(mra)), (Slot.GetMessageMap, nameof(mrb))), IDD_FD_REPORT);

    internal static AFX_MSGMAP* mrc() => Mfc.Map(nameof(mrc), &Mfc.PageMap);

    internal static CFoldingDoorSysStyleLenRulesPage* FoldingDoorSysStyleLenRulesPage_Construct(CFoldingDoorSysStyleLenRulesPage* b) =>
        (CFoldingDoorSysStyleLenRulesPage*)Mfc.New(b, Mfc.Vtbl("CFoldingDoorSysStyleLenRulesPage", Mfc.PageVtbl, "c232 c360 c488 c616 c744 c872 s1000 s1004",
            (Slot.RuntimeClass, (nint)Mfc.Class("CFoldingDoorSysStyleLenRulesPage", 1040, 0xFFFF, null, &mvi)),
            (Slot.DoDataExchange, nameof(mvo)), (Slot.GetMessageMap, nameof(mvp)), (Slot.OnOK, nameof(mwn)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_FD_STYLELENRULES);

    // The empty handlers' ids are unknown; buttons 1429 and 1052 were picked (here and in StyleRules).
    internal static AFX_MSGMAP* mvq() => Mfc.Map(nameof(mvq), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(mwh)),
        Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(mwr)), Mfc.Command(1429, nameof(mvy)), Mfc.Command(1052, nameof(mwb)));

    internal static CFoldingDoorSysStyleRulesPage* FoldingDoorSysStyleRulesPage_Construct(CFoldingDoorSysStyleRulesPage* b) =>
        (CFoldingDoorSysStyleRulesPage*)Mfc.New(b, Mfc.Vtbl("CFoldingDoorSysStyleRulesPage", Mfc.PageVtbl, "c232 c360 c488 c616 c744 s872 c944 s1072",
            (Slot.RuntimeClass, (nint)Mfc.Class("CFoldingDoorSysStyleRulesPage", 1080, 0xFFFF, null, &mwu)),
            (Slot.DoDataExchange, nameof(mxa)), (Slot.GetMessageMap, nameof(mxb)), (Slot.OnOK, nameof(mxz)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_FD_STYLERULES);

    internal static AFX_MSGMAP* mxc() => Mfc.Map(nameof(mxc), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(mxt)),
        Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(myd)), Mfc.Command(1429, nameof(mxk)), Mfc.Command(1052, nameof(mxn)));

    // The rules pages' one timer-50 step each (mvu, mxg). The pieces hold no trace of their bodies.
    internal static void mvu(CFoldingDoorSysStyleLenRulesPage* b) { } internal static void mxg(CFoldingDoorSysStyleRulesPage* b) { }

    internal static CFoldingDoorSysWOPicPage* FoldingDoorSysWOPicPage_Construct(CFoldingDoorSysWOPicPage* b) =>
        (CFoldingDoorSysWOPicPage*)Mfc.New(b, Mfc.Vtbl("CFoldingDoorSysWOPicPage", Mfc.PageVtbl, "c208 s336 s344 c352",
            (Slot.RuntimeClass, (nint)Mfc.Class("CFoldingDoorSysWOPicPage", 480, 0xFFFF, null, &myf)),
            (Slot.DoDataExchange, nameof(myl)), (Slot.GetMessageMap, nameof(mym))), IDD_FD_WOPIC);

    // myr: id unknown; button 1096 was picked.
    internal static AFX_MSGMAP* myn() => Mfc.Map(nameof(myn), &Mfc.PageMap, Mfc.Command(1096, nameof(myr)));

    internal const int SizeofFoldingDoorSysSheet = 19068, FoldingDoorSysSheetObject = 19064;

    /// <summary>The sheet's pages, embedded one after another from +168: size and constructor.</summary>
    internal static readonly (int size, string ctor)[] FoldingDoorSysPages =
    {
        (1552, nameof(mox)), (944, nameof(lzv)), (976, nameof(mbt)), (856, nameof(FoldingDoorSysDLLenPage_Construct)), (848, nameof(FoldingDoorSysDSLenPage_Construct)),
        (848, nameof(FoldingDoorSysELenPage_Construct)), (840, nameof(FoldingDoorSysFLenPage_Construct)),
        (840, nameof(FoldingDoorSysHLenPage_Construct)), (848, nameof(FoldingDoorSysLLenPage_Construct)), (784, nameof(mjv)),
        (848, nameof(FoldingDoorSysMLLenPage_Construct)), (848, nameof(FoldingDoorSysMSLenPage_Construct)), (1128, nameof(mnj)),
        (960, nameof(mpo)), (416, nameof(mqx)), (840, nameof(FoldingDoorSysRLenPage_Construct)),
        (848, nameof(FoldingDoorSysSLLenPage_Construct)), (848, nameof(FoldingDoorSysSSLenPage_Construct)),
        (1040, nameof(FoldingDoorSysStyleLenRulesPage_Construct)), (1080, nameof(FoldingDoorSysStyleRulesPage_Construct)),
        (480, nameof(FoldingDoorSysWOPicPage_Construct)),
    };

    /// <summary>CFoldingDoorSysSheet: its pages, and the program's folding-door system object at +19064 that the pages write to
    /// (the WOPic page keeps it at +192).</summary>
    internal static CFoldingDoorSysSheet* FoldingDoorSysSheet_Construct(CFoldingDoorSysSheet* b)
    {
        Mfc.New(b, Mfc.Vtbl("CFoldingDoorSysSheet", Mfc.SheetVtbl, "", (Slot.Destructor, nameof(SheetWithEmbeddedPages_Destruct)),
            (Slot.RuntimeClass, (nint)Mfc.Class("CFoldingDoorSysSheet", SizeofFoldingDoorSysSheet, 0xFFFF, null, &msr)),
            (Slot.GetMessageMap, nameof(msx)), (Slot.OnCmdMsg, nameof(mta))));
        Mfc.SheetOf(b).Caption = "Folding Door System";
        int sys = *(int*)((nint)b + FoldingDoorSysSheetObject) = SystemObjectOf(rqh());
        EmbedPages(b, FoldingDoorSysPages, nameof(FoldingDoorSysWOPicPage_Construct), sys);
        return b;
    }

    internal static AFX_MSGMAP* msy() => Mfc.Map(nameof(msy), &Mfc.SheetMap);
}
