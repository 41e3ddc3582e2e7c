// Stand-in for the kernel32 file calls and the CRT string and number helpers the pieces use.
using System.IO;

internal unsafe partial class Module1
{
    static int lastError;

    internal static int GetLastError() => lastError;

    static int Fails(int error) { lastError = error; return 0; }

    internal static int CreateDirectoryA(sbyte* lpPathName, _SECURITY_ATTRIBUTES* lpSecurityAttributes)
    {
        string path = Arena.Read(lpPathName);
        if (Directory.Exists(path) || File.Exists(path)) return Fails(183);
        var parent = Path.GetDirectoryName(Path.GetFullPath(path));
        if (parent != null && !Directory.Exists(parent)) return Fails(3);
        Directory.CreateDirectory(path);
        return 1;
    }

    internal static int DeleteFileA(sbyte* lpFileName)
    {
        string path = Arena.Read(lpFileName);
        if (!File.Exists(path)) return Fails(2);
        File.Delete(path);
        return 1;
    }

    internal static int CopyFileA(sbyte* lpExistingFileName, sbyte* lpNewFileName, int bFailIfExists)
    {
        string src = Arena.Read(lpExistingFileName), dst = Arena.Read(lpNewFileName);
        if (!File.Exists(src)) return Fails(2);
        if (bFailIfExists != 0 && File.Exists(dst)) return Fails(80);
        File.Copy(src, dst, true);
        return 1;
    }

    /// <summary>strcpy_s: 0, or ERANGE (34) with an empty destination when the source does not fit.</summary>
    internal static int strcpy_s(sbyte* dst, uint size, sbyte* src)
    {
        int n = 0;
        while (src[n] != 0) n++;
        if (n >= size) { dst[0] = 0; return 34; }
        for (int i = 0; i <= n; i++) dst[i] = src[i];
        return 0;
    }

    /// <summary>strncpy_s: at most count characters and a terminator; ERANGE (34) if they do not fit.</summary>
    internal static int strncpy_s(sbyte* dst, uint size, sbyte* src, uint count)
    {
        uint n = 0;
        while (n < count && src[n] != 0) n++;
        if (n >= size) { dst[0] = 0; return 34; }
        for (uint i = 0; i < n; i++) dst[i] = src[i];
        dst[n] = 0;
        return 0;
    }

    internal static _ldiv_t ldiv(int numer, int denom) => new _ldiv_t { quot = numer / denom, rem = numer % denom };
}

internal unsafe partial class Module1
{
    /// <summary>atoi: leading blanks, a sign, then digits; text that is no number gives 0.</summary>
    internal static int atoi(sbyte* s)
    {
        if (s == null) return 0;
        while (*s == ' ' || *s >= 9 && *s <= 13) s++;
        bool minus = *s == '-';
        if (*s == '-' || *s == '+') s++;
        int n = 0;
        for (; *s >= '0' && *s <= '9'; s++) n = unchecked(n * 10 + (*s - '0'));
        return minus ? -n : n;
    }
}
