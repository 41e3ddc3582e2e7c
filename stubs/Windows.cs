// Stand-in for the Windows user interface: a window is a record in a table and HWND a small int for
// it. Controls keep their text, items, selection, check and limits; SendMessageA does the messages
// the program sends; a queue and idle-time timers make the message pump. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;

internal sealed class Wnd
{
    public int Handle, Id, Parent, Obj, ModalResult, Limit, Check, Sel = -1, Template, Font;
    public string Kind = "", Text = "";
    public uint Style;
    public bool Enabled = true, Visible, ReadOnly, Modal, Group;
    public readonly List<string> Items = new();
    public readonly List<int> Data = new();
    public readonly List<int> Children = new(), States = new(), Roots = new();
    public readonly List<Dictionary<int, string>> Cells = new();
    public readonly List<string> Columns = new();
    public readonly SortedDictionary<uint, uint> Timers = new();
}

internal static unsafe class Win
{
    public const uint WM_CREATE = 1, WM_DESTROY = 2, WM_SETTEXT = 0x0C, WM_GETTEXT = 0x0D, WM_GETTEXTLENGTH = 0x0E,
        WM_CLOSE = 0x10, WM_SETFONT = 0x30, WM_GETFONT = 0x31, WM_NOTIFY = 0x4E, WM_INITDIALOG = 0x110,
        WM_COMMAND = 0x111, WM_TIMER = 0x113, WM_QUIT = 0x12;

    static readonly SortedDictionary<int, Wnd> table = new();   // in handle order, so the newest window is last
    static int next = 0x100;
    static readonly Queue<(int h, uint msg, uint w, int l)> queue = new();
    public static bool Quitting;

    public static Wnd Get(int h) => h != 0 && table.TryGetValue(h, out var w) ? w : null;

    public static Wnd Create(string kind, int id, int parent, string text = "")
    {
        var w = new Wnd { Handle = next++, Kind = kind, Id = id, Parent = parent, Text = text };
        table[w.Handle] = w;
        Get(parent)?.Children.Add(w.Handle);
        return w;
    }

    public static void Destroy(int h)
    {
        var w = Get(h);
        if (w == null) return;
        if (w.Obj != 0 && *(int*)(nint)w.Obj != 0) Mfc.WindowProc(w.Obj, WM_DESTROY, 0, 0);
        foreach (int c in w.Children.ToArray()) Destroy(c);
        Get(w.Parent)?.Children.Remove(h);
        table.Remove(h);
        if (w.Obj != 0) *(int*)((nint)w.Obj + 32) = 0;
    }

    public static Wnd Child(int parent, int id) =>
        Get(parent)?.Children.Select(Get).FirstOrDefault(c => c != null && c.Id == id);

    public static void Post(int h, uint msg, uint w, int l) => queue.Enqueue((h, msg, w, l));

    /// <summary>Delivers one queued message; when the queue is empty, one WM_TIMER round for every live
    /// timer, then one typed line on the console screen. False once input has ended.</summary>
    static bool timersDue = true;
    public static bool PumpOne()
    {
        if (queue.Count > 0)
        {
            var m = queue.Dequeue();
            if (Get(m.h) != null) Send(m.h, m.msg, m.w, m.l);
            return true;
        }
        if (timersDue)
        {
            timersDue = false;
            foreach (var w in table.Values.ToArray())
                foreach (uint id in w.Timers.Keys) Post(w.Handle, WM_TIMER, id, 0);
            if (queue.Count > 0) return true;
        }
        timersDue = true;
        return !Quitting && Screen.Step();
    }

    public static int Send(int h, uint msg, uint wParam, int lParam)
    {
        var w = Get(h);
        if (w == null) return 0;
        if (w.Obj != 0 && *(int*)(nint)w.Obj != 0) return Mfc.WindowProc(w.Obj, msg, wParam, lParam);
        return DefWindowProc(w, msg, wParam, lParam);
    }

    static string Str(int p) => new string((sbyte*)(nint)p);

