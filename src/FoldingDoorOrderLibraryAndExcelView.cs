/*
 * Binds the controls and member fields of several MFC dialogs and property pages through
 * DoDataExchange, and supplies their runtime-class, message-map and dynamic-creation hooks. It
 * also wraps the COM helpers used to drive Excel: null-checked smart-pointer access, _bstr_t
 * storage with a lazily cached ANSI copy, and _variant_t construction for a few variant types.
 * Objects are addressed as a raw pointer plus a fixed byte offset, and window handles are read as
 * 32-bit values at +32. The folding-door library dialog defers tree notifications to a one-shot
 * timer, so a burst of notifications leads to a single refresh. Failures in the COM helpers
 * surface through _com_issue_error with a standard HRESULT.
 */
using System;
using System.Runtime.InteropServices;
using ATL;

internal unsafe partial class Module1
{
    /// <summary>
    /// Under MFC's DDX rules this runs in both directions: when pDX is saving, control text is
    /// parsed into the fields at b's offsets; otherwise the fields are written to the controls. If
    /// a Double or Int32 field's text doesn't parse, MFC reports it and fails the exchange, so the
    /// calls after it are skipped. The doubles sit 8 bytes apart from +208 to +344, the ints 4
    /// bytes apart from +352 to +396, and each CWnd member takes 128 bytes. A new binding needs a
    /// free offset inside the class layout.
    /// </summary>
    internal static void DoorSystemPage_DoDataExchange(CDoorSystemPage* b, CDataExchange* pDX)
    {
        DDX_Text(pDX, 1436, (CStringT*)((nint)b + 192));
        DDX_Check(pDX, 1449, (Int32*)((nint)b + 200));
        DDX_Text(pDX, 1470, (Double*)((nint)b + 208));
        DDX_Text(pDX, 1076, (Double*)((nint)b + 216));
        DDX_Text(pDX, 1084, (Double*)((nint)b + 224));
        DDX_Text(pDX, 1028, (Double*)((nint)b + 240));
        DDX_Text(pDX, 1408, (CStringT*)((nint)b + 196));
        DDX_Text(pDX, 1423, (Double*)((nint)b + 344));
        DDX_Text(pDX, 1048, (Double*)((nint)b + 304));
        DDX_Text(pDX, 1016, (Double*)((nint)b + 320));
        DDX_Text(pDX, 1432, (Double*)((nint)b + 248));
        DDX_Text(pDX, 1095, (Double*)((nint)b + 256));
        DDX_Text(pDX, 1415, (Double*)((nint)b + 272));
        DDX_Text(pDX, 1425, (Double*)((nint)b + 280));
        DDX_Text(pDX, 1427, (Double*)((nint)b + 288));
        DDX_Text(pDX, 1430, (Double*)((nint)b + 296));
        DDX_Text(pDX, 1015, (Double*)((nint)b + 312));
        DDX_Text(pDX, 1421, (Double*)((nint)b + 336));
        DDX_Text(pDX, 1050, (Double*)((nint)b + 232));
        DDX_Text(pDX, 1474, (Double*)((nint)b + 264));
        DDX_Text(pDX, 1453, (Int32*)((nint)b + 376));
        DDX_Text(pDX, 1077, (Int32*)((nint)b + 380));
        DDX_Text(pDX, 1458, (Int32*)((nint)b + 384));
        DDX_Text(pDX, 1079, (Int32*)((nint)b + 388));
        // Combo 1241 is first attached to the member at +400, and its selected text is then
        // exchanged with the string at +528. The same ID serves both calls.
        DDX_Control(pDX, 1241, (CWnd*)((nint)b + 400));
        DDX_CBString(pDX, 1241, (CStringT*)((nint)b + 528));
        DDX_Text(pDX, 1461, (Int32*)((nint)b + 352));
        DDX_Text(pDX, 1081, (Int32*)((nint)b + 364));
        DDX_Text(pDX, 1468, (Int32*)((nint)b + 356));
        DDX_Text(pDX, 1089, (Int32*)((nint)b + 360));
        DDX_Text(pDX, 1472, (Int32*)((nint)b + 372));
        DDX_Text(pDX, 1247, (Int32*)((nint)b + 392));
        DDX_Text(pDX, 1248, (Int32*)((nint)b + 396));
        DDX_Text(pDX, 1577, (CStringT*)((nint)b + 532));
        DDX_Text(pDX, 1082, (Int32*)((nint)b + 368));
        DDX_CBString(pDX, 1552, (CStringT*)((nint)b + 536));
        DDX_Control(pDX, 1552, (CWnd*)((nint)b + 544));
        DDX_Text(pDX, 1093, (Double*)((nint)b + 328));
        DDX_Control(pDX, 1554, (CWnd*)((nint)b + 672));
        DDX_CBString(pDX, 1554, (CStringT*)((nint)b + 800));
        DDX_Control(pDX, 1096, (CWnd*)((nint)b + 808));
    }

    internal static AFX_MSGMAP* DoorSystemPage_GetMessageMap(CDoorSystemPage* b)
    {
        return DoorSystemPage_GetThisMessageMap();
    }

    internal static void DoorSystemPage_OnOK(CDoorSystemPage* b)
    {
        PropertyPage_OnOK((CPropertyPage*)b);
    }

    internal static CRuntimeClass* DoorSystemSheet_GetBaseClass()
    {
        return PropertySheet_GetThisClass();
    }

    internal static AFX_MSGMAP* DoorSystemSheet_GetMessageMap(CDoorSystemSheet* b)
    {
        return DoorSystemSheet_GetThisMessageMap();
    }

    internal static CFont* Font_FromHandle(HFONT__* hFont)
    {
        // Only casts the GdiObject_FromHandle result, so a handle of another GDI type would still
        // come back typed as CFont.
        return (CFont*)GdiObject_FromHandle((void*)hFont);
    }

    internal static CFont* Wnd_GetFont(CWnd* b)
    {
        // +32 is the window handle; like every pointer in this module,
        // it is read as 32 bits, so the code assumes a 32-bit process.
        return (CFont*)GdiObject_FromHandle((void*)SendMessageA(*(Int32*)((nint)b + 32), Win.WM_GETFONT, 0u, 0));
    }

