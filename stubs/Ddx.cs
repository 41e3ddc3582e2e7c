// Stand-in for MFC's dialog data exchange: DDX_* move values between the dialog's members and its
// controls, DDV_* check them when saving. A bad number or a value out of range tells the user and
// fails the exchange, so UpdateData returns FALSE. CDataExchange: m_bSaveAndValidate +0,
// m_pDlgWnd +4, m_idLastControl +8, m_bEditLastControl +12.
using System;
using System.Globalization;

internal unsafe partial class Module1
{
    static bool Saving(CDataExchange* pDX) => *(int*)pDX != 0;

    static Wnd PrepareCtrl(CDataExchange* pDX, int nIDC, bool edit)
    {
        *(int*)((nint)pDX + 8) = nIDC;
        *(int*)((nint)pDX + 12) = edit ? 1 : 0;
        var c = Win.Child(*(int*)(nint)(*(int*)((nint)pDX + 4) + 32), nIDC);
        // A control missing from the template throws InvalidOperationException in this stub, while
        // MFC's PrepareCtrl asserts and throws CNotSupportedException.
        if (c == null) throw new InvalidOperationException($"dialog control {nIDC} is not in the template");
        return c;
    }

    /// <summary>CDataExchange::Fail: the user has been told; focus stays on the control and the exchange stops.</summary>
    static void Fail(string prompt)
    {
        // MFC's CDataExchange::Fail shows no message and only puts focus back on the last control,
        // selecting an edit's text, before throwing CUserException. This stub shows the prompt
        // itself and moves no focus or selection.
        Mfc.MessageBox(prompt, 0x30);
        throw new CUserException();
    }

    internal static void DDX_Control(CDataExchange* pDX, int nIDC, CWnd* rControl)
    {
        if (*(int*)((nint)rControl + 32) != 0) return;
        var c = PrepareCtrl(pDX, nIDC, false);
        if (*(int*)rControl == 0) Mfc.New(rControl, Mfc.WndVtbl);
        *(int*)((nint)rControl + 32) = c.Handle;
        c.Obj = (int)(nint)rControl;
    }

    internal static void DDX_Text(CDataExchange* pDX, int nIDC, ATL.CStringT* value)
    {
        var c = PrepareCtrl(pDX, nIDC, true);
        if (Saving(pDX)) CStr.Set(value, c.Text);
        else c.Text = CStr.Get(value);
    }

    internal static void DDX_Text(CDataExchange* pDX, int nIDC, int* value)
    {
        var c = PrepareCtrl(pDX, nIDC, true);
        if (!Saving(pDX)) c.Text = (*value).ToString(CultureInfo.InvariantCulture);
        else if (int.TryParse(c.Text.Trim(), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out int v)) *value = v;
        else Fail("Please enter an integer.");
    }

    internal static void DDX_Text(CDataExchange* pDX, int nIDC, double* value)
    {
        var c = PrepareCtrl(pDX, nIDC, true);
        if (!Saving(pDX)) c.Text = (*value).ToString("G15", CultureInfo.InvariantCulture);
        else if (double.TryParse(c.Text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out double v)) *value = v;
        else Fail("Please enter a number.");
    }

    internal static void DDX_CBString(CDataExchange* pDX, int nIDC, ATL.CStringT* value)
    {
        var c = PrepareCtrl(pDX, nIDC, false);
        if (Saving(pDX)) { CStr.Set(value, c.Text); return; }
        string s = CStr.Get(value);
        int i = c.Items.FindIndex(x => x.StartsWith(s, StringComparison.OrdinalIgnoreCase));
        c.Sel = s.Length > 0 ? i : -1;
        c.Text = c.Sel >= 0 ? c.Items[c.Sel] : s;
    }

    internal static void DDX_Check(CDataExchange* pDX, int nIDC, int* value)
    {
        var c = PrepareCtrl(pDX, nIDC, false);
        if (Saving(pDX)) *value = c.Check;
        else c.Check = *value;
    }

    /// <summary>The radio group starts at nIDC and runs to the next control that starts a group.</summary>
    internal static void DDX_Radio(CDataExchange* pDX, int nIDC, int* value)
    {
        var first = PrepareCtrl(pDX, nIDC, false);
        var parent = Win.Get(first.Parent);
        int start = parent.Children.IndexOf(first.Handle), index = 0;
        if (Saving(pDX)) *value = -1;
        for (int k = start; k < parent.Children.Count; k++)
        {
            var r = Win.Get(parent.Children[k]);
            if (k > start && r.Group) break;
            if (r.Kind != "radio") continue;
            if (Saving(pDX)) { if (r.Check != 0) *value = index; }
            else r.Check = index == *value ? 1 : 0;
            index++;
        }
    }

    internal static void DDV_MaxChars(CDataExchange* pDX, ATL.CStringT* value, int nChars)
    {
        if (Saving(pDX) && CStr.Get(value).Length > nChars)
            Fail($"Please enter no more than {nChars} characters.");
        else if (*(int*)((nint)pDX + 12) != 0)
            Win.Child(*(int*)(nint)(*(int*)((nint)pDX + 4) + 32), *(int*)((nint)pDX + 8)).Limit = nChars;
    }

    internal static void DDV_MinMaxInt(CDataExchange* pDX, int value, int minVal, int maxVal)
    {
        if (Saving(pDX) && (value < minVal || value > maxVal))
            Fail($"Please enter an integer between {minVal} and {maxVal}.");
    }
}
