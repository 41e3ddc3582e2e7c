/*
 * Checks the WinSF sheet pages, the view-system sheet and dialog, the wastage factor dialog and
 * the rules list by scripting them through Driver.Type. Each test watches windows from the
 * Driver.OnWait hook or reads the returned screen text, then checks that the run ends on the main
 * frame.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

public unsafe class WinSFAndViewSystemTests
{
    static int Count(string text, string part) => text.Split(part).Length - 1;

    [Theory]
    [InlineData(1, 1248, "number")]
    [InlineData(2, 1512, "integer")]
    [InlineData(3, 1118, "integer")]
    [InlineData(4, 1512, "integer")]
    [InlineData(5, 1045, "integer")]
    [InlineData(6, 1118, "integer")]
    [InlineData(7, 1476, "integer")]
    [InlineData(8, 1511, "integer")]
    [InlineData(9, 1485, "number")]
    [InlineData(10, 1118, "integer")]
    [InlineData(11, 1118, "integer")]
    public void WinSFPageRunsItsSetUpOnceAndRefusesABadValueOnLeaving(int tab, int edit, string kind)
    {
        int timers = -1;
        // timers updates only while the tab under test is active.
        Driver.OnWait = w => { if (w.Kind == "sheet" && Mfc.ActivePage(w) is { } p && Mfc.SheetOf((void*)(nint)w.Obj).Active == tab) timers = p.Timers.Count; };
        string screen = Driver.Type("menu 34404", $"tab {tab}", $"set {edit} x", "tab 0", $"set {edit} 5", "tab 0", "cancel", "show");
        // The article follows the kind: "an integer", but "a number".
        Assert.Equal(1, Count(screen, $"!! Please enter a{(kind == "integer" ? "n" : "")} {kind}."));
        Assert.Equal(0, timers);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    [Fact]
    public void WinSFSystemPageOkSelectsTheSecondButtonOfRadio1452()
    {
        int page = 0;
        // page ends as the active page from the last sheet wait.
        Driver.OnWait = w => { if (w.Kind == "sheet") page = Mfc.ActivePage(w).Obj; };
        // Ticking 1452 and pressing ok stores 1 at +496 of the page, and the reopened sheet shows
        // the second radio, 1453, selected.
        string screen = Driver.Type("menu 34404", "check 1452", "ok", "menu 34404", "cancel", "show");
        Assert.Equal(1, *(int*)(nint)(page + 496));
        Assert.Contains("1452 radio [ ]\n  1453 radio [x]", screen);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    [Fact]
    public void ViewSystemSheetShowsItsSixPages()
    {
        string screen = Driver.Type("menu 34403", "tab 1", "tab 2", "tab 3", "tab 4", "tab 5", "ok", "show");
        foreach (var (tab, page) in new[] { (0, "Door * CViewSystemDoorPage"), (1, "Folding Door * CViewSystemFDPage"), (2, "Patio * CViewSystemPPage"),
            (3, "Shop Front * CViewSystemSFPage"), (4, "Secondary Glazing * CViewSystemSGPage"), (5, "Vertical Slider * CViewSystemVSPage") })
            Assert.Contains($"tab {tab} {page}", screen);
        Assert.Contains("  1720 listview {}", screen);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    [Fact]
    public void ViewSystemRadioFollowsTheClickedListAndCancelReachesTheFrame()
    {
        var radios = new List<string>();
        // Each dialog wait records the three radios' check states as a string of digits.
        Driver.OnWait = w => { if (w.Kind == "dialog") radios.Add(string.Concat(new[] { 1684, 1685, 1686 }.Select(id => Win.Child(w.Handle, id).Check))); };
        // Clicking list 1177 selects the middle radio, and clicking 1503 the last.
        string screen = Driver.Type("menu 34401", "click 1177", "click 1503", "cancel", "show");
        Assert.Equal(new[] { "000", "010", "001" }, radios);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    [Fact]
    public void WastageFactorTickDisablesTheComboAndUntickEnablesIt()
    {
        // While 1557 is ticked, setting 1559 is refused; after unticking, B is accepted.
        string screen = Driver.Type("menu 34402", "check 1557", "set 1559 A", "check 1557", "set 1559 B", "ok", "show");
        Assert.Equal(1, Count(screen, "!! no enabled control 1559 here"));
        Assert.Contains("1559 combo \"B\"", screen);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    [Fact]
    public void ViewRulesListOpensAndEndsOnOk()
    {
        string screen = Driver.Type("menu 34400", "ok", "show");
        Assert.Contains("== dialog CDialog \"View Rules List\"", screen);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }
}
