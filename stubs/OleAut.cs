// Stand-in for OLE automation (oleaut32) and COM support (comsupp): BSTRs in the arena with their
// 4-byte length before the characters, VARIANTs of 16 bytes (vt +0, value +8), _com_issue_error.
internal sealed class ComException : System.Exception { public readonly int Hr; public ComException(int hr) : base($"COM error 0x{hr:X8}") => Hr = hr; }

internal unsafe partial class Module1
{
    /// <summary>SysAllocStringByteLen: len bytes (copied from psz when given) and a 2-byte NUL.</summary>
    internal static char* SysAllocStringByteLen(sbyte* psz, uint len)
    {
        int block = Arena.Alloc((int)len + 6);
        *(uint*)(nint)block = len;
        if (psz != null) System.Buffer.MemoryCopy(psz, (void*)(nint)(block + 4), len, len);
        return (char*)(nint)(block + 4);
    }

    internal static char* SysAllocStringByteLen(int psz, uint len) => SysAllocStringByteLen((sbyte*)(nint)psz, len);

    /// <summary>SysStringByteLen: the length before the characters; 0 for null.</summary>
    internal static uint SysStringByteLen(char* bstr) => bstr == null ? 0 : *(uint*)((nint)bstr - 4);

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

    /// <summary>_com_issue_error: throws the HRESULT as a _com_error; never returns.</summary>
    internal static void _com_issue_error(int hr) => throw new ComException(hr);
}
