// The application shell: the app's message map, the About box, the splash window, the main
// document and view with the document's client item, and the shop-front material dialog.
internal unsafe partial class Module1
{
    internal static AFX_MSGMAP* IXVETRAApp_GetThisMessageMap() => Mfc.Map(nameof(IXVETRAApp_GetThisMessageMap), &Mfc.AppMap);

    internal static CAboutDlg* AboutDlg_Construct(CAboutDlg* b) =>
        (CAboutDlg*)Mfc.New(b, Mfc.Vtbl("CAboutDlg", Mfc.DialogVtbl, "s168",
            (Slot.DoDataExchange, nameof(AboutDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(AboutDlg_GetMessageMap))), IDD_ABOUTBOX);

    internal static AFX_MSGMAP* AboutDlg_GetThisMessageMap() => Mfc.Map(nameof(AboutDlg_GetThisMessageMap), &Mfc.DialogMap);

    /// <summary>CSplashWnd::c_pSplashWnd and c_bShowSplashWnd.</summary>
    internal static CSplashWnd* SplashWnd_Instance;
    internal static int SplashWnd_Enabled;

    internal const int SizeofSplashWnd = 136;

    internal static CSplashWnd* SplashWnd_Construct(CSplashWnd* b) =>
        (CSplashWnd*)Mfc.New(b, Mfc.Vtbl("CSplashWnd", Mfc.WndVtbl, "", (Slot.GetMessageMap, nameof(SplashWnd_GetMessageMap))));

    internal static AFX_MSGMAP* SplashWnd_GetThisMessageMap() => Mfc.Map(nameof(SplashWnd_GetThisMessageMap), &Mfc.WndMap,
        Mfc.On(Win.WM_CREATE, Sig.Create, nameof(SplashWnd_OnCreate)), Mfc.On(Win.WM_TIMER, Sig.vw, nameof(SplashWnd_OnTimer)));

    /// <summary>CSplashWnd::ShowSplashScreen: when enabled and not yet made, the splash window is made
    /// over the parent (OnCreate centres it), shown (SplashWnd_SetVisible) and given its 3000 ms timer (SplashWnd_StartHideTimer).</summary>
    internal static void SplashWnd_ShowSplashScreen(CWnd* pParentWnd)
    {
        if (SplashWnd_Enabled == 0 || SplashWnd_Instance != null) return;
        SplashWnd_Instance = SplashWnd_Construct((CSplashWnd*)@new(SizeofSplashWnd));
        var w = Mfc.Attach(SplashWnd_Instance, "splash", 0, *(int*)((nint)pParentWnd + 32));
        if (Win.Send(w.Handle, Win.WM_CREATE, 0, 0) == -1) { Win.Destroy(w.Handle); Mfc.Delete(SplashWnd_Instance); SplashWnd_Instance = null; return; }
        SplashWnd_SetVisible(1);
        SplashWnd_StartHideTimer();
    }

    /// <summary>CSplashWnd::OnTimer: timer 50 (SplashWnd_StartHideTimer's) ends the splash: the timer stops and the window hides.</summary>
    static void SplashWnd_OnTimer(CSplashWnd* b, uint nIDEvent)
    {
        KillTimer(*(int*)((nint)b + 32), nIDEvent);
        SplashWnd_SetVisible(0);
    }

    static CRuntimeClass* IXVETRADoc_GetThisClass() => Mfc.Class("CIXVETRADoc", 416, 0xFFFF, &IXVETRADoc_CreateObject, &IXVETRADoc_GetBaseClass);

    /// <summary>CIXVETRADoc::CIXVETRADoc: the CRichEditDoc part and the vptr; no own members.</summary>
    internal static CIXVETRADoc* IXVETRADoc_Construct(CIXVETRADoc* b) =>
        (CIXVETRADoc*)Mfc.New(b, Mfc.Vtbl("CIXVETRADoc", Mfc.DocumentVtbl, "",
            (Slot.RuntimeClass, (nint)IXVETRADoc_GetThisClass()), (Slot.GetMessageMap, nameof(IXVETRADoc_GetMessageMap)),
            (Slot.OnNewDocument, nameof(IXVETRADoc_OnNewDocument)), (Slot.Serialize, nameof(IXVETRADoc_Serialize))));

    internal static AFX_MSGMAP* IXVETRADoc_GetThisMessageMap() => Mfc.Map(nameof(IXVETRADoc_GetThisMessageMap), &Mfc.DocumentMap);

    internal static CIXVETRACntrItem* IXVETRACntrItem_Construct(CIXVETRACntrItem* b, int preo, int doc) => IXVETRACntrItem_Construct(b, (_reobject*)preo, (CIXVETRADoc*)doc);

    /// <summary>CIXVETRAView::CIXVETRAView: the CView part and the vptr.</summary>
    internal static CIXVETRAView* IXVETRAView_Construct(CIXVETRAView* b) =>
        (CIXVETRAView*)Mfc.New(b, Mfc.Vtbl("CIXVETRAView", Mfc.ViewVtbl, "",
            (Slot.RuntimeClass, (nint)IXVETRAView_GetThisClass()), (Slot.GetMessageMap, nameof(IXVETRAView_GetMessageMap)),
            (Slot.PreCreateWindow, nameof(IXVETRAView_PreCreateWindow)), (Slot.OnDraw, nameof(IXVETRAView_OnDraw))));

    static CRuntimeClass* IXVETRAView_GetThisClass() => Mfc.Class("CIXVETRAView", 136, 0xFFFF, &IXVETRAView_CreateObject, &IXVETRAView_GetBaseClass);

    internal static AFX_MSGMAP* IXVETRAView_GetThisMessageMap() => Mfc.Map(nameof(IXVETRAView_GetThisMessageMap), &Mfc.ViewMap);

    /// <summary>Opens a CIXVETRAView on the program's document.</summary>
    static void MainFrame_OnIXVETRAView(CMainFrame* b, uint nID) => Mfc.OpenView(IXVETRAView_GetThisClass(), MainDocument);

    internal static CShopFrontMaterialDlg* ShopFrontMaterialDlg_Construct(CShopFrontMaterialDlg* b) =>
        (CShopFrontMaterialDlg*)Mfc.New(b, Mfc.Vtbl("CShopFrontMaterialDlg", Mfc.DialogVtbl, "c28984 c29112 c29240 c29368 s29496",
            (Slot.DoDataExchange, nameof(ShopFrontMaterialDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(ShopFrontMaterialDlg_GetMessageMap))), IDD_SHOPFRONT_MATERIAL);

    /// <summary>Ids of ShopFrontMaterialDlg_OnRefresh and ShopFrontMaterialDlg_OnClearList unknown: taken as the clicks of 1271 (refresh) and 1428 (clear).</summary>
    internal static AFX_MSGMAP* ShopFrontMaterialDlg_GetThisMessageMap() => Mfc.Map(nameof(ShopFrontMaterialDlg_GetThisMessageMap), &Mfc.DialogMap,
        Mfc.Control(0, 1271, nameof(ShopFrontMaterialDlg_OnRefresh)), Mfc.Command(Mfc.IDCANCEL, nameof(ShopFrontMaterialDlg_OnCancel)), Mfc.Control(0, 1428, nameof(ShopFrontMaterialDlg_OnClearList)));

    /// <summary>Runs after ShopFrontMaterialDlg_OnRefresh has emptied list 1433 and zeroed the value of 1041.
    /// Its body is unknown, so it does nothing.</summary>
    internal static void ShopFrontMaterialDlg_RefreshStep(CShopFrontMaterialDlg* b) { }
}
