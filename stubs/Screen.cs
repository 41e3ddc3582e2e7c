// Stand-in for the display, mouse and keyboard: the console screen. Before each typed line it prints
// the active window (kind, class, caption) with its controls or menu; the typed lines act on it:
//   menu ID | click ID | check ID | set ID TEXT | pick ID ITEM | key ID VK | tab N | ok | cancel | show | quit
// End of input ends the program. Tests drive it by setting In and Out.
using System;
using System.IO;
using System.Linq;
using System.Text;

internal static unsafe class Screen
{
    public static TextReader In = Console.In;
    public static TextWriter Out = Console.Out;

    public static void Message(string text) => Out.WriteLine($"!! {text}");

    static string ClassName(int obj)
    {
        if (obj == 0 || *(int*)(nint)obj == 0) return "";
        var c = (CRuntimeClass*)Mfc.Fn((void*)(nint)obj, Slot.RuntimeClass);
        return c == null ? "" : new string((sbyte*)(nint)c->m_lpszClassName);
    }

    public static void Show()
    {
        var w = Win.Active();
        if (w == null) return;
        Out.WriteLine($"== {w.Kind} {ClassName(w.Obj)} \"{w.Text}\"");
        if (w.Kind == "frame" && w.Template == Module1.IDR_MAINFRAME)
            foreach (var (id, text) in Module1.MainMenu) Out.WriteLine($"  menu {id} {text}");
        var page = w.Kind == "sheet" ? Mfc.ActivePage(w) : null;
        if (page != null)
        {
            var sheet = Mfc.SheetOf((void*)(nint)w.Obj);
            for (int i = 0; i < sheet.Pages.Count; i++)
            {
                int t = *(int*)(nint)(sheet.Pages[i] + 128);
                string caption = Module1.Dialogs.TryGetValue(t, out var d) ? d.Item1 : "";
                Out.WriteLine($"  tab {i} {caption}{(i == sheet.Active ? " *" : "")} {ClassName(sheet.Pages[i])}");
            }
        }
        foreach (var c in (page?.Children ?? Enumerable.Empty<int>()).Concat(w.Children).Select(Win.Get).Where(c => c != null && c.Visible && c.Kind != "page"))
        {
            var line = new StringBuilder($"  {c.Id} {c.Kind}");
            if (c.Kind is "check" or "radio") line.Append(c.Check != 0 ? " [x]" : " [ ]");
            if (c.Text.Length > 0 || c.Kind is "edit" or "combo") line.Append($" \"{c.Text}\"");
            if (c.Kind == "listview")
                line.Append(" {" + string.Join("|", c.Items.Select((_, r) => string.Join(",", Enumerable.Range(0, Math.Max(1, c.Columns.Count)).Select(k => Controls.Cell(c, r, k))) + ((c.States[r] & 2) != 0 ? "*" : ""))) + "}");
            else if (c.Kind == "tree")
                line.Append(" {" + string.Join("|", Controls.Walk(c).Select(t => new string('.', t.depth) + t.item.Text + (t.item.Handle == c.Sel ? "*" : ""))) + "}");
            else if (c.Items.Count > 0) line.Append(" {" + string.Join("|", c.Items) + "}");
            if (c.Sel >= 0 && c.Kind is "combo" or "list") line.Append($" sel {c.Sel}");
            if (!c.Enabled) line.Append(" disabled");
            if (c.ReadOnly) line.Append(" read-only");
            Out.WriteLine(line);
        }
    }

    /// <summary>Shows the screen, reads one line and acts on it. False at the end of input or on quit.</summary>
    public static bool Step()
    {
        Show();
        string line = In.ReadLine();
        if (line == null || line.Trim() == "quit") { Win.Quitting = true; return false; }
        Act(line.Trim());
        return true;
    }

