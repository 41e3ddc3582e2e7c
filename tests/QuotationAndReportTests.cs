/*
 * Drives the program through Driver.Type scripts and direct Module1 calls to check the quotation,
 * merge and sales views and several menu dialogs. OpenView opens a view by menu command and takes
 * its object from the Driver.OnWait hook; the view tests then write ints at fixed offsets of that
 * object and call the view's own methods. The dialog tests feed scripted input, count the refusal
 * messages in the returned screen text, and check that the run ends on the main frame.
 */
using System.Collections.Generic;
using Xunit;

public unsafe class QuotationAndReportTests
{
    /// <summary>
    /// Splitting on part yields one more piece than there are occurrences, e.g. "a!!b!!" split on
    /// "!!" gives three pieces, so 2.
    /// </summary>
    static int Count(string text, string part) => text.Split(part).Length - 1;

    static byte* OpenView(uint command, string heading)
    {
        int view = 0;
        // The hook fires on every wait, but only a view wait records the object, so view holds the
        // last view waited on.
        Driver.OnWait = w => { if (w.Kind == "view") view = w.Obj; };
        string screen = Driver.Type($"menu {command}", "cancel", "show");
        Assert.Contains($"== view {heading} \"{heading}\"", screen);
        // The scripted cancel must leave the screen ending on the main frame.
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
        return (byte*)view;
    }

    [Fact]
    public void QuotationViewsChargeTheOpenBarByItsOffCutBand()
    {
        // Each view is opened by its own menu command, and all three must report the same main
        // document.
        byte* q = OpenView(33801, "CQuotationView"), m = OpenView(33802, "CQuotMergeView"), s = OpenView(33803, "CSalesView");
        nint doc = (nint)Module1.MainDocument;
        Assert.Equal(new[] { doc, doc, doc }, new[] { (nint)Module1.QuotationView_GetDocument((CQuotationView*)q), (nint)Module1.QuotMergeView_GetDocument((CQuotMergeView*)m), (nint)Module1.SalesView_GetDocument((CSalesView*)s) });
        *(int*)(q + 84900) = *(int*)(m + 84908) = *(int*)(s + 252300) = 6000;
        // Each pair is an off-cut length and what is added to the base of 2, with 6000 written
        // into all three views: 5000 adds 0.25, 4500 and 3500 add 0.5, and 3000 adds a whole bar.
        foreach (var (offCut, added) in new[] { (5000, 0.25), (4500, 0.5), (3500, 0.5), (3000, 1.0) })
        {
            Assert.Equal(2 + added, Module1.QuotationView_ChargeOffCut((CQuotationView*)q, offCut, 2));
            Assert.Equal(2 + added, Module1.QuotMergeView_ChargeOffCut((CQuotMergeView*)m, offCut, 2));
            Assert.Equal(2 + added, Module1.SalesView_ChargeOffCut((CSalesView*)s, offCut, 2));
        }
        *(int*)(q + 431516) = 1;
        // Once the int at +431516 is 1, the quotation view charges a whole bar even for a 5000
        // off-cut: 2 + 1 = 3.
        Assert.Equal(3, Module1.QuotationView_ChargeOffCut((CQuotationView*)q, 5000, 2));
        *(short*)(m + 84900) = 1;
        // Setting the short at +84900 does the same for the merge view.
        Assert.Equal(3, Module1.QuotMergeView_ChargeOffCut((CQuotMergeView*)m, 5000, 2));
    }

    [Fact]
    public void SalesViewCountsWholeBarsThenChargesTheOpenBarInFourBands()
    {
        byte* s = OpenView(33803, "CSalesView");
        *(int*)(s + 252300) = 6000;
        // The int at +4 is set to match how many lengths are written from +8 onward.
        byte* c = Driver.Alloc(200112);
        *(int*)(c + 4) = 3;
        *(int*)(c + 8) = 4000; *(int*)(c + 12) = 3000; *(int*)(c + 16) = 1500;
        // Three lengths of 4000, 3000 and 1500 against 6000 count as exactly 2.
        Assert.Equal(2.0, Module1.SalesView_CountBars((CSalesView*)s, (CCuttingObject*)c));
        *(int*)(c + 4) = 1; *(int*)(c + 8) = 14000; *(int*)(c + 12) = 0;
        Assert.Equal(2.5, Module1.SalesView_CountBars((CSalesView*)s, (CCuttingObject*)c));
        // On a base of 1 the charge rises by a quarter per band: above 4500 adds 0.25, 4500 adds
        // 0.5, 3000 adds 0.75 and 1500 adds a whole bar.
        foreach (var (offCut, added) in new[] { (4501, 0.25), (4500, 0.5), (3000, 0.75), (1500, 1.0) })
            Assert.Equal(1 + added, Module1.SalesView_ChargeOffCutInQuarters((CSalesView*)s, offCut, 1));
    }

    [Fact]
    public void ReportParametersRefuseValuesOutOfRangeThenAccept()
    {
        var timers = new List<int>();
        Driver.OnWait = w => { if (w.Kind == "dialog") timers.Add(w.Timers.Count); };
        // 1000.5 falls outside 0 to 1000 and 101 outside 0 to 100, so each ok after them is
        // refused; the corrected values let the last ok close the dialog.
        string screen = Driver.Type("menu 33808", "set 1633 1000.5", "ok", "set 1633 1000", "set 1635 101", "ok", "set 1635 100", "ok", "show");
        // ReportParameterDlg_OnOK reads the controls, then ReportParameterDlg_OkStep does CDialog::OnOK, which reads them again: each refusal is told twice.
        Assert.Equal(2, Count(screen, "!! Please enter a number between 0 and 1000."));
        Assert.Equal(2, Count(screen, "!! Please enter a number between 0 and 100."));
        // No dialog wait may find a timer pending.
        Assert.All(timers, n => Assert.Equal(0, n));
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    [Fact]
    public void StyleLengthRuleCategoryLimitsStayWithin0And10000()
    {
        // 10001 and -1 lie just outside 0 to 10000, and each refusal appears only once here, so
        // the count is two.
        string screen = Driver.Type("menu 33805", "set 1626 10001", "ok", "set 1626 10000", "set 1739 -1", "ok", "set 1739 0", "ok", "show");
        Assert.Equal(2, Count(screen, "!! Please enter an integer between 0 and 10000."));
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    [Theory]
    [InlineData(33804u, "1629 edit", "Reference")]
    [InlineData(33806u, "1177 listview", "Length Adjustment on Length Rules")]
    [InlineData(33807u, "1177 listview", "Style Length Rules")]
    [InlineData(33809u, "1131 edit", "Rule Category")]
    [InlineData(33810u, "1009 edit", "Save")]
    [InlineData(33811u, "1232 edit", "Save to Library")]
    public void DialogOpensFromMenuExchangesAndEndsOnOk(uint command, string control, string caption)
    {
        // The control string is "id kind"; only the id goes into the set command, while the whole
        // string is matched against the screen.
        string id = control.Split(' ')[0];
        string screen = Driver.Type($"menu {command}", $"set {id} 7", "ok", "show");
        Assert.Contains($" \"{caption}\"", screen);
        // The screen lists each control indented by two spaces, with its id, kind and quoted text.
        Assert.Contains($"  {control} \"7\"", screen);
        Assert.DoesNotContain("!!", screen);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }
}
