internal partial class Module1
{
    /// <summary>
    /// Facility bits that turn a positive Win32 error code into a failing HRESULT;
    /// CInitGdiPlusConstruct ORs them with the low 16 bits of the error.
    /// </summary>
    private const int Win32ErrorResultBase = unchecked((int)0x80070000);
    /// <summary>
    /// HRESULT that both SafeAdd overloads return when the sum would not fit; the result pointer is
    /// then left unwritten.
    /// </summary>
    private const int ArithmeticOverflowResult = unchecked((int)0x80070216);
    /// <summary>
    /// Exception code that SimpleArrayGetAt raises for an index outside 0 through count-1.
    /// </summary>
    private const uint ArrayBoundsExceeded = 0xC000008Cu;
    /// <summary>
    /// Flag passed with that exception so that it cannot be continued.
    /// </summary>
    private const uint NonContinuableException = 1u;
    /// <summary>
    /// Largest number of elements moved per call in SerializeDwordElements. Multiplied by 4 bytes
    /// it gives 2,147,483,644, which is below 2^31, so each byte count fits a signed 32-bit length.
    /// </summary>
    private const uint MaxElementsPerChunk = 536870911u;
    /// <summary>
    /// Cause code passed to AfxThrowArchiveException when a load returns fewer bytes than
    /// requested.
    /// </summary>
    private const int ArchiveEndOfFile = 3;
    /// <summary>
    /// Dialog control that DDX_Text binds to the dialog's string field at offset 172.
    /// </summary>
    private const int OrderPathControlId = 1623;

    /// <summary>
    /// Sets up a GDI+ init record in place. It zeroes the word at offset 0, which is the token
    /// ReleaseGdiPlus checks, and the words at 28 and 32, then builds a critical section at offset
    /// 4. The caller owns the memory and pairs this with CInitGdiPlusDestruct.
    /// </summary>
    internal static unsafe ATL.CImage.CInitGDIPlus* CInitGdiPlusConstruct(ATL.CImage.CInitGDIPlus* gdiPlus)
    {
        *(int*)gdiPlus = 0;
        *(int*)((nint)gdiPlus + 28) = 0;
        *(int*)((nint)gdiPlus + 32) = 0;
        // A zero return means the critical section could not be set up. The failure is kept as an
        // HRESULT in the word at offset 32 rather than thrown, so the record is still returned.
        if (_AtlInitializeCriticalSectionEx((_RTL_CRITICAL_SECTION*)((nint)gdiPlus + 4), 0u, 0u) == 0)
        {
            uint error = GetLastError();
            int status;
            // Zero, and values with the high bit set that already look like HRESULTs, pass through
            // unchanged. Positive Win32 codes are converted: error 8 becomes 8 & 0xFFFF |
            // 0x80070000 = 0x80070008.
            if ((int)error <= 0)
            {
                status = (int)error;
            }
            else
            {
                status = (int)error & 65535 | Win32ErrorResultBase;
            }
            *(int*)((nint)gdiPlus + 32) = status;
        }
        // Returned even on failure, so callers have to read offset 32 to learn whether the lock
        // exists.
        return gdiPlus;
    }

