using System;


internal partial class Module1
{
	internal static unsafe void tcq(CViewRulesListDlg* pThis, CDataExchange* pDX)
	{
		// DDX_Control attaches the control with this ID to the member at the offset on the first
		// exchange only. The ID must exist in the dialog's template.
		DDX_Control(pDX, 1177, (CWnd*)((nint)pThis + 168));
	}

	internal static unsafe AFX_MSGMAP* tcr(CViewRulesListDlg* pThis)
	{
		return tcs();
	}

	internal static unsafe void tdf(CViewSystemDlg* pThis, CDataExchange* pDX)
	{
		// Control members here are 128 bytes apart (168, 296, 424), and the ints start right after
		// them at 552.
		DDX_Control(pDX, 1501, (CWnd*)((nint)pThis + 168));
		DDX_Control(pDX, 1177, (CWnd*)((nint)pThis + 296));
		DDX_Check(pDX, 1264, (int*)((nint)pThis + 552));
		// DDX_Radio stores the zero-based index of the checked button in the group starting at
		// 1684, or -1 when none is checked. tdy, tdz and tea write 0, 1 and 2 into this same
		// field.
		DDX_Radio(pDX, 1684, (int*)((nint)pThis + 560));
		DDX_Control(pDX, 1503, (CWnd*)((nint)pThis + 424));
	}

	internal static unsafe AFX_MSGMAP* tdg(CViewSystemDlg* pThis)
	{
		return tdh();
	}

	internal static unsafe void tdr(CViewSystemDlg* pThis)
	{
		nun(*(int*)((nint)pThis + 556));
		uru((CDialog*)pThis);
	}

	/// <summary>
	/// Each of these three handlers stores its button's index in the field used by radio group
	/// 1684, then passes 0 to usd. The indexes must follow the order of the buttons in that group.
	/// </summary>
	internal static unsafe void tdy(CViewSystemDlg* pThis, tagNMHDR* pNMHDR, int* pResult)
	{
		*(int*)((nint)pThis + 560) = 0;
		usd((CWnd*)pThis, 0);
		*pResult = 0;
	}

	internal static unsafe void tdz(CViewSystemDlg* pThis, tagNMHDR* pNMHDR, int* pResult)
	{
		*(int*)((nint)pThis + 560) = 1;
		usd((CWnd*)pThis, 0);
		*pResult = 0;
	}

	internal static unsafe void tea(CViewSystemDlg* pThis, tagNMHDR* pNMHDR, int* pResult)
	{
		*(int*)((nint)pThis + 560) = 2;
		usd((CWnd*)pThis, 0);
		*pResult = 0;
	}

	internal static unsafe CRuntimeClass* ted()
	{
		return uws();
	}

