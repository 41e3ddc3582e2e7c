// CMainFrame: its constructor, vtable, runtime class and message map, the handlers the map needs
// that the decompiled code lacks, and the menu commands that open the dialogs and documents nothing
// else opens.
using System.Collections.Generic;

internal unsafe partial class Module1
{
    internal const int SizeofMainFrame = 512, MainFrameToolBar = 256;

    /// <summary>CMainFrame::CMainFrame: the CMDIFrameWnd part, the vptr and the toolbar member.</summary>
    internal static CMainFrame* MainFrame_Construct(CMainFrame* b) =>
        (CMainFrame*)Mfc.New(b, Mfc.Vtbl("CMainFrame", Mfc.MDIFrameVtbl, "c" + MainFrameToolBar,
            (Slot.Destructor, nameof(MDIFrameWnd_Destruct)),
            (Slot.RuntimeClass, (nint)Mfc.Class("CMainFrame", SizeofMainFrame, 0xFFFF, null, &MainFrame_GetBaseClass)),
            (Slot.GetMessageMap, nameof(MainFrame_GetMessageMap)), (Slot.PreCreateWindow, nameof(MainFrame_PreCreateWindow)),
            (Slot.DestroyWindow, nameof(MainFrame_DestroyWindow))));

    internal static AFX_MSGMAP* MainFrame_GetThisMessageMap() => Mfc.Map(nameof(MainFrame_GetThisMessageMap), &Mfc.MDIFrameMap,
        Mfc.On(Win.WM_CREATE, Sig.Create, nameof(MainFrame_OnCreate)),
        Mfc.On(Win.WM_TIMER, Sig.vw, nameof(MainFrame_OnTimer)),
        Mfc.On(Win.WM_CLOSE, Sig.vv, nameof(MainFrame_OnClose)),
        Mfc.CommandRange(ID_FIRST_COMMAND, ID_LAST_COMMAND, nameof(MainFrame_OnCommand)));

    /// <summary>CMainFrame::OnCreate: loads the toolbar, and fails (-1) if it does not load.</summary>
    static int MainFrame_OnCreate(CMainFrame* b, tagCREATESTRUCTA* cs)
    {
        return ToolBar_LoadToolBar((CToolBar*)((nint)b + MainFrameToolBar), IDR_MAINFRAME) != 0 ? 0 : -1;
    }

    /// <summary>The deferred-work timers 57, 59, 61, 63 and 67 end here. The work each one does is
    /// unknown, so each is only stopped, as one-shot timers are.</summary>
    static void MainFrame_OnTimer(CMainFrame* b, uint nIDEvent)
    {
        KillTimer(*(int*)((nint)b + 32), nIDEvent);
    }

    /// <summary>CMainFrame::DeleteBitmapList for callers that keep the frame as an int.</summary>
    internal static void MainFrame_DeleteBitmapList(int frame, CBitmapHandleList* list) => MainFrame_DeleteBitmapList((CMainFrame*)frame, list);

    /// <summary>The system sheets: each made on first use and kept for the program's life, so that DoModal
    /// runs again on the same sheet and shows what was entered.</summary>
    static readonly Dictionary<uint, nint> SystemSheets = new() { [ID_DOOR_SYSTEM] = 0, [ID_FD_SYS_SHEET] = 0,
        [ID_PATIO_SYSTEM] = 0, [ID_SG_SYS_SHEET] = 0, [ID_VERSLDR_SYS_SHEET] = 0, [ID_WSF_SYS_SHEET] = 0 };

    /// <summary>The dialogs whose caller gives the upper bound of their value check, at this offset. The
    /// callers' value is unknown: the menu command gives the widest, int.MaxValue (a guess).</summary>
    static readonly Dictionary<uint, int> CallerUpperBounds = new() { [ID_CASHMENT_GRID] = 220, [ID_COLOUR_SURCHARGE] = 180 };

    /// <summary>A menu command: its dialog or sheet opened as MFC does (construct, DoModal, destroy; a system
    /// sheet is kept), or its handler.</summary>
    static void MainFrame_OnCommand(CMainFrame* b, uint nID)
    {
        var (size, fn) = Commands[nID];
        if (size == 0)
        {
            ((delegate*<CMainFrame*, uint, void>)Mfc.Fp(fn))(b, nID);
            return;
        }
        bool kept = SystemSheets.TryGetValue(nID, out nint sheet);
        void* dlg = sheet != 0 ? (void*)sheet : @new(size);
        if (sheet == 0) ((delegate*<void*, void*>)Mfc.Fp(fn))(dlg);
        if (CallerUpperBounds.TryGetValue(nID, out int bound)) *(int*)((nint)dlg + bound) = int.MaxValue;
        Mfc.DoModal(dlg);
        if (kept) SystemSheets[nID] = (nint)dlg;
        else Mfc.Delete(dlg);
    }

    static void* mainDocument;

    /// <summary>The document the views open on, one for the program: a CIXVETRADoc made by its runtime
    /// class, then its OnNewDocument.</summary>
    internal static void* MainDocument
    {
        get
        {
            if (mainDocument != null) return mainDocument;
            mainDocument = IXVETRADoc_CreateObject();
            ((delegate*<void*, int>)Mfc.Fn(mainDocument, Slot.OnNewDocument))(mainDocument);
            return mainDocument;
        }
    }

    /// <summary>The documents the file commands work on, one kept per class.</summary>
    static readonly Dictionary<nint, nint> OpenDocuments = new();

    /// <summary>Open or save a document of the command's class on a file the user names. The document is
    /// created through its runtime class; CMaterialDoc reads and writes the path it keeps at +256.</summary>
    static void MainFrame_OnDocument(CMainFrame* b, uint nID)
    {
        bool material = nID <= ID_MATERIAL_DOC_SAVE, open = nID == ID_MATERIAL_DOC_OPEN || nID == ID_MATERIAL_CUST_DOC_OPEN;
        CRuntimeClass* cls = material ? MaterialDoc_GetThisClass() : MaterialCustDoc_GetThisClass();
        if (!OpenDocuments.TryGetValue((nint)cls, out nint doc))
        {
            doc = (nint)cls->m_pfnCreateObject();
            ((delegate*<void*, int>)Mfc.Fn((void*)doc, Slot.OnNewDocument))((void*)doc);
            OpenDocuments[(nint)cls] = doc;
        }
        string name = Mfc.AskFileName();
        if (name == null) return;
        sbyte* path = Arena.Str(name);
        if (material) CStr.Set((void*)(doc + 256), name);
        ((delegate*<void*, sbyte*, int>)Mfc.Fn((void*)doc, open ? Slot.OnOpenDocument : Slot.OnSaveDocument))((void*)doc, path);
        delete(path);
    }
}
