// Stand-in for MFC's object model: vtables with fixed slots in the arena, runtime classes and their
// registry, message maps and their dispatch, and the CWnd, CDialog, frame, document and app
// behaviour the program relies on. Objects keep MFC's 32-bit layout: vptr +0, m_hWnd +32,
// CDialog members from +168, CView m_pDocument +128, CDocument m_bModified +72, app m_pMainWnd +32.
using System;
using System.Collections.Generic;
using System.Reflection;

/// <summary>Fixed vtable slots. Slot 1 holds the class's CRuntimeClass*, the others function pointers
/// taking the object first.</summary>
internal static class Slot
{
    public const int Destructor = 0, RuntimeClass = 1, Serialize = 2, OnCmdMsg = 3, GetMessageMap = 4,
        PreCreateWindow = 5, DoDataExchange = 6, OnInitDialog = 7, OnOK = 8, OnCancel = 9, OnSetActive = 10,
        OnKillActive = 11, OnDraw = 12, OnInitialUpdate = 13, OnNewDocument = 14, OnOpenDocument = 15,
        OnSaveDocument = 16, DeleteContents = 17, InitInstance = 18, DestroyWindow = 19, Count = 24;
}

/// <summary>Message-map handler signatures.</summary>
internal enum Sig { End = 0, vv, vw, Notify, Create, Mouse, Key, bv }

/// <summary>Thrown by CDataExchange::Fail after the user is told; UpdateData turns it into FALSE.</summary>
internal sealed class CUserException : Exception { }

internal static unsafe class Mfc
{
    public const uint IDOK = 1, IDCANCEL = 2;
    const BindingFlags All = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    /// <summary>Vtables, maps and runtime classes, each made once, by key.</summary>
    static readonly Dictionary<string, nint> made = new();

    /// <summary>A function of the program or the stand-in by name, or a pointer given as nint.</summary>
    public static nint Fp(object f) => f is string name
        ? (typeof(Module1).GetMethod(name, All) ?? typeof(Mfc).GetMethod(name, All)).MethodHandle.GetFunctionPointer()
        : (nint)f;

    // ---- classes: vtables and member layouts ----
    /// <summary>Members an object constructs in place: CStrings empty (s), control objects (c), ints
    /// set to 0 (z) or to -1 as ClassWizard does for radio groups (r).</summary>
    sealed class Layout
    {
        public readonly List<int> Strings = new(), Controls = new(), Zero = new(), Minus1 = new();
        public Layout With(string spec)
        {
            var l = new Layout();
            l.Strings.AddRange(Strings); l.Controls.AddRange(Controls); l.Zero.AddRange(Zero); l.Minus1.AddRange(Minus1);
            foreach (var m in spec.Split(' ', StringSplitOptions.RemoveEmptyEntries))
                (m[0] switch { 's' => l.Strings, 'c' => l.Controls, 'z' => l.Zero, _ => l.Minus1 }).Add(int.Parse(m[1..]));
            return l;
        }
    }

    static readonly Dictionary<int, Layout> layouts = new() { [0] = new Layout() };

    /// <summary>A class's vtable: its base's with its own overrides, and its members' layout.</summary>
    public static int Vtbl(string key, int baseVtbl, string members, params (int slot, object fn)[] own)
    {
        if (made.TryGetValue(key, out var made1)) return (int)made1;
        int v = Arena.Alloc(Slot.Count * 8);
        if (baseVtbl != 0) Buffer.MemoryCopy((void*)(nint)baseVtbl, (void*)(nint)v, Slot.Count * 8, Slot.Count * 8);
        foreach (var (slot, fn) in own) ((nint*)(nint)v)[slot] = Fp(fn);
        layouts[v] = layouts[baseVtbl].With(members);
        made[key] = v;
        return v;
    }

    public static nint Fn(void* obj, int slot) => ((nint*)(nint)(*(int*)obj))[slot];

    /// <summary>A constructor: the vptr, the members of the class and its bases, the dialog template at +128.</summary>
    public static void* New(void* b, int vtbl, int templateId = 0)
    {
        *(int*)b = vtbl;
        sheets.Remove((int)(nint)b);   // a sheet made where an earlier one was starts without its pages
        var l = layouts[vtbl];
        foreach (int at in l.Strings) CStr.Init((void*)((nint)b + at));
        foreach (int at in l.Controls) New((void*)((nint)b + at), WndVtbl);
        foreach (int at in l.Zero) *(int*)((nint)b + at) = 0;
        foreach (int at in l.Minus1) *(int*)((nint)b + at) = -1;
        if (templateId != 0) *(int*)((nint)b + 128) = templateId;
        return b;
    }

