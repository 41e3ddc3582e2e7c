// Stand-in for the 32-bit process heap: one arena below 2 GB, so that every object address fits the
// 4-byte pointer fields the code keeps. A size-headed block allocator with reuse of freed blocks
// serves operator new and delete, malloc and free, and the stand-in's own objects.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal static unsafe class Arena
{
    const int Reserve = 1 << 30;
    static byte* start;
    static int used;
    static readonly Dictionary<int, Stack<int>> freed = new();

    [DllImport("libc", SetLastError = true)]
    static extern nint mmap(nint addr, nint length, int prot, int flags, int fd, nint offset);

    static Arena()
    {
        // PROT_READ|PROT_WRITE; MAP_PRIVATE|MAP_ANONYMOUS|MAP_NORESERVE|MAP_FIXED_NOREPLACE.
        for (nint at = 0x10000000; at < 0x40000000 && start == null; at += 0x08000000)
        {
            nint p = mmap(at, Reserve, 3, 0x02 | 0x20 | 0x4000 | 0x100000, -1, 0);
            if (p == at) start = (byte*)p;
        }
        if (start == null) throw new OutOfMemoryException("no room for the 32-bit arena below 2 GB");
        used = 16;
    }

    /// <summary>A zeroed block of at least size bytes; its size is kept in the 8 bytes before it.</summary>
    public static int Alloc(int size)
    {
        int rounded = (Math.Max(size, 1) + 7) & ~7;
        int p;
        if (freed.TryGetValue(rounded, out var stack) && stack.Count > 0) p = stack.Pop();
        else
        {
            if ((long)used + rounded + 8 > Reserve) throw new OutOfMemoryException();
            p = (int)(nint)(start + used + 8);
            used += rounded + 8;
            *(int*)(p - 8) = rounded;
        }
        new Span<byte>((void*)(nint)p, rounded).Clear();
        return p;
    }

    public static void Free(int p)
    {
        if (p == 0) return;
        int size = *(int*)(p - 8);
        if (!freed.TryGetValue(size, out var stack)) freed[size] = stack = new Stack<int>();
        stack.Push(p);
    }

    public static int Size(int p) => *(int*)(p - 8);

    /// <summary>A NUL-terminated copy of s in the arena.</summary>
    public static sbyte* Str(string s)
    {
        int p = Alloc(s.Length + 1);
        for (int i = 0; i < s.Length; i++) ((byte*)(nint)p)[i] = (byte)s[i];
        return (sbyte*)(nint)p;
    }

    public static string Read(sbyte* s) => s == null ? "" : new string(s);
}

internal unsafe partial class Module1
{
    internal static void* @new(uint size) => (void*)(nint)Arena.Alloc((int)size);

    internal static void delete(void* p) => Arena.Free((int)(nint)p);

    internal static void* malloc(uint size) => (void*)(nint)Arena.Alloc((int)size);

    internal static void free(void* p) => Arena.Free((int)(nint)p);

    /// <summary>The MSVC unwind helper: frees a block whose constructor threw.</summary>
    internal static void ___CxxCallUnwindDelDtor(delegate*<void*, void> pfn, void* p) => pfn(p);
}

internal unsafe partial class Module1
{
    /// <summary>CPlex::FreeDataChain: each block (next pointer at +0) is freed.</summary>
    internal static void Plex_FreeDataChain(CPlex* b)
    {
        for (int p = (int)(nint)b; p != 0;)
        {
            int next = *(int*)(nint)p;
            Arena.Free(p);
            p = next;
        }
    }
}

internal unsafe partial class Module1
{
    /// <summary>HeapAlloc: every heap handle is the arena.</summary>
    internal static void* HeapAlloc(int hHeap, uint flags, uint bytes) => (void*)(nint)Arena.Alloc((int)bytes);

    internal static int HeapFree(int hHeap, uint flags, void* p) { Arena.Free((int)(nint)p); return 1; }

    /// <summary>HeapSize: the size of the block (rounded up to 8).</summary>
    internal static uint HeapSize(int hHeap, uint flags, void* p) => (uint)Arena.Size((int)(nint)p);

    /// <summary>free of a pointer the code keeps as an int.</summary>
    internal static void free(uint p) => Arena.Free((int)p);
}
