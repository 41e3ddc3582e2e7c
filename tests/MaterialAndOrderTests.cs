/*
 * Tests for the material, logon and order dialogs opened from menu commands. They check length
 * limits, integer ranges and number entry, and they check that each dialog's set-up timer is gone
 * before the user acts.
 */
using System.Collections.Generic;
using Xunit;

public unsafe class MaterialAndOrderTests
{
    static int Count(string text, string part) => text.Split(part).Length - 1;

    [Fact]
    public void MaterialRecordRefusesLongCodeAndOutOfRangeValueThenAccepts()
    {
        // Thirteen characters are refused, then 100 is outside 0 to 99, then "x" is not a number;
        // each mistake shows its message once before the final values are accepted.
        string screen = Driver.Type("menu 33706", "set 1115 ABCDEFGHIJKLM", "ok", "set 1115 AB12", "set 1127 100", "ok",
            "set 1127 99", "set 1130 x", "ok", "set 1130 2.5", "ok", "show");
        Assert.Equal(1, Count(screen, "!! Please enter no more than 12 characters."));
        Assert.Equal(1, Count(screen, "!! Please enter an integer between 0 and 99."));
        Assert.Equal(1, Count(screen, "!! Please enter a number."));
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    [Fact]
    public void LogonIdRefusesMoreThanThreeCharacters()
    {
        // "ABCD" is one character too many; "ABC" is accepted and the dialog closes.
        string screen = Driver.Type("menu 33704", "set 1624 ABCD", "ok", "set 1624 ABC", "ok", "show");
        Assert.Equal(1, Count(screen, "!! Please enter no more than 3 characters."));
        Assert.Contains("== dialog CLogonIdDlg \"Logon Id\"", screen);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    [Theory]
    [InlineData(33702u, 1011, "combo")]
    [InlineData(33703u, 1737, "edit")]
    [InlineData(33705u, 1594, "edit")]
    [InlineData(33701u, 1118, "edit")]
    [InlineData(33700u, 1479, "edit")]
    public void DialogOpensFromMenuExchangesAndEndsOnOk(uint command, int control, string kind)
    {
        var timersSeen = new List<int>();
        Driver.OnWait = w => { if (w.Kind == "dialog") timersSeen.Add(w.Timers.Count); };
        string screen = Driver.Type($"menu {command}", $"set {control} 7", "ok", "show");
        // The two leading spaces match the control line printed in the dialog's listing, which
        // shows the control's kind.
        Assert.Contains($"  {control} {kind} \"", screen);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
        // Timer 50, where the dialog starts it, has run its set-up and is gone before the user acts.
        Assert.All(timersSeen, n => Assert.Equal(0, n));
    }
}
