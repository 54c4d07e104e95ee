#pragma warning disable 1591

namespace AxgrproLib {
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM clients reach this
    /// object only through the interfaces it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxGRIEReportEventMulticaster : griectlLib._IGridppReportEvents {
        
        /// <summary>
        /// Set once in the constructor and never replaced, so every forwarded event goes to the
        /// same report wrapper.
        /// </summary>
        private AxGRIEReport parent;

        /// <summary>
        /// No null check is made here; a null parent would only show up as a NullReferenceException
        /// on the first callback.
        /// </summary>
        public AxGRIEReportEventMulticaster(AxGRIEReport parent) {
            this.parent = parent;
        }

        /// <summary>
        /// Each call allocates a fresh EventArgs, and handlers see the parent, not this
        /// multicaster, as the sender.
        /// </summary>
        public virtual void Initialize() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnInitialize(parent, e);
        }

        public virtual void FetchRecord() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnFetchRecord(parent, e);
        }

        public virtual void BeforePostRecord() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnBeforePostRecord(parent, e);
        }

        /// <summary>
        /// The sort field string goes into the event object unchanged, whether null, empty or not.
        /// </summary>
        public virtual void BeforeSort(string sortFields) {
            _IGridppReportEvents_BeforeSortEvent e = new _IGridppReportEvents_BeforeSortEvent(sortFields);
            parent.RaiseOnBeforeSort(parent, e);
        }

        public virtual void ProcessBegin() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnProcessBegin(parent, e);
        }

        public virtual void ProcessEnd() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnProcessEnd(parent, e);
        }

        /// <summary>
        /// The group that raised the callback is handed to the event object as is, so handlers can
        /// inspect it.
        /// </summary>
        public virtual void GroupBegin(griectlLib.IGRGroup pSender) {
            _IGridppReportEvents_GroupBeginEvent e = new _IGridppReportEvents_GroupBeginEvent(pSender);
            parent.RaiseOnGroupBegin(parent, e);
        }

        public virtual void GroupEnd(griectlLib.IGRGroup pSender) {
            _IGridppReportEvents_GroupEndEvent e = new _IGridppReportEvents_GroupEndEvent(pSender);
            parent.RaiseOnGroupEnd(parent, e);
        }

        public virtual void ProcessRecord() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnProcessRecord(parent, e);
        }
        
        public virtual void PageProcessRecord() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnPageProcessRecord(parent, e);
        }

        public virtual void PageStart() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnPageStart(parent, e);
        }

        public virtual void PageEnd() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnPageEnd(parent, e);
        }

        public virtual void SectionFormat(griectlLib.IGRSection pSender) {
            _IGridppReportEvents_SectionFormatEvent e = new _IGridppReportEvents_SectionFormatEvent(pSender);
            parent.RaiseOnSectionFormat(parent, e);
        }

        /// <summary>
        /// Field and text box callbacks likewise wrap only the sending object, leaving any display
        /// text handling to the handlers.
        /// </summary>
        public virtual void FieldGetDisplayText(griectlLib.IGRField pSender) {
            _IGridppReportEvents_FieldGetDisplayTextEvent e = new _IGridppReportEvents_FieldGetDisplayTextEvent(pSender);
            parent.RaiseOnFieldGetDisplayText(parent, e);
        }

        public virtual void TextBoxGetDisplayText(griectlLib.IGRTextBox pSender) {
            _IGridppReportEvents_TextBoxGetDisplayTextEvent e = new _IGridppReportEvents_TextBoxGetDisplayTextEvent(pSender);
            parent.RaiseOnTextBoxGetDisplayText(parent, e);
        }

        /// <summary>
        /// All six drawing arguments are copied into the event object in arrival order, so the
        /// rectangle and graphics reach handlers untouched.
        /// </summary>
        public virtual void ControlCustomDraw(griectlLib.IGRControl pSender, griectlLib.IGRGraphics pGraphics, int x, int y, int width, int height) {
            _IGridppReportEvents_ControlCustomDrawEvent e = new _IGridppReportEvents_ControlCustomDrawEvent(pSender, pGraphics, x, y, width, height);
            parent.RaiseOnControlCustomDraw(parent, e);
        }

        public virtual void PrintBegin() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnPrintBegin(parent, e);
        }

        public virtual void PrintEnd() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnPrintEnd(parent, e);
        }

        /// <summary>
        /// The page number is forwarded as given, with no range check or adjustment here.
        /// </summary>
        public virtual void PrintPage(int pageNo) {
            _IGridppReportEvents_PrintPageEvent e = new _IGridppReportEvents_PrintPageEvent(pageNo);
            parent.RaiseOnPrintPage(parent, e);
        }

        public virtual void PrintAborted() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnPrintAborted(parent, e);
        }

        public virtual void ExportBegin(griectlLib.IGRExportOption pOptionObject) {
            _IGridppReportEvents_ExportBeginEvent e = new _IGridppReportEvents_ExportBeginEvent(pOptionObject);
            parent.RaiseOnExportBegin(parent, e);
        }

        public virtual void ExportEnd(griectlLib.IGRExportOption pOptionObject) {
            _IGridppReportEvents_ExportEndEvent e = new _IGridppReportEvents_ExportEndEvent(pOptionObject);
            parent.RaiseOnExportEnd(parent, e);
        }

        public virtual void ShowPreviewWnd(griectlLib.GRIEPrintViewer pPrintViewer) {
            _IGridppReportEvents_ShowPreviewWndEvent e = new _IGridppReportEvents_ShowPreviewWndEvent(pPrintViewer);
            parent.RaiseOnShowPreviewWnd(parent, e);
        }

        /// <summary>
        /// The control, its hyperlink text and the preview-page flag travel together in one event
        /// object.
        /// </summary>
        public virtual void HyperlinkClick(griectlLib.IGRControl pSender, string hyperlinkText, bool fromPreviewPage) {
            _IGridppReportEvents_HyperlinkClickEvent e = new _IGridppReportEvents_HyperlinkClickEvent(pSender, hyperlinkText, fromPreviewPage);
            parent.RaiseOnHyperlinkClick(parent, e);
        }

        public virtual void GeneratePagesBegin() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnGeneratePagesBegin(parent, e);
        }

        /// <summary>
        /// Like the other parameterless callbacks, this one forwards only the fact that it fired.
        /// </summary>
        public virtual void GeneratePagesEnd() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnGeneratePagesEnd(parent, e);
        }
    }
}
