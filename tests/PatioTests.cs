using Xunit;

public unsafe class PatioTests
{
    static int Count(string text, string part) => text.Split(part).Length - 1;

    [Fact]
    public void PatioOrderTickUnlocksEdits1457And1459AndUntickLocksThem()
    {
        string screen = Driver.Type("menu 34500", "check 1467", "set 1457 4", "set 1459 5", "check 1467", "set 1457 6", "show", "ok", "show");
        Assert.Equal(1, Count(screen, "!! 1457 is read-only"));
        Assert.Contains("  1457 edit \"4\" read-only", screen);
        Assert.Contains("  1459 edit \"5\" read-only", screen);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }
}
