// Stand-in declarations of the Windows, MFC, ATL, CRT, GDI+ and Excel types the program names.
// Objects are raw memory in the arena; a type gets fields only where the code reads it by member
// name or passes it by value, and then with its 32-bit layout.
using System.Runtime.InteropServices;

/// <summary>
/// Most MFC, ATL and COM classes here are empty structs, so sizeof gives 1 and they serve only as
/// pointer targets, whereas the real classes hold a vtable pointer and data members.
/// </summary>
internal struct CObject { }
internal struct CCmdTarget { }
internal struct CWnd { }
internal struct CDialog { }
internal struct CPropertyPage { }
internal struct CPropertySheet { }
internal struct CFrameWnd { }
internal struct CMDIFrameWnd { }
internal struct CMDIChildWnd { }
internal struct CView { }
internal struct CDocument { internal struct CDocumentAdapter { } }
internal struct CWinApp { }
internal struct CArchive { }
internal struct CDataExchange { }
internal struct CDC { }
internal struct CGdiObject { }
internal struct CBitmap { }
internal struct CBitmapButton { }
internal struct CBrush { }
internal struct CFont { }
internal struct CPalette { }
internal struct CRgn { }
internal struct CButton { }
internal struct CComboBox { }
internal struct CEdit { }
internal struct CStatic { }
internal struct CListBox { }
internal struct CListCtrl { }
internal struct CTreeCtrl { }
internal struct CRichEditCtrl { }
internal struct CImageList { }
internal struct CMenu { }
internal struct CToolBar { }
internal struct CFileDialog { }
internal struct CDWordArray { }
internal struct CMapStringToOb { }
internal struct CMapStringToString { }
internal struct CPlex { }
internal struct CDumpContext { }
internal struct CPrintInfo { }
internal struct CWaitCursor { }
internal struct CMFCRestoredTabInfo { }
internal struct COleClientItem { }
internal struct COleTemplateServer { }
internal struct COleObjectFactory { }
internal struct COleLinkingDoc { }
internal struct COleServerDoc { }
internal struct CRichEditCntrItem { }
internal struct CRichEditDoc { }
internal struct CRichEditView { }
internal struct AFX_CLASSINIT { }
internal struct AFX_CMDHANDLERINFO { }

/// <summary>CRuntimeClass in the arena: name, size, schema, factory, base getter, next class.</summary>
[StructLayout(LayoutKind.Sequential, Pack = 4)]
internal unsafe struct CRuntimeClass
{
    public int m_lpszClassName;
    public int m_nObjectSize;
    public uint m_wSchema;
    public delegate*<CObject*> m_pfnCreateObject;
    public delegate*<CRuntimeClass*> m_pfnGetBaseClass;
    /// <summary>
    /// The record ends after m_pNextClass, while MFC's CRuntimeClass has one more member,
    /// m_pClassInit, after it.
    /// </summary>
    public int m_pNextClass;
}

/// <summary>A message map: the base map's getter and the entries, ended by an entry whose signature is 0.</summary>
internal unsafe struct AFX_MSGMAP
{
    public delegate*<AFX_MSGMAP*> pfnGetBaseMap;
    public AFX_MSGMAP_ENTRY* lpEntries;
}

internal struct AFX_MSGMAP_ENTRY
{
    public uint nMessage, nCode, nID, nLastID;
    public nint nSig, pfn;
}

internal struct HWND__ { }
internal struct HDC__ { }
internal struct HRGN__ { }
internal struct HFONT__ { }
internal struct HICON__ { }
internal struct HBITMAP__ { }
internal struct HINSTANCE__ { }
internal struct HKEY__ { }
internal struct HPALETTE__ { }
internal struct IDispatch { }
internal struct _IMAGELIST { }
internal struct _TREEITEM { }
internal struct __POSITION { }
internal struct _bstr_t { internal struct Data_t { } }
internal struct _variant_t { }
internal struct tagVARIANT { }
internal struct _charrange { }
internal struct _editstream { }
internal struct _findtextexa { }
internal struct _reobject { }
internal struct _SECURITY_ATTRIBUTES { }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct _RTL_CRITICAL_SECTION { }
internal struct tagLVCOLUMNA { }
internal struct tagLVFINDINFOA { }
internal struct tagLVITEMA { }
[StructLayout(LayoutKind.Sequential, Size = 56)] internal struct tagTEXTMETRICA { }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct tagBITMAP { }
internal struct _ldiv_t { public int quot, rem; }
internal struct tagPOINT { public int x, y; }
internal struct CPoint { public int x, y; }
internal struct tagRECT { public int left, top, right, bottom; }
internal struct CRect { public int left, top, right, bottom; }
/// <summary>
/// code is a signed int here, where Windows declares it UINT, so notification codes read back as
/// negatives such as -2 for NM_CLICK or -101 for LVN_ITEMCHANGED.
/// </summary>
internal struct tagNMHDR { public int hwndFrom, idFrom, code; }
internal struct tagMSG { public int hwnd; public uint message; public uint wParam; public int lParam, time; public tagPOINT pt; }
internal struct tagCREATESTRUCTA
{
    public int lpCreateParams, hInstance, hMenu, hwndParent, cy, cx, y, x, style, lpszName, lpszClass;
    public uint dwExStyle;
}

