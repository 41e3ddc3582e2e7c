// Stand-in for the registry calls of advapi32 the program makes. Nothing opens a key, so only the
// predefined root keys (HKEY_CLASSES_ROOT 0x80000000 and on) are handles that can be closed.
internal unsafe partial class Module1
{
    /// <summary>RegCloseKey: ERROR_SUCCESS for a root key, ERROR_INVALID_HANDLE (6) otherwise.</summary>
    internal static int RegCloseKey(uint hKey) => hKey >= 0x80000000u && hKey <= 0x80000006u ? 0 : 6;
}
