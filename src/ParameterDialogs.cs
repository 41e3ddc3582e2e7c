// The balance-rule, basic-parameter, brickwork-width and colour-surcharge dialogs: constructors,
// vtables, runtime classes and message maps.
internal unsafe partial class Module1
{
    /// <summary>
    /// The template ids 2006 and 2007 are not used here. Each command id below keeps its template's
    /// last digits, for example 2003 becomes 33003.
    /// </summary>
    internal const int IDD_BALANCE_RULE = 2003, IDD_BASIC_PARAM = 2004, IDD_BRICKWORK_WIDTH = 2005, IDD_COLOUR_SURCHARGE = 2008;
    /// <summary>
    /// ID_COLOUR_SURCHARGE is a key of MainFrame's CallerUpperBounds. That command writes
    /// int.MaxValue at +180 of the new dialog before DoModal, which fills the bound the constructor
    /// leaves at 0, so the value check has no practical upper limit when the dialog is opened from
    /// the menu.
    /// </summary>
    internal const uint ID_BALANCE_RULE = 33003, ID_BASIC_PARAM = 33004, ID_BRICKWORK_WIDTH = 33005, ID_COLOUR_SURCHARGE = 33008;

    /// <summary>
    /// The runtime class records 600 bytes and a null create function, so only this constructor
    /// builds the dialog.
    /// </summary>
    internal static CBalanceRuleDlg* BalanceRuleDlg_Construct(CBalanceRuleDlg* b) =>
        (CBalanceRuleDlg*)Mfc.New(b, Mfc.Vtbl("CBalanceRuleDlg", Mfc.DialogVtbl, "c168 c304 c432 s560 s564",
            (Slot.RuntimeClass, (nint)Mfc.Class("CBalanceRuleDlg", 600, 0xFFFF, null, &BalanceRuleDlg_GetBaseClass)),
            (Slot.DoDataExchange, nameof(BalanceRuleDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(BalanceRuleDlg_GetMessageMap))), IDD_BALANCE_RULE);

    internal static AFX_MSGMAP* BalanceRuleDlg_GetThisMessageMap() => Mfc.Map(nameof(BalanceRuleDlg_GetThisMessageMap), &Mfc.DialogMap);

    /// <summary>The six picture buttons are CBitmapButtons (160 bytes: the CButton, then its four CBitmaps).</summary>
    internal static CBasicParamDlg* BasicParamDlg_Construct(CBasicParamDlg* b) =>
        (CBasicParamDlg*)Mfc.New(b, Mfc.Vtbl("CBasicParamDlg", Mfc.DialogVtbl,
            "c168 c328 c488 c648 c808 c968 c1128 c1256 c1384 c1512 c1640 c1768 c1896 c2024 c2152 c2528 c2656 c2784 c2912 c3040 c3168 c3296 " +
            "s2400 s2404 s2408 s2416 s2420 s2424 s2428 s2432 s2436 s2440 s2444 s2448 s3424 s3428 c3432 c3560",
            (Slot.DoDataExchange, nameof(BasicParamDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(BasicParamDlg_GetMessageMap))), IDD_BASIC_PARAM);

    /// <summary>
    /// Five click handlers are bound here: 1556 shows the fields, and the others take 1668 and 1670
    /// to 1672. Button 1669 has no entry in this map.
    /// </summary>
    internal static AFX_MSGMAP* BasicParamDlg_GetThisMessageMap() => Mfc.Map(nameof(BasicParamDlg_GetThisMessageMap), &Mfc.DialogMap,
        Mfc.Command(1556, nameof(BasicParamDlg_OnClickedShowFields)), Mfc.Command(1668, nameof(BasicParamDlg_OnClicked1668)), Mfc.Command(1670, nameof(BasicParamDlg_OnClicked1670)),
        Mfc.Command(1671, nameof(BasicParamDlg_OnClicked1671)), Mfc.Command(1672, nameof(BasicParamDlg_OnClicked1672)));

    /// <summary>
    /// The layout string is empty, so only the vtable slots and the template id set this dialog
    /// apart from a plain one.
    /// </summary>
    internal static CBrickWorkWidthDlg* BrickWorkWidthDlg_Construct(CBrickWorkWidthDlg* b) =>
        (CBrickWorkWidthDlg*)Mfc.New(b, Mfc.Vtbl("CBrickWorkWidthDlg", Mfc.DialogVtbl, "",
            (Slot.RuntimeClass, (nint)Mfc.Class("CBrickWorkWidthDlg", 172, 0xFFFF, null, &BrickWorkWidthDlg_GetBaseClass)),
            (Slot.DoDataExchange, nameof(BrickWorkWidthDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(BrickWorkWidthDlg_GetMessageMap))), IDD_BRICKWORK_WIDTH);

    internal static AFX_MSGMAP* BrickWorkWidthDlg_GetThisMessageMap() => Mfc.Map(nameof(BrickWorkWidthDlg_GetThisMessageMap), &Mfc.DialogMap);

    /// <summary>The upper bound at +180 is left 0: the caller sets it.</summary>
    internal static CColourSurchargeDlg* ColourSurchargeDlg_Construct(CColourSurchargeDlg* b) =>
        (CColourSurchargeDlg*)Mfc.New(b, Mfc.Vtbl("CColourSurchargeDlg", Mfc.DialogVtbl, "",
            (Slot.DoDataExchange, nameof(ColourSurchargeDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(ColourSurchargeDlg_GetMessageMap))), IDD_COLOUR_SURCHARGE);

    /// <summary>
    /// The map has no entries of its own. The bound check lives in the exchange, which reads the
    /// value the caller put at +180.
    /// </summary>
    internal static AFX_MSGMAP* ColourSurchargeDlg_GetThisMessageMap() => Mfc.Map(nameof(ColourSurchargeDlg_GetThisMessageMap), &Mfc.DialogMap);
}
