// The door system pages: constructors, vtables, runtime classes, message maps and their timer-50
// set-up steps. Their DoDataExchange, GetMessageMap and OnTimer are overloads of one name, so the
// tables take them as typed function pointers (Ovl).
internal unsafe partial class Module1
{
    static nint Ovl<T>(delegate*<T*, CDataExchange*, void> f) where T : unmanaged => (nint)f;
    static nint Ovl<T>(delegate*<T*, AFX_MSGMAP*> f) where T : unmanaged => (nint)f;
    static nint Ovl<T>(delegate*<T*, uint, void> f) where T : unmanaged => (nint)f;
    static nint Ovl<T>(delegate*<T*, void> f) where T : unmanaged => (nint)f;
    static nint Ovl<T>(delegate*<T*, int> f) where T : unmanaged => (nint)f;

    /// <summary>A door system page's vtable: its DDX and map, and OnInitDialog starting timer 50 where it has a timer-50 set-up.</summary>
    static int DoorPageVtbl<T>(string name, int size, delegate*<CObject*> create, delegate*<CRuntimeClass*> baseClass, string members,
        delegate*<T*, CDataExchange*, void> ddx, delegate*<T*, AFX_MSGMAP*> map, bool timer50) where T : unmanaged =>
        Mfc.Vtbl(name, Mfc.PageVtbl, members, (Slot.RuntimeClass, (nint)Mfc.Class(name, size, 0xFFFF, create, baseClass)),
            (Slot.DoDataExchange, (nint)ddx), (Slot.GetMessageMap, (nint)map),
            (Slot.OnInitDialog, timer50 ? nameof(Dialog_OnInitDialogStartTimer50) : nameof(Dialog_OnInitDialog)));

    static AFX_MSGMAP_ENTRY OnTimer50<T>(delegate*<T*, uint, void> f) where T : unmanaged => Mfc.On(Win.WM_TIMER, Sig.vw, (nint)f);

    internal const int IDD_DOOR_BAR = 2200, IDD_DOOR_BEAD_DRIP = 2201, IDD_DOOR_GEN_QUESTION = 2202, IDD_DOOR_GLASS = 2203,
        IDD_DOOR_LENGTH_RULES = 2204, IDD_DOOR_MAT_ATTACH_RULES = 2205, IDD_DOOR_MAT_LOW_THRESHOLD = 2206, IDD_DOOR_MAT_QUESTION = 2207;

    internal static CDoorBarPage* DoorBarPage_Construct(CDoorBarPage* b) => (CDoorBarPage*)Mfc.New(b, DoorPageVtbl<CDoorBarPage>("CDoorBarPage", 768,
        &CreateDoorBarPageObject, &DoorBarPage_GetBaseClass, "c192 c320 c448 c576 s704", &DoDataExchange, &GetMessageMap, true), IDD_DOOR_BAR);

    internal static AFX_MSGMAP* DoorBarPage_GetThisMessageMap() => Mfc.Map(nameof(DoorBarPage_GetThisMessageMap), &Mfc.PageMap, OnTimer50<CDoorBarPage>(&OnTimer));

    /// <summary>Timer-50 set-up steps of the bar page. Their bodies are unknown, so they do nothing.</summary>
    internal static void DoorBarPage_SetUpStep1(CDoorBarPage* b) { }
    internal static void DoorBarPage_SetUpStep2(CDoorBarPage* b) { }
    internal static void DoorBarPage_SetUpStep3(CDoorBarPage* b) { }

    internal static CDoorBeadDripPage* DoorBeadDripPage_Construct(CDoorBeadDripPage* b) => (CDoorBeadDripPage*)Mfc.New(b, DoorPageVtbl<CDoorBeadDripPage>("CDoorBeadDripPage", 912,
        &CreateDoorBeadDripPageObject, &DoorBeadDripPage_GetBaseClass, "c192 c320 c448 c576 c704 s832", &DoDataExchange, &GetMessageMap, true), IDD_DOOR_BEAD_DRIP);

    internal static AFX_MSGMAP* DoorBeadDripPage_GetThisMessageMap() => Mfc.Map(nameof(DoorBeadDripPage_GetThisMessageMap), &Mfc.PageMap, OnTimer50<CDoorBeadDripPage>(&OnTimer));

    /// <summary>Timer-50 set-up steps of the bead/drip page. Their bodies are unknown, so they do nothing.</summary>
    internal static void DoorBeadDripPage_SetUpStep1(CDoorBeadDripPage* b) { }
    internal static void DoorBeadDripPage_SetUpStep2(CDoorBeadDripPage* b) { }
    internal static void DoorBeadDripPage_SetUpStep3(CDoorBeadDripPage* b) { }
    internal static void DoorBeadDripPage_SetUpStep4(CDoorBeadDripPage* b) { }

