unsafe partial class Module1 {
	/// <summary>
	/// Win32 edit message: wParam 1 makes the edit read-only and 0 makes it writable again.
	/// SetEditReadOnly sends exactly those two values.
	/// </summary>
	const uint EM_SETREADONLY = 0xCF;
	/// <summary>
	/// Win32 button message: with wParam IMAGE_BITMAP, lParam carries the bitmap handle that the
	/// button shows. SetButtonBitmap is the only sender.
	/// </summary>
	const uint BM_SETIMAGE = 0xF7;
	const uint IMAGE_BITMAP = 0;
	/// <summary>
	/// The id of the one-shot timer that pages and dialogs start to run their deferred set-up. SetTimer and
	/// KillTimer must pass the same value.
	/// </summary>
	const uint DeferredUpdateTimerId = 50;
	/// <summary>
	/// Byte offset inside any page, sheet or dialog object where Hwnd reads the window handle.
	/// Every SendMessageA and KillTimer call in this class gets its handle through that read.
	/// </summary>
	const int WindowHandleOffset = 32;
	/// <summary>
	/// Byte offset inside a bitmap object where SetButtonBitmap reads the handle it passes to
	/// BM_SETIMAGE.
	/// </summary>
	const int BitmapHandleOffset = 4;

	/// <summary>
	/// Plain byte arithmetic with no bounds or null check, reinterpreting the address as T. For
	/// example, At&lt;int&gt;(page, 1692) addresses bytes 1692 to 1695 of the page, and
	/// At&lt;double&gt;(page, 1840) addresses eight bytes starting at 1840.
	/// </summary>
	static T* At<T>(void* obj, int offset) where T : unmanaged {
		return (T*)((byte*)obj + offset);
	}

	/// <summary>
	/// The handle is read as a 32-bit int and passed on unchanged, so every handle here is 32 bits
	/// wide.
	/// </summary>
	static int Hwnd(void* wnd) {
		return *At<int>(wnd, WindowHandleOffset);
	}

	static void SetEditReadOnly(CWnd* edit, bool readOnly) {
		SendMessageA(Hwnd(edit), EM_SETREADONLY, readOnly ? 1u : 0u, 0);
	}

	/// <summary>
	/// Looks the control up by its dialog ID each time, so it depends on the dialog window already
	/// holding a child with that ID.
	/// </summary>
	static void SetEditReadOnly(CWnd* dialog, int id, bool readOnly) {
		SetEditReadOnly(Wnd_GetDlgItem(dialog, id), readOnly);
	}

