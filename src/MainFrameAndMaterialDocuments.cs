/*
 * Binds dialog fields to controls through MFC-style data exchange, and answers message-map and
 * base-class queries for several dialogs, the main frame and two document types. It also holds the
 * main frame's helpers: height formulas for folding-door, secondary-glazing, vertical-slider and
 * patio systems, decimal rounding, text clean-up, and packing of cutting lengths into stock bars.
 * All objects are reached through raw pointers and fixed byte offsets, so each offset must match
 * the native layout of its type. The packing routines share one in-place array inside a cutting
 * object, with the count at offset 4 and the lengths from offset 8. They reorder or extend that
 * array for later calls, so its contents after a call differ from its contents before. Thin
 * wrappers pass window, DC, GDI, file and time operations on to Win32, CRT or ATL calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using Microsoft.VisualBasic.CompilerServices;

internal partial class Module1
{
    /// <summary>
    /// The same routine serves both directions of exchange: it fills the members from controls on
    /// save and pushes them back on load. Controls 1534 and 1142 are bound twice, once as control
    /// objects and once as combo-box strings held in separate members.
    /// </summary>
    internal static unsafe void LengthAdjOnLenRuleCategoryDlg_DoDataExchange(CLengthAdjOnLenRuleCategoryDlg* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1429, (CWnd*)((nint)b + 176));
        DDX_Control(pDX, 1534, (CWnd*)((nint)b + 304));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 432));
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 688));
        DDX_Control(pDX, 1433, (CWnd*)((nint)b + 560));
        DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)b + 816));
        DDX_CBString(pDX, 1534, (ATL.CStringT*)((nint)b + 820));
        DDX_Text(pDX, 1121, (int*)((nint)b + 828));
        DDX_Text(pDX, 1479, (double*)((nint)b + 832));
        DDX_Text(pDX, 1262, (ATL.CStringT*)((nint)b + 824));
    }

    internal static unsafe AFX_MSGMAP* LengthAdjOnLenRuleCategoryDlg_GetMessageMap(CLengthAdjOnLenRuleCategoryDlg* b)
    {
        return LengthAdjOnLenRuleCategoryDlg_GetThisMessageMap();
    }

    /// <summary>
    /// The window handle used by KillTimer is the int at offset 32, the same one every wrapper in
    /// this file passes to Win32.
    /// </summary>
    internal static unsafe void LengthAdjOnLenRuleCategoryDlg_OnTimer(CLengthAdjOnLenRuleCategoryDlg* b, uint nIDEvent)
    {
        // Timer 50 is one-shot. Its work runs once and then the timer is killed, so it does not
        // fire again. Other timer ids go to Wnd_Default.
        if (nIDEvent == DeferredUpdateTimerId)
        {
            LengthAdjOnLenRuleCategoryDlg_SetUpStep1(b);
            LengthAdjOnLenRuleCategoryDlg_SetUpStep2(b);
            KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)b);
        }
    }

    internal static unsafe void LengthRuleCategoryDlg_DoDataExchange(CLengthRuleCategoryDlg* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1429, (CWnd*)((nint)b + 176));
        DDX_Control(pDX, 1534, (CWnd*)((nint)b + 304));
        DDX_Control(pDX, 1142, (CWnd*)((nint)b + 432));
        DDX_Control(pDX, 1052, (CWnd*)((nint)b + 560));
        DDX_Control(pDX, 1428, (CWnd*)((nint)b + 688));
        DDX_CBString(pDX, 1142, (ATL.CStringT*)((nint)b + 816));
        DDX_Text(pDX, 1118, (int*)((nint)b + 820));
        DDX_CBString(pDX, 1534, (ATL.CStringT*)((nint)b + 824));
        DDX_Text(pDX, 1500, (int*)((nint)b + 828));
        DDX_Text(pDX, 1479, (int*)((nint)b + 832));
        DDX_Text(pDX, 1262, (ATL.CStringT*)((nint)b + 836));
    }

    internal static unsafe AFX_MSGMAP* LengthRuleCategoryDlg_GetMessageMap(CLengthRuleCategoryDlg* b)
    {
        return LengthRuleCategoryDlg_GetThisMessageMap();
    }

    internal static unsafe void LengthRuleCategoryDlg_SetUpStep2(CLengthRuleCategoryDlg* b)
    {
    }

    /// <summary>
    /// Works like the adjustment dialog's handler, but the deferred timer runs three setup steps,
    /// in order, before the timer is killed.
    /// </summary>
    internal static unsafe void LengthRuleCategoryDlg_OnTimer(CLengthRuleCategoryDlg* b, uint nIDEvent)
    {
        if (nIDEvent == DeferredUpdateTimerId)
        {
            LengthRuleCategoryDlg_SetUpStep1(b);
            LengthRuleCategoryDlg_SetUpStep2(b);
            LengthRuleCategoryDlg_SetUpStep3(b);
            KillTimer(*(int*)((nint)b + 32), DeferredUpdateTimerId);
        }
        else
        {
            Wnd_Default((CWnd*)b);
        }
    }

    internal static unsafe void LoadDlg_DoDataExchange(CLoadDlg* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1011, (CWnd*)((nint)b + 168));
        DDX_CBString(pDX, 1011, (ATL.CStringT*)((nint)b + 296));
    }

    internal static unsafe AFX_MSGMAP* LoadDlg_GetMessageMap(CLoadDlg* b)
    {
        return LoadDlg_GetThisMessageMap();
    }

    /// <summary>
    /// Both handlers defer straight to the base dialog, so OK and Cancel keep their default close
    /// behaviour.
    /// </summary>
    internal static unsafe void LoadDlg_OnOK(CLoadDlg* b)
    {
        Dialog_OnOK((CDialog*)b);
    }

    internal static unsafe void LoadDlg_OnCancel(CLoadDlg* b)
    {
        Dialog_OnCancel((CDialog*)b);
    }

    internal static unsafe void LoadOrderDlg_DoDataExchange(CLoadOrderDlg* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1029, (CWnd*)((nint)b + 336));
        DDX_Control(pDX, 1621, (CWnd*)((nint)b + 200));
        DDX_Text(pDX, 1737, (ATL.CStringT*)((nint)b + 328));
    }

    internal static unsafe AFX_MSGMAP* LoadOrderDlg_GetMessageMap(CLoadOrderDlg* b)
    {
        return LoadOrderDlg_GetThisMessageMap();
    }

    /// <summary>
    /// CreateDirectory, DeleteFile and CopyFile call the ANSI Win32 functions and return their
    /// nonzero-on-success result unchanged.
    /// </summary>
    internal static unsafe int CreateDirectory(sbyte* lpPathName, _SECURITY_ATTRIBUTES* lpSecurityAttributes)
    {
        return CreateDirectoryA(lpPathName, lpSecurityAttributes);
    }

    internal static unsafe int ListCtrl_EnsureVisible(CListCtrl* b, int nItem, int bPartialOK)
    {
        // The list control's window handle is read from offset 32. The item index goes as the
        // wParam, and bPartialOK is cut to 16 bits as the lParam.
        return SendMessageA(*(int*)((nint)b + 32), 4115u, (uint)nItem, (ushort)bPartialOK);
    }

    internal static unsafe int DeleteFile(sbyte* lpFileName)
    {
        return DeleteFileA(lpFileName);
    }

    internal static unsafe CRuntimeClass* LogonIdDlg_GetBaseClass()
    {
        return Dialog_GetThisClass();
    }

    internal static unsafe void LogonIdDlg_DoDataExchange(CLogonIdDlg* b, CDataExchange* pDX)
    {
        ATL.CStringT* logonId = (ATL.CStringT*)((nint)b + 168);
        DDX_Text(pDX, 1624, logonId);
        // Validation runs after the text is read, so on save an entry longer than three characters
        // fails the exchange.
        DDV_MaxChars(pDX, logonId, 3);
    }

    internal static unsafe AFX_MSGMAP* LogonIdDlg_GetMessageMap(CLogonIdDlg* b)
    {
        return LogonIdDlg_GetThisMessageMap();
    }

    internal static unsafe CRuntimeClass* MainFrame_GetBaseClass()
    {
        return MDIFrameWnd_GetThisClass();
    }

    internal static unsafe AFX_MSGMAP* MainFrame_GetMessageMap(CMainFrame* b)
    {
        return MainFrame_GetThisMessageMap();
    }

    internal static unsafe void MDIFrameWnd_Destruct(CMDIFrameWnd* b)
    {
        FrameWnd_Destruct((CFrameWnd*)b);
    }

    internal static unsafe int MainFrame_PreCreateWindow(CMainFrame* b, tagCREATESTRUCTA* cs)
    {
        // Any nonzero result from the base class becomes exactly 1.
        return MDIFrameWnd_PreCreateWindow((CMDIFrameWnd*)b, cs) != 0 ? 1 : 0;
    }

    internal static unsafe int MainFrame_DestroyWindow(CMainFrame* b)
    {
        return Wnd_DestroyWindow((CWnd*)b);
    }

    internal static unsafe void MainFrame_StartTimer61(CMainFrame* b)
    {
        // Each StartTimer method sets the timer id in its name to a 1 ms interval with no
        // callback, so the frame receives it as a WM_TIMER message almost at once.
        SetTimer(*(int*)((nint)b + 32), 61u, 1u, 0);
    }

    internal static unsafe void MainFrame_StartTimer67(CMainFrame* b)
    {
        SetTimer(*(int*)((nint)b + 32), 67u, 1u, 0);
    }

    internal static unsafe void MainFrame_StartTimer57(CMainFrame* b)
    {
        SetTimer(*(int*)((nint)b + 32), 57u, 1u, 0);
    }

    internal static unsafe void MainFrame_StartTimer63(CMainFrame* b)
    {
        SetTimer(*(int*)((nint)b + 32), 63u, 1u, 0);
    }

    internal static unsafe void MainFrame_StartTimer59(CMainFrame* b)
    {
        SetTimer(*(int*)((nint)b + 32), 59u, 1u, 0);
    }

    /// <summary>
    /// Two passes over the entries, each 204 bytes apart, with the count at offset 36. The first
    /// pass finds the first entry whose field at 320652 is 2 and whose field at 320668 equals
    /// lLengthNo. If its status is anything other than 0 or 9, the result is 0. The second pass
    /// does the same with the fields at 320656 and 320672 and decides the result. If no entry
    /// matches in the second pass, the answer is 0 even when the first pass passed.
    /// </summary>
    internal static unsafe int MainFrame_IsLengthAvailable(CMainFrame* b, int lLengthNo, CT9Object* pT9Ob)
    {
        int count = *(int*)((nint)pT9Ob + 36);
        for (int i = 0; i < count; i++)
        {
            byte* entry = (byte*)pT9Ob + i * 204;
            if (*(int*)(entry + 320652) == 2 && *(int*)(entry + 320668) == lLengthNo)
            {
                int status = *(int*)(entry + 320544);
                if (status != 0 && status != 9)
                {
                    return 0;
                }
                // Only the first match in the first pass is checked. Later matches are ignored
                // once it passes.
                break;
            }
        }
        for (int i = 0; i < count; i++)
        {
            byte* entry = (byte*)pT9Ob + i * 204;
            if (*(int*)(entry + 320656) == 2 && *(int*)(entry + 320672) == lLengthNo)
            {
                int status = *(int*)(entry + 320544);
                return status == 0 || status == 9 ? 1 : 0;
            }
        }
        return 0;
    }

    internal static unsafe void MainFrame_DeleteBitmapList(CMainFrame* b, CBitmapHandleList* pBitmapHandleList)
    {
        // An empty list is left alone. Otherwise every handle is deleted before BitmapList_RemoveAll clears the
        // nodes, so no bitmap is leaked.
        if (*(int*)((nint)pBitmapHandleList + 12) > 0)
        {
            // Each node keeps its next pointer at offset 0 and its bitmap handle at offset 8, the
            // same layout BitmapList_GetNext reads. The next pointer is saved before the handle is
            // deleted.
            __POSITION* position = (__POSITION*)*(int*)((nint)pBitmapHandleList + 4);
            while (position != null)
            {
                __POSITION* node = position;
                position = (__POSITION*)*(int*)position;
                DeleteObject(*(int*)((nint)node + 8));
            }
            BitmapList_RemoveAll(pBitmapHandleList);
        }
    }

    /// <summary>
    /// Takes the total height, subtracts the two integer deductions at 188 and 192, subtracts the
    /// two profile differences (1560 minus 32, and 1568 minus 40), then adds back the allowance at
    /// 72 twice. For example, total 2000, deductions 10 and 10, differences 40 and 40, allowance 3
    /// gives 2000-20-80+6 = 1906.
    /// </summary>
    internal static unsafe double MainFrame_FoldingDoorGlassHeightFromTotal(CMainFrame* b, double fTotalHeight, CFoldingDoorSystemObject* pFDoorSysOb)
    {
        double allowance = *(double*)((nint)pFDoorSysOb + 72);
        return fTotalHeight - *(int*)((nint)pFDoorSysOb + 188) - *(int*)((nint)pFDoorSysOb + 192) - (*(double*)((nint)pFDoorSysOb + 1560) - *(double*)((nint)pFDoorSysOb + 32)) - (*(double*)((nint)pFDoorSysOb + 1568) - *(double*)((nint)pFDoorSysOb + 40)) + allowance + allowance;
    }

    /// <summary>
    /// Same approach as the total-height version, but it uses only the top-side deductions. It then
    /// removes half of the value at 1576, so the result stops at the middle of that member.
    /// </summary>
    internal static unsafe double MainFrame_FoldingDoorGlassHeightFromTopOfFrameDrop(CMainFrame* b, double fTopOfFrameDrop, CFoldingDoorSystemObject* pFDoorSysOb)
    {
        double allowance = *(double*)((nint)pFDoorSysOb + 72);
        return fTopOfFrameDrop - *(int*)((nint)pFDoorSysOb + 188) - (*(double*)((nint)pFDoorSysOb + 1560) - *(double*)((nint)pFDoorSysOb + 32)) - *(double*)((nint)pFDoorSysOb + 1576) * 0.5 + allowance + allowance;
    }

    /// <summary>
    /// Mirror of the top-of-frame version, using the bottom-side deduction at 192 and the
    /// difference 1568 minus 40, again less half of the value at 1576.
    /// </summary>
    internal static unsafe double MainFrame_FoldingDoorGlassHeightFromMidRail(CMainFrame* b, double fMidRailFromBottom, CFoldingDoorSystemObject* pFDoorSysOb)
    {
        double allowance = *(double*)((nint)pFDoorSysOb + 72);
        return fMidRailFromBottom - *(int*)((nint)pFDoorSysOb + 192) - (*(double*)((nint)pFDoorSysOb + 1568) - *(double*)((nint)pFDoorSysOb + 40)) - *(double*)((nint)pFDoorSysOb + 1576) * 0.5 + allowance + allowance;
    }

    /// <summary>
    /// Goes from glass size back to a height using only the allowance and the two values at 1560
    /// and 1568. The integer deductions and the offsets 32 and 40 are not added back, so this is
    /// not an exact inverse of the total-height formula.
    /// </summary>
    internal static unsafe double MainFrame_FoldingDoorHeightFromGlass(CMainFrame* b, double fGlassHeight, CFoldingDoorSystemObject* pFDoorSysOb)
    {
        return fGlassHeight - *(double*)((nint)pFDoorSysOb + 72) * 2d + *(double*)((nint)pFDoorSysOb + 1560) + *(double*)((nint)pFDoorSysOb + 1568);
    }

    /// <summary>
    /// Adds half a unit of the last kept digit, scales up, truncates with an int cast and scales
    /// back down. For example, 1.26 at precision 1 gives (0.05+1.26)*10 = 13.1, then 13, then 1.3.
    /// Because the cast truncates toward zero, -1.26 gives -1.2. The scaled value must fit in an
    /// int.
    /// </summary>
    internal static unsafe double MainFrame_RoundValue(CMainFrame* b, double fVal, int iPrecision)
    {
        double factor = Math.Pow(10d, iPrecision);
        return (int)((5d / Math.Pow(10d, iPrecision + 1) + fVal) * factor) / factor;
    }

    /// <summary>
    /// Changes the buffer in place and keeps its length. Each CR LF pair becomes a comma and a
    /// space, while a lone CR or LF stays. Checking i+1 at the last character reads the terminator,
    /// which is never a newline.
    /// </summary>
    internal static unsafe void MainFrame_ReplaceLineBreaks(CMainFrame* b, sbyte* cBuff)
    {
        int length = 0;
        while (cBuff[length] != 0)
        {
            length++;
        }
        for (int i = 0; i < length; i++)
        {
            if (cBuff[i] == '\r' && cBuff[i + 1] == '\n')
            {
                cBuff[i] = (sbyte)',';
                cBuff[i + 1] = (sbyte)' ';
            }
        }
    }

    /// <summary>
    /// Same pattern as the folding-door total formula, except that both frame deductions at 176 and
    /// 184 are doubles and the allowance is at 56.
    /// </summary>
    internal static unsafe double MainFrame_SecGlzGlassHeightFromTotal(CMainFrame* b, double fTotalHeight, CSecGlzSystemObject* pSecGlzSysOb)
    {
        double allowance = *(double*)((nint)pSecGlzSysOb + 56);
        return fTotalHeight - *(double*)((nint)pSecGlzSysOb + 176) - *(double*)((nint)pSecGlzSysOb + 184) - (*(double*)((nint)pSecGlzSysOb + 1000) - *(double*)((nint)pSecGlzSysOb + 16)) - (*(double*)((nint)pSecGlzSysOb + 1008) - *(double*)((nint)pSecGlzSysOb + 24)) + allowance + allowance;
    }

    /// <summary>
    /// Reverses only the allowance and the two values at 1000 and 1008, like the folding-door
    /// version.
    /// </summary>
    internal static unsafe double MainFrame_SecGlzHeightFromGlass(CMainFrame* b, double fGlassHeight, CSecGlzSystemObject* pSecGlzSysOb)
    {
        return fGlassHeight - *(double*)((nint)pSecGlzSysOb + 56) * 2d + *(double*)((nint)pSecGlzSysOb + 1000) + *(double*)((nint)pSecGlzSysOb + 1008);
    }

    /// <summary>
    /// Subtracts the frame deductions, the two outer profile differences and one combined middle
    /// term from the total, then halves what is left. The result is one of two equal glass heights.
    /// </summary>
    internal static unsafe double MainFrame_VerSldrGlassHeightFromTotal(CMainFrame* b, double fTotalHeight, CVerSldrSystemObject* pVerSldrSysOb)
    {
        return (fTotalHeight - *(double*)((nint)pVerSldrSysOb + 200) - *(double*)((nint)pVerSldrSysOb + 208) - (*(double*)((nint)pVerSldrSysOb + 368) - *(double*)((nint)pVerSldrSysOb + 16)) - (*(double*)((nint)pVerSldrSysOb + 544) - *(double*)((nint)pVerSldrSysOb + 72)) - (*(double*)((nint)pVerSldrSysOb + 536) + *(double*)((nint)pVerSldrSysOb + 376) - *(double*)((nint)pVerSldrSysOb + 24) - *(double*)((nint)pVerSldrSysOb + 64))) * 0.5;
    }

    /// <summary>
    /// Builds the height from the bottom up: the deduction at 200, the profile difference 368 minus
    /// 16, one glass height from the total formula, and half of the middle term used there.
    /// </summary>
    internal static unsafe double MainFrame_VerSldrMeetingRailCentre(CMainFrame* b, double fTotalHeight, CVerSldrSystemObject* pVerSldrSysOb)
    {
        double glassHeight = MainFrame_VerSldrGlassHeightFromTotal(b, fTotalHeight, pVerSldrSysOb);
        return (*(double*)((nint)pVerSldrSysOb + 536) + *(double*)((nint)pVerSldrSysOb + 376) - *(double*)((nint)pVerSldrSysOb + 24) - *(double*)((nint)pVerSldrSysOb + 64)) * 0.5 + (*(double*)((nint)pVerSldrSysOb + 368) - *(double*)((nint)pVerSldrSysOb + 16) + *(double*)((nint)pVerSldrSysOb + 200) + glassHeight);
    }

    internal static unsafe double MainFrame_PatioGlassHeightFromTotal(CMainFrame* b, double fTotalHeight, CPatioSystemObject* pPatioSysOb)
    {
        double allowance = *(double*)((nint)pPatioSysOb + 56);
        return fTotalHeight - *(double*)((nint)pPatioSysOb + 176) - *(double*)((nint)pPatioSysOb + 184) - (*(double*)((nint)pPatioSysOb + 1000) - *(double*)((nint)pPatioSysOb + 16)) - (*(double*)((nint)pPatioSysOb + 1008) - *(double*)((nint)pPatioSysOb + 24)) + allowance + allowance;
    }

    /// <summary>
    /// Same as the patio glass formula, but the two profile differences are not taken off.
    /// </summary>
    internal static unsafe double MainFrame_PatioInnerHeightFromTotal(CMainFrame* b, double fTotalHeight, CPatioSystemObject* pPatioSysOb)
    {
        double allowance = *(double*)((nint)pPatioSysOb + 56);
        return fTotalHeight - *(double*)((nint)pPatioSysOb + 176) - *(double*)((nint)pPatioSysOb + 184) + allowance + allowance;
    }

    /// <summary>
    /// Works greedily on lArray from iStartAt up to but not including iFinishAt. Each length that
    /// fits is taken from the remaining bar. When one does not fit, the first later length that
    /// does fit is moved into its slot, and the lengths between shift up one place. The result is
    /// the offcut left in the bar, and the array order changes as a side effect. For example, bar
    /// 100 and lengths 60,50,30 leave 10, with the array reordered to 60,30,50.
    /// </summary>
    internal static unsafe int MainFrame_FitLengthsToBar(CMainFrame* b, int lBarSize, int iStartAt, int iFinishAt, int* lArray)
    {
        int remaining = lBarSize;
        bool moved = false;
        for (int index = iStartAt; index < iFinishAt; index++)
        {
            int length = lArray[index];
            if (length <= remaining)
            {
                remaining -= length;
            }
            else if (index + 1 < iFinishAt)
            {
                int next = index + 1;
                while (next < iFinishAt && lArray[next] > remaining)
                {
                    next++;
                }
                if (next >= iFinishAt)
                {
                    // No later length fits the remainder, so the bar is closed with what is left.
                    return remaining;
                }
                int fitting = lArray[next];
                for (int k = next; k > index; k--)
                {
                    lArray[k] = lArray[k - 1];
                }
                lArray[index] = fitting;
                remaining -= fitting;
                moved = true;
            }
            else if (!moved)
            {
                break;
            }
        }
        return remaining;
    }

    /// <summary>
    /// Same greedy fill as FitLengthsToBar, but on the cutting object's own array. It returns the
    /// index of the first length that did not go into this bar, which is where the next bar should
    /// start; if every length fit, it returns the count. For example, size 100 with 60,50,30
    /// reorders the array to 60,30,50 and returns 2.
    /// </summary>
    internal static unsafe int MainFrame_FitCuttingLengthsToBar(CMainFrame* b, int iStartAt, int lLenSize, CCuttingObject* pCOb)
    {
        int* lengths = (int*)((nint)pCOb + 8);
        int remaining = lLenSize;
        int index = iStartAt;
        while (index < *(int*)((nint)pCOb + 4))
        {
            int count = *(int*)((nint)pCOb + 4);
            int length = lengths[index];
            if (length <= remaining)
            {
                remaining -= length;
            }
            else if (index + 1 < count)
            {
                int next = index + 1;
                while (next < count && lengths[next] > remaining)
                {
                    next++;
                }
                if (next >= count)
                {
                    return index;
                }
                int fitting = lengths[next];
                for (int k = next; k > index; k--)
                {
                    lengths[k] = lengths[k - 1];
                }
                lengths[index] = fitting;
                remaining -= fitting;
            }
            else
            {
                return index;
            }
            index++;
        }
        return index;
    }

    /// <summary>
    /// Makes every length fit a bar by cutting the oversize ones, then sorts the array from longest
    /// to shortest. When lReplBarSize is 1 or more, a length is cut only if it is longer than both
    /// bar sizes. The int at 200108 chooses how lengths up to twice the bar size are divided.
    /// </summary>
    internal static unsafe void MainFrame_SplitOversizeLengths(CMainFrame* b, int lBarSize, CCuttingObject* pCOb, int lReplBarSize)
    {
        int* count = (int*)((nint)pCOb + 4);
        int* lengths = (int*)((nint)pCOb + 8);
        bool splitInTwo = *(int*)((nint)pCOb + 200108) != 0;
        if (lReplBarSize < 1)
        {
            // The bound reads the count again on each pass, so pieces appended by SplitLength are
            // checked too.
            for (int index = 0; index <= *count - 1; index++)
            {
                if (lengths[index] > lBarSize)
                {
                    SplitLength(lengths, count, index, lBarSize, splitInTwo);
                }
            }
        }
        else
        {
            for (int index = 0; index <= *count - 1; index++)
            {
                if (lengths[index] > lBarSize && lengths[index] > lReplBarSize)
                {
                    SplitLength(lengths, count, index, lBarSize, splitInTwo);
                }
            }
        }
        // An exchange sort: each slot ends up with the largest of the lengths that remain after
        // it.
        for (int i = 0; i < *count - 1; i++)
        {
            for (int j = i + 1; j < *count; j++)
            {
                if (lengths[i] < lengths[j])
                {
                    int swap = lengths[i];
                    lengths[i] = lengths[j];
                    lengths[j] = swap;
                }
            }
        }
    }

    /// <summary>
    /// Cuts one length and appends the extra pieces at the end, raising the count. The array must
    /// have room for them. A length more than twice the bar size is cut into full bars plus the
    /// rest: 250 with bar 100 gives 100,100,50. A smaller one, such as 150, becomes 100 and 50 when
    /// splitInTwo is set, and two halves of 75 otherwise.
    /// </summary>
    private static unsafe void SplitLength(int* lengths, int* count, int index, int lBarSize, bool splitInTwo)
    {
        int length = lengths[index];
        int half = length / 2;
        if (half > lBarSize)
        {
            lengths[index] = lBarSize;
            int rest = length - lBarSize;
            while (rest > lBarSize)
            {
                lengths[*count] = lBarSize;
                *count = *count + 1;
                rest -= lBarSize;
            }
            lengths[*count] = rest;
            *count = *count + 1;
        }
        else if (splitInTwo)
        {
            lengths[index] = lBarSize;
            lengths[*count] = length - lBarSize;
            *count = *count + 1;
        }
        else
        {
            lengths[index] = half;
            // Integer halving drops one unit from an odd length, so the two pieces can total one
            // less than the original.
            lengths[*count] = half;
            *count = *count + 1;
        }
    }

    /// <summary>
    /// Orders the array so that consecutive lengths fill bars in turn. When a length does not fit,
    /// the first later one that does is moved up. If none fits, a new bar starts with the current
    /// length. The last element is never examined as the current one. For example, bar 100 with
    /// 70,60,40,30 becomes 70,30,60,40, which fills two bars exactly.
    /// </summary>
    internal static unsafe void MainFrame_ArrangeLengthsForBars(CMainFrame* b, int lBarSize, CCuttingObject* pCOb)
    {
        int* lengths = (int*)((nint)pCOb + 8);
        int remaining = lBarSize;
        bool moved = false;
        for (int index = 0; index < *(int*)((nint)pCOb + 4) - 1; index++)
        {
            int count = *(int*)((nint)pCOb + 4);
            int length = lengths[index];
            if (length <= remaining)
            {
                remaining -= length;
                continue;
            }
            int next = index + 1;
            if (next < count)
            {
                moved = false;
                while (next < count && lengths[next] > remaining)
                {
                    next++;
                }
                if (next < count)
                {
                    int fitting = lengths[next];
                    for (int k = next; k > index; k--)
                    {
                        lengths[k] = lengths[k - 1];
                    }
                    lengths[index] = fitting;
                    remaining -= fitting;
                    moved = true;
                    continue;
                }
            }
            else if (moved)
            {
                continue;
            }
            // The length that did not fit opens the next bar, so the remainder starts from it.
            remaining = lBarSize - length;
        }
    }

    internal static unsafe void MainFrame_OnClose(CMainFrame* b)
    {
        FrameWnd_OnClose((CFrameWnd*)b);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool String_GreaterThan(sbyte* psz1, ATL.CStringT* str2)
    {
        // The arguments are reversed in the comparison, so the sign test is flipped: the result is
        // true when psz1 sorts after str2.
        return String_Compare(str2, psz1) < 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool String_GreaterThan(ATL.CStringT* str1, ATL.CStringT* str2)
    {
        return String_Compare(str1, SimpleString_GetString((ATL.CSimpleStringT*)str2)) > 0;
    }

    internal static unsafe int BitmapList_GetCount(CBitmapHandleList* b)
    {
        return *(int*)((nint)b + 12);
    }

    internal static unsafe __POSITION* BitmapList_GetHeadPosition(CBitmapHandleList* b)
    {
        return (__POSITION*)*(int*)((nint)b + 4);
    }

    /// <summary>
    /// Moves the caller's position to the next node and returns the address of the handle stored at
    /// offset 8 in the node just visited. The position becomes null after the last node.
    /// </summary>
    internal static unsafe HBITMAP__** BitmapList_GetNext(CBitmapHandleList* b, __POSITION** rPosition)
    {
        CBitmapHandleList.CNode* node = (CBitmapHandleList.CNode*)*rPosition;
        *rPosition = (__POSITION*)*(int*)node;
        return (HBITMAP__**)((nint)node + 8);
    }

    internal static unsafe int CopyPathString(CharArray260* _Destination, sbyte* _Source)
    {
        // The destination holds 260 bytes. The result is the CRT error code, and 0 means success.
        return strcpy_s((sbyte*)_Destination, 260u, _Source);
    }

    internal static unsafe int CopyBufferString(CharArray512* _Destination, sbyte* _Source, uint _Count)
    {
        // Copies at most _Count characters into a 512-byte destination and returns the CRT error
        // code.
        return strncpy_s((sbyte*)_Destination, 512u, _Source, _Count);
    }

    internal static unsafe uint FrameWnd_GetStateFlags(CFrameWnd* b)
    {
        return (uint)*(int*)((nint)b + 212);
    }

    internal static unsafe int CopyFile(sbyte* lpExistingFileName, sbyte* lpNewFileName, int bFailIfExists)
    {
        return CopyFileA(lpExistingFileName, lpNewFileName, bFailIfExists);
    }

    internal static unsafe __POSITION* FileDialog_GetStartPosition(CFileDialog* b)
    {
        // The start position is the pointer at offset 28 of the structure returned by
        // FileDialog_GetOFN.
        return (__POSITION*)*(int*)((nint)FileDialog_GetOFN(b) + 28);
    }

    internal static unsafe int Wnd_ReleaseDC(CWnd* b, CDC* pDC)
    {
        // Must be paired with Wnd_GetDC on the same window. The DC handle is read from offset 4 of
        // the CDC.
        return ReleaseDC(*(int*)((nint)b + 32), *(int*)((nint)pDC + 4));
    }

    internal static unsafe CDC* Wnd_GetDC(CWnd* b)
    {
        return DC_FromHandle(GetDC(*(int*)((nint)b + 32)));
    }

    internal static unsafe int GdiObject_GetObject(CGdiObject* b, int nCount, void* lpObject)
    {
        // Both GetObject wrappers read the GDI handle at offset 4 and fill lpObject with up to
        // nCount bytes through GetObjectA.
        return GetObjectA(*(int*)((nint)b + 4), nCount, lpObject);
    }

    internal static unsafe int GdiObject_GetObjectInfo(CGdiObject* b, int nCount, void* lpObject)
    {
        return GetObjectA(*(int*)((nint)b + 4), nCount, lpObject);
    }

    internal static unsafe ATL.CTime* Time_Construct(ATL.CTime* b)
    {
        *(long*)b = 0L;
        return b;
    }

    internal static unsafe ATL.CTimeSpan* TimeSpan_Construct(ATL.CTimeSpan* b, int lDays, int nHours, int nMins, int nSecs)
    {
        *(long*)b = ((lDays * 24L + nHours) * 60L + nMins) * 60L + nSecs;
        return b;
    }

    internal static unsafe long TimeSpan_GetTimeSpan(ATL.CTimeSpan* b)
    {
        return *(long*)b;
    }

    internal static unsafe int ToolBar_LoadToolBar(CToolBar* b, uint nIDResource)
    {
        // The resource id is cut to 16 bits, so ids above 65535 lose their high bits.
        return ToolBar_LoadToolBarResource(b, (ushort)nIDResource);
    }

    internal static unsafe CRuntimeClass* MatColourDlg_GetBaseClass()
    {
        return Dialog_GetThisClass();
    }

    internal static unsafe void MatColourDlg_DoDataExchange(CMatColourDlg* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1591, (CWnd*)((nint)b + 176));
        DDX_Text(pDX, 1592, (ATL.CStringT*)((nint)b + 304));
        DDX_Text(pDX, 1593, (ATL.CStringT*)((nint)b + 308));
        DDX_Text(pDX, 1594, (double*)((nint)b + 312));
        DDX_Text(pDX, 1595, (ATL.CStringT*)((nint)b + 324));
    }

    internal static unsafe AFX_MSGMAP* MatColourDlg_GetMessageMap(CMatColourDlg* b)
    {
        return MatColourDlg_GetThisMessageMap();
    }

    internal static unsafe void MaterialDBDlg_DoDataExchange(CMaterialDBDlg* b, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1096, (CWnd*)((nint)b + 192));
        ATL.CStringT* materialCode = (ATL.CStringT*)((nint)b + 320);
        DDX_Text(pDX, 1115, materialCode);
        // Each DDV check follows its own DDX call: the code is limited to 12 characters, and the
        // field at 380 must be 0 through 99 when saved.
        DDV_MaxChars(pDX, materialCode, 12);
        DDX_Text(pDX, 1130, (double*)((nint)b + 392));
        DDX_Text(pDX, 1074, (ATL.CStringT*)((nint)b + 324));
        DDX_Text(pDX, 1118, (int*)((nint)b + 384));
        DDX_Text(pDX, 1122, (double*)((nint)b + 400));
        int* rangedValue = (int*)((nint)b + 380);
        DDX_Text(pDX, 1127, rangedValue);
        DDV_MinMaxInt(pDX, *rangedValue, 0, 99);
        DDX_Text(pDX, 1043, (double*)((nint)b + 408));
        DDX_Check(pDX, 1102, (int*)((nint)b + 364));
        DDX_Text(pDX, 1137, (ATL.CStringT*)((nint)b + 328));
        DDX_Check(pDX, 1175, (int*)((nint)b + 368));
        DDX_Text(pDX, 1140, (double*)((nint)b + 416));
        DDX_Text(pDX, 1141, (double*)((nint)b + 424));
        DDX_Text(pDX, 1134, (double*)((nint)b + 432));
        DDX_Text(pDX, 1518, (double*)((nint)b + 440));
        DDX_Text(pDX, 1192, (double*)((nint)b + 448));
        DDX_Text(pDX, 1188, (ATL.CStringT*)((nint)b + 332));
        DDX_Text(pDX, 1190, (ATL.CStringT*)((nint)b + 336));
        DDX_Text(pDX, 1186, (double*)((nint)b + 456));
        DDX_Radio(pDX, 1209, (int*)((nint)b + 388));
        DDX_Text(pDX, 1180, (double*)((nint)b + 464));
        DDX_CBString(pDX, 1236, (ATL.CStringT*)((nint)b + 340));
        DDX_CBString(pDX, 1257, (ATL.CStringT*)((nint)b + 344));
        DDX_Check(pDX, 1499, (int*)((nint)b + 372));
        DDX_Check(pDX, 1553, (int*)((nint)b + 376));
        DDX_Text(pDX, 1619, (double*)((nint)b + 472));
        DDX_Text(pDX, 1139, (ATL.CStringT*)((nint)b + 352));
        DDX_Text(pDX, 1194, (double*)((nint)b + 480));
    }

    internal static unsafe AFX_MSGMAP* MaterialDBDlg_GetMessageMap(CMaterialDBDlg* b)
    {
        return MaterialDBDlg_GetThisMessageMap();
    }

    internal static _ldiv_t div(int _A1, int _A2)
    {
        // Returns the quotient and the remainder together as the struct from ldiv.
        return ldiv(_A1, _A2);
    }

    internal static unsafe CObject* MaterialDoc_CreateObject()
    {
        // If the allocation fails, null is returned. If the constructor throws, the block is freed
        // by Object_OperatorDelete and the exception is passed on.
        CMaterialDoc* memory = (CMaterialDoc*)@new(260u);
        if (memory == null)
        {
            return null;
        }
        try
        {
            return (CObject*)MaterialDoc_Construct(memory);
        }
        catch
        {
            Object_OperatorDelete(memory);
            throw;
        }
    }

    internal static unsafe CRuntimeClass* MaterialDoc_GetBaseClass()
    {
        return Document_GetThisClass();
    }

    internal static unsafe int MaterialDoc_OnNewDocument(CMaterialDoc* b)
    {
        return Document_OnNewDocument((CDocument*)b) != 0 ? 1 : 0;
    }

    internal static unsafe AFX_MSGMAP* MaterialDoc_GetMessageMap(CMaterialDoc* b)
    {
        return MaterialDoc_GetThisMessageMap();
    }

    internal static unsafe int MaterialDoc_OnOpenDocument(CMaterialDoc* b, sbyte* lpszPathName)
    {
        // The path argument is not used. The path is taken from the string member at offset 256 of
        // the document, and the same is done when saving.
        sbyte* path = SimpleString_GetString((ATL.CSimpleStringT*)((nint)b + 256));
        return Document_OnOpenDocument((CDocument*)b, path) != 0 ? 1 : 0;
    }

    internal static unsafe int MaterialDoc_OnSaveDocument(CMaterialDoc* b, sbyte* lpszPathName)
    {
        sbyte* path = SimpleString_GetString((ATL.CSimpleStringT*)((nint)b + 256));
        // Unlike open, the base result is returned as is, not reduced to 0 or 1.
        return Document_OnSaveDocument((CDocument*)b, path);
    }

    internal static unsafe CObject* MaterialCustDoc_CreateObject()
    {
        // Same allocate, construct and free-on-throw pattern as MaterialDoc_CreateObject, with a
        // 252-byte block.
        CMaterialCustDoc* memory = (CMaterialCustDoc*)@new(252u);
        if (memory == null)
        {
            return null;
        }
        try
        {
            return (CObject*)MaterialCustDoc_Construct(memory);
        }
        catch
        {
            Object_OperatorDelete(memory);
            throw;
        }
    }

    internal static unsafe CRuntimeClass* MaterialCustDoc_GetBaseClass()
    {
        return Document_GetThisClass();
    }

    internal static unsafe int MaterialCustDoc_OnNewDocument(CMaterialCustDoc* b)
    {
        return Document_OnNewDocument((CDocument*)b) != 0 ? 1 : 0;
    }

    internal static unsafe AFX_MSGMAP* MaterialCustDoc_GetMessageMap(CMaterialCustDoc* b)
    {
        return MaterialCustDoc_GetThisMessageMap();
    }
}
