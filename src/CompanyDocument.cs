// The company document and the customer object: constructors, vtables, runtime classes and
// message maps; the company, customer and customer-type report dialogs; the menu commands that open,
// save and close the company document.
internal unsafe partial class Module1
{
    /// <summary>
    /// The 284-byte object size matches the layout, since the path CString at +280 is the last
    /// 4-byte field. The schema 0xFFFF marks the class as not serializable, and
    /// CompanyDoc_CreateObject is what MainFrame_OnCompanyDocument reaches through
    /// m_pfnCreateObject.
    /// </summary>
    static CRuntimeClass* CompanyDoc_GetThisClass() => Mfc.Class("CCompanyDoc", 284, 0xFFFF, &CompanyDoc_CreateObject, &CompanyDoc_GetBaseClass);

    /// <summary>CCompanyDoc::CCompanyDoc: the CDocument part, the vptr and the path at +280 empty.</summary>
    internal static CCompanyDoc* CompanyDoc_Construct(CCompanyDoc* b) =>
        (CCompanyDoc*)Mfc.New(b, Mfc.Vtbl("CCompanyDoc", Mfc.DocumentVtbl, "s280",
            (Slot.RuntimeClass, (nint)CompanyDoc_GetThisClass()), (Slot.GetMessageMap, nameof(CompanyDoc_GetMessageMap)),
            (Slot.OnNewDocument, nameof(CompanyDoc_OnNewDocument)), (Slot.OnOpenDocument, nameof(CompanyDoc_OnOpenDocument)), (Slot.OnSaveDocument, nameof(CompanyDoc_OnSaveDocument))));

    /// <summary>
    /// The chain ends at the document base map, so messages this map does not handle go on to the
    /// base document handlers.
    /// </summary>
    internal static AFX_MSGMAP* CompanyDoc_GetThisMessageMap() => Mfc.Map(nameof(CompanyDoc_GetThisMessageMap), &Mfc.DocumentMap);

    /// <summary>
    /// These dialog template ids are passed last to each dialog constructor below.
    /// </summary>
    internal const int IDD_COMPANY_INFO = 2100, IDD_CREATE_DESIGN = 2101, IDD_CUST_DB = 2102, IDD_CUST_TYPE_REPORT_PARAM = 2103;
    /// <summary>
    /// These command ids reach the MainFrame handlers as nID. For the company document, any id
    /// other than ID_COMPANY_DOC_OPEN or ID_COMPANY_DOC_CLOSE is treated as a save.
    /// </summary>
    internal const uint ID_COMPANY_INFO = 33100, ID_CREATE_DESIGN = 33101, ID_CUST_DB = 33102, ID_CUST_TYPE_REPORT_PARAM = 33103,
        ID_COMPANY_DOC_OPEN = 33104, ID_COMPANY_DOC_SAVE = 33105, ID_COMPANY_DOC_CLOSE = 33106, ID_CUTTING_ORDER_VIEW = 33107;

    /// <summary>CCustomerObject::GetThisClass; the IMPLEMENT_SERIAL schema shows nowhere, 0 is a guess.</summary>
    internal static CRuntimeClass* CustomerObject_GetThisClass() => Mfc.Class("CCustomerObject", 20, 0, &CustomerObject_CreateObject, &CustomerObject_GetBaseClass);

    /// <summary>CCustomerObject::CCustomerObject: the vptr and its four CStrings empty.</summary>
    internal static CCustomerObject* CustomerObject_Construct(CCustomerObject* b) =>
        (CCustomerObject*)Mfc.New(b, Mfc.Vtbl("CCustomerObject", Mfc.CmdTargetVtbl, "s4 s8 s12 s16",
            (Slot.RuntimeClass, (nint)CustomerObject_GetThisClass()), (Slot.Serialize, nameof(CustomerObject_Serialize))));

