// Property sheets that embed their pages one after another from +168: the pages made in place and
// added, and the sheet's destructor that destroys them before CPropertySheet's.
internal unsafe partial class Module1
{
    /// <summary>Each page made in place by its constructor and added; the picture page keeps the system object at +192.</summary>
    static void EmbedPages(void* b, (int size, string ctor)[] pages, string picturePage = null, int systemObject = 0)
    {
        int at = 168;
        foreach (var (size, ctor) in pages)
        {
            void* page = (void*)((nint)b + at);
            ((delegate*<void*, void*>)Mfc.Fp(ctor))(page);
            if (ctor == picturePage) *(int*)((nint)page + 192) = systemObject;
            Mfc.AddPage(b, page);
            at += size;
        }
    }

    /// <summary>A sheet's destructor: its embedded pages', then CPropertySheet's.</summary>
    static void SheetWithEmbeddedPages_Destruct(void* b)
    {
        foreach (int p in Mfc.SheetOf(b).Pages) ((delegate*<void*, void>)Mfc.Fn((void*)(nint)p, Slot.Destructor))((void*)(nint)p);
        ((delegate*<void*, void>)((nint*)(nint)Mfc.SheetVtbl)[Slot.Destructor])(b);
    }
}