	/// <summary>
	/// Each DDX call pairs a dialog ID with a field at a byte offset, and pDX sets the direction.
	/// Several IDs are bound twice: 1030, 1241, 1021, 1020 and 1022 as a control and a combo
	/// string, and 1467, 1441, 1066 and 1664 as a control and a check flag. Fields used elsewhere:
	/// 1692 is check 1066, 1760 is edit 1046, and 1840 is the double for edit 1516.
	/// </summary>
	internal static void DoorOrderParameterPage_DoDataExchange(CDoorOrderParameterPage* page, CDataExchange* pDX) {
		DDX_Control(pDX, 1024, At<CWnd>(page, 1856));
		DDX_Control(pDX, 1467, At<CWnd>(page, 488));
		DDX_Control(pDX, 1439, At<CWnd>(page, 360));
		DDX_Control(pDX, 1030, At<CWnd>(page, 1000));
		DDX_Text(pDX, 1032, At<int>(page, 1732));
		DDX_Text(pDX, 1036, At<int>(page, 1736));
		DDX_CBString(pDX, 1030, At<ATL.CStringT>(page, 1644));
		DDX_Text(pDX, 1455, At<int>(page, 1748));
		DDX_Text(pDX, 1459, At<int>(page, 1740));
		DDX_Text(pDX, 1460, At<int>(page, 1744));
		DDX_Text(pDX, 1457, At<int>(page, 1752));
		DDX_Check(pDX, 1467, At<int>(page, 1700));
		DDX_Control(pDX, 1066, At<CWnd>(page, 616));
		DDX_Control(pDX, 1441, At<CWnd>(page, 744));
		DDX_Text(pDX, 1377, At<int>(page, 1764));
		DDX_Text(pDX, 1376, At<int>(page, 1768));
		DDX_Text(pDX, 1447, At<int>(page, 1772));
		DDX_Text(pDX, 1000, At<int>(page, 1776));
		DDX_Text(pDX, 1042, At<ATL.CStringT>(page, 1648));
		DDX_Text(pDX, 1044, At<int>(page, 1756));
		DDX_Text(pDX, 1046, At<int>(page, 1760));
		DDX_Check(pDX, 1441, At<int>(page, 1688));
		DDX_Check(pDX, 1066, At<int>(page, 1692));
		DDX_Control(pDX, 1241, At<CWnd>(page, 1128));
		DDX_CBString(pDX, 1241, At<ATL.CStringT>(page, 1652));
		DDX_Text(pDX, 1466, At<int>(page, 1780));
		DDX_Text(pDX, 1490, At<int>(page, 1788));
		DDX_Text(pDX, 1502, At<int>(page, 1792));
		DDX_Text(pDX, 1513, At<int>(page, 1796));
		DDX_Text(pDX, 1521, At<int>(page, 1800));
		DDX_Text(pDX, 1523, At<int>(page, 1804));
		DDX_CBString(pDX, 1375, At<ATL.CStringT>(page, 1664));
		DDX_CBString(pDX, 1019, At<ATL.CStringT>(page, 1668));
		DDX_CBString(pDX, 1552, At<ATL.CStringT>(page, 1672));
		DDX_Control(pDX, 1664, At<CWnd>(page, 872));
		DDX_Check(pDX, 1664, At<int>(page, 204));
		DDX_Control(pDX, 1021, At<CWnd>(page, 1256));
		DDX_CBString(pDX, 1021, At<ATL.CStringT>(page, 1660));
		DDX_Text(pDX, 1514, At<double>(page, 1832));
		DDX_Text(pDX, 1516, At<double>(page, 1840));
		DDX_Control(pDX, 1096, At<CWnd>(page, 216));
		DDX_Control(pDX, 1020, At<CWnd>(page, 1384));
		DDX_CBString(pDX, 1020, At<ATL.CStringT>(page, 1680));
		DDX_Control(pDX, 1022, At<CWnd>(page, 1512));
		DDX_CBString(pDX, 1022, At<ATL.CStringT>(page, 1684));
	}

	internal static AFX_MSGMAP* DoorOrderParameterPage_GetMessageMap(CDoorOrderParameterPage* page) {
		return DoorOrderParameterPage_GetThisMessageMap();
	}

	internal static void DoorOrderParameterPage_OnCheckOption2(CDoorOrderParameterPage* page) {
		// The edit is looked up before the save so that the same window can be locked or unlocked
		// after the flag is read.
		CWnd* edit = Wnd_GetDlgItem((CWnd*)page, 1046);
		Wnd_UpdateData((CWnd*)page, 1);
		// The flag is tested between the two Wnd_UpdateData calls. The zero written when the option is
		// unticked is set before Wnd_UpdateData(page, 0), so the cleared value goes out in that call.
		if (*At<int>(page, 1692) != 0) {
			SetEditReadOnly(edit, false);
		} else {
			SetEditReadOnly(edit, true);
			*At<int>(page, 1760) = 0;
		}
		Wnd_UpdateData((CWnd*)page, 0);
	}