    internal static void Wnd_GetWindowRect(CWnd* b, tagRECT* lpRect)
    {
        // Fills lpRect with the window's rectangle in screen coordinates, using the handle at +32.
        // The BOOL result of GetWindowRect is dropped.
        GetWindowRect(*(Int32*)((nint)b + 32), lpRect);
    }

    internal static CRuntimeClass* ExternalMaterialDlg_GetBaseClass()
    {
        return Dialog_GetThisClass();
    }

    /// <summary>
    /// Strings sit at +168 to +184 in 4-byte steps, with an int at +196 and a double at +200. The
    /// three CWnd members at +208, +336 and +464 are 128 bytes apart. Combo 1142 is attached at
    /// +464 before its text is exchanged with +184.
    /// </summary>
    internal static void ExternalMaterialDlg_DoDataExchange(CExternalMaterialDlg* b, CDataExchange* pDX)
    {
        DDX_Text(pDX, 1115, (CStringT*)((nint)b + 168));
        DDX_Text(pDX, 1074, (CStringT*)((nint)b + 172));
        DDX_Text(pDX, 1118, (Int32*)((nint)b + 196));
        DDX_Text(pDX, 1129, (CStringT*)((nint)b + 176));
        DDX_Text(pDX, 1498, (Double*)((nint)b + 200));
        DDX_Control(pDX, 1394, (CWnd*)((nint)b + 208));
        DDX_Control(pDX, 1396, (CWnd*)((nint)b + 336));
        DDX_Text(pDX, 1137, (CStringT*)((nint)b + 180));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 464));
        DDX_CBString(pDX, 1142, (CStringT*)((nint)b + 184));
    }

    internal static AFX_MSGMAP* ExternalMaterialDlg_GetMessageMap(CExternalMaterialDlg* b)
    {
        return ExternalMaterialDlg_GetThisMessageMap();
    }

    internal static CIXVETRADoc* FDExcelView_GetDocument(CFDExcelView* b)
    {
        // Reads the pointer stored at +128 and casts it to CIXVETRADoc* with no runtime-class
        // check.
        return (CIXVETRADoc*)(*(Int32*)((nint)b + 128));
    }

    internal static void RegisterFirstExitHandler()
    {
        // _atexit_m queues the handler to run when the module shuts down.
        // RegisterSecondExitHandler does the same for the second handler.
        _atexit_m(&FirstExitHandler);
    }

    internal static void RegisterSecondExitHandler()
    {
        _atexit_m(&SecondExitHandler);
    }

    internal static CObject* FDExcelView_CreateObject()
    {
        // A null allocation yields a null object. If FDExcelView_Construct throws, the finally block unwinds through
        // ___CxxCallUnwindDelDtor to free the 4592-byte block.
        CFDExcelView* cFDExcelView = (CFDExcelView*)@new(4592u);
        // Acts as a success marker. It is set only once the try body completes, so reaching
        // finally with it still false means an exception is unwinding.
        bool flag = false;
        CFDExcelView* result;
        try
        {
            if (cFDExcelView != null)
            {
                result = FDExcelView_Construct(cFDExcelView);
            }
            else
            {
                result = null;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor(&Object_OperatorDelete, cFDExcelView);
            }
        }
        return (CObject*)result;
    }

    internal static CRuntimeClass* FDExcelView_GetBaseClass()
    {
        return RichEditView_GetThisClass();
    }

    internal static AFX_MSGMAP* FDExcelView_GetMessageMap(CFDExcelView* b)
    {
        return FDExcelView_GetThisMessageMap();
    }

    internal static Excel._Application* ApplicationPtr_Dereference(_ApplicationPtr* b)
    {
        // The raw interface pointer lives in the first 4 bytes. A zero value raises E_POINTER
        // (0x80004003) through _com_issue_error, which throws, so a pointer that is returned is
        // never zero.
        UInt32 num = *(UInt32*)b;
        if (num == 0u)
        {
            _com_issue_error(-2147467261);
        }
        return (Excel._Application*)num;
    }

    /// <summary>
    /// Starts the slot empty, so a dereference before an interface is stored throws E_POINTER
    /// instead of reading garbage. The other *_Construct helpers here do the same.
    /// </summary>
    internal static _ApplicationPtr* ApplicationPtr_Construct(_ApplicationPtr* b)
    {
        *(Int32*)b = 0;
        return b;
    }

    /// <summary>
    /// Same E_POINTER guard as ApplicationPtr_Dereference, applied to the Workbooks slot. The
    /// Workbook, Worksheet, Sheets, Range and IDispatch versions repeat it.
    /// </summary>
    internal static Excel.Workbooks* WorkbooksPtr_Dereference(WorkbooksPtr* b)
    {
        UInt32 num = *(UInt32*)b;
        if (num == 0u)
        {
            _com_issue_error(-2147467261);
        }
        return (Excel.Workbooks*)num;
    }

    internal static Excel._Workbook* WorkbookPtr_Dereference(_WorkbookPtr* b)
    {
        UInt32 num = *(UInt32*)b;
        if (num == 0u)
        {
            _com_issue_error(-2147467261);
        }
        return (Excel._Workbook*)num;
    }

    internal static _WorkbookPtr* WorkbookPtr_Construct(_WorkbookPtr* b)
    {
        *(Int32*)b = 0;
        return b;
    }

    /// <summary>
    /// Hands out the slot itself so a COM call can write an interface into it. Whatever pointer was
    /// already stored is overwritten without any call on it.
    /// </summary>
    internal static Excel._Worksheet** WorksheetPtr_GetAddress(_WorksheetPtr* b)
    {
        return (Excel._Worksheet**)b;
    }

    internal static Excel._Worksheet* WorksheetPtr_Dereference(_WorksheetPtr* b)
    {
        UInt32 num = *(UInt32*)b;
        if (num == 0u)
        {
            _com_issue_error(-2147467261);
        }
        return (Excel._Worksheet*)num;
    }

    internal static _WorksheetPtr* WorksheetPtr_Construct(_WorksheetPtr* b)
    {
        *(Int32*)b = 0;
        return b;
    }

    internal static Excel.Sheets* SheetsPtr_Dereference(SheetsPtr* b)
    {
        UInt32 num = *(UInt32*)b;
        if (num == 0u)
        {
            _com_issue_error(-2147467261);
        }
        return (Excel.Sheets*)num;
    }

    internal static Excel.Range* RangePtr_Dereference(RangePtr* b)
    {
        UInt32 num = *(UInt32*)b;
        if (num == 0u)
        {
            _com_issue_error(-2147467261);
        }
        return (Excel.Range*)num;
    }

    internal static RangePtr* RangePtr_Construct(RangePtr* b)
    {
        *(Int32*)b = 0;
        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool DispatchPtr_NotEqualsNull(IDispatchPtr* b, Int32 @null)
    {
        // Mirrors comparing a smart pointer with a literal null: the second argument must be 0,
        // and any other value throws E_POINTER before the test. For example, a slot holding 0
        // gives false here, and DispatchPtr_EqualsNull gives the opposite answer.
        if (@null != 0)
        {
            _com_issue_error(-2147467261);
        }
        return *(Int32*)b != 0;
    }

    internal static IDispatch* DispatchPtr_Dereference(IDispatchPtr* b)
    {
        UInt32 num = *(UInt32*)b;
        if (num == 0u)
        {
            _com_issue_error(-2147467261);
        }
        return (IDispatch*)num;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool DispatchPtr_EqualsNull(IDispatchPtr* b, Int32 @null)
    {
        if (@null != 0)
        {
            _com_issue_error(-2147467261);
        }
        return *(Int32*)b == 0;
    }

    /// <summary>
    /// Accepts only VT_I2 (2) and VT_BOOL (11); any other vtSrc throws E_INVALIDARG (0x80070057).
    /// The type tag goes in the first 2 bytes and the value at +8.
    /// </summary>
    internal static _variant_t* Variant_Construct(_variant_t* b, Int16 sSrc, UInt16 vtSrc)
    {
        if (vtSrc != 2 && vtSrc != 11)
        {
            _com_issue_error(-2147024809);
        }
        if (vtSrc == 2)
        {
            *(Int16*)b = 2;
            *(Int16*)((nint)b + 8) = sSrc;
        }
        else
        {
            *(Int16*)b = 11;
            // For VT_BOOL, num starts at -1 (VARIANT_TRUE), and ~(-1) is 0 (VARIANT_FALSE). So
            // sSrc 0 stores 0, while sSrc 5 stores -1.
            Int32 num = -1;
            if (sSrc == 0)
            {
                num = ~num;
            }
            *(Int16*)((nint)b + 8) = (Int16)num;
        }
        return b;
    }

    /// <summary>
    /// Accepts only VT_R8 (5) or VT_DATE (7). Both store the same 8-byte double at +8 and differ
    /// only in the tag.
    /// </summary>
    internal static _variant_t* Variant_Construct(_variant_t* b, Double dblSrc, UInt16 vtSrc)
    {
        if (vtSrc != 5 && vtSrc != 7)
        {
            _com_issue_error(-2147024809);
        }
        if (vtSrc == 5)
        {
            *(Int16*)b = 5;
        }
        else
        {
            *(Int16*)b = 7;
        }
        *(Double*)((nint)b + 8) = dblSrc;
        return b;
    }

    /// <summary>
    /// Accepts VT_I4 (3), VT_ERROR (10) or VT_BOOL (11). For 3 and 10, lSrc is stored unchanged.
    /// For 11, any nonzero lSrc (say 42) becomes -1 and 0 stays 0, written as 16 bits.
    /// </summary>
    internal static _variant_t* Variant_Construct(_variant_t* b, Int32 lSrc, UInt16 vtSrc)
    {
        if (vtSrc != 3 && vtSrc != 10 && vtSrc != 11)
        {
            _com_issue_error(-2147024809);
        }
        if (vtSrc == 10)
        {
            *(Int16*)b = 10;
            *(Int32*)((nint)b + 8) = lSrc;
        }
        else if (vtSrc == 11)
        {
            *(Int16*)b = 11;
            Int32 num = -1;
            if (lSrc == 0)
            {
                num = ~num;
            }
            *(Int16*)((nint)b + 8) = (Int16)num;
        }
        else
        {
            *(Int16*)b = 3;
            *(Int32*)((nint)b + 8) = lSrc;
        }
        return b;
    }

    /// <summary>
    /// Sends WM_PASTE (770) to the control's handle at +32, so the rich edit inserts the clipboard
    /// contents at its selection.
    /// </summary>
    internal static void RichEdit_Paste(CRichEditCtrl* b)
    {
        SendMessageA(*(Int32*)((nint)b + 32), 770u, 0u, 0);
    }

    /// <summary>
    /// WM_COPY (769) copies the current selection to the clipboard; an empty selection copies
    /// nothing.
    /// </summary>
    internal static void RichEdit_Copy(CRichEditCtrl* b)
    {
        SendMessageA(*(Int32*)((nint)b + 32), 769u, 0u, 0);
    }

    internal static _bstr_t* BStr_Construct(_bstr_t* b, SByte* s)
    {
        // Allocates the 12-byte shared record: +0 holds the wide BSTR, +4 a lazily built ANSI copy
        // (0 until asked for), and +8 a count set to 1 for this first owner.
        _bstr_t.Data_t* ptr = (_bstr_t.Data_t*)@new(12u);
        bool flag = false;
        _bstr_t.Data_t* value;
        try
        {
            if (ptr != null)
            {
                *(Int32*)((nint)ptr + 4) = 0;
                *(Int32*)((nint)ptr + 8) = 1;
                *(Int32*)ptr = (Int32)ConvertStringToBSTR(s);
                value = ptr;
            }
            else
            {
                value = null;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, 12u);
            }
        }
        *(Int32*)b = (Int32)value;
        // b is written even when allocation failed, so it is left holding null when E_OUTOFMEMORY
        // (0x8007000E) is thrown.
        if (value == null)
        {
            _com_issue_error(-2147024882);
        }
        return b;
    }

    /// <summary>
    /// Makes a VT_BSTR (8) variant whose BSTR at +8 is a fresh conversion of pSrc. The variant owns
    /// that string, and VariantClear frees it in Variant_Clear.
    /// </summary>
    internal static _variant_t* Variant_Construct(_variant_t* b, SByte* pSrc)
    {
        *(Int16*)b = 8;
        *(Int32*)((nint)b + 8) = (Int32)ConvertStringToBSTR(pSrc);
        return b;
    }

    /// <summary>
    /// The ANSI copy is built from the BSTR on first request and cached at +4. Later calls return
    /// the same buffer, which stays valid until BStrData_Free deletes it.
    /// </summary>
    internal static SByte* BStrData_GetString(_bstr_t.Data_t* b)
    {
        if (*(Int32*)((nint)b + 4) == 0)
        {
            *(Int32*)((nint)b + 4) = (Int32)ConvertBSTRToString((Char*)(*(Int32*)b));
        }
        return (SByte*)(*(Int32*)((nint)b + 4));
    }

    internal static SByte* BStr_ToAnsi(_bstr_t* b)
    {
        // Same lazy conversion as BStrData_GetString, but a _bstr_t with no record yields null
        // instead of being dereferenced.
        _bstr_t.Data_t* ptr = (_bstr_t.Data_t*)(*(Int32*)b);
        SByte* result;
        if (ptr != null)
        {
            if (*(Int32*)((nint)ptr + 4) == 0)
            {
                *(Int32*)((nint)ptr + 4) = (Int32)ConvertBSTRToString((Char*)(*(Int32*)ptr));
            }
            result = (SByte*)(*(Int32*)((nint)ptr + 4));
        }
        else
        {
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Initialises a record in place: no ANSI cache yet, count 1, and a new BSTR converted from s.
    /// </summary>
    internal static _bstr_t.Data_t* BStrData_Construct(_bstr_t.Data_t* b, SByte* s)
    {
        *(Int32*)((nint)b + 4) = 0;
        *(Int32*)((nint)b + 8) = 1;
        *(Int32*)b = (Int32)ConvertStringToBSTR(s);
        return b;
    }

    internal static _bstr_t* BStr_Assign(_bstr_t* b, SByte* s)
    {
        _bstr_t.Data_t* ptr = (_bstr_t.Data_t*)(*(Int32*)b);
        if (s != null)
        {
            SByte* ptr2;
            if (ptr != null)
            {
                if (*(Int32*)((nint)ptr + 4) == 0)
                {
                    *(Int32*)((nint)ptr + 4) = (Int32)ConvertBSTRToString((Char*)(*(Int32*)ptr));
                }
                ptr2 = (SByte*)(*(Int32*)((nint)ptr + 4));
            }
            else
            {
                ptr2 = null;
            }
            // Assigning the string's own cached ANSI buffer returns early. The old data is handed
            // to BStrData_Release and detached before the new copy is made from s, so s must not point into it.
            // A null s skips this check.
            if (ptr2 == s)
            {
                return b;
            }
        }
        // The record is reloaded, released and detached here, before any new allocation. As a
        // result, if the allocation below fails, b is left null rather than pointing at released
        // data.
        ptr = (_bstr_t.Data_t*)(*(Int32*)b);
        if (ptr != null)
        {
            BStrData_Release(ptr);
            *(Int32*)b = 0;
        }
        // Builds the replacement exactly as BStr_Construct does. A null s reaches
        // ConvertStringToBSTR unchanged.
        _bstr_t.Data_t* ptr4 = (_bstr_t.Data_t*)@new(12u);
        bool flag = false;
        _bstr_t.Data_t* value;
        try
        {
            if (ptr4 != null)
            {
                *(Int32*)((nint)ptr4 + 4) = 0;
                *(Int32*)((nint)ptr4 + 8) = 1;
                *(Int32*)ptr4 = (Int32)ConvertStringToBSTR(s);
                value = ptr4;
            }
            else
            {
                value = null;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr4, 12u);
            }
        }
        *(Int32*)b = (Int32)value;
        if (value == null)
        {
            _com_issue_error(-2147024882);
        }
        return b;
    }

    /// <summary>
    /// An empty _bstr_t has no record at all, so BStr_ToAnsi returns null and BStr_Destruct does
    /// nothing.
    /// </summary>
    internal static _bstr_t* BStr_Construct(_bstr_t* b)
    {
        *(Int32*)b = 0;
        return b;
    }

    /// <summary>
    /// Makes VT_INT (22) with the 32-bit value at +8. Unlike the other overloads, there is no vtSrc
    /// to validate.
    /// </summary>
    internal static _variant_t* Variant_Construct(_variant_t* b, Int32 iSrc)
    {
        *(Int16*)b = 22;
        *(Int32*)((nint)b + 8) = iSrc;
        return b;
    }

    /// <summary>
    /// VariantClear releases what the variant owns, such as a BSTR, and resets its type to
    /// VT_EMPTY.
    /// </summary>
    internal static void Variant_Clear(_variant_t* b)
    {
        VariantClear((tagVARIANT*)b);
    }

    /// <summary>
    /// The wide BSTR is the record's first field, so the record's address doubles as the address of
    /// that pointer.
    /// </summary>
    internal static Char** BStrData_GetWideString(_bstr_t.Data_t* b)
    {
        return (Char**)b;
    }

    internal static void BStrData_Free(_bstr_t.Data_t* b)
    {
        // Frees each representation separately and zeroes its slot, so a second call finds both
        // slots zero and frees nothing.
        Char* str = (Char*)(*(Int32*)b);
        if (str != null)
        {
            SysFreeString(str);
            *(Int32*)b = 0;
        }
        SByte* ansi = (SByte*)(*(Int32*)((nint)b + 4));
        if (ansi != null)
        {
            DeleteArray(ansi);
            *(Int32*)((nint)b + 4) = 0;
        }
    }

    internal static void BStrData_Destruct(_bstr_t.Data_t* b)
    {
        BStrData_Free(b);
    }

    internal static void* BStrData_Delete(_bstr_t.Data_t* b, UInt32 A_0)
    {
        BStrData_Free(b);
        // The low bit of A_0 decides whether the 12-byte record itself is freed after its strings;
        // with A_0 at 0, only the contents go. The record's address is returned either way.
        if ((A_0 & 1u) != 0u)
        {
            delete((void*)b, 12u);
        }
        return (void*)b;
    }

    /// <summary>
    /// Hands this _bstr_t's hold on the shared record to BStrData_Release and clears the slot.
    /// BStr_Free does exactly the same steps.
    /// </summary>
    internal static void BStr_Destruct(_bstr_t* b)
    {
        _bstr_t.Data_t* data = (_bstr_t.Data_t*)(*(Int32*)b);
        if (data != null)
        {
            BStrData_Release(data);
            *(Int32*)b = 0;
        }
    }

    internal static void BStr_Free(_bstr_t* b)
    {
        _bstr_t.Data_t* data = (_bstr_t.Data_t*)(*(Int32*)b);
        if (data != null)
        {
            BStrData_Release(data);
            *(Int32*)b = 0;
        }
    }

    internal static void* BStrData_New(UInt32 sz)
    {
        return @new(sz);
    }

    internal static _bstr_t.Data_t* BStrData_Construct(_bstr_t.Data_t* b, Char* bstr, [MarshalAs(UnmanagedType.U1)] bool fCopy)
    {
        *(Int32*)((nint)b + 4) = 0;
        *(Int32*)((nint)b + 8) = 1;
        // With fCopy set and a non-null bstr, the copy is made by byte length, so a BSTR with
        // embedded nulls or an odd byte count is duplicated exactly. Otherwise bstr itself is
        // stored and the record takes it as-is.
        if (fCopy && bstr != null)
        {
            Char* ptr = SysAllocStringByteLen((SByte*)bstr, SysStringByteLen(bstr));
            *(Int32*)b = (Int32)ptr;
            if (ptr != null)
            {
                return b;
            }
            // A failed copy has already stored null at +0 when E_OUTOFMEMORY is thrown.
            _com_issue_error(-2147024882);
        }
        *(Int32*)b = (Int32)bstr;
        return b;
    }

    /// <summary>
    /// Same allocate-and-guard pattern as the ANSI overload, with the fields filled by
    /// BStrData_Construct. If that call throws, the finally block deletes the 12-byte record.
    /// </summary>
    internal static _bstr_t* BStr_Construct(_bstr_t* b, Char* bstr, [MarshalAs(UnmanagedType.U1)] bool fCopy)
    {
        _bstr_t.Data_t* ptr = (_bstr_t.Data_t*)@new(12u);
        bool flag = false;
        _bstr_t.Data_t* value;
        try
        {
            if (ptr != null)
            {
                value = BStrData_Construct(ptr, bstr, fCopy);
            }
            else
            {
                value = null;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                delete(ptr, 12u);
            }
        }
        *(Int32*)b = (Int32)value;
        if (value == null)
        {
            _com_issue_error(-2147024882);
        }
        return b;
    }

    /// <summary>
    /// Binds seven CWnd members, 128 bytes apart from +272 to +1040, to ID 1261 and to IDs 1150
    /// down to 1145. It then binds six strings at +1168 to +1188 to IDs 1157 through 1162.
    /// </summary>
    internal static void FoldingDoorLibraryDlg_DoDataExchange(CFoldingDoorLibraryDlg* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1261, (CWnd*)((nint)b + 272));
        DDX_Control(pDX, 1150, (CWnd*)((nint)b + 400));
        DDX_Control(pDX, 1149, (CWnd*)((nint)b + 528));
        DDX_Control(pDX, 1148, (CWnd*)((nint)b + 656));
        DDX_Control(pDX, 1147, (CWnd*)((nint)b + 784));
        DDX_Control(pDX, 1146, (CWnd*)((nint)b + 912));
        DDX_Control(pDX, 1145, (CWnd*)((nint)b + 1040));
        DDX_Text(pDX, 1157, (CStringT*)((nint)b + 1168));
        DDX_Text(pDX, 1158, (CStringT*)((nint)b + 1172));
        DDX_Text(pDX, 1159, (CStringT*)((nint)b + 1176));
        DDX_Text(pDX, 1160, (CStringT*)((nint)b + 1180));
        DDX_Text(pDX, 1161, (CStringT*)((nint)b + 1184));
        DDX_Text(pDX, 1162, (CStringT*)((nint)b + 1188));
    }

    internal static AFX_MSGMAP* FoldingDoorLibraryDlg_GetMessageMap(CFoldingDoorLibraryDlg* b)
    {
        return FoldingDoorLibraryDlg_GetThisMessageMap();
    }

    internal static Int32 FoldingDoorLibraryDlg_OnInitDialog(CFoldingDoorLibraryDlg* b)
    {
        // The module state's +4 field is read as the CWinApp pointer, and that object's +32 field
        // is copied to +264. This happens before Dialog_OnInitDialog and
        // FoldingDoorLibraryDlg_InitDialogStep run, so the value is already in place for both.
        CWinApp* ptr = (CWinApp*)(*(Int32*)((nint)AfxGetModuleState() + 4));
        *(Int32*)((nint)b + 264) = *(Int32*)((nint)ptr + 32);
        Dialog_OnInitDialog((CDialog*)b);
        FoldingDoorLibraryDlg_InitDialogStep(b);
        // Returning 1 from WM_INITDIALOG lets Windows give focus to the first control that can
        // take it.
        return 1;
    }

    internal static void FoldingDoorLibraryDlg_OnTimer(CFoldingDoorLibraryDlg* b, UInt32 nIDEvent)
    {
        // Timer 50 is one-shot: it is killed before FoldingDoorLibraryDlg_RefreshStep runs, so each SetTimer leads to a single
        // call.
        if (nIDEvent == DeferredUpdateTimerId)
        {
            KillTimer(*(Int32*)((nint)b + 32), DeferredUpdateTimerId);
            FoldingDoorLibraryDlg_RefreshStep(b);
        }
        else
        {
            Wnd_Default((CWnd*)b);
        }
    }

    internal static void FoldingDoorLibraryDlg_OnTreeNotify(CFoldingDoorLibraryDlg* b, tagNMHDR* pNMHDR, Int32* pResult)
    {
        // Each tree notification rearms timer 50 with a 1 ms delay instead of refreshing at once.
        // SetTimer with an existing ID replaces that timer, so a burst of notifications before it
        // fires leads to one FoldingDoorLibraryDlg_RefreshStep call, made after the tree has
        // finished its own handling.
        SetTimer(*(Int32*)((nint)b + 32), DeferredUpdateTimerId, 1u, 0);
        *pResult = 0;
    }

    internal static Int32 TreeCtrl_SortChildren(CTreeCtrl* b, _TREEITEM* hItem)
    {
        // TVM_SORTCHILDREN (4371) with wParam 0 sorts only hItem's immediate children, not deeper
        // levels.
        return SendMessageA(*(Int32*)((nint)b + 32), 4371u, 0u, (Int32)hItem);
    }

    internal static Int32 TreeCtrl_SelectItem(CTreeCtrl* b, _TREEITEM* hItem)
    {
        // TVM_SELECTITEM (4363) with TVGN_CARET (9) makes hItem the selected item; a nonzero
        // return means success.
        return SendMessageA(*(Int32*)((nint)b + 32), 4363u, 9u, (Int32)hItem);
    }

    internal static HINSTANCE__* AfxGetInstanceHandle()
    {
        // Reads the instance handle from +8 of the current module state.
        return (HINSTANCE__*)(*(Int32*)((nint)AfxGetModuleState() + 8));
    }

    internal static _TREEITEM* TreeCtrl_GetSelectedItem(CTreeCtrl* b)
    {
        // TVM_GETNEXTITEM (4362) with TVGN_CARET (9) returns the selected item, or null when
        // nothing is selected.
        return (_TREEITEM*)SendMessageA(*(Int32*)((nint)b + 32), 4362u, 9u, 0);
    }

    internal static CRuntimeClass* FoldingDoorOrderParamPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    /// <summary>
    /// Control members take 128 bytes each, from +224 to +2016 plus one at +2280, and the data
    /// members start at +2144. Check box 1467 is both attached at +352 and bound to the flag at
    /// +2272 that FoldingDoorOrderParamPage_OnCheckChanged reads.
    /// </summary>
    internal static void FoldingDoorOrderParamPage_DoDataExchange(CFoldingDoorOrderParamPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1024, (CWnd*)((nint)b + 224));
        DDX_Control(pDX, 1467, (CWnd*)((nint)b + 352));
        DDX_Check(pDX, 1467, (Int32*)((nint)b + 2272));
        DDX_Control(pDX, 1439, (CWnd*)((nint)b + 480));
        DDX_Control(pDX, 1030, (CWnd*)((nint)b + 736));
        DDX_Text(pDX, 1032, (Int32*)((nint)b + 2156));
        DDX_Text(pDX, 1036, (Int32*)((nint)b + 2160));
        DDX_Text(pDX, 1455, (Int32*)((nint)b + 2164));
        DDX_CBString(pDX, 1030, (CStringT*)((nint)b + 2204));
        DDX_Text(pDX, 1457, (Int32*)((nint)b + 2168));
        DDX_Text(pDX, 1459, (Int32*)((nint)b + 2172));
        DDX_Text(pDX, 1460, (Int32*)((nint)b + 2176));
        DDX_Text(pDX, 1466, (Int32*)((nint)b + 2180));
        DDX_Control(pDX, 1241, (CWnd*)((nint)b + 864));
        DDX_CBString(pDX, 1241, (CStringT*)((nint)b + 2208));
        DDX_Text(pDX, 1042, (CStringT*)((nint)b + 2212));
        DDX_Control(pDX, 1664, (CWnd*)((nint)b + 608));
        DDX_Check(pDX, 1664, (Int32*)((nint)b + 2144));
        DDX_Text(pDX, 1157, (CStringT*)((nint)b + 2216));
        DDX_Control(pDX, 1275, (CWnd*)((nint)b + 992));
        DDX_CBString(pDX, 1275, (CStringT*)((nint)b + 2200));
        DDX_Text(pDX, 1688, (Int32*)((nint)b + 2192));
        DDX_Text(pDX, 1477, (Double*)((nint)b + 2256));
        DDX_Control(pDX, 1277, (CWnd*)((nint)b + 1120));
        DDX_CBString(pDX, 1277, (CStringT*)((nint)b + 2220));
        DDX_Control(pDX, 1019, (CWnd*)((nint)b + 1248));
        DDX_CBString(pDX, 1019, (CStringT*)((nint)b + 2224));
        DDX_Control(pDX, 1278, (CWnd*)((nint)b + 1632));
        DDX_CBString(pDX, 1278, (CStringT*)((nint)b + 2236));
        DDX_Text(pDX, 1691, (Double*)((nint)b + 2264));
        DDX_Control(pDX, 1096, (CWnd*)((nint)b + 2280));
        DDX_Control(pDX, 1702, (CWnd*)((nint)b + 1760));
        DDX_Control(pDX, 1706, (CWnd*)((nint)b + 1888));
        DDX_Control(pDX, 1709, (CWnd*)((nint)b + 2016));
        DDX_CBString(pDX, 1702, (CStringT*)((nint)b + 2240));
        DDX_CBString(pDX, 1706, (CStringT*)((nint)b + 2244));
        DDX_CBString(pDX, 1709, (CStringT*)((nint)b + 2248));
        DDX_Control(pDX, 1020, (CWnd*)((nint)b + 1376));
        DDX_CBString(pDX, 1020, (CStringT*)((nint)b + 2228));
        DDX_Control(pDX, 1021, (CWnd*)((nint)b + 1504));
        DDX_CBString(pDX, 1021, (CStringT*)((nint)b + 2232));
    }

    internal static AFX_MSGMAP* FoldingDoorOrderParamPage_GetMessageMap(CFoldingDoorOrderParamPage* b)
    {
        return FoldingDoorOrderParamPage_GetThisMessageMap();
    }

    internal static void FoldingDoorOrderParamPage_OnCheckChanged(CFoldingDoorOrderParamPage* b)
    {
        Wnd_UpdateData((CWnd*)b, 1);
        // +2272 is the member DDX_Check binds to check box 1467, so it reflects the click only
        // after the Wnd_UpdateData(b, 1) call above.
        if (*(Int32*)((nint)b + 2272) != 0)
        {
            // With the box checked, wParam 0 makes edits 1459, 1460
            // and 1457 editable; unchecked, wParam 1 makes them read-only.
            SendMessageA(*(Int32*)((nint)Wnd_GetDlgItem((CWnd*)b, 1459) + 32), EM_SETREADONLY, 0u, 0);
            SendMessageA(*(Int32*)((nint)Wnd_GetDlgItem((CWnd*)b, 1460) + 32), EM_SETREADONLY, 0u, 0);
            SendMessageA(*(Int32*)((nint)Wnd_GetDlgItem((CWnd*)b, 1457) + 32), EM_SETREADONLY, 0u, 0);
        }
        else
        {
            SendMessageA(*(Int32*)((nint)Wnd_GetDlgItem((CWnd*)b, 1459) + 32), EM_SETREADONLY, 1u, 0);
            SendMessageA(*(Int32*)((nint)Wnd_GetDlgItem((CWnd*)b, 1460) + 32), EM_SETREADONLY, 1u, 0);
            SendMessageA(*(Int32*)((nint)Wnd_GetDlgItem((CWnd*)b, 1457) + 32), EM_SETREADONLY, 1u, 0);
        }
        // Pushes the member values back into the controls, so every bound field, not only the
        // check box, is shown again from the members just read.
        Wnd_UpdateData((CWnd*)b, 0);
    }

    /// <summary>
    /// The three combo handlers, for 1702, 1706 and 1709, share one step, and that step isn't told
    /// which combo changed.
    /// </summary>
    internal static void FoldingDoorOrderParamPage_OnSelChange1702(CFoldingDoorOrderParamPage* b)
    {
        FoldingDoorOrderParamPage_ControlChangedStep(b);
    }

    internal static void FoldingDoorOrderParamPage_OnSelChange1706(CFoldingDoorOrderParamPage* b)
    {
        FoldingDoorOrderParamPage_ControlChangedStep(b);
    }

    internal static void FoldingDoorOrderParamPage_OnSelChange1709(CFoldingDoorOrderParamPage* b)
    {
        FoldingDoorOrderParamPage_ControlChangedStep(b);
    }

    internal static CEdit* ListCtrl_EditLabel(CListCtrl* b, Int32 nItem)
    {
        // LVM_EDITLABEL (4119) starts in-place editing of item nItem and returns the edit
        // control's handle, which Wnd_FromHandle wraps.
        return (CEdit*)Wnd_FromHandle((HWND__*)SendMessageA(*(Int32*)((nint)b + 32), 4119u, (UInt32)nItem, 0));
    }

    internal static CRuntimeClass* FoldingDoorOrderSheet_GetBaseClass()
    {
        return PropertySheet_GetThisClass();
    }

    internal static AFX_MSGMAP* FoldingDoorOrderSheet_GetMessageMap(CFoldingDoorOrderSheet* b)
    {
        return FoldingDoorOrderSheet_GetThisMessageMap();
    }

    internal static Int32 FoldingDoorOrderSheet_OnInitDialog(CFoldingDoorOrderSheet* b)
    {
        return PropertySheet_OnInitDialog((CPropertySheet*)b);
    }

    internal static Int32 FoldingDoorOrderSheet_OnCmdMsg(CFoldingDoorOrderSheet* b, UInt32 nID, Int32 nCode, void* pExtra, AFX_CMDHANDLERINFO* pHandlerInfo)
    {
        return PropertySheet_OnCmdMsg((CPropertySheet*)b, nID, nCode, pExtra, pHandlerInfo);
    }

    internal static CObject* FoldingDoorSysAttchRulesPage_CreateObject()
    {
        // Same pattern as FDExcelView_CreateObject, with a 944-byte block and FoldingDoorSysAttchRulesPage_Construct as the
        // constructor.
        CFoldingDoorSysAttchRulesPage* cFoldingDoorSysAttchRulesPage = (CFoldingDoorSysAttchRulesPage*)@new(944u);
        bool flag = false;
        CFoldingDoorSysAttchRulesPage* result;
        try
        {
            if (cFoldingDoorSysAttchRulesPage != null)
            {
                result = FoldingDoorSysAttchRulesPage_Construct(cFoldingDoorSysAttchRulesPage);
            }
            else
            {
                result = null;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor(&Object_OperatorDelete, cFoldingDoorSysAttchRulesPage);
            }
        }
        return (CObject*)result;
    }

    internal static CRuntimeClass* FoldingDoorSysAttchRulesPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    /// <summary>
    /// Binds five control members, 128 bytes apart from +232 to +744. Combo 1142's text goes to
    /// +872, followed by an int at +876, a string at +880 and an int at +940.
    /// </summary>
    internal static void FoldingDoorSysAttchRulesPage_DoDataExchange(CFoldingDoorSysAttchRulesPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1429, (CWnd*)((nint)b + 232));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 360));
        DDX_Control(pDX, 1052, (CWnd*)((nint)b + 488));
        DDX_Control(pDX, 1433, (CWnd*)((nint)b + 616));
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 744));
        DDX_CBString(pDX, 1142, (CStringT*)((nint)b + 872));
        DDX_Text(pDX, 1118, (Int32*)((nint)b + 876));
        DDX_Text(pDX, 1262, (CStringT*)((nint)b + 880));
        DDX_Text(pDX, 1121, (Int32*)((nint)b + 940));
    }

    internal static AFX_MSGMAP* FoldingDoorSysAttchRulesPage_GetMessageMap(CFoldingDoorSysAttchRulesPage* b)
    {
        return FoldingDoorSysAttchRulesPage_GetThisMessageMap();
    }

    internal static void FoldingDoorSysAttchRulesPage_OnClicked1429(CFoldingDoorSysAttchRulesPage* b)
    {
    }

    internal static void FoldingDoorSysAttchRulesPage_OnClicked1433(CFoldingDoorSysAttchRulesPage* b)
    {
    }

    internal static void FoldingDoorSysAttchRulesPage_OnTimer(CFoldingDoorSysAttchRulesPage* b, UInt32 nIDEvent)
    {
        // Timer 50 is the only ID this page handles itself; any other ID goes to Wnd_Default.
        if (nIDEvent == DeferredUpdateTimerId)
        {
            FoldingDoorSysAttchRulesPage_SetUpStep(b);
            // The timer is killed only after FoldingDoorSysAttchRulesPage_SetUpStep has run.
            KillTimer(*(Int32*)((nint)b + 32), DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)b);
        }
    }

    internal static void FoldingDoorSysAttchRulesPage_OnOK(CFoldingDoorSysAttchRulesPage* b)
    {
        PropertyPage_OnOK((CPropertyPage*)b);
    }

    internal static void FoldingDoorSysAttchRulesPage_OnDestroy(CFoldingDoorSysAttchRulesPage* b)
    {
        // Frees the image list at +892 and empties the list control attached at +744, sending
        // LVM_DELETEALLITEMS (4105) to its handle at +776 (744 + 32). It then releases the bitmaps
        // held in the list at +204. All of this happens before Wnd_OnDestroy, so the windows still
        // exist while they are messaged.
        ImageList_DeleteImageList((CImageList*)((nint)b + 892));
        SendMessageA(*(Int32*)((nint)b + 776), 4105u, 0u, 0);
        MainFrame_DeleteBitmapList(*(Int32*)((nint)b + 200), (CBitmapHandleList*)((nint)b + 204));
        Wnd_OnDestroy((CWnd*)b);
    }

    /// <summary>
    /// Resets the list to empty by zeroing the words at +4 through +16, then frees the block chain
    /// at +20 and clears it, so a second call passes a null chain rather than the freed one.
    /// </summary>
    internal static void BitmapList_RemoveAll(CBitmapHandleList* b)
    {
        CBitmapHandleList.CNode* ptr = (CBitmapHandleList.CNode*)(*(Int32*)((nint)b + 4));
        while (ptr != null)
        {
            ptr = (CBitmapHandleList.CNode*)(*(Int32*)ptr);
        }
        *(Int32*)((nint)b + 12) = 0;
        *(Int32*)((nint)b + 16) = 0;
        *(Int32*)((nint)b + 8) = 0;
        *(Int32*)((nint)b + 4) = 0;
        Plex_FreeDataChain((CPlex*)(*(Int32*)((nint)b + 20)));
        *(Int32*)((nint)b + 20) = 0;
    }

    internal static void SerializeBitmapHandles(CArchive* ar, HBITMAP__** pElements, Int32 nCount)
    {
        // A null array is accepted only when nCount is 0; otherwise an invalid-argument exception
        // is thrown.
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        UInt32 num = (UInt32)nCount;
        HBITMAP__** ptr = pElements;
        // The low bit of the archive word at +24 selects the direction: clear writes the handles
        // out, set reads them back into pElements.
        if ((*(Int32*)((nint)ar + 24) & 1) == 0)
        {
            while (num > 0u)
            {
                // Chunks are capped at 536870911 handles so that num3 * 4 stays within 32 bits
                // (536870911 * 4 = 2147483644). For nCount 5, a single 20-byte write or read does
                // the whole job.
                UInt32 num3 = num >= 536870911u ? 536870911u : num;
                Archive_Write(ar, (void*)ptr, num3 * 4u);
                num -= num3;
                ptr = (HBITMAP__**)((nint)ptr + (Int32)(num3 * 4u));
            }
        }
        else
        {
            while (num > 0u)
            {
                UInt32 num3 = num >= 536870911u ? 536870911u : num;
                UInt32 num4 = num3 * 4u;
                // A short read throws an archive exception; the break after it would end the loop
                // only if that call returned.
                if (Archive_Read(ar, (void*)ptr, num4) != num4)
                {
                    AfxThrowArchiveException(3, null);
                    break;
                }
                num -= num3;
                ptr = (HBITMAP__**)((nint)ptr + (Int32)(num3 * 4u));
            }
        }
    }

    internal static void* Plex_GetData(CPlex* b)
    {
        // A block's data starts after an 8-byte header, so b + 8 skips that header.
        return (void*)((nint)b + 8);
    }

    internal static void Wnd_OnShowWindow(CWnd* b, Int32 bShow, UInt32 nStatus)
    {
        // Adds no handling of its own; the message goes straight to the default window procedure.
        Wnd_Default(b);
    }

    internal static CBitmap* Bitmap_FromHandle(HBITMAP__* hBitmap)
    {
        return (CBitmap*)GdiObject_FromHandle((void*)hBitmap);
    }

    internal static CObject* FoldingDoorSysBeadPage_CreateObject()
    {
        // Same pattern again, with a 976-byte block and FoldingDoorSysBeadPage_Construct as the constructor.
        CFoldingDoorSysBeadPage* cFoldingDoorSysBeadPage = (CFoldingDoorSysBeadPage*)@new(976u);
        bool flag = false;
        CFoldingDoorSysBeadPage* result;
        try
        {
            if (cFoldingDoorSysBeadPage != null)
            {
                result = FoldingDoorSysBeadPage_Construct(cFoldingDoorSysBeadPage);
            }
            else
            {
                result = null;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor(&Object_OperatorDelete, cFoldingDoorSysBeadPage);
            }
        }
        return (CObject*)result;
    }

    internal static CRuntimeClass* FoldingDoorSysBeadPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }
}
