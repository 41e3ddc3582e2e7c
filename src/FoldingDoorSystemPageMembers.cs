/*
 * Implements the shared members of a family of MFC-style property pages. Each page's
 * DoDataExchange binds dialog control ids to members at fixed byte offsets inside the page object,
 * and GetMessageMap returns the page's static message map. OnTimer runs a page-specific series of
 * set-up steps when timer 50 fires. OnDestroy releases image and bitmap lists before base
 * destruction. The CreateObject functions allocate and construct a page, freeing the block if
 * construction throws. On FoldingDoorSysPage, OnOK saves the controls into page members and then
 * copies them into the system object reached through the parent window. All of these methods share
 * the same offset layout, and the window handle is read at offset 32.
 */
using ATL;

internal partial class Module1
{
    /// <summary>
    /// MFC calls this from UpdateData, and the direction is carried in pDX. The five controls sit
    /// 128 bytes apart, from 224 to 736, and the combo text at 864 follows 736 + 128. The ints then
    /// run at a 4-byte stride, from 868 to 884. When saving, the first field that fails throws out
    /// of this method, so members bound after it keep their old values.
    /// </summary>
    internal unsafe static void FoldingDoorSysBeadPage_DoDataExchange(CFoldingDoorSysBeadPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1438, (CWnd*)((nint)b + 224));
        DDX_Control(pDX, 1434, (CWnd*)((nint)b + 352));
        DDX_Control(pDX, 1274, (CWnd*)((nint)b + 480));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 608));
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 736));
        // DDX_CBString on 1142 exchanges the combo box text. The same id is also bound as a
        // control at 608.
        DDX_CBString(pDX, 1142, (CStringT*)((nint)b + 864));
        // When saving, text in an int field that does not parse as a number fails the exchange for
        // the whole page.
        DDX_Text(pDX, 1512, (int*)((nint)b + 868));
        DDX_Text(pDX, 1476, (int*)((nint)b + 872));
        DDX_Text(pDX, 1520, (int*)((nint)b + 876));
        DDX_Text(pDX, 1045, (int*)((nint)b + 880));
        DDX_Text(pDX, 1049, (int*)((nint)b + 884));
    }

    /// <summary>
    /// b is not read. Every instance of the page gets the one static map, so message routing can't
    /// differ between two pages of this class.
    /// </summary>
    internal unsafe static AFX_MSGMAP* FoldingDoorSysBeadPage_GetMessageMap(CFoldingDoorSysBeadPage* b)
    {
        return FoldingDoorSysBeadPage_GetThisMessageMap();
    }

    /// <summary>
    /// Only timer id 50 is handled here; every other id goes to Wnd_Default.
    /// </summary>
    internal unsafe static void FoldingDoorSysBeadPage_OnTimer(CFoldingDoorSysBeadPage* b, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            // The four set-up steps run in a fixed order on a single tick, all before KillTimer.
            // They only run while the page has a window, because the timer is tied to the handle
            // at offset 32.
            FoldingDoorSysBeadPage_SetUpStep1(b);
            FoldingDoorSysBeadPage_SetUpStep2(b);
            FoldingDoorSysBeadPage_SetUpStep3(b);
            FoldingDoorSysBeadPage_SetUpStep4(b);
            // Timer 50 is stopped on its first tick, after the four steps above, so each start
            // of it runs them once.
            KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
        }
        else
        {
            // Timer ids other than 50 get default window processing, so another timer started on
            // this window is not swallowed by this handler.
            Wnd_Default((CWnd*)b);
        }
    }

    internal unsafe static void FoldingDoorSysBeadPage_OnDestroy(CFoldingDoorSysBeadPage* b)
    {
        // Teardown order: the image list at 900 is released first, then the control at 736 gets
        // the message, then MainFrame_DeleteBitmapList runs. Wnd_OnDestroy comes last, after every page member has been used.
        ImageList_DeleteImageList((CImageList*)((nint)b + 900));
        // 768 holds the window handle of the control bound at 736 to id 1428. It is 736 + 32, the
        // same handle offset the page itself uses at 32.
        SendMessageA(*(int*)((nint)b + 768), 4105u, 0u, 0);
        // The int at 888 directly follows the last DDX int, which ends at 884 + 4 = 888. The list
        // at 196 is below every bound member. Neither is filled by data exchange.
        MainFrame_DeleteBitmapList(*(int*)((nint)b + 888), (CBitmapHandleList*)((nint)b + 196));
        Wnd_OnDestroy((CWnd*)b);
    }

    /// <summary>
    /// Returns CPropertyPage's runtime class, so MFC's run-time class checks walk from this page
    /// straight up to CPropertyPage.
    /// </summary>
    internal unsafe static CRuntimeClass* FoldingDoorSysDLLenPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    /// <summary>
    /// The first two controls are 136 bytes apart (224 to 360), and the combo text follows at 488.
    /// The doubles start at 544, leaving a gap from 492 to 544 that no binding touches. The image
    /// list freed in OnDestroy at 500 lies in that gap. The last doubles are at 584, and the ints
    /// follow at 592 and 596.
    /// </summary>
    internal unsafe static void FoldingDoorSysDLLenPage_DoDataExchange(CFoldingDoorSysDLLenPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 224));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 360));
        DDX_CBString(pDX, 1142, (CStringT*)((nint)b + 488));
        // When saving, text that does not parse as a double fails the exchange for the whole page.
        DDX_Text(pDX, 1485, (double*)((nint)b + 544));
        DDX_Text(pDX, 1100, (double*)((nint)b + 552));
        DDX_Text(pDX, 1111, (double*)((nint)b + 560));
        DDX_Text(pDX, 1103, (double*)((nint)b + 568));
        DDX_Text(pDX, 1107, (double*)((nint)b + 576));
        DDX_Text(pDX, 1520, (double*)((nint)b + 584));
        // Ints 1121 and 1476 come after the doubles. On save they must parse as whole numbers,
        // unlike the double fields above them.
        DDX_Text(pDX, 1121, (int*)((nint)b + 592));
        DDX_Text(pDX, 1476, (int*)((nint)b + 596));
        // Controls 1434 and 1438 are bound after the value fields but sit at higher offsets (600
        // and 728). The order of calls here doesn't decide the layout.
        DDX_Control(pDX, 1434, (CWnd*)((nint)b + 600));
        DDX_Control(pDX, 1438, (CWnd*)((nint)b + 728));
    }

    internal unsafe static AFX_MSGMAP* FoldingDoorSysDLLenPage_GetMessageMap(CFoldingDoorSysDLLenPage* b)
    {
        return FoldingDoorSysDLLenPage_GetThisMessageMap();
    }

    /// <summary>
    /// Runs three steps rather than the Bead page's four. The timer is killed only after step 3
    /// returns.
    /// </summary>
    internal unsafe static void FoldingDoorSysDLLenPage_OnTimer(CFoldingDoorSysDLLenPage* b, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            FoldingDoorSysDLLenPage_SetUpStep1(b);
            FoldingDoorSysDLLenPage_SetUpStep2(b);
            FoldingDoorSysDLLenPage_SetUpStep3(b);
            KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)b);
        }
    }

    /// <summary>
    /// Releases in the same order as the Bead page. The image list at 500 and the bitmap list at
    /// 192 are unbound members. The int at 352 directly follows the control at 224 (224 + 128).
    /// </summary>
    internal unsafe static void FoldingDoorSysDLLenPage_OnDestroy(CFoldingDoorSysDLLenPage* b)
    {
        ImageList_DeleteImageList((CImageList*)((nint)b + 500));
        // The handle at 256 belongs to the control bound at 224 (224 + 32).
        SendMessageA(*(int*)((nint)b + 256), 4105u, 0u, 0);
        MainFrame_DeleteBitmapList(*(int*)((nint)b + 352), (CBitmapHandleList*)((nint)b + 192));
        Wnd_OnDestroy((CWnd*)b);
    }

    internal unsafe static CRuntimeClass* FoldingDoorSysDSLenPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    /// <summary>
    /// Same bindings and ids as the DLLen page, but every offset is lower. For example, control
    /// 1428 is at 192 instead of 224, and the first double is at 536 instead of 544. Offsets can't
    /// be copied between the two pages even though the fields match.
    /// </summary>
    internal unsafe static void FoldingDoorSysDSLenPage_DoDataExchange(CFoldingDoorSysDSLenPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 192));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 328));
        DDX_CBString(pDX, 1142, (CStringT*)((nint)b + 456));
        // The six doubles run 536 to 576, 8 bytes each. The ints follow at 584 and 588, and
        // control 1434 starts at 592, right after them.
        DDX_Text(pDX, 1485, (double*)((nint)b + 536));
        DDX_Text(pDX, 1100, (double*)((nint)b + 544));
        DDX_Text(pDX, 1111, (double*)((nint)b + 552));
        DDX_Text(pDX, 1103, (double*)((nint)b + 560));
        DDX_Text(pDX, 1107, (double*)((nint)b + 568));
        DDX_Text(pDX, 1520, (double*)((nint)b + 576));
        DDX_Text(pDX, 1121, (int*)((nint)b + 584));
        DDX_Text(pDX, 1476, (int*)((nint)b + 588));
        DDX_Control(pDX, 1434, (CWnd*)((nint)b + 592));
        DDX_Control(pDX, 1438, (CWnd*)((nint)b + 720));
    }

    internal unsafe static AFX_MSGMAP* FoldingDoorSysDSLenPage_GetMessageMap(CFoldingDoorSysDSLenPage* b)
    {
        return FoldingDoorSysDSLenPage_GetThisMessageMap();
    }

    /// <summary>
    /// Same three-step refresh as DLLen, with the timer stopped after the steps.
    /// </summary>
    internal unsafe static void FoldingDoorSysDSLenPage_OnTimer(CFoldingDoorSysDSLenPage* b, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            FoldingDoorSysDSLenPage_SetUpStep1(b);
            FoldingDoorSysDSLenPage_SetUpStep2(b);
            FoldingDoorSysDSLenPage_SetUpStep3(b);
            KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)b);
        }
    }

    /// <summary>
    /// The image list at 496 and the bitmap list at 460 sit between the combo text at 456 and the
    /// first double at 536. Those gaps are not written by data exchange.
    /// </summary>
    internal unsafe static void FoldingDoorSysDSLenPage_OnDestroy(CFoldingDoorSysDSLenPage* b)
    {
        ImageList_DeleteImageList((CImageList*)((nint)b + 496));
        // The handle at 224 belongs to the control bound at 192 to id 1428 (192 + 32). The E, F,
        // L, ML and MS pages use the same offset.
        SendMessageA(*(int*)((nint)b + 224), 4105u, 0u, 0);
        // The int at 320 is just below the combo control at 328. It is passed as the first
        // argument, the same offset the E, F, H, L, ML and MS pages use.
        MainFrame_DeleteBitmapList(*(int*)((nint)b + 320), (CBitmapHandleList*)((nint)b + 460));
        Wnd_OnDestroy((CWnd*)b);
    }

    internal unsafe static CRuntimeClass* FoldingDoorSysELenPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    /// <summary>
    /// The E page's bindings are identical in id and offset to the DS page.
    /// </summary>
    internal unsafe static void FoldingDoorSysELenPage_DoDataExchange(CFoldingDoorSysELenPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 192));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 328));
        DDX_CBString(pDX, 1142, (CStringT*)((nint)b + 456));
        DDX_Text(pDX, 1485, (double*)((nint)b + 536));
        DDX_Text(pDX, 1100, (double*)((nint)b + 544));
        DDX_Text(pDX, 1111, (double*)((nint)b + 552));
        DDX_Text(pDX, 1103, (double*)((nint)b + 560));
        DDX_Text(pDX, 1107, (double*)((nint)b + 568));
        DDX_Text(pDX, 1520, (double*)((nint)b + 576));
        DDX_Text(pDX, 1121, (int*)((nint)b + 584));
        DDX_Text(pDX, 1476, (int*)((nint)b + 588));
        DDX_Control(pDX, 1434, (CWnd*)((nint)b + 592));
        DDX_Control(pDX, 1438, (CWnd*)((nint)b + 720));
    }

    internal unsafe static AFX_MSGMAP* FoldingDoorSysELenPage_GetMessageMap(CFoldingDoorSysELenPage* b)
    {
        return FoldingDoorSysELenPage_GetThisMessageMap();
    }

    /// <summary>
    /// Timer handling matches the DS page: three steps, then KillTimer.
    /// </summary>
    internal unsafe static void FoldingDoorSysELenPage_OnTimer(CFoldingDoorSysELenPage* b, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            FoldingDoorSysELenPage_SetUpStep1(b);
            FoldingDoorSysELenPage_SetUpStep2(b);
            FoldingDoorSysELenPage_SetUpStep3(b);
            KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)b);
        }
    }

    /// <summary>
    /// The DDX layout is the same as the DS page, but the image list (468) and bitmap list (476)
    /// swap position relative to DS's 496 and 460. A matching DDX layout is no guide to these
    /// unbound members.
    /// </summary>
    internal unsafe static void FoldingDoorSysELenPage_OnDestroy(CFoldingDoorSysELenPage* b)
    {
        ImageList_DeleteImageList((CImageList*)((nint)b + 468));
        SendMessageA(*(int*)((nint)b + 224), 4105u, 0u, 0);
        MainFrame_DeleteBitmapList(*(int*)((nint)b + 320), (CBitmapHandleList*)((nint)b + 476));
        Wnd_OnDestroy((CWnd*)b);
    }

    internal unsafe static CRuntimeClass* FoldingDoorSysFLenPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    /// <summary>
    /// The controls and the combo text match the DS page exactly (192, 328, 456). Only the value
    /// fields differ.
    /// </summary>
    internal unsafe static void FoldingDoorSysFLenPage_DoDataExchange(CFoldingDoorSysFLenPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 192));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 328));
        DDX_CBString(pDX, 1142, (CStringT*)((nint)b + 456));
        // The F page has no 1485 field. Its doubles start with control 1100 at 536, one slot
        // earlier than on the DS, E, L, ML and MS pages.
        DDX_Text(pDX, 1100, (double*)((nint)b + 536));
        DDX_Text(pDX, 1111, (double*)((nint)b + 544));
        DDX_Text(pDX, 1103, (double*)((nint)b + 552));
        DDX_Text(pDX, 1107, (double*)((nint)b + 560));
        // With one double fewer, the ints land at 576 and 580 and the controls at 584 and 712,
        // each 8 bytes below the DS positions.
        DDX_Text(pDX, 1520, (double*)((nint)b + 568));
        DDX_Text(pDX, 1121, (int*)((nint)b + 576));
        DDX_Text(pDX, 1476, (int*)((nint)b + 580));
        DDX_Control(pDX, 1434, (CWnd*)((nint)b + 584));
        DDX_Control(pDX, 1438, (CWnd*)((nint)b + 712));
    }

    internal unsafe static AFX_MSGMAP* FoldingDoorSysFLenPage_GetMessageMap(CFoldingDoorSysFLenPage* b)
    {
        return FoldingDoorSysFLenPage_GetThisMessageMap();
    }

    /// <summary>
    /// Same three-step deferred refresh as the DS page.
    /// </summary>
    internal unsafe static void FoldingDoorSysFLenPage_OnTimer(CFoldingDoorSysFLenPage* b, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            FoldingDoorSysFLenPage_SetUpStep1(b);
            FoldingDoorSysFLenPage_SetUpStep2(b);
            FoldingDoorSysFLenPage_SetUpStep3(b);
            KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)b);
        }
    }

    /// <summary>
    /// Uses the same image and bitmap list offsets as the E page (468 and 476), not the DS ones.
    /// </summary>
    internal unsafe static void FoldingDoorSysFLenPage_OnDestroy(CFoldingDoorSysFLenPage* b)
    {
        ImageList_DeleteImageList((CImageList*)((nint)b + 468));
        SendMessageA(*(int*)((nint)b + 224), 4105u, 0u, 0);
        MainFrame_DeleteBitmapList(*(int*)((nint)b + 320), (CBitmapHandleList*)((nint)b + 476));
        Wnd_OnDestroy((CWnd*)b);
    }

    internal unsafe static CRuntimeClass* FoldingDoorSysHLenPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    /// <summary>
    /// This page has the same fields as DS, with the value block moved 8 bytes lower. For example,
    /// 1485 is at 528 here against 536 on DS.
    /// </summary>
    internal unsafe static void FoldingDoorSysHLenPage_DoDataExchange(CFoldingDoorSysHLenPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 192));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 328));
        DDX_CBString(pDX, 1142, (CStringT*)((nint)b + 456));
        // The H page's doubles start at 528, 8 bytes below the DS, E, L, ML and MS pages. Its
        // later fields shift to match, ending with controls at 584 and 712.
        DDX_Text(pDX, 1485, (double*)((nint)b + 528));
        DDX_Text(pDX, 1100, (double*)((nint)b + 536));
        DDX_Text(pDX, 1111, (double*)((nint)b + 544));
        DDX_Text(pDX, 1103, (double*)((nint)b + 552));
        DDX_Text(pDX, 1107, (double*)((nint)b + 560));
        DDX_Text(pDX, 1520, (double*)((nint)b + 568));
        DDX_Text(pDX, 1121, (int*)((nint)b + 576));
        DDX_Text(pDX, 1476, (int*)((nint)b + 580));
        DDX_Control(pDX, 1434, (CWnd*)((nint)b + 584));
        DDX_Control(pDX, 1438, (CWnd*)((nint)b + 712));
    }

    /// <summary>
    /// The static map is shared by every instance of the H page class.
    /// </summary>
    internal unsafe static AFX_MSGMAP* FoldingDoorSysHLenPage_GetMessageMap(CFoldingDoorSysHLenPage* b)
    {
        return FoldingDoorSysHLenPage_GetThisMessageMap();
    }

    internal unsafe static void FoldingDoorSysHLenPage_OnTimer(CFoldingDoorSysHLenPage* b, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            // Unlike the other pages, timer 50 is stopped before the refresh. If the calls below
            // dispatch messages, this timer cannot reach the page again while they run.
            KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
            FoldingDoorSysHLenPage_SetUpStep1(b);
            FoldingDoorSysHLenPage_SetUpStep2(b);
            FoldingDoorSysHLenPage_SetUpStep3(b);
        }
        else
        {
            Wnd_Default((CWnd*)b);
        }
    }

    /// <summary>
    /// Releases three image lists, each 16 bytes apart, and all three end before the first double
    /// at 528. The bitmap list at 460 matches the DS position.
    /// </summary>
    internal unsafe static void FoldingDoorSysHLenPage_OnDestroy(CFoldingDoorSysHLenPage* b)
    {
        ImageList_DeleteImageList((CImageList*)((nint)b + 488));
        ImageList_DeleteImageList((CImageList*)((nint)b + 504));
        ImageList_DeleteImageList((CImageList*)((nint)b + 520));
        // The handles at 224, 616 and 744 belong to the controls at 192, 584 and 712 (each + 32),
        // bound to 1428, 1434 and 1438. Each gets the same message its image list partner needed.
        SendMessageA(*(int*)((nint)b + 224), 4105u, 0u, 0);
        SendMessageA(*(int*)((nint)b + 616), 4105u, 0u, 0);
        SendMessageA(*(int*)((nint)b + 744), 4105u, 0u, 0);
        // The bitmap list is freed only after all three SendMessageA calls have returned.
        MainFrame_DeleteBitmapList(*(int*)((nint)b + 320), (CBitmapHandleList*)((nint)b + 460));
        Wnd_OnDestroy((CWnd*)b);
    }

    internal unsafe static CRuntimeClass* FoldingDoorSysLLenPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    /// <summary>
    /// The L page's bindings are identical in id and offset to the DS page.
    /// </summary>
    internal unsafe static void FoldingDoorSysLLenPage_DoDataExchange(CFoldingDoorSysLLenPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 192));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 328));
        DDX_CBString(pDX, 1142, (CStringT*)((nint)b + 456));
        DDX_Text(pDX, 1485, (double*)((nint)b + 536));
        DDX_Text(pDX, 1100, (double*)((nint)b + 544));
        DDX_Text(pDX, 1111, (double*)((nint)b + 552));
        DDX_Text(pDX, 1103, (double*)((nint)b + 560));
        DDX_Text(pDX, 1107, (double*)((nint)b + 568));
        DDX_Text(pDX, 1520, (double*)((nint)b + 576));
        DDX_Text(pDX, 1121, (int*)((nint)b + 584));
        DDX_Text(pDX, 1476, (int*)((nint)b + 588));
        DDX_Control(pDX, 1434, (CWnd*)((nint)b + 592));
        DDX_Control(pDX, 1438, (CWnd*)((nint)b + 720));
    }

    internal unsafe static AFX_MSGMAP* FoldingDoorSysLLenPage_GetMessageMap(CFoldingDoorSysLLenPage* b)
    {
        return FoldingDoorSysLLenPage_GetThisMessageMap();
    }

    /// <summary>
    /// Deferred refresh: steps 1 to 3, then the timer is killed.
    /// </summary>
    internal unsafe static void FoldingDoorSysLLenPage_OnTimer(CFoldingDoorSysLLenPage* b, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            FoldingDoorSysLLenPage_SetUpStep1(b);
            FoldingDoorSysLLenPage_SetUpStep2(b);
            FoldingDoorSysLLenPage_SetUpStep3(b);
            KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)b);
        }
    }

    /// <summary>
    /// Uses the same teardown offsets as DS: 496, 224, 320 and 460.
    /// </summary>
    internal unsafe static void FoldingDoorSysLLenPage_OnDestroy(CFoldingDoorSysLLenPage* b)
    {
        ImageList_DeleteImageList((CImageList*)((nint)b + 496));
        SendMessageA(*(int*)((nint)b + 224), 4105u, 0u, 0);
        MainFrame_DeleteBitmapList(*(int*)((nint)b + 320), (CBitmapHandleList*)((nint)b + 460));
        Wnd_OnDestroy((CWnd*)b);
    }

    internal unsafe static CObject* FoldingDoorSysMatQuestPage_CreateObject()
    {
        // The size passed to @new must cover every offset the page's methods touch. MatQuest's
        // last field is the int at 752, which ends at 756, inside 784.
        CFoldingDoorSysMatQuestPage* ptr = (CFoldingDoorSysMatQuestPage*)@new(784u);
        int num = 0;
        CFoldingDoorSysMatQuestPage* result;
        // num is still 0 only if FoldingDoorSysMatQuestPage_Construct throws. In that case the finally block frees the memory from
        // @new through ___CxxCallUnwindDelDtor. When @new returns null, nothing is constructed and
        // null is returned.
        try
        {
            if (ptr != null)
            {
                result = FoldingDoorSysMatQuestPage_Construct(ptr);
                num = 1;
            }
            else
            {
                result = null;
                num = 1;
            }
        }
        finally
        {
            if (num == 0)
            {
                ___CxxCallUnwindDelDtor(&Object_OperatorDelete, ptr);
            }
        }

        // result is only set on the two paths that also set num to 1. When construction throws,
        // the exception leaves the method and this return is never reached.
        return (CObject*)result;
    }

    /// <summary>
    /// Same base class as the other pages.
    /// </summary>
    internal unsafe static CRuntimeClass* FoldingDoorSysMatQuestPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    /// <summary>
    /// The four controls are 128 bytes apart, from 192 to 576, and the combo text at 704 follows
    /// 576 + 128. From 708 on, every member is 4 bytes wide, up to the check at 752.
    /// </summary>
    internal unsafe static void FoldingDoorSysMatQuestPage_DoDataExchange(CFoldingDoorSysMatQuestPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1529, (CWnd*)((nint)b + 192));
        DDX_Control(pDX, 1285, (CWnd*)((nint)b + 320));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 448));
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 576));
        DDX_CBString(pDX, 1142, (CStringT*)((nint)b + 704));
        // DDX_Radio stores the 0-based index of the checked button in the group that starts at
        // 1283, or -1 when none is checked.
        DDX_Radio(pDX, 1283, (int*)((nint)b + 708));
        // String fields never fail to parse on save. The int fields 1494, 1495 and 1486 at 724,
        // 732 and 736 can fail.
        DDX_Text(pDX, 1286, (CStringT*)((nint)b + 712));
        DDX_Text(pDX, 1496, (CStringT*)((nint)b + 716));
        // Check values are 0 for unchecked, 1 for checked and 2 for indeterminate.
        DDX_Check(pDX, 1306, (int*)((nint)b + 720));
        DDX_Text(pDX, 1494, (int*)((nint)b + 724));
        DDX_Check(pDX, 1304, (int*)((nint)b + 728));
        DDX_Text(pDX, 1495, (int*)((nint)b + 732));
        DDX_Text(pDX, 1486, (int*)((nint)b + 736));
        DDX_Check(pDX, 1303, (int*)((nint)b + 740));
        DDX_Check(pDX, 1307, (int*)((nint)b + 744));
        DDX_Check(pDX, 1308, (int*)((nint)b + 748));
        DDX_Check(pDX, 1305, (int*)((nint)b + 752));
    }

    internal unsafe static AFX_MSGMAP* FoldingDoorSysMatQuestPage_GetMessageMap(CFoldingDoorSysMatQuestPage* b)
    {
        return FoldingDoorSysMatQuestPage_GetThisMessageMap();
    }

    /// <summary>
    /// The third step here is the same RefreshStep that both radio click handlers call, so the
    /// timer and the clicks share one refresh path.
    /// </summary>
    internal unsafe static void FoldingDoorSysMatQuestPage_OnTimer(CFoldingDoorSysMatQuestPage* b, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            FoldingDoorSysMatQuestPage_SetUpStep1(b);
            FoldingDoorSysMatQuestPage_SetUpStep2(b);
            FoldingDoorSysMatQuestPage_RefreshStep(b);
            KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)b);
        }
    }

    /// <summary>
    /// Saving first puts the new radio index at 708 and the other field values in place before
    /// RefreshStep reads them. The load afterwards shows whatever RefreshStep changed. The return
    /// value of Wnd_UpdateData is not checked, so RefreshStep runs even when the save stopped at a
    /// field that failed to parse.
    /// </summary>
    internal unsafe static void FoldingDoorSysMatQuestPage_OnClicked1283(CFoldingDoorSysMatQuestPage* b)
    {
        // FoldingDoorSysMatQuestPage_RefreshStep runs between Wnd_UpdateData with 1 and Wnd_UpdateData with 0. FoldingDoorSysMatQuestPage_OnClicked1284 below does exactly the same.
        Wnd_UpdateData((CWnd*)b, 1);
        FoldingDoorSysMatQuestPage_RefreshStep(b);
        Wnd_UpdateData((CWnd*)b, 0);
    }

    /// <summary>
    /// Handler for control 1284, identical to the 1283 handler.
    /// </summary>
    internal unsafe static void FoldingDoorSysMatQuestPage_OnClicked1284(CFoldingDoorSysMatQuestPage* b)
    {
        Wnd_UpdateData((CWnd*)b, 1);
        FoldingDoorSysMatQuestPage_RefreshStep(b);
        Wnd_UpdateData((CWnd*)b, 0);
    }

    internal unsafe static CRuntimeClass* FoldingDoorSysMLLenPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    /// <summary>
    /// The ML page's bindings are identical in id and offset to the DS page.
    /// </summary>
    internal unsafe static void FoldingDoorSysMLLenPage_DoDataExchange(CFoldingDoorSysMLLenPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 192));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 328));
        DDX_CBString(pDX, 1142, (CStringT*)((nint)b + 456));
        DDX_Text(pDX, 1485, (double*)((nint)b + 536));
        DDX_Text(pDX, 1100, (double*)((nint)b + 544));
        DDX_Text(pDX, 1111, (double*)((nint)b + 552));
        DDX_Text(pDX, 1103, (double*)((nint)b + 560));
        DDX_Text(pDX, 1107, (double*)((nint)b + 568));
        DDX_Text(pDX, 1520, (double*)((nint)b + 576));
        DDX_Text(pDX, 1121, (int*)((nint)b + 584));
        DDX_Text(pDX, 1476, (int*)((nint)b + 588));
        DDX_Control(pDX, 1434, (CWnd*)((nint)b + 592));
        DDX_Control(pDX, 1438, (CWnd*)((nint)b + 720));
    }

    internal unsafe static AFX_MSGMAP* FoldingDoorSysMLLenPage_GetMessageMap(CFoldingDoorSysMLLenPage* b)
    {
        return FoldingDoorSysMLLenPage_GetThisMessageMap();
    }

    /// <summary>
    /// Three set-up steps, then KillTimer, as on DS, E, F and L.
    /// </summary>
    internal unsafe static void FoldingDoorSysMLLenPage_OnTimer(CFoldingDoorSysMLLenPage* b, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            FoldingDoorSysMLLenPage_SetUpStep1(b);
            FoldingDoorSysMLLenPage_SetUpStep2(b);
            FoldingDoorSysMLLenPage_SetUpStep3(b);
            KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)b);
        }
    }

    /// <summary>
    /// Same teardown offsets as DS and L.
    /// </summary>
    internal unsafe static void FoldingDoorSysMLLenPage_OnDestroy(CFoldingDoorSysMLLenPage* b)
    {
        ImageList_DeleteImageList((CImageList*)((nint)b + 496));
        SendMessageA(*(int*)((nint)b + 224), 4105u, 0u, 0);
        MainFrame_DeleteBitmapList(*(int*)((nint)b + 320), (CBitmapHandleList*)((nint)b + 460));
        Wnd_OnDestroy((CWnd*)b);
    }

    internal unsafe static CRuntimeClass* FoldingDoorSysMSLenPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    /// <summary>
    /// The MS page's bindings are identical in id and offset to the DS page.
    /// </summary>
    internal unsafe static void FoldingDoorSysMSLenPage_DoDataExchange(CFoldingDoorSysMSLenPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 192));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 328));
        DDX_CBString(pDX, 1142, (CStringT*)((nint)b + 456));
        DDX_Text(pDX, 1485, (double*)((nint)b + 536));
        DDX_Text(pDX, 1100, (double*)((nint)b + 544));
        DDX_Text(pDX, 1111, (double*)((nint)b + 552));
        DDX_Text(pDX, 1103, (double*)((nint)b + 560));
        DDX_Text(pDX, 1107, (double*)((nint)b + 568));
        DDX_Text(pDX, 1520, (double*)((nint)b + 576));
        DDX_Text(pDX, 1121, (int*)((nint)b + 584));
        DDX_Text(pDX, 1476, (int*)((nint)b + 588));
        DDX_Control(pDX, 1434, (CWnd*)((nint)b + 592));
        DDX_Control(pDX, 1438, (CWnd*)((nint)b + 720));
    }

    internal unsafe static AFX_MSGMAP* FoldingDoorSysMSLenPage_GetMessageMap(CFoldingDoorSysMSLenPage* b)
    {
        return FoldingDoorSysMSLenPage_GetThisMessageMap();
    }

    /// <summary>
    /// Same deferred three-step refresh as the other length pages.
    /// </summary>
    internal unsafe static void FoldingDoorSysMSLenPage_OnTimer(CFoldingDoorSysMSLenPage* b, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            FoldingDoorSysMSLenPage_SetUpStep1(b);
            FoldingDoorSysMSLenPage_SetUpStep2(b);
            FoldingDoorSysMSLenPage_SetUpStep3(b);
            KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)b);
        }
    }

    /// <summary>
    /// Same teardown offsets as DS, L and ML.
    /// </summary>
    internal unsafe static void FoldingDoorSysMSLenPage_OnDestroy(CFoldingDoorSysMSLenPage* b)
    {
        ImageList_DeleteImageList((CImageList*)((nint)b + 496));
        SendMessageA(*(int*)((nint)b + 224), 4105u, 0u, 0);
        MainFrame_DeleteBitmapList(*(int*)((nint)b + 320), (CBitmapHandleList*)((nint)b + 460));
        Wnd_OnDestroy((CWnd*)b);
    }

    /// <summary>
    /// Dynamic-creation factory with the same null and exception handling as the MatQuest factory.
    /// </summary>
    internal unsafe static CObject* FoldingDoorSysOuterPage_CreateObject()
    {
        // 1128 is exactly the end of the last Outer field: the int bound to control 1126 at 1124
        // (1124 + 4 = 1128). Any field added past it needs a larger allocation.
        CFoldingDoorSysOuterPage* ptr = (CFoldingDoorSysOuterPage*)@new(1128u);
        int num = 0;
        CFoldingDoorSysOuterPage* result;
        try
        {
            if (ptr != null)
            {
                result = FoldingDoorSysOuterPage_Construct(ptr);
                num = 1;
            }
            else
            {
                result = null;
                num = 1;
            }
        }
        finally
        {
            if (num == 0)
            {
                ___CxxCallUnwindDelDtor(&Object_OperatorDelete, ptr);
            }
        }

        return (CObject*)result;
    }

    internal unsafe static CRuntimeClass* FoldingDoorSysOuterPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    /// <summary>
    /// The first ints run at a 4-byte stride from 972 to 984. Between 988 and 1116 there are no
    /// bindings. That range holds the int at 988, the image list at 1000 and the bitmap list at
    /// 1008 used by OnDestroy.
    /// </summary>
    internal unsafe static void FoldingDoorSysOuterPage_DoDataExchange(CFoldingDoorSysOuterPage* b, CDataExchange* pDX)
    {
        // On the Outer page control 1142 is bound at 200, ahead of the controls at 328–712. The
        // handle used on close at 744 therefore belongs to control 1428 at 712.
        DDX_Control(pDX, 1438, (CWnd*)((nint)b + 328));
        DDX_Control(pDX, 1434, (CWnd*)((nint)b + 456));
        DDX_Control(pDX, 1274, (CWnd*)((nint)b + 584));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 200));
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 712));
        DDX_CBString(pDX, 1142, (CStringT*)((nint)b + 968));
        DDX_Text(pDX, 1512, (int*)((nint)b + 972));
        DDX_Text(pDX, 1476, (int*)((nint)b + 976));
        DDX_Text(pDX, 1520, (int*)((nint)b + 980));
        // Control 1437 at 840 follows 712 + 128. Binding it after the text fields doesn't change
        // where it sits.
        DDX_Control(pDX, 1437, (CWnd*)((nint)b + 840));
        DDX_Text(pDX, 1522, (int*)((nint)b + 984));
        DDX_Text(pDX, 1687, (int*)((nint)b + 1116));
        DDX_Text(pDX, 1123, (int*)((nint)b + 1120));
        DDX_Text(pDX, 1126, (int*)((nint)b + 1124));
    }

    internal unsafe static AFX_MSGMAP* FoldingDoorSysOuterPage_GetMessageMap(CFoldingDoorSysOuterPage* b)
    {
        return FoldingDoorSysOuterPage_GetThisMessageMap();
    }

    /// <summary>
    /// Runs five set-up steps, the most of any page here, before stopping timer 50.
    /// </summary>
    internal unsafe static void FoldingDoorSysOuterPage_OnTimer(CFoldingDoorSysOuterPage* b, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            FoldingDoorSysOuterPage_SetUpStep1(b);
            FoldingDoorSysOuterPage_SetUpStep2(b);
            FoldingDoorSysOuterPage_SetUpStep3(b);
            FoldingDoorSysOuterPage_SetUpStep4(b);
            FoldingDoorSysOuterPage_SetUpStep5(b);
            KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)b);
        }
    }

    internal unsafe static void FoldingDoorSysOuterPage_OnDestroy(CFoldingDoorSysOuterPage* b)
    {
        // The image list at 1000 and the bitmap list at 1008 both fall in the unbound range
        // between 988 and 1116.
        ImageList_DeleteImageList((CImageList*)((nint)b + 1000));
        // 744 = 712 + 32, the handle of the control bound to 1428.
        SendMessageA(*(int*)((nint)b + 744), 4105u, 0u, 0);
        MainFrame_DeleteBitmapList(*(int*)((nint)b + 988), (CBitmapHandleList*)((nint)b + 1008));
        Wnd_OnDestroy((CWnd*)b);
    }

    /// <summary>
    /// Dynamic-creation factory for the main page, using the same try and finally structure.
    /// </summary>
    internal unsafe static CObject* FoldingDoorSysPage_CreateObject()
    {
        // Same pattern as FoldingDoorSysMatQuestPage_CreateObject: a throwing FoldingDoorSysPage_Construct leaves num at 0 and the 1552-byte block is freed.
        // The highest bound member is the control at 1424.
        CFoldingDoorSysPage* ptr = (CFoldingDoorSysPage*)@new(1552u);
        int num = 0;
        CFoldingDoorSysPage* result;
        try
        {
            if (ptr != null)
            {
                result = FoldingDoorSysPage_Construct(ptr);
                num = 1;
            }
            else
            {
                result = null;
                num = 1;
            }
        }
        finally
        {
            if (num == 0)
            {
                ___CxxCallUnwindDelDtor(&Object_OperatorDelete, ptr);
            }
        }

        return (CObject*)result;
    }

    internal unsafe static CRuntimeClass* FoldingDoorSysPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    /// <summary>
    /// The bindings are not in offset order. The strings 1436 and 1408 sit at 192 and 196. The
    /// doubles 1461, 1081 and 1100 run 200, 208 and 216, the reverse of their order here.
    /// </summary>
    internal unsafe static void FoldingDoorSysPage_DoDataExchange(CFoldingDoorSysPage* b, CDataExchange* pDX)
    {
        DDX_Text(pDX, 1408, (CStringT*)((nint)b + 196));
        DDX_Text(pDX, 1436, (CStringT*)((nint)b + 192));
        DDX_Text(pDX, 1100, (double*)((nint)b + 216));
        DDX_Text(pDX, 1081, (double*)((nint)b + 208));
        DDX_Text(pDX, 1461, (double*)((nint)b + 200));
        // The doubles from 1344 to 1416 form an 8-byte block. 1697 is at 1344, 1692 to 1695 at
        // 1352 to 1376, 1698 to 1700 at 1384 to 1400, and 1703 and 1704 at 1408 and 1416.
        DDX_Text(pDX, 1692, (double*)((nint)b + 1352));
        DDX_Text(pDX, 1693, (double*)((nint)b + 1360));
        DDX_Text(pDX, 1694, (double*)((nint)b + 1368));
        DDX_Text(pDX, 1695, (double*)((nint)b + 1376));
        DDX_CBString(pDX, 1696, (CStringT*)((nint)b + 520));
        DDX_Control(pDX, 1696, (CWnd*)((nint)b + 528));
        DDX_Text(pDX, 1697, (double*)((nint)b + 1344));
        DDX_Text(pDX, 1698, (double*)((nint)b + 1384));
        DDX_Text(pDX, 1699, (double*)((nint)b + 1392));
        DDX_Text(pDX, 1700, (double*)((nint)b + 1400));
        DDX_Text(pDX, 1703, (double*)((nint)b + 1408));
        DDX_Text(pDX, 1704, (double*)((nint)b + 1416));
        // Each combo control is followed 128 bytes later by its text member. For example, 656 +
        // 128 = 784 and 792 + 128 = 920. The same holds for 928 to 1056 and 1064 to 1192.
        DDX_Control(pDX, 1277, (CWnd*)((nint)b + 656));
        DDX_CBString(pDX, 1277, (CStringT*)((nint)b + 784));
        // Control 1096 at 1200 ends at 1328, the unbound offset OnOK reads. 1196 sits between the
        // 1709 text at 1192 and this control.
        DDX_Control(pDX, 1096, (CWnd*)((nint)b + 1200));
        DDX_Control(pDX, 1702, (CWnd*)((nint)b + 792));
        DDX_CBString(pDX, 1702, (CStringT*)((nint)b + 920));
        DDX_Control(pDX, 1706, (CWnd*)((nint)b + 928));
        DDX_CBString(pDX, 1706, (CStringT*)((nint)b + 1056));
        DDX_Control(pDX, 1709, (CWnd*)((nint)b + 1064));
        DDX_CBString(pDX, 1709, (CStringT*)((nint)b + 1192));
        DDX_CBString(pDX, 1701, (CStringT*)((nint)b + 1332));
        // If this control takes 128 bytes, like the 528 to 656 spacing, it ends at 1552. That is
        // the size FoldingDoorSysPage_CreateObject allocates.
        DDX_Control(pDX, 1701, (CWnd*)((nint)b + 1424));
    }

    internal unsafe static AFX_MSGMAP* FoldingDoorSysPage_GetMessageMap(CFoldingDoorSysPage* b)
    {
        return FoldingDoorSysPage_GetThisMessageMap();
    }

    /// <summary>
    /// Runs when the sheet's OK is applied to this page. It writes every field into the object
    /// before the base OK handling.
    /// </summary>
    internal unsafe static void FoldingDoorSysPage_OnOK(CFoldingDoorSysPage* b)
    {
        // The object pointer is read as a 32-bit int at offset 19064 of what Wnd_FromHandle returns for the
        // parent window. Window handles are likewise read as ints at offset 32, so these offsets
        // assume a 32-bit build.
        CFoldingDoorSystemObject* ptr = (CFoldingDoorSystemObject*)(*(int*)((nint)Wnd_FromHandle(GetParent(*(int*)((nint)b + 32))) + FoldingDoorSysSheetObject));
        // Members are written into the object only after Wnd_UpdateData has run with 1 for this page. Every
        // copy below reads page members, not the controls.
        Wnd_UpdateData((CWnd*)b, 1);
        // The page and the object use different layouts, so each pair below must match the DDX
        // bindings in FoldingDoorSysPage_DoDataExchange. For example, the double bound to control 1100 at page offset 216 goes
        // to object offset 72, and the one bound to 1461 at 200 goes to 32.
        String_Assign((CStringT*)((nint)ptr + 8), (CStringT*)((nint)b + 192));
        // The object order follows page offsets, not control ids. The 1436 string at 192 goes to 8
        // and the 1408 string at 196 goes to 12.
        String_Assign((CStringT*)((nint)ptr + 12), (CStringT*)((nint)b + 196));
        // The combo texts of 1702, 1706 and 1709, at 920, 1056 and 1192, go in that order to
        // object offsets 16, 20 and 24.
        String_Assign((CStringT*)((nint)ptr + 16), (CStringT*)((nint)b + 920));
        String_Assign((CStringT*)((nint)ptr + 20), (CStringT*)((nint)b + 1056));
        String_Assign((CStringT*)((nint)ptr + 24), (CStringT*)((nint)b + 1192));
        *(double*)((nint)ptr + 72) = *(double*)((nint)b + 216);
        *(double*)((nint)ptr + 32) = *(double*)((nint)b + 200);
        *(double*)((nint)ptr + 40) = *(double*)((nint)b + 208);
        // Page offset 1196 here and 1328 further down have no binding in FoldingDoorSysPage_DoDataExchange, so their values do
        // not come from this page's data exchange.
        String_Assign((CStringT*)((nint)ptr + 168), (CStringT*)((nint)b + 1196));
        *(double*)((nint)ptr + 96) = *(double*)((nint)b + 1344);
        *(double*)((nint)ptr + 152) = *(double*)((nint)b + 1384);
        *(double*)((nint)ptr + 104) = *(double*)((nint)b + 1352);
        *(double*)((nint)ptr + 112) = *(double*)((nint)b + 1360);
        *(double*)((nint)ptr + 136) = *(double*)((nint)b + 1392);
        *(double*)((nint)ptr + 144) = *(double*)((nint)b + 1400);
        *(double*)((nint)ptr + 120) = *(double*)((nint)b + 1368);
        *(double*)((nint)ptr + 128) = *(double*)((nint)b + 1376);
        // The combo text of 1696 at 520 goes to 160, and that of 1277 at 784 goes to 180.
        String_Assign((CStringT*)((nint)ptr + 160), (CStringT*)((nint)b + 520));
        String_Assign((CStringT*)((nint)ptr + 180), (CStringT*)((nint)b + 784));
        String_Assign((CStringT*)((nint)ptr + 184), (CStringT*)((nint)b + 1328));
        // The combo text of 1701 at 1332 goes to 164, between the 160 and 168 strings written
        // above.
        String_Assign((CStringT*)((nint)ptr + 164), (CStringT*)((nint)b + 1332));
        *(double*)((nint)ptr + 80) = *(double*)((nint)b + 1408);
        *(double*)((nint)ptr + 88) = *(double*)((nint)b + 1416);
        // PropertyPage_OnOK runs only after every field of the object has been written.
        PropertyPage_OnOK((CPropertyPage*)b);
    }

    /// <summary>
    /// The saved members go straight back into the controls, so each field is shown again in the
    /// form DDX_Text writes for its member type. If the save stops at a field that fails to parse,
    /// the load still runs and puts the member values back into the controls.
    /// </summary>
    internal unsafe static void FoldingDoorSysPage_OnReformatControls(CFoldingDoorSysPage* b)
    {
        // Wnd_UpdateData is called with 1 and then straight away with 0. Nothing runs between the two calls.
        Wnd_UpdateData((CWnd*)b, 1);
        Wnd_UpdateData((CWnd*)b, 0);
    }

    /// <summary>
    /// Loads only. Members overwrite the controls, and text typed since the last save is dropped.
    /// </summary>
    internal unsafe static void FoldingDoorSysPage_OnReloadControls(CFoldingDoorSysPage* b)
    {
        Wnd_UpdateData((CWnd*)b, 0);
    }

    /// <summary>
    /// Dynamic-creation factory for the rail page, with the same null and exception handling.
    /// </summary>
    internal unsafe static CObject* FoldingDoorSysRailPage_CreateObject()
    {
        // Same pattern as FoldingDoorSysMatQuestPage_CreateObject. The 960 bytes cover the highest member used, at 884.
        CFoldingDoorSysRailPage* ptr = (CFoldingDoorSysRailPage*)@new(960u);
        int num = 0;
        CFoldingDoorSysRailPage* result;
        try
        {
            if (ptr != null)
            {
                result = FoldingDoorSysRailPage_Construct(ptr);
                num = 1;
            }
            else
            {
                result = null;
                num = 1;
            }
        }
        finally
        {
            if (num == 0)
            {
                ___CxxCallUnwindDelDtor(&Object_OperatorDelete, ptr);
            }
        }

        return (CObject*)result;
    }

    internal unsafe static CRuntimeClass* FoldingDoorSysRailPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    /// <summary>
    /// The five controls are 128 bytes apart, from 192 to 704, and the combo text at 832 follows
    /// 704 + 128. The ints run 836 to 844 and the doubles 848 and 856. The double at 856 ends at
    /// 864, where the OnDestroy int sits.
    /// </summary>
    internal unsafe static void FoldingDoorSysRailPage_DoDataExchange(CFoldingDoorSysRailPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1320, (CWnd*)((nint)b + 192));
        DDX_Control(pDX, 1322, (CWnd*)((nint)b + 320));
        DDX_Control(pDX, 1323, (CWnd*)((nint)b + 448));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 576));
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 704));
        DDX_CBString(pDX, 1142, (CStringT*)((nint)b + 832));
        DDX_Text(pDX, 1321, (int*)((nint)b + 836));
        DDX_Text(pDX, 1324, (int*)((nint)b + 840));
        DDX_Text(pDX, 1325, (int*)((nint)b + 844));
        DDX_Text(pDX, 1425, (double*)((nint)b + 848));
        DDX_Text(pDX, 1427, (double*)((nint)b + 856));
    }

    internal unsafe static AFX_MSGMAP* FoldingDoorSysRailPage_GetMessageMap(CFoldingDoorSysRailPage* b)
    {
        return FoldingDoorSysRailPage_GetThisMessageMap();
    }

    /// <summary>
    /// Four set-up steps, like the Bead page, then the timer is killed.
    /// </summary>
    internal unsafe static void FoldingDoorSysRailPage_OnTimer(CFoldingDoorSysRailPage* b, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            FoldingDoorSysRailPage_SetUpStep1(b);
            FoldingDoorSysRailPage_SetUpStep2(b);
            FoldingDoorSysRailPage_SetUpStep3(b);
            FoldingDoorSysRailPage_SetUpStep4(b);
            KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)b);
        }
    }

    /// <summary>
    /// The int at 864, the image list at 876 and the bitmap list at 884 all lie above the last
    /// bound double. None of them is written by data exchange.
    /// </summary>
    internal unsafe static void FoldingDoorSysRailPage_OnDestroy(CFoldingDoorSysRailPage* b)
    {
        ImageList_DeleteImageList((CImageList*)((nint)b + 876));
        // 736 = 704 + 32, the handle of the control bound to 1428.
        SendMessageA(*(int*)((nint)b + 736), 4105u, 0u, 0);
        MainFrame_DeleteBitmapList(*(int*)((nint)b + 864), (CBitmapHandleList*)((nint)b + 884));
        Wnd_OnDestroy((CWnd*)b);
    }

    /// <summary>
    /// Dynamic-creation factory for the report page, with the same null and exception handling.
    /// </summary>
    internal unsafe static CObject* FoldingDoorSysReportPage_CreateObject()
    {
        // Same pattern as FoldingDoorSysMatQuestPage_CreateObject. The 416 bytes cover the last check value, at 400.
        CFoldingDoorSysReportPage* ptr = (CFoldingDoorSysReportPage*)@new(416u);
        int num = 0;
        CFoldingDoorSysReportPage* result;
        try
        {
            if (ptr != null)
            {
                result = FoldingDoorSysReportPage_Construct(ptr);
                num = 1;
            }
            else
            {
                result = null;
                num = 1;
            }
        }
        finally
        {
            if (num == 0)
            {
                ___CxxCallUnwindDelDtor(&Object_OperatorDelete, ptr);
            }
        }

        return (CObject*)result;
    }

    internal unsafe static CRuntimeClass* FoldingDoorSysReportPage_GetBaseClass()
    {
        return PropertyPage_GetThisClass();
    }

    /// <summary>
    /// The single control at 264 ends at 392 (264 + 128), where the three check values begin at a
    /// 4-byte stride.
    /// </summary>
    internal unsafe static void FoldingDoorSysReportPage_DoDataExchange(CFoldingDoorSysReportPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1227, (CWnd*)((nint)b + 264));
        // Each check value is 0, 1 or 2, as with DDX_Check on the MatQuest page.
        DDX_Check(pDX, 1369, (int*)((nint)b + 392));
        DDX_Check(pDX, 1549, (int*)((nint)b + 396));
        DDX_Check(pDX, 1575, (int*)((nint)b + 400));
    }
}