    static void Act(string line)
    {
        var parts = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        var w = Win.Active();
        if (parts.Length == 0 || w == null) return;
        uint id = parts.Length > 1 && uint.TryParse(parts[1], out var n) ? n : 0;
        var page = w.Kind == "sheet" ? Mfc.ActivePage(w) : null;
        var c = (page == null ? null : Win.Child(page.Handle, (int)id)) ?? Win.Child(w.Handle, (int)id);
        string arg = parts.Length > 2 ? parts[2] : "";
        switch (parts[0])
        {
            case "menu": Win.Post(w.Handle, Win.WM_COMMAND, id, 0); return;
            case "ok": Win.Post(w.Handle, Win.WM_COMMAND, Mfc.IDOK, 0); return;
            case "cancel":
                bool close = w.Kind == "view" || w.Kind == "frame" && w.Obj != Mfc.MainWnd;   // views and child frames close
                Win.Post(w.Handle, close ? Win.WM_CLOSE : Win.WM_COMMAND, close ? 0 : Mfc.IDCANCEL, 0); return;
            case "show": return;
            case "tab":
                if (w.Kind != "sheet" || id >= Mfc.SheetOf((void*)(nint)w.Obj).Pages.Count) Message($"no tab {id} to go to");
                else if (!Mfc.SetActivePage((void*)(nint)w.Obj, (int)id)) Message($"the page stayed: it did not let go for tab {id}");
                return;
        }
        if (c == null || !c.Enabled) { Message($"no enabled control {parts.ElementAtOrDefault(1)} here"); return; }
        switch (parts[0])
        {
            case "click":
            case "check":
                if (c.Kind == "listview") { ClickList(c); return; }
                if (c.Kind == "check") c.Check = c.Check == 0 ? 1 : 0;
                if (c.Kind == "radio") Radio(c);
                Win.Post(c.Parent, Win.WM_COMMAND, id, c.Handle);
                break;
            case "set":
                if (c.ReadOnly) { Message($"{id} is read-only"); return; }
                c.Text = (parts.Length > 1 ? line.Split(' ', 3).ElementAtOrDefault(2) : null) ?? "";
                Win.Post(c.Parent, Win.WM_COMMAND, id | (c.Kind == "combo" ? 5u : 0x300u) << 16, c.Handle);
                break;
            case "pick":
                if (c.Kind == "tree") { PickTree(c, arg); return; }
                int i = c.Items.IndexOf(arg);
                if (i < 0 && !int.TryParse(arg, out i) || i < 0 || i >= c.Items.Count) { Message($"no item {arg} in {id}"); return; }
                if (c.Kind == "listview") { PickRow(c, i); return; }
                c.Sel = i;
                if (c.Kind == "combo") c.Text = c.Items[i];
                Win.Post(c.Parent, Win.WM_COMMAND, id | 1u << 16, c.Handle);
                break;
            case "key":
                if (!ushort.TryParse(arg, out ushort vk)) { Message($"no key {arg}"); return; }
                KeyDown(c, vk);
                break;
            default: Message($"unknown action {parts[0]}"); break;
        }
    }

    /// <summary>A click on a list-view row: it alone is selected; the parent hears LVN_ITEMCHANGED and NM_CLICK.</summary>
    static void PickRow(Wnd c, int row)
    {
        for (int r = 0; r < c.States.Count; r++) c.States[r] = r == row ? c.States[r] | 3 : c.States[r] & ~3;
        int nm = Arena.Alloc(128);
        int* p = (int*)(nint)nm;
        p[0] = c.Handle; p[1] = c.Id; p[2] = -101; p[3] = row; p[5] = 3; p[7] = 8; p[10] = c.Data[row];
        Win.Send(c.Parent, Win.WM_NOTIFY, (uint)c.Id, nm);
        p[2] = -2;
        Win.Send(c.Parent, Win.WM_NOTIFY, (uint)c.Id, nm);
        Arena.Free(nm);
    }

    /// <summary>A click on a list view away from its rows: the parent hears NM_CLICK with the selected row, or -1.</summary>
    static void ClickList(Wnd c)
    {
        int nm = Arena.Alloc(128);
        int* p = (int*)(nint)nm;
        p[0] = c.Handle; p[1] = c.Id; p[2] = -2; p[3] = c.States.FindIndex(s => (s & 2) != 0);
        if (p[3] >= 0) p[10] = c.Data[p[3]];
        Win.Send(c.Parent, Win.WM_NOTIFY, (uint)c.Id, nm);
        Arena.Free(nm);
    }

    /// <summary>A key pressed in a list view: the parent hears LVN_KEYDOWN with the virtual key.</summary>
    static void KeyDown(Wnd c, ushort vk)
    {
        int nm = Arena.Alloc(20);
        int* p = (int*)(nint)nm;
        p[0] = c.Handle; p[1] = c.Id; p[2] = -155; *(ushort*)(p + 3) = vk;
        Win.Send(c.Parent, Win.WM_NOTIFY, (uint)c.Id, nm);
        Arena.Free(nm);
    }

    /// <summary>A click on a tree item, by its text: it is selected; the parent hears TVN_SELCHANGED and NM_CLICK.</summary>
    static void PickTree(Wnd c, string text)
    {
        var item = Controls.Walk(c).Select(t => t.item).FirstOrDefault(t => t.Text == text);
        if (item == null) { Message($"no item {text} in {c.Id}"); return; }
        int old = c.Sel;
        c.Sel = item.Handle;
        int nm = Arena.Alloc(128);
        int* p = (int*)(nint)nm;
        p[0] = c.Handle; p[1] = c.Id; p[2] = -402; p[3] = 1; p[5] = old; p[15] = item.Handle; p[23] = item.Data;
        Win.Send(c.Parent, Win.WM_NOTIFY, (uint)c.Id, nm);
        p[2] = -2;
        Win.Send(c.Parent, Win.WM_NOTIFY, (uint)c.Id, nm);
        Arena.Free(nm);
    }

    static void Radio(Wnd c)
    {
        var w = Win.Get(c.Parent);
        int at = w.Children.IndexOf(c.Handle), start = at;
        while (start > 0 && !Win.Get(w.Children[start]).Group) start--;
        for (int k = start; k < w.Children.Count; k++)
        {
            var r = Win.Get(w.Children[k]);
            if (k > start && r.Group) break;
            if (r.Kind == "radio") r.Check = k == at ? 1 : 0;
        }
    }
}
