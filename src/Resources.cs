// The program's resources in their plainest form: dialog templates (caption and controls, each
// kind:id[:text], a kind ending in + starting a radio group, in ! a read-only edit), the main frame's menu, and what each
// of its commands opens. No code shows the template or command ids; they were chosen once here,
// in a range for each source file.
using System.Collections.Generic;

internal unsafe partial class Module1
{
    /// <summary>
    /// IDR_MAINFRAME and IDD_FILE_NAME sit outside the per-file blocks that start at 2000, so they
    /// cannot collide with any block id. IDD_FILE_NAME keys the first Dialogs entry: caption "File
    /// Name", one edit with id 1152, then buttons 1 and 2 (the Win32 IDOK and IDCANCEL values)
    /// labelled OK and Cancel. No MainMenu entry uses a command id paired with it, so it opens
    /// through some path other than the menu table.
    /// </summary>
    internal const int IDR_MAINFRAME = 128, IDD_FILE_NAME = 310;
    /// <summary>
    /// ID_APP_EXIT is 0xE141, which is 57665 in decimal. That lies above ID_LAST_COMMAND, so it
    /// falls outside the numbered command span, and Commands has no entry for it, although MainMenu
    /// lists it first as "File: Exit". The span from 33000 through 34599 holds 1600 ids. That is
    /// sixteen blocks of 100, one for each per-file block named in the section comments, from
    /// 33000-33099 up to 34500-34599. A new command id must stay inside its file's block, or it
    /// leaves this span.
    /// </summary>
    internal const uint ID_APP_EXIT = 0xE141, ID_FIRST_COMMAND = 33000, ID_LAST_COMMAND = 34599;
    /// <summary>
    /// These are the MainFrameAndMaterialDocuments block's template ids, numbered upward from 2700
    /// in the order declared. Each is the matching command id below minus 31000, the same offset
    /// that pairs every template block with its command block (2000 with 33000, 3500 with 34500).
    /// For example, IDD_LOAD is 2702, and its Dialogs entry is ("Load", "combo:1011 button:1:OK
    /// button:2:Cancel"): one combo box plus OK and Cancel.
    /// </summary>
    internal const int IDD_LENGTHADJ_CATEGORY = 2700, IDD_LENGTH_CATEGORY = 2701, IDD_LOAD = 2702, IDD_LOAD_ORDER = 2703,
        IDD_LOGON_ID = 2704, IDD_MAT_COLOUR = 2705, IDD_MATERIAL_DB = 2706;
    /// <summary>
    /// The first seven ids, 33700 to 33706, line up one-to-one with the templates 2700 to 2706
    /// above. In Commands, each of them maps to a nonzero size and a _Construct name; for example,
    /// ID_LOAD maps to (300, LoadDlg_Construct). The four document ids, 33707 to 33710, have no
    /// template. All four map to size 0 and the single name MainFrame_OnDocument, so they reach a
    /// main-frame handler rather than building a dialog. Renumbering any of these changes which
    /// Commands and MainMenu entries they key.
    /// </summary>
    internal const uint ID_LENGTHADJ_CATEGORY = 33700, ID_LENGTH_CATEGORY = 33701, ID_LOAD = 33702, ID_LOAD_ORDER = 33703,
        ID_LOGON_ID = 33704, ID_MAT_COLOUR = 33705, ID_MATERIAL_DB = 33706,
        ID_MATERIAL_DOC_OPEN = 33707, ID_MATERIAL_DOC_SAVE = 33708, ID_MATERIAL_CUST_DOC_OPEN = 33709, ID_MATERIAL_CUST_DOC_SAVE = 33710;
    /// <summary>
    /// Template block 3000-3099. IDD_ABOUTBOX and IDD_SHOPFRONT_MATERIAL pair with ID_ABOUT and
    /// ID_SHOPFRONT_MATERIAL through the 31000 offset. None of the six IDD_SECGLZ_SYS_* templates,
    /// 3002 to 3007, has a command id declared here. Their Dialogs entries carry no control with id
    /// 1 or 2, so they have no OK or Cancel button of their own, unlike the About and Shop Front
    /// Material entries.
    /// </summary>
    internal const int IDD_ABOUTBOX = 3000, IDD_SHOPFRONT_MATERIAL = 3001, IDD_SECGLZ_SYS_RAIL = 3002, IDD_SECGLZ_SYS_REPORT = 3003,
        IDD_SECGLZ_SYS_RLEN = 3004, IDD_SECGLZ_SYS_STYLE_RULES = 3005, IDD_SECGLZ_SYS_VO_RULES = 3006, IDD_SECGLZ_SYS_WO_PIC = 3007;
    /// <summary>
    /// Command block 34000-34099. ID_ABOUT maps in Commands to (172, AboutDlg_Construct), and
    /// ID_SHOPFRONT_MATERIAL maps to (29504, ShopFrontMaterialDlg_Construct). ID_IXVETRA_VIEW is
    /// 34002 but does not pair with template 3002. Its Commands entry has size 0 and the name
    /// MainFrame_OnIXVETRAView, so it goes to a main-frame handler, shown in MainMenu as "Window:
    /// New view".
    /// </summary>
    internal const uint ID_ABOUT = 34000, ID_SHOPFRONT_MATERIAL = 34001, ID_IXVETRA_VIEW = 34002;
    /// <summary>
    /// This is the only template declared in block 3100-3199. Its Dialogs entry is ("Switch Order
    /// Path", "edit:1623 button:1:OK button:2:Cancel"). ID_SWITCH_ORDER_PATH, on the next line, is
    /// this id plus 31000.
    /// </summary>
    internal const int IDD_SWITCH_ORDER_PATH = 3100;
    /// <summary>
    /// ID_SWITCH_ORDER_PATH maps in Commands to (176, SwitchOrderPathDlg_Construct).
    /// ID_SYSTEM_DOC_OPEN and ID_SYSTEM_DOC_SAVE have no template of their own. Both map to size 0
    /// and the shared name MainFrame_OnSystemDocument, and they appear in MainMenu as "File: Open
    /// system file..." and "File: Save system file as...".
    /// </summary>
    internal const uint ID_SWITCH_ORDER_PATH = 34100, ID_SYSTEM_DOC_OPEN = 34101, ID_SYSTEM_DOC_SAVE = 34102;