	/// <summary>
	/// Timer 50 fires once per SetTimer, because it is killed before anything else runs. The double
	/// at 1840 is truncated toward zero before it is added to 1824: 2.7 adds 2 and -2.7 adds -2.
	/// Ticking 1692 and then calling OnCheckOption2 leaves edit 1046 writable. Wnd_Default runs for every
	/// timer id, including 50.
	/// </summary>
	internal static void DoorOrderParameterPage_OnTimer(CDoorOrderParameterPage* page, uint nIDEvent) {
		if (nIDEvent == DeferredUpdateTimerId) {
			KillTimer(Hwnd(page), DeferredUpdateTimerId);
			*At<int>(page, 1824) += (int)*At<double>(page, 1840);
			*At<int>(page, 1692) = 1;
			// This push writes the 1 just stored in 1692 into check 1066 before OnCheckOption2
			// starts with a save. Without it, that save would read the still-unticked box back
			// into 1692, and the edit would be locked and 1760 zeroed. Field 1824 has no DDX
			// binding on this page, so this push does not show it.
			Wnd_UpdateData((CWnd*)page, 0);
			DoorOrderParameterPage_OnCheckOption2(page);
		}
		Wnd_Default((CWnd*)page);
	}

	/// <summary>
	/// The runtime class chain of the sheet points at the property sheet class.
	/// </summary>
	internal static CRuntimeClass* DoorOrderSheet_GetBaseClass() {
		return PropertySheet_GetThisClass();
	}

	internal static AFX_MSGMAP* DoorOrderSheet_GetMessageMap(CDoorOrderSheet* sheet) {
		return DoorOrderSheet_GetThisMessageMap();
	}

	/// <summary>
	/// Adds nothing of its own and passes the base result straight through.
	/// </summary>
	internal static int DoorOrderSheet_OnInitDialog(CDoorOrderSheet* sheet) {
		return PropertySheet_OnInitDialog((CPropertySheet*)sheet);
	}

	/// <summary>
	/// Returns 1 whatever the sheet is.
	/// </summary>
	internal static int PropertySheet_DefaultTrue(CPropertySheet* sheet) {
		return 1;
	}

	/// <summary>
	/// Ignores both arguments and returns 0.
	/// </summary>
	internal static int PropertySheet_DefaultFalse(CPropertySheet* sheet, HWND__* window) {
		return 0;
	}

	internal static CObject* DoorOrderSpecialReqPage_CreateObject() {
		// The size passed to @new must cover the whole page object, because DoorOrderSpecialReqPage_Construct constructs in
		// place. The flag is set only after construction returns. If construction throws, the
		// finally block frees the raw block through the unwind path. If @new yields null, the
		// method returns null without constructing.
		CDoorOrderSpecialReqPage* page = (CDoorOrderSpecialReqPage*)@new(648u);
		bool constructed = false;
		try {
			CDoorOrderSpecialReqPage* result = page != null ? DoorOrderSpecialReqPage_Construct(page) : null;
			constructed = true;
			return (CObject*)result;
		} finally {
			if (!constructed) {
				___CxxCallUnwindDelDtor((delegate*<void*, void>)&Object_OperatorDelete, page);
			}
		}
	}

	internal static CRuntimeClass* DoorOrderSpecialReqPage_GetBaseClass() {
		return PropertyPage_GetThisClass();
	}

	/// <summary>
	/// Check 1441 feeds 584 and check 1066 feeds 588, and these two flags gate edits 1044 (double
	/// at 600) and 1046 (double at 608). The combined mode read at 580 in OnInitDialog has no DDX
	/// binding, so it is never taken from a control here. Check 1464 feeds 592.
	/// </summary>
	internal static void DoorOrderSpecialReqPage_DoDataExchange(CDoorOrderSpecialReqPage* page, CDataExchange* pDX) {
		DDX_Control(pDX, 1464, At<CWnd>(page, 448));
		DDX_Control(pDX, 1066, At<CWnd>(page, 192));
		DDX_Control(pDX, 1441, At<CWnd>(page, 320));
		DDX_Check(pDX, 1464, At<int>(page, 592));
		DDX_Text(pDX, 1073, At<double>(page, 616));
		DDX_Text(pDX, 1071, At<double>(page, 624));
		DDX_Text(pDX, 1447, At<double>(page, 632));
		DDX_Text(pDX, 1000, At<double>(page, 640));
		DDX_Text(pDX, 1042, At<ATL.CStringT>(page, 576));
		DDX_Text(pDX, 1044, At<double>(page, 600));
		DDX_Text(pDX, 1046, At<double>(page, 608));
		DDX_Check(pDX, 1441, At<int>(page, 584));
		DDX_Check(pDX, 1066, At<int>(page, 588));
	}