    /// <summary>The destructor every class shares: its CStrings freed, its window destroyed; the memory stays.</summary>
    static void Destruct(void* b)
    {
        var l = layouts[*(int*)b];
        foreach (int at in l.Strings) CStr.Free((void*)((nint)b + at));
        if (l.Zero.Contains(32) && Win.Get(*(int*)((nint)b + 32)) != null) Win.Destroy(*(int*)((nint)b + 32));
    }

    public static void Delete(void* b)
    {
        ((delegate*<void*, void>)Fn(b, Slot.Destructor))(b);
        sheets.Remove((int)(nint)b);
        Arena.Free((int)(nint)b);
    }

    // ---- runtime classes ----
    static readonly Dictionary<string, nint> registered = new();

    public static CRuntimeClass* Class(string name, int size, uint schema, delegate*<CObject*> create, delegate*<CRuntimeClass*> baseClass)
    {
        if (made.TryGetValue("class " + name, out var c0)) return (CRuntimeClass*)c0;
        var c = (CRuntimeClass*)(nint)Arena.Alloc(sizeof(CRuntimeClass));
        c->m_lpszClassName = (int)(nint)Arena.Str(name);
        c->m_nObjectSize = size;
        c->m_wSchema = schema;
        c->m_pfnCreateObject = create;
        c->m_pfnGetBaseClass = baseClass;
        made["class " + name] = (nint)c;
        return c;
    }

    /// <summary>AfxClassInit: the class can be created by name when an archive is read.</summary>
    public static void Register(CRuntimeClass* c) => registered[new string((sbyte*)(nint)c->m_lpszClassName)] = (nint)c;

    public static CRuntimeClass* Find(string name) => registered.TryGetValue(name, out var c) ? (CRuntimeClass*)c : null;

    public static bool IsDerivedFrom(CRuntimeClass* c, CRuntimeClass* of)
    {
        for (; c != null; c = c->m_pfnGetBaseClass == null ? null : c->m_pfnGetBaseClass())
            if (c == of) return true;
        return false;
    }

    // ---- message maps ----
    public static AFX_MSGMAP* Map(string key, delegate*<AFX_MSGMAP*> baseMap, params AFX_MSGMAP_ENTRY[] entries)
    {
        if (made.TryGetValue("map " + key, out var m0)) return (AFX_MSGMAP*)m0;
        var m = (AFX_MSGMAP*)(nint)Arena.Alloc(sizeof(AFX_MSGMAP));
        m->pfnGetBaseMap = baseMap;
        m->lpEntries = (AFX_MSGMAP_ENTRY*)(nint)Arena.Alloc((entries.Length + 1) * sizeof(AFX_MSGMAP_ENTRY));
        for (int i = 0; i < entries.Length; i++) m->lpEntries[i] = entries[i];
        made["map " + key] = (nint)m;
        return m;
    }

    public static AFX_MSGMAP_ENTRY On(uint msg, Sig sig, object fn) => new() { nMessage = msg, nSig = (nint)sig, pfn = Fp(fn) };
    public static AFX_MSGMAP_ENTRY Command(uint id, object fn) => Control(0, id, fn);
    public static AFX_MSGMAP_ENTRY Control(uint code, uint id, object fn) =>
        new() { nMessage = Win.WM_COMMAND, nCode = code, nID = id, nLastID = id, nSig = (nint)Sig.vv, pfn = Fp(fn) };
    public static AFX_MSGMAP_ENTRY CommandRange(uint first, uint last, object fn) =>
        new() { nMessage = Win.WM_COMMAND, nID = first, nLastID = last, nSig = (nint)Sig.vw, pfn = Fp(fn) };
    public static AFX_MSGMAP_ENTRY Notify(uint code, uint id, object fn) =>
        new() { nMessage = Win.WM_NOTIFY, nCode = code, nID = id, nLastID = id, nSig = (nint)Sig.Notify, pfn = Fp(fn) };

    static AFX_MSGMAP_ENTRY* Lookup(void* obj, uint msg, uint code, uint id)
    {
        var map = ((delegate*<void*, AFX_MSGMAP*>)Fn(obj, Slot.GetMessageMap))(obj);
        for (; map != null; map = map->pfnGetBaseMap == null ? null : map->pfnGetBaseMap())
            for (var e = map->lpEntries; e->nSig != 0; e++)
                if (e->nMessage == msg && (msg != Win.WM_COMMAND && msg != Win.WM_NOTIFY || e->nCode == code && id >= e->nID && id <= e->nLastID))
                    return e;
        return null;
    }

