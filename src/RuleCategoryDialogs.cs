// The rule-category dialogs: constructors, vtables and message maps. Their set-up runs once on
// timer 50, which their OnInitDialog starts.
internal unsafe partial class Module1
{
    static readonly int[] LengthAdjOnLenRuleCategoryDlgStrings = { 816, 820, 824 };
    static int lengthAdjOnLenRuleCategoryDlgVtbl;
    static AFX_MSGMAP* lengthAdjOnLenRuleCategoryDlgMap;

    internal static CLengthAdjOnLenRuleCategoryDlg* LengthAdjOnLenRuleCategoryDlg_Construct(CLengthAdjOnLenRuleCategoryDlg* b)
    {
        lengthAdjOnLenRuleCategoryDlgVtbl = lengthAdjOnLenRuleCategoryDlgVtbl != 0 ? lengthAdjOnLenRuleCategoryDlgVtbl : Mfc.Vtbl(Mfc.DialogVtbl,
            (Slot.Destructor, (nint)(delegate*<CLengthAdjOnLenRuleCategoryDlg*, void>)&LengthAdjOnLenRuleCategoryDlg_Destruct),
            (Slot.DoDataExchange, (nint)(delegate*<CLengthAdjOnLenRuleCategoryDlg*, CDataExchange*, void>)&LengthAdjOnLenRuleCategoryDlg_DoDataExchange),
            (Slot.GetMessageMap, (nint)(delegate*<CLengthAdjOnLenRuleCategoryDlg*, AFX_MSGMAP*>)&LengthAdjOnLenRuleCategoryDlg_GetMessageMap),
            (Slot.OnInitDialog, (nint)(delegate*<CDialog*, int>)&Dialog_OnInitDialogStartTimer50));
        Mfc.ConstructDialog(b, lengthAdjOnLenRuleCategoryDlgVtbl, IDD_LENGTHADJ_CATEGORY);
        Mfc.Members(b, LengthAdjOnLenRuleCategoryDlgStrings, 176, 304, 432, 560, 688);
        return b;
    }

    static void LengthAdjOnLenRuleCategoryDlg_Destruct(CLengthAdjOnLenRuleCategoryDlg* b) => Mfc.FreeMembers(b, LengthAdjOnLenRuleCategoryDlgStrings);

    internal static AFX_MSGMAP* npk() => lengthAdjOnLenRuleCategoryDlgMap != null ? lengthAdjOnLenRuleCategoryDlgMap
        : lengthAdjOnLenRuleCategoryDlgMap = Mfc.Map(&Mfc.DialogMap,
            Mfc.On(Win.WM_TIMER, Sig.vw, (nint)(delegate*<CLengthAdjOnLenRuleCategoryDlg*, uint, void>)&LengthAdjOnLenRuleCategoryDlg_OnTimer));

    /// <summary>Second timer-50 step. The pieces hold no trace of its body.</summary>
    internal static void nps(CLengthAdjOnLenRuleCategoryDlg* b) { }

    /// <summary>First timer-50 step. The pieces hold no trace of its body.</summary>
    internal static void npy(CLengthAdjOnLenRuleCategoryDlg* b) { }

    static readonly int[] LengthRuleCategoryDlgStrings = { 816, 824, 836 };
    static int lengthRuleCategoryDlgVtbl;
    static AFX_MSGMAP* lengthRuleCategoryDlgMap;

    internal static CLengthRuleCategoryDlg* LengthRuleCategoryDlg_Construct(CLengthRuleCategoryDlg* b)
    {
        lengthRuleCategoryDlgVtbl = lengthRuleCategoryDlgVtbl != 0 ? lengthRuleCategoryDlgVtbl : Mfc.Vtbl(Mfc.DialogVtbl,
            (Slot.Destructor, (nint)(delegate*<CLengthRuleCategoryDlg*, void>)&LengthRuleCategoryDlg_Destruct),
            (Slot.DoDataExchange, (nint)(delegate*<CLengthRuleCategoryDlg*, CDataExchange*, void>)&LengthRuleCategoryDlg_DoDataExchange),
            (Slot.GetMessageMap, (nint)(delegate*<CLengthRuleCategoryDlg*, AFX_MSGMAP*>)&LengthRuleCategoryDlg_GetMessageMap),
            (Slot.OnInitDialog, (nint)(delegate*<CDialog*, int>)&Dialog_OnInitDialogStartTimer50));
        Mfc.ConstructDialog(b, lengthRuleCategoryDlgVtbl, IDD_LENGTH_CATEGORY);
        Mfc.Members(b, LengthRuleCategoryDlgStrings, 176, 304, 432, 560, 688);
        return b;
    }

    static void LengthRuleCategoryDlg_Destruct(CLengthRuleCategoryDlg* b) => Mfc.FreeMembers(b, LengthRuleCategoryDlgStrings);

    internal static AFX_MSGMAP* nqj() => lengthRuleCategoryDlgMap != null ? lengthRuleCategoryDlgMap
        : lengthRuleCategoryDlgMap = Mfc.Map(&Mfc.DialogMap,
            Mfc.On(Win.WM_TIMER, Sig.vw, (nint)(delegate*<CLengthRuleCategoryDlg*, uint, void>)&LengthRuleCategoryDlg_OnTimer));

    /// <summary>Last timer-50 step. The pieces hold no trace of its body.</summary>
    internal static void nqn(CLengthRuleCategoryDlg* b) { }

    /// <summary>First timer-50 step. The pieces hold no trace of its body.</summary>
    internal static void nqx(CLengthRuleCategoryDlg* b) { }

    /// <summary>OnInitDialog of a dialog whose set-up runs on timer 50: CDialog's, then the timer.</summary>
    internal static int Dialog_OnInitDialogStartTimer50(CDialog* b)
    {
        usm(b);
        SetTimer(*(int*)((nint)b + 32), 50u, 1u, 0);
        return 1;
    }
}
