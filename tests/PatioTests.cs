/*
 * Tests for the patio order dialog and system sheet, driven through typed lines. They visit every
 * sheet page and check the order dialog's read-only locking, the values copied into the patio
 * system object, the picture map and the message for bad integers. The last test puts two pages on
 * a bare sheet by hand and runs it modally on a fixed script.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

public unsafe class PatioTests
{
    static int Count(string text, string part) => text.Split(part).Length - 1;

    [Fact]
    public void PatioOrderTickUnlocksEdits1457And1459AndUntickLocksThem()
    {
        // Ticking 1467 makes 1457 and 1459 writable for 4 and 5. Unticking locks them again, so
        // "set 1457 6" is refused and 4 stays.
        string screen = Driver.Type("menu 34500", "check 1467", "set 1457 4", "set 1459 5", "check 1467", "set 1457 6", "show", "ok", "show");
        Assert.Equal(1, Count(screen, "!! 1457 is read-only"));
        Assert.Contains("  1457 edit \"4\" read-only", screen);
        Assert.Contains("  1459 edit \"5\" read-only", screen);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    [Fact]
    public void PatioSystemSheetOkCopiesTheSystemPageIntoTheSheetsSystemObject()
    {
        string screen = Driver.Type("menu 33800", "set 1436 P1", "set 1408 N2", "set 1632 D3", "set 1100 2.5", "set 1461 1.5",
            "set 1704 7", "tab 2", "ok", "show");
        byte* sys = (byte*)Module1.PatioSystem;
        Assert.Equal(new[] { "P1", "N2", "D3" }, new[] { CStr.Get(sys + 8), CStr.Get(sys + 12), CStr.Get(sys + 144) });
        // The typed values land in the patio system object at fixed offsets: the three strings at
        // 8, 12 and 144 and the numbers at 56, 16 and 72.
        Assert.Equal(new[] { 2.5, 1.5, 7.0 }, new[] { *(double*)(sys + 56), *(double*)(sys + 16), *(double*)(sys + 72) });
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    [Fact]
    public void PatioSystemPagesRunTheirSetUpOnceAndTheirHandlers()
    {
        var timers = new List<int>();
        // At every wait on the sheet, the active page's timer count is recorded.
        Driver.OnWait = w => { if (w.Kind == "sheet") timers.Add(Mfc.ActivePage(w).Timers.Count); };
        var lines = new List<string> { "menu 33800" };
        // Visiting tabs 1 to 16 creates every page, and each created page is then listed with a
        // "*".
        for (int i = 1; i <= 16; i++) lines.Add($"tab {i}");
        // On tab 14, "click 1284" with "x" in 1494 is refused once; after 3 is entered, the later
        // click is accepted.
        lines.AddRange(new[] { "tab 14", "set 1494 x", "click 1284", "set 1494 3", "click 1283", "tab 15", "set 1689 K1", "set 1731 PIC", "click 1096", "cancel", "show" });
        string screen = Driver.Type(lines.ToArray());
        foreach (var page in new[] { "Outer", "Bead", "Rail", "DPanel", "I2Len", "ILen", "LLen", "MLLen", "MSLen", "RLen", "AttchRules", "StyleRules", "VORules", "MatQuest", "WOPic", "Report" })
            Assert.Contains($" * CPatioSys{page}Page", screen);
        Assert.All(timers, n => Assert.Equal(0, n));
        Assert.Equal(1, Count(screen, "!! Please enter an integer."));
        // The patio system object holds the picture map at offset 1556.
        Assert.Equal("PIC", CStr.Get(Module1.MapStringToString_ValueAt((int)Module1.PatioSystem + 1556, Arena.Str("K1"))));
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    [Fact]
    public void WinSFMaterialQuestionAndReportPagesExchangeOnASheet()
    {
        Assert.True(Driver.Frame != null);
        // This is a bare 168-byte sheet with the generic sheet vtable, holding the two pages in
        // the order they were added.
        void* sheet = Mfc.New(Driver.Alloc(168), Mfc.SheetVtbl);
        byte* quest = (byte*)Module1.WinSFMatQuestionPage_CreateObject(), report = (byte*)Module1.WinSFReportPage_CreateObject();
        Mfc.AddPage(sheet, quest);
        Mfc.AddPage(sheet, report);
        var output = new StringWriter();
        Screen.Out = output;
        Screen.In = new StringReader("set 1121 x\nclick 1284\nset 1121 2.5\nset 1495 4\nclick 1284\ntab 1\ncheck 1549\nok\n");
        Win.Quitting = false;
        // DoModal returns 1 once the scripted "ok" is accepted.
        Assert.Equal(1, Mfc.DoModal(sheet));
        Assert.Equal(1, Count(output.ToString(), "!! Please enter a number."));
        // The first "click 1284" meets "x" in 1121 and is refused; the second, after 2.5 and 4 are
        // entered, stores them in the question page.
        Assert.Equal(new[] { 1, 4, 1 }, new[] { *(int*)(quest + 716), *(int*)(quest + 740), *(int*)(report + 388) });
        Assert.Equal(2.5, *(double*)(quest + 768));
    }
}
