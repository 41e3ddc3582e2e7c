// The glass and quotation rich-edit views: runtime classes, CreateObject with the constructor, message
// maps, and the menu command that opens each on the program's document.
internal unsafe partial class Module1
{
    internal const uint ID_GGIAN_GLASS_VIEW = 33606, ID_GLASS_D_VIEW = 33607, ID_GLASS_LABEL_VIEW = 33608, ID_IND_DET_QUOT_VIEW = 33609,
        ID_IND_GLASS_VIEW = 33610;

    // Sizes: no own member of CGgianGlassView, CGlassLabelView or CIndGlassView is seen, so they are
    // CRichEditView's; CGlassDView ends at its int at 7320; CIndDetQuotView has CSalesView's offsets and size.
    static CRuntimeClass* GgianGlassView_GetThisClass() => Mfc.Class("CGgianGlassView", 144, 0xFFFF, &GgianGlassView_CreateObject, &GgianGlassView_GetBaseClass);
    static CRuntimeClass* GlassDView_GetThisClass() => Mfc.Class("CGlassDView", 7324, 0xFFFF, &GlassDView_CreateObject, &GlassDView_GetBaseClass);
    static CRuntimeClass* GlassLabelView_GetThisClass() => Mfc.Class("CGlassLabelView", 144, 0xFFFF, &GlassLabelView_CreateObject, &GlassLabelView_GetBaseClass);
    static CRuntimeClass* IndDetQuotView_GetThisClass() => Mfc.Class("CIndDetQuotView", 398944, 0xFFFF, &IndDetQuotView_CreateObject, &IndDetQuotView_GetBaseClass);
    static CRuntimeClass* IndGlassView_GetThisClass() => Mfc.Class("CIndGlassView", 144, 0xFFFF, &IndGlassView_CreateObject, &IndGlassView_GetBaseClass);

    /// <summary>A view of the class made in place: the CRichEditView part, the class's vptr.</summary>
    static CObject* RichView(CRuntimeClass* c, string map, string preCreate) =>
        (CObject*)Mfc.New(@new((uint)c->m_nObjectSize), Mfc.Vtbl(new string((sbyte*)(nint)c->m_lpszClassName), RichEditViewVtbl, "",
            (Slot.RuntimeClass, (nint)c), (Slot.GetMessageMap, map), (Slot.PreCreateWindow, preCreate)));

    static CObject* GgianGlassView_CreateObject() => RichView(GgianGlassView_GetThisClass(), nameof(GgianGlassView_GetMessageMap), nameof(GgianGlassView_PreCreateWindow));
    static CObject* GlassDView_CreateObject() => RichView(GlassDView_GetThisClass(), nameof(GlassDView_GetMessageMap), nameof(GlassDView_PreCreateWindow));
    static CObject* GlassLabelView_CreateObject() => RichView(GlassLabelView_GetThisClass(), nameof(GlassLabelView_GetMessageMap), nameof(GlassLabelView_PreCreateWindow));
    static CObject* IndDetQuotView_CreateObject() => RichView(IndDetQuotView_GetThisClass(), nameof(IndDetQuotView_GetMessageMap), nameof(IndDetQuotView_PreCreateWindow));
    static CObject* IndGlassView_CreateObject() => RichView(IndGlassView_GetThisClass(), nameof(IndGlassView_GetMessageMap), nameof(IndGlassView_PreCreateWindow));

    internal static AFX_MSGMAP* GgianGlassView_GetThisMessageMap() => Mfc.Map(nameof(GgianGlassView_GetThisMessageMap), &RichEditViewMap);
    internal static AFX_MSGMAP* GlassDView_GetThisMessageMap() => Mfc.Map(nameof(GlassDView_GetThisMessageMap), &RichEditViewMap);
    internal static AFX_MSGMAP* GlassLabelView_GetThisMessageMap() => Mfc.Map(nameof(GlassLabelView_GetThisMessageMap), &RichEditViewMap);
    internal static AFX_MSGMAP* IndDetQuotView_GetThisMessageMap() => Mfc.Map(nameof(IndDetQuotView_GetThisMessageMap), &RichEditViewMap);
    internal static AFX_MSGMAP* IndGlassView_GetThisMessageMap() => Mfc.Map(nameof(IndGlassView_GetThisMessageMap), &RichEditViewMap);

    /// <summary>How the program opens these views is unknown; here each command opens its view on the program's document.</summary>
    static void MainFrame_OpenGlassView(CMainFrame* b, uint nID) => Mfc.OpenView(nID switch
    {
        ID_GGIAN_GLASS_VIEW => GgianGlassView_GetThisClass(), ID_GLASS_D_VIEW => GlassDView_GetThisClass(), ID_GLASS_LABEL_VIEW => GlassLabelView_GetThisClass(),
        ID_IND_DET_QUOT_VIEW => IndDetQuotView_GetThisClass(), _ => IndGlassView_GetThisClass(),
    }, MainDocument);
}
