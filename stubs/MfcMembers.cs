// Stand-in for the MFC library members the program calls (named Class_Member): CWnd, CDialog,
// frame, document, DC and toolbar members. See stubs/Mfc.cs for the object model they work on.
using System;
using System.IO;

internal unsafe partial class Module1
{
    /// <summary>CWnd::UpdateData.</summary>
    internal static int Wnd_UpdateData(CWnd* b, int bSaveAndValidate) => Mfc.UpdateData(b, bSaveAndValidate);

    /// <summary>CDialog::OnInitDialog: the members go to the controls.</summary>
    internal static int Dialog_OnInitDialog(CDialog* b)
    {
        Mfc.UpdateData(b, 0);
        return 1;
    }

    /// <summary>CDialog::OnOK: the controls go to the members; the dialog ends only if they pass.</summary>
    internal static void Dialog_OnOK(CDialog* b)
    {
        if (Mfc.UpdateData(b, 1) != 0) Mfc.EndDialog(b, (int)Mfc.IDOK);
    }

    /// <summary>CDialog::OnCancel.</summary>
    internal static void Dialog_OnCancel(CDialog* b) => Mfc.EndDialog(b, (int)Mfc.IDCANCEL);

    /// <summary>CWnd::Default.</summary>
    internal static int Wnd_Default(CWnd* b) => Mfc.Default(b);

    internal static CRuntimeClass* Dialog_GetThisClass() => Mfc.DialogClass();
    internal static CRuntimeClass* MDIFrameWnd_GetThisClass() => Mfc.MDIFrameClass();
    internal static CRuntimeClass* Document_GetThisClass() => Mfc.DocumentClass();

    /// <summary>CWnd::DestroyWindow.</summary>
    internal static int Wnd_DestroyWindow(CWnd* b)
    {
        int h = *(int*)((nint)b + 32);
        if (Win.Get(h) == null) return 0;
        Win.Destroy(h);
        return 1;
    }

    /// <summary>CFrameWnd::~CFrameWnd: the window goes if it is still there; the memory stays.</summary>
    internal static void FrameWnd_Destruct(CFrameWnd* b) => Wnd_DestroyWindow((CWnd*)b);

    /// <summary>CMDIFrameWnd::PreCreateWindow: the MDI frame window class when none is given.</summary>
    internal static int MDIFrameWnd_PreCreateWindow(CMDIFrameWnd* b, tagCREATESTRUCTA* cs)
    {
        if (cs->lpszClass == 0) cs->lpszClass = (int)(nint)Arena.Str("AfxMDIFrame");
        return 1;
    }

    /// <summary>CFrameWnd::OnClose: the frame goes; closing the main frame ends the program.</summary>
    internal static void FrameWnd_OnClose(CFrameWnd* b)
    {
        if ((int)(nint)b == Mfc.MainWnd) Win.Quitting = true;
        ((delegate*<void*, int>)Mfc.Fn(b, Slot.DestroyWindow))(b);
    }

    /// <summary>CDocument::OnNewDocument.</summary>
    internal static int Document_OnNewDocument(CDocument* b)
    {
        ((delegate*<void*, void>)Mfc.Fn(b, Slot.DeleteContents))(b);
        CStr.Set((ATL.CStringT*)((nint)b + 36), "");
        *(int*)((nint)b + 72) = 0;
        return 1;
    }

    /// <summary>CDocument::OnOpenDocument: the file is read through the document's Serialize.</summary>
    internal static int Document_OnOpenDocument(CDocument* b, sbyte* lpszPathName) => SerializeDocument(b, lpszPathName, true);

    /// <summary>CDocument::OnSaveDocument: the file is written through the document's Serialize.</summary>
    internal static int Document_OnSaveDocument(CDocument* b, sbyte* lpszPathName) => SerializeDocument(b, lpszPathName, false);

