// The general-parameter, general-question, Georgian-guide, glass-attachment-rule and labour-price
// dialogs: constructors, vtables, runtime classes and message maps, and the menu commands that open them.
internal unsafe partial class Module1
{
    /// <summary>
    /// The five template ids run in order from 2606 to 2610, one per dialog or page below. Each
    /// constructor passes its id as the last argument of Mfc.New.
    /// </summary>
    internal const int IDD_GEN_PARAM = 2606, IDD_GEN_QUESTION = 2607, IDD_GEORGIAN_GUIDE = 2608, IDD_GLASS_ATTACHMENT_RULE = 2609,
        IDD_LABOUR_PX_UPDATE_EXT = 2610;
    /// <summary>
    /// The command ids 33601 to 33605 are in the same order as the templates.
    /// MainFrame_OpenGenQuestion has the (CMainFrame*, uint) form that MainFrame_OnCommand calls
    /// when a command's entry has size 0.
    /// </summary>
    internal const uint ID_GEN_PARAM = 33601, ID_GEN_QUESTION = 33602, ID_GEORGIAN_GUIDE = 33603, ID_GLASS_ATTACHMENT_RULE = 33604,
        ID_LABOUR_PX_UPDATE_EXT = 33605;

    /// <summary>
    /// Unlike the other dialogs in this file, this one supplies its own OnInitDialog and no
    /// RuntimeClass slot, and its one member is the string at 188. Slots name their handlers
    /// through nameof, so renaming a handler keeps the binding, and removing one breaks the build.
    /// </summary>
    internal static CGenParamDlg* GenParamDlg_Construct(CGenParamDlg* b) =>
        (CGenParamDlg*)Mfc.New(b, Mfc.Vtbl("CGenParamDlg", Mfc.DialogVtbl, "s188",
            (Slot.DoDataExchange, nameof(GenParamDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(GenParamDlg_GetMessageMap)), (Slot.OnInitDialog, nameof(GenParamDlg_OnInitDialog))), IDD_GEN_PARAM);

    // GenParamDlg_OnSelChange1019: id unknown; CBN_SELCHANGE of combo 1019 was picked.
    internal static AFX_MSGMAP* GenParamDlg_GetThisMessageMap() => Mfc.Map(nameof(GenParamDlg_GetThisMessageMap), &Mfc.DialogMap, Mfc.Control(1, 1019, nameof(GenParamDlg_OnSelChange1019)));

    internal static CGenQuestionPage* GenQuestionPage_Construct(CGenQuestionPage* b) =>
        (CGenQuestionPage*)Mfc.New(b, Mfc.Vtbl("CGenQuestionPage", Mfc.PageVtbl, "c192 s320 s324",
            (Slot.RuntimeClass, (nint)Mfc.Class("CGenQuestionPage", 328, 0xFFFF, null, &GenQuestionPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(GenQuestionPage_DoDataExchange)), (Slot.GetMessageMap, nameof(GenQuestionPage_GetMessageMap))), IDD_GEN_QUESTION);

    internal static AFX_MSGMAP* GenQuestionPage_GetThisMessageMap() => Mfc.Map(nameof(GenQuestionPage_GetThisMessageMap), &Mfc.PageMap);

    /// <summary>How the program opens the general-question page is unknown; here it is shown in a property sheet of its own.</summary>
    static void MainFrame_OpenGenQuestion(CMainFrame* b, uint nID)
    {
        // The bare sheet takes 168 bytes. CPatioOrderSheet embeds its page at that same offset.
        void* sheet = Mfc.New(@new(168), Mfc.SheetVtbl);
        // The page gets its own heap block instead of sitting inside the sheet, which is why it is
        // deleted on its own below.
        void* page = GenQuestionPage_Construct((CGenQuestionPage*)@new(328));
        Mfc.SheetOf(sheet).Caption = "Question";
        // The page is added before DoModal so that the sheet has a page to show.
        Mfc.AddPage(sheet, page);
        Mfc.DoModal(sheet);
        // Neither object is kept, so each command starts from a fresh page. The sheet is deleted
        // before the page it refers to.
        Mfc.Delete(sheet);
        Mfc.Delete(page);
    }

    /// <summary>
    /// The runtime class has a null create function, so this dialog is made only through this
    /// constructor, not through CRuntimeClass. Its map binds one handler to each of the controls
    /// 1726, 1727, 1639, 1669 and 1410.
    /// </summary>
    internal static CGeorgianGuideDlg* GeorgianGuideDlg_Construct(CGeorgianGuideDlg* b) =>
        (CGeorgianGuideDlg*)Mfc.New(b, Mfc.Vtbl("CGeorgianGuideDlg", Mfc.DialogVtbl, "c184 s312",
            (Slot.RuntimeClass, (nint)Mfc.Class("CGeorgianGuideDlg", 328, 0xFFFF, null, &GeorgianGuideDlg_GetBaseClass)),
            (Slot.DoDataExchange, nameof(GeorgianGuideDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(GeorgianGuideDlg_GetMessageMap))), IDD_GEORGIAN_GUIDE);

    // The five change handlers' ids are unknown: one per control of the exchange, in its order, was picked.
    internal static AFX_MSGMAP* GeorgianGuideDlg_GetThisMessageMap() => Mfc.Map(nameof(GeorgianGuideDlg_GetThisMessageMap), &Mfc.DialogMap, Mfc.Control(0x300, 1726, nameof(GeorgianGuideDlg_OnChange1726)),
        Mfc.Control(0x300, 1727, nameof(GeorgianGuideDlg_OnChange1727)), Mfc.Control(1, 1639, nameof(GeorgianGuideDlg_OnSelChange1639)), Mfc.Command(1669, nameof(GeorgianGuideDlg_OnClicked1669)), Mfc.Control(0x300, 1410, nameof(GeorgianGuideDlg_OnChange1410)));

    /// <summary>CGlassAttachmentRuleDlg: its set-up runs on timer 50; its OnCancel is GlassAttachmentRuleDlg_OnCancel.</summary>
    internal static CGlassAttachmentRuleDlg* GlassAttachmentRuleDlg_Construct(CGlassAttachmentRuleDlg* b) =>
        (CGlassAttachmentRuleDlg*)Mfc.New(b, Mfc.Vtbl("CGlassAttachmentRuleDlg", Mfc.DialogVtbl, "c200 c328 c456 c584 c712 c840 c968 s1096 s1116 s1120",
            (Slot.RuntimeClass, (nint)Mfc.Class("CGlassAttachmentRuleDlg", 1156, 0xFFFF, null, &GlassAttachmentRuleDlg_GetBaseClass)),
            (Slot.DoDataExchange, nameof(GlassAttachmentRuleDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(GlassAttachmentRuleDlg_GetMessageMap)), (Slot.OnCancel, nameof(GlassAttachmentRuleDlg_OnCancel)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_GLASS_ATTACHMENT_RULE);

    /// <summary>
    /// WM_TIMER uses the Sig.vw form, so OnTimer receives the timer id. Timer 50 is started by the
    /// OnInitDialog slot set in the constructor. WM_DESTROY uses the argument-free Sig.vv form.
    /// </summary>
    internal static AFX_MSGMAP* GlassAttachmentRuleDlg_GetThisMessageMap() => Mfc.Map(nameof(GlassAttachmentRuleDlg_GetThisMessageMap), &Mfc.DialogMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(GlassAttachmentRuleDlg_OnTimer)), Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(GlassAttachmentRuleDlg_OnDestroy)));

    /// <summary>The glass-attachment-rule dialog's timer-50 step. Its body is unknown, so it does nothing.</summary>
    internal static void GlassAttachmentRuleDlg_SetUpStep(CGlassAttachmentRuleDlg* b) { }

    /// <summary>
    /// Eleven control members step by 128 bytes from 304 to 1584, and the last one ends at the
    /// class size: 1584 + 128 = 1712. A member added past 1584 means raising 1712 as well.
    /// </summary>
    internal static CLabourPxUpdateExtDlg* LabourPxUpdateExtDlg_Construct(CLabourPxUpdateExtDlg* b) =>
        (CLabourPxUpdateExtDlg*)Mfc.New(b, Mfc.Vtbl("CLabourPxUpdateExtDlg", Mfc.DialogVtbl, "c304 c432 c560 c688 c816 c944 c1072 c1200 c1328 c1456 c1584",
            (Slot.RuntimeClass, (nint)Mfc.Class("CLabourPxUpdateExtDlg", 1712, 0xFFFF, null, &LabourPxUpdateExtDlg_GetBaseClass)),
            (Slot.DoDataExchange, nameof(LabourPxUpdateExtDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(LabourPxUpdateExtDlg_GetMessageMap))), IDD_LABOUR_PX_UPDATE_EXT);

    internal static AFX_MSGMAP* LabourPxUpdateExtDlg_GetThisMessageMap() => Mfc.Map(nameof(LabourPxUpdateExtDlg_GetThisMessageMap), &Mfc.DialogMap);
}
