// Stand-in for the GDI+ flat API the program calls: string formats are handles; nothing starts GDI+.
internal unsafe partial class Module1
{
    static int nextStringFormat = 0x6000;

    /// <summary>GdipCloneStringFormat: a new string format handle.</summary>
    internal static Gdiplus.Status GdipCloneStringFormat(int format, Gdiplus.GpStringFormat** clone)
    {
        *(int*)clone = nextStringFormat++;
        return Gdiplus.Status.Ok;
    }

    /// <summary>GdiplusShutdown: nothing was started.</summary>
    internal static void GdiplusShutdown(uint token) { }
}
