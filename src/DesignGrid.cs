// The division grid designer dialog and the cutting-order view: constructors, vtables, runtime
// classes and message maps.
internal unsafe partial class Module1
{
    /// <summary>The size is a guess: the opening records at +72388 sized for as many cells as a segment table holds (900).</summary>
    internal const int SizeofCreateDesignDlg = 72388 + 204 * 900;

    /// <summary>CreateDesignDlg_OnCancel, which only calls Dialog_OnCancel (CDialog::OnCancel), is taken as its OnCancel.</summary>
    internal static CCreateDesignDlg* CreateDesignDlg_Construct(CCreateDesignDlg* b) =>
        (CCreateDesignDlg*)Mfc.New(b, Mfc.Vtbl("CCreateDesignDlg", Mfc.DialogVtbl, "s172 r176",
            (Slot.DoDataExchange, nameof(CreateDesignDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(CreateDesignDlg_GetMessageMap)), (Slot.OnCancel, nameof(CreateDesignDlg_OnCancel))), IDD_CREATE_DESIGN);

    /// <summary>The painting and mouse handlers are unknown, so the map has no entries.</summary>
    internal static AFX_MSGMAP* CreateDesignDlg_GetThisMessageMap() => Mfc.Map(nameof(CreateDesignDlg_GetThisMessageMap), &Mfc.DialogMap);

    static CRuntimeClass* CuttingOrderView_GetThisClass() => Mfc.Class("CCuttingOrderView", 40351224, 0xFFFF, &CuttingOrderView_CreateObject, &CuttingOrderView_GetBaseClass);

    /// <summary>CCuttingOrderView::CCuttingOrderView: the CRichEditView part, the vptr, the CBitmap at +4564
    /// (no handle) and the CString at +4628.</summary>
    internal static CCuttingOrderView* CuttingOrderView_Construct(CCuttingOrderView* b) =>
        (CCuttingOrderView*)Mfc.New(b, Mfc.Vtbl("CCuttingOrderView", RichEditViewVtbl, "s4628",
            (Slot.RuntimeClass, (nint)CuttingOrderView_GetThisClass()), (Slot.GetMessageMap, nameof(CuttingOrderView_GetMessageMap)), (Slot.PreCreateWindow, nameof(CuttingOrderView_PreCreateWindow))));

    internal static AFX_MSGMAP* CuttingOrderView_GetThisMessageMap() => Mfc.Map(nameof(CuttingOrderView_GetThisMessageMap), &Mfc.ViewMap);

    static void MainFrame_OnCuttingOrderView(CMainFrame* b, uint nID) => Mfc.OpenView(CuttingOrderView_GetThisClass(), MainDocument);
}