    // ---- dispatch ----
    [ThreadStatic] static Stack<(int obj, uint msg, uint w, int l)> current;

    public static int WindowProc(int obj, uint msg, uint w, int l)
    {
        (current ??= new()).Push((obj, msg, w, l));
        try { return OnWndMsg((void*)(nint)obj, msg, w, l); }
        finally { current.Pop(); }
    }

    static int OnWndMsg(void* obj, uint msg, uint w, int l)
    {
        switch (msg)
        {
            case Win.WM_COMMAND:
                // MFC's OnCommand uses CN_COMMAND as the code whenever lParam carries no control
                // window, so menus and accelerators are both looked up as plain commands. Here the
                // code is always HIWORD(wParam), so a command with a high word of 1 only matches
                // entries registered with code 1.
                if (((delegate*<void*, uint, int, void*, AFX_CMDHANDLERINFO*, int>)Fn(obj, Slot.OnCmdMsg))(obj, w & 0xFFFF, (int)(w >> 16), null, null) != 0) return 0;
                break;
            case Win.WM_NOTIFY:
                var nm = (tagNMHDR*)(nint)l;
                var n = Lookup(obj, msg, (uint)nm->code, (uint)nm->idFrom);
                if (n == null) break;
                int result = 0;
                ((delegate*<void*, tagNMHDR*, int*, void>)n->pfn)(obj, nm, &result);
                return result;
            case Win.WM_INITDIALOG:
                return ((delegate*<void*, int>)Fn(obj, Slot.OnInitDialog))(obj);
            default:
                var e = Lookup(obj, msg, 0, 0);
                if (e == null) break;
                switch ((Sig)e->nSig)
                {
                    case Sig.vv: ((delegate*<void*, void>)e->pfn)(obj); return 0;
                    case Sig.vw: ((delegate*<void*, uint, void>)e->pfn)(obj, w); return 0;
                    case Sig.bv: return ((delegate*<void*, int>)e->pfn)(obj);
                    case Sig.Create: return ((delegate*<void*, tagCREATESTRUCTA*, int>)e->pfn)(obj, (tagCREATESTRUCTA*)(nint)l);
                    case Sig.Mouse: ((delegate*<void*, uint, CPoint, void>)e->pfn)(obj, w, new CPoint { x = (short)l, y = l >> 16 }); return 0;
                    case Sig.Key: ((delegate*<void*, uint, uint, uint, void>)e->pfn)(obj, w, (uint)l & 0xFFFF, (uint)l >> 16); return 0;
                }
                break;
        }
        return Default(obj);
    }

    /// <summary>CWnd::Default: the window class's own handling of the message being dispatched.</summary>
    public static int Default(void* obj)
    {
        if (current == null || current.Count == 0) return 0;
        var m = current.Peek();
        var w = Win.Get(*(int*)((nint)obj + 32));
        return w == null ? 0 : Win.DefWindowProc(w, m.msg, m.w, m.l);
    }

    /// <summary>CCmdTarget::OnCmdMsg: the first WM_COMMAND entry of the map chain for the id and code.</summary>
    public static int OnCmdMsg(void* obj, uint nID, int nCode, void* pExtra, AFX_CMDHANDLERINFO* info)
    {
        // In MFC, CCmdTarget::OnCmdMsg only fills the handler info and returns TRUE without
        // calling the handler when it is passed a non-null AFX_CMDHANDLERINFO, and it also handles
        // the command-UI codes. This stub ignores pExtra and info and always calls the handler it
        // finds.
        var e = Lookup(obj, Win.WM_COMMAND, (uint)nCode, nID);
        if (e == null) return 0;
        if ((Sig)e->nSig == Sig.vw) ((delegate*<void*, uint, void>)e->pfn)(obj, nID);
        else ((delegate*<void*, void>)e->pfn)(obj);
        return 1;
    }

