// Stand-in for the multiple-selection list box: the selected items of each list box, by index,
// for LB_SETSEL, LB_GETSELCOUNT and LB_GETSELITEMS.
using System.Collections.Generic;
using System.Linq;

internal static unsafe class ListBox
{
    static readonly Dictionary<int, SortedSet<int>> selected = new();

    public static bool Message(Wnd w, uint msg, uint wParam, int lParam, out int result)
    {
        result = 0;
        if (w.Kind != "list" || msg is not (0x185 or 0x190 or 0x191)) return false;
        if (!selected.TryGetValue(w.Handle, out var sel)) selected[w.Handle] = sel = new();
        sel.RemoveWhere(i => i >= w.Items.Count);
        switch (msg)
        {
            case 0x185:                                                        // LB_SETSEL: select flag, index (-1: all)
                if (lParam < -1 || lParam >= w.Items.Count) { result = -1; break; }
                foreach (int i in lParam == -1 ? Enumerable.Range(0, w.Items.Count) : new[] { lParam })
                    if (wParam != 0) sel.Add(i); else sel.Remove(i);
                break;
            case 0x190: result = sel.Count; break;                             // LB_GETSELCOUNT
            case 0x191:                                                        // LB_GETSELITEMS: up to wParam indexes
                foreach (int i in sel.Take((int)wParam)) ((int*)(nint)lParam)[result++] = i;
                break;
        }
        return true;
    }
}
