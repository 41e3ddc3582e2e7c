// Stand-in for MFC's CRichEditView: its runtime class, message map, vtable and PreCreateWindow. The
// views the program derives from it open as plain views (see Mfc.OpenView); nothing is edited.
internal unsafe partial class Module1
{
    /// <summary>CRichEditView::GetThisClass.</summary>
    internal static CRuntimeClass* uwf() => Mfc.Class("CRichEditView", 0, 0xFFFF, null, &Mfc.ViewClass);

    internal static AFX_MSGMAP* RichEditViewMap() => Mfc.Map("CRichEditView", &Mfc.ViewMap);

    internal static AFX_MSGMAP* RichEditViewMapOf(void* b) => RichEditViewMap();

    internal static int RichEditViewVtbl => Mfc.Vtbl("CRichEditView", Mfc.ViewVtbl, "", (Slot.RuntimeClass, (nint)uwf()),
        (Slot.GetMessageMap, nameof(RichEditViewMapOf)), (Slot.PreCreateWindow, nameof(uwb)));

    /// <summary>CRichEditView::PreCreateWindow: the rich edit window class when none is given.</summary>
    internal static int uwb(CRichEditView* b, tagCREATESTRUCTA* cs)
    {
        if (cs->lpszClass == 0) cs->lpszClass = (int)(nint)Arena.Str("RichEdit20A");
        return 1;
    }
}
