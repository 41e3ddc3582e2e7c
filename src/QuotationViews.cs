// The quotation, quotation-merge and sales views (rich-edit views of the main document):
// constructors, vtables, runtime classes, message maps and the menu command that opens them.
internal unsafe partial class Module1
{
    /// <summary>
    /// Each getter builds its runtime class from the class name, the object size, the schema
    /// 0xFFFF, a create function and a base-class getter. Both the constructor's vtable and
    /// MainFrame_OnQuotationView take their class from this getter.
    /// </summary>
    static CRuntimeClass* QuotationView_GetThisClass() => Mfc.Class("CQuotationView", 431632, 0xFFFF, &QuotationView_CreateObject, &QuotationView_GetBaseClass);
    static CRuntimeClass* QuotMergeView_GetThisClass() => Mfc.Class("CQuotMergeView", 431624, 0xFFFF, &QuotMergeView_CreateObject, &QuotMergeView_GetBaseClass);
    /// <summary>
    /// MainFrame_OnQuotationView opens this class for every command id other than ID_QUOTATION_VIEW
    /// and ID_QUOT_MERGE_VIEW, ID_SALES_VIEW included.
    /// </summary>
    static CRuntimeClass* SalesView_GetThisClass() => Mfc.Class("CSalesView", 398944, 0xFFFF, &SalesView_CreateObject, &SalesView_GetBaseClass);

    /// <summary>
    /// The vtable starts from RichEditViewVtbl with an empty member spec and overrides only
    /// RuntimeClass, GetMessageMap and PreCreateWindow. Unlike the pages and dialogs, no template
    /// id is passed to Mfc.New.
    /// </summary>
    internal static CQuotationView* QuotationView_Construct(CQuotationView* b) =>
        (CQuotationView*)Mfc.New(b, Mfc.Vtbl("CQuotationView", RichEditViewVtbl, "", (Slot.RuntimeClass, (nint)QuotationView_GetThisClass()),
            (Slot.GetMessageMap, nameof(QuotationView_GetMessageMap)), (Slot.PreCreateWindow, nameof(QuotationView_PreCreateWindow))));

    /// <summary>
    /// The map adds no entries, so every message falls through to RichEditViewMap.
    /// </summary>
    internal static AFX_MSGMAP* QuotationView_GetThisMessageMap() => Mfc.Map(nameof(QuotationView_GetThisMessageMap), &RichEditViewMap);

    /// <summary>
    /// This differs from QuotationView_Construct only in its names and runtime class.
    /// </summary>
    internal static CQuotMergeView* QuotMergeView_Construct(CQuotMergeView* b) =>
        (CQuotMergeView*)Mfc.New(b, Mfc.Vtbl("CQuotMergeView", RichEditViewVtbl, "", (Slot.RuntimeClass, (nint)QuotMergeView_GetThisClass()),
            (Slot.GetMessageMap, nameof(QuotMergeView_GetMessageMap)), (Slot.PreCreateWindow, nameof(QuotMergeView_PreCreateWindow))));

    internal static AFX_MSGMAP* QuotMergeView_GetThisMessageMap() => Mfc.Map(nameof(QuotMergeView_GetThisMessageMap), &RichEditViewMap);

    /// <summary>
    /// This is built the same way as the other two views.
    /// </summary>
    internal static CSalesView* SalesView_Construct(CSalesView* b) =>
        (CSalesView*)Mfc.New(b, Mfc.Vtbl("CSalesView", RichEditViewVtbl, "", (Slot.RuntimeClass, (nint)SalesView_GetThisClass()),
            (Slot.GetMessageMap, nameof(SalesView_GetMessageMap)), (Slot.PreCreateWindow, nameof(SalesView_PreCreateWindow))));

    internal static AFX_MSGMAP* SalesView_GetThisMessageMap() => Mfc.Map(nameof(SalesView_GetThisMessageMap), &RichEditViewMap);

    /// <summary>Opens the command's view on the main document.</summary>
    static void MainFrame_OnQuotationView(CMainFrame* b, uint nID) =>
        Mfc.OpenView(nID == ID_QUOTATION_VIEW ? QuotationView_GetThisClass() : nID == ID_QUOT_MERGE_VIEW ? QuotMergeView_GetThisClass() : SalesView_GetThisClass(), MainDocument);
}
