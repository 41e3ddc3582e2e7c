// The U-value dialog and the three U-value views (rich edit views on the program's
// document): constructors, vtables, runtime classes, message maps and the menu handler opening them.
internal unsafe partial class Module1
{
    /// <summary>
    /// The three control members sit 128 bytes apart from 115488, the same step the control members
    /// take in the page layouts, and the runtime class records 115952 bytes. It names no
    /// CreateObject, so this dialog is built only by calling this constructor on memory the caller
    /// supplies.
    /// </summary>
    internal static CUValueDlg* UValueDlg_Construct(CUValueDlg* b) =>
        (CUValueDlg*)Mfc.New(b, Mfc.Vtbl("CUValueDlg", Mfc.DialogVtbl, "c115488 c115616 c115744",
            (Slot.RuntimeClass, (nint)Mfc.Class("CUValueDlg", 115952, 0xFFFF, null, &UValueDlg_GetBaseClass)),
            (Slot.DoDataExchange, nameof(UValueDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(UValueDlg_GetMessageMap))), IDD_UVALUE);

    internal static AFX_MSGMAP* UValueDlg_GetThisMessageMap() => Mfc.Map(nameof(UValueDlg_GetThisMessageMap), &Mfc.DialogMap);

    /// <summary>
    /// Unlike the dialog, the three views name a CreateObject, so each can be made from its class
    /// alone, and Mfc.OpenView is handed only the class. MainFrame_OnUValueView chooses by command
    /// id; any id other than ID_UVALUE_INDV_VIEW and ID_UVALUE_PIC_VIEW opens a CUValueView.
    /// </summary>
    static CRuntimeClass* UValueIndvView_GetThisClass() => Mfc.Class("CUValueIndvView", 130400, 0xFFFF, &UValueIndvView_CreateObject, &UValueIndvView_GetBaseClass);
    static CRuntimeClass* UValuePicView_GetThisClass() => Mfc.Class("CUValuePicView", 131592, 0xFFFF, &UValuePicView_CreateObject, &UValuePicView_GetBaseClass);
    static CRuntimeClass* UValueView_GetThisClass() => Mfc.Class("CUValueView", 130384, 0xFFFF, &UValueView_CreateObject, &UValueView_GetBaseClass);

    /// <summary>
    /// Each view builds on the rich edit view table and overrides only its runtime class, message
    /// map and PreCreateWindow. Its map chains to RichEditViewMap, so messages the view does not
    /// map go to the base.
    /// </summary>
    internal static CUValueIndvView* UValueIndvView_Construct(CUValueIndvView* b) =>
        (CUValueIndvView*)Mfc.New(b, Mfc.Vtbl("CUValueIndvView", RichEditViewVtbl, "", (Slot.RuntimeClass, (nint)UValueIndvView_GetThisClass()),
            (Slot.GetMessageMap, nameof(UValueIndvView_GetMessageMap)), (Slot.PreCreateWindow, nameof(UValueIndvView_PreCreateWindow))));

    internal static AFX_MSGMAP* UValueIndvView_GetThisMessageMap() => Mfc.Map(nameof(UValueIndvView_GetThisMessageMap), &RichEditViewMap);

    internal static CUValuePicView* UValuePicView_Construct(CUValuePicView* b) =>
        (CUValuePicView*)Mfc.New(b, Mfc.Vtbl("CUValuePicView", RichEditViewVtbl, "", (Slot.RuntimeClass, (nint)UValuePicView_GetThisClass()),
            (Slot.GetMessageMap, nameof(UValuePicView_GetMessageMap)), (Slot.PreCreateWindow, nameof(UValuePicView_PreCreateWindow))));

    internal static AFX_MSGMAP* UValuePicView_GetThisMessageMap() => Mfc.Map(nameof(UValuePicView_GetThisMessageMap), &RichEditViewMap);

    internal static CUValueView* UValueView_Construct(CUValueView* b) =>
        (CUValueView*)Mfc.New(b, Mfc.Vtbl("CUValueView", RichEditViewVtbl, "", (Slot.RuntimeClass, (nint)UValueView_GetThisClass()),
            (Slot.GetMessageMap, nameof(UValueView_GetMessageMap)), (Slot.PreCreateWindow, nameof(UValueView_PreCreateWindow))));

    internal static AFX_MSGMAP* UValueView_GetThisMessageMap() => Mfc.Map(nameof(UValueView_GetThisMessageMap), &RichEditViewMap);

    /// <summary>A U-value view of the command's class opened on the program's document.</summary>
    static void MainFrame_OnUValueView(CMainFrame* b, uint nID) =>
        Mfc.OpenView(nID == ID_UVALUE_INDV_VIEW ? UValueIndvView_GetThisClass() : nID == ID_UVALUE_PIC_VIEW ? UValuePicView_GetThisClass() : UValueView_GetThisClass(), MainDocument);
}
