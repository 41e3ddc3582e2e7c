/*
 * Implements MFC-style handlers for several property pages, a property sheet, a document, a view,
 * dialogs and a splash window, plus small ATL, GDI+ and CRT helpers. Every function is static,
 * takes the object as a raw pointer and reaches its fields at fixed byte offsets. Each
 * DoDataExchange binds dialog control IDs to members at those offsets, so the offsets must agree
 * with those used by the matching constructors, SetUpStep and RefreshStep functions. Several pages
 * defer their setup to a timer callback that runs their SetUpStep functions in order and then
 * kills the timer. Their OnDestroy handlers free image lists and bitmaps before handing over to
 * Wnd_OnDestroy. Each CreateObject function allocates a fixed byte size, runs the constructor in
 * place, and frees the block only if construction throws.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
	/// <summary>
	/// Control 1142 is bound twice: as a control wrapper at offset 576 and as combo box text in the
	/// string at 832. DDX_Text moves the ints at 836 to 844 and the doubles at 848 and 856 in the
	/// direction pDX selects, from the controls when saving and back to them otherwise.
	/// </summary>
	internal unsafe static void SecGlzSysRailPage_DoDataExchange(CSecGlzSysRailPage* b, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1320, (CWnd*)((nint)b + 192));
		DDX_Control(pDX, 1322, (CWnd*)((nint)b + 320));
		DDX_Control(pDX, 1323, (CWnd*)((nint)b + 448));
		DDX_Control(pDX, 1142, (CWnd*)((nint)b + 576));
		DDX_Control(pDX, 1428, (CWnd*)((nint)b + 704));
		DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)b + 832));
		DDX_Text(pDX, 1321, (int*)((nint)b + 836));
		DDX_Text(pDX, 1324, (int*)((nint)b + 840));
		DDX_Text(pDX, 1325, (int*)((nint)b + 844));
		DDX_Text(pDX, 1425, (double*)((nint)b + 848));
		DDX_Text(pDX, 1427, (double*)((nint)b + 856));
	}

	internal unsafe static AFX_MSGMAP* SecGlzSysRailPage_GetMessageMap(CSecGlzSysRailPage* b)
	{
		return SecGlzSysRailPage_GetThisMessageMap();
	}

	/// <summary>
	/// Timer 50 is used as a one-shot deferred initialisation. It is killed after the work runs so
	/// the handlers do not repeat every tick. Other timer IDs go to Wnd_Default.
	/// </summary>
	internal unsafe static void SecGlzSysRailPage_OnTimer(CSecGlzSysRailPage* b, uint nIDEvent)
	{
		if (nIDEvent == DeferredUpdateTimerId)
		{
			// The steps run before KillTimer. If one of them throws, the timer is not killed and
			// the next tick repeats all four.
			SecGlzSysRailPage_SetUpStep1(b);
			SecGlzSysRailPage_SetUpStep2(b);
			SecGlzSysRailPage_SetUpStep3(b);
			SecGlzSysRailPage_SetUpStep4(b);
			// Offset 32 holds the page's window handle, as Wnd_GetSafeHwnd reads it. KillTimer
			// needs that handle and the same ID.
			KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
		}
		else
		{
			Wnd_Default((CWnd*)b);
		}
	}

	/// <summary>
	/// The handle at 736 is 32 bytes into the wrapper at 704, so message 4105 goes to the control
	/// bound to ID 1428. It is sent before Wnd_OnDestroy runs, while that control still exists. The
	/// bitmap list at 884 is released against the value stored at 864.
	/// </summary>
	internal unsafe static void SecGlzSysRailPage_OnDestroy(CSecGlzSysRailPage* b)
	{
		ImageList_DeleteImageList((CImageList*)((nint)b + 876));
		SendMessageA(*(int*)((nint)b + 736), 4105u, 0u, 0);
		MainFrame_DeleteBitmapList(*(int*)((nint)b + 864), (CBitmapHandleList*)((nint)b + 884));
		Wnd_OnDestroy((CWnd*)b);
	}

	internal unsafe static CObject* SecGlzSysReportPage_CreateObject()
	{
		// Allocates 416 bytes and constructs in place. constructed becomes true only after the
		// constructor returns, so the finally block frees the memory only when construction
		// throws. A null allocation yields null without calling the constructor.
		CSecGlzSysReportPage* ptr = (CSecGlzSysReportPage*)@new(416u);
		bool constructed = false;
		CSecGlzSysReportPage* result;
		try
		{
			result = (ptr != null) ? SecGlzSysReportPage_Construct(ptr) : null;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), ptr);
			}
		}
		return (CObject*)result;
	}

	internal unsafe static CRuntimeClass* SecGlzSysReportPage_GetBaseClass()
	{
		return PropertyPage_GetThisClass();
	}

	internal unsafe static void SecGlzSysReportPage_DoDataExchange(CSecGlzSysReportPage* b, CDataExchange* pDX)
	{
		// The three check boxes map to consecutive ints at 392, 396 and 400. DDX_Check stores 0, 1
		// or 2 for unchecked, checked or indeterminate.
		DDX_Control(pDX, 1227, (CWnd*)((nint)b + 264));
		DDX_Check(pDX, 1369, (int*)((nint)b + 392));
		DDX_Check(pDX, 1549, (int*)((nint)b + 396));
		DDX_Check(pDX, 1575, (int*)((nint)b + 400));
	}

	internal unsafe static AFX_MSGMAP* SecGlzSysReportPage_GetMessageMap(CSecGlzSysReportPage* b)
	{
		return SecGlzSysReportPage_GetThisMessageMap();
	}

	internal unsafe static CRuntimeClass* SecGlzSysRLenPage_GetBaseClass()
	{
		return PropertyPage_GetThisClass();
	}

	internal unsafe static void SecGlzSysRLenPage_DoDataExchange(CSecGlzSysRLenPage* b, CDataExchange* pDX)
	{
		// There are six doubles at 8-byte steps from 536 to 576, then ints at 584 and 588. The
		// string at 456 holds the text of combo 1142, whose control wrapper is at 328.
		DDX_Control(pDX, 1428, (CWnd*)((nint)b + 192));
		DDX_Control(pDX, 1142, (CWnd*)((nint)b + 328));
		DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)b + 456));
		DDX_Text(pDX, 1485, (double*)((nint)b + 536));
		DDX_Text(pDX, 1100, (double*)((nint)b + 544));
		DDX_Text(pDX, 1111, (double*)((nint)b + 552));
		DDX_Text(pDX, 1103, (double*)((nint)b + 560));
		DDX_Text(pDX, 1107, (double*)((nint)b + 568));
		DDX_Text(pDX, 1520, (double*)((nint)b + 576));
		DDX_Text(pDX, 1121, (int*)((nint)b + 584));
		DDX_Text(pDX, 1476, (int*)((nint)b + 588));
		DDX_Control(pDX, 1434, (CWnd*)((nint)b + 592));
		DDX_Control(pDX, 1438, (CWnd*)((nint)b + 720));
	}

	internal unsafe static AFX_MSGMAP* SecGlzSysRLenPage_GetMessageMap(CSecGlzSysRLenPage* b)
	{
		return SecGlzSysRLenPage_GetThisMessageMap();
	}

	internal unsafe static void SecGlzSysRLenPage_OnTimer(CSecGlzSysRLenPage* b, uint nIDEvent)
	{
		// Same pattern as SecGlzSysRailPage_OnTimer with three steps. The timer is killed only
		// after the last step returns.
		if (nIDEvent == DeferredUpdateTimerId)
		{
			SecGlzSysRLenPage_SetUpStep1(b);
			SecGlzSysRLenPage_SetUpStep2(b);
			SecGlzSysRLenPage_SetUpStep3(b);
			KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
		}
		else
		{
			Wnd_Default((CWnd*)b);
		}
	}

	internal unsafe static void SecGlzSysRLenPage_OnDestroy(CSecGlzSysRLenPage* b)
	{
		// Same teardown order as the rail page. The handle at 224 lies 32 bytes into the wrapper
		// at 192, the control bound to 1428. The bitmap list at 460 is released against the value
		// at 320.
		ImageList_DeleteImageList((CImageList*)((nint)b + 496));
		SendMessageA(*(int*)((nint)b + 224), 4105u, 0u, 0);
		MainFrame_DeleteBitmapList(*(int*)((nint)b + 320), (CBitmapHandleList*)((nint)b + 460));
		Wnd_OnDestroy((CWnd*)b);
	}

	internal unsafe static CRuntimeClass* SecGlzSysSheet_GetBaseClass()
	{
		return PropertySheet_GetThisClass();
	}

	internal unsafe static AFX_MSGMAP* SecGlzSysSheet_GetMessageMap(CSecGlzSysSheet* b)
	{
		return SecGlzSysSheet_GetThisMessageMap();
	}

	/// <summary>
	/// Command 392 with notification code 0 runs PropertySheet_Close first. It is still routed to PropertySheet_OnCmdMsg afterwards,
	/// so other handlers also see it.
	/// </summary>
	internal unsafe static int SecGlzSysSheet_OnCmdMsg(CSecGlzSysSheet* b, uint nID, int nCode, void* pExtra, AFX_CMDHANDLERINFO* pHandlerInfo)
	{
		if (nID == 392 && nCode == 0)
		{
			PropertySheet_Close((CPropertySheet*)b);
		}

		// The page returns whatever the base routing reports, so the close in the branch above
		// does not by itself count as handling the command.
		return PropertySheet_OnCmdMsg((CPropertySheet*)b, nID, nCode, pExtra, pHandlerInfo);
	}

	internal unsafe static CObject* SecGlzSysStyleRulesPage_CreateObject()
	{
		// Same allocate-then-construct pattern as SecGlzSysReportPage_CreateObject, with a
		// 1080-byte block.
		CSecGlzSysStyleRulesPage* ptr = (CSecGlzSysStyleRulesPage*)@new(1080u);
		bool constructed = false;
		CSecGlzSysStyleRulesPage* result;
		try
		{
			result = (ptr != null) ? SecGlzSysStyleRulesPage_Construct(ptr) : null;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), ptr);
			}
		}
		return (CObject*)result;
	}

	internal unsafe static CRuntimeClass* SecGlzSysStyleRulesPage_GetBaseClass()
	{
		return PropertyPage_GetThisClass();
	}

	internal unsafe static void SecGlzSysStyleRulesPage_DoDataExchange(CSecGlzSysStyleRulesPage* b, CDataExchange* pDX)
	{
		// Combos 1142 and 1689 each get a control wrapper and a text string. The ints at 876 and
		// 936 are bound to edits 1118 and 1121.
		DDX_Control(pDX, 1429, (CWnd*)((nint)b + 232));
		DDX_Control(pDX, 1142, (CWnd*)((nint)b + 360));
		DDX_Control(pDX, 1052, (CWnd*)((nint)b + 488));
		DDX_Control(pDX, 1433, (CWnd*)((nint)b + 616));
		DDX_Control(pDX, 1428, (CWnd*)((nint)b + 744));
		DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)b + 872));
		DDX_Text(pDX, 1118, (int*)((nint)b + 876));
		DDX_Text(pDX, 1121, (int*)((nint)b + 936));
		DDX_Control(pDX, 1689, (CWnd*)((nint)b + 944));
		DDX_CBString(pDX, 1689, (ATL.CStringT*)((nint)b + 1072));
	}

	internal unsafe static AFX_MSGMAP* SecGlzSysStyleRulesPage_GetMessageMap(CSecGlzSysStyleRulesPage* b)
	{
		return SecGlzSysStyleRulesPage_GetThisMessageMap();
	}

	internal unsafe static void SecGlzSysStyleRulesPage_OnClicked1429(CSecGlzSysStyleRulesPage* b)
	{
	}

	internal unsafe static void SecGlzSysStyleRulesPage_OnClicked1433(CSecGlzSysStyleRulesPage* b)
	{
	}

	internal unsafe static void SecGlzSysStyleRulesPage_OnTimer(CSecGlzSysStyleRulesPage* b, uint nIDEvent)
	{
		// Only one setup step runs here. The timer is still killed so that the step does not
		// repeat on every tick.
		if (nIDEvent == DeferredUpdateTimerId)
		{
			SecGlzSysStyleRulesPage_SetUpStep1(b);
			KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
		}
		else
		{
			Wnd_Default((CWnd*)b);
		}
	}

	internal unsafe static void SecGlzSysStyleRulesPage_OnOK(CSecGlzSysStyleRulesPage* b)
	{
		PropertyPage_OnOK((CPropertyPage*)b);
	}

	internal unsafe static void SecGlzSysStyleRulesPage_OnDestroy(CSecGlzSysStyleRulesPage* b)
	{
		// Here the bitmap list at 204 sits right after the value at 200. The handle at 776 lies 32
		// bytes into the wrapper at 744, the control bound to 1428.
		ImageList_DeleteImageList((CImageList*)((nint)b + 888));
		SendMessageA(*(int*)((nint)b + 776), 4105u, 0u, 0);
		MainFrame_DeleteBitmapList(*(int*)((nint)b + 200), (CBitmapHandleList*)((nint)b + 204));
		Wnd_OnDestroy((CWnd*)b);
	}

	internal unsafe static CObject* SecGlzSysVORulesPage_CreateObject()
	{
		// Same allocate-then-construct pattern with a 744-byte block.
		CSecGlzSysVORulesPage* ptr = (CSecGlzSysVORulesPage*)@new(744u);
		bool constructed = false;
		CSecGlzSysVORulesPage* result;
		try
		{
			result = (ptr != null) ? SecGlzSysVORulesPage_Construct(ptr) : null;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), ptr);
			}
		}
		return (CObject*)result;
	}

	internal unsafe static CRuntimeClass* SecGlzSysVORulesPage_GetBaseClass()
	{
		return PropertyPage_GetThisClass();
	}

	internal unsafe static void SecGlzSysVORulesPage_DoDataExchange(CSecGlzSysVORulesPage* b, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1310, (CWnd*)((nint)b + 208));
		DDX_Control(pDX, 1298, (CWnd*)((nint)b + 336));
		DDX_Control(pDX, 1293, (CWnd*)((nint)b + 464));
		DDX_Control(pDX, 1292, (CWnd*)((nint)b + 592));
		// DDX_Radio stores in the int at 720 the zero-based index of the checked button in the
		// group that starts at 1290, or -1 if none is checked.
		DDX_Radio(pDX, 1290, (int*)((nint)b + 720));
		DDX_Text(pDX, 1294, (ATL.CStringT*)((nint)b + 724));
		DDX_Text(pDX, 1299, (ATL.CStringT*)((nint)b + 728));
		DDX_CBString(pDX, 1310, (ATL.CStringT*)((nint)b + 732));
	}

	internal unsafe static AFX_MSGMAP* SecGlzSysVORulesPage_GetMessageMap(CSecGlzSysVORulesPage* b)
	{
		return SecGlzSysVORulesPage_GetThisMessageMap();
	}

	internal unsafe static void SecGlzSysVORulesPage_OnClicked1290(CSecGlzSysVORulesPage* b)
	{
		// Reads the controls into members first, so SecGlzSysVORulesPage_RefreshStep sees the
		// newly chosen radio index. The second call pushes any members it changed back to the
		// controls. Swapping the two UpdateData calls would make RefreshStep work on the old
		// selection.
		Wnd_UpdateData((CWnd*)b, 1);
		SecGlzSysVORulesPage_RefreshStep(b);
		Wnd_UpdateData((CWnd*)b, 0);
	}

	internal unsafe static void SecGlzSysVORulesPage_OnClicked1291(CSecGlzSysVORulesPage* b)
	{
		// Same sequence as OnClicked1290. Both buttons can share one refresh path because the
		// radio index at 720 already tells them apart.
		Wnd_UpdateData((CWnd*)b, 1);
		SecGlzSysVORulesPage_RefreshStep(b);
		Wnd_UpdateData((CWnd*)b, 0);
	}

	internal unsafe static CRuntimeClass* SecGlzSysWOPicPage_GetBaseClass()
	{
		return PropertyPage_GetThisClass();
	}

	internal unsafe static void SecGlzSysWOPicPage_DoDataExchange(CSecGlzSysWOPicPage* b, CDataExchange* pDX)
	{
		// The text of 1689 goes to the string at 336, which OnAssignPicture uses as the map key.
		// The string at 344 takes the text of 1731 and is the value assigned.
		DDX_Control(pDX, 1689, (CWnd*)((nint)b + 208));
		DDX_CBString(pDX, 1689, (ATL.CStringT*)((nint)b + 336));
		DDX_Control(pDX, 1096, (CWnd*)((nint)b + 352));
		DDX_CBString(pDX, 1731, (ATL.CStringT*)((nint)b + 344));
	}

	internal unsafe static AFX_MSGMAP* SecGlzSysWOPicPage_GetMessageMap(CSecGlzSysWOPicPage* b)
	{
		return SecGlzSysWOPicPage_GetThisMessageMap();
	}

	internal unsafe static void SecGlzSysWOPicPage_OnAssignPicture(CSecGlzSysWOPicPage* b)
	{
		// Pulls the control text into both strings before reading them. The map lives 1480 bytes
		// into the object whose address is stored at offset 192. String_Assign overwrites the
		// string that MapStringToString_ValueAt returns for the key.
		Wnd_UpdateData((CWnd*)b, 1);
		sbyte* picture = SimpleString_GetString((ATL.CSimpleStringT*)((nint)b + 344));
		sbyte* key = SimpleString_GetString((ATL.CSimpleStringT*)((nint)b + 336));
		String_Assign(MapStringToString_ValueAt(*(int*)((nint)b + 192) + 1480, key), picture);
		Wnd_UpdateData((CWnd*)b, 0);
	}

	internal unsafe static AFX_MSGMAP* IXVETRAApp_GetMessageMap(CIXVETRAApp* b)
	{
		return IXVETRAApp_GetThisMessageMap();
	}

	internal unsafe static void OleTemplateServer_Destruct(COleTemplateServer* b)
	{
		OleObjectFactory_Destruct((COleObjectFactory*)b);
	}

	internal unsafe static void AboutDlg_DoDataExchange(CAboutDlg* b, CDataExchange* pDX)
	{
		DDX_Text(pDX, 1719, (ATL.CStringT*)((nint)b + 168));
	}

	internal unsafe static AFX_MSGMAP* AboutDlg_GetMessageMap(CAboutDlg* b)
	{
		return AboutDlg_GetThisMessageMap();
	}

	internal unsafe static short IXVETRAApp_CompareTimestamps(CIXVETRAApp* b, short iYr1, short iMnth1, short iDy1, short iHr1, short iMin1, short iSec1, short iYr2, short iMnth2, short iDy2, short iHr2, short iMin2, short iSec2)
	{
		// Compares the fields one by one from year down to second. It returns 1 when the second
		// timestamp is later, -1 when it is earlier and 0 when they are equal. Fields are not
		// normalised: (year 3, month 12) against (year 4, month 1) returns 1 at the year test and
		// never reads the months. For 10:30:15 against 10:31:00 on the same day it returns 1 at
		// the minute test.
		if (iYr2 > iYr1)
		{
			return 1;
		}
		if (iYr2 < iYr1)
		{
			return -1;
		}
		if (iMnth2 > iMnth1)
		{
			return 1;
		}
		if (iMnth2 < iMnth1)
		{
			return -1;
		}
		if (iDy2 > iDy1)
		{
			return 1;
		}
		if (iDy2 < iDy1)
		{
			return -1;
		}
		if (iHr2 > iHr1)
		{
			return 1;
		}
		if (iHr2 < iHr1)
		{
			return -1;
		}
		if (iMin2 > iMin1)
		{
			return 1;
		}
		if (iMin2 < iMin1)
		{
			return -1;
		}
		if (iSec2 > iSec1)
		{
			return 1;
		}
		// iSec2 > iSec1 is ruled out above, so equal seconds give 0 and earlier ones -1.
		return (short)(iSec2 == iSec1 ? 0 : -1);
	}

	internal unsafe static int strncpy_s(CharArray6* _Destination, sbyte* _Source, uint _Count)
	{
		// Supplies 6, the capacity of CharArray6, so callers pass only the count. strncpy_s bounds
		// the copy and its terminator by that capacity.
		return strncpy_s((sbyte*)_Destination, 6u, _Source, _Count);
	}

	internal unsafe static int strncpy_s(CharArray20* _Destination, sbyte* _Source, uint _Count)
	{
		return strncpy_s((sbyte*)_Destination, 20u, _Source, _Count);
	}

	internal unsafe static int strcpy_s(CharArray40* _Destination, sbyte* _Source)
	{
		// Passes 40, the capacity of CharArray40. For strcat_s the text already in the destination
		// counts against those 40 bytes.
		return strcpy_s((sbyte*)_Destination, 40u, _Source);
	}

	internal unsafe static int strcat_s(CharArray40* _Destination, sbyte* _Source)
	{
		return strcat_s((sbyte*)_Destination, 40u, _Source);
	}

	internal static void EmptyStaticAfterStringTemplates()
	{
	}

	internal unsafe static uint WinApp_GetApplicationRecoveryPingInterval(CWinApp* b)
	{
		// The recovery ping interval is a fixed 5000 ms, whatever the flags at offset 172 say.
		return 5000u;
	}

	internal unsafe static void* WinApp_GetApplicationRecoveryParameter(CWinApp* b)
	{
		return null;
	}

	internal unsafe static uint WinApp_GetApplicationRestartFlags(CWinApp* b)
	{
		return 0u;
	}

	internal unsafe static int WinApp_SupportsRestoreBackupFiles(CWinApp* b)
	{
		// Each Supports function masks one bit of the int at offset 172 and returns the masked
		// value, not 1. A flag word of 0x30 makes this return 0x20 and SupportsReopenPreviousFiles
		// return 0x10, so callers must test for nonzero rather than compare with 1.
		return *(int*)((nint)b + 172) & 0x20;
	}

	internal unsafe static int WinApp_SupportsReopenPreviousFiles(CWinApp* b)
	{
		return *(int*)((nint)b + 172) & 0x10;
	}

	internal unsafe static int WinApp_SupportsAutosaveAtInterval(CWinApp* b)
	{
		return *(int*)((nint)b + 172) & 8;
	}

	internal unsafe static int WinApp_SupportsAutosaveAtRestart(CWinApp* b)
	{
		return *(int*)((nint)b + 172) & 4;
	}

	internal unsafe static int WinApp_SupportsApplicationRecovery(CWinApp* b)
	{
		return *(int*)((nint)b + 172) & 2;
	}

	internal unsafe static int WinApp_SupportsRestartManager(CWinApp* b)
	{
		return *(int*)((nint)b + 172) & 1;
	}

	internal unsafe static sbyte* strstr(sbyte* _String, sbyte* _SubString)
	{
		return CrtStrstr(_String, _SubString);
	}

	internal unsafe static long time(long* _Time)
	{
		return _time64(_Time);
	}

	internal unsafe static int RegKey_Close(ATL.CRegKey* b)
	{
		// Closes the key only when its handle is nonzero and then zeroes the handle. A second
		// Close therefore returns 0 without calling RegCloseKey again. The int at 4 is cleared
		// either way, while the transaction manager pointer at 8 is kept.
		int result = 0;
		uint handle = (uint)(*(int*)b);
		if (handle != 0)
		{
			result = RegCloseKey(handle);
			*(int*)b = 0;
		}
		*(int*)((nint)b + 4) = 0;
		return result;
	}

	internal unsafe static void RegKey_Destruct(ATL.CRegKey* b)
	{
		// Same steps as RegKey_Close, but the result of RegCloseKey is discarded.
		uint handle = (uint)(*(int*)b);
		if (handle != 0)
		{
			RegCloseKey(handle);
			*(int*)b = 0;
		}
		*(int*)((nint)b + 4) = 0;
	}

	internal unsafe static ATL.CRegKey* RegKey_Construct(ATL.CRegKey* b, ATL.CAtlTransactionManager* pTM)
	{
		*(int*)b = 0;
		*(int*)((nint)b + 4) = 0;
		*(int*)((nint)b + 8) = (int)pTM;
		return b;
	}

	internal unsafe static void Wnd_OnMouseMessage2(CWnd* b, uint nFlags, CPoint point)
	{
		Wnd_Default(b);
	}

	internal unsafe static void Wnd_UpdateWindow(CWnd* b)
	{
		UpdateWindow(*(int*)((nint)b + 32));
	}

	internal unsafe static CObject* IXVETRADoc_CreateObject()
	{
		// Same allocate-then-construct pattern as the page CreateObject functions, with 416 bytes.
		CIXVETRADoc* ptr = (CIXVETRADoc*)@new(416u);
		bool constructed = false;
		CIXVETRADoc* result;
		try
		{
			result = (ptr != null) ? IXVETRADoc_Construct(ptr) : null;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), ptr);
			}
		}
		return (CObject*)result;
	}

	internal unsafe static CRuntimeClass* IXVETRADoc_GetBaseClass()
	{
		return RichEditDoc_GetThisClass();
	}

	internal unsafe static AFX_MSGMAP* IXVETRADoc_GetMessageMap(CIXVETRADoc* b)
	{
		return IXVETRADoc_GetThisMessageMap();
	}

	internal unsafe static int IXVETRADoc_OnNewDocument(CIXVETRADoc* b)
	{
		// Any nonzero base result becomes 1.
		return OleLinkingDoc_OnNewDocument((COleLinkingDoc*)b) != 0 ? 1 : 0;
	}

	internal unsafe static CRichEditCntrItem* IXVETRADoc_CreateClientItem(CIXVETRADoc* b, _reobject* preo)
	{
		// Allocates 144 bytes and passes both the REOBJECT and this document to the item
		// constructor. As in CreateObject, the memory is freed only when the constructor throws.
		CIXVETRACntrItem* ptr = (CIXVETRACntrItem*)@new(144u);
		bool constructed = false;
		CIXVETRACntrItem* result;
		try
		{
			result = (ptr != null) ? IXVETRACntrItem_Construct(ptr, preo, b) : null;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), ptr);
			}
		}
		return (CRichEditCntrItem*)result;
	}

	internal unsafe static void IXVETRADoc_Serialize(CIXVETRADoc* b, CArchive* ar)
	{
	}

	internal unsafe static void IXVETRADoc_CallServerDocBase(CIXVETRADoc* b)
	{
		OleServerDoc_OnCloseDocument((COleServerDoc*)b);
	}

	internal unsafe static void RichEditDoc_Destruct(CRichEditDoc* b)
	{
		OleServerDoc_Destruct((COleServerDoc*)b);
	}

	internal unsafe static CIXVETRADoc* IXVETRAView_GetDocument(CIXVETRAView* b)
	{
		// Returns the raw pointer stored at offset 128, cast straight to CIXVETRADoc.
		return (CIXVETRADoc*)(*(int*)((nint)b + 128));
	}

	internal unsafe static CObject* IXVETRAView_CreateObject()
	{
		// Same pattern with a 136-byte view.
		CIXVETRAView* ptr = (CIXVETRAView*)@new(136u);
		bool constructed = false;
		CIXVETRAView* result;
		try
		{
			result = (ptr != null) ? IXVETRAView_Construct(ptr) : null;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), ptr);
			}
		}
		return (CObject*)result;
	}

	internal unsafe static CRuntimeClass* IXVETRAView_GetBaseClass()
	{
		return View_GetThisClass();
	}

	internal unsafe static AFX_MSGMAP* IXVETRAView_GetMessageMap(CIXVETRAView* b)
	{
		return IXVETRAView_GetThisMessageMap();
	}

	internal unsafe static int IXVETRAView_PreCreateWindow(CIXVETRAView* b, tagCREATESTRUCTA* cs)
	{
		return View_PreCreateWindow((CView*)b, cs);
	}

	internal unsafe static void IXVETRAView_OnDraw(CIXVETRAView* b, CDC* pDC)
	{
	}

	internal unsafe static int IXVETRAView_OnPreparePrinting(CIXVETRAView* b, CPrintInfo* pInfo)
	{
		// Returns DoPreparePrinting's result, so printing stops here when that returns 0, such as
		// when the print dialog is cancelled.
		return View_DoPreparePrinting((CView*)b, pInfo);
	}

	internal unsafe static void IXVETRAView_OnBeginPrinting(CIXVETRAView* b, CDC* pDC, CPrintInfo* pInfo)
	{
	}

	internal unsafe static void IXVETRAView_OnEndPrinting(CIXVETRAView* b, CDC* pDC, CPrintInfo* pInfo)
	{
	}

	internal unsafe static void ShopFrontMaterialDlg_DoDataExchange(CShopFrontMaterialDlg* b, CDataExchange* pDX)
	{
		// The bound members begin near offset 29000, after the earlier members of the dialog. The
		// int at 29500, bound to 1041, sits right after the string at 29496.
		DDX_Control(pDX, 1271, (CWnd*)((nint)b + 28984));
		DDX_Control(pDX, 1142, (CWnd*)((nint)b + 29112));
		DDX_Control(pDX, 1433, (CWnd*)((nint)b + 29240));
		DDX_Control(pDX, 1428, (CWnd*)((nint)b + 29368));
		DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)b + 29496));
		DDX_Text(pDX, 1041, (int*)((nint)b + 29500));
	}

	internal unsafe static AFX_MSGMAP* ShopFrontMaterialDlg_GetMessageMap(CShopFrontMaterialDlg* b)
	{
		return ShopFrontMaterialDlg_GetThisMessageMap();
	}

	/// <summary>
	/// The integer bound to control 1041 is reset to 0 between the two Wnd_UpdateData calls, and ShopFrontMaterialDlg_RefreshStep runs only
	/// after both.
	/// </summary>
	internal unsafe static void ShopFrontMaterialDlg_OnRefresh(CShopFrontMaterialDlg* b)
	{
		Wnd_UpdateData((CWnd*)b, 1);
		// The handle at 29272 lies 32 bytes into the wrapper at 29240, the control bound to 1433.
		// It is sent message 4105 after the values are read, so RefreshStep starts with that
		// control emptied.
		SendMessageA(*(int*)((nint)b + 29272), 4105u, 0u, 0);
		*(int*)((nint)b + 29500) = 0;
		Wnd_UpdateData((CWnd*)b, 0);
		ShopFrontMaterialDlg_RefreshStep(b);
	}

	internal unsafe static void ShopFrontMaterialDlg_OnCancel(CShopFrontMaterialDlg* b)
	{
		Dialog_OnCancel((CDialog*)b);
	}

	internal unsafe static void ShopFrontMaterialDlg_OnClearList(CShopFrontMaterialDlg* b)
	{
		// Sends the same message to the same control as OnRefresh, but it changes no members and
		// calls no UpdateData.
		SendMessageA(*(int*)((nint)b + 29272), 4105u, 0u, 0);
	}

	internal unsafe static AFX_MSGMAP* SplashWnd_GetMessageMap(CSplashWnd* b)
	{
		return SplashWnd_GetThisMessageMap();
	}

	internal static void SplashWnd_EnableSplashScreen(int bEnable)
	{
		// Stores the flag in static state that the other static splash functions share.
		SplashWnd_Enabled = bEnable;
	}

	internal unsafe static int SplashWnd_PreTranslateAppMessage(tagMSG* pMsg)
	{
		return 0;
	}

	internal unsafe static int SplashWnd_OnCreate(CSplashWnd* b, tagCREATESTRUCTA* lpCreateStruct)
	{
		// A -1 from the default creation aborts creation. Otherwise the window is centred, and
		// with a null argument CenterWindow centres it on its parent or the main window.
		if (Wnd_Default((CWnd*)b) == -1)
		{
			return -1;
		}
		Wnd_CenterWindow((CWnd*)b, 0);
		return 0;
	}

	internal unsafe static void SplashWnd_SetVisible(int bEnable)
	{
		// Showing sets style bit 268435456 with Wnd_ModifyStyle, while hiding calls Wnd_ShowWindow
		// with 0. Both paths then call RedrawWindow with flags 261 on the handle at offset 32, so
		// SplashWnd_Instance must be set.
		if (bEnable != 0)
		{
			Wnd_ModifyStyle((CWnd*)SplashWnd_Instance, 0u, 268435456u, 0u);
		}
		else
		{
			Wnd_ShowWindow((CWnd*)SplashWnd_Instance, 0);
		}
		RedrawWindow(*(int*)((nint)SplashWnd_Instance + 32), null, null, 261u);
	}

	internal unsafe static void SplashWnd_StartHideTimer()
	{
		// Sets timer ID 50 on the splash window with a 3000 ms interval. The callback is null, so
		// each tick arrives as a window message.
		SetTimer(*(int*)((nint)SplashWnd_Instance + 32), 50u, 3000u, null);
	}

	internal unsafe static int ListBox_GetCount(CListBox* b)
	{
		return SendMessageA(*(int*)((nint)b + 32), 395u, 0u, 0);
	}

	internal unsafe static int ListBox_Dir(CListBox* b, uint attr, sbyte* lpszWildCard)
	{
		return SendMessageA(*(int*)((nint)b + 32), 397u, attr, lpszWildCard);
	}

	internal unsafe static int Wnd_OnCreate(CWnd* b, tagCREATESTRUCTA* lpCreateStruct)
	{
		return Wnd_Default(b);
	}

	internal unsafe static HICON__* WinApp_LoadStandardCursor(CWinApp* b, sbyte* lpszCursorName)
	{
		// The instance argument is null, so lpszCursorName must name one of the system's
		// predefined cursors.
		return LoadCursorA(null, lpszCursorName);
	}

	internal unsafe static HWND__* Wnd_GetSafeHwnd(CWnd* b)
	{
		// A null wrapper returns a null handle instead of reading offset 32.
		return b == null ? null : (HWND__*)*(int*)((nint)b + 32);
	}

	internal unsafe static int AtlMultiplyULong(uint* piResult, uint iLeft, uint iRight)
	{
		// Multiplies in 64 bits so the check sees the true product. 70000 * 70000 = 4,900,000,000
		// exceeds uint.MaxValue, so the negative code is returned and *piResult is left unchanged.
		ulong product = (ulong)iLeft * (ulong)iRight;
		if (product > uint.MaxValue)
		{
			return -2147024362;
		}
		*piResult = (uint)product;
		return 0;
	}

	internal unsafe static void AtlRaiseException(uint dwExceptionCode, uint dwExceptionFlags)
	{
		// The exception is raised with no argument array.
		RaiseException(dwExceptionCode, dwExceptionFlags, 0u, null);
	}

	internal unsafe static void ComCriticalSection_Destruct(ATL.CComCriticalSection* b)
	{
	}

	internal unsafe static int ComCriticalSection_Init(ATL.CComCriticalSection* b)
	{
		int hr = 0;
		// On failure GetLastError becomes the return code. A zero value, or one that is already
		// negative as an int, passes through unchanged. Any other value keeps its low 16 bits
		// under 0x80070000, so error 8 becomes 0x80070008. On success the function returns 0.
		if (_AtlInitializeCriticalSectionEx((_RTL_CRITICAL_SECTION*)b, 0u, 0u) == 0)
		{
			uint error = GetLastError();
			int code;
			if ((int)error <= 0)
			{
				code = (int)error;
			}
			else
			{
				uint lowBits = error & 0xFFFFu;
				code = (int)(lowBits | 0x80070000u);
			}
			hr = code;
		}
		return hr;
	}

	internal unsafe static int ComCriticalSection_Term(ATL.CComCriticalSection* b)
	{
		// Always returns 0, because DeleteCriticalSection reports no result.
		DeleteCriticalSection((_RTL_CRITICAL_SECTION*)b);
		return 0;
	}

	internal unsafe static HINSTANCE__* AtlBaseModule_GetModuleInstance(ATL.CAtlBaseModule* b)
	{
		return (HINSTANCE__*)(*(int*)((nint)b + 4));
	}

	internal unsafe static void* Win32Heap_Allocate(ATL.CWin32Heap* b, uint nBytes)
	{
		// These heap functions use the handle stored at offset 4 with no flags. Free skips a null
		// p, while GetSize passes p on as given.
		return HeapAlloc(*(int*)((nint)b + 4), 0u, nBytes);
	}

	internal unsafe static void Win32Heap_Free(ATL.CWin32Heap* b, void* p)
	{
		if (p != null)
		{
			HeapFree(*(int*)((nint)b + 4), 0u, p);
		}
	}

	internal unsafe static uint Win32Heap_GetSize(ATL.CWin32Heap* b, void* p)
	{
		return HeapSize(*(int*)((nint)b + 4), 0u, p);
	}

	/// <summary>
	/// A null source gives a null copy and is not an error. AtlThrowImpl is reached only when the source was
	/// set but the copy came back null.
	/// </summary>
	[SpecialName]
	internal unsafe static ATL.CComBSTR* ComBSTR_CopyConstruct(ATL.CComBSTR* b, ATL.CComBSTR* src)
	{
		char* ptr = ComBSTR_Copy(src);
		*(int*)b = (int)ptr;
		// The destination is assigned before the check, so it already holds the copy result when
		// the throw happens.
		if (*(int*)src != 0 && ptr == null)
		{
			AtlThrowImpl(-2147024882);
		}
		return b;
	}

	internal unsafe static char* ComBSTR_Copy(ATL.CComBSTR* b)
	{
		// A null BSTR copies to null. Otherwise SysStringByteLen gives the exact byte length, so
		// SysAllocStringByteLen copies embedded nulls and odd byte counts as well.
		uint handle = (uint)(*(int*)b);
		if (handle == 0)
		{
			return null;
		}
		if (handle != 0)
		{
			return SysAllocStringByteLen(*(int*)b, SysStringByteLen(handle));
		}
		return SysAllocStringByteLen(null, 0u);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ComBSTR_IsNull(ATL.CComBSTR* b)
	{
		return *(int*)b == 0;
	}

	/// <summary>
	/// vt is set to 0 before VariantCopy because VariantCopy clears the destination first.
	/// Uninitialised bytes must not be taken as a live value. On failure the variant holds type 10
	/// with the HRESULT as its scode before AtlThrowImpl is called.
	/// </summary>
	[SpecialName]
	internal unsafe static ATL.CComVariant* ComVariant_CopyConstruct(ATL.CComVariant* b, ATL.CComVariant* varSrc)
	{
		*(short*)b = 0;
		int hr = VariantCopy((tagVARIANT*)b, (tagVARIANT*)varSrc);
		if (hr < 0)
		{
			*(short*)b = 10;
			*(int*)((nint)b + 8) = hr;
			AtlThrowImpl(hr);
		}
		return b;
	}

	internal unsafe static int ComVariant_Copy(ATL.CComVariant* b, tagVARIANT* pSrc)
	{
		// Returns the HRESULT without throwing and without marking b as an error, so the caller
		// must check it.
		return VariantCopy((tagVARIANT*)b, pSrc);
	}

	internal unsafe static void ComVariant_InternalCopy(ATL.CComVariant* b, tagVARIANT* pSrc)
	{
		// Unlike the copy constructor, this does not reset vt first, so b must already hold a
		// variant that VariantCopy can clear.
		int hr = VariantCopy((tagVARIANT*)b, pSrc);
		if (hr < 0)
		{
			*(short*)b = 10;
			*(int*)((nint)b + 8) = hr;
			AtlThrowImpl(hr);
		}
	}

	/// <summary>
	/// Builds an empty string header. The manager pointer at offset 0 stays null until
	/// NilStringData_SetManager stores one.
	/// </summary>
	internal unsafe static ATL.CNilStringData* NilStringData_Construct(ATL.CNilStringData* b)
	{
		*(int*)b = 0;
		*(int*)((nint)b + 12) = 2;
		*(int*)((nint)b + 4) = 0;
		*(int*)((nint)b + 8) = 0;
		*(short*)((nint)b + 16) = 0;
		*(short*)((nint)b + 18) = 0;
		return b;
	}

	internal unsafe static void NilStringData_SetManager(ATL.CNilStringData* b, ATL.IAtlStringMgr* pMgr)
	{
		*(int*)b = (int)pMgr;
	}

	[SpecialName]
	internal unsafe static ATL.CFileTimeSpan* FileTimeSpan_CopyConstruct(ATL.CFileTimeSpan* b, ATL.CFileTimeSpan* span)
	{
		*(long*)b = *(long*)span;
		return b;
	}

	internal static int _AfxInitManaged()
	{
		return 0;
	}

	[SpecialName]
	internal unsafe static CArchive* Archive_CopyConstruct(CArchive* b, CArchive* arSrc)
	{
		String_Construct((ATL.CStringT*)((nint)b + 20));
		return b;
	}

	[SpecialName]
	internal unsafe static CDumpContext* DumpContext_CopyConstruct(CDumpContext* b, CDumpContext* dcSrc)
	{
		return b;
	}

	[SpecialName]
	internal unsafe static ATL.CHandle* Handle_CopyConstruct(ATL.CHandle* b, ATL.CHandle* h)
	{
		// Moves the handle: it is read from h, h is zeroed, then b takes it, so only b holds it
		// afterwards.
		void* ptr = (void*)(*(int*)h);
		*(int*)h = 0;
		*(int*)b = (int)ptr;
		return b;
	}

	/// <summary>
	/// Overwrites the stored handle without closing the one held before.
	/// </summary>
	internal unsafe static void Handle_Attach(ATL.CHandle* b, void* h)
	{
		*(int*)b = (int)h;
	}

	internal unsafe static void* Handle_Detach(ATL.CHandle* b)
	{
		// Returns the handle and zeroes the field, so this CHandle no longer refers to it.
		int result = *(int*)b;
		*(int*)b = 0;
		return (void*)result;
	}

	internal unsafe static ATL.CAtlReleaseManagedClassFactories* AtlReleaseManagedClassFactories_Construct(ATL.CAtlReleaseManagedClassFactories* b)
	{
		return b;
	}

	internal unsafe static void InitAtlReleaseManagedClassFactories()
	{
		// Registers the destructor through _atexit_m so that it runs at exit.
		_atexit_m((delegate*<void>)(&AtlReleaseManagedClassFactories_Destruct));
	}

	[SpecialName]
	internal unsafe static ATL.CRegKey* RegKey_Construct(ATL.CRegKey* b, ATL.CRegKey* key)
	{
		// Moves all three fields, the handle, samWOW64 and the transaction manager, into b and
		// zeroes them in key. Closing or destroying key afterwards then calls no RegCloseKey.
		HKEY__* ptr = (HKEY__*)(*(int*)key);
		uint samWOW64 = (uint)(*(int*)((nint)key + 4));
		ATL.CAtlTransactionManager* ptr2 = (ATL.CAtlTransactionManager*)(*(int*)((nint)key + 8));
		*(int*)key = 0;
		*(int*)((nint)key + 4) = 0;
		*(int*)((nint)key + 8) = 0;
		*(int*)b = (int)ptr;
		*(int*)((nint)b + 4) = (int)samWOW64;
		*(int*)((nint)b + 8) = (int)ptr2;
		return b;
	}

	internal unsafe static HKEY__* RegKey_Detach(ATL.CRegKey* b)
	{
		// Clears all three fields, not only the handle, and does not close the key.
		int result = *(int*)b;
		*(int*)b = 0;
		*(int*)((nint)b + 4) = 0;
		*(int*)((nint)b + 8) = 0;
		return (HKEY__*)result;
	}

	internal unsafe static void RegKey_Attach(ATL.CRegKey* b, HKEY__* hKey)
	{
		*(int*)b = (int)hKey;
		*(int*)((nint)b + 4) = 0;
		*(int*)((nint)b + 8) = 0;
	}

	internal unsafe static int AtlWinModuleInit(ATL._ATL_WIN_MODULE70* pWinModule)
	{
		// A null module, or one whose first int is not 44, gets the same negative code. Otherwise
		// the int at 28 is zeroed and the critical section at offset 4 is initialised, and its
		// HRESULT is returned.
		if (pWinModule == null)
		{
			return -2147024809;
		}
		if (*(int*)pWinModule != 44)
		{
			return -2147024809;
		}
		*(int*)((nint)pWinModule + 28) = 0;
		return ComCriticalSection_Init((ATL.CComCriticalSection*)((nint)pWinModule + 4));
	}

	internal unsafe static ATL.IAtlStringMgr* AtlStringMgr_Clone(ATL.CAtlStringMgr* b)
	{
		// Returns the same object viewed as the interface, not a new instance.
		return (ATL.IAtlStringMgr*)b;
	}

	internal static void EmptyStaticAfterAtlStringMgrClone()
	{
	}

	internal unsafe static void AtlStringMgr_Destruct(ATL.CAtlStringMgr* b)
	{
	}

	internal unsafe static ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* AtlStringMgrStaticInitializer_Construct(ATL.ATLImplementationDetails.CAtlStringMgrStaticInitializer* b)
	{
		// Called only for its side effect of creating the shared instance. The return value is
		// discarded.
		AtlStringMgr_GetInstance();
		return b;
	}

	internal unsafe static void InitAtlStringMgrStaticInitializer()
	{
		// Same side effect as the constructor above, for static initialisation.
		AtlStringMgr_GetInstance();
	}

	[SpecialName]
	internal unsafe static Gdiplus.SizeF* SizeF_CopyConstruct(Gdiplus.SizeF* b, Gdiplus.SizeF* size)
	{
		*(float*)b = *(float*)size;
		*(float*)((nint)b + 4) = *(float*)((nint)size + 4);
		return b;
	}

	[SpecialName]
	internal unsafe static Gdiplus.Size* Size_CopyConstruct(Gdiplus.Size* b, Gdiplus.Size* size)
	{
		*(int*)b = *(int*)size;
		*(int*)((nint)b + 4) = *(int*)((nint)size + 4);
		return b;
	}

	[SpecialName]
	internal unsafe static Gdiplus.PointF* PointF_CopyConstruct(Gdiplus.PointF* b, Gdiplus.PointF* point)
	{
		*(float*)b = *(float*)point;
		*(float*)((nint)b + 4) = *(float*)((nint)point + 4);
		return b;
	}

	[SpecialName]
	internal unsafe static Gdiplus.Point* Point_CopyConstruct(Gdiplus.Point* b, Gdiplus.Point* point)
	{
		*(int*)b = *(int*)point;
		*(int*)((nint)b + 4) = *(int*)((nint)point + 4);
		return b;
	}

	[SpecialName]
	internal unsafe static Gdiplus.StringFormat* StringFormat_CopyConstruct(Gdiplus.StringFormat* b, Gdiplus.StringFormat* source)
	{
		*(int*)b = 0;
		*(int*)((nint)b + 4) = (int)GdipCloneStringFormat(*(int*)source, (Gdiplus.GpStringFormat**)b);
		return b;
	}

	internal unsafe static void GraphicsPath_SetNativePath(Gdiplus.GraphicsPath* b, Gdiplus.GpPath* nativePath)
	{
		*(int*)b = (int)nativePath;
	}

	internal unsafe static Gdiplus.Status GraphicsPath_SetStatus(Gdiplus.GraphicsPath* b, Gdiplus.Status status)
	{
		// Only a nonzero status is stored, so a later success never clears an earlier error at
		// offset 4. The given status is returned either way.
		if ((int)status != 0)
		{
			*(int*)((nint)b + 4) = (int)status;
			return status;
		}
		return (Gdiplus.Status)0;
	}

	internal unsafe static ATL.ATLImplementationDetails.CImageStaticInitializer* ImageStaticInitializer_Construct(ATL.ATLImplementationDetails.CImageStaticInitializer* b)
	{
		// Touches both shared instances so that they exist once this static object has been
		// constructed.
		Image_GetInitGDIPlusInstance();
		Image_GetCDCCacheInstance();
		return b;
	}
}