    static int CopyOut(string s, int max, int buf)
    {
        if (max <= 0) return 0;
        int n = Math.Min(s.Length, max - 1);
        for (int i = 0; i < n; i++) ((byte*)(nint)buf)[i] = (byte)s[i];
        ((byte*)(nint)buf)[n] = 0;
        return n;
    }

    static int Find(Wnd w, int start, string s, bool exact)
    {
        for (int k = 0; k < w.Items.Count; k++)
        {
            int i = (start + 1 + k + w.Items.Count) % w.Items.Count;
            if (exact ? string.Equals(w.Items[i], s, StringComparison.OrdinalIgnoreCase)
                      : w.Items[i].StartsWith(s, StringComparison.OrdinalIgnoreCase)) return i;
        }
        return -1;
    }

    static int Insert(Wnd w, int at, string s)
    {
        if (at < 0 || at > w.Items.Count) at = w.Items.Count;
        w.Items.Insert(at, s);
        w.Data.Insert(at, 0);
        return at;
    }

    static int Select(Wnd w, int i)
    {
        w.Sel = i >= 0 && i < w.Items.Count ? i : -1;
        if (w.Kind == "combo") w.Text = w.Sel >= 0 ? w.Items[w.Sel] : "";
        return w.Sel;
    }

    /// <summary>What the window's own class does with a message.</summary>
    public static int DefWindowProc(Wnd w, uint msg, uint wParam, int lParam)
    {
        if (w.Kind == "listview" && Controls.ListView(w, msg, wParam, lParam, out int lv)) return lv;
        if (w.Kind == "tree" && Controls.TreeView(w, msg, wParam, lParam, out int tv)) return tv;
        if (RichEdit.Is(w) && RichEdit.Message(w, msg, wParam, lParam, out int re)) return re;
        if (ListBox.Message(w, msg, wParam, lParam, out int lb)) return lb;
        switch (msg)
        {
            case WM_SETTEXT: w.Text = lParam == 0 ? "" : Str(lParam); return 1;
            case WM_GETTEXT: return CopyOut(w.Text, (int)wParam, lParam);
            case WM_GETTEXTLENGTH: return w.Text.Length;
            case WM_SETFONT: w.Font = (int)wParam; return 0;
            case WM_GETFONT: return w.Font;
            case WM_CLOSE: Destroy(w.Handle); return 0;
            case 0xC5: case 0x141: w.Limit = (int)wParam; return 1;          // EM_LIMITTEXT, CB_LIMITTEXT
            case 0xCF: w.ReadOnly = wParam != 0; return 1;                    // EM_SETREADONLY
            case 0xF0: return w.Check;                                        // BM_GETCHECK
            case 0xF1: w.Check = (int)wParam; return 0;                       // BM_SETCHECK
            // Added strings always go to the end here, whatever the style; Windows keeps a combo
            // or list box that has the sort style in sorted order.
            case 0x143: case 0x180: return Insert(w, -1, Str(lParam));        // CB_/LB_ADDSTRING
            case 0x14A: case 0x181: return Insert(w, (int)wParam, Str(lParam)); // CB_/LB_INSERTSTRING
            case 0x144: case 0x182:                                           // CB_/LB_DELETESTRING
                if ((int)wParam < 0 || (int)wParam >= w.Items.Count) return -1;
                w.Items.RemoveAt((int)wParam); w.Data.RemoveAt((int)wParam);
                return w.Items.Count;
            case 0x146: case 0x18B: return w.Items.Count;                     // CB_/LB_GETCOUNT
            case 0x147: case 0x188: return w.Sel;                             // CB_/LB_GETCURSEL
            case 0x148: case 0x189:                                           // CB_/LB_GETTEXT
                if ((int)wParam < 0 || (int)wParam >= w.Items.Count) return -1;
                return CopyOut(w.Items[(int)wParam], int.MaxValue, lParam);
            case 0x149: case 0x18A:                                           // CB_/LB_GETTEXTLEN
                return (int)wParam >= 0 && (int)wParam < w.Items.Count ? w.Items[(int)wParam].Length : -1;
            case 0x14B: case 0x184: w.Items.Clear(); w.Data.Clear(); Select(w, -1); return 0; // RESETCONTENT
            case 0x14C: case 0x18F: return Find(w, (int)wParam, Str(lParam), false); // FINDSTRING
            case 0x158: case 0x1A2: return Find(w, (int)wParam, Str(lParam), true);  // FINDSTRINGEXACT
            case 0x14D: case 0x18C:                                           // SELECTSTRING
                { int i = Find(w, (int)wParam, Str(lParam), false); if (i >= 0) Select(w, i); return i; }
            case 0x14E: case 0x186: return Select(w, (int)wParam) == (int)wParam ? (int)wParam : -1; // SETCURSEL
            case 0x150: case 0x199:                                           // GETITEMDATA
                return (int)wParam >= 0 && (int)wParam < w.Data.Count ? w.Data[(int)wParam] : -1;
            case 0x151: case 0x19A:                                           // SETITEMDATA
                if ((int)wParam < 0 || (int)wParam >= w.Data.Count) return -1;
                w.Data[(int)wParam] = lParam; return 0;
        }
        return 0;
    }

