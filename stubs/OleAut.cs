// Stand-in for OLE automation (oleaut32) and COM support (comsupp): BSTRs in the arena with their
// 4-byte length before the characters, VARIANTs of 16 bytes (vt +0, value +8); the rest is in Excel.cs.

internal unsafe partial class Module1
{
    internal static char* SysAllocStringByteLen(int psz, uint len) => SysAllocStringByteLen((sbyte*)(nint)psz, len);

    internal static uint SysStringByteLen(uint bstr) => SysStringByteLen((char*)(nint)bstr);

    internal static void VariantInit(tagVARIANT* v) => *(ushort*)v = 0;

    /// <summary>VariantCopy: the destination cleared, then the value copied; a BSTR (vt 8) is duplicated.
    /// Interfaces (vt 9, 13) are never made here, so none is counted.</summary>
    internal static int VariantCopy(tagVARIANT* dst, tagVARIANT* src)
    {
        if (*(ushort*)dst == 8 && *(int*)((nint)dst + 8) != 0) Arena.Free(*(int*)((nint)dst + 8) - 4);
        System.Buffer.MemoryCopy(src, dst, 16, 16);
        int bstr = *(int*)((nint)src + 8);
        if (*(ushort*)src == 8 && bstr != 0)
            *(int*)((nint)dst + 8) = (int)(nint)SysAllocStringByteLen(bstr, SysStringByteLen((uint)bstr));
        return 0;
    }
}
