// The six view dialogs (customers, glass and length rules, library, materials,
// orders): constructors, vtables, message maps, the steps whose bodies are unknown, the main-frame requests
// they send (MainFrame_StartTimer61, MainFrame_StartTimer67, MainFrame_StartTimer59, MainFrame_StartTimer63), and their types at free layouts (a guess; no twin fixes them).
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    internal const int IDD_VIEW_CUSTOMER = 3309, IDD_VIEW_GLASS_RULES = 3310, IDD_VIEW_LENGTH_RULES = 3311, IDD_VIEW_LIBRARY = 3312,
        IDD_VIEW_MATERIAL = 3313, IDD_VIEW_ORDER = 3314;
    internal const uint ID_VIEW_CUSTOMER = 34302, ID_VIEW_GLASS_RULES = 34303, ID_VIEW_LENGTH_RULES = 34304, ID_VIEW_LIBRARY = 34305,
        ID_VIEW_MATERIAL = 34306, ID_VIEW_ORDER = 34307;

    /// <summary>The main frame's deferred-work requests, called with the frame kept as an int: four of
    /// its StartTimerNN (which one each caller starts is a guess).</summary>
    internal static void MainFrame_StartTimer61(int pFrame) => MainFrame_StartTimer61((CMainFrame*)pFrame);
    internal static void MainFrame_StartTimer67(int pFrame) => MainFrame_StartTimer67((CMainFrame*)pFrame);
    internal static void MainFrame_StartTimer59(int pFrame) => MainFrame_StartTimer59((CMainFrame*)pFrame);
    internal static void MainFrame_StartTimer63(int pFrame) => MainFrame_StartTimer63((CMainFrame*)pFrame);

    /// <summary>The material list's sort direction, flipped on each column click.</summary>
    internal static int ViewMaterialDlg_SortDirection;

    /// <summary>The material list's compare callback as LVM_SORTITEMS takes it. It is unknown, so it is 0.</summary>
    internal static int ViewMaterialDlg_CompareItems;

    internal static CViewCustomerDlg* ViewCustomerDlg_Construct(CViewCustomerDlg* b) =>
        (CViewCustomerDlg*)Mfc.New(b, Mfc.Vtbl("CViewCustomerDlg", Mfc.DialogVtbl, "c168",
            (Slot.DoDataExchange, nameof(ViewCustomerDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(ViewCustomerDlg_GetMessageMap)), (Slot.OnOK, nameof(ViewCustomerDlg_OnOK))), IDD_VIEW_CUSTOMER);

    internal static AFX_MSGMAP* ViewCustomerDlg_GetThisMessageMap() => Mfc.Map(nameof(ViewCustomerDlg_GetThisMessageMap), &Mfc.DialogMap);

    internal static CViewGlassRulesListDlg* ViewGlassRulesListDlg_Construct(CViewGlassRulesListDlg* b) =>
        (CViewGlassRulesListDlg*)WithFrame(Mfc.New(b, Mfc.Vtbl("CViewGlassRulesListDlg", Mfc.DialogVtbl, "c168",
            (Slot.DoDataExchange, nameof(ViewGlassRulesListDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(ViewGlassRulesListDlg_GetMessageMap)), (Slot.OnCancel, nameof(ViewGlassRulesListDlg_OnCancel))), IDD_VIEW_GLASS_RULES), 296);

    internal static AFX_MSGMAP* ViewGlassRulesListDlg_GetThisMessageMap() => Mfc.Map(nameof(ViewGlassRulesListDlg_GetThisMessageMap), &Mfc.DialogMap);

    internal static CViewLengthRulesDlg* ViewLengthRulesDlg_Construct(CViewLengthRulesDlg* b) =>
        (CViewLengthRulesDlg*)Mfc.New(b, Mfc.Vtbl("CViewLengthRulesDlg", Mfc.DialogVtbl, "c168",
            (Slot.DoDataExchange, nameof(ViewLengthRulesDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(ViewLengthRulesDlg_GetMessageMap))), IDD_VIEW_LENGTH_RULES);

    internal static AFX_MSGMAP* ViewLengthRulesDlg_GetThisMessageMap() => Mfc.Map(nameof(ViewLengthRulesDlg_GetThisMessageMap), &Mfc.DialogMap);

    internal static CViewLibraryDlg* ViewLibraryDlg_Construct(CViewLibraryDlg* b) =>
        (CViewLibraryDlg*)Mfc.New(b, Mfc.Vtbl("CViewLibraryDlg", Mfc.DialogVtbl,
            "c256 c384 c512 c640 c768 c896 c1024 c1152 c1280 c1408 s1536 s1540 s1544 s1548 s1552 s1556 s1560 s1564 s1568",
            (Slot.DoDataExchange, nameof(ViewLibraryDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(ViewLibraryDlg_GetMessageMap)), (Slot.OnInitDialog, nameof(ViewLibraryDlg_OnInitDialog))), IDD_VIEW_LIBRARY);

    /// <summary>ViewLibraryDlg_OnTreeNotify hears the tree's selection change (a guess: the twins call it the tree notification).</summary>
    internal static AFX_MSGMAP* ViewLibraryDlg_GetThisMessageMap() => Mfc.Map(nameof(ViewLibraryDlg_GetThisMessageMap), &Mfc.DialogMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(ViewLibraryDlg_OnTimer)),
        Mfc.Notify(unchecked((uint)-402), 1261, nameof(ViewLibraryDlg_OnTreeNotify)));

    /// <summary>The library's step after CDialog::OnInitDialog. Its body is unknown, so it does nothing.</summary>
    internal static void ViewLibraryDlg_InitDialogStep(CViewLibraryDlg* b) { }

    /// <summary>The library's refresh after a tree selection, run on timer 50. Its body is unknown, so it does nothing.</summary>
    internal static void ViewLibraryDlg_RefreshStep(CViewLibraryDlg* b) { }

    internal static CViewMaterialDlg* ViewMaterialDlg_Construct(CViewMaterialDlg* b) =>
        (CViewMaterialDlg*)WithFrame(Mfc.New(b, Mfc.Vtbl("CViewMaterialDlg", Mfc.DialogVtbl, "c168 c296 c424 s552 s556",
            (Slot.DoDataExchange, nameof(ViewMaterialDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(ViewMaterialDlg_GetMessageMap)), (Slot.OnOK, nameof(ViewMaterialDlg_OnOK)), (Slot.OnCancel, nameof(ViewMaterialDlg_OnCancel)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))), IDD_VIEW_MATERIAL), 568);

    /// <summary>The id of the list whose column click ViewMaterialDlg_OnColumnClick hears is unknown; list 1429 is chosen.</summary>
    internal static AFX_MSGMAP* ViewMaterialDlg_GetThisMessageMap() => Mfc.Map(nameof(ViewMaterialDlg_GetThisMessageMap), &Mfc.DialogMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(ViewMaterialDlg_OnTimer)),
        Mfc.Notify(unchecked((uint)-108), 1429, nameof(ViewMaterialDlg_OnColumnClick)));

    /// <summary>The material dialog's timer-50 set-up step. Its body is unknown, so it does nothing.</summary>
    internal static void ViewMaterialDlg_SetUpStep(CViewMaterialDlg* b) { }

    internal static CViewOrderDlg* ViewOrderDlg_Construct(CViewOrderDlg* b) =>
        (CViewOrderDlg*)Mfc.New(b, Mfc.Vtbl("CViewOrderDlg", Mfc.DialogVtbl, "c168 c296 c424 c552 c680 c808 c936",
            (Slot.DoDataExchange, nameof(ViewOrderDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(ViewOrderDlg_GetMessageMap)), (Slot.OnInitDialog, nameof(ViewOrderDlg_OnInitDialog))), IDD_VIEW_ORDER);

    /// <summary>ViewOrderDlg_OnClicked1097's id is unknown; the horizontal slider option is chosen.</summary>
    internal static AFX_MSGMAP* ViewOrderDlg_GetThisMessageMap() => Mfc.Map(nameof(ViewOrderDlg_GetThisMessageMap), &Mfc.DialogMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(ViewOrderDlg_OnTimer)), Mfc.Control(0, 1097, nameof(ViewOrderDlg_OnClicked1097)));

    /// <summary>What starts ViewOrderDlg_OnTimer's timer 60 is unknown; OnInitDialog starts it, as others start their set-up timer 50 (a guess).</summary>
    static int ViewOrderDlg_OnInitDialog(CViewOrderDlg* b)
    {
        Dialog_OnInitDialog((CDialog*)b);
        SetTimer(b->m_hWnd, 60u, 1u, 0);
        return 1;
    }

    /// <summary>The order view's deferred work on timer 60. Its body is unknown, so it does nothing.</summary>
    internal static void ViewOrderDlg_TimerStep(CViewOrderDlg* b) { }

    /// <summary>The step of ViewOrderDlg_OnClicked1097. Its body is unknown, so it does nothing.</summary>
    internal static void ViewOrderDlg_ClickStep(CViewOrderDlg* b) { }
}

[StructLayout(LayoutKind.Explicit, Size = 296)]
internal unsafe struct CViewCustomerDlg
{
    [FieldOffset(32)] public int m_hWnd;
    [FieldOffset(168)] public CListCtrl List;
}
[StructLayout(LayoutKind.Explicit, Size = 300)]
internal unsafe struct CViewGlassRulesListDlg
{
    [FieldOffset(32)] public int m_hWnd;
    [FieldOffset(168)] public CListCtrl List;
    [FieldOffset(296)] public int m_pMainFrame;
}
[StructLayout(LayoutKind.Explicit, Size = 296)]
internal unsafe struct CViewLengthRulesDlg
{
    [FieldOffset(32)] public int m_hWnd;
    [FieldOffset(168)] public CListCtrl List;
}
[StructLayout(LayoutKind.Explicit, Size = 1572)]
internal unsafe struct CViewLibraryDlg
{
    [FieldOffset(32)] public int m_hWnd;
    [FieldOffset(256)] public CTreeCtrl m_Tree;
    [FieldOffset(384)] public CListCtrl m_List1;
    [FieldOffset(512)] public CListCtrl m_List2;
    [FieldOffset(640)] public CListCtrl m_List3;
    [FieldOffset(768)] public CListCtrl m_List4;
    [FieldOffset(896)] public CListCtrl m_List5;
    [FieldOffset(1024)] public CListCtrl m_List6;
    [FieldOffset(1152)] public CListCtrl m_List7;
    [FieldOffset(1280)] public CListCtrl m_List8;
    [FieldOffset(1408)] public CListCtrl m_List9;
    [FieldOffset(1536)] public ATL.CStringT m_sMsg1;
    [FieldOffset(1540)] public ATL.CStringT m_sMsg2;
    [FieldOffset(1544)] public ATL.CStringT m_sMsg3;
    [FieldOffset(1548)] public ATL.CStringT m_sMsg4;
    [FieldOffset(1552)] public ATL.CStringT m_sMsg5;
    [FieldOffset(1556)] public ATL.CStringT m_sMsg6;
    [FieldOffset(1560)] public ATL.CStringT m_sMsg7;
    [FieldOffset(1564)] public ATL.CStringT m_sMsg8;
    [FieldOffset(1568)] public ATL.CStringT m_sMsg9;
}

/// <summary>m_aMatItems holds the addresses of the 20-byte items (1024, a guess).</summary>
[StructLayout(LayoutKind.Explicit, Size = 4676)]
internal unsafe struct CViewMaterialDlg
{
    [FieldOffset(32)] public int m_hWnd;
    [FieldOffset(168)] public CComboBox m_ComboMat;
    [FieldOffset(296)] public CButton m_CmdMatDelete;
    [FieldOffset(424)] public CComboBox m_ComboMatCategory;
    [FieldOffset(552)] public ATL.CStringT m_sComboMat;
    [FieldOffset(556)] public ATL.CStringT m_sMatCategory;
    [FieldOffset(560)] public int m_bAllowMatMatch;
    [FieldOffset(564)] public int m_bUseMinSpacer;
    [FieldOffset(568)] public int m_pMainFrame;
    [FieldOffset(572)] public int m_nMatCount;
    [FieldOffset(576)] public int m_hMatList;
    [FieldOffset(580)] public fixed uint m_aMatItems[1024];
}
[StructLayout(LayoutKind.Explicit, Size = 1064)]
internal unsafe struct CViewOrderDlg
{
    [FieldOffset(32)] public int m_hWnd;
    [FieldOffset(168)] public CWnd m_Tab;
    [FieldOffset(296)] public CWnd m_HorzSldrOption;
    [FieldOffset(424)] public CWnd m_HSliderType;
    [FieldOffset(552)] public CWnd m_HGlassRHVar;
    [FieldOffset(680)] public CWnd m_HType0Summary;
    [FieldOffset(808)] public CWnd m_HAdjustment;
    [FieldOffset(936)] public CWnd m_HConfiguration;
}