    /// <summary>
    /// The five CStrings sit 4 bytes apart, from +168 to +184. OnCancel is overridden as well as
    /// the usual data exchange and init slots.
    /// </summary>
    internal static CCompanyInfoDlg* CompanyInfoDlg_Construct(CCompanyInfoDlg* b) =>
        (CCompanyInfoDlg*)Mfc.New(b, Mfc.Vtbl("CCompanyInfoDlg", Mfc.DialogVtbl, "s168 s172 s176 s180 s184",
            (Slot.DoDataExchange, nameof(CompanyInfoDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(CompanyInfoDlg_GetMessageMap)), (Slot.OnInitDialog, nameof(CompanyInfoDlg_OnInitDialog)),
            (Slot.OnCancel, nameof(CompanyInfoDlg_OnCancel))), IDD_COMPANY_INFO);

    internal static AFX_MSGMAP* CompanyInfoDlg_GetThisMessageMap() => Mfc.Map(nameof(CompanyInfoDlg_GetThisMessageMap), &Mfc.DialogMap);

    /// <summary>
    /// This layout starts its five CStrings at +172, not +168 as the company dialog does.
    /// </summary>
    internal static CCustDBDlg* CustDBDlg_Construct(CCustDBDlg* b) =>
        (CCustDBDlg*)Mfc.New(b, Mfc.Vtbl("CCustDBDlg", Mfc.DialogVtbl, "s172 s176 s180 s184 s188",
            (Slot.DoDataExchange, nameof(CustDBDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(CustDBDlg_GetMessageMap)), (Slot.OnInitDialog, nameof(CustDBDlg_OnInitDialog))), IDD_CUST_DB);

    internal static AFX_MSGMAP* CustDBDlg_GetThisMessageMap() => Mfc.Map(nameof(CustDBDlg_GetThisMessageMap), &Mfc.DialogMap);

    /// <summary>
    /// The layout adds up to the 960-byte size: the control at 168 takes 128 bytes up to 296, and
    /// the six CStrings reach 320. Five more 128-byte controls then run from 320 to 960. The
    /// runtime class has no create function, so this dialog can only be built through the
    /// constructor.
    /// </summary>
    internal static CCustTypeReportParamDlg* CustTypeReportParamDlg_Construct(CCustTypeReportParamDlg* b) =>
        (CCustTypeReportParamDlg*)Mfc.New(b, Mfc.Vtbl("CCustTypeReportParamDlg", Mfc.DialogVtbl, "c168 s296 s300 s304 s308 s312 s316 c320 c448 c576 c704 c832",
            (Slot.RuntimeClass, (nint)Mfc.Class("CCustTypeReportParamDlg", 960, 0xFFFF, null, &CustTypeReportParamDlg_GetBaseClass)),
            (Slot.DoDataExchange, nameof(CustTypeReportParamDlg_DoDataExchange)), (Slot.GetMessageMap, nameof(CustTypeReportParamDlg_GetMessageMap))), IDD_CUST_TYPE_REPORT_PARAM);

    internal static AFX_MSGMAP* CustTypeReportParamDlg_GetThisMessageMap() => Mfc.Map(nameof(CustTypeReportParamDlg_GetThisMessageMap), &Mfc.DialogMap);

    /// <summary>
    /// At most one company document exists at a time, and null means none is open.
    /// </summary>
    static CCompanyDoc* companyDocument;

    /// <summary>Open or save the company document on a file the user names: the name goes to the path at +280,
    /// which its OnOpenDocument/OnSaveDocument use. Close runs its close override (CompanyDoc_OnCloseDocument), which deletes it.</summary>
    static void MainFrame_OnCompanyDocument(CMainFrame* b, uint nID)
    {
        if (nID == ID_COMPANY_DOC_CLOSE)
        {
            // The pointer is cleared after the close call, so a later open or save does not touch
            // the deleted document. Closing when nothing is open only clears it.
            if (companyDocument != null) CompanyDoc_OnCloseDocument(companyDocument);
            companyDocument = null;
            return;
        }
        // The document is created lazily on the first open or save, and OnNewDocument initialises
        // it once.
        if (companyDocument == null)
        {
            companyDocument = (CCompanyDoc*)CompanyDoc_GetThisClass()->m_pfnCreateObject();
            ((delegate*<void*, int>)Mfc.Fn(companyDocument, Slot.OnNewDocument))(companyDocument);
        }
        string name = Mfc.AskFileName();
        // A cancelled prompt returns here. A document created just above stays in companyDocument.
        if (name == null) return;
        // The name must be stored before the virtual call, because the open and save overrides
        // read the path from +280 and are passed null.
        CStr.Set((byte*)companyDocument + 280, name);
        ((delegate*<void*, sbyte*, int>)Mfc.Fn(companyDocument, nID == ID_COMPANY_DOC_OPEN ? Slot.OnOpenDocument : Slot.OnSaveDocument))(companyDocument, null);
    }
}
