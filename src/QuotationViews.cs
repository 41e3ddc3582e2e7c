// The quotation, quotation-merge and sales views (rich-edit views of the main document):
// constructors, vtables, runtime classes, message maps and the menu command that opens them.
internal unsafe partial class Module1
{
    static CRuntimeClass* QuotationView_Class() => Mfc.Class("CQuotationView", 431632, 0xFFFF, &pki, &pkj);
    static CRuntimeClass* QuotMergeView_Class() => Mfc.Class("CQuotMergeView", 431624, 0xFFFF, &ppn, &ppo);
    static CRuntimeClass* SalesView_Class() => Mfc.Class("CSalesView", 398944, 0xFFFF, &qbe, &qbf);

    internal static CQuotationView* pko(CQuotationView* b) =>
        (CQuotationView*)Mfc.New(b, Mfc.Vtbl("CQuotationView", RichEditViewVtbl, "", (Slot.RuntimeClass, (nint)QuotationView_Class()),
            (Slot.GetMessageMap, nameof(pkm)), (Slot.PreCreateWindow, nameof(pks))));

    internal static AFX_MSGMAP* pkn() => Mfc.Map(nameof(pkn), &RichEditViewMap);

    internal static CQuotMergeView* ppt(CQuotMergeView* b) =>
        (CQuotMergeView*)Mfc.New(b, Mfc.Vtbl("CQuotMergeView", RichEditViewVtbl, "", (Slot.RuntimeClass, (nint)QuotMergeView_Class()),
            (Slot.GetMessageMap, nameof(ppr)), (Slot.PreCreateWindow, nameof(ppx))));

    internal static AFX_MSGMAP* pps() => Mfc.Map(nameof(pps), &RichEditViewMap);

    internal static CSalesView* qbk(CSalesView* b) =>
        (CSalesView*)Mfc.New(b, Mfc.Vtbl("CSalesView", RichEditViewVtbl, "", (Slot.RuntimeClass, (nint)SalesView_Class()),
            (Slot.GetMessageMap, nameof(qbi)), (Slot.PreCreateWindow, nameof(qbo))));

    internal static AFX_MSGMAP* qbj() => Mfc.Map(nameof(qbj), &RichEditViewMap);

    /// <summary>Opens the command's view on the main document.</summary>
    static void QuotationViews_Open(CMainFrame* b, uint nID) =>
        Mfc.OpenView(nID == ID_QUOTATION_VIEW ? QuotationView_Class() : nID == ID_QUOT_MERGE_VIEW ? QuotMergeView_Class() : SalesView_Class(), MainDocument);
}
