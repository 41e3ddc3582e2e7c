/*
 * Tests for the glass menu commands. They check range and number refusals in dialogs, the document
 * that each view opens on, and two bar-counting calculations on quotation and glass views. Open
 * runs a menu command and returns the view object seen on screen; the tests then write bar
 * settings at fixed offsets of that view and call its calculation directly.
 */
using Xunit;

public unsafe class GlassTests
{
    static int Count(string text, string part) => text.Split(part).Length - 1;

    [Fact]
    public void GeorgianGuideCountsMustBeOneToSixteenAndAChangeMarksItModified()
    {
        int modified = -1;
        // The int at offset 324 of the dialog is read as its modified flag.
        Driver.OnWait = w => { if (w.Kind == "dialog") modified = *(int*)(nint)(w.Obj + 324); };
        // 0 in 1726 and 17 in 1727 fall outside 1 to 16 and are refused; 16 and 1 are accepted,
        // and the third "ok" closes the dialog.
        string screen = Driver.Type("menu 33603", "show", "set 1726 0", "ok", "set 1726 16", "set 1727 17", "ok", "set 1727 1", "ok", "show");
        Assert.Equal(2, Count(screen, "!! Please enter an integer between 1 and 16."));
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
        Assert.Equal(1, modified);
    }

    [Theory]
    [InlineData(33601u, 1012, "dialog CDialog \"General Parameters\"")]
    [InlineData(33602u, 1133, "sheet CPropertySheet \"Question\"")]
    [InlineData(33604u, 1118, "dialog CGlassAttachmentRuleDlg \"Glass Attachment Rule\"")]
    [InlineData(33605u, 1734, "dialog CLabourPxUpdateExtDlg \"Labour Price Update\"")]
    public void DialogOpensFromMenuRefusesABadNumberAndEndsOnOk(uint command, int control, string heading)
    {
        int timers = 0;
        Driver.OnWait = w => timers += w.Timers.Count;
        string screen = Driver.Type($"menu {command}", $"set {control} x", "ok", $"set {control} 7", "ok", "show");
        Assert.Contains("== " + heading, screen);
        // The prefix matches both the number and the integer messages. The Question sheet's
        // control 1133 takes "x" without a message, so 0 is expected there and 1 everywhere else.
        Assert.Equal(control == 1133 ? 0 : 1, Count(screen, "!! Please enter a"));
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
        // Timer counts are summed over every wait, so any timer left pending at any point fails
        // the test.
        Assert.Equal(0, timers);
    }

    [Theory]
    [InlineData(33606u, "CGgianGlassView")]
    [InlineData(33607u, "CGlassDView")]
    [InlineData(33608u, "CGlassLabelView")]
    [InlineData(33609u, "CIndDetQuotView")]
    [InlineData(33610u, "CIndGlassView")]
    public void ViewOpensOnTheDocumentFromItsMenuCommand(uint command, string name)
    {
        int doc = 0;
        Driver.OnWait = w => { if (w.Kind == "view") doc = *(int*)(nint)(w.Obj + 128); };
        string screen = Driver.Type($"menu {command}", "cancel", "show");
        // The trailing space keeps one view name from matching another name that starts with it.
        Assert.Contains($"== view {name} ", screen);
        Assert.Equal((int)(nint)Module1.MainDocument, doc);
    }

    static int Open(uint command)
    {
        int view = 0;
        // view keeps the address of the last view seen while it was on screen.
        Driver.OnWait = w => { if (w.Kind == "view") view = w.Obj; };
        Driver.Type($"menu {command}", "cancel");
        return view;
    }

    static CCuttingObject* Cutting(params int[] lengths)
    {
        // The cutting object is 200112 zeroed bytes, with the length count at offset 4 and the
        // lengths as ints from offset 8.
        byte* c = Driver.Alloc(200112);
        *(int*)(c + 4) = lengths.Length;
        for (int i = 0; i < lengths.Length; i++) ((int*)(c + 8))[i] = lengths[i];
        return (CCuttingObject*)c;
    }

    [Theory]
    [InlineData(new[] { 2500, 2500, 2000 }, 1.5)]   // a bar used up before the next length, 4000 left over: half a bar
    [InlineData(new[] { 13000 }, 2.25)]             // a length over two bars, 5000 left over: a quarter
    [InlineData(new[] { 5000 }, 1.0)]               // 1000 left over: a whole bar
    [InlineData(new[] { 2000, 2000 }, 0.75)]        // 2000 left over: three quarters
    public void DetailedQuotationCountsTheBarsOfACuttingList(int[] lengths, double bars)
    {
        // 6000 is written as the bar length at offset 252300.
        var view = (CIndDetQuotView*)(nint)Open(33609);
        *(int*)((nint)view + 252300) = 6000;
        Assert.Equal(bars, Module1.IndDetQuotView_CountBarsOfCuttingList(view, Cutting(lengths)));
    }

    [Theory]
    [InlineData(0, 0, 5000, 2.25)]
    [InlineData(0, 1, 5000, 3.0)]
    [InlineData(0, 0, 3500, 2.5)]
    [InlineData(0, 1, 3500, 3.0)]
    [InlineData(0, 0, 1000, 3.0)]
    [InlineData(1, 0, 5000, 3.0)]
    public void OffCutChargeHasTwoTiersUnlessWholeBarsAreSet(short wholeBars, int noPartBars, int offCut, double bars)
    {
        var quot = (CIndDetQuotView*)(nint)Open(33609);
        var glass = (CGlassDView*)(nint)Open(33607);
        *(short*)((nint)quot + 252296) = wholeBars; *(int*)((nint)quot + 252300) = 6000; *(int*)((nint)quot + 398860) = noPartBars;
        *(short*)((nint)glass + 4772) = wholeBars; *(int*)((nint)glass + 4776) = 6000; *(int*)((nint)glass + 7320) = noPartBars;
        Assert.Equal(bars, Module1.IndDetQuotView_ChargeOffCut(quot, offCut, 2));
        Assert.Equal(bars, Module1.GlassDView_ChargeOffCut(glass, offCut, 2));
    }
}