    /// <summary>
    /// This table maps each template id to its caption and a control string. The string is split on
    /// spaces into tokens of the form kind:id or kind:id:text. A label therefore cannot contain a
    /// space, which is why it is written as one token such as Delete_Line. When a string is built
    /// with +, the space at the joint must stay; "button:1149 " + "button:1148" stays two tokens
    /// only because of the trailing space. The same holds for the leading space in WSFBeadControls
    /// + " edit:1045 edit:1049". The index-initializer form replaces an entry silently, so two
    /// constants with equal values keep only the later entry. Shared strings such as FDLenControls
    /// feed many templates at once.
    /// </summary>
    internal static readonly Dictionary<int, (string, string)> Dialogs = new()
    {
        [IDD_FILE_NAME] = ("File Name", "edit:1152 button:1:OK button:2:Cancel"),

        // AddNotesParameterAndCasementDialogs.cs: template ids 2000-2099, commands 33000-33099
        [IDD_ADD_ADDITIONAL_MATERIAL] = ("Add Additional Material",
            "combo:1142 button:1433:Delete_Line combo:1052 button:1428:Done edit:1118 edit:1519 edit:1475 check:1666 button:1:OK button:2:Cancel"),
        [IDD_ADD_FROM_LIBRARY] = ("Add From Library",
            "combo:1260 combo:1169 button:1156 button:1155 button:1154 button:1153 button:1152 button:1151 button:1150 button:1149 " +
            "button:1148 button:1147 button:1146 button:1145 static:1157 static:1158 static:1159 static:1160 static:1161 static:1162 " +
            "static:1163 static:1164 static:1165 static:1166 static:1167 static:1168 button:1:OK button:2:Cancel"),
        [IDD_ADD_NOTES] = ("Add Notes", "edit:1574 listview:1648 button:1:OK button:2:Cancel"),
        [IDD_BALANCE_RULE] = ("Balance Rule",
            "static:1735 combo:1730 combo:1732 edit:1625 edit:1628 edit:1630 edit:1131 button:1:OK button:2:Cancel"),
        [IDD_BASIC_PARAM] = ("Basic Parameters",
            "button:1365 button:1362 button:1364 button:1361 button:1363 button:1360 combo:1532 combo:1276 combo:1275 edit:1004 " +
            "edit:1477 edit:1012 edit:1010 check:1221 check:1223 check:1222 edit:1524 check:1556 edit:1504 edit:1507 edit:1508 " +
            "edit:1509 edit:1181 edit:1402 edit:1183 edit:1118 combo:1142 combo:1019 edit:1620 static:1096 combo:1650 combo:1651 " +
            "combo:1654 combo:1655 static:1662 static:1663 static:1642 static:1641 edit:1631 static:1665 static:1667 check:1668 " +
            "check:1670 check:1671 check:1672 check:1582 combo:1020 combo:1021 button:1:OK button:2:Cancel"),
        [IDD_BRICKWORK_WIDTH] = ("Brickwork Width", "edit:1622 button:1:OK button:2:Cancel"),
        [IDD_CASHMENT_CHECK] = ("Casement Check", "radio+:1203 radio:1204 radio:1205 radio:1206 button:1:OK button:2:Cancel"),
        [IDD_CASHMENT_GRID] = ("Casement Grid", "edit:1026 edit:1409 button:1:OK button:2:Cancel"),
        [IDD_COLOUR_SURCHARGE] = ("Colour Surcharge", "edit:1483 button:1:OK button:2:Cancel"),

        // CompanyCustomerAndDesignDialogs.cs: template ids 2100-2199, commands 33100-33199
        [IDD_COMPANY_INFO] = ("Company Information", "edit:1063 edit:1065 edit:1481 edit:1444 edit:1443 button:1:OK button:2:Cancel"),
        [IDD_CREATE_DESIGN] = ("Create Design", "combo:1006 radio+:1255 radio:1256 button:1:OK button:2:Cancel"),
        [IDD_CUST_DB] = ("Customer", "edit:1442 edit:1446 edit:1069 edit:1072 edit:1445 button:1:OK button:2:Cancel"),
        [IDD_CUST_TYPE_REPORT_PARAM] = ("Customer Type Report",
            "static:1398 edit:1497 combo:1381 combo:1399 combo:1385 combo:1567 combo:1568 button:1:OK button:2:Cancel"),

        // DoorSystemPagesAndDelvView.cs: template ids 2200-2299, commands 33200-33299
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

        // DoorOrderSheetAndDoorSelect.cs: template ids 2300-2399, commands 33300-33399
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
            "check:1066 check:1441 check:1464 edit:1042 edit!:1044 edit!:1046 edit!:1073 edit!:1071 edit!:1447 edit!:1000"),
        [IDD_DOOR_SELECT] = ("Select Door",
            "button:1145 button:1146 button:1147 button:1148 button:1149 button:1150 button:1151 button:1152 button:1153 button:1154 " +
            "button:1155 button:1156 button:1403 button:1404 button:1406 button:1407 button:1:OK button:2:Cancel"),

        // FoldingDoorOrderLibraryAndExcelView.cs: template ids 2400-2499, commands 33400-33499
        [IDD_FD_LIBRARY] = ("Folding Door Library",
            "tree:1261 static:1150 static:1149 static:1148 static:1147 static:1146 static:1145 edit:1157 edit:1158 edit:1159 edit:1160 edit:1161 edit:1162 " +
            "button:1:OK button:2:Cancel"),
        [IDD_FD_ORDER_PARAM] = ("Order Parameters",
            "static:1024 check:1467 static:1439 check:1664 combo:1030 combo:1241 combo:1275 combo:1277 combo:1019 combo:1020 combo:1021 combo:1278 " +
            "combo:1702 combo:1706 combo:1709 static:1096 edit:1032 edit:1036 edit:1455 edit!:1457 edit!:1459 edit!:1460 edit:1466 edit:1688 edit:1042 " +
            "edit:1157 edit:1477 edit:1691"),
        [IDD_FD_SYS_ATTACH_RULES] = ("Material Attachment Rules",
            "button:1429 combo:1142 combo:1052 button:1433:Delete_Line listview:1428 edit:1118 edit:1262 edit:1121"),
        [IDD_FD_SYS_BEAD] = ("Bead", "static:1438 static:1434 static:1274 combo:1142 listview:1428 edit:1512 edit:1476 edit:1520 edit:1045 edit:1049"),
        [IDD_EXTERNAL_MATERIAL] = ("External Material",
            "edit:1115 edit:1074 edit:1129 edit:1137 edit:1118 edit:1498 static:1394 static:1396 combo:1142 button:1:OK button:2:Cancel"),

