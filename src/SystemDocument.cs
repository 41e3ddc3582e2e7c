// The system document (its path at +768), the main frame's command that opens or saves it, and the switch-order-path dialog.
internal unsafe partial class Module1
{
    static CRuntimeClass* SystemDoc_GetThisClass() => Mfc.Class("CSystemDoc", 796, 0xFFFF, &CreateSystemDoc, &SystemDocBaseClass);

    /// <summary>CSystemDoc::CSystemDoc: the CDocument part, the vptr and the path at +768 empty.</summary>
    internal static CSystemDoc* SystemDoc_Construct(CSystemDoc* b) =>
        (CSystemDoc*)Mfc.New(b, Mfc.Vtbl("CSystemDoc", Mfc.DocumentVtbl, "s768",
            (Slot.RuntimeClass, (nint)SystemDoc_GetThisClass()), (Slot.GetMessageMap, nameof(SystemDocMessageMap)),
            (Slot.OnNewDocument, nameof(SystemDocOnNewDocument)), (Slot.OnOpenDocument, nameof(SystemDocOnOpenDocument)),
            (Slot.OnSaveDocument, nameof(SystemDocOnSaveDocument))));

    internal static AFX_MSGMAP* SystemDoc_GetThisMessageMap() => Mfc.Map(nameof(SystemDoc_GetThisMessageMap), &Mfc.DocumentMap);

    static CSystemDoc* systemDoc;

    /// <summary>Open or save the system document on a file the user names: the document is made once
    /// by its runtime class (then OnNewDocument), the name goes to its path at +768.</summary>
    static void MainFrame_OnSystemDocument(CMainFrame* b, uint nID)
    {
        if (systemDoc == null)
        {
            systemDoc = (CSystemDoc*)SystemDoc_GetThisClass()->m_pfnCreateObject();
            ((delegate*<void*, int>)Mfc.Fn(systemDoc, Slot.OnNewDocument))(systemDoc);
        }
        string name = Mfc.AskFileName();
        if (name == null) return;
        CStr.Set((void*)((nint)systemDoc + 768), name);
        ((delegate*<void*, sbyte*, int>)Mfc.Fn(systemDoc, nID == ID_SYSTEM_DOC_OPEN ? Slot.OnOpenDocument : Slot.OnSaveDocument))(systemDoc, null);
    }

    internal static CSwitchOrderPathDlg* SwitchOrderPathDlg_Construct(CSwitchOrderPathDlg* b) =>
        (CSwitchOrderPathDlg*)Mfc.New(b, Mfc.Vtbl("CSwitchOrderPathDlg", Mfc.DialogVtbl, "s172",
            (Slot.RuntimeClass, (nint)Mfc.Class("CSwitchOrderPathDlg", 176, 0xFFFF, null, &SwitchOrderPathDlgBaseClass)),
            (Slot.DoDataExchange, nameof(SwitchOrderPathDlgDoDataExchange)), (Slot.GetMessageMap, nameof(SwitchOrderPathDlgMessageMap)),
            (Slot.OnInitDialog, nameof(SwitchOrderPathDlgOnInitDialog))), IDD_SWITCH_ORDER_PATH);

    internal static AFX_MSGMAP* SwitchOrderPathDlg_GetThisMessageMap() => Mfc.Map(nameof(SwitchOrderPathDlg_GetThisMessageMap), &Mfc.DialogMap);
}
