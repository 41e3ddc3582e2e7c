// Stand-in for GDI: device contexts, bitmaps and fonts are handles to records; nothing is drawn,
// but what the code reads back (bitmap and font descriptions) is kept and returned.
using System.Collections.Generic;

internal sealed class GdiObject
{
    public string Kind = "";
    public int Width, Height, BitsPixel = 32, FontHeight;
}

internal static class Gdi
{
    static readonly Dictionary<int, GdiObject> table = new();
    static int next = 0x4000;

    public static int Create(GdiObject o) { table[next] = o; return next++; }
    public static GdiObject Get(int h) => table.TryGetValue(h, out var o) ? o : null;
    public static bool Delete(int h) => table.Remove(h);
}

internal unsafe partial class Module1
{
    internal static int DeleteObject(int hObject) => Gdi.Delete(hObject) ? 1 : 0;

    /// <summary>A DC bound to the window (the screen for 0).</summary>
    internal static int GetDC(int hWnd) => Gdi.Create(new GdiObject { Kind = "dc" });

    internal static int ReleaseDC(int hWnd, int hDC) => Gdi.Delete(hDC) ? 1 : 0;

    /// <summary>BITMAP (24 bytes) for a bitmap, LOGFONTA (60 bytes) for a font; the needed size for a null buffer.</summary>
    internal static int GetObjectA(int h, int cb, void* pv)
    {
        var o = Gdi.Get(h);
        if (o == null) return 0;
        int size = o.Kind == "bitmap" ? 24 : o.Kind == "font" ? 60 : 0;
        if (pv == null || size == 0) return size;
        if (cb < size) return 0;
        new System.Span<byte>(pv, size).Clear();
        var p = (int*)pv;
        if (o.Kind == "bitmap")
        {
            p[1] = o.Width; p[2] = o.Height; p[3] = (o.Width * o.BitsPixel + 15) / 16 * 2;
            ((ushort*)pv)[8] = 1; ((ushort*)pv)[9] = (ushort)o.BitsPixel;
        }
        else p[0] = o.FontHeight;
        return size;
    }

    internal static int GetObjectA(void* h, int cb, void* pv) => GetObjectA((int)(nint)h, cb, pv);
}

internal unsafe partial class Module1
{
    internal static int DeleteDC(uint hdc) => Gdi.Delete((int)hdc) ? 1 : 0;
    internal static HFONT__* CreateFontA(int h, int w, int esc, int orient, int weight, uint italic, uint underline, uint strikeOut,
        uint charSet, uint outPrec, uint clipPrec, uint quality, uint pitchFamily, sbyte* face) =>
        (HFONT__*)Gdi.Create(new GdiObject { Kind = "font", FontHeight = h });

    internal static HBITMAP__* CreateBitmap(int nWidth, int nHeight, uint nPlanes, uint nBitCount, void* lpBits) =>
        (HBITMAP__*)Gdi.Create(new GdiObject { Kind = "bitmap", Width = nWidth, Height = nHeight, BitsPixel = (int)(nPlanes * nBitCount) });

    /// <summary>Nothing is drawn: TRUE when the destination (and a given source) is a DC.</summary>
    internal static int BitBlt(int hdc, int x, int y, int cx, int cy, HDC__* hdcSrc, int x1, int y1, uint rop) =>
        Gdi.Get(hdc)?.Kind == "dc" && (hdcSrc == null || Gdi.Get((int)(nint)hdcSrc)?.Kind == "dc") ? 1 : 0;
}
