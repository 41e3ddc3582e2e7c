// The view-rules-list and view-system dialogs, the view-system sheet with its pages, and the
// wastage-factor dialog: constructors, vtables, runtime classes and message maps.
internal unsafe partial class Module1
{
    internal const int IDD_VIEW_RULES_LIST = 3413, IDD_VIEW_SYSTEM = 3414, IDD_WASTAGE_FACTOR = 3415, IDD_VS_DOOR = 3416,
        IDD_VS_FD = 3417, IDD_VS_P = 3418, IDD_VS_SF = 3419, IDD_VS_SG = 3420, IDD_VS_VS = 3421;
    internal const uint ID_VIEW_RULES_LIST = 34400, ID_VIEW_SYSTEM = 34401, ID_WASTAGE_FACTOR = 34402, ID_VIEW_SYSTEM_SHEET = 34403;

    internal static CViewRulesListDlg* ViewRulesListDlg_Construct(CViewRulesListDlg* b) =>
        (CViewRulesListDlg*)Mfc.New(b, Mfc.Vtbl("CViewRulesListDlg", Mfc.DialogVtbl, "c168",
            (Slot.DoDataExchange, nameof(tcq)), (Slot.GetMessageMap, nameof(tcr))), IDD_VIEW_RULES_LIST);

    internal static AFX_MSGMAP* tcs() => Mfc.Map(nameof(tcs), &Mfc.DialogMap);

    /// <summary>CViewSystemDlg::CViewSystemDlg: three lists, radio 1684 at -1, and at +556 the main frame that
    /// OnCancel (tdr) hands to nun; no piece shows where +556 is set, so the app's main window is taken here.</summary>
    internal static CViewSystemDlg* ViewSystemDlg_Construct(CViewSystemDlg* b)
    {
        Mfc.New(b, Mfc.Vtbl("CViewSystemDlg", Mfc.DialogVtbl, "c168 c296 c424 r560",
            (Slot.DoDataExchange, nameof(tdf)), (Slot.GetMessageMap, nameof(tdg)), (Slot.OnCancel, nameof(tdr))), IDD_VIEW_SYSTEM);
        *(int*)((nint)b + 556) = Mfc.MainWnd;
        return b;
    }

    // tdy, tdz, tea: codes unknown; NM_CLICK on the lists at +168, +296 and +424 (1501, 1177, 1503) was picked.
    internal static AFX_MSGMAP* tdh() => Mfc.Map(nameof(tdh), &Mfc.DialogMap, Mfc.Notify(unchecked((uint)-2), 1501, nameof(tdy)),
        Mfc.Notify(unchecked((uint)-2), 1177, nameof(tdz)), Mfc.Notify(unchecked((uint)-2), 1503, nameof(tea)));

    internal static CWastageFactorDlg* WastageFactorDlg_Construct(CWastageFactorDlg* b) =>
        (CWastageFactorDlg*)Mfc.New(b, Mfc.Vtbl("CWastageFactorDlg", Mfc.DialogVtbl, "c176 s304",
            (Slot.RuntimeClass, (nint)Mfc.Class("CWastageFactorDlg", 308, 0xFFFF, null, &tjb)),
            (Slot.DoDataExchange, nameof(tjh)), (Slot.GetMessageMap, nameof(tji))), IDD_WASTAGE_FACTOR);

    internal static AFX_MSGMAP* tjj() => Mfc.Map(nameof(tjj), &Mfc.DialogMap, Mfc.Command(1557, nameof(tjl)));

    /// <summary>A view-system page (DYNAMIC): one list at +192; OnSetActive CPropertyPage's (vbh) unless given.</summary>
    static void* VSPage(void* b, string name, delegate*<CRuntimeClass*> baseClass, string exchange, string map, int idd, string onSetActive = nameof(vbh)) =>
        Mfc.New(b, Mfc.Vtbl(name, Mfc.PageVtbl, "c192", (Slot.RuntimeClass, (nint)Mfc.Class(name, 320, 0xFFFF, null, baseClass)),
            (Slot.DoDataExchange, exchange), (Slot.GetMessageMap, map), (Slot.OnSetActive, onSetActive)), idd);

    internal static void* ViewSystemDoorPage_Construct(void* b) => VSPage(b, "CViewSystemDoorPage", &ted, nameof(tej), nameof(tek), IDD_VS_DOOR);
    /// <summary>Its OnSetActive is tfo.</summary>
    internal static void* ViewSystemFDPage_Construct(void* b) => VSPage(b, "CViewSystemFDPage", &tew, nameof(tfc), nameof(tfd), IDD_VS_FD, nameof(tfo));
    internal static void* ViewSystemPPage_Construct(void* b) => VSPage(b, "CViewSystemPPage", &tfq, nameof(tfw), nameof(tfx), IDD_VS_P);
    internal static void* ViewSystemSFPage_Construct(void* b) => VSPage(b, "CViewSystemSFPage", &tgj, nameof(tgp), nameof(tgq), IDD_VS_SF);
    internal static void* ViewSystemSGPage_Construct(void* b) => VSPage(b, "CViewSystemSGPage", &thc, nameof(thi), nameof(thj), IDD_VS_SG);
    internal static void* ViewSystemVSPage_Construct(void* b) => VSPage(b, "CViewSystemVSPage", &tii, nameof(tio), nameof(tip), IDD_VS_VS);

    internal static AFX_MSGMAP* tel() => Mfc.Map(nameof(tel), &Mfc.PageMap);
    internal static AFX_MSGMAP* tfe() => Mfc.Map(nameof(tfe), &Mfc.PageMap);
    internal static AFX_MSGMAP* tfy() => Mfc.Map(nameof(tfy), &Mfc.PageMap);
    internal static AFX_MSGMAP* tgr() => Mfc.Map(nameof(tgr), &Mfc.PageMap);
    internal static AFX_MSGMAP* thk() => Mfc.Map(nameof(thk), &Mfc.PageMap);
    internal static AFX_MSGMAP* tiq() => Mfc.Map(nameof(tiq), &Mfc.PageMap);

    internal const int SizeofViewSystemSheet = 168 + 6 * 320;

    /// <summary>CViewSystemSheet: its six pages embedded from +168.</summary>
    internal static CViewSystemSheet* ViewSystemSheet_Construct(CViewSystemSheet* b)
    {
        Mfc.New(b, Mfc.Vtbl("CViewSystemSheet", Mfc.SheetVtbl, "", (Slot.Destructor, nameof(SheetWithEmbeddedPages_Destruct)),
            (Slot.RuntimeClass, (nint)Mfc.Class("CViewSystemSheet", SizeofViewSystemSheet, 0xFFFF, null, &thv)),
            (Slot.GetMessageMap, nameof(tib))));
        Mfc.SheetOf(b).Caption = "View System";
        string[] pages = { nameof(ViewSystemDoorPage_Construct), nameof(ViewSystemFDPage_Construct), nameof(ViewSystemPPage_Construct),
            nameof(ViewSystemSFPage_Construct), nameof(ViewSystemSGPage_Construct), nameof(ViewSystemVSPage_Construct) };
        for (int i = 0; i < pages.Length; i++) Mfc.AddPage(b, ((delegate*<void*, void*>)Mfc.Fp(pages[i]))((void*)((nint)b + 168 + i * 320)));
        return b;
    }

    // tig: WM_SETFOCUS (7); the old window arrives as its handle, which tig only passes on to vbi.
    internal static AFX_MSGMAP* tic() => Mfc.Map(nameof(tic), &Mfc.SheetMap, Mfc.On(7, Sig.vw, nameof(tig)));
}
