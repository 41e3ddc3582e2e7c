internal partial class Module1
{
    /// <summary>
    /// The instance pointer is not read: every CSaveLibraryDlg gets the one class-wide table from
    /// SaveLibraryDlg_GetThisMessageMap, which MFC searches when it routes a message or command to
    /// a handler of this class.
    /// </summary>
    internal static unsafe AFX_MSGMAP* SaveLibraryDlg_GetMessageMap(CSaveLibraryDlg* b)
    {
        return SaveLibraryDlg_GetThisMessageMap();
    }

    /// <summary>
    /// OK handling goes straight to Dialog_OnOK, so the dialog ends through the base path with no
    /// work of its own first.
    /// </summary>
    internal static unsafe void SaveLibraryDlg_OnOK(CSaveLibraryDlg* b)
    {
        Dialog_OnOK((CDialog*)b);
    }

    /// <summary>
    /// Binds seven controls and six text fields. The control members sit 128 bytes apart, from 256
    /// to 1024. The first string member starts at 1152, which is 128 bytes past the last control,
    /// and the strings then follow in 4-byte steps up to 1172.
    /// </summary>
    internal static unsafe void SecGlzLibraryDlg_DoDataExchange(CSecGlzLibraryDlg* b, CDataExchange* pDX)
    {
        // DDX_Control subclasses a control only while its member has no window yet. Later
        // UpdateData calls therefore run these lines again without attaching a second time.
        DDX_Control(pDX, 1261, (CWnd*)((nint)b + 256));
        DDX_Control(pDX, 1150, (CWnd*)((nint)b + 384));
        DDX_Control(pDX, 1149, (CWnd*)((nint)b + 512));
        DDX_Control(pDX, 1148, (CWnd*)((nint)b + 640));
        DDX_Control(pDX, 1147, (CWnd*)((nint)b + 768));
        DDX_Control(pDX, 1146, (CWnd*)((nint)b + 896));
        DDX_Control(pDX, 1145, (CWnd*)((nint)b + 1024));
        // Each DDX_Text on a string member copies the edit's text into the member when pDX is
        // saving, and copies the member into the edit otherwise. Ids 1157 to 1162 map in order to
        // the members at 1152 through 1172.
        DDX_Text(pDX, 1157, (ATL.CStringT*)((nint)b + 1152));
        DDX_Text(pDX, 1158, (ATL.CStringT*)((nint)b + 1156));
        DDX_Text(pDX, 1159, (ATL.CStringT*)((nint)b + 1160));
        DDX_Text(pDX, 1160, (ATL.CStringT*)((nint)b + 1164));
        DDX_Text(pDX, 1161, (ATL.CStringT*)((nint)b + 1168));
        DDX_Text(pDX, 1162, (ATL.CStringT*)((nint)b + 1172));
    }

    /// <summary>
    /// As with the save dialog, b is ignored and the class-wide table is returned.
    /// </summary>
    internal static unsafe AFX_MSGMAP* SecGlzLibraryDlg_GetMessageMap(CSecGlzLibraryDlg* b)
    {
        return SecGlzLibraryDlg_GetThisMessageMap();
    }

    /// <summary>
    /// Returns 1 whatever the base call reported, which tells Windows to give the default control
    /// the focus.
    /// </summary>
    internal static unsafe int SecGlzLibraryDlg_OnInitDialog(CSecGlzLibraryDlg* b)
    {
        // The app's main window (m_pMainWnd, +32 of the CWinApp) is stored in b+252 before Dialog_OnInitDialog and
        // SecGlzLibraryDlg_InitDialogStep run, so both can use it.
        *(int*)((nint)b + 252) = *(int*)((nint)AfxGetApp() + 32);
        Dialog_OnInitDialog((CDialog*)b);
        // SecGlzLibraryDlg_InitDialogStep runs only after the base initialisation, so it sees the
        // dialog as Dialog_OnInitDialog left it.
        SecGlzLibraryDlg_InitDialogStep(b);
        return 1;
    }

    /// <summary>
    /// Only the id that SecGlzLibraryDlg_OnTreeNotify arms triggers work here.
    /// </summary>
    internal static unsafe void SecGlzLibraryDlg_OnTimer(CSecGlzLibraryDlg* b, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            // The timer is stopped before SecGlzLibraryDlg_RefreshStep runs, which keeps this a one-shot tick even if SecGlzLibraryDlg_RefreshStep
            // takes time.
            KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
            SecGlzLibraryDlg_RefreshStep(b);
        }
        else
        {
            // Any other timer id goes to Wnd_Default, which gives the current WM_TIMER the default
            // handling it would get without this override.
            Wnd_Default((CWnd*)b);
        }
    }

    /// <summary>
    /// The notify header is never read, so every notification routed here has the same effect,
    /// whatever its code or source item.
    /// </summary>
    internal static unsafe void SecGlzLibraryDlg_OnTreeNotify(CSecGlzLibraryDlg* b, tagNMHDR* pNMHDR, int* pResult)
    {
        // Starts timer 50 at 1 ms with no callback, so the work arrives as WM_TIMER in SecGlzLibraryDlg_OnTimer after
        // this notification has returned. Calling SetTimer again with the same id before the tick
        // replaces the pending timer, so a burst of notifications yields one refresh.
        SetTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId, 1u, 0);
        *pResult = 0;
    }

    /// <summary>
    /// b is not read, and the result is 1 for every call.
    /// </summary>
    internal static unsafe int SecGlzLibraryDlg_ReturnTrue(CSecGlzLibraryDlg* b)
    {
        return 1;
    }

    /// <summary>
    /// Reports CPropertyPage's runtime class as the parent, so IsKindOf checks and runtime-class
    /// walks on this page go through the property-page chain.
    /// </summary>
    internal static unsafe CRuntimeClass* SecGlzOrderParamPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    /// <summary>
    /// Several ids are bound twice, once with DDX_Control for direct access and once for their
    /// value. These are combos 1030 (control 736, text 1316), 1241 (864, 1320), 1275 (992, 1312),
    /// 1019 (1120, 1332), 1020 (1480, 1736) and 1021 (1608, 1740), and check 1664 (608, 1248).
    /// Control 1096 at 1352 has no value binding.
    /// </summary>
    internal static unsafe void SecGlzOrderParamPage_DoDataExchange(CSecGlzOrderParamPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1024, (CWnd*)((nint)b + 224));
        DDX_Control(pDX, 1467, (CWnd*)((nint)b + 352));
        // 1467 is bound twice: as a control object at 352 and as the check value at 1344 that SecGlzOrderParamPage_OnClickedUnlockEdits
        // reads.
        DDX_Check(pDX, 1467, (int*)((nint)b + 1344));
        DDX_Control(pDX, 1439, (CWnd*)((nint)b + 480));
        DDX_Control(pDX, 1030, (CWnd*)((nint)b + 736));
        // The int fields fill 4-byte slots from 1260 to 1284. When saving, a field whose text is
        // not an integer makes MFC show a message and abort the exchange at that field, so the
        // fields after it in this order keep their old member values.
        DDX_Text(pDX, 1032, (int*)((nint)b + 1260));
        DDX_Text(pDX, 1036, (int*)((nint)b + 1264));
        DDX_Text(pDX, 1455, (int*)((nint)b + 1268));
        // DDX_CBString moves the combo's current text to and from the string member at 1316.
        DDX_CBString(pDX, 1030, (ATL.CStringT*)((nint)b + 1316));
        DDX_Text(pDX, 1457, (int*)((nint)b + 1272));
        DDX_Text(pDX, 1459, (int*)((nint)b + 1276));
        DDX_Text(pDX, 1466, (int*)((nint)b + 1280));
        DDX_Control(pDX, 1241, (CWnd*)((nint)b + 864));
        DDX_CBString(pDX, 1241, (ATL.CStringT*)((nint)b + 1320));
        DDX_Text(pDX, 1042, (ATL.CStringT*)((nint)b + 1324));
        DDX_Control(pDX, 1664, (CWnd*)((nint)b + 608));
        DDX_Check(pDX, 1664, (int*)((nint)b + 1248));
        DDX_Text(pDX, 1157, (ATL.CStringT*)((nint)b + 1328));
        DDX_Control(pDX, 1275, (CWnd*)((nint)b + 992));
        DDX_CBString(pDX, 1275, (ATL.CStringT*)((nint)b + 1312));
        DDX_Text(pDX, 1688, (int*)((nint)b + 1284));
        // Edit 1477 is the only floating-point field; its double fills 1336 to 1344, ending where
        // the check member at 1344 begins.
        DDX_Text(pDX, 1477, (double*)((nint)b + 1336));
        DDX_Control(pDX, 1019, (CWnd*)((nint)b + 1120));
        DDX_CBString(pDX, 1019, (ATL.CStringT*)((nint)b + 1332));
        DDX_Control(pDX, 1096, (CWnd*)((nint)b + 1352));
        DDX_Control(pDX, 1020, (CWnd*)((nint)b + 1480));
        DDX_Control(pDX, 1021, (CWnd*)((nint)b + 1608));
        DDX_CBString(pDX, 1020, (ATL.CStringT*)((nint)b + 1736));
        DDX_CBString(pDX, 1021, (ATL.CStringT*)((nint)b + 1740));
    }

    internal static unsafe AFX_MSGMAP* SecGlzOrderParamPage_GetMessageMap(CSecGlzOrderParamPage* b)
    {
        return SecGlzOrderParamPage_GetThisMessageMap();
    }

    /// <summary>
    /// Switches edits 1459 and 1457 between editable and read-only to follow box 1467.
    /// </summary>
    internal static unsafe void SecGlzOrderParamPage_OnClickedUnlockEdits(CSecGlzOrderParamPage* b)
    {
        // Reading first brings the box's current state into 1344. Without this call, the branch
        // below would test the state from the previous exchange.
        Wnd_UpdateData((CWnd*)b, 1);
        // The member at 1344 is read only after Wnd_UpdateData(b, 1), and Wnd_UpdateData(b, 0) follows the two state
        // changes.
        if (*(int*)((nint)b + 1344) != 0)
        {
            // A wParam of 0 makes the edit editable. With box 1467
            // checked (member at 1344 nonzero), edits 1459 and 1457 accept input; otherwise the
            // else branch locks both with wParam 1.
            SendMessageA(*(int*)((nint)Wnd_GetDlgItem((CWnd*)b, 1459) + 32), EM_SETREADONLY, 0u, 0);
            SendMessageA(*(int*)((nint)Wnd_GetDlgItem((CWnd*)b, 1457) + 32), EM_SETREADONLY, 0u, 0);
        }
        else
        {
            SendMessageA(*(int*)((nint)Wnd_GetDlgItem((CWnd*)b, 1459) + 32), EM_SETREADONLY, 1u, 0);
            SendMessageA(*(int*)((nint)Wnd_GetDlgItem((CWnd*)b, 1457) + 32), EM_SETREADONLY, 1u, 0);
        }
        // The write-back reloads every bound control from its member, so fields show their
        // converted values. For example, an int edit holding 007 is read as 7 and shown again as
        // 7.
        Wnd_UpdateData((CWnd*)b, 0);
    }

    /// <summary>
    /// The sheet reports CPropertySheet's runtime class as its parent.
    /// </summary>
    internal static unsafe CRuntimeClass* SecGlzOrderSheet_GetBaseClass()
    {
        return PropertySheet_GetThisClass();
    }

    internal static unsafe AFX_MSGMAP* SecGlzOrderSheet_GetMessageMap(CSecGlzOrderSheet* b)
    {
        return SecGlzOrderSheet_GetThisMessageMap();
    }

    /// <summary>
    /// Initialisation is left entirely to the property sheet, and the base result is returned
    /// unchanged.
    /// </summary>
    internal static unsafe int SecGlzOrderSheet_OnInitDialog(CSecGlzOrderSheet* b)
    {
        return PropertySheet_OnInitDialog((CPropertySheet*)b);
    }

    /// <summary>
    /// Command routing is delegated with all arguments unchanged, so the sheet handles no command
    /// ids of its own at this level.
    /// </summary>
    internal static unsafe int SecGlzOrderSheet_OnCmdMsg(CSecGlzOrderSheet* b, uint nID, int nCode, void* pExtra, AFX_CMDHANDLERINFO* pHandlerInfo)
    {
        return PropertySheet_OnCmdMsg((CPropertySheet*)b, nID, nCode, pExtra, pHandlerInfo);
    }

    internal static unsafe CObject* SecGlzSysAttchRulesPage_CreateObject()
    {
        // Allocates the raw block and runs SecGlzSysAttchRulesPage_Construct on it. If SecGlzSysAttchRulesPage_Construct throws, d stays false and the finally
        // block frees the block through Object_OperatorDelete. A null allocation returns null with nothing
        // constructed.
        CSecGlzSysAttchRulesPage* b = (CSecGlzSysAttchRulesPage*)@new(944u);
        bool d = false;
        CSecGlzSysAttchRulesPage* c;
        try
        {
            if (b != null)
            {
                // The size 944 must cover every member this page touches: the last one, the int at
                // 940 bound in SecGlzSysAttchRulesPage_DoDataExchange, ends exactly at 944.
                c = SecGlzSysAttchRulesPage_Construct(b);
                d = true;
            }
            else
            {
                c = null;
                d = true;
            }
        }
        finally
        {
            if (!d)
            {
                // ___CxxCallUnwindDelDtor runs Object_OperatorDelete on the raw block while the
                // exception is still propagating. Nothing here catches it, so the caller sees the
                // original exception.
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)b);
            }
        }
        // The return is typed as CObject so the function fits as a dynamic-creation routine. It is
        // null only when the allocation failed.
        return (CObject*)c;
    }

    internal static unsafe CRuntimeClass* SecGlzSysAttchRulesPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    /// <summary>
    /// Five controls sit at 128-byte steps from 232 to 744, followed by the values. Combo 1142 is
    /// bound both as a control at 360 and as text at 872. The members between 884 and 940 are not
    /// bound here; SecGlzSysAttchRulesPage_OnDestroy releases the image list at 892 inside that
    /// gap.
    /// </summary>
    internal static unsafe void SecGlzSysAttchRulesPage_DoDataExchange(CSecGlzSysAttchRulesPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1429, (CWnd*)((nint)b + 232));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 360));
        DDX_Control(pDX, 1052, (CWnd*)((nint)b + 488));
        DDX_Control(pDX, 1433, (CWnd*)((nint)b + 616));
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 744));
        DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)b + 872));
        // The int fields at 876 and 940 follow the usual save rule: a non-integer entry stops the
        // exchange at that field.
        DDX_Text(pDX, 1118, (int*)((nint)b + 876));
        DDX_Text(pDX, 1262, (ATL.CStringT*)((nint)b + 880));
        DDX_Text(pDX, 1121, (int*)((nint)b + 940));
    }

    internal static unsafe AFX_MSGMAP* SecGlzSysAttchRulesPage_GetMessageMap(CSecGlzSysAttchRulesPage* b)
    {
        return SecGlzSysAttchRulesPage_GetThisMessageMap();
    }

    internal static unsafe void SecGlzSysAttchRulesPage_OnClicked1429(CSecGlzSysAttchRulesPage* b)
    {
    }

    internal static unsafe void SecGlzSysAttchRulesPage_OnClicked1052(CSecGlzSysAttchRulesPage* b)
    {
    }

    /// <summary>
    /// The set-up step runs on the tick for the shared timer id, and other ids get default
    /// handling.
    /// </summary>
    internal static unsafe void SecGlzSysAttchRulesPage_OnTimer(CSecGlzSysAttchRulesPage* b, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            SecGlzSysAttchRulesPage_SetUpStep1(b);
            // Timers from SetTimer repeat until killed. Here the stop comes after the set-up step,
            // and it is what makes the step one-shot.
            KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)b);
        }
    }

    /// <summary>
    /// Unlike SecGlzSysPage_OnOK, this page copies none of its members elsewhere before the base OK
    /// handling.
    /// </summary>
    internal static unsafe void SecGlzSysAttchRulesPage_OnOK(CSecGlzSysAttchRulesPage* b)
    {
        PropertyPage_OnOK((CPropertyPage*)b);
    }

    internal static unsafe void SecGlzSysAttchRulesPage_OnDestroy(CSecGlzSysAttchRulesPage* b)
    {
        // The image list at 892 is released first, before the list control is cleared.
        ImageList_DeleteImageList((CImageList*)((nint)b + 892));
        // 4105 is LVM_DELETEALLITEMS, sent to the list control at 744 (ID 1428), whose handle sits
        // at 744 + 32. It goes through the window handle, so it runs while the control still
        // exists, ahead of the final Wnd_OnDestroy call.
        SendMessageA(*(int*)((nint)b + 776), 4105u, 0u, 0);
        // The bitmap list at 204 goes to MainFrame_DeleteBitmapList together with the int at 200;
        // both are members of this page.
        MainFrame_DeleteBitmapList(*(int*)((nint)b + 200), (CBitmapHandleList*)((nint)b + 204));
        // Base destroy processing runs only after the page's image list, list items and bitmap
        // list have been released.
        Wnd_OnDestroy((CWnd*)b);
    }

    internal static unsafe CObject* SecGlzSysBeadPage_CreateObject()
    {
        // This follows the same pattern as SecGlzSysAttchRulesPage_CreateObject with a 976-byte block. The image list at 900 is
        // within it.
        CSecGlzSysBeadPage* b = (CSecGlzSysBeadPage*)@new(976u);
        bool d = false;
        CSecGlzSysBeadPage* c;
        try
        {
            if (b != null)
            {
                c = SecGlzSysBeadPage_Construct(b);
                d = true;
            }
            else
            {
                c = null;
                d = true;
            }
        }
        finally
        {
            if (!d)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)b);
            }
        }
        return (CObject*)c;
    }

    internal static unsafe CRuntimeClass* SecGlzSysBeadPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    /// <summary>
    /// Has the same shape as the rules page but starts at 224. Five controls sit 128 bytes apart up
    /// to 736. Combo 1142 is bound both at 608 and as text at 864. Five int fields follow in 4-byte
    /// steps from 868 to 884.
    /// </summary>
    internal static unsafe void SecGlzSysBeadPage_DoDataExchange(CSecGlzSysBeadPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1438, (CWnd*)((nint)b + 224));
        DDX_Control(pDX, 1434, (CWnd*)((nint)b + 352));
        DDX_Control(pDX, 1274, (CWnd*)((nint)b + 480));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 608));
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 736));
        DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)b + 864));
        DDX_Text(pDX, 1512, (int*)((nint)b + 868));
        DDX_Text(pDX, 1476, (int*)((nint)b + 872));
        DDX_Text(pDX, 1520, (int*)((nint)b + 876));
        DDX_Text(pDX, 1045, (int*)((nint)b + 880));
        DDX_Text(pDX, 1049, (int*)((nint)b + 884));
    }

    internal static unsafe AFX_MSGMAP* SecGlzSysBeadPage_GetMessageMap(CSecGlzSysBeadPage* b)
    {
        return SecGlzSysBeadPage_GetThisMessageMap();
    }

    internal static unsafe void SecGlzSysBeadPage_OnTimer(CSecGlzSysBeadPage* b, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            // The four set-up steps run in this order before the timer is stopped.
            SecGlzSysBeadPage_SetUpStep1(b);
            SecGlzSysBeadPage_SetUpStep2(b);
            SecGlzSysBeadPage_SetUpStep3(b);
            SecGlzSysBeadPage_SetUpStep4(b);
            KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)b);
        }
    }

    internal static unsafe void SecGlzSysBeadPage_OnDestroy(CSecGlzSysBeadPage* b)
    {
        // This page's image list is at 900, past the int at 888 that is passed to
        // MainFrame_DeleteBitmapList below.
        ImageList_DeleteImageList((CImageList*)((nint)b + 900));
        // The handle at 768 belongs to the list at 736 (ID 1428). All of its items are removed
        // before Wnd_OnDestroy.
        SendMessageA(*(int*)((nint)b + 768), 4105u, 0u, 0);
        // The int passed first comes from 888 and the bitmap list sits at 196. This is the other
        // way round from the rules page, which reads 200 and 204.
        MainFrame_DeleteBitmapList(*(int*)((nint)b + 888), (CBitmapHandleList*)((nint)b + 196));
        Wnd_OnDestroy((CWnd*)b);
    }

    internal static unsafe CRuntimeClass* SecGlzSysI2LenPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    /// <summary>
    /// Control 1428 is at 192, and combo 1142 is at 328 with its text at 456. Five doubles follow 8
    /// bytes apart from 536 to 568, then ints at 576 and 580, then controls 1434 and 1438 at 584
    /// and 712. Unlike SecGlzSysILenPage_DoDataExchange, edit 1485 is not bound.
    /// </summary>
    internal static unsafe void SecGlzSysI2LenPage_DoDataExchange(CSecGlzSysI2LenPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 192));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 328));
        DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)b + 456));
        DDX_Text(pDX, 1100, (double*)((nint)b + 536));
        DDX_Text(pDX, 1111, (double*)((nint)b + 544));
        DDX_Text(pDX, 1103, (double*)((nint)b + 552));
        DDX_Text(pDX, 1107, (double*)((nint)b + 560));
        DDX_Text(pDX, 1520, (double*)((nint)b + 568));
        DDX_Text(pDX, 1121, (int*)((nint)b + 576));
        DDX_Text(pDX, 1476, (int*)((nint)b + 580));
        DDX_Control(pDX, 1434, (CWnd*)((nint)b + 584));
        DDX_Control(pDX, 1438, (CWnd*)((nint)b + 712));
    }

    internal static unsafe AFX_MSGMAP* SecGlzSysI2LenPage_GetMessageMap(CSecGlzSysI2LenPage* b)
    {
        return SecGlzSysI2LenPage_GetThisMessageMap();
    }

    /// <summary>
    /// Three set-up steps run before the timer is stopped, in the same order as
    /// SecGlzSysLLenPage_OnTimer.
    /// </summary>
    internal static unsafe void SecGlzSysI2LenPage_OnTimer(CSecGlzSysI2LenPage* b, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            SecGlzSysI2LenPage_SetUpStep1(b);
            SecGlzSysI2LenPage_SetUpStep2(b);
            SecGlzSysI2LenPage_SetUpStep3(b);
            KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)b);
        }
    }

    /// <summary>
    /// The list handle at 224 belongs to control 1428, bound at 192 (192 + 32). This page's image
    /// list is at 468 and its bitmap list at 476.
    /// </summary>
    internal static unsafe void SecGlzSysI2LenPage_OnDestroy(CSecGlzSysI2LenPage* b)
    {
        ImageList_DeleteImageList((CImageList*)((nint)b + 468));
        SendMessageA(*(int*)((nint)b + 224), 4105u, 0u, 0);
        MainFrame_DeleteBitmapList(*(int*)((nint)b + 320), (CBitmapHandleList*)((nint)b + 476));
        Wnd_OnDestroy((CWnd*)b);
    }

    internal static unsafe CRuntimeClass* SecGlzSysILenPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    /// <summary>
    /// Matches SecGlzSysI2LenPage_DoDataExchange at the same offsets, with one extra double: edit
    /// 1485 at 528, just before 1100 at 536.
    /// </summary>
    internal static unsafe void SecGlzSysILenPage_DoDataExchange(CSecGlzSysILenPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 192));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 328));
        DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)b + 456));
        DDX_Text(pDX, 1485, (double*)((nint)b + 528));
        DDX_Text(pDX, 1100, (double*)((nint)b + 536));
        DDX_Text(pDX, 1111, (double*)((nint)b + 544));
        DDX_Text(pDX, 1103, (double*)((nint)b + 552));
        DDX_Text(pDX, 1107, (double*)((nint)b + 560));
        DDX_Text(pDX, 1520, (double*)((nint)b + 568));
        DDX_Text(pDX, 1121, (int*)((nint)b + 576));
        DDX_Text(pDX, 1476, (int*)((nint)b + 580));
        DDX_Control(pDX, 1434, (CWnd*)((nint)b + 584));
        DDX_Control(pDX, 1438, (CWnd*)((nint)b + 712));
    }

    internal static unsafe AFX_MSGMAP* SecGlzSysILenPage_GetMessageMap(CSecGlzSysILenPage* b)
    {
        return SecGlzSysILenPage_GetThisMessageMap();
    }

    internal static unsafe void SecGlzSysILenPage_OnTimer(CSecGlzSysILenPage* b, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            // This page stops the timer first and then runs its set-up steps. The sibling length
            // pages run theirs first and stop it afterwards.
            KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
            SecGlzSysILenPage_SetUpStep1(b);
            SecGlzSysILenPage_SetUpStep2(b);
            SecGlzSysILenPage_SetUpStep3(b);
        }
        else
        {
            Wnd_Default((CWnd*)b);
        }
    }

    /// <summary>
    /// Three image lists 16 bytes apart (488, 504, 520) are released, then all items are cleared
    /// from three list controls. Each handle offset is its control member plus 32: 224 for 1428 at
    /// 192, 616 for 1434 at 584, and 744 for 1438 at 712.
    /// </summary>
    internal static unsafe void SecGlzSysILenPage_OnDestroy(CSecGlzSysILenPage* b)
    {
        ImageList_DeleteImageList((CImageList*)((nint)b + 488));
        ImageList_DeleteImageList((CImageList*)((nint)b + 504));
        ImageList_DeleteImageList((CImageList*)((nint)b + 520));
        SendMessageA(*(int*)((nint)b + 224), 4105u, 0u, 0);
        SendMessageA(*(int*)((nint)b + 616), 4105u, 0u, 0);
        SendMessageA(*(int*)((nint)b + 744), 4105u, 0u, 0);
        // The bitmap list at 460 goes out with the int at 320, after all three lists have been
        // emptied.
        MainFrame_DeleteBitmapList(*(int*)((nint)b + 320), (CBitmapHandleList*)((nint)b + 460));
        Wnd_OnDestroy((CWnd*)b);
    }

    internal static unsafe CRuntimeClass* SecGlzSysLLenPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    /// <summary>
    /// Uses the same ids as SecGlzSysILenPage_DoDataExchange, with each value member 8 bytes later.
    /// Edit 1485 is at 536 instead of 528, the ints are at 584 and 588, and controls 1434 and 1438
    /// are at 592 and 720.
    /// </summary>
    internal static unsafe void SecGlzSysLLenPage_DoDataExchange(CSecGlzSysLLenPage* b, CDataExchange* pDX)
    {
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

    internal static unsafe AFX_MSGMAP* SecGlzSysLLenPage_GetMessageMap(CSecGlzSysLLenPage* b)
    {
        return SecGlzSysLLenPage_GetThisMessageMap();
    }

    internal static unsafe void SecGlzSysLLenPage_OnTimer(CSecGlzSysLLenPage* b, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            SecGlzSysLLenPage_SetUpStep1(b);
            SecGlzSysLLenPage_SetUpStep2(b);
            SecGlzSysLLenPage_SetUpStep3(b);
            KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)b);
        }
    }

    /// <summary>
    /// One image list at 496 is released, and control 1428 is cleared through its handle at 224
    /// (192 + 32).
    /// </summary>
    internal static unsafe void SecGlzSysLLenPage_OnDestroy(CSecGlzSysLLenPage* b)
    {
        ImageList_DeleteImageList((CImageList*)((nint)b + 496));
        SendMessageA(*(int*)((nint)b + 224), 4105u, 0u, 0);
        MainFrame_DeleteBitmapList(*(int*)((nint)b + 320), (CBitmapHandleList*)((nint)b + 460));
        Wnd_OnDestroy((CWnd*)b);
    }

    internal static unsafe CObject* SecGlzSysMatQuestPage_CreateObject()
    {
        // This follows the same pattern as SecGlzSysAttchRulesPage_CreateObject with a 784-byte block. The last check member in SecGlzSysMatQuestPage_DoDataExchange
        // ends at 756.
        CSecGlzSysMatQuestPage* b = (CSecGlzSysMatQuestPage*)@new(784u);
        bool d = false;
        CSecGlzSysMatQuestPage* c;
        try
        {
            if (b != null)
            {
                c = SecGlzSysMatQuestPage_Construct(b);
                d = true;
            }
            else
            {
                c = null;
                d = true;
            }
        }
        finally
        {
            if (!d)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)b);
            }
        }
        return (CObject*)c;
    }

    internal static unsafe CRuntimeClass* SecGlzSysMatQuestPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    /// <summary>
    /// Combo 1142 is bound as a control at 448 and as text at 704. DDX_Radio at 708 stores the
    /// zero-based index of the checked button in the group starting at 1283, or -1 if none is
    /// checked. The check members (720, 728, 740 to 752) hold 0 for clear, 1 for checked and 2 for
    /// indeterminate.
    /// </summary>
    internal static unsafe void SecGlzSysMatQuestPage_DoDataExchange(CSecGlzSysMatQuestPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1529, (CWnd*)((nint)b + 192));
        DDX_Control(pDX, 1285, (CWnd*)((nint)b + 320));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 448));
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 576));
        DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)b + 704));
        DDX_Radio(pDX, 1283, (int*)((nint)b + 708));
        DDX_Text(pDX, 1286, (ATL.CStringT*)((nint)b + 712));
        DDX_Text(pDX, 1496, (ATL.CStringT*)((nint)b + 716));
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

    internal static unsafe AFX_MSGMAP* SecGlzSysMatQuestPage_GetMessageMap(CSecGlzSysMatQuestPage* b)
    {
        return SecGlzSysMatQuestPage_GetThisMessageMap();
    }

    internal static unsafe void SecGlzSysMatQuestPage_OnTimer(CSecGlzSysMatQuestPage* b, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            // All three steps run before the timer stops. SecGlzSysMatQuestPage_RefreshStep also runs from SecGlzSysMatQuestPage_OnClicked1283 and SecGlzSysMatQuestPage_OnClicked1284.
            SecGlzSysMatQuestPage_SetUpStep1(b);
            SecGlzSysMatQuestPage_SetUpStep2(b);
            SecGlzSysMatQuestPage_RefreshStep(b);
            KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)b);
        }
    }

    internal static unsafe void SecGlzSysMatQuestPage_OnClicked1283(CSecGlzSysMatQuestPage* b)
    {
        // The same bracket as SecGlzSysMatQuestPage_OnClicked1284: Wnd_UpdateData with 1, then SecGlzSysMatQuestPage_RefreshStep, then Wnd_UpdateData with 0.
        Wnd_UpdateData((CWnd*)b, 1);
        SecGlzSysMatQuestPage_RefreshStep(b);
        Wnd_UpdateData((CWnd*)b, 0);
    }

    internal static unsafe void SecGlzSysMatQuestPage_OnClicked1284(CSecGlzSysMatQuestPage* b)
    {
        Wnd_UpdateData((CWnd*)b, 1);
        SecGlzSysMatQuestPage_RefreshStep(b);
        Wnd_UpdateData((CWnd*)b, 0);
    }

    internal static unsafe CRuntimeClass* SecGlzSysMLLenPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    /// <summary>
    /// The offsets and ids are identical to SecGlzSysLLenPage_DoDataExchange, so code written
    /// against one layout also fits the other.
    /// </summary>
    internal static unsafe void SecGlzSysMLLenPage_DoDataExchange(CSecGlzSysMLLenPage* b, CDataExchange* pDX)
    {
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

    internal static unsafe AFX_MSGMAP* SecGlzSysMLLenPage_GetMessageMap(CSecGlzSysMLLenPage* b)
    {
        return SecGlzSysMLLenPage_GetThisMessageMap();
    }

    /// <summary>
    /// Follows the same three steps, then the stop, as SecGlzSysLLenPage_OnTimer.
    /// </summary>
    internal static unsafe void SecGlzSysMLLenPage_OnTimer(CSecGlzSysMLLenPage* b, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            SecGlzSysMLLenPage_SetUpStep1(b);
            SecGlzSysMLLenPage_SetUpStep2(b);
            SecGlzSysMLLenPage_SetUpStep3(b);
            KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)b);
        }
    }

    /// <summary>
    /// Same as SecGlzSysLLenPage_OnDestroy: image list at 496, list handle at 224, bitmap list at
    /// 460 with the int at 320.
    /// </summary>
    internal static unsafe void SecGlzSysMLLenPage_OnDestroy(CSecGlzSysMLLenPage* b)
    {
        ImageList_DeleteImageList((CImageList*)((nint)b + 496));
        SendMessageA(*(int*)((nint)b + 224), 4105u, 0u, 0);
        MainFrame_DeleteBitmapList(*(int*)((nint)b + 320), (CBitmapHandleList*)((nint)b + 460));
        Wnd_OnDestroy((CWnd*)b);
    }

    internal static unsafe CRuntimeClass* SecGlzSysMSLenPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    /// <summary>
    /// This layout also repeats SecGlzSysLLenPage_DoDataExchange id for id and offset for offset.
    /// </summary>
    internal static unsafe void SecGlzSysMSLenPage_DoDataExchange(CSecGlzSysMSLenPage* b, CDataExchange* pDX)
    {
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

    internal static unsafe AFX_MSGMAP* SecGlzSysMSLenPage_GetMessageMap(CSecGlzSysMSLenPage* b)
    {
        return SecGlzSysMSLenPage_GetThisMessageMap();
    }

    /// <summary>
    /// The three set-up steps run before the stop, matching the other length pages except
    /// SecGlzSysILenPage_OnTimer.
    /// </summary>
    internal static unsafe void SecGlzSysMSLenPage_OnTimer(CSecGlzSysMSLenPage* b, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            SecGlzSysMSLenPage_SetUpStep1(b);
            SecGlzSysMSLenPage_SetUpStep2(b);
            SecGlzSysMSLenPage_SetUpStep3(b);
            KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)b);
        }
    }

    /// <summary>
    /// Releases the same offsets as SecGlzSysMLLenPage_OnDestroy, in the same order.
    /// </summary>
    internal static unsafe void SecGlzSysMSLenPage_OnDestroy(CSecGlzSysMSLenPage* b)
    {
        ImageList_DeleteImageList((CImageList*)((nint)b + 496));
        SendMessageA(*(int*)((nint)b + 224), 4105u, 0u, 0);
        MainFrame_DeleteBitmapList(*(int*)((nint)b + 320), (CBitmapHandleList*)((nint)b + 460));
        Wnd_OnDestroy((CWnd*)b);
    }

    internal static unsafe CObject* SecGlzSysOuterPage_CreateObject()
    {
        // This follows the same pattern as SecGlzSysAttchRulesPage_CreateObject with a 1144-byte block. The last int in SecGlzSysOuterPage_DoDataExchange, at
        // 1136, ends at 1140.
        CSecGlzSysOuterPage* b = (CSecGlzSysOuterPage*)@new(1144u);
        bool d = false;
        CSecGlzSysOuterPage* c;
        try
        {
            if (b != null)
            {
                c = SecGlzSysOuterPage_Construct(b);
                d = true;
            }
            else
            {
                c = null;
                d = true;
            }
        }
        finally
        {
            if (!d)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)b);
            }
        }
        return (CObject*)c;
    }

    internal static unsafe CRuntimeClass* SecGlzSysOuterPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    /// <summary>
    /// The control members are listed out of address order. Combo 1142 sits lowest at 200, then
    /// 1438, 1434, 1274 and 1428 from 328 to 712, and 1437 at 840. The values start at 968: combo
    /// text at 968, an int at 972, doubles at 976, 984 and 992, and ints at 1128, 1132 and 1136.
    /// </summary>
    internal static unsafe void SecGlzSysOuterPage_DoDataExchange(CSecGlzSysOuterPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1438, (CWnd*)((nint)b + 328));
        DDX_Control(pDX, 1434, (CWnd*)((nint)b + 456));
        DDX_Control(pDX, 1274, (CWnd*)((nint)b + 584));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 200));
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 712));
        DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)b + 968));
        DDX_Text(pDX, 1512, (double*)((nint)b + 976));
        // The int for 1476 at 972 lies between the combo text and the first double, but it is
        // exchanged after that double. DDX order, not layout, decides which fields a failed save
        // leaves untouched.
        DDX_Text(pDX, 1476, (int*)((nint)b + 972));
        DDX_Text(pDX, 1520, (double*)((nint)b + 984));
        DDX_Control(pDX, 1437, (CWnd*)((nint)b + 840));
        DDX_Text(pDX, 1522, (double*)((nint)b + 992));
        DDX_Text(pDX, 1687, (int*)((nint)b + 1128));
        DDX_Text(pDX, 1123, (int*)((nint)b + 1132));
        DDX_Text(pDX, 1126, (int*)((nint)b + 1136));
    }

    internal static unsafe AFX_MSGMAP* SecGlzSysOuterPage_GetMessageMap(CSecGlzSysOuterPage* b)
    {
        return SecGlzSysOuterPage_GetThisMessageMap();
    }

    internal static unsafe void SecGlzSysOuterPage_OnTimer(CSecGlzSysOuterPage* b, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            // The five set-up steps run in this order before the timer is stopped.
            SecGlzSysOuterPage_SetUpStep1(b);
            SecGlzSysOuterPage_SetUpStep2(b);
            SecGlzSysOuterPage_SetUpStep3(b);
            SecGlzSysOuterPage_SetUpStep4(b);
            SecGlzSysOuterPage_SetUpStep5(b);
            KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)b);
        }
    }

    internal static unsafe void SecGlzSysOuterPage_OnDestroy(CSecGlzSysOuterPage* b)
    {
        // The list handle at 744 belongs to 1428 (712 + 32). The int at 1000 directly follows the
        // last double at 992, and the image list and bitmap list sit at 1012 and 1020.
        ImageList_DeleteImageList((CImageList*)((nint)b + 1012));
        SendMessageA(*(int*)((nint)b + 744), 4105u, 0u, 0);
        MainFrame_DeleteBitmapList(*(int*)((nint)b + 1000), (CBitmapHandleList*)((nint)b + 1020));
        Wnd_OnDestroy((CWnd*)b);
    }

    internal static unsafe CObject* SecGlzSysPage_CreateObject()
    {
        // This follows the same pattern as SecGlzSysAttchRulesPage_CreateObject with a 1128-byte block.
        CSecGlzSysPage* b = (CSecGlzSysPage*)@new(1128u);
        bool d = false;
        CSecGlzSysPage* c;
        try
        {
            if (b != null)
            {
                c = SecGlzSysPage_Construct(b);
                d = true;
            }
            else
            {
                c = null;
                d = true;
            }
        }
        finally
        {
            if (!d)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)b);
            }
        }
        return (CObject*)c;
    }

    internal static unsafe CRuntimeClass* SecGlzSysPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    /// <summary>
    /// Binding order differs from layout: 1408 at 196 is exchanged before 1436 at 192, and 1100 at
    /// 224 before 1081 at 216 and 1461 at 208. Combos 1696, 1277 and 1701 are each bound as a
    /// control (456, 584, 712) and as text (972, 976, 968). Control 1096 has only a control member,
    /// at 992.
    /// </summary>
    internal static unsafe void SecGlzSysPage_DoDataExchange(CSecGlzSysPage* b, CDataExchange* pDX)
    {
        DDX_Text(pDX, 1408, (ATL.CStringT*)((nint)b + 196));
        DDX_Text(pDX, 1436, (ATL.CStringT*)((nint)b + 192));
        DDX_Text(pDX, 1100, (double*)((nint)b + 224));
        DDX_Text(pDX, 1081, (double*)((nint)b + 216));
        DDX_Text(pDX, 1461, (double*)((nint)b + 208));
        DDX_Text(pDX, 1632, (ATL.CStringT*)((nint)b + 984));
        DDX_Text(pDX, 1692, (double*)((nint)b + 264));
        DDX_Text(pDX, 1718, (double*)((nint)b + 272));
        DDX_Text(pDX, 1719, (double*)((nint)b + 280));
        DDX_Text(pDX, 1695, (double*)((nint)b + 288));
        DDX_CBString(pDX, 1696, (ATL.CStringT*)((nint)b + 972));
        DDX_Control(pDX, 1696, (CWnd*)((nint)b + 456));
        DDX_Text(pDX, 1697, (double*)((nint)b + 256));
        DDX_Text(pDX, 1698, (double*)((nint)b + 296));
        DDX_Text(pDX, 1699, (double*)((nint)b + 304));
        DDX_Text(pDX, 1703, (double*)((nint)b + 312));
        DDX_Text(pDX, 1704, (double*)((nint)b + 320));
        DDX_Control(pDX, 1277, (CWnd*)((nint)b + 584));
        DDX_CBString(pDX, 1277, (ATL.CStringT*)((nint)b + 976));
        DDX_Control(pDX, 1096, (CWnd*)((nint)b + 992));
        DDX_Control(pDX, 1701, (CWnd*)((nint)b + 712));
        DDX_CBString(pDX, 1701, (ATL.CStringT*)((nint)b + 968));
    }

    internal static unsafe AFX_MSGMAP* SecGlzSysPage_GetMessageMap(CSecGlzSysPage* b)
    {
        return SecGlzSysPage_GetThisMessageMap();
    }

    /// <summary>
    /// Copies this page's fields into the system object held by the parent sheet, then finishes
    /// with the base OK handling.
    /// </summary>
    internal static unsafe void SecGlzSysPage_OnOK(CSecGlzSysPage* b)
    {
        // GetParent takes this page's own handle, Wnd_FromHandle maps the parent's handle to its
        // CWnd, and the int at SecGlzSysSheetObject in that CWnd is used as the target object. The
        // page must therefore be hosted by a window that keeps such a pointer at that offset.
        CSecGlzSystemObject* c = (CSecGlzSystemObject*)*(int*)((nint)Wnd_FromHandle(GetParent(*(int*)((nint)b + 32))) + SecGlzSysSheetObject);
        // Members are read from the controls first, so the copy below carries what is on screen
        // now.
        Wnd_UpdateData((CWnd*)b, 1);
        // Edit 1436 (member 192) goes to c+8, and edit 1408 (member 196) goes to c+12.
        String_Assign((ATL.CStringT*)((nint)c + 8), (ATL.CStringT*)((nint)b + 192));
        String_Assign((ATL.CStringT*)((nint)c + 12), (ATL.CStringT*)((nint)b + 196));
        *(double*)((nint)c + 56) = *(double*)((nint)b + 224);
        *(double*)((nint)c + 16) = *(double*)((nint)b + 208);
        *(double*)((nint)c + 24) = *(double*)((nint)b + 216);
        // The three doubles just above carry edit 1100 to c+56, 1461 to c+16 and 1081 to c+24.
        // Here edit 1632's text goes to c+144.
        String_Assign((ATL.CStringT*)((nint)c + 144), (ATL.CStringT*)((nint)b + 984));
        *(double*)((nint)c + 80) = *(double*)((nint)b + 256);
        *(double*)((nint)c + 128) = *(double*)((nint)b + 296);
        *(double*)((nint)c + 88) = *(double*)((nint)b + 264);
        *(double*)((nint)c + 96) = *(double*)((nint)b + 272);
        *(double*)((nint)c + 120) = *(double*)((nint)b + 304);
        *(double*)((nint)c + 104) = *(double*)((nint)b + 280);
        *(double*)((nint)c + 112) = *(double*)((nint)b + 288);
        // The seven doubles above map 1697 to c+80, 1698 to c+128, 1692 to c+88, 1718 to c+96,
        // 1699 to c+120, 1719 to c+104 and 1695 to c+112. The combo texts then go 1696 to c+136,
        // 1701 to c+140 and 1277 to c+156.
        String_Assign((ATL.CStringT*)((nint)c + 136), (ATL.CStringT*)((nint)b + 972));
        String_Assign((ATL.CStringT*)((nint)c + 140), (ATL.CStringT*)((nint)b + 968));
        String_Assign((ATL.CStringT*)((nint)c + 156), (ATL.CStringT*)((nint)b + 976));
        // Offset 988 is not bound in SecGlzSysPage_DoDataExchange, so c+160 gets whatever that member already holds rather
        // than a value read from a field.
        String_Assign((ATL.CStringT*)((nint)c + 160), (ATL.CStringT*)((nint)b + 988));
        *(double*)((nint)c + 64) = *(double*)((nint)b + 312);
        *(double*)((nint)c + 72) = *(double*)((nint)b + 320);
        // Base OK handling runs only after every field has reached the system object. For example,
        // a 2.5 typed into edit 1704 lands in the member at 320 and then at c+72 before this call.
        PropertyPage_OnOK((CPropertyPage*)b);
    }

    /// <summary>
    /// Reading and then writing back normalises every field. For example, a double edit holding
    /// 1.50 is read as 1.5 and redisplayed as 1.5.
    /// </summary>
    internal static unsafe void SecGlzSysPage_OnClicked1705(CSecGlzSysPage* b)
    {
        Wnd_UpdateData((CWnd*)b, 1);
        Wnd_UpdateData((CWnd*)b, 0);
    }

    /// <summary>
    /// Only the write direction runs, so anything typed since the last read is replaced with the
    /// values the members already hold.
    /// </summary>
    internal static unsafe void SecGlzSysPage_OnClicked1707(CSecGlzSysPage* b)
    {
        Wnd_UpdateData((CWnd*)b, 0);
    }

    internal static unsafe CObject* SecGlzSysRailPage_CreateObject()
    {
        // This follows the same pattern as SecGlzSysAttchRulesPage_CreateObject with a 960-byte block.
        CSecGlzSysRailPage* b = (CSecGlzSysRailPage*)@new(960u);
        bool d = false;
        CSecGlzSysRailPage* c;
        try
        {
            if (b != null)
            {
                c = SecGlzSysRailPage_Construct(b);
                d = true;
            }
            else
            {
                c = null;
                d = true;
            }
        }
        finally
        {
            if (!d)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)b);
            }
        }
        return (CObject*)c;
    }

    /// <summary>
    /// Reports CPropertyPage as its base class, like the other system pages.
    /// </summary>
    internal static unsafe CRuntimeClass* SecGlzSysRailPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }
}
