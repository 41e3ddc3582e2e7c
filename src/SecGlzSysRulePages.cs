// The SecGlz system sheet's rail, report, right-length, style-rules, vertical-opening-rules and
// window-opening-picture pages: constructors, vtables and message maps; the sheet's vtable and map.
// Right-length and picture pages have no constructor name in the pieces; these are their constructors.
internal unsafe partial class Module1
{
    /// <summary>CSecGlzSysRailPage::CSecGlzSysRailPage (its CreateObject qvc is Module1.9's).</summary>
    internal static CSecGlzSysRailPage* qvg(CSecGlzSysRailPage* b) =>
        (CSecGlzSysRailPage*)Mfc.New(b, Mfc.Vtbl("CSecGlzSysRailPage", Mfc.PageVtbl, "c192 c320 c448 c576 c704 s832",
            (Slot.RuntimeClass, (nint)Mfc.Class("CSecGlzSysRailPage", 960, 0xFFFF, &qvc, &qvd)),
            (Slot.DoDataExchange, nameof(qvj)), (Slot.GetMessageMap, nameof(qvk)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_SECGLZ_SYS_RAIL);

    internal static AFX_MSGMAP* qvl() => Mfc.Map(nameof(qvl), &Mfc.PageMap,
        Mfc.On(Win.WM_TIMER, Sig.vw, nameof(qvx)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(qwi)));

    /// <summary>Rail timer-50 step 1. The pieces hold no trace of its body.</summary>
    internal static void qvs(CSecGlzSysRailPage* b) { }
    /// <summary>Rail timer-50 step 2. The pieces hold no trace of its body.</summary>
    internal static void qvv(CSecGlzSysRailPage* b) { }
    /// <summary>Rail timer-50 step 3. The pieces hold no trace of its body.</summary>
    internal static void qwa(CSecGlzSysRailPage* b) { }
    /// <summary>Rail timer-50 step 4. The pieces hold no trace of its body.</summary>
    internal static void qwj(CSecGlzSysRailPage* b) { }

    /// <summary>CSecGlzSysReportPage::CSecGlzSysReportPage: control 1227 at +264, checks +392, +396, +400 clear.</summary>
    internal static CSecGlzSysReportPage* qwp(CSecGlzSysReportPage* b) =>
        (CSecGlzSysReportPage*)Mfc.New(b, Mfc.Vtbl("CSecGlzSysReportPage", Mfc.PageVtbl, "c264",
            (Slot.RuntimeClass, (nint)Mfc.Class("CSecGlzSysReportPage", 416, 0xFFFF, &qwl, &qwm)),
            (Slot.DoDataExchange, nameof(qws)), (Slot.GetMessageMap, nameof(qwt))), IDD_SECGLZ_SYS_REPORT);

    internal static AFX_MSGMAP* qwu() => Mfc.Map(nameof(qwu), &Mfc.PageMap);

    internal static CSecGlzSysRLenPage* SecGlzSysRLenPage_Construct(CSecGlzSysRLenPage* b) =>
        (CSecGlzSysRLenPage*)Mfc.New(b, Mfc.Vtbl("CSecGlzSysRLenPage", Mfc.PageVtbl, "c192 c328 s456 c592 c720",
            (Slot.RuntimeClass, (nint)Mfc.Class("CSecGlzSysRLenPage", 848, 0xFFFF, null, &qxg)),
            (Slot.DoDataExchange, nameof(qxm)), (Slot.GetMessageMap, nameof(qxn)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_SECGLZ_SYS_RLEN);

    internal static AFX_MSGMAP* qxo() => Mfc.Map(nameof(qxo), &Mfc.PageMap,
        Mfc.On(Win.WM_TIMER, Sig.vw, nameof(qxs)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(qyf)));

    /// <summary>Right-length timer-50 step 1. The pieces hold no trace of its body.</summary>
    internal static void qxy(CSecGlzSysRLenPage* b) { }
    /// <summary>Right-length timer-50 step 2. The pieces hold no trace of its body.</summary>
    internal static void qxv(CSecGlzSysRLenPage* b) { }
    /// <summary>Right-length timer-50 step 3. The pieces hold no trace of its body.</summary>
    internal static void qyg(CSecGlzSysRLenPage* b) { }

    /// <summary>The sheet's vtable: its embedded pages' destructor, its map and its OnCmdMsg (command 392).</summary>
    internal static int SecGlzSysSheetVtbl => Mfc.Vtbl("CSecGlzSysSheet", Mfc.SheetVtbl, "", (Slot.Destructor, nameof(SheetWithEmbeddedPages_Destruct)),
        (Slot.RuntimeClass, (nint)Mfc.Class("CSecGlzSysSheet", SizeofSecGlzSysSheet, 0xFFFF, null, &qyj)),
        (Slot.GetMessageMap, nameof(qyp)), (Slot.OnCmdMsg, nameof(qys)));

    internal static AFX_MSGMAP* qyq() => Mfc.Map(nameof(qyq), &Mfc.SheetMap);

    /// <summary>CSecGlzSysStyleRulesPage::CSecGlzSysStyleRulesPage: controls, two CStrings, ints clear.</summary>
    internal static CSecGlzSysStyleRulesPage* qyx(CSecGlzSysStyleRulesPage* b) =>
        (CSecGlzSysStyleRulesPage*)Mfc.New(b, Mfc.Vtbl("CSecGlzSysStyleRulesPage", Mfc.PageVtbl, "c232 c360 c488 c616 c744 s872 c944 s1072",
            (Slot.RuntimeClass, (nint)Mfc.Class("CSecGlzSysStyleRulesPage", 1080, 0xFFFF, &qyt, &qyu)),
            (Slot.DoDataExchange, nameof(qza)), (Slot.GetMessageMap, nameof(qzb)), (Slot.OnOK, nameof(qzz)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_SECGLZ_SYS_STYLE_RULES);

    /// <summary>Ids of the empty handlers qzk and qzn unknown: taken as the clicks of 1429 and 1433.</summary>
    internal static AFX_MSGMAP* qzc() => Mfc.Map(nameof(qzc), &Mfc.PageMap,
        Mfc.On(Win.WM_TIMER, Sig.vw, nameof(qzt)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(rad)),
        Mfc.Control(0, 1429, nameof(qzk)), Mfc.Control(0, 1433, nameof(qzn)));

    /// <summary>Style-rules timer-50 set-up. The pieces hold no trace of its body.</summary>
    internal static void qzg(CSecGlzSysStyleRulesPage* b) { }

    /// <summary>CSecGlzSysVORulesPage::CSecGlzSysVORulesPage: controls, radio -1, three CStrings.</summary>
    internal static CSecGlzSysVORulesPage* raj(CSecGlzSysVORulesPage* b) =>
        (CSecGlzSysVORulesPage*)Mfc.New(b, Mfc.Vtbl("CSecGlzSysVORulesPage", Mfc.PageVtbl, "c208 c336 c464 c592 r720 s724 s728 s732",
            (Slot.RuntimeClass, (nint)Mfc.Class("CSecGlzSysVORulesPage", 744, 0xFFFF, &raf, &rag)),
            (Slot.DoDataExchange, nameof(ram)), (Slot.GetMessageMap, nameof(ran))), IDD_SECGLZ_SYS_VO_RULES);

    /// <summary>raw and rax answer the two radios of the group at 1290 (ids 1290 and 1291 taken).</summary>
    internal static AFX_MSGMAP* rao() => Mfc.Map(nameof(rao), &Mfc.PageMap,
        Mfc.Control(0, 1290, nameof(raw)), Mfc.Control(0, 1291, nameof(rax)));

    /// <summary>Applies the radio choice at +720 between the two exchanges. The pieces hold no trace of its body.</summary>
    internal static void rat(CSecGlzSysVORulesPage* b) { }

    internal static CSecGlzSysWOPicPage* SecGlzSysWOPicPage_Construct(CSecGlzSysWOPicPage* b) =>
        (CSecGlzSysWOPicPage*)Mfc.New(b, Mfc.Vtbl("CSecGlzSysWOPicPage", Mfc.PageVtbl, "c208 s336 s344 c352",
            (Slot.RuntimeClass, (nint)Mfc.Class("CSecGlzSysWOPicPage", 480, 0xFFFF, null, &rbl)),
            (Slot.DoDataExchange, nameof(rbr)), (Slot.GetMessageMap, nameof(rbs))), IDD_SECGLZ_SYS_WO_PIC);

    /// <summary>rbx's id unknown: taken as the click of the picture 1096.</summary>
    internal static AFX_MSGMAP* rbt() => Mfc.Map(nameof(rbt), &Mfc.PageMap, Mfc.Control(0, 1096, nameof(rbx)));
}