    /// <summary>CFrameWnd/CView::OnCmdMsg: the window's own map, then its parent's routing (a view's frame,
    /// a child frame's main frame), and the app's at the top, as MFC routes a command.</summary>
    static int FrameOnCmdMsg(void* obj, uint nID, int nCode, void* pExtra, AFX_CMDHANDLERINFO* info)
    {
        if (OnCmdMsg(obj, nID, nCode, pExtra, info) != 0) return 1;
        int parent = Win.Get(*(int*)((nint)obj + 32))?.Parent ?? 0;
        void* next = parent != 0 ? FromHandle(parent) : (void*)(nint)App;
        return next != null && next != obj ? ((delegate*<void*, uint, int, void*, AFX_CMDHANDLERINFO*, int>)Fn(next, Slot.OnCmdMsg))(next, nID, nCode, pExtra, info) : 0;
    }

    // ---- module state and app ----
    static int moduleState;
    public static int ModuleState => moduleState != 0 ? moduleState : moduleState = Arena.Alloc(64);
    public static int App { get => *(int*)(nint)(ModuleState + 4); set => *(int*)(nint)(ModuleState + 4) = value; }
    public static int MainWnd => App == 0 ? 0 : *(int*)(nint)(App + 32);

    // ---- base classes ----
    public static AFX_MSGMAP* CmdTargetMap() => Map("CCmdTarget", null);
    public static AFX_MSGMAP* WndMap() => Map("CWnd", &CmdTargetMap);
    public static AFX_MSGMAP* DialogMap() => Map("CDialog", &WndMap, Command(IDOK, nameof(VirtualOnOK)), Command(IDCANCEL, nameof(VirtualOnCancel)));
    public static AFX_MSGMAP* PageMap() => Map("CPropertyPage", &WndMap);
    public static AFX_MSGMAP* SheetMap() => Map("CPropertySheet", &WndMap, Command(IDOK, nameof(SheetOnOK)), Command(IDCANCEL, nameof(SheetOnCancel)));
    public static AFX_MSGMAP* FrameMap() => Map("CFrameWnd", &WndMap, On(Win.WM_CLOSE, Sig.vv, nameof(Module1.FrameWnd_OnClose)));
    public static AFX_MSGMAP* MDIFrameMap() => Map("CMDIFrameWnd", &FrameMap);
    public static AFX_MSGMAP* ViewMap() => Map("CView", &WndMap);
    public static AFX_MSGMAP* DocumentMap() => Map("CDocument", &CmdTargetMap);
    public static AFX_MSGMAP* AppMap() => Map("CWinApp", &CmdTargetMap, Command(0xE141, nameof(OnAppExit)));

    /// <summary>CWinApp::OnAppExit: the main window is asked to close.</summary>
    static void OnAppExit(void* app) => Win.Send(*(int*)(nint)(MainWnd + 32), Win.WM_CLOSE, 0, 0);

    static void VirtualOnOK(void* b) => ((delegate*<void*, void>)Fn(b, Slot.OnOK))(b);
    static void VirtualOnCancel(void* b) => ((delegate*<void*, void>)Fn(b, Slot.OnCancel))(b);

    public static CRuntimeClass* ObjectClass() => Class("CObject", 4, 0xFFFF, null, null);
    public static CRuntimeClass* CmdTargetClass() => Class("CCmdTarget", 32, 0xFFFF, null, &ObjectClass);
    public static CRuntimeClass* WndClass() => Class("CWnd", 128, 0xFFFF, null, &CmdTargetClass);
    public static CRuntimeClass* DialogClass() => Class("CDialog", 168, 0xFFFF, null, &WndClass);
    public static CRuntimeClass* PageClass() => Class("CPropertyPage", 192, 0xFFFF, null, &DialogClass);
    public static CRuntimeClass* SheetClass() => Class("CPropertySheet", 168, 0xFFFF, null, &WndClass);
    public static CRuntimeClass* FrameClass() => Class("CFrameWnd", 224, 0xFFFF, null, &WndClass);
    public static CRuntimeClass* MDIFrameClass() => Class("CMDIFrameWnd", 232, 0xFFFF, null, &FrameClass);
    public static CRuntimeClass* ViewClass() => Class("CView", 136, 0xFFFF, null, &WndClass);
    public static CRuntimeClass* DocumentClass() => Class("CDocument", 252, 0xFFFF, null, &CmdTargetClass);
    public static CRuntimeClass* AppClass() => Class("CWinApp", 256, 0xFFFF, null, &CmdTargetClass);

