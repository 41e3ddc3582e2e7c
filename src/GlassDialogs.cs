// The general-parameter, general-question, Georgian-guide, glass-attachment-rule and labour-price
// dialogs: constructors, vtables, runtime classes and message maps, and the menu commands that open them.
internal unsafe partial class Module1
{
    internal const int IDD_GEN_PARAM = 2606, IDD_GEN_QUESTION = 2607, IDD_GEORGIAN_GUIDE = 2608, IDD_GLASS_ATTACHMENT_RULE = 2609,
        IDD_LABOUR_PX_UPDATE_EXT = 2610;
    internal const uint ID_GEN_PARAM = 33601, ID_GEN_QUESTION = 33602, ID_GEORGIAN_GUIDE = 33603, ID_GLASS_ATTACHMENT_RULE = 33604,
        ID_LABOUR_PX_UPDATE_EXT = 33605;

    internal static CGenParamDlg* GenParamDlg_Construct(CGenParamDlg* b) =>
        (CGenParamDlg*)Mfc.New(b, Mfc.Vtbl("CGenParamDlg", Mfc.DialogVtbl, "s188",
            (Slot.DoDataExchange, nameof(myu)), (Slot.GetMessageMap, nameof(myv)), (Slot.OnInitDialog, nameof(myx))), IDD_GEN_PARAM);

    // myz: id unknown; CBN_SELCHANGE of combo 1019 was picked.
    internal static AFX_MSGMAP* myw() => Mfc.Map(nameof(myw), &Mfc.DialogMap, Mfc.Control(1, 1019, nameof(myz)));

    internal static CGenQuestionPage* GenQuestionPage_Construct(CGenQuestionPage* b) =>
        (CGenQuestionPage*)Mfc.New(b, Mfc.Vtbl("CGenQuestionPage", Mfc.PageVtbl, "c192 s320 s324",
            (Slot.RuntimeClass, (nint)Mfc.Class("CGenQuestionPage", 328, 0xFFFF, null, &mzb)),
            (Slot.DoDataExchange, nameof(mzh)), (Slot.GetMessageMap, nameof(mzi))), IDD_GEN_QUESTION);

    internal static AFX_MSGMAP* mzj() => Mfc.Map(nameof(mzj), &Mfc.PageMap);

    /// <summary>No piece opens the general-question page: it is shown in a property sheet of its own.</summary>
    static void MainFrame_OpenGenQuestion(CMainFrame* b, uint nID)
    {
        void* sheet = Mfc.New(@new(168), Mfc.SheetVtbl);
        void* page = GenQuestionPage_Construct((CGenQuestionPage*)@new(328));
        Mfc.SheetOf(sheet).Caption = "Question";
        Mfc.AddPage(sheet, page);
        Mfc.DoModal(sheet);
        Mfc.Delete(sheet);
        Mfc.Delete(page);
    }

    internal static CGeorgianGuideDlg* GeorgianGuideDlg_Construct(CGeorgianGuideDlg* b) =>
        (CGeorgianGuideDlg*)Mfc.New(b, Mfc.Vtbl("CGeorgianGuideDlg", Mfc.DialogVtbl, "c184 s312",
            (Slot.RuntimeClass, (nint)Mfc.Class("CGeorgianGuideDlg", 328, 0xFFFF, null, &mzv)),
            (Slot.DoDataExchange, nameof(nab)), (Slot.GetMessageMap, nameof(nac))), IDD_GEORGIAN_GUIDE);

    // The five change handlers' ids are unknown: one per control of the exchange, in its order, was picked.
    internal static AFX_MSGMAP* nad() => Mfc.Map(nameof(nad), &Mfc.DialogMap, Mfc.Control(0x300, 1726, nameof(nah)),
        Mfc.Control(0x300, 1727, nameof(nai)), Mfc.Control(1, 1639, nameof(naj)), Mfc.Command(1669, nameof(nak)), Mfc.Control(0x300, 1410, nameof(nal)));

    /// <summary>CGlassAttachmentRuleDlg: its set-up runs on timer 50; its OnCancel is ndf.</summary>
    internal static CGlassAttachmentRuleDlg* GlassAttachmentRuleDlg_Construct(CGlassAttachmentRuleDlg* b) =>
        (CGlassAttachmentRuleDlg*)Mfc.New(b, Mfc.Vtbl("CGlassAttachmentRuleDlg", Mfc.DialogVtbl, "c200 c328 c456 c584 c712 c840 c968 s1096 s1116 s1120",
            (Slot.RuntimeClass, (nint)Mfc.Class("CGlassAttachmentRuleDlg", 1156, 0xFFFF, null, &nbz)),
            (Slot.DoDataExchange, nameof(ncf)), (Slot.GetMessageMap, nameof(ncg)), (Slot.OnCancel, nameof(ndf)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_GLASS_ATTACHMENT_RULE);

    internal static AFX_MSGMAP* nch() => Mfc.Map(nameof(nch), &Mfc.DialogMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(ncy)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(ndp)));

    /// <summary>The glass-attachment-rule dialog's timer-50 step. The pieces hold no trace of its body.</summary>
    internal static void ncl(CGlassAttachmentRuleDlg* b) { }

    internal static CLabourPxUpdateExtDlg* LabourPxUpdateExtDlg_Construct(CLabourPxUpdateExtDlg* b) =>
        (CLabourPxUpdateExtDlg*)Mfc.New(b, Mfc.Vtbl("CLabourPxUpdateExtDlg", Mfc.DialogVtbl, "c304 c432 c560 c688 c816 c944 c1072 c1200 c1328 c1456 c1584",
            (Slot.RuntimeClass, (nint)Mfc.Class("CLabourPxUpdateExtDlg", 1712, 0xFFFF, null, &nor)),
            (Slot.DoDataExchange, nameof(noz)), (Slot.GetMessageMap, nameof(npa))), IDD_LABOUR_PX_UPDATE_EXT);

    internal static AFX_MSGMAP* npb() => Mfc.Map(nameof(npb), &Mfc.DialogMap);
}
