/*
 * Tests for the folding door menu commands, driven through Driver.Type. OnWait hooks read members
 * of the window on screen, and the results are compared with what was typed. Two tests build their
 * page objects directly and send window messages to them by hand: they check timer 50, data
 * exchange, release of an image list, and creation through the runtime class.
 */
using Xunit;

public unsafe class FoldingDoorTests
{
    /// <summary>
    /// Only the text from the last "== " heading onwards is kept, so asserts see just the last
    /// window printed, with carriage returns removed.
    /// </summary>
    static string Last(string screen) => screen.Substring(screen.LastIndexOf("== ")).Replace("\r", "");

    [Fact]
    public void ExternalMaterialRefusesABadNumberThenExchanges()
    {
        (int, double) values = default;
        // values ends up holding what the dialog showed at its last wait, before the second "ok".
        Driver.OnWait = w => { if (w.Kind == "dialog") values = (*(int*)(w.Obj + 196), *(double*)(w.Obj + 200)); };
        string screen = Driver.Type("menu 33401", "set 1118 x", "ok", "set 1118 4", "set 1498 2.5", "ok", "show");
        Assert.Contains("!! Please enter an integer.", screen);
        Assert.Contains("== dialog CExternalMaterialDlg \"External Material\"", screen);
        Assert.Equal((0, 0.0), values);   // the refused OK left the members as they were
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    [Fact]
    public void FoldingDoorOrderTickLocksAndUnlocksTheThreeEdits()
    {
        // Ticking 1467 once leaves the edits writable; ticking it twice, as in the next run, locks
        // them read-only with "0".
        string screen = Driver.Type("menu 33404", "check 1467", "show");
        Assert.DoesNotContain("read-only", Last(screen));
        screen = Driver.Type("menu 33404", "check 1467", "check 1467", "show");
        foreach (int id in new[] { 1459, 1460, 1457 }) Assert.Contains($"{id} edit \"0\" read-only", Last(screen));
        Assert.Contains("== sheet CFoldingDoorOrderSheet \"Folding Door Order\"", screen);
    }

    [Fact]
    public void LibraryTreeClickDefersThroughTimer50()
    {
        int frame = 0, step = 0, set = -1, after = -1;
        Driver.OnWait = w =>
        {
            if (w.Kind != "dialog") return;
            frame = *(int*)(w.Obj + 264);
            // This is a 12-byte notify header for control 1261 with code -2, the common-control
            // click notification.
            var nm = (tagNMHDR*)Driver.Alloc(12);
            (nm->idFrom, nm->code) = (1261, -2);
            // The first wait sends the click and counts the timers at once: 1 means the click only
            // started a timer. A later wait counts again, expecting that the timer has run and
            // been killed.
            if (step++ == 0) { Win.Send(w.Handle, Win.WM_NOTIFY, 1261, (int)(nint)nm); set = w.Timers.Count; }
            else after = w.Timers.Count;
        };
        Driver.Type("menu 33403", "show", "ok");
        Assert.Equal(Mfc.MainWnd, frame);
        Assert.Equal((1, 0), (set, after));
    }

    [Fact]
    public void ExcelViewOpensOnTheMainDocument()
    {
        int doc = 0;
        // The view keeps its document pointer at offset 128.
        Driver.OnWait = w => { if (w.Kind == "view") doc = *(int*)(w.Obj + 128); };
        string screen = Driver.Type("menu 33402", "cancel", "show");
        Assert.Contains("== view CFDExcelView", screen);
        Assert.Equal((int)(nint)Module1.MainDocument, doc);
    }

    [Fact]
    public void AttachRulesPageExchangesRunsItsSetUpAndLetsGoOfItsImages()
    {
        var page = (byte*)Module1.FoldingDoorSysAttchRulesPage_CreateObject();
        // After creation, offset 200 holds the main window.
        Assert.Equal(Mfc.MainWnd, *(int*)(page + 200));
        var w = Mfc.Attach(page, "page", *(int*)(page + 128), 0);
        // WM_INITDIALOG starts timer 50, and WM_TIMER 50 runs the set-up and kills the timer.
        Win.Send(w.Handle, Win.WM_INITDIALOG, 0, 0);
        Assert.Contains(50u, w.Timers.Keys);
        Win.Send(w.Handle, Win.WM_TIMER, 50, 0);
        Assert.Empty(w.Timers);
        Win.Child(w.Handle, 1118).Text = "7";
        Win.Child(w.Handle, 1262).Text = "Sash";
        // UpdateData with 1 copies from the controls into the members: 7 goes to the int at 876
        // and "Sash" to the string at 880.
        Assert.Equal(1, Mfc.UpdateData(page, 1));
        Assert.Equal((7, "Sash"), (*(int*)(page + 876), CStr.Get(page + 880)));
        int images = Gdi.Create(new GdiObject { Kind = "imagelist" });
        *(int*)(page + 896) = images;
        Win.Destroy(w.Handle);
        Assert.Null(Gdi.Get(images));
    }

    [Fact]
    public void BeadPageIsMadeByItsRuntimeClass()
    {
        var page = (byte*)Module1.FoldingDoorSysBeadPage_CreateObject();
        var c = (CRuntimeClass*)Mfc.Fn(page, Slot.RuntimeClass);
        Assert.Equal("CFoldingDoorSysBeadPage", new string((sbyte*)(nint)c->m_lpszClassName));
        Assert.Equal(Mfc.MainWnd, *(int*)(page + 888));
        // The constructor leaves 10 at offset 220.
        Assert.Equal(10, *(int*)(page + 220));
    }
}