    /// <summary>The document's Serialize on an archive over the file; the user is told when the file can't
    /// be opened or its contents can't be read, and the result is FALSE.</summary>
    static int SerializeDocument(CDocument* b, sbyte* lpszPathName, bool load)
    {
        string path = Arena.Read(lpszPathName);
        CArchive* ar;
        try { ar = Archive.Open(path, load, b); }
        catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
        {
            Mfc.MessageBox($"Failed to {(load ? "open" : "save")} document {path}.", 0x30);
            return 0;
        }
        if (load) ((delegate*<void*, void>)Mfc.Fn(b, Slot.DeleteContents))(b);
        try { ((delegate*<void*, CArchive*, void>)Mfc.Fn(b, Slot.Serialize))(b, ar); }
        catch (IOException) when (load)
        {
            Mfc.MessageBox($"Unexpected file format in {path}.", 0x30);
            return 0;
        }
        finally { Archive.Close(ar); }
        *(int*)((nint)b + 72) = 0;
        return 1;
    }

    /// <summary>CDC::FromHandle: a temporary CDC with m_hDC +4 and m_hAttribDC +8.</summary>
    internal static CDC* DC_FromHandle(int hDC)
    {
        if (hDC == 0) return null;
        var dc = (CDC*)(nint)Arena.Alloc(16);
        *(int*)((nint)dc + 4) = hDC;
        *(int*)((nint)dc + 8) = hDC;
        return dc;
    }

    /// <summary>CFileDialog::GetOFN: the OPENFILENAMEA the dialog keeps at +176.</summary>
    internal static void* FileDialog_GetOFN(CFileDialog* b) => (void*)((nint)b + 176);

    /// <summary>CToolBar::LoadToolBar: there are no toolbar bitmaps to load; the bar stays blank.</summary>
    internal static int ToolBar_LoadToolBarResource(CToolBar* b, ushort nIDResource) => 1;
}

internal unsafe partial class Module1
{
    internal static CRuntimeClass* PropertyPage_GetThisClass() => Mfc.PageClass();
    internal static CRuntimeClass* PropertySheet_GetThisClass() => Mfc.SheetClass();

    /// <summary>CPropertyPage::OnOK: nothing to do.</summary>
    internal static void PropertyPage_OnOK(CPropertyPage* b) { }

    /// <summary>CPropertySheet::OnInitDialog.</summary>
    internal static int PropertySheet_OnInitDialog(CPropertySheet* b) => 1;

    /// <summary>CPropertySheet::OnCmdMsg: the active page first, then the sheet's own map.</summary>
    internal static int PropertySheet_OnCmdMsg(CPropertySheet* b, uint nID, int nCode, void* pExtra, AFX_CMDHANDLERINFO* pHandlerInfo)
    {
        var page = Mfc.ActivePage(Win.Get(*(int*)((nint)b + 32)));
        if (page != null && Mfc.OnCmdMsg((void*)(nint)page.Obj, nID, nCode, pExtra, pHandlerInfo) != 0) return 1;
        return Mfc.OnCmdMsg(b, nID, nCode, pExtra, pHandlerInfo);
    }

    /// <summary>CWnd::FromHandle.</summary>
    internal static CWnd* Wnd_FromHandle(HWND__* hWnd) => (CWnd*)Mfc.FromHandle((int)(nint)hWnd);

    /// <summary>CWnd::GetDlgItem.</summary>
    internal static CWnd* Wnd_GetDlgItem(CWnd* b, int nID) => (CWnd*)Mfc.FromHandle(Win.Child(*(int*)((nint)b + 32), nID)?.Handle ?? 0);

    internal static HWND__* GetParent(int hWnd) => (HWND__*)(nint)(Win.Get(hWnd)?.Parent ?? 0);
}

internal unsafe partial class Module1
{
    /// <summary>CWnd::OnDestroy: the window is going; nothing of the stand-in's to release.</summary>
    internal static void Wnd_OnDestroy(CWnd* b) { }

    /// <summary>CImageList::DeleteImageList: the list at +4 goes.</summary>
    internal static int ImageList_DeleteImageList(CImageList* b)
    {
        int h = *(int*)((nint)b + 4);
        if (h == 0) return 0;
        Gdi.Delete(h);
        *(int*)((nint)b + 4) = 0;
        return 1;
    }