	internal static AFX_MSGMAP* DoorOrderSpecialReqPage_GetMessageMap(CDoorOrderSpecialReqPage* page) {
		return DoorOrderSpecialReqPage_GetThisMessageMap();
	}

	internal static int DoorOrderSpecialReqPage_OnInitDialog(CDoorOrderSpecialReqPage* page) {
		// The base result is ignored, and the method returns 1 on every path.
		Dialog_OnInitDialog((CDialog*)page);
		CWnd* dialog = (CWnd*)page;
		CWnd* edit = Wnd_GetDlgItem(dialog, 1044);
		// The flags at 584 and 588 only ever unlock here. A zero flag leaves edit 1044 or 1046 in
		// whatever read-only state it already has.
		if (*At<int>(page, 584) != 0) {
			SetEditReadOnly(edit, false);
		}
		edit = Wnd_GetDlgItem(dialog, 1046);
		if (*At<int>(page, 588) != 0) {
			SetEditReadOnly(edit, false);
		}
		// Modes 1 to 16 come in four groups of four. The control at 320 gets Wnd_EnableWindow(…, 0) in 1 to 8,
		// and the control at 192 gets it in 1 to 4 and 9 to 12. Edits 1071 and 1000 are unlocked
		// in every group, and 1073 and 1447 only in 5 to 8 and 13 to 16. Any other value,
		// including 0, changes nothing.
		switch (*At<int>(page, 580)) {
		case 1:
		case 2:
		case 3:
		case 4:
			// In the DDX map, offset 320 holds the control bound to ID 1441 and offset 192 holds
			// the one bound to ID 1066. Disabling them greys out the check boxes whose flags gate
			// edits 1044 and 1046.
			Wnd_EnableWindow(At<CWnd>(page, 320), 0);
			Wnd_EnableWindow(At<CWnd>(page, 192), 0);
			SetEditReadOnly(dialog, 1071, false);
			SetEditReadOnly(dialog, 1000, false);
			break;
		case 5:
		case 6:
		case 7:
		case 8:
			Wnd_EnableWindow(At<CWnd>(page, 320), 0);
			SetEditReadOnly(dialog, 1073, false);
			SetEditReadOnly(dialog, 1071, false);
			SetEditReadOnly(dialog, 1447, false);
			SetEditReadOnly(dialog, 1000, false);
			break;
		case 9:
		case 10:
		case 11:
		case 12:
			Wnd_EnableWindow(At<CWnd>(page, 192), 0);
			SetEditReadOnly(dialog, 1071, false);
			SetEditReadOnly(dialog, 1000, false);
			break;
		case 13:
		case 14:
		case 15:
		case 16:
			SetEditReadOnly(dialog, 1073, false);
			SetEditReadOnly(dialog, 1071, false);
			SetEditReadOnly(dialog, 1447, false);
			SetEditReadOnly(dialog, 1000, false);
			break;
		}
		return 1;
	}

	/// <summary>
	/// Same pattern as OnCheckOption2, applied to flag 584, edit 1044 and double 600. For example,
	/// when 1441 is unticked the save gives 584 = 0, the edit is locked, 600 becomes 0.0 and the
	/// push shows 0 in edit 1044.
	/// </summary>
	internal static void DoorOrderSpecialReqPage_OnCheckOption1(CDoorOrderSpecialReqPage* page) {
		CWnd* edit = Wnd_GetDlgItem((CWnd*)page, 1044);
		Wnd_UpdateData((CWnd*)page, 1);
		if (*At<int>(page, 584) != 0) {
			SetEditReadOnly(edit, false);
		} else {
			SetEditReadOnly(edit, true);
			*At<double>(page, 600) = 0d;
		}
		Wnd_UpdateData((CWnd*)page, 0);
	}