    static void Nothing(void* b) { }
    static int True(void* b) => 1;
    static AFX_MSGMAP* CmdTargetMapOf(void* b) => CmdTargetMap();
    static AFX_MSGMAP* WndMapOf(void* b) => WndMap();
    static AFX_MSGMAP* DialogMapOf(void* b) => DialogMap();
    static AFX_MSGMAP* PageMapOf(void* b) => PageMap();
    static AFX_MSGMAP* SheetMapOf(void* b) => SheetMap();
    static AFX_MSGMAP* FrameMapOf(void* b) => FrameMap();
    static AFX_MSGMAP* MDIFrameMapOf(void* b) => MDIFrameMap();
    static AFX_MSGMAP* DocMapOf(void* b) => DocumentMap();
    static AFX_MSGMAP* ViewMapOf(void* b) => ViewMap();
    static void NoDraw(void* b, CDC* pDC) { }
    static AFX_MSGMAP* AppMapOf(void* b) => AppMap();
    static void NoSerialize(void* b, CArchive* ar) { }
    static int PreCreate(void* b, tagCREATESTRUCTA* cs) => 1;
    static void NoExchange(void* b, CDataExchange* pDX) { }
    static int PageKillActive(void* b) => UpdateData(b, 1);

    public static int CmdTargetVtbl => Vtbl("CCmdTarget", 0, "", (Slot.Destructor, nameof(Destruct)), (Slot.RuntimeClass, (nint)CmdTargetClass()),
        (Slot.Serialize, nameof(NoSerialize)), (Slot.OnCmdMsg, nameof(OnCmdMsg)), (Slot.GetMessageMap, nameof(CmdTargetMapOf)));
    public static int WndVtbl => Vtbl("CWnd", CmdTargetVtbl, "z32", (Slot.RuntimeClass, (nint)WndClass()),
        (Slot.GetMessageMap, nameof(WndMapOf)), (Slot.PreCreateWindow, nameof(PreCreate)),
        (Slot.DoDataExchange, nameof(NoExchange)), (Slot.DestroyWindow, nameof(Module1.Wnd_DestroyWindow)));
    public static int DialogVtbl => Vtbl("CDialog", WndVtbl, "", (Slot.RuntimeClass, (nint)DialogClass()),
        (Slot.GetMessageMap, nameof(DialogMapOf)), (Slot.OnInitDialog, nameof(Module1.Dialog_OnInitDialog)),
        (Slot.OnOK, nameof(Module1.Dialog_OnOK)), (Slot.OnCancel, nameof(Module1.Dialog_OnCancel)));
    /// <summary>
    /// OnSetActive here only returns TRUE. MFC's CPropertyPage::OnSetActive calls UpdateData(FALSE)
    /// on every activation after the first, which reloads the controls from the members. In this
    /// stub, a page shown again keeps whatever its controls last held, so member changes made while
    /// the page was hidden do not appear.
    /// </summary>
    public static int PageVtbl => Vtbl("CPropertyPage", DialogVtbl, "", (Slot.RuntimeClass, (nint)PageClass()),
        (Slot.GetMessageMap, nameof(PageMapOf)), (Slot.OnOK, nameof(Nothing)), (Slot.OnCancel, nameof(Nothing)),
        (Slot.OnSetActive, nameof(True)), (Slot.OnKillActive, nameof(PageKillActive)));
    public static int SheetVtbl => Vtbl("CPropertySheet", WndVtbl, "", (Slot.RuntimeClass, (nint)SheetClass()),
        (Slot.GetMessageMap, nameof(SheetMapOf)), (Slot.OnInitDialog, nameof(Module1.PropertySheet_OnInitDialog)), (Slot.OnCmdMsg, nameof(Module1.PropertySheet_OnCmdMsg)));
    public static int FrameVtbl => Vtbl("CFrameWnd", WndVtbl, "", (Slot.RuntimeClass, (nint)FrameClass()),
        (Slot.OnCmdMsg, nameof(FrameOnCmdMsg)), (Slot.GetMessageMap, nameof(FrameMapOf)));
    public static int MDIFrameVtbl => Vtbl("CMDIFrameWnd", FrameVtbl, "", (Slot.RuntimeClass, (nint)MDIFrameClass()),
        (Slot.GetMessageMap, nameof(MDIFrameMapOf)), (Slot.PreCreateWindow, nameof(Module1.MDIFrameWnd_PreCreateWindow)));
    public static int ViewVtbl => Vtbl("CView", WndVtbl, "", (Slot.RuntimeClass, (nint)ViewClass()),
        (Slot.GetMessageMap, nameof(ViewMapOf)), (Slot.OnDraw, nameof(NoDraw)), (Slot.OnInitialUpdate, nameof(Nothing)),
        (Slot.OnCmdMsg, nameof(FrameOnCmdMsg)));
    public static int DocumentVtbl => Vtbl("CDocument", CmdTargetVtbl, "s32 s36 z72", (Slot.RuntimeClass, (nint)DocumentClass()),
        (Slot.GetMessageMap, nameof(DocMapOf)), (Slot.OnNewDocument, nameof(Module1.Document_OnNewDocument)),
        (Slot.OnOpenDocument, nameof(Module1.Document_OnOpenDocument)), (Slot.OnSaveDocument, nameof(Module1.Document_OnSaveDocument)), (Slot.DeleteContents, nameof(Nothing)));
    public static int AppVtbl => Vtbl("CWinApp", CmdTargetVtbl, "z32", (Slot.RuntimeClass, (nint)AppClass()),
        (Slot.GetMessageMap, nameof(AppMapOf)), (Slot.InitInstance, nameof(True)));

