// The program's resources in their plainest form: dialog templates (caption and controls, each
// kind:id[:text], a kind ending in + starting a radio group), the main frame's menu, and what each
// of its commands opens. No code shows the template or command ids; they were chosen once here,
// in a range for each piece.
using System.Collections.Generic;

internal unsafe partial class Module1
{
    internal const int IDR_MAINFRAME = 128, IDD_FILE_NAME = 310;
    internal const uint ID_APP_EXIT = 0xE141, ID_FIRST_COMMAND = 33000, ID_LAST_COMMAND = 34599;
    internal const int IDD_LENGTHADJ_CATEGORY = 2700, IDD_LENGTH_CATEGORY = 2701, IDD_LOAD = 2702, IDD_LOAD_ORDER = 2703,
        IDD_LOGON_ID = 2704, IDD_MAT_COLOUR = 2705, IDD_MATERIAL_DB = 2706;
    internal const uint ID_LENGTHADJ_CATEGORY = 33700, ID_LENGTH_CATEGORY = 33701, ID_LOAD = 33702, ID_LOAD_ORDER = 33703,
        ID_LOGON_ID = 33704, ID_MAT_COLOUR = 33705, ID_MATERIAL_DB = 33706,
        ID_MATERIAL_DOC_OPEN = 33707, ID_MATERIAL_DOC_SAVE = 33708, ID_MATERIAL_CUST_DOC_OPEN = 33709, ID_MATERIAL_CUST_DOC_SAVE = 33710;

    internal static readonly Dictionary<int, (string, string)> Dialogs = new()
    {
        [IDD_FILE_NAME] = ("File Name", "edit:1152 button:1:OK button:2:Cancel"),

        // Module1.cs: template ids 2000-2099, commands 33000-33099

        // IXVETRA/Module1.cs: template ids 2100-2199, commands 33100-33199

        // Module1.2.cs: template ids 2200-2299, commands 33200-33299
        [IDD_DOOR_BAR] = ("Bars", "static:1344 static:1348 combo:1142 listview:1428 edit:1347 edit:1351"),
        [IDD_DOOR_BEAD_DRIP] = ("Bead/Drip", "static:1315 static:1352 static:1545 combo:1142 listview:1428 edit:1515 edit:1355 edit:1359"),
        [IDD_DOOR_GEN_QUESTION] = ("General Questions", "static:1227 edit:1133 edit:1182"),
        [IDD_DOOR_GLASS] = ("Glass", "static:1052 combo:1142 listview:1428 edit:1118"),
        [IDD_DOOR_LENGTH_RULES] = ("Length Rules", "combo:1310 static:1293 static:1292 edit:1294"),
        [IDD_DOOR_MAT_ATTACH_RULES] = ("Material Attachment Rules",
            "static:1429 combo:1142 combo:1052 button:1433:Delete_Line listview:1428 edit:1118 edit:1262 edit:1121 button:1434 button:1435"),
        [IDD_DOOR_MAT_LOW_THRESHOLD] = ("Material Low Threshold", "listview:1428 static:1680 combo:1142 edit:1676 edit:1677 edit:1678 edit:1679 edit:1684"),
        [IDD_DOOR_MAT_QUESTION] = ("Material Questions",
            "static:1529 combo:1285 combo:1142 listview:1428 radio+:1283 radio:1284 edit:1286 edit:1496 check:1306 edit:1494 check:1304 " +
            "edit:1495 edit:1486 check:1303 check:1307 check:1308 check:1305"),
        [IDD_DOOR_CATEGORY] = ("Door Category", "static:1580 button:1:OK button:2:Cancel"),
        [IDD_DEF_GLASS_UPDATE] = ("Update Default Glass", "tree:1587 combo:1241 static:1589 check:1314 button:1:OK button:2:Cancel"),

        // Module1.3.cs: template ids 2300-2399, commands 33300-33399
        [IDD_DOOR_RAIL] = ("Rails", "static:1320 static:1322 static:1323 combo:1142 listview:1428 edit:1321 edit:1324 edit:1325"),
        [IDD_DOOR_STILE] = ("Stiles", "static:1332 static:1336 static:1340 combo:1142 listview:1428 edit:1335 edit:1339 edit:1343"),
        [IDD_DOOR_REPORT] = ("Report", "static:1227 check:1369 check:1549 check:1575"),
        [IDD_DOOR_SYSTEM] = ("Door System",
            "edit:1436 edit:1408 check:1449 edit:1470 edit:1076 edit:1084 edit:1050 edit:1028 edit:1432 edit:1095 edit:1474 edit:1415 edit:1425 " +
            "edit:1427 edit:1430 edit:1048 edit:1015 edit:1016 edit:1093 edit:1421 edit:1423 edit:1461 edit:1468 edit:1089 edit:1081 edit:1082 " +
            "edit:1472 edit:1453 edit:1077 edit:1458 edit:1079 edit:1247 edit:1248 combo:1241 edit:1577 combo:1552 combo:1554 static:1096"),
        [IDD_DOOR_ORDER_PARAMETER] = ("Order Parameters",
            "static:1096 static:1439 check:1467 check:1066 check:1441 check:1664 combo:1030 combo:1241 combo:1021 combo:1020 combo:1022 static:1024 " +
            "edit:1032 edit:1036 edit:1459 edit:1460 edit:1455 edit:1457 edit:1044 edit:1046 edit:1377 edit:1376 edit:1447 edit:1000 edit:1466 " +
            "edit:1490 edit:1502 edit:1513 edit:1521 edit:1523 edit:1042 combo:1375 combo:1019 combo:1552 edit:1514 edit:1516"),
        [IDD_DOOR_ORDER_SPECIAL_REQ] = ("Special Requirements",
            "check:1066 check:1441 check:1464 edit:1042 edit:1044 edit:1046 edit:1073 edit:1071 edit:1447 edit:1000"),
        [IDD_DOOR_SELECT] = ("Select Door",
            "button:1145 button:1146 button:1147 button:1148 button:1149 button:1150 button:1151 button:1152 button:1153 button:1154 " +
            "button:1155 button:1156 button:1403 button:1404 button:1406 button:1407 button:1:OK button:2:Cancel"),

        // Module1.4.cs: template ids 2400-2499, commands 33400-33499
        [IDD_FD_LIBRARY] = ("Folding Door Library",
            "tree:1261 static:1150 static:1149 static:1148 static:1147 static:1146 static:1145 edit:1157 edit:1158 edit:1159 edit:1160 edit:1161 edit:1162 " +
            "button:1:OK button:2:Cancel"),
        [IDD_FD_ORDER_PARAM] = ("Order Parameters",
            "static:1024 check:1467 static:1439 check:1664 combo:1030 combo:1241 combo:1275 combo:1277 combo:1019 combo:1020 combo:1021 combo:1278 " +
            "combo:1702 combo:1706 combo:1709 static:1096 edit:1032 edit:1036 edit:1455 edit:1457 edit:1459 edit:1460 edit:1466 edit:1688 edit:1042 " +
            "edit:1157 edit:1477 edit:1691"),
        [IDD_FD_SYS_ATTACH_RULES] = ("Material Attachment Rules",
            "button:1429 combo:1142 combo:1052 button:1433:Delete_Line listview:1428 edit:1118 edit:1262 edit:1121"),
        [IDD_FD_SYS_BEAD] = ("Bead", "static:1438 static:1434 static:1274 combo:1142 listview:1428"),
        [IDD_EXTERNAL_MATERIAL] = ("External Material",
            "edit:1115 edit:1074 edit:1129 edit:1137 edit:1118 edit:1498 static:1394 static:1396 combo:1142 button:1:OK button:2:Cancel"),

        // Module1.5.cs: template ids 2500-2599, commands 33500-33599

        // Module1.6.cs: template ids 2600-2699, commands 33600-33699

        // Module1.7.cs: template ids 2700-2799, commands 33700-33799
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

        // Module1.8.cs: template ids 2800-2899, commands 33800-33899

        // Module1.9.cs: template ids 2900-2999, commands 33900-33999

        // Module1.10.cs: template ids 3000-3099, commands 34000-34099

        // Module1.11.cs: template ids 3100-3199, commands 34100-34199

        // Module1.12.cs: template ids 3200-3299, commands 34200-34299

        // Module1.13.cs: template ids 3300-3399, commands 34300-34399

        // Module1.14.cs: template ids 3400-3499, commands 34400-34499

        // IXVETRA/Module1.2.cs: template ids 3500-3599, commands 34500-34599
    };