	/// <summary>
	/// Flag 588, edit 1046 and double 608. The save, test and push order is the same as in
	/// OnCheckOption1.
	/// </summary>
	internal static void DoorOrderSpecialReqPage_OnCheckOption2(CDoorOrderSpecialReqPage* page) {
		CWnd* edit = Wnd_GetDlgItem((CWnd*)page, 1046);
		Wnd_UpdateData((CWnd*)page, 1);
		if (*At<int>(page, 588) != 0) {
			SetEditReadOnly(edit, false);
		} else {
			SetEditReadOnly(edit, true);
			*At<double>(page, 608) = 0d;
		}
		Wnd_UpdateData((CWnd*)page, 0);
	}

	internal static void DoorOrderSpecialReqPage_OnClicked1464(CDoorOrderSpecialReqPage* page) {
	}

	/// <summary>
	/// The factory shape matches DoorOrderSpecialReqPage_CreateObject, with a 912-byte block. On
	/// success or a null allocation, constructed is set before the return, so the finally block
	/// frees nothing.
	/// </summary>
	internal static CObject* DoorRailPage_CreateObject() {
		CDoorRailPage* page = (CDoorRailPage*)@new(912u);
		bool constructed = false;
		try {
			CDoorRailPage* result = page != null ? DoorRailPage_Construct(page) : null;
			constructed = true;
			return (CObject*)result;
		} finally {
			if (!constructed) {
				___CxxCallUnwindDelDtor((delegate*<void*, void>)&Object_OperatorDelete, page);
			}
		}
	}

	internal static CRuntimeClass* DoorRailPage_GetBaseClass() {
		return PropertyPage_GetThisClass();
	}

	/// <summary>
	/// ID 1142 is bound both as a control at 576 and as a combo string at 832. The three int fields
	/// at 836, 840 and 844 are adjacent.
	/// </summary>
	internal static void DoorRailPage_DoDataExchange(CDoorRailPage* page, CDataExchange* pDX) {
		DDX_Control(pDX, 1320, At<CWnd>(page, 192));
		DDX_Control(pDX, 1322, At<CWnd>(page, 320));
		DDX_Control(pDX, 1323, At<CWnd>(page, 448));
		DDX_Control(pDX, 1142, At<CWnd>(page, 576));
		DDX_Control(pDX, 1428, At<CWnd>(page, 704));
		DDX_CBString(pDX, 1142, At<ATL.CStringT>(page, 832));
		DDX_Text(pDX, 1321, At<int>(page, 836));
		DDX_Text(pDX, 1324, At<int>(page, 840));
		DDX_Text(pDX, 1325, At<int>(page, 844));
	}

	internal static AFX_MSGMAP* DoorRailPage_GetMessageMap(CDoorRailPage* page) {
		return DoorRailPage_GetThisMessageMap();
	}

	/// <summary>
	/// Unlike the order parameter page, this page kills timer 50 only after its four set-up steps,
	/// and it hands only other timer ids to Wnd_Default.
	/// </summary>
	internal static void DoorRailPage_OnTimer(CDoorRailPage* page, uint nIDEvent) {
		if (nIDEvent == DeferredUpdateTimerId) {
			DoorRailPage_SetUpStep1(page);
			DoorRailPage_SetUpStep2(page);
			DoorRailPage_SetUpStep3(page);
			DoorRailPage_SetUpStep4(page);
			// Reached only when all four steps return normally. Until then timer 50 stays set.
			KillTimer(Hwnd(page), DeferredUpdateTimerId);
		} else {
			// Timer 50 never reaches Wnd_Default on this page.
			Wnd_Default((CWnd*)page);
		}
	}

