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
    /// <summary>CreateCompatibleDC: a memory DC.</summary>
    internal static HDC__* CreateCompatibleDC(HDC__* hdc) => (HDC__*)(nint)Gdi.Create(new GdiObject { Kind = "dc" });

    /// <summary>StretchBlt: nothing is drawn; TRUE on a DC.</summary>
    internal static int StretchBlt(HDC__* dst, int x, int y, int cx, int cy, HDC__* src, int xs, int ys, int cxs, int cys, uint rop) =>
        Gdi.Get((int)(nint)dst) != null ? 1 : 0;

    static readonly Dictionary<(int, string), int> selected = new();

    /// <summary>CDC::SelectGdiObject: the object goes into the DC; the one of its kind there before comes back.</summary>
    internal static CGdiObject* ute(HDC__* hDC, void* h)
    {
        var o = Gdi.Get((int)(nint)h);
        if (hDC == null || o == null) return null;
        selected.TryGetValue(((int)(nint)hDC, o.Kind), out int old);
        selected[((int)(nint)hDC, o.Kind)] = (int)(nint)h;
        return uvb((void*)(nint)old);
    }

    /// <summary>CDC::Attach: m_hDC (+4) and m_hAttribDC (+8); FALSE for none.</summary>
    internal static int utf(CDC* b, HDC__* hDC)
    {
        if (hDC == null) return 0;
        *(int*)((nint)b + 4) = *(int*)((nint)b + 8) = (int)(nint)hDC;
        return 1;
    }

    static readonly Dictionary<int, int> imageCounts = new();

    /// <summary>ImageList_AddMasked: the image's index in the list, or -1.</summary>
    internal static int ImageList_AddMasked(_IMAGELIST* himl, HBITMAP__* hbm, uint crMask)
    {
        if (himl == null || Gdi.Get((int)(nint)hbm) == null) return -1;
        imageCounts.TryGetValue((int)(nint)himl, out int n);
        imageCounts[(int)(nint)himl] = n + 1;
        return n;
    }

    /// <summary>CImageList::FromHandle: a lasting wrapper holding the handle at +4, null for none.</summary>
    internal static CImageList* usf(_IMAGELIST* h) => (CImageList*)uvb(h);

    /// <summary>AfxFindResourceHandle: the one module holds every resource.</summary>
    internal static HINSTANCE__* AfxFindResourceHandle(nint lpszName, nint lpszType) => (HINSTANCE__*)(nint)0x400000;

    /// <summary>LoadBitmapW: the bitmap resources are missing, so each is a blank 16 by 16 placeholder.</summary>
    internal static HBITMAP__* LoadBitmapW(HINSTANCE__* hInst, nint lpBitmapName) =>
        (HBITMAP__*)(nint)Gdi.Create(new GdiObject { Kind = "bitmap", Width = 16, Height = 16 });

    /// <summary>RedrawWindow: nothing paints, so there is nothing to redo; TRUE for a window.</summary>
    internal static int RedrawWindow(HWND__* hWnd, tagRECT* lprcUpdate, HRGN__* hrgnUpdate, uint flags) => Win.Get((int)(nint)hWnd) != null ? 1 : 0;
}
