/*
 * Provides data exchange and message handlers for several dialogs, plus thin wrappers that turn
 * control, map, bitmap and device-context calls into Win32 calls. Every window wrapper here reads
 * its native handle as a 32-bit value at offset 32. Every GDI, image-list and DC wrapper reads its
 * handle at offset 4. Each DoDataExchange binds control IDs to fields at fixed byte offsets in its
 * dialog block. Handlers change those fields between Wnd_UpdateData(1), which saves control values
 * into them, and Wnd_UpdateData(0), which loads them back. Timer handlers run a one-time step when
 * DeferredUpdateTimerId fires, and the CreateObject factories free their raw block only if
 * construction throws.
 */
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Control 1142 is bound twice, as a wrapper at 192 and as combo text at 712, and 1666 likewise
    /// as a wrapper at 776 and a check value at 904. Ints for 1118, 1519 and 1475 sit at 704, 708
    /// and 716, so they are four bytes apart around the string field at 712.
    /// </summary>
    internal static void AddAdditionalMaterialDlg_DoDataExchange(CAddAdditionalMaterialDlg* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 192));
        DDX_Control(pDX, 1433, (CWnd*)((nint)b + 320));
        DDX_Control(pDX, 1052, (CWnd*)((nint)b + 448));
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 576));
        DDX_Text(pDX, 1118, (int*)((nint)b + 704));
        DDX_Text(pDX, 1519, (int*)((nint)b + 708));
        DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)b + 712));
        DDX_Text(pDX, 1475, (int*)((nint)b + 716));
        DDX_Control(pDX, 1666, (CWnd*)((nint)b + 776));
        DDX_Check(pDX, 1666, (int*)((nint)b + 904));
    }

    /// <summary>
    /// The map is static and b is never read, so every instance of the dialog gets the same map.
    /// </summary>
    internal static AFX_MSGMAP* AddAdditionalMaterialDlg_GetMessageMap(CAddAdditionalMaterialDlg* b) { return AddAdditionalMaterialDlg_GetThisMessageMap(); }

    internal static void AddAdditionalMaterialDlg_OnTimer(CAddAdditionalMaterialDlg* b, uint nIDEvent)
    {
        // The timer is killed only after AddAdditionalMaterialDlg_SetUpStep returns, so event 50 runs once per start. Other IDs
        // go to Wnd_Default, not ID 50.
        if (nIDEvent == DeferredUpdateTimerId)
        {
            AddAdditionalMaterialDlg_SetUpStep(b);
            KillTimer((HWND__*)*(int*)((nint)b + 32), DeferredUpdateTimerId);
        }
        else
            Wnd_Default((CWnd*)b);
    }

    internal static void AddAdditionalMaterialDlg_OnOK(CAddAdditionalMaterialDlg* b)
    {
        // Saving first means whichever step routine runs below works on the values the user just
        // entered, not on the values the dialog opened with.
        Wnd_UpdateData((CWnd*)b, 1);
        // The byte at offset 168 chooses between AddAdditionalMaterialDlg_OkStepModeClear and AddAdditionalMaterialDlg_OkStepModeSet. Either way, Dialog_OnCancel runs afterwards.
        if (*(byte*)((nint)b + 168) == 0)
            AddAdditionalMaterialDlg_OkStepModeClear(b);
        else
            AddAdditionalMaterialDlg_OkStepModeSet(b);
        Dialog_OnCancel((CDialog*)b);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool String_NotEquals(ATL.CStringT* str1, sbyte* psz2)
    {
        // String_NotEquals is true when String_Compare returns non-zero, while String_Equals is true when it returns zero, so the
        // two give opposite answers for the same arguments.
        return String_Compare(str1, psz2) != 0;
    }

    /// <summary>
    /// The second string is turned into its character buffer through SimpleString_GetString, so
    /// both overloads share the same String_Compare path.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool String_NotEquals(ATL.CStringT* str1, ATL.CStringT* str2)
    {
        return String_Compare(str1, SimpleString_GetString((ATL.CSimpleStringT*)str2)) != 0;
    }

    internal static int Dialog_Create(CDialog* b, uint nIDTemplate, CWnd* pParentWnd)
    {
        // The template ID is narrowed to 16 bits and passed as a pointer value, the
        // integer-resource form the string overload takes. For example, 70000 would arrive as
        // 4464.
        return Dialog_Create(b, (sbyte*)(nint)(ushort)nIDTemplate, pParentWnd);
    }

    internal static int ListCtrl_FindItem(CListCtrl* b, tagLVFINDINFOA* pFindInfo, int nStart)
    {
        // nStart goes in wParam and the find-info address in lParam as a 32-bit value. The
        // control's own search result comes back unchanged.
        return SendMessageA((HWND__*)*(int*)((nint)b + 32), 4109, (uint)nStart, (int)pFindInfo);
    }

    /// <summary>
    /// Writes newValue, as a 32-bit int, through the slot pointer that MapStringToOb_ValueAt
    /// returns for key. Nothing else in the map is touched by this method itself.
    /// </summary>
    internal static void MapStringToOb_SetAt(CMapStringToOb* b, sbyte* key, CObject* newValue)
    {
        *(int*)MapStringToOb_ValueAt(b, key) = (int)newValue;
    }

    internal static void* Object_New(uint nSize) { return @new(nSize); }

    /// <summary>
    /// Returns the control's current item count.
    /// </summary>
    internal static int ListCtrl_GetItemCount(CListCtrl* b) { return SendMessageA((HWND__*)*(int*)((nint)b + 32), 4100, 0, 0); }

    /// <summary>
    /// nIDEvent is ignored; the message goes to default processing.
    /// </summary>
    internal static void Wnd_OnTimer(CWnd* b, uint nIDEvent) { Wnd_Default(b); }

    /// <summary>
    /// Stops timer nIDEvent on the window whose handle is at offset 32 and returns KillTimer's
    /// result.
    /// </summary>
    internal static int Wnd_KillTimer(CWnd* b, uint nIDEvent)
    {
        return KillTimer((HWND__*)*(int*)((nint)b + 32), nIDEvent);
    }

    /// <summary>
    /// nItem goes in wParam; the control's success value is returned.
    /// </summary>
    internal static int ListCtrl_DeleteItem(CListCtrl* b, int nItem)
    {
        return SendMessageA((HWND__*)*(int*)((nint)b + 32), 4104, (uint)nItem, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool String_Equals(ATL.CStringT* str1, ATL.CStringT* str2)
    {
        // Exactly the inverse of String_NotEquals for the same pair of strings.
        return String_Compare(str1, SimpleString_GetString((ATL.CSimpleStringT*)str2)) == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool String_Equals(ATL.CStringT* str1, sbyte* psz2)
    {
        return String_Compare(str1, psz2) == 0;
    }

    /// <summary>
    /// Walks the selected items with a position that holds the index plus one, so zero means none
    /// left. Example: pos 4 returns index 3, and the search then continues after 3 with the same
    /// flag 2 as ListCtrl_GetFirstSelectedItemPosition. If it finds 7, pos becomes 8; if it finds
    /// nothing, the -1 reply becomes 0 and ends the walk.
    /// </summary>
    internal static int ListCtrl_GetNextSelectedItem(CListCtrl* b, __POSITION** pos)
    {
        var num1 = (uint)(*(int*)pos - 1);
        var hwnd = (HWND__*)*(int*)((nint)b + 32);
        var num2 = SendMessageA(hwnd, 4108, num1, 2) + 1;
        *(int*)pos = num2;
        return (int)num1;
    }

    internal static int ListCtrl_GetNextItem(CListCtrl* b, int nItem, int nFlags)
    {
        // nFlags is narrowed to 16 bits before sending, so for example 0x10002 is sent as 2.
        return SendMessageA((HWND__*)*(int*)((nint)b + 32), 4108, (uint)nItem, (ushort)nFlags);
    }

    internal static __POSITION* ListCtrl_GetFirstSelectedItemPosition(CListCtrl* b)
    {
        // Uses the same index-plus-one encoding as ListCtrl_GetNextSelectedItem. Starting from all ones and finding nothing
        // yields a null position.
        return (__POSITION*)(SendMessageA((HWND__*)*(int*)((nint)b + 32), 4108, uint.MaxValue, 2) + 1);
    }

    internal static int ComboBox_FindStringExact(CComboBox* b, int nIndexStart, sbyte* lpszFind)
    {
        // nIndexStart goes in wParam and the search text's address in lParam. Whatever index or
        // failure value the combo box answers is returned.
        return SendMessageA((HWND__*)*(int*)((nint)b + 32), 344, (uint)nIndexStart, (int)lpszFind);
    }

    /// <summary>
    /// A null wrapper gives null; otherwise the handle at offset 4 is returned.
    /// </summary>
    internal static _IMAGELIST* ImageList_GetSafeHandle(CImageList* b)
    {
        return b == null ? null : (_IMAGELIST*)*(int*)((nint)b + 4);
    }

    /// <summary>
    /// The new list's handle is read the same way as in ImageList_GetSafeHandle, giving null for a
    /// null wrapper. The handle the control hands back is wrapped through ImageList_FromHandle.
    /// </summary>
    internal static CImageList* ListCtrl_SetImageList(CListCtrl* b, CImageList* pImageList, int nImageList)
    {
        _IMAGELIST* himl;
        if (pImageList == null)
            himl = null;
        else
            himl = (_IMAGELIST*)*(int*)((nint)pImageList + 4);
        return ImageList_FromHandle((_IMAGELIST*)SendMessageA((HWND__*)*(int*)((nint)b + 32), 4099, (uint)nImageList, (int)himl));
    }

    /// <summary>
    /// Same null-to-null rule as ImageList_GetSafeHandle, for any GDI object wrapper.
    /// </summary>
    internal static void* GdiObject_GetSafeHandle(CGdiObject* b)
    {
        return b == null ? null : (void*)*(int*)((nint)b + 4);
    }

    /// <summary>
    /// A null bitmap wrapper becomes a null bitmap handle, and crMask reaches ImageList_AddMasked
    /// unchanged.
    /// </summary>
    internal static int ImageList_Add(CImageList* b, CBitmap* pbmImage, uint crMask)
    {
        void* hbitmap;
        if (pbmImage == null)
            hbitmap = null;
        else
            hbitmap = (void*)*(int*)((nint)pbmImage + 4);
        return ImageList_AddMasked((_IMAGELIST*)*(int*)((nint)b + 4), (HBITMAP__*)hbitmap, crMask);
    }

    /// <summary>
    /// The position is only a marker. A map whose count at offset 12 is 3 starts at all ones (-1),
    /// while an empty map starts at null, so a caller's loop ends at once.
    /// </summary>
    internal static __POSITION* MapStringToOb_GetStartPosition(CMapStringToOb* b)
    {
        var num = 0;
        if (*(int*)((nint)b + 12) != 0)
            num = ~num;
        return (__POSITION*)num;
    }

    /// <summary>
    /// Removes every item with a single message.
    /// </summary>
    internal static int ListCtrl_DeleteAllItems(CListCtrl* b)
    {
        return SendMessageA((HWND__*)*(int*)((nint)b + 32), 4105, 0, 0);
    }

    /// <summary>
    /// The string's address goes in lParam, and the combo box's reply, such as the new index, is
    /// returned.
    /// </summary>
    internal static int ComboBox_AddString(CComboBox* b, sbyte* lpszString)
    {
        return SendMessageA((HWND__*)*(int*)((nint)b + 32), 323, 0, (int)lpszString);
    }

    /// <summary>
    /// Clears all items; the reply is discarded.
    /// </summary>
    internal static void ComboBox_ResetContent(CComboBox* b) { SendMessageA((HWND__*)*(int*)((nint)b + 32), 331, 0, 0); }

    /// <summary>
    /// Returns the count field at offset 12, the same field MapStringToOb_GetStartPosition tests.
    /// </summary>
    internal static int MapStringToOb_GetCount(CMapStringToOb* b) { return *(int*)((nint)b + 12); }

    /// <summary>
    /// The item structure's address goes in lParam; which item is changed comes from that
    /// structure, not from an argument here.
    /// </summary>
    internal static int ListCtrl_SetItem(CListCtrl* b, tagLVITEMA* pItem)
    {
        return SendMessageA((HWND__*)*(int*)((nint)b + 32), 4102, 0, (int)pItem);
    }

    /// <summary>
    /// Insertion also takes its position from the structure in pItem; the control's reply, such as
    /// the new index, is returned.
    /// </summary>
    internal static int ListCtrl_InsertItem(CListCtrl* b, tagLVITEMA* pItem)
    {
        return SendMessageA((HWND__*)*(int*)((nint)b + 32), 4103, 0, (int)pItem);
    }

    /// <summary>
    /// nCol goes in wParam and the column description's address in lParam.
    /// </summary>
    internal static int ListCtrl_InsertColumn(CListCtrl* b, int nCol, tagLVCOLUMNA* pColumn)
    {
        return SendMessageA((HWND__*)*(int*)((nint)b + 32), 4123, (uint)nCol, (int)pColumn);
    }

    /// <summary>
    /// Forwards unchanged to the ANSI SendMessageA.
    /// </summary>
    internal static int SendMessage(HWND__* hWnd, uint Msg, uint wParam, int lParam)
    {
        return SendMessageA(hWnd, Msg, wParam, lParam);
    }

    /// <summary>
    /// wParam is 0 and the new style goes in lParam; the control's reply is returned as uint.
    /// </summary>
    internal static uint ListCtrl_SetExtendedStyle(CListCtrl* b, uint dwNewStyle)
    {
        return (uint)SendMessageA((HWND__*)*(int*)((nint)b + 32), 4150, 0, (int)dwNewStyle);
    }

    /// <summary>
    /// Reads the application pointer at offset 4 of the block AfxGetModuleState returns.
    /// </summary>
    internal static CWinApp* AfxGetApp()
    {
        return (CWinApp*)*(int*)((nint)AfxGetModuleState() + 4);
    }

    /// <summary>
    /// Base construction only returns b, so derived constructors can chain on the result.
    /// </summary>
    internal static CObject* Object_Construct(CObject* b)
    {
        return b;
    }

    /// <summary>
    /// Object_Destruct, Object_Serialize, Object_AssertValid, Object_Dump and Wnd_DoDataExchange
    /// are all empty base behaviour.
    /// </summary>
    internal static void Object_Destruct(CObject* b)
    {
    }

    /// <summary>
    /// Frees with delete. The CreateObject factories pass this routine for unwinding when a
    /// constructor throws.
    /// </summary>
    internal static void Object_OperatorDelete(void* p) { delete(p); }

    internal static void Object_Serialize(CObject* b, CArchive* ar)
    {
    }

    internal static void Object_AssertValid(CObject* b)
    {
    }

    internal static void Object_Dump(CObject* b, CDumpContext* dc)
    {
    }

    internal static void Wnd_DoDataExchange(CWnd* b, CDataExchange* pDX)
    {
    }

    /// <summary>
    /// Disables input to the window. Wnd_EndModalState enables it again, so the two are meant to be
    /// called as a pair.
    /// </summary>
    internal static void Wnd_BeginModalState(CWnd* b)
    {
        EnableWindow((HWND__*)*(int*)((nint)b + 32), 0);
    }

    internal static void Wnd_EndModalState(CWnd* b)
    {
        EnableWindow((HWND__*)*(int*)((nint)b + 32), 1);
    }

    /// <summary>
    /// Fourteen control wrappers, 128 bytes apart from offset 288, bind IDs 1260, 1169 and 1156
    /// down to 1145. Twelve edit strings at 2080 to 2124 bind 1157 to 1168 in order. Combos 1169
    /// and 1260 also exchange their text at 2128 and 2132.
    /// </summary>
    internal static void AddFromLibraryDlg2_DoDataExchange(CAddFromLibraryDlg2* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1260, (CWnd*)((nint)b + 288));
        DDX_Control(pDX, 1169, (CWnd*)((nint)b + 416));
        DDX_Control(pDX, 1156, (CWnd*)((nint)b + 544));
        DDX_Control(pDX, 1155, (CWnd*)((nint)b + 672));
        DDX_Control(pDX, 1154, (CWnd*)((nint)b + 800));
        DDX_Control(pDX, 1153, (CWnd*)((nint)b + 928));
        DDX_Control(pDX, 1152, (CWnd*)((nint)b + 1056));
        DDX_Control(pDX, 1151, (CWnd*)((nint)b + 1184));
        DDX_Control(pDX, 1150, (CWnd*)((nint)b + 1312));
        DDX_Control(pDX, 1149, (CWnd*)((nint)b + 1440));
        DDX_Control(pDX, 1148, (CWnd*)((nint)b + 1568));
        DDX_Control(pDX, 1147, (CWnd*)((nint)b + 1696));
        DDX_Control(pDX, 1146, (CWnd*)((nint)b + 1824));
        DDX_Control(pDX, 1145, (CWnd*)((nint)b + 1952));
        DDX_Text(pDX, 1157, (ATL.CStringT*)((nint)b + 2080));
        DDX_Text(pDX, 1158, (ATL.CStringT*)((nint)b + 2084));
        DDX_Text(pDX, 1159, (ATL.CStringT*)((nint)b + 2088));
        DDX_Text(pDX, 1160, (ATL.CStringT*)((nint)b + 2092));
        DDX_Text(pDX, 1161, (ATL.CStringT*)((nint)b + 2096));
        DDX_Text(pDX, 1162, (ATL.CStringT*)((nint)b + 2100));
        DDX_Text(pDX, 1163, (ATL.CStringT*)((nint)b + 2104));
        DDX_Text(pDX, 1164, (ATL.CStringT*)((nint)b + 2108));
        DDX_Text(pDX, 1165, (ATL.CStringT*)((nint)b + 2112));
        DDX_Text(pDX, 1166, (ATL.CStringT*)((nint)b + 2116));
        DDX_Text(pDX, 1167, (ATL.CStringT*)((nint)b + 2120));
        DDX_Text(pDX, 1168, (ATL.CStringT*)((nint)b + 2124));
        DDX_CBString(pDX, 1169, (ATL.CStringT*)((nint)b + 2128));
        DDX_CBString(pDX, 1260, (ATL.CStringT*)((nint)b + 2132));
    }

    internal static AFX_MSGMAP* AddFromLibraryDlg2_GetMessageMap(CAddFromLibraryDlg2* b) { return AddFromLibraryDlg2_GetThisMessageMap(); }

    internal static void AddFromLibraryDlg2_OnSelChangePage(CAddFromLibraryDlg2* b)
    {
        // Saving first puts the page text just chosen in combo 1169 into the field at 2128.
        Wnd_UpdateData((CWnd*)b, 1);
        *(int*)((nint)b + 180) = atoi(SimpleString_GetString((ATL.CSimpleStringT*)((nint)b + 2128)));
        // AddFromLibraryDlg2_ShowPage works from the page number atoi stored at offset 180. Text
        // "3" gives 3, and non-numeric text gives 0.
        AddFromLibraryDlg2_ShowPage(b);
        // Loads fields back into the controls after AddFromLibraryDlg2_ShowPage has run.
        Wnd_UpdateData((CWnd*)b, 0);
    }

    internal static void AddFromLibraryDlg2_OnTimer(CAddFromLibraryDlg2* b, uint nIDEvent)
    {
        // Same pattern as AddAdditionalMaterialDlg_OnTimer: AddFromLibraryDlg2_ShowPage runs first, then timer 50 is killed. Any other ID goes to Wnd_Default.
        if (nIDEvent == DeferredUpdateTimerId)
        {
            AddFromLibraryDlg2_ShowPage(b);
            KillTimer((HWND__*)*(int*)((nint)b + 32), DeferredUpdateTimerId);
        }
        else
            Wnd_Default((CWnd*)b);
    }

    internal static HBITMAP__* Bitmap_ToHandle(CBitmap* b)
    {
        return b == null ? null : (HBITMAP__*)*(int*)((nint)b + 4);
    }

    /// <summary>
    /// A null source DC passes a null source handle. Sizes, positions and dwRop reach StretchBlt
    /// unchanged.
    /// </summary>
    internal static int DC_StretchBlt(CDC* b, int x, int y, int nWidth, int nHeight, CDC* pSrcDC, int xSrc,
        int ySrc, int nSrcWidth, int nSrcHeight, uint dwRop)
    {
        HDC__* hdc;
        if (pSrcDC == null)
            hdc = null;
        else
            hdc = (HDC__*)*(int*)((nint)pSrcDC + 4);
        return StretchBlt((HDC__*)*(int*)((nint)b + 4), x, y, nWidth, nHeight, hdc, xSrc, ySrc,
            nSrcWidth, nSrcHeight, dwRop);
    }

    internal static CBitmap* DC_SelectObject(CDC* b, CBitmap* pBitmap)
    {
        void* hgdiobj;
        // A null bitmap passes a null handle to DC_SelectGdiObject.
        if (pBitmap == null)
            hgdiobj = null;
        else
            hgdiobj = (void*)*(int*)((nint)pBitmap + 4);
        return (CBitmap*)DC_SelectGdiObject((HDC__*)*(int*)((nint)b + 4), hgdiobj);
    }

    /// <summary>
    /// Forwards to the ANSI GetObjectA.
    /// </summary>
    internal static int GetObject(void* h, int c, void* pv) { return GetObjectA(h, c, pv); }

    /// <summary>
    /// Asks for 24 bytes of bitmap information about the handle at offset 4 into pBitMap.
    /// GetObjectA's byte count, or 0 on failure, is returned.
    /// </summary>
    internal static int Bitmap_GetBitmap(CBitmap* b, tagBITMAP* pBitMap)
    {
        return GetObjectA((void*)*(int*)((nint)b + 4), 24, (void*)pBitMap);
    }

    internal static HDC__* DC_GetSafeHdc(CDC* b) { return b == null ? null : (HDC__*)*(int*)((nint)b + 4); }

    /// <summary>
    /// A null pDC passes a null DC to CreateCompatibleDC. The new handle is attached to b through
    /// DC_Attach, whose result is returned.
    /// </summary>
    internal static int DC_CreateCompatibleDC(CDC* b, CDC* pDC)
    {
        HDC__* hdc;
        if (pDC == null)
            hdc = null;
        else
            hdc = (HDC__*)*(int*)((nint)pDC + 4);
        return DC_Attach(b, CreateCompatibleDC(hdc));
    }

    /// <summary>
    /// The handle the button returns, its previous image, is passed back.
    /// </summary>
    internal static HBITMAP__* Button_SetBitmap(CButton* b, HBITMAP__* hBitmap)
    {
        return (HBITMAP__*)SendMessageA((HWND__*)*(int*)((nint)b + 32), BM_SETIMAGE, 0, (int)hBitmap);
    }

    internal static CRuntimeClass* AddNotesDlg_GetBaseClass() { return Dialog_GetThisClass(); }

    /// <summary>
    /// The notes text at 172 goes to edit 1574, and the wrapper for control 1648 sits at 176.
    /// </summary>
    internal static void AddNotesDlg_DoDataExchange(CAddNotesDlg* b, CDataExchange* pDX)
    {
        DDX_Text(pDX, 1574, (ATL.CStringT*)((nint)b + 172));
        DDX_Control(pDX, 1648, (CWnd*)((nint)b + 176));
    }

    internal static AFX_MSGMAP* AddNotesDlg_GetMessageMap(CAddNotesDlg* b) { return AddNotesDlg_GetThisMessageMap(); }

    /// <summary>
    /// Reports the notification as handled with result 0 and does nothing else.
    /// </summary>
    internal static void AddNotesDlg_OnNotify1648(CAddNotesDlg* b, tagNMHDR* pNMHDR, int* pResult) { *pResult = 0; }

    /// <summary>
    /// newValue is assigned through String_Assign into the slot MapStringToString_ValueAt returns
    /// for key.
    /// </summary>
    internal static void MapStringToString_SetAt(CMapStringToString* b, sbyte* key, sbyte* newValue)
    {
        String_Assign(MapStringToString_ValueAt(b, key), newValue);
    }

    internal static __POSITION* MapStringToString_GetStartPosition(CMapStringToString* b)
    {
        var num = 0;
        // Same rule as MapStringToOb_GetStartPosition: a zero count at offset 12 yields null, anything else the all-ones
        // marker.
        if (*(int*)((nint)b + 12) != 0)
            num = ~num;
        return (__POSITION*)num;
    }

    internal static int MapStringToString_GetCount(CMapStringToString* b) { return *(int*)((nint)b + 12); }

    internal static CRuntimeClass* BalanceRuleDlg_GetBaseClass() { return Dialog_GetThisClass(); }

    /// <summary>
    /// Combos 1730 and 1732 each appear as a wrapper (304, 432) and as text (564, 560), while 1735
    /// is only a wrapper at 168. The four doubles at 568, 576, 584 and 592 are eight bytes apart.
    /// </summary>
    internal static void BalanceRuleDlg_DoDataExchange(CBalanceRuleDlg* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1735, (CWnd*)((nint)b + 168));
        DDX_Control(pDX, 1730, (CWnd*)((nint)b + 304));
        DDX_CBString(pDX, 1730, (ATL.CStringT*)((nint)b + 564));
        DDX_Text(pDX, 1625, (double*)((nint)b + 568));
        DDX_Text(pDX, 1628, (double*)((nint)b + 576));
        DDX_Text(pDX, 1630, (double*)((nint)b + 584));
        DDX_Text(pDX, 1131, (double*)((nint)b + 592));
        DDX_Control(pDX, 1732, (CWnd*)((nint)b + 432));
        DDX_CBString(pDX, 1732, (ATL.CStringT*)((nint)b + 560));
    }

    internal static AFX_MSGMAP* BalanceRuleDlg_GetMessageMap(CBalanceRuleDlg* b) { return BalanceRuleDlg_GetThisMessageMap(); }

    /// <summary>
    /// nSelect goes in wParam; the combo box's reply is returned.
    /// </summary>
    internal static int ComboBox_SetCurSel(CComboBox* b, int nSelect)
    {
        return SendMessageA((HWND__*)*(int*)((nint)b + 32), 334, (uint)nSelect, 0);
    }

    /// <summary>
    /// Many IDs here are bound twice, as a wrapper and as text or value. Combos 1019, 1020 and 1021
    /// exchange text before their wrapper is bound. Ints lie between 2280 and 2320, checks between
    /// 2324 and 2364, and doubles at 2368 and 2376.
    /// </summary>
    internal static void BasicParamDlg_DoDataExchange(CBasicParamDlg* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1365, (CWnd*)((nint)b + 168));
        DDX_Control(pDX, 1362, (CWnd*)((nint)b + 328));
        DDX_Control(pDX, 1364, (CWnd*)((nint)b + 488));
        DDX_Control(pDX, 1361, (CWnd*)((nint)b + 648));
        DDX_Control(pDX, 1363, (CWnd*)((nint)b + 808));
        DDX_Control(pDX, 1360, (CWnd*)((nint)b + 968));
        DDX_Control(pDX, 1532, (CWnd*)((nint)b + 1128));
        DDX_Control(pDX, 1276, (CWnd*)((nint)b + 1256));
        DDX_Control(pDX, 1275, (CWnd*)((nint)b + 1384));
        DDX_CBString(pDX, 1275, (ATL.CStringT*)((nint)b + 2400));
        DDX_Text(pDX, 1004, (int*)((nint)b + 2280));
        DDX_Text(pDX, 1477, (double*)((nint)b + 2368));
        DDX_Text(pDX, 1012, (int*)((nint)b + 2284));
        DDX_Text(pDX, 1010, (int*)((nint)b + 2288));
        DDX_Check(pDX, 1221, (int*)((nint)b + 2324));
        DDX_Check(pDX, 1223, (int*)((nint)b + 2328));
        DDX_Check(pDX, 1222, (int*)((nint)b + 2332));
        DDX_Text(pDX, 1524, (double*)((nint)b + 2376));
        DDX_CBString(pDX, 1276, (ATL.CStringT*)((nint)b + 2404));
        DDX_CBString(pDX, 1532, (ATL.CStringT*)((nint)b + 2408));
        DDX_Check(pDX, 1556, (int*)((nint)b + 2336));
        DDX_Text(pDX, 1504, (int*)((nint)b + 2296));
        DDX_Text(pDX, 1507, (int*)((nint)b + 2300));
        DDX_Text(pDX, 1508, (int*)((nint)b + 2304));
        DDX_Text(pDX, 1509, (int*)((nint)b + 2308));
        DDX_Text(pDX, 1181, (int*)((nint)b + 2312));
        DDX_Text(pDX, 1402, (int*)((nint)b + 2316));
        DDX_Text(pDX, 1183, (ATL.CStringT*)((nint)b + 2416));
        // limitedValue points at the int field at offset 2320. It is exchanged
        // with control 1118 and range-checked to 1..100 right after it.
        int* limitedValue = (int*)((nint)b + 2320);
        DDX_Text(pDX, 1118, limitedValue);
        // For example, 0 or 101 entered in 1118 fails the check when saving, while 1 and 100 pass.
        DDV_MinMaxLong(pDX, *limitedValue, 1, 100);
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 1512));
        DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)b + 2420));
        DDX_CBString(pDX, 1019, (ATL.CStringT*)((nint)b + 2424));
        DDX_Text(pDX, 1620, (ATL.CStringT*)((nint)b + 2428));
        DDX_Control(pDX, 1096, (CWnd*)((nint)b + 2528));
        DDX_Control(pDX, 1650, (CWnd*)((nint)b + 1640));
        DDX_CBString(pDX, 1650, (ATL.CStringT*)((nint)b + 2432));
        DDX_Control(pDX, 1651, (CWnd*)((nint)b + 1768));
        DDX_CBString(pDX, 1651, (ATL.CStringT*)((nint)b + 2436));
        DDX_Control(pDX, 1654, (CWnd*)((nint)b + 1896));
        DDX_CBString(pDX, 1654, (ATL.CStringT*)((nint)b + 2440));
        DDX_Control(pDX, 1655, (CWnd*)((nint)b + 2024));
        DDX_CBString(pDX, 1655, (ATL.CStringT*)((nint)b + 2444));
        DDX_Control(pDX, 1662, (CWnd*)((nint)b + 2656));
        DDX_Control(pDX, 1663, (CWnd*)((nint)b + 2784));
        DDX_Control(pDX, 1642, (CWnd*)((nint)b + 2912));
        DDX_Control(pDX, 1641, (CWnd*)((nint)b + 3040));
        DDX_Text(pDX, 1631, (ATL.CStringT*)((nint)b + 2448));
        DDX_Control(pDX, 1019, (CWnd*)((nint)b + 2152));
        DDX_Control(pDX, 1665, (CWnd*)((nint)b + 3168));
        DDX_Control(pDX, 1667, (CWnd*)((nint)b + 3296));
        DDX_Check(pDX, 1668, (int*)((nint)b + 2340));
        DDX_Check(pDX, 1670, (int*)((nint)b + 2344));
        DDX_Check(pDX, 1671, (int*)((nint)b + 2360));
        DDX_Check(pDX, 1672, (int*)((nint)b + 2364));
        DDX_Check(pDX, 1582, (int*)((nint)b + 2356));
        DDX_CBString(pDX, 1020, (ATL.CStringT*)((nint)b + 3424));
        DDX_CBString(pDX, 1021, (ATL.CStringT*)((nint)b + 3428));
        DDX_Control(pDX, 1020, (CWnd*)((nint)b + 3432));
        DDX_Control(pDX, 1021, (CWnd*)((nint)b + 3560));
    }

    internal static AFX_MSGMAP* BasicParamDlg_GetMessageMap(CBasicParamDlg* b) { return BasicParamDlg_GetThisMessageMap(); }

    internal static void BasicParamDlg_OnClickedShowFields(CBasicParamDlg* b)
    {
        // The save makes offset 2336 reflect the click that triggered this handler.
        Wnd_UpdateData((CWnd*)b, 1);
        CEdit* cedit;
        // Offset 2336 is the check BasicParamDlg_DoDataExchange binds to 1556. When it is set, these five controls
        // are shown and edit 1402 is made writable; when it is clear, they are hidden, 1402 is
        // made read-only and its value at 2316 is zeroed.
        if (*(int*)((nint)b + 2336) != 0)
        {
            Wnd_ModifyStyle(Wnd_GetDlgItem((CWnd*)b, 1504), 0, 268435456, 0);
            Wnd_ModifyStyle(Wnd_GetDlgItem((CWnd*)b, 1507), 0, 268435456, 0);
            Wnd_ModifyStyle(Wnd_GetDlgItem((CWnd*)b, 1508), 0, 268435456, 0);
            Wnd_ModifyStyle(Wnd_GetDlgItem((CWnd*)b, 1509), 0, 268435456, 0);
            Wnd_ModifyStyle(Wnd_GetDlgItem((CWnd*)b, 1181), 0, 268435456, 0);
            cedit = (CEdit*)Wnd_GetDlgItem((CWnd*)b, 1402);
            SendMessageA((HWND__*)*(int*)((nint)cedit + 32), EM_SETREADONLY, 0, 0);
        }
        else
        {
            Wnd_ModifyStyle(Wnd_GetDlgItem((CWnd*)b, 1504), 268435456, 0, 0);
            Wnd_ModifyStyle(Wnd_GetDlgItem((CWnd*)b, 1507), 268435456, 0, 0);
            Wnd_ModifyStyle(Wnd_GetDlgItem((CWnd*)b, 1508), 268435456, 0, 0);
            Wnd_ModifyStyle(Wnd_GetDlgItem((CWnd*)b, 1509), 268435456, 0, 0);
            Wnd_ModifyStyle(Wnd_GetDlgItem((CWnd*)b, 1181), 268435456, 0, 0);
            cedit = (CEdit*)Wnd_GetDlgItem((CWnd*)b, 1402);
            SendMessageA((HWND__*)*(int*)((nint)cedit + 32), EM_SETREADONLY, 1, 0);
            *(int*)((nint)b + 2316) = 0;
        }

        // The load comes after 2316 is zeroed, so edit 1402 then shows 0; loading earlier would
        // leave the old text in the control.
        Wnd_UpdateData((CWnd*)b, 0);
        // Repaints the whole dialog, with a null rectangle and region, so the shown or hidden
        // controls update at once.
        RedrawWindow((HWND__*)*(int*)((nint)b + 32), null, null, 261);
    }

    internal static void BasicParamDlg_OnClicked1668(CBasicParamDlg* b)
    {
        // The four handlers BasicParamDlg_OnClicked1668, BasicParamDlg_OnClicked1670, BasicParamDlg_OnClicked1671 and BasicParamDlg_OnClicked1672 each clear the other three of offsets 2340,
        // 2344, 2360 and 2364, bound to checks 1668, 1670, 1671 and 1672. This leaves at most one
        // of them set. Check 1582 at 2356 is not part of the group.
        Wnd_UpdateData((CWnd*)b, 1);
        *(int*)((nint)b + 2344) = 0;
        *(int*)((nint)b + 2360) = 0;
        *(int*)((nint)b + 2364) = 0;
        // Example: with 1670 checked, a click on 1668 saves both 2340 and 2344 as set; clearing
        // 2344 and loading again leaves only 1668 checked.
        Wnd_UpdateData((CWnd*)b, 0);
    }

    internal static void BasicParamDlg_OnClicked1670(CBasicParamDlg* b)
    {
        // The clicked box's own field keeps its saved value, so unchecking it leaves all four of
        // the group clear.
        Wnd_UpdateData((CWnd*)b, 1);
        *(int*)((nint)b + 2340) = 0;
        *(int*)((nint)b + 2360) = 0;
        *(int*)((nint)b + 2364) = 0;
        Wnd_UpdateData((CWnd*)b, 0);
    }

    internal static void BasicParamDlg_OnClicked1671(CBasicParamDlg* b)
    {
        Wnd_UpdateData((CWnd*)b, 1);
        *(int*)((nint)b + 2340) = 0;
        *(int*)((nint)b + 2344) = 0;
        *(int*)((nint)b + 2364) = 0;
        Wnd_UpdateData((CWnd*)b, 0);
    }

    internal static void BasicParamDlg_OnClicked1672(CBasicParamDlg* b)
    {
        Wnd_UpdateData((CWnd*)b, 1);
        *(int*)((nint)b + 2340) = 0;
        *(int*)((nint)b + 2344) = 0;
        *(int*)((nint)b + 2360) = 0;
        Wnd_UpdateData((CWnd*)b, 0);
    }

    internal static HBITMAP__* Static_SetBitmap(CStatic* b, HBITMAP__* hBitmap)
    {
        // The bitmap handle goes in lParam, and the static control's reply is returned as a bitmap
        // handle.
        return (HBITMAP__*)SendMessageA((HWND__*)*(int*)((nint)b + 32), 370, 0, (int)hBitmap);
    }

    /// <summary>
    /// The resource ID is narrowed to 16 bits, and AfxFindResourceHandle supplies the module to
    /// search. LoadBitmapW's handle is attached to b by GdiObject_Attach, whose result is returned.
    /// </summary>
    internal static int Bitmap_LoadBitmap(CBitmap* b, uint nIDResource)
    {
        var num = (ushort)nIDResource;
        var hinstance = AfxFindResourceHandle(num, 2);
        var num1 = LoadBitmapW(hinstance, num);
        return GdiObject_Attach((CGdiObject*)b, (void*)num1);
    }

    /// <summary>
    /// A null region wrapper passes a null region handle to RedrawWindow.
    /// </summary>
    internal static int Wnd_RedrawWindow(CWnd* b, tagRECT* lpRectUpdate, CRgn* prgnUpdate, uint flags)
    {
        void* hrgn;
        if (prgnUpdate == null)
            hrgn = null;
        else
            hrgn = (void*)*(int*)((nint)prgnUpdate + 4);
        return RedrawWindow((HWND__*)*(int*)((nint)b + 32), lpRectUpdate, (HRGN__*)hrgn, flags);
    }

    internal static int BitmapButton_LoadBitmaps(CBitmapButton* b, uint nIDBitmapResource, uint nIDBitmapResourceSel,
        uint nIDBitmapResourceFocus, uint nIDBitmapResourceDisabled)
    {
        // All four resource IDs are narrowed to 16 bits, as in Dialog_Create.
        return BitmapButton_LoadBitmaps(b, (sbyte*)(nint)(ushort)nIDBitmapResource, (sbyte*)(nint)(ushort)nIDBitmapResourceSel,
            (sbyte*)(nint)(ushort)nIDBitmapResourceFocus, (sbyte*)(nint)(ushort)nIDBitmapResourceDisabled);
    }

    /// <summary>
    /// A non-zero bReadOnly makes the edit read-only, and zero makes it writable.
    /// </summary>
    internal static int Edit_SetReadOnly(CEdit* b, int bReadOnly)
    {
        return SendMessageA((HWND__*)*(int*)((nint)b + 32), EM_SETREADONLY, (uint)bReadOnly, 0);
    }

    /// <summary>
    /// Returns the item count the combo box reports.
    /// </summary>
    internal static int ComboBox_GetCount(CComboBox* b) { return SendMessageA((HWND__*)*(int*)((nint)b + 32), 326, 0, 0); }

    internal static CRuntimeClass* BrickWorkWidthDlg_GetBaseClass() { return Dialog_GetThisClass(); }

    /// <summary>
    /// A single int at 168 is exchanged with 1622, with no range check.
    /// </summary>
    internal static void BrickWorkWidthDlg_DoDataExchange(CBrickWorkWidthDlg* b, CDataExchange* pDX)
    {
        DDX_Text(pDX, 1622, (int*)((nint)b + 168));
    }

    internal static AFX_MSGMAP* BrickWorkWidthDlg_GetMessageMap(CBrickWorkWidthDlg* b) { return BrickWorkWidthDlg_GetThisMessageMap(); }

    /// <summary>
    /// DDX_Radio stores at 244 the zero-based index of the chosen button in the group that starts
    /// at 1203, or -1 when none is chosen.
    /// </summary>
    internal static void CashmentCheckDlg_DoDataExchange(CCashmentCheckDlg* b, CDataExchange* pDX)
    {
        DDX_Radio(pDX, 1203, (int*)((nint)b + 244));
    }

    internal static AFX_MSGMAP* CashmentCheckDlg_GetMessageMap(CCashmentCheckDlg* b) { return CashmentCheckDlg_GetThisMessageMap(); }

    /// <summary>
    /// Each of the four click handlers only saves, so offset 244 follows the latest click without
    /// the controls being reloaded.
    /// </summary>
    internal static void CashmentCheckDlg_OnClicked1203(CCashmentCheckDlg* b) { Wnd_UpdateData((CWnd*)b, 1); }

    internal static void CashmentCheckDlg_OnClicked1204(CCashmentCheckDlg* b) { Wnd_UpdateData((CWnd*)b, 1); }

    internal static void CashmentCheckDlg_OnClicked1205(CCashmentCheckDlg* b) { Wnd_UpdateData((CWnd*)b, 1); }

    internal static void CashmentCheckDlg_OnClicked1206(CCashmentCheckDlg* b) { Wnd_UpdateData((CWnd*)b, 1); }

    internal static void CashmentCheckDlg_OnTimer(CCashmentCheckDlg* b, uint nIDEvent)
    {
        // Unlike AddAdditionalMaterialDlg_OnTimer and AddFromLibraryDlg2_OnTimer, every timer ID falls through to Wnd_Default, including 50 and 90. Here the
        // timer is killed before CashmentCheckDlg_SetUpStep runs, not after.
        if (nIDEvent == DeferredUpdateTimerId)
        {
            KillTimer((HWND__*)*(int*)((nint)b + 32), DeferredUpdateTimerId);
            CashmentCheckDlg_SetUpStep(b);
        }
        else if (nIDEvent == 90)
        {
            // 3 is the zero-based index of the fourth button in the radio group. The load shows
            // that choice before CashmentCheckDlg_FourthOptionStep runs.
            KillTimer((HWND__*)*(int*)((nint)b + 32), 90);
            *(int*)((nint)b + 244) = 3;
            Wnd_UpdateData((CWnd*)b, 0);
            CashmentCheckDlg_FourthOptionStep(b);
        }

        Wnd_Default((CWnd*)b);
    }

    /// <summary>
    /// Does nothing.
    /// </summary>
    internal static void CashmentCheckDlg_OnEmptyHandler(CCashmentCheckDlg* b)
    {
    }

    /// <summary>
    /// Chains only to Dialog_Destruct.
    /// </summary>
    internal static void CashmentGrid_Destruct(CCashmentGrid* b)
    {
        Dialog_Destruct((CDialog*)b);
    }

    /// <summary>
    /// Both ints at 172 and 176 must lie between 0 and the limit stored at 220. If 220 holds 12, a
    /// 13 in 1026 or 1409 fails the save. The limit is read at exchange time, so changing 220
    /// beforehand changes the range.
    /// </summary>
    internal static void CashmentGrid_DoDataExchange(CCashmentGrid* b, CDataExchange* pDX)
    {
        var value1026 = (int*)((nint)b + 172);
        DDX_Text(pDX, 1026, value1026);
        DDV_MinMaxLong(pDX, *value1026, 0, *(int*)((nint)b + 220));
        var value1409 = (int*)((nint)b + 176);
        DDX_Text(pDX, 1409, value1409);
        DDV_MinMaxLong(pDX, *value1409, 0, *(int*)((nint)b + 220));
    }

    internal static AFX_MSGMAP* CashmentGrid_GetMessageMap(CCashmentGrid* b) { return CashmentGrid_GetThisMessageMap(); }

    /// <summary>
    /// Saving runs the range checks in CashmentGrid_DoDataExchange before the dialog is closed
    /// through Dialog_OnCancel.
    /// </summary>
    internal static void CashmentGrid_OnOK(CCashmentGrid* b)
    {
        Wnd_UpdateData((CWnd*)b, 1);
        Dialog_OnCancel((CDialog*)b);
    }

    internal static CObject* ChildFrame_CreateObject()
    {
        var childFrame = (CChildFrame*)@new(296);
        var flag = false;
        CChildFrame* childFrame1;
        // The flag is set only once ChildFrame_Construct has returned. If it throws, the finally block frees the
        // raw block through Object_OperatorDelete. A null allocation yields a null result without calling ChildFrame_Construct.
        try
        {
            if (childFrame == null)
            {
                childFrame1 = null;
                flag = true;
            }
            else
            {
                childFrame1 = ChildFrame_Construct(childFrame);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)&Object_OperatorDelete, (void*)childFrame);
        }
        return (CObject*)childFrame1;
    }

    internal static CRuntimeClass* ChildFrame_GetBaseClass() { return MDIChildWnd_GetThisClass(); }

    internal static AFX_MSGMAP* ChildFrame_GetMessageMap(CChildFrame* b) { return ChildFrame_GetThisMessageMap(); }

    /// <summary>
    /// MDI child destruction chains straight to FrameWnd_Destruct.
    /// </summary>
    internal static void MDIChildWnd_Destruct(CMDIChildWnd* b) { FrameWnd_Destruct((CFrameWnd*)b); }

    internal static int ChildFrame_PreCreateWindow(CChildFrame* b, tagCREATESTRUCTA* cs)
    {
        // Any non-zero result from MDIChildWnd_PreCreateWindow is normalised to exactly 1.
        return MDIChildWnd_PreCreateWindow((CMDIChildWnd*)b, cs) == 0 ? 0 : 1;
    }

    internal static int ChildFrame_OnCreate(CChildFrame* b, tagCREATESTRUCTA* lpCreateStruct)
    {
        // The -1 failure from the base create is passed straight on, and Wnd_ShowWindow is skipped in that
        // case.
        if (MDIChildWnd_OnCreate((CMDIChildWnd*)b, lpCreateStruct) == -1)
            return -1;
        Wnd_ShowWindow((CWnd*)b, 3);
        return 0;
    }

    /// <summary>
    /// Closing is forwarded unchanged to FrameWnd_OnClose.
    /// </summary>
    internal static void ChildFrame_OnClose(CChildFrame* b)
    {
        FrameWnd_OnClose((CFrameWnd*)b);
    }

    /// <summary>
    /// Returns 0 whatever b is.
    /// </summary>
    internal static int MDIChildWnd_ReturnZero(CMDIChildWnd* b) { return 0; }

    internal static CObject* IXVETRACntrItem_CreateObject()
    {
        var cntrItem = (CIXVETRACntrItem*)@new(144);
        var flag = false;
        CIXVETRACntrItem* cntrItem1;
        // As in ChildFrame_CreateObject: memory is freed through Object_OperatorDelete only if IXVETRACntrItem_Construct throws. A null allocation returns
        // null.
        try
        {
            if (cntrItem == null)
            {
                cntrItem1 = null;
                flag = true;
            }
            else
            {
                // Both construction arguments are null here.
                cntrItem1 = IXVETRACntrItem_Construct(cntrItem, null, null);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)&Object_OperatorDelete, (void*)cntrItem);
        }
        return (CObject*)cntrItem1;
    }

    internal static CRuntimeClass* IXVETRACntrItem_GetBaseClass() { return RichEditCntrItem_GetThisClass(); }

    /// <summary>
    /// Registers the item's runtime class through AfxClassInit.
    /// </summary>
    internal static void IXVETRACntrItem_ClassInit()
    {
        AfxClassInit(IXVETRACntrItem_GetThisClass());
    }

    /// <summary>
    /// The object Archive_ReadObject reads, with IXVETRACntrItem's runtime class passed as the
    /// expected class, is stored as a 32-bit value into pOb. Returning ar lets loads chain.
    /// </summary>
    internal static CArchive* Archive_Load(CArchive* ar, CIXVETRACntrItem** pOb)
    {
        *(int*)pOb = (int)Archive_ReadObject(ar, IXVETRACntrItem_GetThisClass());
        return ar;
    }

    /// <summary>
    /// The class is registered as a side effect of building the AFX_CLASSINIT, and b is returned
    /// untouched.
    /// </summary>
    internal static AFX_CLASSINIT* ClassInit_Construct(AFX_CLASSINIT* b, CRuntimeClass* pNewClass)
    {
        AfxClassInit(pNewClass);
        return b;
    }

    /// <summary>
    /// The value at 168 must lie between -1 and the limit at 180. If 180 holds 50, -2 or 51 fails
    /// on save while -1 passes.
    /// </summary>
    internal static void ColourSurchargeDlg_DoDataExchange(CColourSurchargeDlg* b, CDataExchange* pDX)
    {
        var surcharge = (int*)((nint)b + 168);
        DDX_Text(pDX, 1483, surcharge);
        DDV_MinMaxLong(pDX, *surcharge, -1, *(int*)((nint)b + 180));
    }

    internal static AFX_MSGMAP* ColourSurchargeDlg_GetMessageMap(CColourSurchargeDlg* b) { return ColourSurchargeDlg_GetThisMessageMap(); }

    internal static CObject* CompanyDoc_CreateObject()
    {
        var companyDoc = (CCompanyDoc*)@new(284);
        var flag = false;
        CCompanyDoc* companyDoc1;
        // As in ChildFrame_CreateObject: memory is freed through Object_OperatorDelete only if CompanyDoc_Construct throws. A null allocation returns
        // null.
        try
        {
            if (companyDoc == null)
            {
                companyDoc1 = null;
                flag = true;
            }
            else
            {
                companyDoc1 = CompanyDoc_Construct(companyDoc);
                flag = true;
            }
        }
        finally
        {
            if (!flag)
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)&Object_OperatorDelete, (void*)companyDoc);
        }
        return (CObject*)companyDoc1;
    }

    internal static CRuntimeClass* CompanyDoc_GetBaseClass() { return Document_GetThisClass(); }

    /// <summary>
    /// Any non-zero result from Document_OnNewDocument is normalised to exactly 1.
    /// </summary>
    internal static int CompanyDoc_OnNewDocument(CCompanyDoc* b) { return Document_OnNewDocument((CDocument*)b) == 0 ? 0 : 1; }

    /// <summary>
    /// The map is static; b is not read.
    /// </summary>
    internal static AFX_MSGMAP* CompanyDoc_GetMessageMap(CCompanyDoc* b) { return CompanyDoc_GetThisMessageMap(); }
}
