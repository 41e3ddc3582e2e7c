/*
 * Implements the document, serialization, dialog and view routines for company and customer
 * records, a design-creation dialog and a cutting-order view, along with ATL temporary buffers,
 * overflow-checked multiplication and thin GDI and window wrappers. Each routine reaches its
 * object's fields through fixed byte offsets on the raw pointer, so any offset here must match the
 * layout of the matching type. A customer object serializes four strings through Archive_Store or
 * Archive_Load, and the archive's flag picks the direction. The design dialog first lays out a
 * grid preview, then a second preview that copies the first preview's segment flags, then builds
 * opening records that CreateDesignDlg_HasFlaggedOpening scans. The cutting-order view must be
 * loaded from a cutting object before it charges bars for offcuts.
 */
using System;


	internal partial class Module1
	{
		
		/// <summary>
		/// Passes the path string held at offset 280 of the document to the base open handler and
		/// turns its result into 1 or 0.
		/// </summary>
		internal static unsafe int CompanyDoc_OnOpenDocument(CCompanyDoc* b, sbyte* lpszPathName)
		{
			sbyte* pathName = SimpleString_GetString((ATL.CSimpleStringT*)((sbyte*)b + 280));
			return Document_OnOpenDocument((CDocument*)b, pathName) != 0 ? 1 : 0;
		}
		
		/// <summary>
		/// Uses the same stored path as CompanyDoc_OnOpenDocument and returns the base save result
		/// unchanged.
		/// </summary>
		internal unsafe static int CompanyDoc_OnSaveDocument(CCompanyDoc* b, sbyte* lpszPathName)
		{
			sbyte* pathName = SimpleString_GetString((ATL.CSimpleStringT*)((sbyte*)b + 280));
			return Document_OnSaveDocument((CDocument*)b, pathName);
		}
		
		internal unsafe static CObject* CustomerObject_CreateObject()
		{
			// Allocates the 20-byte customer object. The flag below tells the finally block
			// whether construction finished.
			CCustomerObject* customer = (CCustomerObject*)@new(20u);
			bool constructed = false;
			CCustomerObject* result;
			try
			{
				if (customer != null)
				{
					result = CustomerObject_Construct(customer);
					constructed = true;
				}
				else
				{
					result = null;
					constructed = true;
				}
			}
			finally
			{
				// The flag is still false only when CustomerObject_Construct throws, and then the
				// raw memory is released through the delete routine while the exception goes on. A
				// null allocation skips construction and returns null.
				if (!constructed)
				{
					___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)customer);
				}
			}
			return (CObject*)result;
		}
		
		internal unsafe static CRuntimeClass* CustomerObject_GetBaseClass()
		{
			return Object_GetThisClass();
		}
		
		internal unsafe static void CustomerObject_ClassInit()
		{
			AfxClassInit(CustomerObject_GetThisClass());
		}
		
		/// <summary>
		/// Reads an object checked against the customer runtime class and stores it through pOb. It
		/// returns the archive so that calls can be chained.
		/// </summary>
		internal unsafe static CArchive* Archive_Load(CArchive* ar, CCustomerObject** pOb)
		{
			*(int*)pOb = Archive_ReadObject(ar, CustomerObject_GetThisClass());
			return ar;
		}
		
		internal unsafe static void CustomerObject_Serialize(CCustomerObject* b, CArchive* ar)
		{
			// Bit 0 of the int at offset 24 is the loading flag, the same test as
			// Archive_IsLoading, so a clear bit means storing.
			if ((*(int*)((sbyte*)ar + 24) & 1) == 0)
			{
				// The strings are written in the order 8, 4, 16, 12 and read back in that same
				// order. Changing one branch without the other shifts every field in saved data.
				Archive_Store(ar, (ATL.CStringT*)((sbyte*)b + 8));
				Archive_Store(ar, (ATL.CStringT*)((sbyte*)b + 4));
				Archive_Store(ar, (ATL.CStringT*)((sbyte*)b + 16));
				Archive_Store(ar, (ATL.CStringT*)((sbyte*)b + 12));
			}
			else
			{
				Archive_Load(ar, (ATL.CStringT*)((sbyte*)b + 8));
				Archive_Load(ar, (ATL.CStringT*)((sbyte*)b + 4));
				Archive_Load(ar, (ATL.CStringT*)((sbyte*)b + 16));
				Archive_Load(ar, (ATL.CStringT*)((sbyte*)b + 12));
			}
		}
		
		internal unsafe static void CompanyDoc_OnCloseDocument(CCompanyDoc* b)
		{
			Document_OnCloseDocument((CDocument*)b);
		}
		
		internal unsafe static CArchive* Archive_Store(CArchive* b, ATL.CStringT* str)
		{
			// Writes the length prefix, then exactly that many chars from the string buffer, so an
			// empty string writes only the prefix.
			AfxWriteStringLength(b, (uint)SimpleString_GetLength((ATL.CSimpleStringT*)str), (ushort)0);
			Archive_Write(b, (void*)SimpleString_GetString((ATL.CSimpleStringT*)str), (uint)SimpleString_GetLength((ATL.CSimpleStringT*)str));
			return b;
		}
		
		internal unsafe static ATL.CWideTempBuffer* WideTempBuffer_Construct(ATL.CWideTempBuffer* b, uint nElements)
		{
			*(int*)b = 0;
			// Sizes in bytes at two per element, so up to 64 wide chars stay inline: 64 elements
			// give 128 bytes, while 65 give 130 and go to the heap. An overflowing product throws
			// inside AtlMultiplyThrow before anything is allocated.
			uint size = AtlMultiplyThrow(nElements, 2u);
			if (size > 128u)
			{
				WideTempBuffer_AllocateHeap(b, size);
			}
			else
			{
				*(int*)b = (int)((sbyte*)b + 4);
			}
			return b;
		}
		
		internal unsafe static ATL.CTempBuffer* TempBuffer_Construct(ATL.CTempBuffer* b, uint nElements)
		{
			*(int*)b = 0;
			// Uses one byte per element, so 128 elements stay inline and 129 use malloc.
			uint size = AtlMultiplyThrow(nElements, 1u);
			if (size > 128u)
			{
				TempBuffer_AllocateHeap(b, size);
			}
			else
			{
				*(int*)b = (int)((sbyte*)b + 4);
			}
			return b;
		}
		
		/// <summary>
		/// The rich-preview handlers, the unload handler and Document_EmptyVirtual are empty, so
		/// these events do nothing here.
		/// </summary>
		internal unsafe static void Document_OnRichPreviewBackColorChanged(CDocument* b)
		{
		}
		
		internal unsafe static void Document_OnRichPreviewFontChanged(CDocument* b)
		{
		}
		
		internal unsafe static void Document_OnRichPreviewSiteChanged(CDocument* b)
		{
		}
		
		internal unsafe static void Document_OnRichPreviewTextColorChanged(CDocument* b)
		{
		}
		
		internal unsafe static void Document_OnUnloadHandler(CDocument* b)
		{
		}
		
		/// <summary>
		/// The modified flag lives at offset 72, and Document_IsModified reads it back.
		/// </summary>
		internal unsafe static void Document_SetModifiedFlag(CDocument* b, int bModified)
		{
			*(int*)((sbyte*)b + 72) = bModified;
		}
		
		internal unsafe static int Document_IsModified(CDocument* b)
		{
			// Returns the raw int, so any nonzero value passed to Document_SetModifiedFlag counts
			// as modified.
			return *(int*)((sbyte*)b + 72);
		}
		
		internal unsafe static void Document_EmptyVirtual(CDocument* b)
		{
		}
		
		internal unsafe static void* DocumentAdapter_GetDocument(CDocument.CDocumentAdapter* b)
		{
			// The adapter holds the document pointer as an int at offset 8.
			return (void*)*(int*)((sbyte*)b + 8);
		}
		
		/// <summary>
		/// On allocation failure AtlThrowImpl throws, so a null pointer is never stored.
		/// </summary>
		internal unsafe static void TempBuffer_AllocateHeap(ATL.CTempBuffer* b, uint nBytes)
		{
			sbyte* buffer = (sbyte*)malloc(nBytes);
			if (buffer == null)
			{
				AtlThrowImpl(-2147024882);
			}
			*(int*)b = (int)buffer;
		}
		
		internal unsafe static sbyte* TempBuffer_AllocateBytes(ATL.CTempBuffer* b, uint nBytes)
		{
			// Takes a byte count directly, with no element multiply and no overflow check, and
			// applies the same 128-byte inline limit as TempBuffer_Construct.
			if (nBytes > 128u)
			{
				TempBuffer_AllocateHeap(b, nBytes);
			}
			else
			{
				*(int*)b = (int)((sbyte*)b + 4);
			}
			// Returns whichever storage was chosen, inline or heap, by reading back the stored
			// pointer.
			return (sbyte*)(*(int*)b);
		}
		
		internal unsafe static sbyte* TempBuffer_Allocate(ATL.CTempBuffer* b, uint nElements)
		{
			// Makes the same inline-or-heap choice as TempBuffer_Construct, but does not zero the
			// pointer first, and returns the storage.
			uint size = AtlMultiplyThrow(nElements, 1u);
			if (size > 128u)
			{
				TempBuffer_AllocateHeap(b, size);
			}
			else
			{
				*(int*)b = (int)((sbyte*)b + 4);
			}
			return (sbyte*)(*(int*)b);
		}
		
		internal unsafe static void* CRTAllocator_Allocate(uint nBytes)
		{
			return (void*)malloc(nBytes);
		}
		
		internal unsafe static void WideTempBuffer_AllocateHeap(ATL.CWideTempBuffer* b, uint nBytes)
		{
			char* buffer = (char*)malloc(nBytes);
			if (buffer == null)
			{
				AtlThrowImpl(-2147024882);
			}
			*(int*)b = (int)buffer;
		}
		
		/// <summary>
		/// The 128 limit is in bytes, so 64 wide chars fit inline.
		/// </summary>
		internal unsafe static char* WideTempBuffer_AllocateBytes(ATL.CWideTempBuffer* b, uint nBytes)
		{
			if (nBytes > 128u)
			{
				WideTempBuffer_AllocateHeap(b, nBytes);
			}
			else
			{
				*(int*)b = (int)((sbyte*)b + 4);
			}
			return (char*)(*(int*)b);
		}
		
		internal unsafe static int HRESULT_FROM_WIN32(uint x)
		{
			uint result;
			// Values whose signed form is zero or negative pass through unchanged, so 0 stays 0
			// and an already formed negative code is returned as it is.
			if ((int)x <= 0)
			{
				result = x;
			}
			else
			{
				// Keeps the low 16 bits and ORs in the fixed high bits. For x = 5 the result is
				// 2147942405 as unsigned, which is -2147024891 as an int.
				result = ((x & 65535u) | 2147942400u);
			}
			return (int)result;
		}
		
		internal unsafe static int AtlMultiply(uint* piResult, uint iLeft, uint iRight)
		{
			// Multiplying in 64 bits makes the overflow test exact. For example, 65536 × 65536 =
			// 4294967296 exceeds the 32-bit maximum, so the call returns the negative code and
			// leaves piResult untouched.
			ulong product = (ulong)iLeft * (ulong)iRight;
			int result;
			if (product > 4294967295UL)
			{
				result = -2147024362;
			}
			else
			{
				*(int*)piResult = (int)((uint)product);
				result = 0;
			}
			return result;
		}
		
		/// <summary>
		/// Multiplies in 64 bits. A product above 32 bits goes to AtlThrowImpl, which throws, so the 0
		/// default is never used as a size.
		/// </summary>
		internal unsafe static uint AtlMultiplyThrow(uint tLeft, uint tRight)
		{
			ulong product = (ulong)tLeft * (ulong)tRight;
			uint result = 0u;
			if (product <= 4294967295UL)
			{
				result = (uint)product;
			}
			else
			{
				AtlThrowImpl(-2147024362);
			}
			return result;
		}
		
		internal unsafe static char* WideTempBuffer_Allocate(ATL.CWideTempBuffer* b, uint nElements)
		{
			// Makes the same choice as WideTempBuffer_Construct, but without zeroing the pointer
			// first, and returns the chosen storage.
			uint size = AtlMultiplyThrow(nElements, 2u);
			if (size > 128u)
			{
				WideTempBuffer_AllocateHeap(b, size);
			}
			else
			{
				*(int*)b = (int)((sbyte*)b + 4);
			}
			return (char*)(*(int*)b);
		}
		
		internal unsafe static char* WideTempBuffer_GetPointer(ATL.CWideTempBuffer* b)
		{
			return (char*)(*(int*)b);
		}
		
		internal unsafe static void WideTempBuffer_FreeHeap(ATL.CWideTempBuffer* b)
		{
			free((void*)(*(int*)b));
		}
		
		internal unsafe static void WideTempBuffer_Destruct(ATL.CWideTempBuffer* b)
		{
			// Frees only when the pointer no longer points at the inline storage at offset 4, so a
			// buffer that stayed inline frees nothing.
			if (!(*(int*)b == (int)((sbyte*)b + 4)))
			{
				WideTempBuffer_FreeHeap(b);
			}
		}
		
		internal unsafe static sbyte* TempBuffer_GetPointer(ATL.CTempBuffer* b)
		{
			return (sbyte*)(*(int*)b);
		}
		
		internal unsafe static void CRTAllocator_Free(void* p)
		{
			free(p);
		}
		
		internal unsafe static void TempBuffer_FreeHeap(ATL.CTempBuffer* b)
		{
			free((void*)(*(int*)b));
		}
		
		internal unsafe static void TempBuffer_Destruct(ATL.CTempBuffer* b)
		{
			if (!(*(int*)b == (int)((sbyte*)b + 4)))
			{
				TempBuffer_FreeHeap(b);
			}
		}
		
		internal unsafe static int Archive_IsLoading(CArchive* b)
		{
			return *(int*)((sbyte*)b + 24) & 1;
		}
		
		internal unsafe static int Archive_IsStoring(CArchive* b)
		{
			// This is the complement of Archive_IsLoading: it returns 1 when bit 0 at offset 24 is
			// clear.
			return ~*(int*)((sbyte*)b + 24) & 1;
		}
		
		/// <summary>
		/// The code raised by TempBuffer_AllocateHeap and WideTempBuffer_AllocateHeap on allocation failure becomes a memory exception. Every
		/// other code becomes an OLE exception.
		/// </summary>
		internal static void AtlThrowImpl(int hr)
		{
			if (hr == -2147024882)
			{
				AfxThrowMemoryException();
			}
			AfxThrowOleException(hr);
		}
		
		internal unsafe static void CompanyInfoDlg_DoDataExchange(CCompanyInfoDlg* b, CDataExchange* pDX)
		{
			// Binds five edit controls to the string members at offsets 168 to 184, four bytes
			// apart. pDX decides whether data moves from the controls to the members or back.
			DDX_Text(pDX, 1063, (ATL.CStringT*)((sbyte*)b + 168));
			DDX_Text(pDX, 1065, (ATL.CStringT*)((sbyte*)b + 172));
			DDX_Text(pDX, 1481, (ATL.CStringT*)((sbyte*)b + 176));
			DDX_Text(pDX, 1444, (ATL.CStringT*)((sbyte*)b + 180));
			DDX_Text(pDX, 1443, (ATL.CStringT*)((sbyte*)b + 184));
		}
		
		internal unsafe static AFX_MSGMAP* CompanyInfoDlg_GetMessageMap(CCompanyInfoDlg* b)
		{
			return CompanyInfoDlg_GetThisMessageMap();
		}
		
		internal unsafe static int CompanyInfoDlg_OnInitDialog(CCompanyInfoDlg* b)
		{
			// Returns 1 after base initialisation, so the framework sets the focus to the first
			// control.
			Dialog_OnInitDialog((CDialog*)b);
			return 1;
		}
		
		internal unsafe static void CompanyInfoDlg_OnCancel(CCompanyInfoDlg* b)
		{
			Dialog_OnCancel((CDialog*)b);
		}
		
		internal unsafe static void CreateDesignDlg_DoDataExchange(CCreateDesignDlg* b, CDataExchange* pDX)
		{
			// DDX_Radio moves the zero-based index of the checked button, in the group that starts
			// at control 1255, to or from the int at offset 176.
			DDX_CBString(pDX, 1006, (ATL.CStringT*)((sbyte*)b + 172));
			DDX_Radio(pDX, 1255, (int*)((sbyte*)b + 176));
		}
		
		internal unsafe static AFX_MSGMAP* CreateDesignDlg_GetMessageMap(CCreateDesignDlg* b)
		{
			return CreateDesignDlg_GetThisMessageMap();
		}
		
		internal unsafe static void CreateDesignDlg_OnCancel(CCreateDesignDlg* b)
		{
			Dialog_OnCancel((CDialog*)b);
		}
		
		/// <summary>
		/// Scales the design size (width at 328, height at 324) so that its longer side fits the
		/// preview span at 300, then centres the frame and fills the segment tables. For width
		/// 2000, height 1000 and span 200 the scale is 10 and the frame is 200 by 100.
		/// </summary>
		internal unsafe static void CreateDesignDlg_LayOutFirstPreview(CCreateDesignDlg* b)
		{
			int width = *(int*)((sbyte*)b + 328);
			int height = *(int*)((sbyte*)b + 324);
			double* scale = (double*)((sbyte*)b + 352);
			if (width > height)
			{
				*scale = (double)width / (double)(*(int*)((sbyte*)b + 300));
			}
			else
			{
				*scale = (double)height / (double)(*(int*)((sbyte*)b + 300));
			}
			double factor = *scale;
			int frameWidth = (int)(width / factor);
			int frameHeight = (int)(height / factor);
			// The inner height leaves out the band whose height is at 312, scaled by the same
			// factor.
			int innerHeight = (int)((height - *(int*)((sbyte*)b + 312)) / factor);
			*(int*)((sbyte*)b + 336) = frameWidth;
			*(int*)((sbyte*)b + 340) = frameHeight;
			*(int*)((sbyte*)b + 344) = innerHeight;
			int margin = *(int*)((sbyte*)b + 332);
			// Centres the frame on the midpoint of the sizes at 308 and 304 plus the margin at
			// 332, shifted by the origin at 184 and 188.
			int left = (*(int*)((sbyte*)b + 308) + margin) / 2 + *(int*)((sbyte*)b + 184) - frameWidth / 2;
			*(int*)((sbyte*)b + 216) = left;
			int top = (*(int*)((sbyte*)b + 304) + margin) / 2 + *(int*)((sbyte*)b + 188) - frameHeight / 2;
			*(int*)((sbyte*)b + 220) = top;
			*(int*)((sbyte*)b + 224) = frameWidth + left;
			*(int*)((sbyte*)b + 228) = innerHeight + top;
			*(int*)((sbyte*)b + 232) = left - 6;
			*(int*)((sbyte*)b + 236) = innerHeight + top;
			*(int*)((sbyte*)b + 240) = frameWidth + left + 6;
			*(int*)((sbyte*)b + 244) = top + frameHeight;
			*(int*)((sbyte*)b + 296) = frameWidth / (*(int*)((sbyte*)b + 320) + 1);
			int rowCount = *(int*)((sbyte*)b + 316) + 1;
			*(int*)((sbyte*)b + 292) = innerHeight / rowCount;
			// Vertical segments take one 20-byte record per interior line in each row, stored row
			// by row. Each record's flag sits at entry − 4 and is reset to 0, followed by x1, y1,
			// x2, y2 spanning that row at x = column × cell width + left. With one interior line
			// and two rows, this fills records 0 and 1.
			int segment = 0;
			int row = 0;
			if (0 < rowCount)
			{
				do
				{
					if (0 < *(int*)((sbyte*)b + 320))
					{
						int column = 1;
						sbyte* entry = (sbyte*)b + segment * 20 + 18392;
						do
						{
							*(int*)(entry - 4) = 0;
							*(int*)entry = column * *(int*)((sbyte*)b + 296) + *(int*)((sbyte*)b + 216);
							*(int*)(entry + 4) = *(int*)((sbyte*)b + 292) * row + *(int*)((sbyte*)b + 220);
							*(int*)(entry + 8) = column * *(int*)((sbyte*)b + 296) + *(int*)((sbyte*)b + 216);
							*(int*)(entry + 12) = (row + 1) * *(int*)((sbyte*)b + 292) + *(int*)((sbyte*)b + 220);
							segment++;
							entry += 20;
							column++;
						}
						while (column - 1 < *(int*)((sbyte*)b + 320));
					}
					row++;
				}
				while (row < *(int*)((sbyte*)b + 316) + 1);
			}
			// Horizontal segments take one record per column cell for each interior line from 1 to
			// the value at 316. Each record holds a flag first and then the span from column to
			// column + 1 at that line's y, stored from offset 388.
			int horizontal = 0;
			if (0 < *(int*)((sbyte*)b + 316))
			{
				int line = 1;
				do
				{
					int column = 0;
					if (0 < *(int*)((sbyte*)b + 320) + 1)
					{
						sbyte* entry = (sbyte*)b + horizontal * 20 + 392;
						do
						{
							*(int*)(entry - 4) = 0;
							*(int*)entry = column * *(int*)((sbyte*)b + 296) + *(int*)((sbyte*)b + 216);
							*(int*)(entry + 4) = line * *(int*)((sbyte*)b + 292) + *(int*)((sbyte*)b + 220);
							int nextColumn = column + 1;
							*(int*)(entry + 8) = nextColumn * *(int*)((sbyte*)b + 296) + *(int*)((sbyte*)b + 216);
							*(int*)(entry + 12) = line * *(int*)((sbyte*)b + 292) + *(int*)((sbyte*)b + 220);
							horizontal++;
							entry += 20;
							column = nextColumn;
						}
						while (column < *(int*)((sbyte*)b + 320) + 1);
					}
					line++;
				}
				while (line - 1 < *(int*)((sbyte*)b + 316));
			}
		}
		
		/// <summary>
		/// Scans the opening records built by CreateDesignDlg_BuildOpenings (count at 288, 204
		/// bytes each, starting at 72388) and stops at the first one whose leading int is 1. An
		/// empty list returns 0.
		/// </summary>
		internal unsafe static int CreateDesignDlg_HasFlaggedOpening(CCreateDesignDlg* b)
		{
			int result = 0;
			int index = 0;
			int count = *(int*)((sbyte*)b + 288);
			if (0 < count)
			{
				sbyte* entry = (sbyte*)b + 72388;
				do
				{
					if (*(int*)entry == 1)
					{
						result = 1;
						break;
					}
					index++;
					entry += 204;
				}
				while (index < count);
			}
			return result;
		}
		
		/// <summary>
		/// Splits the grid into openings bounded by flagged segments or the frame. A cell starts an
		/// opening only if its left edge is the frame or a flagged vertical segment, and its top
		/// edge is the frame or a flagged horizontal segment. Cells that fail either test lie
		/// inside an opening that is already recorded.
		/// </summary>
		internal unsafe static void CreateDesignDlg_BuildOpenings(CCreateDesignDlg* b)
		{
			int rightColumn = 0;
			int bottomRow = 0;
			int rightX = 0;
			int bottomY = 0;
			*(int*)((sbyte*)b + 288) = 0;
			for (int row = 0; row < *(int*)((sbyte*)b + 316) + 1; row++)
			{
				for (int column = 0; column < *(int*)((sbyte*)b + 320) + 1; column++)
				{
					int leftColumn;
					int leftX;
					if (column == 0)
					{
						leftColumn = 0;
						leftX = *(int*)((sbyte*)b + 216);
					}
					else
					{
						// Vertical segments are stored (value at 320) per row, so interior line
						// number column in row sits at index column + (value at 320) × row − 1.
						int index = column + *(int*)((sbyte*)b + 320) * row - 1;
						sbyte* entry = (sbyte*)b + index * 20;
						if (*(int*)(entry + 18388) != 1)
						{
							continue;
						}
						leftColumn = column;
						leftX = *(int*)(entry + 18392);
					}
					int topRow;
					int topY;
					if (row == 0)
					{
						topRow = 0;
						topY = *(int*)((sbyte*)b + 220);
					}
					else
					{
						// Horizontal line number row sits in block row − 1 of (columns + 1)
						// records, at position column.
						int index = (*(int*)((sbyte*)b + 320) + 1) * (row - 1) + column;
						sbyte* entry = (sbyte*)b + index * 20;
						if (*(int*)(entry + 388) != 1)
						{
							continue;
						}
						topRow = row;
						topY = *(int*)(entry + 396);
					}
					int columns = *(int*)((sbyte*)b + 320);
					// Scans right along the same row for the nearest flagged vertical segment.
					// Reaching columns + 1 falls back to the frame's right edge at 224.
					for (int next = column + 1; next <= columns + 1; next++)
					{
						if (next == columns + 1)
						{
							rightColumn = next;
							rightX = *(int*)((sbyte*)b + 224);
							break;
						}
						int index = next + columns * row - 1;
						if (*(int*)((sbyte*)b + index * 20 + 18388) == 1)
						{
							rightColumn = next;
							rightX = *(int*)((sbyte*)b + index * 20 + 18392);
							break;
						}
					}
					int rows = *(int*)((sbyte*)b + 316) + 1;
					// This simplifies to (columns + 1) × row + column, the record for horizontal
					// line row + 1 under this column. Each step down adds columns + 1, and
					// reaching the last row falls back to the inner bottom at 228.
					int segment = column + ((columns + 1) * (row + 1) - columns) - 1;
					for (int next = row + 1; next <= rows; next++)
					{
						if (next == rows)
						{
							bottomRow = next;
							bottomY = *(int*)((sbyte*)b + 228);
							break;
						}
						if (*(int*)((sbyte*)b + segment * 20 + 388) == 1)
						{
							bottomRow = next;
							bottomY = *(int*)((sbyte*)b + segment * 20 + 396);
							break;
						}
						segment += columns + 1;
					}
					// Appends a record at the current count holding flag 0, the column and row
					// bounds, the four coordinates and a trailing 0. In a 2 × 2 grid with nothing
					// flagged this yields one opening over the whole inner frame. Flagging the
					// vertical segment in row 0 also gives cell (0,1) an opening and stops cell
					// (0,0) at column 1.
					sbyte* record = (sbyte*)b + *(int*)((sbyte*)b + 288) * 204;
					*(int*)(record + 72388) = 0;
					*(int*)(record + 72392) = leftColumn;
					*(int*)(record + 72396) = rightColumn;
					*(int*)(record + 72400) = topRow;
					*(int*)(record + 72404) = bottomRow;
					*(int*)(record + 72408) = leftX;
					*(int*)(record + 72412) = topY;
					*(int*)(record + 72416) = rightX;
					*(int*)(record + 72420) = bottomY;
					*(int*)(record + 72424) = 0;
					*(int*)((sbyte*)b + 288) = *(int*)((sbyte*)b + 288) + 1;
				}
			}
		}
		
		/// <summary>
		/// Lays out the second preview in the same way from the size at 372 and 368, the band at
		/// 376 and the scale at 360. It writes its frame to offsets 248 to 276 and its cell sizes
		/// to 284 and 280.
		/// </summary>
		internal unsafe static void CreateDesignDlg_LayOutSecondPreview(CCreateDesignDlg* b)
		{
			int width = *(int*)((sbyte*)b + 372);
			int height = *(int*)((sbyte*)b + 368);
			double* scale = (double*)((sbyte*)b + 360);
			if (width > height)
			{
				*scale = (double)width / (double)(*(int*)((sbyte*)b + 300));
			}
			else
			{
				*scale = (double)height / (double)(*(int*)((sbyte*)b + 300));
			}
			double factor = *scale;
			int frameWidth = (int)(width / factor);
			int frameHeight = (int)(height / factor);
			int innerHeight = (int)((height - *(int*)((sbyte*)b + 376)) / factor);
			*(int*)((sbyte*)b + 248) = (*(int*)((sbyte*)b + 308) + *(int*)((sbyte*)b + 332)) / 2 + *(int*)((sbyte*)b + 184) - frameWidth / 2;
			*(int*)((sbyte*)b + 252) = (*(int*)((sbyte*)b + 304) + *(int*)((sbyte*)b + 332)) / 2 + *(int*)((sbyte*)b + 188) - frameHeight / 2;
			int left = *(int*)((sbyte*)b + 248);
			*(int*)((sbyte*)b + 256) = left + frameWidth;
			*(int*)((sbyte*)b + 260) = *(int*)((sbyte*)b + 252) + innerHeight;
			*(int*)((sbyte*)b + 264) = left - 6;
			*(int*)((sbyte*)b + 268) = *(int*)((sbyte*)b + 260);
			*(int*)((sbyte*)b + 272) = *(int*)((sbyte*)b + 256) + 6;
			*(int*)((sbyte*)b + 276) = *(int*)((sbyte*)b + 252) + frameHeight;
			*(int*)((sbyte*)b + 284) = frameWidth / (*(int*)((sbyte*)b + 320) + 1);
			int rowCount = *(int*)((sbyte*)b + 316) + 1;
			*(int*)((sbyte*)b + 280) = innerHeight / rowCount;
			// Each record here starts at the flag, and the flag is copied from the first preview's
			// matching record 36000 bytes earlier, so segments switched on in the first preview
			// stay on in the second.
			int segment = 0;
			int row = 0;
			if (0 < rowCount)
			{
				do
				{
					if (0 < *(int*)((sbyte*)b + 320))
					{
						int column = 1;
						sbyte* entry = (sbyte*)b + segment * 20 + 54388;
						do
						{
							*(int*)entry = *(int*)(entry - 36000);
							*(int*)(entry + 4) = column * *(int*)((sbyte*)b + 284) + *(int*)((sbyte*)b + 248);
							*(int*)(entry + 8) = *(int*)((sbyte*)b + 280) * row + *(int*)((sbyte*)b + 252);
							*(int*)(entry + 12) = column * *(int*)((sbyte*)b + 284) + *(int*)((sbyte*)b + 248);
							*(int*)(entry + 16) = (row + 1) * *(int*)((sbyte*)b + 280) + *(int*)((sbyte*)b + 252);
							segment++;
							entry += 20;
							column++;
						}
						while (column - 1 < *(int*)((sbyte*)b + 320));
					}
					row++;
				}
				while (row < *(int*)((sbyte*)b + 316) + 1);
			}
			// Horizontal records start at 36388 and copy their flags from the first preview's
			// records at 388.
			int horizontal = 0;
			if (0 < *(int*)((sbyte*)b + 316))
			{
				int line = 1;
				do
				{
					int column = 0;
					if (0 < *(int*)((sbyte*)b + 320) + 1)
					{
						sbyte* entry = (sbyte*)b + horizontal * 20 + 36388;
						do
						{
							*(int*)entry = *(int*)(entry - 36000);
							*(int*)(entry + 4) = *(int*)((sbyte*)b + 284) * column + *(int*)((sbyte*)b + 248);
							*(int*)(entry + 8) = line * *(int*)((sbyte*)b + 280) + *(int*)((sbyte*)b + 252);
							int nextColumn = column + 1;
							*(int*)(entry + 12) = nextColumn * *(int*)((sbyte*)b + 284) + *(int*)((sbyte*)b + 248);
							*(int*)(entry + 16) = line * *(int*)((sbyte*)b + 280) + *(int*)((sbyte*)b + 252);
							horizontal++;
							entry += 20;
							column = nextColumn;
						}
						while (column < *(int*)((sbyte*)b + 320) + 1);
					}
					line++;
				}
				while (line - 1 < *(int*)((sbyte*)b + 316));
			}
		}
		
		internal unsafe static CPalette* Palette_FromHandle(HPALETTE__* hPalette)
		{
			return (CPalette*)GdiObject_FromHandle(hPalette);
		}
		
		internal unsafe static CPalette* DC_GetCurrentPalette(CDC* b)
		{
			// Reads the palette selected into the device-context handle at offset 8.
			void* palette = (void*)GetCurrentObject(*(int*)((sbyte*)b + 8), 5u);
			return (CPalette*)GdiObject_FromHandle(palette);
		}
		
		internal unsafe static int Bitmap_CreateCompatibleBitmap(CBitmap* b, CDC* pDC, int nWidth, int nHeight)
		{
			// Creates the bitmap against the handle at offset 4 and returns the result of
			// attaching it.
			return GdiObject_Attach((CGdiObject*)b, (void*)CreateCompatibleBitmap(*(int*)((sbyte*)pDC + 4), nWidth, nHeight));
		}
		
		internal static int abs(int _X)
		{
			// Math.Abs throws OverflowException for int.MinValue instead of returning a negative
			// value.
			return Math.Abs(_X);
		}
		
		internal unsafe static void Wnd_OnMouseMessage1(CWnd* b, uint nFlags, CPoint point)
		{
			Wnd_Default(b);
		}
		
		internal unsafe static int Rect_PtInRect(CRect* b, tagPOINT point)
		{
			return PtInRect((tagRECT*)b, point);
		}
		
		internal unsafe static CRect* Rect_Construct(CRect* c, int l, int t, int r, int bottom)
		{
			*(int*)c = l;
			*(int*)((sbyte*)c + 4) = t;
			*(int*)((sbyte*)c + 8) = r;
			*(int*)((sbyte*)c + 12) = bottom;
			return c;
		}
		
		internal unsafe static int DC_FillRgn(CDC* b, CRgn* pRgn, CBrush* pBrush)
		{
			// A null brush or region wrapper becomes a null handle. Otherwise the handle at offset
			// 4 of the wrapper is used.
			void* brush;
			if (pBrush == null)
			{
				brush = null;
			}
			else
			{
				int handle = *(int*)((sbyte*)pBrush + 4);
				brush = (void*)((IntPtr)handle);
			}
			void* region;
			if (pRgn == null)
			{
				region = null;
			}
			else
			{
				int handle2 = *(int*)((sbyte*)pRgn + 4);
				region = (void*)((IntPtr)handle2);
			}
			int hdc = *(int*)((sbyte*)b + 4);
			IntPtr regionHandle = (IntPtr)region;
			IntPtr brushHandle = (IntPtr)brush;
			return FillRgn(hdc, regionHandle, brushHandle);
		}
		
		internal unsafe static int Rgn_CombineRgn(CRgn* b, CRgn* pRgn1, CRgn* pRgn2, int nCombineMode)
		{
			// Null region wrappers become null handles, and the destination is the handle at
			// offset 4 of b.
			void* second;
			if (pRgn2 == null)
			{
				second = null;
			}
			else
			{
				int handle = *(int*)((sbyte*)pRgn2 + 4);
				second = (void*)((IntPtr)handle);
			}
			void* first;
			if (pRgn1 == null)
			{
				first = null;
			}
			else
			{
				int handle2 = *(int*)((sbyte*)pRgn1 + 4);
				first = (void*)((IntPtr)handle2);
			}
			int destination = *(int*)((sbyte*)b + 4);
			IntPtr firstHandle = (IntPtr)first;
			IntPtr secondHandle = (IntPtr)second;
			return CombineRgn(destination, firstHandle, secondHandle, nCombineMode);
		}
		
		internal unsafe static void Rect_DeflateRect(CRect* b, int x, int y)
		{
			// Shrinks each side by the given amount, so x = 2 makes the rectangle 4 narrower in
			// total.
			InflateRect((tagRECT*)b, -x, -y);
		}
		
		internal unsafe static int Rgn_CreateRectRgn(CRgn* b, int x1, int y1, int x2, int y2)
		{
			return GdiObject_Attach((CGdiObject*)b, (void*)CreateRectRgn(x1, y1, x2, y2));
		}
		
		internal unsafe static int DC_Rectangle(CDC* b, tagRECT* lpRect)
		{
			int hdc = *(int*)((sbyte*)b + 4);
			// Passes left, top, right and bottom from the four ints of lpRect.
			return Rectangle(hdc, *(int*)lpRect, *(int*)((sbyte*)lpRect + 4), *(int*)((sbyte*)lpRect + 8), *(int*)((sbyte*)lpRect + 12));
		}
		
		internal unsafe static tagRECT* Rect_GetRectPointer(CRect* b)
		{
			return (tagRECT*)b;
		}
		
		internal unsafe static void Wnd_GetClientRect(CWnd* b, tagRECT* lpRect)
		{
			GetClientRect(*(int*)((sbyte*)b + 32), lpRect);
		}
		
		internal unsafe static void Rect_SetRect(CRect* b, int x1, int y1, int x2, int y2)
		{
			SetRect((tagRECT*)b, x1, y1, x2, y2);
		}
		
		internal unsafe static CRect* Rect_Construct(CRect* b)
		{
			*(int*)b = 0;
			*(int*)((sbyte*)b + 4) = 0;
			*(int*)((sbyte*)b + 8) = 0;
			*(int*)((sbyte*)b + 12) = 0;
			return b;
		}
		
		internal unsafe static void CustDBDlg_DoDataExchange(CCustDBDlg* b, CDataExchange* pDX)
		{
			DDX_Text(pDX, 1442, (ATL.CStringT*)((sbyte*)b + 172));
			DDX_Text(pDX, 1446, (ATL.CStringT*)((sbyte*)b + 176));
			DDX_Text(pDX, 1069, (ATL.CStringT*)((sbyte*)b + 180));
			DDX_Text(pDX, 1072, (ATL.CStringT*)((sbyte*)b + 184));
			DDX_Text(pDX, 1445, (ATL.CStringT*)((sbyte*)b + 188));
		}
		
		internal unsafe static AFX_MSGMAP* CustDBDlg_GetMessageMap(CCustDBDlg* b)
		{
			return CustDBDlg_GetThisMessageMap();
		}
		
		internal unsafe static int CustDBDlg_OnInitDialog(CCustDBDlg* b)
		{
			Dialog_OnInitDialog((CDialog*)b);
			// A nonzero int at offset 168 disables four of the five bound edits, while control
			// 1072 stays enabled.
			if (*(int*)((sbyte*)b + 168) != 0)
			{
				Wnd_EnableWindow(Wnd_GetDlgItem((CWnd*)b, 1446), 0);
				Wnd_EnableWindow(Wnd_GetDlgItem((CWnd*)b, 1442), 0);
				Wnd_EnableWindow(Wnd_GetDlgItem((CWnd*)b, 1445), 0);
				Wnd_EnableWindow(Wnd_GetDlgItem((CWnd*)b, 1069), 0);
			}
			return 1;
		}
		
		internal unsafe static CRuntimeClass* CustTypeReportParamDlg_GetBaseClass()
		{
			return Dialog_GetThisClass();
		}
		
		internal unsafe static void CustTypeReportParamDlg_DoDataExchange(CCustTypeReportParamDlg* b, CDataExchange* pDX)
		{
			// Each combo id (1381, 1399, 1385, 1567, 1568) is bound twice: to a control member,
			// spaced 128 bytes apart from offset 320, and to a string at 300 to 316 that holds its
			// text. Control 1398 is bound only as a control, and 1497 only as text.
			CCustTypeReportParamDlg* field = (CCustTypeReportParamDlg*)((sbyte*)b + 168);
			DDX_Control(pDX, 1398, (CWnd*)field);
			field = (CCustTypeReportParamDlg*)((sbyte*)b + 296);
			DDX_Text(pDX, 1497, (ATL.CStringT*)field);
			field = (CCustTypeReportParamDlg*)((sbyte*)b + 320);
			DDX_Control(pDX, 1381, (CWnd*)field);
			field = (CCustTypeReportParamDlg*)((sbyte*)b + 448);
			DDX_Control(pDX, 1399, (CWnd*)field);
			field = (CCustTypeReportParamDlg*)((sbyte*)b + 576);
			DDX_Control(pDX, 1385, (CWnd*)field);
			field = (CCustTypeReportParamDlg*)((sbyte*)b + 704);
			DDX_Control(pDX, 1567, (CWnd*)field);
			field = (CCustTypeReportParamDlg*)((sbyte*)b + 832);
			DDX_Control(pDX, 1568, (CWnd*)field);
			field = (CCustTypeReportParamDlg*)((sbyte*)b + 300);
			DDX_CBString(pDX, 1381, (ATL.CStringT*)field);
			field = (CCustTypeReportParamDlg*)((sbyte*)b + 304);
			DDX_CBString(pDX, 1399, (ATL.CStringT*)field);
			field = (CCustTypeReportParamDlg*)((sbyte*)b + 308);
			DDX_CBString(pDX, 1385, (ATL.CStringT*)field);
			field = (CCustTypeReportParamDlg*)((sbyte*)b + 312);
			DDX_CBString(pDX, 1567, (ATL.CStringT*)field);
			field = (CCustTypeReportParamDlg*)((sbyte*)b + 316);
			DDX_CBString(pDX, 1568, (ATL.CStringT*)field);
		}
		
		internal unsafe static AFX_MSGMAP* CustTypeReportParamDlg_GetMessageMap(CCustTypeReportParamDlg* b)
		{
			return CustTypeReportParamDlg_GetThisMessageMap();
		}
		
		internal unsafe static CIXVETRADoc* CuttingOrderView_GetDocument(CCuttingOrderView* b)
		{
			// The document pointer is the int at offset 128 of the view.
			return (CIXVETRADoc*)*(int*)((sbyte*)b + 128);
		}
		
		/// <summary>
		/// Follows the same construct-or-free pattern as CustomerObject_CreateObject. The view is a single large
		/// allocation.
		/// </summary>
		internal unsafe static CObject* CuttingOrderView_CreateObject()
		{
			CCuttingOrderView* view = (CCuttingOrderView*)@new(40351224u);
			bool constructed = false;
			CCuttingOrderView* result;
			try
			{
				if (view != null)
				{
					result = CuttingOrderView_Construct(view);
					constructed = true;
				}
				else
				{
					result = null;
					constructed = true;
				}
			}
			finally
			{
				if (!constructed)
				{
					___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Object_OperatorDelete), (void*)view);
				}
			}
			return (CObject*)result;
		}
		
		internal unsafe static CRuntimeClass* CuttingOrderView_GetBaseClass()
		{
			return RichEditView_GetThisClass();
		}
		
		internal unsafe static AFX_MSGMAP* CuttingOrderView_GetMessageMap(CCuttingOrderView* b)
		{
			return CuttingOrderView_GetThisMessageMap();
		}
		
		internal unsafe static int CuttingOrderView_PreCreateWindow(CCuttingOrderView* b, tagCREATESTRUCTA* cs)
		{
			return RichEditView_PreCreateWindow((CRichEditView*)b, cs);
		}
		
		/// <summary>
		/// Copies the whole-bar flag, a second short and the bar length from the cutting object into
		/// the view, then replaces the view's bitmap with one loaded from the path held in the
		/// object.
		/// </summary>
		internal unsafe static void CuttingOrderView_LoadFromCuttingObject(CCuttingOrderView* b, CCuttingObject* pCOb)
		{
			*(short*)((sbyte*)b + 4620) = *(short*)((sbyte*)pCOb + 200102);
			*(short*)((sbyte*)b + 4622) = *(short*)((sbyte*)pCOb + 200100);
			*(int*)((sbyte*)b + 4624) = *(int*)((sbyte*)pCOb + 200096);
			// Copies the string at 200028 into the view. The bitmap path read next is the string
			// at 200040.
			String_Assign((ATL.CStringT*)((sbyte*)b + 4628), (ATL.CStringT*)((sbyte*)pCOb + 200028));
			CBitmap* bitmap = (CBitmap*)((sbyte*)b + 4564);
			HBITMAP__* hBitmap = (HBITMAP__*)LoadImageA(IntPtr.Zero, (IntPtr)SimpleString_GetString((ATL.CSimpleStringT*)((sbyte*)pCOb + 200040)), IMAGE_BITMAP, 0, 0, 8272u);
			// The old bitmap is deleted before the new handle is attached, whatever LoadImageA
			// returned.
			GdiObject_DeleteObject((CGdiObject*)bitmap);
			GdiObject_Attach((CGdiObject*)bitmap, hBitmap);
		}
		
		/// <summary>
		/// Charges the bar an offcut was cut from, in quarter bars. When the flag copied in CuttingOrderView_LoadFromCuttingObject is
		/// 1, a whole bar is always charged. Otherwise the larger the offcut, the smaller the
		/// charge. For a 6000 bar length: offcut 5000 adds 0.25, 3500 adds 0.5, 2000 adds 0.75 and
		/// 1000 adds 1.0. The comparisons are strict, so an offcut of exactly 4500 is charged 0.5,
		/// not 0.25.
		/// </summary>
		internal unsafe static double CuttingOrderView_ChargeBarForOffcut(CCuttingOrderView* b, double lOffCut, double fnBars)
		{
			double result;
			if (*(short*)((sbyte*)b + 4620) == 1)
			{
				result = fnBars + 1.0;
			}
			else
			{
				// This is the bar length copied from the cutting object in CuttingOrderView_LoadFromCuttingObject, so CuttingOrderView_LoadFromCuttingObject must run
				// before this method is used.
				double barLength = (double)(*(int*)((sbyte*)b + 4624));
				if (lOffCut > barLength * 0.75)
				{
					fnBars += 0.25;
				}
				else if (lOffCut > barLength * 0.5)
				{
					fnBars += 0.5;
				}
				else if (lOffCut > barLength * 0.25)
				{
					fnBars += 0.75;
				}
				else
				{
					fnBars += 1.0;
				}
				result = fnBars;
			}
			return result;
		}
		
		internal unsafe static void Point_Construct(CPoint* b, int X, int Y)
		{
			*(int*)b = X;
			*(int*)((sbyte*)b + 4) = Y;
		}
		
		internal unsafe static int Wnd_OpenClipboard(CWnd* b)
		{
			int hWndNewOwner = *(int*)((sbyte*)b + 32);
			// The window handle at offset 32 becomes the clipboard owner.
			return OpenClipboard(hWndNewOwner);
		}
		
		internal unsafe static int DWordArray_Add(CDWordArray* b, uint newElement)
		{
			// The element count at offset 8 becomes the new element's index, so adding to an empty
			// array returns 0.
			int index = *(int*)((sbyte*)b + 8);
			DWordArray_SetAtGrow(b, index, newElement);
			return index;
		}
		
		internal unsafe static int RichEditCtrl_GetTextLength(CRichEditCtrl* b)
		{
			return SendMessageA(*(int*)((sbyte*)b + 32), Win.WM_GETTEXTLENGTH, (IntPtr)0, 0);
		}
		
		internal unsafe static int RichEditView_GetTextLength(CRichEditView* b)
		{
			return SendMessageA(*(int*)((sbyte*)b + 32), Win.WM_GETTEXTLENGTH, (IntPtr)0, 0);
		}
		
		internal unsafe static int GetTextMetrics(HDC__* hdc, tagTEXTMETRICA* lptm)
		{
			return GetTextMetricsA(hdc, lptm);
		}
		
		internal unsafe static int DC_GetTextMetrics(CDC* b, tagTEXTMETRICA* lpMetrics)
		{
			// Text metrics come from the handle at offset 8, while the drawing calls here use
			// offset 4. DC_GetOutputTextMetrics reads the same handle at offset 8.
			return GetTextMetricsA(*(int*)((sbyte*)b + 8), lpMetrics);
		}
		
		internal unsafe static int DC_GetOutputTextMetrics(CDC* b, tagTEXTMETRICA* lpMetrics)
		{
			return GetTextMetricsA(*(int*)((sbyte*)b + 8), lpMetrics);
		}
		
		internal unsafe static ATL.CTime* Time_Construct(ATL.CTime* b, long time)
		{
			*(long*)b = time;
			return b;
		}
		
		/// <summary>
		/// Stores the seconds returned by _time64. Its null argument means only the return value is
		/// used.
		/// </summary>
		internal unsafe static ATL.CTime* Time_GetCurrentTime(ATL.CTime* b)
		{
			*(long*)b = @_time64(null);
			return b;
		}
		
		internal unsafe static CPoint* RichEditCtrl_GetCharPos(CRichEditCtrl* b, CPoint* c, int lChar)
		{
			*(int*)c = 0;
			*(int*)((sbyte*)c + 4) = 0;
			// The point is zeroed first, then its address goes as wParam with the character index
			// as lParam.
			SendMessageA(*(int*)((sbyte*)b + 32), 214u, (IntPtr)((void*)c), lChar);
			return c;
		}
		
		internal unsafe static int DC_GetDeviceCaps(CDC* b, int nIndex)
		{
			return GetDeviceCaps(*(int*)((sbyte*)b + 8), nIndex);
		}
		
		internal unsafe static int RichEditCtrl_GetLineCount(CRichEditCtrl* b)
		{
			// Sends the message to the window handle at offset 32 with both parameters zero and
			// returns the message result.
			return SendMessageA(*(int*)((sbyte*)b + 32), 186u, (IntPtr)0, 0);
		}
		
		internal unsafe static void Wnd_SetFont(CWnd* b, CFont* pFont, int bRedraw)
		{
			void* font;
			if (pFont == null)
			{
				font = null;
			}
			else
			{
				int handle = *(int*)((sbyte*)pFont + 4);
				font = (void*)((IntPtr)handle);
			}
			// A null CFont sends a null font handle, and bRedraw is passed through as lParam.
			SendMessageA(*(int*)((sbyte*)b + 32), Win.WM_SETFONT, (IntPtr)font, bRedraw);
		}
	}