    // ---- windows of objects ----
    /// <summary>CWnd::FromHandle: the object attached to the window, else a lasting wrapper holding the handle.</summary>
    public static void* FromHandle(int h)
    {
        var w = Win.Get(h);
        if (w == null) return null;
        // MFC's CWnd::FromHandle makes a temporary wrapper that the framework deletes at idle
        // time. This stub keeps the wrapper in the window record for as long as the window exists,
        // so a pointer taken once stays valid and is returned again on later calls.
        if (w.Obj == 0) { w.Obj = (int)(nint)New((void*)(nint)Arena.Alloc(128), WndVtbl); *(int*)(nint)(w.Obj + 32) = h; }
        return (void*)(nint)w.Obj;
    }

    /// <summary>Makes the window record of obj, its controls from the dialog template, and attaches obj.</summary>
    public static Wnd Attach(void* obj, string kind, int templateId, int parent)
    {
        var t = Module1.Dialogs.TryGetValue(templateId, out var d) ? d : ("", "");
        var w = Win.Create(kind, 0, parent, t.Item1);
        w.Template = templateId;
        w.Obj = (int)(nint)obj;
        *(int*)((nint)obj + 32) = w.Handle;
        bool group = false;
        foreach (var token in t.Item2.Split(' ', StringSplitOptions.RemoveEmptyEntries))
        {
            var parts = token.Split(':');
            var c = Win.Create(parts[0].TrimEnd('+', '!'), int.Parse(parts[1]), w.Handle, parts.Length > 2 ? parts[2].Replace('_', ' ') : "");
            c.Visible = true;
            c.ReadOnly = parts[0].EndsWith("!");
            c.Group = parts[0].EndsWith("+") || !group;
            group = true;
        }
        return w;
    }

    /// <summary>The modal loop: messages, timers and typed lines until the window ends.</summary>
    static int RunModal(Wnd w)
    {
        w.Modal = true;
        w.Visible = true;
        while (w.Modal && Win.Get(w.Handle) != null)
            if (!Win.PumpOne()) { Win.Quitting = true; w.ModalResult = (int)IDCANCEL; break; }
        int result = w.ModalResult;
        Win.Destroy(w.Handle);
        return result;
    }

    static int ParentOfModal => MainWnd == 0 ? 0 : *(int*)(nint)(MainWnd + 32);

    /// <summary>CDialog::DoModal: the dialog from its template, WM_INITDIALOG, then the modal loop.</summary>
    public static int DoModal(void* dlg)
    {
        if (sheets.ContainsKey((int)(nint)dlg)) return SheetDoModal(dlg);
        var w = Attach(dlg, "dialog", *(int*)((nint)dlg + 128), ParentOfModal);
        w.Visible = true;
        Win.Send(w.Handle, Win.WM_INITDIALOG, 0, 0);
        return RunModal(w);
    }

    public static void EndDialog(void* dlg, int result)
    {
        var w = Win.Get(*(int*)((nint)dlg + 32));
        if (w == null) return;
        w.ModalResult = result;
        w.Modal = false;
    }

    /// <summary>CWnd::UpdateData: a CDataExchange on the object, its virtual DoDataExchange; FALSE if a check failed.</summary>
    public static int UpdateData(void* obj, int save)
    {
        var pDX = (CDataExchange*)(nint)Arena.Alloc(16);
        *(int*)pDX = save;
        *(int*)((nint)pDX + 4) = (int)(nint)obj;
        try
        {
            ((delegate*<void*, CDataExchange*, void>)Fn(obj, Slot.DoDataExchange))(obj, pDX);
            return 1;
        }
        catch (CUserException) { return 0; }
        finally { Arena.Free((int)(nint)pDX); }
    }

