/*
 * Scripts the vertical slider system and order sheets and several view dialogs, inspecting sheet
 * pages, system objects and frame timers from the Driver.OnWait hook. FrameWnd reads the window
 * handle at +32 of the frame object to reach its pending timers, and Notify sends a hand-built
 * WM_NOTIFY header to a dialog. Several tests check which timers are left on the frame after a
 * dialog closes, and that a page's set-up timer has run before the user acts.
 */
using System.Linq;
using Xunit;

public unsafe class VerSldrAndViewDialogTests
{
    static Wnd FrameWnd => Win.Get(*(int*)((byte*)Driver.Frame + 32));

    static void Notify(Wnd dlg, int id, int code)
    {
        // Only the first three ints of the 40-byte header are filled: the child's handle, its id
        // and the code.
        int* nm = (int*)Driver.Alloc(40);
        nm[0] = Win.Child(dlg.Handle, id).Handle; nm[1] = id; nm[2] = code;
        Win.Send(dlg.Handle, Win.WM_NOTIFY, (uint)id, (int)(nint)nm);
    }

    [Fact]
    public void SystemSheetOkCopiesThePageIntoTheSystemObjectWithItsPairings()
    {
        CVerSldrSystemObject* sys = null;
        var pageTimers = new System.Collections.Generic.List<int>();
        Driver.OnWait = w =>
        {
            if (w.Kind != "sheet") return;
            // Each sheet wait re-reads the system object the sheet points at.
            sys = (CVerSldrSystemObject*)((CVerSldrSysSheet*)(nint)w.Obj)->m_pVerSldrSys;
            pageTimers.Add(Mfc.ActivePage(w).Timers.Count);
        };
        // Fills the first page's fields, visits tabs 1 to 10 and returns to tab 0 before ok.
        string screen = Driver.Type(new[] { "menu 34300", "set 1408 Classic", "set 1436 S1", "set 1721 10", "set 1722 20", "set 1723 30",
            "set 1724 40", "set 1100 5", "set 1698 6", "set 1704 7", "set 1703 8", "set 1092 9", "set 1732 Sash", "set 1277 Old" }
            .Concat(Enumerable.Range(1, 10).Select(i => $"tab {i}")).Concat(new[] { "tab 0", "ok", "show" }).ToArray());
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
        Assert.Contains("  tab 10 WO Picture CVerSldrSysWOPicPage", screen);
        // Every page's set-up timer has run and gone before the user acts on it.
        Assert.All(pageTimers, n => Assert.Equal(0, n));
        // Each numeric edit maps to one field in the order typed, e.g. 1721 to m_SldrHgtLmt and
        // 1092 to m_SldrSpace10.
        Assert.Equal(new[] { 10.0, 20, 30, 40, 5, 6, 7, 8, 9 }, new[] { sys->m_SldrHgtLmt, sys->m_SldrHgtMin, sys->m_SldrHgtMax, sys->m_SldrHgtMax2,
            sys->m_CurSldrWeight, sys->m_CompQualSpace, sys->m_CompQualScoreSldr2, sys->m_CompQualScoreSldr, sys->m_SldrSpace10 });
        // The replace-sash description is never typed, so it stays empty.
        Assert.Equal(new[] { "Classic", "S1", "Sash", "Old", "" }, new[] { CStr.Get(&sys->m_sCurSldrClass), CStr.Get(&sys->m_sCurSldrSchedName),
            CStr.Get(&sys->m_sCompClassName), CStr.Get(&sys->m_sReplaceSashName), CStr.Get(&sys->m_sReplaceSashDesc) });
    }

    [Fact]
    public void SystemSheetRefusesANonNumberAndCancelCopiesNothing()
    {
        CVerSldrSystemObject* sys = null;
        (double, string) before = default;
        Driver.OnWait = w =>
        {
            // Only the first sheet wait captures, so before holds the values as the sheet opened.
            if (w.Kind != "sheet" || sys != null) return;
            sys = (CVerSldrSystemObject*)((CVerSldrSysSheet*)(nint)w.Obj)->m_pVerSldrSys;
            before = (sys->m_SldrHgtLmt, CStr.Get(&sys->m_sCurSldrClass));
        };
        string screen = Driver.Type("menu 34300", "set 1721 x", "ok", "set 1721 12.75", "set 1408 Cancelled", "cancel", "show");
        Assert.Contains("!! Please enter a number.", screen);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
        // Cancel leaves both fields as they were, even though 12.75 and Cancelled were typed.
        Assert.Equal(before, (sys->m_SldrHgtLmt, CStr.Get(&sys->m_sCurSldrClass)));
    }

    [Fact]
    public void SystemSheetIsKeptSoReopeningShowsWhatWasEnteredAndTheOrderSheetSharesItsObject()
    {
        CVerSldrSystemObject* orderSys = null;
        // The system object pointer is taken from +168 of the window captioned as the order sheet.
        Driver.OnWait = w => { if (w.Text == "Vertical Slider Order") orderSys = (CVerSldrSystemObject*)(nint)(*(int*)(nint)(w.Obj + 168)); };
        string screen = Driver.Type("menu 34300", "set 1408 Kept", "set 1721 15.5", "ok", "menu 34300", "cancel", "menu 34301", "cancel", "show");
        Assert.Contains("  1408 edit \"Kept\"", screen.Split(Driver.MainFrame)[2]);
        // The order sheet reads the same object the system sheet wrote.
        Assert.Equal((15.5, "Kept"), (orderSys->m_SldrHgtLmt, CStr.Get(&orderSys->m_sCurSldrClass)));
    }

