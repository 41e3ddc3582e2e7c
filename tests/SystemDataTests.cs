/*
 * Exercises the system data documents and their archive classes: saving and opening through a path
 * dialog, building objects from class tags in a binary file, and loading files at older program
 * file versions. Bytes builds file images with BinaryWriter, and Serialize calls an object's
 * Serialize entry over an archive from Archive.Open. The file version is the int at +276 of the
 * application object, and the test that changes it restores it in a finally block so later tests
 * see the program's own value.
 */
using System;
using System.IO;
using Xunit;

public unsafe class SystemDataTests
{
    /// <summary>
    /// The h2- prefix keeps these names apart from the h3- files of the other test class.
    /// </summary>
    static string Temp(string name) => Path.Combine(Path.GetTempPath(), "h2-" + name);

    static byte[] Bytes(Action<BinaryWriter> write)
    {
        var m = new MemoryStream();
        // Disposing the writer flushes it into the stream, and MemoryStream.ToArray still works
        // once the stream is closed.
        using (var w = new BinaryWriter(m)) write(w);
        return m.ToArray();
    }

    /// <summary>
    /// A one-byte length followed by ASCII bytes, so only strings of up to 255 characters fit; e.g.
    /// "a" becomes 01 61.
    /// </summary>
    static void Str(BinaryWriter w, string s) { w.Write((byte)s.Length); w.Write(System.Text.Encoding.ASCII.GetBytes(s)); }

    /// <summary>Runs the object's Serialize over the file, storing or loading.</summary>
    static void Serialize(void* ob, string path, bool load)
    {
        var ar = Archive.Open(path, load, null);
        // The Serialize entry is looked up through Mfc.Fn by its slot and called directly; the
        // archive is closed even if Serialize throws.
        try { ((delegate*<void*, CArchive*, void>)Mfc.Fn(ob, Slot.Serialize))(ob, ar); }
        finally { Archive.Close(ar); }
    }

    /// <summary>
    /// A pointer, so tests can both read the version and overwrite it.
    /// </summary>
    static int* Version => (int*)(Mfc.App + 276);

