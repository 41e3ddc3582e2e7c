	internal partial class Module1
	{
		/// <summary>
		/// Property-page and property-sheet handlers for the patio order and patio system dialogs,
		/// all written against raw byte offsets into MFC objects. Each page's DoDataExchange binds
		/// control wrappers and data fields at fixed offsets. The unlock, OnOK and click handlers
		/// then move data between those fields and the controls through Wnd_UpdateData.
		/// CreateObject routines build pages in place and free the block if construction throws.
		/// OnTimer handlers treat timer 50 as a one-shot set of set-up steps, and OnDestroy
		/// handlers clear image lists, list items and bitmap lists before Wnd_OnDestroy runs.
		/// PatioSysPage_OnOK copies its fields into a system object reached through the parent
		/// window, so an offset changed in either place must be changed in both.
		/// </summary>
		internal static unsafe void PatioOrderParamPage_DoDataExchange(CPatioOrderParamPage* page, CDataExchange* pDX)
		{
			// Each DDX_Control binds a control wrapper embedded in the page at the given byte
			// offset to a dialog item. The wrappers here are spaced 128 bytes apart, from 224 to
			// 1120 and again from 1352 to 1608. Each control's window handle sits 32 bytes into
			// its wrapper. MFC's DDX routines work in both directions, so this one method loads
			// the controls from the fields or saves the fields from the controls, depending on
			// pDX.
			Module1.DDX_Control(pDX, 1024, (CWnd*)((byte*)page + 224));
			Module1.DDX_Control(pDX, 1467, (CWnd*)((byte*)page + 352));
			// Check box 1467 is stored at offset 1344. PatioOrderParamPage_OnClickedUnlockEdits reads this field to decide whether
			// boxes 1457 and 1459 can be edited.
			Module1.DDX_Check(pDX, 1467, (int*)((byte*)page + 1344));
			Module1.DDX_Control(pDX, 1439, (CWnd*)((byte*)page + 480));
			Module1.DDX_Control(pDX, 1030, (CWnd*)((byte*)page + 736));
			// Integer edits 1032, 1036, 1455, 1457, 1459, 1466 and 1688 use 4-byte slots from 1260
			// to 1284. Boxes 1457 (at 1272) and 1459 (at 1276) are the two that
			// PatioOrderParamPage_OnClickedUnlockEdits makes editable or read-only.
			Module1.DDX_Text(pDX, 1032, (int*)((byte*)page + 1260));
			Module1.DDX_Text(pDX, 1036, (int*)((byte*)page + 1264));
			Module1.DDX_Text(pDX, 1455, (int*)((byte*)page + 1268));
			// Combo 1030 is bound twice: as a wrapper at 736 above, and through its text into the
			// string at 1316. The string slots 1312 to 1332 are 4 bytes apart.
			Module1.DDX_CBString(pDX, 1030, (ATL.CStringT*)((byte*)page + 1316));
			Module1.DDX_Text(pDX, 1457, (int*)((byte*)page + 1272));
			Module1.DDX_Text(pDX, 1459, (int*)((byte*)page + 1276));
			Module1.DDX_Text(pDX, 1466, (int*)((byte*)page + 1280));
			Module1.DDX_Control(pDX, 1241, (CWnd*)((byte*)page + 864));
			Module1.DDX_CBString(pDX, 1241, (ATL.CStringT*)((byte*)page + 1320));
			Module1.DDX_Text(pDX, 1042, (ATL.CStringT*)((byte*)page + 1324));
			Module1.DDX_Control(pDX, 1664, (CWnd*)((byte*)page + 608));
			// Check box 1664 is bound both as a wrapper at 608 and as an int at 1248. DDX_Check
			// stores 0 for unchecked, 1 for checked and 2 for indeterminate.
			Module1.DDX_Check(pDX, 1664, (int*)((byte*)page + 1248));
			Module1.DDX_Text(pDX, 1157, (ATL.CStringT*)((byte*)page + 1328));
			Module1.DDX_Control(pDX, 1275, (CWnd*)((byte*)page + 992));
			Module1.DDX_CBString(pDX, 1275, (ATL.CStringT*)((byte*)page + 1312));
			Module1.DDX_Text(pDX, 1688, (int*)((byte*)page + 1284));
			// Box 1477 is this page's only double. It fills the 8 bytes from 1336 to 1343, between
			// the last string slot at 1332 and the check field at 1344.
			Module1.DDX_Text(pDX, 1477, (double*)((byte*)page + 1336));
			Module1.DDX_Control(pDX, 1019, (CWnd*)((byte*)page + 1120));
			Module1.DDX_CBString(pDX, 1019, (ATL.CStringT*)((byte*)page + 1332));
			Module1.DDX_Control(pDX, 1096, (CWnd*)((byte*)page + 1352));
			Module1.DDX_Control(pDX, 1020, (CWnd*)((byte*)page + 1480));
			Module1.DDX_Control(pDX, 1021, (CWnd*)((byte*)page + 1608));
			// The texts of combos 1020 and 1021 go to 1736 and 1740, after their wrappers at 1480
			// and 1608.
			Module1.DDX_CBString(pDX, 1020, (ATL.CStringT*)((byte*)page + 1736));
			Module1.DDX_CBString(pDX, 1021, (ATL.CStringT*)((byte*)page + 1740));
		}

		/// <summary>
		/// The page argument is unused, so every instance shares the single map from
		/// PatioOrderParamPage_GetThisMessageMap. Each GetMessageMap below follows the same pattern
		/// for its own class.
		/// </summary>
		internal static unsafe AFX_MSGMAP* PatioOrderParamPage_GetMessageMap(CPatioOrderParamPage* page)
		{
			return Module1.PatioOrderParamPage_GetThisMessageMap();
		}

		/// <summary>
		/// Both boxes always end in the same state, because the two calls in each branch differ
		/// only in the control ID.
		/// </summary>
		internal static unsafe void PatioOrderParamPage_OnClickedUnlockEdits(CPatioOrderParamPage* page)
		{
			// Wnd_UpdateData is called with 1 before the field at 1344 is tested and with 0 after both boxes
			// change. The test therefore sees the field as that first call leaves it.
			Module1.Wnd_UpdateData((CWnd*)page, 1);
			// EM_SETREADONLY with wParam 0 makes a box editable, and with 1 read-only.
			// A nonzero check value unlocks both boxes, and zero locks them.
			if (*(int*)((byte*)page + 1344) != 0)
			{
				// The handle sent to is read 32 bytes into the window that Wnd_GetDlgItem returns. KillTimer
				// uses the same offset for the page's own handle.
				Module1.SendMessageA(*(int*)((byte*)Module1.Wnd_GetDlgItem((CWnd*)page, 1459) + 32), EM_SETREADONLY, 0u, 0);
				Module1.SendMessageA(*(int*)((byte*)Module1.Wnd_GetDlgItem((CWnd*)page, 1457) + 32), EM_SETREADONLY, 0u, 0);
			}
			else
			{
				Module1.SendMessageA(*(int*)((byte*)Module1.Wnd_GetDlgItem((CWnd*)page, 1459) + 32), EM_SETREADONLY, 1u, 0);
				Module1.SendMessageA(*(int*)((byte*)Module1.Wnd_GetDlgItem((CWnd*)page, 1457) + 32), EM_SETREADONLY, 1u, 0);
			}
			// Under MFC's convention, 0 means fields to controls. The page's bound controls are
			// rewritten from the fields after the read-only state is set.
			Module1.Wnd_UpdateData((CWnd*)page, 0);
		}

		/// <summary>
		/// The order sheet reports the property-sheet class as its base. Its init and command
		/// routing below forward unchanged to the PropertySheet versions.
		/// </summary>
		internal static unsafe CRuntimeClass* PatioOrderSheet_GetBaseClass()
		{
			return Module1.PropertySheet_GetThisClass();
		}

		internal static unsafe AFX_MSGMAP* PatioOrderSheet_GetMessageMap(CPatioOrderSheet* sheet)
		{
			return Module1.PatioOrderSheet_GetThisMessageMap();
		}

		internal static unsafe int PatioOrderSheet_OnInitDialog(CPatioOrderSheet* sheet)
		{
			// The base result is returned as is, so any focus choice made by
			// PropertySheet_OnInitDialog stands.
			return Module1.PropertySheet_OnInitDialog((CPropertySheet*)sheet);
		}

		internal static unsafe int PatioOrderSheet_OnCmdMsg(CPatioOrderSheet* sheet, uint nID, int nCode, void* pExtra, AFX_CMDHANDLERINFO* pHandlerInfo)
		{
			// The sheet adds no command handling of its own. nID, nCode, pExtra and pHandlerInfo
			// reach the base untouched, and its result is returned.
			return Module1.PropertySheet_OnCmdMsg((CPropertySheet*)sheet, nID, nCode, pExtra, pHandlerInfo);
		}

		internal static unsafe CObject* PatioSysAttchRulesPage_CreateObject()
		{
			// Dynamic-creation factory. It allocates 944 bytes and every offset this page uses
			// fits inside them: the last exchanged field, the int at 940, ends exactly at 944.
			CPatioSysAttchRulesPage* memory = (CPatioSysAttchRulesPage*)Module1.@new(944u);
			bool created = false;
			CPatioSysAttchRulesPage* page;
			try
			{
				// If @new returns null, construction is skipped, created still becomes true, and
				// null is returned to the caller.
				page = ((memory != null) ? Module1.PatioSysAttchRulesPage_Construct(memory) : null);
				created = true;
			}
			finally
			{
				// created is set only after the constructor returns. If
				// PatioSysAttchRulesPage_Construct throws, this block sees false, frees the raw
				// memory through Object_OperatorDelete, and the exception keeps propagating.
				if (!created)
				{
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), memory);
				}
			}
			return (CObject*)page;
		}

		internal static unsafe CRuntimeClass* PatioSysAttchRulesPage_GetBaseClass()
		{
			// Reporting the property-page class as the base places this page under CPropertyPage
			// in MFC's runtime class chain. Each page's GetBaseClass below does the same.
			return Module1.PropertyPage_GetThisClass();
		}

		internal static unsafe void PatioSysAttchRulesPage_DoDataExchange(CPatioSysAttchRulesPage* page, CDataExchange* pDX)
		{
			// The five control wrappers run from 232 to 744 in 128-byte steps, and the data fields
			// start at 872.
			Module1.DDX_Control(pDX, 1429, (CWnd*)((byte*)page + 232));
			Module1.DDX_Control(pDX, 1142, (CWnd*)((byte*)page + 360));
			Module1.DDX_Control(pDX, 1052, (CWnd*)((byte*)page + 488));
			Module1.DDX_Control(pDX, 1433, (CWnd*)((byte*)page + 616));
			// This list control at offset 744 is the one PatioSysAttchRulesPage_OnDestroy empties through the handle at 776.
			Module1.DDX_Control(pDX, 1428, (CWnd*)((byte*)page + 744));
			// Combo 1142 is bound on every system page in this file except PatioSysPage. Here its
			// text goes to 872 and its wrapper sits at 360.
			Module1.DDX_CBString(pDX, 1142, (ATL.CStringT*)((byte*)page + 872));
			Module1.DDX_Text(pDX, 1118, (int*)((byte*)page + 876));
			// The string at 880 and the int at 940 leave a gap that holds members not exchanged
			// here, among them the image list at 892 that PatioSysAttchRulesPage_OnDestroy frees.
			Module1.DDX_Text(pDX, 1262, (ATL.CStringT*)((byte*)page + 880));
			Module1.DDX_Text(pDX, 1121, (int*)((byte*)page + 940));
		}

		internal static unsafe AFX_MSGMAP* PatioSysAttchRulesPage_GetMessageMap(CPatioSysAttchRulesPage* page)
		{
			return Module1.PatioSysAttchRulesPage_GetThisMessageMap();
		}

		internal static unsafe void PatioSysAttchRulesPage_OnClicked1433(CPatioSysAttchRulesPage* page)
		{
		}

		internal static unsafe void PatioSysAttchRulesPage_OnClicked1429(CPatioSysAttchRulesPage* page)
		{
		}

		/// <summary>
		/// Timer 50 is a one-shot refresh. PatioSysAttchRulesPage_SetUpStep runs once and then the timer is killed, so each
		/// start of timer 50 gives exactly one refresh. Any other timer ID is passed on to Wnd_Default.
		/// </summary>
		internal static unsafe void PatioSysAttchRulesPage_OnTimer(CPatioSysAttchRulesPage* page, uint nIDEvent)
		{
			if (nIDEvent == DeferredUpdateTimerId)
			{
				Module1.PatioSysAttchRulesPage_SetUpStep(page);
				// KillTimer gets the page's own window handle, read 32 bytes into the page. The
				// kill comes after the set-up step, so a timer 50 restarted from inside
				// PatioSysAttchRulesPage_SetUpStep would be stopped again here.
				Module1.KillTimer(*(int*)((byte*)page + 32), DeferredUpdateTimerId);
				return;
			}
			Module1.Wnd_Default((CWnd*)page);
		}

		internal static unsafe void PatioSysAttchRulesPage_OnOK(CPatioSysAttchRulesPage* page)
		{
			// No page-specific work is done on OK. The base property-page behavior runs unchanged.
			Module1.PropertyPage_OnOK((CPropertyPage*)page);
		}

		/// <summary>
		/// Teardown frees the image list at 892 and empties list control 1428. It then calls MainFrame_DeleteBitmapList
		/// and finally calls Wnd_OnDestroy on the page.
		/// </summary>
		internal static unsafe void PatioSysAttchRulesPage_OnDestroy(CPatioSysAttchRulesPage* page)
		{
			// The image-list deletion and the list-item removal below both run before
			// Wnd_OnDestroy, while the page and its controls still exist.
			Module1.ImageList_DeleteImageList((CImageList*)((byte*)page + 892));
			// 4105 is LVM_DELETEALLITEMS. The handle at 776 belongs to list control 1428, bound at
			// offset 744 in PatioSysAttchRulesPage_DoDataExchange (744 + 32).
			Module1.SendMessageA(*(int*)((byte*)page + 776), 4105u, 0u, 0);
			// The int at 200 is passed together with the bitmap list embedded at 204, four bytes
			// after it.
			Module1.MainFrame_DeleteBitmapList(*(int*)((byte*)page + 200), (CBitmapHandleList*)((byte*)page + 204));
			// The base teardown runs last, after all of the page's own cleanup.
			Module1.Wnd_OnDestroy((CWnd*)page);
		}

		internal static unsafe CObject* PatioSysBeadPage_CreateObject()
		{
			// This uses the same construct-or-free pattern as PatioSysAttchRulesPage_CreateObject, with 976 bytes for
			// CPatioSysBeadPage.
			CPatioSysBeadPage* memory = (CPatioSysBeadPage*)Module1.@new(976u);
			bool created = false;
			CPatioSysBeadPage* page;
			try
			{
				page = ((memory != null) ? Module1.PatioSysBeadPage_Construct(memory) : null);
				created = true;
			}
			finally
			{
				if (!created)
				{
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), memory);
				}
			}
			return (CObject*)page;
		}

		internal static unsafe CRuntimeClass* PatioSysBeadPage_GetBaseClass()
		{
			return Module1.PropertyPage_GetThisClass();
		}

		internal static unsafe void PatioSysBeadPage_DoDataExchange(CPatioSysBeadPage* page, CDataExchange* pDX)
		{
			// Control wrappers run from 224 to 736 in 128-byte steps. The five integer edits that
			// follow take 4-byte slots from 868 to 884, right after the combo text at 864.
			Module1.DDX_Control(pDX, 1438, (CWnd*)((byte*)page + 224));
			Module1.DDX_Control(pDX, 1434, (CWnd*)((byte*)page + 352));
			Module1.DDX_Control(pDX, 1274, (CWnd*)((byte*)page + 480));
			Module1.DDX_Control(pDX, 1142, (CWnd*)((byte*)page + 608));
			Module1.DDX_Control(pDX, 1428, (CWnd*)((byte*)page + 736));
			Module1.DDX_CBString(pDX, 1142, (ATL.CStringT*)((byte*)page + 864));
			Module1.DDX_Text(pDX, 1512, (int*)((byte*)page + 868));
			Module1.DDX_Text(pDX, 1476, (int*)((byte*)page + 872));
			Module1.DDX_Text(pDX, 1520, (int*)((byte*)page + 876));
			Module1.DDX_Text(pDX, 1045, (int*)((byte*)page + 880));
			Module1.DDX_Text(pDX, 1049, (int*)((byte*)page + 884));
		}

		internal static unsafe AFX_MSGMAP* PatioSysBeadPage_GetMessageMap(CPatioSysBeadPage* page)
		{
			return Module1.PatioSysBeadPage_GetThisMessageMap();
		}

		/// <summary>
		/// This follows the same one-shot pattern as PatioSysAttchRulesPage_OnTimer. The four set-up steps run in the order
		/// shown before timer 50 is killed.
		/// </summary>
		internal static unsafe void PatioSysBeadPage_OnTimer(CPatioSysBeadPage* page, uint nIDEvent)
		{
			if (nIDEvent == DeferredUpdateTimerId)
			{
				Module1.PatioSysBeadPage_SetUpStep1(page);
				Module1.PatioSysBeadPage_SetUpStep2(page);
				Module1.PatioSysBeadPage_SetUpStep3(page);
				Module1.PatioSysBeadPage_SetUpStep4(page);
				// The kill comes after all four steps, as on the attachment page, so the timer is
				// still running while they execute.
				Module1.KillTimer(*(int*)((byte*)page + 32), DeferredUpdateTimerId);
				return;
			}
			Module1.Wnd_Default((CWnd*)page);
		}

		internal static unsafe void PatioSysBeadPage_OnDestroy(CPatioSysBeadPage* page)
		{
			Module1.ImageList_DeleteImageList((CImageList*)((byte*)page + 900));
			// The handle at 768 belongs to list control 1428, bound at 736 in PatioSysBeadPage_DoDataExchange (736 + 32).
			Module1.SendMessageA(*(int*)((byte*)page + 768), 4105u, 0u, 0);
			// Unlike the attachment page, the int passed here sits after the data fields (888),
			// and the bitmap list sits low in the object (196).
			Module1.MainFrame_DeleteBitmapList(*(int*)((byte*)page + 888), (CBitmapHandleList*)((byte*)page + 196));
			Module1.Wnd_OnDestroy((CWnd*)page);
		}

		internal static unsafe CRuntimeClass* PatioSysDPanelPage_GetBaseClass()
		{
			return Module1.PropertyPage_GetThisClass();
		}

		internal static unsafe void PatioSysDPanelPage_DoDataExchange(CPatioSysDPanelPage* page, CDataExchange* pDX)
		{
			// The first wrapper starts at 192. Combo 1142's text at 456 directly follows its
			// wrapper at 328 (328 + 128 = 456).
			Module1.DDX_Control(pDX, 1428, (CWnd*)((byte*)page + 192));
			Module1.DDX_Control(pDX, 1142, (CWnd*)((byte*)page + 328));
			Module1.DDX_CBString(pDX, 1142, (ATL.CStringT*)((byte*)page + 456));
			// Box 1520 is a double at 536, while 1121 and 1476 are ints at 544 and 548.
			Module1.DDX_Text(pDX, 1520, (double*)((byte*)page + 536));
			Module1.DDX_Text(pDX, 1121, (int*)((byte*)page + 544));
			Module1.DDX_Text(pDX, 1476, (int*)((byte*)page + 548));
			// The 1434 and 1438 wrappers are bound after the data fields, at 552 and 680. The
			// first starts right after the int at 548 (548 + 4 = 552).
			Module1.DDX_Control(pDX, 1434, (CWnd*)((byte*)page + 552));
			Module1.DDX_Control(pDX, 1438, (CWnd*)((byte*)page + 680));
		}

		internal static unsafe AFX_MSGMAP* PatioSysDPanelPage_GetMessageMap(CPatioSysDPanelPage* page)
		{
			return Module1.PatioSysDPanelPage_GetThisMessageMap();
		}

		internal static unsafe void PatioSysDPanelPage_OnTimer(CPatioSysDPanelPage* page, uint nIDEvent)
		{
			// This uses the same one-shot handling as the attachment page, with three set-up steps
			// that run before timer 50 is killed.
			if (nIDEvent == DeferredUpdateTimerId)
			{
				Module1.PatioSysDPanelPage_SetUpStep1(page);
				Module1.PatioSysDPanelPage_SetUpStep2(page);
				Module1.PatioSysDPanelPage_SetUpStep3(page);
				Module1.KillTimer(*(int*)((byte*)page + 32), DeferredUpdateTimerId);
				return;
			}
			Module1.Wnd_Default((CWnd*)page);
		}

		internal static unsafe void PatioSysDPanelPage_OnDestroy(CPatioSysDPanelPage* page)
		{
			Module1.ImageList_DeleteImageList((CImageList*)((byte*)page + 496));
			// The handle at 224 belongs to list control 1428, bound at 192 in PatioSysDPanelPage_DoDataExchange (192 + 32).
			Module1.SendMessageA(*(int*)((byte*)page + 224), 4105u, 0u, 0);
			// The image list at 496 and the bitmap list at 460 both lie between the combo text at
			// 456 and the double at 536.
			Module1.MainFrame_DeleteBitmapList(*(int*)((byte*)page + 320), (CBitmapHandleList*)((byte*)page + 460));
			Module1.Wnd_OnDestroy((CWnd*)page);
		}

		internal static unsafe CRuntimeClass* PatioSysI2LenPage_GetBaseClass()
		{
			return Module1.PropertyPage_GetThisClass();
		}

		internal static unsafe void PatioSysI2LenPage_DoDataExchange(CPatioSysI2LenPage* page, CDataExchange* pDX)
		{
			// This shares the control layout of PatioSysDPanelPage_DoDataExchange: 1428 at 192,
			// 1142 at 328, text at 456, and 1434 and 1438 after the data fields.
			Module1.DDX_Control(pDX, 1428, (CWnd*)((byte*)page + 192));
			Module1.DDX_Control(pDX, 1142, (CWnd*)((byte*)page + 328));
			Module1.DDX_CBString(pDX, 1142, (ATL.CStringT*)((byte*)page + 456));
			// The three doubles are stored neither in call order nor in ID order: 1111 at 544,
			// 1520 at 568 and 1485 at 576. The ints follow at 584 and 588.
			Module1.DDX_Text(pDX, 1485, (double*)((byte*)page + 576));
			Module1.DDX_Text(pDX, 1111, (double*)((byte*)page + 544));
			Module1.DDX_Text(pDX, 1520, (double*)((byte*)page + 568));
			Module1.DDX_Text(pDX, 1121, (int*)((byte*)page + 584));
			Module1.DDX_Text(pDX, 1476, (int*)((byte*)page + 588));
			Module1.DDX_Control(pDX, 1434, (CWnd*)((byte*)page + 592));
			Module1.DDX_Control(pDX, 1438, (CWnd*)((byte*)page + 720));
		}

		internal static unsafe AFX_MSGMAP* PatioSysI2LenPage_GetMessageMap(CPatioSysI2LenPage* page)
		{
			return Module1.PatioSysI2LenPage_GetThisMessageMap();
		}

		internal static unsafe void PatioSysI2LenPage_OnTimer(CPatioSysI2LenPage* page, uint nIDEvent)
		{
			if (nIDEvent == DeferredUpdateTimerId)
			{
				Module1.PatioSysI2LenPage_SetUpStep1(page);
				Module1.PatioSysI2LenPage_SetUpStep2(page);
				Module1.PatioSysI2LenPage_SetUpStep3(page);
				Module1.KillTimer(*(int*)((byte*)page + 32), DeferredUpdateTimerId);
				return;
			}
			Module1.Wnd_Default((CWnd*)page);
		}

		internal static unsafe void PatioSysI2LenPage_OnDestroy(CPatioSysI2LenPage* page)
		{
			// Only one image list, at 468, is freed here. The bitmap list at 476 sits 8 bytes
			// after it.
			Module1.ImageList_DeleteImageList((CImageList*)((byte*)page + 468));
			// The handle at 224 belongs to list control 1428, bound at 192 in PatioSysI2LenPage_DoDataExchange (192 + 32).
			Module1.SendMessageA(*(int*)((byte*)page + 224), 4105u, 0u, 0);
			Module1.MainFrame_DeleteBitmapList(*(int*)((byte*)page + 320), (CBitmapHandleList*)((byte*)page + 476));
			Module1.Wnd_OnDestroy((CWnd*)page);
		}

		internal static unsafe CRuntimeClass* PatioSysILenPage_GetBaseClass()
		{
			return Module1.PropertyPage_GetThisClass();
		}

		internal static unsafe void PatioSysILenPage_DoDataExchange(CPatioSysILenPage* page, CDataExchange* pDX)
		{
			// This page binds four doubles: 1485 at 528, 1100 at 536, 1111 at 544 and 1520 at 568.
			// The bytes between 552 and 568 are not exchanged.
			Module1.DDX_Control(pDX, 1428, (CWnd*)((byte*)page + 192));
			Module1.DDX_Control(pDX, 1142, (CWnd*)((byte*)page + 328));
			Module1.DDX_CBString(pDX, 1142, (ATL.CStringT*)((byte*)page + 456));
			Module1.DDX_Text(pDX, 1485, (double*)((byte*)page + 528));
			Module1.DDX_Text(pDX, 1100, (double*)((byte*)page + 536));
			Module1.DDX_Text(pDX, 1111, (double*)((byte*)page + 544));
			Module1.DDX_Text(pDX, 1520, (double*)((byte*)page + 568));
			Module1.DDX_Text(pDX, 1121, (int*)((byte*)page + 576));
			Module1.DDX_Text(pDX, 1476, (int*)((byte*)page + 580));
			// The 1434 and 1438 wrappers at 584 and 712 are the two extra list controls whose
			// items PatioSysILenPage_OnDestroy removes.
			Module1.DDX_Control(pDX, 1434, (CWnd*)((byte*)page + 584));
			Module1.DDX_Control(pDX, 1438, (CWnd*)((byte*)page + 712));
		}

		internal static unsafe AFX_MSGMAP* PatioSysILenPage_GetMessageMap(CPatioSysILenPage* page)
		{
			return Module1.PatioSysILenPage_GetThisMessageMap();
		}

		internal static unsafe void PatioSysILenPage_OnTimer(CPatioSysILenPage* page, uint nIDEvent)
		{
			if (nIDEvent == DeferredUpdateTimerId)
			{
				// Unlike the other pages, timer 50 is killed before the set-up steps. It is
				// therefore already stopped while PatioSysILenPage_SetUpStep1, PatioSysILenPage_SetUpStep2 and PatioSysILenPage_SetUpStep3 run.
				Module1.KillTimer(*(int*)((byte*)page + 32), DeferredUpdateTimerId);
				Module1.PatioSysILenPage_SetUpStep1(page);
				Module1.PatioSysILenPage_SetUpStep2(page);
				Module1.PatioSysILenPage_SetUpStep3(page);
				return;
			}
			Module1.Wnd_Default((CWnd*)page);
		}

		/// <summary>
		/// This page holds three image lists and three list controls. The handles at 224, 616 and
		/// 744 belong to controls 1428, 1434 and 1438, bound at 192, 584 and 712 in PatioSysILenPage_DoDataExchange (each +
		/// 32).
		/// </summary>
		internal static unsafe void PatioSysILenPage_OnDestroy(CPatioSysILenPage* page)
		{
			// The three image lists sit 16 bytes apart, at 488, 504 and 520, between the combo
			// text at 456 and the first double at 528.
			Module1.ImageList_DeleteImageList((CImageList*)((byte*)page + 488));
			Module1.ImageList_DeleteImageList((CImageList*)((byte*)page + 504));
			Module1.ImageList_DeleteImageList((CImageList*)((byte*)page + 520));
			Module1.SendMessageA(*(int*)((byte*)page + 224), 4105u, 0u, 0);
			Module1.SendMessageA(*(int*)((byte*)page + 616), 4105u, 0u, 0);
			Module1.SendMessageA(*(int*)((byte*)page + 744), 4105u, 0u, 0);
			// One bitmap list serves the page even though three list controls are cleared above.
			Module1.MainFrame_DeleteBitmapList(*(int*)((byte*)page + 320), (CBitmapHandleList*)((byte*)page + 460));
			Module1.Wnd_OnDestroy((CWnd*)page);
		}

		internal static unsafe CRuntimeClass* PatioSysLLenPage_GetBaseClass()
		{
			return Module1.PropertyPage_GetThisClass();
		}

		internal static unsafe void PatioSysLLenPage_DoDataExchange(CPatioSysLLenPage* page, CDataExchange* pDX)
		{
			// The six doubles fill 536 to 576 in 8-byte steps, in the order the calls appear, and
			// the two ints follow at 584 and 588. PatioSysMLLenPage and PatioSysMSLenPage use
			// exactly this layout.
			Module1.DDX_Control(pDX, 1428, (CWnd*)((byte*)page + 192));
			Module1.DDX_Control(pDX, 1142, (CWnd*)((byte*)page + 328));
			Module1.DDX_CBString(pDX, 1142, (ATL.CStringT*)((byte*)page + 456));
			Module1.DDX_Text(pDX, 1485, (double*)((byte*)page + 536));
			Module1.DDX_Text(pDX, 1100, (double*)((byte*)page + 544));
			Module1.DDX_Text(pDX, 1111, (double*)((byte*)page + 552));
			Module1.DDX_Text(pDX, 1103, (double*)((byte*)page + 560));
			Module1.DDX_Text(pDX, 1107, (double*)((byte*)page + 568));
			Module1.DDX_Text(pDX, 1520, (double*)((byte*)page + 576));
			Module1.DDX_Text(pDX, 1121, (int*)((byte*)page + 584));
			Module1.DDX_Text(pDX, 1476, (int*)((byte*)page + 588));
			Module1.DDX_Control(pDX, 1434, (CWnd*)((byte*)page + 592));
			Module1.DDX_Control(pDX, 1438, (CWnd*)((byte*)page + 720));
		}

		internal static unsafe AFX_MSGMAP* PatioSysLLenPage_GetMessageMap(CPatioSysLLenPage* page)
		{
			return Module1.PatioSysLLenPage_GetThisMessageMap();
		}

		internal static unsafe void PatioSysLLenPage_OnTimer(CPatioSysLLenPage* page, uint nIDEvent)
		{
			if (nIDEvent == DeferredUpdateTimerId)
			{
				// These are three set-up steps ahead of the kill, as on the DPanel and I2Len
				// pages.
				Module1.PatioSysLLenPage_SetUpStep1(page);
				Module1.PatioSysLLenPage_SetUpStep2(page);
				Module1.PatioSysLLenPage_SetUpStep3(page);
				Module1.KillTimer(*(int*)((byte*)page + 32), DeferredUpdateTimerId);
				return;
			}
			Module1.Wnd_Default((CWnd*)page);
		}

		internal static unsafe void PatioSysLLenPage_OnDestroy(CPatioSysLLenPage* page)
		{
			Module1.ImageList_DeleteImageList((CImageList*)((byte*)page + 496));
			// The handle at 224 belongs to list control 1428, bound at 192 in PatioSysLLenPage_DoDataExchange (192 + 32).
			Module1.SendMessageA(*(int*)((byte*)page + 224), 4105u, 0u, 0);
			Module1.MainFrame_DeleteBitmapList(*(int*)((byte*)page + 320), (CBitmapHandleList*)((byte*)page + 460));
			Module1.Wnd_OnDestroy((CWnd*)page);
		}

		internal static unsafe CObject* PatioSysMatQuestPage_CreateObject()
		{
			// There are 784 bytes for this page. The last exchanged field, the check at 752, ends
			// at 756.
			CPatioSysMatQuestPage* memory = (CPatioSysMatQuestPage*)Module1.@new(784u);
			bool created = false;
			CPatioSysMatQuestPage* page;
			try
			{
				page = ((memory != null) ? Module1.PatioSysMatQuestPage_Construct(memory) : null);
				created = true;
			}
			finally
			{
				if (!created)
				{
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), memory);
				}
			}
			return (CObject*)page;
		}

		internal static unsafe CRuntimeClass* PatioSysMatQuestPage_GetBaseClass()
		{
			return Module1.PropertyPage_GetThisClass();
		}

		internal static unsafe void PatioSysMatQuestPage_DoDataExchange(CPatioSysMatQuestPage* page, CDataExchange* pDX)
		{
			// Four wrappers run in 128-byte steps from 192 to 576. The data fields then use 4-byte
			// slots from 704 to 752.
			Module1.DDX_Control(pDX, 1529, (CWnd*)((byte*)page + 192));
			Module1.DDX_Control(pDX, 1285, (CWnd*)((byte*)page + 320));
			Module1.DDX_Control(pDX, 1142, (CWnd*)((byte*)page + 448));
			Module1.DDX_Control(pDX, 1428, (CWnd*)((byte*)page + 576));
			Module1.DDX_CBString(pDX, 1142, (ATL.CStringT*)((byte*)page + 704));
			// DDX_Radio stores the zero-based index of the checked button in the group that starts
			// at 1283, or -1 when none is checked. The result goes to the int at 708.
			Module1.DDX_Radio(pDX, 1283, (int*)((byte*)page + 708));
			Module1.DDX_Text(pDX, 1286, (ATL.CStringT*)((byte*)page + 712));
			Module1.DDX_Text(pDX, 1496, (ATL.CStringT*)((byte*)page + 716));
			// The check boxes go to slots in call order, not ID order: 1306 at 720, 1304 at 728,
			// 1303 at 740, 1307 at 744, 1308 at 748 and 1305 at 752. Text ints 1494, 1495 and 1486
			// fill 724, 732 and 736.
			Module1.DDX_Check(pDX, 1306, (int*)((byte*)page + 720));
			Module1.DDX_Text(pDX, 1494, (int*)((byte*)page + 724));
			Module1.DDX_Check(pDX, 1304, (int*)((byte*)page + 728));
			Module1.DDX_Text(pDX, 1495, (int*)((byte*)page + 732));
			Module1.DDX_Text(pDX, 1486, (int*)((byte*)page + 736));
			Module1.DDX_Check(pDX, 1303, (int*)((byte*)page + 740));
			Module1.DDX_Check(pDX, 1307, (int*)((byte*)page + 744));
			Module1.DDX_Check(pDX, 1308, (int*)((byte*)page + 748));
			Module1.DDX_Check(pDX, 1305, (int*)((byte*)page + 752));
		}

		internal static unsafe AFX_MSGMAP* PatioSysMatQuestPage_GetMessageMap(CPatioSysMatQuestPage* page)
		{
			return Module1.PatioSysMatQuestPage_GetThisMessageMap();
		}

		internal static unsafe void PatioSysMatQuestPage_OnTimer(CPatioSysMatQuestPage* page, uint nIDEvent)
		{
			if (nIDEvent == DeferredUpdateTimerId)
			{
				// The refresh ends with PatioSysMatQuestPage_RefreshStep, the same step the two
				// click handlers run. Here it is not wrapped in Wnd_UpdateData calls.
				Module1.PatioSysMatQuestPage_SetUpStep1(page);
				Module1.PatioSysMatQuestPage_SetUpStep2(page);
				Module1.PatioSysMatQuestPage_RefreshStep(page);
				Module1.KillTimer(*(int*)((byte*)page + 32), DeferredUpdateTimerId);
				return;
			}
			Module1.Wnd_Default((CWnd*)page);
		}

		/// <summary>
		/// PatioSysMatQuestPage_RefreshStep runs between Wnd_UpdateData(1) and Wnd_UpdateData(0). PatioSysMatQuestPage_OnClicked1284 below does the same, and the timer handler PatioSysMatQuestPage_OnTimer
		/// also ends its refresh with PatioSysMatQuestPage_RefreshStep.
		/// </summary>
		internal static unsafe void PatioSysMatQuestPage_OnClicked1283(CPatioSysMatQuestPage* page)
		{
			// Reading the controls into the fields first means PatioSysMatQuestPage_RefreshStep
			// works on the radio index and checks as the user just left them.
			Module1.Wnd_UpdateData((CWnd*)page, 1);
			Module1.PatioSysMatQuestPage_RefreshStep(page);
			Module1.Wnd_UpdateData((CWnd*)page, 0);
		}

		internal static unsafe void PatioSysMatQuestPage_OnClicked1284(CPatioSysMatQuestPage* page)
		{
			Module1.Wnd_UpdateData((CWnd*)page, 1);
			Module1.PatioSysMatQuestPage_RefreshStep(page);
			Module1.Wnd_UpdateData((CWnd*)page, 0);
		}

		internal static unsafe CRuntimeClass* PatioSysMLLenPage_GetBaseClass()
		{
			return Module1.PropertyPage_GetThisClass();
		}

		internal static unsafe void PatioSysMLLenPage_DoDataExchange(CPatioSysMLLenPage* page, CDataExchange* pDX)
		{
			// Offset for offset, this is the same field layout as PatioSysLLenPage_DoDataExchange.
			Module1.DDX_Control(pDX, 1428, (CWnd*)((byte*)page + 192));
			Module1.DDX_Control(pDX, 1142, (CWnd*)((byte*)page + 328));
			Module1.DDX_CBString(pDX, 1142, (ATL.CStringT*)((byte*)page + 456));
			Module1.DDX_Text(pDX, 1485, (double*)((byte*)page + 536));
			Module1.DDX_Text(pDX, 1100, (double*)((byte*)page + 544));
			Module1.DDX_Text(pDX, 1111, (double*)((byte*)page + 552));
			Module1.DDX_Text(pDX, 1103, (double*)((byte*)page + 560));
			Module1.DDX_Text(pDX, 1107, (double*)((byte*)page + 568));
			Module1.DDX_Text(pDX, 1520, (double*)((byte*)page + 576));
			Module1.DDX_Text(pDX, 1121, (int*)((byte*)page + 584));
			Module1.DDX_Text(pDX, 1476, (int*)((byte*)page + 588));
			Module1.DDX_Control(pDX, 1434, (CWnd*)((byte*)page + 592));
			Module1.DDX_Control(pDX, 1438, (CWnd*)((byte*)page + 720));
		}

		internal static unsafe AFX_MSGMAP* PatioSysMLLenPage_GetMessageMap(CPatioSysMLLenPage* page)
		{
			return Module1.PatioSysMLLenPage_GetThisMessageMap();
		}

		internal static unsafe void PatioSysMLLenPage_OnTimer(CPatioSysMLLenPage* page, uint nIDEvent)
		{
			if (nIDEvent == DeferredUpdateTimerId)
			{
				Module1.PatioSysMLLenPage_SetUpStep1(page);
				Module1.PatioSysMLLenPage_SetUpStep2(page);
				Module1.PatioSysMLLenPage_SetUpStep3(page);
				Module1.KillTimer(*(int*)((byte*)page + 32), DeferredUpdateTimerId);
				return;
			}
			Module1.Wnd_Default((CWnd*)page);
		}

		internal static unsafe void PatioSysMLLenPage_OnDestroy(CPatioSysMLLenPage* page)
		{
			// The freed image list at 496, the bitmap list at 460 and the int at 320 match the
			// LLen page's teardown.
			Module1.ImageList_DeleteImageList((CImageList*)((byte*)page + 496));
			// The handle at 224 belongs to list control 1428, bound at 192 in PatioSysMLLenPage_DoDataExchange (192 + 32).
			Module1.SendMessageA(*(int*)((byte*)page + 224), 4105u, 0u, 0);
			Module1.MainFrame_DeleteBitmapList(*(int*)((byte*)page + 320), (CBitmapHandleList*)((byte*)page + 460));
			Module1.Wnd_OnDestroy((CWnd*)page);
		}

		internal static unsafe CRuntimeClass* PatioSysMSLenPage_GetBaseClass()
		{
			return Module1.PropertyPage_GetThisClass();
		}

		internal static unsafe void PatioSysMSLenPage_DoDataExchange(CPatioSysMSLenPage* page, CDataExchange* pDX)
		{
			// This layout is also identical to the LLen page's, so a layout change for one of
			// these three pages likely affects code shared by all three.
			Module1.DDX_Control(pDX, 1428, (CWnd*)((byte*)page + 192));
			Module1.DDX_Control(pDX, 1142, (CWnd*)((byte*)page + 328));
			Module1.DDX_CBString(pDX, 1142, (ATL.CStringT*)((byte*)page + 456));
			Module1.DDX_Text(pDX, 1485, (double*)((byte*)page + 536));
			Module1.DDX_Text(pDX, 1100, (double*)((byte*)page + 544));
			Module1.DDX_Text(pDX, 1111, (double*)((byte*)page + 552));
			Module1.DDX_Text(pDX, 1103, (double*)((byte*)page + 560));
			Module1.DDX_Text(pDX, 1107, (double*)((byte*)page + 568));
			Module1.DDX_Text(pDX, 1520, (double*)((byte*)page + 576));
			Module1.DDX_Text(pDX, 1121, (int*)((byte*)page + 584));
			Module1.DDX_Text(pDX, 1476, (int*)((byte*)page + 588));
			Module1.DDX_Control(pDX, 1434, (CWnd*)((byte*)page + 592));
			Module1.DDX_Control(pDX, 1438, (CWnd*)((byte*)page + 720));
		}

		internal static unsafe AFX_MSGMAP* PatioSysMSLenPage_GetMessageMap(CPatioSysMSLenPage* page)
		{
			return Module1.PatioSysMSLenPage_GetThisMessageMap();
		}

		internal static unsafe void PatioSysMSLenPage_OnTimer(CPatioSysMSLenPage* page, uint nIDEvent)
		{
			if (nIDEvent == DeferredUpdateTimerId)
			{
				Module1.PatioSysMSLenPage_SetUpStep1(page);
				Module1.PatioSysMSLenPage_SetUpStep2(page);
				Module1.PatioSysMSLenPage_SetUpStep3(page);
				Module1.KillTimer(*(int*)((byte*)page + 32), DeferredUpdateTimerId);
				return;
			}
			Module1.Wnd_Default((CWnd*)page);
		}

		internal static unsafe void PatioSysMSLenPage_OnDestroy(CPatioSysMSLenPage* page)
		{
			// Teardown is the same as on the LLen and MLLen pages: image list 496, list control
			// 1428 through the handle at 224, and bitmap list 460 with the int at 320.
			Module1.ImageList_DeleteImageList((CImageList*)((byte*)page + 496));
			// The handle at 224 belongs to list control 1428, bound at 192 in PatioSysMSLenPage_DoDataExchange (192 + 32).
			Module1.SendMessageA(*(int*)((byte*)page + 224), 4105u, 0u, 0);
			Module1.MainFrame_DeleteBitmapList(*(int*)((byte*)page + 320), (CBitmapHandleList*)((byte*)page + 460));
			Module1.Wnd_OnDestroy((CWnd*)page);
		}

		internal static unsafe CObject* PatioSysOuterPage_CreateObject()
		{
			// There are 1144 bytes. The highest exchanged field, the int at 1136, ends at 1140.
			CPatioSysOuterPage* memory = (CPatioSysOuterPage*)Module1.@new(1144u);
			bool created = false;
			CPatioSysOuterPage* page;
			try
			{
				page = ((memory != null) ? Module1.PatioSysOuterPage_Construct(memory) : null);
				created = true;
			}
			finally
			{
				if (!created)
				{
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), memory);
				}
			}
			return (CObject*)page;
		}

		internal static unsafe CRuntimeClass* PatioSysOuterPage_GetBaseClass()
		{
			return Module1.PropertyPage_GetThisClass();
		}

		internal static unsafe void PatioSysOuterPage_DoDataExchange(CPatioSysOuterPage* page, CDataExchange* pDX)
		{
			// The 1142 wrapper is bound at 200, below every other wrapper, even though its call
			// comes fourth.
			Module1.DDX_Control(pDX, 1438, (CWnd*)((byte*)page + 328));
			Module1.DDX_Control(pDX, 1434, (CWnd*)((byte*)page + 456));
			Module1.DDX_Control(pDX, 1274, (CWnd*)((byte*)page + 584));
			Module1.DDX_Control(pDX, 1142, (CWnd*)((byte*)page + 200));
			Module1.DDX_Control(pDX, 1428, (CWnd*)((byte*)page + 712));
			Module1.DDX_CBString(pDX, 1142, (ATL.CStringT*)((byte*)page + 968));
			// Int 1476 sits at 972, between the combo text at 968 and the first double. Doubles
			// 1512, 1520 and 1522 take 976, 984 and 992.
			Module1.DDX_Text(pDX, 1512, (double*)((byte*)page + 976));
			Module1.DDX_Text(pDX, 1476, (int*)((byte*)page + 972));
			Module1.DDX_Text(pDX, 1520, (double*)((byte*)page + 984));
			Module1.DDX_Control(pDX, 1437, (CWnd*)((byte*)page + 840));
			Module1.DDX_Text(pDX, 1522, (double*)((byte*)page + 992));
			// Ints 1687, 1123 and 1126 sit at 1128, 1132 and 1136. The int at 1000 (992 + 8), the
			// image list at 1012 and the bitmap list at 1020 used by PatioSysOuterPage_OnDestroy
			// lie between them and the doubles.
			Module1.DDX_Text(pDX, 1687, (int*)((byte*)page + 1128));
			Module1.DDX_Text(pDX, 1123, (int*)((byte*)page + 1132));
			Module1.DDX_Text(pDX, 1126, (int*)((byte*)page + 1136));
		}

		internal static unsafe AFX_MSGMAP* PatioSysOuterPage_GetMessageMap(CPatioSysOuterPage* page)
		{
			return Module1.PatioSysOuterPage_GetThisMessageMap();
		}

		internal static unsafe void PatioSysOuterPage_OnTimer(CPatioSysOuterPage* page, uint nIDEvent)
		{
			if (nIDEvent == DeferredUpdateTimerId)
			{
				// Five set-up steps run here, the most of any page in this file. Timer 50 is
				// killed only after all five.
				Module1.PatioSysOuterPage_SetUpStep1(page);
				Module1.PatioSysOuterPage_SetUpStep2(page);
				Module1.PatioSysOuterPage_SetUpStep3(page);
				Module1.PatioSysOuterPage_SetUpStep4(page);
				Module1.PatioSysOuterPage_SetUpStep5(page);
				Module1.KillTimer(*(int*)((byte*)page + 32), DeferredUpdateTimerId);
				return;
			}
			Module1.Wnd_Default((CWnd*)page);
		}

		internal static unsafe void PatioSysOuterPage_OnDestroy(CPatioSysOuterPage* page)
		{
			Module1.ImageList_DeleteImageList((CImageList*)((byte*)page + 1012));
			// The handle at 744 belongs to list control 1428, bound at 712 in PatioSysOuterPage_DoDataExchange (712 + 32).
			Module1.SendMessageA(*(int*)((byte*)page + 744), 4105u, 0u, 0);
			// The int at 1000 directly follows the last double at 992.
			Module1.MainFrame_DeleteBitmapList(*(int*)((byte*)page + 1000), (CBitmapHandleList*)((byte*)page + 1020));
			Module1.Wnd_OnDestroy((CWnd*)page);
		}

		internal static unsafe CObject* PatioSysPage_CreateObject()
		{
			// Same construct-or-free pattern, with 1128 bytes for CPatioSysPage.
			CPatioSysPage* memory = (CPatioSysPage*)Module1.@new(1128u);
			bool created = false;
			CPatioSysPage* page;
			try
			{
				page = ((memory != null) ? Module1.PatioSysPage_Construct(memory) : null);
				created = true;
			}
			finally
			{
				if (!created)
				{
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), memory);
				}
			}
			return (CObject*)page;
		}

		internal static unsafe CRuntimeClass* PatioSysPage_GetBaseClass()
		{
			return Module1.PropertyPage_GetThisClass();
		}

		/// <summary>
		/// Binds the main system page. PatioSysPage_OnOK later copies most of these fields into the current
		/// system object, so an offset changed here must also change there.
		/// </summary>
		internal static unsafe void PatioSysPage_DoDataExchange(CPatioSysPage* page, CDataExchange* pDX)
		{
			// Strings 1408 and 1436 go to 196 and 192, the reverse of call order.
			// PatioSysPage_OnOK sends 192 to system + 8 and 196 to system + 12.
			Module1.DDX_Text(pDX, 1408, (ATL.CStringT*)((byte*)page + 196));
			Module1.DDX_Text(pDX, 1436, (ATL.CStringT*)((byte*)page + 192));
			// The doubles use 8-byte slots from 208 to 320, but not in call order. For example,
			// 1100 goes to 224 and 1461 to 208.
			Module1.DDX_Text(pDX, 1100, (double*)((byte*)page + 224));
			Module1.DDX_Text(pDX, 1081, (double*)((byte*)page + 216));
			Module1.DDX_Text(pDX, 1461, (double*)((byte*)page + 208));
			Module1.DDX_Text(pDX, 1632, (ATL.CStringT*)((byte*)page + 984));
			Module1.DDX_Text(pDX, 1692, (double*)((byte*)page + 264));
			Module1.DDX_Text(pDX, 1718, (double*)((byte*)page + 272));
			Module1.DDX_Text(pDX, 1719, (double*)((byte*)page + 280));
			Module1.DDX_Text(pDX, 1695, (double*)((byte*)page + 288));
			// The text of combo 1696 is exchanged before its wrapper at 456 is bound. Combos 1277
			// and 1701 bind the wrapper first.
			Module1.DDX_CBString(pDX, 1696, (ATL.CStringT*)((byte*)page + 972));
			Module1.DDX_Control(pDX, 1696, (CWnd*)((byte*)page + 456));
			Module1.DDX_Text(pDX, 1697, (double*)((byte*)page + 256));
			Module1.DDX_Text(pDX, 1698, (double*)((byte*)page + 296));
			Module1.DDX_Text(pDX, 1699, (double*)((byte*)page + 304));
			Module1.DDX_Text(pDX, 1703, (double*)((byte*)page + 312));
			Module1.DDX_Text(pDX, 1704, (double*)((byte*)page + 320));
			Module1.DDX_Control(pDX, 1277, (CWnd*)((byte*)page + 584));
			Module1.DDX_CBString(pDX, 1277, (ATL.CStringT*)((byte*)page + 976));
			// Control 1096 is bound only as a wrapper, at 992. Its click handler writes fields to
			// controls and reads nothing back.
			Module1.DDX_Control(pDX, 1096, (CWnd*)((byte*)page + 992));
			Module1.DDX_Control(pDX, 1701, (CWnd*)((byte*)page + 712));
			Module1.DDX_CBString(pDX, 1701, (ATL.CStringT*)((byte*)page + 968));
		}

		internal static unsafe AFX_MSGMAP* PatioSysPage_GetMessageMap(CPatioSysPage* page)
		{
			return Module1.PatioSysPage_GetThisMessageMap();
		}

		/// <summary>
		/// Copies this page's values into the current system object. The object is reached through
		/// the parent window: Wnd_FromHandle is applied to the parent's handle, and the object pointer is read
		/// 15024 bytes into the result. The page does not own the object it writes to.
		/// </summary>
		internal static unsafe void PatioSysPage_OnOK(CPatioSysPage* page)
		{
			CPatioSystemObject* systemObject = (CPatioSystemObject*)(*(int*)((byte*)Module1.Wnd_FromHandle(Module1.GetParent(*(int*)((byte*)page + 32))) + 15024));
			// Wnd_UpdateData is called with 1 before the copy, so the object receives the page fields as that
			// call leaves them.
			Module1.Wnd_UpdateData((CWnd*)page, 1);
			// String fields are passed through String_Assign and doubles are assigned directly. The mapping
			// does not follow one order. For example, page + 224 (box 1100) goes to system + 56,
			// and page + 208 (box 1461) goes to system + 16. A field moved on either side has to
			// be moved here too.
			Module1.String_Assign((ATL.CStringT*)((byte*)systemObject + 8), (ATL.CStringT*)((byte*)page + 192));
			Module1.String_Assign((ATL.CStringT*)((byte*)systemObject + 12), (ATL.CStringT*)((byte*)page + 196));
			*(double*)((byte*)systemObject + 56) = *(double*)((byte*)page + 224);
			*(double*)((byte*)systemObject + 16) = *(double*)((byte*)page + 208);
			*(double*)((byte*)systemObject + 24) = *(double*)((byte*)page + 216);
			// Box 1632's text at 984 goes to system + 144.
			Module1.String_Assign((ATL.CStringT*)((byte*)systemObject + 144), (ATL.CStringT*)((byte*)page + 984));
			*(double*)((byte*)systemObject + 80) = *(double*)((byte*)page + 256);
			*(double*)((byte*)systemObject + 128) = *(double*)((byte*)page + 296);
			*(double*)((byte*)systemObject + 88) = *(double*)((byte*)page + 264);
			*(double*)((byte*)systemObject + 96) = *(double*)((byte*)page + 272);
			*(double*)((byte*)systemObject + 120) = *(double*)((byte*)page + 304);
			*(double*)((byte*)systemObject + 104) = *(double*)((byte*)page + 280);
			*(double*)((byte*)systemObject + 112) = *(double*)((byte*)page + 288);
			// The combo texts map as follows: 1696 (972) to system + 136, 1701 (968) to system +
			// 140 and 1277 (976) to system + 156.
			Module1.String_Assign((ATL.CStringT*)((byte*)systemObject + 136), (ATL.CStringT*)((byte*)page + 972));
			Module1.String_Assign((ATL.CStringT*)((byte*)systemObject + 140), (ATL.CStringT*)((byte*)page + 968));
			Module1.String_Assign((ATL.CStringT*)((byte*)systemObject + 156), (ATL.CStringT*)((byte*)page + 976));
			// Page + 988 is not exchanged in PatioSysPage_DoDataExchange. The value copied to
			// system + 160 is whatever that field already holds, not text read from a control.
			Module1.String_Assign((ATL.CStringT*)((byte*)systemObject + 160), (ATL.CStringT*)((byte*)page + 988));
			*(double*)((byte*)systemObject + 64) = *(double*)((byte*)page + 312);
			*(double*)((byte*)systemObject + 72) = *(double*)((byte*)page + 320);
			// PropertyPage_OnOK runs after every copy, so anything it does with the system object sees the new
			// values.
			Module1.PropertyPage_OnOK((CPropertyPage*)page);
		}

		internal static unsafe void PatioSysPage_OnSelChange1696(CPatioSysPage* page)
		{
			// A read with 1 is followed directly by a write with 0. Every bound control is
			// refilled from the field values that were just taken from the controls.
			Module1.Wnd_UpdateData((CWnd*)page, 1);
			Module1.Wnd_UpdateData((CWnd*)page, 0);
		}

		internal static unsafe void PatioSysPage_OnClicked1096(CPatioSysPage* page)
		{
			// Only the fields-to-controls direction runs, so control text not yet read back into
			// the fields is overwritten by the field values.
			Module1.Wnd_UpdateData((CWnd*)page, 0);
		}

		internal static unsafe CObject* PatioSysRailPage_CreateObject()
		{
			// Same construct-or-free pattern, with 960 bytes for CPatioSysRailPage.
			CPatioSysRailPage* memory = (CPatioSysRailPage*)Module1.@new(960u);
			bool created = false;
			CPatioSysRailPage* page;
			try
			{
				page = ((memory != null) ? Module1.PatioSysRailPage_Construct(memory) : null);
				created = true;
			}
			finally
			{
				if (!created)
				{
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), memory);
				}
			}
			return (CObject*)page;
		}

		internal static unsafe CRuntimeClass* PatioSysRailPage_GetBaseClass()
		{
			return Module1.PropertyPage_GetThisClass();
		}

		internal static unsafe void PatioSysRailPage_DoDataExchange(CPatioSysRailPage* page, CDataExchange* pDX)
		{
			Module1.DDX_Control(pDX, 1320, (CWnd*)((byte*)page + 192));
			Module1.DDX_Control(pDX, 1322, (CWnd*)((byte*)page + 320));
			Module1.DDX_Control(pDX, 1323, (CWnd*)((byte*)page + 448));
			Module1.DDX_Control(pDX, 1142, (CWnd*)((byte*)page + 576));
			Module1.DDX_Control(pDX, 1428, (CWnd*)((byte*)page + 704));
			Module1.DDX_CBString(pDX, 1142, (ATL.CStringT*)((byte*)page + 832));
			// The three ints for 1321, 1324 and 1325 take 836 to 844. The two doubles for 1425 and
			// 1427 take 848 and 856.
			Module1.DDX_Text(pDX, 1321, (int*)((byte*)page + 836));
			Module1.DDX_Text(pDX, 1324, (int*)((byte*)page + 840));
			Module1.DDX_Text(pDX, 1325, (int*)((byte*)page + 844));
			Module1.DDX_Text(pDX, 1425, (double*)((byte*)page + 848));
			Module1.DDX_Text(pDX, 1427, (double*)((byte*)page + 856));
		}

		internal static unsafe AFX_MSGMAP* PatioSysRailPage_GetMessageMap(CPatioSysRailPage* page)
		{
			return Module1.PatioSysRailPage_GetThisMessageMap();
		}

		internal static unsafe void PatioSysRailPage_OnTimer(CPatioSysRailPage* page, uint nIDEvent)
		{
			if (nIDEvent == DeferredUpdateTimerId)
			{
				// Four set-up steps run before the kill, as on the bead page.
				Module1.PatioSysRailPage_SetUpStep1(page);
				Module1.PatioSysRailPage_SetUpStep2(page);
				Module1.PatioSysRailPage_SetUpStep3(page);
				Module1.PatioSysRailPage_SetUpStep4(page);
				Module1.KillTimer(*(int*)((byte*)page + 32), DeferredUpdateTimerId);
				return;
			}
			Module1.Wnd_Default((CWnd*)page);
		}

		internal static unsafe void PatioSysRailPage_OnDestroy(CPatioSysRailPage* page)
		{
			Module1.ImageList_DeleteImageList((CImageList*)((byte*)page + 876));
			// The handle at 736 belongs to list control 1428, bound at 704 in PatioSysRailPage_DoDataExchange (704 + 32).
			Module1.SendMessageA(*(int*)((byte*)page + 736), 4105u, 0u, 0);
			// The int at 864 follows the last double directly (856 + 8 = 864). The bitmap list at
			// 884 sits 8 bytes after the image list at 876.
			Module1.MainFrame_DeleteBitmapList(*(int*)((byte*)page + 864), (CBitmapHandleList*)((byte*)page + 884));
			Module1.Wnd_OnDestroy((CWnd*)page);
		}
	}