    internal static CDoorGenQuestionPage* DoorGenQuestionPage_Construct(CDoorGenQuestionPage* b) => (CDoorGenQuestionPage*)Mfc.New(b, DoorPageVtbl<CDoorGenQuestionPage>("CDoorGenQuestionPage", 336,
        &CreateDoorGenQuestionPageObject, &DoorGenQuestionPage_GetBaseClass, "c192 s320 s324", &DoDataExchange, &GetMessageMap, false), IDD_DOOR_GEN_QUESTION);

    internal static AFX_MSGMAP* DoorGenQuestionPage_GetThisMessageMap() => Mfc.Map(nameof(DoorGenQuestionPage_GetThisMessageMap), &Mfc.PageMap);

    internal static CDoorGlassPage* DoorGlassPage_Construct(CDoorGlassPage* b) => (CDoorGlassPage*)Mfc.New(b, DoorPageVtbl<CDoorGlassPage>("CDoorGlassPage", 616,
        &CreateDoorGlassPageObject, &DoorGlassPage_GetBaseClass, "c224 c352 c480 s612", &DoDataExchange, &GetMessageMap, true), IDD_DOOR_GLASS);

    internal static AFX_MSGMAP* DoorGlassPage_GetThisMessageMap() => Mfc.Map(nameof(DoorGlassPage_GetThisMessageMap), &Mfc.PageMap, OnTimer50<CDoorGlassPage>(&OnTimer));

    /// <summary>Timer-50 set-up steps of the glass page. Their bodies are unknown, so they do nothing.</summary>
    internal static void DoorGlassPage_SetUpStep1(CDoorGlassPage* b) { }
    internal static void DoorGlassPage_SetUpStep2(CDoorGlassPage* b) { }

    internal static CDoorLengthRulesPage* DoorLengthRulesPage_Construct(CDoorLengthRulesPage* b) => (CDoorLengthRulesPage*)Mfc.New(b, DoorPageVtbl<CDoorLengthRulesPage>("CDoorLengthRulesPage", 600,
        &CreateDoorLengthRulesPageObject, &DoorLengthRulesPage_GetBaseClass, "c200 c328 c456 s584 s588", &DoDataExchange, &GetMessageMap, false), IDD_DOOR_LENGTH_RULES);

    internal static AFX_MSGMAP* DoorLengthRulesPage_GetThisMessageMap() => Mfc.Map(nameof(DoorLengthRulesPage_GetThisMessageMap), &Mfc.PageMap);

    internal static CDoorMatAttachRulesPage* DoorMatAttachRulesPage_Construct(CDoorMatAttachRulesPage* b) => (CDoorMatAttachRulesPage*)Mfc.New(b, DoorPageVtbl<CDoorMatAttachRulesPage>("CDoorMatAttachRulesPage", 912,
        &CreateDoorMatAttachRulesPageObject, &DoorMatAttachRulesPage_GetBaseClass, "c200 c328 c456 c584 c712 s840 s848", &DoDataExchange, &GetMessageMap, true), IDD_DOOR_MAT_ATTACH_RULES);

    /// <summary>OnClickedButton11 is taken as the Delete Line button 1433 of the sibling rule pages (guess); the ids
    /// of OnClickedButton10 and OnClickedButtonRcm are unknown (1434 and 1435 chosen).</summary>
    internal static AFX_MSGMAP* DoorMatAttachRulesPage_GetThisMessageMap() => Mfc.Map(nameof(DoorMatAttachRulesPage_GetThisMessageMap), &Mfc.PageMap, OnTimer50<CDoorMatAttachRulesPage>(&OnTimer),
        Mfc.Command(1433, Ovl<CDoorMatAttachRulesPage>(&OnClickedButton11)), Mfc.Command(1434, Ovl<CDoorMatAttachRulesPage>(&OnClickedButton10)),
        Mfc.Command(1435, Ovl<CDoorMatAttachRulesPage>(&OnClickedButtonRcm)));

    /// <summary>Timer-50 set-up step of the attachment-rules page. Its body is unknown, so it does nothing.</summary>
    internal static void DoorMatAttachRulesPage_SetUpStep(CDoorMatAttachRulesPage* b) { }

