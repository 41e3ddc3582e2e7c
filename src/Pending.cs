// Members that pieces not yet in the build hold, copied here so the pieces in the build can call
// them; each goes when its piece comes in (kgj: Module1.cs, kow and kqv: IXVETRA/Module1.cs).
using System;

internal unsafe partial class Module1
{
    internal static void kgj(void* p) { delete(p); }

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
