/*
 * Connects a set of MFC dialogs, property sheets and property pages to their controls and
 * handlers, reaching every object through a raw pointer and fixed byte offsets. Each
 * DoDataExchange binds control ids to member fields, so Wnd_UpdateData with 1 copies control
 * contents into those fields and with 0 copies the fields back into the controls. Each WinSF page
 * with a CreateObject builds itself on the heap for MFC dynamic creation. The WinSF pages that
 * have an OnTimer run their set-up steps once, when DeferredUpdateTimerId fires, and then kill
 * that timer. GetBaseClass and GetMessageMap link each class into MFC's runtime-class chain and
 * its message routing. Offset 32 holds the window handle that is passed to SendMessageA, SetTimer
 * and KillTimer.
 */
using System;


internal partial class Module1
{
	/// <summary>
	/// Binds control 1177 to the member at offset 168. DDX_Control attaches the window the first
	/// time it runs, so after the first exchange the member works as a live control object.
	/// </summary>
	internal static unsafe void ViewRulesListDlg_DoDataExchange(CViewRulesListDlg* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1177, (CWnd*)((nint)pThis + 168));
	}

	/// <summary>
	/// MFC searches the returned map for this dialog's handlers. Every GetMessageMap in this class
	/// works the same way and returns its own class's static map.
	/// </summary>
	internal static unsafe AFX_MSGMAP* ViewRulesListDlg_GetMessageMap(CViewRulesListDlg* pThis)
	{
		return ViewRulesListDlg_GetThisMessageMap();
	}

	/// <summary>
	/// The three controls 1501, 1177 and 1503 sit 128 bytes apart, at 168, 296 and 424. Check box
	/// 1264 fills the int at 552. Offset 556, which ViewSystemDlg_OnCancel reads, is not exchanged
	/// here.
	/// </summary>
	internal static unsafe void ViewSystemDlg_DoDataExchange(CViewSystemDlg* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1501, (CWnd*)((nint)pThis + 168));
		DDX_Control(pDX, 1177, (CWnd*)((nint)pThis + 296));
		DDX_Check(pDX, 1264, (int*)((nint)pThis + 552));
		// DDX_Radio stores the zero-based index of the checked button in the group starting at
		// 1684, or -1 when none is checked. ViewSystemDlg_OnClickList1501, ViewSystemDlg_OnClickList1177 and ViewSystemDlg_OnClickList1503 write 0, 1 and 2 into this same
		// field.
		DDX_Radio(pDX, 1684, (int*)((nint)pThis + 560));
		DDX_Control(pDX, 1503, (CWnd*)((nint)pThis + 424));
	}

	internal static unsafe AFX_MSGMAP* ViewSystemDlg_GetMessageMap(CViewSystemDlg* pThis)
	{
		return ViewSystemDlg_GetThisMessageMap();
	}

	/// <summary>
	/// Reads the int at offset 556 and hands it to MainFrame_StartTimer59 first, then calls
	/// Dialog_OnCancel so the default cancel handling still runs.
	/// </summary>
	internal static unsafe void ViewSystemDlg_OnCancel(CViewSystemDlg* pThis)
	{
		MainFrame_StartTimer59(*(int*)((nint)pThis + 556));
		Dialog_OnCancel((CDialog*)pThis);
	}

	/// <summary>
	/// Each of these three handlers stores its button's index in the field used by radio group
	/// 1684, then passes 0 to Wnd_UpdateData. The indexes must follow the order of the buttons in that group.
	/// </summary>
	internal static unsafe void ViewSystemDlg_OnClickList1501(CViewSystemDlg* pThis, tagNMHDR* pNMHDR, int* pResult)
	{
		*(int*)((nint)pThis + 560) = 0;
		Wnd_UpdateData((CWnd*)pThis, 0);
		*pResult = 0;
	}

	internal static unsafe void ViewSystemDlg_OnClickList1177(CViewSystemDlg* pThis, tagNMHDR* pNMHDR, int* pResult)
	{
		*(int*)((nint)pThis + 560) = 1;
		Wnd_UpdateData((CWnd*)pThis, 0);
		*pResult = 0;
	}

	internal static unsafe void ViewSystemDlg_OnClickList1503(CViewSystemDlg* pThis, tagNMHDR* pNMHDR, int* pResult)
	{
		*(int*)((nint)pThis + 560) = 2;
		Wnd_UpdateData((CWnd*)pThis, 0);
		*pResult = 0;
	}

	/// <summary>
	/// Returns CPropertyPage's runtime class, so IsKindOf checks on this page continue up the
	/// property-page chain. Every page GetBaseClass in this class does the same.
	/// </summary>
	internal static unsafe CRuntimeClass* ViewSystemDoorPage_GetBaseClass()
	{
		return PropertyPage_GetThisClass();
	}

	/// <summary>
	/// Binds control 1501 at offset 192. The FD, P, SF, SG and VS pages each put their single
	/// control at this same offset.
	/// </summary>
	internal static unsafe void ViewSystemDoorPage_DoDataExchange(CViewSystemDoorPage* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1501, (CWnd*)((nint)pThis + 192));
	}

	internal static unsafe AFX_MSGMAP* ViewSystemDoorPage_GetMessageMap(CViewSystemDoorPage* pThis)
	{
		return ViewSystemDoorPage_GetThisMessageMap();
	}

	internal static unsafe CRuntimeClass* ViewSystemFDPage_GetBaseClass()
	{
		return PropertyPage_GetThisClass();
	}

	internal static unsafe void ViewSystemFDPage_DoDataExchange(CViewSystemFDPage* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1503, (CWnd*)((nint)pThis + 192));
	}

	internal static unsafe AFX_MSGMAP* ViewSystemFDPage_GetMessageMap(CViewSystemFDPage* pThis)
	{
		return ViewSystemFDPage_GetThisMessageMap();
	}

	/// <summary>
	/// Forwards to the base handler and returns its result unchanged. A nonzero result lets the
	/// sheet show this page.
	/// </summary>
	internal static unsafe int ViewSystemFDPage_OnSetActive(CViewSystemFDPage* pThis)
	{
		return PropertyPage_OnSetActive((CPropertyPage*)pThis);
	}

	internal static unsafe CRuntimeClass* ViewSystemPPage_GetBaseClass()
	{
		return PropertyPage_GetThisClass();
	}

	/// <summary>
	/// Id 1717 is also bound by ViewSystemSGPage. Each page binds its own member at 192 to that id.
	/// </summary>
	internal static unsafe void ViewSystemPPage_DoDataExchange(CViewSystemPPage* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1717, (CWnd*)((nint)pThis + 192));
	}

	internal static unsafe AFX_MSGMAP* ViewSystemPPage_GetMessageMap(CViewSystemPPage* pThis)
	{
		return ViewSystemPPage_GetThisMessageMap();
	}

	internal static unsafe CRuntimeClass* ViewSystemSFPage_GetBaseClass()
	{
		return PropertyPage_GetThisClass();
	}

	internal static unsafe void ViewSystemSFPage_DoDataExchange(CViewSystemSFPage* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1177, (CWnd*)((nint)pThis + 192));
	}

	internal static unsafe AFX_MSGMAP* ViewSystemSFPage_GetMessageMap(CViewSystemSFPage* pThis)
	{
		return ViewSystemSFPage_GetThisMessageMap();
	}

	internal static unsafe CRuntimeClass* ViewSystemSGPage_GetBaseClass()
	{
		return PropertyPage_GetThisClass();
	}

	internal static unsafe void ViewSystemSGPage_DoDataExchange(CViewSystemSGPage* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1717, (CWnd*)((nint)pThis + 192));
	}

	internal static unsafe AFX_MSGMAP* ViewSystemSGPage_GetMessageMap(CViewSystemSGPage* pThis)
	{
		return ViewSystemSGPage_GetThisMessageMap();
	}

	/// <summary>
	/// Sheets chain to CPropertySheet rather than CPropertyPage.
	/// </summary>
	internal static unsafe CRuntimeClass* ViewSystemSheet_GetBaseClass()
	{
		return PropertySheet_GetThisClass();
	}

	internal static unsafe AFX_MSGMAP* ViewSystemSheet_GetMessageMap(CViewSystemSheet* pThis)
	{
		return ViewSystemSheet_GetThisMessageMap();
	}

	/// <summary>
	/// Passes the focus change straight to the base handler, together with the window that lost
	/// focus.
	/// </summary>
	internal static unsafe void ViewSystemSheet_OnSetFocus(CViewSystemSheet* pThis, CWnd* pOldWnd)
	{
		Wnd_OnSetFocus((CWnd*)pThis, pOldWnd);
	}

	/// <summary>
	/// Sends message 241 to the button's window handle at offset 32, with nCheck as wParam and 0 as
	/// lParam. SendMessageA does not return until the button has handled the message.
	/// </summary>
	internal static unsafe void Button_SetCheck(CButton* pThis, int nCheck)
	{
		SendMessageA(*(int*)((nint)pThis + 32), 241u, (uint)nCheck, 0);
	}

	internal static unsafe CRuntimeClass* ViewSystemVSPage_GetBaseClass()
	{
		return PropertyPage_GetThisClass();
	}

	internal static unsafe void ViewSystemVSPage_DoDataExchange(CViewSystemVSPage* pThis, CDataExchange* pDX)
	{
		// Control 1720 is the only binding on this page. It is stored at 192, like the other
		// ViewSystem pages.
		DDX_Control(pDX, 1720, (CWnd*)((nint)pThis + 192));
	}

	internal static unsafe AFX_MSGMAP* ViewSystemVSPage_GetMessageMap(CViewSystemVSPage* pThis)
	{
		return ViewSystemVSPage_GetThisMessageMap();
	}

	/// <summary>
	/// Unlike the pages and sheets, this dialog's runtime class chains to CDialog.
	/// </summary>
	internal static unsafe CRuntimeClass* WastageFactorDlg_GetBaseClass()
	{
		return Dialog_GetThisClass();
	}

	/// <summary>
	/// Id 1559 is bound twice: as a control object at 176 and as text in the CString at 304. After
	/// a saving exchange the string holds the combo's current text. The check state at 168 is the
	/// value that WastageFactorDlg_OnClickedEnableCombo tests.
	/// </summary>
	internal static unsafe void WastageFactorDlg_DoDataExchange(CWastageFactorDlg* pThis, CDataExchange* pDX)
	{
		DDX_Check(pDX, 1557, (int*)((nint)pThis + 168));
		DDX_Control(pDX, 1559, (CWnd*)((nint)pThis + 176));
		DDX_CBString(pDX, 1559, (ATL.CStringT*)((nint)pThis + 304));
	}

	internal static unsafe AFX_MSGMAP* WastageFactorDlg_GetMessageMap(CWastageFactorDlg* pThis)
	{
		return WastageFactorDlg_GetThisMessageMap();
	}

	internal static unsafe void WastageFactorDlg_OnClickedEnableCombo(CWastageFactorDlg* pThis)
	{
		// Pulls the new check state into offset 168 before it is tested. Without this call the
		// branch would test the previous value.
		Wnd_UpdateData((CWnd*)pThis, 1);
		// The check field at 168 is tested between the two Wnd_UpdateData calls. Ticking the box
		// disables the combo at 176; clearing it enables it.
		if (*(int*)((nint)pThis + 168) != 0)
		{
			Wnd_EnableWindow((CWnd*)((nint)pThis + 176), 0);
		}
		else
		{
			Wnd_EnableWindow((CWnd*)((nint)pThis + 176), 1);
		}
		// Pushes the fields back to the controls, including the combo text at 304.
		Wnd_UpdateData((CWnd*)pThis, 0);
	}

	internal static unsafe CObject* WinSFBeadPage_CreateObject()
	{
		// Requests 944 bytes, which must cover every offset the page touches. Its highest
		// exchanged field, the int at 860, ends at 864.
		CWinSFBeadPage* ptr = (CWinSFBeadPage*)@new(944u);
		bool flag = false;
		CWinSFBeadPage* result;
		try
		{
			// A null block gives a null result without constructing anything. flag is still set,
			// so nothing is deleted.
			if ((nint)ptr != 0)
			{
				result = WinSFBeadPage_Construct(ptr);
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
			// flag stays false only when the constructor threw. The raw block then goes to Object_OperatorDelete
			// before the exception continues, so a failed construction does not leak the
			// allocation.
			if (!flag)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)ptr);
			}
		}
		// The cast to CObject* lets MFC dynamic creation handle every page the same way. A null
		// result reaches the caller unchanged.
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* WinSFBeadPage_GetBaseClass()
	{
		return PropertyPage_GetThisClass();
	}

	/// <summary>
	/// The five controls sit 128 bytes apart, from 200 to 712. The combo text for 1142 is at 840,
	/// and five ints follow at 4-byte steps from 844 to 860.
	/// </summary>
	internal static unsafe void WinSFBeadPage_DoDataExchange(CWinSFBeadPage* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1438, (CWnd*)((nint)pThis + 200));
		DDX_Control(pDX, 1434, (CWnd*)((nint)pThis + 328));
		DDX_Control(pDX, 1274, (CWnd*)((nint)pThis + 456));
		DDX_Control(pDX, 1142, (CWnd*)((nint)pThis + 584));
		DDX_Control(pDX, 1428, (CWnd*)((nint)pThis + 712));
		DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)pThis + 840));
		DDX_Text(pDX, 1512, (int*)((nint)pThis + 844));
		DDX_Text(pDX, 1476, (int*)((nint)pThis + 848));
		DDX_Text(pDX, 1520, (int*)((nint)pThis + 852));
		DDX_Text(pDX, 1045, (int*)((nint)pThis + 856));
		DDX_Text(pDX, 1049, (int*)((nint)pThis + 860));
	}

	internal static unsafe AFX_MSGMAP* WinSFBeadPage_GetMessageMap(CWinSFBeadPage* pThis)
	{
		return WinSFBeadPage_GetThisMessageMap();
	}

	internal static unsafe void WinSFBeadPage_OnTimer(CWinSFBeadPage* pThis, uint nIDEvent)
	{
		// Only timer 50 is handled here: the set-up steps run once in this order, then the timer is
		// killed. Any other id is left to Wnd_Default.
		if (nIDEvent == DeferredUpdateTimerId)
		{
			WinSFBeadPage_SetUpStep1(pThis);
			WinSFBeadPage_SetUpStep2(pThis);
			WinSFBeadPage_SetUpStep3(pThis);
			WinSFBeadPage_SetUpStep4(pThis);
			KillTimer(*(int*)((nint)pThis + 32), DeferredUpdateTimerId);
		}
		else
		{
			Wnd_Default((CWnd*)pThis);
		}
	}

	internal static unsafe CObject* WinSFCillPage_CreateObject()
	{
		// Uses the same allocate, construct and delete-on-throw shape as
		// WinSFBeadPage_CreateObject, with a 768-byte block. The CString at 716 is the last
		// exchanged field.
		CWinSFCillPage* ptr = (CWinSFCillPage*)@new(768u);
		bool flag = false;
		CWinSFCillPage* result;
		try
		{
			if ((nint)ptr != 0)
			{
				result = WinSFCillPage_Construct(ptr);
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
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* WinSFCillPage_GetBaseClass()
	{
		return PropertyPage_GetThisClass();
	}

	/// <summary>
	/// Matches the WinSFMullionPage layout up to offset 716: controls from 200 to 584, int 1118 at
	/// 712 and combo text 1142 at 716. The Mullion page adds three doubles after these.
	/// </summary>
	internal static unsafe void WinSFCillPage_DoDataExchange(CWinSFCillPage* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1052, (CWnd*)((nint)pThis + 200));
		DDX_Control(pDX, 1433, (CWnd*)((nint)pThis + 328));
		DDX_Control(pDX, 1142, (CWnd*)((nint)pThis + 456));
		DDX_Control(pDX, 1428, (CWnd*)((nint)pThis + 584));
		DDX_Text(pDX, 1118, (int*)((nint)pThis + 712));
		DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)pThis + 716));
	}

	internal static unsafe AFX_MSGMAP* WinSFCillPage_GetMessageMap(CWinSFCillPage* pThis)
	{
		return WinSFCillPage_GetThisMessageMap();
	}

	/// <summary>
	/// Runs three set-up steps in fixed order. As in the other WinSF handlers, any other timer id
	/// goes to Wnd_Default so the base window still receives it.
	/// </summary>
	internal static unsafe void WinSFCillPage_OnTimer(CWinSFCillPage* pThis, uint nIDEvent)
	{
		if (nIDEvent == DeferredUpdateTimerId)
		{
			WinSFCillPage_SetUpStep1(pThis);
			WinSFCillPage_SetUpStep2(pThis);
			WinSFCillPage_SetUpStep3(pThis);
			KillTimer(*(int*)((nint)pThis + 32), DeferredUpdateTimerId);
		}
		else
		{
			Wnd_Default((CWnd*)pThis);
		}
	}

	internal static unsafe CObject* WinSFDoorPage_CreateObject()
	{
		// The last exchanged int, at 1080, ends at 1084, inside the 1088-byte block.
		CWinSFDoorPage* ptr = (CWinSFDoorPage*)@new(1088u);
		bool flag = false;
		CWinSFDoorPage* result;
		try
		{
			if ((nint)ptr != 0)
			{
				result = WinSFDoorPage_Construct(ptr);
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
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* WinSFDoorPage_GetBaseClass()
	{
		return PropertyPage_GetThisClass();
	}

	/// <summary>
	/// Controls run from 200 to 840 in 128-byte steps, with 1317 at 584. Text fields fall in two
	/// runs: ints from 972 to 984 and from 1068 to 1080. The bytes between 988 and 1068 are not
	/// exchanged here.
	/// </summary>
	internal static unsafe void WinSFDoorPage_DoDataExchange(CWinSFDoorPage* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1315, (CWnd*)((nint)pThis + 200));
		DDX_Control(pDX, 1311, (CWnd*)((nint)pThis + 328));
		DDX_Control(pDX, 1312, (CWnd*)((nint)pThis + 456));
		DDX_Control(pDX, 1142, (CWnd*)((nint)pThis + 712));
		DDX_Control(pDX, 1428, (CWnd*)((nint)pThis + 840));
		DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)pThis + 968));
		DDX_Text(pDX, 1512, (int*)((nint)pThis + 972));
		DDX_Text(pDX, 1520, (int*)((nint)pThis + 976));
		DDX_Text(pDX, 1515, (int*)((nint)pThis + 980));
		DDX_Text(pDX, 1489, (int*)((nint)pThis + 984));
		DDX_Control(pDX, 1317, (CWnd*)((nint)pThis + 584));
		DDX_Text(pDX, 1517, (int*)((nint)pThis + 1068));
		DDX_Text(pDX, 1518, (int*)((nint)pThis + 1072));
		DDX_Text(pDX, 1519, (int*)((nint)pThis + 1076));
		DDX_Text(pDX, 1521, (int*)((nint)pThis + 1080));
	}

	internal static unsafe AFX_MSGMAP* WinSFDoorPage_GetMessageMap(CWinSFDoorPage* pThis)
	{
		return WinSFDoorPage_GetThisMessageMap();
	}

	/// <summary>
	/// Runs five steps, the most of any handler here, in fixed order. Each step sees the page after
	/// all earlier steps have run.
	/// </summary>
	internal static unsafe void WinSFDoorPage_OnTimer(CWinSFDoorPage* pThis, uint nIDEvent)
	{
		if (nIDEvent == DeferredUpdateTimerId)
		{
			WinSFDoorPage_SetUpStep1(pThis);
			WinSFDoorPage_SetUpStep2(pThis);
			WinSFDoorPage_SetUpStep3(pThis);
			WinSFDoorPage_SetUpStep4(pThis);
			WinSFDoorPage_SetUpStep5(pThis);
			KillTimer(*(int*)((nint)pThis + 32), DeferredUpdateTimerId);
		}
		else
		{
			Wnd_Default((CWnd*)pThis);
		}
	}

	internal static unsafe CObject* WinSFFGBeadPage_CreateObject()
	{
		// Requests the same 944 bytes as WinSFBeadPage.
		CWinSFFGBeadPage* ptr = (CWinSFFGBeadPage*)@new(944u);
		bool flag = false;
		CWinSFFGBeadPage* result;
		try
		{
			if ((nint)ptr != 0)
			{
				result = WinSFFGBeadPage_Construct(ptr);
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
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* WinSFFGBeadPage_GetBaseClass()
	{
		return PropertyPage_GetThisClass();
	}

	/// <summary>
	/// Binds the same ids at the same offsets as WinSFBeadPage_DoDataExchange, so the two pages can
	/// share field meanings by offset.
	/// </summary>
	internal static unsafe void WinSFFGBeadPage_DoDataExchange(CWinSFFGBeadPage* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1438, (CWnd*)((nint)pThis + 200));
		DDX_Control(pDX, 1434, (CWnd*)((nint)pThis + 328));
		DDX_Control(pDX, 1274, (CWnd*)((nint)pThis + 456));
		DDX_Control(pDX, 1142, (CWnd*)((nint)pThis + 584));
		DDX_Control(pDX, 1428, (CWnd*)((nint)pThis + 712));
		DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)pThis + 840));
		DDX_Text(pDX, 1512, (int*)((nint)pThis + 844));
		DDX_Text(pDX, 1476, (int*)((nint)pThis + 848));
		DDX_Text(pDX, 1520, (int*)((nint)pThis + 852));
		DDX_Text(pDX, 1045, (int*)((nint)pThis + 856));
		DDX_Text(pDX, 1049, (int*)((nint)pThis + 860));
	}

	internal static unsafe AFX_MSGMAP* WinSFFGBeadPage_GetMessageMap(CWinSFFGBeadPage* pThis)
	{
		return WinSFFGBeadPage_GetThisMessageMap();
	}

	internal static unsafe void WinSFFGBeadPage_OnTimer(CWinSFFGBeadPage* pThis, uint nIDEvent)
	{
		if (nIDEvent == DeferredUpdateTimerId)
		{
			WinSFFGBeadPage_SetUpStep1(pThis);
			WinSFFGBeadPage_SetUpStep2(pThis);
			WinSFFGBeadPage_SetUpStep3(pThis);
			WinSFFGBeadPage_SetUpStep4(pThis);
			KillTimer(*(int*)((nint)pThis + 32), DeferredUpdateTimerId);
		}
		else
		{
			Wnd_Default((CWnd*)pThis);
		}
	}

	internal static unsafe CObject* WinSFMullionPage_CreateObject()
	{
		// Requests 792 bytes. The last exchanged double, at 736, ends at 744.
		CWinSFMullionPage* ptr = (CWinSFMullionPage*)@new(792u);
		bool flag = false;
		CWinSFMullionPage* result;
		try
		{
			if ((nint)ptr != 0)
			{
				result = WinSFMullionPage_Construct(ptr);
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
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* WinSFMullionPage_GetBaseClass()
	{
		return PropertyPage_GetThisClass();
	}

	/// <summary>
	/// The doubles for 1043, 1550 and 1374 follow at 8-byte steps from 720. When saving, DDX_Text
	/// on a double rejects text that does not parse as a number.
	/// </summary>
	internal static unsafe void WinSFMullionPage_DoDataExchange(CWinSFMullionPage* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1052, (CWnd*)((nint)pThis + 200));
		DDX_Control(pDX, 1433, (CWnd*)((nint)pThis + 328));
		DDX_Control(pDX, 1142, (CWnd*)((nint)pThis + 456));
		DDX_Control(pDX, 1428, (CWnd*)((nint)pThis + 584));
		DDX_Text(pDX, 1118, (int*)((nint)pThis + 712));
		DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)pThis + 716));
		DDX_Text(pDX, 1043, (double*)((nint)pThis + 720));
		DDX_Text(pDX, 1550, (double*)((nint)pThis + 728));
		DDX_Text(pDX, 1374, (double*)((nint)pThis + 736));
	}

	internal static unsafe AFX_MSGMAP* WinSFMullionPage_GetMessageMap(CWinSFMullionPage* pThis)
	{
		return WinSFMullionPage_GetThisMessageMap();
	}

	/// <summary>
	/// Runs three steps, like the Cill page, which shares its layout up to offset 716.
	/// </summary>
	internal static unsafe void WinSFMullionPage_OnTimer(CWinSFMullionPage* pThis, uint nIDEvent)
	{
		if (nIDEvent == DeferredUpdateTimerId)
		{
			WinSFMullionPage_SetUpStep1(pThis);
			WinSFMullionPage_SetUpStep2(pThis);
			WinSFMullionPage_SetUpStep3(pThis);
			KillTimer(*(int*)((nint)pThis + 32), DeferredUpdateTimerId);
		}
		else
		{
			Wnd_Default((CWnd*)pThis);
		}
	}

	internal static unsafe CObject* WinSFOuterPage_CreateObject()
	{
		// Requests 936 bytes. The last exchanged int, at 852, ends at 856.
		CWinSFOuterPage* ptr = (CWinSFOuterPage*)@new(936u);
		bool flag = false;
		CWinSFOuterPage* result;
		try
		{
			if ((nint)ptr != 0)
			{
				result = WinSFOuterPage_Construct(ptr);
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
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* WinSFOuterPage_GetBaseClass()
	{
		return PropertyPage_GetThisClass();
	}

	/// <summary>
	/// The first nine bindings match the Bead page, ending with int 1520 at 852. Ids 1045 and 1049
	/// are not exchanged on this page.
	/// </summary>
	internal static unsafe void WinSFOuterPage_DoDataExchange(CWinSFOuterPage* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1438, (CWnd*)((nint)pThis + 200));
		DDX_Control(pDX, 1434, (CWnd*)((nint)pThis + 328));
		DDX_Control(pDX, 1274, (CWnd*)((nint)pThis + 456));
		DDX_Control(pDX, 1142, (CWnd*)((nint)pThis + 584));
		DDX_Control(pDX, 1428, (CWnd*)((nint)pThis + 712));
		DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)pThis + 840));
		DDX_Text(pDX, 1512, (int*)((nint)pThis + 844));
		DDX_Text(pDX, 1476, (int*)((nint)pThis + 848));
		DDX_Text(pDX, 1520, (int*)((nint)pThis + 852));
	}

	internal static unsafe AFX_MSGMAP* WinSFOuterPage_GetMessageMap(CWinSFOuterPage* pThis)
	{
		return WinSFOuterPage_GetThisMessageMap();
	}

	internal static unsafe void WinSFOuterPage_OnTimer(CWinSFOuterPage* pThis, uint nIDEvent)
	{
		if (nIDEvent == DeferredUpdateTimerId)
		{
			WinSFOuterPage_SetUpStep1(pThis);
			WinSFOuterPage_SetUpStep2(pThis);
			WinSFOuterPage_SetUpStep3(pThis);
			WinSFOuterPage_SetUpStep4(pThis);
			KillTimer(*(int*)((nint)pThis + 32), DeferredUpdateTimerId);
		}
		else
		{
			Wnd_Default((CWnd*)pThis);
		}
	}

	internal static unsafe CObject* WinSFPTPage_CreateObject()
	{
		// Requests 944 bytes. The int from control 1511 at 940 ends exactly at 944, so the block
		// has no room past that field.
		CWinSFPTPage* ptr = (CWinSFPTPage*)@new(944u);
		bool flag = false;
		CWinSFPTPage* result;
		try
		{
			if ((nint)ptr != 0)
			{
				result = WinSFPTPage_Construct(ptr);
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
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* WinSFPTPage_GetBaseClass()
	{
		return PropertyPage_GetThisClass();
	}

	/// <summary>
	/// Id 1485 goes into an int at 856, while WinSFRCPage reads the same id as a double at that
	/// offset.
	/// </summary>
	internal static unsafe void WinSFPTPage_DoDataExchange(CWinSFPTPage* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1438, (CWnd*)((nint)pThis + 200));
		DDX_Control(pDX, 1434, (CWnd*)((nint)pThis + 328));
		DDX_Control(pDX, 1274, (CWnd*)((nint)pThis + 456));
		DDX_Control(pDX, 1142, (CWnd*)((nint)pThis + 584));
		DDX_Control(pDX, 1428, (CWnd*)((nint)pThis + 712));
		DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)pThis + 840));
		DDX_Text(pDX, 1512, (int*)((nint)pThis + 844));
		DDX_Text(pDX, 1476, (int*)((nint)pThis + 848));
		DDX_Text(pDX, 1520, (int*)((nint)pThis + 852));
		DDX_Text(pDX, 1485, (int*)((nint)pThis + 856));
		DDX_Text(pDX, 1511, (int*)((nint)pThis + 940));
	}

	internal static unsafe AFX_MSGMAP* WinSFPTPage_GetMessageMap(CWinSFPTPage* pThis)
	{
		return WinSFPTPage_GetThisMessageMap();
	}

	internal static unsafe void WinSFPTPage_OnTimer(CWinSFPTPage* pThis, uint nIDEvent)
	{
		if (nIDEvent == DeferredUpdateTimerId)
		{
			WinSFPTPage_SetUpStep1(pThis);
			WinSFPTPage_SetUpStep2(pThis);
			WinSFPTPage_SetUpStep3(pThis);
			WinSFPTPage_SetUpStep4(pThis);
			KillTimer(*(int*)((nint)pThis + 32), DeferredUpdateTimerId);
		}
		else
		{
			Wnd_Default((CWnd*)pThis);
		}
	}

	internal static unsafe CObject* WinSFRCPage_CreateObject()
	{
		// Requests 944 bytes. The double at 856 ends at 864.
		CWinSFRCPage* ptr = (CWinSFRCPage*)@new(944u);
		bool flag = false;
		CWinSFRCPage* result;
		try
		{
			if ((nint)ptr != 0)
			{
				result = WinSFRCPage_Construct(ptr);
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
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* WinSFRCPage_GetBaseClass()
	{
		return PropertyPage_GetThisClass();
	}

	internal static unsafe void WinSFRCPage_DoDataExchange(CWinSFRCPage* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1438, (CWnd*)((nint)pThis + 200));
		DDX_Control(pDX, 1434, (CWnd*)((nint)pThis + 328));
		DDX_Control(pDX, 1274, (CWnd*)((nint)pThis + 456));
		DDX_Control(pDX, 1142, (CWnd*)((nint)pThis + 584));
		DDX_Control(pDX, 1428, (CWnd*)((nint)pThis + 712));
		DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)pThis + 840));
		DDX_Text(pDX, 1512, (int*)((nint)pThis + 844));
		DDX_Text(pDX, 1476, (int*)((nint)pThis + 848));
		DDX_Text(pDX, 1520, (int*)((nint)pThis + 852));
		// This field takes 8 bytes, so any field added after it must start at 864 or later.
		DDX_Text(pDX, 1485, (double*)((nint)pThis + 856));
	}

	internal static unsafe AFX_MSGMAP* WinSFRCPage_GetMessageMap(CWinSFRCPage* pThis)
	{
		return WinSFRCPage_GetThisMessageMap();
	}

	internal static unsafe void WinSFRCPage_OnTimer(CWinSFRCPage* pThis, uint nIDEvent)
	{
		if (nIDEvent == DeferredUpdateTimerId)
		{
			WinSFRCPage_SetUpStep1(pThis);
			WinSFRCPage_SetUpStep2(pThis);
			WinSFRCPage_SetUpStep3(pThis);
			WinSFRCPage_SetUpStep4(pThis);
			KillTimer(*(int*)((nint)pThis + 32), DeferredUpdateTimerId);
		}
		else
		{
			Wnd_Default((CWnd*)pThis);
		}
	}

	internal static unsafe CObject* WinSFSpTransomePage_CreateObject()
	{
		// Requests 800 bytes. The double at 792 ends exactly at 800.
		CWinSFSpTransomePage* ptr = (CWinSFSpTransomePage*)@new(800u);
		bool flag = false;
		CWinSFSpTransomePage* result;
		try
		{
			if ((nint)ptr != 0)
			{
				result = WinSFSpTransomePage_Construct(ptr);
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
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* WinSFSpTransomePage_GetBaseClass()
	{
		return PropertyPage_GetThisClass();
	}

	/// <summary>
	/// Repeats the WinSFTransomePage layout, which starts its controls at 248 rather than 200, and
	/// adds the double for 1649 at 792.
	/// </summary>
	internal static unsafe void WinSFSpTransomePage_DoDataExchange(CWinSFSpTransomePage* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1052, (CWnd*)((nint)pThis + 248));
		DDX_Control(pDX, 1433, (CWnd*)((nint)pThis + 376));
		DDX_Control(pDX, 1142, (CWnd*)((nint)pThis + 504));
		DDX_Control(pDX, 1428, (CWnd*)((nint)pThis + 632));
		DDX_Text(pDX, 1118, (int*)((nint)pThis + 760));
		DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)pThis + 764));
		DDX_Text(pDX, 1043, (double*)((nint)pThis + 768));
		DDX_Text(pDX, 1488, (double*)((nint)pThis + 776));
		DDX_Text(pDX, 1384, (double*)((nint)pThis + 784));
		DDX_Text(pDX, 1649, (double*)((nint)pThis + 792));
	}

	internal static unsafe AFX_MSGMAP* WinSFSpTransomePage_GetMessageMap(CWinSFSpTransomePage* pThis)
	{
		return WinSFSpTransomePage_GetThisMessageMap();
	}

	internal static unsafe void WinSFSpTransomePage_OnTimer(CWinSFSpTransomePage* pThis, uint nIDEvent)
	{
		if (nIDEvent == DeferredUpdateTimerId)
		{
			WinSFSpTransomePage_SetUpStep1(pThis);
			WinSFSpTransomePage_SetUpStep2(pThis);
			WinSFSpTransomePage_SetUpStep3(pThis);
			KillTimer(*(int*)((nint)pThis + 32), DeferredUpdateTimerId);
		}
		else
		{
			Wnd_Default((CWnd*)pThis);
		}
	}

	internal static unsafe CObject* WinSFSystemPage_CreateObject()
	{
		// The last control sits at 1608. Adding the 128-byte control stride used throughout gives
		// 1736, the size requested.
		CWinSFSystemPage* ptr = (CWinSFSystemPage*)@new(1736u);
		bool flag = false;
		CWinSFSystemPage* result;
		try
		{
			if ((nint)ptr != 0)
			{
				result = WinSFSystemPage_Construct(ptr);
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
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* WinSFSystemPage_GetBaseClass()
	{
		return PropertyPage_GetThisClass();
	}

	/// <summary>
	/// CString members sit 4 bytes apart, at 464 to 480 and at 1208 to 1220. Radio indexes are at
	/// 488, 492 and 496. Combos 1372, 1373, 1650, 1651, 1654 and 1655 each get a control object and
	/// a text field. 1253 gets only text, and 1656 to 1659 get only control objects.
	/// </summary>
	internal static unsafe void WinSFSystemPage_DoDataExchange(CWinSFSystemPage* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1373, (CWnd*)((nint)pThis + 208));
		DDX_Control(pDX, 1372, (CWnd*)((nint)pThis + 336));
		DDX_Text(pDX, 1039, (ATL.CStringT*)((nint)pThis + 464));
		DDX_Text(pDX, 1136, (ATL.CStringT*)((nint)pThis + 468));
		DDX_Radio(pDX, 1451, (int*)((nint)pThis + 488));
		DDX_Radio(pDX, 1226, (int*)((nint)pThis + 492));
		DDX_CBString(pDX, 1253, (ATL.CStringT*)((nint)pThis + 472));
		DDX_Radio(pDX, 1452, (int*)((nint)pThis + 496));
		DDX_CBString(pDX, 1372, (ATL.CStringT*)((nint)pThis + 476));
		DDX_CBString(pDX, 1373, (ATL.CStringT*)((nint)pThis + 480));
		DDX_Control(pDX, 1096, (CWnd*)((nint)pThis + 504));
		DDX_Control(pDX, 1650, (CWnd*)((nint)pThis + 696));
		DDX_Control(pDX, 1651, (CWnd*)((nint)pThis + 824));
		DDX_Control(pDX, 1654, (CWnd*)((nint)pThis + 952));
		DDX_Control(pDX, 1655, (CWnd*)((nint)pThis + 1080));
		DDX_CBString(pDX, 1650, (ATL.CStringT*)((nint)pThis + 1208));
		DDX_CBString(pDX, 1651, (ATL.CStringT*)((nint)pThis + 1212));
		DDX_CBString(pDX, 1654, (ATL.CStringT*)((nint)pThis + 1216));
		DDX_CBString(pDX, 1655, (ATL.CStringT*)((nint)pThis + 1220));
		DDX_Control(pDX, 1656, (CWnd*)((nint)pThis + 1224));
		DDX_Control(pDX, 1657, (CWnd*)((nint)pThis + 1352));
		DDX_Control(pDX, 1658, (CWnd*)((nint)pThis + 1480));
		DDX_Control(pDX, 1659, (CWnd*)((nint)pThis + 1608));
	}

	internal static unsafe AFX_MSGMAP* WinSFSystemPage_GetMessageMap(CWinSFSystemPage* pThis)
	{
		return WinSFSystemPage_GetThisMessageMap();
	}

	internal static unsafe void WinSFSystemPage_OnClicked1656(CWinSFSystemPage* pThis)
	{
	}

	internal static unsafe void WinSFSystemPage_OnClicked1657(CWinSFSystemPage* pThis)
	{
	}

	/// <summary>
	/// Offset 496 is the field of radio group 1452, so writing 1 and loading the controls selects
	/// that group's second button.
	/// </summary>
	internal static unsafe void WinSFSystemPage_OnOK(CWinSFSystemPage* pThis)
	{
		*(int*)((nint)pThis + 496) = 1;
		// The radio change shows in the controls before PropertyPage_OnOK is called.
		Wnd_UpdateData((CWnd*)pThis, 0);
		PropertyPage_OnOK((CPropertyPage*)pThis);
	}

	internal static unsafe CRuntimeClass* WinSFSystemSheet_GetBaseClass()
	{
		return PropertySheet_GetThisClass();
	}

	internal static unsafe AFX_MSGMAP* WinSFSystemSheet_GetMessageMap(CWinSFSystemSheet* pThis)
	{
		return WinSFSystemSheet_GetThisMessageMap();
	}

	/// <summary>
	/// Forwards destruction handling to the base window unchanged.
	/// </summary>
	internal static unsafe void WinSFSystemSheet_OnDestroy(CWinSFSystemSheet* pThis)
	{
		Wnd_OnDestroy((CWnd*)pThis);
	}

	internal static unsafe CObject* WinSFSystemTablePage_CreateObject()
	{
		// Requests 640 bytes. The check field at 636 ends exactly at 640.
		CWinSFSystemTablePage* ptr = (CWinSFSystemTablePage*)@new(640u);
		bool flag = false;
		CWinSFSystemTablePage* result;
		try
		{
			if ((nint)ptr != 0)
			{
				result = WinSFSystemTablePage_Construct(ptr);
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
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* WinSFSystemTablePage_GetBaseClass()
	{
		return PropertyPage_GetThisClass();
	}

	/// <summary>
	/// Doubles run at 8-byte steps from 192 to 352. The slots 288, 344 and 352 are bound last, so
	/// each of the 21 slots in that range gets one field. Each combo control, at 360 and 496, sits
	/// 128 bytes before its text field, at 488 and 624.
	/// </summary>
	internal static unsafe void WinSFSystemTablePage_DoDataExchange(CWinSFSystemTablePage* pThis, CDataExchange* pDX)
	{
		DDX_Text(pDX, 1248, (double*)((nint)pThis + 192));
		DDX_Text(pDX, 1247, (double*)((nint)pThis + 200));
		DDX_Text(pDX, 1249, (double*)((nint)pThis + 208));
		DDX_Text(pDX, 1250, (double*)((nint)pThis + 216));
		DDX_Text(pDX, 1251, (double*)((nint)pThis + 224));
		DDX_Text(pDX, 1252, (double*)((nint)pThis + 232));
		DDX_Text(pDX, 1253, (double*)((nint)pThis + 240));
		DDX_Text(pDX, 1254, (double*)((nint)pThis + 248));
		DDX_Text(pDX, 1566, (double*)((nint)pThis + 256));
		DDX_Text(pDX, 1386, (double*)((nint)pThis + 264));
		DDX_Text(pDX, 1510, (double*)((nint)pThis + 272));
		DDX_Text(pDX, 1569, (double*)((nint)pThis + 280));
		DDX_Text(pDX, 1570, (double*)((nint)pThis + 296));
		DDX_Text(pDX, 1388, (double*)((nint)pThis + 304));
		DDX_Text(pDX, 1389, (double*)((nint)pThis + 312));
		DDX_Text(pDX, 1390, (double*)((nint)pThis + 320));
		DDX_Text(pDX, 1391, (double*)((nint)pThis + 328));
		DDX_Text(pDX, 1392, (double*)((nint)pThis + 336));
		DDX_Control(pDX, 1280, (CWnd*)((nint)pThis + 360));
		DDX_CBString(pDX, 1280, (ATL.CStringT*)((nint)pThis + 488));
		DDX_Control(pDX, 1279, (CWnd*)((nint)pThis + 496));
		DDX_CBString(pDX, 1279, (ATL.CStringT*)((nint)pThis + 624));
		DDX_Radio(pDX, 1571, (int*)((nint)pThis + 628));
		DDX_Check(pDX, 1585, (int*)((nint)pThis + 632));
		DDX_Check(pDX, 1586, (int*)((nint)pThis + 636));
		DDX_Text(pDX, 1627, (double*)((nint)pThis + 344));
		DDX_Text(pDX, 1728, (double*)((nint)pThis + 352));
		DDX_Text(pDX, 1574, (double*)((nint)pThis + 288));
	}

	internal static unsafe AFX_MSGMAP* WinSFSystemTablePage_GetMessageMap(CWinSFSystemTablePage* pThis)
	{
		return WinSFSystemTablePage_GetThisMessageMap();
	}

	internal static unsafe int WinSFSystemTablePage_OnInitDialog(CWinSFSystemTablePage* pThis)
	{
		// Base initialization runs first. In MFC it performs the loading exchange, so the controls
		// are bound before the timer can fire.
		Dialog_OnInitDialog((CDialog*)pThis);
		// Timer 50 with a 1 ms period hands the set-up to WinSFSystemTablePage_OnTimer. WM_TIMER is only delivered once no
		// other messages are waiting, so the page finishes opening before WinSFSystemTablePage_SetUpStep runs.
		SetTimer(*(int*)((nint)pThis + 32), DeferredUpdateTimerId, 1u, null);
		// Returning 1 leaves the choice of initial focus to the default dialog handling.
		return 1;
	}

	internal static unsafe void WinSFSystemTablePage_OnOK(CWinSFSystemTablePage* pThis)
	{
		PropertyPage_OnOK((CPropertyPage*)pThis);
	}

	internal static unsafe void WinSFSystemTablePage_OnTimer(CWinSFSystemTablePage* pThis, uint nIDEvent)
	{
		if (nIDEvent == DeferredUpdateTimerId)
		{
			// WinSFSystemTablePage_SetUpStep runs on the first tick. The timer is killed right after, so it does not repeat
			// every millisecond.
			WinSFSystemTablePage_SetUpStep(pThis);
			KillTimer(*(int*)((nint)pThis + 32), DeferredUpdateTimerId);
		}
		else
		{
			Wnd_Default((CWnd*)pThis);
		}
	}

	internal static unsafe CObject* WinSFTransomePage_CreateObject()
	{
		// Requests 792 bytes. The double at 784 ends exactly at 792.
		CWinSFTransomePage* ptr = (CWinSFTransomePage*)@new(792u);
		bool flag = false;
		CWinSFTransomePage* result;
		try
		{
			if ((nint)ptr != 0)
			{
				result = WinSFTransomePage_Construct(ptr);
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
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* WinSFTransomePage_GetBaseClass()
	{
		return PropertyPage_GetThisClass();
	}

	/// <summary>
	/// Controls sit at 248, 376, 504 and 632. Int 1118 is at 760, combo text 1142 at 764, and three
	/// doubles run from 768 to 784.
	/// </summary>
	internal static unsafe void WinSFTransomePage_DoDataExchange(CWinSFTransomePage* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1052, (CWnd*)((nint)pThis + 248));
		DDX_Control(pDX, 1433, (CWnd*)((nint)pThis + 376));
		DDX_Control(pDX, 1142, (CWnd*)((nint)pThis + 504));
		DDX_Control(pDX, 1428, (CWnd*)((nint)pThis + 632));
		DDX_Text(pDX, 1118, (int*)((nint)pThis + 760));
		DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)pThis + 764));
		DDX_Text(pDX, 1043, (double*)((nint)pThis + 768));
		DDX_Text(pDX, 1488, (double*)((nint)pThis + 776));
		DDX_Text(pDX, 1384, (double*)((nint)pThis + 784));
	}

	internal static unsafe AFX_MSGMAP* WinSFTransomePage_GetMessageMap(CWinSFTransomePage* pThis)
	{
		return WinSFTransomePage_GetThisMessageMap();
	}

	/// <summary>
	/// Runs three steps, the same count as the SpTransome page, which extends this layout.
	/// </summary>
	internal static unsafe void WinSFTransomePage_OnTimer(CWinSFTransomePage* pThis, uint nIDEvent)
	{
		if (nIDEvent == DeferredUpdateTimerId)
		{
			WinSFTransomePage_SetUpStep1(pThis);
			WinSFTransomePage_SetUpStep2(pThis);
			WinSFTransomePage_SetUpStep3(pThis);
			KillTimer(*(int*)((nint)pThis + 32), DeferredUpdateTimerId);
		}
		else
		{
			Wnd_Default((CWnd*)pThis);
		}
	}

	internal static unsafe CObject* WinSFUValuePage_CreateObject()
	{
		// Uses the same construction pattern with a 488-byte block, the smallest size requested in
		// this class.
		CWinSFUValuePage* ptr = (CWinSFUValuePage*)@new(488u);
		bool flag = false;
		CWinSFUValuePage* result;
		try
		{
			if ((nint)ptr != 0)
			{
				result = WinSFUValuePage_Construct(ptr);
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
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* WinSFUValuePage_GetBaseClass()
	{
		return PropertyPage_GetThisClass();
	}
}
