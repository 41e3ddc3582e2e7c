// The rich-edit views: constructors, vtables, runtime classes and message maps, and the menu
// handlers that open them on the main document.
internal unsafe partial class Module1
{
    internal const uint ID_DELV_VIEW = 33202, ID_FD_EXCEL_VIEW = 33402;

    internal static CRuntimeClass* DelvView_GetThisClass() => Mfc.Class("CDelvView", 52096, 0xFFFF, &CreateDelvViewObject, &DelvView_GetBaseClass);

    /// <summary>CDelvView::CDelvView: the CRichEditView part and the vptr.</summary>
    internal static CDelvView* DelvView_Construct(CDelvView* b) =>
        (CDelvView*)Mfc.New(b, Mfc.Vtbl("CDelvView", RichEditViewVtbl, "", (Slot.RuntimeClass, (nint)DelvView_GetThisClass()),
            (Slot.GetMessageMap, Ovl<CDelvView>(&GetMessageMap)),
            (Slot.PreCreateWindow, (nint)(delegate*<CDelvView*, tagCREATESTRUCTA*, int>)&PreCreateWindow)));

    internal static AFX_MSGMAP* DelvView_GetThisMessageMap() => Mfc.Map(nameof(DelvView_GetThisMessageMap), &RichEditViewMap);

    static void MainFrame_OnDelvView(CMainFrame* b, uint nID) => Mfc.OpenView(DelvView_GetThisClass(), MainDocument);

    internal static CRuntimeClass* FDExcelView_GetThisClass() => Mfc.Class("CFDExcelView", 4592, 0xFFFF, &FDExcelView_CreateObject, &FDExcelView_GetBaseClass);

    /// <summary>CFDExcelView::CFDExcelView: the CRichEditView part and the vptr.</summary>
    internal static CFDExcelView* FDExcelView_Construct(CFDExcelView* b) =>
        (CFDExcelView*)Mfc.New(b, Mfc.Vtbl("CFDExcelView", RichEditViewVtbl, "", (Slot.RuntimeClass, (nint)FDExcelView_GetThisClass()),
            (Slot.GetMessageMap, nameof(FDExcelView_GetMessageMap))));

    internal static AFX_MSGMAP* FDExcelView_GetThisMessageMap() => Mfc.Map(nameof(FDExcelView_GetThisMessageMap), &RichEditViewMap);

    /// <summary>Exit-time destructors of two globals that nothing constructs or uses: nothing to undo.</summary>
    internal static void FirstExitHandler() { }
    internal static void SecondExitHandler() { }

    static void MainFrame_OpenFDExcelView(CMainFrame* b, uint nID) => Mfc.OpenView(FDExcelView_GetThisClass(), MainDocument);
}
