// Stand-in for MFC's CFile and CArchive over a file: the archive keeps m_nMode at +24 (bit 0 =
// loading), its file at +28 (an index into the open-file table) and m_pDocument at +32.
using System.Collections.Generic;
using System.IO;

internal static unsafe class Archive
{
    static readonly Dictionary<int, FileStream> files = new();
    static int nextFile = 1;

    public static CArchive* Open(string path, bool load, void* document)
    {
        var stream = load ? new FileStream(path, FileMode.Open, FileAccess.Read) : new FileStream(path, FileMode.Create, FileAccess.ReadWrite);
        int id = nextFile++;
        files[id] = stream;
        var ar = (CArchive*)(nint)Arena.Alloc(64);
        *(int*)((nint)ar + 24) = load ? 1 : 0;
        *(int*)((nint)ar + 28) = id;
        *(int*)((nint)ar + 32) = (int)(nint)document;
        return ar;
    }

    public static FileStream File(CArchive* ar) => files[*(int*)((nint)ar + 28)];

    public static void Close(CArchive* ar)
    {
        int id = *(int*)((nint)ar + 28);
        files[id].Dispose();
        files.Remove(id);
        Arena.Free((int)(nint)ar);
    }
}
