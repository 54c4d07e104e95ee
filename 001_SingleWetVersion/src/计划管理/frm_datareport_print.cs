/*
 * Shows a Grid++ report preview whose title and rows come from shared static fields in
 * baseclass.parameter and baseclass.paramaterset. On load the form hooks the report's Initialize
 * and FetchRecord events and then calls PrintPreview(true), which raises them. Initialize sets the
 * title text according to printstate, and for "汇总" it also fills the date boxes and the column
 * titles. FetchRecord runs a query, fills the report from the resulting table and closes the form.
 * On closing, the shared query, id, format and date fields are reset to empty strings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using grproLib;
using grid__;


namespace SingleWetVersion.计划管理
{
    public partial class frm_datareport_print : Form
    {
        /// <summary>
        /// Single report instance shared by both event handlers and handed to the viewer.
        /// </summary>
        grproLib.GridppReport Report = new grproLib.GridppReportClass();
        public frm_datareport_print()
        {
            InitializeComponent();
        }

        private void frm_datareport_print_Load(object sender, EventArgs e)
        {
            // Handlers are attached before PrintPreview, because the preview is what raises these
            // events.
            Report.Initialize += new _IGridppReportEvents_InitializeEventHandler(ReportInitialize);
            Report.FetchRecord += new _IGridppReportEvents_FetchRecordEventHandler(ReportFetchRecord);
            Report.PrintPreview(true);
        }


        private void ReportInitialize()

        {
            grproLib.IGRStaticBox stb_bt = Report.ControlByName("stb_bt").AsStaticBox; //得到标题
            // Six states set the same title, and "汇总" adds a suffix; any other printstate leaves
            // the designed title unchanged. Each empty catch discards errors from reading the
            // parameters.
            if (baseclass.parameter.printstate == "财务收款")
            {
                try
                {
                    stb_bt.Text = baseclass.paramaterset.gs_mainbt;
                }
                catch
                {
                }
            }
            else if (baseclass.parameter.printstate == "图片打印")
            {
                try
                {
                    stb_bt.Text = baseclass.paramaterset.gs_mainbt;
                }
                catch
                {
                }
            }
            else if (baseclass.parameter.printstate == "计划打印")
            {
                try
                {
                   stb_bt.Text = baseclass.paramaterset.gs_mainbt;
                }
                catch
                {
                }
            }
            else if (baseclass.parameter.printstate == "查询")
            {
                try
                {
                    stb_bt.Text = baseclass.paramaterset.gs_mainbt;
                }
                catch
                {
                }
            }
            else if (baseclass.parameter.printstate == "批量打印")
            {
                try
                {
                    stb_bt.Text = baseclass.paramaterset.gs_mainbt;
                }
                catch
                {
                }
            }
            else if (baseclass.parameter.printstate == "批量结算")
            {
                try
                {
                    stb_bt.Text = baseclass.paramaterset.gs_mainbt;
                }
                catch
                {
                }
            }
            else if (baseclass.parameter.printstate == "汇总")
            {
                try
                {
                    stb_bt.Text = baseclass.paramaterset.gs_mainbt + "数据汇总表";

                    stb_bt = Report.ControlByName("stb_start").AsStaticBox;  //报表开始时间
                    stb_bt.Text = baseclass.parameter.str_hz_rq1;
                    stb_bt = Report.ControlByName("stb_end").AsStaticBox;  //报表结束时间
                    stb_bt.Text = baseclass.parameter.str_hz_rq2;

                    // Title cells are offset by one: three titles fill cells 1 to 3 from
                    // ls_title[0] to ls_title[2], and cell 0 keeps its designed text. An exception
                    // stops the remaining titles silently.
                    for (int i = 1; i <= baseclass.parameter .ls_title.Length ; i++)
                    {
                        Report.DetailGrid.ColumnTitle.TitleCells[i].Text = baseclass.parameter  .ls_title[i - 1];
                    }
                }
                catch
                {
                }
            }

            // In the "汇总" case stb_bt now points at the stb_end box, so that box is the one
            // refreshed; in every other case it is the title box.
            axGRDisplayViewer1.UpdateControl(stb_bt);
        }
        private void ReportFetchRecord()
        {
            if (baseclass.parameter.printstate == "图片打印")
            {
                // Here str_query holds an id rather than SQL. A null becomes an empty string, and
                // single quotes are doubled so the value stays inside the quoted literal.
                string p_command = "select * from saver where id='" + (baseclass.parameter.str_query ?? "").Replace("'", "''") + "'";
                DataTable dt = baseclass.opDataBase.GetTable(p_command);
                grid__.Utility.FillRecordToReport(Report, dt);
                axGRDisplayViewer1.Report = Report;
            }
            else 
            {
                  // In every other state, str_query is run as the complete SQL text.
                  string p_command = baseclass.parameter.str_query;
                  DataTable dt = baseclass.opDataBase.GetTable(p_command);
                  grid__.Utility.FillRecordToReport(Report, dt);
                axGRDisplayViewer1.Report = Report;
            }
           
            this.Close();
        }






        private void frm_datareport_print_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing these shared fields means the next print starts without the previous query,
            // id or date range.
            baseclass.parameter.main_bd_format = "";
            baseclass.parameter.id = "";
            baseclass.parameter.str_query = "";
            baseclass.parameter.str_hz_rq1 = "";
            baseclass.parameter.str_hz_rq2 = "";
        }

        private void axGRDisplayViewer1_ControlClick(object sender, AxgrproLib._IGRDisplayViewerEvents_ControlClickEvent e)
        {

        }
    }
}