    internal static readonly (uint, string)[] MainMenu =
    {
        (ID_APP_EXIT, "File: Exit"),

        // Module1.cs: template ids 2000-2099, commands 33000-33099

        // IXVETRA/Module1.cs: template ids 2100-2199, commands 33100-33199

        // Module1.2.cs: template ids 2200-2299, commands 33200-33299
        (ID_DEF_GLASS_UPDATE, "Glass: Update default glass..."),
        (ID_DOOR_CATEGORY, "Door: Category..."),
        (ID_DELV_VIEW, "View: Delivery"),

        // Module1.3.cs: template ids 2300-2399, commands 33300-33399
        (ID_DOOR_ORDER, "Door: Order..."),

        // Module1.4.cs: template ids 2400-2499, commands 33400-33499
        (ID_DOOR_SYSTEM, "Door: System..."),
        (ID_EXTERNAL_MATERIAL, "Material: External material..."),
        (ID_FD_EXCEL_VIEW, "View: Folding door Excel"),
        (ID_FD_LIBRARY, "Folding door: Library..."),
        (ID_FD_ORDER, "Folding door: Order..."),

        // Module1.5.cs: template ids 2500-2599, commands 33500-33599

        // Module1.6.cs: template ids 2600-2699, commands 33600-33699

        // Module1.7.cs: template ids 2700-2799, commands 33700-33799
        (ID_MATERIAL_DB, "Material: Material record..."),
        (ID_MAT_COLOUR, "Material: Colour..."),
        (ID_LENGTH_CATEGORY, "Rules: Length rule category..."),
        (ID_LENGTHADJ_CATEGORY, "Rules: Length adjustment on length rule category..."),
        (ID_LOAD, "Order: Load..."),
        (ID_LOAD_ORDER, "Order: Load order..."),
        (ID_LOGON_ID, "Order: Logon id..."),
        (ID_MATERIAL_DOC_OPEN, "File: Open material file..."),
        (ID_MATERIAL_DOC_SAVE, "File: Save material file as..."),
        (ID_MATERIAL_CUST_DOC_OPEN, "File: Open material customer file..."),
        (ID_MATERIAL_CUST_DOC_SAVE, "File: Save material customer file as..."),

        // Module1.8.cs: template ids 2800-2899, commands 33800-33899

        // Module1.9.cs: template ids 2900-2999, commands 33900-33999

        // Module1.10.cs: template ids 3000-3099, commands 34000-34099

        // Module1.11.cs: template ids 3100-3199, commands 34100-34199

        // Module1.12.cs: template ids 3200-3299, commands 34200-34299

        // Module1.13.cs: template ids 3300-3399, commands 34300-34399

        // Module1.14.cs: template ids 3400-3499, commands 34400-34499

        // IXVETRA/Module1.2.cs: template ids 3500-3599, commands 34500-34599
    };

