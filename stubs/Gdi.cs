// Stand-in for GDI: device contexts, bitmaps and fonts are handles to records; nothing is drawn,
// but what the code reads back (bitmap and font descriptions, regions, text metrics) is kept and returned.
using System;
using System.Collections.Generic;
using System.Linq;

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
    /// <summary>CreateCompatibleDC: a memory DC.</summary>
    internal static HDC__* CreateCompatibleDC(HDC__* hdc) => (HDC__*)(nint)Gdi.Create(new GdiObject { Kind = "dc" });

    /// <summary>StretchBlt: nothing is drawn; TRUE on a DC.</summary>
    internal static int StretchBlt(HDC__* dst, int x, int y, int cx, int cy, HDC__* src, int xs, int ys, int cxs, int cys, uint rop) =>
        Gdi.Get((int)(nint)dst) != null ? 1 : 0;

    static readonly Dictionary<(int, string), int> selected = new();

    /// <summary>CDC::SelectGdiObject: the object goes into the DC; the one of its kind there before comes back.</summary>
    internal static CGdiObject* DC_SelectGdiObject(HDC__* hDC, void* h)
    {
        var o = Gdi.Get((int)(nint)h);
        if (hDC == null || o == null) return null;
        selected.TryGetValue(((int)(nint)hDC, o.Kind), out int old);
        selected[((int)(nint)hDC, o.Kind)] = (int)(nint)h;
        return GdiObject_FromHandle((void*)(nint)old);
    }

    /// <summary>CDC::Attach: m_hDC (+4) and m_hAttribDC (+8); FALSE for none.</summary>
    internal static int DC_Attach(CDC* b, HDC__* hDC)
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
    internal static CImageList* ImageList_FromHandle(_IMAGELIST* h) => (CImageList*)GdiObject_FromHandle(h);

    /// <summary>AfxFindResourceHandle: the one module holds every resource.</summary>
    internal static HINSTANCE__* AfxFindResourceHandle(nint lpszName, nint lpszType) => (HINSTANCE__*)(nint)0x400000;

    /// <summary>LoadBitmapW: the bitmap resources are missing, so each is a blank 16 by 16 placeholder.</summary>
    internal static HBITMAP__* LoadBitmapW(HINSTANCE__* hInst, nint lpBitmapName) =>
        (HBITMAP__*)(nint)Gdi.Create(new GdiObject { Kind = "bitmap", Width = 16, Height = 16 });

    /// <summary>RedrawWindow: nothing paints, so there is nothing to redo; TRUE for a window.</summary>
    internal static int RedrawWindow(HWND__* hWnd, tagRECT* lprcUpdate, HRGN__* hrgnUpdate, uint flags) => Win.Get((int)(nint)hWnd) != null ? 1 : 0;
}

/// <summary>Regions: each is a list of disjoint rectangles, so combining them computes the real result.</summary>
internal static class Regions
{
    public static readonly Dictionary<int, List<(int l, int t, int r, int b)>> Rects = new();

    public static IEnumerable<(int l, int t, int r, int b)> Minus((int l, int t, int r, int b) a, (int l, int t, int r, int b) c)
    {
        if (c.l >= a.r || c.r <= a.l || c.t >= a.b || c.b <= a.t) { yield return a; yield break; }
        if (c.t > a.t) yield return (a.l, a.t, a.r, c.t);
        if (c.b < a.b) yield return (a.l, c.b, a.r, a.b);
        int t = System.Math.Max(a.t, c.t), b = System.Math.Min(a.b, c.b);
        if (c.l > a.l) yield return (a.l, t, c.l, b);
        if (c.r < a.r) yield return (c.r, t, a.r, b);
    }

    public static List<(int l, int t, int r, int b)> Minus(List<(int l, int t, int r, int b)> a, List<(int l, int t, int r, int b)> c)
    {
        foreach (var x in c) a = a.SelectMany(y => Minus(y, x)).ToList();
        return a;
    }
}

internal unsafe partial class Module1
{
    internal static int CreateRectRgn(int x1, int y1, int x2, int y2)
    {
        int h = Gdi.Create(new GdiObject { Kind = "region" });
        Regions.Rects[h] = x1 < x2 && y1 < y2 ? new() { (x1, y1, x2, y2) } : new();
        return h;
    }

