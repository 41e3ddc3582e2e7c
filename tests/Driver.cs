using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the program's objects once, as Program.Main does, and drives the console screen.</summary>
internal static unsafe class Driver
{
    static bool started;

    /// <summary>Called each time the screen waits for a line, with the active window.</summary>
    public static Action<Wnd> OnWait;

    sealed class Script : TextReader
    {
        readonly Queue<string> lines;
        public Script(string[] lines) => this.lines = new Queue<string>(lines);
        public override string ReadLine()
        {
            OnWait?.Invoke(Win.Active());
            return lines.Count > 0 ? lines.Dequeue() : null;
        }
    }

    /// <summary>Types the lines into the running program until they run out; returns what the screen showed.</summary>
    public static string Type(params string[] lines)
    {
        if (!started) started = Module1.Start();
        var output = new StringWriter();
        Screen.In = new Script(lines);
        Screen.Out = output;
        Win.Quitting = false;
        try { Mfc.Run(); }
        finally { OnWait = null; }
        return output.ToString();
    }

    /// <summary>The heading of the last window the screen showed.</summary>
    public static string Last(string screen) => screen.Split('\n').Last(l => l.StartsWith("==")).Trim();

    public const string MainFrame = "== frame CMainFrame \"Fabrication\"";

    public static CMainFrame* Frame
    {
        get { if (!started) started = Module1.Start(); return (CMainFrame*)Mfc.MainWnd; }
    }

    /// <summary>Writes the object's class tag and its Serialize's bytes, as CArchive::WriteObject does for a new class.</summary>
    public static void WriteObject(CArchive* ar, string cls, void* ob)
    {
        Archive.Put(ar, (ushort)0xFFFF); Archive.Put(ar, (ushort)1); Archive.Put(ar, (ushort)cls.Length);
        foreach (char c in cls) Archive.Put(ar, (byte)c);
        ((delegate*<void*, CArchive*, void>)Mfc.Fn(ob, Slot.Serialize))(ob, ar);
    }

    /// <summary>A zeroed object of the given size in the program's arena.</summary>
    public static byte* Alloc(int size) => (byte*)Module1.@new((uint)size);
}
