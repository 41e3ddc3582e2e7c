// The rich-edit views: constructors, vtables, runtime classes and message maps, and the menu
// handlers that open them on the main document.
internal unsafe partial class Module1
{
    internal const uint ID_DELV_VIEW = 33202;

    internal static CRuntimeClass* DelvView_GetThisClass() => Mfc.Class("CDelvView", 52096, 0xFFFF, &CreateDelvViewObject, &RuntimeClassCDelvView);

    /// <summary>CDelvView::CDelvView: the CRichEditView part and the vptr.</summary>
    internal static CDelvView* kzq(CDelvView* b) =>
        (CDelvView*)Mfc.New(b, Mfc.Vtbl("CDelvView", RichEditViewVtbl, "", (Slot.RuntimeClass, (nint)DelvView_GetThisClass()),
            (Slot.GetMessageMap, Ovl<CDelvView>(&GetMessageMap)),
            (Slot.PreCreateWindow, (nint)(delegate*<CDelvView*, tagCREATESTRUCTA*, int>)&PreCreateWindow)));

    internal static AFX_MSGMAP* kzp() => Mfc.Map(nameof(kzp), &RichEditViewMap);

    static void MainFrame_OpenDelvView(CMainFrame* b, uint nID) => Mfc.OpenView(DelvView_GetThisClass(), MainDocument);
}
