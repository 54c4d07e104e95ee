// Stand-in for the Grid++Report IE report control wrapper (AxInterop.griectlLib AxGRIEReport): a plain control that raises the report events its multicaster hands on.
using System;
using System.Windows.Forms;

namespace AxgrproLib
{
    public class AxGRIEReport : Control
    {
        public event EventHandler Initialize;
        public event EventHandler FetchRecord;
        public event EventHandler BeforePostRecord;
        public event _IGridppReportEvents_BeforeSortEventHandler BeforeSort;
        public event EventHandler ProcessBegin;
        public event EventHandler ProcessEnd;
        public event _IGridppReportEvents_GroupBeginEventHandler GroupBegin;
        public event _IGridppReportEvents_GroupEndEventHandler GroupEnd;
        public event EventHandler ProcessRecord;
        public event EventHandler PageProcessRecord;
        public event EventHandler PageStart;
        public event EventHandler PageEnd;
        public event _IGridppReportEvents_SectionFormatEventHandler SectionFormat;
        public event _IGridppReportEvents_FieldGetDisplayTextEventHandler FieldGetDisplayText;
        public event _IGridppReportEvents_TextBoxGetDisplayTextEventHandler TextBoxGetDisplayText;
        public event _IGridppReportEvents_ControlCustomDrawEventHandler ControlCustomDraw;
        public event EventHandler PrintBegin;
        public event EventHandler PrintEnd;
        public event _IGridppReportEvents_PrintPageEventHandler PrintPage;
        public event EventHandler PrintAborted;
        public event _IGridppReportEvents_ExportBeginEventHandler ExportBegin;
        public event _IGridppReportEvents_ExportEndEventHandler ExportEnd;
        public event _IGridppReportEvents_ShowPreviewWndEventHandler ShowPreviewWnd;
        public event _IGridppReportEvents_HyperlinkClickEventHandler HyperlinkClick;
        public event EventHandler GeneratePagesBegin;
        public event EventHandler GeneratePagesEnd;

        internal void RaiseOnInitialize(object sender, EventArgs e) { if (Initialize != null) Initialize(sender, e); }
        internal void RaiseOnFetchRecord(object sender, EventArgs e) { if (FetchRecord != null) FetchRecord(sender, e); }
        internal void RaiseOnBeforePostRecord(object sender, EventArgs e) { if (BeforePostRecord != null) BeforePostRecord(sender, e); }
        internal void RaiseOnBeforeSort(object sender, _IGridppReportEvents_BeforeSortEvent e) { if (BeforeSort != null) BeforeSort(sender, e); }
        internal void RaiseOnProcessBegin(object sender, EventArgs e) { if (ProcessBegin != null) ProcessBegin(sender, e); }
        internal void RaiseOnProcessEnd(object sender, EventArgs e) { if (ProcessEnd != null) ProcessEnd(sender, e); }
        internal void RaiseOnGroupBegin(object sender, _IGridppReportEvents_GroupBeginEvent e) { if (GroupBegin != null) GroupBegin(sender, e); }
        internal void RaiseOnGroupEnd(object sender, _IGridppReportEvents_GroupEndEvent e) { if (GroupEnd != null) GroupEnd(sender, e); }
        internal void RaiseOnProcessRecord(object sender, EventArgs e) { if (ProcessRecord != null) ProcessRecord(sender, e); }
        internal void RaiseOnPageProcessRecord(object sender, EventArgs e) { if (PageProcessRecord != null) PageProcessRecord(sender, e); }
        internal void RaiseOnPageStart(object sender, EventArgs e) { if (PageStart != null) PageStart(sender, e); }
        internal void RaiseOnPageEnd(object sender, EventArgs e) { if (PageEnd != null) PageEnd(sender, e); }
        internal void RaiseOnSectionFormat(object sender, _IGridppReportEvents_SectionFormatEvent e) { if (SectionFormat != null) SectionFormat(sender, e); }
        internal void RaiseOnFieldGetDisplayText(object sender, _IGridppReportEvents_FieldGetDisplayTextEvent e) { if (FieldGetDisplayText != null) FieldGetDisplayText(sender, e); }
        internal void RaiseOnTextBoxGetDisplayText(object sender, _IGridppReportEvents_TextBoxGetDisplayTextEvent e) { if (TextBoxGetDisplayText != null) TextBoxGetDisplayText(sender, e); }
        internal void RaiseOnControlCustomDraw(object sender, _IGridppReportEvents_ControlCustomDrawEvent e) { if (ControlCustomDraw != null) ControlCustomDraw(sender, e); }
        internal void RaiseOnPrintBegin(object sender, EventArgs e) { if (PrintBegin != null) PrintBegin(sender, e); }
        internal void RaiseOnPrintEnd(object sender, EventArgs e) { if (PrintEnd != null) PrintEnd(sender, e); }
        internal void RaiseOnPrintPage(object sender, _IGridppReportEvents_PrintPageEvent e) { if (PrintPage != null) PrintPage(sender, e); }
        internal void RaiseOnPrintAborted(object sender, EventArgs e) { if (PrintAborted != null) PrintAborted(sender, e); }
        internal void RaiseOnExportBegin(object sender, _IGridppReportEvents_ExportBeginEvent e) { if (ExportBegin != null) ExportBegin(sender, e); }
        internal void RaiseOnExportEnd(object sender, _IGridppReportEvents_ExportEndEvent e) { if (ExportEnd != null) ExportEnd(sender, e); }
        internal void RaiseOnShowPreviewWnd(object sender, _IGridppReportEvents_ShowPreviewWndEvent e) { if (ShowPreviewWnd != null) ShowPreviewWnd(sender, e); }
        internal void RaiseOnHyperlinkClick(object sender, _IGridppReportEvents_HyperlinkClickEvent e) { if (HyperlinkClick != null) HyperlinkClick(sender, e); }
        internal void RaiseOnGeneratePagesBegin(object sender, EventArgs e) { if (GeneratePagesBegin != null) GeneratePagesBegin(sender, e); }
        internal void RaiseOnGeneratePagesEnd(object sender, EventArgs e) { if (GeneratePagesEnd != null) GeneratePagesEnd(sender, e); }
    }
}
