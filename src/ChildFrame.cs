// The MDI child frame and the rich-edit client item: constructors, vtables, runtime classes, the
// frame's message map, and the menu command that opens a child frame.
internal unsafe partial class Module1
{
    internal const uint ID_CHILD_FRAME = 33009;

    static CRuntimeClass* ChildFrame_GetThisClass() => Mfc.Class("CChildFrame", 296, 0xFFFF, &kmt, &kmu);

    /// <summary>CChildFrame::CChildFrame: the CMDIChildWnd part and the vptr; the wizard's body is empty.</summary>
    internal static CChildFrame* kmz(CChildFrame* b) =>
        (CChildFrame*)Mfc.New(b, Mfc.Vtbl("CChildFrame", MDIChildVtbl, "", (Slot.Destructor, nameof(knb)),
            (Slot.RuntimeClass, (nint)ChildFrame_GetThisClass()), (Slot.GetMessageMap, nameof(kmx)), (Slot.PreCreateWindow, nameof(knd))));

    /// <summary>knf (the CFrameWnd base with no arguments) as WM_CLOSE is a guess.</summary>
    internal static AFX_MSGMAP* kmy() => Mfc.Map(nameof(kmy), &Mfc.FrameMap,
        Mfc.On(Win.WM_CREATE, Sig.Create, nameof(kne)), Mfc.On(Win.WM_CLOSE, Sig.vv, nameof(knf)));

    /// <summary>A child frame made through its runtime class and created as MFC's LoadFrame does.</summary>
    static void MainFrame_OnChildFrame(CMainFrame* b, uint nID)
    {
        void* frame = ChildFrame_GetThisClass()->m_pfnCreateObject();
        if (Mfc.LoadFrame(frame, 0, "Child") == 0) Mfc.Delete(frame);
    }

    /// <summary>CIXVETRACntrItem::GetThisClass; schema 0 as the wizard writes it (a guess).</summary>
    internal static CRuntimeClass* knj() => Mfc.Class("CIXVETRACntrItem", 144, 0, &knh, &kni);

    /// <summary>CIXVETRACntrItem::CIXVETRACntrItem: the CRichEditCntrItem part and the vptr; no own members.</summary>
    internal static CIXVETRACntrItem* knn(CIXVETRACntrItem* b, _reobject* preo, CIXVETRADoc* doc) =>
        (CIXVETRACntrItem*)Mfc.New(b, Mfc.Vtbl("CIXVETRACntrItem", RichEditCntrItemVtbl, "", (Slot.RuntimeClass, (nint)knj())));
}
