// The MDI child frame and the rich-edit client item: constructors, vtables, runtime classes, the
// frame's message map, and the menu command that opens a child frame.
internal unsafe partial class Module1
{
    internal const uint ID_CHILD_FRAME = 33009;

    static CRuntimeClass* ChildFrame_GetThisClass() => Mfc.Class("CChildFrame", 296, 0xFFFF, &ChildFrame_CreateObject, &ChildFrame_GetBaseClass);

    /// <summary>CChildFrame::CChildFrame: the CMDIChildWnd part and the vptr; the wizard's body is empty.</summary>
    internal static CChildFrame* ChildFrame_Construct(CChildFrame* b) =>
        (CChildFrame*)Mfc.New(b, Mfc.Vtbl("CChildFrame", MDIChildVtbl, "", (Slot.Destructor, nameof(MDIChildWnd_Destruct)),
            (Slot.RuntimeClass, (nint)ChildFrame_GetThisClass()), (Slot.GetMessageMap, nameof(ChildFrame_GetMessageMap)), (Slot.PreCreateWindow, nameof(ChildFrame_PreCreateWindow))));

    /// <summary>ChildFrame_OnClose (the CFrameWnd base with no arguments) as WM_CLOSE is a guess.</summary>
    internal static AFX_MSGMAP* ChildFrame_GetThisMessageMap() => Mfc.Map(nameof(ChildFrame_GetThisMessageMap), &Mfc.FrameMap,
        Mfc.On(Win.WM_CREATE, Sig.Create, nameof(ChildFrame_OnCreate)), Mfc.On(Win.WM_CLOSE, Sig.vv, nameof(ChildFrame_OnClose)));

    /// <summary>A child frame made through its runtime class and created as MFC's LoadFrame does.</summary>
    static void MainFrame_OnChildFrame(CMainFrame* b, uint nID)
    {
        void* frame = ChildFrame_GetThisClass()->m_pfnCreateObject();
        if (Mfc.LoadFrame(frame, 0, "Child") == 0) Mfc.Delete(frame);
    }

    /// <summary>CIXVETRACntrItem::GetThisClass; schema 0 as the wizard writes it (a guess).</summary>
    internal static CRuntimeClass* IXVETRACntrItem_GetThisClass() => Mfc.Class("CIXVETRACntrItem", 144, 0, &IXVETRACntrItem_CreateObject, &IXVETRACntrItem_GetBaseClass);

    /// <summary>CIXVETRACntrItem::CIXVETRACntrItem: the CRichEditCntrItem part and the vptr; no own members.</summary>
    internal static CIXVETRACntrItem* IXVETRACntrItem_Construct(CIXVETRACntrItem* b, _reobject* preo, CIXVETRADoc* doc) =>
        (CIXVETRACntrItem*)Mfc.New(b, Mfc.Vtbl("CIXVETRACntrItem", RichEditCntrItemVtbl, "", (Slot.RuntimeClass, (nint)IXVETRACntrItem_GetThisClass())));
}