    /// <summary>
    /// Tears down a record built by CInitGdiPlusConstruct. ReleaseGdiPlus enters the critical
    /// section, so it has to run before DeleteCriticalSection; reversing the two calls would enter
    /// a deleted lock.
    /// </summary>
    internal static unsafe void CInitGdiPlusDestruct(ATL.CImage.CInitGDIPlus* gdiPlus)
    {
        ReleaseGdiPlus(gdiPlus);
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)((nint)gdiPlus + 4));
    }

    /// <summary>
    /// Shuts GDI+ down once per startup token. The token is read, used and cleared inside the lock,
    /// so a second or concurrent call finds zero and does nothing.
    /// </summary>
    internal static unsafe void ReleaseGdiPlus(ATL.CImage.CInitGDIPlus* gdiPlus)
    {
        _RTL_CRITICAL_SECTION* section = (_RTL_CRITICAL_SECTION*)((nint)gdiPlus + 4);
        EnterCriticalSection(section);
        // The word at offset 0 is the GDI+ startup token; zero means GDI+ is not started.
        uint token = *(uint*)gdiPlus;
        if (token != 0u)
        {
            GdiplusShutdown(token);
        }
        *(int*)gdiPlus = 0;
        LeaveCriticalSection(section);
    }

    /// <summary>
    /// Zeroes the four 4-byte device-context slots of a DC cache. DcCacheDestruct treats a zero
    /// slot as empty and skips it.
    /// </summary>
    internal static unsafe ATL.CImage.CDCCache* DcCacheConstruct(ATL.CImage.CDCCache* cache)
    {
        *(int*)cache = 0;
        *(int*)((nint)cache + 4) = 0;
        *(int*)((nint)cache + 8) = 0;
        *(int*)((nint)cache + 12) = 0;
        return cache;
    }

    /// <summary>
    /// Deletes the DC in each non-empty slot of the four. The slots are not reset to zero
    /// afterwards.
    /// </summary>
    internal static unsafe void DcCacheDestruct(ATL.CImage.CDCCache* cache)
    {
        for (int index = 0; index < 4; index++)
        {
            // Slot index times 4 gives the byte offset, so the slots sit at 0, 4, 8 and 12,
            // matching the words DcCacheConstruct zeroes.
            uint dc = *(uint*)((nint)cache + index * 4);
            if (dc != 0u)
            {
                DeleteDC(dc);
            }
        }
    }

    /// <summary>
    /// Any negative HRESULT is a failure and goes to _com_issue_error, which raises it as an
    /// exception. Zero and positive success codes such as S_FALSE return normally.
    /// </summary>
    internal static void CheckComError(int hr)
    {
        if (hr < 0)
        {
            _com_issue_error(hr);
        }
    }

    /// <summary>
    /// Copy-constructs a _variant_t from varSrc. VariantInit first marks the destination empty,
    /// because VariantCopy clears the destination before copying and would otherwise act on
    /// whatever bytes were already there.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe _variant_t* VariantCopyConstruct(_variant_t* variant, _variant_t* varSrc)
    {
        VariantInit((tagVARIANT*)variant);
        int result = VariantCopy((tagVARIANT*)variant, (tagVARIANT*)varSrc);
        // A failed copy raises through _com_issue_error with the destination initialised, so the
        // pointer is returned only on success.
        if (result < 0)
        {
            _com_issue_error(result);
        }
        return variant;
    }

    /// <summary>
    /// Returns a pointer to element nIndex. The array holds its data pointer at offset 0 and its
    /// element count at offset 4.
    /// </summary>
    internal static unsafe ushort* SimpleArrayGetAt(ATL.CSimpleArray* array, int nIndex)
    {
        // Valid indexes run from 0 through count-1. With a count of 0 every index fails, including
        // 0.
        if (nIndex >= 0 && nIndex < *(int*)((nint)array + 4))
        {
            // Elements are 2 bytes wide, so index 3 lies 6 bytes past the data pointer.
            return (ushort*)*(int*)array + nIndex;
        }
        // Raises a non-continuable array-bounds exception. The null return after it is reached
        // only if that raise returns.
        AtlRaiseException(ArrayBoundsExceeded, NonContinuableException);
        return null;
    }

    /// <summary>
    /// Frees the element buffer and resets all three header words. This leaves the array as
    /// SimpleArrayConstruct left it, so it can be filled again.
    /// </summary>
    internal static unsafe void SimpleArrayRemoveAll(ATL.CSimpleArray* array)
    {
        uint data = *(uint*)array;
        // With no buffer there is nothing to free, and only the two counter words at 4 and 8 are
        // reset.
        if (data != 0u)
        {
            free(data);
            *(int*)array = 0;
        }
        *(int*)((nint)array + 4) = 0;
        *(int*)((nint)array + 8) = 0;
    }

    /// <summary>
    /// Reads the element count at offset 4, the same bound that SimpleArrayGetAt checks.
    /// </summary>
    internal static unsafe int SimpleArrayGetSize(ATL.CSimpleArray* array)
    {
        return *(int*)((nint)array + 4);
    }

    /// <summary>
    /// Puts an array into its empty state: no buffer and both counter words zero.
    /// SimpleArrayRemoveAll returns it to exactly this state.
    /// </summary>
    internal static unsafe ATL.CSimpleArray* SimpleArrayConstruct(ATL.CSimpleArray* array)
    {
        *(int*)array = 0;
        *(int*)((nint)array + 4) = 0;
        *(int*)((nint)array + 8) = 0;
        return array;
    }

    /// <summary>
    /// Each of the 23 CategoryConstruct overloads, one per category type, returns the pointer it
    /// gets and writes nothing. The category name is ignored, so the category memory stays as the
    /// caller left it.
    /// </summary>
    internal static unsafe ATL.CTraceCategory1* CategoryConstruct(ATL.CTraceCategory1* category, sbyte* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.CTraceCategory2* CategoryConstruct(ATL.CTraceCategory2* category, sbyte* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.CTraceCategory3* CategoryConstruct(ATL.CTraceCategory3* category, sbyte* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.CTraceCategory4* CategoryConstruct(ATL.CTraceCategory4* category, sbyte* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.CTraceCategory5* CategoryConstruct(ATL.CTraceCategory5* category, sbyte* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.CTraceCategory6* CategoryConstruct(ATL.CTraceCategory6* category, sbyte* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.CTraceCategory7* CategoryConstruct(ATL.CTraceCategory7* category, sbyte* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.CTraceCategory8* CategoryConstruct(ATL.CTraceCategory8* category, sbyte* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.CTraceCategory9* CategoryConstruct(ATL.CTraceCategory9* category, sbyte* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.CTraceCategory10* CategoryConstruct(ATL.CTraceCategory10* category, sbyte* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.CTraceCategory11* CategoryConstruct(ATL.CTraceCategory11* category, sbyte* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.CTraceCategory12* CategoryConstruct(ATL.CTraceCategory12* category, sbyte* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.CTraceCategory13* CategoryConstruct(ATL.CTraceCategory13* category, sbyte* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.CTraceCategory14* CategoryConstruct(ATL.CTraceCategory14* category, sbyte* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.CTraceCategory15* CategoryConstruct(ATL.CTraceCategory15* category, sbyte* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.CTraceCategory16* CategoryConstruct(ATL.CTraceCategory16* category, sbyte* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.CTraceCategory17* CategoryConstruct(ATL.CTraceCategory17* category, sbyte* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.CTraceCategory18* CategoryConstruct(ATL.CTraceCategory18* category, sbyte* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.CTraceCategory19* CategoryConstruct(ATL.CTraceCategory19* category, sbyte* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.CTraceCategory20* CategoryConstruct(ATL.CTraceCategory20* category, sbyte* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.CTraceCategory21* CategoryConstruct(ATL.CTraceCategory21* category, sbyte* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.CTraceCategory22* CategoryConstruct(ATL.CTraceCategory22* category, sbyte* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.CTraceCategory23* CategoryConstruct(ATL.CTraceCategory23* category, sbyte* pszCategoryName)
    {
        return category;
    }

    /// <summary>
    /// Adds two unsigned values only if the sum fits. For tLeft = 0xFFFFFFF0 and tRight = 0x20,
    /// uint.MaxValue - tLeft is 15, which is below 32, so the overflow HRESULT comes back and
    /// *ptResult keeps its old value.
    /// </summary>
    internal static unsafe int SafeAdd(uint* ptResult, uint tLeft, uint tRight)
    {
        // The test uses the room left above tLeft instead of the sum, because the sum itself would
        // wrap around and hide the overflow.
        if (uint.MaxValue - tLeft < tRight)
        {
            return ArithmeticOverflowResult;
        }
        *ptResult = tLeft + tRight;
        // Zero is S_OK, and *ptResult is written only on this path.
        return 0;
    }

    /// <summary>
    /// Signed counterpart with the same room-left test. For tLeft = 2,000,000,000 and tRight =
    /// 200,000,000, int.MaxValue - tLeft is 147,483,647, which is below tRight, so the overflow
    /// HRESULT is returned.
    /// </summary>
    internal static unsafe int SafeAdd(int* ptResult, int tLeft, int tRight)
    {
        if (int.MaxValue - tLeft < tRight)
        {
            return ArithmeticOverflowResult;
        }
        *ptResult = tLeft + tRight;
        return 0;
    }

    /// <summary>
    /// Destroying the array only calls RemoveAll, which frees the buffer and zeroes the header.
    /// </summary>
    internal static unsafe void SimpleArrayDestruct(ATL.CSimpleArray* array)
    {
        SimpleArrayRemoveAll(array);
    }

    /// <summary>
    /// Rounds n up to the next multiple of nAlign by adding nAlign-1 and masking off the low bits.
    /// For n = 13 and nAlign = 8: 20 &amp; ~7 = 16, while n = 16 stays 16. The mask yields a
    /// multiple only when nAlign is a power of two.
    /// </summary>
    internal static int AlignUp(int n, uint nAlign)
    {
        return (int)nAlign + n - 1 & ~((int)nAlign - 1);
    }

    /// <summary>
    /// Appends a copy of every value in pNewList to the end of list, keeping their order. Each node
    /// holds its next-node pointer at offset 0 and its value at offset 8; the list keeps its head
    /// pointer at offset 4.
    /// </summary>
    internal static unsafe void ListAddTailList(CDWordList* list, CDWordList* pNewList)
    {
        // A null source list is rejected with an invalid-argument exception. An empty list, whose
        // head is null, appends nothing.
        if (pNewList == null)
        {
            AfxThrowInvalidArgException();
        }
        __POSITION* position = (__POSITION*)*(int*)((nint)pNewList + 4);
        while (position != null)
        {
            CDWordList.CNode* node = (CDWordList.CNode*)position;
            // The position moves to the next link before the append. The loop ends once the last
            // node, whose next link is null, has been copied.
            position = (__POSITION*)*(int*)node;
            DWordList_AddTail(list, (uint*)((nint)node + 8));
        }
    }

    /// <summary>
    /// Empties the list by clearing the header words at 12, 16, 8 and 4, with the head pointer at
    /// 4. It then frees the chain of memory blocks at offset 20 that backs the nodes.
    /// </summary>
    internal static unsafe void ListRemoveAll(CDWordList* list)
    {
        *(int*)((nint)list + 12) = 0;
        *(int*)((nint)list + 16) = 0;
        *(int*)((nint)list + 8) = 0;
        *(int*)((nint)list + 4) = 0;
        // The whole block chain is released in one call. Its pointer is then cleared, so later
        // additions start a fresh chain.
        Plex_FreeDataChain((CPlex*)*(int*)((nint)list + 20));
        *(int*)((nint)list + 20) = 0;
    }

    /// <summary>
    /// Destroying the restored tab info only destroys the string stored at its start.
    /// </summary>
    internal static unsafe void RestoredTabInfoDestruct(CMFCRestoredTabInfo* tabInfo)
    {
        String_Destruct((ATL.CStringT*)tabInfo);
    }

    /// <summary>
    /// Returns the head node pointer, which is null for an empty list. Pass it to ListGetNext to
    /// walk the list.
    /// </summary>
    internal static unsafe __POSITION* ListGetHeadPosition(CDWordList* list)
    {
        return (__POSITION*)*(int*)((nint)list + 4);
    }

    /// <summary>
    /// Returns a pointer to the value in the node at *rPosition and moves *rPosition to the next
    /// node; after the last node it becomes null. *rPosition must not be null on entry, because the
    /// node is read without a check.
    /// </summary>
    internal static unsafe uint* ListGetNext(CDWordList* list, __POSITION** rPosition)
    {
        CDWordList.CNode* node = *(CDWordList.CNode**)rPosition;
        *rPosition = (__POSITION*)*(int*)node;
        return (uint*)((nint)node + 8);
    }

    /// <summary>
    /// Stores or loads nCount 4-byte values as raw bytes. Bit 0 of the archive's mode word at
    /// offset 24 chooses the direction: clear stores, set loads.
    /// </summary>
    internal static unsafe void SerializeDwordElements(CArchive* ar, uint* pElements, int nCount)
    {
        // Null elements are allowed only when there is nothing to transfer. A count of 0 performs
        // no I/O at all.
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        // The count becomes unsigned for the chunking arithmetic, and the loops move the element
        // pointer forward as each chunk is done.
        uint remaining = (uint)nCount;
        uint* current = pElements;
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            while (remaining > 0u)
            {
                // Large arrays are split so that each write handles at most MaxElementsPerChunk
                // elements. 600,000,000 elements go out as 536,870,911 (2,147,483,644 bytes) and
                // then 63,129,089.
                uint chunk = remaining >= MaxElementsPerChunk ? MaxElementsPerChunk : remaining;
                Archive_Write(ar, (void*)current, chunk * 4u);
                remaining -= chunk;
                current += chunk;
            }
        }
        else
        {
            while (remaining > 0u)
            {
                // The load path uses the same chunk sizes as the store path, so the same element
                // count reads back the same bytes.
                uint chunk = remaining >= MaxElementsPerChunk ? MaxElementsPerChunk : remaining;
                uint byteCount = chunk * 4u;
                // A short read means the archive ended early. The archive end-of-file exception is
                // thrown, and the chunks already read stay in the buffer.
                if (Archive_Read(ar, (void*)current, byteCount) != byteCount)
                {
                    AfxThrowArchiveException(ArchiveEndOfFile, null);
                    return;
                }
                remaining -= chunk;
                current += chunk;
            }
        }
    }

    /// <summary>
    /// The runtime-class parent of the switch-order-path dialog is the plain dialog class.
    /// </summary>
    internal static unsafe CRuntimeClass* SwitchOrderPathDlgBaseClass()
    {
        return Dialog_GetThisClass();
    }

    /// <summary>
    /// Data exchange moves text between control 1623 and the string at offset 172 of the dialog, in
    /// whichever direction pDX is set for.
    /// </summary>
    internal static unsafe void SwitchOrderPathDlgDoDataExchange(CSwitchOrderPathDlg* dialog, CDataExchange* pDX)
    {
        DDX_Text(pDX, OrderPathControlId, (ATL.CStringT*)((nint)dialog + 172));
    }

    /// <summary>
    /// Returns the dialog's own message map; the dialog argument is not used.
    /// </summary>
    internal static unsafe AFX_MSGMAP* SwitchOrderPathDlgMessageMap(CSwitchOrderPathDlg* dialog)
    {
        return SwitchOrderPathDlg_GetThisMessageMap();
    }

    /// <summary>
    /// Runs the base dialog setup first. It then copies the word at offset 32 of the current
    /// application object into the dialog's word at offset 168.
    /// </summary>
    internal static unsafe int SwitchOrderPathDlgOnInitDialog(CSwitchOrderPathDlg* dialog)
    {
        Dialog_OnInitDialog((CDialog*)dialog);
        // The module state holds the pointer to the current application object at offset 4.
        CWinApp* app = (CWinApp*)*(int*)((nint)AfxGetModuleState() + 4);
        *(int*)((nint)dialog + 168) = *(int*)((nint)app + 32);
        // Returning 1 (TRUE) tells Windows to give focus to the first tab-stop control.
        return 1;
    }

    /// <summary>
    /// Dynamic-creation factory: allocates 796 bytes and constructs a system document in them. If
    /// the constructor throws, the finally block hands the block to operator delete, so it is not
    /// leaked. A null allocation yields null without calling the constructor. Every other factory
    /// below follows the same pattern with its own size.
    /// </summary>
    internal static unsafe CObject* CreateSystemDoc()
    {
        CSystemDoc* memory = (CSystemDoc*)@new(796u);
        bool constructed = false;
        CSystemDoc* created;
        try
        {
            created = memory != null ? SystemDoc_Construct(memory) : null;
            // Set only after the constructor returns, so the finally block can tell a normal exit
            // from an exception.
            constructed = true;
        }
        finally
        {
            // Reached only when the constructor threw. A null allocation skips the constructor and
            // sets the flag, so this path always has a real block to free.
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)memory);
            }
        }
        return (CObject*)created;
    }

    /// <summary>
    /// The runtime-class parent of the system document is the document class.
    /// </summary>
    internal static unsafe CRuntimeClass* SystemDocBaseClass()
    {
        return Document_GetThisClass();
    }

    /// <summary>
    /// Reports success as exactly 1 and failure as 0, whatever nonzero value the base returns.
    /// </summary>
    internal static unsafe int SystemDocOnNewDocument(CSystemDoc* document)
    {
        return Document_OnNewDocument((CDocument*)document) != 0 ? 1 : 0;
    }

    /// <summary>
    /// Returns the document's message map; the argument is not used.
    /// </summary>
    internal static unsafe AFX_MSGMAP* SystemDocMessageMap(CSystemDoc* document)
    {
        return SystemDoc_GetThisMessageMap();
    }

    /// <summary>
    /// lpszPathName is not used. The document is always opened from the path held in its string at
    /// offset 768, so that string must be set before this runs.
    /// </summary>
    internal static unsafe int SystemDocOnOpenDocument(CSystemDoc* document, sbyte* lpszPathName)
    {
        sbyte* systemPath = SimpleString_GetString((ATL.CSimpleStringT*)((nint)document + 768));
        return Document_OnOpenDocument((CDocument*)document, systemPath) != 0 ? 1 : 0;
    }

    /// <summary>
    /// Saving also ignores lpszPathName and writes to the path at offset 768. Here the base result
    /// is returned as it is, not folded to 0 or 1.
    /// </summary>
    internal static unsafe int SystemDocOnSaveDocument(CSystemDoc* document, sbyte* lpszPathName)
    {
        sbyte* systemPath = SimpleString_GetString((ATL.CSimpleStringT*)((nint)document + 768));
        return Document_OnSaveDocument((CDocument*)document, systemPath);
    }

    /// <summary>
    /// Factory for the system object: 2264 bytes, with the same construct-or-free handling as
    /// CreateSystemDoc.
    /// </summary>
    internal static unsafe CObject* CreateSystemObject()
    {
        CSystemObject* memory = (CSystemObject*)@new(2264u);
        bool constructed = false;
        CSystemObject* created;
        try
        {
            created = memory != null ? SystemObject_Construct(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)memory);
            }
        }
        return (CObject*)created;
    }

    /// <summary>
    /// The system object derives directly from the root object class, as do all the object types
    /// below.
    /// </summary>
    internal static unsafe CRuntimeClass* SystemObjectBaseClass()
    {
        return Object_GetThisClass();
    }

    /// <summary>
    /// Registers the system object's runtime class with AfxClassInit so that archives can recreate
    /// it by class name.
    /// </summary>
    internal static unsafe void InitSystemObjectClass()
    {
        AfxClassInit(SystemObject_GetThisClass());
    }

    /// <summary>
    /// Extraction for a system-object pointer. It reads the next object from the archive, expecting
    /// the system-object class, and stores it in *pOb as a 32-bit word. The archive is returned so
    /// that reads can be chained.
    /// </summary>
    internal static unsafe CArchive* ReadObject(CArchive* ar, CSystemObject** pOb)
    {
        *(int*)pOb = Archive_ReadObject(ar, SystemObject_GetThisClass());
        return ar;
    }

    /// <summary>
    /// Factory for the door system object: 928 bytes.
    /// </summary>
    internal static unsafe CObject* CreateDoorSystemObject()
    {
        CDoorSystemObject* memory = (CDoorSystemObject*)@new(928u);
        bool constructed = false;
        CDoorSystemObject* created;
        try
        {
            created = memory != null ? DoorSystemObject_Construct(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)memory);
            }
        }
        return (CObject*)created;
    }

    internal static unsafe CRuntimeClass* DoorSystemObjectBaseClass()
    {
        return Object_GetThisClass();
    }

    /// <summary>
    /// Registers the door system object's runtime class for archive creation.
    /// </summary>
    internal static unsafe void InitDoorSystemObjectClass()
    {
        AfxClassInit(DoorSystemObject_GetThisClass());
    }

    /// <summary>
    /// Reads the next archived object as a door system object and stores it through pOb.
    /// </summary>
    internal static unsafe CArchive* ReadObject(CArchive* ar, CDoorSystemObject** pOb)
    {
        *(int*)pOb = Archive_ReadObject(ar, DoorSystemObject_GetThisClass());
        return ar;
    }

    /// <summary>
    /// Factory for the folding-door system object: 2072 bytes.
    /// </summary>
    internal static unsafe CObject* CreateFoldingDoorSystemObject()
    {
        CFoldingDoorSystemObject* memory = (CFoldingDoorSystemObject*)@new(2072u);
        bool constructed = false;
        CFoldingDoorSystemObject* created;
        try
        {
            created = memory != null ? FoldingDoorSystemObject_Construct(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)memory);
            }
        }
        return (CObject*)created;
    }

    internal static unsafe CRuntimeClass* FoldingDoorSystemObjectBaseClass()
    {
        return Object_GetThisClass();
    }

    /// <summary>
    /// Registers the folding-door runtime class.
    /// </summary>
    internal static unsafe void InitFoldingDoorSystemObjectClass()
    {
        AfxClassInit(FoldingDoorSystemObject_GetThisClass());
    }

    internal static unsafe CArchive* ReadObject(CArchive* ar, CFoldingDoorSystemObject** pOb)
    {
        *(int*)pOb = Archive_ReadObject(ar, FoldingDoorSystemObject_GetThisClass());
        return ar;
    }

    /// <summary>
    /// Factory for CSecGlzSystemObject: 1544 bytes.
    /// </summary>
    internal static unsafe CObject* CreateSecGlzSystemObject()
    {
        CSecGlzSystemObject* memory = (CSecGlzSystemObject*)@new(1544u);
        bool constructed = false;
        CSecGlzSystemObject* created;
        try
        {
            created = memory != null ? SecGlzSystemObject_Construct(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)memory);
            }
        }
        return (CObject*)created;
    }

    internal static unsafe CRuntimeClass* SecGlzSystemObjectBaseClass()
    {
        return Object_GetThisClass();
    }

    internal static unsafe void InitSecGlzSystemObjectClass()
    {
        AfxClassInit(SecGlzSystemObject_GetThisClass());
    }

    /// <summary>
    /// Reads the next archived object with the CSecGlzSystemObject class as the expected type.
    /// </summary>
    internal static unsafe CArchive* ReadObject(CArchive* ar, CSecGlzSystemObject** pOb)
    {
        *(int*)pOb = Archive_ReadObject(ar, SecGlzSystemObject_GetThisClass());
        return ar;
    }

    /// <summary>
    /// Factory for the patio system object: 1616 bytes.
    /// </summary>
    internal static unsafe CObject* CreatePatioSystemObject()
    {
        CPatioSystemObject* memory = (CPatioSystemObject*)@new(1616u);
        bool constructed = false;
        CPatioSystemObject* created;
        try
        {
            created = memory != null ? PatioSystemObject_Construct(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)memory);
            }
        }
        return (CObject*)created;
    }

    internal static unsafe CRuntimeClass* PatioSystemObjectBaseClass()
    {
        return Object_GetThisClass();
    }

    internal static unsafe void InitPatioSystemObjectClass()
    {
        AfxClassInit(PatioSystemObject_GetThisClass());
    }

    internal static unsafe CArchive* ReadObject(CArchive* ar, CPatioSystemObject** pOb)
    {
        *(int*)pOb = Archive_ReadObject(ar, PatioSystemObject_GetThisClass());
        return ar;
    }

    /// <summary>
    /// Factory for CVerSldrSystemObject: 1040 bytes.
    /// </summary>
    internal static unsafe CObject* CreateVerSldrSystemObject()
    {
        CVerSldrSystemObject* memory = (CVerSldrSystemObject*)@new(1040u);
        bool constructed = false;
        CVerSldrSystemObject* created;
        try
        {
            created = memory != null ? VerSldrSystemObject_Construct(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)memory);
            }
        }
        return (CObject*)created;
    }

    internal static unsafe CRuntimeClass* VerSldrSystemObjectBaseClass()
    {
        return Object_GetThisClass();
    }

    internal static unsafe void InitVerSldrSystemObjectClass()
    {
        AfxClassInit(VerSldrSystemObject_GetThisClass());
    }

    internal static unsafe CArchive* ReadObject(CArchive* ar, CVerSldrSystemObject** pOb)
    {
        *(int*)pOb = Archive_ReadObject(ar, VerSldrSystemObject_GetThisClass());
        return ar;
    }

    /// <summary>
    /// Factory for CUValueObject: 32 bytes, which is enough for the fields SerializeUValueObject
    /// uses up to offset 24 plus 8.
    /// </summary>
    internal static unsafe CObject* CreateUValueObject()
    {
        CUValueObject* memory = (CUValueObject*)@new(32u);
        bool constructed = false;
        CUValueObject* created;
        try
        {
            created = memory != null ? UValueObject_Construct(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)memory);
            }
        }
        return (CObject*)created;
    }

    internal static unsafe CRuntimeClass* UValueObjectBaseClass()
    {
        return Object_GetThisClass();
    }

    internal static unsafe void InitUValueObjectClass()
    {
        AfxClassInit(UValueObject_GetThisClass());
    }

    internal static unsafe CArchive* ReadObject(CArchive* ar, CUValueObject** pOb)
    {
        *(int*)pOb = Archive_ReadObject(ar, UValueObject_GetThisClass());
        return ar;
    }

    /// <summary>
    /// Stores or loads a UValue record: doubles at offsets 16 and 24, then strings at 4, 8 and 12.
    /// The stream has no field tags, so both branches must keep this exact order. Reordering or
    /// adding a field in only one branch shifts every later value.
    /// </summary>
    internal static unsafe void SerializeUValueObject(CUValueObject* record, CArchive* ar)
    {
        // The same mode bit as in SerializeDwordElements: clear means store.
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            Archive_Store(ar, *(double*)((nint)record + 16));
            Archive_Store(ar, *(double*)((nint)record + 24));
            Archive_Store(ar, (ATL.CStringT*)((nint)record + 4));
            Archive_Store(ar, (ATL.CStringT*)((nint)record + 8));
            Archive_Store(ar, (ATL.CStringT*)((nint)record + 12));
        }
        else
        {
            Archive_Load(ar, (double*)((nint)record + 16));
            Archive_Load(ar, (double*)((nint)record + 24));
            Archive_Load(ar, (ATL.CStringT*)((nint)record + 4));
            Archive_Load(ar, (ATL.CStringT*)((nint)record + 8));
            Archive_Load(ar, (ATL.CStringT*)((nint)record + 12));
        }
    }

    /// <summary>
    /// Factory for CSysTableObject: 40 bytes, covering the last double at offset 32.
    /// </summary>
    internal static unsafe CObject* CreateSysTableObject()
    {
        CSysTableObject* memory = (CSysTableObject*)@new(40u);
        bool constructed = false;
        CSysTableObject* created;
        try
        {
            created = memory != null ? SysTableObject_Construct(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)memory);
            }
        }
        return (CObject*)created;
    }

    internal static unsafe CRuntimeClass* SysTableObjectBaseClass()
    {
        return Object_GetThisClass();
    }

    internal static unsafe void InitSysTableObjectClass()
    {
        AfxClassInit(SysTableObject_GetThisClass());
    }

    internal static unsafe CArchive* ReadObject(CArchive* ar, CSysTableObject** pOb)
    {
        *(int*)pOb = Archive_ReadObject(ar, SysTableObject_GetThisClass());
        return ar;
    }

    /// <summary>
    /// Three doubles at 16, 24 and 32, then strings at 4 and 8, in the same order in both
    /// directions.
    /// </summary>
    internal static unsafe void SerializeSysTableObject(CSysTableObject* record, CArchive* ar)
    {
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            Archive_Store(ar, *(double*)((nint)record + 16));
            Archive_Store(ar, *(double*)((nint)record + 24));
            Archive_Store(ar, *(double*)((nint)record + 32));
            Archive_Store(ar, (ATL.CStringT*)((nint)record + 4));
            Archive_Store(ar, (ATL.CStringT*)((nint)record + 8));
        }
        else
        {
            Archive_Load(ar, (double*)((nint)record + 16));
            Archive_Load(ar, (double*)((nint)record + 24));
            Archive_Load(ar, (double*)((nint)record + 32));
            Archive_Load(ar, (ATL.CStringT*)((nint)record + 4));
            Archive_Load(ar, (ATL.CStringT*)((nint)record + 8));
        }
    }

    /// <summary>
    /// Factory for the report object: 20 bytes.
    /// </summary>
    internal static unsafe CObject* CreateReportObject()
    {
        CReportObject* memory = (CReportObject*)@new(20u);
        bool constructed = false;
        CReportObject* created;
        try
        {
            created = memory != null ? ReportObject_Construct(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)memory);
            }
        }
        return (CObject*)created;
    }

    internal static unsafe CRuntimeClass* ReportObjectBaseClass()
    {
        return Object_GetThisClass();
    }

    internal static unsafe void InitReportObjectClass()
    {
        AfxClassInit(ReportObject_GetThisClass());
    }

    internal static unsafe CArchive* ReadObject(CArchive* ar, CReportObject** pOb)
    {
        *(int*)pOb = Archive_ReadObject(ar, ReportObject_GetThisClass());
        return ar;
    }

    /// <summary>
    /// Factory for the colour report parameter object: 28 bytes, covering six string fields from
    /// offset 4.
    /// </summary>
    internal static unsafe CObject* CreateColourReportParamObject()
    {
        CColourReportParamObject* memory = (CColourReportParamObject*)@new(28u);
        bool constructed = false;
        CColourReportParamObject* created;
        try
        {
            created = memory != null ? ColourReportParamObject_Construct(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)memory);
            }
        }
        return (CObject*)created;
    }

    internal static unsafe CRuntimeClass* ColourReportParamObjectBaseClass()
    {
        return Object_GetThisClass();
    }

    internal static unsafe void InitColourReportParamObjectClass()
    {
        AfxClassInit(ColourReportParamObject_GetThisClass());
    }

    internal static unsafe CArchive* ReadObject(CArchive* ar, CColourReportParamObject** pOb)
    {
        *(int*)pOb = Archive_ReadObject(ar, ColourReportParamObject_GetThisClass());
        return ar;
    }

    /// <summary>
    /// Six strings at offsets 4 through 24, 4 bytes apart, in ascending order both ways.
    /// </summary>
    internal static unsafe void SerializeColourReportParamObject(CColourReportParamObject* record, CArchive* ar)
    {
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            Archive_Store(ar, (ATL.CStringT*)((nint)record + 4));
            Archive_Store(ar, (ATL.CStringT*)((nint)record + 8));
            Archive_Store(ar, (ATL.CStringT*)((nint)record + 12));
            Archive_Store(ar, (ATL.CStringT*)((nint)record + 16));
            Archive_Store(ar, (ATL.CStringT*)((nint)record + 20));
            Archive_Store(ar, (ATL.CStringT*)((nint)record + 24));
        }
        else
        {
            Archive_Load(ar, (ATL.CStringT*)((nint)record + 4));
            Archive_Load(ar, (ATL.CStringT*)((nint)record + 8));
            Archive_Load(ar, (ATL.CStringT*)((nint)record + 12));
            Archive_Load(ar, (ATL.CStringT*)((nint)record + 16));
            Archive_Load(ar, (ATL.CStringT*)((nint)record + 20));
            Archive_Load(ar, (ATL.CStringT*)((nint)record + 24));
        }
    }

    /// <summary>
    /// Factory for the balance rule object: 48 bytes.
    /// </summary>
    internal static unsafe CObject* CreateBalanceRuleObject()
    {
        CBalanceRuleObject* memory = (CBalanceRuleObject*)@new(48u);
        bool constructed = false;
        CBalanceRuleObject* created;
        try
        {
            created = memory != null ? BalanceRuleObject_Construct(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)memory);
            }
        }
        return (CObject*)created;
    }

    internal static unsafe CRuntimeClass* BalanceRuleObjectBaseClass()
    {
        return Object_GetThisClass();
    }

    internal static unsafe void InitBalanceRuleObjectClass()
    {
        AfxClassInit(BalanceRuleObject_GetThisClass());
    }

    internal static unsafe CArchive* ReadObject(CArchive* ar, CBalanceRuleObject** pOb)
    {
        *(int*)pOb = Archive_ReadObject(ar, BalanceRuleObject_GetThisClass());
        return ar;
    }

    /// <summary>
    /// Store writes all seven fields: strings at 4, 8 and 12, then doubles at 16 through 40. The
    /// load branch depends on the application object's word at offset 276.
    /// </summary>
    internal static unsafe void SerializeBalanceRuleObject(CBalanceRuleObject* record, CArchive* ar)
    {
        CIXVETRAApp* app = (CIXVETRAApp*)*(int*)((nint)AfxGetModuleState() + 4);
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            Archive_Store(ar, (ATL.CStringT*)((nint)record + 4));
            Archive_Store(ar, (ATL.CStringT*)((nint)record + 8));
            Archive_Store(ar, (ATL.CStringT*)((nint)record + 12));
            Archive_Store(ar, *(double*)((nint)record + 16));
            Archive_Store(ar, *(double*)((nint)record + 24));
            Archive_Store(ar, *(double*)((nint)record + 32));
            Archive_Store(ar, *(double*)((nint)record + 40));
        }
        else
        {
            // The first string is loaded only when that word is above 74. At 74 or below, the
            // stream is read as starting with the string at 8, and the field at 4 keeps whatever
            // value it had before the load.
            if (*(int*)((nint)app + 276) > 74)
            {
                Archive_Load(ar, (ATL.CStringT*)((nint)record + 4));
            }
            Archive_Load(ar, (ATL.CStringT*)((nint)record + 8));
            Archive_Load(ar, (ATL.CStringT*)((nint)record + 12));
            Archive_Load(ar, (double*)((nint)record + 16));
            Archive_Load(ar, (double*)((nint)record + 24));
            Archive_Load(ar, (double*)((nint)record + 32));
            Archive_Load(ar, (double*)((nint)record + 40));
        }
    }

    /// <summary>
    /// Factory for CMatInPieceQObject: 20 bytes.
    /// </summary>
    internal static unsafe CObject* CreateMatInPieceQObject()
    {
        CMatInPieceQObject* memory = (CMatInPieceQObject*)@new(20u);
        bool constructed = false;
        CMatInPieceQObject* created;
        try
        {
            created = memory != null ? MatInPieceQObject_Construct(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)memory);
            }
        }
        return (CObject*)created;
    }

    internal static unsafe CRuntimeClass* MatInPieceQObjectBaseClass()
    {
        return Object_GetThisClass();
    }

    internal static unsafe void InitMatInPieceQObjectClass()
    {
        AfxClassInit(MatInPieceQObject_GetThisClass());
    }

    internal static unsafe CArchive* ReadObject(CArchive* ar, CMatInPieceQObject** pOb)
    {
        *(int*)pOb = Archive_ReadObject(ar, MatInPieceQObject_GetThisClass());
        return ar;
    }

    /// <summary>
    /// Two strings, then a 16-bit value at 12 and a 32-bit value at 16, in the same order in both
    /// directions.
    /// </summary>
    internal static unsafe void SerializeMatInPieceQObject(CMatInPieceQObject* record, CArchive* ar)
    {
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            Archive_Store(ar, (ATL.CStringT*)((nint)record + 4));
            Archive_Store(ar, (ATL.CStringT*)((nint)record + 8));
            Archive_Store(ar, *(ushort*)((nint)record + 12));
            Archive_Store(ar, *(int*)((nint)record + 16));
        }
        else
        {
            Archive_Load(ar, (ATL.CStringT*)((nint)record + 4));
            Archive_Load(ar, (ATL.CStringT*)((nint)record + 8));
            Archive_Load(ar, (ushort*)((nint)record + 12));
            Archive_Load(ar, (int*)((nint)record + 16));
        }
    }

    /// <summary>
    /// Factory for CMatInLenQObject: 40 bytes.
    /// </summary>
    internal static unsafe CObject* CreateMatInLenQObject()
    {
        CMatInLenQObject* memory = (CMatInLenQObject*)@new(40u);
        bool constructed = false;
        CMatInLenQObject* created;
        try
        {
            created = memory != null ? MatInLenQObject_Construct(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)memory);
            }
        }
        return (CObject*)created;
    }

    internal static unsafe CRuntimeClass* MatInLenQObjectBaseClass()
    {
        return Object_GetThisClass();
    }

    internal static unsafe void InitMatInLenQObjectClass()
    {
        AfxClassInit(MatInLenQObject_GetThisClass());
    }

    internal static unsafe CArchive* ReadObject(CArchive* ar, CMatInLenQObject** pOb)
    {
        *(int*)pOb = Archive_ReadObject(ar, MatInLenQObject_GetThisClass());
        return ar;
    }

    /// <summary>
    /// Store writes ten fields in this order: strings at 4 and 8, five 16-bit values at 12 through
    /// 20, 32-bit values at 24 and 28, and a double at 32.
    /// </summary>
    internal static unsafe void SerializeMatInLenQObject(CMatInLenQObject* record, CArchive* ar)
    {
        CIXVETRAApp* app = (CIXVETRAApp*)*(int*)((nint)AfxGetModuleState() + 4);
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            Archive_Store(ar, (ATL.CStringT*)((nint)record + 4));
            Archive_Store(ar, (ATL.CStringT*)((nint)record + 8));
            Archive_Store(ar, *(ushort*)((nint)record + 12));
            Archive_Store(ar, *(ushort*)((nint)record + 14));
            Archive_Store(ar, *(ushort*)((nint)record + 16));
            Archive_Store(ar, *(ushort*)((nint)record + 18));
            Archive_Store(ar, *(ushort*)((nint)record + 20));
            Archive_Store(ar, *(int*)((nint)record + 24));
            Archive_Store(ar, *(int*)((nint)record + 28));
            Archive_Store(ar, *(double*)((nint)record + 32));
        }
        else
        {
            Archive_Load(ar, (ATL.CStringT*)((nint)record + 4));
            Archive_Load(ar, (ATL.CStringT*)((nint)record + 8));
            Archive_Load(ar, (ushort*)((nint)record + 12));
            Archive_Load(ar, (ushort*)((nint)record + 14));
            Archive_Load(ar, (ushort*)((nint)record + 16));
            Archive_Load(ar, (ushort*)((nint)record + 18));
            Archive_Load(ar, (ushort*)((nint)record + 20));
            Archive_Load(ar, (int*)((nint)record + 24));
            Archive_Load(ar, (int*)((nint)record + 28));
            // The trailing double is loaded only when the application word at offset 276 is above
            // 50; otherwise it keeps its prior value. Because this optional field comes last, the
            // fields before it are read the same way in either case.
            if (*(int*)((nint)app + 276) > 50)
            {
                Archive_Load(ar, (double*)((nint)record + 32));
            }
        }
    }

    /// <summary>
    /// Factory for CMatLowThresholdQObject: 80 bytes.
    /// </summary>
    internal static unsafe CObject* CreateMatLowThresholdQObject()
    {
        CMatLowThresholdQObject* memory = (CMatLowThresholdQObject*)@new(80u);
        bool constructed = false;
        CMatLowThresholdQObject* created;
        try
        {
            created = memory != null ? MatLowThresholdQObject_Construct(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)memory);
            }
        }
        return (CObject*)created;
    }

    internal static unsafe CRuntimeClass* MatLowThresholdQObjectBaseClass()
    {
        return Object_GetThisClass();
    }

    internal static unsafe void InitMatLowThresholdQObjectClass()
    {
        AfxClassInit(MatLowThresholdQObject_GetThisClass());
    }

    internal static unsafe CArchive* ReadObject(CArchive* ar, CMatLowThresholdQObject** pOb)
    {
        *(int*)pOb = Archive_ReadObject(ar, MatLowThresholdQObject_GetThisClass());
        return ar;
    }

    /// <summary>
    /// Factory for the glass rule object: 136 bytes.
    /// </summary>
    internal static unsafe CObject* CreateGlassRuleObject()
    {
        CGlassRuleObject* memory = (CGlassRuleObject*)@new(136u);
        bool constructed = false;
        CGlassRuleObject* created;
        try
        {
            created = memory != null ? GlassRuleObject_Construct(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)memory);
            }
        }
        return (CObject*)created;
    }

    internal static unsafe CRuntimeClass* GlassRuleObjectBaseClass()
    {
        return Object_GetThisClass();
    }

    internal static unsafe void InitGlassRuleObjectClass()
    {
        AfxClassInit(GlassRuleObject_GetThisClass());
    }

    internal static unsafe CArchive* ReadObject(CArchive* ar, CGlassRuleObject** pOb)
    {
        *(int*)pOb = Archive_ReadObject(ar, GlassRuleObject_GetThisClass());
        return ar;
    }

    /// <summary>
    /// Factory for CMatRuleObject: 92 bytes.
    /// </summary>
    internal static unsafe CObject* CreateMatRuleObject()
    {
        CMatRuleObject* memory = (CMatRuleObject*)@new(92u);
        bool constructed = false;
        CMatRuleObject* created;
        try
        {
            created = memory != null ? MatRuleObject_Construct(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)memory);
            }
        }
        return (CObject*)created;
    }

    internal static unsafe CRuntimeClass* MatRuleObjectBaseClass()
    {
        return Object_GetThisClass();
    }

    internal static unsafe void InitMatRuleObjectClass()
    {
        AfxClassInit(MatRuleObject_GetThisClass());
    }

    internal static unsafe CArchive* ReadObject(CArchive* ar, CMatRuleObject** pOb)
    {
        *(int*)pOb = Archive_ReadObject(ar, MatRuleObject_GetThisClass());
        return ar;
    }

    /// <summary>
    /// Factory for the rule object: 72 bytes.
    /// </summary>
    internal static unsafe CObject* CreateRuleObject()
    {
        CRuleObject* memory = (CRuleObject*)@new(72u);
        bool constructed = false;
        CRuleObject* created;
        try
        {
            created = memory != null ? RuleObject_Construct(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)memory);
            }
        }
        return (CObject*)created;
    }

    internal static unsafe CRuntimeClass* RuleObjectBaseClass()
    {
        return Object_GetThisClass();
    }

    internal static unsafe void InitRuleObjectClass()
    {
        AfxClassInit(RuleObject_GetThisClass());
    }

    internal static unsafe CArchive* ReadObject(CArchive* ar, CRuleObject** pOb)
    {
        *(int*)pOb = Archive_ReadObject(ar, RuleObject_GetThisClass());
        return ar;
    }

    /// <summary>
    /// Factory for CLenAdjRuleObject: 48 bytes.
    /// </summary>
    internal static unsafe CObject* CreateLenAdjRuleObject()
    {
        CLenAdjRuleObject* memory = (CLenAdjRuleObject*)@new(48u);
        bool constructed = false;
        CLenAdjRuleObject* created;
        try
        {
            created = memory != null ? LenAdjRuleObject_Construct(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)memory);
            }
        }
        return (CObject*)created;
    }

    internal static unsafe CRuntimeClass* LenAdjRuleObjectBaseClass()
    {
        return Object_GetThisClass();
    }

    /// <summary>
    /// Registers the CLenAdjRuleObject runtime class so that archives can recreate it by class
    /// name.
    /// </summary>
    internal static unsafe void InitLenAdjRuleObjectClass()
    {
        AfxClassInit(LenAdjRuleObject_GetThisClass());
    }
}
