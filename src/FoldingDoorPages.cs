// The folding-door library dialog, order sheet and page, and the first folding-door system pages
// (attachment rules, bead): constructors, vtables, runtime classes, message maps and their steps.
internal unsafe partial class Module1
{
    internal const int IDD_FD_LIBRARY = 2400, IDD_FD_ORDER_PARAM = 2401, IDD_FD_SYS_ATTACH_RULES = 2402, IDD_FD_SYS_BEAD = 2403,
        SizeofFoldingDoorLibraryDlg = 1192, SizeofFoldingDoorOrderParamPage = 2424, SizeofFoldingDoorOrderSheet = 168;
    internal const uint ID_FD_LIBRARY = 33403, ID_FD_ORDER = 33404;

    internal static CFoldingDoorLibraryDlg* FoldingDoorLibraryDlg_Construct(CFoldingDoorLibraryDlg* b) =>
        (CFoldingDoorLibraryDlg*)Mfc.New(b, Mfc.Vtbl("CFoldingDoorLibraryDlg", Mfc.DialogVtbl, "c272 c400 c528 c656 c784 c912 c1040 s1168 s1172 s1176 s1180 s1184 s1188",
            (Slot.DoDataExchange, nameof(FoldingDoorLibraryDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(FoldingDoorLibraryDlg_GetMessageMap)),
            (Slot.OnInitDialog, nameof(FoldingDoorLibraryDlg_OnInitDialog))), IDD_FD_LIBRARY);

    /// <summary>The tree notification is taken as NM_CLICK (-2) on tree 1261 (guess).</summary>
    internal static AFX_MSGMAP* FoldingDoorLibraryDlg_GetThisMessageMap() => Mfc.Map(nameof(FoldingDoorLibraryDlg_GetThisMessageMap), &Mfc.DialogMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(FoldingDoorLibraryDlg_OnTimer)),
        Mfc.Notify(unchecked((uint)-2), 1261, nameof(FoldingDoorLibraryDlg_OnTreeNotify)));

    /// <summary>The deferred action after a tree click, run on timer 50. Its body is unknown, so it does nothing.</summary>
    internal static void FoldingDoorLibraryDlg_RefreshStep(CFoldingDoorLibraryDlg* b) { }

    /// <summary>The library's set-up step, run by its OnInitDialog. Its body is unknown, so it does nothing.</summary>
    internal static void FoldingDoorLibraryDlg_InitDialogStep(CFoldingDoorLibraryDlg* b) { }