	internal static CObject* DoorReportPage_CreateObject() {
		// The same allocate-then-construct pattern, with a 400-byte block.
		CDoorReportPage* page = (CDoorReportPage*)@new(400u);
		bool constructed = false;
		try {
			CDoorReportPage* result = page != null ? DoorReportPage_Construct(page) : null;
			constructed = true;
			return (CObject*)result;
		} finally {
			if (!constructed) {
				___CxxCallUnwindDelDtor((delegate*<void*, void>)&Object_OperatorDelete, page);
			}
		}
	}

	internal static CRuntimeClass* DoorReportPage_GetBaseClass() {
		return PropertyPage_GetThisClass();
	}

	/// <summary>
	/// One control at 256, plus three adjacent int check flags at 384, 388 and 392.
	/// </summary>
	internal static void DoorReportPage_DoDataExchange(CDoorReportPage* page, CDataExchange* pDX) {
		DDX_Control(pDX, 1227, At<CWnd>(page, 256));
		DDX_Check(pDX, 1369, At<int>(page, 384));
		DDX_Check(pDX, 1549, At<int>(page, 388));
		DDX_Check(pDX, 1575, At<int>(page, 392));
	}

	internal static AFX_MSGMAP* DoorReportPage_GetMessageMap(CDoorReportPage* page) {
		return DoorReportPage_GetThisMessageMap();
	}

	/// <summary>
	/// Sixteen button controls, at offsets 320 up to 2240 in steps of 128. SetButtonBitmap
	/// addresses each one by these same offsets.
	/// </summary>
	internal static void DoorSelectDlg_DoDataExchange(CDoorSelectDlg* dlg, CDataExchange* pDX) {
		DDX_Control(pDX, 1153, At<CWnd>(dlg, 320));
		DDX_Control(pDX, 1152, At<CWnd>(dlg, 448));
		DDX_Control(pDX, 1151, At<CWnd>(dlg, 576));
		DDX_Control(pDX, 1150, At<CWnd>(dlg, 704));
		DDX_Control(pDX, 1149, At<CWnd>(dlg, 832));
		DDX_Control(pDX, 1148, At<CWnd>(dlg, 960));
		DDX_Control(pDX, 1147, At<CWnd>(dlg, 1088));
		DDX_Control(pDX, 1146, At<CWnd>(dlg, 1216));
		DDX_Control(pDX, 1407, At<CWnd>(dlg, 1344));
		DDX_Control(pDX, 1406, At<CWnd>(dlg, 1472));
		DDX_Control(pDX, 1404, At<CWnd>(dlg, 1600));
		DDX_Control(pDX, 1403, At<CWnd>(dlg, 1728));
		DDX_Control(pDX, 1156, At<CWnd>(dlg, 1856));
		DDX_Control(pDX, 1155, At<CWnd>(dlg, 1984));
		DDX_Control(pDX, 1154, At<CWnd>(dlg, 2112));
		DDX_Control(pDX, 1145, At<CWnd>(dlg, 2240));
	}

	internal static AFX_MSGMAP* DoorSelectDlg_GetMessageMap(CDoorSelectDlg* dlg) {
		return DoorSelectDlg_GetThisMessageMap();
	}

	/// <summary>
	/// Reads the handle at offset 4 of the bitmap object embedded at bitmapOffset and sends it as
	/// lParam to the button's window. For example, (2240, 192) reads bytes 196 to 199 and sends
	/// them to the button bound to ID 1145.
	/// </summary>
	static void SetButtonBitmap(CDoorSelectDlg* dlg, int buttonOffset, int bitmapOffset) {
		CBitmap* bitmap = At<CBitmap>(dlg, bitmapOffset);
		int handle = bitmap == null ? 0 : *At<int>(bitmap, BitmapHandleOffset);
		SendMessageA(Hwnd(At<CWnd>(dlg, buttonOffset)), BM_SETIMAGE, IMAGE_BITMAP, handle);
	}

