/*
 * Thin wrappers and per-class helpers for MFC-style dialogs, property pages and a rich-edit view,
 * all working on raw pointers with fixed field offsets. Most control wrappers read a window handle
 * from offset 32 of the object, pass it to SendMessageA or another Win32 call, and return that
 * call's result unchanged. Each page or view class has a factory that allocates a fixed-size block
 * and runs its constructor, a base-class getter, a message-map getter, and a DoDataExchange that
 * binds dialog control ids to member offsets. Several pages defer their set-up to a timer handler,
 * which runs the set-up steps once and then kills the timer. The array helpers check an index
 * against the count at offset 8 and address elements from the data pointer at offset 4, and the
 * serialize helpers move those elements through an archive in the direction chosen by a flag bit.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;

internal partial class Module1
{
	/// <summary>
	/// Creates the font through CreateFontA with the caller's parameters unchanged and attaches the
	/// returned handle to the wrapper at b, so the result is that of GdiObject_Attach.
	/// </summary>
	internal static unsafe int CreateFont(CFont* b, int nHeight, int nWidth, int nEscapement, int nOrientation, int nWeight, byte bItalic, byte bUnderline, byte cStrikeOut, byte nCharSet, byte nOutPrecision, byte nClipPrecision, byte nQuality, byte nPitchAndFamily, sbyte* lpszFacename)
	{
		return GdiObject_Attach((CGdiObject*)b, (void*)CreateFontA(nHeight, nWidth, nEscapement, nOrientation, nWeight, bItalic, bUnderline, cStrikeOut, nCharSet, nOutPrecision, nClipPrecision, nQuality, nPitchAndFamily, lpszFacename));
	}

	internal static unsafe void ReplaceSel(CRichEditCtrl* b, sbyte* lpszNewText, int bCanUndo)
	{
		// The int at offset 32 of the control is used as its window handle. bCanUndo goes as
		// wParam and the text pointer as lParam, and the message result is discarded.
		SendMessageA(*(int*)((nint)b + 32), 194u, (uint)bCanUndo, lpszNewText);
	}

	internal static unsafe int SetReadOnly(CRichEditCtrl* b, int bReadOnly)
	{
		// Returns the SendMessageA result, with bReadOnly passed as wParam.
		return SendMessageA(*(int*)((nint)b + 32), EM_SETREADONLY, (uint)bReadOnly, 0);
	}

	internal static unsafe uint EnableItem(CMenu* b, uint nIDEnableItem, uint nEnable)
	{
		// For this wrapper the menu handle sits at offset 4, not 32. The EnableMenuItem result is
		// passed back cast to unsigned.
		return (uint)EnableMenuItem(*(int*)((nint)b + 4), nIDEnableItem, nEnable);
	}

	internal static unsafe uint* GetAt(CDWordArray* b, int nIndex)
	{
		// Valid indexes run from 0 up to, but not including, the count at offset 8. The element
		// address is the data pointer at offset 4 plus four bytes per index, so index 2 on data at
		// address p gives p + 8. Any other index, negatives included, goes to
		// AfxThrowInvalidArgException.
		if (nIndex >= 0 && nIndex < *(int*)((nint)b + 8))
		{
			return (uint*)(nIndex * 4 + *(int*)((nint)b + 4));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	internal static unsafe uint* ElementAt(CDWordArray* b, int nIndex)
	{
		// Uses the same bounds rule and address arithmetic as GetAt, so it returns the same
		// pointer GetAt would for a given index.
		if (nIndex >= 0 && nIndex < *(int*)((nint)b + 8))
		{
			return (uint*)(nIndex * 4 + *(int*)((nint)b + 4));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	internal static unsafe int GetSize(CDWordArray* b)
	{
		// Reads the element count straight from offset 8, with no check on b.
		return *(int*)((nint)b + 8);
	}

	internal static unsafe CRichEditCtrl* GetRichEditCtrl(CRichEditView* b)
	{
		// The view and its rich-edit control share one address, so this only reinterprets the
		// pointer.
		return (CRichEditCtrl*)b;
	}

	internal static unsafe CWaitCursor* ConstructWaitCursor(CWaitCursor* b)
	{
		// Starts the wait cursor on the application object read from offset 4 of the module state.
		// Nothing is stored in b, which is returned as given.
		CmdTarget_BeginWaitCursor(*(int*)((nint)AfxGetModuleState() + 4));
		return b;
	}

	internal static unsafe CPoint* ConstructPoint(CPoint* b)
	{
		*(int*)b = 0;
		*(int*)((nint)b + 4) = 0;
		// Both coordinates are zeroed, so a point built here starts at (0, 0).
		return b;
	}

	internal static unsafe CView* GetCView(COleClientItem* b)
	{
		// The view pointer is read from offset 88 of the client item and returned without a null
		// check.
		return (CView*)*(int*)((nint)b + 88);
	}

	internal static unsafe CRuntimeClass* DefGlassUpdateDlg_GetBaseClass()
	{
		return Dialog_GetThisClass();
	}

	internal static unsafe void DoDataExchange(CDefGlassUpdateDlg* b, CDataExchange* pDX)
	{
		// MFC runs these DDX calls in both directions, on load and on save. Each call binds a
		// control id to the member at the given offset.
		DDX_Control(pDX, 1587, (CWnd*)((nint)b + 7376));
		// Control 1241 is bound twice: once here as the wrapper at offset 7504, and once on the
		// next line, which exchanges its text with the string at offset 7632.
		DDX_Control(pDX, 1241, (CWnd*)((nint)b + 7504));
		DDX_CBString(pDX, 1241, (ATL.CStringT*)((nint)b + 7632));
		DDX_Control(pDX, 1589, (CWnd*)((nint)b + 7640));
		// The check state of control 1314 is exchanged with the int at offset 7768.
		DDX_Check(pDX, 1314, (int*)((nint)b + 7768));
	}

	internal static unsafe AFX_MSGMAP* GetMessageMap(CDefGlassUpdateDlg* b)
	{
		return DefGlassUpdateDlg_GetThisMessageMap();
	}

	internal static unsafe int OnInitDialog(CDefGlassUpdateDlg* b)
	{
		// The application's main window (m_pMainWnd, at offset 32) is copied into the dialog before Dialog_OnInitDialog and
		// DefGlassUpdateDlg_InitDialogStep run, so both see it.
		CWinApp* pApp = (CWinApp*)*(int*)((nint)AfxGetModuleState() + 4);
		*(int*)((nint)b + 7772) = *(int*)((nint)pApp + 32);
		Dialog_OnInitDialog((CDialog*)b);
		DefGlassUpdateDlg_InitDialogStep(b);
		// Returning 1 follows the MFC OnInitDialog convention that lets the system place the
		// initial focus.
		return 1;
	}

	internal static unsafe _TREEITEM* InsertItem(CTreeCtrl* b, sbyte* lpszItem, _TREEITEM* hParent, _TREEITEM* hInsertAfter)
	{
		// Only the text, parent and insert-after values are supplied. All other item fields are
		// passed as zero.
		return TreeCtrl_InsertItem(b, 1u, lpszItem, 0, 0, 0u, 0u, 0, hParent, hInsertAfter);
	}

	internal static unsafe int DeleteAllItems(CTreeCtrl* b)
	{
		// The message result is returned as is.
		return SendMessageA(*(int*)((nint)b + 32), 4353u, 0u, -65536);
	}

	internal static unsafe _TREEITEM* GetNextItem(CTreeCtrl* b, _TREEITEM* hItem, uint nCode)
	{
		// nCode chooses which related item is looked up, starting from hItem. The handle is cast
		// from the message result.
		return (_TREEITEM*)SendMessageA(*(int*)((nint)b + 32), 4362u, nCode, hItem);
	}

	internal static unsafe int SetItemText(CTreeCtrl* b, _TREEITEM* hItem, sbyte* lpszItem)
	{
		// Only the item text is changed. The other item fields are passed as zero.
		return TreeCtrl_SetItem(b, hItem, 1u, lpszItem, 0, 0, 0u, 0u, 0);
	}

	internal static unsafe _TREEITEM* GetFirstVisibleItem(CTreeCtrl* b)
	{
		// Sends the same message as GetNextItem, but with a fixed code and no start item.
		return (_TREEITEM*)SendMessageA(*(int*)((nint)b + 32), 4362u, 5u, 0);
	}

	internal static unsafe CIXVETRADoc* GetDocument(CDelvView* b)
	{
		// The document pointer is read from offset 128 of the view without a type check.
		return (CIXVETRADoc*)*(int*)((nint)b + 128);
	}

	/// <summary>
	/// The flag is set only after DelvView_Construct returns. If DelvView_Construct throws, the finally hands the raw 52096-byte
	/// block to the unwind delete through Object_OperatorDelete, so it is not leaked. A failed allocation returns
	/// null without running DelvView_Construct.
	/// </summary>
	internal static unsafe CObject* CreateDelvViewObject()
	{
		CDelvView* obj = (CDelvView*)@new(52096u);
		bool flag = false;
		CDelvView* result;
		try
		{
			if (obj != null)
			{
				result = DelvView_Construct(obj);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)obj);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* DelvView_GetBaseClass()
	{
		// The view's runtime-class parent is the rich-edit view class.
		return RichEditView_GetThisClass();
	}

	internal static unsafe AFX_MSGMAP* GetMessageMap(CDelvView* b)
	{
		return DelvView_GetThisMessageMap();
	}

	internal static unsafe int PreCreateWindow(CDelvView* b, tagCREATESTRUCTA* cs)
	{
		// Defers entirely to the rich-edit view's PreCreateWindow, so cs reaches it unchanged.
		return RichEditView_PreCreateWindow((CRichEditView*)b, cs);
	}

	internal static unsafe int CopyFilename(CharArray256* _Destination, sbyte* _Source)
	{
		// The size 256 given to strcpy_s matches the CharArray256 destination, and the return
		// value is strcpy_s's error code.
		return strcpy_s((sbyte*)_Destination, 256u, _Source);
	}

	internal static unsafe int CopyTruncated(CharArray40* _Destination, sbyte* _Source, uint _Count)
	{
		// At most _Count characters are copied, bounded by the 40-byte size of CharArray40.
		return strncpy_s((sbyte*)_Destination, 40u, _Source, _Count);
	}

	internal static unsafe void SetSel(CRichEditCtrl* b, _charrange* cr)
	{
		// The range pointer goes as lParam, and the message result is discarded.
		SendMessageA(*(int*)((nint)b + 32), 1079u, 0u, cr);
	}

	internal static unsafe int CreateBitmapObject(CBitmap* b, int nWidth, int nHeight, uint nPlanes, uint nBitcount, void* lpBits)
	{
		// Follows the same create-then-attach pattern as CreateFont, using CreateBitmap.
		return GdiObject_Attach((CGdiObject*)b, (void*)CreateBitmap(nWidth, nHeight, nPlanes, nBitcount, lpBits));
	}

	internal static unsafe int BitBltDC(CDC* b, int x, int y, int nWidth, int nHeight, CDC* pSrcDC, int xSrc, int ySrc, uint dwRop)
	{
		// A null source DC passes a null handle to BitBlt. Otherwise the handle at offset 4 of the
		// source is used, the same offset used for the destination.
		HDC__* hdcSrc = (pSrcDC == null) ? null : (HDC__*)*(int*)((nint)pSrcDC + 4);
		return BitBlt(*(int*)((nint)b + 4), x, y, nWidth, nHeight, hdcSrc, xSrc, ySrc, dwRop);
	}

	internal static unsafe int FindText(CRichEditCtrl* b, uint dwFlags, _findtextexa* pFindText)
	{
		// dwFlags goes as wParam and the search structure pointer as lParam.
		return SendMessageA(*(int*)((nint)b + 32), 1103u, dwFlags, pFindText);
	}

	internal static unsafe int StreamIn(CRichEditCtrl* b, int nFormat, _editstream* es)
	{
		// nFormat goes as wParam and the stream descriptor as lParam.
		return SendMessageA(*(int*)((nint)b + 32), 1097u, (uint)nFormat, es);
	}

	/// <summary>
	/// The ownership rule matches CreateDelvViewObject, here for a 768-byte block built by DoorBarPage_Construct.
	/// </summary>
	internal static unsafe CObject* CreateDoorBarPageObject()
	{
		CDoorBarPage* obj = (CDoorBarPage*)@new(768u);
		bool flag = false;
		CDoorBarPage* result;
		try
		{
			if (obj != null)
			{
				result = DoorBarPage_Construct(obj);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)obj);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* DoorBarPage_GetBaseClass()
	{
		// The runtime-class parent is the property page class.
		return PropertyPage_GetThisClass();
	}

	internal static unsafe void DoDataExchange(CDoorBarPage* b, CDataExchange* pDX)
	{
		// Control 1142 is bound twice: as the wrapper at offset 448, and again further down for
		// its text, which goes to the string at offset 704.
		DDX_Control(pDX, 1344, (CWnd*)((nint)b + 192));
		DDX_Control(pDX, 1348, (CWnd*)((nint)b + 320));
		DDX_Control(pDX, 1142, (CWnd*)((nint)b + 448));
		DDX_Control(pDX, 1428, (CWnd*)((nint)b + 576));
		DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)b + 704));
		// Edit controls 1347 and 1351 exchange ints with offsets 708 and 712.
		DDX_Text(pDX, 1347, (int*)((nint)b + 708));
		DDX_Text(pDX, 1351, (int*)((nint)b + 712));
	}

	internal static unsafe AFX_MSGMAP* GetMessageMap(CDoorBarPage* b)
	{
		return DoorBarPage_GetThisMessageMap();
	}

	/// <summary>
	/// Timer 50 fires once. The set-up steps run first, and then KillTimer stops it from firing
	/// again. Any other id goes to Wnd_Default.
	/// </summary>
	internal static unsafe void OnTimer(CDoorBarPage* b, uint nIDEvent)
	{
		if (nIDEvent == DeferredUpdateTimerId)
		{
			DoorBarPage_SetUpStep1(b);
			DoorBarPage_SetUpStep2(b);
			DoorBarPage_SetUpStep3(b);
			// KillTimer takes the page's window handle from offset 32.
			KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
		}
		else
		{
			Wnd_Default((CWnd*)b);
		}
	}

	internal static unsafe CWnd* GetParentWnd(CWnd* b)
	{
		// Calls GetParent on the handle at offset 32, then Wnd_FromHandle maps the parent handle
		// to a CWnd pointer.
		return Wnd_FromHandle(GetParent(*(int*)((nint)b + 32)));
	}

	/// <summary>
	/// The ownership rule matches CreateDelvViewObject, here for a 912-byte block built by DoorBeadDripPage_Construct.
	/// </summary>
	internal static unsafe CObject* CreateDoorBeadDripPageObject()
	{
		CDoorBeadDripPage* obj = (CDoorBeadDripPage*)@new(912u);
		bool flag = false;
		CDoorBeadDripPage* result;
		try
		{
			if (obj != null)
			{
				result = DoorBeadDripPage_Construct(obj);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)obj);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* DoorBeadDripPage_GetBaseClass()
	{
		// The runtime-class parent is the property page class.
		return PropertyPage_GetThisClass();
	}

	internal static unsafe void DoDataExchange(CDoorBeadDripPage* b, CDataExchange* pDX)
	{
		// Control 1142 is bound as the wrapper at offset 576 and again further down for its text,
		// which goes to the string at offset 832. The three edits exchange ints at offsets 836 to
		// 844.
		DDX_Control(pDX, 1315, (CWnd*)((nint)b + 192));
		DDX_Control(pDX, 1352, (CWnd*)((nint)b + 320));
		DDX_Control(pDX, 1545, (CWnd*)((nint)b + 448));
		DDX_Control(pDX, 1142, (CWnd*)((nint)b + 576));
		DDX_Control(pDX, 1428, (CWnd*)((nint)b + 704));
		DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)b + 832));
		DDX_Text(pDX, 1515, (int*)((nint)b + 836));
		DDX_Text(pDX, 1355, (int*)((nint)b + 840));
		DDX_Text(pDX, 1359, (int*)((nint)b + 844));
	}

	internal static unsafe AFX_MSGMAP* GetMessageMap(CDoorBeadDripPage* b)
	{
		return DoorBeadDripPage_GetThisMessageMap();
	}

	internal static unsafe void OnTimer(CDoorBeadDripPage* b, uint nIDEvent)
	{
		// Follows the same run-once pattern as the door bar page, but runs four set-up steps
		// before KillTimer.
		if (nIDEvent == DeferredUpdateTimerId)
		{
			DoorBeadDripPage_SetUpStep1(b);
			DoorBeadDripPage_SetUpStep2(b);
			DoorBeadDripPage_SetUpStep3(b);
			DoorBeadDripPage_SetUpStep4(b);
			KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
		}
		else
		{
			Wnd_Default((CWnd*)b);
		}
	}

	internal static unsafe CRuntimeClass* DoorCategoryDlg_GetBaseClass()
	{
		return Dialog_GetThisClass();
	}

	internal static unsafe void DoDataExchange(CDoorCategoryDlg* b, CDataExchange* pDX)
	{
		// Only one control is bound, so this exchange carries no value members.
		DDX_Control(pDX, 1580, (CWnd*)((nint)b + 176));
	}

	internal static unsafe AFX_MSGMAP* GetMessageMap(CDoorCategoryDlg* b)
	{
		return DoorCategoryDlg_GetThisMessageMap();
	}

	internal static unsafe int* GetAt(CIntArray* b, int nIndex)
	{
		// Applies the same bounds rule and four-byte stride as GetAt for CDWordArray, here for
		// ints.
		if (nIndex >= 0 && nIndex < *(int*)((nint)b + 8))
		{
			return (int*)(nIndex * 4 + *(int*)((nint)b + 4));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	internal static unsafe int* GetData(CIntArray* b)
	{
		// Unlike GetAt, this makes no index or size check and returns the raw data pointer from
		// offset 4.
		return (int*)*(int*)((nint)b + 4);
	}

	internal static unsafe int GetSelItems(CListBox* b, int nMaxItems, int* rgIndex)
	{
		// nMaxItems goes as wParam and limits how many indexes are written, so rgIndex needs room
		// for that many ints.
		return SendMessageA(*(int*)((nint)b + 32), 401u, (uint)nMaxItems, rgIndex);
	}

	internal static int AfxCrtErrorCheck(int error)
	{
		// Only 0 and 80 return normally, and they return the code itself. Code 12 goes first to
		// AfxThrowMemoryException. Codes 22, 34 and every other value go to
		// AfxThrowInvalidArgException.
		switch (error)
		{
			case 0:
			case 80:
				return error;
			case 12:
				AfxThrowMemoryException();
				AfxThrowInvalidArgException();
				return error;
			case 22:
			case 34:
				AfxThrowInvalidArgException();
				return error;
			default:
				AfxThrowInvalidArgException();
				return 0;
		}
	}

	/// <summary>
	/// This applies the same error mapping to the result of memmove_s. Only 0 and 80 return normally.
	/// </summary>
	internal static unsafe void CheckedMemMove(void* _S1, uint _S1max, void* _S2, uint _N)
	{
		switch (memmove_s(_S1, _S1max, _S2, _N))
		{
			case 0:
			case 80:
				break;
			case 12:
				AfxThrowMemoryException();
				AfxThrowInvalidArgException();
				AfxThrowInvalidArgException();
				break;
			case 22:
			case 34:
				AfxThrowInvalidArgException();
				AfxThrowInvalidArgException();
				break;
			default:
				AfxThrowInvalidArgException();
				break;
		}
	}

	internal static unsafe void* @new(uint _Size, void* _Where)
	{
		// This is the placement form: the size is ignored and the given address is returned, so no
		// memory is allocated.
		return _Where;
	}

	internal static unsafe void ReadArchive(CArchive* b, void* lpBuf, uint nCount)
	{
		// Any short read, including a read of zero bytes, raises an archive exception with code 3.
		if (Archive_Read(b, lpBuf, nCount) != nCount)
		{
			AfxThrowArchiveException(3, null);
		}
	}

	internal static unsafe void SerializeElements(CArchive* ar, int* pElements, int nCount)
	{
		// A null buffer is allowed only when nCount is 0.
		if (nCount != 0 && pElements == null)
		{
			AfxThrowInvalidArgException();
		}
		// Bit 0 of the int at offset 24 picks the direction. When it is clear, the elements are
		// written through Archive_Write. When it is set, they are read through Archive_Read.
		if ((*(int*)((nint)ar + 24) & 1) == 0)
		{
			// Capping each chunk at 536870911 elements keeps chunk * 4 at no more than 2147483644
			// bytes, within int range for both the byte count and the pointer step. For example,
			// nCount 3 writes one chunk of 12 bytes and advances pElements by 12.
			uint count = (uint)nCount;
			if (count > 0u)
			{
				do
				{
					uint chunk;
					if (count >= 536870911u)
					{
						chunk = 536870911u;
					}
					else
					{
						chunk = count;
					}
					Archive_Write(ar, (void*)pElements, chunk * 4u);
					count -= chunk;
					pElements = (int*)((int)(chunk * 4u) + (nint)pElements);
				}
				while (count > 0u);
			}
		}
		else
		{
			uint count = (uint)nCount;
			if (count <= 0u)
			{
				return;
			}
			do
			{
				uint chunk;
				if (count >= 536870911u)
				{
					chunk = 536870911u;
				}
				else
				{
					chunk = count;
				}
				// Reading uses the same chunking. A chunk that comes back short throws an archive
				// exception with code 3 and leaves the loop.
				if (Archive_Read(ar, (void*)pElements, chunk * 4u) != chunk * 4u)
				{
					AfxThrowArchiveException(3, null);
					break;
				}
				count -= chunk;
				pElements = (int*)((int)(chunk * 4u) + (nint)pElements);
			}
			while (count > 0u);
		}
	}

	internal static unsafe void Serialize(CIntArray* b, CArchive* ar)
	{
		// When writing, the count is stored before the elements. When reading, the count is taken
		// back first and the array is resized through IntArray_SetSize. This way the data pointer and size at
		// offsets 4 and 8 are read only after the resize.
		if ((*(int*)((nint)ar + 24) & 1) == 0)
		{
			// The count is written as an unsigned value taken from offset 8.
			Archive_WriteCount(ar, (uint)(*(int*)((nint)b + 8)));
		}
		else
		{
			IntArray_SetSize(b, (int)Archive_ReadCount(ar), -1);
		}
		SerializeElements(ar, (int*)*(int*)((nint)b + 4), *(int*)((nint)b + 8));
	}

	internal static unsafe int GetSelCount(CListBox* b)
	{
		// The message result is returned as the count.
		return SendMessageA(*(int*)((nint)b + 32), 400u, 0u, 0);
	}

	internal static unsafe int SetSel(CListBox* b, int nIndex, int bSelect)
	{
		// bSelect goes as wParam and nIndex as lParam, which is the reverse of the argument order.
		return SendMessageA(*(int*)((nint)b + 32), 389u, (uint)bSelect, nIndex);
	}

	internal static unsafe int AddString(CListBox* b, sbyte* lpszItem)
	{
		// The message result is returned to the caller.
		return SendMessageA(*(int*)((nint)b + 32), 384u, 0u, lpszItem);
	}

	internal static unsafe int FindStringExact(CListBox* b, int nIndexStart, sbyte* lpszFind)
	{
		// nIndexStart goes as wParam and the search text as lParam.
		return SendMessageA(*(int*)((nint)b + 32), 418u, (uint)nIndexStart, lpszFind);
	}

	internal static unsafe void ResetContent(CListBox* b)
	{
		// The message result is discarded.
		SendMessageA(*(int*)((nint)b + 32), 388u, 0u, 0);
	}

	internal static unsafe CObject* CreateDoorGenQuestionPageObject()
	{
		// Follows the same ownership rule as CreateDelvViewObject, here for a 336-byte block built
		// by DoorGenQuestionPage_Construct.
		CDoorGenQuestionPage* obj = (CDoorGenQuestionPage*)@new(336u);
		bool flag = false;
		CDoorGenQuestionPage* result;
		try
		{
			if (obj != null)
			{
				result = DoorGenQuestionPage_Construct(obj);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)obj);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* DoorGenQuestionPage_GetBaseClass()
	{
		return PropertyPage_GetThisClass();
	}

	internal static unsafe void DoDataExchange(CDoorGenQuestionPage* b, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1227, (CWnd*)((nint)b + 192));
		// Two edit controls exchange strings at offsets 320 and 324.
		DDX_Text(pDX, 1133, (ATL.CStringT*)((nint)b + 320));
		DDX_Text(pDX, 1182, (ATL.CStringT*)((nint)b + 324));
	}

	internal static unsafe AFX_MSGMAP* GetMessageMap(CDoorGenQuestionPage* b)
	{
		return DoorGenQuestionPage_GetThisMessageMap();
	}

	internal static unsafe CObject* CreateDoorGlassPageObject()
	{
		// Follows the same ownership rule as CreateDelvViewObject, here for a 616-byte block built
		// by DoorGlassPage_Construct.
		CDoorGlassPage* obj = (CDoorGlassPage*)@new(616u);
		bool flag = false;
		CDoorGlassPage* result;
		try
		{
			if (obj != null)
			{
				result = DoorGlassPage_Construct(obj);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)obj);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* DoorGlassPage_GetBaseClass()
	{
		return PropertyPage_GetThisClass();
	}

	internal static unsafe void DoDataExchange(CDoorGlassPage* b, CDataExchange* pDX)
	{
		// Control 1142 is bound as the wrapper at offset 352 and again further down for its text,
		// which goes to the string at offset 612.
		DDX_Control(pDX, 1052, (CWnd*)((nint)b + 224));
		DDX_Control(pDX, 1142, (CWnd*)((nint)b + 352));
		DDX_Control(pDX, 1428, (CWnd*)((nint)b + 480));
		DDX_Text(pDX, 1118, (int*)((nint)b + 608));
		DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)b + 612));
	}

	internal static unsafe AFX_MSGMAP* GetMessageMap(CDoorGlassPage* b)
	{
		return DoorGlassPage_GetThisMessageMap();
	}

	internal static unsafe void OnTimer(CDoorGlassPage* b, uint nIDEvent)
	{
		// Follows the same run-once timer pattern, with two set-up steps.
		if (nIDEvent == DeferredUpdateTimerId)
		{
			DoorGlassPage_SetUpStep1(b);
			DoorGlassPage_SetUpStep2(b);
			KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
		}
		else
		{
			Wnd_Default((CWnd*)b);
		}
	}

	internal static unsafe CObject* CreateDoorLengthRulesPageObject()
	{
		// Follows the same ownership rule as CreateDelvViewObject, here for a 600-byte block built
		// by DoorLengthRulesPage_Construct.
		CDoorLengthRulesPage* obj = (CDoorLengthRulesPage*)@new(600u);
		bool flag = false;
		CDoorLengthRulesPage* result;
		try
		{
			if (obj != null)
			{
				result = DoorLengthRulesPage_Construct(obj);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)obj);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* DoorLengthRulesPage_GetBaseClass()
	{
		return PropertyPage_GetThisClass();
	}

	internal static unsafe void DoDataExchange(CDoorLengthRulesPage* b, CDataExchange* pDX)
	{
		// Control 1310 is bound as the wrapper at offset 200 and again further down for its text,
		// which goes to the string at offset 588.
		DDX_Control(pDX, 1310, (CWnd*)((nint)b + 200));
		DDX_Control(pDX, 1293, (CWnd*)((nint)b + 328));
		DDX_Control(pDX, 1292, (CWnd*)((nint)b + 456));
		DDX_Text(pDX, 1294, (ATL.CStringT*)((nint)b + 584));
		DDX_CBString(pDX, 1310, (ATL.CStringT*)((nint)b + 588));
	}

	internal static unsafe AFX_MSGMAP* GetMessageMap(CDoorLengthRulesPage* b)
	{
		return DoorLengthRulesPage_GetThisMessageMap();
	}

	internal static unsafe CObject* CreateDoorMatAttachRulesPageObject()
	{
		// Follows the same ownership rule as CreateDelvViewObject, here for a 912-byte block built
		// by DoorMatAttachRulesPage_Construct.
		CDoorMatAttachRulesPage* obj = (CDoorMatAttachRulesPage*)@new(912u);
		bool flag = false;
		CDoorMatAttachRulesPage* result;
		try
		{
			if (obj != null)
			{
				result = DoorMatAttachRulesPage_Construct(obj);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)obj);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* DoorMatAttachRulesPage_GetBaseClass()
	{
		return PropertyPage_GetThisClass();
	}

	internal static unsafe void DoDataExchange(CDoorMatAttachRulesPage* b, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1429, (CWnd*)((nint)b + 200));
		// Control 1142 is bound as the wrapper at offset 328 and again further down for its text,
		// which goes to the string at offset 840.
		DDX_Control(pDX, 1142, (CWnd*)((nint)b + 328));
		DDX_Control(pDX, 1052, (CWnd*)((nint)b + 456));
		DDX_Control(pDX, 1433, (CWnd*)((nint)b + 584));
		DDX_Control(pDX, 1428, (CWnd*)((nint)b + 712));
		DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)b + 840));
		DDX_Text(pDX, 1118, (int*)((nint)b + 844));
		DDX_Text(pDX, 1262, (ATL.CStringT*)((nint)b + 848));
		DDX_Text(pDX, 1121, (int*)((nint)b + 908));
	}

	internal static unsafe AFX_MSGMAP* GetMessageMap(CDoorMatAttachRulesPage* b)
	{
		return DoorMatAttachRulesPage_GetThisMessageMap();
	}

	internal static unsafe void OnClickedButton11(CDoorMatAttachRulesPage* b)
	{
	}

	internal static unsafe void OnClickedButton10(CDoorMatAttachRulesPage* b)
	{
	}

	internal static unsafe void OnTimer(CDoorMatAttachRulesPage* b, uint nIDEvent)
	{
		if (nIDEvent == DeferredUpdateTimerId)
		{
			// This page has a single set-up step before the timer is killed.
			DoorMatAttachRulesPage_SetUpStep(b);
			KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
		}
		else
		{
			Wnd_Default((CWnd*)b);
		}
	}

	internal static unsafe void OnClickedButtonRcm(CDoorMatAttachRulesPage* b)
	{
		// The button runs the page's OK handling directly through PropertyPage_OnOK.
		PropertyPage_OnOK((CPropertyPage*)b);
	}

	internal static unsafe CRuntimeClass* DoorMatLowTresholdPage_GetBaseClass()
	{
		return PropertyPage_GetThisClass();
	}

	internal static unsafe void DoDataExchange(CDoorMatLowTresholdPage* b, CDataExchange* pDX)
	{
		// The wrappers are not laid out in line order: control 1142 is at offset 448 and control
		// 1680 is at 320. Further down, four edits exchange doubles at offsets 608 to 632, spaced
		// eight bytes apart.
		DDX_Control(pDX, 1428, (CWnd*)((nint)b + 192));
		DDX_Control(pDX, 1142, (CWnd*)((nint)b + 448));
		DDX_Control(pDX, 1680, (CWnd*)((nint)b + 320));
		DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)b + 576));
		DDX_Text(pDX, 1676, (ATL.CStringT*)((nint)b + 604));
		DDX_Text(pDX, 1677, (double*)((nint)b + 608));
		DDX_Text(pDX, 1678, (double*)((nint)b + 616));
		DDX_Text(pDX, 1679, (double*)((nint)b + 624));
		DDX_Text(pDX, 1684, (double*)((nint)b + 632));
	}

	internal static unsafe AFX_MSGMAP* GetMessageMap(CDoorMatLowTresholdPage* b)
	{
		return DoorMatLowTresholdPage_GetThisMessageMap();
	}

	internal static unsafe void OnTimer(CDoorMatLowTresholdPage* b, uint nIDEvent)
	{
		if (nIDEvent == DeferredUpdateTimerId)
		{
			// Follows the same run-once timer pattern, with two set-up steps.
			DoorMatLowTresholdPage_SetUpStep1(b);
			DoorMatLowTresholdPage_SetUpStep2(b);
			KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
		}
		else
		{
			Wnd_Default((CWnd*)b);
		}
	}

	internal static unsafe int CopyLongText(CharArray8192* _Destination, sbyte* _Source)
	{
		// The size 8192 given to strcpy_s matches the CharArray8192 destination.
		return strcpy_s((sbyte*)_Destination, 8192u, _Source);
	}

	internal static unsafe CObject* CreateDoorMatQuestionPageObject()
	{
		// Follows the same ownership rule as CreateDelvViewObject, here for a 776-byte block built
		// by DoorMatQuestionPage_Construct.
		CDoorMatQuestionPage* obj = (CDoorMatQuestionPage*)@new(776u);
		bool flag = false;
		CDoorMatQuestionPage* result;
		try
		{
			if (obj != null)
			{
				result = DoorMatQuestionPage_Construct(obj);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)obj);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* DoorMatQuestionPage_GetBaseClass()
	{
		return PropertyPage_GetThisClass();
	}

	internal static unsafe void DoDataExchange(CDoorMatQuestionPage* b, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1529, (CWnd*)((nint)b + 192));
		DDX_Control(pDX, 1285, (CWnd*)((nint)b + 320));
		DDX_Control(pDX, 1142, (CWnd*)((nint)b + 448));
		DDX_Control(pDX, 1428, (CWnd*)((nint)b + 576));
		DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)b + 704));
		// DDX_Radio exchanges the selected index of the radio group that starts at control 1283
		// with the int at offset 708.
		DDX_Radio(pDX, 1283, (int*)((nint)b + 708));
		DDX_Text(pDX, 1286, (ATL.CStringT*)((nint)b + 712));
		DDX_Text(pDX, 1496, (ATL.CStringT*)((nint)b + 716));
		// From here on, the checks and edits exchange ints at offsets 720 to 752, spaced four
		// bytes apart.
		DDX_Check(pDX, 1306, (int*)((nint)b + 720));
		DDX_Text(pDX, 1494, (int*)((nint)b + 724));
		DDX_Check(pDX, 1304, (int*)((nint)b + 728));
		DDX_Text(pDX, 1495, (int*)((nint)b + 732));
		DDX_Text(pDX, 1486, (int*)((nint)b + 736));
		DDX_Check(pDX, 1303, (int*)((nint)b + 740));
		DDX_Check(pDX, 1307, (int*)((nint)b + 744));
		DDX_Check(pDX, 1308, (int*)((nint)b + 748));
		DDX_Check(pDX, 1305, (int*)((nint)b + 752));
	}

	internal static unsafe AFX_MSGMAP* GetMessageMap(CDoorMatQuestionPage* b)
	{
		return DoorMatQuestionPage_GetThisMessageMap();
	}

	internal static unsafe void OnTimer(CDoorMatQuestionPage* b, uint nIDEvent)
	{
		if (nIDEvent == DeferredUpdateTimerId)
		{
			DoorMatQuestionPage_SetUpStep1(b);
			DoorMatQuestionPage_SetUpStep2(b);
			// RefreshStep, which the radio handlers also call, runs once here after the two set-up
			// steps.
			DoorMatQuestionPage_RefreshStep(b);
			KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
		}
		else
		{
			Wnd_Default((CWnd*)b);
		}
	}

	internal static unsafe void OnClickedR10(CDoorMatQuestionPage* b)
	{
		// DoorMatQuestionPage_RefreshStep runs between Wnd_UpdateData(...,1) and Wnd_UpdateData(...,0). Keep both calls paired around it.
		Wnd_UpdateData((CWnd*)b, 1);
		DoorMatQuestionPage_RefreshStep(b);
		Wnd_UpdateData((CWnd*)b, 0);
	}

	internal static unsafe void OnClickedR9(CDoorMatQuestionPage* b)
	{
		// Runs the same three steps in the same order as OnClickedR10.
		Wnd_UpdateData((CWnd*)b, 1);
		DoorMatQuestionPage_RefreshStep(b);
		Wnd_UpdateData((CWnd*)b, 0);
	}

	/// <summary>
	/// The ownership rule matches CreateDelvViewObject, here for a 1984-byte block built by DoorOrderParameterPage_Construct.
	/// </summary>
	internal static unsafe CObject* CreateDoorOrderParameterPageObject()
	{
		CDoorOrderParameterPage* obj = (CDoorOrderParameterPage*)@new(1984u);
		bool flag = false;
		CDoorOrderParameterPage* result;
		try
		{
			if (obj != null)
			{
				result = DoorOrderParameterPage_Construct(obj);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)obj);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* DoorOrderParameterPage_GetBaseClass()
	{
		// The runtime-class parent is the property page class.
		return PropertyPage_GetThisClass();
	}
}