    /// <summary>CWnd::EnableWindow: TRUE if the window was disabled before.</summary>
    internal static int Wnd_EnableWindow(CWnd* b, int bEnable)
    {
        var w = Win.Get(*(int*)((nint)b + 32));
        if (w == null) return 0;
        bool was = !w.Enabled;
        w.Enabled = bEnable != 0;
        return was ? 1 : 0;
    }

    /// <summary>CWnd::ShowWindow: TRUE if the window was visible before.</summary>
    internal static int Wnd_ShowWindow(CWnd* b, int nCmdShow)
    {
        var w = Win.Get(*(int*)((nint)b + 32));
        if (w == null) return 0;
        bool was = w.Visible;
        w.Visible = nCmdShow != 0;
        return was ? 1 : 0;
    }

    /// <summary>CWnd::ModifyStyle; WS_VISIBLE (0x10000000) is the window's visibility.</summary>
    internal static int Wnd_ModifyStyle(CWnd* b, uint dwRemove, uint dwAdd, uint nFlags)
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
    internal static void PropertySheet_Close(CPropertySheet* b) => Mfc.EndDialog(b, (int)Mfc.IDCANCEL);

    /// <summary>CGdiObject::Attach.</summary>
    internal static int GdiObject_Attach(CGdiObject* b, void* h)
    {
        if (h == null) return 0;
        *(int*)((nint)b + 4) = (int)(nint)h;
        return 1;
    }

    /// <summary>CGdiObject::DeleteObject.</summary>
    internal static int GdiObject_DeleteObject(CGdiObject* b)
    {
        int h = *(int*)((nint)b + 4);
        if (h == 0) return 0;
        *(int*)((nint)b + 4) = 0;
        return DeleteObject(h);
    }

    static readonly System.Collections.Generic.Dictionary<int, int> gdiWrappers = new();

    /// <summary>CGdiObject::FromHandle: one lasting wrapper {vptr, handle +4} per handle.</summary>
    internal static CGdiObject* GdiObject_FromHandle(void* h)
    {
        if (h == null) return null;
        if (!gdiWrappers.TryGetValue((int)(nint)h, out int o)) gdiWrappers[(int)(nint)h] = o = Arena.Alloc(8);
        *(int*)(nint)(o + 4) = (int)(nint)h;
        return (CGdiObject*)(nint)o;
    }

    static readonly System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<string, int>> stringMaps = new();

    /// <summary>CMapStringToString::operator[]: the value's CString, added empty for a new key; it keeps its address.</summary>
    internal static ATL.CStringT* MapStringToString_ValueAt(CMapStringToString* map, sbyte* key)
    {
        if (!stringMaps.TryGetValue((int)(nint)map, out var m)) stringMaps[(int)(nint)map] = m = new();
        string k = new string(key);
        if (!m.TryGetValue(k, out int slot)) { m[k] = slot = Arena.Alloc(4); CStr.Init((void*)(nint)slot); *(int*)((nint)map + 12) = m.Count; }
        return (ATL.CStringT*)(nint)slot;
    }

    internal static ATL.CStringT* MapStringToString_ValueAt(int map, sbyte* key) => MapStringToString_ValueAt((CMapStringToString*)map, key);

    internal static int GetClientRect(int hWnd, tagRECT* lpRect)
    {
        if (Win.Get(hWnd) == null) return 0;
        *lpRect = new tagRECT { right = 640, bottom = 480 };
        return 1;
    }
}

/// <summary>COleException: an OLE failure code thrown as an MFC exception.</summary>
internal sealed class COleException : System.Exception { public readonly int Sc; public COleException(int sc) : base($"OLE exception 0x{sc:X8}") => Sc = sc; }

internal unsafe partial class Module1
{
    /// <summary>RUNTIME_CLASS(CDialogEx), a CDialog whose own members take it to 216 bytes.</summary>
    internal static CRuntimeClass* DialogEx_GetThisClass() => Mfc.Class("CDialogEx", 216, 0xFFFF, null, &Mfc.DialogClass);

    internal static void AfxThrowOleException(int sc) => throw new COleException(sc);

