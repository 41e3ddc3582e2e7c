// Stand-in for the common controls: the list view (rows of cells with item data and state, columns)
// and the tree view (items with parent, children, text, item data), doing the LVM_ and TVM_
// messages the program sends. A list view keeps its first column in Wnd.Items, item data in Wnd.Data.
using System;
using System.Collections.Generic;
using System.Linq;

internal sealed class TreeItem
{
    public int Handle, Parent, Data;
    public string Text = "";
    public readonly List<int> Children = new();
}

internal static unsafe class Controls
{
    static readonly Dictionary<int, TreeItem> tree = new();
    static int nextItem = 0x10000;

    static string Str(int p) => p == 0 ? "" : new string((sbyte*)(nint)p);

    static void Copy(string s, int buf, int max)
    {
        if (buf == 0 || max <= 0) return;
        int n = Math.Min(s.Length, max - 1);
        for (int i = 0; i < n; i++) ((byte*)(nint)buf)[i] = (byte)s[i];
        ((byte*)(nint)buf)[n] = 0;
    }

    public static string Cell(Wnd w, int row, int col) =>
        col == 0 ? w.Items[row] : w.Cells[row].TryGetValue(col, out var s) ? s : "";

    static void SetCell(Wnd w, int row, int col, string s)
    {
        if (col == 0) w.Items[row] = s; else w.Cells[row][col] = s;
    }

    /// <summary>LVITEMA: mask +0, iItem +4, iSubItem +8, state +12, stateMask +16, pszText +20, cchTextMax +24, lParam +32.</summary>
    static void SetItem(Wnd w, int row, int* it)
    {
        int mask = it[0];
        if ((mask & 1) != 0) SetCell(w, row, it[2], Str(it[5]));
        if ((mask & 4) != 0) w.Data[row] = it[8];
        if ((mask & 8) != 0) w.States[row] = w.States[row] & ~it[4] | it[3] & it[4];
    }

    public static bool ListView(Wnd w, uint msg, uint wParam, int lParam, out int result)
    {
        int row = (int)wParam, n = w.Items.Count;
        int* it = (int*)(nint)lParam;
        bool ok = row >= 0 && row < n;
        result = 0;
        switch (msg)
        {
            // SETIMAGELIST keeps no image list and returns 0 here, where the real list view
            // returns the previous image list's handle.
            case 0x1003: return true;                                                   // SETIMAGELIST
            case 0x1004: result = n; return true;                                       // GETITEMCOUNT
            case 0x1005:                                                                // GETITEMA
                if (it[1] < 0 || it[1] >= n) return true;
                if ((it[0] & 1) != 0) Copy(Cell(w, it[1], it[2]), it[5], it[6]);
                if ((it[0] & 4) != 0) it[8] = w.Data[it[1]];
                if ((it[0] & 8) != 0) it[3] = w.States[it[1]] & it[4];
                result = 1; return true;
            case 0x1006:                                                                // SETITEMA
                if (it[1] < 0 || it[1] >= n) return true;
                SetItem(w, it[1], it); result = 1; return true;
            case 0x1007:                                                                // INSERTITEMA
                result = Math.Clamp(it[1], 0, n);
                w.Items.Insert(result, ""); w.Data.Insert(result, 0); w.States.Insert(result, 0); w.Cells.Insert(result, new());
                SetItem(w, result, it);
                return true;
            case 0x1008:                                                                // DELETEITEM
                if (!ok) return true;
                w.Items.RemoveAt(row); w.Data.RemoveAt(row); w.States.RemoveAt(row); w.Cells.RemoveAt(row);
                result = 1; return true;
            case 0x1009: w.Items.Clear(); w.Data.Clear(); w.States.Clear(); w.Cells.Clear(); result = 1; return true; // DELETEALLITEMS
            // Only the LVNI_SELECTED flag (2) is honoured in this stub. The real control also
            // filters by focus and the other LVNI_ flags.
            case 0x100C:                                                                // GETNEXTITEM
                result = -1;
                for (int i = row + 1; i < n; i++)
                    if ((lParam & 2) == 0 || (w.States[i] & 2) != 0) { result = i; break; }
                return true;
            // LVFI_WRAP is ignored here, so a search never restarts from the top as the real
            // control does when that flag is given.
            case 0x100D:                                                                // FINDITEMA: flags +0, psz +4, lParam +8
                result = -1;
                for (int i = row + 1; i < n; i++)
                    if ((it[0] & 1) != 0 ? w.Data[i] == it[2]
                        : (it[0] & 8) != 0 ? w.Items[i].StartsWith(Str(it[1]), StringComparison.OrdinalIgnoreCase)
                        : string.Equals(w.Items[i], Str(it[1]), StringComparison.OrdinalIgnoreCase)) { result = i; break; }
                return true;
            case 0x1013: result = ok ? 1 : 0; return true;                              // ENSUREVISIBLE
            // No label editor opens in this stub and it returns 0, where the real control returns
            // the edit control's handle.
            case 0x1017: return true;                                                   // EDITLABELA
            case 0x101B:                                                                // INSERTCOLUMNA: pszText +12
                result = Math.Clamp(row, 0, w.Columns.Count);
                w.Columns.Insert(result, Str(it[3]));
                return true;
            case 0x102B:                                                                // SETITEMSTATE
                for (int i = 0; i < n; i++)
                    if (row == -1 || i == row) w.States[i] = w.States[i] & ~it[4] | it[3] & it[4];
                result = 1; return true;
            case 0x102C: result = ok ? w.States[row] & lParam : 0; return true;         // GETITEMSTATE
            case 0x102D:                                                                // GETITEMTEXTA
                if (!ok) return true;
                Copy(Cell(w, row, it[2]), it[5], it[6]);
                result = Math.Min(Cell(w, row, it[2]).Length, Math.Max(it[6] - 1, 0));
                return true;
            case 0x102E:                                                                // SETITEMTEXTA
                if (!ok) return true;
                SetCell(w, row, it[2], Str(it[5])); result = 1; return true;
            // The requested extended styles are not applied in this stub: it hands back w.Style.
            // The real message sets the bits in wParam's mask and returns the previous extended
            // styles.
            case 0x1036: result = (int)w.Style; return true;                            // SETEXTENDEDLISTVIEWSTYLE
        }
        return false;
    }

