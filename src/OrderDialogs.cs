// The load, load-order and logon-id dialogs: constructors, vtables, runtime classes and message maps.
internal unsafe partial class Module1
{
    /// <summary>
    /// Both OnOK and OnCancel are overridden, so closing either way passes through this dialog's
    /// own handlers. The string at 296 follows the control at 168 (168 + 128).
    /// </summary>
    internal static CLoadDlg* LoadDlg_Construct(CLoadDlg* b) =>
        (CLoadDlg*)Mfc.New(b, Mfc.Vtbl("CLoadDlg", Mfc.DialogVtbl, "c168 s296",
            (Slot.DoDataExchange, nameof(LoadDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(LoadDlg_GetMessageMap)),
            (Slot.OnOK, nameof(LoadDlg_OnOK)), (Slot.OnCancel, nameof(LoadDlg_OnCancel))), IDD_LOAD);

    internal static AFX_MSGMAP* LoadDlg_GetThisMessageMap() => Mfc.Map(nameof(LoadDlg_GetThisMessageMap), &Mfc.DialogMap);

    /// <summary>
    /// The control at 200 plus 128 bytes brings the string to 328. A second control follows at 336.
    /// </summary>
    internal static CLoadOrderDlg* LoadOrderDlg_Construct(CLoadOrderDlg* b) =>
        (CLoadOrderDlg*)Mfc.New(b, Mfc.Vtbl("CLoadOrderDlg", Mfc.DialogVtbl, "c200 s328 c336",
            (Slot.DoDataExchange, nameof(LoadOrderDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(LoadOrderDlg_GetMessageMap))), IDD_LOAD_ORDER);

    internal static AFX_MSGMAP* LoadOrderDlg_GetThisMessageMap() => Mfc.Map(nameof(LoadOrderDlg_GetThisMessageMap), &Mfc.DialogMap);

    /// <summary>
    /// The size is 172 bytes: own members begin at 168, and the one string there takes the last 4.
    /// The create function is null.
    /// </summary>
    internal static CLogonIdDlg* LogonIdDlg_Construct(CLogonIdDlg* b) =>
        (CLogonIdDlg*)Mfc.New(b, Mfc.Vtbl("CLogonIdDlg", Mfc.DialogVtbl, "s168",
            (Slot.RuntimeClass, (nint)Mfc.Class("CLogonIdDlg", 172, 0xFFFF, null, &LogonIdDlg_GetBaseClass)),
            (Slot.DoDataExchange, nameof(LogonIdDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(LogonIdDlg_GetMessageMap))), IDD_LOGON_ID);

    internal static AFX_MSGMAP* LogonIdDlg_GetThisMessageMap() => Mfc.Map(nameof(LogonIdDlg_GetThisMessageMap), &Mfc.DialogMap);
}
