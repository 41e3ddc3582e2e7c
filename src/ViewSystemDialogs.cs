// The view-rules-list and view-system dialogs, the view-system sheet with its pages, and the
// wastage-factor dialog: constructors, vtables, runtime classes and message maps.
internal unsafe partial class Module1
{
    /// <summary>
    /// Template ids, passed as the last argument to Mfc.New; they carry on from the WinSF ids 3400
    /// to 3412, so a new id must stay clear of both ranges.
    /// </summary>
    internal const int IDD_VIEW_RULES_LIST = 3413, IDD_VIEW_SYSTEM = 3414, IDD_WASTAGE_FACTOR = 3415, IDD_VS_DOOR = 3416,
        IDD_VS_FD = 3417, IDD_VS_P = 3418, IDD_VS_SF = 3419, IDD_VS_SG = 3420, IDD_VS_VS = 3421;
    /// <summary>
    /// Command ids; the WinSF sheet's 34404 follows straight on from 34403.
    /// </summary>
    internal const uint ID_VIEW_RULES_LIST = 34400, ID_VIEW_SYSTEM = 34401, ID_WASTAGE_FACTOR = 34402, ID_VIEW_SYSTEM_SHEET = 34403;

    /// <summary>
    /// Only DoDataExchange and GetMessageMap are overridden, so unlike the wastage-factor dialog
    /// this one registers no runtime class of its own.
    /// </summary>
    internal static CViewRulesListDlg* ViewRulesListDlg_Construct(CViewRulesListDlg* b) =>
        (CViewRulesListDlg*)Mfc.New(b, Mfc.Vtbl("CViewRulesListDlg", Mfc.DialogVtbl, "c168",
            (Slot.DoDataExchange, nameof(ViewRulesListDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(ViewRulesListDlg_GetMessageMap))), IDD_VIEW_RULES_LIST);

    /// <summary>
    /// The map has no entries of its own, so every message falls through to Mfc.DialogMap.
    /// </summary>
    internal static AFX_MSGMAP* ViewRulesListDlg_GetThisMessageMap() => Mfc.Map(nameof(ViewRulesListDlg_GetThisMessageMap), &Mfc.DialogMap);

    /// <summary>CViewSystemDlg::CViewSystemDlg: three lists, radio 1684 at -1, and at +556 the main frame that
    /// OnCancel (ViewSystemDlg_OnCancel) hands to MainFrame_StartTimer59; where +556 is set is unknown, so the app's main window is taken here.</summary>
    internal static CViewSystemDlg* ViewSystemDlg_Construct(CViewSystemDlg* b)
    {
        // The three lists sit 128 bytes apart at +168, +296 and +424, and the NM_CLICK entries
        // below handle those three; the radio at +560 comes just after the main-frame slot at
        // +556.
        Mfc.New(b, Mfc.Vtbl("CViewSystemDlg", Mfc.DialogVtbl, "c168 c296 c424 r560",
            (Slot.DoDataExchange, nameof(ViewSystemDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(ViewSystemDlg_GetMessageMap)), (Slot.OnCancel, nameof(ViewSystemDlg_OnCancel))), IDD_VIEW_SYSTEM);
        *(int*)((nint)b + 556) = Mfc.MainWnd;
        // Mfc.New's return value is dropped and b is returned.
        return b;
    }

    // ViewSystemDlg_OnClickList1501, ViewSystemDlg_OnClickList1177, ViewSystemDlg_OnClickList1503: codes unknown; NM_CLICK on the lists at +168, +296 and +424 (1501, 1177, 1503) was picked.
    internal static AFX_MSGMAP* ViewSystemDlg_GetThisMessageMap() => Mfc.Map(nameof(ViewSystemDlg_GetThisMessageMap), &Mfc.DialogMap, Mfc.Notify(unchecked((uint)-2), 1501, nameof(ViewSystemDlg_OnClickList1501)),
        Mfc.Notify(unchecked((uint)-2), 1177, nameof(ViewSystemDlg_OnClickList1177)), Mfc.Notify(unchecked((uint)-2), 1503, nameof(ViewSystemDlg_OnClickList1503)));

    /// <summary>
    /// The class is registered with a null create function, so Archive.ReadObject would refuse it
    /// with cause 6; the layout has a control at +176 and a text member at +304.
    /// </summary>
    internal static CWastageFactorDlg* WastageFactorDlg_Construct(CWastageFactorDlg* b) =>
        (CWastageFactorDlg*)Mfc.New(b, Mfc.Vtbl("CWastageFactorDlg", Mfc.DialogVtbl, "c176 s304",
            (Slot.RuntimeClass, (nint)Mfc.Class("CWastageFactorDlg", 308, 0xFFFF, null, &WastageFactorDlg_GetBaseClass)),
            (Slot.DoDataExchange, nameof(WastageFactorDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(WastageFactorDlg_GetMessageMap))), IDD_WASTAGE_FACTOR);

    internal static AFX_MSGMAP* WastageFactorDlg_GetThisMessageMap() => Mfc.Map(nameof(WastageFactorDlg_GetThisMessageMap), &Mfc.DialogMap, Mfc.Command(1557, nameof(WastageFactorDlg_OnClickedEnableCombo)));

    /// <summary>A view-system page (DYNAMIC): one list at +192; OnSetActive CPropertyPage's (PropertyPage_OnSetActive) unless given.</summary>
    static void* VSPage(void* b, string name, delegate*<CRuntimeClass*> baseClass, string exchange, string map, int idd, string onSetActive = nameof(PropertyPage_OnSetActive)) =>
        Mfc.New(b, Mfc.Vtbl(name, Mfc.PageVtbl, "c192", (Slot.RuntimeClass, (nint)Mfc.Class(name, 320, 0xFFFF, null, baseClass)),
            (Slot.DoDataExchange, exchange), (Slot.GetMessageMap, map), (Slot.OnSetActive, onSetActive)), idd);

    /// <summary>
    /// Every page goes through VSPage, so each gets 320 bytes, a null create function and the one
    /// list at +192; only the FD page replaces OnSetActive.
    /// </summary>
    internal static void* ViewSystemDoorPage_Construct(void* b) => VSPage(b, "CViewSystemDoorPage", &ViewSystemDoorPage_GetBaseClass, nameof(ViewSystemDoorPage_DoDataExchange), nameof(ViewSystemDoorPage_GetMessageMap), IDD_VS_DOOR);
    /// <summary>Its OnSetActive is ViewSystemFDPage_OnSetActive.</summary>
    internal static void* ViewSystemFDPage_Construct(void* b) => VSPage(b, "CViewSystemFDPage", &ViewSystemFDPage_GetBaseClass, nameof(ViewSystemFDPage_DoDataExchange), nameof(ViewSystemFDPage_GetMessageMap), IDD_VS_FD, nameof(ViewSystemFDPage_OnSetActive));
    internal static void* ViewSystemPPage_Construct(void* b) => VSPage(b, "CViewSystemPPage", &ViewSystemPPage_GetBaseClass, nameof(ViewSystemPPage_DoDataExchange), nameof(ViewSystemPPage_GetMessageMap), IDD_VS_P);
    internal static void* ViewSystemSFPage_Construct(void* b) => VSPage(b, "CViewSystemSFPage", &ViewSystemSFPage_GetBaseClass, nameof(ViewSystemSFPage_DoDataExchange), nameof(ViewSystemSFPage_GetMessageMap), IDD_VS_SF);
    internal static void* ViewSystemSGPage_Construct(void* b) => VSPage(b, "CViewSystemSGPage", &ViewSystemSGPage_GetBaseClass, nameof(ViewSystemSGPage_DoDataExchange), nameof(ViewSystemSGPage_GetMessageMap), IDD_VS_SG);
    /// <summary>
    /// This is the sixth and last page the sheet places, at +1768.
    /// </summary>
    internal static void* ViewSystemVSPage_Construct(void* b) => VSPage(b, "CViewSystemVSPage", &ViewSystemVSPage_GetBaseClass, nameof(ViewSystemVSPage_DoDataExchange), nameof(ViewSystemVSPage_GetMessageMap), IDD_VS_VS);

    /// <summary>
    /// The six page maps add nothing, so each page's messages go straight to Mfc.PageMap; a handler
    /// for one page needs an entry in that page's map.
    /// </summary>
    internal static AFX_MSGMAP* ViewSystemDoorPage_GetThisMessageMap() => Mfc.Map(nameof(ViewSystemDoorPage_GetThisMessageMap), &Mfc.PageMap);
    internal static AFX_MSGMAP* ViewSystemFDPage_GetThisMessageMap() => Mfc.Map(nameof(ViewSystemFDPage_GetThisMessageMap), &Mfc.PageMap);
    internal static AFX_MSGMAP* ViewSystemPPage_GetThisMessageMap() => Mfc.Map(nameof(ViewSystemPPage_GetThisMessageMap), &Mfc.PageMap);
    internal static AFX_MSGMAP* ViewSystemSFPage_GetThisMessageMap() => Mfc.Map(nameof(ViewSystemSFPage_GetThisMessageMap), &Mfc.PageMap);
    internal static AFX_MSGMAP* ViewSystemSGPage_GetThisMessageMap() => Mfc.Map(nameof(ViewSystemSGPage_GetThisMessageMap), &Mfc.PageMap);
    internal static AFX_MSGMAP* ViewSystemVSPage_GetThisMessageMap() => Mfc.Map(nameof(ViewSystemVSPage_GetThisMessageMap), &Mfc.PageMap);

    /// <summary>
    /// The sheet takes 168 bytes, then come six 320-byte pages, the size VSPage registers: 168 +
    /// 1920 = 2088. The 320 here, in VSPage and in the loop stride must change together.
    /// </summary>
    internal const int SizeofViewSystemSheet = 168 + 6 * 320;

    /// <summary>CViewSystemSheet: its six pages embedded from +168.</summary>
    internal static CViewSystemSheet* ViewSystemSheet_Construct(CViewSystemSheet* b)
    {
        // The layout is empty because the pages are placed by hand from +168; the destructor is
        // SheetWithEmbeddedPages_Destruct, which the WinSF sheet also uses.
        Mfc.New(b, Mfc.Vtbl("CViewSystemSheet", Mfc.SheetVtbl, "", (Slot.Destructor, nameof(SheetWithEmbeddedPages_Destruct)),
            (Slot.RuntimeClass, (nint)Mfc.Class("CViewSystemSheet", SizeofViewSystemSheet, 0xFFFF, null, &ViewSystemSheet_GetBaseClass)),
            (Slot.GetMessageMap, nameof(ViewSystemSheet_GetMessageMap))));
        Mfc.SheetOf(b).Caption = "View System";
        // nameof has the compiler check each name, but Mfc.Fp looks the string up at run time and
        // the result is called as delegate*<void*, void*>. Each entry must therefore name a method
        // that takes and returns void*, as these six do.
        string[] pages = { nameof(ViewSystemDoorPage_Construct), nameof(ViewSystemFDPage_Construct), nameof(ViewSystemPPage_Construct),
            nameof(ViewSystemSFPage_Construct), nameof(ViewSystemSGPage_Construct), nameof(ViewSystemVSPage_Construct) };
        // Page i is built in place at b + 168 + i * 320 and added in array order: the door page at
        // +168, the P page at +808 and the VS page at +1768, ending at 2088, the sheet's size.
        for (int i = 0; i < pages.Length; i++) Mfc.AddPage(b, ((delegate*<void*, void*>)Mfc.Fp(pages[i]))((void*)((nint)b + 168 + i * 320)));
        return b;
    }

    // ViewSystemSheet_OnSetFocus: WM_SETFOCUS (7); the old window arrives as its handle, which ViewSystemSheet_OnSetFocus only passes on to Wnd_OnSetFocus.
    internal static AFX_MSGMAP* ViewSystemSheet_GetThisMessageMap() => Mfc.Map(nameof(ViewSystemSheet_GetThisMessageMap), &Mfc.SheetMap, Mfc.On(7, Sig.vw, nameof(ViewSystemSheet_OnSetFocus)));
}
