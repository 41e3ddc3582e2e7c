// The U-value dialog and the three U-value views of Module1.12 (rich edit views on the program's
// document): constructors, vtables, runtime classes, message maps and the menu handler opening them.
internal unsafe partial class Module1
{
    internal static CUValueDlg* UValueDlg_Construct(CUValueDlg* b) =>
        (CUValueDlg*)Mfc.New(b, Mfc.Vtbl("CUValueDlg", Mfc.DialogVtbl, "c115488 c115616 c115744",
            (Slot.RuntimeClass, (nint)Mfc.Class("CUValueDlg", 115952, 0xFFFF, null, &seg)),
            (Slot.DoDataExchange, nameof(sem)), (Slot.GetMessageMap, nameof(sen))), IDD_UVALUE);

    internal static AFX_MSGMAP* seo() => Mfc.Map(nameof(seo), &Mfc.DialogMap);

    static CRuntimeClass* UValueIndvView_GetThisClass() => Mfc.Class("CUValueIndvView", 130400, 0xFFFF, &sfb, &sfc);
    static CRuntimeClass* UValuePicView_GetThisClass() => Mfc.Class("CUValuePicView", 131592, 0xFFFF, &sgg, &sgh);
    static CRuntimeClass* UValueView_GetThisClass() => Mfc.Class("CUValueView", 130384, 0xFFFF, &shk, &shl);

    internal static CUValueIndvView* sfh(CUValueIndvView* b) =>
        (CUValueIndvView*)Mfc.New(b, Mfc.Vtbl("CUValueIndvView", RichEditViewVtbl, "", (Slot.RuntimeClass, (nint)UValueIndvView_GetThisClass()),
            (Slot.GetMessageMap, nameof(sff)), (Slot.PreCreateWindow, nameof(sfm))));

    internal static AFX_MSGMAP* sfg() => Mfc.Map(nameof(sfg), &RichEditViewMap);

    internal static CUValuePicView* sgm(CUValuePicView* b) =>
        (CUValuePicView*)Mfc.New(b, Mfc.Vtbl("CUValuePicView", RichEditViewVtbl, "", (Slot.RuntimeClass, (nint)UValuePicView_GetThisClass()),
            (Slot.GetMessageMap, nameof(sgk)), (Slot.PreCreateWindow, nameof(sgr))));

    internal static AFX_MSGMAP* sgl() => Mfc.Map(nameof(sgl), &RichEditViewMap);

    internal static CUValueView* shq(CUValueView* b) =>
        (CUValueView*)Mfc.New(b, Mfc.Vtbl("CUValueView", RichEditViewVtbl, "", (Slot.RuntimeClass, (nint)UValueView_GetThisClass()),
            (Slot.GetMessageMap, nameof(sho)), (Slot.PreCreateWindow, nameof(shv))));

    internal static AFX_MSGMAP* shp() => Mfc.Map(nameof(shp), &RichEditViewMap);

    /// <summary>A U-value view of the command's class opened on the program's document.</summary>
    static void UValueView_Open(CMainFrame* b, uint nID) =>
        Mfc.OpenView(nID == ID_UVALUE_INDV_VIEW ? UValueIndvView_GetThisClass() : nID == ID_UVALUE_PIC_VIEW ? UValuePicView_GetThisClass() : UValueView_GetThisClass(), MainDocument);
}
