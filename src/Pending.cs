// Members that pieces not yet in the build hold, copied here so the pieces in the build can call
// them; each goes when its piece comes in (kgj: Module1.cs, HandleList_RemoveAll: Module1.4.cs,
// kow and kqv: IXVETRA/Module1.cs).
using System;

internal unsafe partial class Module1
{
    internal static void kgj(void* p) { delete(p); }

    internal static void HandleList_RemoveAll(yo* b)
    {
        yo.CNode* ptr = (yo.CNode*)(*(Int32*)((nint)b + 4));
        while (ptr != null)
        {
            ptr = (yo.CNode*)(*(Int32*)ptr);
        }
        *(Int32*)((nint)b + 12) = 0;
        *(Int32*)((nint)b + 16) = 0;
        *(Int32*)((nint)b + 8) = 0;
        *(Int32*)((nint)b + 4) = 0;
        uxq((CPlex*)(*(Int32*)((nint)b + 20)));
        *(Int32*)((nint)b + 20) = 0;
    }

    internal unsafe static CArchive* kow(CArchive* b, ATL.ao* str)
    {
        AfxWriteStringLength(b, (uint)usn((ATL.au*)str), (ushort)0);
        uun(b, (void*)ust((ATL.au*)str), (uint)usn((ATL.au*)str));
        return b;
    }

    internal static void kqv(int hr)
    {
        if (hr == -2147024882)
        {
            AfxThrowMemoryException();
        }
        AfxThrowOleException(hr);
    }
}