    /// <summary>RedrawWindow: nothing paints on the console screen, so the window is only checked.</summary>
    internal static int RedrawWindow(int hWnd, tagRECT* lprcUpdate, void* hrgnUpdate, uint flags) => Win.Get(hWnd) != null ? 1 : 0;
    internal static int RedrawWindow(int hWnd, tagRECT* lprcUpdate, int hrgnUpdate, uint flags) => RedrawWindow(hWnd, lprcUpdate, null, flags);
    internal static int RedrawWindow(int hWnd, int lprcUpdate, int hrgnUpdate, uint flags) => RedrawWindow(hWnd, null, null, flags);

    /// <summary>CreateHatchBrush: a brush record.</summary>
    internal static int CreateHatchBrush(int iHatch, uint color) => Gdi.Create(new GdiObject { Kind = "brush" });

    /// <summary>operator delete(void*, size_t) on an address kept as an int.</summary>
    internal static void delete(uint p, uint size) => Arena.Free((int)p);

    static int stringManager;

    /// <summary>AfxGetStringManager: one string manager object for the process (CStr does the allocation).</summary>
    internal static ATL.IAtlStringMgr* AfxGetStringManager() => (ATL.IAtlStringMgr*)(nint)(stringManager != 0 ? stringManager : stringManager = Arena.Alloc(4));

    /// <summary>CListCtrl::SetItem(nItem, nSubItem, nMask, lpszItem, nImage, nState, nStateMask, lParam): LVM_SETITEMA.</summary>
    internal static int ListCtrl_SetItem(CListCtrl* b, int nItem, int nSubItem, uint nMask, sbyte* lpszItem, int nImage, uint nState, uint nStateMask, int lParam)
    {
        int* it = (int*)(nint)Arena.Alloc(40);
        it[0] = (int)nMask; it[1] = nItem; it[2] = nSubItem; it[3] = (int)nState; it[4] = (int)nStateMask;
        it[5] = (int)(nint)lpszItem; it[7] = nImage; it[8] = lParam;
        int r = SendMessageA(*(int*)((nint)b + 32), 0x1006u, 0u, it);
        Arena.Free((int)(nint)it);
        return r;
    }
}

internal unsafe partial class Module1
{
    /// <summary>COleObjectFactory::~COleObjectFactory: no factory is registered in the stand-in, so none is revoked.</summary>
    internal static void OleObjectFactory_Destruct(COleObjectFactory* b) { }

    /// <summary>COleServerDoc member called by CIXVETRADoc's override after Serialize, taken as OnCloseDocument: the contents go.</summary>
    internal static void OleServerDoc_OnCloseDocument(COleServerDoc* b) => ((delegate*<void*, void>)Mfc.Fn(b, Slot.DeleteContents))(b);

    /// <summary>COleLinkingDoc::OnNewDocument: CDocument's.</summary>
    internal static int OleLinkingDoc_OnNewDocument(COleLinkingDoc* b) => Document_OnNewDocument((CDocument*)b);

    /// <summary>COleServerDoc::~COleServerDoc: the CDocument part's title and path strings go.</summary>
    internal static void OleServerDoc_Destruct(COleServerDoc* b)
    {
        CStr.Free((void*)((nint)b + 32));
        CStr.Free((void*)((nint)b + 36));
    }

    internal static CRuntimeClass* RichEditDoc_GetThisClass() => Mfc.Class("CRichEditDoc", 416, 0xFFFF, null, &Mfc.DocumentClass);
    internal static CRuntimeClass* View_GetThisClass() => Mfc.ViewClass();

    /// <summary>CView::PreCreateWindow: WS_CLIPSIBLINGS added.</summary>
    internal static int View_PreCreateWindow(CView* b, tagCREATESTRUCTA* cs)
    {
        cs->style |= 0x04000000;
        return 1;
    }

    /// <summary>CWnd::CenterWindow: windows of the stand-in have no position, so there is nothing to move.</summary>
    internal static void Wnd_CenterWindow(CWnd* b, int alternateOwner) { }

    /// <summary>CView::DoPreparePrinting: there is no printer, so printing does not start.</summary>
    internal static int View_DoPreparePrinting(CView* b, CPrintInfo* pInfo) => 0;

