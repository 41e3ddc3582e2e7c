// The start: the app object through its constructor, the stand-in's WinMain part (InitInstance,
// then the message pump over the console screen).
internal unsafe partial class Module1
{
    internal const int SizeofApp = 512;

    /// <summary>CIXVETRAApp::CIXVETRAApp: the CWinApp part and the vptr; the app is the module's.</summary>
    internal static CIXVETRAApp* IXVETRAApp_Construct(CIXVETRAApp* b)
    {
        Mfc.New(b, Mfc.Vtbl("CIXVETRAApp", Mfc.AppVtbl, "", (Slot.InitInstance, nameof(IXVETRAApp_InitInstance)),
            (Slot.GetMessageMap, nameof(IXVETRAApp_GetMessageMap))));
        *(int*)((nint)b + 276) = 75; // the file version the loads test: a guess, the smallest at which each reads what its store writes
        Mfc.App = (int)(nint)b;
        return b;
    }

    /// <summary>CIXVETRAApp::InitInstance, shortest form: the main frame with its menu, shown, then the splash.</summary>
    internal static int IXVETRAApp_InitInstance(CIXVETRAApp* b)
    {
        var frame = MainFrame_Construct((CMainFrame*)@new(SizeofMainFrame));
        if (Mfc.LoadFrame(frame, IDR_MAINFRAME, "Fabrication") == 0) return 0;
        *(int*)((nint)b + 32) = (int)(nint)frame;
        Win.Get(*(int*)((nint)frame + 32)).Visible = true;
        SplashWnd_EnableSplashScreen(1);
        SplashWnd_ShowSplashScreen((CWnd*)frame);
        return 1;
    }

    /// <summary>Creates the app and runs its InitInstance; false if it refused to start.</summary>
    internal static bool Start()
    {
        RuleCategoryObject_ClassInit();
        LenAdjRuleCatgObject_ClassInit();
        MatRuleCategoryObject_ClassInit();
        WOParamObject_ClassInit();
        COParamObject_ClassInit();
        GlassRuleCategoryObject_ClassInit();
        InitSystemObjectClass();
        InitDoorSystemObjectClass();
        InitFoldingDoorSystemObjectClass();
        InitSecGlzSystemObjectClass();
        InitPatioSystemObjectClass();
        InitVerSldrSystemObjectClass();
        InitUValueObjectClass();
        InitSysTableObjectClass();
        InitReportObjectClass();
        InitColourReportParamObjectClass();
        InitBalanceRuleObjectClass();
        InitMatInPieceQObjectClass();
        InitMatInLenQObjectClass();
        InitMatLowThresholdQObjectClass();
        InitGlassRuleObjectClass();
        InitMatRuleObjectClass();
        InitRuleObjectClass();
        InitLenAdjRuleObjectClass();
        RegisterFirstExitHandler(); RegisterSecondExitHandler();
        IXVETRACntrItem_ClassInit();
        CustomerObject_ClassInit();
        var app = IXVETRAApp_Construct((CIXVETRAApp*)@new(SizeofApp));
        return ((delegate*<void*, int>)Mfc.Fn(app, Slot.InitInstance))(app) != 0;
    }

    internal static int Main()
    {
        if (!Start()) return 1;
        Mfc.Run();
        return 0;
    }
}
