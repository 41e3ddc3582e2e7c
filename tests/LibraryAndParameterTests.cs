/*
 * Tests that build dialogs directly with their constructors and run them modally on a queue of
 * steps. A string step is typed as a line, and an Action step runs on the active window before the
 * next line is read. Asserts can therefore sit between lines. The rest of the tests drive menu
 * commands through Driver.Type, and one loads a container item from an archive written by hand.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

public unsafe class LibraryAndParameterTests
{
    /// <summary>Runs the dialog modally on typed lines; an Action step acts on the active window instead.</summary>
    internal static int Modal(void* dlg, params object[] steps)
    {
        // Reading Frame starts the program once if it has not started yet.
        _ = Driver.Frame;
        var q = new Queue<object>(steps);
        Screen.In = new Steps(q);
        Screen.Out = new StringWriter();
        Win.Quitting = false;
        // Quitting is cleared whether DoModal returns or throws.
        try { return Mfc.DoModal(dlg); } finally { Win.Quitting = false; }
    }

    sealed class Steps(Queue<object> q) : TextReader
    {
        public override string ReadLine()
        {
            // Every Action queued ahead of the next line runs on the active window, so each one
            // sees the state left by the previous line; null is returned once the queue is empty.
            while (q.Count > 0 && q.Peek() is Action<Wnd> a) { q.Dequeue(); a(Win.Active()); }
            return q.Count > 0 ? (string)q.Dequeue() : null;
        }
    }

    internal static Wnd Ctl(Wnd w, int id) => Win.Child(w.Handle, id);
    /// <summary>
    /// Make takes a zeroed block of the given size and passes it to the constructor, which returns
    /// the object.
    /// </summary>
    static T* Make<T>(int size, delegate*<T*, T*> ctor) where T : unmanaged => ctor((T*)Driver.Alloc(size));

    [Fact]
    public void AdditionalMaterialOkTakesTheValuesThenEnds()
    {
        var d = (byte*)Make<CAddAdditionalMaterialDlg>(908, &Module1.AddAdditionalMaterialDlg_Construct);
        int timers = -1;
        // The leading Action runs before any line, so it sees the timer count right after the
        // dialog opens.
        int r = Modal(d, (Action<Wnd>)(w => timers = w.Timers.Count), "set 1118 7", "set 1519 8", "check 1666", "ok");
        Assert.Equal(0, timers);
        Assert.Equal((7, 8, 1), (*(int*)(d + 704), *(int*)(d + 708), *(int*)(d + 904)));
        Assert.Equal((int)Mfc.IDCANCEL, r);   // AddAdditionalMaterialDlg_OnOK ends through Dialog_OnCancel, CDialog::OnCancel
    }

    [Fact]
    public void LibraryComboChoiceSetsThePageNumber()
    {
        var d = (byte*)Make<CAddFromLibraryDlg2>(2136, &Module1.AddFromLibraryDlg2_Construct);
        // The combo gets "1", "12" and "x". Picking "12" puts 12 at offset 180; picking "x" leaves
        // 0 there.
        Modal(d, (Action<Wnd>)(w => { foreach (var s in new[] { "1", "12", "x" }) Ctl(w, 1169).Items.Add(s); }),
            "pick 1169 12", (Action<Wnd>)(w => Assert.Equal(12, *(int*)(d + 180))), "pick 1169 x", "cancel");
        Assert.Equal(0, *(int*)(d + 180));
    }

    [Fact]
    public void BasicParamsCheck1556ShowsFieldsAndUncheckHidesAndLocks()
    {
        var d = (byte*)Make<CBasicParamDlg>(3688, &Module1.BasicParamDlg_Construct);
        // Unticking 1556 hides 1504 and 1181 and resets 1402 to a read-only "0". Ticking 1668 and
        // then 1671 leaves only 1671 checked, as the final offsets confirm.
        Modal(d, "set 1118 5", "set 1402 9", "check 1556",
            (Action<Wnd>)(w => Assert.True(Ctl(w, 1504).Visible && !Ctl(w, 1402).ReadOnly)), "check 1556",
            (Action<Wnd>)(w => Assert.True(!Ctl(w, 1504).Visible && !Ctl(w, 1181).Visible && Ctl(w, 1402).ReadOnly && Ctl(w, 1402).Text == "0")),
            "check 1668", "check 1671", (Action<Wnd>)(w => Assert.Equal((0, 1), (Ctl(w, 1668).Check, Ctl(w, 1671).Check))), "ok");
        Assert.Equal((0, 0, 1, 0), (*(int*)(d + 2340), *(int*)(d + 2344), *(int*)(d + 2360), *(int*)(d + 2364)));
    }

    [Fact]
    public void CasementCheckTimer90ChoosesTheFourthOption()
    {
        var d = (byte*)Make<CCashmentCheckDlg>(248, &Module1.CashmentCheckDlg_Construct);
        // "click 1204" sets offset 244 to 1; timer 90 then checks 1206 and sets the offset to 3.
        Modal(d, "click 1204", (Action<Wnd>)(w => Assert.Equal(1, *(int*)(d + 244))),
            (Action<Wnd>)(w => Win.Send(w.Handle, Win.WM_TIMER, 90, 0)), (Action<Wnd>)(w => Assert.Equal(1, Ctl(w, 1206).Check)), "ok");
        Assert.Equal(3, *(int*)(d + 244));
    }

    [Theory]
    [InlineData(33007u, "set 1026 -1", "set 1026 3", "!! Please enter an integer between 0 and 2147483647.")]
    [InlineData(33008u, "set 1483 -2", "set 1483 15", "!! Please enter an integer between -1 and 2147483647.")]
    [InlineData(33004u, "set 1118 101", "set 1118 100", "!! Please enter an integer between 1 and 100.")]
    public void RangeChecksRefuseThenAccept(uint command, string bad, string good, string message)
    {
        string screen = Driver.Type($"menu {command}", bad, "ok", good, "ok", "show");
        // Two pieces means the message appeared exactly once.
        Assert.Equal(2, screen.Split(message).Length);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    [Theory]
    [InlineData(33000u, "set 1475 3")]
    [InlineData(33001u, "show")]
    [InlineData(33002u, "set 1574 Note")]
    [InlineData(33003u, "set 1625 2.5")]
    [InlineData(33005u, "set 1622 110")]
    [InlineData(33006u, "click 1203")]
    public void DialogOpensFromMenuAndEndsOnOk(uint command, string action)
    {
        string screen = Driver.Type($"menu {command}", action, "ok", "show");
        Assert.Contains("== dialog ", screen);
        Assert.DoesNotContain("!!", screen);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    [Fact]
    public void ChildFrameOpensShownAndCloses()
    {
        string screen = Driver.Type("menu 33009", "show", "cancel", "show");
        Assert.Contains("== frame CChildFrame \"Child\"", screen);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    [Fact]
    public void ContainerItemIsMadeByNameFromAnArchive()
    {
        _ = Driver.Frame;
        string path = Path.GetTempFileName();
        var name = "CIXVETRACntrItem"u8.ToArray();
        // The bytes are the new-class tag 0xFFFF, schema 0, the name length as a ushort, and then
        // the name.
        File.WriteAllBytes(path, [0xFF, 0xFF, 0, 0, (byte)name.Length, 0, .. name]);
        var ar = Archive.Open(path, true, null);
        CIXVETRACntrItem* item;
        Module1.Archive_Load(ar, &item);
        Archive.Close(ar);
        // The first int of the item is its vtable, and its runtime class slot must derive from the
        // rich edit container item's class; 144 is the size of the block the arena gave it.
        Assert.True(Mfc.IsDerivedFrom((CRuntimeClass*)((nint*)(nint)(*(int*)item))[Slot.RuntimeClass], Module1.RichEditCntrItem_GetThisClass()));
        Assert.Equal(144, Arena.Size((int)(nint)item));
    }
}
