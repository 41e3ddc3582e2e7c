// The load, load-order and logon-id dialogs: constructors, vtables, runtime classes and message maps.
internal unsafe partial class Module1
{
    static readonly int[] LoadDlgStrings = { 296 };
    static int loadDlgVtbl;
    static AFX_MSGMAP* loadDlgMap;

    internal static CLoadDlg* LoadDlg_Construct(CLoadDlg* b)
    {
        loadDlgVtbl = loadDlgVtbl != 0 ? loadDlgVtbl : Mfc.Vtbl(Mfc.DialogVtbl,
            (Slot.Destructor, (nint)(delegate*<CLoadDlg*, void>)&LoadDlg_Destruct),
            (Slot.DoDataExchange, (nint)(delegate*<CLoadDlg*, CDataExchange*, void>)&LoadDlg_DoDataExchange),
            (Slot.GetMessageMap, (nint)(delegate*<CLoadDlg*, AFX_MSGMAP*>)&LoadDlg_GetMessageMap),
            (Slot.OnOK, (nint)(delegate*<CLoadDlg*, void>)&LoadDlg_OnOK),
            (Slot.OnCancel, (nint)(delegate*<CLoadDlg*, void>)&LoadDlg_OnCancel));
        Mfc.ConstructDialog(b, loadDlgVtbl, IDD_LOAD);
        Mfc.Members(b, LoadDlgStrings, 168);
        return b;
    }

    static void LoadDlg_Destruct(CLoadDlg* b) => Mfc.FreeMembers(b, LoadDlgStrings);

    internal static AFX_MSGMAP* nrj() => loadDlgMap != null ? loadDlgMap : loadDlgMap = Mfc.Map(&Mfc.DialogMap);

    static readonly int[] LoadOrderDlgStrings = { 328 };
    static int loadOrderDlgVtbl;
    static AFX_MSGMAP* loadOrderDlgMap;

    internal static CLoadOrderDlg* LoadOrderDlg_Construct(CLoadOrderDlg* b)
    {
        loadOrderDlgVtbl = loadOrderDlgVtbl != 0 ? loadOrderDlgVtbl : Mfc.Vtbl(Mfc.DialogVtbl,
            (Slot.Destructor, (nint)(delegate*<CLoadOrderDlg*, void>)&LoadOrderDlg_Destruct),
            (Slot.DoDataExchange, (nint)(delegate*<CLoadOrderDlg*, CDataExchange*, void>)&LoadOrderDlg_DoDataExchange),
            (Slot.GetMessageMap, (nint)(delegate*<CLoadOrderDlg*, AFX_MSGMAP*>)&LoadOrderDlg_GetMessageMap));
        Mfc.ConstructDialog(b, loadOrderDlgVtbl, IDD_LOAD_ORDER);
        Mfc.Members(b, LoadOrderDlgStrings, 200, 336);
        return b;
    }

    static void LoadOrderDlg_Destruct(CLoadOrderDlg* b) => Mfc.FreeMembers(b, LoadOrderDlgStrings);

    internal static AFX_MSGMAP* nrs() => loadOrderDlgMap != null ? loadOrderDlgMap : loadOrderDlgMap = Mfc.Map(&Mfc.DialogMap);

    static readonly int[] LogonIdDlgStrings = { 168 };
    static int logonIdDlgVtbl;
    static CRuntimeClass* logonIdDlgClass;
    static AFX_MSGMAP* logonIdDlgMap;

    static CRuntimeClass* LogonIdDlg_GetThisClass() => logonIdDlgClass != null ? logonIdDlgClass
        : logonIdDlgClass = Mfc.Class("CLogonIdDlg", 172, 0xFFFF, null, &LogonIdDlg_GetBaseClass);

    internal static CLogonIdDlg* LogonIdDlg_Construct(CLogonIdDlg* b)
    {
        logonIdDlgVtbl = logonIdDlgVtbl != 0 ? logonIdDlgVtbl : Mfc.Vtbl(Mfc.DialogVtbl,
            (Slot.Destructor, (nint)(delegate*<CLogonIdDlg*, void>)&LogonIdDlg_Destruct),
            (Slot.RuntimeClass, (nint)LogonIdDlg_GetThisClass()),
            (Slot.DoDataExchange, (nint)(delegate*<CLogonIdDlg*, CDataExchange*, void>)&LogonIdDlg_DoDataExchange),
            (Slot.GetMessageMap, (nint)(delegate*<CLogonIdDlg*, AFX_MSGMAP*>)&LogonIdDlg_GetMessageMap));
        Mfc.ConstructDialog(b, logonIdDlgVtbl, IDD_LOGON_ID);
        Mfc.Members(b, LogonIdDlgStrings);
        return b;
    }

    static void LogonIdDlg_Destruct(CLogonIdDlg* b) => Mfc.FreeMembers(b, LogonIdDlgStrings);

    internal static AFX_MSGMAP* nsq() => logonIdDlgMap != null ? logonIdDlgMap : logonIdDlgMap = Mfc.Map(&Mfc.DialogMap);
}
