// Stand-in for the rich edit control and MFC's CRichEditView: a view whose window is a rich edit
// control keeping its text (apart from the caption the screen shows) and selection, doing the EM_ messages the program sends (replace the
// selection, read-only, select, find, stream in).
using System;
using System.Collections.Generic;

internal static unsafe class RichEdit
{
    static readonly Dictionary<int, (int min, int max)> sel = new();
    static readonly Dictionary<int, string> text = new();

    public static bool Is(Wnd w) => sel.ContainsKey(w.Handle);
    public static string Text(Wnd w) => text[w.Handle];

    /// <summary>CRichEditView::OnCreate: the view's window becomes a rich edit control.</summary>
    public static int OnCreate(void* view, tagCREATESTRUCTA* cs)
    {
        sel[*(int*)((nint)view + 32)] = (0, 0);
        text[*(int*)((nint)view + 32)] = "";
        return 0;
    }

    static void Replace(Wnd w, string s)
    {
        var (a, b) = Range(w, sel[w.Handle]);
        text[w.Handle] = text[w.Handle][..a] + s + text[w.Handle][b..];
        sel[w.Handle] = (a + s.Length, a + s.Length);
    }

    /// <summary>A CHARRANGE clamped to the text; -1 as the end means the end of the text.</summary>
    static (int, int) Range(Wnd w, (int min, int max) r)
    {
        int n = text[w.Handle].Length, a = Math.Clamp(r.min, 0, n), b = r.max < 0 ? n : Math.Clamp(r.max, a, n);
        return (r.min < 0 ? n : a, r.min < 0 ? n : b);
    }

    public static bool Message(Wnd w, uint msg, uint wParam, int lParam, out int result)
    {
        int* p = (int*)(nint)lParam;
        result = 0;
        switch (msg)
        {
            case 0xC2: Replace(w, lParam == 0 ? "" : new string((sbyte*)(nint)lParam)); return true;   // EM_REPLACESEL
            case 0x437: sel[w.Handle] = Range(w, (p[0], p[1])); result = sel[w.Handle].max; return true; // EM_EXSETSEL
            case 0x44F:                                                                                // EM_FINDTEXTEX
                {
                    var (a, b) = Range(w, (p[0], p[1]));
                    string what = new string((sbyte*)(nint)p[2]);
                    var cmp = (wParam & 4) != 0 ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
                    result = (wParam & 1) != 0 ? text[w.Handle].IndexOf(what, a, b - a, cmp) : a < b ? text[w.Handle].LastIndexOf(what, b - 1, b - a, cmp) : -1;
                    if (result >= 0) { p[3] = result; p[4] = result + what.Length; }
                    return true;
                }
            case 0x449:                                                                                // EM_STREAMIN
                {
                    // EDITSTREAM {dwCookie, dwError, pfnCallback}: the callback's address is kept as the
                    // int address of an arena cell holding the function pointer, as vtable slots are.
                    var cb = (delegate*<int, byte*, int, int*, int>)(*(nint*)(nint)p[2]);
                    var read = new System.Text.StringBuilder();
                    byte* buf = stackalloc byte[4096];
                    int got;
                    while ((p[1] = cb(p[0], buf, 4096, &got)) == 0 && got > 0)
                        for (int i = 0; i < got; i++) read.Append((char)buf[i]);
                    if ((wParam & 0x8000) == 0) { text[w.Handle] = ""; sel[w.Handle] = (0, 0); }
                    Replace(w, read.ToString());
                    result = read.Length;
                    return true;
                }
        }
        return false;
    }
}

internal unsafe partial class Module1
{
    static AFX_MSGMAP* RichEditViewMap() => Mfc.Map("CRichEditView", &Mfc.ViewMap, Mfc.On(Win.WM_CREATE, Sig.Create, (nint)(delegate*<void*, tagCREATESTRUCTA*, int>)&RichEdit.OnCreate));
    static AFX_MSGMAP* RichEditViewMapOf(void* b) => RichEditViewMap();
    static CRuntimeClass* RichEditViewClass() => Mfc.Class("CRichEditView", 1096, 0xFFFF, null, &Mfc.ViewClass);

    internal static int RichEditViewVtbl => Mfc.Vtbl("CRichEditView", Mfc.ViewVtbl, "", (Slot.RuntimeClass, (nint)RichEditViewClass()),
        (Slot.GetMessageMap, nameof(RichEditViewMapOf)), (Slot.PreCreateWindow, nameof(RichEditView_PreCreateWindow)));

    /// <summary>CRichEditView::GetThisClass.</summary>
    internal static CRuntimeClass* RichEditView_GetThisClass() => RichEditViewClass();

    /// <summary>CRichEditView::PreCreateWindow: the rich edit window class.</summary>
    internal static int RichEditView_PreCreateWindow(CRichEditView* b, tagCREATESTRUCTA* cs)
    {
        if (cs->lpszClass == 0) cs->lpszClass = (int)(nint)Arena.Str("RichEdit20A");
        return 1;
    }
}