    [Fact]
    public void OrderSheetMeetingRailCheckFillsAndLocksTheCentreAndTheOtherCheckUnlocksItsEdit()
    {
        var seen = new System.Collections.Generic.List<string>();
        Driver.OnWait = w =>
        {
            if (w.Kind != "sheet") return;
            var page = Mfc.ActivePage(w);
            // Each entry is the text of 1035 and 1622, with r appended when the control is
            // read-only.
            seen.Add(string.Join(" ", new[] { 1035, 1622 }.Select(id => Win.Child(page.Handle, id)).Select(c => c.Text + (c.ReadOnly ? "r" : ""))));
        };
        // The first click on 1584 fills and locks 1035 and the second unlocks it; setting 1622 is
        // refused until 1467 is ticked, and unticking locks it again.
        string screen = Driver.Type("menu 34301", "set 1036 1000", "click 1584", "click 1584", "set 1622 4.5", "click 1467", "set 1622 4.5", "click 1467", "cancel", "show");
        // With an empty system object the meeting-rail centre is half the height; 1622 starts read-only.
        Assert.Equal(new[] { "0 0r", "0 0r", "500r 0r", "500 0r", "500 0r", "500 0", "500 4.5", "500 4.5r" }, seen);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    [Theory]
    [InlineData(34302u, "Customers", true)]
    [InlineData(34303u, "Glass Rules", false)]
    [InlineData(34304u, "Length Rules", true)]
    [InlineData(34307u, "Orders", true)]
    public void ViewDialogOpensAndCloses(uint command, string caption, bool ok)
    {
        int timers = -1;
        Driver.OnWait = w => { if (w.Kind == "dialog") timers = w.Timers.Count; };
        // Glass Rules closes with cancel, the others with ok.
        string screen = Driver.Type($"menu {command}", "show", ok ? "ok" : "cancel", "show");
        Assert.Contains($"\"{caption}\"", screen);
        Assert.Equal(0, timers);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    [Fact]
    public void GlassRulesCancelAsksTheFrameForItsDeferredWork()
    {
        uint[] asked = null;
        Driver.OnWait = w =>
        {
            if (w.Kind != "dialog" || asked != null) return;
            // Sends cancel straight to the dialog, then reads the frame's timers while still
            // inside the wait.
            Win.Send(w.Handle, Win.WM_COMMAND, Mfc.IDCANCEL, 0);
            asked = FrameWnd.Timers.Keys.ToArray();
        };
        Driver.Type("menu 34303", "show");
        Assert.Equal(new uint[] { 59 }, asked);
    }

    [Theory]
    [InlineData(Mfc.IDOK)]
    [InlineData(Mfc.IDCANCEL)]
    public void MaterialsCloseFreesItsItemsAndAsksTheFrameForItsDeferredWork(uint button)
    {
        uint[] asked = null;
        int[] items = null;
        Driver.OnWait = w =>
        {
            if (w.Kind != "dialog" || asked != null) return;
            var dlg = (CViewMaterialDlg*)(nint)w.Obj;
            // Slots 0 and 2 get 20-byte blocks from the program's own new, so the close has
            // something to free.
            dlg->m_nMatCount = 3;
            dlg->m_aMatItems[0] = (uint)(nint)Module1.@new(20);
            dlg->m_aMatItems[2] = (uint)(nint)Module1.@new(20);
            items = new[] { (int)dlg->m_aMatItems[0], (int)dlg->m_aMatItems[2] };
            Win.Send(w.Handle, Win.WM_COMMAND, button, 0);
            asked = FrameWnd.Timers.Keys.ToArray();
        };
        string screen = Driver.Type("menu 34306", "show");
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
        // Either button leaves timers 61, 63 and 67 pending on the frame.
        Assert.Equal(new uint[] { 61, 63, 67 }, asked);
        // The freed blocks must be handed out again, so twenty fresh 20-byte allocations include
        // both addresses.
        var next = Enumerable.Range(0, 20).Select(_ => (int)(nint)Driver.Alloc(20)).ToList();
        Assert.All(items, p => Assert.Contains(p, next));
    }

    [Fact]
    public void MaterialsColumnClickFlipsTheSortDirection()
    {
        int before = Module1.ViewMaterialDlg_SortDirection, after = -1, again = -1;
        Driver.OnWait = w =>
        {
            if (w.Kind != "dialog" || after >= 0) return;
            // -108 is LVN_COLUMNCLICK on list 1429, and each one flips the static sort direction
            // between 0 and 1.
            Notify(w, 1429, -108); after = Module1.ViewMaterialDlg_SortDirection;
            Notify(w, 1429, -108); again = Module1.ViewMaterialDlg_SortDirection;
        };
        Driver.Type("menu 34306", "cancel");
        Assert.Equal(before == 0 ? 1 : 0, after);
        Assert.Equal(before, again);
    }

    [Fact]
    public void LibraryTreeSelectionDefersTheRefreshToOneTimerTick()
    {
        var seen = new System.Collections.Generic.List<int>();
        Driver.OnWait = w =>
        {
            if (w.Kind != "dialog") return;
            seen.Add(w.Timers.Count);
            // -402 is TVN_SELCHANGEDA; two in a row leave one timer pending, not two.
            if (seen.Count == 1) { Notify(w, 1261, -402); Notify(w, 1261, -402); seen.Add(w.Timers.Count); }
        };
        string screen = Driver.Type("menu 34305", "show", "ok", "show");
        // Zero before, one after the two notifications, and zero at the next wait once the tick
        // has run.
        Assert.Equal(new[] { 0, 1, 0 }, seen);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }
}
