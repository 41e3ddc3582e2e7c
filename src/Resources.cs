// The program's resources in their plainest form: dialog templates (caption and controls, each
// kind:id[:text], a kind ending in + starting a radio group) and the main frame's menu.
// No code shows the template ids; they were chosen once here.
using System.Collections.Generic;

internal unsafe partial class Module1
{
    internal const int IDR_MAINFRAME = 128;
    internal const int IDD_LENGTHADJ_CATEGORY = 301, IDD_LENGTH_CATEGORY = 302, IDD_LOAD = 303, IDD_LOAD_ORDER = 304,
        IDD_LOGON_ID = 305, IDD_MAT_COLOUR = 306, IDD_MATERIAL_DB = 307, IDD_FILE_NAME = 310;

    internal static readonly Dictionary<int, (string, string)> Dialogs = new()
    {
        [IDD_LENGTHADJ_CATEGORY] = ("Length Adjustment on Length Rule Category",
            "listview:1429 combo:1534 combo:1142 button:1433:Delete_Line button:1428:Done edit:1262 edit:1121 edit:1479 button:1:OK button:2:Cancel"),
        [IDD_LENGTH_CATEGORY] = ("Length Rule Category",
            "listview:1429 combo:1534 combo:1142 combo:1052 button:1433:Delete_Line button:1428:Done edit:1118 edit:1500 edit:1479 edit:1262 button:1:OK button:2:Cancel"),
        [IDD_LOAD] = ("Load", "combo:1011 button:1:OK button:2:Cancel"),
        [IDD_LOAD_ORDER] = ("Load Order", "listview:1621 button:1029 edit:1737 button:1:OK button:2:Cancel"),
        [IDD_LOGON_ID] = ("Logon Id", "edit:1624 button:1:OK button:2:Cancel"),
        [IDD_MAT_COLOUR] = ("Material Colour", "listview:1591 edit:1592 edit:1593 edit:1594 edit:1595 button:1:OK button:2:Cancel"),
        [IDD_MATERIAL_DB] = ("Material",
            "static:1096 edit:1115 edit:1074 edit:1137 edit:1188 edit:1190 edit:1139 combo:1236 combo:1257 check:1102 check:1175 " +
            "check:1499 check:1553 edit:1127 edit:1118 radio+:1209 radio:1210 edit:1130 edit:1122 edit:1043 edit:1140 edit:1141 " +
            "edit:1134 edit:1518 edit:1192 edit:1186 edit:1180 edit:1619 edit:1194 button:1:OK button:2:Cancel"),
        [IDD_FILE_NAME] = ("File Name", "edit:1152 button:1:OK button:2:Cancel"),
    };

    internal const uint ID_LENGTHADJ_CATEGORY = 32771, ID_LENGTH_CATEGORY = 32772, ID_LOAD = 32773, ID_LOAD_ORDER = 32774,
        ID_LOGON_ID = 32775, ID_MAT_COLOUR = 32776, ID_MATERIAL_DB = 32777,
        ID_MATERIAL_DOC_OPEN = 32801, ID_MATERIAL_DOC_SAVE = 32802, ID_MATERIAL_CUST_DOC_OPEN = 32803, ID_MATERIAL_CUST_DOC_SAVE = 32804,
        ID_APP_EXIT = 0xE141;

    internal static readonly Dictionary<int, (uint, string)[]> Menus = new()
    {
        [IDR_MAINFRAME] = new[]
        {
            (ID_MATERIAL_DOC_OPEN, "File: Open material file..."),
            (ID_MATERIAL_DOC_SAVE, "File: Save material file as..."),
            (ID_MATERIAL_CUST_DOC_OPEN, "File: Open material customer file..."),
            (ID_MATERIAL_CUST_DOC_SAVE, "File: Save material customer file as..."),
            (ID_APP_EXIT, "File: Exit"),
            (ID_MATERIAL_DB, "Material: Material record..."),
            (ID_MAT_COLOUR, "Material: Colour..."),
            (ID_LENGTH_CATEGORY, "Rules: Length rule category..."),
            (ID_LENGTHADJ_CATEGORY, "Rules: Length adjustment on length rule category..."),
            (ID_LOAD, "Order: Load..."),
            (ID_LOAD_ORDER, "Order: Load order..."),
            (ID_LOGON_ID, "Order: Logon id..."),
        },
    };
}