    internal static CDoorMatLowTresholdPage* DoorMatLowTresholdPage_Construct(CDoorMatLowTresholdPage* b) => (CDoorMatLowTresholdPage*)Mfc.New(b,
        DoorPageVtbl<CDoorMatLowTresholdPage>("CDoorMatLowTresholdPage", 640, null, &DoorMatLowTresholdPage_GetBaseClass, "c192 c320 c448 s576 s604",
            &DoDataExchange, &GetMessageMap, true), IDD_DOOR_MAT_LOW_THRESHOLD);

    internal static AFX_MSGMAP* DoorMatLowTresholdPage_GetThisMessageMap() => Mfc.Map(nameof(DoorMatLowTresholdPage_GetThisMessageMap), &Mfc.PageMap, OnTimer50<CDoorMatLowTresholdPage>(&OnTimer));

    /// <summary>Timer-50 set-up steps of the low-threshold page. Their bodies are unknown, so they do nothing.</summary>
    internal static void DoorMatLowTresholdPage_SetUpStep1(CDoorMatLowTresholdPage* b) { }
    internal static void DoorMatLowTresholdPage_SetUpStep2(CDoorMatLowTresholdPage* b) { }

    internal static CDoorMatQuestionPage* DoorMatQuestionPage_Construct(CDoorMatQuestionPage* b) => (CDoorMatQuestionPage*)Mfc.New(b, DoorPageVtbl<CDoorMatQuestionPage>("CDoorMatQuestionPage", 776,
        &CreateDoorMatQuestionPageObject, &DoorMatQuestionPage_GetBaseClass, "c192 c320 c448 c576 s704 r708 s712 s716", &DoDataExchange, &GetMessageMap, true), IDD_DOOR_MAT_QUESTION);

    /// <summary>R9 and R10 are taken to be the radio group's buttons 1283 and 1284 (guess).</summary>
    internal static AFX_MSGMAP* DoorMatQuestionPage_GetThisMessageMap() => Mfc.Map(nameof(DoorMatQuestionPage_GetThisMessageMap), &Mfc.PageMap, OnTimer50<CDoorMatQuestionPage>(&OnTimer),
        Mfc.Command(1283, Ovl<CDoorMatQuestionPage>(&OnClickedR9)), Mfc.Command(1284, Ovl<CDoorMatQuestionPage>(&OnClickedR10)));

    /// <summary>Timer-50 set-up steps of the material-question page. Their bodies are unknown, so they do nothing.</summary>
    internal static void DoorMatQuestionPage_SetUpStep1(CDoorMatQuestionPage* b) { }
    internal static void DoorMatQuestionPage_SetUpStep2(CDoorMatQuestionPage* b) { }

    /// <summary>Runs between the page's two exchanges on a radio click, and last in the timer-50 set-up. Its body is unknown, so it does nothing.</summary>
    internal static void DoorMatQuestionPage_RefreshStep(CDoorMatQuestionPage* b) { }

    internal const int IDD_DOOR_RAIL = 2300, IDD_DOOR_STILE = 2301, IDD_DOOR_REPORT = 2302, IDD_DOOR_SYSTEM = 2303;

    internal static CDoorRailPage* DoorRailPage_Construct(CDoorRailPage* b) => (CDoorRailPage*)Mfc.New(b, DoorPageVtbl<CDoorRailPage>("CDoorRailPage", 912,
        &DoorRailPage_CreateObject, &DoorRailPage_GetBaseClass, "c192 c320 c448 c576 c704 s832", &DoorRailPage_DoDataExchange, &DoorRailPage_GetMessageMap, true), IDD_DOOR_RAIL);

    internal static AFX_MSGMAP* DoorRailPage_GetThisMessageMap() => Mfc.Map(nameof(DoorRailPage_GetThisMessageMap), &Mfc.PageMap, OnTimer50<CDoorRailPage>(&DoorRailPage_OnTimer));

    /// <summary>Timer-50 set-up steps of the rail page. Their bodies are unknown, so they do nothing.</summary>
    internal static void DoorRailPage_SetUpStep1(CDoorRailPage* b) { }
    internal static void DoorRailPage_SetUpStep2(CDoorRailPage* b) { }
    internal static void DoorRailPage_SetUpStep3(CDoorRailPage* b) { }
    internal static void DoorRailPage_SetUpStep4(CDoorRailPage* b) { }

    internal static CDoorStilePage* DoorStilePage_Construct(CDoorStilePage* b) => (CDoorStilePage*)Mfc.New(b, DoorPageVtbl<CDoorStilePage>("CDoorStilePage", 912,
        &DoorStilePage_CreateObject, &DoorStilePage_GetBaseClass, "c192 c320 c448 c576 c704 s832", &DoorStilePage_DoDataExchange, &DoorStilePage_GetMessageMap, true), IDD_DOOR_STILE);

