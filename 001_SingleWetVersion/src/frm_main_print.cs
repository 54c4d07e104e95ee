using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using grproLib;

namespace SingleWetVersion
{
    /// <summary>
    /// 磅单打印:打印 parameter.id 的单据,格式取 userpaper.xml 中该单据类型(parameter.main_bd_format)的格式
    /// </summary>
    public partial class frm_main_print : Form
    {
        grproLib.GridppReport Report = new grproLib.GridppReportClass();

        public frm_main_print()
        {
            InitializeComponent();
        }

        private void frm_main_print_Load(object sender, EventArgs e)
        {
            // Handlers are attached before Start so Initialize and FetchRecord run on the first
            // render.
            Report.Initialize += new _IGridppReportEvents_InitializeEventHandler(ReportInitialize);
            Report.FetchRecord += new _IGridppReportEvents_FetchRecordEventHandler(ReportFetchRecord);
            axGRPrintViewer1.Report = Report;
            axGRPrintViewer1.Start();
        }

        private void ReportInitialize()
        {
            //类型对应的磅单格式,没有设置时为"待选格式"
            string ls_format = "待选格式";
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(Application.StartupPath, "userpaper.xml"));
            // No break, so if several nodes match main_bd_format the last one wins; with no match
            // the default stays.
            foreach (XmlNode xn in doc.DocumentElement.ChildNodes)
            {
                if (xn.Name == baseclass.parameter.main_bd_format)
                {
                    ls_format = xn.InnerText;
                }
            }
            Report.ControlByName("stb_bt").AsStaticBox.Text = baseclass.paramaterset.gs_mainbt;
            Report.ControlByName("stb_gs").AsStaticBox.Text = ls_format;
        }

        private void ReportFetchRecord()
        {
            // Drops the last character of ls_use before building the column list; an empty ls_use
            // makes Substring throw.
            string ls_sql = "select " + baseclass.paramaterset.ls_use.Substring(0, baseclass.paramaterset.ls_use.Length - 1) + " from saver where id=@id";
            DataTable dt = baseclass.opDataBase.GetTable(ls_sql, new OleDbParameter[] { new OleDbParameter("@id", baseclass.parameter.id) });
            grid__.Utility.FillRecordToReport(Report, dt);
        }

        private void frm_main_print_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the shared parameters so the next print needs fresh values.
            baseclass.parameter.main_bd_format = "";
            baseclass.parameter.id = "";
        }
    }
}