    public static TreeItem Item(int h) => tree.TryGetValue(h, out var t) ? t : null;

    /// <summary>The roots of a tree window are the children of its pseudo-item 0 kept per window.</summary>
    static List<int> Siblings(Wnd w, int parent) => parent == 0 ? w.Roots : Item(parent)?.Children;

    static void Remove(Wnd w, int h)
    {
        var t = Item(h);
        if (t == null) return;
        foreach (int c in t.Children.ToArray()) Remove(w, c);
        Siblings(w, t.Parent)?.Remove(h);
        tree.Remove(h);
        if (w.Sel == h) w.Sel = -1;
    }

    /// <summary>TVINSERTSTRUCTA: hParent +0, hInsertAfter +4, TVITEMA from +8 (mask, hItem, state, stateMask,
    /// pszText +24, cchTextMax, iImage, iSelectedImage, cChildren, lParam +44).</summary>
    public static bool TreeView(Wnd w, uint msg, uint wParam, int lParam, out int result)
    {
        int* p = (int*)(nint)lParam;
        result = 0;
        switch (msg)
        {
            case 0x1100:                                                                // INSERTITEMA
                {
                    int parent = p[0] == unchecked((int)0xFFFF0000) ? 0 : p[0];
                    var list = Siblings(w, parent);
                    if (list == null) return true;
                    var t = new TreeItem { Handle = nextItem++, Parent = parent, Text = (p[2] & 1) != 0 ? Str(p[6]) : "", Data = (p[2] & 4) != 0 ? p[11] : 0 };
                    tree[t.Handle] = t;
                    // TVI_SORT is treated like TVI_LAST here and appends the item, unlike the real
                    // tree view, which inserts it in alphabetical order.
                    int after = list.IndexOf(p[1]);
                    if (p[1] == unchecked((int)0xFFFF0001)) list.Insert(0, t.Handle);
                    else if (after >= 0) list.Insert(after + 1, t.Handle);
                    else list.Add(t.Handle);
                    result = t.Handle;
                    return true;
                }
            case 0x1101:                                                                // DELETEITEM
                if (lParam == 0 || lParam == unchecked((int)0xFFFF0000)) { foreach (int r in w.Roots.ToArray()) Remove(w, r); }
                else Remove(w, lParam);
                result = 1; return true;
            // EXPAND keeps no expanded state in this stub.
            case 0x1102: result = 1; return true;                                       // EXPAND
            case 0x110A:                                                                // GETNEXTITEM
                {
                    var t = Item(lParam);
                    // The visible-item codes (5 to 7) and the drop-highlight code (8) always give
                    // 0 here.
                    result = wParam switch
                    {
                        0 => w.Roots.FirstOrDefault(),
                        1 or 2 when t != null => Siblings(w, t.Parent) is var s && s.IndexOf(lParam) + (wParam == 1 ? 1 : -1) is var i && i >= 0 && i < s.Count ? s[i] : 0,
                        3 => t?.Parent ?? 0,
                        4 => lParam == 0 ? w.Roots.FirstOrDefault() : t?.Children.FirstOrDefault() ?? 0,
                        9 => w.Sel > 0 ? w.Sel : 0,
                        _ => 0,
                    };
                    return true;
                }
            // The stub ignores wParam and always sets the selection, even for TVGN_DROPHILITE or
            // TVGN_FIRSTVISIBLE.
            case 0x110B: w.Sel = lParam == 0 ? -1 : lParam; result = 1; return true;  // SELECTITEM
            case 0x110C:                                                                // GETITEMA: TVITEMA
                {
                    var t = Item(p[1]);
                    if (t == null) return true;
                    if ((p[0] & 1) != 0) Copy(t.Text, p[4], p[5]);
                    if ((p[0] & 4) != 0) p[9] = t.Data;
                    result = 1; return true;
                }
            case 0x110D:                                                                // SETITEMA
                {
                    var t = Item(p[1]);
                    if (t == null) return true;
                    if ((p[0] & 1) != 0) t.Text = Str(p[4]);
                    if ((p[0] & 4) != 0) t.Data = p[9];
                    result = 1; return true;
                }
            // wParam's recurse flag is ignored, so only direct children are sorted.
            case 0x1113:                                                                // SORTCHILDREN
                {
                    var s = Siblings(w, lParam == unchecked((int)0xFFFF0000) ? 0 : lParam);
                    if (s == null) return true;
                    var sorted = s.OrderBy(h => Item(h).Text, StringComparer.OrdinalIgnoreCase).ToList();
                    s.Clear(); s.AddRange(sorted);
                    result = 1; return true;
                }
            case 0x1114: result = 1; return true;                                       // ENSUREVISIBLE
        }
        return false;
    }

    /// <summary>The tree's items, depth-first, for the screen.</summary>
    public static IEnumerable<(int depth, TreeItem item)> Walk(Wnd w)
    {
        var stack = new Stack<(int, int)>(w.Roots.AsEnumerable().Reverse().Select(h => (0, h)));
        while (stack.Count > 0)
        {
            var (d, h) = stack.Pop();
            var t = Item(h);
            yield return (d, t);
            foreach (int c in t.Children.AsEnumerable().Reverse()) stack.Push((d + 1, c));
        }
    }
}
