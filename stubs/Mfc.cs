// Stand-in for MFC's object model: vtables with fixed slots in the arena, runtime classes and their
// registry, message maps and their dispatch, and the CWnd, CDialog, frame, document and app
// behaviour the program relies on. Objects keep MFC's 32-bit layout: vptr +0, m_hWnd +32,
// CDialog members from +168, CView m_pDocument +128, CDocument m_bModified +72, app m_pMainWnd +32.
using System;
using System.Collections.Generic;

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

    // ---- vtables ----
    public static int Vtbl(int baseVtbl, params (int slot, nint fn)[] own)
    {
        int v = Arena.Alloc(Slot.Count * 8);
        if (baseVtbl != 0) Buffer.MemoryCopy((void*)(nint)baseVtbl, (void*)(nint)v, Slot.Count * 8, Slot.Count * 8);
        foreach (var (slot, fn) in own) ((nint*)(nint)v)[slot] = fn;
        return v;
    }

    public static nint Fn(void* obj, int slot) => ((nint*)(nint)(*(int*)obj))[slot];

    // ---- runtime classes ----
    static readonly Dictionary<string, nint> classes = new();

    public static CRuntimeClass* Class(string name, int size, uint schema, delegate*<CObject*> create, delegate*<CRuntimeClass*> baseClass)
    {
        var c = (CRuntimeClass*)(nint)Arena.Alloc(sizeof(CRuntimeClass));
        c->m_lpszClassName = (int)(nint)Arena.Str(name);
        c->m_nObjectSize = size;
        c->m_wSchema = schema;
        c->m_pfnCreateObject = create;
        c->m_pfnGetBaseClass = baseClass;
        return c;
    }

    public static void Register(CRuntimeClass* c) => classes[new string((sbyte*)(nint)c->m_lpszClassName)] = (nint)c;

    public static CRuntimeClass* Find(string name) => classes.TryGetValue(name, out var c) ? (CRuntimeClass*)c : null;

    public static bool IsDerivedFrom(CRuntimeClass* c, CRuntimeClass* of)
    {
        for (; c != null; c = c->m_pfnGetBaseClass == null ? null : c->m_pfnGetBaseClass())
            if (c == of) return true;
        return false;
    }

    // ---- message maps ----
    public static AFX_MSGMAP* Map(delegate*<AFX_MSGMAP*> baseMap, params AFX_MSGMAP_ENTRY[] entries)
    {
        var m = (AFX_MSGMAP*)(nint)Arena.Alloc(sizeof(AFX_MSGMAP));
        m->pfnGetBaseMap = baseMap;
        m->lpEntries = (AFX_MSGMAP_ENTRY*)(nint)Arena.Alloc((entries.Length + 1) * sizeof(AFX_MSGMAP_ENTRY));
        for (int i = 0; i < entries.Length; i++) m->lpEntries[i] = entries[i];
        return m;
    }

    public static AFX_MSGMAP_ENTRY On(uint msg, Sig sig, nint fn) => new() { nMessage = msg, nSig = (nint)sig, pfn = fn };
    public static AFX_MSGMAP_ENTRY Command(uint id, nint fn) => Control(0, id, fn);
    public static AFX_MSGMAP_ENTRY Control(uint code, uint id, nint fn) =>
        new() { nMessage = Win.WM_COMMAND, nCode = code, nID = id, nLastID = id, nSig = (nint)Sig.vv, pfn = fn };
    public static AFX_MSGMAP_ENTRY CommandRange(uint first, uint last, nint fn) =>
        new() { nMessage = Win.WM_COMMAND, nID = first, nLastID = last, nSig = (nint)Sig.vw, pfn = fn };
    public static AFX_MSGMAP_ENTRY Notify(uint code, uint id, nint fn) =>
        new() { nMessage = Win.WM_NOTIFY, nCode = code, nID = id, nLastID = id, nSig = (nint)Sig.Notify, pfn = fn };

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
        var e = Lookup(obj, Win.WM_COMMAND, (uint)nCode, nID);
        if (e == null) return 0;
        if ((Sig)e->nSig == Sig.vw) ((delegate*<void*, uint, void>)e->pfn)(obj, nID);
        else ((delegate*<void*, void>)e->pfn)(obj);
        return 1;
    }

    /// <summary>CFrameWnd::OnCmdMsg: the frame's map, then the app's.</summary>
    static int FrameOnCmdMsg(void* obj, uint nID, int nCode, void* pExtra, AFX_CMDHANDLERINFO* info)
    {
        if (OnCmdMsg(obj, nID, nCode, pExtra, info) != 0) return 1;
        void* app = (void*)(nint)App;
        return app != null && app != obj ? ((delegate*<void*, uint, int, void*, AFX_CMDHANDLERINFO*, int>)Fn(app, Slot.OnCmdMsg))(app, nID, nCode, pExtra, info) : 0;
    }

    // ---- module state and app ----
    static int moduleState;
    public static int ModuleState => moduleState != 0 ? moduleState : moduleState = Arena.Alloc(64);
    public static int App { get => *(int*)(nint)(ModuleState + 4); set => *(int*)(nint)(ModuleState + 4) = value; }
    public static int MainWnd => App == 0 ? 0 : *(int*)(nint)(App + 32);

    // ---- base classes ----
    static AFX_MSGMAP* cmdTargetMap, wndMap, dialogMap, frameMap, mdiFrameMap, docMap, appMap;
    public static AFX_MSGMAP* CmdTargetMap() => cmdTargetMap != null ? cmdTargetMap : cmdTargetMap = Map(null);
    public static AFX_MSGMAP* WndMap() => wndMap != null ? wndMap : wndMap = Map(&CmdTargetMap);
    public static AFX_MSGMAP* DialogMap() => dialogMap != null ? dialogMap : dialogMap = Map(&WndMap,
        Command(IDOK, (nint)(delegate*<void*, void>)&VirtualOnOK), Command(IDCANCEL, (nint)(delegate*<void*, void>)&VirtualOnCancel));
    public static AFX_MSGMAP* FrameMap() => frameMap != null ? frameMap : frameMap = Map(&WndMap,
        On(Win.WM_CLOSE, Sig.vv, (nint)(delegate*<CFrameWnd*, void>)&Module1.uub));
    public static AFX_MSGMAP* MDIFrameMap() => mdiFrameMap != null ? mdiFrameMap : mdiFrameMap = Map(&FrameMap);
    public static AFX_MSGMAP* DocumentMap() => docMap != null ? docMap : docMap = Map(&CmdTargetMap);
    public static AFX_MSGMAP* AppMap() => appMap != null ? appMap : appMap = Map(&CmdTargetMap,
        Command(0xE141, (nint)(delegate*<void*, void>)&OnAppExit));

    /// <summary>CWinApp::OnAppExit: the main window is asked to close.</summary>
    static void OnAppExit(void* app) => Win.Send(*(int*)(nint)(MainWnd + 32), Win.WM_CLOSE, 0, 0);

    static void VirtualOnOK(void* b) => ((delegate*<void*, void>)Fn(b, Slot.OnOK))(b);
    static void VirtualOnCancel(void* b) => ((delegate*<void*, void>)Fn(b, Slot.OnCancel))(b);

    static CRuntimeClass* objectClass, cmdTargetClass, wndClass, dialogClass, frameClass, mdiFrameClass, docClass, appClass;
    public static CRuntimeClass* ObjectClass() => objectClass != null ? objectClass : objectClass = Class("CObject", 4, 0xFFFF, null, null);
    public static CRuntimeClass* CmdTargetClass() => cmdTargetClass != null ? cmdTargetClass : cmdTargetClass = Class("CCmdTarget", 32, 0xFFFF, null, &ObjectClass);
    public static CRuntimeClass* WndClass() => wndClass != null ? wndClass : wndClass = Class("CWnd", 128, 0xFFFF, null, &CmdTargetClass);
    public static CRuntimeClass* DialogClass() => dialogClass != null ? dialogClass : dialogClass = Class("CDialog", 168, 0xFFFF, null, &WndClass);
    public static CRuntimeClass* FrameClass() => frameClass != null ? frameClass : frameClass = Class("CFrameWnd", 224, 0xFFFF, null, &WndClass);
    public static CRuntimeClass* MDIFrameClass() => mdiFrameClass != null ? mdiFrameClass : mdiFrameClass = Class("CMDIFrameWnd", 232, 0xFFFF, null, &FrameClass);
    public static CRuntimeClass* DocumentClass() => docClass != null ? docClass : docClass = Class("CDocument", 252, 0xFFFF, null, &CmdTargetClass);
    public static CRuntimeClass* AppClass() => appClass != null ? appClass : appClass = Class("CWinApp", 256, 0xFFFF, null, &CmdTargetClass);

    static void Nothing(void* b) { }
    static int True(void* b) => 1;
    static AFX_MSGMAP* NoMap(void* b) => CmdTargetMap();
    static void NoSerialize(void* b, CArchive* ar) { }

    static int cmdTargetVtbl, wndVtbl, dialogVtbl, frameVtbl, mdiFrameVtbl, docVtbl, appVtbl;
    public static int CmdTargetVtbl => cmdTargetVtbl != 0 ? cmdTargetVtbl : cmdTargetVtbl = Vtbl(0,
        (Slot.Destructor, (nint)(delegate*<void*, void>)&Nothing),
        (Slot.RuntimeClass, (nint)CmdTargetClass()),
        (Slot.Serialize, (nint)(delegate*<void*, CArchive*, void>)&NoSerialize),
        (Slot.OnCmdMsg, (nint)(delegate*<void*, uint, int, void*, AFX_CMDHANDLERINFO*, int>)&OnCmdMsg),
        (Slot.GetMessageMap, (nint)(delegate*<void*, AFX_MSGMAP*>)&NoMap));
    public static int WndVtbl => wndVtbl != 0 ? wndVtbl : wndVtbl = Vtbl(CmdTargetVtbl,
        (Slot.Destructor, (nint)(delegate*<void*, void>)&WndDestructor),
        (Slot.RuntimeClass, (nint)WndClass()),
        (Slot.GetMessageMap, (nint)(delegate*<void*, AFX_MSGMAP*>)&WndMapOf),
        (Slot.PreCreateWindow, (nint)(delegate*<void*, tagCREATESTRUCTA*, int>)&PreCreate),
        (Slot.DoDataExchange, (nint)(delegate*<void*, CDataExchange*, void>)&NoExchange),
        (Slot.DestroyWindow, (nint)(delegate*<CWnd*, int>)&Module1.uzd));
    public static int DialogVtbl => dialogVtbl != 0 ? dialogVtbl : dialogVtbl = Vtbl(WndVtbl,
        (Slot.RuntimeClass, (nint)DialogClass()),
        (Slot.GetMessageMap, (nint)(delegate*<void*, AFX_MSGMAP*>)&DialogMapOf),
        (Slot.OnInitDialog, (nint)(delegate*<CDialog*, int>)&Module1.usm),
        (Slot.OnOK, (nint)(delegate*<CDialog*, void>)&Module1.uyg),
        (Slot.OnCancel, (nint)(delegate*<CDialog*, void>)&Module1.uru));
    public static int FrameVtbl => frameVtbl != 0 ? frameVtbl : frameVtbl = Vtbl(WndVtbl,
        (Slot.Destructor, (nint)(delegate*<CFrameWnd*, void>)&Module1.uue),
        (Slot.RuntimeClass, (nint)FrameClass()),
        (Slot.OnCmdMsg, (nint)(delegate*<void*, uint, int, void*, AFX_CMDHANDLERINFO*, int>)&FrameOnCmdMsg),
        (Slot.GetMessageMap, (nint)(delegate*<void*, AFX_MSGMAP*>)&FrameMapOf));
    public static int MDIFrameVtbl => mdiFrameVtbl != 0 ? mdiFrameVtbl : mdiFrameVtbl = Vtbl(FrameVtbl,
        (Slot.RuntimeClass, (nint)MDIFrameClass()),
        (Slot.GetMessageMap, (nint)(delegate*<void*, AFX_MSGMAP*>)&MDIFrameMapOf),
        (Slot.PreCreateWindow, (nint)(delegate*<CMDIFrameWnd*, tagCREATESTRUCTA*, int>)&Module1.uze));
    public static int DocumentVtbl => docVtbl != 0 ? docVtbl : docVtbl = Vtbl(CmdTargetVtbl,
        (Slot.RuntimeClass, (nint)DocumentClass()),
        (Slot.GetMessageMap, (nint)(delegate*<void*, AFX_MSGMAP*>)&DocMapOf),
        (Slot.OnNewDocument, (nint)(delegate*<CDocument*, int>)&Module1.uuu),
        (Slot.OnOpenDocument, (nint)(delegate*<CDocument*, sbyte*, int>)&Module1.uur),
        (Slot.OnSaveDocument, (nint)(delegate*<CDocument*, sbyte*, int>)&Module1.uuq),
        (Slot.DeleteContents, (nint)(delegate*<void*, void>)&Nothing));
    public static int AppVtbl => appVtbl != 0 ? appVtbl : appVtbl = Vtbl(CmdTargetVtbl,
        (Slot.RuntimeClass, (nint)AppClass()),
        (Slot.GetMessageMap, (nint)(delegate*<void*, AFX_MSGMAP*>)&AppMapOf),
        (Slot.InitInstance, (nint)(delegate*<void*, int>)&True));

    static AFX_MSGMAP* WndMapOf(void* b) => WndMap();
    static AFX_MSGMAP* DialogMapOf(void* b) => DialogMap();
    static AFX_MSGMAP* FrameMapOf(void* b) => FrameMap();
    static AFX_MSGMAP* MDIFrameMapOf(void* b) => MDIFrameMap();
    static AFX_MSGMAP* DocMapOf(void* b) => DocumentMap();
    static AFX_MSGMAP* AppMapOf(void* b) => AppMap();
    static int PreCreate(void* b, tagCREATESTRUCTA* cs) => 1;
    static void NoExchange(void* b, CDataExchange* pDX) { }
    static void WndDestructor(void* b) { if (*(int*)((nint)b + 32) != 0) Win.Destroy(*(int*)((nint)b + 32)); }

    /// <summary>Base constructors: the vptr, and m_hWnd 0 for windows.</summary>
    public static void* ConstructWnd(void* b, int vtbl)
    {
        *(int*)b = vtbl;
        *(int*)((nint)b + 32) = 0;
        return b;
    }

    /// <summary>Members constructed in place: CStrings empty, control objects with m_hWnd 0.</summary>
    public static void Members(void* b, int[] strings, params int[] controls)
    {
        foreach (int at in strings) CStr.Init((void*)((nint)b + at));
        foreach (int at in controls) ConstructWnd((void*)((nint)b + at), WndVtbl);
    }

    /// <summary>The destructor's part for the members: the CStrings are freed, the window goes.</summary>
    public static void FreeMembers(void* b, int[] strings)
    {
        foreach (int at in strings) CStr.Free((void*)((nint)b + at));
        WndDestructor(b);
    }

    /// <summary>CFrameWnd::LoadFrame: the window with the menu resource, PreCreateWindow and WM_CREATE.</summary>
    public static int LoadFrame(void* frame, int resourceId, string title)
    {
        var cs = (tagCREATESTRUCTA*)(nint)Arena.Alloc(sizeof(tagCREATESTRUCTA));
        try
        {
            if (((delegate*<void*, tagCREATESTRUCTA*, int>)Fn(frame, Slot.PreCreateWindow))(frame, cs) == 0) return 0;
            var w = Win.Create("frame", 0, 0, title);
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
        fileDialogVtbl = fileDialogVtbl != 0 ? fileDialogVtbl : Vtbl(DialogVtbl,
            (Slot.DoDataExchange, (nint)(delegate*<void*, CDataExchange*, void>)&FileDialogExchange));
        ConstructDialog(dlg, fileDialogVtbl, Module1.IDD_FILE_NAME);
        int file = Arena.Alloc(260);
        *(int*)((nint)Module1.uyo(dlg) + 28) = file;
        string name = DoModal(dlg) == IDOK ? new string((sbyte*)(nint)file) : null;
        Arena.Free(file);
        Arena.Free((int)(nint)dlg);
        return string.IsNullOrWhiteSpace(name) ? null : name;
    }

    static int fileDialogVtbl;

    static void FileDialogExchange(void* b, CDataExchange* pDX)
    {
        var edit = Win.Child(*(int*)((nint)b + 32), 1152);
        if (*(int*)pDX == 0) return;
        var name = Arena.Str(edit.Text.Length < 260 ? edit.Text : edit.Text[..259]);
        Module1.strcpy_s((sbyte*)(nint)(*(int*)((nint)Module1.uyo((CFileDialog*)b) + 28)), 260, name);
        Arena.Free((int)(nint)name);
    }

    /// <summary>CWinApp::Run: the message pump until the program ends.</summary>
    public static void Run()
    {
        while (!Win.Quitting && Win.PumpOne()) { }
    }

    /// <summary>CDialog(nIDTemplate): the template id is kept at +128.</summary>
    public static void* ConstructDialog(void* b, int vtbl, int templateId)
    {
        ConstructWnd(b, vtbl);
        *(int*)((nint)b + 128) = templateId;
        return b;
    }

    /// <summary>CDocument(): title and path empty, not modified.</summary>
    public static void* ConstructDocument(void* b, int vtbl)
    {
        *(int*)b = vtbl;
        CStr.Init((ATL.ao*)((nint)b + 32));
        CStr.Init((ATL.ao*)((nint)b + 36));
        *(int*)((nint)b + 72) = 0;
        return b;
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
            var c = Win.Create(parts[0].TrimEnd('+'), int.Parse(parts[1]), w.Handle, parts.Length > 2 ? parts[2].Replace('_', ' ') : "");
            c.Visible = true;
            c.Group = parts[0].EndsWith("+") || !group;
            group = true;
        }
        return w;
    }

    /// <summary>CDialog::DoModal: the dialog from its template, WM_INITDIALOG, then the modal loop.</summary>
    public static int DoModal(void* dlg)
    {
        var w = Attach(dlg, "dialog", *(int*)((nint)dlg + 128), MainWnd == 0 ? 0 : *(int*)(nint)(MainWnd + 32));
        w.Modal = true;
        w.Visible = true;
        Win.Send(w.Handle, Win.WM_INITDIALOG, 0, 0);
        while (w.Modal && Win.Get(w.Handle) != null)
            if (!Win.PumpOne()) { Win.Quitting = true; w.ModalResult = (int)IDCANCEL; break; }
        int result = w.ModalResult;
        Win.Destroy(w.Handle);
        return result;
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

    /// <summary>AfxMessageBox: the text is shown on the console screen; the first button answers.</summary>
    public static int MessageBox(string text, uint type)
    {
        Screen.Message(text);
        return (type & 0xF) switch { 3 or 4 => 6, _ => 1 };   // MB_YESNO(CANCEL) answers IDYES, others IDOK
    }
}
