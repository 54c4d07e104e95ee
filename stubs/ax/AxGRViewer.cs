// Stand-in for the Grid++Report viewer controls (AxInterop.grproLib AxGRPrintViewer, AxGRDisplayViewer): plain read-only text boxes that show what the report would print.
using System.ComponentModel;
using System.Windows.Forms;
using grproLib;

namespace AxgrproLib
{
    public class AxGRPrintViewer : TextBox, ISupportInitialize
    {
        private GridppReport report;

        public AxGRPrintViewer()
        {
            this.Multiline = true;
            this.ReadOnly = true;
            this.WordWrap = false;
            this.ScrollBars = ScrollBars.Both;
        }

        public AxHost.State OcxState { get; set; }

        public GridppReport Report
        {
            get { return report; }
            set { report = value; UpdateControl(null); }
        }

        public void Start()
        {
            report.Generate();
            UpdateControl(null);
        }

        public void UpdateControl(grproLib.IGRControl pControl)
        {
            this.Text = report == null ? "" : report.PrintText;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class AxGRDisplayViewer : AxGRPrintViewer
    {
    }
}