	/// <summary>
	/// The sends run after base initialisation. Taken in ascending control ID order (1145 to 1156,
	/// then 1403, 1404, 1406, 1407), the buttons get the bitmaps at 192 to 312 in steps of 8, so
	/// 1145 gets 192 and 1407 gets 312.
	/// </summary>
	internal static int DoorSelectDlg_OnInitDialog(CDoorSelectDlg* dlg) {
		Dialog_OnInitDialog((CDialog*)dlg);
		SetButtonBitmap(dlg, 2240, 192);
		SetButtonBitmap(dlg, 1216, 200);
		SetButtonBitmap(dlg, 1088, 208);
		SetButtonBitmap(dlg, 960, 216);
		SetButtonBitmap(dlg, 832, 224);
		SetButtonBitmap(dlg, 704, 232);
		SetButtonBitmap(dlg, 576, 240);
		SetButtonBitmap(dlg, 448, 248);
		SetButtonBitmap(dlg, 320, 256);
		SetButtonBitmap(dlg, 2112, 264);
		SetButtonBitmap(dlg, 1984, 272);
		SetButtonBitmap(dlg, 1856, 280);
		SetButtonBitmap(dlg, 1728, 288);
		SetButtonBitmap(dlg, 1600, 296);
		SetButtonBitmap(dlg, 1472, 304);
		SetButtonBitmap(dlg, 1344, 312);
		return 1;
	}

	/// <summary>
	/// The number is stored before DoorSelectDlg_OnOK runs, so anything that reads offset 184
	/// during or after OK sees the chosen door.
	/// </summary>
	static void SelectDoor(CDoorSelectDlg* dlg, int door) {
		*At<int>(dlg, 184) = door;
		DoorSelectDlg_OnOK(dlg);
	}

	/// <summary>
	/// Each of the sixteen handlers passes one fixed number, so the only values written to offset
	/// 184 here are 1 through 16.
	/// </summary>
	internal static void DoorSelectDlg_OnSelectDoor1(CDoorSelectDlg* dlg) {
		SelectDoor(dlg, 1);
	}

	internal static void DoorSelectDlg_OnSelectDoor10(CDoorSelectDlg* dlg) {
		SelectDoor(dlg, 10);
	}

	internal static void DoorSelectDlg_OnSelectDoor11(CDoorSelectDlg* dlg) {
		SelectDoor(dlg, 11);
	}

	internal static void DoorSelectDlg_OnSelectDoor12(CDoorSelectDlg* dlg) {
		SelectDoor(dlg, 12);
	}

	internal static void DoorSelectDlg_OnSelectDoor13(CDoorSelectDlg* dlg) {
		SelectDoor(dlg, 13);
	}

	internal static void DoorSelectDlg_OnSelectDoor14(CDoorSelectDlg* dlg) {
		SelectDoor(dlg, 14);
	}

	internal static void DoorSelectDlg_OnSelectDoor15(CDoorSelectDlg* dlg) {
		SelectDoor(dlg, 15);
	}

	internal static void DoorSelectDlg_OnSelectDoor16(CDoorSelectDlg* dlg) {
		SelectDoor(dlg, 16);
	}

	internal static void DoorSelectDlg_OnSelectDoor2(CDoorSelectDlg* dlg) {
		SelectDoor(dlg, 2);
	}

	internal static void DoorSelectDlg_OnSelectDoor3(CDoorSelectDlg* dlg) {
		SelectDoor(dlg, 3);
	}

	internal static void DoorSelectDlg_OnSelectDoor4(CDoorSelectDlg* dlg) {
		SelectDoor(dlg, 4);
	}

	internal static void DoorSelectDlg_OnSelectDoor5(CDoorSelectDlg* dlg) {
		SelectDoor(dlg, 5);
	}

