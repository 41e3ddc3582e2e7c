/*
 * Builds and runs the dialogs, property pages and rich edit views for patio system rules, style
 * length rules, reports and quotations, and estimates how many stock bars a list of cut pieces
 * needs. Each CreateObject allocates a fixed-size block and constructs the object in place, and
 * each DoDataExchange ties control IDs to members at fixed byte offsets in that block. Timer
 * handlers run the set-up steps once after the window opens, and click handlers read the controls,
 * refresh, then write the controls back. Cleanup handlers release image lists, list items and
 * bitmaps before the base destroy runs. The bar routines count whole bars from piece lengths, then
 * add a fractional charge for the off-cut left on the last bar.
 */
using System;

internal unsafe partial class Module1
{
    /// <summary>
    /// Allocates the page and constructs it in place. A null allocation returns null. If the
    /// constructor throws, the raw memory is released through Object_OperatorDelete before the exception goes on, so
    /// nothing leaks.
    /// </summary>
    internal static CObject* PatioSysReportPage_CreateObject()
    {
        // The 416 bytes hold every member this page's DoDataExchange reaches; the highest is the
        // int at +400.
        CPatioSysReportPage* memory = (CPatioSysReportPage*)@new(416u);
        try
        {
            return memory != null ? (CObject*)PatioSysReportPage_Construct(memory) : null;
        }
        catch
        {
            Object_OperatorDelete(memory);
            throw;
        }
    }

