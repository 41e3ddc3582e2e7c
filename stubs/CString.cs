// Stand-in for ATL's CStringT<char>: a 4-byte field holding the address of its characters in the
// arena, with the CStringData header (string manager, length, allocated length, references)
// in the 16 bytes before them. Every string owns its buffer; assignment copies.
using System;

internal static unsafe class CStr
{
    static sbyte* Chars(void* s) => (sbyte*)(nint)(*(int*)s);

    public static void Set(void* s, string value)
    {
        Free(s);
        int block = Arena.Alloc(16 + value.Length + 1);
        *(int*)(nint)(block + 4) = value.Length;
        *(int*)(nint)(block + 8) = value.Length;
        *(int*)(nint)(block + 12) = 1;
        for (int i = 0; i < value.Length; i++) ((byte*)(nint)(block + 16))[i] = (byte)value[i];
        *(int*)s = block + 16;
    }

    public static void Init(void* s) { *(int*)s = 0; Set(s, ""); }

    public static string Get(void* s) => *(int*)s == 0 ? "" : new string(Chars(s), 0, *(int*)(nint)(*(int*)s - 12));

    public static void Free(void* s)
    {
        if (*(int*)s != 0) Arena.Free(*(int*)s - 16);
        *(int*)s = 0;
    }

    /// <summary>MBCS byte-wise compare, as _mbscmp.</summary>
    public static int Compare(sbyte* a, sbyte* b)
    {
        for (; ; a++, b++)
        {
            int d = (byte)*a - (byte)*b;
            if (d != 0 || *a == 0) return Math.Sign(d);
        }
    }
}

internal unsafe partial class Module1
{
    /// <summary>CStringT::CStringT(): empty.</summary>
    internal static ATL.CStringT* String_Construct(ATL.CStringT* b) { CStr.Init(b); return b; }

    /// <summary>CStringT::~CStringT().</summary>
    internal static void String_Destruct(ATL.CStringT* b) => CStr.Free(b);

    /// <summary>CStringT::operator=(const CStringT&amp;).</summary>
    internal static ATL.CStringT* String_Assign(ATL.CStringT* b, ATL.CStringT* src) { CStr.Set(b, CStr.Get(src)); return b; }

    /// <summary>CStringT::operator=(PCXSTR).</summary>
    internal static ATL.CStringT* String_Assign(ATL.CStringT* b, sbyte* src) { CStr.Set(b, Arena.Read(src)); return b; }

    /// <summary>CSimpleStringT::GetString().</summary>
    internal static sbyte* SimpleString_GetString(ATL.CSimpleStringT* s) => (sbyte*)(nint)(*(int*)s);

    /// <summary>CSimpleStringT::GetLength().</summary>
    internal static int SimpleString_GetLength(ATL.CSimpleStringT* s) => *(int*)(nint)(*(int*)s - 12);

    /// <summary>CStringT::Compare(PCXSTR).</summary>
    internal static int String_Compare(ATL.CStringT* b, sbyte* psz) => CStr.Compare(SimpleString_GetString((ATL.CSimpleStringT*)b), psz);
}