        // FoldingDoorSystemPageMembers.cs: template ids 2500-2599, commands 33500-33599
        [IDD_FD_DLLEN] = ("DL Length", FDLenControls),
        [IDD_FD_DSLEN] = ("DS Length", FDLenControls),
        [IDD_FD_ELEN] = ("E Length", FDLenControls),
        [IDD_FD_FLEN] = ("F Length", FDLenControlsNo1485),
        [IDD_FD_HLEN] = ("H Length", FDLenControls),
        [IDD_FD_LLEN] = ("L Length", FDLenControls),
        [IDD_FD_MATQUEST] = ("Material Questions", "static:1529 combo:1285 combo:1142 listview:1428 radio+:1283 radio:1284 edit:1286 edit:1496 " +
            "check:1306 edit:1494 check:1304 edit:1495 edit:1486 check:1303 check:1307 check:1308 check:1305"),
        [IDD_FD_MLLEN] = ("ML Length", FDLenControls),
        [IDD_FD_MSLEN] = ("MS Length", FDLenControls),
        [IDD_FD_OUTER] = ("Outer", "listview:1438 listview:1434 static:1274 combo:1142 listview:1428 edit:1512 edit:1476 edit:1520 static:1437 " +
            "edit:1522 edit:1687 edit:1123 edit:1126"),
        [IDD_FD_SYS] = ("System", "edit:1408 edit:1436 edit:1100 edit:1081 edit:1461 edit:1692 edit:1693 edit:1694 edit:1695 combo:1696 " +
            "edit:1697 edit:1698 edit:1699 edit:1700 edit:1703 edit:1704 combo:1277 static:1096 combo:1702 combo:1706 combo:1709 combo:1701 " +
            "button:1705 button:1707"),
        [IDD_FD_RAIL] = ("Rail", "static:1320 static:1322 static:1323 combo:1142 listview:1428 edit:1321 edit:1324 edit:1325 edit:1425 edit:1427"),
        [IDD_FD_REPORT] = ("Report", "static:1227 check:1369 check:1549 check:1575"),

        // FoldingDoorRulePagesAndGlassViews.cs: template ids 2600-2699, commands 33600-33699
        [IDD_FD_RLEN] = ("R Length", FDLenControlsNo1485),
        [IDD_FD_SLLEN] = ("SL Length", FDLenControls),
        [IDD_FD_SSLEN] = ("SS Length", FDLenControls),
        [IDD_FD_STYLELENRULES] = ("Style Length Rules",
            "button:1429 combo:1142 button:1052 button:1433 listview:1428 edit:1118 edit:1121 combo:1689 edit:1626 edit:1739"),
        [IDD_FD_STYLERULES] = ("Style Rules", "button:1429 combo:1142 button:1052 button:1433 listview:1428 edit:1118 edit:1121 combo:1689"),
        [IDD_FD_WOPIC] = ("Pictures", "combo:1689 button:1096 combo:1731"),
        [IDD_GEN_PARAM] = ("General Parameters", "edit:1012 edit:1002 edit:1003 edit:1010 edit:1004 combo:1019 button:1:OK button:2:Cancel"),
        [IDD_GEN_QUESTION] = ("Question", "static:1227 edit:1133 edit:1182"),
        [IDD_GEORGIAN_GUIDE] = ("Georgian Guide", "edit:1726 edit:1727 combo:1639 check:1669 edit:1410 button:1:OK button:2:Cancel"),
        [IDD_GLASS_ATTACHMENT_RULE] = ("Glass Attachment Rule", "static:1429 combo:1142 static:1052 static:1433 listview:1428 edit:1118 edit:1262 " +
            "edit:1121 edit:1263 static:1435 static:1053 edit:1120 edit:1124 button:1:OK button:2:Cancel"),
        [IDD_LABOUR_PX_UPDATE_EXT] = ("Labour Price Update", "edit:1734 edit:1735 edit:1736 edit:1737 edit:1738 edit:1739 edit:1740 edit:1741 " +
            "edit:1742 edit:1743 edit:1744 static:1723 static:1724 static:1725 static:1726 static:1727 static:1728 static:1729 static:1730 " +
            "static:1731 static:1732 static:1733 button:1:OK button:2:Cancel"),

        // MainFrameAndMaterialDocuments.cs: template ids 2700-2799, commands 33700-33799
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

        // PatioRulePagesAndQuotationViews.cs: template ids 2800-2899, commands 33800-33899
        [IDD_PATIO_REPORT] = ("Report", ReportPage),
        [IDD_PATIO_RLEN] = ("R Lengths", PatioLengthPage),
        [IDD_PATIO_STYLE_RULES] = ("Style Rules", "button:1429 combo:1142 combo:1052 button:1433 listview:1428 edit:1118 edit:1121 combo:1689"),
        [IDD_PATIO_VO_RULES] = ("VO Rules", "combo:1310 combo:1311 static:1298 static:1293 static:1292 radio+:1290 radio:1291 edit:1294 edit:1299"),
        [IDD_PATIO_WO_PIC] = ("WO Pictures", "combo:1689 combo:1731 button:1096"),
        [IDD_REFERENCE] = ("Reference", "edit:1629 edit:1634 button:1:OK button:2:Cancel"),
        [IDD_STYLE_LENGTH_CATEGORY] = ("Style Length Rule Category", "button:1429 combo:1142 combo:1052 button:1433 listview:1428 combo:1689 " +
            "edit:1118 edit:1121 edit:1626 edit:1739 edit:1622 button:1:OK button:2:Cancel"),
        [IDD_VIEW_LENADJ_RULES] = ("Length Adjustment on Length Rules", "listview:1177 button:1:OK button:2:Cancel"),
        [IDD_VIEW_STYLE_LENGTH_RULES] = ("Style Length Rules", "listview:1177 button:1:OK button:2:Cancel"),
        [IDD_WINSF_MAT_QUESTION] = ("Material Questions", "button:1529 combo:1285 combo:1142 button:1428 radio+:1283 radio:1284 edit:1286 " +
            "edit:1496 check:1306 edit:1494 check:1304 edit:1495 edit:1486 check:1303 check:1307 check:1308 check:1305 edit:1121"),
        [IDD_WINSF_REPORT] = ("Report", ReportPage),
        [IDD_REPORT_PARAMETER] = ("Report Parameters", "combo:1379 combo:1381 combo:1560 combo:1562 combo:1565 combo:1385 combo:1567 combo:1568 " +
            "combo:1596 combo:1597 check:1575 check:1590 combo:1019 edit:1633 edit:1635 combo:1383 button:1:OK button:2:Cancel"),
        [IDD_RULE_CATEGORY] = ("Rule Category", "listview:1429 combo:1534 combo:1142 combo:1052 button:1428:Done edit:1118 radio+:1245 " +
            "radio:1246 edit:1500 edit:1479 edit:1262 radio+:1281 radio:1282 edit:1131 edit:1178 edit:1558 check:1583 button:1:OK button:2:Cancel"),
        [IDD_SAVE] = ("Save", "edit:1009 button:1:OK button:2:Cancel"),
        [IDD_SAVE_LIBRARY] = ("Save to Library", "combo:1258 combo:1231 combo:1230 list:1229 edit:1232 edit:1098 button:1:OK button:2:Cancel"),