    public static uint SetTimer(int h, uint id, uint elapse)
    {
        var w = Get(h);
        // A null or unknown window gives 0 here; Windows SetTimer with a null window still makes a
        // timer and returns a new id.
        if (w == null) return 0;
        w.Timers[id] = elapse;
        return id;
    }

    public static int KillTimer(int h, uint id) => Get(h)?.Timers.Remove(id) == true ? 1 : 0;

    /// <summary>Windows of the given kinds, most recently made last: the screen shows the last one.</summary>
    public static Wnd Active() =>
        table.Values.Where(w => w.Visible && (w.Kind is "dialog" or "frame" or "sheet" or "view")).LastOrDefault();
}

internal unsafe partial class Module1
{
    internal static int SendMessageA(int hWnd, uint msg, uint wParam, int lParam) => Win.Send(hWnd, msg, wParam, lParam);
    internal static int SendMessageA(HWND__* hWnd, uint msg, uint wParam, int lParam) => Win.Send((int)(nint)hWnd, msg, wParam, lParam);
    internal static int SendMessageA(int hWnd, uint msg, nint wParam, int lParam) => Win.Send(hWnd, msg, (uint)wParam, lParam);
    internal static int SendMessageA(int hWnd, uint msg, uint wParam, void* lParam) => Win.Send(hWnd, msg, wParam, (int)(nint)lParam);

    internal static int PostMessageA(int hWnd, uint msg, uint wParam, int lParam)
    {
        Win.Post(hWnd, msg, wParam, lParam);
        // Returns 1 even for a handle with no window, and the message is dropped when it is
        // dequeued; Windows PostMessage fails with 0 for an invalid window.
        return 1;
    }

    /// <summary>
    /// The callback is ignored, so the window procedure always gets WM_TIMER; in Windows,
    /// DispatchMessage calls a given callback instead.
    /// </summary>
    internal static uint SetTimer(int hWnd, uint nIDEvent, uint uElapse, int lpTimerFunc) => Win.SetTimer(hWnd, nIDEvent, uElapse);
    internal static uint SetTimer(int hWnd, uint nIDEvent, uint uElapse, void* lpTimerFunc) => Win.SetTimer(hWnd, nIDEvent, uElapse);
    internal static int KillTimer(int hWnd, uint uIDEvent) => Win.KillTimer(hWnd, uIDEvent);
    internal static int KillTimer(HWND__* hWnd, uint uIDEvent) => Win.KillTimer((int)(nint)hWnd, uIDEvent);
}

internal unsafe partial class Module1
{
    /// <summary>UpdateWindow: nothing is drawn, so nothing waits to be painted.</summary>
    internal static int UpdateWindow(int hWnd) => Win.Get(hWnd) != null ? 1 : 0;

    /// <summary>LoadCursorA: a fixed handle for each system cursor id.</summary>
    internal static HICON__* LoadCursorA(HINSTANCE__* hInstance, sbyte* lpCursorName) => (HICON__*)(0x7000 + ((nint)lpCursorName & 0xFFFF));
}
