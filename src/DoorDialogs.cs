// The door dialogs: constructors, vtables, runtime classes and message maps.
internal unsafe partial class Module1
{
    internal const int IDD_DOOR_CATEGORY = 2208, IDD_DOOR_ORDER_PARAMETER = 2210;
    internal const uint ID_DOOR_CATEGORY = 33201;

    internal static CDoorCategoryDlg* DoorCategoryDlg_Construct(CDoorCategoryDlg* b) =>
        (CDoorCategoryDlg*)Mfc.New(b, Mfc.Vtbl("CDoorCategoryDlg", Mfc.DialogVtbl, "c176",
            (Slot.RuntimeClass, (nint)Mfc.Class("CDoorCategoryDlg", 304, 0xFFFF, null, &RuntimeClassCDoorCategoryDlg)),
            (Slot.DoDataExchange, Ovl<CDoorCategoryDlg>(&DoDataExchange)), (Slot.GetMessageMap, Ovl<CDoorCategoryDlg>(&GetMessageMap))), IDD_DOOR_CATEGORY);

    internal static AFX_MSGMAP* ldq() => Mfc.Map(nameof(ldq), &Mfc.DialogMap);

    internal static CDoorOrderParameterPage* lkv(CDoorOrderParameterPage* b) => (CDoorOrderParameterPage*)Mfc.New(b, Mfc.Vtbl("CDoorOrderParameterPage", Mfc.PageVtbl,
        "c216 c360 c488 c616 c744 c872 c1000 c1128 c1256 c1384 c1512 c1856 s1644 s1648 s1652 s1660 s1664 s1668 s1672 s1680 s1684",
        (Slot.RuntimeClass, (nint)Mfc.Class("CDoorOrderParameterPage", 1984, 0xFFFF, &CreateDoorOrderParameterPageObject, &RuntimeClassCDoorOrderParameterPage))),
        IDD_DOOR_ORDER_PARAMETER);
}
