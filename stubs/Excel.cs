// Stand-in for OLE Automation's BSTR and VARIANT (oleaut32), the COM support library (comsupp:
// _com_issue_error and the _com_util string conversions) and Excel's automation server: a plain
// workbook model whose worksheets keep the cells written and save them to a file, one line a cell
// ("A1<TAB>value"), a blank line between sheets.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

/// <summary>_com_error: a failed COM call's HRESULT.</summary>
internal sealed class ComError : Exception { public readonly int Hr; public ComError(int hr) : base($"COM error 0x{hr:X8}") => Hr = hr; }

internal static unsafe class ExcelModel
{
    sealed class Book { public readonly List<SortedDictionary<string, string>> Sheets = new() { new() }; }

    /// <summary>Automation objects by the address of their arena record (the interface pointer): what each stands for.</summary>
    static readonly Dictionary<int, (string kind, object of, string cell)> objects = new();

    static T* Make<T>(string kind, object of, string cell = null) where T : unmanaged
    {
        int p = Arena.Alloc(8);
        objects[p] = (kind, of, cell);
        return (T*)(nint)p;
    }

    static (string kind, object of, string cell) Of(void* p) =>
        objects.TryGetValue((int)(nint)p, out var o) ? o : throw new ComError(unchecked((int)0x80004003));

    /// <summary>CreateInstance("Excel.Application").</summary>
    public static Excel._Application* Application() => Make<Excel._Application>("app", new List<Book>());

    /// <summary>_Application::GetWorkbooks.</summary>
    public static Excel.Workbooks* Workbooks(Excel._Application* app) => Make<Excel.Workbooks>("books", Of(app).of);

    /// <summary>Workbooks::Add: a new workbook with one empty sheet.</summary>
    public static Excel._Workbook* Add(Excel.Workbooks* books)
    {
        var book = new Book();
        ((List<Book>)Of(books).of).Add(book);
        return Make<Excel._Workbook>("book", book);
    }

    /// <summary>_Workbook::GetWorksheets then Sheets::GetItem(index from 1); the sheets grow to the index asked.</summary>
    public static Excel._Worksheet* Sheet(Excel._Workbook* book, int index)
    {
        var b = (Book)Of(book).of;
        while (b.Sheets.Count < index) b.Sheets.Add(new());
        return Make<Excel._Worksheet>("sheet", b.Sheets[index - 1]);
    }

    /// <summary>_Worksheet::GetRange(cell).</summary>
    public static Excel.Range* Range(Excel._Worksheet* sheet, sbyte* cell) => Make<Excel.Range>("range", Of(sheet).of, new string(cell).ToUpperInvariant());

    /// <summary>Range::PutValue: the VARIANT's value as text (VT_I2, VT_I4, VT_R8, VT_DATE, VT_BSTR, VT_BOOL, VT_INT).</summary>
    public static void SetValue(Excel.Range* range, tagVARIANT* v)
    {
        var (_, sheet, cell) = Of(range);
        byte* p = (byte*)v + 8;
        ((SortedDictionary<string, string>)sheet)[cell] = *(ushort*)v switch
        {
            2 => (*(short*)p).ToString(),
            3 or 22 => (*(int*)p).ToString(),
            5 or 7 => (*(double*)p).ToString(System.Globalization.CultureInfo.InvariantCulture),
            8 => *(int*)p == 0 ? "" : new string((char*)(nint)(*(int*)p)),
            11 => *(short*)p != 0 ? "TRUE" : "FALSE",
            _ => "",
        };
    }

    /// <summary>_Workbook::SaveAs(file name).</summary>
    public static void SaveAs(Excel._Workbook* book, char* fileName) =>
        File.WriteAllText(new string(fileName), string.Join("\n\n", ((Book)Of(book).of).Sheets.Select(s => string.Join("\n", s.Select(c => $"{c.Key}\t{c.Value}")))) + "\n");

    /// <summary>Release of an interface pointer.</summary>
    public static void Release(void* p)
    {
        if (objects.Remove((int)(nint)p)) Arena.Free((int)(nint)p);
    }
}

internal unsafe partial class Module1
{
    /// <summary>_com_issue_error: throws the _com_error; never returns.</summary>
    internal static void _com_issue_error(int hr) => throw new ComError(hr);

    /// <summary>SysAllocStringByteLen: the byte count at -4, the bytes, two zero bytes.</summary>
    internal static char* SysAllocStringByteLen(sbyte* psz, uint len)
    {
        int p = Arena.Alloc((int)len + 6);
        *(uint*)(nint)p = len;
        if (psz != null) Buffer.MemoryCopy(psz, (void*)(nint)(p + 4), len, len);
        *(short*)(nint)(p + 4 + len) = 0;
        return (char*)(nint)(p + 4);
    }

    internal static uint SysStringByteLen(char* bstr) => bstr == null ? 0 : *(uint*)((nint)bstr - 4);

    internal static void SysFreeString(char* bstr)
    {
        if (bstr != null) Arena.Free((int)(nint)bstr - 4);
    }

    /// <summary>VariantClear: a BSTR is freed, an interface released; the VARIANT is left VT_EMPTY.</summary>
    internal static int VariantClear(tagVARIANT* v)
    {
        ushort vt = *(ushort*)v;
        int value = *(int*)((nint)v + 8);
        if (vt == 8) SysFreeString((char*)(nint)value);
        if (vt == 9 || vt == 13) ExcelModel.Release((void*)(nint)value);
        *(ushort*)v = 0;
        return 0;
    }

    /// <summary>_com_util::ConvertStringToBSTR.</summary>
    internal static char* ConvertStringToBSTR(sbyte* s)
    {
        if (s == null) return null;
        string t = new string(s);
        char* b = SysAllocStringByteLen(null, (uint)t.Length * 2);
        for (int i = 0; i < t.Length; i++) b[i] = t[i];
        return b;
    }

    /// <summary>_com_util::ConvertBSTRToString: a new[] char buffer (freed by delete[]).</summary>
    internal static sbyte* ConvertBSTRToString(char* bstr) => bstr == null ? null : Arena.Str(new string(bstr, 0, (int)SysStringByteLen(bstr) / 2));

    /// <summary>_bstr_t::Data_t::Release: the count at +8 down by one; at 0 the data goes.</summary>
    internal static uint BStrData_Release(_bstr_t.Data_t* b)
    {
        uint c = --*(uint*)((nint)b + 8);
        if (c == 0) BStrData_Delete(b, 1);
        return c;
    }
}
