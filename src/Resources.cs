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

        // IXVETRA/Module1.cs: template ids 2100-2199, commands 33100-33199
        [IDD_COMPANY_INFO] = ("Company Information", "edit:1063 edit:1065 edit:1481 edit:1444 edit:1443 button:1:OK button:2:Cancel"),
        [IDD_CREATE_DESIGN] = ("Create Design", "combo:1006 radio+:1255 radio:1256 button:1:OK button:2:Cancel"),
        [IDD_CUST_DB] = ("Customer", "edit:1442 edit:1446 edit:1069 edit:1072 edit:1445 button:1:OK button:2:Cancel"),
        [IDD_CUST_TYPE_REPORT_PARAM] = ("Customer Type Report",
            "static:1398 edit:1497 combo:1381 combo:1399 combo:1385 combo:1567 combo:1568 button:1:OK button:2:Cancel"),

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

        // IXVETRA/Module1.cs: template ids 2100-2199, commands 33100-33199
        (ID_COMPANY_INFO, "Company: Information..."),
        (ID_CREATE_DESIGN, "Design: Create design..."),
        (ID_CUST_DB, "Customer: Customer record..."),
        (ID_CUST_TYPE_REPORT_PARAM, "Customer: Customer type report..."),
        (ID_COMPANY_DOC_OPEN, "File: Open company file..."),
        (ID_COMPANY_DOC_SAVE, "File: Save company file as..."),
        (ID_COMPANY_DOC_CLOSE, "File: Close company file"),
        (ID_CUTTING_ORDER_VIEW, "View: Cutting order"),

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

        // IXVETRA/Module1.cs: template ids 2100-2199, commands 33100-33199
        [ID_COMPANY_INFO] = (188, nameof(CompanyInfoDlg_Construct)),
        [ID_CREATE_DESIGN] = (SizeofCreateDesignDlg, nameof(CreateDesignDlg_Construct)),
        [ID_CUST_DB] = (192, nameof(CustDBDlg_Construct)),
        [ID_CUST_TYPE_REPORT_PARAM] = (960, nameof(CustTypeReportParamDlg_Construct)),
        [ID_COMPANY_DOC_OPEN] = (0, nameof(MainFrame_OnCompanyDocument)),
        [ID_COMPANY_DOC_SAVE] = (0, nameof(MainFrame_OnCompanyDocument)),
        [ID_COMPANY_DOC_CLOSE] = (0, nameof(MainFrame_OnCompanyDocument)),
        [ID_CUTTING_ORDER_VIEW] = (0, nameof(MainFrame_OnCuttingOrderView)),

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

        // Module1.10.cs: template ids 3000-3099, commands 34000-34099

        // Module1.11.cs: template ids 3100-3199, commands 34100-34199

        // Module1.12.cs: template ids 3200-3299, commands 34200-34299

        // Module1.13.cs: template ids 3300-3399, commands 34300-34399

        // Module1.14.cs: template ids 3400-3499, commands 34400-34499

        // IXVETRA/Module1.2.cs: template ids 3500-3599, commands 34500-34599
    };
}
