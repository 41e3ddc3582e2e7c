// The application shell: the app's message map, the About box, the splash window, the main
// document and view with the document's client item, and the shop-front material dialog.
internal unsafe partial class Module1
{
    internal static AFX_MSGMAP* rbz() => Mfc.Map(nameof(rbz), &Mfc.AppMap);

    internal static CAboutDlg* AboutDlg_Construct(CAboutDlg* b) =>
        (CAboutDlg*)Mfc.New(b, Mfc.Vtbl("CAboutDlg", Mfc.DialogVtbl, "s168",
            (Slot.DoDataExchange, nameof(rcm)), (Slot.GetMessageMap, nameof(rcn))), IDD_ABOUTBOX);

    internal static AFX_MSGMAP* rco() => Mfc.Map(nameof(rco), &Mfc.DialogMap);

    // ---- splash window ----
    /// <summary>CSplashWnd::c_pSplashWnd and c_bShowSplashWnd.</summary>
    internal static CSplashWnd* hcv;
    internal static int hcw;

    internal const int SizeofSplashWnd = 136;

    internal static CSplashWnd* SplashWnd_Construct(CSplashWnd* b) =>
        (CSplashWnd*)Mfc.New(b, Mfc.Vtbl("CSplashWnd", Mfc.WndVtbl, "", (Slot.GetMessageMap, nameof(rhd))));

    internal static AFX_MSGMAP* rhe() => Mfc.Map(nameof(rhe), &Mfc.WndMap,
        Mfc.On(Win.WM_CREATE, Sig.Create, nameof(rhl)), Mfc.On(Win.WM_TIMER, Sig.vw, nameof(SplashWnd_OnTimer)));

    /// <summary>CSplashWnd::ShowSplashScreen: when enabled and not yet made, the splash window is made
    /// over the parent (OnCreate centres it), shown (rho) and given its 3000 ms timer (rhp).</summary>
    internal static void SplashWnd_ShowSplashScreen(CWnd* pParentWnd)
    {
        if (hcw == 0 || hcv != null) return;
        hcv = SplashWnd_Construct((CSplashWnd*)@new(SizeofSplashWnd));
        var w = Mfc.Attach(hcv, "splash", 0, *(int*)((nint)pParentWnd + 32));
        if (Win.Send(w.Handle, Win.WM_CREATE, 0, 0) == -1) { Win.Destroy(w.Handle); Mfc.Delete(hcv); hcv = null; return; }
        rho(1);
        rhp();
    }

    /// <summary>CSplashWnd::OnTimer: timer 50 (rhp's) ends the splash: the timer stops and the window hides.</summary>
    static void SplashWnd_OnTimer(CSplashWnd* b, uint nIDEvent)
    {
        KillTimer(*(int*)((nint)b + 32), nIDEvent);
        rho(0);
    }

    // ---- document, view, client item ----
    static CRuntimeClass* IXVETRADoc_GetThisClass() => Mfc.Class("CIXVETRADoc", 416, 0xFFFF, &ret, &reu);

    /// <summary>CIXVETRADoc::CIXVETRADoc: the CRichEditDoc part and the vptr; no own members.</summary>
    internal static CIXVETRADoc* rfe(CIXVETRADoc* b) =>
        (CIXVETRADoc*)Mfc.New(b, Mfc.Vtbl("CIXVETRADoc", Mfc.DocumentVtbl, "",
            (Slot.RuntimeClass, (nint)IXVETRADoc_GetThisClass()), (Slot.GetMessageMap, nameof(rex)),
            (Slot.OnNewDocument, nameof(rfh)), (Slot.Serialize, nameof(rfj))));

    internal static AFX_MSGMAP* rey() => Mfc.Map(nameof(rey), &Mfc.DocumentMap);

    internal static CIXVETRACntrItem* knn(CIXVETRACntrItem* b, int preo, int doc) => knn(b, (_reobject*)preo, (CIXVETRADoc*)doc);

    /// <summary>CIXVETRAView::CIXVETRAView: the CView part and the vptr.</summary>
    internal static CIXVETRAView* rft(CIXVETRAView* b) =>
        (CIXVETRAView*)Mfc.New(b, Mfc.Vtbl("CIXVETRAView", Mfc.ViewVtbl, "",
            (Slot.RuntimeClass, (nint)IXVETRAView_GetThisClass()), (Slot.GetMessageMap, nameof(rfr)),
            (Slot.PreCreateWindow, nameof(rfw)), (Slot.OnDraw, nameof(rfx))));

    static CRuntimeClass* IXVETRAView_GetThisClass() => Mfc.Class("CIXVETRAView", 136, 0xFFFF, &rfn, &rfo);

    internal static AFX_MSGMAP* rfs() => Mfc.Map(nameof(rfs), &Mfc.ViewMap);

    /// <summary>Opens a CIXVETRAView on the program's document.</summary>
    static void IXVETRAView_Open(CMainFrame* b, uint nID) => Mfc.OpenView(IXVETRAView_GetThisClass(), MainDocument);

    // ---- shop-front material dialog ----
    internal static CShopFrontMaterialDlg* ShopFrontMaterialDlg_Construct(CShopFrontMaterialDlg* b) =>
        (CShopFrontMaterialDlg*)Mfc.New(b, Mfc.Vtbl("CShopFrontMaterialDlg", Mfc.DialogVtbl, "c28984 c29112 c29240 c29368 s29496",
            (Slot.DoDataExchange, nameof(rge)), (Slot.GetMessageMap, nameof(rgf))), IDD_SHOPFRONT_MATERIAL);

    /// <summary>Ids of rgo and rgv unknown: taken as the clicks of 1271 (refresh) and 1428 (clear).</summary>
    internal static AFX_MSGMAP* rgg() => Mfc.Map(nameof(rgg), &Mfc.DialogMap,
        Mfc.Control(0, 1271, nameof(rgo)), Mfc.Command(Mfc.IDCANCEL, nameof(rgr)), Mfc.Control(0, 1428, nameof(rgv)));

    /// <summary>Refill of list 1433 for the choice in 1142. The pieces hold no trace of its body.</summary>
    internal static void rgs(CShopFrontMaterialDlg* b) { }
}
