// The WinSF material-question and report pages (their sheet is in WinSFSysPages.cs):
// constructors, vtables, runtime classes, message maps and steps.
internal unsafe partial class Module1
{
    internal static CWinSFMatQuestionPage* WinSFMatQuestionPage_Construct(CWinSFMatQuestionPage* b) =>
        (CWinSFMatQuestionPage*)Mfc.New(b, Mfc.Vtbl("CWinSFMatQuestionPage", Mfc.PageVtbl, "c200 c328 c456 c584 s712 r716 s720 s724",
            (Slot.RuntimeClass, (nint)Mfc.Class("CWinSFMatQuestionPage", 800, 0xFFFF, &WinSFMatQuestionPage_CreateObject, &WinSFMatQuestionPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(WinSFMatQuestionPage_DoDataExchange)), (Slot.GetMessageMap, nameof(WinSFMatQuestionPage_GetMessageMap)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_WINSF_MAT_QUESTION);

    /// <summary>WinSFMatQuestionPage_OnClicked1283 and WinSFMatQuestionPage_OnClicked1284: ids unknown, given to the radio buttons 1283 and 1284 of group 1283.</summary>
    internal static AFX_MSGMAP* WinSFMatQuestionPage_GetThisMessageMap() => Mfc.Map(nameof(WinSFMatQuestionPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(WinSFMatQuestionPage_OnTimer)),
        Mfc.Control(0, 1283, nameof(WinSFMatQuestionPage_OnClicked1283)), Mfc.Control(0, 1284, nameof(WinSFMatQuestionPage_OnClicked1284)));

    // Timer-50 steps, in call order; the click handlers also run WinSFMatQuestionPage_RefreshStep between reading and
    // writing the controls. Their bodies are unknown, so they do nothing.
    internal static void WinSFMatQuestionPage_SetUpStep1(CWinSFMatQuestionPage* b) { }
    internal static void WinSFMatQuestionPage_SetUpStep2(CWinSFMatQuestionPage* b) { }
    internal static void WinSFMatQuestionPage_RefreshStep(CWinSFMatQuestionPage* b) { }

    internal static CWinSFReportPage* WinSFReportPage_Construct(CWinSFReportPage* b) =>
        (CWinSFReportPage*)Mfc.New(b, Mfc.Vtbl("CWinSFReportPage", Mfc.PageVtbl, "c256",
            (Slot.RuntimeClass, (nint)Mfc.Class("CWinSFReportPage", 400, 0xFFFF, &WinSFReportPage_CreateObject, &WinSFReportPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(WinSFReportPage_DoDataExchange)), (Slot.GetMessageMap, nameof(WinSFReportPage_GetMessageMap))), IDD_WINSF_REPORT);

    internal static AFX_MSGMAP* WinSFReportPage_GetThisMessageMap() => Mfc.Map(nameof(WinSFReportPage_GetThisMessageMap), &Mfc.PageMap);
}
