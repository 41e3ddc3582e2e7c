#pragma warning disable CS1060

internal partial class Module1
{
    /// <summary>
    /// Extraction helper that reads an object tagged with the expected runtime class and casts it.
    /// It returns the archive so reads can be chained.
    /// </summary>
    internal unsafe static CArchive* knm(CArchive* ar, CLenAdjRuleObject** pOb)
    {
        *(int*)pOb = uuj(ar, rvn());
        return ar;
    }

    internal unsafe static CObject* rvu()
    {
        CRuleCategoryObject* obj = (CRuleCategoryObject*)@new(48u);
        bool constructed = false;
        try
        {
            CRuleCategoryObject* result = obj != null ? rvz(obj) : null;
            // Setting the flag before leaving the try block is what hands ownership to the caller,
            // so the finally block skips the free.
            constructed = true;
            return (CObject*)result;
        }
        finally
        {
            if (!constructed)
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&kgj), (void*)obj);
        }
    }

    internal unsafe static CRuntimeClass* rvv() => uup();

    internal unsafe static void rvy() => AfxClassInit(rvw());

    internal unsafe static CArchive* knm(CArchive* ar, CRuleCategoryObject** pOb)
    {
        *(int*)pOb = uuj(ar, rvw());
        return ar;
    }

    internal unsafe static CObject* rwd()
    {
        CLenAdjRuleCatgObject* obj = (CLenAdjRuleCatgObject*)@new(44u);
        bool constructed = false;
        try
        {
            CLenAdjRuleCatgObject* result = obj != null ? rwi(obj) : null;
            constructed = true;
            return (CObject*)result;
        }
        finally
        {
            if (!constructed)
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&kgj), (void*)obj);
        }
    }

    internal unsafe static CRuntimeClass* rwe() => uup();

    internal unsafe static void rwh() => AfxClassInit(rwf());

    internal unsafe static CArchive* knm(CArchive* ar, CLenAdjRuleCatgObject** pOb)
    {
        *(int*)pOb = uuj(ar, rwf());
        return ar;
    }

    internal unsafe static CObject* rwm()
    {
        CMatRuleCategoryObject* obj = (CMatRuleCategoryObject*)@new(48u);
        bool constructed = false;
        try
        {
            CMatRuleCategoryObject* result = obj != null ? rwr(obj) : null;
            constructed = true;
            return (CObject*)result;
        }
        finally
        {
            if (!constructed)
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&kgj), (void*)obj);
        }
    }

    internal unsafe static CRuntimeClass* rwn() => uup();

    internal unsafe static void rwq() => AfxClassInit(rwo());

    internal unsafe static CArchive* knm(CArchive* ar, CMatRuleCategoryObject** pOb)
    {
        *(int*)pOb = uuj(ar, rwo());
        return ar;
    }

    internal unsafe static CObject* rwv()
    {
        CWOParamObject* obj = (CWOParamObject*)@new(24u);
        bool constructed = false;
        try
        {
            CWOParamObject* result = obj != null ? rxa(obj) : null;
            constructed = true;
            return (CObject*)result;
        }
        finally
        {
            if (!constructed)
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&kgj), (void*)obj);
        }
    }

    internal unsafe static CRuntimeClass* rww() => uup();

    internal unsafe static void rwz() => AfxClassInit(rwx());

    internal unsafe static CArchive* knm(CArchive* ar, CWOParamObject** pOb)
    {
        *(int*)pOb = uuj(ar, rwx());
        return ar;
    }

    /// <summary>
    /// Bit 0 of the archive field at offset 24 picks the direction. When it is clear, bytes are
    /// passed by value to kqt. When it is set, addresses are passed to kqs, which fills the fields.
    /// </summary>
    internal unsafe static void rxd(CWOParamObject* b, CArchive* ar)
    {
        CIXVETRAApp* app = (CIXVETRAApp*)*(int*)((nint)AfxGetModuleState() + 4);
        byte* data = (byte*)b;
        if ((*(int*)((byte*)ar + 24) & 1) == 0)
        {
            // This branch always writes 17 single bytes, offsets 4 through 20 of the object.
            for (int offset = 4; offset <= 20; offset++)
                kqt(ar, data[offset]);
        }
        else
        {
            // This branch always reads offsets 4 through 18, which is 15 bytes.
            for (int offset = 4; offset <= 18; offset++)
                kqs(ar, data + offset);
            // Offsets 19 and 20 are read only when the application value at offset 276 exceeds 1.
            // When it is 0 or 1, only 15 bytes are consumed and those two fields keep their prior
            // contents.
            if (*(int*)((byte*)app + 276) > 1)
            {
                kqs(ar, data + 19);
                kqs(ar, data + 20);
            }
        }
    }

    internal unsafe static CObject* rxe()
    {
        CCOParamObject* obj = (CCOParamObject*)@new(16u);
        bool constructed = false;
        try
        {
            CCOParamObject* result = obj != null ? rxj(obj) : null;
            constructed = true;
            return (CObject*)result;
        }
        finally
        {
            if (!constructed)
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&kgj), (void*)obj);
        }
    }

    internal unsafe static CRuntimeClass* rxf() => uup();

    internal unsafe static void rxi() => AfxClassInit(rxg());

    internal unsafe static CArchive* knm(CArchive* ar, CCOParamObject** pOb)
    {
        *(int*)pOb = uuj(ar, rxg());
        return ar;
    }

    /// <summary>
    /// Both directions cover the same 11 bytes, offsets 4 through 14, so a stored record reads back
    /// with the same layout.
    /// </summary>
    internal unsafe static void rxm(CCOParamObject* b, CArchive* ar)
    {
        byte* data = (byte*)b;
        if ((*(int*)((byte*)ar + 24) & 1) == 0)
        {
            for (int offset = 4; offset <= 14; offset++)
                kqt(ar, data[offset]);
        }
        else
        {
            for (int offset = 4; offset <= 14; offset++)
                kqs(ar, data + offset);
        }
    }

    internal unsafe static void rxn(CSystemDoc* b) => uuo((CDocument*)b);

    internal unsafe static CObject* rxo()
    {
        CGlassRuleCategoryObject* obj = (CGlassRuleCategoryObject*)@new(44u);
        bool constructed = false;
        try
        {
            CGlassRuleCategoryObject* result = obj != null ? rxt(obj) : null;
            constructed = true;
            return (CObject*)result;
        }
        finally
        {
            if (!constructed)
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&kgj), (void*)obj);
        }
    }

    internal unsafe static CRuntimeClass* rxp() => uup();

    internal unsafe static void rxs() => AfxClassInit(rxq());

    internal unsafe static CArchive* knm(CArchive* ar, CGlassRuleCategoryObject** pOb)
    {
        *(int*)pOb = uuj(ar, rxq());
        return ar;
    }

    internal unsafe static void rxz(CSystemNameDlg* b, CDataExchange* pDX)
    {
        byte* dlg = (byte*)b;
        DDX_Text(pDX, 1506, (ATL.ao*)(dlg + 168));
        DDX_Text(pDX, 1717, (ATL.ao*)(dlg + 180));
    }

    internal unsafe static AFX_MSGMAP* rya(CSystemNameDlg* b) => ryb();

    internal unsafe static CRuntimeClass* rye() => utr();

    /// <summary>
    /// The control objects and values sit past offset 86900 in this large dialog. Check 1664 has
    /// both a control object at 87112 and an int at 87240.
    /// </summary>
    internal unsafe static void ryk(CT9Dlg* b, CDataExchange* pDX)
    {
        byte* dlg = (byte*)b;
        DDX_Control(pDX, 1024, (CWnd*)(dlg + 86944));
        DDX_Text(pDX, 1174, (ATL.ao*)(dlg + 87072));
        DDX_Check(pDX, 1366, (int*)(dlg + 87076));
        DDX_Check(pDX, 1548, (int*)(dlg + 87080));
        DDX_Check(pDX, 1368, (int*)(dlg + 87084));
        DDX_Check(pDX, 1555, (int*)(dlg + 87088));
        DDX_Control(pDX, 1664, (CWnd*)(dlg + 87112));
        DDX_Check(pDX, 1664, (int*)(dlg + 87240));
    }

    internal unsafe static AFX_MSGMAP* ryl(CT9Dlg* b) => rym();

    internal unsafe static void ryo(CT9Dlg* b, uint nID, int lParam) => urx((CWnd*)b);

    /// <summary>
    /// Returns the icon handle stored at 87096. No new icon is loaded here.
    /// </summary>
    internal unsafe static HICON__* ryq(CT9Dlg* b) => (HICON__*)*(int*)((byte*)b + 87096);

    internal unsafe static void ryr(CT9Dlg* b)
    {
        if (ryt(b) != 0)
            urx((CWnd*)b);
    }

    /// <summary>
    /// A nonzero flag at 87092 makes this return 0 after calling usk. ryr then skips urx.
    /// </summary>
    internal unsafe static int ryt(CT9Dlg* b)
    {
        if (*(int*)((byte*)b + 87092) != 0)
        {
            usk((CWnd*)b, 0);
            return 0;
        }
        return 1;
    }

    internal unsafe static void ryw(CT9Dlg* b, CPoint point)
    {
        if (rza(b) == 0)
            ryz(b);
    }

    /// <summary>
    /// ryx runs first, then the drawing area is rebuilt from the new client size.
    /// </summary>
    internal unsafe static void ryy(CT9Dlg* b)
    {
        ryx(b);
        byte* dlg = (byte*)b;
        int* clientRect = (int*)(dlg + 86832);
        int* drawArea = (int*)(dlg + 86816);
        GetClientRect(*(int*)(dlg + 32), (tagRECT*)clientRect);
        // The drawing area is inset 15 on the left and top, 300 on the right and 100 on the
        // bottom. For a 1000 by 700 client with a margin of 20, it becomes 15,15,700,600, with
        // width 665, height 565 and stored size 565.
        int left = clientRect[0] + 15;
        drawArea[0] = left;
        int top = clientRect[1] + 15;
        drawArea[1] = top;
        int right = clientRect[2] - 300;
        drawArea[2] = right;
        int bottom = clientRect[3] - 100;
        drawArea[3] = bottom;
        int margin = *(int*)(dlg + 86688);
        // Width and height go negative when the client is narrower than about 315 plus the margin,
        // or shorter than about 115 plus the margin.
        int width = right - margin - left;
        *(int*)(dlg + 86684) = width;
        int height = bottom - margin - top;
        *(int*)(dlg + 86680) = height;
        *(int*)(dlg + 86676) = height < width ? height : width;
        // 261 is RDW_INVALIDATE, RDW_ERASE and RDW_UPDATENOW, so the area is repainted at once,
        // before rzv runs.
        RedrawWindow(*(int*)(dlg + 32), (tagRECT*)drawArea, 0, 261U);
        rzv(b);
    }

    internal unsafe static void sak(CT9Dlg* b, tagNMHDR* pNMHDR, int* pResult)
    {
        // Offset 12 of the key-down notification holds the virtual key. 38 and 40 are VK_UP and
        // VK_DOWN.
        ushort key = *(ushort*)((byte*)pNMHDR + 12);
        switch (key)
        {
            case 38:
            case 40:
                // Timer id 50 with a 1 ms interval defers the work out of the key notification.
                // Other keys start no timer.
                SetTimer(*(int*)((byte*)b + 32), 50U, 1U, 0);
                break;
        }
        *pResult = 0;
    }

    /// <summary>
    /// The four options at 87076 through 87088, bound to checks 1366, 1548, 1368 and 1555, are kept
    /// mutually exclusive. After any of these handlers, exactly one is set. A freshly set option
    /// clears the other three, and unchecking one falls back to a default option.
    /// </summary>
    internal unsafe static void sbg(CT9Dlg* b)
    {
        usd((CWnd*)b, 1);
        int* options = (int*)((byte*)b + 87076);
        if (options[0] != 0)
        {
            options[1] = 0;
            options[3] = 0;
            options[2] = 0;
        }
        else
        {
            // Unchecking the first option selects the second. The other three handlers fall back
            // to the first option.
            options[1] = 1;
            options[3] = 0;
            options[2] = 0;
        }
        RedrawWindow(*(int*)((byte*)b + 32), 0, 0, 261U);
        usd((CWnd*)b, 0);
    }

    internal unsafe static void sbh(CT9Dlg* b)
    {
        usd((CWnd*)b, 1);
        int* options = (int*)((byte*)b + 87076);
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
        usd((CWnd*)b, 0);
    }

    internal unsafe static void sbi(CT9Dlg* b)
    {
        usd((CWnd*)b, 1);
        int* options = (int*)((byte*)b + 87076);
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
        // Unlike sbg and sbh, this handler and sbj write the values back before the repaint.
        usd((CWnd*)b, 0);
        RedrawWindow(*(int*)((byte*)b + 32), 0, 0, 261U);
    }

    internal unsafe static void sbj(CT9Dlg* b)
    {
        usd((CWnd*)b, 1);
        int* options = (int*)((byte*)b + 87076);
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
        usd((CWnd*)b, 0);
        RedrawWindow(*(int*)((byte*)b + 32), 0, 0, 261U);
    }

    internal unsafe static void sci(CWnd* b, uint nFlags, CPoint point) => urx(b);

    internal unsafe static void scj(CWnd* b, uint nFlags, CPoint point) => urx(b);

    /// <summary>
    /// Offset 4 of the device context object holds the HDC that the drawing call uses.
    /// </summary>
    internal unsafe static int ksx(CDC* b, int x1, int y1, int x2, int y2) => Rectangle(*(int*)((byte*)b + 4), x1, y1, x2, y2);

    /// <summary>
    /// The new hatch brush handle is attached to the brush object, so that object then owns it.
    /// </summary>
    internal unsafe static int sck(CBrush* b, int nIndex, uint crColor) => usg((CGdiObject*)b, (void*)CreateHatchBrush(nIndex, crColor));

    internal unsafe static void scm(CWnd* b) => urx(b);

    internal unsafe static void scn(CWnd* b, uint nID, int lParam) => urx(b);

    /// <summary>
    /// Message 128 is WM_SETICON. A nonzero bBigIcon sets the large icon, and the previous icon
    /// handle is returned.
    /// </summary>
    internal unsafe static HICON__* sco(CWnd* b, HICON__* hIcon, int bBigIcon) => (HICON__*)SendMessageA(*(int*)((byte*)b + 32), 128U, (uint)bBigIcon, (int)hIcon);

    internal unsafe static void scr(CT9QADlg* b, CDataExchange* pDX)
    {
        byte* dlg = (byte*)b;
        DDX_Control(pDX, 1371, (CWnd*)(dlg + 176));
        DDX_Control(pDX, 1241, (CWnd*)(dlg + 304));
        DDX_CBString(pDX, 1241, (ATL.ao*)(dlg + 432));
        DDX_Check(pDX, 1304, (int*)(dlg + 440));
        DDX_Text(pDX, 1494, (int*)(dlg + 444));
        DDX_Text(pDX, 1495, (int*)(dlg + 448));
        DDX_Check(pDX, 1306, (int*)(dlg + 452));
        DDX_Check(pDX, 1307, (int*)(dlg + 456));
        DDX_Check(pDX, 1308, (int*)(dlg + 460));
        DDX_Check(pDX, 1305, (int*)(dlg + 464));
    }

    internal unsafe static AFX_MSGMAP* scs(CT9QADlg* b) => sct();

    internal unsafe static void sdb(CTMInputDlg* b, CDataExchange* pDX)
    {
        byte* dlg = (byte*)b;
        DDX_Control(pDX, 1400, (CWnd*)(dlg + 176));
        DDX_Control(pDX, 1401, (CWnd*)(dlg + 304));
        DDX_Text(pDX, 1484, (int*)(dlg + 432));
        DDX_Text(pDX, 1493, (int*)(dlg + 436));
    }

    internal unsafe static AFX_MSGMAP* sdc(CTMInputDlg* b) => sdd();

    internal unsafe static void sdm(CUpdateCPDlg* b, CDataExchange* pDX)
    {
        byte* dlg = (byte*)b;
        DDX_Control(pDX, 1171, (CWnd*)(dlg + 168));
        DDX_CBString(pDX, 1171, (ATL.ao*)(dlg + 296));
        DDX_Text(pDX, 1492, (double*)(dlg + 304));
        DDX_Text(pDX, 1170, (ATL.ao*)(dlg + 312));
        DDX_Text(pDX, 1480, (ATL.ao*)(dlg + 316));
        DDX_CBString(pDX, 1382, (ATL.ao*)(dlg + 320));
    }

    internal unsafe static AFX_MSGMAP* sdn(CUpdateCPDlg* b) => sdo();

    /// <summary>
    /// usm must run first, since it creates the combo box. Message 334 is CB_SETCURSEL, and index 0
    /// selects the first entry of combo 1171, whose window handle sits at 200, that is 168 plus 32.
    /// </summary>
    internal unsafe static int sdp(CUpdateCPDlg* b)
    {
        usm((CDialog*)b);
        SendMessageA(*(int*)((byte*)b + 200), 334U, 0U, 0);
        // Returning 1 leaves the default focus placement in effect.
        return 1;
    }

    internal unsafe static void sdv(CUpdateSysMaterialDlg* b, CDataExchange* pDX)
    {
        byte* dlg = (byte*)b;
        DDX_Control(pDX, 1142, (CWnd*)(dlg + 168));
        DDX_Control(pDX, 1428, (CWnd*)(dlg + 296));
        DDX_CBString(pDX, 1142, (ATL.ao*)(dlg + 424));
        DDX_Text(pDX, 1713, (ATL.ao*)(dlg + 456));
    }

    internal unsafe static AFX_MSGMAP* sdw(CUpdateSysMaterialDlg* b) => sdx();

    /// <summary>
    /// Timer 50 is one-shot. It is killed right after its handler runs, so a single trigger yields
    /// a single refresh. Any other id goes to urx.
    /// </summary>
    internal unsafe static void sdz(CUpdateSysMaterialDlg* b, uint nIDEvent)
    {
        switch (nIDEvent)
        {
            case 50:
                sec(b);
                KillTimer(*(int*)((byte*)b + 32), 50U);
                break;
            default:
                urx((CWnd*)b);
                break;
        }
    }

    internal unsafe static CRuntimeClass* seg() => utr();

    internal unsafe static void sem(CUValueDlg* b, CDataExchange* pDX)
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

    internal unsafe static AFX_MSGMAP* sen(CUValueDlg* b) => seo();

    internal unsafe static CIXVETRADoc* sfa(CUValueIndvView* b) => (CIXVETRADoc*)*(int*)((byte*)b + 128);

    internal unsafe static CObject* sfb()
    {
        CUValueIndvView* obj = (CUValueIndvView*)@new(130400u);
        bool constructed = false;
        try
        {
            CUValueIndvView* result = obj != null ? sfh(obj) : null;
            constructed = true;
            return (CObject*)result;
        }
        finally
        {
            if (!constructed)
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&kgj), (void*)obj);
        }
    }

    internal unsafe static CRuntimeClass* sfc() => uwf();

    internal unsafe static AFX_MSGMAP* sff(CUValueIndvView* b) => sfg();

    internal unsafe static int sfm(CUValueIndvView* b, tagCREATESTRUCTA* cs) => uwb((CRichEditView*)b, cs);

    internal unsafe static CIXVETRADoc* sgf(CUValuePicView* b) => (CIXVETRADoc*)*(int*)((byte*)b + 128);

    internal unsafe static CObject* sgg()
    {
        CUValuePicView* obj = (CUValuePicView*)@new(131592u);
        bool constructed = false;
        try
        {
            CUValuePicView* result = obj != null ? sgm(obj) : null;
            constructed = true;
            return (CObject*)result;
        }
        finally
        {
            if (!constructed)
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&kgj), (void*)obj);
        }
    }

    internal unsafe static CRuntimeClass* sgh() => uwf();

    internal unsafe static AFX_MSGMAP* sgk(CUValuePicView* b) => sgl();

    internal unsafe static int sgr(CUValuePicView* b, tagCREATESTRUCTA* cs) => uwb((CRichEditView*)b, cs);

    internal unsafe static CIXVETRADoc* shj(CUValueView* b) => (CIXVETRADoc*)*(int*)((byte*)b + 128);

    internal unsafe static CObject* shk()
    {
        CUValueView* obj = (CUValueView*)@new(130384u);
        bool constructed = false;
        try
        {
            CUValueView* result = obj != null ? shq(obj) : null;
            constructed = true;
            return (CObject*)result;
        }
        finally
        {
            if (!constructed)
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&kgj), (void*)obj);
        }
    }

    internal unsafe static CRuntimeClass* shl() => uwf();

    internal unsafe static AFX_MSGMAP* sho(CUValueView* b) => shp();

    internal unsafe static int shv(CUValueView* b, tagCREATESTRUCTA* cs) => uwb((CRichEditView*)b, cs);

    internal unsafe static CRuntimeClass* sim() => uws();

    internal unsafe static void sis(CVerSldrOrderParamPage* b, CDataExchange* pDX)
    {
        byte* page = (byte*)b;
        DDX_Control(pDX, 1024, (CWnd*)(page + 224));
        DDX_Control(pDX, 1467, (CWnd*)(page + 352));
        DDX_Check(pDX, 1467, (int*)(page + 1480));
        DDX_Control(pDX, 1439, (CWnd*)(page + 480));
        DDX_Control(pDX, 1030, (CWnd*)(page + 864));
        DDX_Text(pDX, 1032, (int*)(page + 1388));
        DDX_Text(pDX, 1036, (int*)(page + 1392));
        DDX_Text(pDX, 1035, (int*)(page + 1396));
        DDX_Text(pDX, 1455, (int*)(page + 1400));
        DDX_CBString(pDX, 1030, (ATL.ao*)(page + 1448));
        DDX_Text(pDX, 1466, (int*)(page + 1412));
        DDX_Control(pDX, 1241, (CWnd*)(page + 992));
        DDX_CBString(pDX, 1241, (ATL.ao*)(page + 1452));
        DDX_Text(pDX, 1042, (ATL.ao*)(page + 1456));
        DDX_Control(pDX, 1664, (CWnd*)(page + 608));
        DDX_Check(pDX, 1664, (int*)(page + 1376));
        DDX_Text(pDX, 1157, (ATL.ao*)(page + 1460));
        DDX_Control(pDX, 1275, (CWnd*)(page + 1120));
        DDX_CBString(pDX, 1275, (ATL.ao*)(page + 1444));
        DDX_Text(pDX, 1688, (int*)(page + 1416));
        DDX_Text(pDX, 1477, (double*)(page + 1472));
        DDX_Control(pDX, 1019, (CWnd*)(page + 1248));
        DDX_CBString(pDX, 1019, (ATL.ao*)(page + 1464));
        DDX_Control(pDX, 1096, (CWnd*)(page + 1488));
        DDX_Control(pDX, 1584, (CWnd*)(page + 736));
        DDX_Check(pDX, 1584, (int*)(page + 1484));
        DDX_Control(pDX, 1020, (CWnd*)(page + 1616));
        DDX_Control(pDX, 1021, (CWnd*)(page + 1744));
        DDX_CBString(pDX, 1020, (ATL.ao*)(page + 1872));
        DDX_CBString(pDX, 1021, (ATL.ao*)(page + 1876));
        DDX_Text(pDX, 1622, (double*)(page + 1880));
    }

    internal unsafe static AFX_MSGMAP* sit(CVerSldrOrderParamPage* b) => siu();

    /// <summary>
    /// Check 1467, at 1480, controls edit 1622 through EM_SETREADONLY, message 207. When checked,
    /// the edit is writable. When unchecked, it is read-only.
    /// </summary>
    internal unsafe static void sjb(CVerSldrOrderParamPage* b)
    {
        usd((CWnd*)b, 1);
        if (*(int*)((byte*)b + 1480) != 0)
        {
            CEdit* ctrl1 = (CEdit*)utl((CWnd*)b, 1622);
            SendMessageA(*(int*)((byte*)ctrl1 + 32), 207U, 0U, 0);
        }
        else
        {
            CEdit* ctrl2 = (CEdit*)utl((CWnd*)b, 1622);
            SendMessageA(*(int*)((byte*)ctrl2 + 32), 207U, 1U, 0);
        }
        usd((CWnd*)b, 0);
    }

    /// <summary>
    /// When check 1584, at 1484, is set, field 1396 for edit 1035 is derived by nyi from field 1392
    /// and the values at 192 and 212, and the edit is locked. The final usd call pushes the derived
    /// value into the control.
    /// </summary>
    internal unsafe static void sjg(CVerSldrOrderParamPage* b)
    {
        usd((CWnd*)b, 1);
        byte* page = (byte*)b;
        if (*(int*)(page + 1484) != 0)
        {
            *(int*)(page + 1396) = (int)nyi(*(int*)(page + 192), *(int*)(page + 1392), *(int*)(page + 212));
            CEdit* ctrl = (CEdit*)utl((CWnd*)b, 1035);
            SendMessageA(*(int*)((byte*)ctrl + 32), 207U, 1U, 0);
        }
        else
        {
            CEdit* ctrl = (CEdit*)utl((CWnd*)b, 1035);
            SendMessageA(*(int*)((byte*)ctrl + 32), 207U, 0U, 0);
        }
        usd((CWnd*)b, 0);
    }

    internal unsafe static CRuntimeClass* sjl() => uxb();

    internal unsafe static AFX_MSGMAP* sjr(CVerSldrOrderSheet* b) => sjs();

    internal unsafe static int sjt(CVerSldrOrderSheet* b) => uwx((CPropertySheet*)b);

    internal unsafe static int sju(CVerSldrOrderSheet* b, uint nID, int nCode, void* pExtra, AFX_CMDHANDLERINFO* pHandlerInfo) => uxc((CPropertySheet*)b, nID, nCode, pExtra, pHandlerInfo);

    internal unsafe static CObject* sjv()
    {
        CVerSldrSysAttchRulesPage* obj = (CVerSldrSysAttchRulesPage*)@new(944u);
        bool constructed = false;
        try
        {
            CVerSldrSysAttchRulesPage* result = obj != null ? sjz(obj) : null;
            constructed = true;
            return (CObject*)result;
        }
        finally
        {
            if (!constructed)
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&kgj), (void*)obj);
        }
    }

    internal unsafe static CRuntimeClass* sjw() => uws();

    internal unsafe static void skc(CVerSldrSysAttchRulesPage* b, CDataExchange* pDX)
    {
        byte* page = (byte*)b;
        DDX_Control(pDX, 1429, (CWnd*)(page + 232));
        DDX_Control(pDX, 1142, (CWnd*)(page + 360));
        DDX_Control(pDX, 1052, (CWnd*)(page + 488));
        DDX_Control(pDX, 1433, (CWnd*)(page + 616));
        DDX_Control(pDX, 1428, (CWnd*)(page + 744));
        DDX_CBString(pDX, 1142, (ATL.ao*)(page + 872));
        DDX_Text(pDX, 1118, (int*)(page + 876));
        DDX_Text(pDX, 1262, (ATL.ao*)(page + 880));
        DDX_Text(pDX, 1121, (int*)(page + 940));
    }

    internal unsafe static AFX_MSGMAP* skd(CVerSldrSysAttchRulesPage* b) => ske();

    internal unsafe static void skm(CVerSldrSysAttchRulesPage* b)
    {
    }

    internal unsafe static void skp(CVerSldrSysAttchRulesPage* b)
    {
    }

    /// <summary>
    /// Same one-shot rule as sdz: timer 50 runs ski and is then killed.
    /// </summary>
    internal unsafe static void skv(CVerSldrSysAttchRulesPage* b, uint nIDEvent)
    {
        switch (nIDEvent)
        {
            case 50:
                ski(b);
                KillTimer(*(int*)((byte*)b + 32), 50U);
                break;
            default:
                urx((CWnd*)b);
                break;
        }
    }

    internal unsafe static void slc(CVerSldrSysAttchRulesPage* b) => uwo((CPropertyPage*)b);

    /// <summary>
    /// The image list at 892 is released before list 1428, handle 776, is emptied with
    /// LVM_DELETEALLITEMS, message 4105. uxs runs last, after the page's own resources are gone.
    /// </summary>
    internal unsafe static void slg(CVerSldrSysAttchRulesPage* b)
    {
        byte* page = (byte*)b;
        urz((CImageList*)(page + 892));
        SendMessageA(*(int*)(page + 776), 4105U, 0U, 0);
        nwm(*(int*)(page + 200), (yo*)(page + 204));
        uxs((CWnd*)b);
    }

    internal unsafe static CObject* sli()
    {
        CVerSldrSysBeadPage* obj = (CVerSldrSysBeadPage*)@new(976u);
        bool constructed = false;
        try
        {
            CVerSldrSysBeadPage* result = obj != null ? slm(obj) : null;
            constructed = true;
            return (CObject*)result;
        }
        finally
        {
            if (!constructed)
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&kgj), (void*)obj);
        }
    }

    internal unsafe static CRuntimeClass* slj() => uws();

    internal unsafe static void slp(CVerSldrSysBeadPage* b, CDataExchange* pDX)
    {
        byte* page = (byte*)b;
        DDX_Control(pDX, 1438, (CWnd*)(page + 224));
        DDX_Control(pDX, 1434, (CWnd*)(page + 352));
        DDX_Control(pDX, 1274, (CWnd*)(page + 480));
        DDX_Control(pDX, 1142, (CWnd*)(page + 608));
        DDX_Control(pDX, 1428, (CWnd*)(page + 736));
        DDX_CBString(pDX, 1142, (ATL.ao*)(page + 864));
        DDX_Text(pDX, 1512, (int*)(page + 868));
        DDX_Text(pDX, 1476, (int*)(page + 872));
        DDX_Text(pDX, 1520, (int*)(page + 876));
        DDX_Text(pDX, 1045, (int*)(page + 880));
        DDX_Text(pDX, 1049, (int*)(page + 884));
    }

    internal unsafe static AFX_MSGMAP* slq(CVerSldrSysBeadPage* b) => slr();
}