	internal static unsafe void tej(CViewSystemDoorPage* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1501, (CWnd*)((nint)pThis + 192));
	}

	internal static unsafe AFX_MSGMAP* tek(CViewSystemDoorPage* pThis)
	{
		return tel();
	}

	internal static unsafe CRuntimeClass* tew()
	{
		return uws();
	}

	internal static unsafe void tfc(CViewSystemFDPage* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1503, (CWnd*)((nint)pThis + 192));
	}

	internal static unsafe AFX_MSGMAP* tfd(CViewSystemFDPage* pThis)
	{
		return tfe();
	}

	internal static unsafe int tfo(CViewSystemFDPage* pThis)
	{
		return vbh((CPropertyPage*)pThis);
	}

	internal static unsafe CRuntimeClass* tfq()
	{
		return uws();
	}

	internal static unsafe void tfw(CViewSystemPPage* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1717, (CWnd*)((nint)pThis + 192));
	}

	internal static unsafe AFX_MSGMAP* tfx(CViewSystemPPage* pThis)
	{
		return tfy();
	}

	internal static unsafe CRuntimeClass* tgj()
	{
		return uws();
	}

	internal static unsafe void tgp(CViewSystemSFPage* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1177, (CWnd*)((nint)pThis + 192));
	}

	internal static unsafe AFX_MSGMAP* tgq(CViewSystemSFPage* pThis)
	{
		return tgr();
	}

	internal static unsafe CRuntimeClass* thc()
	{
		return uws();
	}

	internal static unsafe void thi(CViewSystemSGPage* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1717, (CWnd*)((nint)pThis + 192));
	}

	internal static unsafe AFX_MSGMAP* thj(CViewSystemSGPage* pThis)
	{
		return thk();
	}

	internal static unsafe CRuntimeClass* thv()
	{
		return uxb();
	}

	internal static unsafe AFX_MSGMAP* tib(CViewSystemSheet* pThis)
	{
		return tic();
	}

	internal static unsafe void tig(CViewSystemSheet* pThis, CWnd* pOldWnd)
	{
		vbi((CWnd*)pThis, pOldWnd);
	}

	internal static unsafe void tih(CButton* pThis, int nCheck)
	{
		// 241 is BM_SETCHECK. nCheck 0 clears the button, 1 sets it, and 2 shows the indeterminate
		// state on a three-state button. The handle at offset 32 is the same one the timer calls
		// use.
		SendMessageA(*(int*)((nint)pThis + 32), 241u, (uint)nCheck, 0);
	}

	internal static unsafe CRuntimeClass* tii()
	{
		return uws();
	}

	internal static unsafe void tio(CViewSystemVSPage* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1720, (CWnd*)((nint)pThis + 192));
	}

	internal static unsafe AFX_MSGMAP* tip(CViewSystemVSPage* pThis)
	{
		return tiq();
	}

	internal static unsafe CRuntimeClass* tjb()
	{
		return utr();
	}

	internal static unsafe void tjh(CWastageFactorDlg* pThis, CDataExchange* pDX)
	{
		DDX_Check(pDX, 1557, (int*)((nint)pThis + 168));
		DDX_Control(pDX, 1559, (CWnd*)((nint)pThis + 176));
		// Combo 1559 is both attached at 176 and has its text exchanged with the string at 304.
		DDX_CBString(pDX, 1559, (ATL.ao*)((nint)pThis + 304));
	}

	internal static unsafe AFX_MSGMAP* tji(CWastageFactorDlg* pThis)
	{
		return tjj();
	}

	internal static unsafe void tjl(CWastageFactorDlg* pThis)
	{
		usd((CWnd*)pThis, 1);
		// The check field at 168 is tested between the two usd calls. The combo at 176 gets 0 from
		// utk when the box is set and 1 when it is clear.
		if (*(int*)((nint)pThis + 168) != 0)
		{
			utk((CWnd*)((nint)pThis + 176), 0);
		}
		else
		{
			utk((CWnd*)((nint)pThis + 176), 1);
		}
		usd((CWnd*)pThis, 0);
	}

	internal static unsafe CObject* tjm()
	{
		// The 944 bytes must cover every field the offsets below reach. The last one is the int at
		// 860, which ends at 864.
		CWinSFBeadPage* ptr = (CWinSFBeadPage*)@new(944u);
		bool flag = false;
		CWinSFBeadPage* result;
		try
		{
			// A null block gives a null result without calling the constructor. flag is still set,
			// so the finally block frees nothing.
			if ((nint)ptr != 0)
			{
				result = tjq(ptr);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			// flag stays false only when the constructor threw. The raw block then goes to kgj
			// before the exception continues, so a failed construction does not leak the
			// allocation.
			if (!flag)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&kgj), (void*)ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* tjn()
	{
		return uws();
	}

	internal static unsafe void tjt(CWinSFBeadPage* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1438, (CWnd*)((nint)pThis + 200));
		DDX_Control(pDX, 1434, (CWnd*)((nint)pThis + 328));
		DDX_Control(pDX, 1274, (CWnd*)((nint)pThis + 456));
		DDX_Control(pDX, 1142, (CWnd*)((nint)pThis + 584));
		DDX_Control(pDX, 1428, (CWnd*)((nint)pThis + 712));
		DDX_CBString(pDX, 1142, (ATL.ao*)((nint)pThis + 840));
		// On save, DDX_Text with an int rejects non-numeric text and stops the exchange at that
		// control. The fields after it then keep their old values, so the order of these lines
		// matters.
		DDX_Text(pDX, 1512, (int*)((nint)pThis + 844));
		DDX_Text(pDX, 1476, (int*)((nint)pThis + 848));
		DDX_Text(pDX, 1520, (int*)((nint)pThis + 852));
		DDX_Text(pDX, 1045, (int*)((nint)pThis + 856));
		DDX_Text(pDX, 1049, (int*)((nint)pThis + 860));
	}

	internal static unsafe AFX_MSGMAP* tju(CWinSFBeadPage* pThis)
	{
		return tjv();
	}

	internal static unsafe void tki(CWinSFBeadPage* pThis, uint nIDEvent)
	{
		// Only timer 50 is handled here: the fills run once in this order, then the timer is
		// killed. Any other id is left to urx.
		if (nIDEvent == 50)
		{
			tko(pThis);
			tkn(pThis);
			tkm(pThis);
			tjz(pThis);
			KillTimer(*(int*)((nint)pThis + 32), 50u);
		}
		else
		{
			urx((CWnd*)pThis);
		}
	}

	internal static unsafe CObject* tku()
	{
		// Same cleanup pattern as the bead page. The 768 bytes must cover the string field at 716.
		CWinSFCillPage* ptr = (CWinSFCillPage*)@new(768u);
		bool flag = false;
		CWinSFCillPage* result;
		try
		{
			if ((nint)ptr != 0)
			{
				result = tky(ptr);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&kgj), (void*)ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* tkv()
	{
		return uws();
	}

	internal static unsafe void tlb(CWinSFCillPage* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1052, (CWnd*)((nint)pThis + 200));
		DDX_Control(pDX, 1433, (CWnd*)((nint)pThis + 328));
		DDX_Control(pDX, 1142, (CWnd*)((nint)pThis + 456));
		DDX_Control(pDX, 1428, (CWnd*)((nint)pThis + 584));
		DDX_Text(pDX, 1118, (int*)((nint)pThis + 712));
		DDX_CBString(pDX, 1142, (ATL.ao*)((nint)pThis + 716));
	}

	internal static unsafe AFX_MSGMAP* tlc(CWinSFCillPage* pThis)
	{
		return tld();
	}

	internal static unsafe void tlt(CWinSFCillPage* pThis, uint nIDEvent)
	{
		if (nIDEvent == 50)
		{
			tlr(pThis);
			tlq(pThis);
			tlh(pThis);
			KillTimer(*(int*)((nint)pThis + 32), 50u);
		}
		else
		{
			urx((CWnd*)pThis);
		}
	}

	internal static unsafe CObject* tlx()
	{
		// 1088 bytes cover the int at 1080, which ends at 1084.
		CWinSFDoorPage* ptr = (CWinSFDoorPage*)@new(1088u);
		bool flag = false;
		CWinSFDoorPage* result;
		try
		{
			if ((nint)ptr != 0)
			{
				result = tmb(ptr);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&kgj), (void*)ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* tly()
	{
		return uws();
	}

	internal static unsafe void tme(CWinSFDoorPage* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1315, (CWnd*)((nint)pThis + 200));
		DDX_Control(pDX, 1311, (CWnd*)((nint)pThis + 328));
		DDX_Control(pDX, 1312, (CWnd*)((nint)pThis + 456));
		DDX_Control(pDX, 1142, (CWnd*)((nint)pThis + 712));
		DDX_Control(pDX, 1428, (CWnd*)((nint)pThis + 840));
		DDX_CBString(pDX, 1142, (ATL.ao*)((nint)pThis + 968));
		DDX_Text(pDX, 1512, (int*)((nint)pThis + 972));
		DDX_Text(pDX, 1520, (int*)((nint)pThis + 976));
		DDX_Text(pDX, 1515, (int*)((nint)pThis + 980));
		DDX_Text(pDX, 1489, (int*)((nint)pThis + 984));
		// 1317 fills the control slot at 584, between those at 456 and 712.
		DDX_Control(pDX, 1317, (CWnd*)((nint)pThis + 584));
		DDX_Text(pDX, 1517, (int*)((nint)pThis + 1068));
		DDX_Text(pDX, 1518, (int*)((nint)pThis + 1072));
		DDX_Text(pDX, 1519, (int*)((nint)pThis + 1076));
		DDX_Text(pDX, 1521, (int*)((nint)pThis + 1080));
	}

	internal static unsafe AFX_MSGMAP* tmf(CWinSFDoorPage* pThis)
	{
		return tmg();
	}

	internal static unsafe void tmq(CWinSFDoorPage* pThis, uint nIDEvent)
	{
		if (nIDEvent == 50)
		{
			tnb(pThis);
			tmu(pThis);
			tmx(pThis);
			tna(pThis);
			tmk(pThis);
			KillTimer(*(int*)((nint)pThis + 32), 50u);
		}
		else
		{
			urx((CWnd*)pThis);
		}
	}

	internal static unsafe CObject* tnj()
	{
		CWinSFFGBeadPage* ptr = (CWinSFFGBeadPage*)@new(944u);
		bool flag = false;
		CWinSFFGBeadPage* result;
		try
		{
			if ((nint)ptr != 0)
			{
				result = tnn(ptr);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&kgj), (void*)ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* tnk()
	{
		return uws();
	}

	internal static unsafe void tnq(CWinSFFGBeadPage* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1438, (CWnd*)((nint)pThis + 200));
		DDX_Control(pDX, 1434, (CWnd*)((nint)pThis + 328));
		DDX_Control(pDX, 1274, (CWnd*)((nint)pThis + 456));
		DDX_Control(pDX, 1142, (CWnd*)((nint)pThis + 584));
		DDX_Control(pDX, 1428, (CWnd*)((nint)pThis + 712));
		DDX_CBString(pDX, 1142, (ATL.ao*)((nint)pThis + 840));
		DDX_Text(pDX, 1512, (int*)((nint)pThis + 844));
		DDX_Text(pDX, 1476, (int*)((nint)pThis + 848));
		DDX_Text(pDX, 1520, (int*)((nint)pThis + 852));
		DDX_Text(pDX, 1045, (int*)((nint)pThis + 856));
		DDX_Text(pDX, 1049, (int*)((nint)pThis + 860));
	}

	internal static unsafe AFX_MSGMAP* tnr(CWinSFFGBeadPage* pThis)
	{
		return tns();
	}

	internal static unsafe void tof(CWinSFFGBeadPage* pThis, uint nIDEvent)
	{
		if (nIDEvent == 50)
		{
			tol(pThis);
			tok(pThis);
			toj(pThis);
			tnw(pThis);
			KillTimer(*(int*)((nint)pThis + 32), 50u);
		}
		else
		{
			urx((CWnd*)pThis);
		}
	}

	internal static unsafe CObject* tor()
	{
		// Same cleanup pattern as the bead page. 792 bytes cover the last double, which ends at
		// 744.
		CWinSFMullionPage* ptr = (CWinSFMullionPage*)@new(792u);
		bool flag = false;
		CWinSFMullionPage* result;
		try
		{
			if ((nint)ptr != 0)
			{
				result = tov(ptr);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&kgj), (void*)ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* tos()
	{
		return uws();
	}

	internal static unsafe void toy(CWinSFMullionPage* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1052, (CWnd*)((nint)pThis + 200));
		DDX_Control(pDX, 1433, (CWnd*)((nint)pThis + 328));
		DDX_Control(pDX, 1142, (CWnd*)((nint)pThis + 456));
		DDX_Control(pDX, 1428, (CWnd*)((nint)pThis + 584));
		DDX_Text(pDX, 1118, (int*)((nint)pThis + 712));
		DDX_CBString(pDX, 1142, (ATL.ao*)((nint)pThis + 716));
		// These three are doubles, 8 bytes each (720, 728, 736), ending at 744 inside the 792-byte
		// object.
		DDX_Text(pDX, 1043, (double*)((nint)pThis + 720));
		DDX_Text(pDX, 1550, (double*)((nint)pThis + 728));
		DDX_Text(pDX, 1374, (double*)((nint)pThis + 736));
	}

	internal static unsafe AFX_MSGMAP* toz(CWinSFMullionPage* pThis)
	{
		return tpa();
	}

	internal static unsafe void tpq(CWinSFMullionPage* pThis, uint nIDEvent)
	{
		if (nIDEvent == 50)
		{
			tpo(pThis);
			tpn(pThis);
			tpe(pThis);
			KillTimer(*(int*)((nint)pThis + 32), 50u);
		}
		else
		{
			urx((CWnd*)pThis);
		}
	}

	internal static unsafe CObject* tpu()
	{
		// 936 bytes cover the int at 852, which ends at 856.
		CWinSFOuterPage* ptr = (CWinSFOuterPage*)@new(936u);
		bool flag = false;
		CWinSFOuterPage* result;
		try
		{
			if ((nint)ptr != 0)
			{
				result = tpy(ptr);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&kgj), (void*)ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* tpv()
	{
		return uws();
	}

	internal static unsafe void tqb(CWinSFOuterPage* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1438, (CWnd*)((nint)pThis + 200));
		DDX_Control(pDX, 1434, (CWnd*)((nint)pThis + 328));
		DDX_Control(pDX, 1274, (CWnd*)((nint)pThis + 456));
		DDX_Control(pDX, 1142, (CWnd*)((nint)pThis + 584));
		DDX_Control(pDX, 1428, (CWnd*)((nint)pThis + 712));
		DDX_CBString(pDX, 1142, (ATL.ao*)((nint)pThis + 840));
		DDX_Text(pDX, 1512, (int*)((nint)pThis + 844));
		DDX_Text(pDX, 1476, (int*)((nint)pThis + 848));
		DDX_Text(pDX, 1520, (int*)((nint)pThis + 852));
	}

	internal static unsafe AFX_MSGMAP* tqc(CWinSFOuterPage* pThis)
	{
		return tqd();
	}

	internal static unsafe void tqs(CWinSFOuterPage* pThis, uint nIDEvent)
	{
		if (nIDEvent == 50)
		{
			tqq(pThis);
			tqp(pThis);
			tqw(pThis);
			tqh(pThis);
			KillTimer(*(int*)((nint)pThis + 32), 50u);
		}
		else
		{
			urx((CWnd*)pThis);
		}
	}

	internal static unsafe CObject* trb()
	{
		// 944 bytes end exactly at the int at 940 plus 4.
		CWinSFPTPage* ptr = (CWinSFPTPage*)@new(944u);
		bool flag = false;
		CWinSFPTPage* result;
		try
		{
			if ((nint)ptr != 0)
			{
				result = trf(ptr);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&kgj), (void*)ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* trc()
	{
		return uws();
	}

	internal static unsafe void tri(CWinSFPTPage* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1438, (CWnd*)((nint)pThis + 200));
		DDX_Control(pDX, 1434, (CWnd*)((nint)pThis + 328));
		DDX_Control(pDX, 1274, (CWnd*)((nint)pThis + 456));
		DDX_Control(pDX, 1142, (CWnd*)((nint)pThis + 584));
		DDX_Control(pDX, 1428, (CWnd*)((nint)pThis + 712));
		DDX_CBString(pDX, 1142, (ATL.ao*)((nint)pThis + 840));
		DDX_Text(pDX, 1512, (int*)((nint)pThis + 844));
		DDX_Text(pDX, 1476, (int*)((nint)pThis + 848));
		DDX_Text(pDX, 1520, (int*)((nint)pThis + 852));
		DDX_Text(pDX, 1485, (int*)((nint)pThis + 856));
		DDX_Text(pDX, 1511, (int*)((nint)pThis + 940));
	}

	internal static unsafe AFX_MSGMAP* trj(CWinSFPTPage* pThis)
	{
		return trk();
	}

	internal static unsafe void trx(CWinSFPTPage* pThis, uint nIDEvent)
	{
		if (nIDEvent == 50)
		{
			tse(pThis);
			tsd(pThis);
			tsc(pThis);
			tro(pThis);
			KillTimer(*(int*)((nint)pThis + 32), 50u);
		}
		else
		{
			urx((CWnd*)pThis);
		}
	}

	internal static unsafe CObject* tsk()
	{
		// 944 bytes cover the double at 856, which ends at 864.
		CWinSFRCPage* ptr = (CWinSFRCPage*)@new(944u);
		bool flag = false;
		CWinSFRCPage* result;
		try
		{
			if ((nint)ptr != 0)
			{
				result = tso(ptr);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&kgj), (void*)ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* tsl()
	{
		return uws();
	}

	internal static unsafe void tsr(CWinSFRCPage* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1438, (CWnd*)((nint)pThis + 200));
		DDX_Control(pDX, 1434, (CWnd*)((nint)pThis + 328));
		DDX_Control(pDX, 1274, (CWnd*)((nint)pThis + 456));
		DDX_Control(pDX, 1142, (CWnd*)((nint)pThis + 584));
		DDX_Control(pDX, 1428, (CWnd*)((nint)pThis + 712));
		DDX_CBString(pDX, 1142, (ATL.ao*)((nint)pThis + 840));
		DDX_Text(pDX, 1512, (int*)((nint)pThis + 844));
		DDX_Text(pDX, 1476, (int*)((nint)pThis + 848));
		DDX_Text(pDX, 1520, (int*)((nint)pThis + 852));
		// Control 1485 is exchanged as a double here but as an int on the PT page.
		DDX_Text(pDX, 1485, (double*)((nint)pThis + 856));
	}

	internal static unsafe AFX_MSGMAP* tss(CWinSFRCPage* pThis)
	{
		return tst();
	}

	internal static unsafe void ttg(CWinSFRCPage* pThis, uint nIDEvent)
	{
		if (nIDEvent == 50)
		{
			ttm(pThis);
			ttl(pThis);
			ttk(pThis);
			tsx(pThis);
			KillTimer(*(int*)((nint)pThis + 32), 50u);
		}
		else
		{
			urx((CWnd*)pThis);
		}
	}

	internal static unsafe CObject* tts()
	{
		// 800 bytes end exactly at the double at 792 plus 8.
		CWinSFSpTransomePage* ptr = (CWinSFSpTransomePage*)@new(800u);
		bool flag = false;
		CWinSFSpTransomePage* result;
		try
		{
			if ((nint)ptr != 0)
			{
				result = ttw(ptr);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&kgj), (void*)ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* ttt()
	{
		return uws();
	}

	internal static unsafe void ttz(CWinSFSpTransomePage* pThis, CDataExchange* pDX)
	{
		// Controls start at 248 here, 48 bytes later than on the mullion page, though the control
		// IDs match.
		DDX_Control(pDX, 1052, (CWnd*)((nint)pThis + 248));
		DDX_Control(pDX, 1433, (CWnd*)((nint)pThis + 376));
		DDX_Control(pDX, 1142, (CWnd*)((nint)pThis + 504));
		DDX_Control(pDX, 1428, (CWnd*)((nint)pThis + 632));
		DDX_Text(pDX, 1118, (int*)((nint)pThis + 760));
		DDX_CBString(pDX, 1142, (ATL.ao*)((nint)pThis + 764));
		DDX_Text(pDX, 1043, (double*)((nint)pThis + 768));
		DDX_Text(pDX, 1488, (double*)((nint)pThis + 776));
		DDX_Text(pDX, 1384, (double*)((nint)pThis + 784));
		DDX_Text(pDX, 1649, (double*)((nint)pThis + 792));
	}

	internal static unsafe AFX_MSGMAP* tua(CWinSFSpTransomePage* pThis)
	{
		return tub();
	}

	internal static unsafe void tur(CWinSFSpTransomePage* pThis, uint nIDEvent)
	{
		if (nIDEvent == 50)
		{
			tup(pThis);
			tuo(pThis);
			tuf(pThis);
			KillTimer(*(int*)((nint)pThis + 32), 50u);
		}
		else
		{
			urx((CWnd*)pThis);
		}
	}

	internal static unsafe CObject* tuv()
	{
		// 1736 bytes end exactly where the last control does: 1608+128=1736.
		CWinSFSystemPage* ptr = (CWinSFSystemPage*)@new(1736u);
		bool flag = false;
		CWinSFSystemPage* result;
		try
		{
			if ((nint)ptr != 0)
			{
				result = tuz(ptr);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&kgj), (void*)ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* tuw()
	{
		return uws();
	}

	internal static unsafe void tvc(CWinSFSystemPage* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1373, (CWnd*)((nint)pThis + 208));
		DDX_Control(pDX, 1372, (CWnd*)((nint)pThis + 336));
		DDX_Text(pDX, 1039, (ATL.ao*)((nint)pThis + 464));
		DDX_Text(pDX, 1136, (ATL.ao*)((nint)pThis + 468));
		// The radio groups 1451, 1226 and 1452 store into 488, 492 and 496. Each of these IDs must
		// start a group for DDX_Radio to find its buttons.
		DDX_Radio(pDX, 1451, (int*)((nint)pThis + 488));
		DDX_Radio(pDX, 1226, (int*)((nint)pThis + 492));
		DDX_CBString(pDX, 1253, (ATL.ao*)((nint)pThis + 472));
		DDX_Radio(pDX, 1452, (int*)((nint)pThis + 496));
		DDX_CBString(pDX, 1372, (ATL.ao*)((nint)pThis + 476));
		DDX_CBString(pDX, 1373, (ATL.ao*)((nint)pThis + 480));
		DDX_Control(pDX, 1096, (CWnd*)((nint)pThis + 504));
		DDX_Control(pDX, 1650, (CWnd*)((nint)pThis + 696));
		DDX_Control(pDX, 1651, (CWnd*)((nint)pThis + 824));
		DDX_Control(pDX, 1654, (CWnd*)((nint)pThis + 952));
		DDX_Control(pDX, 1655, (CWnd*)((nint)pThis + 1080));
		DDX_CBString(pDX, 1650, (ATL.ao*)((nint)pThis + 1208));
		DDX_CBString(pDX, 1651, (ATL.ao*)((nint)pThis + 1212));
		DDX_CBString(pDX, 1654, (ATL.ao*)((nint)pThis + 1216));
		DDX_CBString(pDX, 1655, (ATL.ao*)((nint)pThis + 1220));
		DDX_Control(pDX, 1656, (CWnd*)((nint)pThis + 1224));
		DDX_Control(pDX, 1657, (CWnd*)((nint)pThis + 1352));
		DDX_Control(pDX, 1658, (CWnd*)((nint)pThis + 1480));
		DDX_Control(pDX, 1659, (CWnd*)((nint)pThis + 1608));
	}

	internal static unsafe AFX_MSGMAP* tvd(CWinSFSystemPage* pThis)
	{
		return tve();
	}

	internal static unsafe void tvg(CWinSFSystemPage* pThis)
	{
	}

	internal static unsafe void tvh(CWinSFSystemPage* pThis)
	{
	}

	/// <summary>
	/// Offset 496 is the field of radio group 1452, so writing 1 and loading the controls selects
	/// that group's second button.
	/// </summary>
	internal static unsafe void tvi(CWinSFSystemPage* pThis)
	{
		*(int*)((nint)pThis + 496) = 1;
		usd((CWnd*)pThis, 0);
		uwo((CPropertyPage*)pThis);
	}

	internal static unsafe CRuntimeClass* tvr()
	{
		return uxb();
	}

	internal static unsafe AFX_MSGMAP* tvx(CWinSFSystemSheet* pThis)
	{
		return tvy();
	}

	internal static unsafe void twa(CWinSFSystemSheet* pThis)
	{
		uxs((CWnd*)pThis);
	}

	internal static unsafe CObject* twc()
	{
		// 640 bytes end exactly at the check field at 636 plus its 4 bytes.
		CWinSFSystemTablePage* ptr = (CWinSFSystemTablePage*)@new(640u);
		bool flag = false;
		CWinSFSystemTablePage* result;
		try
		{
			if ((nint)ptr != 0)
			{
				result = twg(ptr);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&kgj), (void*)ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* twd()
	{
		return uws();
	}

	internal static unsafe void twj(CWinSFSystemTablePage* pThis, CDataExchange* pDX)
	{
		DDX_Text(pDX, 1248, (double*)((nint)pThis + 192));
		DDX_Text(pDX, 1247, (double*)((nint)pThis + 200));
		DDX_Text(pDX, 1249, (double*)((nint)pThis + 208));
		DDX_Text(pDX, 1250, (double*)((nint)pThis + 216));
		DDX_Text(pDX, 1251, (double*)((nint)pThis + 224));
		DDX_Text(pDX, 1252, (double*)((nint)pThis + 232));
		DDX_Text(pDX, 1253, (double*)((nint)pThis + 240));
		DDX_Text(pDX, 1254, (double*)((nint)pThis + 248));
		DDX_Text(pDX, 1566, (double*)((nint)pThis + 256));
		DDX_Text(pDX, 1386, (double*)((nint)pThis + 264));
		DDX_Text(pDX, 1510, (double*)((nint)pThis + 272));
		DDX_Text(pDX, 1569, (double*)((nint)pThis + 280));
		// Offsets are not in exchange order. 288 is exchanged last, and 344 and 352 come after the
		// checks, so keep each ID with its offset if this list is reordered.
		DDX_Text(pDX, 1570, (double*)((nint)pThis + 296));
		DDX_Text(pDX, 1388, (double*)((nint)pThis + 304));
		DDX_Text(pDX, 1389, (double*)((nint)pThis + 312));
		DDX_Text(pDX, 1390, (double*)((nint)pThis + 320));
		DDX_Text(pDX, 1391, (double*)((nint)pThis + 328));
		DDX_Text(pDX, 1392, (double*)((nint)pThis + 336));
		// Each combo is attached to a 128-byte member, and its text sits in the field right after
		// it: 360+128=488 and 496+128=624.
		DDX_Control(pDX, 1280, (CWnd*)((nint)pThis + 360));
		DDX_CBString(pDX, 1280, (ATL.ao*)((nint)pThis + 488));
		DDX_Control(pDX, 1279, (CWnd*)((nint)pThis + 496));
		DDX_CBString(pDX, 1279, (ATL.ao*)((nint)pThis + 624));
		DDX_Radio(pDX, 1571, (int*)((nint)pThis + 628));
		DDX_Check(pDX, 1585, (int*)((nint)pThis + 632));
		DDX_Check(pDX, 1586, (int*)((nint)pThis + 636));
		DDX_Text(pDX, 1627, (double*)((nint)pThis + 344));
		DDX_Text(pDX, 1728, (double*)((nint)pThis + 352));
		DDX_Text(pDX, 1574, (double*)((nint)pThis + 288));
	}

	internal static unsafe AFX_MSGMAP* twk(CWinSFSystemTablePage* pThis)
	{
		return twl();
	}

	internal static unsafe int twm(CWinSFSystemTablePage* pThis)
	{
		usm((CDialog*)pThis);
		// Timer 50 with a 1 ms period hands the refresh to twq. WM_TIMER is only delivered once no
		// other messages are waiting, so the page finishes opening before twp fills it.
		SetTimer(*(int*)((nint)pThis + 32), 50u, 1u, null);
		return 1;
	}

	internal static unsafe void twn(CWinSFSystemTablePage* pThis)
	{
		uwo((CPropertyPage*)pThis);
	}

	internal static unsafe void twq(CWinSFSystemTablePage* pThis, uint nIDEvent)
	{
		if (nIDEvent == 50)
		{
			// twp runs on the first tick. The timer is killed right after, so it does not repeat
			// every millisecond.
			twp(pThis);
			KillTimer(*(int*)((nint)pThis + 32), 50u);
		}
		else
		{
			urx((CWnd*)pThis);
		}
	}

	internal static unsafe CObject* tws()
	{
		// 792 bytes end exactly at the double at 784 plus 8.
		CWinSFTransomePage* ptr = (CWinSFTransomePage*)@new(792u);
		bool flag = false;
		CWinSFTransomePage* result;
		try
		{
			if ((nint)ptr != 0)
			{
				result = tww(ptr);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&kgj), (void*)ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* twt()
	{
		return uws();
	}

	internal static unsafe void twz(CWinSFTransomePage* pThis, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1052, (CWnd*)((nint)pThis + 248));
		DDX_Control(pDX, 1433, (CWnd*)((nint)pThis + 376));
		DDX_Control(pDX, 1142, (CWnd*)((nint)pThis + 504));
		DDX_Control(pDX, 1428, (CWnd*)((nint)pThis + 632));
		DDX_Text(pDX, 1118, (int*)((nint)pThis + 760));
		DDX_CBString(pDX, 1142, (ATL.ao*)((nint)pThis + 764));
		DDX_Text(pDX, 1043, (double*)((nint)pThis + 768));
		DDX_Text(pDX, 1488, (double*)((nint)pThis + 776));
		DDX_Text(pDX, 1384, (double*)((nint)pThis + 784));
	}

	internal static unsafe AFX_MSGMAP* txa(CWinSFTransomePage* pThis)
	{
		return txb();
	}

	internal static unsafe void txr(CWinSFTransomePage* pThis, uint nIDEvent)
	{
		if (nIDEvent == 50)
		{
			txp(pThis);
			txo(pThis);
			txf(pThis);
			KillTimer(*(int*)((nint)pThis + 32), 50u);
		}
		else
		{
			urx((CWnd*)pThis);
		}
	}

	internal static unsafe CObject* txv()
	{
		CWinSFUValuePage* ptr = (CWinSFUValuePage*)@new(488u);
		bool flag = false;
		CWinSFUValuePage* result;
		try
		{
			if ((nint)ptr != 0)
			{
				result = txz(ptr);
				flag = true;
			}
			else
			{
				result = null;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&kgj), (void*)ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* txw()
	{
		return uws();
	}
}
