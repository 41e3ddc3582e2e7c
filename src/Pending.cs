// Members that pieces not yet in the build hold, copied here so the pieces in the build can call
// them; each goes when its piece comes in (kgj: Module1.cs).
using System;

internal unsafe partial class Module1
{
    internal static void kgj(void* p) { delete(p); }
}
