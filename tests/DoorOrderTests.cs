/*
 * Checks the door order flow that menu 33300 opens. A Select Door dialog comes first, and the
 * button pressed sets the order sheet's door mode at page 1, offset 580. The later tests set the
 * option edits and checkboxes through typed lines, read page fields from Driver.OnWait, and expect
 * a read-only edit to reject text with a "!!" message.
 */
using System.Collections.Generic;
using Xunit;

public unsafe class DoorOrderTests
{
    /// <summary>
    /// Returns the address of page i of the property sheet behind the window.
    /// </summary>
    static int Page(Wnd sheet, int i) => Mfc.SheetOf((void*)(nint)sheet.Obj).Pages[i];

    [Fact]
    public void EachDoorButtonChoosesItsDoorForTheOrder()
    {
        int[] buttons = { 1145, 1146, 1147, 1148, 1149, 1150, 1151, 1152, 1153, 1154, 1155, 1156, 1403, 1404, 1406, 1407 };
        var modes = new List<int>();
        Driver.OnWait = w => { if (w.Kind == "sheet") modes.Add(*(int*)(Page(w, 1) + 580)); };
        var lines = new List<string>();
        foreach (int b in buttons) lines.AddRange(new[] { "menu 33300", $"click {b}", "cancel" });
        string screen = Driver.Type(lines.ToArray());
        // The 16 buttons, each pressed on a fresh open, give door modes 1 to 16 in button order.
        Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16 }, modes);
        Assert.Contains("== dialog CDialog \"Select Door\"", screen);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    [Fact]
    public void CancellingTheDoorChoiceOpensNoOrder()
    {
        string screen = Driver.Type("menu 33300", "cancel", "show");
        Assert.DoesNotContain("CDoorOrderSheet", screen);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    [Fact]
    public void OptionTwoMakesItsEditWritableAndUntickingClearsIt()
    {
        int value = -1;
        Driver.OnWait = w => { if (w.Kind == "sheet") value = *(int*)(Page(w, 0) + 1760); };
        string screen = Driver.Type("menu 33300", "click 1145", "set 1046 5", "check 1066", "set 1046 9", "check 1066", "show", "cancel");
        // While option two is unticked, edit 1046 shows "0", is read-only and refuses "set 1046
        // 5".
        Assert.Contains("1046 edit \"0\" read-only", screen);
        Assert.Contains("!! 1046 is read-only", screen);
        string last = screen.Substring(screen.LastIndexOf("== sheet")).Replace("\r", "");
        Assert.Contains("1066 check [x]", last);
        // The trailing newline shows that the final edit line has no read-only mark.
        Assert.Contains("1046 edit \"0\"\n", last);
        Assert.Equal(0, value);
    }

    [Fact]
    public void OrderTimerAddsTheTruncatedDoubleAndTicksOptionTwo()
    {
        int step = 0, sum = 0, ticked = 0;
        Driver.OnWait = w =>
        {
            if (w.Kind != "sheet") return;
            int p = Page(w, 0);
            if (step++ == 0)
            {
                (*(int*)(p + 1824), *(double*)(p + 1840), *(int*)(p + 1692)) = (5, 2.7, 0);
                Module1.SetTimer(*(int*)(p + 32), 50, 1, 0);
            }
            else (sum, ticked) = (*(int*)(p + 1824), *(int*)(p + 1692));
        };
        string screen = Driver.Type("menu 33300", "click 1145", "show", "ok");
        // The timer adds 2.7 truncated to 2, so 5 + 2 = 7, and ticks the option-two flag to 1.
        Assert.Equal((7, 1), (sum, ticked));
        Assert.Contains("1516 edit \"2.7\"", screen);
    }

    [Theory]
    [InlineData(1145, false, false)]    // door 1: group 0
    [InlineData(1150, false, true)]     // door 6: group 1
    [InlineData(1153, true, false)]     // door 9: group 2
    [InlineData(1407, true, true)]      // door 16: group 3
    public void SpecialRequirementsEnableTheOptionsByDoorGroup(int button, bool option1, bool option2)
    {
        string screen = Driver.Type("menu 33300", $"click {button}", "tab 1", "set 1073 5", "show", "cancel");
        // The read-only refusal for 1073 appears exactly when option two is not available to that
        // door group.
        Assert.Equal(!option2, screen.Contains("!! 1073 is read-only"));
        // An enabled checkbox line ends straight after "[ ]"; a disabled one is followed by "
        // disabled".
        Assert.Contains("1441 check [ ]" + (option1 ? "\n" : " disabled"), screen.Replace("\r", ""));
        Assert.Contains("1066 check [ ]" + (option2 ? "\n" : " disabled"), screen.Replace("\r", ""));
    }

    [Fact]
    public void OptionOneLocksItsEditAndClearsTheValueWhenUnticked()
    {
        double value = -1;
        // Reads the option-one double only while page 1 is the active page.
        Driver.OnWait = w => { if (w.Kind == "sheet" && Mfc.SheetOf((void*)(nint)w.Obj).Active == 1) value = *(double*)(Page(w, 1) + 600); };
        string screen = Driver.Type("menu 33300", "click 1153", "tab 1", "check 1441", "set 1044 3.5", "check 1441", "show", "cancel");
        Assert.Contains("1044 edit \"0\" read-only", screen);
        Assert.Equal(0, value);
    }
}