    /// <summary>What each menu command opens: a dialog or sheet of that size made by that constructor,
    /// or, for size 0, the main frame's handler of that name.</summary>
    static readonly Dictionary<uint, (uint size, string fn)> Commands = new()
    {
        // Module1.cs: template ids 2000-2099, commands 33000-33099

        // IXVETRA/Module1.cs: template ids 2100-2199, commands 33100-33199

        // Module1.2.cs: template ids 2200-2299, commands 33200-33299
        [ID_DEF_GLASS_UPDATE] = (SizeofDefGlassUpdateDlg, nameof(DefGlassUpdateDlg_Construct)),
        [ID_DOOR_CATEGORY] = (304, nameof(DoorCategoryDlg_Construct)),
        [ID_DELV_VIEW] = (0, nameof(MainFrame_OpenDelvView)),

        // Module1.3.cs: template ids 2300-2399, commands 33300-33399
        [ID_DOOR_ORDER] = (0, nameof(MainFrame_OnDoorOrder)),

        // Module1.4.cs: template ids 2400-2499, commands 33400-33499
        [ID_DOOR_SYSTEM] = (0, nameof(MainFrame_OnDoorSystem)),
        [ID_EXTERNAL_MATERIAL] = (SizeofExternalMaterialDlg, nameof(ExternalMaterialDlg_Construct)),
        [ID_FD_EXCEL_VIEW] = (0, nameof(MainFrame_OpenFDExcelView)),
        [ID_FD_LIBRARY] = (SizeofFoldingDoorLibraryDlg, nameof(FoldingDoorLibraryDlg_Construct)),
        [ID_FD_ORDER] = (0, nameof(MainFrame_OnFoldingDoorOrder)),

        // Module1.5.cs: template ids 2500-2599, commands 33500-33599

        // Module1.6.cs: template ids 2600-2699, commands 33600-33699

        // Module1.7.cs: template ids 2700-2799, commands 33700-33799
        [ID_LENGTHADJ_CATEGORY] = (840, nameof(LengthAdjOnLenRuleCategoryDlg_Construct)),
        [ID_LENGTH_CATEGORY] = (840, nameof(LengthRuleCategoryDlg_Construct)),
        [ID_LOAD] = (300, nameof(LoadDlg_Construct)),
        [ID_LOAD_ORDER] = (464, nameof(LoadOrderDlg_Construct)),
        [ID_LOGON_ID] = (172, nameof(LogonIdDlg_Construct)),
        [ID_MAT_COLOUR] = (328, nameof(MatColourDlg_Construct)),
        [ID_MATERIAL_DB] = (488, nameof(MaterialDBDlg_Construct)),
        [ID_MATERIAL_DOC_OPEN] = (0, nameof(MainFrame_OnDocument)),
        [ID_MATERIAL_DOC_SAVE] = (0, nameof(MainFrame_OnDocument)),
        [ID_MATERIAL_CUST_DOC_OPEN] = (0, nameof(MainFrame_OnDocument)),
        [ID_MATERIAL_CUST_DOC_SAVE] = (0, nameof(MainFrame_OnDocument)),

        // Module1.8.cs: template ids 2800-2899, commands 33800-33899

        // Module1.9.cs: template ids 2900-2999, commands 33900-33999

        // Module1.10.cs: template ids 3000-3099, commands 34000-34099

        // Module1.11.cs: template ids 3100-3199, commands 34100-34199

        // Module1.12.cs: template ids 3200-3299, commands 34200-34299

        // Module1.13.cs: template ids 3300-3399, commands 34300-34399

        // Module1.14.cs: template ids 3400-3499, commands 34400-34499

        // IXVETRA/Module1.2.cs: template ids 3500-3599, commands 34500-34599
    };
}
