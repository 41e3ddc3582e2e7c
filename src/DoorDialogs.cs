// The door dialogs: constructors, vtables, runtime classes and message maps.
internal unsafe partial class Module1
{
    /// <summary>
    /// Builds the door dialogs: the category dialog, the order parameter and special requirement
    /// pages, the order sheet that holds those two pages, and the door select dialog. Each
    /// constructor passes Mfc.New a table from Mfc.Vtbl (class name, base table, member string,
    /// overridden slots) and its template id. MainFrame_OnDoorOrder links them: it runs the select
    /// dialog modally and builds the sheet only if a door came back. It then writes that door into
    /// the sheet's second page, runs the sheet, and deletes the pages and the sheet.
    /// </summary>
    internal const int IDD_DOOR_CATEGORY = 2208, IDD_DOOR_ORDER_PARAMETER = 2310;
    internal const uint ID_DOOR_CATEGORY = 33201;

    /// <summary>
    /// The runtime class is registered with size 304 and a null creation function. The exchange and
    /// map slots go through Ovl because DoDataExchange and GetMessageMap name one overload per
    /// class.
    /// </summary>
    internal static CDoorCategoryDlg* DoorCategoryDlg_Construct(CDoorCategoryDlg* b) =>
        (CDoorCategoryDlg*)Mfc.New(b, Mfc.Vtbl("CDoorCategoryDlg", Mfc.DialogVtbl, "c176",
            (Slot.RuntimeClass, (nint)Mfc.Class("CDoorCategoryDlg", 304, 0xFFFF, null, &DoorCategoryDlg_GetBaseClass)),
            (Slot.DoDataExchange, Ovl<CDoorCategoryDlg>(&DoDataExchange)), (Slot.GetMessageMap, Ovl<CDoorCategoryDlg>(&GetMessageMap))), IDD_DOOR_CATEGORY);

    internal static AFX_MSGMAP* DoorCategoryDlg_GetThisMessageMap() => Mfc.Map(nameof(DoorCategoryDlg_GetThisMessageMap), &Mfc.DialogMap);

    /// <summary>
    /// OnInitDialog is Dialog_OnInitDialogStartTimer50, so this page's set-up runs on timer 50
    /// through DoorOrderParameterPage_OnTimer in the map below. CreateDoorOrderParameterPageObject,
    /// given here as the creation function, is also what DoorOrderSheet_Construct calls to make the
    /// page.
    /// </summary>
    internal static CDoorOrderParameterPage* DoorOrderParameterPage_Construct(CDoorOrderParameterPage* b) => (CDoorOrderParameterPage*)Mfc.New(b, Mfc.Vtbl("CDoorOrderParameterPage", Mfc.PageVtbl,
        "c216 c360 c488 c616 c744 c872 c1000 c1128 c1256 c1384 c1512 c1856 s1644 s1648 s1652 s1660 s1664 s1668 s1672 s1680 s1684",
        (Slot.RuntimeClass, (nint)Mfc.Class("CDoorOrderParameterPage", 1984, 0xFFFF, &CreateDoorOrderParameterPageObject, &DoorOrderParameterPage_GetBaseClass)),
        (Slot.DoDataExchange, nameof(DoorOrderParameterPage_DoDataExchange)), (Slot.GetMessageMap, nameof(DoorOrderParameterPage_GetMessageMap)),
        (Slot.OnInitDialog, nameof(Dialog_OnInitDialogStartTimer50))),
        IDD_DOOR_ORDER_PARAMETER);

    internal const int IDD_DOOR_ORDER_SPECIAL_REQ = 2311, IDD_DOOR_SELECT = 2312, SizeofDoorSelectDlg = 2368, SizeofDoorOrderSheet = 172;
    internal const uint ID_DOOR_ORDER = 33300;

