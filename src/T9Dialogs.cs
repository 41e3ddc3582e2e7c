// The system-name, T9, T9 question, TM input and update dialogs: constructors,
// vtables and message maps, the T9 dialog's timer handler (a guess), and steps whose bodies are unknown.
internal unsafe partial class Module1
{
    internal const int IDD_SYSTEM_NAME = 3200, IDD_T9 = 3201, IDD_T9_QA = 3202, IDD_TM_INPUT = 3203, IDD_UPDATE_CP = 3204,
        IDD_UPDATE_SYS_MATERIAL = 3205, IDD_UVALUE = 3206, IDD_VERSLDR_ORDER_PARAM = 3207, IDD_VERSLDR_ATTACH_RULES = 3208,
        IDD_VERSLDR_BEAD = 3209;
    internal const uint ID_SYSTEM_NAME = 34200, ID_T9 = 34201, ID_T9_QA = 34202, ID_TM_INPUT = 34203, ID_UPDATE_CP = 34204,
        ID_UPDATE_SYS_MATERIAL = 34205, ID_UVALUE = 34206, ID_UVALUE_INDV_VIEW = 34207, ID_UVALUE_PIC_VIEW = 34208, ID_UVALUE_VIEW = 34209;

    internal static CSystemNameDlg* SystemNameDlg_Construct(CSystemNameDlg* b) =>
        (CSystemNameDlg*)Mfc.New(b, Mfc.Vtbl("CSystemNameDlg", Mfc.DialogVtbl, "s168 s180",
            (Slot.DoDataExchange, nameof(SystemNameDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(SystemNameDlg_GetMessageMap))), IDD_SYSTEM_NAME);

    internal static AFX_MSGMAP* SystemNameDlg_GetThisMessageMap() => Mfc.Map(nameof(SystemNameDlg_GetThisMessageMap), &Mfc.DialogMap);

    internal static CT9Dlg* T9Dlg_Construct(CT9Dlg* b) =>
        (CT9Dlg*)Mfc.New(b, Mfc.Vtbl("CT9Dlg", Mfc.DialogVtbl, "c86944 s87072 c87112",
            (Slot.RuntimeClass, (nint)Mfc.Class("CT9Dlg", 87244, 0xFFFF, null, &T9Dlg_GetBaseClass)),
            (Slot.DoDataExchange, nameof(T9Dlg_DoDataExchange)), (Slot.GetMessageMap, nameof(T9Dlg_GetMessageMap))), IDD_T9);

    /// <summary>The notification id of T9Dlg_OnKeyDownList is a guess: list 1024 is the dialog's only list.</summary>
    internal static AFX_MSGMAP* T9Dlg_GetThisMessageMap() => Mfc.Map(nameof(T9Dlg_GetThisMessageMap), &Mfc.DialogMap,
        Mfc.On(0x112, Sig.vw, nameof(T9Dlg_OnSysCommand)), Mfc.On(0x37, Sig.bv, nameof(T9Dlg_OnQueryDragIcon)), Mfc.On(Win.WM_CLOSE, Sig.vv, nameof(T9Dlg_OnClose)),
        Mfc.Control(0, 1366, nameof(T9Dlg_OnClicked1366)), Mfc.Control(0, 1548, nameof(T9Dlg_OnClicked1548)), Mfc.Control(0, 1555, nameof(T9Dlg_OnClicked1555)),
        Mfc.Control(0, 1368, nameof(T9Dlg_OnClicked1368)), Mfc.Notify(unchecked((uint)-155), 1024, nameof(T9Dlg_OnKeyDownList)),
        Mfc.On(Win.WM_TIMER, Sig.vw, nameof(T9Dlg_OnTimer)));

    /// <summary>The one-shot timer that T9Dlg_OnKeyDownList starts: it is killed, then the drawing area is laid out again (T9Dlg_LayOutDrawingArea, a guess).</summary>
    static void T9Dlg_OnTimer(CT9Dlg* b, uint nIDEvent)
    {
        if (nIDEvent != DeferredUpdateTimerId) { Wnd_Default((CWnd*)b); return; }
        KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
        T9Dlg_LayOutDrawingArea(b);
    }

    /// <summary>Step run before the drawing area is laid out. Its body is unknown, so it does nothing.</summary>
    internal static void T9Dlg_BeforeLayOutStep(CT9Dlg* b) { }

    /// <summary>Step run after the drawing area is repainted. Its body is unknown, so it does nothing.</summary>
    internal static void T9Dlg_AfterRepaintStep(CT9Dlg* b) { }

    /// <summary>The test of the point action. Its body is unknown, so it returns 0.</summary>
    internal static int T9Dlg_PointActionTest(CT9Dlg* b) => 0;

    /// <summary>The point action's step when T9Dlg_PointActionTest returns 0. Its body is unknown, so it does nothing.</summary>
    internal static void T9Dlg_PointActionStep(CT9Dlg* b) { }

    internal static CT9QADlg* T9QADlg_Construct(CT9QADlg* b) =>
        (CT9QADlg*)Mfc.New(b, Mfc.Vtbl("CT9QADlg", Mfc.DialogVtbl, "c176 c304 s432",
            (Slot.DoDataExchange, nameof(T9QADlg_DoDataExchange)), (Slot.GetMessageMap, nameof(T9QADlg_GetMessageMap))), IDD_T9_QA);

    internal static AFX_MSGMAP* T9QADlg_GetThisMessageMap() => Mfc.Map(nameof(T9QADlg_GetThisMessageMap), &Mfc.DialogMap);

    internal static CTMInputDlg* TMInputDlg_Construct(CTMInputDlg* b) =>
        (CTMInputDlg*)Mfc.New(b, Mfc.Vtbl("CTMInputDlg", Mfc.DialogVtbl, "c176 c304",
            (Slot.DoDataExchange, nameof(TMInputDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(TMInputDlg_GetMessageMap))), IDD_TM_INPUT);

    internal static AFX_MSGMAP* TMInputDlg_GetThisMessageMap() => Mfc.Map(nameof(TMInputDlg_GetThisMessageMap), &Mfc.DialogMap);

    internal static CUpdateCPDlg* UpdateCPDlg_Construct(CUpdateCPDlg* b) =>
        (CUpdateCPDlg*)Mfc.New(b, Mfc.Vtbl("CUpdateCPDlg", Mfc.DialogVtbl, "c168 s296 s312 s316 s320",
            (Slot.DoDataExchange, nameof(UpdateCPDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(UpdateCPDlg_GetMessageMap)), (Slot.OnInitDialog, nameof(UpdateCPDlg_OnInitDialog))), IDD_UPDATE_CP);

    internal static AFX_MSGMAP* UpdateCPDlg_GetThisMessageMap() => Mfc.Map(nameof(UpdateCPDlg_GetThisMessageMap), &Mfc.DialogMap);

    internal static CUpdateSysMaterialDlg* UpdateSysMaterialDlg_Construct(CUpdateSysMaterialDlg* b) =>
        (CUpdateSysMaterialDlg*)Mfc.New(b, Mfc.Vtbl("CUpdateSysMaterialDlg", Mfc.DialogVtbl, "c168 c296 s424 s456",
            (Slot.DoDataExchange, nameof(UpdateSysMaterialDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(UpdateSysMaterialDlg_GetMessageMap)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_UPDATE_SYS_MATERIAL);

    internal static AFX_MSGMAP* UpdateSysMaterialDlg_GetThisMessageMap() => Mfc.Map(nameof(UpdateSysMaterialDlg_GetThisMessageMap), &Mfc.DialogMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(UpdateSysMaterialDlg_OnTimer)));

    /// <summary>The step the one-shot timer 50 runs (UpdateSysMaterialDlg_OnTimer). Its body is unknown, so it does nothing.</summary>
    internal static void UpdateSysMaterialDlg_SetUpStep(CUpdateSysMaterialDlg* b) { }
}
