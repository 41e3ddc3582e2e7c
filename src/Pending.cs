// Members that pieces not yet in the build hold, copied here so the pieces in the build can call
// them; each goes when its piece comes in (HandleList_RemoveAll: Module1.4.cs).
using System;

internal unsafe partial class Module1
{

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
}
