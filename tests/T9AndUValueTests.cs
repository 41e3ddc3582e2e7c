/*
 * Covers the parameter object's archive round trip, six single-field dialogs, the exclusive option
 * checks of one dialog and its deferred layout, and three views that must open on the main
 * document. The tests script input through Driver.Type and inspect live windows and objects from
 * the Driver.OnWait hook.
 */
using System.IO;
using System.Linq;
using Xunit;

public unsafe class T9AndUValueTests
{
    /// <summary>
    /// The h3- prefix keeps these files apart from the h2- files of the system data tests.
    /// </summary>
    static string Temp(string name) => Path.Combine(Path.GetTempPath(), "h3-" + name);

    [Fact]
    public void COParamObjectRoundTripsItsElevenBytes()
    {
        _ = Driver.Frame;
        var co = Module1.COParamObject_CreateObject();
        // Bytes 4 to 14 get 104 to 114, so every byte is distinct.
        for (int i = 4; i <= 14; i++) ((byte*)co)[i] = (byte)(100 + i);
        string path = Temp("co.bin");
        var ar = Archive.Open(path, false, null);
        Driver.WriteObject(ar, "CCOParamObject", co);
        Archive.Close(ar);
        CCOParamObject* got;
        ar = Archive.Open(path, true, null);
        // Archive_Load builds the object from the archive and stores its address in got.
        Module1.Archive_Load(ar, &got);
        Archive.Close(ar);
        for (int i = 4; i <= 14; i++) Assert.Equal((byte)(100 + i), ((byte*)got)[i]);
    }

    [Theory]
    [InlineData(34200u, "set 1717 North", "1717 edit \"North\"")]
    [InlineData(34202u, "set 1494 12", "1494 edit \"12\"")]
    [InlineData(34203u, "set 1493 4", "1493 edit \"4\"")]
    [InlineData(34204u, "set 1492 2.5", "1492 edit \"2.5\"")]
    [InlineData(34205u, "set 1713 Alu", "1713 edit \"Alu\"")]
    [InlineData(34206u, "set 1614 1.75", "1614 edit \"1.75\"")]
    public void DialogOpensExchangesAndEndsOnOk(uint command, string set, string shown)
    {
        int timers = -1;
        Driver.OnWait = w => { if (w.Kind == "dialog") timers = w.Timers.Count; };
        // The first show, taken while the dialog is open, confirms the value reached the control;
        // ok then closes it.
        string screen = Driver.Type($"menu {command}", set, "show", "ok", "show");
        Assert.Contains(shown, screen);
        // timers holds the count from the last dialog wait, which must have no timer pending.
        Assert.Equal(0, timers);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    [Fact]
    public void UpdateCPRefusesANonNumber()
    {
        // The refused ok leaves the dialog open, so cancel is needed to close it.
        string screen = Driver.Type("menu 34204", "set 1492 x", "ok", "cancel", "show");
        Assert.Contains("!! Please enter a number.", screen);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    static string Checks(string screen) =>
        string.Concat(new[] { 1366, 1548, 1368, 1555 }.Select(id => screen.Split('\n').Last(l => l.StartsWith($"  {id} check")).Contains("[x]") ? '1' : '0'));

    [Fact]
    public void T9OptionsStayExclusiveAndUncheckingFallsBack()
    {
        // Clicking one option clears the others.
        Assert.Equal("0100", Checks(Driver.Type("menu 34201", "click 1548", "show", "cancel")));
        Assert.Equal("1000", Checks(Driver.Type("menu 34201", "click 1548", "click 1366", "show", "cancel")));
        // Unchecking the first option falls back to the second; unchecking any other, to the first.
        Assert.Equal("0100", Checks(Driver.Type("menu 34201", "click 1366", "click 1366", "show", "cancel")));
        Assert.Equal("1000", Checks(Driver.Type("menu 34201", "click 1555", "click 1555", "show", "cancel")));
    }

    [Fact]
    public void T9ArrowKeysInTheListDeferTheDrawingAreaLayout()
    {
        byte* dlg = null;
        var seen = new System.Collections.Generic.List<string>();
        Driver.OnWait = w =>
        {
            if (w.Kind != "dialog") return;
            dlg = (byte*)(nint)w.Obj;
            // Each dialog wait records the pending timer count and the int at +86684.
            seen.Add($"{w.Timers.Count} {*(int*)(dlg + 86684)}");
        };
        // 37 and 40 are the virtual-key codes of the left and down arrows.
        Driver.Type("menu 34201", "key 1024 37", "key 1024 40", "cancel");
        // A left arrow starts nothing; a down arrow starts timer 50, whose tick lays the area out:
        // the 640 x 480 client inset by 15, 15, 300 and 100 is 325 wide and 365 high.
        Assert.Equal(new[] { "0 0", "0 0", "0 325" }, seen);
        // The layout also stores the height at +86680 and the width at +86676.
        Assert.Equal(new[] { 365, 325 }, new[] { *(int*)(dlg + 86680), *(int*)(dlg + 86676) });
    }

    [Theory]
    [InlineData(34207u, "CUValueIndvView")]
    [InlineData(34208u, "CUValuePicView")]
    [InlineData(34209u, "CUValueView")]
    public void UValueViewsOpenOnTheMainDocument(uint command, string cls)
    {
        void* view = null;
        Driver.OnWait = w => { if (w.Kind == "view") view = (void*)(nint)w.Obj; };
        string screen = Driver.Type($"menu {command}", "show", "cancel", "show");
        Assert.Contains($"== view {cls} \"{cls}\"", screen);
        // Calls the GetDocument function that matches the view class.
        var getDocument = cls switch { "CUValueIndvView" => (nint)Module1.UValueIndvView_GetDocument((CUValueIndvView*)view), "CUValuePicView" => (nint)Module1.UValuePicView_GetDocument((CUValuePicView*)view), _ => (nint)Module1.UValueView_GetDocument((CUValueView*)view) };
        Assert.Equal((nint)Module1.MainDocument, getDocument);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }
}
