/*
 * Checks the sheet under command 33900 and its related dialogs by scripting them through
 * Driver.Type and inspecting windows from the Driver.OnWait hook. On each sheet wait, Watch stores
 * the int at +14080 of the sheet object and the active page's object in the static fields sys and
 * page, and the asserts later read those as addresses in program memory.
 */
using System.Collections.Generic;
using Xunit;

public unsafe class SecGlzTests
{
    static int Count(string text, string part) => text.Split(part).Length - 1;

    /// <summary>
    /// Overwritten on every sheet wait, so after a run they hold the values from the last sheet
    /// wait.
    /// </summary>
    static int sys, page;
    static void Watch(Wnd w)
    {
        if (w.Kind != "sheet") return;
        sys = *(int*)(nint)(w.Obj + 14080);
        // Zero when the sheet has no active page.
        page = Mfc.ActivePage(w)?.Obj ?? 0;
    }

    [Fact]
    public void SystemPageOkRefusesABadNumberThenCopiesItsFieldsIntoTheSystemObject()
    {
        Driver.OnWait = Watch;
        // The first ok is refused because x is not a number; the second ok, after every field is
        // filled, closes the sheet.
        string screen = Driver.Type("menu 33900", "set 1461 x", "ok", "set 1461 12.5", "set 1081 7", "set 1100 3", "set 1698 9",
            "set 1704 4", "set 1436 ABC", "set 1408 DEF", "set 1277 G", "ok", "show");
        Assert.Equal(1, Count(screen, "!! Please enter a number."));
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
        // Each numeric edit lands in a double at its own offset of the object, e.g. 1461 at +16,
        // and each text edit in a CString.
        Assert.Equal(12.5, *(double*)(nint)(sys + 16));
        Assert.Equal(7, *(double*)(nint)(sys + 24));
        Assert.Equal(3, *(double*)(nint)(sys + 56));
        Assert.Equal(9, *(double*)(nint)(sys + 128));
        Assert.Equal(4, *(double*)(nint)(sys + 72));
        Assert.Equal("ABC", CStr.Get((void*)(nint)(sys + 8)));
        Assert.Equal("DEF", CStr.Get((void*)(nint)(sys + 12)));
        Assert.Equal("G", CStr.Get((void*)(nint)(sys + 156)));
    }

    [Theory]
    [InlineData(1, 1118)]
    [InlineData(2, 1512)]
    [InlineData(3, 1121)]
    [InlineData(4, 1121)]
    [InlineData(5, 1121)]
    [InlineData(6, 1494)]
    [InlineData(7, 1121)]
    [InlineData(8, 1121)]
    [InlineData(9, 1476)]
    public void PageRunsItsSetUpOnceAndRefusesANonIntegerOnLeaving(int tab, int intEdit)
    {
        int timers = -1;
        // timers is updated only while the tab under test is active, so it shows that page's
        // pending timers after its set-up has run.
        Driver.OnWait = w => { if (w.Kind == "sheet" && Mfc.ActivePage(w) is { } p && Mfc.SheetOf((void*)(nint)w.Obj).Active == tab) timers = p.Timers.Count; };
        // Leaving with x is refused and keeps the page active; with 5, the move to tab 0 goes
        // through.
        string screen = Driver.Type("menu 33900", $"tab {tab}", $"set {intEdit} x", "tab 0", $"set {intEdit} 5", "tab 0", "cancel", "show");
        // A single refusal shows the check runs on leaving and stays quiet once the value is
        // valid.
        Assert.Equal(1, Count(screen, "!! Please enter an integer."));
        Assert.Equal(0, timers);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    [Fact]
    public void MaterialQuestionRadioClicksReadThePage()
    {
        var seen = new List<int>();
        // While tab 6 is active, each wait adds the int at +708 of the page: first -1, then 1
        // after clicking 1284, then 0 after 1283.
        Driver.OnWait = w => { Watch(w); if (page != 0 && Mfc.SheetOf((void*)(nint)w.Obj).Active == 6) seen.Add(*(int*)(nint)(page + 708)); };
        Driver.Type("menu 33900", "tab 6", "click 1284", "click 1283", "cancel");
        Assert.Equal(new[] { -1, 1, 0 }, seen);
    }

    [Fact]
    public void OrderCheckMakesTheTwoEditsWritableAndUntickingLocksThem()
    {
        // 1459 accepts input while 1467 is ticked; once it is unticked, setting 1457 is refused as
        // read-only, and 1459 keeps its 5 but is locked.
        string screen = Driver.Type("menu 33902", "check 1467", "set 1459 5", "check 1467", "set 1457 6", "ok", "show");
        Assert.Equal(0, Count(screen, "!! 1459 is read-only"));
        Assert.Equal(1, Count(screen, "!! 1457 is read-only"));
        Assert.Contains("1459 edit \"5\" read-only", screen);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    [Fact]
    public void LibraryTreeNotificationDefersItsRefreshThroughTimer50()
    {
        var timer50 = new List<bool>();
        Driver.OnWait = w =>
        {
            if (w.Kind != "dialog") return;
            var tree = Win.Child(w.Handle, 1261);
            // Only the first dialog wait builds a notification header by hand, with the tree's
            // handle, id 1261 and code -402, and sends it as WM_NOTIFY.
            if (timer50.Count == 0)
            {
                int nm = Arena.Alloc(64);
                int* p = (int*)(nint)nm;
                p[0] = tree.Handle; p[1] = 1261; p[2] = -402;
                Win.Send(w.Handle, Win.WM_NOTIFY, 1261, nm);
                Arena.Free(nm);
            }
            // Each wait records whether timer 50 is pending: set right after the notification,
            // gone by the next wait.
            timer50.Add(w.Timers.ContainsKey(50));
        };
        string screen = Driver.Type("menu 33901", "show", "cancel", "show");
        Assert.Equal(new[] { true, false }, timer50);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }
}
