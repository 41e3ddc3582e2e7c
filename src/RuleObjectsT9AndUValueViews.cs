/*
 * Supplies runtime-class plumbing and archive input/output for several rule-category and parameter
 * objects. It also holds data exchange and message handlers for a set of dialogs, property pages
 * and rich-edit views. Fields are reached as raw bytes at fixed offsets, so each offset here must
 * match the layout its constructor builds. CreateObject, GetBaseClass, ClassInit and the matching
 * Archive_Load overload let Archive_ReadObject rebuild an object of the expected runtime class,
 * while the two Serialize methods move single bytes in whichever direction the archive is open.
 * The T9Dlg and VerSldrOrderParamPage click handlers read controls with Wnd_UpdateData(1), change
 * members, then push them back with Wnd_UpdateData(0).
 */
#pragma warning disable CS1060

internal partial class Module1
{
    /// <summary>
    /// Reads the next object through Archive_ReadObject, which is given the expected runtime class,
    /// and writes the returned 32-bit value into *pOb. The archive is returned so loads can be
    /// chained. The other Archive_Load overloads here differ only in the class they pass.
    /// </summary>
    internal unsafe static CArchive* Archive_Load(CArchive* ar, CLenAdjRuleObject** pOb)
    {
        *(int*)pOb = Archive_ReadObject(ar, LenAdjRuleObject_GetThisClass());
        return ar;
    }

