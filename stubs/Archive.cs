// Stand-in for MFC's CFile and CArchive over a file, in MFC's formats (little-endian values, string
// lengths, counts, class tags with schema and name). The archive keeps m_nMode at +24 (bit 0 =
// loading), its file at +28 (an index into the open-file table) and m_pDocument at +32.
using System;
using System.Collections.Generic;
using System.IO;

/// <summary>CArchiveException with its cause (endOfFile 3, writeOnly 4, badIndex 5, badClass 6, badSchema 7 ...).</summary>
internal sealed class CArchiveException : IOException { public readonly int Cause; public CArchiveException(int cause) : base($"archive exception {cause}") => Cause = cause; }
internal sealed class CMemoryException : Exception { }
internal sealed class CInvalidArgException : Exception { }

internal static unsafe class Archive
{
    sealed class Open_ { public FileStream File; public readonly List<nint> Loaded = new() { 0 }; }
    static readonly Dictionary<int, Open_> files = new();
    static int nextFile = 1;

    public static CArchive* Open(string path, bool load, void* document)
    {
        var stream = load ? new FileStream(path, FileMode.Open, FileAccess.Read) : new FileStream(path, FileMode.Create, FileAccess.ReadWrite);
        int id = nextFile++;
        files[id] = new Open_ { File = stream };
        var ar = (CArchive*)(nint)Arena.Alloc(64);
        *(int*)((nint)ar + 24) = load ? 1 : 0;
        *(int*)((nint)ar + 28) = id;
        *(int*)((nint)ar + 32) = (int)(nint)document;
        return ar;
    }

    static Open_ Of(CArchive* ar) => files[*(int*)((nint)ar + 28)];
    public static bool Loading(CArchive* ar) => (*(int*)((nint)ar + 24) & 1) != 0;

    public static void Close(CArchive* ar)
    {
        int id = *(int*)((nint)ar + 28);
        files[id].File.Dispose();
        files.Remove(id);
        Arena.Free((int)(nint)ar);
    }

    public static void Write(CArchive* ar, void* p, int n)
    {
        if (Loading(ar)) throw new CArchiveException(2);
        Of(ar).File.Write(new ReadOnlySpan<byte>(p, n));
    }

    public static int Read(CArchive* ar, void* p, int n)
    {
        if (!Loading(ar)) throw new CArchiveException(4);
        return Of(ar).File.Read(new Span<byte>(p, n));
    }

    /// <summary>Exactly n bytes, or endOfFile.</summary>
    public static void Fill(CArchive* ar, void* p, int n)
    {
        if (Read(ar, p, n) != n) throw new CArchiveException(3);
    }

    public static T Get<T>(CArchive* ar) where T : unmanaged { T v; Fill(ar, &v, sizeof(T)); return v; }
    public static void Put<T>(CArchive* ar, T v) where T : unmanaged => Write(ar, &v, sizeof(T));

    /// <summary>CArchive::ReadObject: a class tag (new class: 0xFFFF, schema, name; known class: 0x8000|index;
    /// an object read before: its index; null: 0), then the object made by its class and its Serialize.</summary>
    public static CObject* ReadObject(CArchive* ar, CRuntimeClass* requested)
    {
        var loaded = Of(ar).Loaded;
        ushort tag = Get<ushort>(ar);
        uint index = tag == 0x7FFF ? Get<uint>(ar) : tag;
        if (tag != 0xFFFF && (index & 0x8000) == 0)
        {
            if (index >= loaded.Count) throw new CArchiveException(5);
            return (CObject*)loaded[(int)index];
        }
        CRuntimeClass* cls;
        if (tag == 0xFFFF)
        {
            ushort schema = Get<ushort>(ar), length = Get<ushort>(ar);
            var name = new byte[length];
            fixed (byte* p = name) Fill(ar, p, length);
            cls = Mfc.Find(System.Text.Encoding.ASCII.GetString(name));
            if (cls == null || cls->m_pfnCreateObject == null) throw new CArchiveException(6);
            if (cls->m_wSchema != schema) throw new CArchiveException(7);
            loaded.Add((nint)cls);
        }
        else
        {
            int at = (int)(index & 0x7FFF);
            if (at >= loaded.Count) throw new CArchiveException(5);
            cls = (CRuntimeClass*)loaded[at];
        }
        if (requested != null && !Mfc.IsDerivedFrom(cls, requested)) throw new CArchiveException(6);
        var ob = cls->m_pfnCreateObject();
        loaded.Add((nint)ob);
        ((delegate*<void*, CArchive*, void>)Mfc.Fn(ob, Slot.Serialize))(ob, ar);
        return ob;
    }
}

internal unsafe partial class Module1
{
    /// <summary>CArchive::Write.</summary>
    internal static void Archive_Write(CArchive* ar, void* lpBuf, uint nMax) => Archive.Write(ar, lpBuf, (int)nMax);

