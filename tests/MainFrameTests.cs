/*
 * Tests that call the main frame's calculations directly on objects built in arena memory. The
 * calculations cover splitting and fitting cutting lengths into bars, height formulas, rounding,
 * line breaks, length lookup and bitmap list deletion. Each object is zeroed and only the fields
 * the test sets are filled in. The last tests check the frame's deferred timers and saving and
 * opening documents through menu commands.
 */
using System.IO;
using Xunit;

public unsafe class MainFrameTests
{
    static CMainFrame* F => Driver.Frame;

    /// <summary>
    /// The layout is the same as in the glass tests: the count at offset 4 and the lengths from
    /// offset 8.
    /// </summary>
    static CCuttingObject* Cutting(params int[] lengths)
    {
        byte* c = Driver.Alloc(200112);
        *(int*)(c + 4) = lengths.Length;
        for (int i = 0; i < lengths.Length; i++) ((int*)(c + 8))[i] = lengths[i];
        return (CCuttingObject*)c;
    }

    static int[] Lengths(CCuttingObject* c)
    {
        var r = new int[*(int*)((byte*)c + 4)];
        for (int i = 0; i < r.Length; i++) r[i] = ((int*)((byte*)c + 8))[i];
        return r;
    }

    [Fact]
    public void SplitOversizeLengthsSplitsEveryOversizeLengthIncludingTheLastThenSortsDescending()
    {
        // With bar 6000, 20000 becomes three bars of 6000 plus 2000, and 9000 becomes two halves
        // of 4500; everything is then sorted from longest to shortest.
        var c = Cutting(3000, 20000, 9000);
        Module1.MainFrame_SplitOversizeLengths(F, 6000, c, 0);
        Assert.Equal(new[] { 6000, 6000, 6000, 4500, 4500, 3000, 2000 }, Lengths(c));

        var two = Cutting(9000);
        *(int*)((byte*)two + 200108) = 1;
        Module1.MainFrame_SplitOversizeLengths(F, 6000, two, 0);
        Assert.Equal(new[] { 6000, 3000 }, Lengths(two));

        var repl = Cutting(7000, 9000);
        // Given 8000 as the last argument, 7000 stays whole, while 9000 is still split into
        // halves.
        Module1.MainFrame_SplitOversizeLengths(F, 6000, repl, 8000);
        Assert.Equal(new[] { 7000, 4500, 4500 }, Lengths(repl));
    }

    [Fact]
    public void FittingReordersSoTheArrayIsTheCutOrder()
    {
        int* a = (int*)Driver.Alloc(12);
        a[0] = 4000; a[1] = 3000; a[2] = 1500;
        // 4000 + 1500 = 5500 fits the 6000 bar and leaves 500, and the lengths that fit are moved
        // to the front.
        Assert.Equal(500, Module1.MainFrame_FitLengthsToBar(F, 6000, 0, 3, a));
        Assert.Equal(new[] { 4000, 1500, 3000 }, new[] { a[0], a[1], a[2] });

        var c = Cutting(4000, 3000, 1500, 2500);
        // The return value is the number of lengths that fit the first bar, here 4000 and 1500.
        Assert.Equal(2, Module1.MainFrame_FitCuttingLengthsToBar(F, 0, 6000, c));
        Assert.Equal(new[] { 4000, 1500, 3000, 2500 }, Lengths(c));
        Assert.Equal(2, Module1.MainFrame_FitCuttingLengthsToBar(F, 0, 6000, Cutting(4000, 3000, 1500)));

        var all = Cutting(4000, 3000, 1500, 2500, 2000);
        // 4000 + 1500 fill the first bar, 3000 + 2500 the second, and 2000 the third.
        Module1.MainFrame_ArrangeLengthsForBars(F, 6000, all);
        Assert.Equal(new[] { 4000, 1500, 3000, 2500, 2000 }, Lengths(all));
    }

    [Fact]
    public void HeightFormulasRoundingAndLineBreaks()
    {
        // Every field not set here is zero in the fresh allocation.
        byte* fd = Driver.Alloc(2072);
        *(double*)(fd + 72) = 12; *(int*)(fd + 188) = 10; *(int*)(fd + 192) = 10;
        *(double*)(fd + 1560) = 50; *(double*)(fd + 1568) = 50; *(double*)(fd + 1576) = 40;
        Assert.Equal(2004, Module1.MainFrame_FoldingDoorGlassHeightFromTotal(F, 2100, (CFoldingDoorSystemObject*)fd));
        Assert.Equal(994, Module1.MainFrame_FoldingDoorGlassHeightFromTopOfFrameDrop(F, 1050, (CFoldingDoorSystemObject*)fd));
        Assert.Equal(2104, Module1.MainFrame_FoldingDoorHeightFromGlass(F, 2028, (CFoldingDoorSystemObject*)fd));

        byte* sg = Driver.Alloc(1616);
        *(double*)(sg + 56) = 5; *(double*)(sg + 176) = 20; *(double*)(sg + 184) = 30;
        *(double*)(sg + 1000) = 40; *(double*)(sg + 16) = 10; *(double*)(sg + 1008) = 25; *(double*)(sg + 24) = 5;
        Assert.Equal(910, Module1.MainFrame_SecGlzGlassHeightFromTotal(F, 1000, (CSecGlzSystemObject*)sg));
        Assert.Equal(910, Module1.MainFrame_PatioGlassHeightFromTotal(F, 1000, (CPatioSystemObject*)sg));
        Assert.Equal(960, Module1.MainFrame_PatioInnerHeightFromTotal(F, 1000, (CPatioSystemObject*)sg));

        byte* vs = Driver.Alloc(1040);
        *(double*)(vs + 200) = 20; *(double*)(vs + 208) = 20; *(double*)(vs + 368) = 30; *(double*)(vs + 544) = 30;
        *(double*)(vs + 536) = 40; *(double*)(vs + 376) = 40;
        Assert.Equal(410, Module1.MainFrame_VerSldrGlassHeightFromTotal(F, 1000, (CVerSldrSystemObject*)vs));
        Assert.Equal(500, Module1.MainFrame_VerSldrMeetingRailCentre(F, 1000, (CVerSldrSystemObject*)vs));

        Assert.Equal(1.23, Module1.MainFrame_RoundValue(F, 1.2345, 2), 10);
        // Just past the half, 1.2350001 rounds up to 1.24, while 1.2345 rounds down to 1.23.
        Assert.Equal(1.24, Module1.MainFrame_RoundValue(F, 1.2350001, 2), 10);

        sbyte* s = Arena.Str("a\r\nb\rc\n");
        // The string is changed in place: only "\r\n" pairs become ", ", and a lone "\r" or "\n"
        // is kept.
        Module1.MainFrame_ReplaceLineBreaks(F, s);
        Assert.Equal("a, b\rc\n", new string(s));
    }