    /// <summary>
    /// Allocates 48 bytes and runs the constructor in place. The flag is set only after
    /// construction returns, so if the constructor throws, the finally block frees the raw block
    /// through Object_OperatorDelete. If the allocation yields null, null is returned and nothing
    /// is freed. Every other CreateObject here follows this pattern with its own size and
    /// constructor.
    /// </summary>
    internal unsafe static CObject* RuleCategoryObject_CreateObject()
    {
        CRuleCategoryObject* obj = (CRuleCategoryObject*)@new(48u);
        bool constructed = false;
        try
        {
            CRuleCategoryObject* result = obj != null ? RuleCategoryObject_Construct(obj) : null;
            constructed = true;
            return (CObject*)result;
        }
        finally
        {
            if (!constructed)
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)obj);
        }
    }

    /// <summary>
    /// Reports the root object class as the direct base. The other rule and parameter objects here
    /// do the same.
    /// </summary>
    internal unsafe static CRuntimeClass* RuleCategoryObject_GetBaseClass() => Object_GetThisClass();

    /// <summary>
    /// AfxClassInit adds this class's runtime information to the module's class list.
    /// </summary>
    internal unsafe static void RuleCategoryObject_ClassInit() => AfxClassInit(RuleCategoryObject_GetThisClass());

    internal unsafe static CArchive* Archive_Load(CArchive* ar, CRuleCategoryObject** pOb)
    {
        *(int*)pOb = Archive_ReadObject(ar, RuleCategoryObject_GetThisClass());
        return ar;
    }

    internal unsafe static CObject* LenAdjRuleCatgObject_CreateObject()
    {
        CLenAdjRuleCatgObject* obj = (CLenAdjRuleCatgObject*)@new(44u);
        bool constructed = false;
        try
        {
            CLenAdjRuleCatgObject* result = obj != null ? LenAdjRuleCatgObject_Construct(obj) : null;
            constructed = true;
            return (CObject*)result;
        }
        finally
        {
            if (!constructed)
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)obj);
        }
    }

    internal unsafe static CRuntimeClass* LenAdjRuleCatgObject_GetBaseClass() => Object_GetThisClass();

    internal unsafe static void LenAdjRuleCatgObject_ClassInit() => AfxClassInit(LenAdjRuleCatgObject_GetThisClass());

    internal unsafe static CArchive* Archive_Load(CArchive* ar, CLenAdjRuleCatgObject** pOb)
    {
        *(int*)pOb = Archive_ReadObject(ar, LenAdjRuleCatgObject_GetThisClass());
        return ar;
    }

    internal unsafe static CObject* MatRuleCategoryObject_CreateObject()
    {
        CMatRuleCategoryObject* obj = (CMatRuleCategoryObject*)@new(48u);
        bool constructed = false;
        try
        {
            CMatRuleCategoryObject* result = obj != null ? MatRuleCategoryObject_Construct(obj) : null;
            constructed = true;
            return (CObject*)result;
        }
        finally
        {
            if (!constructed)
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)obj);
        }
    }

    internal unsafe static CRuntimeClass* MatRuleCategoryObject_GetBaseClass() => Object_GetThisClass();

    internal unsafe static void MatRuleCategoryObject_ClassInit() => AfxClassInit(MatRuleCategoryObject_GetThisClass());

    internal unsafe static CArchive* Archive_Load(CArchive* ar, CMatRuleCategoryObject** pOb)
    {
        *(int*)pOb = Archive_ReadObject(ar, MatRuleCategoryObject_GetThisClass());
        return ar;
    }

    internal unsafe static CObject* WOParamObject_CreateObject()
    {
        CWOParamObject* obj = (CWOParamObject*)@new(24u);
        bool constructed = false;
        try
        {
            CWOParamObject* result = obj != null ? WOParamObject_Construct(obj) : null;
            constructed = true;
            return (CObject*)result;
        }
        finally
        {
            if (!constructed)
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)obj);
        }
    }

    internal unsafe static CRuntimeClass* WOParamObject_GetBaseClass() => Object_GetThisClass();

    internal unsafe static void WOParamObject_ClassInit() => AfxClassInit(WOParamObject_GetThisClass());

    internal unsafe static CArchive* Archive_Load(CArchive* ar, CWOParamObject** pOb)
    {
        *(int*)pOb = Archive_ReadObject(ar, WOParamObject_GetThisClass());
        return ar;
    }

    /// <summary>
    /// Bit 0 of the archive field at offset 24 picks the direction. When it is clear, bytes are
    /// passed by value to Archive_Store. When it is set, addresses are passed to Archive_Load, which fills the fields.
    /// </summary>
    internal unsafe static void WOParamObject_Serialize(CWOParamObject* b, CArchive* ar)
    {
        // The application object is read from offset 4 of the module state. Its int at offset 276
        // decides below whether the last two bytes are read.
        CIXVETRAApp* app = (CIXVETRAApp*)*(int*)((nint)AfxGetModuleState() + 4);
        byte* data = (byte*)b;
        if ((*(int*)((byte*)ar + 24) & 1) == 0)
        {
            // Storing writes seventeen bytes, offsets 4 through 20, one at a time. The first four
            // bytes of the object are never written.
            for (int offset = 4; offset <= 20; offset++)
                Archive_Store(ar, data[offset]);
        }
        else
        {
            // Loading always fills offsets 4 through 18, fifteen bytes, in the same order they are
            // stored.
            for (int offset = 4; offset <= 18; offset++)
                Archive_Load(ar, data + offset);
            // Bytes 19 and 20 are read only when the application's int at 276 is greater than 1.
            // With a value of 1 or less, they keep the values they already held.
            if (*(int*)((byte*)app + 276) > 1)
            {
                Archive_Load(ar, data + 19);
                Archive_Load(ar, data + 20);
            }
        }
    }

    internal unsafe static CObject* COParamObject_CreateObject()
    {
        CCOParamObject* obj = (CCOParamObject*)@new(16u);
        bool constructed = false;
        try
        {
            CCOParamObject* result = obj != null ? COParamObject_Construct(obj) : null;
            constructed = true;
            return (CObject*)result;
        }
        finally
        {
            if (!constructed)
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)obj);
        }
    }

    internal unsafe static CRuntimeClass* COParamObject_GetBaseClass() => Object_GetThisClass();

    internal unsafe static void COParamObject_ClassInit() => AfxClassInit(COParamObject_GetThisClass());

    internal unsafe static CArchive* Archive_Load(CArchive* ar, CCOParamObject** pOb)
    {
        *(int*)pOb = Archive_ReadObject(ar, COParamObject_GetThisClass());
        return ar;
    }

    /// <summary>
    /// Moves eleven bytes, offsets 4 through 14, in both directions with no version test, so store
    /// and load use the same layout. The direction bit is tested as in WOParamObject_Serialize.
    /// </summary>
    internal unsafe static void COParamObject_Serialize(CCOParamObject* b, CArchive* ar)
    {
        byte* data = (byte*)b;
        if ((*(int*)((byte*)ar + 24) & 1) == 0)
        {
            for (int offset = 4; offset <= 14; offset++)
                Archive_Store(ar, data[offset]);
        }
        else
        {
            for (int offset = 4; offset <= 14; offset++)
                Archive_Load(ar, data + offset);
        }
    }

    /// <summary>
    /// Forwards straight to the base document's close handling with no extra work.
    /// </summary>
    internal unsafe static void SystemDoc_OnCloseDocument(CSystemDoc* b) => Document_OnCloseDocument((CDocument*)b);

    internal unsafe static CObject* GlassRuleCategoryObject_CreateObject()
    {
        CGlassRuleCategoryObject* obj = (CGlassRuleCategoryObject*)@new(44u);
        bool constructed = false;
        try
        {
            CGlassRuleCategoryObject* result = obj != null ? GlassRuleCategoryObject_Construct(obj) : null;
            constructed = true;
            return (CObject*)result;
        }
        finally
        {
            if (!constructed)
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)obj);
        }
    }

    internal unsafe static CRuntimeClass* GlassRuleCategoryObject_GetBaseClass() => Object_GetThisClass();

    internal unsafe static void GlassRuleCategoryObject_ClassInit() => AfxClassInit(GlassRuleCategoryObject_GetThisClass());

    internal unsafe static CArchive* Archive_Load(CArchive* ar, CGlassRuleCategoryObject** pOb)
    {
        *(int*)pOb = Archive_ReadObject(ar, GlassRuleCategoryObject_GetThisClass());
        return ar;
    }

    /// <summary>
    /// Binds the text of controls 1506 and 1717 to the strings at offsets 168 and 180.
    /// Wnd_UpdateData(1) copies the controls into these members, and Wnd_UpdateData(0) copies the
    /// members back to the controls.
    /// </summary>
    internal unsafe static void SystemNameDlg_DoDataExchange(CSystemNameDlg* b, CDataExchange* pDX)
    {
        byte* dlg = (byte*)b;
        DDX_Text(pDX, 1506, (ATL.CStringT*)(dlg + 168));
        DDX_Text(pDX, 1717, (ATL.CStringT*)(dlg + 180));
    }

    /// <summary>
    /// Each GetMessageMap here returns its own class's static map, and that map decides which of
    /// these handlers receive messages.
    /// </summary>
    internal unsafe static AFX_MSGMAP* SystemNameDlg_GetMessageMap(CSystemNameDlg* b) => SystemNameDlg_GetThisMessageMap();

    /// <summary>
    /// T9Dlg derives directly from the dialog class.
    /// </summary>
    internal unsafe static CRuntimeClass* T9Dlg_GetBaseClass() => Dialog_GetThisClass();

    /// <summary>
    /// Control 1664 is bound twice, once as a window object at 87112 and once as a check state at
    /// 87240. The four checks at 87076 through 87088 form the options array that the
    /// T9Dlg_OnClicked handlers edit.
    /// </summary>
    internal unsafe static void T9Dlg_DoDataExchange(CT9Dlg* b, CDataExchange* pDX)
    {
        byte* dlg = (byte*)b;
        DDX_Control(pDX, 1024, (CWnd*)(dlg + 86944));
        DDX_Text(pDX, 1174, (ATL.CStringT*)(dlg + 87072));
        DDX_Check(pDX, 1366, (int*)(dlg + 87076));
        DDX_Check(pDX, 1548, (int*)(dlg + 87080));
        DDX_Check(pDX, 1368, (int*)(dlg + 87084));
        DDX_Check(pDX, 1555, (int*)(dlg + 87088));
        DDX_Control(pDX, 1664, (CWnd*)(dlg + 87112));
        DDX_Check(pDX, 1664, (int*)(dlg + 87240));
    }

    internal unsafe static AFX_MSGMAP* T9Dlg_GetMessageMap(CT9Dlg* b) => T9Dlg_GetThisMessageMap();

    /// <summary>
    /// nID and lParam are not examined, and Wnd_Default lets the default window procedure handle
    /// the current system command.
    /// </summary>
    internal unsafe static void T9Dlg_OnSysCommand(CT9Dlg* b, uint nID, int lParam) => Wnd_Default((CWnd*)b);

    /// <summary>
    /// Returns the icon handle kept at offset 87096 as the image shown while the minimized window
    /// is dragged.
    /// </summary>
    internal unsafe static HICON__* T9Dlg_OnQueryDragIcon(CT9Dlg* b) => (HICON__*)*(int*)((byte*)b + 87096);

    /// <summary>
    /// Closes through Wnd_Default only when T9Dlg_CanExit returns 1. Otherwise the window is only
    /// hidden and the dialog object stays alive.
    /// </summary>
    internal unsafe static void T9Dlg_OnClose(CT9Dlg* b)
    {
        if (T9Dlg_CanExit(b) != 0)
            Wnd_Default((CWnd*)b);
    }

    /// <summary>
    /// A nonzero flag at 87092 hides the dialog and returns 0, so T9Dlg_OnClose skips Wnd_Default.
    /// </summary>
    internal unsafe static int T9Dlg_CanExit(CT9Dlg* b)
    {
        if (*(int*)((byte*)b + 87092) != 0)
        {
            Wnd_ShowWindow((CWnd*)b, 0);
            return 0;
        }
        return 1;
    }

    /// <summary>
    /// The point argument is not used. T9Dlg_PointActionStep runs only when T9Dlg_PointActionTest
    /// returns 0.
    /// </summary>
    internal unsafe static void T9Dlg_PointAction(CT9Dlg* b, CPoint point)
    {
        if (T9Dlg_PointActionTest(b) == 0)
            T9Dlg_PointActionStep(b);
    }

    /// <summary>
    /// T9Dlg_BeforeLayOutStep runs first, then the drawing area is rebuilt from the new client size.
    /// </summary>
    internal unsafe static void T9Dlg_LayOutDrawingArea(CT9Dlg* b)
    {
        T9Dlg_BeforeLayOutStep(b);
        byte* dlg = (byte*)b;
        // Both rectangles are four ints in the order left, top, right, bottom.
        int* clientRect = (int*)(dlg + 86832);
        int* drawArea = (int*)(dlg + 86816);
        // The window handle sits at offset 32. GetClientRect always gives a left and top of 0, so
        // the area below starts at 15, 15.
        GetClientRect(*(int*)(dlg + 32), (tagRECT*)clientRect);
        // With a client rect of 0, 0, 1000, 700, the area becomes 15, 15, 700, 600. That is 15
        // pixels in from the top left, 300 off the right and 100 off the bottom.
        int left = clientRect[0] + 15;
        drawArea[0] = left;
        int top = clientRect[1] + 15;
        drawArea[1] = top;
        int right = clientRect[2] - 300;
        drawArea[2] = right;
        int bottom = clientRect[3] - 100;
        drawArea[3] = bottom;
        // The margin at 86688 is taken off both sizes. With a margin of 20 and the area above,
        // width is 700 - 20 - 15 = 665 and height is 600 - 20 - 15 = 565, so the smaller value,
        // 565, goes to 86676. A client area narrower than 315 plus the margin, or shorter than 115
        // plus the margin, gives a negative size.
        int margin = *(int*)(dlg + 86688);
        int width = right - margin - left;
        *(int*)(dlg + 86684) = width;
        int height = bottom - margin - top;
        *(int*)(dlg + 86680) = height;
        *(int*)(dlg + 86676) = height < width ? height : width;
        // 261 is RDW_INVALIDATE, RDW_ERASE and RDW_UPDATENOW, so the area is repainted at once,
        // before T9Dlg_AfterRepaintStep runs.
        RedrawWindow(*(int*)(dlg + 32), (tagRECT*)drawArea, 0, 261U);
        T9Dlg_AfterRepaintStep(b);
    }

    internal unsafe static void T9Dlg_OnKeyDownList(CT9Dlg* b, tagNMHDR* pNMHDR, int* pResult)
    {
        // The virtual key code is read from offset 12 of the notification block.
        ushort key = *(ushort*)((byte*)pNMHDR + 12);
        switch (key)
        {
            // Keys 38 and 40, VK_UP and VK_DOWN, arm a 1 ms timer with DeferredUpdateTimerId
            // instead of doing work inside the notification. Any other key does nothing, and
            // *pResult is 0 in every case.
            case 38:
            case 40:
                SetTimer(*(int*)((byte*)b + 32), DeferredUpdateTimerId, 1U, 0);
                break;
        }
        *pResult = 0;
    }

    internal unsafe static void T9Dlg_OnClicked1366(CT9Dlg* b)
    {
        // Reading the controls first means options[0] already holds the check state produced by
        // the click.
        Wnd_UpdateData((CWnd*)b, 1);
        int* options = (int*)((byte*)b + 87076);
        // Together the four click handlers keep exactly one of the options at 87076, 87080, 87084
        // and 87088 set. If 1366 is now checked, the others are cleared. If the click unchecked
        // it, option 1548 is set instead, so the set never becomes all zero. For example, options
        // 1,0,0,0 and a click that clears 1366 gives 0,1,0,0.
        if (options[0] != 0)
        {
            options[1] = 0;
            options[3] = 0;
            options[2] = 0;
        }
        else
        {
            options[1] = 1;
            options[3] = 0;
            options[2] = 0;
        }
        // A null rectangle repaints the whole client area, and then the options are written back
        // so the other checkboxes show their cleared state.
        RedrawWindow(*(int*)((byte*)b + 32), 0, 0, 261U);
        Wnd_UpdateData((CWnd*)b, 0);
    }

    internal unsafe static void T9Dlg_OnClicked1548(CT9Dlg* b)
    {
        Wnd_UpdateData((CWnd*)b, 1);
        int* options = (int*)((byte*)b + 87076);
        // Mirrors T9Dlg_OnClicked1366. Unchecking 1548 falls back to option 1366.
        if (options[1] != 0)
        {
            options[0] = 0;
            options[3] = 0;
            options[2] = 0;
        }
        else
        {
            options[0] = 1;
            options[3] = 0;
            options[2] = 0;
        }
        RedrawWindow(*(int*)((byte*)b + 32), 0, 0, 261U);
        Wnd_UpdateData((CWnd*)b, 0);
    }

    internal unsafe static void T9Dlg_OnClicked1555(CT9Dlg* b)
    {
        Wnd_UpdateData((CWnd*)b, 1);
        int* options = (int*)((byte*)b + 87076);
        // Unchecking 1555 falls back to option 1366, which gives 1,0,0,0.
        if (options[3] != 0)
        {
            options[0] = 0;
            options[1] = 0;
            options[2] = 0;
        }
        else
        {
            options[0] = 1;
            options[1] = 0;
            options[2] = 0;
        }
        // Unlike T9Dlg_OnClicked1366 and T9Dlg_OnClicked1548, this handler and T9Dlg_OnClicked1368 write the values back before the repaint.
        Wnd_UpdateData((CWnd*)b, 0);
        RedrawWindow(*(int*)((byte*)b + 32), 0, 0, 261U);
    }

    internal unsafe static void T9Dlg_OnClicked1368(CT9Dlg* b)
    {
        Wnd_UpdateData((CWnd*)b, 1);
        int* options = (int*)((byte*)b + 87076);
        // Unchecking 1368 also falls back to option 1366.
        if (options[2] != 0)
        {
            options[0] = 0;
            options[1] = 0;
            options[3] = 0;
        }
        else
        {
            options[0] = 1;
            options[1] = 0;
            options[3] = 0;
        }
        Wnd_UpdateData((CWnd*)b, 0);
        RedrawWindow(*(int*)((byte*)b + 32), 0, 0, 261U);
    }

    /// <summary>
    /// Both mouse handlers ignore their flags and point and leave the message to Wnd_Default.
    /// </summary>
    internal unsafe static void Wnd_OnMouseMessage3(CWnd* b, uint nFlags, CPoint point) => Wnd_Default(b);

    internal unsafe static void Wnd_OnMouseMessage4(CWnd* b, uint nFlags, CPoint point) => Wnd_Default(b);

    /// <summary>
    /// Draws with the device context handle held at offset 4 of the CDC and returns Rectangle's
    /// result, which is nonzero on success.
    /// </summary>
    internal unsafe static int DC_Rectangle(CDC* b, int x1, int y1, int x2, int y2) => Rectangle(*(int*)((byte*)b + 4), x1, y1, x2, y2);

    /// <summary>
    /// Creates a hatch brush of style nIndex and colour crColor and attaches its handle to the
    /// brush object. The result is whatever GdiObject_Attach returns.
    /// </summary>
    internal unsafe static int Brush_CreateHatchBrush(CBrush* b, int nIndex, uint crColor) => GdiObject_Attach((CGdiObject*)b, (void*)CreateHatchBrush(nIndex, crColor));

    internal unsafe static void Wnd_OnPaint(CWnd* b) => Wnd_Default(b);

    internal unsafe static void Wnd_OnSysCommand(CWnd* b, uint nID, int lParam) => Wnd_Default(b);

    /// <summary>
    /// Sends WM_SETICON (128) to the window handle at offset 32. bBigIcon goes in as wParam to pick
    /// the big or small icon, and the previous icon handle returned by the message is passed back.
    /// </summary>
    internal unsafe static HICON__* Wnd_SetIcon(CWnd* b, HICON__* hIcon, int bBigIcon) => (HICON__*)SendMessageA(*(int*)((byte*)b + 32), 128U, (uint)bBigIcon, (int)hIcon);

    /// <summary>
    /// Combo 1241 is bound both as a control at 304 and by its text at 432. Edits 1494 and 1495 use
    /// the int form of DDX_Text, which rejects text that is not a number when reading from the
    /// controls.
    /// </summary>
    internal unsafe static void T9QADlg_DoDataExchange(CT9QADlg* b, CDataExchange* pDX)
    {
        byte* dlg = (byte*)b;
        DDX_Control(pDX, 1371, (CWnd*)(dlg + 176));
        DDX_Control(pDX, 1241, (CWnd*)(dlg + 304));
        DDX_CBString(pDX, 1241, (ATL.CStringT*)(dlg + 432));
        DDX_Check(pDX, 1304, (int*)(dlg + 440));
        DDX_Text(pDX, 1494, (int*)(dlg + 444));
        DDX_Text(pDX, 1495, (int*)(dlg + 448));
        DDX_Check(pDX, 1306, (int*)(dlg + 452));
        DDX_Check(pDX, 1307, (int*)(dlg + 456));
        DDX_Check(pDX, 1308, (int*)(dlg + 460));
        DDX_Check(pDX, 1305, (int*)(dlg + 464));
    }

    internal unsafe static AFX_MSGMAP* T9QADlg_GetMessageMap(CT9QADlg* b) => T9QADlg_GetThisMessageMap();

    /// <summary>
    /// Controls 1400 and 1401 are bound as window objects at 176 and 304, and two int edits are
    /// bound to 432 and 436.
    /// </summary>
    internal unsafe static void TMInputDlg_DoDataExchange(CTMInputDlg* b, CDataExchange* pDX)
    {
        byte* dlg = (byte*)b;
        DDX_Control(pDX, 1400, (CWnd*)(dlg + 176));
        DDX_Control(pDX, 1401, (CWnd*)(dlg + 304));
        DDX_Text(pDX, 1484, (int*)(dlg + 432));
        DDX_Text(pDX, 1493, (int*)(dlg + 436));
    }

    internal unsafe static AFX_MSGMAP* TMInputDlg_GetMessageMap(CTMInputDlg* b) => TMInputDlg_GetThisMessageMap();

    /// <summary>
    /// Combo 1171 is attached at 168 with its text at 296. Edit 1492 is read as a double into 304,
    /// and combo 1382 gives only its text to 320.
    /// </summary>
    internal unsafe static void UpdateCPDlg_DoDataExchange(CUpdateCPDlg* b, CDataExchange* pDX)
    {
        byte* dlg = (byte*)b;
        DDX_Control(pDX, 1171, (CWnd*)(dlg + 168));
        DDX_CBString(pDX, 1171, (ATL.CStringT*)(dlg + 296));
        DDX_Text(pDX, 1492, (double*)(dlg + 304));
        DDX_Text(pDX, 1170, (ATL.CStringT*)(dlg + 312));
        DDX_Text(pDX, 1480, (ATL.CStringT*)(dlg + 316));
        DDX_CBString(pDX, 1382, (ATL.CStringT*)(dlg + 320));
    }

    internal unsafe static AFX_MSGMAP* UpdateCPDlg_GetMessageMap(CUpdateCPDlg* b) => UpdateCPDlg_GetThisMessageMap();

    /// <summary>
    /// Dialog_OnInitDialog must run first: its data exchange attaches combo 1171 to the member at 168, whose
    /// window handle sits at 200, that is 168 plus 32. Message 334 is CB_SETCURSEL, and index 0 selects the first entry.
    /// </summary>
    internal unsafe static int UpdateCPDlg_OnInitDialog(CUpdateCPDlg* b)
    {
        Dialog_OnInitDialog((CDialog*)b);
        SendMessageA(*(int*)((byte*)b + 200), 334U, 0U, 0);
        // Returning 1 lets the system place the initial focus.
        return 1;
    }

    /// <summary>
    /// Combo 1142 is attached at 168 and gives its text to 424. Control 1428 is bound at 296, and
    /// text 1713 goes to 456.
    /// </summary>
    internal unsafe static void UpdateSysMaterialDlg_DoDataExchange(CUpdateSysMaterialDlg* b, CDataExchange* pDX)
    {
        byte* dlg = (byte*)b;
        DDX_Control(pDX, 1142, (CWnd*)(dlg + 168));
        DDX_Control(pDX, 1428, (CWnd*)(dlg + 296));
        DDX_CBString(pDX, 1142, (ATL.CStringT*)(dlg + 424));
        DDX_Text(pDX, 1713, (ATL.CStringT*)(dlg + 456));
    }

    internal unsafe static AFX_MSGMAP* UpdateSysMaterialDlg_GetMessageMap(CUpdateSysMaterialDlg* b) => UpdateSysMaterialDlg_GetThisMessageMap();

    /// <summary>
    /// Timer 50 is one-shot. It is killed right after UpdateSysMaterialDlg_SetUpStep runs, so that step
    /// runs once. Any other id goes to Wnd_Default.
    /// </summary>
    internal unsafe static void UpdateSysMaterialDlg_OnTimer(CUpdateSysMaterialDlg* b, uint nIDEvent)
    {
        switch (nIDEvent)
        {
            case DeferredUpdateTimerId:
                UpdateSysMaterialDlg_SetUpStep(b);
                KillTimer(*(int*)((byte*)b + 32), DeferredUpdateTimerId);
                break;
            default:
                Wnd_Default((CWnd*)b);
                break;
        }
    }

    internal unsafe static CRuntimeClass* UValueDlg_GetBaseClass() => Dialog_GetThisClass();

    /// <summary>
    /// Ten edits are bound as doubles to consecutive 8-byte slots from 115872 to 115944. The ids
    /// are not in ascending order, so the pairing follows these calls, not the id numbers.
    /// </summary>
    internal unsafe static void UValueDlg_DoDataExchange(CUValueDlg* b, CDataExchange* pDX)
    {
        byte* dlg = (byte*)b;
        DDX_Control(pDX, 1599, (CWnd*)(dlg + 115488));
        DDX_Control(pDX, 1603, (CWnd*)(dlg + 115616));
        DDX_Control(pDX, 1224, (CWnd*)(dlg + 115744));
        DDX_Text(pDX, 1600, (double*)(dlg + 115872));
        DDX_Text(pDX, 1601, (double*)(dlg + 115880));
        DDX_Text(pDX, 1605, (double*)(dlg + 115888));
        DDX_Text(pDX, 1607, (double*)(dlg + 115896));
        DDX_Text(pDX, 1608, (double*)(dlg + 115904));
        DDX_Text(pDX, 1613, (double*)(dlg + 115912));
        DDX_Text(pDX, 1615, (double*)(dlg + 115920));
        DDX_Text(pDX, 1610, (double*)(dlg + 115928));
        DDX_Text(pDX, 1611, (double*)(dlg + 115936));
        DDX_Text(pDX, 1614, (double*)(dlg + 115944));
    }

    internal unsafe static AFX_MSGMAP* UValueDlg_GetMessageMap(CUValueDlg* b) => UValueDlg_GetThisMessageMap();

    /// <summary>
    /// Returns the pointer at offset 128 as the document with no runtime-class check. The two other
    /// U-value views read the same offset.
    /// </summary>
    internal unsafe static CIXVETRADoc* UValueIndvView_GetDocument(CUValueIndvView* b) => (CIXVETRADoc*)*(int*)((byte*)b + 128);

    internal unsafe static CObject* UValueIndvView_CreateObject()
    {
        CUValueIndvView* obj = (CUValueIndvView*)@new(130400u);
        bool constructed = false;
        try
        {
            CUValueIndvView* result = obj != null ? UValueIndvView_Construct(obj) : null;
            constructed = true;
            return (CObject*)result;
        }
        finally
        {
            if (!constructed)
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)obj);
        }
    }

    /// <summary>
    /// All three U-value views derive from the rich-edit view, and their PreCreateWindow passes cs
    /// to that base unchanged.
    /// </summary>
    internal unsafe static CRuntimeClass* UValueIndvView_GetBaseClass() => RichEditView_GetThisClass();

    internal unsafe static AFX_MSGMAP* UValueIndvView_GetMessageMap(CUValueIndvView* b) => UValueIndvView_GetThisMessageMap();

    internal unsafe static int UValueIndvView_PreCreateWindow(CUValueIndvView* b, tagCREATESTRUCTA* cs) => RichEditView_PreCreateWindow((CRichEditView*)b, cs);

    internal unsafe static CIXVETRADoc* UValuePicView_GetDocument(CUValuePicView* b) => (CIXVETRADoc*)*(int*)((byte*)b + 128);

    internal unsafe static CObject* UValuePicView_CreateObject()
    {
        CUValuePicView* obj = (CUValuePicView*)@new(131592u);
        bool constructed = false;
        try
        {
            CUValuePicView* result = obj != null ? UValuePicView_Construct(obj) : null;
            constructed = true;
            return (CObject*)result;
        }
        finally
        {
            if (!constructed)
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)obj);
        }
    }

    internal unsafe static CRuntimeClass* UValuePicView_GetBaseClass() => RichEditView_GetThisClass();

    internal unsafe static AFX_MSGMAP* UValuePicView_GetMessageMap(CUValuePicView* b) => UValuePicView_GetThisMessageMap();

    internal unsafe static int UValuePicView_PreCreateWindow(CUValuePicView* b, tagCREATESTRUCTA* cs) => RichEditView_PreCreateWindow((CRichEditView*)b, cs);

    internal unsafe static CIXVETRADoc* UValueView_GetDocument(CUValueView* b) => (CIXVETRADoc*)*(int*)((byte*)b + 128);

    internal unsafe static CObject* UValueView_CreateObject()
    {
        CUValueView* obj = (CUValueView*)@new(130384u);
        bool constructed = false;
        try
        {
            CUValueView* result = obj != null ? UValueView_Construct(obj) : null;
            constructed = true;
            return (CObject*)result;
        }
        finally
        {
            if (!constructed)
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)obj);
        }
    }

    internal unsafe static CRuntimeClass* UValueView_GetBaseClass() => RichEditView_GetThisClass();

    internal unsafe static AFX_MSGMAP* UValueView_GetMessageMap(CUValueView* b) => UValueView_GetThisMessageMap();

    internal unsafe static int UValueView_PreCreateWindow(CUValueView* b, tagCREATESTRUCTA* cs) => RichEditView_PreCreateWindow((CRichEditView*)b, cs);

    internal unsafe static CRuntimeClass* VerSldrOrderParamPage_GetBaseClass() => PropertyPage_GetThisClass();

    /// <summary>
    /// Several controls are bound twice, once as a window object and once by value. Combos 1030,
    /// 1241, 1275, 1019, 1020 and 1021 are bound by text, and checks 1467, 1664 and 1584 by state.
    /// </summary>
    internal unsafe static void VerSldrOrderParamPage_DoDataExchange(CVerSldrOrderParamPage* b, CDataExchange* pDX)
    {
        byte* page = (byte*)b;
        DDX_Control(pDX, 1024, (CWnd*)(page + 224));
        DDX_Control(pDX, 1467, (CWnd*)(page + 352));
        DDX_Check(pDX, 1467, (int*)(page + 1480));
        DDX_Control(pDX, 1439, (CWnd*)(page + 480));
        DDX_Control(pDX, 1030, (CWnd*)(page + 864));
        // Edit 1035 maps to the int at 1396, which VerSldrOrderParamPage_OnClicked1584 overwrites
        // with a derived value. Edit 1036 maps to 1392, the input it derives from.
        DDX_Text(pDX, 1032, (int*)(page + 1388));
        DDX_Text(pDX, 1036, (int*)(page + 1392));
        DDX_Text(pDX, 1035, (int*)(page + 1396));
        DDX_Text(pDX, 1455, (int*)(page + 1400));
        DDX_CBString(pDX, 1030, (ATL.CStringT*)(page + 1448));
        DDX_Text(pDX, 1466, (int*)(page + 1412));
        DDX_Control(pDX, 1241, (CWnd*)(page + 992));
        DDX_CBString(pDX, 1241, (ATL.CStringT*)(page + 1452));
        DDX_Text(pDX, 1042, (ATL.CStringT*)(page + 1456));
        DDX_Control(pDX, 1664, (CWnd*)(page + 608));
        DDX_Check(pDX, 1664, (int*)(page + 1376));
        DDX_Text(pDX, 1157, (ATL.CStringT*)(page + 1460));
        DDX_Control(pDX, 1275, (CWnd*)(page + 1120));
        DDX_CBString(pDX, 1275, (ATL.CStringT*)(page + 1444));
        DDX_Text(pDX, 1688, (int*)(page + 1416));
        // Edit 1622 maps to the double at 1880, and VerSldrOrderParamPage_OnClicked1467 makes it
        // read-only or writable.
        DDX_Text(pDX, 1477, (double*)(page + 1472));
        DDX_Control(pDX, 1019, (CWnd*)(page + 1248));
        DDX_CBString(pDX, 1019, (ATL.CStringT*)(page + 1464));
        DDX_Control(pDX, 1096, (CWnd*)(page + 1488));
        DDX_Control(pDX, 1584, (CWnd*)(page + 736));
        DDX_Check(pDX, 1584, (int*)(page + 1484));
        DDX_Control(pDX, 1020, (CWnd*)(page + 1616));
        DDX_Control(pDX, 1021, (CWnd*)(page + 1744));
        DDX_CBString(pDX, 1020, (ATL.CStringT*)(page + 1872));
        DDX_CBString(pDX, 1021, (ATL.CStringT*)(page + 1876));
        DDX_Text(pDX, 1622, (double*)(page + 1880));
    }

    internal unsafe static AFX_MSGMAP* VerSldrOrderParamPage_GetMessageMap(CVerSldrOrderParamPage* b) => VerSldrOrderParamPage_GetThisMessageMap();

    /// <summary>
    /// Check 1467, at 1480, controls edit 1622 through EM_SETREADONLY. When checked,
    /// the edit is writable. When unchecked, it is read-only.
    /// </summary>
    internal unsafe static void VerSldrOrderParamPage_OnClicked1467(CVerSldrOrderParamPage* b)
    {
        // Reads the controls first so the check at 1480 reflects the click.
        Wnd_UpdateData((CWnd*)b, 1);
        if (*(int*)((byte*)b + 1480) != 0)
        {
            CEdit* ctrl1 = (CEdit*)Wnd_GetDlgItem((CWnd*)b, 1622);
            // A wParam of 0 clears the read-only state, and 1 sets it.
            SendMessageA(*(int*)((byte*)ctrl1 + 32), EM_SETREADONLY, 0U, 0);
        }
        else
        {
            CEdit* ctrl2 = (CEdit*)Wnd_GetDlgItem((CWnd*)b, 1622);
            SendMessageA(*(int*)((byte*)ctrl2 + 32), EM_SETREADONLY, 1U, 0);
        }
        // Writes every bound member back to its control, not only the check.
        Wnd_UpdateData((CWnd*)b, 0);
    }

    /// <summary>
    /// When check 1584, at 1484, is set, field 1396 for edit 1035 is derived by MainFrame_VerSldrMeetingRailCentre from field 1392
    /// and the values at 192 and 212, and the edit is locked. The final Wnd_UpdateData call pushes the derived
    /// value into the control.
    /// </summary>
    internal unsafe static void VerSldrOrderParamPage_OnClicked1584(CVerSldrOrderParamPage* b)
    {
        // The read happens first, so the derived value uses the number currently typed in edit
        // 1036.
        Wnd_UpdateData((CWnd*)b, 1);
        byte* page = (byte*)b;
        // The derived value is converted with an int cast before it is stored at 1396.
        if (*(int*)(page + 1484) != 0)
        {
            *(int*)(page + 1396) = (int)MainFrame_VerSldrMeetingRailCentre(*(int*)(page + 192), *(int*)(page + 1392), *(int*)(page + 212));
            CEdit* ctrl = (CEdit*)Wnd_GetDlgItem((CWnd*)b, 1035);
            SendMessageA(*(int*)((byte*)ctrl + 32), EM_SETREADONLY, 1U, 0);
        }
        else
        {
            CEdit* ctrl = (CEdit*)Wnd_GetDlgItem((CWnd*)b, 1035);
            SendMessageA(*(int*)((byte*)ctrl + 32), EM_SETREADONLY, 0U, 0);
        }
        Wnd_UpdateData((CWnd*)b, 0);
    }

    internal unsafe static CRuntimeClass* VerSldrOrderSheet_GetBaseClass() => PropertySheet_GetThisClass();

    internal unsafe static AFX_MSGMAP* VerSldrOrderSheet_GetMessageMap(CVerSldrOrderSheet* b) => VerSldrOrderSheet_GetThisMessageMap();

    /// <summary>
    /// Initialisation and command routing are left entirely to the property sheet base.
    /// </summary>
    internal unsafe static int VerSldrOrderSheet_OnInitDialog(CVerSldrOrderSheet* b) => PropertySheet_OnInitDialog((CPropertySheet*)b);

    internal unsafe static int VerSldrOrderSheet_OnCmdMsg(CVerSldrOrderSheet* b, uint nID, int nCode, void* pExtra, AFX_CMDHANDLERINFO* pHandlerInfo) => PropertySheet_OnCmdMsg((CPropertySheet*)b, nID, nCode, pExtra, pHandlerInfo);

    internal unsafe static CObject* VerSldrSysAttchRulesPage_CreateObject()
    {
        CVerSldrSysAttchRulesPage* obj = (CVerSldrSysAttchRulesPage*)@new(944u);
        bool constructed = false;
        try
        {
            CVerSldrSysAttchRulesPage* result = obj != null ? VerSldrSysAttchRulesPage_Construct(obj) : null;
            constructed = true;
            return (CObject*)result;
        }
        finally
        {
            if (!constructed)
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)obj);
        }
    }

    internal unsafe static CRuntimeClass* VerSldrSysAttchRulesPage_GetBaseClass() => PropertyPage_GetThisClass();

    /// <summary>
    /// Five controls are bound as window objects from 232 to 744 in steps of 128. Combo 1142 gives
    /// its text to 872, and ints 1118 and 1121 sit at 876 and 940 with the string for 1262 at 880.
    /// </summary>
    internal unsafe static void VerSldrSysAttchRulesPage_DoDataExchange(CVerSldrSysAttchRulesPage* b, CDataExchange* pDX)
    {
        byte* page = (byte*)b;
        DDX_Control(pDX, 1429, (CWnd*)(page + 232));
        DDX_Control(pDX, 1142, (CWnd*)(page + 360));
        DDX_Control(pDX, 1052, (CWnd*)(page + 488));
        DDX_Control(pDX, 1433, (CWnd*)(page + 616));
        DDX_Control(pDX, 1428, (CWnd*)(page + 744));
        DDX_CBString(pDX, 1142, (ATL.CStringT*)(page + 872));
        DDX_Text(pDX, 1118, (int*)(page + 876));
        DDX_Text(pDX, 1262, (ATL.CStringT*)(page + 880));
        DDX_Text(pDX, 1121, (int*)(page + 940));
    }

    internal unsafe static AFX_MSGMAP* VerSldrSysAttchRulesPage_GetMessageMap(CVerSldrSysAttchRulesPage* b) => VerSldrSysAttchRulesPage_GetThisMessageMap();

    internal unsafe static void VerSldrSysAttchRulesPage_OnClicked1433(CVerSldrSysAttchRulesPage* b)
    {
    }

    internal unsafe static void VerSldrSysAttchRulesPage_OnSelChange1142(CVerSldrSysAttchRulesPage* b)
    {
    }

    /// <summary>
    /// Same one-shot rule as UpdateSysMaterialDlg_OnTimer: timer 50 runs VerSldrSysAttchRulesPage_SetUpStep and is then killed.
    /// </summary>
    internal unsafe static void VerSldrSysAttchRulesPage_OnTimer(CVerSldrSysAttchRulesPage* b, uint nIDEvent)
    {
        switch (nIDEvent)
        {
            case DeferredUpdateTimerId:
                VerSldrSysAttchRulesPage_SetUpStep(b);
                KillTimer(*(int*)((byte*)b + 32), DeferredUpdateTimerId);
                break;
            default:
                Wnd_Default((CWnd*)b);
                break;
        }
    }

    /// <summary>
    /// Adds nothing to the property page's OK handling.
    /// </summary>
    internal unsafe static void VerSldrSysAttchRulesPage_OnOK(CVerSldrSysAttchRulesPage* b) => PropertyPage_OnOK((CPropertyPage*)b);

    /// <summary>
    /// The image list at 892 is released before list 1428, handle 776, is emptied with
    /// LVM_DELETEALLITEMS, message 4105. Wnd_OnDestroy runs last, after the page's own resources are gone.
    /// </summary>
    internal unsafe static void VerSldrSysAttchRulesPage_OnDestroy(CVerSldrSysAttchRulesPage* b)
    {
        byte* page = (byte*)b;
        ImageList_DeleteImageList((CImageList*)(page + 892));
        SendMessageA(*(int*)(page + 776), 4105U, 0U, 0);
        // Frees the bitmap list at 204 with the value held at 200, after the list control no
        // longer shows its items.
        MainFrame_DeleteBitmapList(*(int*)(page + 200), (CBitmapHandleList*)(page + 204));
        Wnd_OnDestroy((CWnd*)b);
    }

    internal unsafe static CObject* VerSldrSysBeadPage_CreateObject()
    {
        CVerSldrSysBeadPage* obj = (CVerSldrSysBeadPage*)@new(976u);
        bool constructed = false;
        try
        {
            CVerSldrSysBeadPage* result = obj != null ? VerSldrSysBeadPage_Construct(obj) : null;
            constructed = true;
            return (CObject*)result;
        }
        finally
        {
            if (!constructed)
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)obj);
        }
    }

    internal unsafe static CRuntimeClass* VerSldrSysBeadPage_GetBaseClass() => PropertyPage_GetThisClass();

    /// <summary>
    /// Five controls are bound as window objects from 224 to 736 in steps of 128. Combo 1142 gives
    /// its text to 864, and five int edits fill 868 through 884 in steps of 4.
    /// </summary>
    internal unsafe static void VerSldrSysBeadPage_DoDataExchange(CVerSldrSysBeadPage* b, CDataExchange* pDX)
    {
        byte* page = (byte*)b;
        DDX_Control(pDX, 1438, (CWnd*)(page + 224));
        DDX_Control(pDX, 1434, (CWnd*)(page + 352));
        DDX_Control(pDX, 1274, (CWnd*)(page + 480));
        DDX_Control(pDX, 1142, (CWnd*)(page + 608));
        DDX_Control(pDX, 1428, (CWnd*)(page + 736));
        DDX_CBString(pDX, 1142, (ATL.CStringT*)(page + 864));
        DDX_Text(pDX, 1512, (int*)(page + 868));
        DDX_Text(pDX, 1476, (int*)(page + 872));
        DDX_Text(pDX, 1520, (int*)(page + 876));
        DDX_Text(pDX, 1045, (int*)(page + 880));
        DDX_Text(pDX, 1049, (int*)(page + 884));
    }

    internal unsafe static AFX_MSGMAP* VerSldrSysBeadPage_GetMessageMap(CVerSldrSysBeadPage* b) => VerSldrSysBeadPage_GetThisMessageMap();
}
