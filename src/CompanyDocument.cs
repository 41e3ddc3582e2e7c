// The company document and the customer object: constructors, vtables, runtime classes and
// message maps; the company, customer and customer-type report dialogs; the menu commands that open,
// save and close the company document.
internal unsafe partial class Module1
{
    static CRuntimeClass* CompanyDoc_GetThisClass() => Mfc.Class("CCompanyDoc", 284, 0xFFFF, &knz, &koa);

    /// <summary>CCompanyDoc::CCompanyDoc: the CDocument part, the vptr and the path at +280 empty.</summary>
    internal static CCompanyDoc* kod(CCompanyDoc* b) =>
        (CCompanyDoc*)Mfc.New(b, Mfc.Vtbl("CCompanyDoc", Mfc.DocumentVtbl, "s280",
            (Slot.RuntimeClass, (nint)CompanyDoc_GetThisClass()), (Slot.GetMessageMap, nameof(koh)),
            (Slot.OnNewDocument, nameof(kof)), (Slot.OnOpenDocument, nameof(kok)), (Slot.OnSaveDocument, nameof(kol))));

    internal static AFX_MSGMAP* koi() => Mfc.Map(nameof(koi), &Mfc.DocumentMap);

    internal const int IDD_COMPANY_INFO = 2100, IDD_CREATE_DESIGN = 2101, IDD_CUST_DB = 2102, IDD_CUST_TYPE_REPORT_PARAM = 2103;
    internal const uint ID_COMPANY_INFO = 33100, ID_CREATE_DESIGN = 33101, ID_CUST_DB = 33102, ID_CUST_TYPE_REPORT_PARAM = 33103,
        ID_COMPANY_DOC_OPEN = 33104, ID_COMPANY_DOC_SAVE = 33105, ID_COMPANY_DOC_CLOSE = 33106, ID_CUTTING_ORDER_VIEW = 33107;

    /// <summary>CCustomerObject::GetThisClass; the IMPLEMENT_SERIAL schema shows nowhere, 0 is a guess.</summary>
    internal static CRuntimeClass* koo() => Mfc.Class("CCustomerObject", 20, 0, &kom, &kon);

    /// <summary>CCustomerObject::CCustomerObject: the vptr and its four CStrings empty.</summary>
    internal static CCustomerObject* kor(CCustomerObject* b) =>
        (CCustomerObject*)Mfc.New(b, Mfc.Vtbl("CCustomerObject", Mfc.CmdTargetVtbl, "s4 s8 s12 s16",
            (Slot.RuntimeClass, (nint)koo()), (Slot.Serialize, nameof(kou))));

    internal static CCompanyInfoDlg* CompanyInfoDlg_Construct(CCompanyInfoDlg* b) =>
        (CCompanyInfoDlg*)Mfc.New(b, Mfc.Vtbl("CCompanyInfoDlg", Mfc.DialogVtbl, "s168 s172 s176 s180 s184",
            (Slot.DoDataExchange, nameof(kqz)), (Slot.GetMessageMap, nameof(kra)), (Slot.OnInitDialog, nameof(krc)),
            (Slot.OnCancel, nameof(krd))), IDD_COMPANY_INFO);

    internal static AFX_MSGMAP* krb() => Mfc.Map(nameof(krb), &Mfc.DialogMap);

    internal static CCustDBDlg* CustDBDlg_Construct(CCustDBDlg* b) =>
        (CCustDBDlg*)Mfc.New(b, Mfc.Vtbl("CCustDBDlg", Mfc.DialogVtbl, "s172 s176 s180 s184 s188",
            (Slot.DoDataExchange, nameof(kte)), (Slot.GetMessageMap, nameof(ktf)), (Slot.OnInitDialog, nameof(kth))), IDD_CUST_DB);

    internal static AFX_MSGMAP* ktg() => Mfc.Map(nameof(ktg), &Mfc.DialogMap);

    internal static CCustTypeReportParamDlg* CustTypeReportParamDlg_Construct(CCustTypeReportParamDlg* b) =>
        (CCustTypeReportParamDlg*)Mfc.New(b, Mfc.Vtbl("CCustTypeReportParamDlg", Mfc.DialogVtbl, "c168 s296 s300 s304 s308 s312 s316 c320 c448 c576 c704 c832",
            (Slot.RuntimeClass, (nint)Mfc.Class("CCustTypeReportParamDlg", 960, 0xFFFF, null, &ktj)),
            (Slot.DoDataExchange, nameof(ktp)), (Slot.GetMessageMap, nameof(ktq))), IDD_CUST_TYPE_REPORT_PARAM);

    internal static AFX_MSGMAP* ktr() => Mfc.Map(nameof(ktr), &Mfc.DialogMap);

    static CCompanyDoc* companyDocument;

    /// <summary>Open or save the company document on a file the user names: the name goes to the path at +280,
    /// which its OnOpenDocument/OnSaveDocument use. Close runs its close override (kov), which deletes it.</summary>
    static void MainFrame_OnCompanyDocument(CMainFrame* b, uint nID)
    {
        if (nID == ID_COMPANY_DOC_CLOSE)
        {
            if (companyDocument != null) kov(companyDocument);
            companyDocument = null;
            return;
        }
        if (companyDocument == null)
        {
            companyDocument = (CCompanyDoc*)CompanyDoc_GetThisClass()->m_pfnCreateObject();
            ((delegate*<void*, int>)Mfc.Fn(companyDocument, Slot.OnNewDocument))(companyDocument);
        }
        string name = Mfc.AskFileName();
        if (name == null) return;
        CStr.Set((byte*)companyDocument + 280, name);
        ((delegate*<void*, sbyte*, int>)Mfc.Fn(companyDocument, nID == ID_COMPANY_DOC_OPEN ? Slot.OnOpenDocument : Slot.OnSaveDocument))(companyDocument, null);
    }
}