    static int stringMgr, initGdiPlus, dcCache;

    /// <summary>CAtlStringMgr::GetInstance: the one string manager (vptr, memory manager, nil string).</summary>
    internal static ATL.IAtlStringMgr* AtlStringMgr_GetInstance() => (ATL.IAtlStringMgr*)(nint)(stringMgr != 0 ? stringMgr : stringMgr = Arena.Alloc(28));

    /// <summary>CImage::GetInitGDIPlusInstance: the static CInitGDIPlus, made on first use and ended at exit.</summary>
    internal static ATL.CImage.CInitGDIPlus* Image_GetInitGDIPlusInstance()
    {
        if (initGdiPlus == 0)
        {
            CInitGdiPlusConstruct((ATL.CImage.CInitGDIPlus*)(nint)(initGdiPlus = Arena.Alloc(36)));
            _atexit_m(&EndInitGdiPlus);
        }
        return (ATL.CImage.CInitGDIPlus*)(nint)initGdiPlus;
    }

    static void EndInitGdiPlus() => CInitGdiPlusDestruct((ATL.CImage.CInitGDIPlus*)(nint)initGdiPlus);

    /// <summary>CImage::GetCDCCacheInstance: the static CDCCache, made on first use and ended at exit.</summary>
    internal static ATL.CImage.CDCCache* Image_GetCDCCacheInstance()
    {
        if (dcCache == 0)
        {
            DcCacheConstruct((ATL.CImage.CDCCache*)(nint)(dcCache = Arena.Alloc(16)));
            _atexit_m(&EndDcCache);
        }
        return (ATL.CImage.CDCCache*)(nint)dcCache;
    }

    static void EndDcCache() => DcCacheDestruct((ATL.CImage.CDCCache*)(nint)dcCache);

    /// <summary>The exit-time destructor of ATL's static CAtlReleaseManagedClassFactories: no class factory exists to release.</summary>
    internal static void AtlReleaseManagedClassFactories_Destruct() { }

    /// <summary>CList&lt;4-byte&gt;::AddTail: a node from the free list (a CPlex block of m_nBlockSize nodes
    /// of 12 bytes when it is empty), linked at the tail with the value at +8.</summary>
    internal static __POSITION* DWordList_AddTail(CDWordList* list, uint* newElement)
    {
        int* l = (int*)list;
        if (l[4] == 0)
        {
            int n = l[6] > 0 ? l[6] : 10, block = Arena.Alloc(8 + n * 12);
            *(int*)(nint)block = l[5];
            l[5] = block;
            for (int i = n - 1; i >= 0; i--) { *(int*)(nint)(block + 8 + i * 12) = l[4]; l[4] = block + 8 + i * 12; }
        }
        var node = (CDWordList.CNode*)(nint)l[4];
        l[4] = node->pNext;
        node->pNext = 0;
        node->pPrev = l[2];
        node->data = (int)*newElement;
        l[3]++;
        if (l[2] != 0) ((CDWordList.CNode*)(nint)l[2])->pNext = (int)(nint)node; else l[1] = (int)(nint)node;
        l[2] = (int)(nint)node;
        return (__POSITION*)node;
    }
}

internal unsafe partial class Module1
{
    static int waitCursors;

    /// <summary>CCmdTarget::BeginWaitCursor on the app: one more wait-cursor level.</summary>
    internal static void CmdTarget_BeginWaitCursor(int pCmdTarget) => waitCursors++;

    /// <summary>CTreeCtrl::InsertItem: a TVINSERTSTRUCTA sent as TVM_INSERTITEMA.</summary>
    internal static _TREEITEM* TreeCtrl_InsertItem(CTreeCtrl* b, uint nMask, sbyte* lpszItem, int nImage, int nSelectedImage, uint nState, uint nStateMask, int lParam, _TREEITEM* hParent, _TREEITEM* hInsertAfter)
    {
        int* t = (int*)@new(64);
        t[0] = (int)(nint)hParent; t[1] = (int)(nint)hInsertAfter; t[2] = (int)nMask; t[4] = (int)nState; t[5] = (int)nStateMask;
        t[6] = (int)(nint)lpszItem; t[8] = nImage; t[9] = nSelectedImage; t[11] = lParam;
        int h = SendMessageA(*(int*)((nint)b + 32), 0x1100u, 0u, t);
        delete(t);
        return (_TREEITEM*)h;
    }

