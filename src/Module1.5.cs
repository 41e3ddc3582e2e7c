using ATL;

internal partial class Module1
{
    internal unsafe static void mbw(CFoldingDoorSysBeadPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1438, (CWnd*)((nint)b + 224));
        DDX_Control(pDX, 1434, (CWnd*)((nint)b + 352));
        DDX_Control(pDX, 1274, (CWnd*)((nint)b + 480));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 608));
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 736));
        // DDX_CBString on 1142 exchanges the combo box text. The same id is also bound as a
        // control at 608.
        DDX_CBString(pDX, 1142, (ao*)((nint)b + 864));
        // When saving, text in an int field that does not parse as a number fails the exchange for
        // the whole page.
        DDX_Text(pDX, 1512, (int*)((nint)b + 868));
        DDX_Text(pDX, 1476, (int*)((nint)b + 872));
        DDX_Text(pDX, 1520, (int*)((nint)b + 876));
        DDX_Text(pDX, 1045, (int*)((nint)b + 880));
        DDX_Text(pDX, 1049, (int*)((nint)b + 884));
    }

    internal unsafe static AFX_MSGMAP* mbx(CFoldingDoorSysBeadPage* b)
    {
        return mby();
    }

    /// <summary>
    /// Only timer id 50 is handled here; every other id goes to urx.
    /// </summary>
    internal unsafe static void mcl(CFoldingDoorSysBeadPage* b, uint nIDEvent)
    {
        if (nIDEvent == 50)
        {
            mcr(b);
            mcq(b);
            mcp(b);
            mcd(b);
            // Timer 50 is stopped on its first tick, so each start of it gives exactly one
            // refresh, run after the four calls above.
            KillTimer(*(int*)((nint)b + 32), 50u);
        }
        else
        {
            urx((CWnd*)b);
        }
    }

    internal unsafe static void mcx(CFoldingDoorSysBeadPage* b)
    {
        // Teardown order: the image list at 900 is released first, then the control at 736 gets
        // the message, then nwm runs. uxs comes last, after every page member has been used.
        urz((CImageList*)((nint)b + 900));
        // 768 holds the window handle of the control bound at 736 to id 1428. It is 736 + 32, the
        // same handle offset the page itself uses at 32.
        SendMessageA(*(int*)((nint)b + 768), 4105u, 0u, 0);
        nwm(*(int*)((nint)b + 888), (yo*)((nint)b + 196));
        uxs((CWnd*)b);
    }

    internal unsafe static CRuntimeClass* mcz()
    {
        return uws();
    }

    internal unsafe static void mdf(CFoldingDoorSysDLLenPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 224));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 360));
        DDX_CBString(pDX, 1142, (ao*)((nint)b + 488));
        // When saving, text that does not parse as a double fails the exchange for the whole page.
        DDX_Text(pDX, 1485, (double*)((nint)b + 544));
        DDX_Text(pDX, 1100, (double*)((nint)b + 552));
        DDX_Text(pDX, 1111, (double*)((nint)b + 560));
        DDX_Text(pDX, 1103, (double*)((nint)b + 568));
        DDX_Text(pDX, 1107, (double*)((nint)b + 576));
        DDX_Text(pDX, 1520, (double*)((nint)b + 584));
        DDX_Text(pDX, 1121, (int*)((nint)b + 592));
        DDX_Text(pDX, 1476, (int*)((nint)b + 596));
        DDX_Control(pDX, 1434, (CWnd*)((nint)b + 600));
        DDX_Control(pDX, 1438, (CWnd*)((nint)b + 728));
    }

    internal unsafe static AFX_MSGMAP* mdg(CFoldingDoorSysDLLenPage* b)
    {
        return mdh();
    }

    internal unsafe static void mdn(CFoldingDoorSysDLLenPage* b, uint nIDEvent)
    {
        if (nIDEvent == 50)
        {
            mdt(b);
            mdq(b);
            mdk(b);
            KillTimer(*(int*)((nint)b + 32), 50u);
        }
        else
        {
            urx((CWnd*)b);
        }
    }

    internal unsafe static void mea(CFoldingDoorSysDLLenPage* b)
    {
        urz((CImageList*)((nint)b + 500));
        // The handle at 256 belongs to the control bound at 224 (224 + 32).
        SendMessageA(*(int*)((nint)b + 256), 4105u, 0u, 0);
        nwm(*(int*)((nint)b + 352), (yo*)((nint)b + 192));
        uxs((CWnd*)b);
    }

    internal unsafe static CRuntimeClass* mec()
    {
        return uws();
    }

    internal unsafe static void mei(CFoldingDoorSysDSLenPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 192));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 328));
        DDX_CBString(pDX, 1142, (ao*)((nint)b + 456));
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

    internal unsafe static AFX_MSGMAP* mej(CFoldingDoorSysDSLenPage* b)
    {
        return mek();
    }

    internal unsafe static void meo(CFoldingDoorSysDSLenPage* b, uint nIDEvent)
    {
        if (nIDEvent == 50)
        {
            meu(b);
            mer(b);
            mfc(b);
            KillTimer(*(int*)((nint)b + 32), 50u);
        }
        else
        {
            urx((CWnd*)b);
        }
    }

    internal unsafe static void mfb(CFoldingDoorSysDSLenPage* b)
    {
        urz((CImageList*)((nint)b + 496));
        // The handle at 224 belongs to the control bound at 192 to id 1428 (192 + 32). The E, F,
        // L, ML and MS pages use the same offset.
        SendMessageA(*(int*)((nint)b + 224), 4105u, 0u, 0);
        nwm(*(int*)((nint)b + 320), (yo*)((nint)b + 460));
        uxs((CWnd*)b);
    }

    internal unsafe static CRuntimeClass* mff()
    {
        return uws();
    }

    internal unsafe static void mfl(CFoldingDoorSysELenPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 192));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 328));
        DDX_CBString(pDX, 1142, (ao*)((nint)b + 456));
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

    internal unsafe static AFX_MSGMAP* mfm(CFoldingDoorSysELenPage* b)
    {
        return mfn();
    }

    internal unsafe static void mfr(CFoldingDoorSysELenPage* b, uint nIDEvent)
    {
        if (nIDEvent == 50)
        {
            mfx(b);
            mfu(b);
            mgf(b);
            KillTimer(*(int*)((nint)b + 32), 50u);
        }
        else
        {
            urx((CWnd*)b);
        }
    }

    internal unsafe static void mge(CFoldingDoorSysELenPage* b)
    {
        urz((CImageList*)((nint)b + 468));
        SendMessageA(*(int*)((nint)b + 224), 4105u, 0u, 0);
        nwm(*(int*)((nint)b + 320), (yo*)((nint)b + 476));
        uxs((CWnd*)b);
    }

    internal unsafe static CRuntimeClass* mgi()
    {
        return uws();
    }

    internal unsafe static void mgo(CFoldingDoorSysFLenPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 192));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 328));
        DDX_CBString(pDX, 1142, (ao*)((nint)b + 456));
        // The F page has no 1485 field. Its doubles start with control 1100 at 536, one slot
        // earlier than on the DS, E, L, ML and MS pages.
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

    internal unsafe static AFX_MSGMAP* mgp(CFoldingDoorSysFLenPage* b)
    {
        return mgq();
    }

    internal unsafe static void mgu(CFoldingDoorSysFLenPage* b, uint nIDEvent)
    {
        if (nIDEvent == 50)
        {
            mha(b);
            mgx(b);
            mhi(b);
            KillTimer(*(int*)((nint)b + 32), 50u);
        }
        else
        {
            urx((CWnd*)b);
        }
    }

    internal unsafe static void mhh(CFoldingDoorSysFLenPage* b)
    {
        urz((CImageList*)((nint)b + 468));
        SendMessageA(*(int*)((nint)b + 224), 4105u, 0u, 0);
        nwm(*(int*)((nint)b + 320), (yo*)((nint)b + 476));
        uxs((CWnd*)b);
    }

    internal unsafe static CRuntimeClass* mhl()
    {
        return uws();
    }

    internal unsafe static void mhr(CFoldingDoorSysHLenPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 192));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 328));
        DDX_CBString(pDX, 1142, (ao*)((nint)b + 456));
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

    internal unsafe static AFX_MSGMAP* mhs(CFoldingDoorSysHLenPage* b)
    {
        return mht();
    }

    internal unsafe static void mhx(CFoldingDoorSysHLenPage* b, uint nIDEvent)
    {
        if (nIDEvent == 50)
        {
            // Unlike the other pages, timer 50 is stopped before the refresh. If the calls below
            // dispatch messages, this timer cannot reach the page again while they run.
            KillTimer(*(int*)((nint)b + 32), 50u);
            mif(b);
            mic(b);
            mhy(b);
        }
        else
        {
            urx((CWnd*)b);
        }
    }

    internal unsafe static void min(CFoldingDoorSysHLenPage* b)
    {
        urz((CImageList*)((nint)b + 488));
        urz((CImageList*)((nint)b + 504));
        urz((CImageList*)((nint)b + 520));
        // The handles at 224, 616 and 744 belong to the controls at 192, 584 and 712 (each + 32),
        // bound to 1428, 1434 and 1438. Each gets the same message its image list partner needed.
        SendMessageA(*(int*)((nint)b + 224), 4105u, 0u, 0);
        SendMessageA(*(int*)((nint)b + 616), 4105u, 0u, 0);
        SendMessageA(*(int*)((nint)b + 744), 4105u, 0u, 0);
        nwm(*(int*)((nint)b + 320), (yo*)((nint)b + 460));
        uxs((CWnd*)b);
    }

    internal unsafe static CRuntimeClass* mio()
    {
        return uws();
    }

    internal unsafe static void miu(CFoldingDoorSysLLenPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 192));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 328));
        DDX_CBString(pDX, 1142, (ao*)((nint)b + 456));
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

    internal unsafe static AFX_MSGMAP* miv(CFoldingDoorSysLLenPage* b)
    {
        return miw();
    }

    internal unsafe static void mja(CFoldingDoorSysLLenPage* b, uint nIDEvent)
    {
        if (nIDEvent == 50)
        {
            mjg(b);
            mjd(b);
            mjo(b);
            KillTimer(*(int*)((nint)b + 32), 50u);
        }
        else
        {
            urx((CWnd*)b);
        }
    }

    internal unsafe static void mjn(CFoldingDoorSysLLenPage* b)
    {
        urz((CImageList*)((nint)b + 496));
        SendMessageA(*(int*)((nint)b + 224), 4105u, 0u, 0);
        nwm(*(int*)((nint)b + 320), (yo*)((nint)b + 460));
        uxs((CWnd*)b);
    }

    internal unsafe static CObject* mjr()
    {
        // The size passed to @new must cover every offset the page's methods touch. MatQuest's
        // last field is the int at 752, which ends at 756, inside 784.
        CFoldingDoorSysMatQuestPage* ptr = (CFoldingDoorSysMatQuestPage*)@new(784u);
        int num = 0;
        CFoldingDoorSysMatQuestPage* result;
        // num is still 0 only if mjv throws. In that case the finally block frees the memory from
        // @new through ___CxxCallUnwindDelDtor. When @new returns null, nothing is constructed and
        // null is returned.
        try
        {
            if (ptr != null)
            {
                result = mjv(ptr);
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
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&kgj), (void*)ptr);
            }
        }

        return (CObject*)result;
    }

    internal unsafe static CRuntimeClass* mjs()
    {
        return uws();
    }

    internal unsafe static void mjy(CFoldingDoorSysMatQuestPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1529, (CWnd*)((nint)b + 192));
        DDX_Control(pDX, 1285, (CWnd*)((nint)b + 320));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 448));
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 576));
        DDX_CBString(pDX, 1142, (ao*)((nint)b + 704));
        // DDX_Radio stores the 0-based index of the checked button in the group that starts at
        // 1283, or -1 when none is checked.
        DDX_Radio(pDX, 1283, (int*)((nint)b + 708));
        DDX_Text(pDX, 1286, (ao*)((nint)b + 712));
        DDX_Text(pDX, 1496, (ao*)((nint)b + 716));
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

    internal unsafe static AFX_MSGMAP* mjz(CFoldingDoorSysMatQuestPage* b)
    {
        return mka();
    }

    internal unsafe static void mkg(CFoldingDoorSysMatQuestPage* b, uint nIDEvent)
    {
        if (nIDEvent == 50)
        {
            mkv(b);
            mkw(b);
            mke(b);
            KillTimer(*(int*)((nint)b + 32), 50u);
        }
        else
        {
            urx((CWnd*)b);
        }
    }

    internal unsafe static void mkh(CFoldingDoorSysMatQuestPage* b)
    {
        // mke runs between usd with 1 and usd with 0. mki below does exactly the same.
        usd((CWnd*)b, 1);
        mke(b);
        usd((CWnd*)b, 0);
    }

    internal unsafe static void mki(CFoldingDoorSysMatQuestPage* b)
    {
        usd((CWnd*)b, 1);
        mke(b);
        usd((CWnd*)b, 0);
    }

    internal unsafe static CRuntimeClass* mkz()
    {
        return uws();
    }

    internal unsafe static void mlf(CFoldingDoorSysMLLenPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 192));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 328));
        DDX_CBString(pDX, 1142, (ao*)((nint)b + 456));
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

    internal unsafe static AFX_MSGMAP* mlg(CFoldingDoorSysMLLenPage* b)
    {
        return mlh();
    }

    internal unsafe static void mll(CFoldingDoorSysMLLenPage* b, uint nIDEvent)
    {
        if (nIDEvent == 50)
        {
            mlr(b);
            mlo(b);
            mlz(b);
            KillTimer(*(int*)((nint)b + 32), 50u);
        }
        else
        {
            urx((CWnd*)b);
        }
    }

    internal unsafe static void mly(CFoldingDoorSysMLLenPage* b)
    {
        urz((CImageList*)((nint)b + 496));
        SendMessageA(*(int*)((nint)b + 224), 4105u, 0u, 0);
        nwm(*(int*)((nint)b + 320), (yo*)((nint)b + 460));
        uxs((CWnd*)b);
    }

    internal unsafe static CRuntimeClass* mmc()
    {
        return uws();
    }

    internal unsafe static void mmi(CFoldingDoorSysMSLenPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 192));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 328));
        DDX_CBString(pDX, 1142, (ao*)((nint)b + 456));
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

    internal unsafe static AFX_MSGMAP* mmj(CFoldingDoorSysMSLenPage* b)
    {
        return mmk();
    }

    internal unsafe static void mmo(CFoldingDoorSysMSLenPage* b, uint nIDEvent)
    {
        if (nIDEvent == 50)
        {
            mmu(b);
            mmr(b);
            mnc(b);
            KillTimer(*(int*)((nint)b + 32), 50u);
        }
        else
        {
            urx((CWnd*)b);
        }
    }

    internal unsafe static void mnb(CFoldingDoorSysMSLenPage* b)
    {
        urz((CImageList*)((nint)b + 496));
        SendMessageA(*(int*)((nint)b + 224), 4105u, 0u, 0);
        nwm(*(int*)((nint)b + 320), (yo*)((nint)b + 460));
        uxs((CWnd*)b);
    }

    internal unsafe static CObject* mnf()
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
                result = mnj(ptr);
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
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&kgj), (void*)ptr);
            }
        }

        return (CObject*)result;
    }

    internal unsafe static CRuntimeClass* mng()
    {
        return uws();
    }

    internal unsafe static void mnm(CFoldingDoorSysOuterPage* b, CDataExchange* pDX)
    {
        // On the Outer page control 1142 is bound at 200, ahead of the controls at 328–712. The
        // handle used on close at 744 therefore belongs to control 1428 at 712.
        DDX_Control(pDX, 1438, (CWnd*)((nint)b + 328));
        DDX_Control(pDX, 1434, (CWnd*)((nint)b + 456));
        DDX_Control(pDX, 1274, (CWnd*)((nint)b + 584));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 200));
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 712));
        DDX_CBString(pDX, 1142, (ao*)((nint)b + 968));
        DDX_Text(pDX, 1512, (int*)((nint)b + 972));
        DDX_Text(pDX, 1476, (int*)((nint)b + 976));
        DDX_Text(pDX, 1520, (int*)((nint)b + 980));
        DDX_Control(pDX, 1437, (CWnd*)((nint)b + 840));
        DDX_Text(pDX, 1522, (int*)((nint)b + 984));
        DDX_Text(pDX, 1687, (int*)((nint)b + 1116));
        DDX_Text(pDX, 1123, (int*)((nint)b + 1120));
        DDX_Text(pDX, 1126, (int*)((nint)b + 1124));
    }

    internal unsafe static AFX_MSGMAP* mnn(CFoldingDoorSysOuterPage* b)
    {
        return mno();
    }

    internal unsafe static void mob(CFoldingDoorSysOuterPage* b, uint nIDEvent)
    {
        if (nIDEvent == 50)
        {
            mnz(b);
            mny(b);
            moo(b);
            mof(b);
            moq(b);
            KillTimer(*(int*)((nint)b + 32), 50u);
        }
        else
        {
            urx((CWnd*)b);
        }
    }

    internal unsafe static void mop(CFoldingDoorSysOuterPage* b)
    {
        urz((CImageList*)((nint)b + 1000));
        // 744 = 712 + 32, the handle of the control bound to 1428.
        SendMessageA(*(int*)((nint)b + 744), 4105u, 0u, 0);
        nwm(*(int*)((nint)b + 988), (yo*)((nint)b + 1008));
        uxs((CWnd*)b);
    }

    internal unsafe static CObject* mot()
    {
        // Same pattern as mjr: a throwing mox leaves num at 0 and the 1552-byte block is freed.
        // The highest bound member is the control at 1424.
        CFoldingDoorSysPage* ptr = (CFoldingDoorSysPage*)@new(1552u);
        int num = 0;
        CFoldingDoorSysPage* result;
        try
        {
            if (ptr != null)
            {
                result = mox(ptr);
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
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&kgj), (void*)ptr);
            }
        }

        return (CObject*)result;
    }

    internal unsafe static CRuntimeClass* mou()
    {
        return uws();
    }

    internal unsafe static void mpa(CFoldingDoorSysPage* b, CDataExchange* pDX)
    {
        DDX_Text(pDX, 1408, (ao*)((nint)b + 196));
        DDX_Text(pDX, 1436, (ao*)((nint)b + 192));
        DDX_Text(pDX, 1100, (double*)((nint)b + 216));
        DDX_Text(pDX, 1081, (double*)((nint)b + 208));
        DDX_Text(pDX, 1461, (double*)((nint)b + 200));
        DDX_Text(pDX, 1692, (double*)((nint)b + 1352));
        DDX_Text(pDX, 1693, (double*)((nint)b + 1360));
        DDX_Text(pDX, 1694, (double*)((nint)b + 1368));
        DDX_Text(pDX, 1695, (double*)((nint)b + 1376));
        DDX_CBString(pDX, 1696, (ao*)((nint)b + 520));
        DDX_Control(pDX, 1696, (CWnd*)((nint)b + 528));
        DDX_Text(pDX, 1697, (double*)((nint)b + 1344));
        DDX_Text(pDX, 1698, (double*)((nint)b + 1384));
        DDX_Text(pDX, 1699, (double*)((nint)b + 1392));
        DDX_Text(pDX, 1700, (double*)((nint)b + 1400));
        DDX_Text(pDX, 1703, (double*)((nint)b + 1408));
        DDX_Text(pDX, 1704, (double*)((nint)b + 1416));
        DDX_Control(pDX, 1277, (CWnd*)((nint)b + 656));
        DDX_CBString(pDX, 1277, (ao*)((nint)b + 784));
        DDX_Control(pDX, 1096, (CWnd*)((nint)b + 1200));
        DDX_Control(pDX, 1702, (CWnd*)((nint)b + 792));
        DDX_CBString(pDX, 1702, (ao*)((nint)b + 920));
        DDX_Control(pDX, 1706, (CWnd*)((nint)b + 928));
        DDX_CBString(pDX, 1706, (ao*)((nint)b + 1056));
        DDX_Control(pDX, 1709, (CWnd*)((nint)b + 1064));
        DDX_CBString(pDX, 1709, (ao*)((nint)b + 1192));
        DDX_CBString(pDX, 1701, (ao*)((nint)b + 1332));
        DDX_Control(pDX, 1701, (CWnd*)((nint)b + 1424));
    }

    internal unsafe static AFX_MSGMAP* mpb(CFoldingDoorSysPage* b)
    {
        return mpc();
    }

    internal unsafe static void mpd(CFoldingDoorSysPage* b)
    {
        // The object pointer is read as a 32-bit int at offset 19064 of what uwp returns for the
        // parent window. Window handles are likewise read as ints at offset 32, so these offsets
        // assume a 32-bit build.
        CFoldingDoorSystemObject* ptr = (CFoldingDoorSystemObject*)(*(int*)((nint)uwp(GetParent(*(int*)((nint)b + 32))) + 19064));
        // Members are written into the object only after usd has run with 1 for this page. Every
        // copy below reads page members, not the controls.
        usd((CWnd*)b, 1);
        // The page and the object use different layouts, so each pair below must match the DDX
        // bindings in mpa. For example, the double bound to control 1100 at page offset 216 goes
        // to object offset 72, and the one bound to 1461 at 200 goes to 32.
        usc((ao*)((nint)ptr + 8), (ao*)((nint)b + 192));
        usc((ao*)((nint)ptr + 12), (ao*)((nint)b + 196));
        usc((ao*)((nint)ptr + 16), (ao*)((nint)b + 920));
        usc((ao*)((nint)ptr + 20), (ao*)((nint)b + 1056));
        usc((ao*)((nint)ptr + 24), (ao*)((nint)b + 1192));
        *(double*)((nint)ptr + 72) = *(double*)((nint)b + 216);
        *(double*)((nint)ptr + 32) = *(double*)((nint)b + 200);
        *(double*)((nint)ptr + 40) = *(double*)((nint)b + 208);
        // Page offset 1196 here and 1328 further down have no binding in mpa, so their values do
        // not come from this page's data exchange.
        usc((ao*)((nint)ptr + 168), (ao*)((nint)b + 1196));
        *(double*)((nint)ptr + 96) = *(double*)((nint)b + 1344);
        *(double*)((nint)ptr + 152) = *(double*)((nint)b + 1384);
        *(double*)((nint)ptr + 104) = *(double*)((nint)b + 1352);
        *(double*)((nint)ptr + 112) = *(double*)((nint)b + 1360);
        *(double*)((nint)ptr + 136) = *(double*)((nint)b + 1392);
        *(double*)((nint)ptr + 144) = *(double*)((nint)b + 1400);
        *(double*)((nint)ptr + 120) = *(double*)((nint)b + 1368);
        *(double*)((nint)ptr + 128) = *(double*)((nint)b + 1376);
        usc((ao*)((nint)ptr + 160), (ao*)((nint)b + 520));
        usc((ao*)((nint)ptr + 180), (ao*)((nint)b + 784));
        usc((ao*)((nint)ptr + 184), (ao*)((nint)b + 1328));
        usc((ao*)((nint)ptr + 164), (ao*)((nint)b + 1332));
        *(double*)((nint)ptr + 80) = *(double*)((nint)b + 1408);
        *(double*)((nint)ptr + 88) = *(double*)((nint)b + 1416);
        // uwo runs only after every field of the object has been written.
        uwo((CPropertyPage*)b);
    }

    internal unsafe static void mpf(CFoldingDoorSysPage* b)
    {
        // usd is called with 1 and then straight away with 0. Nothing runs between the two calls.
        usd((CWnd*)b, 1);
        usd((CWnd*)b, 0);
    }

    internal unsafe static void mpg(CFoldingDoorSysPage* b)
    {
        usd((CWnd*)b, 0);
    }

    internal unsafe static CObject* mpk()
    {
        // Same pattern as mjr. The 960 bytes cover the highest member used, at 884.
        CFoldingDoorSysRailPage* ptr = (CFoldingDoorSysRailPage*)@new(960u);
        int num = 0;
        CFoldingDoorSysRailPage* result;
        try
        {
            if (ptr != null)
            {
                result = mpo(ptr);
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
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&kgj), (void*)ptr);
            }
        }

        return (CObject*)result;
    }

    internal unsafe static CRuntimeClass* mpl()
    {
        return uws();
    }

    internal unsafe static void mpr(CFoldingDoorSysRailPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1320, (CWnd*)((nint)b + 192));
        DDX_Control(pDX, 1322, (CWnd*)((nint)b + 320));
        DDX_Control(pDX, 1323, (CWnd*)((nint)b + 448));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 576));
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 704));
        DDX_CBString(pDX, 1142, (ao*)((nint)b + 832));
        DDX_Text(pDX, 1321, (int*)((nint)b + 836));
        DDX_Text(pDX, 1324, (int*)((nint)b + 840));
        DDX_Text(pDX, 1325, (int*)((nint)b + 844));
        DDX_Text(pDX, 1425, (double*)((nint)b + 848));
        DDX_Text(pDX, 1427, (double*)((nint)b + 856));
    }

    internal unsafe static AFX_MSGMAP* mps(CFoldingDoorSysRailPage* b)
    {
        return mpt();
    }

    internal unsafe static void mqf(CFoldingDoorSysRailPage* b, uint nIDEvent)
    {
        if (nIDEvent == 50)
        {
            mqa(b);
            mqd(b);
            mqi(b);
            mqr(b);
            KillTimer(*(int*)((nint)b + 32), 50u);
        }
        else
        {
            urx((CWnd*)b);
        }
    }

    internal unsafe static void mqq(CFoldingDoorSysRailPage* b)
    {
        urz((CImageList*)((nint)b + 876));
        // 736 = 704 + 32, the handle of the control bound to 1428.
        SendMessageA(*(int*)((nint)b + 736), 4105u, 0u, 0);
        nwm(*(int*)((nint)b + 864), (yo*)((nint)b + 884));
        uxs((CWnd*)b);
    }

    internal unsafe static CObject* mqt()
    {
        // Same pattern as mjr. The 416 bytes cover the last check value, at 400.
        CFoldingDoorSysReportPage* ptr = (CFoldingDoorSysReportPage*)@new(416u);
        int num = 0;
        CFoldingDoorSysReportPage* result;
        try
        {
            if (ptr != null)
            {
                result = mqx(ptr);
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
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&kgj), (void*)ptr);
            }
        }

        return (CObject*)result;
    }

    internal unsafe static CRuntimeClass* mqu()
    {
        return uws();
    }

    internal unsafe static void mra(CFoldingDoorSysReportPage* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1227, (CWnd*)((nint)b + 264));
        // Each check value is 0, 1 or 2, as with DDX_Check on the MatQuest page.
        DDX_Check(pDX, 1369, (int*)((nint)b + 392));
        DDX_Check(pDX, 1549, (int*)((nint)b + 396));
        DDX_Check(pDX, 1575, (int*)((nint)b + 400));
    }
}