    /// <summary>
    /// Both order pages map command 1066, each to its own handler. Each page's map only handles its
    /// own controls, so the two entries do not clash.
    /// </summary>
    internal static AFX_MSGMAP* DoorOrderParameterPage_GetThisMessageMap() => Mfc.Map(nameof(DoorOrderParameterPage_GetThisMessageMap), &Mfc.PageMap, Mfc.On(Win.WM_TIMER, Sig.vw, nameof(DoorOrderParameterPage_OnTimer)),
        Mfc.Command(1066, nameof(DoorOrderParameterPage_OnCheckOption2)));

    /// <summary>CDoorOrderSheet::CDoorOrderSheet: the order parameter and special requirement pages.</summary>
    internal static CDoorOrderSheet* DoorOrderSheet_Construct(CDoorOrderSheet* b)
    {
        // The pointer Mfc.New returns is dropped, and b itself is returned at the end.
        Mfc.New(b, Mfc.Vtbl("CDoorOrderSheet", Mfc.SheetVtbl, "",
            (Slot.RuntimeClass, (nint)Mfc.Class("CDoorOrderSheet", SizeofDoorOrderSheet, 0xFFFF, null, &DoorOrderSheet_GetBaseClass)),
            (Slot.GetMessageMap, nameof(DoorOrderSheet_GetMessageMap)), (Slot.OnInitDialog, nameof(DoorOrderSheet_OnInitDialog))));
        Mfc.SheetOf(b).Caption = "Door Order";
        // Page order matters: MainFrame_OnDoorOrder reaches the special requirement page as
        // Pages[1], so this parameter page must stay first.
        Mfc.AddPage(b, CreateDoorOrderParameterPageObject());
        Mfc.AddPage(b, DoorOrderSpecialReqPage_CreateObject());
        return b;
    }

    internal static AFX_MSGMAP* DoorOrderSheet_GetThisMessageMap() => Mfc.Map(nameof(DoorOrderSheet_GetThisMessageMap), &Mfc.SheetMap);

    /// <summary>
    /// Unlike the parameter page, this page has its own OnInitDialog and no timer-50 entry in its
    /// map.
    /// </summary>
    internal static CDoorOrderSpecialReqPage* DoorOrderSpecialReqPage_Construct(CDoorOrderSpecialReqPage* b) => (CDoorOrderSpecialReqPage*)Mfc.New(b, Mfc.Vtbl("CDoorOrderSpecialReqPage", Mfc.PageVtbl,
        "c192 c320 c448 s576", (Slot.RuntimeClass, (nint)Mfc.Class("CDoorOrderSpecialReqPage", 648, 0xFFFF, &DoorOrderSpecialReqPage_CreateObject, &DoorOrderSpecialReqPage_GetBaseClass)),
        (Slot.DoDataExchange, nameof(DoorOrderSpecialReqPage_DoDataExchange)), (Slot.GetMessageMap, nameof(DoorOrderSpecialReqPage_GetMessageMap)),
        (Slot.OnInitDialog, nameof(DoorOrderSpecialReqPage_OnInitDialog))), IDD_DOOR_ORDER_SPECIAL_REQ);

    /// <summary>The empty handler is taken as the click of 1464, the one check with no handler (guess).</summary>
    internal static AFX_MSGMAP* DoorOrderSpecialReqPage_GetThisMessageMap() => Mfc.Map(nameof(DoorOrderSpecialReqPage_GetThisMessageMap), &Mfc.PageMap, Mfc.Command(1441, nameof(DoorOrderSpecialReqPage_OnCheckOption1)),
        Mfc.Command(1066, nameof(DoorOrderSpecialReqPage_OnCheckOption2)), Mfc.Command(1464, nameof(DoorOrderSpecialReqPage_OnClicked1464)));