/// <summary>CList&lt;HBITMAP&gt;: vptr, head +4, tail +8, count +12, free +16, blocks +20, block size +24.</summary>
[StructLayout(LayoutKind.Sequential, Size = 28)]
internal struct CBitmapHandleList { internal struct CNode { public int pNext, pPrev, data; } }
internal struct CDWordList { internal struct CNode { public int pNext, pPrev, data; } }
internal struct CIntArray { }
internal struct IDispatchPtr { }
internal struct RangePtr { }
internal struct SheetsPtr { }
internal struct _WorkbookPtr { }
internal struct WorkbooksPtr { }
internal struct _ApplicationPtr { }
internal struct _WorksheetPtr { }

// char[N] destinations of the CRT's secure string-copy templates (strcpy_s<N> and the like).
[StructLayout(LayoutKind.Sequential, Size = 260)] internal struct CharArray260 { }
[StructLayout(LayoutKind.Sequential, Size = 512)] internal struct CharArray512 { }
[StructLayout(LayoutKind.Sequential, Size = 80)] internal struct CharArray80 { }
/// <summary>
/// Unlike CharArray260, 512 and 80, these declare no size, so each is one byte rather than the N
/// bytes of the C char[N] it is named for.
/// </summary>
internal struct CharArray6 { }
internal struct CharArray20 { }
internal struct CharArray32768 { }
internal struct CharArray256 { }
internal struct CharArray40 { }
internal struct CharArray8192 { }

namespace ATL
{
    /// <summary>CStringT&lt;char&gt;: 4 bytes, the address of its characters with the CStringData header before them.</summary>
    internal struct CStringT { public int m_pszData; }
    /// <summary>CSimpleStringT&lt;char&gt;, the same 4 bytes.</summary>
    internal struct CSimpleStringT { public int m_pszData; }
    internal struct CTime { public long m_time; }
    internal struct CTimeSpan { public long m_timeSpan; }
    internal struct COleDateTime { public double m_dt; public int m_status; internal enum DateTimeStatus { valid = 0, invalid = 1, @null = 2 } }
    internal struct CFileTimeSpan { }
    internal struct CRegKey { }
    internal struct CImage { internal struct CDCCache { } internal struct CInitGDIPlus { } }
    internal struct CHandle { }
    internal struct CComVariant { }
    internal struct CComBSTR { }
    internal struct CComCriticalSection { }
    internal struct CWin32Heap { }
    internal struct CNilStringData { }
    internal struct CAtlStringMgr { }
    internal struct IAtlStringMgr { }
    internal struct CAtlBaseModule { }
    internal struct CAtlReleaseManagedClassFactories { }
    internal struct CAtlTransactionManager { }
    internal struct _ATL_WIN_MODULE70 { }
    internal struct _ATL_SAFE_ALLOCA_IMPL { internal struct CAtlSafeAllocBufferManager { internal struct CAtlSafeAllocBufferNode { } } }
    internal struct ATLImplementationDetails { internal struct CAtlStringMgrStaticInitializer { } internal struct CImageStaticInitializer { } }
    internal struct CWideTempBuffer { }
    internal struct CTempBuffer { }
    internal struct CSimpleArray { }
    internal struct CTraceCategory1 { } internal struct CTraceCategory2 { } internal struct CTraceCategory3 { } internal struct CTraceCategory4 { }
    internal struct CTraceCategory5 { } internal struct CTraceCategory6 { } internal struct CTraceCategory7 { } internal struct CTraceCategory8 { }
    internal struct CTraceCategory9 { } internal struct CTraceCategory10 { } internal struct CTraceCategory11 { } internal struct CTraceCategory12 { }
    internal struct CTraceCategory13 { } internal struct CTraceCategory14 { } internal struct CTraceCategory15 { } internal struct CTraceCategory16 { }
    internal struct CTraceCategory17 { } internal struct CTraceCategory18 { } internal struct CTraceCategory19 { } internal struct CTraceCategory20 { }
    internal struct CTraceCategory21 { } internal struct CTraceCategory22 { } internal struct CTraceCategory23 { }
}

namespace Gdiplus
{
    internal struct GpPath { }
    internal struct GpStringFormat { }
    internal struct GraphicsPath { }
    internal struct StringFormat { }
    internal struct Point { public int X, Y; }
    internal struct PointF { public float X, Y; }
    internal struct Size { public int Width, Height; }
    internal struct SizeF { public float Width, Height; }
    /// <summary>
    /// Only Ok is declared, while the GDI+ Status enumeration also has failure values such as
    /// GenericError and InvalidParameter.
    /// </summary>
    internal enum Status { Ok = 0 }
}

namespace Excel
{
    internal struct _Application { }
    internal struct Workbooks { }
    internal struct _Workbook { }
    internal struct Sheets { }
    internal struct _Worksheet { }
    internal struct Range { }
}
