// Stand-in for the MFC library members the pieces call by their three-letter names: CWnd, CDialog,
// frame, document, DC and toolbar members. See stubs/Mfc.cs for the object model they work on.
using System;
using System.IO;

internal unsafe partial class Module1
{
    /// <summary>CWnd::UpdateData.</summary>
    internal static int usd(CWnd* b, int bSaveAndValidate) => Mfc.UpdateData(b, bSaveAndValidate);

    /// <summary>CDialog::OnInitDialog: the members go to the controls.</summary>
    internal static int usm(CDialog* b)
    {
        Mfc.UpdateData(b, 0);
        return 1;
    }

    /// <summary>CDialog::OnOK: the controls go to the members; the dialog ends only if they pass.</summary>
    internal static void uyg(CDialog* b)
    {
        if (Mfc.UpdateData(b, 1) != 0) Mfc.EndDialog(b, (int)Mfc.IDOK);
    }

    /// <summary>CDialog::OnCancel.</summary>
    internal static void uru(CDialog* b) => Mfc.EndDialog(b, (int)Mfc.IDCANCEL);

    /// <summary>CWnd::Default.</summary>
    internal static int urx(CWnd* b) => Mfc.Default(b);

    internal static CRuntimeClass* utr() => Mfc.DialogClass();
    internal static CRuntimeClass* uzp() => Mfc.MDIFrameClass();
    internal static CRuntimeClass* uuz() => Mfc.DocumentClass();

    /// <summary>CWnd::DestroyWindow.</summary>
    internal static int uzd(CWnd* b)
    {
        int h = *(int*)((nint)b + 32);
        if (Win.Get(h) == null) return 0;
        Win.Destroy(h);
        return 1;
    }

    /// <summary>CFrameWnd::~CFrameWnd: the window goes if it is still there; the memory stays.</summary>
    internal static void uue(CFrameWnd* b) => uzd((CWnd*)b);

    /// <summary>CMDIFrameWnd::PreCreateWindow: the MDI frame window class when none is given.</summary>
    internal static int uze(CMDIFrameWnd* b, tagCREATESTRUCTA* cs)
    {
        if (cs->lpszClass == 0) cs->lpszClass = (int)(nint)Arena.Str("AfxMDIFrame");
        return 1;
    }

    /// <summary>CFrameWnd::OnClose: the frame goes; closing the main frame ends the program.</summary>
    internal static void uub(CFrameWnd* b)
    {
        if ((int)(nint)b == Mfc.MainWnd) Win.Quitting = true;
        ((delegate*<void*, int>)Mfc.Fn(b, Slot.DestroyWindow))(b);
    }

    /// <summary>CDocument::OnNewDocument.</summary>
    internal static int uuu(CDocument* b)
    {
        ((delegate*<void*, void>)Mfc.Fn(b, Slot.DeleteContents))(b);
        CStr.Set((ATL.ao*)((nint)b + 36), "");
        *(int*)((nint)b + 72) = 0;
        return 1;
    }

    /// <summary>CDocument::OnOpenDocument: the file is read through the document's Serialize.</summary>
    internal static int uur(CDocument* b, sbyte* lpszPathName)
    {
        string path = Arena.Read(lpszPathName);
        CArchive* ar;
        try { ar = Archive.Open(path, true, b); }
        catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
        {
            Mfc.MessageBox($"Failed to open document {path}.", 0x30);
            return 0;
        }
        ((delegate*<void*, void>)Mfc.Fn(b, Slot.DeleteContents))(b);
        try { ((delegate*<void*, CArchive*, void>)Mfc.Fn(b, Slot.Serialize))(b, ar); }
        catch (Exception e) when (e is IOException || e is EndOfStreamException)
        {
            Mfc.MessageBox($"Unexpected file format in {path}.", 0x30);
            return 0;
        }
        finally { Archive.Close(ar); }
        *(int*)((nint)b + 72) = 0;
        return 1;
    }

    /// <summary>CDocument::OnSaveDocument: the file is written through the document's Serialize.</summary>
    internal static int uuq(CDocument* b, sbyte* lpszPathName)
    {
        string path = Arena.Read(lpszPathName);
        CArchive* ar;
        try { ar = Archive.Open(path, false, b); }
        catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
        {
            Mfc.MessageBox($"Failed to save document {path}.", 0x30);
            return 0;
        }
        try { ((delegate*<void*, CArchive*, void>)Mfc.Fn(b, Slot.Serialize))(b, ar); }
        finally { Archive.Close(ar); }
        *(int*)((nint)b + 72) = 0;
        return 1;
    }