    [Fact]
    public void IsLengthAvailableLooksAtBothSlots()
    {
        // Three entries of 204 bytes start at offset 320544, and their count is at offset 36.
        byte* t9 = Driver.Alloc(320544 + 204 * 3);
        *(int*)(t9 + 36) = 3;
        // Entry 0 holds 7 in the slot at 112/128; entry 1 holds 8 in the slot at 108/124; entry 2
        // holds 8 in the slot at 112/128. The first ints of the entries are 9, 3 and 0.
        byte* e(int i) => t9 + 320544 + 204 * i;
        *(int*)(e(0) + 112) = 2; *(int*)(e(0) + 128) = 7; *(int*)e(0) = 9;
        *(int*)(e(1) + 108) = 2; *(int*)(e(1) + 124) = 8; *(int*)e(1) = 3;
        *(int*)(e(2) + 112) = 2; *(int*)(e(2) + 128) = 8;
        Assert.Equal(1, Module1.MainFrame_IsLengthAvailable(F, 7, (CT9Object*)t9));
        Assert.Equal(0, Module1.MainFrame_IsLengthAvailable(F, 8, (CT9Object*)t9));
        Assert.Equal(0, Module1.MainFrame_IsLengthAvailable(F, 5, (CT9Object*)t9));
    }

    [Fact]
    public void DeleteBitmapListDeletesEveryBitmapAndEmptiesTheList()
    {
        var list = (CBitmapHandleList*)Driver.Alloc(28);
        int h1 = Gdi.Create(new GdiObject { Kind = "bitmap" }), h2 = Gdi.Create(new GdiObject { Kind = "bitmap" });
        // The list nodes are 12 bytes: next at 0, previous at 4 and the bitmap handle at 8. The
        // list keeps its head at 4, its tail at 8 and its count at 12.
        int n1 = (int)(nint)Driver.Alloc(12), n2 = (int)(nint)Driver.Alloc(12);
        *(int*)(nint)n1 = n2; *(int*)(nint)(n1 + 8) = h1; *(int*)(nint)(n2 + 4) = n1; *(int*)(nint)(n2 + 8) = h2;
        *(int*)((byte*)list + 4) = n1; *(int*)((byte*)list + 8) = n2; *(int*)((byte*)list + 12) = 2;
        __POSITION* pos = Module1.BitmapList_GetHeadPosition(list);
        // GetNext returns the node's data and moves pos on to the next node.
        Assert.Equal(h1, *(int*)Module1.BitmapList_GetNext(list, &pos));
        Assert.Equal(n2, (int)(nint)pos);
        Module1.MainFrame_DeleteBitmapList((int)(nint)F, list);
        Assert.Null(Gdi.Get(h1));
        Assert.Null(Gdi.Get(h2));
        Assert.Equal(0, Module1.BitmapList_GetCount(list));
    }

    [Fact]
    public void DeferredWorkTimersRunOnceOnTheFrame()
    {
        var seen = new System.Collections.Generic.List<int>();
        Driver.OnWait = w => seen.Add(w.Timers.Count);
        Module1.MainFrame_StartTimer57(F);
        Module1.MainFrame_StartTimer67(F);
        // The frame's window handle is at offset 32, and both timers are pending on it before
        // anything is typed.
        Assert.Equal(2, Win.Get(*(int*)((byte*)F + 32)).Timers.Count);
        Driver.Type("show");
        // Every wait seeing zero timers means both deferred jobs ran and were killed before the
        // screen first waited.
        Assert.All(seen, n => Assert.Equal(0, n));
    }

    [Fact]
    public void DocumentsSaveAndOpenThroughTheFileTheUserNames()
    {
        string path = Path.Combine(Path.GetTempPath(), "materialdoc.test");
        File.Delete(path);
        // 33708 saves to the path and 33707 opens it, while 33709 points at a missing file and
        // must fail once.
        string screen = Driver.Type("menu 33708", $"set 1152 {path}", "ok", "menu 33707", $"set 1152 {path}", "ok",
            "menu 33709", $"set 1152 {path}.missing", "ok");
        Assert.True(File.Exists(path));
        Assert.Equal(1, screen.Split("!! Failed to open document").Length - 1);
        Assert.Contains(".missing", screen);
    }
}
