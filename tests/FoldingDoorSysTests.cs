/*
 * Tests for the folding door system sheet that menu 33600 opens, driven through typed lines.
 * Driver calls Watch each time the screen waits for a line, and Watch copies the sheet's system
 * object and active page into the static fields sys and page. A test that reads those fields must
 * set Driver.OnWait to Watch before it types. Each test then checks that a bad entry is refused
 * with one message, that the screen ends back on the main frame, and that values land at fixed
 * offsets in the system object.
 */
using Xunit;

public unsafe class FoldingDoorSysTests
{
    /// <summary>
    /// A text with n copies of the part splits into n + 1 pieces; for example "a!!b!!c" split on
    /// "!!" gives 3 pieces, so the count is 2.
    /// </summary>
    static int Count(string text, string part) => text.Split(part).Length - 1;

    /// <summary>The system object of the sheet on screen, and its active page.</summary>
    static int sys, page;
    static void Watch(Wnd w)
    {
        if (w.Kind != "sheet") return;
        // The int at offset 19064 of the sheet object is taken as the address of the system
        // object.
        sys = *(int*)(nint)(w.Obj + 19064);
        // page falls back to zero when the sheet has no active page.
        page = Mfc.ActivePage(w)?.Obj ?? 0;
    }

    [Fact]
    public void SystemPageOkRefusesABadNumberThenCopiesItsFieldsIntoTheSystemObject()
    {
        Driver.OnWait = Watch;
        // The first "ok" meets "x" in 1461 and is refused, so the sheet stays open for the
        // corrected values; the second "ok" closes it, and "show" then prints the main frame.
        string screen = Driver.Type("menu 33600", "set 1461 x", "ok", "set 1461 12.5", "set 1081 7", "set 1100 3", "set 1703 4",
            "set 1436 ABC", "set 1408 DEF", "ok", "show");
        Assert.Equal(1, Count(screen, "!! Please enter a number."));
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
        // sys keeps the value from the last wait that saw the sheet, because Watch returns early
        // once another kind of window is active.
        Assert.Equal(12.5, *(double*)(nint)(sys + 32));
        Assert.Equal(7, *(double*)(nint)(sys + 40));
        Assert.Equal(3, *(double*)(nint)(sys + 72));
        Assert.Equal(4, *(double*)(nint)(sys + 80));
        Assert.Equal("ABC", CStr.Get((void*)(nint)(sys + 8)));
        Assert.Equal("DEF", CStr.Get((void*)(nint)(sys + 12)));
    }

    [Theory]
    [InlineData(2, 1476)]
    [InlineData(3, 1121)]
    [InlineData(4, 1121)]
    [InlineData(5, 1121)]
    [InlineData(6, 1121)]
    [InlineData(7, 1121)]
    [InlineData(8, 1121)]
    [InlineData(9, 1494)]
    [InlineData(10, 1121)]
    [InlineData(11, 1121)]
    [InlineData(12, 1512)]
    [InlineData(13, 1321)]
    [InlineData(15, 1121)]
    [InlineData(16, 1121)]
    [InlineData(17, 1121)]
    [InlineData(18, 1118)]
    [InlineData(19, 1118)]
    public void PageRunsItsSetUpOnceAndRefusesANonIntegerOnLeaving(int tab, int intEdit)
    {
        int timers = -1;
        // timers is recorded only while the tab under test is active, so it stays -1 if that tab
        // never opened; 0 means the page's set-up timer had already run and gone by the time the
        // user acts.
        Driver.OnWait = w => { if (w.Kind == "sheet" && Mfc.ActivePage(w) is { } p && Mfc.SheetOf((void*)(nint)w.Obj).Active == tab) timers = p.Timers.Count; };
        // Leaving with "x" is refused, which gives the single message; after "5" the move to tab 0
        // succeeds and "cancel" closes the sheet.
        string screen = Driver.Type("menu 33600", $"tab {tab}", $"set {intEdit} x", "tab 0", $"set {intEdit} 5", "tab 0", "cancel", "show");
        Assert.Equal(1, Count(screen, "!! Please enter an integer."));
        Assert.Equal(0, timers);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    [Fact]
    public void MaterialQuestionRadioClicksReadThePage()
    {
        var seen = new System.Collections.Generic.List<int>();
        // The int at offset 708 of the page is read at each wait while tab 9 is active: before
        // "click 1284", after it, and after "click 1283".
        Driver.OnWait = w => { Watch(w); if (page != 0 && Mfc.SheetOf((void*)(nint)w.Obj).Active == 9) seen.Add(*(int*)(nint)(page + 708)); };
        Driver.Type("menu 33600", "tab 9", "click 1284", "click 1283", "cancel");
        Assert.Equal(new[] { -1, 1, 0 }, seen);
    }

    [Fact]
    public void StyleLengthRuleLimitsAreRefusedOutsideZeroToTenThousand()
    {
        string screen = Driver.Type("menu 33600", "tab 18", "set 1626 10001", "tab 0", "set 1626 10000", "set 1739 -1", "tab 0",
            "set 1739 0", "tab 0", "cancel", "show");
        // 10001 and -1 are refused, while the limits 10000 and 0 are accepted, so the message
        // appears twice.
        Assert.Equal(2, Count(screen, "!! Please enter an integer between 0 and 10000."));
        Assert.Contains("tab 0 System *", screen);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    [Fact]
    public void PicturePageStoresThePictureForTheKeyInTheSystemObject()
    {
        Driver.OnWait = Watch;
        Driver.Type("menu 33600", "tab 20", "set 1689 K1", "set 1731 P1", "click 1096", "cancel");
        // Offset 2044 of the system object holds a string-to-string map; "click 1096" stores the
        // picture "P1" under the key "K1".
        Assert.Equal("P1", CStr.Get(Module1.MapStringToString_ValueAt(sys + 2044, Arena.Str("K1"))));
    }
}