    internal static AFX_MSGMAP* DoorStilePage_GetThisMessageMap() => Mfc.Map(nameof(DoorStilePage_GetThisMessageMap), &Mfc.PageMap, OnTimer50<CDoorStilePage>(&DoorStilePage_OnTimer));

    /// <summary>Timer-50 set-up steps of the stile page. Their bodies are unknown, so they do nothing.</summary>
    internal static void DoorStilePage_SetUpStep1(CDoorStilePage* b) { }
    internal static void DoorStilePage_SetUpStep2(CDoorStilePage* b) { }
    internal static void DoorStilePage_SetUpStep3(CDoorStilePage* b) { }
    internal static void DoorStilePage_SetUpStep4(CDoorStilePage* b) { }

    internal static CDoorReportPage* DoorReportPage_Construct(CDoorReportPage* b) => (CDoorReportPage*)Mfc.New(b, DoorPageVtbl<CDoorReportPage>("CDoorReportPage", 400,
        &DoorReportPage_CreateObject, &DoorReportPage_GetBaseClass, "c256", &DoorReportPage_DoDataExchange, &DoorReportPage_GetMessageMap, false), IDD_DOOR_REPORT);

    internal static AFX_MSGMAP* DoorReportPage_GetThisMessageMap() => Mfc.Map(nameof(DoorReportPage_GetThisMessageMap), &Mfc.PageMap);

    /// <summary>CDoorSystemPage::CDoorSystemPage: its CStrings, combos 1241/1552/1554 and control 1096.</summary>
    internal static CDoorSystemPage* DoorSystemPage_Construct(CDoorSystemPage* b) => (CDoorSystemPage*)Mfc.New(b, Mfc.Vtbl("CDoorSystemPage", Mfc.PageVtbl,
        "s192 s196 s528 s532 s536 s800 c400 c544 c672 c808",
        (Slot.RuntimeClass, (nint)Mfc.Class("CDoorSystemPage", 952, 0xFFFF, &DoorSystemPage_CreateObject, &DoorSystemPage_GetBaseClass)),
        (Slot.DoDataExchange, nameof(DoorSystemPage_DoDataExchange)), (Slot.GetMessageMap, nameof(DoorSystemPage_GetMessageMap)),
        (Slot.OnOK, nameof(DoorSystemPage_OnOK))), IDD_DOOR_SYSTEM);

    internal const int SizeofDoorSystemSheet = 172, DoorSystemSheetObject = 168;
    internal const uint ID_DOOR_SYSTEM = 33400;

    internal static AFX_MSGMAP* DoorSystemPage_GetThisMessageMap() => Mfc.Map(nameof(DoorSystemPage_GetThisMessageMap), &Mfc.PageMap);

    /// <summary>CDoorSystemSheet::CDoorSystemSheet: the door pages (their order is a guess) on a door
    /// system object kept at +168 (a guess: no page reads it).</summary>
    internal static CDoorSystemSheet* DoorSystemSheet_Construct(CDoorSystemSheet* b)
    {
        Mfc.New(b, Mfc.Vtbl("CDoorSystemSheet", Mfc.SheetVtbl, "",
            (Slot.RuntimeClass, (nint)Mfc.Class("CDoorSystemSheet", SizeofDoorSystemSheet, 0xFFFF, null, &DoorSystemSheet_GetBaseClass)),
            (Slot.GetMessageMap, nameof(DoorSystemSheet_GetMessageMap))));
        Mfc.SheetOf(b).Caption = "Door System";
        foreach (var page in new[] { DoorSystemPage_CreateObject(), DoorRailPage_CreateObject(), DoorStilePage_CreateObject(), CreateDoorBarPageObject(),
            CreateDoorBeadDripPageObject(), CreateDoorGlassPageObject(), CreateDoorLengthRulesPageObject(), CreateDoorMatAttachRulesPageObject(),
            CreateDoorMatQuestionPageObject(), (CObject*)DoorMatLowTresholdPage_Construct((CDoorMatLowTresholdPage*)@new(640)),
            CreateDoorGenQuestionPageObject(), DoorReportPage_CreateObject() })
            Mfc.AddPage(b, page);
        *(int*)((nint)b + DoorSystemSheetObject) = SystemObjectOf(DoorSystemObject_GetThisClass());
        return b;
    }

    internal static AFX_MSGMAP* DoorSystemSheet_GetThisMessageMap() => Mfc.Map(nameof(DoorSystemSheet_GetThisMessageMap), &Mfc.SheetMap);
}
