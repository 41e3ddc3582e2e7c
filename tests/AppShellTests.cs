/*
 * Drives the application shell in two ways. Most tests feed command lines to Driver.Type and check
 * the screen text it returns. Driver.OnWait takes a callback that is handed a window, which the
 * tests use to read the window's object at raw offsets. Other tests call the application's
 * functions directly. Each scripted test ends by checking that the last window shown is the main
 * frame again, so every dialog, sheet and view it opened has been closed.
 */
using System.Collections.Generic;
using Xunit;

public unsafe class AppShellTests
{
    /// <summary>
    /// Splitting on the part gives one more piece than there are non-overlapping matches, so
    /// "a!!b!!" split on "!!" gives 3 pieces and a count of 2.
    /// </summary>
    static int Count(string text, string part) => text.Split(part).Length - 1;

    /// <summary>
    /// Calls the object's runtime-class slot to get a CRuntimeClass, then reads its ANSI class name
    /// as a C string.
    /// </summary>
    static string ClassOf(void* obj) => new string((sbyte*)(nint)((CRuntimeClass*)Mfc.Fn(obj, Slot.RuntimeClass))->m_lpszClassName);

    [Fact]
    public void SplashShowsAtStartAndHidesWhenItsTimerFires()
    {
        // The property is read only for the work that getting it does; its value is discarded.
        _ = Driver.Frame;
        Assert.True(Module1.SplashWnd_Instance != null);
        // Offset 32 of the splash object holds its window handle, the same word Win.Destroy sets
        // to 0.
        var w = Win.Get(*(int*)((nint)Module1.SplashWnd_Instance + 32));
        Module1.SplashWnd_SetVisible(1);
        Module1.SplashWnd_StartHideTimer();
        Assert.True(w.Visible);
        // Timer 50 with 3000 as its interval, keyed by timer id in the window's Timers table.
        Assert.Equal(3000u, w.Timers[50]);
        // Typing a line lets the pump reach an idle round, where timer 50 is delivered; the splash
        // hides and kills its timer.
        Driver.Type("show");
        Assert.False(w.Visible);
        Assert.Empty(w.Timers);
    }

