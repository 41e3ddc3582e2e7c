// Stand-in for MFC's CRichEditView: its runtime class, vtable, message map and PreCreateWindow. The
// stand-in keeps only its CCtrlView part (CView, the window class name, the default style).
internal unsafe partial class Module1
{
    internal const int SizeofRichEditView = 144;

    static CRuntimeClass* CtrlViewClass() => Mfc.Class("CCtrlView", SizeofRichEditView, 0xFFFF, null, &Mfc.ViewClass);

    /// <summary>RUNTIME_CLASS(CRichEditView).</summary>
    internal static CRuntimeClass* uwf() => Mfc.Class("CRichEditView", SizeofRichEditView, 0xFFFF, null, &CtrlViewClass);

    internal static AFX_MSGMAP* RichEditViewMap() => Mfc.Map("CRichEditView", &Mfc.ViewMap);
    static AFX_MSGMAP* RichEditViewMapOf(void* b) => RichEditViewMap();

    internal static int RichEditViewVtbl => Mfc.Vtbl("CRichEditView", Mfc.ViewVtbl, "", (Slot.RuntimeClass, (nint)uwf()),
        (Slot.GetMessageMap, nameof(RichEditViewMapOf)), (Slot.PreCreateWindow, nameof(uwb)));

    static int richEditClass, emptyName;

    /// <summary>CRichEditView::PreCreateWindow: the rich-edit window class ("RichEdit20A"), the view's default
    /// style for a plain child view, WS_BORDER as WS_EX_CLIENTEDGE, no name, 100 x 100, WS_CLIPSIBLINGS.</summary>
    internal static int uwb(CRichEditView* b, tagCREATESTRUCTA* cs)
    {
        const int WS_CHILD = 0x40000000, WS_VISIBLE = 0x10000000, WS_BORDER = 0x00800000, WS_CLIPSIBLINGS = 0x04000000;
        const int DefaultStyle = WS_CHILD | WS_VISIBLE | WS_BORDER | 0x00100000 | 0x00200000 | 0x80 | 0x40 | 0x4 | 0x100; // + scroll bars, ES_AUTO*SCROLL, ES_MULTILINE, ES_NOHIDESEL
        cs->lpszClass = richEditClass != 0 ? richEditClass : richEditClass = (int)(nint)Arena.Str("RichEdit20A");
        if ((cs->style | WS_BORDER) == (WS_CHILD | WS_VISIBLE | WS_BORDER)) cs->style = DefaultStyle & (cs->style | ~WS_BORDER);
        if ((cs->style & WS_BORDER) != 0)
        {
            cs->dwExStyle |= 0x200;   // WS_EX_CLIENTEDGE
            cs->style &= ~WS_BORDER;
        }
        cs->lpszName = emptyName != 0 ? emptyName : emptyName = (int)(nint)Arena.Str("");
        cs->cx = cs->cy = 100;
        cs->style |= WS_CLIPSIBLINGS;
        return 1;
    }
}
