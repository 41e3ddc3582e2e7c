// The WinSF material-question and report pages of Module1.8 (their sheet is in Module1.14):
// constructors, vtables, runtime classes, message maps and steps.
internal unsafe partial class Module1
{
    internal static CWinSFMatQuestionPage* pxi(CWinSFMatQuestionPage* b) =>
        (CWinSFMatQuestionPage*)Mfc.New(b, Mfc.Vtbl("CWinSFMatQuestionPage", Mfc.PageVtbl, "c200 c328 c456 c584 s712 r716 s720 s724",
            (Slot.RuntimeClass, (nint)Mfc.Class("CWinSFMatQuestionPage", 800, 0xFFFF, &pxe, &pxf)),
            (Slot.DoDataExchange, nameof(pxl)), (Slot.GetMessageMap, nameof(pxm)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_WINSF_MAT_QUESTION);

    /// <summary>pxu and pxv: ids unknown, given to the radio buttons 1283 and 1284 of group 1283.</summary>
    internal static AFX_MSGMAP* pxn() => Mfc.Map(nameof(pxn), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(pxt)),
        Mfc.Control(0, 1283, nameof(pxu)), Mfc.Control(0, 1284, nameof(pxv)));

    // Timer-50 steps pyi, pyj, and pxr, which the click handlers also run between reading and writing
    // the controls. The pieces hold no trace of their bodies.
    internal static void pyi(CWinSFMatQuestionPage* b) { }
    internal static void pyj(CWinSFMatQuestionPage* b) { }
    internal static void pxr(CWinSFMatQuestionPage* b) { }

    internal static CWinSFReportPage* pyp(CWinSFReportPage* b) =>
        (CWinSFReportPage*)Mfc.New(b, Mfc.Vtbl("CWinSFReportPage", Mfc.PageVtbl, "c256",
            (Slot.RuntimeClass, (nint)Mfc.Class("CWinSFReportPage", 400, 0xFFFF, &pyl, &pym)),
            (Slot.DoDataExchange, nameof(pys)), (Slot.GetMessageMap, nameof(pyt))), IDD_WINSF_REPORT);

    internal static AFX_MSGMAP* pyu() => Mfc.Map(nameof(pyu), &Mfc.PageMap);
}