	internal static void DoorSelectDlg_OnSelectDoor6(CDoorSelectDlg* dlg) {
		SelectDoor(dlg, 6);
	}

	internal static void DoorSelectDlg_OnSelectDoor7(CDoorSelectDlg* dlg) {
		SelectDoor(dlg, 7);
	}

	internal static void DoorSelectDlg_OnSelectDoor8(CDoorSelectDlg* dlg) {
		SelectDoor(dlg, 8);
	}

	internal static void DoorSelectDlg_OnSelectDoor9(CDoorSelectDlg* dlg) {
		SelectDoor(dlg, 9);
	}

	internal static CObject* DoorStilePage_CreateObject() {
		// The same factory pattern as the rail page, with the same 912-byte size.
		CDoorStilePage* page = (CDoorStilePage*)@new(912u);
		bool constructed = false;
		try {
			CDoorStilePage* result = page != null ? DoorStilePage_Construct(page) : null;
			constructed = true;
			return (CObject*)result;
		} finally {
			if (!constructed) {
				___CxxCallUnwindDelDtor((delegate*<void*, void>)&Object_OperatorDelete, page);
			}
		}
	}

	internal static CRuntimeClass* DoorStilePage_GetBaseClass() {
		return PropertyPage_GetThisClass();
	}

	/// <summary>
	/// Uses the same offsets as DoorRailPage_DoDataExchange (controls at 192 to 704, combo string
	/// 832, ints 836 to 844) but different edit IDs, so the two pages bind like-shaped fields.
	/// </summary>
	internal static void DoorStilePage_DoDataExchange(CDoorStilePage* page, CDataExchange* pDX) {
		DDX_Control(pDX, 1332, At<CWnd>(page, 192));
		DDX_Control(pDX, 1336, At<CWnd>(page, 320));
		DDX_Control(pDX, 1340, At<CWnd>(page, 448));
		DDX_Control(pDX, 1142, At<CWnd>(page, 576));
		DDX_Control(pDX, 1428, At<CWnd>(page, 704));
		DDX_CBString(pDX, 1142, At<ATL.CStringT>(page, 832));
		DDX_Text(pDX, 1335, At<int>(page, 836));
		DDX_Text(pDX, 1339, At<int>(page, 840));
		DDX_Text(pDX, 1343, At<int>(page, 844));
	}

	internal static AFX_MSGMAP* DoorStilePage_GetMessageMap(CDoorStilePage* page) {
		return DoorStilePage_GetThisMessageMap();
	}

	/// <summary>
	/// Same order as DoorRailPage_OnTimer: the four steps first and KillTimer last, and only other
	/// timer IDs go to Wnd_Default.
	/// </summary>
	internal static void DoorStilePage_OnTimer(CDoorStilePage* page, uint nIDEvent) {
		if (nIDEvent == DeferredUpdateTimerId) {
			DoorStilePage_SetUpStep1(page);
			DoorStilePage_SetUpStep2(page);
			DoorStilePage_SetUpStep3(page);
			DoorStilePage_SetUpStep4(page);
			KillTimer(Hwnd(page), DeferredUpdateTimerId);
		} else {
			Wnd_Default((CWnd*)page);
		}
	}

	internal static CObject* DoorSystemPage_CreateObject() {
		// The same pattern again, with a 952-byte block.
		CDoorSystemPage* page = (CDoorSystemPage*)@new(952u);
		bool constructed = false;
		try {
			CDoorSystemPage* result = page != null ? DoorSystemPage_Construct(page) : null;
			constructed = true;
			return (CObject*)result;
		} finally {
			if (!constructed) {
				___CxxCallUnwindDelDtor((delegate*<void*, void>)&Object_OperatorDelete, page);
			}
		}
	}

	/// <summary>
	/// The system page's runtime class chain points at the property page class, as for the other
	/// pages.
	/// </summary>
	internal static CRuntimeClass* DoorSystemPage_GetBaseClass() {
		return PropertyPage_GetThisClass();
	}
}