    /// <summary>CTreeCtrl::SetItem: a TVITEMA sent as TVM_SETITEMA.</summary>
    internal static int TreeCtrl_SetItem(CTreeCtrl* b, _TREEITEM* hItem, uint nMask, sbyte* lpszItem, int nImage, int nSelectedImage, uint nState, uint nStateMask, int lParam)
    {
        int* t = (int*)@new(40);
        t[0] = (int)nMask; t[1] = (int)(nint)hItem; t[2] = (int)nState; t[3] = (int)nStateMask; t[4] = (int)(nint)lpszItem;
        t[6] = nImage; t[7] = nSelectedImage; t[9] = lParam;
        int r = SendMessageA(*(int*)((nint)b + 32), 0x110Du, 0u, t);
        delete(t);
        return r;
    }

    /// <summary>CArray&lt;int,int&gt;::SetSize: data +4, size +8, max +12, grow-by +16; new elements are 0.</summary>
    internal static void IntArray_SetSize(CIntArray* b, int nNewSize, int nGrowBy)
    {
        int* f = (int*)b;
        if (nNewSize < 0) AfxThrowInvalidArgException();
        if (nGrowBy >= 0) f[4] = nGrowBy;
        if (nNewSize == 0)
        {
            if (f[1] != 0) delete((void*)(nint)f[1]);
            f[1] = f[2] = f[3] = 0;
        }
        else if (f[1] == 0)
        {
            int max = Math.Max(nNewSize, f[4]);
            f[1] = (int)(nint)@new((uint)max * 4);
            new Span<int>((void*)(nint)f[1], max).Clear();
            f[2] = nNewSize; f[3] = max;
        }
        else if (nNewSize <= f[3])
        {
            if (nNewSize > f[2]) new Span<int>((void*)(nint)(f[1] + f[2] * 4), nNewSize - f[2]).Clear();
            f[2] = nNewSize;
        }
        else
        {
            int grow = f[4] != 0 ? f[4] : Math.Clamp(f[2] / 8, 4, 1024);
            int max = Math.Max(nNewSize, f[3] + grow);
            int data = (int)(nint)@new((uint)max * 4);
            CheckedMemMove((void*)(nint)data, (uint)max * 4, (void*)(nint)f[1], (uint)f[2] * 4);
            new Span<int>((void*)(nint)(data + f[2] * 4), max - f[2]).Clear();
            delete((void*)(nint)f[1]);
            f[1] = data; f[2] = nNewSize; f[3] = max;
        }
    }

    /// <summary>memmove_s: 0, EINVAL (22) for a null pointer, ERANGE (34) when the destination is too small.</summary>
    internal static int memmove_s(void* dst, uint dstSize, void* src, uint count)
    {
        if (count == 0) return 0;
        if (dst == null || src == null) return 22;
        if (dstSize < count) return 34;
        Buffer.MemoryCopy(src, dst, dstSize, count);
        return 0;
    }

    /// <summary>EnableMenuItem on the main frame's menu (IDR_MAINFRAME): the previous state, -1 for no such item.</summary>
    static readonly System.Collections.Generic.Dictionary<uint, uint> menuStates = new();
    internal static int EnableMenuItem(int hMenu, uint uIDEnableItem, uint uEnable)
    {
        if (hMenu != IDR_MAINFRAME) return -1;
        if ((uEnable & 0x400) != 0) uIDEnableItem = uIDEnableItem < MainMenu.Length ? MainMenu[uIDEnableItem].Item1 : 0;
        if (Array.FindIndex(MainMenu, m => m.Item1 == uIDEnableItem) < 0) return -1;
        menuStates.TryGetValue(uIDEnableItem, out uint was);
        menuStates[uIDEnableItem] = uEnable & 3;
        return (int)was;
    }