    internal static CFoldingDoorOrderParamPage* FoldingDoorOrderParamPage_Construct(CFoldingDoorOrderParamPage* b) =>
        (CFoldingDoorOrderParamPage*)Mfc.New(b, Mfc.Vtbl("CFoldingDoorOrderParamPage", Mfc.PageVtbl,
            "c224 c352 c480 c608 c736 c864 c992 c1120 c1248 c1376 c1504 c1632 c1760 c1888 c2016 c2280 " +
            "s2200 s2204 s2208 s2212 s2216 s2220 s2224 s2228 s2232 s2236 s2240 s2244 s2248",
            (Slot.RuntimeClass, (nint)Mfc.Class("CFoldingDoorOrderParamPage", SizeofFoldingDoorOrderParamPage, 0xFFFF, null, &FoldingDoorOrderParamPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(FoldingDoorOrderParamPage_DoDataExchange)), (Slot.GetMessageMap, nameof(FoldingDoorOrderParamPage_GetMessageMap))), IDD_FD_ORDER_PARAM);

    /// <summary>The three change handlers are taken as selection changes of combos 1702, 1706 and 1709 (guess).</summary>
    internal static AFX_MSGMAP* FoldingDoorOrderParamPage_GetThisMessageMap() => Mfc.Map(nameof(FoldingDoorOrderParamPage_GetThisMessageMap), &Mfc.PageMap, Mfc.Command(1467, nameof(FoldingDoorOrderParamPage_OnCheckChanged)),
        Mfc.Control(1, 1702, nameof(FoldingDoorOrderParamPage_OnSelChange1702)), Mfc.Control(1, 1706, nameof(FoldingDoorOrderParamPage_OnSelChange1706)),
        Mfc.Control(1, 1709, nameof(FoldingDoorOrderParamPage_OnSelChange1709)));

    /// <summary>The step all three selection-change handlers run. Its body is unknown, so it does nothing.</summary>
    internal static void FoldingDoorOrderParamPage_ControlChangedStep(CFoldingDoorOrderParamPage* b) { }

    /// <summary>CFoldingDoorOrderSheet::CFoldingDoorOrderSheet: its order parameter page.</summary>
    internal static CFoldingDoorOrderSheet* FoldingDoorOrderSheet_Construct(CFoldingDoorOrderSheet* b)
    {
        Mfc.New(b, Mfc.Vtbl("CFoldingDoorOrderSheet", Mfc.SheetVtbl, "",
            (Slot.RuntimeClass, (nint)Mfc.Class("CFoldingDoorOrderSheet", SizeofFoldingDoorOrderSheet, 0xFFFF, null, &FoldingDoorOrderSheet_GetBaseClass)),
            (Slot.GetMessageMap, nameof(FoldingDoorOrderSheet_GetMessageMap)), (Slot.OnInitDialog, nameof(FoldingDoorOrderSheet_OnInitDialog)),
            (Slot.OnCmdMsg, nameof(FoldingDoorOrderSheet_OnCmdMsg))));
        Mfc.SheetOf(b).Caption = "Folding Door Order";
        Mfc.AddPage(b, FoldingDoorOrderParamPage_Construct((CFoldingDoorOrderParamPage*)@new(SizeofFoldingDoorOrderParamPage)));
        return b;
    }

    internal static AFX_MSGMAP* FoldingDoorOrderSheet_GetThisMessageMap() => Mfc.Map(nameof(FoldingDoorOrderSheet_GetThisMessageMap), &Mfc.SheetMap);

    static void MainFrame_OnFoldingDoorOrder(CMainFrame* b, uint nID)
    {
        var sheet = FoldingDoorOrderSheet_Construct((CFoldingDoorOrderSheet*)@new(SizeofFoldingDoorOrderSheet));
        Mfc.DoModal(sheet);
        Mfc.Delete((void*)(nint)Mfc.SheetOf(sheet).Pages[0]);
        Mfc.Delete(sheet);
    }

    /// <summary>A CList&lt;HBITMAP&gt; made empty in place: block size (+24) 10.</summary>
    static void BitmapList_Construct(nint list) => *(int*)(list + 24) = 10;

    /// <summary>CFoldingDoorSysAttchRulesPage::CFoldingDoorSysAttchRulesPage; the main frame (+200), which OnDestroy
    /// hands to MainFrame_DeleteBitmapList, is taken from the app here (guess: the library dialog does so in its OnInitDialog).</summary>
    internal static CFoldingDoorSysAttchRulesPage* FoldingDoorSysAttchRulesPage_Construct(CFoldingDoorSysAttchRulesPage* b)
    {
        Mfc.New(b, Mfc.Vtbl("CFoldingDoorSysAttchRulesPage", Mfc.PageVtbl, "c232 c360 c488 c616 c744 s872 s880",
            (Slot.RuntimeClass, (nint)Mfc.Class("CFoldingDoorSysAttchRulesPage", 944, 0xFFFF, &FoldingDoorSysAttchRulesPage_CreateObject, &FoldingDoorSysAttchRulesPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(FoldingDoorSysAttchRulesPage_DoDataExchange)), (Slot.GetMessageMap, nameof(FoldingDoorSysAttchRulesPage_GetMessageMap)),
            (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50)), (Slot.OnOK, nameof(FoldingDoorSysAttchRulesPage_OnOK))), IDD_FD_SYS_ATTACH_RULES);
        BitmapList_Construct((nint)b + 204);
        *(int*)((nint)b + 200) = Mfc.MainWnd;
        return b;
    }

    /// <summary>The empty handlers are taken as the clicks of 1429 and 1433 (guess, as in the patio twin).</summary>
    internal static AFX_MSGMAP* FoldingDoorSysAttchRulesPage_GetThisMessageMap() => Mfc.Map(nameof(FoldingDoorSysAttchRulesPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(FoldingDoorSysAttchRulesPage_OnTimer)),
        Mfc.On(Win.WM_DESTROY, Sig.vv, nameof(FoldingDoorSysAttchRulesPage_OnDestroy)),
        Mfc.Command(1429, nameof(FoldingDoorSysAttchRulesPage_OnClicked1429)), Mfc.Command(1433, nameof(FoldingDoorSysAttchRulesPage_OnClicked1433)));

    /// <summary>The attachment-rules page's timer-50 step. Its body is unknown, so it does nothing.</summary>
    internal static void FoldingDoorSysAttchRulesPage_SetUpStep(CFoldingDoorSysAttchRulesPage* b) { }

    /// <summary>CFoldingDoorSysBeadPage::CFoldingDoorSysBeadPage; its exchange and OnTimer are in FoldingDoorSystemPageMembers.cs, its map and timer-50 steps in FoldingDoorSysPages.cs. The main frame
    /// (+888) is taken from the app here, as for the attachment-rules page (guess).</summary>
    internal static CFoldingDoorSysBeadPage* FoldingDoorSysBeadPage_Construct(CFoldingDoorSysBeadPage* b)
    {
        Mfc.New(b, Mfc.Vtbl("CFoldingDoorSysBeadPage", Mfc.PageVtbl, "c224 c352 c480 c608 c736 s864",
            (Slot.RuntimeClass, (nint)Mfc.Class("CFoldingDoorSysBeadPage", 976, 0xFFFF, &FoldingDoorSysBeadPage_CreateObject, &FoldingDoorSysBeadPage_GetBaseClass)),
            (Slot.DoDataExchange, nameof(FoldingDoorSysBeadPage_DoDataExchange)), (Slot.GetMessageMap, nameof(FoldingDoorSysBeadPage_GetMessageMap)), (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))),
            IDD_FD_SYS_BEAD);
        BitmapList_Construct((nint)b + 196);
        *(int*)((nint)b + 888) = Mfc.MainWnd;
        return b;
    }
}