        // SecGlzLibraryOrderAndSystemPages.cs: template ids 2900-2999, commands 33900-33999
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
        [IDD_SG_LIBRARY] = ("Secondary Glazing Library", "tree:1261 listview:1150 listview:1149 listview:1148 listview:1147 listview:1146 listview:1145 " +
            "static:1157 static:1158 static:1159 static:1160 static:1161 static:1162 button:1:OK button:2:Cancel"),
        [IDD_SG_ORDER_PARAM] = ("Order Parameters", "static:1024 check:1467 static:1439 combo:1030 edit:1032 edit:1036 edit:1455 edit!:1457 " +
            "edit!:1459 edit:1466 combo:1241 edit:1042 check:1664 edit:1157 combo:1275 edit:1688 edit:1477 combo:1019 static:1096 combo:1020 combo:1021"),

        // AppShellAndSecGlzRulePages.cs: template ids 3000-3099, commands 34000-34099
        [IDD_ABOUTBOX] = ("About", "edit:1719 button:1:OK button:2:Cancel"),
        [IDD_SHOPFRONT_MATERIAL] = ("Shop Front Material",
            "button:1271:Refresh combo:1142 listview:1433 button:1428:Clear edit:1041 button:1:OK button:2:Cancel"),
        [IDD_SECGLZ_SYS_RAIL] = ("Rail", "button:1320 button:1322 button:1323 combo:1142 listview:1428 edit:1321 edit:1324 edit:1325 edit:1425 edit:1427"),
        [IDD_SECGLZ_SYS_REPORT] = ("Report", "button:1227 check:1369 check:1549 check:1575"),
        [IDD_SECGLZ_SYS_RLEN] = ("Right Length",
            "listview:1428 combo:1142 edit:1485 edit:1100 edit:1111 edit:1103 edit:1107 edit:1520 edit:1121 edit:1476 button:1434 button:1438"),
        [IDD_SECGLZ_SYS_STYLE_RULES] = ("Style Rules", "button:1429 combo:1142 combo:1052 button:1433 listview:1428 edit:1118 edit:1121 combo:1689"),
        [IDD_SECGLZ_SYS_VO_RULES] = ("Vertical Opening Rules",
            "combo:1310 button:1298 button:1293 button:1292 radio+:1290 radio:1291 edit:1294 edit:1299"),
        [IDD_SECGLZ_SYS_WO_PIC] = ("Window Opening Picture", "combo:1689 combo:1731 button:1096:Assign"),

        // SystemDocumentAndDataObjects.cs: template ids 3100-3199, commands 34100-34199
        [IDD_SWITCH_ORDER_PATH] = ("Switch Order Path", "edit:1623 button:1:OK button:2:Cancel"),

        // RuleObjectsT9AndUValueViews.cs: template ids 3200-3299, commands 34200-34299
        [IDD_SYSTEM_NAME] = ("System Name", "edit:1506 edit:1717 button:1:OK button:2:Cancel"),
        [IDD_T9] = ("T9", "listview:1024 edit:1174 check:1366 check:1548 check:1368 check:1555 check:1664 button:1:OK button:2:Cancel"),
        [IDD_T9_QA] = ("T9 Questions",
            "static:1371 combo:1241 check:1304 edit:1494 edit:1495 check:1306 check:1307 check:1308 check:1305 button:1:OK button:2:Cancel"),
        [IDD_TM_INPUT] = ("TM Input", "static:1400 static:1401 edit:1484 edit:1493 button:1:OK button:2:Cancel"),
        [IDD_UPDATE_CP] = ("Update CP", "combo:1171 edit:1492 edit:1170 edit:1480 combo:1382 button:1:OK button:2:Cancel"),
        [IDD_UPDATE_SYS_MATERIAL] = ("Update System Material", "combo:1142 button:1428:Done edit:1713 button:1:OK button:2:Cancel"),
        [IDD_UVALUE] = ("U-Value", "static:1599 static:1603 static:1224 edit:1600 edit:1601 edit:1605 edit:1607 edit:1608 " +
            "edit:1613 edit:1615 edit:1610 edit:1611 edit:1614 button:1:OK button:2:Cancel"),
        [IDD_VERSLDR_ORDER_PARAM] = ("Order Parameters",
            "static:1024 check:1467 static:1439 combo:1030 edit:1032 edit:1036 edit:1035 edit:1455 edit:1466 combo:1241 edit:1042 " +
            "check:1664 edit:1157 combo:1275 edit:1688 edit:1477 combo:1019 static:1096 check:1584 combo:1020 combo:1021 edit!:1622"),
        [IDD_VERSLDR_ATTACH_RULES] = ("Attachment Rules",
            "listview:1429 combo:1142 combo:1052 button:1433:Delete_Line listview:1428 edit:1118 edit:1262 edit:1121"),
        [IDD_VERSLDR_BEAD] = ("Bead", "button:1438 combo:1434 combo:1274 combo:1142 listview:1428 edit:1512 edit:1476 edit:1520 edit:1045 edit:1049"),