    /// <summary>operator delete(void*, size_t) and operator delete[].</summary>
    internal static void delete(void* p, uint size) => delete(p);
    internal static void DeleteArray(void* p) => delete(p);

    internal static int GetWindowRect(int hWnd, tagRECT* lpRect) => GetClientRect(hWnd, lpRect);
    /// <summary>CStringT::operator=(const CStringT&amp;) for a CString whose address is kept as an int.</summary>
    internal static ATL.CStringT* String_Assign(ATL.CStringT* b, int src) => String_Assign(b, (ATL.CStringT*)src);

    /// <summary>DDX_LBString: the selected item's text, or empty; loading selects the first item the text begins.</summary>
    internal static void DDX_LBString(CDataExchange* pDX, int nIDC, ATL.CStringT* value)
    {
        var c = PrepareCtrl(pDX, nIDC, false);
        if (Saving(pDX)) { CStr.Set(value, c.Sel >= 0 && c.Sel < c.Items.Count ? c.Items[c.Sel] : ""); return; }
        int i = c.Items.FindIndex(x => x.StartsWith(CStr.Get(value), StringComparison.OrdinalIgnoreCase));
        if (i >= 0) c.Sel = i;
    }

    internal static void DDV_MinMaxDouble(CDataExchange* pDX, double* value, double minVal, double maxVal)
    {
        if (Saving(pDX) && (*value < minVal || *value > maxVal))
            Fail($"Please enter a number between {minVal.ToString("G15", System.Globalization.CultureInfo.InvariantCulture)} and {maxVal.ToString("G15", System.Globalization.CultureInfo.InvariantCulture)}.");
    }
}

internal unsafe partial class Module1
{
    /// <summary>EnableWindow: TRUE if the window was disabled before.</summary>
    internal static int EnableWindow(HWND__* hWnd, int bEnable)
    {
        var w = Win.Get((int)(nint)hWnd);
        if (w == null) return 0;
        bool was = !w.Enabled;
        w.Enabled = bEnable != 0;
        return was ? 1 : 0;
    }

    /// <summary>CDialog::~CDialog: the window goes if it is still there.</summary>
    internal static void Dialog_Destruct(CDialog* b) => Wnd_DestroyWindow((CWnd*)b);

    /// <summary>CDialog::Create by template name (MAKEINTRESOURCE id): the modeless dialog, shown, WM_INITDIALOG.</summary>
    internal static int Dialog_Create(CDialog* b, sbyte* lpszTemplateName, CWnd* pParentWnd)
    {
        int parent = pParentWnd != null ? *(int*)((nint)pParentWnd + 32) : Mfc.MainWnd == 0 ? 0 : *(int*)(nint)(Mfc.MainWnd + 32);
        var w = Mfc.Attach(b, "dialog", (ushort)(nint)lpszTemplateName, parent);
        w.Visible = true;
        Win.Send(w.Handle, Win.WM_INITDIALOG, 0, 0);
        return 1;
    }

    /// <summary>CBitmapButton::LoadBitmaps: the normal, selected, focus and disabled CBitmaps at +128, +136,
    /// +144, +152; FALSE if the normal one or a named other one does not load.</summary>
    internal static int BitmapButton_LoadBitmaps(CBitmapButton* b, sbyte* normal, sbyte* sel, sbyte* focus, sbyte* disabled)
    {
        int ok = 1, at = 128;
        foreach (nint name in new[] { (nint)normal, (nint)sel, (nint)focus, (nint)disabled })
        {
            var bitmap = (CGdiObject*)((nint)b + at);
            GdiObject_DeleteObject(bitmap);
            if (name != 0 && GdiObject_Attach(bitmap, LoadBitmapW(AfxFindResourceHandle(name, 2), name)) == 0) ok = 0;
            else if (name == 0 && at == 128) ok = 0;
            at += 8;
        }
        return ok;
    }