    // ---- property sheets ----
    public sealed class Sheet { public string Caption = ""; public readonly List<int> Pages = new(); public int Active = -1; }
    static readonly Dictionary<int, Sheet> sheets = new();

    public static Sheet SheetOf(void* sheet) => sheets.TryGetValue((int)(nint)sheet, out var s) ? s : sheets[(int)(nint)sheet] = new Sheet();

    /// <summary>CPropertySheet::AddPage.</summary>
    public static void AddPage(void* sheet, void* page) => SheetOf(sheet).Pages.Add((int)(nint)page);

    /// <summary>CPropertySheet::DoModal: the sheet with OK and Cancel, its first page active.</summary>
    public static int SheetDoModal(void* sheet)
    {
        var s = SheetOf(sheet);
        var w = Attach(sheet, "sheet", 0, ParentOfModal);
        w.Text = s.Caption;
        w.Visible = true;
        foreach (var (id, text) in new[] { (1, "OK"), (2, "Cancel") }) Win.Create("button", id, w.Handle, text).Visible = true;
        Win.Send(w.Handle, Win.WM_INITDIALOG, 0, 0);
        s.Active = -1;
        if (s.Pages.Count > 0) SetActivePage(sheet, 0);
        int result = RunModal(w);
        foreach (int p in s.Pages) *(int*)(nint)(p + 32) = 0;
        return result;
    }

    /// <summary>The active page, or null.</summary>
    public static Wnd ActivePage(Wnd sheet)
    {
        var s = SheetOf((void*)(nint)sheet.Obj);
        return s.Active < 0 ? null : Win.Get(*(int*)(nint)(s.Pages[s.Active] + 32));
    }

    /// <summary>CPropertySheet::SetActivePage: the current page must let go (OnKillActive); the new one is
    /// made on first use (WM_INITDIALOG) and told (OnSetActive).</summary>
    public static bool SetActivePage(void* sheet, int index)
    {
        var s = SheetOf(sheet);
        if (index < 0 || index >= s.Pages.Count) return false;
        if (s.Active >= 0)
        {
            void* cur = (void*)(nint)s.Pages[s.Active];
            if (((delegate*<void*, int>)Fn(cur, Slot.OnKillActive))(cur) == 0) return false;
            Win.Get(*(int*)((nint)cur + 32)).Visible = false;
        }
        void* page = (void*)(nint)s.Pages[index];
        var pw = Win.Get(*(int*)((nint)page + 32));
        if (pw == null)
        {
            pw = Attach(page, "page", *(int*)((nint)page + 128), *(int*)((nint)sheet + 32));
            Win.Send(pw.Handle, Win.WM_INITDIALOG, 0, 0);
        }
        pw.Visible = true;
        s.Active = index;
        ((delegate*<void*, int>)Fn(page, Slot.OnSetActive))(page);
        return true;
    }

    /// <summary>The sheet's OK: the active page must let go, then every page made gets OnOK.</summary>
    static void SheetOnOK(void* sheet)
    {
        var s = SheetOf(sheet);
        if (s.Active >= 0)
        {
            void* cur = (void*)(nint)s.Pages[s.Active];
            if (((delegate*<void*, int>)Fn(cur, Slot.OnKillActive))(cur) == 0) return;
        }
        foreach (int p in s.Pages)
            if (Win.Get(*(int*)(nint)(p + 32)) != null) ((delegate*<void*, void>)Fn((void*)(nint)p, Slot.OnOK))((void*)(nint)p);
        EndDialog(sheet, (int)IDOK);
    }

    static void SheetOnCancel(void* sheet)
    {
        foreach (int p in SheetOf(sheet).Pages)
            if (Win.Get(*(int*)(nint)(p + 32)) != null) ((delegate*<void*, void>)Fn((void*)(nint)p, Slot.OnCancel))((void*)(nint)p);
        EndDialog(sheet, (int)IDCANCEL);
    }