    /// <summary>CArchive::Read: the bytes there were, up to nMax.</summary>
    internal static uint Archive_Read(CArchive* ar, void* lpBuf, uint nMax) => (uint)Archive.Read(ar, lpBuf, (int)nMax);

    /// <summary>CArchive::operator&lt;&lt;.</summary>
    internal static CArchive* Archive_Store(CArchive* ar, double v) { Archive.Put(ar, v); return ar; }
    internal static CArchive* Archive_Store(CArchive* ar, ushort v) { Archive.Put(ar, v); return ar; }
    internal static CArchive* Archive_Store(CArchive* ar, int v) { Archive.Put(ar, v); return ar; }
    internal static CArchive* Archive_Store(CArchive* ar, byte v) { Archive.Put(ar, v); return ar; }

    /// <summary>CArchive::operator&gt;&gt;.</summary>
    internal static CArchive* Archive_Load(CArchive* ar, double* p) { *p = Archive.Get<double>(ar); return ar; }
    internal static CArchive* Archive_Load(CArchive* ar, ushort* p) { *p = Archive.Get<ushort>(ar); return ar; }
    internal static CArchive* Archive_Load(CArchive* ar, int* p) { *p = Archive.Get<int>(ar); return ar; }
    internal static CArchive* Archive_Load(CArchive* ar, byte* p) { *p = Archive.Get<byte>(ar); return ar; }

    /// <summary>CArchive::WriteCount.</summary>
    internal static void Archive_WriteCount(CArchive* ar, uint n)
    {
        if (n < 0xFFFF) Archive.Put(ar, (ushort)n);
        else { Archive.Put(ar, (ushort)0xFFFF); Archive.Put(ar, n); }
    }

    /// <summary>CArchive::ReadCount.</summary>
    internal static uint Archive_ReadCount(CArchive* ar)
    {
        ushort n = Archive.Get<ushort>(ar);
        return n != 0xFFFF ? n : Archive.Get<uint>(ar);
    }

    /// <summary>AfxWriteStringLength for ANSI strings: BYTE, or 0xFF and WORD, or 0xFF, 0xFFFF and DWORD.</summary>
    internal static void AfxWriteStringLength(CArchive* ar, uint length, ushort bUnicode)
    {
        if (length < 0xFF) { Archive.Put(ar, (byte)length); return; }
        Archive.Put(ar, (byte)0xFF);
        if (length < 0xFFFE) { Archive.Put(ar, (ushort)length); return; }
        Archive.Put(ar, (ushort)0xFFFF);
        Archive.Put(ar, length);
    }

    /// <summary>operator&gt;&gt;(CArchive&amp;, CString&amp;): the length as AfxWriteStringLength wrote it, then the characters.</summary>
    internal static CArchive* Archive_Load(CArchive* ar, ATL.CStringT* str)
    {
        bool unicode = false;
        long length = Archive.Get<byte>(ar);
        if (length == 0xFF)
        {
            length = Archive.Get<ushort>(ar);
            if (length == 0xFFFE) { unicode = true; length = Archive.Get<byte>(ar); if (length == 0xFF) length = Archive.Get<ushort>(ar); }
            if (length == 0xFFFF) { length = Archive.Get<uint>(ar); if (length == 0xFFFFFFFF) length = Archive.Get<long>(ar); }
        }
        var bytes = new byte[length * (unicode ? 2 : 1)];
        fixed (byte* p = bytes) Archive.Fill(ar, p, bytes.Length);
        CStr.Set(str, unicode ? System.Text.Encoding.Unicode.GetString(bytes) : System.Text.Encoding.Latin1.GetString(bytes));
        return ar;
    }

    /// <summary>CArchive::ReadObject; the address comes back as the 4-byte int the code stores.</summary>
    internal static int Archive_ReadObject(CArchive* ar, CRuntimeClass* pClassRefRequested) => (int)(nint)Archive.ReadObject(ar, pClassRefRequested);

    /// <summary>AfxClassInit: the class is registered so an archive can make it by name.</summary>
    internal static void AfxClassInit(CRuntimeClass* pNewClass) => Mfc.Register(pNewClass);

    internal static CRuntimeClass* Object_GetThisClass() => Mfc.ObjectClass();

    internal static void AfxThrowArchiveException(int cause, sbyte* lpszArchiveName) => throw new CArchiveException(cause);
    internal static void AfxThrowMemoryException() => throw new CMemoryException();
    internal static void AfxThrowInvalidArgException() => throw new CInvalidArgException();

    /// <summary>The module state: +4 the app, +8 the instance handle.</summary>
    internal static void* AfxGetModuleState() => (void*)(nint)Mfc.ModuleState;
}
