/*
 * Covers the door system sheet, the material question radios, the default glass and door category
 * dialogs, the delivery rich-edit view, and int-array serialization. The sheet tests visit pages
 * by "tab" lines and read page fields at raw offsets from Driver.OnWait, checking that data is
 * exchanged when the tab changes. The array test writes a CIntArray to a temp file, checks the
 * exact bytes and reads them back. It then feeds a file that is too short and expects an archive
 * exception.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

public unsafe class DoorTests
{
    static int Page(Wnd sheet, int i) => Mfc.SheetOf((void*)(nint)sheet.Obj).Pages[i];

    [Fact]
    public void DoorSystemSheetCreatesEveryPageRunsItsSetUpAndExchangesOnTabChange()
    {
        int timers = 0, bar708 = 0, bar712 = 0;
        double threshold = 0;
        Driver.OnWait = w =>
        {
            if (w.Kind != "sheet") return;
            // Adds up the timers on every active page seen while waiting; the test expects the
            // total to stay 0.
            timers += Mfc.ActivePage(w).Timers.Count;
            (bar708, bar712, threshold) = (*(int*)(Page(w, 3) + 708), *(int*)(Page(w, 3) + 712), *(double*)(Page(w, 9) + 608));
        };
        var lines = new List<string> { "menu 33400" };
        for (int i = 1; i < 12; i++) lines.Add($"tab {i}");
        // "x" in 1677 must fail the number check. "2.5" then reaches page 9's double once the
        // sheet changes to tab 0.
        lines.AddRange(new[] { "tab 3", "set 1347 12", "set 1351 7", "tab 9", "set 1677 x", "tab 0", "set 1677 2.5", "tab 0", "show" });
        string screen = Driver.Type(lines.ToArray());
        foreach (var c in new[] { "CDoorSystemPage", "CDoorRailPage", "CDoorStilePage", "CDoorBarPage", "CDoorBeadDripPage", "CDoorGlassPage",
            "CDoorLengthRulesPage", "CDoorMatAttachRulesPage", "CDoorMatQuestionPage", "CDoorMatLowTresholdPage", "CDoorGenQuestionPage", "CDoorReportPage" })
            Assert.Contains($"* {c}", screen);
        Assert.Equal(0, timers);
        Assert.Equal((12, 7), (bar708, bar712));
        Assert.Contains("!! Please enter a number.", screen);
        Assert.Equal(2.5, threshold);
    }

    [Fact]
    public void MaterialQuestionRadiosReadThePageBeforeReapplyingIt()
    {
        int radio = -5;
        // Records the radio field only while page 8 is the active page.
        Driver.OnWait = w => { if (w.Kind == "sheet" && Mfc.SheetOf((void*)(nint)w.Obj).Active == 8) radio = *(int*)(Page(w, 8) + 708); };
        string screen = Driver.Type("menu 33400", "tab 8", "click 1284", "show", "ok");
        Assert.Equal(1, radio);
        Assert.Contains("1284 radio [x]", screen);
    }

    [Fact]
    public void DefaultGlassUpdateKeepsTheMainFrameAndExchanges()
    {
        int kept = -1;
        // Offset 7772 of the glass dialog is expected to hold the main window.
        Driver.OnWait = w => { if (w.Kind == "dialog") kept = *(int*)(w.Obj + 7772); };
        string screen = Driver.Type("menu 33200", "set 1241 Float", "check 1314", "show", "ok");
        Assert.Equal(Mfc.MainWnd, kept);
        Assert.Contains("1314 check [x]", screen);
        Assert.Contains("== dialog CDefGlassUpdateDlg \"Update Default Glass\"", screen);
    }

    [Fact]
    public void DoorCategoryOpensAndCloses()
    {
        string screen = Driver.Type("menu 33201", "ok", "show");
        Assert.Contains("== dialog CDoorCategoryDlg \"Door Category\"", screen);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    [Fact]
    public void DeliveryViewIsARichEditOnTheMainDocument()
    {
        string text = null; int doc = 0, found = 0;
        Driver.OnWait = w =>
        {
            if (w.Kind != "view" || text != null) return;
            var ctl = Module1.GetRichEditCtrl((CRichEditView*)w.Obj);
            Module1.ReplaceSel(ctl, Arena.Str("Delivery note"), 0);
            var cr = (int*)Driver.Alloc(8);
            // cpMin stays 0 and cpMax is 8, so "Delivery" is selected and replaced, giving
            // "Pick-up note".
            cr[1] = 8;
            Module1.SetSel(ctl, (_charrange*)cr);
            Module1.ReplaceSel(ctl, Arena.Str("Pick-up"), 0);
            var ft = (int*)Driver.Alloc(20);
            (ft[1], ft[2]) = (-1, (int)(nint)Arena.Str("NOTE"));
            // "note" starts at index 8 of "Pick-up note" and its range ends at 12, giving 8*100+12
            // = 812.
            found = Module1.FindText(ctl, 1, (_findtextexa*)ft) * 100 + ft[4];
            Module1.SetReadOnly(ctl, 1);
            text = RichEdit.Text(w) + (w.ReadOnly ? " ro" : "");
            doc = *(int*)(w.Obj + 128);
        };
        Driver.Type("menu 33202", "cancel");
        Assert.Equal("Pick-up note ro", text);
        Assert.Equal((int)(nint)Module1.MainDocument, doc);
        Assert.Equal(8 * 100 + 12, found);
    }

    [Fact]
    public void IntArraySerializesAsCountAndElementsAndRefusesAShortFile()
    {
        string path = Path.GetTempFileName();
        var a = (CIntArray*)Driver.Alloc(20);
        Module1.IntArray_SetSize(a, 3, -1);
        for (int i = 0; i < 3; i++) *Module1.GetAt(a, i) = 10 * (i + 1);
        var ar = Archive.Open(path, false, null);
        Module1.Serialize(a, ar);
        Archive.Close(ar);
        // A 16-bit count of 3 is followed by each element as a 4-byte little-endian int.
        Assert.Equal(new byte[] { 3, 0, 10, 0, 0, 0, 20, 0, 0, 0, 30, 0, 0, 0 }, File.ReadAllBytes(path));
        var b = (CIntArray*)Driver.Alloc(20);
        ar = Archive.Open(path, true, null);
        Module1.Serialize(b, ar);
        Archive.Close(ar);
        Assert.Equal(30, *Module1.GetAt(b, 2));
        // Index 3 is past the three elements read back.
        Assert.Throws<CInvalidArgException>(() => Module1.GetAt(b, 3));
        // The count says 2, but only one 4-byte element follows.
        File.WriteAllBytes(path, new byte[] { 2, 0, 1, 0, 0, 0 });
        ar = Archive.Open(path, true, null);
        var e = Assert.Throws<CArchiveException>(() => Module1.Serialize(b, ar));
        Archive.Close(ar);
        // Cause 3 is CArchiveException::endOfFile.
        Assert.Equal(3, e.Cause);
    }
}
