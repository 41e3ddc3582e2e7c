/*
 * Covers the company and design parts of the program. It checks how a customer record is written
 * to and read back from an archive file, and how the company document saves, opens and closes. It
 * checks that the menu dialogs open and end on OK. It also runs the design layout maths on
 * hand-filled CCreateDesignDlg memory and the cutting order view's bar charging. The layout tests
 * set and read fields at raw byte offsets, so each expected number is worked out from the sizes
 * that Design stores.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public unsafe class CompanyAndDesignTests
{
    static string Str(byte* p) => CStr.Get(p);

    [Fact]
    public void CustomerStringsAreStoredInOrder8_4_16_12AndMadeByNameWhenRead()
    {
        _ = Driver.Frame;
        var c = (byte*)Module1.CustomerObject_CreateObject();
        for (int i = 0; i < 4; i++) CStr.Set(c + 4 + 4 * i, ((char)('a' + i)).ToString());
        string path = Path.GetTempFileName();
        var ar = Archive.Open(path, false, null);
        // The header is written by hand: a 0xFFFF new-class tag, schema 0 and a name length of 15.
        // With the 15-byte name that comes to 2+2+2+15 = 21 bytes, so the fields start at byte 21.
        Module1.Archive_Store(ar, (ushort)0xFFFF); Module1.Archive_Store(ar, (ushort)0); Module1.Archive_Store(ar, (ushort)15);
        var name = Arena.Str("CCustomerObject");
        Module1.Archive_Write(ar, name, 15);
        Assert.Equal(1, Module1.Archive_IsStoring(ar));
        ((delegate*<void*, CArchive*, void>)Mfc.Fn(c, Slot.Serialize))(c, ar);
        Archive.Close(ar);
        // Each string is a length byte followed by its characters. The letters come out b, a, d,
        // c, because the fields at offsets 8, 4, 16 and 12 are written in that order.
        Assert.Equal(new byte[] { 1, (byte)'b', 1, (byte)'a', 1, (byte)'d', 1, (byte)'c' }, File.ReadAllBytes(path)[21..]);
        ar = Archive.Open(path, true, null);
        CCustomerObject* read;
        // Loading reads the class name from the header and makes a new object, whose four strings
        // are checked in offset order.
        Module1.Archive_Load(ar, &read);
        Assert.Equal(1, Module1.Archive_IsLoading(ar));
        Archive.Close(ar);
        byte* o = (byte*)read;
        Assert.Equal("abcd", Str(o + 4) + Str(o + 8) + Str(o + 12) + Str(o + 16));
    }

    [Fact]
    public void CompanyDocumentSavesOpensThroughItsPathAndCloses()
    {
        string path = Path.GetTempFileName(), missing = path + ".none";
        // The path is deleted first, so that the save through 33105 is what creates the file.
        File.Delete(path);
        string screen = Driver.Type("menu 33105", $"set 1152 {path}", "ok", "menu 33104", $"set 1152 {missing}", "ok",
            "menu 33104", $"set 1152 {path}", "ok", "menu 33106", "menu 33106", "show");
        Assert.True(File.Exists(path));
        // Two pieces means the failure message for the missing path appears exactly once.
        Assert.Equal(2, screen.Split($"!! Failed to open document {missing}.").Length);
        // No other "!!" message appears at all, so the two closes through 33106 raise no error.
        Assert.Equal(2, screen.Split("!!").Length);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    [Theory]
    [InlineData(33100u, "set 1443 x")]
    [InlineData(33101u, "click 1256")]
    [InlineData(33102u, "set 1072 x")]
    [InlineData(33103u, "set 1497 x")]
    public void DialogOpensFromMenuAndEndsOnOk(uint command, string action)
    {
        string screen = Driver.Type($"menu {command}", action, "ok", "show");
        Assert.Contains("== dialog ", screen);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));
    }

    [Fact]
    public void CompanyInfoOkKeepsTheTextAndCustomerRecordLocksKeysWhenEditing()
    {
        var info = (byte*)Module1.CompanyInfoDlg_Construct((CCompanyInfoDlg*)Driver.Alloc(188));
        // A 188-byte block is constructed as the dialog; OK stores the two edit texts at offsets
        // 168 and 184.
        Assert.Equal((int)Mfc.IDOK, LibraryAndParameterTests.Modal(info, "set 1063 Acme", "set 1443 VAT", "ok"));
        Assert.Equal(("Acme", "VAT"), (Str(info + 168), Str(info + 184)));

        var cust = (byte*)Module1.CustDBDlg_Construct((CCustDBDlg*)Driver.Alloc(192));
        *(int*)(cust + 168) = 1;
        LibraryAndParameterTests.Modal(cust, (Action<Wnd>)(w =>
            Assert.Equal("1442 1446 1069 1445", string.Join(" ", w.Children.Select(Win.Get).Where(c => !c.Enabled).Select(c => c.Id).OrderBy(i => i != 1442).ThenBy(i => i == 1445)))),
            "cancel");
    }

    static byte* Design(int rows, int cols)
    {
        var d = Driver.Alloc(Module1.SizeofCreateDesignDlg);
        int* p = (int*)d;
        // Stores 300 at offset 300 and a 3000 by 2000 size. Offsets 316 and 320 hold the last row
        // index and last column index.
        p[300 / 4] = 300; p[328 / 4] = 3000; p[324 / 4] = 2000; p[316 / 4] = rows - 1; p[320 / 4] = cols - 1;
        // Stores a 400 by 300 preview area and a second size of 1500 by 1000.
        p[308 / 4] = 400; p[304 / 4] = 300; p[372 / 4] = 1500; p[368 / 4] = 1000;
        Module1.CreateDesignDlg_LayOutFirstPreview((CCreateDesignDlg*)d);
        return d;
    }

    [Fact]
    public void DesignLayoutsScaleCentreAndSplitTheFrame()
    {
        var d = Design(2, 3);
        int* p = (int*)d;
        Assert.Equal(10.0, *(double*)(d + 352));
        // At scale 10, 3000 by 2000 draws as 300 by 200, centred in 400 by 300: (400-300)/2 = 50
        // and (300-200)/2 = 50.
        Assert.Equal((50, 50, 350, 250), (p[54], p[55], p[56], p[57]));
        // The cells are 300/3 = 100 wide and 200/2 = 100 high.
        Assert.Equal((100, 100), (p[296 / 4], p[292 / 4]));
        // Divider records are 5 ints each. The second one is unflagged and runs at x = 50+2*100 =
        // 250, from y = 50 to y = 150.
        Assert.Equal((0, 250, 50, 250, 150), (p[18388 / 4 + 5], p[18392 / 4 + 5], p[18396 / 4 + 5], p[18400 / 4 + 5], p[18404 / 4 + 5]));
        // The first line record, after its flag word at 388, lies at y = 150, from x = 50 to x =
        // 150.
        Assert.Equal((50, 150, 150, 150), (p[392 / 4], p[396 / 4], p[400 / 4], p[404 / 4]));
        p[18388 / 4] = 1;
        Module1.CreateDesignDlg_LayOutSecondPreview((CCreateDesignDlg*)d);
        // With the second size halved to 1500 by 1000, the scale halves to 5.0.
        Assert.Equal(5.0, *(double*)(d + 360));
        Assert.Equal(1, p[54388 / 4]);
    }

    [Fact]
    public void OpeningsFollowTheEnabledSegments()
    {
        var d = Design(2, 3);
        int* p = (int*)d;
        Module1.CreateDesignDlg_BuildOpenings((CCreateDesignDlg*)d);
        Assert.Equal(1, p[288 / 4]);
        // With no segment flagged there is one opening. It spans columns 0 to 3 and rows 0 to 2
        // and fills the whole 50,50 to 350,250 frame.
        Assert.Equal((0, 3, 0, 2, 50, 50, 350, 250), (p[72392 / 4], p[72396 / 4], p[72400 / 4], p[72404 / 4], p[72408 / 4], p[72412 / 4], p[72416 / 4], p[72420 / 4]));
        p[18388 / 4 + 5] = p[18388 / 4 + 15] = 1;   // the divider before column 2, in rows 0 and 1
        p[388 / 4 + 5 * 2] = 1;                     // line 1 under column 2
        Module1.CreateDesignDlg_BuildOpenings((CCreateDesignDlg*)d);
        Assert.Equal(3, p[288 / 4]);
        // Opening records are 204 bytes apart from offset 72388, and each starts with a flag word.
        int* third = p + (72388 + 2 * 204) / 4;
        // The third opening covers columns 2 to 3 and rows 1 to 2. That cell area is x 250 to 350
        // and y 150 to 250.
        Assert.Equal((2, 3, 1, 2, 250, 150, 350, 250), (third[1], third[2], third[3], third[4], third[5], third[6], third[7], third[8]));
        Assert.Equal(0, Module1.CreateDesignDlg_HasFlaggedOpening((CCreateDesignDlg*)d));
        third[0] = 1;
        Assert.Equal(1, Module1.CreateDesignDlg_HasFlaggedOpening((CCreateDesignDlg*)d));
    }

    [Fact]
    public void CuttingOrderViewOpensAndChargesBarsFromTheCuttingJob()
    {
        string screen = Driver.Type("menu 33107", "show", "cancel", "show");
        Assert.Contains("== view CCuttingOrderView", screen);
        Assert.Equal(Driver.MainFrame, Driver.Last(screen));

        var v = (CCuttingOrderView*)Module1.CuttingOrderView_CreateObject();
        string bmp = Path.GetTempFileName();
        // The file holds only a bitmap header. After "BM" and 16 zero bytes, the width of 40 sits
        // at byte 18 and the height of 30 at byte 22, followed by 1 plane and 24 bits per pixel.
        File.WriteAllBytes(bmp, [(byte)'B', (byte)'M', .. new byte[16], 40, 0, 0, 0, 30, 0, 0, 0, 1, 0, 24, 0]);
        var job = Driver.Alloc(200112);
        *(int*)(job + 200096) = 6000;
        CStr.Init(job + 200028); CStr.Set(job + 200028, "Bars");
        CStr.Init(job + 200040); CStr.Set(job + 200040, bmp);
        Module1.CuttingOrderView_LoadFromCuttingObject(v, (CCuttingObject*)job);
        var g = Gdi.Get(*(int*)((byte*)v + 4568));
        Assert.Equal((40, 30, "Bars"), (g.Width, g.Height, Str((byte*)v + 4628)));
        // With 6000 stored at offset 200096 of the job, these four offcuts charge a quarter, a
        // half, three quarters and a whole bar.
        Assert.Equal(new[] { 0.25, 0.5, 0.75, 1.0 }, new[] { 5000.0, 4500, 2000, 1000 }.Select(o => Module1.CuttingOrderView_ChargeBarForOffcut(v, o, 0)));
        *(short*)((byte*)v + 4620) = 1;
        // With the short at offset 4620 set to 1, a 5000 offcut with 2 as the last argument
        // charges 3.0.
        Assert.Equal(3.0, Module1.CuttingOrderView_ChargeBarForOffcut(v, 5000, 2));
    }
}