    [Fact]
    public void SystemDocSavesAndOpensThroughThePathItKeeps()
    {
        string path = Temp("system.doc");
        File.Delete(path);
        // The first open of the missing file fails once; the save in between creates it, so the
        // second open succeeds.
        string screen = Driver.Type("menu 34101", "set 1152 " + path, "ok", "menu 34102", "set 1152 " + path, "ok",
            "menu 34101", "set 1152 " + path, "ok", "show");
        Assert.Equal(1, screen.Split($"!! Failed to open document {path}.").Length - 1);
        Assert.True(File.Exists(path));
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    [Fact]
    public void ClassesAreRegisteredAtStartAndAnArchiveMakesThemFromTheirTag()
    {
        _ = Driver.Frame;
        foreach (var name in new[] { "CSystemObject", "CDoorSystemObject", "CFoldingDoorSystemObject", "CSecGlzSystemObject",
            "CPatioSystemObject", "CVerSldrSystemObject", "CUValueObject", "CSysTableObject", "CReportObject", "CColourReportParamObject",
            "CBalanceRuleObject", "CMatInPieceQObject", "CMatInLenQObject", "CMatLowThresholdQObject", "CGlassRuleObject",
            "CMatRuleObject", "CRuleObject", "CLenAdjRuleObject" })
            Assert.True(Mfc.Find(name) != null, name);
        string path = Temp("uvalue.bin");
        File.WriteAllBytes(path, Bytes(w =>
        {
            // A new-class record: the 0xFFFF tag, the schema number and the 13-byte name length,
            // then the class name, then the object's two doubles and three strings.
            w.Write((ushort)0xFFFF); w.Write((ushort)Module1.SystemDataSchema); w.Write((ushort)13);
            w.Write(System.Text.Encoding.ASCII.GetBytes("CUValueObject"));
            w.Write(1.5); w.Write(2.5); Str(w, "a"); Str(w, "b"); Str(w, "c");
        }));
        int* slot = (int*)Driver.Alloc(8);
        // ReadObject should fill only the first of the two slots; the 77 in the second shows it
        // writes no further.
        slot[1] = 77;
        var ar = Archive.Open(path, true, null);
        Module1.ReadObject(ar, (CUValueObject**)slot);
        Archive.Close(ar);
        nint ob = slot[0];
        Assert.Equal(77, slot[1]);
        // The doubles land at +16 and +24 and the strings at +4, +8 and +12, in the order written.
        Assert.Equal((1.5, 2.5), (*(double*)(ob + 16), *(double*)(ob + 24)));
        Assert.Equal("a b c", $"{CStr.Get((void*)(ob + 4))} {CStr.Get((void*)(ob + 8))} {CStr.Get((void*)(ob + 12))}");
    }

    [Fact]
    public void RecordsWrittenWithTheirClassTagsIntoOneFileComeBackWholeAtTheProgramsFileVersion()
    {
        _ = Driver.Frame;
        string path = Temp("records.bin");
        // Per class: its CStrings, then its numbers as (offset, bytes).
        var cases = new (string name, int[] strings, (int at, int n)[] numbers)[]
        {
            ("CSysTableObject", new[] { 4, 8 }, new[] { (16, 24) }),
            ("CColourReportParamObject", new[] { 4, 8, 12, 16, 20, 24 }, new (int, int)[0]),
            ("CBalanceRuleObject", new[] { 4, 8, 12 }, new[] { (16, 32) }),
            ("CMatInPieceQObject", new[] { 4, 8 }, new[] { (12, 2), (16, 4) }),
            ("CMatInLenQObject", new[] { 4, 8 }, new[] { (12, 10), (24, 16) }),
            ("CWOParamObject", new int[0], new[] { (4, 17) }),
        };
        // Keeps each written object so its bytes can be compared with the copy read back.
        var written = new byte*[cases.Length];
        var ar = Archive.Open(path, false, null);
        for (int k = 0; k < cases.Length; k++)
        {
            var (name, strings, numbers) = cases[k];
            // Each object comes from its registered class's create function.
            var a = written[k] = (byte*)Mfc.Find(name)->m_pfnCreateObject();
            foreach (int at in strings) CStr.Set(a + at, name + at);
            // Each byte gets a value that depends on its offset, e.g. offset 16 gets 16 * 7 + 1 =
            // 113, so a shifted or dropped field shows up.
            foreach (var (at, n) in numbers) for (int i = at; i < at + n; i++) a[i] = (byte)(i * 7 + 1);
            Driver.WriteObject(ar, name, a);
        }
        Archive.Close(ar);
        int* got = (int*)Driver.Alloc(4 * cases.Length);
        ar = Archive.Open(path, true, null);
        // Records are read back in the order written; the last one goes through Archive_Load
        // rather than ReadObject.
        Module1.ReadObject(ar, (CSysTableObject**)got);
        Module1.ReadObject(ar, (CColourReportParamObject**)(got + 1));
        Module1.ReadObject(ar, (CBalanceRuleObject**)(got + 2));
        Module1.ReadObject(ar, (CMatInPieceQObject**)(got + 3));
        Module1.ReadObject(ar, (CMatInLenQObject**)(got + 4));
        Module1.Archive_Load(ar, (CWOParamObject**)(got + 5));
        Archive.Close(ar);
        for (int k = 0; k < cases.Length; k++)
        {
            var (name, strings, numbers) = cases[k];
            byte* a = written[k], b = (byte*)(nint)got[k];
            foreach (int at in strings) Assert.Equal(name + at, CStr.Get(b + at));
            foreach (var (at, n) in numbers) Assert.True(new Span<byte>(a + at, n).SequenceEqual(new Span<byte>(b + at, n)), name + at);
        }
    }

    [Fact]
    public void OldFilesLeaveOutTheFieldsTheirVersionLacks()
    {
        _ = Driver.Frame;
        // Saved first so the finally block can restore it even when an assert fails.
        int programVersion = *Version;
        try { LoadOldFiles(); }
        finally { *Version = programVersion; }
    }

    static void LoadOldFiles()
    {
        string path = Temp("old.bin");
        // Two strings and four doubles, laid out as a balance rule is read at version 74.
        File.WriteAllBytes(path, Bytes(w => { Str(w, "b"); Str(w, "c"); w.Write(1.0); w.Write(2.0); w.Write(3.0); w.Write(4.0); }));
        *Version = 74;
        var rule = (byte*)Module1.CreateBalanceRuleObject();
        Serialize(rule, path, true);
        // At version 74 the first string is not read and stays empty; the four doubles fill +16 to
        // +40, so 4.0 is at +40.
        Assert.Equal(("", "b", "c", 4.0), (CStr.Get(rule + 4), CStr.Get(rule + 8), CStr.Get(rule + 12), *(double*)(rule + 40)));

        var len = (byte*)Module1.CreateMatInLenQObject();
        *(double*)(len + 32) = 9.5;
        *(int*)(len + 28) = 3;
        // Stored at version 74 with 3 at +28 and 9.5 at +32.
        Serialize(len, path, false);
        // Dropping the last 8 bytes cuts off one double.
        File.WriteAllBytes(path, File.ReadAllBytes(path)[..^8]);
        var old = (byte*)Module1.CreateMatInLenQObject();
        *Version = 50;
        // At version 50 that double is not read, so +32 keeps the new object's 0.0 while +28 comes
        // back as 3.
        Serialize(old, path, true);
        Assert.Equal((3, 0.0), (*(int*)(old + 28), *(double*)(old + 32)));
        *Version = 51;
        // At version 51 the double is read past the end of the shortened file, which raises a
        // CArchiveException with cause 3, MFC's endOfFile.
        Assert.Equal(3, Assert.Throws<CArchiveException>(() => Serialize(old, path, true)).Cause);

        var wo = (byte*)Module1.WOParamObject_CreateObject();
        // Each of bytes 4 to 20 holds its own offset.
        for (int i = 4; i <= 20; i++) wo[i] = (byte)i;
        Serialize(wo, path, false);
        var oldWo = (byte*)Module1.WOParamObject_CreateObject();
        *Version = 1;
        // At version 1 only bytes up to 18 come back; 19 and 20 stay zero.
        Serialize(oldWo, path, true);
        Assert.Equal((18, 0, 0), (oldWo[18], oldWo[19], oldWo[20]));
    }

    [Fact]
    public void SwitchOrderPathKeepsTheMainFrameAndExchangesThePath()
    {
        int frame = 0;
        string path = null;
        Driver.OnWait = w =>
        {
            if (w.Kind != "dialog") return;
            // The int at +168 is read before any exchange; UpdateData then pulls the controls in
            // so the CString at +172 holds the typed path.
            frame = *(int*)(w.Obj + 168);
            Mfc.UpdateData((void*)(nint)w.Obj, 1);
            path = CStr.Get((void*)(nint)(w.Obj + 172));
        };
        string screen = Driver.Type("menu 34100", "set 1623 orders2", "ok", "show");
        Assert.Equal(Mfc.MainWnd, frame);
        Assert.Equal("orders2", path);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }
}