    /// <summary>CombineRgn: RGN_AND 1, OR 2, XOR 3, DIFF 4, COPY 5; ERROR 0, NULLREGION 1, SIMPLEREGION 2, COMPLEXREGION 3.</summary>
    internal static int CombineRgn(int hrgnDst, nint hrgnSrc1, nint hrgnSrc2, int iMode)
    {
        var R = Regions.Rects;
        if (!R.ContainsKey(hrgnDst) || !R.TryGetValue((int)hrgnSrc1, out var a) || iMode != 5 && !R.ContainsKey((int)hrgnSrc2)) return 0;
        var b = iMode == 5 ? new() : R[(int)hrgnSrc2];
        var result = iMode switch
        {
            1 => a.SelectMany(x => b.Select(y => (l: Math.Max(x.l, y.l), t: Math.Max(x.t, y.t), r: Math.Min(x.r, y.r), b: Math.Min(x.b, y.b))))
                  .Where(x => x.l < x.r && x.t < x.b).ToList(),
            2 => a.Concat(Regions.Minus(b.ToList(), a)).ToList(),
            3 => Regions.Minus(a.ToList(), b).Concat(Regions.Minus(b.ToList(), a)).ToList(),
            4 => Regions.Minus(a.ToList(), b),
            _ => a.ToList(),
        };
        R[hrgnDst] = result;
        if (result.Count == 0) return 1;
        long area = result.Sum(x => (long)(x.r - x.l) * (x.b - x.t));
        long box = (long)(result.Max(x => x.r) - result.Min(x => x.l)) * (result.Max(x => x.b) - result.Min(x => x.t));
        return area == box ? 2 : 3;
    }

    /// <summary>FillRgn: nothing is drawn; TRUE for a DC and a region.</summary>
    internal static int FillRgn(int hdc, nint hrgn, nint hbr) => Gdi.Get(hdc) != null && Regions.Rects.ContainsKey((int)hrgn) ? 1 : 0;

    internal static int Rectangle(int hdc, int l, int t, int r, int b) => Gdi.Get(hdc) != null ? 1 : 0;

    internal static int PtInRect(tagRECT* lprc, tagPOINT pt) => pt.x >= lprc->left && pt.x < lprc->right && pt.y >= lprc->top && pt.y < lprc->bottom ? 1 : 0;

    internal static int InflateRect(tagRECT* lprc, int dx, int dy)
    {
        lprc->left -= dx; lprc->top -= dy; lprc->right += dx; lprc->bottom += dy;
        return 1;
    }

    internal static int SetRect(tagRECT* lprc, int l, int t, int r, int b)
    {
        *lprc = new tagRECT { left = l, top = t, right = r, bottom = b };
        return 1;
    }

    internal static int CreateCompatibleBitmap(int hdc, int cx, int cy) =>
        Gdi.Get(hdc) == null ? 0 : Gdi.Create(new GdiObject { Kind = "bitmap", Width = cx, Height = cy });

    static int defaultPalette;

    /// <summary>GetCurrentObject: what the DC has selected of the kind (OBJ_PAL 5: the default palette unless one is).</summary>
    internal static int GetCurrentObject(int hdc, uint type)
    {
        string kind = type switch { 5 => "palette", 7 => "bitmap", 6 => "font", _ => "" };
        if (Gdi.Get(hdc) == null || kind == "") return 0;
        if (selected.TryGetValue((hdc, kind), out int h)) return h;
        return type == 5 ? defaultPalette != 0 ? defaultPalette : defaultPalette = Gdi.Create(new GdiObject { Kind = "palette" }) : 0;
    }

    /// <summary>GetTextMetricsA: the metrics of the DC's font (16 pixels high unless one is selected).</summary>
    internal static int GetTextMetricsA(int hdc, tagTEXTMETRICA* tm)
    {
        if (Gdi.Get(hdc) == null) return 0;
        int height = selected.TryGetValue((hdc, "font"), out int f) && Gdi.Get(f)?.FontHeight is int fh && fh != 0 ? Math.Abs(fh) : 16;
        var p = (int*)tm;
        new Span<byte>(tm, 56).Clear();
        p[0] = height; p[1] = height * 4 / 5; p[2] = height - p[1]; p[5] = height / 2; p[6] = height; p[7] = 400; p[9] = p[10] = 96;
        ((byte*)tm)[44] = 0x20; ((byte*)tm)[45] = 0xFF; ((byte*)tm)[46] = 0x1F; ((byte*)tm)[47] = 0x20;
        return 1;
    }

    internal static int GetTextMetricsA(HDC__* hdc, tagTEXTMETRICA* tm) => GetTextMetricsA((int)(nint)hdc, tm);

    /// <summary>GetDeviceCaps: a 640 by 480, 32-bit, 96 dpi screen.</summary>
    internal static int GetDeviceCaps(int hdc, int nIndex) => nIndex switch { 8 => 640, 10 => 480, 12 => 32, 14 => 1, 88 or 90 => 96, _ => 0 };

    /// <summary>LoadImageA of a .bmp file: its size and depth from the header; 0 if it cannot be read.</summary>
    internal static int LoadImageA(nint hInst, nint name, uint type, int cx, int cy, uint fuLoad)
    {
        try
        {
            var head = new byte[30];
            using (var f = System.IO.File.OpenRead(Arena.Read((sbyte*)name))) if (f.Read(head, 0, 30) < 30) return 0;
            if (type != 0 || head[0] != 'B' || head[1] != 'M') return 0;
            return Gdi.Create(new GdiObject { Kind = "bitmap", Width = BitConverter.ToInt32(head, 18), Height = Math.Abs(BitConverter.ToInt32(head, 22)), BitsPixel = BitConverter.ToUInt16(head, 28) });
        }
        catch (Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException || e is ArgumentException) { return 0; }
    }
}
