// Members that pieces not yet in the build hold, copied here so the pieces in the build can call
// them; each goes when its piece comes in (kgj: Module1.cs, HandleList_RemoveAll: Module1.4.cs,
// kqv: IXVETRA/Module1.cs, rvn: Module1.11.cs, whose CreateLenAdjRuleObject will be its CreateObject).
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

    internal static void kqv(int hr)
    {
        if (hr == -2147024882)
        {
            AfxThrowMemoryException();
        }
        AfxThrowOleException(hr);
    }

    /// <summary>CLenAdjRuleObject's runtime class (schema 1, a guess), read by Module1.12's knm.</summary>
    internal static CRuntimeClass* rvn() => Mfc.Class("CLenAdjRuleObject", 48, 1, null, &uup);
}