    [Fact]
    public void AboutBoxExchangesTheTextOf1719()
    {
        string seen = null;
        Driver.OnWait = w =>
        {
            if (w.Kind != "dialog" || Win.Child(w.Handle, 1719).Text != "v1") return;
            Mfc.UpdateData((void*)(nint)w.Obj, 1);
            // UpdateData with 1 copies the control text into the dialog's members, so the string
            // at offset 168 should then read "v1".
            seen = CStr.Get((void*)(nint)(w.Obj + 168));
        };
        string screen = Driver.Type("menu 34000", "set 1719 v1", "ok", "show");
        Assert.Contains("== dialog CDialog \"About\"", screen);
        Assert.Equal("v1", seen);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    [Fact]
    public void ViewOpensOnTheMainDocumentMadeThroughItsRuntimeClassAndAViewOrChildFrameHandsMenuCommandsOn()
    {
        string screen = Driver.Type("menu 34002", "menu 34000", "ok", "cancel", "menu 33009", "menu 34000", "ok", "cancel", "show");
        Assert.Contains("== view CIXVETRAView", screen);
        // The About dialog must appear after the view opens but before the child frame heading,
        // and again after that heading. This shows that the view and the child frame both pass
        // command 34000 on.
        var afterView = screen.Split("== view CIXVETRAView")[1];
        Assert.Contains("== dialog CDialog \"About\"", afterView.Split("== frame CChildFrame")[0]);
        Assert.Contains("== dialog CDialog \"About\"", screen.Split("== frame CChildFrame")[1]);
        void* doc = Module1.MainDocument;
        Assert.Equal("CIXVETRADoc", ClassOf(doc));
        Assert.Equal(0, *(int*)((nint)doc + 72));
        var item = Module1.IXVETRADoc_CreateClientItem((CIXVETRADoc*)doc, null);
        Assert.Equal("CIXVETRACntrItem", ClassOf(item));
        var cs = new tagCREATESTRUCTA();
        Assert.Equal(1, Module1.IXVETRAView_PreCreateWindow(null, &cs));
        // cs starts all zero, so the style ends as exactly WS_CLIPSIBLINGS (0x04000000).
        Assert.Equal(0x04000000, cs.style);
        Assert.Equal(0, Module1.IXVETRAView_OnPreparePrinting(null, null));
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    [Fact]
    public void ShopFrontMaterialRefreshResetsTheCountAndClearEmptiesTheList()
    {
        bool added = false;
        Driver.OnWait = w =>
        {
            var list = w?.Kind == "dialog" ? Win.Child(w.Handle, 1433) : null;
            // Inserts only once, and only after 1041 reads "7", so the list has one row before
            // "click 1428".
            if (added || list == null || Win.Child(w.Handle, 1041).Text != "7") return;
            added = true;
            // The 48-byte block is laid out as an LVITEMA. Word 0 is the mask, LVIF_TEXT (1), and
            // word 5 is pszText; message 0x1007 is LVM_INSERTITEMA.
            int* it = (int*)Driver.Alloc(48);
            it[0] = 1; it[5] = (int)(nint)Arena.Str("Oak");
            Win.Send(list.Handle, 0x1007, 0, (int)(nint)it);
        };
        string screen = Driver.Type("menu 34001", "set 1041 7", "show", "click 1428", "show", "click 1271", "show", "cancel", "show").Replace("\r", "");
        Assert.Equal(1, Count(screen, "1433 listview {Oak}"));
        // After the row appears, a later screen shows the list empty, with the Clear button and
        // edit 1041 still reading "7".
        Assert.Contains("1433 listview {}\n  1428 button \"Clear\"\n  1041 edit \"7\"", screen[screen.IndexOf("{Oak}")..]);
        // After 1271 is clicked, edit 1041 is reset to "0".
        Assert.Contains("1041 edit \"0\"", screen[screen.LastIndexOf("1271 button")..]);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    [Fact]
    public void SecGlzSystemPagesExchangeInTheirSheetAndCommand392EndsIt()
    {
        var timers = new List<int>();
        double rail = 0;
        int report = 0, vo = 0;
        string picture = null;
        Driver.OnWait = w =>
        {
            if (w.Kind != "sheet") return;
            timers.Add(Mfc.ActivePage(w).Timers.Count);
            var pages = Mfc.SheetOf((void*)(nint)w.Obj).Pages;
            (rail, report, vo) = (*(double*)(nint)(pages[10] + 848), *(int*)(nint)(pages[11] + 392), *(int*)(nint)(pages[14] + 720));
            picture = CStr.Get(Module1.MapStringToString_ValueAt(*(int*)(nint)(w.Obj + 14080) + 1480, Arena.Str("W1")));
        };
        string screen = Driver.Type("menu 33900", "tab 10", "set 1425 x", "tab 11", "set 1425 2.5", "tab 11", "check 1369", "tab 12",
            "tab 14", "check 1291", "tab 15", "set 1689 W1", "set 1731 P1", "click 1096", "tab 13", "menu 392", "show");
        // "set 1425 x" on page 10 fails the number check exactly once; "2.5" is then accepted.
        Assert.Equal(1, Count(screen, "!! Please enter a number."));
        Assert.Equal((2.5, 1, 1, "P1"), (rail, report, vo, picture));
        // Every page that was active while input was awaited had no timers left.
        Assert.All(timers, n => Assert.Equal(0, n));
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    [Fact]
    public void TimestampCompareAndRestartFlags()
    {
        var app = (CIXVETRAApp*)Mfc.App;
        // The result is 1 when the first time is earlier, -1 when it is later and 0 when they are
        // equal.
        Assert.Equal(1, Module1.IXVETRAApp_CompareTimestamps(app, 2020, 12, 31, 23, 59, 59, 2021, 1, 1, 0, 0, 0));
        Assert.Equal(-1, Module1.IXVETRAApp_CompareTimestamps(app, 2021, 1, 1, 0, 0, 0, 2020, 12, 31, 23, 59, 59));
        // Month 13 is not normalised; it still counts as later than month 12.
        Assert.Equal(1, Module1.IXVETRAApp_CompareTimestamps(app, 2021, 12, 1, 0, 0, 0, 2021, 13, 1, 0, 0, 0));
        Assert.Equal(-1, Module1.IXVETRAApp_CompareTimestamps(app, 2021, 1, 1, 10, 0, 5, 2021, 1, 1, 10, 0, 4));
        Assert.Equal(0, Module1.IXVETRAApp_CompareTimestamps(app, 2021, 1, 1, 10, 0, 5, 2021, 1, 1, 10, 0, 5));
        *(int*)((nint)app + 172) = 0x2A;
        Assert.Equal(new[] { 32, 0, 8, 0, 2, 0 }, new[] { Module1.WinApp_SupportsRestoreBackupFiles((CWinApp*)app), Module1.WinApp_SupportsReopenPreviousFiles((CWinApp*)app), Module1.WinApp_SupportsAutosaveAtInterval((CWinApp*)app),
            Module1.WinApp_SupportsAutosaveAtRestart((CWinApp*)app), Module1.WinApp_SupportsApplicationRecovery((CWinApp*)app), Module1.WinApp_SupportsRestartManager((CWinApp*)app) });
        *(int*)((nint)app + 172) = 0;
    }
}