    /// <summary>CDoorSelectDlg::CDoorSelectDlg: 16 CBitmaps (+192, 8 bytes each; no bitmap resources here, so
    /// their handles stay 0) and 16 buttons (+320, 128 bytes each).</summary>
    internal static CDoorSelectDlg* DoorSelectDlg_Construct(CDoorSelectDlg* b) => (CDoorSelectDlg*)Mfc.New(b, Mfc.Vtbl("CDoorSelectDlg", Mfc.DialogVtbl,
        "c320 c448 c576 c704 c832 c960 c1088 c1216 c1344 c1472 c1600 c1728 c1856 c1984 c2112 c2240",
        (Slot.DoDataExchange, nameof(DoorSelectDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(DoorSelectDlg_GetMessageMap)),
        (Slot.OnInitDialog, nameof(DoorSelectDlg_OnInitDialog))), IDD_DOOR_SELECT);

    /// <summary>Door N is taken as the button paired with bitmap N in OnInitDialog (1145 is door 1; guess).</summary>
    internal static AFX_MSGMAP* DoorSelectDlg_GetThisMessageMap() => Mfc.Map(nameof(DoorSelectDlg_GetThisMessageMap), &Mfc.DialogMap,
        Mfc.Command(1145, nameof(DoorSelectDlg_OnSelectDoor1)), Mfc.Command(1146, nameof(DoorSelectDlg_OnSelectDoor2)),
        Mfc.Command(1147, nameof(DoorSelectDlg_OnSelectDoor3)), Mfc.Command(1148, nameof(DoorSelectDlg_OnSelectDoor4)),
        Mfc.Command(1149, nameof(DoorSelectDlg_OnSelectDoor5)), Mfc.Command(1150, nameof(DoorSelectDlg_OnSelectDoor6)),
        Mfc.Command(1151, nameof(DoorSelectDlg_OnSelectDoor7)), Mfc.Command(1152, nameof(DoorSelectDlg_OnSelectDoor8)),
        Mfc.Command(1153, nameof(DoorSelectDlg_OnSelectDoor9)), Mfc.Command(1154, nameof(DoorSelectDlg_OnSelectDoor10)),
        Mfc.Command(1155, nameof(DoorSelectDlg_OnSelectDoor11)), Mfc.Command(1156, nameof(DoorSelectDlg_OnSelectDoor12)),
        Mfc.Command(1403, nameof(DoorSelectDlg_OnSelectDoor13)), Mfc.Command(1404, nameof(DoorSelectDlg_OnSelectDoor14)),
        Mfc.Command(1406, nameof(DoorSelectDlg_OnSelectDoor15)), Mfc.Command(1407, nameof(DoorSelectDlg_OnSelectDoor16)));

    /// <summary>Ends the door choice as CDialog::OnOK does, so the caller can read the door at +184.</summary>
    internal static void DoorSelectDlg_OnOK(CDoorSelectDlg* b) => Dialog_OnOK((CDialog*)b);

    /// <summary>Door order: the door is chosen first; its number is the special requirement page's door mode (+580, a guess).</summary>
    static void MainFrame_OnDoorOrder(CMainFrame* b, uint nID)
    {
        // Allocates the select dialog's full byte count, then constructs it in place.
        var select = DoorSelectDlg_Construct((CDoorSelectDlg*)@new(SizeofDoorSelectDlg));
        // The door at +184 is read only on IDOK; any other result gives 0. For example, OK with 3
        // at +184 gives door = 3.
        int door = Mfc.DoModal(select) == Mfc.IDOK ? *(int*)((nint)select + 184) : 0;
        // The select dialog can be freed here because the door number is already copied into door.
        Mfc.Delete(select);
        // A cancelled choice, or a stored door of 0, ends the command before any sheet is built.
        if (door == 0) return;
        var sheet = DoorOrderSheet_Construct((CDoorOrderSheet*)@new(SizeofDoorOrderSheet));
        *(int*)(Mfc.SheetOf(sheet).Pages[1] + 580) = door;
        // The sheet's result is ignored; the cleanup below runs in every case.
        Mfc.DoModal(sheet);
        // Pages are kept as ints, so each is cast back to a pointer and deleted before the sheet
        // itself.
        foreach (int page in Mfc.SheetOf(sheet).Pages) Mfc.Delete((void*)page);
        Mfc.Delete(sheet);
    }
}