    /// <summary>CDC::FromHandle: a temporary CDC with m_hDC +4 and m_hAttribDC +8.</summary>
    internal static CDC* uys(int hDC)
    {
        if (hDC == 0) return null;
        var dc = (CDC*)(nint)Arena.Alloc(16);
        *(int*)((nint)dc + 4) = hDC;
        *(int*)((nint)dc + 8) = hDC;
        return dc;
    }

    /// <summary>CFileDialog::GetOFN: the OPENFILENAMEA the dialog keeps at +176.</summary>
    internal static void* uyo(CFileDialog* b) => (void*)((nint)b + 176);

    /// <summary>CToolBar::LoadToolBar: there are no toolbar bitmaps to load; the bar stays blank.</summary>
    internal static int oaw(CToolBar* b, ushort nIDResource) => 1;
}

internal unsafe partial class Module1
{
    internal static CRuntimeClass* uws() => Mfc.PageClass();
    internal static CRuntimeClass* uxb() => Mfc.SheetClass();

    /// <summary>CPropertyPage::OnOK: nothing to do.</summary>
    internal static void uwo(CPropertyPage* b) { }

    /// <summary>CPropertySheet::OnInitDialog.</summary>
    internal static int uwx(CPropertySheet* b) => 1;

    /// <summary>CPropertySheet::OnCmdMsg: the active page first, then the sheet's own map.</summary>
    internal static int uxc(CPropertySheet* b, uint nID, int nCode, void* pExtra, AFX_CMDHANDLERINFO* pHandlerInfo)
    {
        var page = Mfc.ActivePage(Win.Get(*(int*)((nint)b + 32)));
        if (page != null && Mfc.OnCmdMsg((void*)(nint)page.Obj, nID, nCode, pExtra, pHandlerInfo) != 0) return 1;
        return Mfc.OnCmdMsg(b, nID, nCode, pExtra, pHandlerInfo);
    }

    /// <summary>CWnd::FromHandle.</summary>
    internal static CWnd* uwp(HWND__* hWnd) => (CWnd*)Mfc.FromHandle((int)(nint)hWnd);

    /// <summary>CWnd::GetDlgItem.</summary>
    internal static CWnd* utl(CWnd* b, int nID) => (CWnd*)Mfc.FromHandle(Win.Child(*(int*)((nint)b + 32), nID)?.Handle ?? 0);

    internal static HWND__* GetParent(int hWnd) => (HWND__*)(nint)(Win.Get(hWnd)?.Parent ?? 0);
}

internal unsafe partial class Module1
{
    /// <summary>CWnd::OnDestroy: the window is going; nothing of the stand-in's to release.</summary>
    internal static void uxs(CWnd* b) { }

    /// <summary>CImageList::DeleteImageList: the list at +4 goes.</summary>
    internal static int urz(CImageList* b)
    {
        int h = *(int*)((nint)b + 4);
        if (h == 0) return 0;
        Gdi.Delete(h);
        *(int*)((nint)b + 4) = 0;
        return 1;
    }

    /// <summary>CWnd::EnableWindow: TRUE if the window was disabled before.</summary>
    internal static int utk(CWnd* b, int bEnable)
    {
        var w = Win.Get(*(int*)((nint)b + 32));
        if (w == null) return 0;
        bool was = !w.Enabled;
        w.Enabled = bEnable != 0;
        return was ? 1 : 0;
    }

    /// <summary>CWnd::ShowWindow: TRUE if the window was visible before.</summary>
    internal static int usk(CWnd* b, int nCmdShow)
    {
        var w = Win.Get(*(int*)((nint)b + 32));
        if (w == null) return 0;
        bool was = w.Visible;
        w.Visible = nCmdShow != 0;
        return was ? 1 : 0;
    }