    /// <summary>
    /// Names the base property page class as the next step in MFC's runtime class chain for this
    /// page.
    /// </summary>
    internal static CRuntimeClass* PatioSysReportPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    /// <summary>
    /// Binds control 1227 as a window object at +264 and moves check boxes 1369, 1549 and 1575 to
    /// and from the ints at +392, +396 and +400; the direction depends on whether the exchange is
    /// loading or saving.
    /// </summary>
    internal static void PatioSysReportPage_DoDataExchange(CPatioSysReportPage* page, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1227, (CWnd*)((nint)page + 264));
        DDX_Check(pDX, 1369, (int*)((nint)page + 392));
        DDX_Check(pDX, 1549, (int*)((nint)page + 396));
        DDX_Check(pDX, 1575, (int*)((nint)page + 400));
    }

    /// <summary>
    /// The same static message map comes back whichever page is passed, because the parameter is
    /// never read.
    /// </summary>
    internal static AFX_MSGMAP* PatioSysReportPage_GetMessageMap(CPatioSysReportPage* page)
    {
        return PatioSysReportPage_GetThisMessageMap();
    }

    internal static CRuntimeClass* PatioSysRLenPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    /// <summary>
    /// Binds controls 1428, 1142, 1434 and 1438. It exchanges combo 1142's text at +456, six
    /// doubles from +536 to +576 in 8-byte steps and two ints at +584 and +588.
    /// </summary>
    internal static void PatioSysRLenPage_DoDataExchange(CPatioSysRLenPage* page, CDataExchange* pDX)
    {
        // The list emptied in PatioSysRLenPage_OnDestroy is this control's window, read through
        // its handle at +224: 192 plus the same +32 handle slot that KillTimer reads on the page.
        DDX_Control(pDX, 1428, (CWnd*)((nint)page + 192));
        DDX_Control(pDX, 1142, (CWnd*)((nint)page + 328));
        DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)page + 456));
        DDX_Text(pDX, 1485, (double*)((nint)page + 536));
        DDX_Text(pDX, 1100, (double*)((nint)page + 544));
        DDX_Text(pDX, 1111, (double*)((nint)page + 552));
        DDX_Text(pDX, 1103, (double*)((nint)page + 560));
        DDX_Text(pDX, 1107, (double*)((nint)page + 568));
        DDX_Text(pDX, 1520, (double*)((nint)page + 576));
        DDX_Text(pDX, 1121, (int*)((nint)page + 584));
        DDX_Text(pDX, 1476, (int*)((nint)page + 588));
        DDX_Control(pDX, 1434, (CWnd*)((nint)page + 592));
        DDX_Control(pDX, 1438, (CWnd*)((nint)page + 720));
    }

    internal static AFX_MSGMAP* PatioSysRLenPage_GetMessageMap(CPatioSysRLenPage* page)
    {
        return PatioSysRLenPage_GetThisMessageMap();
    }

    /// <summary>
    /// Timer 50 is used one-shot: its work runs once and the timer is killed right after, so the
    /// work is not repeated. Other timer IDs go to Wnd_Default.
    /// </summary>
    internal static void PatioSysRLenPage_OnTimer(CPatioSysRLenPage* page, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            // The three set-up steps run in this fixed order before the timer is killed.
            PatioSysRLenPage_SetUpStep1(page);
            PatioSysRLenPage_SetUpStep2(page);
            PatioSysRLenPage_SetUpStep3(page);
            // The page's own window handle sits at +32, and the timer was registered on that
            // window.
            KillTimer(*(int*)((nint)page + 32), DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)page);
        }
    }

    internal static void PatioSysRLenPage_OnDestroy(CPatioSysRLenPage* page)
    {
        // Cleanup runs in this order: the image list at +496, then the list items, then the bitmap
        // list at +460 (passed together with the int at +320), and last the base Wnd_OnDestroy.
        ImageList_DeleteImageList((CImageList*)((nint)page + 496));
        // 4105 is LVM_DELETEALLITEMS, so the list view is emptied before Wnd_OnDestroy runs.
        SendMessageA(*(int*)((nint)page + 224), 4105u, 0u, 0);
        MainFrame_DeleteBitmapList(*(int*)((nint)page + 320), (CBitmapHandleList*)((nint)page + 460));
        Wnd_OnDestroy((CWnd*)page);
    }

    internal static CRuntimeClass* PatioSysSheet_GetBaseClass()
    {
        return PropertySheet_GetThisClass();
    }

    internal static AFX_MSGMAP* PatioSysSheet_GetMessageMap(CPatioSysSheet* sheet)
    {
        return PatioSysSheet_GetThisMessageMap();
    }

    /// <summary>
    /// Command 392 with notification code 0 (CN_COMMAND) also runs PropertySheet_Close first. It still goes through
    /// normal routing via PropertySheet_OnCmdMsg, and PropertySheet_OnCmdMsg's result is what is returned.
    /// </summary>
    internal static int PatioSysSheet_OnCmdMsg(CPatioSysSheet* sheet, uint nID, int nCode, void* pExtra, AFX_CMDHANDLERINFO* pHandlerInfo)
    {
        if (nID == 392u && nCode == 0)
        {
            PropertySheet_Close((CPropertySheet*)sheet);
        }
        // For every other command, and for 392 with another code, only the normal routing runs.
        return PropertySheet_OnCmdMsg((CPropertySheet*)sheet, nID, nCode, pExtra, pHandlerInfo);
    }

    /// <summary>
    /// Same allocate, construct and release-on-throw pattern as PatioSysReportPage_CreateObject, with this page's 1080-byte
    /// size.
    /// </summary>
    internal static CObject* PatioSysStyleRulesPage_CreateObject()
    {
        CPatioSysStyleRulesPage* memory = (CPatioSysStyleRulesPage*)@new(1080u);
        try
        {
            return memory != null ? (CObject*)PatioSysStyleRulesPage_Construct(memory) : null;
        }
        catch
        {
            Object_OperatorDelete(memory);
            throw;
        }
    }

    internal static CRuntimeClass* PatioSysStyleRulesPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    internal static void PatioSysStyleRulesPage_DoDataExchange(CPatioSysStyleRulesPage* page, CDataExchange* pDX)
    {
        // The IDs are the same five controls as StyleLengthRuleCategoryDlg, plus 1689, 24 bytes
        // higher here. Combo texts for 1142 and 1689 go to +872 and +1072, and ints 1118 and 1121
        // go to +876 and +936.
        DDX_Control(pDX, 1429, (CWnd*)((nint)page + 232));
        DDX_Control(pDX, 1142, (CWnd*)((nint)page + 360));
        DDX_Control(pDX, 1052, (CWnd*)((nint)page + 488));
        DDX_Control(pDX, 1433, (CWnd*)((nint)page + 616));
        // Control 1428 bound here at +744 has its handle at +776, which
        // PatioSysStyleRulesPage_OnDestroy uses to empty its items.
        DDX_Control(pDX, 1428, (CWnd*)((nint)page + 744));
        DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)page + 872));
        DDX_Text(pDX, 1118, (int*)((nint)page + 876));
        DDX_Text(pDX, 1121, (int*)((nint)page + 936));
        DDX_Control(pDX, 1689, (CWnd*)((nint)page + 944));
        DDX_CBString(pDX, 1689, (ATL.CStringT*)((nint)page + 1072));
    }

    internal static AFX_MSGMAP* PatioSysStyleRulesPage_GetMessageMap(CPatioSysStyleRulesPage* page)
    {
        return PatioSysStyleRulesPage_GetThisMessageMap();
    }

    /// <summary>
    /// Empty handler: a click on 1433 reaches the message map and nothing is done.
    /// </summary>
    internal static void PatioSysStyleRulesPage_OnClicked1433(CPatioSysStyleRulesPage* page)
    {
    }

    /// <summary>
    /// Empty handler: a click on 1429 is taken and ignored.
    /// </summary>
    internal static void PatioSysStyleRulesPage_OnClicked1429(CPatioSysStyleRulesPage* page)
    {
    }

    internal static void PatioSysStyleRulesPage_OnTimer(CPatioSysStyleRulesPage* page, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            // Only one set-up step runs for this page before the timer is killed.
            PatioSysStyleRulesPage_SetUpStep(page);
            KillTimer(*(int*)((nint)page + 32), DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)page);
        }
    }

    internal static void PatioSysStyleRulesPage_OnOK(CPatioSysStyleRulesPage* page)
    {
        // Forwards straight to the base page's OK handling with no extra work.
        PropertyPage_OnOK((CPropertyPage*)page);
    }

    internal static void PatioSysStyleRulesPage_OnDestroy(CPatioSysStyleRulesPage* page)
    {
        // Same cleanup order as PatioSysRLenPage_OnDestroy, with the image list at +888, the list
        // handle at +776 and the bitmap list at +204.
        ImageList_DeleteImageList((CImageList*)((nint)page + 888));
        SendMessageA(*(int*)((nint)page + 776), 4105u, 0u, 0);
        MainFrame_DeleteBitmapList(*(int*)((nint)page + 200), (CBitmapHandleList*)((nint)page + 204));
        Wnd_OnDestroy((CWnd*)page);
    }

    internal static CObject* PatioSysVORulesPage_CreateObject()
    {
        // Same allocate, construct and release-on-throw pattern with 872 bytes. The highest member
        // its DoDataExchange uses is the string at +864.
        CPatioSysVORulesPage* memory = (CPatioSysVORulesPage*)@new(872u);
        try
        {
            return memory != null ? (CObject*)PatioSysVORulesPage_Construct(memory) : null;
        }
        catch
        {
            Object_OperatorDelete(memory);
            throw;
        }
    }

    internal static CRuntimeClass* PatioSysVORulesPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    internal static void PatioSysVORulesPage_DoDataExchange(CPatioSysVORulesPage* page, CDataExchange* pDX)
    {
        // Control 1310 is bound at +208, while its text goes to +860, near the end of the block.
        DDX_Control(pDX, 1310, (CWnd*)((nint)page + 208));
        DDX_CBString(pDX, 1310, (ATL.CStringT*)((nint)page + 860));
        DDX_Control(pDX, 1298, (CWnd*)((nint)page + 464));
        DDX_Control(pDX, 1293, (CWnd*)((nint)page + 592));
        DDX_Control(pDX, 1292, (CWnd*)((nint)page + 720));
        // MFC's DDX_Radio keeps the checked button of the group that starts at 1290 as a
        // zero-based index at +848, or -1 when none is checked.
        DDX_Radio(pDX, 1290, (int*)((nint)page + 848));
        DDX_Text(pDX, 1294, (ATL.CStringT*)((nint)page + 852));
        DDX_Text(pDX, 1299, (ATL.CStringT*)((nint)page + 856));
        DDX_Control(pDX, 1311, (CWnd*)((nint)page + 336));
        DDX_CBString(pDX, 1311, (ATL.CStringT*)((nint)page + 864));
    }

    internal static AFX_MSGMAP* PatioSysVORulesPage_GetMessageMap(CPatioSysVORulesPage* page)
    {
        return PatioSysVORulesPage_GetThisMessageMap();
    }

    internal static void PatioSysVORulesPage_OnClicked1290(CPatioSysVORulesPage* page)
    {
        // The controls are read into members first, so PatioSysVORulesPage_RefreshStep acts on the
        // new radio choice. The members are then written back so anything the refresh changed
        // shows on screen.
        Wnd_UpdateData((CWnd*)page, 1);
        PatioSysVORulesPage_RefreshStep(page);
        Wnd_UpdateData((CWnd*)page, 0);
    }

    internal static void PatioSysVORulesPage_OnClicked1291(CPatioSysVORulesPage* page)
    {
        // Same read, refresh and write-back sequence as the 1290 handler.
        Wnd_UpdateData((CWnd*)page, 1);
        PatioSysVORulesPage_RefreshStep(page);
        Wnd_UpdateData((CWnd*)page, 0);
    }

    internal static CRuntimeClass* PatioSysWOPicPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    internal static void PatioSysWOPicPage_DoDataExchange(CPatioSysWOPicPage* page, CDataExchange* pDX)
    {
        // Combo 1689's text lands at +336 and 1731's text at +344. These are the key and picture
        // strings that PatioSysWOPicPage_OnClickedStorePicture pairs.
        DDX_Control(pDX, 1689, (CWnd*)((nint)page + 208));
        DDX_CBString(pDX, 1689, (ATL.CStringT*)((nint)page + 336));
        // The control bound at +352 is 1096, an ID separate from the 1731 string exchanged next.
        DDX_Control(pDX, 1096, (CWnd*)((nint)page + 352));
        DDX_CBString(pDX, 1731, (ATL.CStringT*)((nint)page + 344));
    }

    internal static AFX_MSGMAP* PatioSysWOPicPage_GetMessageMap(CPatioSysWOPicPage* page)
    {
        return PatioSysWOPicPage_GetThisMessageMap();
    }

    /// <summary>
    /// The picture string at +344 is paired with the key string at +336 through MapStringToString_ValueAt, on the object
    /// held at +192 offset by 1556.
    /// </summary>
    internal static void PatioSysWOPicPage_OnClickedStorePicture(CPatioSysWOPicPage* page)
    {
        // The controls are read first, so the key and picture stored are the ones on screen at the
        // time of the click.
        Wnd_UpdateData((CWnd*)page, 1);
        sbyte* picture = SimpleString_GetString((ATL.CSimpleStringT*)((nint)page + 344));
        sbyte* key = SimpleString_GetString((ATL.CSimpleStringT*)((nint)page + 336));
        String_Assign(MapStringToString_ValueAt(*(int*)((nint)page + 192) + 1556, key), picture);
        // After the store, the members are pushed back to the controls.
        Wnd_UpdateData((CWnd*)page, 0);
    }

    internal static CIXVETRADoc* QuotationView_GetDocument(CQuotationView* view)
    {
        // Reads the document pointer held as a 32-bit int at +128 and casts it, with no runtime
        // class check.
        return (CIXVETRADoc*)*(int*)((nint)view + 128);
    }

    /// <summary>
    /// Same allocate, construct and release-on-throw pattern as PatioSysReportPage_CreateObject. The large size covers the
    /// view's in-object tables, which the bar rules read at offsets above 84000.
    /// </summary>
    internal static CObject* QuotationView_CreateObject()
    {
        CQuotationView* memory = (CQuotationView*)@new(431632u);
        try
        {
            return memory != null ? (CObject*)QuotationView_Construct(memory) : null;
        }
        catch
        {
            Object_OperatorDelete(memory);
            throw;
        }
    }

    internal static CRuntimeClass* QuotationView_GetBaseClass()
    {
        // Makes the rich edit view the next class in this view's runtime class chain, matching the
        // PreCreateWindow forwarding below.
        return RichEditView_GetThisClass();
    }

    internal static AFX_MSGMAP* QuotationView_GetMessageMap(CQuotationView* view)
    {
        return QuotationView_GetThisMessageMap();
    }

    internal static int QuotationView_PreCreateWindow(CQuotationView* view, tagCREATESTRUCTA* cs)
    {
        // Passes the create structure through unchanged and returns the rich edit view's result.
        return RichEditView_PreCreateWindow((CRichEditView*)view, cs);
    }

    /// <summary>
    /// Adds to fnBars the charge for the off-cut left on the last bar. With a 6000 bar length at
    /// +84900, an off-cut of 5000 (over 4500) adds 0.25 and an off-cut of 4000 (over 3000) adds
    /// 0.5. An off-cut of 3000 or less adds 1.0. When the int at +431516 is nonzero, the first two
    /// bands also add 1.0.
    /// </summary>
    internal static double QuotationView_ChargeOffCut(CQuotationView* view, int lOffCut, double fnBars)
    {
        // A short of 1 at +84896 charges a whole bar at once, whatever the off-cut.
        if (*(short*)((nint)view + 84896) == 1)
        {
            return fnBars + 1.0;
        }
        // Both values are doubles, so the 0.75 and 0.5 fractions of the bar length are not
        // truncated. The bounds are strict, so an off-cut of exactly 4500 of 6000 falls into the
        // 0.5 band.
        double offCut = lOffCut;
        double barLength = *(int*)((nint)view + 84900);
        if (offCut > barLength * 0.75)
        {
            if (*(int*)((nint)view + 431516) == 0)
            {
                fnBars = fnBars + 0.25;
            }
            else
            {
                fnBars = fnBars + 1.0;
            }
        }
        else if (offCut > barLength * 0.5)
        {
            if (*(int*)((nint)view + 431516) == 0)
            {
                fnBars = fnBars + 0.5;
            }
            else
            {
                fnBars = fnBars + 1.0;
            }
        }
        else
        {
            fnBars = fnBars + 1.0;
        }
        return fnBars;
    }

    internal static int strncpy_s(CharArray80* _Destination, sbyte* _Source, uint _Count)
    {
        // Passes 80 as the destination size for a CharArray80 and returns the four-argument
        // strncpy_s result unchanged.
        return strncpy_s((sbyte*)_Destination, 80u, _Source, _Count);
    }

    internal static CIXVETRADoc* QuotMergeView_GetDocument(CQuotMergeView* view)
    {
        // Uses the same +128 document slot as QuotationView_GetDocument.
        return (CIXVETRADoc*)*(int*)((nint)view + 128);
    }

    internal static CObject* QuotMergeView_CreateObject()
    {
        // Same allocate, construct and release-on-throw pattern with 431624 bytes, which covers
        // the off-cut fields read up to +431524.
        CQuotMergeView* memory = (CQuotMergeView*)@new(431624u);
        try
        {
            return memory != null ? (CObject*)QuotMergeView_Construct(memory) : null;
        }
        catch
        {
            Object_OperatorDelete(memory);
            throw;
        }
    }

    internal static CRuntimeClass* QuotMergeView_GetBaseClass()
    {
        return RichEditView_GetThisClass();
    }

    internal static AFX_MSGMAP* QuotMergeView_GetMessageMap(CQuotMergeView* view)
    {
        return QuotMergeView_GetThisMessageMap();
    }

    internal static int QuotMergeView_PreCreateWindow(CQuotMergeView* view, tagCREATESTRUCTA* cs)
    {
        return RichEditView_PreCreateWindow((CRichEditView*)view, cs);
    }

    /// <summary>
    /// Same off-cut rule as QuotationView_ChargeOffCut, read from this view's own offsets: the flag at +84900, the bar
    /// length at +84908 and the whole-bar switch at +431524.
    /// </summary>
    internal static double QuotMergeView_ChargeOffCut(CQuotMergeView* view, int lOffCut, double fnBars)
    {
        if (*(short*)((nint)view + 84900) == 1)
        {
            // When the bar length is 0, both thresholds are 0, so any positive off-cut lands in
            // the first band.
            return fnBars + 1.0;
        }
        double offCut = lOffCut;
        double barLength = *(int*)((nint)view + 84908);
        if (offCut > barLength * 0.75)
        {
            if (*(int*)((nint)view + 431524) == 0)
            {
                fnBars = fnBars + 0.25;
            }
            else
            {
                fnBars = fnBars + 1.0;
            }
        }
        else if (offCut > barLength * 0.5)
        {
            if (*(int*)((nint)view + 431524) == 0)
            {
                fnBars = fnBars + 0.5;
            }
            else
            {
                fnBars = fnBars + 1.0;
            }
        }
        else
        {
            fnBars = fnBars + 1.0;
        }
        return fnBars;
    }

    internal static CRuntimeClass* ReferenceDlg_GetBaseClass()
    {
        return Dialog_GetThisClass();
    }

    internal static void ReferenceDlg_DoDataExchange(CReferenceDlg* dlg, CDataExchange* pDX)
    {
        // Edit 1629's text goes to +168. Control 1634 is both bound as a window at +176 and
        // exchanged as text at +304.
        DDX_Text(pDX, 1629, (ATL.CStringT*)((nint)dlg + 168));
        DDX_Control(pDX, 1634, (CWnd*)((nint)dlg + 176));
        DDX_Text(pDX, 1634, (ATL.CStringT*)((nint)dlg + 304));
    }

    internal static AFX_MSGMAP* ReferenceDlg_GetMessageMap(CReferenceDlg* dlg)
    {
        return ReferenceDlg_GetThisMessageMap();
    }

    internal static CRuntimeClass* StyleLengthRuleCategoryDlg_GetBaseClass()
    {
        return Dialog_GetThisClass();
    }

    internal static void StyleLengthRuleCategoryDlg_DoDataExchange(CStyleLengthRuleCategoryDlg* dlg, CDataExchange* pDX)
    {
        // These are the same five control IDs as PatioSysStyleRulesPage_DoDataExchange, each 24
        // bytes lower. The texts for combos 1142 and 1689 sit at +980 and +976.
        DDX_Control(pDX, 1429, (CWnd*)((nint)dlg + 208));
        DDX_Control(pDX, 1142, (CWnd*)((nint)dlg + 336));
        DDX_Control(pDX, 1052, (CWnd*)((nint)dlg + 464));
        DDX_Control(pDX, 1433, (CWnd*)((nint)dlg + 592));
        DDX_Control(pDX, 1428, (CWnd*)((nint)dlg + 720));
        DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)dlg + 980));
        DDX_Text(pDX, 1118, (int*)((nint)dlg + 984));
        DDX_Text(pDX, 1121, (int*)((nint)dlg + 988));
        DDX_Control(pDX, 1689, (CWnd*)((nint)dlg + 848));
        DDX_CBString(pDX, 1689, (ATL.CStringT*)((nint)dlg + 976));
        int* firstLimit = (int*)((nint)dlg + 992);
        DDX_Text(pDX, 1626, firstLimit);
        // When saving, a value outside 0 to 10000 makes the exchange fail at this field, so later
        // fields such as 1739 and 1622 are not read.
        DDV_MinMaxLong(pDX, *firstLimit, 0, 10000);
        int* secondLimit = (int*)((nint)dlg + 996);
        DDX_Text(pDX, 1739, secondLimit);
        DDV_MinMaxLong(pDX, *secondLimit, 0, 10000);
        DDX_Text(pDX, 1622, (ATL.CStringT*)((nint)dlg + 1060));
    }

    internal static AFX_MSGMAP* StyleLengthRuleCategoryDlg_GetMessageMap(CStyleLengthRuleCategoryDlg* dlg)
    {
        return StyleLengthRuleCategoryDlg_GetThisMessageMap();
    }

    internal static void StyleLengthRuleCategoryDlg_OnClicked1433(CStyleLengthRuleCategoryDlg* dlg)
    {
    }

    internal static void StyleLengthRuleCategoryDlg_OnClicked1429(CStyleLengthRuleCategoryDlg* dlg)
    {
    }

    internal static void StyleLengthRuleCategoryDlg_OnTimer(CStyleLengthRuleCategoryDlg* dlg, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            // Only one set-up step runs here before the timer is killed.
            StyleLengthRuleCategoryDlg_SetUpStep(dlg);
            KillTimer(*(int*)((nint)dlg + 32), DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)dlg);
        }
    }

    internal static void StyleLengthRuleCategoryDlg_OnCancel(CStyleLengthRuleCategoryDlg* dlg)
    {
        // Goes to the base cancel without reading the controls, so edits made since the last
        // exchange do not reach the members.
        Dialog_OnCancel((CDialog*)dlg);
    }

    internal static void StyleLengthRuleCategoryDlg_OnDestroy(CStyleLengthRuleCategoryDlg* dlg)
    {
        // Same cleanup order as PatioSysRLenPage_OnDestroy, with the image list at +1008, the list
        // handle at +752 (control 1428 bound at +720) and the bitmap list at +180.
        ImageList_DeleteImageList((CImageList*)((nint)dlg + 1008));
        SendMessageA(*(int*)((nint)dlg + 752), 4105u, 0u, 0);
        MainFrame_DeleteBitmapList(*(int*)((nint)dlg + 176), (CBitmapHandleList*)((nint)dlg + 180));
        Wnd_OnDestroy((CWnd*)dlg);
    }

    internal static void ViewLenAdjOnLengthRulesDlg_DoDataExchange(CViewLenAdjOnLengthRulesDlg* dlg, CDataExchange* pDX)
    {
        // Only binds control 1177 at +168, and no values are exchanged.
        DDX_Control(pDX, 1177, (CWnd*)((nint)dlg + 168));
    }

    internal static AFX_MSGMAP* ViewLenAdjOnLengthRulesDlg_GetMessageMap(CViewLenAdjOnLengthRulesDlg* dlg)
    {
        return ViewLenAdjOnLengthRulesDlg_GetThisMessageMap();
    }

    internal static void ViewStyleLengthRulesListDlg_DoDataExchange(CViewStyleLengthRulesListDlg* dlg, CDataExchange* pDX)
    {
        // Same single binding of 1177 at +168 as ViewLenAdjOnLengthRulesDlg_DoDataExchange.
        DDX_Control(pDX, 1177, (CWnd*)((nint)dlg + 168));
    }

    internal static AFX_MSGMAP* ViewStyleLengthRulesListDlg_GetMessageMap(CViewStyleLengthRulesListDlg* dlg)
    {
        return ViewStyleLengthRulesListDlg_GetThisMessageMap();
    }

    internal static CObject* WinSFMatQuestionPage_CreateObject()
    {
        // Same allocate, construct and release-on-throw pattern with 800 bytes. The last member
        // exchanged is the double at +768.
        CWinSFMatQuestionPage* memory = (CWinSFMatQuestionPage*)@new(800u);
        try
        {
            return memory != null ? (CObject*)WinSFMatQuestionPage_Construct(memory) : null;
        }
        catch
        {
            Object_OperatorDelete(memory);
            throw;
        }
    }

    internal static CRuntimeClass* WinSFMatQuestionPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    internal static void WinSFMatQuestionPage_DoDataExchange(CWinSFMatQuestionPage* page, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1529, (CWnd*)((nint)page + 200));
        DDX_Control(pDX, 1285, (CWnd*)((nint)page + 328));
        DDX_Control(pDX, 1142, (CWnd*)((nint)page + 456));
        DDX_Control(pDX, 1428, (CWnd*)((nint)page + 584));
        DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)page + 712));
        // The checked button of the group that starts at 1283 is kept as an index at +716, which
        // the 1283 and 1284 click handlers refresh from.
        DDX_Radio(pDX, 1283, (int*)((nint)page + 716));
        DDX_Text(pDX, 1286, (ATL.CStringT*)((nint)page + 720));
        DDX_Text(pDX, 1496, (ATL.CStringT*)((nint)page + 724));
        DDX_Check(pDX, 1306, (int*)((nint)page + 728));
        DDX_Text(pDX, 1494, (int*)((nint)page + 732));
        DDX_Check(pDX, 1304, (int*)((nint)page + 736));
        DDX_Text(pDX, 1495, (int*)((nint)page + 740));
        DDX_Text(pDX, 1486, (int*)((nint)page + 744));
        DDX_Check(pDX, 1303, (int*)((nint)page + 748));
        DDX_Check(pDX, 1307, (int*)((nint)page + 752));
        DDX_Check(pDX, 1308, (int*)((nint)page + 756));
        DDX_Check(pDX, 1305, (int*)((nint)page + 760));
        DDX_Text(pDX, 1121, (double*)((nint)page + 768));
    }

    internal static AFX_MSGMAP* WinSFMatQuestionPage_GetMessageMap(CWinSFMatQuestionPage* page)
    {
        return WinSFMatQuestionPage_GetThisMessageMap();
    }

    internal static void WinSFMatQuestionPage_OnTimer(CWinSFMatQuestionPage* page, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            // The two set-up steps are followed by the same WinSFMatQuestionPage_RefreshStep that
            // the radio clicks use, so the first display matches what a click would produce.
            WinSFMatQuestionPage_SetUpStep1(page);
            WinSFMatQuestionPage_SetUpStep2(page);
            WinSFMatQuestionPage_RefreshStep(page);
            KillTimer(*(int*)((nint)page + 32), DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)page);
        }
    }

    internal static void WinSFMatQuestionPage_OnClicked1283(CWinSFMatQuestionPage* page)
    {
        // Reads the controls, refreshes from the new radio choice, then writes the members back to
        // the screen.
        Wnd_UpdateData((CWnd*)page, 1);
        WinSFMatQuestionPage_RefreshStep(page);
        Wnd_UpdateData((CWnd*)page, 0);
    }

    internal static void WinSFMatQuestionPage_OnClicked1284(CWinSFMatQuestionPage* page)
    {
        // Same read, refresh and write-back sequence as the 1283 handler.
        Wnd_UpdateData((CWnd*)page, 1);
        WinSFMatQuestionPage_RefreshStep(page);
        Wnd_UpdateData((CWnd*)page, 0);
    }

    internal static CObject* WinSFReportPage_CreateObject()
    {
        // Same allocate, construct and release-on-throw pattern with 400 bytes. The last member
        // exchanged is the int at +392.
        CWinSFReportPage* memory = (CWinSFReportPage*)@new(400u);
        try
        {
            return memory != null ? (CObject*)WinSFReportPage_Construct(memory) : null;
        }
        catch
        {
            Object_OperatorDelete(memory);
            throw;
        }
    }

    internal static CRuntimeClass* WinSFReportPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    internal static void WinSFReportPage_DoDataExchange(CWinSFReportPage* page, CDataExchange* pDX)
    {
        // Uses the same control 1227 and check boxes 1369, 1549 and 1575 as
        // PatioSysReportPage_DoDataExchange, each 8 bytes lower.
        DDX_Control(pDX, 1227, (CWnd*)((nint)page + 256));
        DDX_Check(pDX, 1369, (int*)((nint)page + 384));
        DDX_Check(pDX, 1549, (int*)((nint)page + 388));
        DDX_Check(pDX, 1575, (int*)((nint)page + 392));
    }

    internal static AFX_MSGMAP* WinSFReportPage_GetMessageMap(CWinSFReportPage* page)
    {
        return WinSFReportPage_GetThisMessageMap();
    }

    internal static CRuntimeClass* ReportParameterDlg_GetBaseClass()
    {
        return Dialog_GetThisClass();
    }

    internal static void ReportParameterDlg_DoDataExchange(CReportParameterDlg* dlg, CDataExchange* pDX)
    {
        // Combo strings sit in 4-byte steps from +176 to +220, and bound controls in 128-byte
        // steps from +392 to +1544. Combos 1379 and 1381 exchange text with no bound control.
        DDX_Control(pDX, 1560, (CWnd*)((nint)dlg + 392));
        DDX_CBString(pDX, 1379, (ATL.CStringT*)((nint)dlg + 176));
        DDX_CBString(pDX, 1381, (ATL.CStringT*)((nint)dlg + 180));
        DDX_CBString(pDX, 1560, (ATL.CStringT*)((nint)dlg + 184));
        DDX_Control(pDX, 1562, (CWnd*)((nint)dlg + 520));
        DDX_CBString(pDX, 1562, (ATL.CStringT*)((nint)dlg + 188));
        DDX_CBString(pDX, 1565, (ATL.CStringT*)((nint)dlg + 192));
        DDX_Control(pDX, 1565, (CWnd*)((nint)dlg + 648));
        DDX_Control(pDX, 1385, (CWnd*)((nint)dlg + 776));
        DDX_CBString(pDX, 1385, (ATL.CStringT*)((nint)dlg + 196));
        DDX_Control(pDX, 1567, (CWnd*)((nint)dlg + 904));
        DDX_CBString(pDX, 1567, (ATL.CStringT*)((nint)dlg + 200));
        DDX_Control(pDX, 1568, (CWnd*)((nint)dlg + 1032));
        DDX_CBString(pDX, 1568, (ATL.CStringT*)((nint)dlg + 204));
        DDX_Control(pDX, 1596, (CWnd*)((nint)dlg + 1160));
        DDX_CBString(pDX, 1596, (ATL.CStringT*)((nint)dlg + 208));
        DDX_Control(pDX, 1597, (CWnd*)((nint)dlg + 1288));
        DDX_CBString(pDX, 1597, (ATL.CStringT*)((nint)dlg + 212));
        // Check 1575 is exchanged at +240 and also bound as a window at +264. Check 1590 is
        // exchanged at +236.
        DDX_Check(pDX, 1575, (int*)((nint)dlg + 240));
        DDX_Control(pDX, 1575, (CWnd*)((nint)dlg + 264));
        DDX_Check(pDX, 1590, (int*)((nint)dlg + 236));
        DDX_CBString(pDX, 1019, (ATL.CStringT*)((nint)dlg + 216));
        DDX_Control(pDX, 1019, (CWnd*)((nint)dlg + 1416));
        double* firstValue = (double*)((nint)dlg + 248);
        DDX_Text(pDX, 1633, firstValue);
        // When saving, 1633 must be within 0 to 1000 and 1635 within 0 to 100, or the exchange
        // fails at that field.
        DDV_MinMaxDouble(pDX, firstValue, 0.0, 1000.0);
        double* secondValue = (double*)((nint)dlg + 256);
        DDX_Text(pDX, 1635, secondValue);
        DDV_MinMaxDouble(pDX, secondValue, 0.0, 100.0);
        DDX_Control(pDX, 1383, (CWnd*)((nint)dlg + 1544));
        DDX_CBString(pDX, 1383, (ATL.CStringT*)((nint)dlg + 220));
    }

    internal static AFX_MSGMAP* ReportParameterDlg_GetMessageMap(CReportParameterDlg* dlg)
    {
        return ReportParameterDlg_GetThisMessageMap();
    }

    internal static void ReportParameterDlg_OnCancel(CReportParameterDlg* dlg)
    {
        // ReportParameterDlg_CancelStep runs while the dialog is still open, before the base
        // cancel closes it.
        ReportParameterDlg_CancelStep(dlg);
        Dialog_OnCancel((CDialog*)dlg);
    }

    internal static void ReportParameterDlg_OnOK(CReportParameterDlg* dlg)
    {
        // Controls are read first, so ReportParameterDlg_OkStep works on the values just entered.
        // The base Dialog_OnOK is not called here.
        Wnd_UpdateData((CWnd*)dlg, 1);
        ReportParameterDlg_OkStep(dlg, 1);
    }

    internal static void ReportParameterDlg_OnTimer(CReportParameterDlg* dlg, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            // Copies four strings from the object whose pointer is the int at +168 (its +308,
            // +316, +320 and +324) into the members exchanged with combos 1562, 1385, 1567 and
            // 1568.
            String_Assign((ATL.CStringT*)((nint)dlg + 188), *(int*)((nint)dlg + 168) + 308);
            String_Assign((ATL.CStringT*)((nint)dlg + 196), *(int*)((nint)dlg + 168) + 316);
            String_Assign((ATL.CStringT*)((nint)dlg + 200), *(int*)((nint)dlg + 168) + 320);
            String_Assign((ATL.CStringT*)((nint)dlg + 204), *(int*)((nint)dlg + 168) + 324);
            sbyte* text1 = SimpleString_GetString((ATL.CSimpleStringT*)((nint)dlg + 188));
            // Each string is looked up in its own combo. The handles at +552, +808, +936 and +1064
            // are the +32 handle slots of the controls bound at +520, +776, +904 and +1032.
            int index1 = SendMessageA(*(int*)((nint)dlg + 552), 344u, uint.MaxValue, text1);
            sbyte* text2 = SimpleString_GetString((ATL.CSimpleStringT*)((nint)dlg + 196));
            int index2 = SendMessageA(*(int*)((nint)dlg + 808), 344u, uint.MaxValue, text2);
            sbyte* text3 = SimpleString_GetString((ATL.CSimpleStringT*)((nint)dlg + 200));
            int index3 = SendMessageA(*(int*)((nint)dlg + 936), 344u, uint.MaxValue, text3);
            sbyte* text4 = SimpleString_GetString((ATL.CSimpleStringT*)((nint)dlg + 204));
            int index4 = SendMessageA(*(int*)((nint)dlg + 1064), 344u, uint.MaxValue, text4);
            // The members are written to the controls before the found indices are selected, so
            // each selection is the last change made to its combo.
            Wnd_UpdateData((CWnd*)dlg, 0);
            // A negative result means the text was not found, and that combo keeps whatever the
            // exchange left in it.
            if (index1 >= 0)
            {
                SendMessageA(*(int*)((nint)dlg + 552), 334u, (uint)index1, 0);
            }
            if (index2 >= 0)
            {
                SendMessageA(*(int*)((nint)dlg + 808), 334u, (uint)index2, 0);
            }
            if (index3 >= 0)
            {
                SendMessageA(*(int*)((nint)dlg + 936), 334u, (uint)index3, 0);
            }
            if (index4 >= 0)
            {
                SendMessageA(*(int*)((nint)dlg + 1064), 334u, (uint)index4, 0);
            }
            KillTimer(*(int*)((nint)dlg + 32), DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)dlg);
        }
    }

    internal static void RuleCategoryDlg_DoDataExchange(CRuleCategoryDlg* dlg, CDataExchange* pDX)
    {
        // Controls 1429, 1534, 1142, 1052 and 1428 are bound 128 bytes apart from +176. Two radio
        // groups, starting at 1245 and 1281, keep their checked index at +828 and +844.
        DDX_Control(pDX, 1429, (CWnd*)((nint)dlg + 176));
        DDX_Control(pDX, 1534, (CWnd*)((nint)dlg + 304));
        DDX_Control(pDX, 1142, (CWnd*)((nint)dlg + 432));
        DDX_Control(pDX, 1052, (CWnd*)((nint)dlg + 560));
        DDX_Control(pDX, 1428, (CWnd*)((nint)dlg + 688));
        DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)dlg + 816));
        DDX_Text(pDX, 1118, (int*)((nint)dlg + 820));
        DDX_CBString(pDX, 1534, (ATL.CStringT*)((nint)dlg + 824));
        DDX_Radio(pDX, 1245, (int*)((nint)dlg + 828));
        DDX_Text(pDX, 1500, (int*)((nint)dlg + 832));
        DDX_Text(pDX, 1479, (int*)((nint)dlg + 836));
        DDX_Text(pDX, 1262, (ATL.CStringT*)((nint)dlg + 840));
        DDX_Radio(pDX, 1281, (int*)((nint)dlg + 844));
        DDX_Text(pDX, 1131, (double*)((nint)dlg + 912));
        DDX_Text(pDX, 1178, (int*)((nint)dlg + 920));
        DDX_Text(pDX, 1558, (ATL.CStringT*)((nint)dlg + 924));
        DDX_Control(pDX, 1583, (CWnd*)((nint)dlg + 928));
        // Control 1583 is bound as a window at +928, and its check state goes to the int at +1056.
        DDX_Check(pDX, 1583, (int*)((nint)dlg + 1056));
    }

    internal static AFX_MSGMAP* RuleCategoryDlg_GetMessageMap(CRuleCategoryDlg* dlg)
    {
        return RuleCategoryDlg_GetThisMessageMap();
    }

    internal static void RuleCategoryDlg_SetUpStep2(CRuleCategoryDlg* dlg)
    {
    }

    /// <summary>
    /// Timer 50 runs RuleCategoryDlg_SetUpStep1, then RuleCategoryDlg_SetUpStep2, then RuleCategoryDlg_SetUpStep3 once, and then kills the timer. RuleCategoryDlg_SetUpStep2 is empty here.
    /// </summary>
    internal static void RuleCategoryDlg_OnTimer(CRuleCategoryDlg* dlg, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            // The steps run in this fixed order before the timer is killed.
            RuleCategoryDlg_SetUpStep1(dlg);
            RuleCategoryDlg_SetUpStep2(dlg);
            RuleCategoryDlg_SetUpStep3(dlg);
            KillTimer(*(int*)((nint)dlg + 32), DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)dlg);
        }
    }

    internal static CIXVETRADoc* SalesView_GetDocument(CSalesView* view)
    {
        // Uses the same +128 document slot as QuotationView_GetDocument.
        return (CIXVETRADoc*)*(int*)((nint)view + 128);
    }

    internal static CObject* SalesView_CreateObject()
    {
        // Same allocate, construct and release-on-throw pattern with 398944 bytes, which covers
        // the fields read up to +398860.
        CSalesView* memory = (CSalesView*)@new(398944u);
        try
        {
            return memory != null ? (CObject*)SalesView_Construct(memory) : null;
        }
        catch
        {
            Object_OperatorDelete(memory);
            throw;
        }
    }

    internal static CRuntimeClass* SalesView_GetBaseClass()
    {
        return RichEditView_GetThisClass();
    }

    internal static AFX_MSGMAP* SalesView_GetMessageMap(CSalesView* view)
    {
        return SalesView_GetThisMessageMap();
    }

    internal static int SalesView_PreCreateWindow(CSalesView* view, tagCREATESTRUCTA* cs)
    {
        return RichEditView_PreCreateWindow((CRichEditView*)view, cs);
    }

    /// <summary>
    /// Same off-cut rule as QuotationView_ChargeOffCut, read from this view's own offsets: the flag at +252296, the bar
    /// length at +252300 and the whole-bar switch at +398860.
    /// </summary>
    internal static double SalesView_ChargeOffCut(CSalesView* view, int lOffCut, double fnBars)
    {
        if (*(short*)((nint)view + 252296) == 1)
        {
            return fnBars + 1.0;
        }
        double offCut = lOffCut;
        double barLength = *(int*)((nint)view + 252300);
        // With a positive bar length, an off-cut of 0 or less beats neither threshold and adds
        // 1.0.
        if (offCut > barLength * 0.75)
        {
            if (*(int*)((nint)view + 398860) == 0)
            {
                fnBars = fnBars + 0.25;
            }
            else
            {
                fnBars = fnBars + 1.0;
            }
        }
        else if (offCut > barLength * 0.5)
        {
            if (*(int*)((nint)view + 398860) == 0)
            {
                fnBars = fnBars + 0.5;
            }
            else
            {
                fnBars = fnBars + 1.0;
            }
        }
        else
        {
            fnBars = fnBars + 1.0;
        }
        return fnBars;
    }

    /// <summary>
    /// Counts the stock bars for a cutting object. The int at +4 is the piece count, and the piece
    /// lengths are read as ints from +8 onward. Whole bars are counted only when a new bar is
    /// started; the bar still open at the end is charged through SalesView_ChargeOffCutInQuarters as a fraction.
    /// </summary>
    internal static double SalesView_CountBars(CSalesView* view, CCuttingObject* pCOb)
    {
        double bars = 0.0;
        // The bar length is read once from the same +252300 field that both off-cut charge
        // routines use.
        int barLength = *(int*)((nint)view + 252300);
        // The first bar starts unused and is not counted here. With zero or a negative count, SalesView_ChargeOffCutInQuarters
        // gets the full bar length as off-cut and returns 0.25 for any positive bar length, or 1.0
        // when the bar length is 0.
        int remaining = barLength;
        int count = *(int*)((nint)pCOb + 4);
        if (count > 0)
        {
            // The pointer runs one piece ahead: next[-1] is the piece being placed and *next is
            // the value that follows it, which is checked to see whether it still fits the open
            // bar.
            int* next = (int*)((nint)pCOb + 12);
            for (uint left = (uint)count; left > 0u; left--)
            {
                int piece = next[-1];
                // A piece longer than a bar takes whole bars, and the space left in the open bar
                // is not used for it. With a 6000 bar and a 14000 piece, the loop counts 2 bars
                // and leaves 2000 in a third, so remaining becomes 4000.
                if (piece > barLength)
                {
                    remaining = piece;
                    while (remaining > barLength)
                    {
                        remaining -= barLength;
                        bars += 1.0;
                    }
                    remaining = barLength - remaining;
                }
                else
                {
                    // A piece that fits is taken off the open bar. A piece exactly one bar long
                    // empties a fresh bar to 0.
                    remaining -= piece;
                }
                // When the next value does not fit, the open bar is closed as one whole bar and a
                // fresh one is opened. With a 6000 bar and pieces 2500, 2500 and 2000, remaining
                // is 1000 after two pieces, and 1000 < 2000 makes bars 1 and remaining 6000 again.
                if (remaining < *next)
                {
                    remaining = barLength;
                    bars += 1.0;
                }
                next++;
            }
        }
        // The leftover in the last open bar is charged in quarters. In the example above, if the
        // bar stays open after the 2000 piece, remaining is 4000, which is over 3000 and adds 0.5
        // for a total of 1.5.
        return SalesView_ChargeOffCutInQuarters(view, remaining, bars);
    }

    /// <summary>
    /// Unlike QuotationView_ChargeOffCut, SalesView_ChargeOffCut and QuotMergeView_ChargeOffCut, this has no whole-bar switches and adds a fourth band. With a 6000
    /// bar, an off-cut over 4500 adds 0.25, over 3000 adds 0.5, over 1500 adds 0.75, and anything
    /// else adds 1.0.
    /// </summary>
    internal static double SalesView_ChargeOffCutInQuarters(CSalesView* view, int lOffCut, double fnBars)
    {
        // The bounds are strict, so an off-cut of exactly 4500 of 6000 adds 0.5, and an off-cut of
        // 0 or less adds 1.0.
        double offCut = lOffCut;
        double barLength = *(int*)((nint)view + 252300);
        if (offCut > barLength * 0.75)
        {
            fnBars = fnBars + 0.25;
        }
        else if (offCut > barLength * 0.5)
        {
            fnBars = fnBars + 0.5;
        }
        else if (offCut > barLength * 0.25)
        {
            fnBars = fnBars + 0.75;
        }
        else
        {
            fnBars = fnBars + 1.0;
        }
        return fnBars;
    }

    internal static void SaveDlg_DoDataExchange(CSaveDlg* dlg, CDataExchange* pDX)
    {
        // Only edit 1009's text is exchanged, at +172.
        DDX_Text(pDX, 1009, (ATL.CStringT*)((nint)dlg + 172));
    }

    internal static AFX_MSGMAP* SaveDlg_GetMessageMap(CSaveDlg* dlg)
    {
        return SaveDlg_GetThisMessageMap();
    }

    internal static void SaveDlg_OnOK(CSaveDlg* dlg)
    {
        // Forwards to the base OK handler with no work of its own.
        Dialog_OnOK((CDialog*)dlg);
    }

    internal static void SaveDlg_OnCancel(CSaveDlg* dlg)
    {
        // Reading the controls before cancelling leaves the text typed into 1009 in the member at
        // +172, even when the dialog is cancelled.
        Wnd_UpdateData((CWnd*)dlg, 1);
        Dialog_OnCancel((CDialog*)dlg);
    }

    /// <summary>
    /// Returns 1 after Dialog_OnInitDialog, telling Windows that focus has not been set by hand, so it may give it
    /// to the first control.
    /// </summary>
    internal static int SaveDlg_OnInitDialog(CSaveDlg* dlg)
    {
        Dialog_OnInitDialog((CDialog*)dlg);
        return 1;
    }

    internal static void SaveLibraryDlg_DoDataExchange(CSaveLibraryDlg* dlg, CDataExchange* pDX)
    {
        // Four controls are bound 128 bytes apart from +168. Combos 1230, 1231 and 1258 exchange
        // their text, and list box 1229 exchanges its selected string at +696.
        DDX_Control(pDX, 1258, (CWnd*)((nint)dlg + 168));
        DDX_Control(pDX, 1231, (CWnd*)((nint)dlg + 296));
        DDX_Control(pDX, 1230, (CWnd*)((nint)dlg + 424));
        DDX_Control(pDX, 1229, (CWnd*)((nint)dlg + 552));
        DDX_CBString(pDX, 1230, (ATL.CStringT*)((nint)dlg + 680));
        DDX_CBString(pDX, 1231, (ATL.CStringT*)((nint)dlg + 684));
        DDX_Text(pDX, 1232, (ATL.CStringT*)((nint)dlg + 688));
        DDX_Text(pDX, 1098, (ATL.CStringT*)((nint)dlg + 692));
        DDX_LBString(pDX, 1229, (ATL.CStringT*)((nint)dlg + 696));
        DDX_CBString(pDX, 1258, (ATL.CStringT*)((nint)dlg + 700));
    }
}