    /// <summary>CMapStringToOb::operator[]: the value slot of the key, added null for a new key; count at +12.</summary>
    internal static int* MapStringToOb_ValueAt(CMapStringToOb* b, sbyte* key)
    {
        if (!obMaps.TryGetValue((int)(nint)b, out var m)) obMaps[(int)(nint)b] = m = new();
        string k = new string(key);
        if (!m.TryGetValue(k, out int slot)) { m[k] = slot = Arena.Alloc(4); *(int*)((nint)b + 12) = m.Count; }
        return (int*)(nint)slot;
    }

    static readonly System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<string, int>> obMaps = new();

    // ---- CMDIChildWnd and CRichEditCntrItem ----
    internal static CRuntimeClass* MDIChildWnd_GetThisClass() => Mfc.Class("CMDIChildWnd", 296, 0xFFFF, null, &Mfc.FrameClass);
    internal static CRuntimeClass* RichEditCntrItem_GetThisClass() => Mfc.Class("CRichEditCntrItem", 144, 0xFFFF, null, &Mfc.CmdTargetClass);

    internal static int MDIChildVtbl => Mfc.Vtbl("CMDIChildWnd", Mfc.FrameVtbl, "", (Slot.RuntimeClass, (nint)MDIChildWnd_GetThisClass()), (Slot.PreCreateWindow, nameof(MDIChildWnd_PreCreateWindow)));
    internal static int RichEditCntrItemVtbl => Mfc.Vtbl("CRichEditCntrItem", Mfc.CmdTargetVtbl, "", (Slot.RuntimeClass, (nint)RichEditCntrItem_GetThisClass()));

    /// <summary>CMDIChildWnd::PreCreateWindow: the frame window class when none is given.</summary>
    internal static int MDIChildWnd_PreCreateWindow(CMDIChildWnd* b, tagCREATESTRUCTA* cs)
    {
        if (cs->lpszClass == 0) cs->lpszClass = (int)(nint)Arena.Str("AfxFrameOrView");
        return 1;
    }

    /// <summary>CMDIChildWnd::OnCreate: -1 without a window; no CCreateContext view to make here.</summary>
    internal static int MDIChildWnd_OnCreate(CMDIChildWnd* b, tagCREATESTRUCTA* lpcs) => Win.Get(*(int*)((nint)b + 32)) == null ? -1 : 0;

    /// <summary>CDocument::OnCloseDocument: the contents go, then the document (m_bAutoDelete).</summary>
    internal static void Document_OnCloseDocument(CDocument* b)
    {
        ((delegate*<void*, void>)Mfc.Fn(b, Slot.DeleteContents))(b);
        Mfc.Delete(b);
    }

    /// <summary>CDWordArray::SetAtGrow: m_pData +4, m_nSize +8, m_nMaxSize +12, m_nGrowBy +16, grown as MFC does.</summary>
    internal static void DWordArray_SetAtGrow(CDWordArray* b, int nIndex, uint newElement)
    {
        var a = (int*)b;
        if (nIndex >= a[3])
        {
            int grow = a[4] != 0 ? a[4] : Math.Min(1024, Math.Max(4, a[2] / 8));
            int max = Math.Max(nIndex + 1, a[3] + grow), data = Arena.Alloc(max * 4);
            if (a[1] != 0) { Buffer.MemoryCopy((void*)(nint)a[1], (void*)(nint)data, max * 4, a[2] * 4); Arena.Free(a[1]); }
            a[1] = data; a[3] = max;
        }
        if (nIndex >= a[2]) a[2] = nIndex + 1;
        ((uint*)(nint)a[1])[nIndex] = newElement;
    }

    /// <summary>OpenClipboard: the program's own clipboard is always free.</summary>
    internal static int OpenClipboard(int hWndNewOwner) => 1;

}

internal unsafe partial class Module1
{
    /// <summary>CPropertyPage::OnSetActive, as the stand-in's pages have it.</summary>
    internal static int PropertyPage_OnSetActive(CPropertyPage* b) => ((delegate*<void*, int>)((nint*)(nint)Mfc.PageVtbl)[Slot.OnSetActive])(b);

    /// <summary>CWnd::OnSetFocus: the default processing.</summary>
    internal static void Wnd_OnSetFocus(CWnd* b, CWnd* pOldWnd) => Mfc.Default(b);
}