    /// <summary>CWnd::ModifyStyle; WS_VISIBLE (0x10000000) is the window's visibility.</summary>
    internal static int utw(CWnd* b, uint dwRemove, uint dwAdd, uint nFlags)
    {
        var w = Win.Get(*(int*)((nint)b + 32));
        if (w == null) return 0;
        uint style = (w.Style | (w.Visible ? 0x10000000u : 0)) & ~dwRemove | dwAdd;
        bool changed = style != (w.Style | (w.Visible ? 0x10000000u : 0));
        w.Visible = (style & 0x10000000) != 0;
        w.Style = style & ~0x10000000u;
        return changed ? 1 : 0;
    }

    internal static void DDV_MinMaxLong(CDataExchange* pDX, int value, int minVal, int maxVal) => DDV_MinMaxInt(pDX, value, minVal, maxVal);

    /// <summary>CPropertySheet member called for command 392: the sheet ends as if closed (a guess).</summary>
    internal static void uxf(CPropertySheet* b) => Mfc.EndDialog(b, (int)Mfc.IDCANCEL);

    /// <summary>CGdiObject::Attach.</summary>
    internal static int usg(CGdiObject* b, void* h)
    {
        if (h == null) return 0;
        *(int*)((nint)b + 4) = (int)(nint)h;
        return 1;
    }

    /// <summary>CGdiObject::DeleteObject.</summary>
    internal static int ush(CGdiObject* b)
    {
        int h = *(int*)((nint)b + 4);
        if (h == 0) return 0;
        *(int*)((nint)b + 4) = 0;
        return DeleteObject(h);
    }

    static readonly System.Collections.Generic.Dictionary<int, int> gdiWrappers = new();

    /// <summary>CGdiObject::FromHandle: one lasting wrapper {vptr, handle +4} per handle.</summary>
    internal static CGdiObject* uvb(void* h)
    {
        if (h == null) return null;
        if (!gdiWrappers.TryGetValue((int)(nint)h, out int o)) gdiWrappers[(int)(nint)h] = o = Arena.Alloc(8);
        *(int*)(nint)(o + 4) = (int)(nint)h;
        return (CGdiObject*)(nint)o;
    }

    static readonly System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<string, int>> stringMaps = new();

    /// <summary>CMapStringToString::operator[]: the value's CString, added empty for a new key; it keeps its address.</summary>
    internal static ATL.ao* utn(CMapStringToString* map, sbyte* key)
    {
        if (!stringMaps.TryGetValue((int)(nint)map, out var m)) stringMaps[(int)(nint)map] = m = new();
        string k = new string(key);
        if (!m.TryGetValue(k, out int slot)) { m[k] = slot = Arena.Alloc(4); CStr.Init((void*)(nint)slot); }
        return (ATL.ao*)(nint)slot;
    }

    internal static ATL.ao* utn(int map, sbyte* key) => utn((CMapStringToString*)map, key);

    internal static int GetClientRect(int hWnd, tagRECT* lpRect)
    {
        if (Win.Get(hWnd) == null) return 0;
        *lpRect = new tagRECT { right = 640, bottom = 480 };
        return 1;
    }
}

internal unsafe partial class Module1
{
    /// <summary>CPropertyPage::OnSetActive, as the stand-in's pages have it.</summary>
    internal static int vbh(CPropertyPage* b) => ((delegate*<void*, int>)((nint*)(nint)Mfc.PageVtbl)[Slot.OnSetActive])(b);

    /// <summary>CWnd::OnSetFocus: the default processing.</summary>
    internal static void vbi(CWnd* b, CWnd* pOldWnd) => Mfc.Default(b);

    /// <summary>CListCtrl::SetItem(nItem, nSubItem, nMask, lpszItem, nImage, nState, nStateMask, lParam): an
    /// LVITEMA (mask, iItem, iSubItem, state, stateMask, pszText, cchTextMax, iImage, lParam) sent as LVM_SETITEMA.</summary>
    internal static int kfs(CListCtrl* b, int nItem, int nSubItem, uint nMask, sbyte* lpszItem, int nImage, uint nState, uint nStateMask, int lParam)
    {
        int* it = (int*)(nint)Arena.Alloc(40);
        it[0] = (int)nMask; it[1] = nItem; it[2] = nSubItem; it[3] = (int)nState; it[4] = (int)nStateMask;
        it[5] = (int)(nint)lpszItem; it[7] = nImage; it[8] = lParam;
        int result = SendMessageA(*(int*)((nint)b + 32), 0x1006u, 0u, (int)(nint)it);
        Arena.Free((int)(nint)it);
        return result;
    }
}
