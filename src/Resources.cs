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

        // Module1.3.cs: template ids 2300-2399, commands 33300-33399

        // Module1.4.cs: template ids 2400-2499, commands 33400-33499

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
        [IDD_SG_SYS] = ("System", "edit:1408 edit:1436 edit:1100 edit:1081 edit:1461 edit:1632 edit:1692 edit:1718 edit:1719 edit:1695 " +
            "combo:1696 edit:1697 edit:1698 edit:1699 edit:1703 edit:1704 combo:1277 static:1096 combo:1701 button:1705 button:1707"),
        [IDD_SG_ATTCHRULES] = ("Attachment Rules", "button:1429 combo:1142 button:1052 button:1433 listview:1428 edit:1118 edit:1262 edit:1121"),
        [IDD_SG_BEAD] = ("Bead", "listview:1438 listview:1434 static:1274 combo:1142 listview:1428 edit:1512 edit:1476 edit:1520 edit:1045 edit:1049"),
        [IDD_SG_I2LEN] = ("I2 Length", SGLenControlsNo1485),
        [IDD_SG_ILEN] = ("I Length", SGLenControls),
        [IDD_SG_LLEN] = ("L Length", SGLenControls),
        [IDD_SG_MATQUEST] = ("Material Questions", "static:1529 combo:1285 combo:1142 listview:1428 radio+:1283 radio:1284 edit:1286 edit:1496 " +
            "check:1306 edit:1494 check:1304 edit:1495 edit:1486 check:1303 check:1307 check:1308 check:1305"),
        [IDD_SG_MLLEN] = ("ML Length", SGLenControls),
        [IDD_SG_MSLEN] = ("MS Length", SGLenControls),
        [IDD_SG_OUTER] = ("Outer", "listview:1438 listview:1434 static:1274 combo:1142 listview:1428 edit:1512 edit:1476 edit:1520 static:1437 " +
            "edit:1522 edit:1687 edit:1123 edit:1126"),
        [IDD_SG_RAIL] = ("Rail", "static:1320 static:1322 static:1323 combo:1142 listview:1428 edit:1321 edit:1324 edit:1325 edit:1425 edit:1427"),
        [IDD_SG_LIBRARY] = ("Secondary Glazing Library", "tree:1261 listview:1150 listview:1149 listview:1148 listview:1147 listview:1146 listview:1145 " +
            "static:1157 static:1158 static:1159 static:1160 static:1161 static:1162 button:1:OK button:2:Cancel"),
        [IDD_SG_ORDER_PARAM] = ("Order Parameters", "static:1024 check:1467 static:1439 combo:1030 edit:1032 edit:1036 edit:1455 edit:1457 " +
            "edit:1459 edit:1466 combo:1241 edit:1042 check:1664 edit:1157 combo:1275 edit:1688 edit:1477 combo:1019 static:1096 combo:1020 combo:1021"),

        // Module1.10.cs: template ids 3000-3099, commands 34000-34099

        // Module1.11.cs: template ids 3100-3199, commands 34100-34199

        // Module1.12.cs: template ids 3200-3299, commands 34200-34299

        // Module1.13.cs: template ids 3300-3399, commands 34300-34399

        // Module1.14.cs: template ids 3400-3499, commands 34400-34499
        [IDD_WSF_BEAD] = ("Bead", WSFBeadControls + " edit:1045 edit:1049"),
        [IDD_WSF_CILL] = ("Cill", WSFCillControls),
        [IDD_WSF_DOOR] = ("Door", "combo:1315 combo:1311 combo:1312 button:1317 combo:1142 listview:1428 edit:1512 edit:1520 edit:1515 edit:1489 " +
            "edit:1517 edit:1518 edit:1519 edit:1521"),
        [IDD_WSF_FGBEAD] = ("FG Bead", WSFBeadControls + " edit:1045 edit:1049"),
        [IDD_WSF_MULLION] = ("Mullion", WSFCillControls + " edit:1043 edit:1550 edit:1374"),
        [IDD_WSF_OUTER] = ("Outer", WSFBeadControls),
        [IDD_WSF_PT] = ("PT", WSFBeadControls + " edit:1485 edit:1511"),
        [IDD_WSF_RC] = ("RC", WSFBeadControls + " edit:1485"),
        [IDD_WSF_SPTRANSOME] = ("Sp Transome", WSFCillControls + " edit:1043 edit:1488 edit:1384 edit:1649"),
        [IDD_WSF_SYS] = ("System", "combo:1373 combo:1372 edit:1039 edit:1136 combo:1253 static:1096 combo:1650 combo:1651 combo:1654 combo:1655 " +
            "button:1656 button:1657 button:1658 button:1659 radio+:1451 radio+:1226 radio+:1452 radio:1453"),
        [IDD_WSF_SYSTABLE] = ("System Table", "edit:1248 edit:1247 edit:1249 edit:1250 edit:1251 edit:1252 edit:1253 edit:1254 edit:1566 " +
            "edit:1386 edit:1510 edit:1569 edit:1574 edit:1570 edit:1388 edit:1389 edit:1390 edit:1391 edit:1392 edit:1627 edit:1728 " +
            "combo:1280 combo:1279 check:1585 check:1586 radio+:1571"),
        [IDD_WSF_TRANSOME] = ("Transome", WSFCillControls + " edit:1043 edit:1488 edit:1384"),
        [IDD_WSF_UVALUE] = ("U-Value", ""),
        [IDD_VIEW_RULES_LIST] = ("View Rules List", "listview:1177 button:1:OK button:2:Cancel"),
        [IDD_VIEW_SYSTEM] = ("View System", "listview:1501 listview:1177 listview:1503 check:1264 radio+:1684 radio:1685 radio:1686 " +
            "button:1:OK button:2:Cancel"),
        [IDD_WASTAGE_FACTOR] = ("Wastage Factor", "check:1557 combo:1559 button:1:OK button:2:Cancel"),
        [IDD_VS_DOOR] = ("Door", "listview:1501"),
        [IDD_VS_FD] = ("Folding Door", "listview:1503"),
        [IDD_VS_P] = ("Patio", "listview:1717"),
        [IDD_VS_SF] = ("Shop Front", "listview:1177"),
        [IDD_VS_SG] = ("Secondary Glazing", "listview:1717"),
        [IDD_VS_VS] = ("Vertical Slider", "listview:1720"),

        // IXVETRA/Module1.2.cs: template ids 3500-3599, commands 34500-34599
    };

    internal static readonly (uint, string)[] MainMenu =
    {
        (ID_APP_EXIT, "File: Exit"),

        // Module1.cs: template ids 2000-2099, commands 33000-33099

        // IXVETRA/Module1.cs: template ids 2100-2199, commands 33100-33199

        // Module1.2.cs: template ids 2200-2299, commands 33200-33299

        // Module1.3.cs: template ids 2300-2399, commands 33300-33399

        // Module1.4.cs: template ids 2400-2499, commands 33400-33499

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
        (ID_SG_SYS_SHEET, "Systems: Secondary glazing system..."),
        (ID_SG_ORDER_SHEET, "Order: Secondary glazing order..."),
        (ID_SG_LIBRARY, "Library: Secondary glazing library..."),

        // Module1.10.cs: template ids 3000-3099, commands 34000-34099

        // Module1.11.cs: template ids 3100-3199, commands 34100-34199

        // Module1.12.cs: template ids 3200-3299, commands 34200-34299

        // Module1.13.cs: template ids 3300-3399, commands 34300-34399

        // Module1.14.cs: template ids 3400-3499, commands 34400-34499
        (ID_WSF_SYS_SHEET, "Systems: Window and shop front system..."),
        (ID_VIEW_SYSTEM_SHEET, "View: System sheet..."),
        (ID_VIEW_SYSTEM, "View: System..."),
        (ID_VIEW_RULES_LIST, "View: Rules list..."),
        (ID_WASTAGE_FACTOR, "Settings: Wastage factor..."),

        // IXVETRA/Module1.2.cs: template ids 3500-3599, commands 34500-34599
    };

    /// <summary>What each menu command opens: a dialog or sheet of that size made by that constructor,
    /// or, for size 0, the main frame's handler of that name.</summary>
    static readonly Dictionary<uint, (uint size, string fn)> Commands = new()
    {
        // Module1.cs: template ids 2000-2099, commands 33000-33099

        // IXVETRA/Module1.cs: template ids 2100-2199, commands 33100-33199

        // Module1.2.cs: template ids 2200-2299, commands 33200-33299

        // Module1.3.cs: template ids 2300-2399, commands 33300-33399

        // Module1.4.cs: template ids 2400-2499, commands 33400-33499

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
        [ID_SG_SYS_SHEET] = (SizeofSecGlzSysSheet, nameof(SecGlzSysSheet_Construct)),
        [ID_SG_ORDER_SHEET] = (SizeofSecGlzOrderSheet, nameof(SecGlzOrderSheet_Construct)),
        [ID_SG_LIBRARY] = (1176, nameof(SecGlzLibraryDlg_Construct)),

        // Module1.10.cs: template ids 3000-3099, commands 34000-34099

        // Module1.11.cs: template ids 3100-3199, commands 34100-34199

        // Module1.12.cs: template ids 3200-3299, commands 34200-34299

        // Module1.13.cs: template ids 3300-3399, commands 34300-34399

        // Module1.14.cs: template ids 3400-3499, commands 34400-34499
        [ID_WSF_SYS_SHEET] = (SizeofWinSFSystemSheet, nameof(WinSFSystemSheet_Construct)),
        [ID_VIEW_SYSTEM_SHEET] = (SizeofViewSystemSheet, nameof(ViewSystemSheet_Construct)),
        [ID_VIEW_SYSTEM] = (564, nameof(ViewSystemDlg_Construct)),
        [ID_VIEW_RULES_LIST] = (296, nameof(ViewRulesListDlg_Construct)),
        [ID_WASTAGE_FACTOR] = (308, nameof(WastageFactorDlg_Construct)),

        // IXVETRA/Module1.2.cs: template ids 3500-3599, commands 34500-34599
    };
}