        // VerSldrSystemPagesAndViewDialogs.cs: template ids 3300-3399, commands 34300-34399
        [IDD_VERSLDR_BV] = ("BV", VerSldrSysOuterControls),
        [IDD_VERSLDR_OUTER] = ("Outer", VerSldrSysOuterControls),
        [IDD_VERSLDR_TV] = ("TV", VerSldrSysOuterControls),
        [IDD_VERSLDR_MAT_QUEST] = ("Material Questions", "button:1529 combo:1285 combo:1142 button:1428 radio+:1283 radio:1284 edit:1286 " +
            "edit:1496 check:1306 edit:1494 check:1304 edit:1495 edit:1486 check:1303 check:1307 check:1308 check:1305"),
        [IDD_VERSLDR_SYS] = ("System", "edit:1408 edit:1436 edit:1100 edit:1721 edit:1722 edit:1463 edit:1083 edit:1723 edit:1724 " +
            "edit:1465 edit:1086 edit:1692 combo:1696 edit:1697 edit:1698 edit:1703 edit:1704 combo:1277 static:1096 combo:1701 " +
            "edit:1085 edit:1088 edit:1090 edit:1092 combo:1732"),
        [IDD_VERSLDR_REPORT] = ("Report", "button:1227 check:1369 check:1549 check:1575"),
        [IDD_VERSLDR_STYLE_RULES] = ("Style Rules",
            "listview:1429 combo:1142 combo:1052 button:1433:Delete_Line listview:1428 edit:1118 edit:1121 combo:1689"),
        [IDD_VERSLDR_VO_RULES] = ("VO Rules", "combo:1310 button:1298 combo:1293 combo:1292 radio+:1290 radio:1291 edit:1294 edit:1299"),
        [IDD_VERSLDR_WO_PIC] = ("WO Picture", "combo:1689 static:1096"),
        [IDD_VIEW_CUSTOMER] = ("Customers", "listview:1448 button:1:OK button:2:Cancel"),
        [IDD_VIEW_GLASS_RULES] = ("Glass Rules", "listview:1177 button:1:OK button:2:Cancel"),
        [IDD_VIEW_LENGTH_RULES] = ("Length Rules", "listview:1177 button:1:OK button:2:Cancel"),
        [IDD_VIEW_LIBRARY] = ("Library", "tree:1261 listview:1153 listview:1152 listview:1151 listview:1150 listview:1149 listview:1148 listview:1147 listview:1146 listview:1145 static:1157 static:1158 static:1159 static:1160 static:1161 static:1162 static:1163 static:1164 static:1165 button:1:OK button:2:Cancel"),
        [IDD_VIEW_MATERIAL] = ("Materials", "combo:1142 button:1113:Delete combo:1378 check:1264 check:1581 listview:1429 button:1:OK button:2:Cancel"),
        [IDD_VIEW_ORDER] = ("Orders",
            "tab:1412 check:1097 static:1101 static:1099 static:1104 static:1108 static:1110 button:1:OK button:2:Cancel"),

        // ViewSystemAndWinSFPages.cs: template ids 3400-3499, commands 34400-34499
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