    // ---- views ----
    /// <summary>A view of the class on the document, in its own window inside the main frame: made by
    /// CreateObject, m_pDocument (+128) set, PreCreateWindow, OnInitialUpdate, then drawn once.</summary>
    public static void* OpenView(CRuntimeClass* viewClass, void* doc)
    {
        void* view = viewClass->m_pfnCreateObject();
        *(int*)((nint)view + 128) = (int)(nint)doc;
        var cs = (tagCREATESTRUCTA*)(nint)Arena.Alloc(sizeof(tagCREATESTRUCTA));
        ((delegate*<void*, tagCREATESTRUCTA*, int>)Fn(view, Slot.PreCreateWindow))(view, cs);
        Arena.Free((int)(nint)cs);
        var w = Attach(view, "view", 0, ParentOfModal);
        w.Text = new string((sbyte*)(nint)viewClass->m_lpszClassName);
        w.Visible = true;
        Win.Send(w.Handle, Win.WM_CREATE, 0, 0);
        ((delegate*<void*, void>)Fn(view, Slot.OnInitialUpdate))(view);
        CDC* dc = Module1.DC_FromHandle(Module1.GetDC(w.Handle));
        ((delegate*<void*, CDC*, void>)Fn(view, Slot.OnDraw))(view, dc);
        Module1.ReleaseDC(w.Handle, *(int*)((nint)dc + 4));
        Arena.Free((int)(nint)dc);
        return view;
    }

    // ---- frames, the app, files ----
    /// <summary>CFrameWnd::LoadFrame: the window with the menu resource, PreCreateWindow and WM_CREATE.</summary>
    public static int LoadFrame(void* frame, int resourceId, string title)
    {
        var cs = (tagCREATESTRUCTA*)(nint)Arena.Alloc(sizeof(tagCREATESTRUCTA));
        try
        {
            if (((delegate*<void*, tagCREATESTRUCTA*, int>)Fn(frame, Slot.PreCreateWindow))(frame, cs) == 0) return 0;
            // MFC's LoadFrame also loads the menu, accelerator table and icon named by the
            // resource id. This stub only stores the id in the window record as its template, and
            // it looks up no resource.
            var w = Win.Create("frame", 0, MainWnd != (int)(nint)frame ? ParentOfModal : 0, title);   // a child frame sits in the main one
            w.Template = resourceId;
            w.Obj = (int)(nint)frame;
            *(int*)((nint)frame + 32) = w.Handle;
            if (Win.Send(w.Handle, Win.WM_CREATE, 0, (int)(nint)cs) == -1) { Win.Destroy(w.Handle); return 0; }
            return 1;
        }
        finally { Arena.Free((int)(nint)cs); }
    }

    /// <summary>The stand-in's file dialog: the name typed into edit 1152, or null when cancelled. The
    /// name goes to OPENFILENAMEA.lpstrFile (+28) of the OFN the dialog keeps at +176.</summary>
    public static string AskFileName()
    {
        var dlg = (CFileDialog*)(nint)Arena.Alloc(264);
        New(dlg, Vtbl("CFileDialog", DialogVtbl, "", (Slot.DoDataExchange, nameof(FileDialogExchange))), Module1.IDD_FILE_NAME);
        int file = Arena.Alloc(260);
        *(int*)((nint)Module1.FileDialog_GetOFN(dlg) + 28) = file;
        string name = DoModal(dlg) == IDOK ? new string((sbyte*)(nint)file) : null;
        Arena.Free(file);
        Delete(dlg);
        return string.IsNullOrWhiteSpace(name) ? null : name;
    }

    static void FileDialogExchange(void* b, CDataExchange* pDX)
    {
        var edit = Win.Child(*(int*)((nint)b + 32), 1152);
        if (*(int*)pDX == 0) return;
        var name = Arena.Str(edit.Text.Length < 260 ? edit.Text : edit.Text[..259]);
        Module1.strcpy_s((sbyte*)(nint)(*(int*)((nint)Module1.FileDialog_GetOFN((CFileDialog*)b) + 28)), 260, name);
        Arena.Free((int)(nint)name);
    }

    /// <summary>CWinApp::Run: the message pump until the program ends.</summary>
    public static void Run()
    {
        // MFC's CWinApp::Run does idle processing, calls ExitInstance when WM_QUIT arrives, and
        // returns its exit code. This stub only pumps messages until the pump reports the end or
        // Quitting is set, and it returns nothing.
        while (!Win.Quitting && Win.PumpOne()) { }
    }

    /// <summary>AfxMessageBox: the text is shown on the console screen; the first button answers.</summary>
    public static int MessageBox(string text, uint type)
    {
        Screen.Message(text);
        // The real AfxMessageBox waits for the user to choose. This one never does, so the caller
        // always takes the first-button path: a Yes/No question goes the Yes way, and an OK/Cancel
        // box gives IDOK.
        return (type & 0xF) switch { 3 or 4 => 6, _ => 1 };   // MB_YESNO(CANCEL) answers IDYES, others IDOK
    }
}
