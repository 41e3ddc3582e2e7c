// Stand-in for the kernel32 file calls and the CRT string and number helpers the program uses.
using System.IO;

internal unsafe partial class Module1
{
    static int lastError;

    internal static uint GetLastError() => (uint)lastError;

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
    /// <summary>strcat_s: 0; EINVAL (22) for a missing buffer, ERANGE (34) with an empty destination when the result does not fit.</summary>
    internal static int strcat_s(sbyte* dst, uint size, sbyte* src)
    {
        if (dst == null || src == null || size == 0) { if (dst != null && size != 0) dst[0] = 0; return 22; }
        uint at = 0, n = 0;
        while (at < size && dst[at] != 0) at++;
        if (at == size) { dst[0] = 0; return 22; }
        while (src[n] != 0) n++;
        if (at + n >= size) { dst[0] = 0; return 34; }
        for (uint i = 0; i <= n; i++) dst[at + i] = src[i];
        return 0;
    }

    /// <summary>strstr: the first place sub occurs in s, or null.</summary>
    internal static sbyte* CrtStrstr(sbyte* s, sbyte* sub)
    {
        for (; ; s++)
        {
            int i = 0;
            while (sub[i] != 0 && s[i] == sub[i]) i++;
            if (sub[i] == 0) return s;
            if (*s == 0) return null;
        }
    }

    /// <summary>_time64: seconds since 1970 UTC, also stored in *t.</summary>
    internal static long _time64(long* t)
    {
        long now = System.DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        if (t != null) *t = now;
        return now;
    }

    /// <summary>RaiseException: a structured exception carrying its code, as a managed exception.</summary>
    internal static void RaiseException(uint code, uint flags, uint nArgs, uint* args) => throw new SehException(code);

    static readonly System.Collections.Generic.List<nint> atExit = new();

    /// <summary>_atexit_m: the function runs when the process ends, the last registered first.</summary>
    internal static int _atexit_m(delegate*<void> func)
    {
        if (atExit.Count == 0) System.AppDomain.CurrentDomain.ProcessExit += (_, _) => { for (int i = atExit.Count - 1; i >= 0; i--) ((delegate*<void>)atExit[i])(); };
        atExit.Add((nint)func);
        return 0;
    }

    /// <summary>Critical sections: one lock per address; the 24 bytes of the section are left alone.</summary>
    static readonly System.Collections.Generic.Dictionary<nint, object> sections = new();

    /// <summary>ATL's _AtlInitializeCriticalSectionEx.</summary>
    internal static int _AtlInitializeCriticalSectionEx(_RTL_CRITICAL_SECTION* cs, uint spin, uint flags) { sections[(nint)cs] = new object(); return 1; }

    internal static void DeleteCriticalSection(_RTL_CRITICAL_SECTION* cs) => sections.Remove((nint)cs);

    internal static void EnterCriticalSection(_RTL_CRITICAL_SECTION* cs) => System.Threading.Monitor.Enter(sections[(nint)cs]);

    internal static void LeaveCriticalSection(_RTL_CRITICAL_SECTION* cs) => System.Threading.Monitor.Exit(sections[(nint)cs]);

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

/// <summary>A structured exception raised by RaiseException, with its code.</summary>
internal sealed class SehException : System.Exception { public readonly uint Code; public SehException(uint code) : base($"exception 0x{code:X8}") => Code = code; }