        // PatioOrderAndSystemPages.cs: template ids 3500-3599, commands 34500-34599
        [IDD_PATIO_ORDER_PARAM] = ("Patio Order Parameters",
            "static:1024 check:1467 static:1439 combo:1030 edit:1032 edit:1036 edit:1455 edit!:1457 edit!:1459 edit:1466 combo:1241 " +
            "edit:1042 check:1664 edit:1157 combo:1275 edit:1688 edit:1477 combo:1019 static:1096 combo:1020 combo:1021"),
        [IDD_PATIO_ATTCH_RULES] = ("Attachment Rules", "button:1429 combo:1142 combo:1052 button:1433 listview:1428 edit:1118 edit:1262 edit:1121"),
        [IDD_PATIO_BEAD] = ("Bead", "button:1438 combo:1434 combo:1274 combo:1142 listview:1428 edit:1512 edit:1476 edit:1520 edit:1045 edit:1049"),
        [IDD_PATIO_DPANEL] = ("D Panel", "listview:1428 combo:1142 edit:1520 edit:1121 edit:1476 combo:1434 button:1438"),
        [IDD_PATIO_I2LEN] = ("I2 Lengths", "listview:1428 combo:1142 edit:1485 edit:1111 edit:1520 edit:1121 edit:1476 combo:1434 button:1438"),
        [IDD_PATIO_ILEN] = ("I Lengths", "listview:1428 combo:1142 edit:1485 edit:1100 edit:1111 edit:1520 edit:1121 edit:1476 listview:1434 listview:1438"),
        [IDD_PATIO_LLEN] = ("L Lengths", PatioLengthPage),
        [IDD_PATIO_MLLEN] = ("ML Lengths", PatioLengthPage),
        [IDD_PATIO_MSLEN] = ("MS Lengths", PatioLengthPage),
        [IDD_PATIO_MAT_QUEST] = ("Material Questions", "button:1529 combo:1285 combo:1142 button:1428 radio+:1283 radio:1284 edit:1286 " +
            "edit:1496 check:1306 edit:1494 check:1304 edit:1495 edit:1486 check:1303 check:1307 check:1308 check:1305"),
        [IDD_PATIO_OUTER] = ("Outer", "combo:1142 button:1438 combo:1434 combo:1274 listview:1428 combo:1437 edit:1512 edit:1476 edit:1520 " +
            "edit:1522 edit:1687 edit:1123 edit:1126"),
        [IDD_PATIO_SYS] = ("Patio System", "edit:1436 edit:1408 edit:1100 edit:1081 edit:1461 edit:1632 edit:1692 edit:1718 edit:1719 " +
            "edit:1695 combo:1696 edit:1697 edit:1698 edit:1699 edit:1703 edit:1704 combo:1277 button:1096 combo:1701"),
        [IDD_PATIO_RAIL] = ("Rail", "static:1320 static:1322 static:1323 combo:1142 listview:1428 edit:1321 edit:1324 edit:1325 edit:1425 edit:1427"),
    };

    /// <summary>
    /// This array lists every command the menu shows, each paired with a label made of a heading, a
    /// colon and the item text. Order follows the array, and the same heading, such as "File:",
    /// recurs in several blocks. Every id here except ID_APP_EXIT also keys the Commands dictionary
    /// below, which decides what the command opens. An entry added here without a Commands entry
    /// therefore shows an item that has no mapping in that table. One section,
    /// FoldingDoorSystemPageMembers, contributes no items at all.
    /// </summary>
    internal static readonly (uint, string)[] MainMenu =
    {
        (ID_APP_EXIT, "File: Exit"),

        // AddNotesParameterAndCasementDialogs.cs: template ids 2000-2099, commands 33000-33099
        (ID_ADD_ADDITIONAL_MATERIAL, "Material: Add additional material..."),
        (ID_ADD_FROM_LIBRARY, "Material: Add from library..."),
        (ID_ADD_NOTES, "Order: Add notes..."),
        (ID_BALANCE_RULE, "Rules: Balance rule..."),
        (ID_BASIC_PARAM, "Settings: Basic parameters..."),
        (ID_BRICKWORK_WIDTH, "Settings: Brickwork width..."),
        (ID_CASHMENT_CHECK, "Casement: Check..."),
        (ID_CASHMENT_GRID, "Casement: Grid..."),
        (ID_COLOUR_SURCHARGE, "Settings: Colour surcharge..."),
        (ID_CHILD_FRAME, "Window: New child frame"),

        // CompanyCustomerAndDesignDialogs.cs: template ids 2100-2199, commands 33100-33199
        (ID_COMPANY_INFO, "Company: Information..."),
        (ID_CREATE_DESIGN, "Design: Create design..."),
        (ID_CUST_DB, "Customer: Customer record..."),
        (ID_CUST_TYPE_REPORT_PARAM, "Customer: Customer type report..."),
        (ID_COMPANY_DOC_OPEN, "File: Open company file..."),
        (ID_COMPANY_DOC_SAVE, "File: Save company file as..."),
        (ID_COMPANY_DOC_CLOSE, "File: Close company file"),
        (ID_CUTTING_ORDER_VIEW, "View: Cutting order"),

        // DoorSystemPagesAndDelvView.cs: template ids 2200-2299, commands 33200-33299
        (ID_DEF_GLASS_UPDATE, "Glass: Update default glass..."),
        (ID_DOOR_CATEGORY, "Door: Category..."),
        (ID_DELV_VIEW, "View: Delivery"),

        // DoorOrderSheetAndDoorSelect.cs: template ids 2300-2399, commands 33300-33399
        (ID_DOOR_ORDER, "Door: Order..."),

        // FoldingDoorOrderLibraryAndExcelView.cs: template ids 2400-2499, commands 33400-33499
        (ID_DOOR_SYSTEM, "Door: System..."),
        (ID_EXTERNAL_MATERIAL, "Material: External material..."),
        (ID_FD_EXCEL_VIEW, "View: Folding door Excel"),
        (ID_FD_LIBRARY, "Folding door: Library..."),
        (ID_FD_ORDER, "Folding door: Order..."),

        // FoldingDoorSystemPageMembers.cs: template ids 2500-2599, commands 33500-33599

        // FoldingDoorRulePagesAndGlassViews.cs: template ids 2600-2699, commands 33600-33699
        (ID_FD_SYS_SHEET, "Systems: Folding door system..."),
        (ID_GEN_PARAM, "Settings: General parameters..."),
        (ID_GEN_QUESTION, "Settings: General question..."),
        (ID_GEORGIAN_GUIDE, "Glass: Georgian guide..."),
        (ID_GLASS_ATTACHMENT_RULE, "Glass: Attachment rule..."),
        (ID_LABOUR_PX_UPDATE_EXT, "Prices: Labour price update..."),
        (ID_GGIAN_GLASS_VIEW, "View: Georgian glass"),
        (ID_GLASS_D_VIEW, "View: Glass D"),
        (ID_GLASS_LABEL_VIEW, "View: Glass labels"),
        (ID_IND_DET_QUOT_VIEW, "View: Individual detailed quotation"),
        (ID_IND_GLASS_VIEW, "View: Individual glass"),

        // MainFrameAndMaterialDocuments.cs: template ids 2700-2799, commands 33700-33799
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

        // PatioRulePagesAndQuotationViews.cs: template ids 2800-2899, commands 33800-33899
        (ID_PATIO_SYSTEM, "Patio: System..."),
        (ID_QUOTATION_VIEW, "View: Quotation"),
        (ID_QUOT_MERGE_VIEW, "View: Quotation merge"),
        (ID_SALES_VIEW, "View: Sales"),
        (ID_REFERENCE, "Order: Reference..."),
        (ID_STYLE_LENGTH_CATEGORY, "Rules: Style length rule category..."),
        (ID_VIEW_LENADJ_RULES, "Rules: View length adjustment on length rules..."),
        (ID_VIEW_STYLE_LENGTH_RULES, "Rules: View style length rules..."),
        (ID_REPORT_PARAMETER, "Report: Parameters..."),
        (ID_RULE_CATEGORY, "Rules: Rule category..."),
        (ID_SAVE, "File: Save..."),
        (ID_SAVE_LIBRARY, "File: Save to library..."),

        // SecGlzLibraryOrderAndSystemPages.cs: template ids 2900-2999, commands 33900-33999
        (ID_SG_SYS_SHEET, "Systems: Secondary glazing system..."),
        (ID_SG_ORDER_SHEET, "Order: Secondary glazing order..."),
        (ID_SG_LIBRARY, "Library: Secondary glazing library..."),

        // AppShellAndSecGlzRulePages.cs: template ids 3000-3099, commands 34000-34099
        (ID_ABOUT, "Help: About..."),
        (ID_SHOPFRONT_MATERIAL, "Material: Shop front material..."),
        (ID_IXVETRA_VIEW, "Window: New view"),

        // SystemDocumentAndDataObjects.cs: template ids 3100-3199, commands 34100-34199
        (ID_SWITCH_ORDER_PATH, "Order: Switch order path..."),
        (ID_SYSTEM_DOC_OPEN, "File: Open system file..."),
        (ID_SYSTEM_DOC_SAVE, "File: Save system file as..."),

        // RuleObjectsT9AndUValueViews.cs: template ids 3200-3299, commands 34200-34299
        (ID_SYSTEM_NAME, "System: System name..."),
        (ID_T9, "System: T9..."),
        (ID_T9_QA, "System: T9 questions..."),
        (ID_TM_INPUT, "System: TM input..."),
        (ID_UPDATE_CP, "System: Update CP..."),
        (ID_UPDATE_SYS_MATERIAL, "System: Update system material..."),
        (ID_UVALUE, "U-Value: U-value..."),
        (ID_UVALUE_INDV_VIEW, "U-Value: Individual U-value view"),
        (ID_UVALUE_PIC_VIEW, "U-Value: U-value picture view"),
        (ID_UVALUE_VIEW, "U-Value: U-value view"),

        // VerSldrSystemPagesAndViewDialogs.cs: template ids 3300-3399, commands 34300-34399
        (ID_VERSLDR_SYS_SHEET, "System: Vertical slider system..."),
        (ID_VERSLDR_ORDER_SHEET, "Order: Vertical slider order..."),
        (ID_VIEW_CUSTOMER, "View: Customers..."),
        (ID_VIEW_GLASS_RULES, "View: Glass rules..."),
        (ID_VIEW_LENGTH_RULES, "View: Length rules..."),
        (ID_VIEW_LIBRARY, "View: Library..."),
        (ID_VIEW_MATERIAL, "View: Materials..."),
        (ID_VIEW_ORDER, "View: Orders..."),

        // ViewSystemAndWinSFPages.cs: template ids 3400-3499, commands 34400-34499
        (ID_WSF_SYS_SHEET, "Systems: Window and shop front system..."),
        (ID_VIEW_SYSTEM_SHEET, "View: System sheet..."),
        (ID_VIEW_SYSTEM, "View: System..."),
        (ID_VIEW_RULES_LIST, "View: Rules list..."),
        (ID_WASTAGE_FACTOR, "Settings: Wastage factor..."),

        // PatioOrderAndSystemPages.cs: template ids 3500-3599, commands 34500-34599
        (ID_PATIO_ORDER, "Patio: Order sheet..."),
    };

    /// <summary>What each menu command opens: a dialog or sheet of that size made by that constructor,
    /// or, for size 0, the main frame's handler of that name.</summary>
    static readonly Dictionary<uint, (uint size, string fn)> Commands = new()
    {
        // AddNotesParameterAndCasementDialogs.cs: template ids 2000-2099, commands 33000-33099
        [ID_ADD_ADDITIONAL_MATERIAL] = (908, nameof(AddAdditionalMaterialDlg_Construct)),
        [ID_ADD_FROM_LIBRARY] = (2136, nameof(AddFromLibraryDlg2_Construct)),
        [ID_ADD_NOTES] = (304, nameof(AddNotesDlg_Construct)),
        [ID_BALANCE_RULE] = (600, nameof(BalanceRuleDlg_Construct)),
        [ID_BASIC_PARAM] = (3688, nameof(BasicParamDlg_Construct)),
        [ID_BRICKWORK_WIDTH] = (172, nameof(BrickWorkWidthDlg_Construct)),
        [ID_CASHMENT_CHECK] = (248, nameof(CashmentCheckDlg_Construct)),
        [ID_CASHMENT_GRID] = (224, nameof(CashmentGrid_Construct)),
        [ID_COLOUR_SURCHARGE] = (184, nameof(ColourSurchargeDlg_Construct)),
        [ID_CHILD_FRAME] = (0, nameof(MainFrame_OnChildFrame)),

        // CompanyCustomerAndDesignDialogs.cs: template ids 2100-2199, commands 33100-33199
        [ID_COMPANY_INFO] = (188, nameof(CompanyInfoDlg_Construct)),
        [ID_CREATE_DESIGN] = (SizeofCreateDesignDlg, nameof(CreateDesignDlg_Construct)),
        [ID_CUST_DB] = (192, nameof(CustDBDlg_Construct)),
        [ID_CUST_TYPE_REPORT_PARAM] = (960, nameof(CustTypeReportParamDlg_Construct)),
        [ID_COMPANY_DOC_OPEN] = (0, nameof(MainFrame_OnCompanyDocument)),
        [ID_COMPANY_DOC_SAVE] = (0, nameof(MainFrame_OnCompanyDocument)),
        [ID_COMPANY_DOC_CLOSE] = (0, nameof(MainFrame_OnCompanyDocument)),
        [ID_CUTTING_ORDER_VIEW] = (0, nameof(MainFrame_OnCuttingOrderView)),

        // DoorSystemPagesAndDelvView.cs: template ids 2200-2299, commands 33200-33299
        [ID_DEF_GLASS_UPDATE] = (SizeofDefGlassUpdateDlg, nameof(DefGlassUpdateDlg_Construct)),
        [ID_DOOR_CATEGORY] = (304, nameof(DoorCategoryDlg_Construct)),
        [ID_DELV_VIEW] = (0, nameof(MainFrame_OnDelvView)),

        // DoorOrderSheetAndDoorSelect.cs: template ids 2300-2399, commands 33300-33399
        [ID_DOOR_ORDER] = (0, nameof(MainFrame_OnDoorOrder)),

        // FoldingDoorOrderLibraryAndExcelView.cs: template ids 2400-2499, commands 33400-33499
        [ID_DOOR_SYSTEM] = (SizeofDoorSystemSheet, nameof(DoorSystemSheet_Construct)),
        [ID_EXTERNAL_MATERIAL] = (SizeofExternalMaterialDlg, nameof(ExternalMaterialDlg_Construct)),
        [ID_FD_EXCEL_VIEW] = (0, nameof(MainFrame_OpenFDExcelView)),
        [ID_FD_LIBRARY] = (SizeofFoldingDoorLibraryDlg, nameof(FoldingDoorLibraryDlg_Construct)),
        [ID_FD_ORDER] = (0, nameof(MainFrame_OnFoldingDoorOrder)),

        // FoldingDoorSystemPageMembers.cs: template ids 2500-2599, commands 33500-33599

        // FoldingDoorRulePagesAndGlassViews.cs: template ids 2600-2699, commands 33600-33699
        [ID_FD_SYS_SHEET] = (SizeofFoldingDoorSysSheet, nameof(FoldingDoorSysSheet_Construct)),
        [ID_GEN_PARAM] = (192, nameof(GenParamDlg_Construct)),
        [ID_GEN_QUESTION] = (0, nameof(MainFrame_OpenGenQuestion)),
        [ID_GEORGIAN_GUIDE] = (328, nameof(GeorgianGuideDlg_Construct)),
        [ID_GLASS_ATTACHMENT_RULE] = (1156, nameof(GlassAttachmentRuleDlg_Construct)),
        [ID_LABOUR_PX_UPDATE_EXT] = (1712, nameof(LabourPxUpdateExtDlg_Construct)),
        [ID_GGIAN_GLASS_VIEW] = (0, nameof(MainFrame_OpenGlassView)),
        [ID_GLASS_D_VIEW] = (0, nameof(MainFrame_OpenGlassView)),
        [ID_GLASS_LABEL_VIEW] = (0, nameof(MainFrame_OpenGlassView)),
        [ID_IND_DET_QUOT_VIEW] = (0, nameof(MainFrame_OpenGlassView)),
        [ID_IND_GLASS_VIEW] = (0, nameof(MainFrame_OpenGlassView)),

        // MainFrameAndMaterialDocuments.cs: template ids 2700-2799, commands 33700-33799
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

        // PatioRulePagesAndQuotationViews.cs: template ids 2800-2899, commands 33800-33899
        [ID_PATIO_SYSTEM] = (15028, nameof(PatioSysSheet_Construct)),
        [ID_QUOTATION_VIEW] = (0, nameof(MainFrame_OnQuotationView)),
        [ID_QUOT_MERGE_VIEW] = (0, nameof(MainFrame_OnQuotationView)),
        [ID_SALES_VIEW] = (0, nameof(MainFrame_OnQuotationView)),
        [ID_REFERENCE] = (308, nameof(ReferenceDlg_Construct)),
        [ID_STYLE_LENGTH_CATEGORY] = (1064, nameof(StyleLengthRuleCategoryDlg_Construct)),
        [ID_VIEW_LENADJ_RULES] = (296, nameof(ViewLenAdjOnLengthRulesDlg_Construct)),
        [ID_VIEW_STYLE_LENGTH_RULES] = (296, nameof(ViewStyleLengthRulesListDlg_Construct)),
        [ID_REPORT_PARAMETER] = (1672, nameof(ReportParameterDlg_Construct)),
        [ID_RULE_CATEGORY] = (1060, nameof(RuleCategoryDlg_Construct)),
        [ID_SAVE] = (176, nameof(SaveDlg_Construct)),
        [ID_SAVE_LIBRARY] = (704, nameof(SaveLibraryDlg_Construct)),

        // SecGlzLibraryOrderAndSystemPages.cs: template ids 2900-2999, commands 33900-33999
        [ID_SG_SYS_SHEET] = (SizeofSecGlzSysSheet, nameof(SecGlzSysSheet_Construct)),
        [ID_SG_ORDER_SHEET] = (SizeofSecGlzOrderSheet, nameof(SecGlzOrderSheet_Construct)),
        [ID_SG_LIBRARY] = (1176, nameof(SecGlzLibraryDlg_Construct)),

        // AppShellAndSecGlzRulePages.cs: template ids 3000-3099, commands 34000-34099
        [ID_ABOUT] = (172, nameof(AboutDlg_Construct)),
        [ID_SHOPFRONT_MATERIAL] = (29504, nameof(ShopFrontMaterialDlg_Construct)),
        [ID_IXVETRA_VIEW] = (0, nameof(MainFrame_OnIXVETRAView)),

        // SystemDocumentAndDataObjects.cs: template ids 3100-3199, commands 34100-34199
        [ID_SWITCH_ORDER_PATH] = (176, nameof(SwitchOrderPathDlg_Construct)),
        [ID_SYSTEM_DOC_OPEN] = (0, nameof(MainFrame_OnSystemDocument)),
        [ID_SYSTEM_DOC_SAVE] = (0, nameof(MainFrame_OnSystemDocument)),

        // RuleObjectsT9AndUValueViews.cs: template ids 3200-3299, commands 34200-34299
        [ID_SYSTEM_NAME] = (184, nameof(SystemNameDlg_Construct)),
        [ID_T9] = (87244, nameof(T9Dlg_Construct)),
        [ID_T9_QA] = (468, nameof(T9QADlg_Construct)),
        [ID_TM_INPUT] = (440, nameof(TMInputDlg_Construct)),
        [ID_UPDATE_CP] = (324, nameof(UpdateCPDlg_Construct)),
        [ID_UPDATE_SYS_MATERIAL] = (460, nameof(UpdateSysMaterialDlg_Construct)),
        [ID_UVALUE] = (115952, nameof(UValueDlg_Construct)),
        [ID_UVALUE_INDV_VIEW] = (0, nameof(MainFrame_OnUValueView)),
        [ID_UVALUE_PIC_VIEW] = (0, nameof(MainFrame_OnUValueView)),
        [ID_UVALUE_VIEW] = (0, nameof(MainFrame_OnUValueView)),

        // VerSldrSystemPagesAndViewDialogs.cs: template ids 3300-3399, commands 34300-34399
        [ID_VERSLDR_SYS_SHEET] = (172, nameof(VerSldrSysSheet_Construct)),
        [ID_VERSLDR_ORDER_SHEET] = (172, nameof(VerSldrOrderSheet_Construct)),
        [ID_VIEW_CUSTOMER] = (296, nameof(ViewCustomerDlg_Construct)),
        [ID_VIEW_GLASS_RULES] = (300, nameof(ViewGlassRulesListDlg_Construct)),
        [ID_VIEW_LENGTH_RULES] = (296, nameof(ViewLengthRulesDlg_Construct)),
        [ID_VIEW_LIBRARY] = (1572, nameof(ViewLibraryDlg_Construct)),
        [ID_VIEW_MATERIAL] = (4676, nameof(ViewMaterialDlg_Construct)),
        [ID_VIEW_ORDER] = (1064, nameof(ViewOrderDlg_Construct)),

        // ViewSystemAndWinSFPages.cs: template ids 3400-3499, commands 34400-34499
        [ID_WSF_SYS_SHEET] = (SizeofWinSFSystemSheet, nameof(WinSFSystemSheet_Construct)),
        [ID_VIEW_SYSTEM_SHEET] = (SizeofViewSystemSheet, nameof(ViewSystemSheet_Construct)),
        [ID_VIEW_SYSTEM] = (564, nameof(ViewSystemDlg_Construct)),
        [ID_VIEW_RULES_LIST] = (296, nameof(ViewRulesListDlg_Construct)),
        [ID_WASTAGE_FACTOR] = (308, nameof(WastageFactorDlg_Construct)),

        // PatioOrderAndSystemPages.cs: template ids 3500-3599, commands 34500-34599
        [ID_PATIO_ORDER] = (1912, nameof(PatioOrderSheet_Construct)),
    };
}
