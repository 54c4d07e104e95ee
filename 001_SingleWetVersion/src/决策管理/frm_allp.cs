/*
 * Builds a grouped totals report over the saver table and charts it. The constructor fills the
 * field lists, and Load sets whole-day time defaults before removing already-chosen fields from
 * lb_s. On the find click, the date pickers and the condition rows go through load_where,
 * lf_condition and get_oldfld into one Access/Jet WHERE body. That click then adds the single
 * grouping column from lb_t, binds the result to dv_list and opens frm_allpbar as a modal dialog.
 * Display names are turned into database columns through the static two-column tables in
 * baseclass.paramaterset. The value pickers exchange their inputs and results through static
 * parameter fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using baseclass;

namespace SingleWetVersion.决策管理
{
    /// <summary>
    /// Decision-support form: the user picks one grouping field, a date-time range and up to six
    /// conditions. It totals net weight, amount and vehicle count from saver, shows them in dv_list
    /// and opens frm_allpbar as a chart.
    /// </summary>
    public class frm_allp : Form
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private Button btn_find;
        private Button button2;
        private AxgrproLib.AxGRPrintViewer axGRPrintViewer1;
        private Button btn_sub;
        private Button btn_add;
        private Label label1;
        /// <summary>
        /// lb_s holds the fields available for grouping and lb_t holds the chosen one. The add and
        /// remove buttons move items between them.
        /// </summary>
        private ListBox lb_t;
        private ListBox lb_s;
        private Label label2;
        private Panel p_cond;
        private TextBox tb_values6;
        private ComboBox cbx_where6;
        private ComboBox cbx_cond6;
        private ComboBox cbx_field6;
        private TextBox tb_values5;
        private ComboBox cbx_where5;
        private ComboBox cbx_cond5;
        private ComboBox cbx_field5;
        private TextBox tb_values4;
        private ComboBox cbx_where4;
        private ComboBox cbx_cond4;
        private ComboBox cbx_field4;
        private TextBox tb_values3;
        private ComboBox cbx_where3;
        private ComboBox cbx_cond3;
        private ComboBox cbx_field3;
        private TextBox tb_values2;
        private ComboBox cbx_where2;
        private ComboBox cbx_cond2;
        private ComboBox cbx_field2;
        private TextBox tb_values1;
        private ComboBox cbx_where1;
        private ComboBox cbx_cond1;
        private ComboBox cbx_field1;
        private Label label8;
        private Label label7;
        private Label label5;
        private Label label6;
        private DateTimePicker dtp_timeend;
        private DateTimePicker dtp_timestart;
        private Label label3;
        private Label label4;
        private DateTimePicker dtp_zz;
        private DateTimePicker dtp_ks;
        private CheckBox chb_3;
        private CheckBox chb_2;
        private CheckBox chb_1;
        private ComboBox cbx_pt;
        private Label label9;
        public DataGridView dv_list;

        public static string rq1 = "";
        public static string rq2 = "";
        /// <summary>
        /// Set on every find click, even one later rejected for its range, and copied into
        /// frm_allpbar.ls_rq before the chart opens.
        /// </summary>
        public string ls_rq = "";
        private string ls_type = "";
        private grproLib.GridppReport Report = new grproLib.GridppReportClass();
        public DataTable ldt_data;
        /// <summary>
        /// Rebuilt on each find click, sized to the lb_t count and filled with the chosen display
        /// names in lb_t order.
        /// </summary>
        private string[] ls_fs;
        private string ls_toolbarfile = Application.StartupPath + "\\Report\\toolbar.grf";
        /// <summary>
        /// cond and where hold the operators and connector words that init_cond and init_where
        /// append to the first three rows' combo boxes.
        /// </summary>
        private string[] cond = new string[] { "=", "<>", ">=", "<=", ">", "<" };
        private string[] where = new string[] { "或", "与" };
        /// <summary>
        /// Read only by init_lb_t through GetPrivateProfileString. The path is fixed under the
        /// startup folder, so the ini file must sit beside the executable.
        /// </summary>
        private string ls_filepath = Application.StartupPath + "\\Options.ini";
        /// <summary>
        /// Select-list accumulator in the form "column as display," or "name,". Its trailing comma
        /// is kept because the sum list is appended right after it.
        /// </summary>
        private string ls_item = "";
        /// <summary>
        /// GROUP BY accumulator of bare database columns. Its trailing comma is trimmed before the
        /// query is built.
        /// </summary>
        private string ls_group = "";
        private string ls_hzsql = "";
        /// <summary>
        /// After a run this holds the select list that produced the grid, taken before ls_item is
        /// cleared.
        /// </summary>
        private string ls_prnfield = "";
        /// <summary>
        /// Collects "column as hzN," pieces. N counts from 1 in lb_t order, so the first grouping
        /// field becomes hz1.
        /// </summary>
        private string ls_hzprintsql = "";
        public string str_draw = "";
        /// <summary>
        /// Separator for the comma list read from Options.ini.
        /// </summary>
        private char[] ch = new char[] { ',' };

        /// <summary>
        /// load_field runs here, before Load, so lb_s is filled by the time clear_chosen runs in
        /// frm_allp_Load.
        /// </summary>
        public frm_allp()
        {
            // Must run first, because load_field adds items to the combo boxes and list box that
            // InitializeComponent creates.
            this.InitializeComponent();
            // The field lists are filled once per form instance. Opening the form again builds
            // them fresh instead of adding to old ones.
            this.load_field();
        }

        protected override void Dispose(bool disposing)
        {
            // disposing is true only for an explicit Dispose call. The finalizer path skips the
            // managed container and goes straight to the base class.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Rows 2 to 6 of the condition panel start disabled, and row 1 starts
        /// enabled. Only rows 1 to 3 get double-click picker handlers, and only the row 1 and row 2
        /// connector boxes get SelectedIndexChanged handlers. Every operator and connector box
        /// already holds its six operators and two connectors from here, before any init_cond or
        /// init_where call. The chart type defaults to "柱形图" and only the 净重 box starts checked.
        /// Layout stays suspended until the end, so the many position changes cause one layout
        /// pass.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_allp));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.groupBox1 = new GroupBox();
            this.cbx_pt = new ComboBox();
            this.label9 = new Label();
            this.chb_3 = new CheckBox();
            this.chb_2 = new CheckBox();
            this.chb_1 = new CheckBox();
            this.dtp_timeend = new DateTimePicker();
            this.p_cond = new Panel();
            this.axGRPrintViewer1 = new AxgrproLib.AxGRPrintViewer();
            this.tb_values6 = new TextBox();
            this.cbx_where6 = new ComboBox();
            this.cbx_cond6 = new ComboBox();
            this.cbx_field6 = new ComboBox();
            this.tb_values5 = new TextBox();
            this.cbx_where5 = new ComboBox();
            this.cbx_cond5 = new ComboBox();
            this.cbx_field5 = new ComboBox();
            this.tb_values4 = new TextBox();
            this.cbx_where4 = new ComboBox();
            this.cbx_cond4 = new ComboBox();
            this.cbx_field4 = new ComboBox();
            this.tb_values3 = new TextBox();
            this.cbx_where3 = new ComboBox();
            this.cbx_cond3 = new ComboBox();
            this.cbx_field3 = new ComboBox();
            this.tb_values2 = new TextBox();
            this.cbx_where2 = new ComboBox();
            this.cbx_cond2 = new ComboBox();
            this.cbx_field2 = new ComboBox();
            this.tb_values1 = new TextBox();
            this.cbx_where1 = new ComboBox();
            this.cbx_cond1 = new ComboBox();
            this.cbx_field1 = new ComboBox();
            this.label8 = new Label();
            this.label7 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.dtp_timestart = new DateTimePicker();
            this.label2 = new Label();
            this.label3 = new Label();
            this.btn_sub = new Button();
            this.label4 = new Label();
            this.btn_add = new Button();
            this.dtp_zz = new DateTimePicker();
            this.label1 = new Label();
            this.dtp_ks = new DateTimePicker();
            this.lb_t = new ListBox();
            this.lb_s = new ListBox();
            this.btn_find = new Button();
            this.button2 = new Button();
            this.dv_list = new DataGridView();
            this.groupBox1.SuspendLayout();
            this.p_cond.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axGRPrintViewer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_list)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.cbx_pt);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.chb_3);
            this.groupBox1.Controls.Add(this.chb_2);
            this.groupBox1.Controls.Add(this.chb_1);
            this.groupBox1.Controls.Add(this.dtp_timeend);
            this.groupBox1.Controls.Add(this.p_cond);
            this.groupBox1.Controls.Add(this.dtp_timestart);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btn_sub);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.btn_add);
            this.groupBox1.Controls.Add(this.dtp_zz);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dtp_ks);
            this.groupBox1.Controls.Add(this.lb_t);
            this.groupBox1.Controls.Add(this.lb_s);
            this.groupBox1.Controls.Add(this.btn_find);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Location = new Point(2, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(893, 154);
            this.groupBox1.TabIndex = 64;
            this.groupBox1.TabStop = false;
            // 
            // cbx_pt
            // 
            this.cbx_pt.FormattingEnabled = true;
            this.cbx_pt.Items.AddRange(new object[] { "柱形图", "连线图" });
            this.cbx_pt.Location = new Point(278, 14);
            this.cbx_pt.Name = "cbx_pt";
            this.cbx_pt.Size = new Size(131, 20);
            this.cbx_pt.TabIndex = 108;
            this.cbx_pt.Text = "柱形图";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(219, 17);
            this.label9.Name = "label9";
            this.label9.Size = new Size(53, 12);
            this.label9.TabIndex = 107;
            this.label9.Text = "图表类型";
            // 
            // chb_3
            // 
            this.chb_3.AutoSize = true;
            this.chb_3.Location = new Point(361, 38);
            this.chb_3.Name = "chb_3";
            this.chb_3.Size = new Size(48, 16);
            this.chb_3.TabIndex = 106;
            this.chb_3.Text = "车数";
            this.chb_3.UseVisualStyleBackColor = true;
            // 
            // chb_2
            // 
            this.chb_2.AutoSize = true;
            this.chb_2.Location = new Point(291, 38);
            this.chb_2.Name = "chb_2";
            this.chb_2.Size = new Size(48, 16);
            this.chb_2.TabIndex = 106;
            this.chb_2.Text = "金额";
            this.chb_2.UseVisualStyleBackColor = true;
            // 
            // chb_1
            // 
            this.chb_1.AutoSize = true;
            this.chb_1.Checked = true;
            this.chb_1.CheckState = CheckState.Checked;
            this.chb_1.Location = new Point(221, 38);
            this.chb_1.Name = "chb_1";
            this.chb_1.Size = new Size(48, 16);
            this.chb_1.TabIndex = 106;
            this.chb_1.Text = "净重";
            this.chb_1.UseVisualStyleBackColor = true;
            // 
            // dtp_timeend
            // 
            this.dtp_timeend.CustomFormat = "HH:mm:ss";
            this.dtp_timeend.Font = new Font("宋体", 10F);
            this.dtp_timeend.Format = DateTimePickerFormat.Custom;
            this.dtp_timeend.Location = new Point(336, 120);
            this.dtp_timeend.Name = "dtp_timeend";
            this.dtp_timeend.ShowUpDown = true;
            this.dtp_timeend.Size = new Size(89, 23);
            this.dtp_timeend.TabIndex = 103;
            // 
            // p_cond
            // 
            this.p_cond.BorderStyle = BorderStyle.FixedSingle;
            this.p_cond.Controls.Add(this.axGRPrintViewer1);
            this.p_cond.Controls.Add(this.tb_values6);
            this.p_cond.Controls.Add(this.cbx_where6);
            this.p_cond.Controls.Add(this.cbx_cond6);
            this.p_cond.Controls.Add(this.cbx_field6);
            this.p_cond.Controls.Add(this.tb_values5);
            this.p_cond.Controls.Add(this.cbx_where5);
            this.p_cond.Controls.Add(this.cbx_cond5);
            this.p_cond.Controls.Add(this.cbx_field5);
            this.p_cond.Controls.Add(this.tb_values4);
            this.p_cond.Controls.Add(this.cbx_where4);
            this.p_cond.Controls.Add(this.cbx_cond4);
            this.p_cond.Controls.Add(this.cbx_field4);
            this.p_cond.Controls.Add(this.tb_values3);
            this.p_cond.Controls.Add(this.cbx_where3);
            this.p_cond.Controls.Add(this.cbx_cond3);
            this.p_cond.Controls.Add(this.cbx_field3);
            this.p_cond.Controls.Add(this.tb_values2);
            this.p_cond.Controls.Add(this.cbx_where2);
            this.p_cond.Controls.Add(this.cbx_cond2);
            this.p_cond.Controls.Add(this.cbx_field2);
            this.p_cond.Controls.Add(this.tb_values1);
            this.p_cond.Controls.Add(this.cbx_where1);
            this.p_cond.Controls.Add(this.cbx_cond1);
            this.p_cond.Controls.Add(this.cbx_field1);
            this.p_cond.Controls.Add(this.label8);
            this.p_cond.Controls.Add(this.label7);
            this.p_cond.Controls.Add(this.label5);
            this.p_cond.Controls.Add(this.label6);
            this.p_cond.Location = new Point(431, 11);
            this.p_cond.Name = "p_cond";
            this.p_cond.Size = new Size(312, 134);
            this.p_cond.TabIndex = 101;
            // 
            // axGRPrintViewer1
            // 
            this.axGRPrintViewer1.Enabled = true;
            this.axGRPrintViewer1.Location = new Point(98, 8);
            this.axGRPrintViewer1.Name = "axGRPrintViewer1";
            this.axGRPrintViewer1.OcxState = ((AxHost.State)(resources.GetObject("axGRPrintViewer1.OcxState")));
            this.axGRPrintViewer1.Size = new Size(192, 192);
            this.axGRPrintViewer1.TabIndex = 100;
            this.axGRPrintViewer1.Visible = false;
            // 
            // tb_values6
            // 
            this.tb_values6.Enabled = false;
            this.tb_values6.Location = new Point(256, 217);
            this.tb_values6.Name = "tb_values6";
            this.tb_values6.Size = new Size(97, 21);
            this.tb_values6.TabIndex = 97;
            // 
            // cbx_where6
            // 
            this.cbx_where6.Enabled = false;
            this.cbx_where6.FormattingEnabled = true;
            this.cbx_where6.Items.AddRange(new object[] { "与", "或" });
            this.cbx_where6.Location = new Point(369, 216);
            this.cbx_where6.Name = "cbx_where6";
            this.cbx_where6.Size = new Size(71, 20);
            this.cbx_where6.TabIndex = 96;
            // 
            // cbx_cond6
            // 
            this.cbx_cond6.Enabled = false;
            this.cbx_cond6.FormattingEnabled = true;
            this.cbx_cond6.Items.AddRange(new object[] { "=", "<>", ">", "<", ">=", "<=" });
            this.cbx_cond6.Location = new Point(162, 217);
            this.cbx_cond6.Name = "cbx_cond6";
            this.cbx_cond6.Size = new Size(81, 20);
            this.cbx_cond6.TabIndex = 95;
            // 
            // cbx_field6
            // 
            this.cbx_field6.Enabled = false;
            this.cbx_field6.FormattingEnabled = true;
            this.cbx_field6.Location = new Point(8, 216);
            this.cbx_field6.Name = "cbx_field6";
            this.cbx_field6.Size = new Size(138, 20);
            this.cbx_field6.TabIndex = 94;
            // 
            // tb_values5
            // 
            this.tb_values5.Enabled = false;
            this.tb_values5.Location = new Point(256, 189);
            this.tb_values5.Name = "tb_values5";
            this.tb_values5.Size = new Size(97, 21);
            this.tb_values5.TabIndex = 93;
            // 
            // cbx_where5
            // 
            this.cbx_where5.Enabled = false;
            this.cbx_where5.FormattingEnabled = true;
            this.cbx_where5.Items.AddRange(new object[] { "与", "或" });
            this.cbx_where5.Location = new Point(369, 188);
            this.cbx_where5.Name = "cbx_where5";
            this.cbx_where5.Size = new Size(71, 20);
            this.cbx_where5.TabIndex = 92;
            // 
            // cbx_cond5
            // 
            this.cbx_cond5.Enabled = false;
            this.cbx_cond5.FormattingEnabled = true;
            this.cbx_cond5.Items.AddRange(new object[] { "=", "<>", ">", "<", ">=", "<=" });
            this.cbx_cond5.Location = new Point(162, 188);
            this.cbx_cond5.Name = "cbx_cond5";
            this.cbx_cond5.Size = new Size(81, 20);
            this.cbx_cond5.TabIndex = 91;
            // 
            // cbx_field5
            // 
            this.cbx_field5.Enabled = false;
            this.cbx_field5.FormattingEnabled = true;
            this.cbx_field5.Location = new Point(8, 188);
            this.cbx_field5.Name = "cbx_field5";
            this.cbx_field5.Size = new Size(138, 20);
            this.cbx_field5.TabIndex = 90;
            // 
            // tb_values4
            // 
            this.tb_values4.Enabled = false;
            this.tb_values4.Location = new Point(256, 161);
            this.tb_values4.Name = "tb_values4";
            this.tb_values4.Size = new Size(97, 21);
            this.tb_values4.TabIndex = 89;
            // 
            // cbx_where4
            // 
            this.cbx_where4.Enabled = false;
            this.cbx_where4.FormattingEnabled = true;
            this.cbx_where4.Items.AddRange(new object[] { "与", "或" });
            this.cbx_where4.Location = new Point(369, 160);
            this.cbx_where4.Name = "cbx_where4";
            this.cbx_where4.Size = new Size(71, 20);
            this.cbx_where4.TabIndex = 88;
            // 
            // cbx_cond4
            // 
            this.cbx_cond4.Enabled = false;
            this.cbx_cond4.FormattingEnabled = true;
            this.cbx_cond4.Items.AddRange(new object[] { "=", "<>", ">", "<", ">=", "<=" });
            this.cbx_cond4.Location = new Point(162, 160);
            this.cbx_cond4.Name = "cbx_cond4";
            this.cbx_cond4.Size = new Size(81, 20);
            this.cbx_cond4.TabIndex = 87;
            // 
            // cbx_field4
            // 
            this.cbx_field4.Enabled = false;
            this.cbx_field4.FormattingEnabled = true;
            this.cbx_field4.Location = new Point(8, 160);
            this.cbx_field4.Name = "cbx_field4";
            this.cbx_field4.Size = new Size(138, 20);
            this.cbx_field4.TabIndex = 86;
            // 
            // tb_values3
            // 
            this.tb_values3.Enabled = false;
            this.tb_values3.Location = new Point(162, 80);
            this.tb_values3.Name = "tb_values3";
            this.tb_values3.Size = new Size(102, 21);
            this.tb_values3.TabIndex = 85;
            this.tb_values3.DoubleClick += new EventHandler(this.tb_values3_DoubleClick);
            // 
            // cbx_where3
            // 
            this.cbx_where3.Enabled = false;
            this.cbx_where3.FormattingEnabled = true;
            this.cbx_where3.Items.AddRange(new object[] { "与", "或" });
            this.cbx_where3.Location = new Point(270, 80);
            this.cbx_where3.Name = "cbx_where3";
            this.cbx_where3.Size = new Size(37, 20);
            this.cbx_where3.TabIndex = 84;
            // 
            // cbx_cond3
            // 
            this.cbx_cond3.Enabled = false;
            this.cbx_cond3.FormattingEnabled = true;
            this.cbx_cond3.Items.AddRange(new object[] { "=", "<>", ">", "<", ">=", "<=" });
            this.cbx_cond3.Location = new Point(98, 80);
            this.cbx_cond3.Name = "cbx_cond3";
            this.cbx_cond3.Size = new Size(62, 20);
            this.cbx_cond3.TabIndex = 83;
            // 
            // cbx_field3
            // 
            this.cbx_field3.Enabled = false;
            this.cbx_field3.FormattingEnabled = true;
            this.cbx_field3.Location = new Point(5, 80);
            this.cbx_field3.Name = "cbx_field3";
            this.cbx_field3.Size = new Size(91, 20);
            this.cbx_field3.TabIndex = 82;
            // 
            // tb_values2
            // 
            this.tb_values2.Enabled = false;
            this.tb_values2.Location = new Point(162, 51);
            this.tb_values2.Name = "tb_values2";
            this.tb_values2.Size = new Size(102, 21);
            this.tb_values2.TabIndex = 81;
            this.tb_values2.DoubleClick += new EventHandler(this.tb_values2_DoubleClick);
            // 
            // cbx_where2
            // 
            this.cbx_where2.Enabled = false;
            this.cbx_where2.FormattingEnabled = true;
            this.cbx_where2.Items.AddRange(new object[] { "与", "或" });
            this.cbx_where2.Location = new Point(270, 52);
            this.cbx_where2.Name = "cbx_where2";
            this.cbx_where2.Size = new Size(37, 20);
            this.cbx_where2.TabIndex = 80;
            this.cbx_where2.SelectedIndexChanged += new EventHandler(this.cbx_where2_SelectedIndexChanged);
            // 
            // cbx_cond2
            // 
            this.cbx_cond2.Enabled = false;
            this.cbx_cond2.FormattingEnabled = true;
            this.cbx_cond2.Items.AddRange(new object[] { "=", "<>", ">", "<", ">=", "<=" });
            this.cbx_cond2.Location = new Point(98, 52);
            this.cbx_cond2.Name = "cbx_cond2";
            this.cbx_cond2.Size = new Size(62, 20);
            this.cbx_cond2.TabIndex = 79;
            // 
            // cbx_field2
            // 
            this.cbx_field2.Enabled = false;
            this.cbx_field2.FormattingEnabled = true;
            this.cbx_field2.Location = new Point(5, 52);
            this.cbx_field2.Name = "cbx_field2";
            this.cbx_field2.Size = new Size(91, 20);
            this.cbx_field2.TabIndex = 78;
            // 
            // tb_values1
            // 
            this.tb_values1.Location = new Point(162, 25);
            this.tb_values1.Name = "tb_values1";
            this.tb_values1.Size = new Size(102, 21);
            this.tb_values1.TabIndex = 77;
            this.tb_values1.DoubleClick += new EventHandler(this.tb_values1_DoubleClick);
            // 
            // cbx_where1
            // 
            this.cbx_where1.FormattingEnabled = true;
            this.cbx_where1.Items.AddRange(new object[] { "与", "或" });
            this.cbx_where1.Location = new Point(270, 24);
            this.cbx_where1.Name = "cbx_where1";
            this.cbx_where1.Size = new Size(37, 20);
            this.cbx_where1.TabIndex = 76;
            this.cbx_where1.SelectedIndexChanged += new EventHandler(this.cbx_where1_SelectedIndexChanged);
            // 
            // cbx_cond1
            // 
            this.cbx_cond1.FormattingEnabled = true;
            this.cbx_cond1.Items.AddRange(new object[] { "=", "<>", ">", "<", ">=", "<=" });
            this.cbx_cond1.Location = new Point(98, 24);
            this.cbx_cond1.Name = "cbx_cond1";
            this.cbx_cond1.Size = new Size(62, 20);
            this.cbx_cond1.TabIndex = 75;
            // 
            // cbx_field1
            // 
            this.cbx_field1.FormattingEnabled = true;
            this.cbx_field1.Location = new Point(5, 24);
            this.cbx_field1.Name = "cbx_field1";
            this.cbx_field1.Size = new Size(91, 20);
            this.cbx_field1.TabIndex = 74;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("宋体", 9F);
            this.label8.Location = new Point(24, 5);
            this.label8.Name = "label8";
            this.label8.Size = new Size(53, 12);
            this.label8.TabIndex = 72;
            this.label8.Text = "选择字段";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("宋体", 9F);
            this.label7.Location = new Point(101, 5);
            this.label7.Name = "label7";
            this.label7.Size = new Size(53, 12);
            this.label7.TabIndex = 73;
            this.label7.Text = "比较条件";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("宋体", 9F);
            this.label5.Location = new Point(181, 5);
            this.label5.Name = "label5";
            this.label5.Size = new Size(41, 12);
            this.label5.TabIndex = 70;
            this.label5.Text = "比较值";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("宋体", 9F);
            this.label6.Location = new Point(266, 5);
            this.label6.Name = "label6";
            this.label6.Size = new Size(41, 12);
            this.label6.TabIndex = 71;
            this.label6.Text = "关系符";
            // 
            // dtp_timestart
            // 
            this.dtp_timestart.CustomFormat = "HH:mm:ss";
            this.dtp_timestart.Font = new Font("宋体", 10F);
            this.dtp_timestart.Format = DateTimePickerFormat.Custom;
            this.dtp_timestart.Location = new Point(336, 76);
            this.dtp_timestart.Name = "dtp_timestart";
            this.dtp_timestart.ShowUpDown = true;
            this.dtp_timestart.Size = new Size(89, 23);
            this.dtp_timestart.TabIndex = 102;
            // 
            // label2
            // 
            this.label2.Location = new Point(219, 61);
            this.label2.Name = "label2";
            this.label2.Size = new Size(92, 12);
            this.label2.TabIndex = 105;
            this.label2.Text = "汇总时间区间:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(216, 85);
            this.label3.Name = "label3";
            this.label3.Size = new Size(17, 12);
            this.label3.TabIndex = 100;
            this.label3.Text = "从";
            // 
            // btn_sub
            // 
            this.btn_sub.Location = new Point(103, 88);
            this.btn_sub.Name = "btn_sub";
            this.btn_sub.Size = new Size(28, 23);
            this.btn_sub.TabIndex = 104;
            this.btn_sub.Text = "<<";
            this.btn_sub.UseVisualStyleBackColor = true;
            this.btn_sub.Click += new EventHandler(this.btn_sub_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(216, 127);
            this.label4.Name = "label4";
            this.label4.Size = new Size(17, 12);
            this.label4.TabIndex = 101;
            this.label4.Text = "到";
            // 
            // btn_add
            // 
            this.btn_add.Location = new Point(103, 37);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new Size(28, 23);
            this.btn_add.TabIndex = 103;
            this.btn_add.Text = ">>";
            this.btn_add.UseVisualStyleBackColor = true;
            this.btn_add.Click += new EventHandler(this.btn_add_Click);
            // 
            // dtp_zz
            // 
            this.dtp_zz.CustomFormat = "yyyy-MM-dd";
            this.dtp_zz.Font = new Font("宋体", 10F);
            this.dtp_zz.Format = DateTimePickerFormat.Custom;
            this.dtp_zz.Location = new Point(233, 120);
            this.dtp_zz.Name = "dtp_zz";
            this.dtp_zz.Size = new Size(93, 23);
            this.dtp_zz.TabIndex = 99;
            // 
            // label1
            // 
            this.label1.Location = new Point(3, 47);
            this.label1.Name = "label1";
            this.label1.Size = new Size(16, 59);
            this.label1.TabIndex = 102;
            this.label1.Text = "汇总项目";
            // 
            // dtp_ks
            // 
            this.dtp_ks.CustomFormat = "yyyy-MM-dd";
            this.dtp_ks.Font = new Font("宋体", 10F);
            this.dtp_ks.Format = DateTimePickerFormat.Custom;
            this.dtp_ks.Location = new Point(233, 76);
            this.dtp_ks.Name = "dtp_ks";
            this.dtp_ks.Size = new Size(93, 23);
            this.dtp_ks.TabIndex = 98;
            // 
            // lb_t
            // 
            this.lb_t.FormattingEnabled = true;
            this.lb_t.ItemHeight = 12;
            this.lb_t.Location = new Point(137, 20);
            this.lb_t.Name = "lb_t";
            this.lb_t.Size = new Size(76, 124);
            this.lb_t.TabIndex = 101;
            // 
            // lb_s
            // 
            this.lb_s.FormattingEnabled = true;
            this.lb_s.ItemHeight = 12;
            this.lb_s.Location = new Point(19, 20);
            this.lb_s.Name = "lb_s";
            this.lb_s.Size = new Size(78, 124);
            this.lb_s.TabIndex = 100;
            // 
            // btn_find
            // 
            this.btn_find.ImageAlign = ContentAlignment.TopCenter;
            this.btn_find.Location = new Point(749, 47);
            this.btn_find.Name = "btn_find";
            this.btn_find.Size = new Size(50, 50);
            this.btn_find.TabIndex = 90;
            this.btn_find.Text = "统计";
            this.btn_find.TextAlign = ContentAlignment.BottomCenter;
            this.btn_find.UseVisualStyleBackColor = true;
            this.btn_find.Click += new EventHandler(this.btn_find_Click);
            // 
            // button2
            // 
            this.button2.ImageAlign = ContentAlignment.TopCenter;
            this.button2.Location = new Point(837, 47);
            this.button2.Name = "button2";
            this.button2.Size = new Size(50, 50);
            this.button2.TabIndex = 90;
            this.button2.Text = "退出";
            this.button2.TextAlign = ContentAlignment.BottomCenter;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // dv_list
            // 
            this.dv_list.AllowUserToAddRows = false;
            this.dv_list.AllowUserToDeleteRows = false;
            this.dv_list.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dv_list.BackgroundColor = SystemColors.ButtonFace;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(100, 143, 198);
            dataGridViewCellStyle1.Font = new Font("宋体", 10F);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dv_list.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_list.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("宋体", 10F);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dv_list.DefaultCellStyle = dataGridViewCellStyle2;
            this.dv_list.GridColor = Color.FromArgb(114, 149, 189);
            this.dv_list.Location = new Point(5, 161);
            this.dv_list.MultiSelect = false;
            this.dv_list.Name = "dv_list";
            this.dv_list.ReadOnly = false;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("宋体", 10F);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dv_list.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewCellStyle4.Font = new Font("宋体", 10F);
            this.dv_list.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dv_list.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(213, 230, 246);
            this.dv_list.RowTemplate.Height = 23;
            this.dv_list.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dv_list.Size = new Size(890, 422);
            this.dv_list.StandardTab = true;
            this.dv_list.TabIndex = 65;
            this.dv_list.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dv_list_RowPostPaint);
            // 
            // frm_allp
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = Color.FromArgb(186, 212, 239);
            this.ClientSize = new Size(901, 595);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dv_list);
            this.Name = "frm_allp";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "综合决策";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frm_allp_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.p_cond.ResumeLayout(false);
            this.p_cond.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axGRPrintViewer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_list)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Runs after the constructor has already filled lb_s and the filter combos, so
        /// clear_chosen has items to compare against.
        /// </summary>
        private void frm_allp_Load(object sender, EventArgs e)
        {
            // These defaults make a range cover whole days, from the start day at 00:00:00 to the
            // end day at 23:59:59.
            this.dtp_timestart.Text = "00:00:00";
            this.dtp_timeend.Text = "23:59:59";
            try
            {
                // The path ends in a forward slash. Windows accepts it mixed with the backslashes
                // that StartupPath returns.
                string path = Application.StartupPath + @"/image/";
                // Image.FromFile throws if either file is missing or unreadable. The catch below
                // then warns once, and the buttons keep their designer text, so the form stays
                // usable without icons.
                this.btn_find.Image = Image.FromFile(path + "统计.png");
                this.button2.Image = Image.FromFile(path + "退出.png");
            }
            catch (Exception exception)
            {
                string message = exception.Message.ToString();
                MessageBox.Show(message + "图标加载失败", "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // Must come after load_field, which the constructor runs, or lb_s would still be empty
            // and nothing could be removed.
            this.clear_chosen();
            // Raises the form above its siblings in the z-order once it is loaded.
            this.BringToFront();
            // Numbers show at most two decimals, with no forced zeros: 1234.567 shows as
            // "1234.57", 0.5 as ".5", and 0 as an empty cell.
            this.dv_list.DefaultCellStyle.Format = "#.##";
        }
        /// <summary>
        /// Builds a grouped totals query from the lb_t fields, aliasing each column to its display
        /// name. If there are no rows, one blank row is added so the grid still shows its columns.
        /// </summary>
        private void init_gridview()
        {
            // Three parallel lists are built in one pass over lb_t: aliased select items, raw
            // GROUP BY columns, and the bare display names.
            string selectList = "";
            string groupList = "";
            string nameList = "";
            for (int i = 0; i < this.lb_t.Items.Count; i++)
            {
                string name = this.lb_t.Items[i].ToString().Trim();
                int index = 0;
                // ls_new_oldfield has two columns per row, so Length/2 is the row count. The index
                // moves forward until column 0 equals the trimmed display name.
                while (index < (baseclass.paramaterset.ls_new_oldfield.Length / 2))
                {
                    if (baseclass.paramaterset.ls_new_oldfield[index, 0].ToString().Trim() != name)
                    {
                        index++;
                    }
                    else
                    {
                        // The name and its database column are added together, so both lists keep
                        // the same order and length.
                        nameList = nameList + name + ",";
                        groupList = groupList + baseclass.paramaterset.ls_new_oldfield[index, 1].ToString() + ",";
                        if (name != groupList)
                        {
                            selectList = selectList + baseclass.paramaterset.ls_new_oldfield[index, 1].ToString() + " as " + name + ",";
                        }
                        else
                        {
                            selectList = selectList + name.Substring(0, name.Length - 1) + ",";
                        }
                        // Only the first matching row is used. A display name with no row adds
                        // nothing to any list and is skipped without a message.
                        break;
                    }
                }
            }
            // Each trailing comma is removed. With lb_t empty, these strings are empty and
            // Substring throws.
            selectList = selectList.Substring(0, selectList.Length - 1);
            groupList = groupList.Substring(0, groupList.Length - 1);
            nameList = nameList.Substring(0, nameList.Length - 1);
            // Unlike btn_find_Click, this query has no date range and filters with cs>=30 instead
            // of cs=1. Its alias names 净重, 金额 and 车数 match the ones that btn_find_Click produces.
            string sSql = "select " + selectList + ",sum(Net) as 净重,sum(Amount) as 金额,sum(cs) as 车数 from saver where cs>=30  group by " + groupList;
            DataTable table = baseclass.opDataBase.GetTable(sSql);
            // Binding an empty table still creates the columns. The added blank row also keeps the
            // row-header painter showing a "1".
            if (table.Rows.Count <= 0)
            {
                table.Rows.Add(table.NewRow());
            }
            this.dv_list.DataSource = table;
        }
        /// <summary>
        /// Removes from lb_s any field already chosen in lb_t, so a field is never listed on both
        /// sides.
        /// </summary>
        private void clear_chosen()
        {
            // Uses nested loops, so the cost is the product of the two list sizes. That is fine
            // for the handful of descriptive fields these lists hold.
            for (int i = 0; i < this.lb_t.Items.Count; i++)
            {
                for (int j = 0; j < this.lb_s.Items.Count; j++)
                {
                    // The comparison is exact and ordinal, with no Trim, unlike btn_add_Click. A
                    // padded name would stay on both sides.
                    if (this.lb_t.Items[i].ToString() == this.lb_s.Items[j].ToString())
                    {
                        // Breaks right after the removal, because the items after j shift down one
                        // place and the loop would skip or misread them. Each lb_t item removes at
                        // most one lb_s entry.
                        this.lb_s.Items.Remove(this.lb_s.Items[j].ToString());
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// The reverse of get_oldfld: database column to display name, with the same trailing ':'
        /// rule.
        /// </summary>
        private string get_newfld(string old)
        {
            string newField = "";
            // A linear scan that stops at the first row whose column 1 equals old. Duplicate
            // columns in the table resolve to the earliest display name.
            for (int i = 0; i < (baseclass.paramaterset.ls_new_oldfield.Length / 2); i++)
            {
                if (baseclass.paramaterset.ls_new_oldfield[i, 1].ToString() == old)
                {
                    newField = baseclass.paramaterset.ls_new_oldfield[i, 0].ToString();
                    break;
                }
            }
            // A column with no row returns ":", which callers strip to "". So an unknown column
            // turns into an empty display name instead of an error.
            return (newField + ":");
        }
        /// <summary>
        /// Loads preset grouping fields from Options.ini, [Hzlist] HzlistSome, as a comma list of
        /// database columns. At most 255 characters are read. If the key is missing, the default
        /// "0" becomes one entry and maps to "".
        /// </summary>
        private void init_lb_t()
        {
            string name = "";
            // The buffer is created larger than the 0xff size passed to GetPrivateProfileString.
            // Only the size argument limits what is read.
            StringBuilder retVal = new StringBuilder(0x4b0);
            VideoOperate.GetPrivateProfileString("Hzlist", "HzlistSome", "0", retVal, 0xff, this.ls_filepath);
            // Splitting on the comma keeps empty pieces. "A,,B" gives three entries, and the
            // middle one maps to "".
            string[] columns = retVal.ToString().Split(this.ch);
            for (int i = 0; i < columns.Length; i++)
            {
                name = this.get_newfld(columns[i]);
                // Strips the ':' that get_newfld always appends. A column with no mapping
                // therefore adds an empty item to lb_t instead of being skipped.
                this.lb_t.Items.Add(name.Substring(0, name.Length - 1));
            }
        }
        /// <summary>
        /// Adds the six operators from cond to rows 1 to 3 in array order, after the items those
        /// boxes already have. Rows 4 to 6 are not touched.
        /// </summary>
        private void init_cond()
        {
            for (int i = 0; i < this.cond.Length; i++)
            {
                this.cbx_cond1.Items.Add(this.cond[i].ToString());
                this.cbx_cond2.Items.Add(this.cond[i].ToString());
                this.cbx_cond3.Items.Add(this.cond[i].ToString());
            }
        }
        /// <summary>
        /// Adds the two connector words from where to the row 1 to 3 connector boxes, in array
        /// order, after the designer items.
        /// </summary>
        private void init_where()
        {
            for (int i = 0; i < this.where.Length; i++)
            {
                this.cbx_where1.Items.Add(this.where[i].ToString());
                this.cbx_where2.Items.Add(this.where[i].ToString());
                this.cbx_where3.Items.Add(this.where[i].ToString());
            }
        }
        /// <summary>
        /// Fills the field lists from the mapping table. Weight, price, amount, deduction,
        /// moisture, time and operator columns, and spare "备用" names, are left out, so only
        /// descriptive fields can be grouped or filtered.
        /// </summary>
        private void load_field()
        {
            try
            {

                // ls_use_newoldfld has two columns per row: display name first, database column
                // second. Length/2 is the row count.
                for (int i = 0; i < (paramaterset.ls_use_newoldfld.Length / 2); i++)
                {
                    try
                    {
                        // Rows with an empty display name are unused slots and are skipped. Each
                        // row has its own try so one bad row does not stop the rest.
                        if (paramaterset.ls_use_newoldfld[i, 0].Length > 0)
                        {
                            string newField = paramaterset.ls_use_newoldfld[i, 0];				//新字段
                            string oldField = paramaterset.ls_use_newoldfld[i, 1];				//旧字段  
                            // The exclusion is by exact database column name. Only the "备用" check
                            // looks at the display name, and it matches any name that contains the
                            // text.
                            if (((((((!(oldField == "Gross") && !(oldField == "Tare")) && (!(oldField == "Net") && !(oldField == "Balance"))) && ((!(oldField == "Price") && !(oldField == "Amount")) && (!(oldField == "Deduction") && !(oldField == "MoistureContent")))) && (!(oldField == "GrossTime") && !(oldField == "TareTime"))) && ((!(oldField == "GrossOperator") && !(oldField == "TareOperator")) && !newField.Contains("备用") ))))
                            {

                                // The same display name goes to the row 1 to 3 field combos and to
                                // lb_s, in table order. Only rows 1 to 3 get field choices here.
                                this.cbx_field1.Items.Add(newField);
                                this.cbx_field2.Items.Add(newField);
                                this.cbx_field3.Items.Add(newField);
                                this.lb_s.Items.Add(newField);
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
            // "台号" can be used as a filter, but it is never added to lb_s, so it cannot be a
            // grouping field.
            this.cbx_field1.Items.Add("台号");
            this.cbx_field2.Items.Add("台号");
            this.cbx_field3.Items.Add("台号");
        }

        /// <summary>
        /// Opens the picker that fits the field chosen in row 1 and copies the chosen value into
        /// tb_values1.
        /// </summary>
        private void tb_values1_DoubleClick(object sender, EventArgs e)
        {
            // Does nothing if no field is chosen or typed in row 1. Trimmed whitespace counts as
            // empty.
            if (this.cbx_field1.Text.Trim().Length > 0)
            {
                // An empty kind means the field has no picker, so the double-click is ignored and
                // the shared parameters are not touched.
                string str = this.lx_state(this.cbx_field1.Text.Trim());
                if (str.Length > 0)
                {
                    if (str != "c")
                    {
                        // frm_base reads its inputs from, and writes its result to, the static
                        // parameter fields. They must be set before ShowDialog and read right
                        // after it returns.
                        frm_base base2 = new frm_base();
                        parameter.basekind = str;
                        parameter.basefield = this.cbx_field1.Text.Trim();
                        parameter.isret = true;
                        base2.ShowDialog();
                        // Only a non-empty result overwrites the box. Closing the picker without a
                        // choice keeps whatever the user had typed.
                        if (parameter.retstr.Length > 0)
                        {
                            this.tb_values1.Text = parameter.retstr;
                        }
                    }
                    else
                    {
                        // The plate picker takes only isret as input and returns its value through
                        // parameter.carid instead of retstr.
                        frm_carid carid = new frm_carid();
                        parameter.isret = true;
                        carid.ShowDialog();
                        if (parameter.carid.Length > 0)
                        {
                            this.tb_values1.Text = parameter.carid;
                        }
                    }
                    // Clears the shared parameter fields so a later picker does not see this one's
                    // retstr or carid. This runs only when a picker was opened.
                    this.init_parameter();
                }
            }
        }

        /// <summary>
        /// Maps a display field to the kind of picker its value box opens. "c" (plate number) opens
        /// frm_carid. Other non-empty codes go to frm_base as basekind. An empty result, including
        /// for "id" and unknown fields, opens no picker.
        /// </summary>
        private string lx_state(string name)
        {
            int index = 0;
            // Searches display names in column 0. The loop variable is declared outside the loop
            // so its final value is still there when the match test below reads it.
            for (index = 0; index < (paramaterset.ls_new_oldfield.Length / 2); index++)
            {
                if (paramaterset.ls_new_oldfield[index, 0] == name)
                {
                    break;
                }
            }
            string oldField = "";
            // If no row matches, index ends at the row count. The lookup only reads the table when
            // index is below 33; otherwise oldField stays empty and the result is "".
            if (index < 33)
            {
                oldField = paramaterset.ls_new_oldfield[index, 1];
            }
            string kind = "";
            if (oldField.Length > 0)
            {
                // The match is exact and case-sensitive on the database column name. "id" and
                // unmapped columns both give "", so no picker opens for them.
                switch (oldField)
                {
                    case "id":
                        kind = "";
                        break;

                    case "Platenumber":
                        kind = "c";
                        break;

                    case "Cargoname":
                        kind = "h";
                        break;

                    case "Consignor":
                        kind = "f";
                        break;

                    case "Consignee":
                        kind = "s";
                        break;

                    case "Type":
                        kind = "l";
                        break;

                    case "Specification":
                        kind = "g";
                        break;

                    // The spare columns S1 to S15 pass a "备用N" kind, with the same number, to
                    // frm_base.
                    case "S1":
                        kind = "备用1";
                        break;

                    case "S2":
                        kind = "备用2";
                        break;

                    case "S3":
                        kind = "备用3";
                        break;

                    case "S4":
                        kind = "备用4";
                        break;

                    case "S5":
                        kind = "备用5";
                        break;

                    case "S6":
                        kind = "备用6";
                        break;

                    case "S7":
                        kind = "备用7";
                        break;

                    case "S8":
                        kind = "备用8";
                        break;

                    case "S9":
                        kind = "备用9";
                        break;

                    case "S10":
                        kind = "备用10";
                        break;

                    case "S11":
                        kind = "备用11";
                        break;

                    case "S12":
                        kind = "备用12";
                        break;

                    case "S13":
                        kind = "备用13";
                        break;

                    case "S14":
                        kind = "备用14";
                        break;

                    case "S15":
                        kind = "备用15";
                        break;

                    default:
                        kind = "";
                        break;
                }
            }
            return kind;
        }
        /// <summary>
        /// Resets both the inputs (basekind, basefield, isret) and the outputs (retstr, carid,
        /// retpricestr, pzstr) of the shared picker state. Any later picker then starts empty.
        /// </summary>
        private void init_parameter()
        {
            parameter.retstr = "";
            parameter.basekind = "";
            parameter.isret = false;
            parameter.basefield = "";
            parameter.basekind = "";
            parameter.retpricestr = "";
            parameter.carid = "";
            parameter.pzstr = "";
        }
        /// <summary>
        /// The same flow as tb_values1_DoubleClick, using the row 2 field combo and value box.
        /// </summary>
        private void tb_values2_DoubleClick(object sender, EventArgs e)
        {
            if (this.cbx_field2.Text.Trim().Length > 0)
            {
                string str = this.lx_state(this.cbx_field2.Text.Trim());
                if (str.Length > 0)
                {
                    if (str != "c")
                    {
                        frm_base base2 = new frm_base();
                        parameter.basekind = str;
                        parameter.basefield = this.cbx_field2.Text.Trim();
                        parameter.isret = true;
                        base2.ShowDialog();
                        if (parameter.retstr.Length > 0)
                        {
                            this.tb_values2.Text = parameter.retstr;
                        }
                    }
                    else
                    {
                        frm_carid carid = new frm_carid();
                        parameter.isret = true;
                        carid.ShowDialog();
                        if (parameter.carid.Length > 0)
                        {
                            this.tb_values2.Text = parameter.carid;
                        }
                    }
                    this.init_parameter();
                }
            }
        }
        /// <summary>
        /// The same flow as tb_values1_DoubleClick, using the row 3 field combo and value box.
        /// </summary>
        private void tb_values3_DoubleClick(object sender, EventArgs e)
        {
            if (this.cbx_field3.Text.Trim().Length > 0)
            {
                string str = this.lx_state(this.cbx_field3.Text.Trim());
                if (str.Length > 0)
                {
                    if (str != "c")
                    {
                        frm_base base2 = new frm_base();
                        parameter.basekind = str;
                        parameter.basefield = this.cbx_field3.Text.Trim();
                        parameter.isret = true;
                        base2.ShowDialog();
                        if (parameter.retstr.Length > 0)
                        {
                            this.tb_values3.Text = parameter.retstr;
                        }
                    }
                    else
                    {
                        frm_carid carid = new frm_carid();
                        parameter.isret = true;
                        carid.ShowDialog();
                        if (parameter.carid.Length > 0)
                        {
                            this.tb_values3.Text = parameter.carid;
                        }
                    }
                    this.init_parameter();
                }
            }
        }
        /// <summary>
        /// Counts the condition rows that are enabled. Row 2 unlocks at 1 or more and row 3 at 2 or
        /// more. Each qualifying selection raises it, including a repeat choice in the same box.
        /// </summary>
        private int li_condrows = 1;
        /// <summary>
        /// Enables all four controls of row 2 together, so the field, operator, value and connector
        /// for that row become usable at once.
        /// </summary>
        private void cbx_where1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The first non-empty connector choice on row 1 enables row 2.
            if ((((this.li_condrows >= 1) && (this.cbx_where1.Text.Trim().Length > 0)) && (this.cbx_where1.SelectedItem.ToString() != "")))
            {
          
                this.cbx_field2.Enabled = true;
                this.cbx_cond2.Enabled = true;
                this.tb_values2.Enabled = true;
                this.cbx_where2.Enabled = true;
                // Going past 1 is what lets cbx_where2_SelectedIndexChanged unlock row 3.
                this.li_condrows++;
            }
        }
        /// <summary>
        /// Unlocks row 3 in the same way. Because of the li_condrows &gt;= 2 test, this only works
        /// after row 1's connector has been chosen at least once.
        /// </summary>
        private void cbx_where2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((((this.li_condrows >= 2) && (this.cbx_where2.Text.Trim().Length > 0)) && (this.cbx_where2.SelectedItem.ToString() != "")))
            {
          
                this.cbx_field3.Enabled = true;
                this.cbx_cond3.Enabled = true;
                this.tb_values3.Enabled = true;
                this.cbx_where3.Enabled = true;
                this.li_condrows++;
            }
        }
        /// <summary>
        /// Moves the selected field from lb_s to lb_t. lb_t may hold at most one grouping field; a
        /// second add shows a warning instead. If nothing is selected, nothing happens.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            int count = this.lb_t.Items.Count;
            bool flag = false;
            // lb_t is checked before anything else, so once a field is chosen, every add shows the
            // limit warning even when nothing is selected in lb_s.
            if (count < 1)
            {
                try
                {
                    if (this.lb_s.SelectedItems.Count > 0)
                    {
                        for (int i = 0; i < this.lb_t.Items.Count; i++)
                        {
                            if (this.lb_t.Items[i].ToString().Trim() == this.lb_s.SelectedItem.ToString().Trim())
                            {
                                MessageBox.Show("字段信息不能重复添加", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                flag = true;
                                break;
                            }
                        }
                        if (!flag)
                        {
                            // The selected item is copied to lb_t before RemoveAt, because after
                            // removal SelectedItem and SelectedIndex would no longer point at it.
                            this.lb_t.Items.Add(this.lb_s.SelectedItem.ToString());
                            this.lb_s.Items.RemoveAt(this.lb_s.SelectedIndex);
                        }
                    }
                }
                catch
                {
                }
            }
            else
            {
                MessageBox.Show("汇总条件最多只能1个", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Moves the selected grouping field back to lb_s. If lb_s already has it, it is only
        /// removed from lb_t so no duplicate appears. With no selection, SelectedItem is null and
        /// the catch ignores it.
        /// </summary>
        private void btn_sub_Click(object sender, EventArgs e)
        {
            try
            {
                string inSource = "";
                // A null SelectedItem throws here, before any list changes. That is how an empty
                // selection ends up as a no-op in the catch.
                if (this.lb_t.SelectedItem.ToString().Length > 0)
                {
                    for (int i = 0; i < this.lb_s.Items.Count; i++)
                    {
                        // The exact string comparison matches the one used by clear_chosen, so a
                        // name that is already in lb_s is not added a second time.
                        if (this.lb_s.Items[i].ToString() == this.lb_t.SelectedItem.ToString())
                        {
                            inSource = "1";
                            break;
                        }
                    }
                    if (inSource == "1")
                    {
                        this.lb_t.Items.RemoveAt(this.lb_t.SelectedIndex);
                    }
                    else
                    {
                        // Added to lb_s first, while lb_t still holds the selection. After
                        // RemoveAt, SelectedItem would refer to a different item or to none.
                        this.lb_s.Items.Add(this.lb_t.SelectedItem.ToString());
                        this.lb_t.Items.RemoveAt(this.lb_t.SelectedIndex);
                    }
                }
                else
                {
                    // Only reached for an item whose text is empty. It is removed without being
                    // returned to lb_s.
                    this.lb_t.Items.Remove(this.lb_t.SelectedItem);
                }
            }
            catch
            {
            }
        }
        private void btn_find_Click(object sender, EventArgs e)
        {
            string dateRange = "";
            string sql = "";
            string condition = "";
            // The picker Text is in the yyyy-MM-dd custom format, and Convert.ToDateTime parses it
            // with the current culture.
            DateTime time = Convert.ToDateTime(this.dtp_ks.Text);
            // Joins the start date with the HH:mm:ss text of the time picker. A start day D with
            // 08:00:00 gives "D 08:00:00".
            string startTime = time.ToString("yyyy-MM-dd") + " " + this.dtp_timestart.Text.ToString();
            DateTime time2 = Convert.ToDateTime(this.dtp_zz.Text);
            string endTime = time2.ToString("yyyy-MM-dd") + " " + this.dtp_timeend.Text.ToString();
            time = Convert.ToDateTime(this.dtp_ks.Text);
            string startDate = time.ToString("yyyy-MM-dd");
            time = Convert.ToDateTime(this.dtp_zz.Text);
            // Text for the chart caption, in the form "yyyy-MM-dd 至 yyyy-MM-dd".
            this.ls_rq = startDate + " 至 " + time.ToString("yyyy-MM-dd");

            // The start must be strictly earlier than the end. An equal start and end is rejected
            // too.
            if (!(Convert.ToDateTime(startTime) < Convert.ToDateTime(endTime)))
            {
                // Nothing is queried, and the grid and accumulators stay as they were, when the
                // range is rejected.
                MessageBox.Show("开始时间不能小于结束时间", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // The same range text that load_where builds. It is used only if load_where
                // returns nothing.
                dateRange = " cdate(sDate+' '+sTime)>=#" + startTime + "# and cdate(sDate+' '+sTime)<=#" + endTime + "#";
                if (this.lb_t.Items.Count == 0)
                {
                    // Without a grouping field, the select and GROUP BY lists would be empty and
                    // the query could not be built.
                    MessageBox.Show("请选择汇总项目!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    // load_where already includes the date range, so its result replaces dateRange
                    // rather than being added to it.
                    sql = this.load_where();
                    if (sql.Length > 0)
                    {
                        condition = sql;
                    }
                    else
                    {
                        condition = dateRange;
                    }
                    // Both arrays are replaced on each run. parameter.ls_title is static, so other
                    // forms can read the last run's titles.
                    this.ls_fs = new string[this.lb_t.Items.Count];
                    parameter.ls_title = new string[this.lb_t.Items.Count];
                    string ls_hzfields = "";
                    // btn_add_Click allows only one field in lb_t, so this loop normally runs
                    // once.
                    for (int i = 0; i < this.lb_t.Items.Count; i++)
                    {
                        // An unmapped display name comes back as ":" and becomes "" here, which
                        // sends it to the error branch below.
                        string column = this.ls_dbfield(this.lb_t.Items[i].ToString());
                        // Strips the ':' added by get_oldfld. An unmapped display name becomes ""
                        // here.
                        column = column.Substring(0, column.Length - 1);
                        if (column.Length > 0)
                        {
                            // Adds an alias only when the column and display names differ, so grid
                            // headers show the display name.
                            if (column != this.lb_t.Items[i].ToString())
                            {
                                this.ls_item = this.ls_item + column + " as " + this.lb_t.Items[i].ToString() + ",";
                            }
                            else
                            {
                                this.ls_item = this.ls_item + this.lb_t.Items[i].ToString() + ",";
                            }
                            // These hzN aliases are collected here but are not used in the query
                            // built below.
                            this.ls_hzprintsql = this.ls_hzprintsql + column + " as hz" + ((i + 1)).ToString() + ",";
                            ls_hzfields = ls_hzfields + "hz" + ((i + 1)).ToString() + ",";
                            this.ls_fs[i] = this.lb_t.Items[i].ToString();
                            parameter.ls_title[i] = this.lb_t.Items[i].ToString();
                            // Only the bare column goes into GROUP BY, never the alias, because
                            // Jet groups by source expressions.
                            this.ls_group = this.ls_group + column + ",";
                        }
                        else
                        {
                            MessageBox.Show("所选的字段与原字段不一致，请重新选择", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                    // Drops the trailing comma. ls_item keeps its own trailing comma because the
                    // sum list follows it directly.
                    this.ls_group = this.ls_group.Substring(0, this.ls_group.Length - 1);
                    // Example: a display name X mapped to Cargoname gives ls_item "Cargoname as
                    // X," and ls_group "Cargoname". The query becomes "select Cargoname as X,
                    // sum(Net) as 净重,... where (...) and cs=1 group by Cargoname".
                    if (condition.Length > 0)
                    {
                        // Only records with cs=1 are totalled. 净重, 金额 and 车数 are the column names
                        // that the grid and frm_allpbar receive.
                        sql = "select " + this.ls_item + " sum(Net) as 净重,sum(Amount) as 金额,sum(cs) as 车数 from saver where  " + condition + " and cs=1    group by " + this.ls_group;
                        // Unbinding first drops the previous run's columns, so a different
                        // grouping field does not leave stale column headers behind.
                        dv_list.DataSource = null;
                        // The exact query text is kept in str_draw, and the result table in
                        // ldt_data, for outside use.
                        this.str_draw = sql;
                        // Runs the query through the shared opDataBase helper. The same table
                        // object then backs the grid, ldt_data and the chart form.
                        DataTable retdt = opDataBase.GetTable(sql);
                        this.dv_list.DataSource = retdt;
                        this.ldt_data = retdt;
                        this.ls_prnfield = this.ls_item;
                        // The accumulators are instance fields that each click appends to. They
                        // must be cleared after a run, or the next click repeats the grouping
                        // columns.
                        this.ls_group = "";
                        this.ls_item = "";
                        this.ls_hzprintsql = "";
                        // A new chart form is made for each run and given the same result table as
                        // the grid, not a copy made here.
                        frm_allpbar frm = new frm_allpbar();
                        frm.ls_rq = this.ls_rq;
                        frm.ldt_data = retdt;
                        // Each unchecked measure leaves its flag unset on the chart form. ls_pt
                        // passes the combo text, "柱形图" or "连线图".
                        if (chb_1.Checked)
                        {
                            frm.ls_jz = "jz";
                        }
                        if (chb_2.Checked)
                        {
                            frm.ls_je = "je";
                        }
                        if (chb_3.Checked)
                        {
                            frm.ls_cs = "cs";
                        }
                        frm.ls_pt = cbx_pt.Text.Trim();
                        // Modal: this click handler waits until the chart is closed, and then the
                        // chart form is disposed at once.
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// Returns the full WHERE body: the user conditions in parentheses, ANDed with the
        /// date-time range. The range is always present, so the result is never empty.
        /// </summary>
        private string load_where()
        {
            string conditions = "";
            string dateRange = "";

            // Rebuilt from the pickers here rather than passed in, so this method can be called on
            // its own and still include the range.
            DateTime time = Convert.ToDateTime(this.dtp_ks.Text);
            string startTime = time.ToString("yyyy-MM-dd") + " " + this.dtp_timestart.Text.ToString();
            DateTime time2 = Convert.ToDateTime(this.dtp_zz.Text);
            string endTime = time2.ToString("yyyy-MM-dd") + " " + this.dtp_timeend.Text.ToString();
            // sDate and sTime are joined and converted with cdate so the range compares whole
            // timestamps. The '#' delimiters mark date literals for the Access/Jet engine behind
            // opDataBase.
            dateRange = dateRange+" cdate(sDate+' '+sTime)>=#" + startTime + "# and cdate(sDate+' '+sTime)<=#" + endTime + "#";
            try
            {
                // Each condition row has its own try/catch. A row with nothing selected in its
                // operator box throws on SelectedItem, shows a warning and is left out, while the
                // other rows still apply.
                if ((this.cbx_field1.SelectedIndex != -1) && (this.cbx_field1.SelectedItem.ToString() != null) && ((this.cbx_cond1.SelectedItem.ToString() != null) && (this.tb_values1.Text.Trim().ToString() != "")))
                {
                    // The column from ls_dbfield still carries its ':' suffix, and lf_condition
                    // strips it. There is no space after the closing quote, so the next connector
                    // follows it directly.
                    conditions = conditions + this.lf_condition(this.ls_dbfield(this.cbx_field1.SelectedItem.ToString()), this.cbx_cond1.SelectedItem.ToString(), this.tb_values1.Text.Trim().ToString());
                }
            }
            catch
            {
                MessageBox.Show("查询信息设置不正确", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            try
            {
                // A row counts only when it is enabled and has a field, an operator and a trimmed
                // value. A partly filled row is skipped without a message.
                if (((((this.cbx_field2.Enabled && (this.cbx_field2.Text != "")) && ((this.cbx_field2.SelectedItem.ToString() != "") && (this.cbx_cond2.SelectedItem.ToString() != ""))) && (this.tb_values2.Text.Trim().ToString() != ""))))
                {
                    // The connector comes from the row above. "与" becomes "and" and any other
                    // choice becomes "or". No connector is written before the first condition
                    // given, since it starts the expression.
                    if ((conditions != "") && (this.cbx_where1.SelectedItem.ToString() != ""))
                    {
                        if (this.cbx_where1.SelectedItem.ToString() == "与")
                        {
                            conditions = conditions + "and ";
                        }
                        else
                        {
                            conditions = conditions + "or ";
                        }
                    }
                    // Row 2 is added even if row 1 gave nothing. In that case no connector comes
                    // before it.
                    conditions = conditions + this.lf_condition(this.ls_dbfield(this.cbx_field2.SelectedItem.ToString()), this.cbx_cond2.SelectedItem.ToString(), this.tb_values2.Text.Trim().ToString());
                }
            }
            catch
            {
                MessageBox.Show("查询信息设置不正确，请重试", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            try
            {
 
                if (((((this.cbx_field3.Enabled && (this.cbx_field3.Text != "")) && ((this.cbx_field3.SelectedItem.ToString() != "") && (this.cbx_cond3.SelectedItem.ToString() != ""))) && (this.tb_values3.Text.Trim().ToString() != ""))))
                {
                    if ((conditions != "") && (this.cbx_where2.SelectedItem.ToString() != ""))
                    {
                        if (this.cbx_where2.SelectedItem.ToString() == "与")
                        {
                            conditions = conditions + "and ";
                        }
                        else
                        {
                            conditions = conditions + "or ";
                        }
                    }
                    conditions = conditions + this.lf_condition(this.ls_dbfield(this.cbx_field3.SelectedItem.ToString()), this.cbx_cond3.SelectedItem.ToString(), this.tb_values3.Text.Trim().ToString());
                }
            }
            catch
            {
                MessageBox.Show("查询信息设置不正确，请重试", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            try
            {
                // Rows 4 to 6 follow the same structure. Each takes its connector from the
                // connector box of the row above.
                if (((((this.cbx_field4.Enabled && (this.cbx_field4.Text.ToString() != "")) && ((this.cbx_field4.SelectedItem.ToString() != "") && (this.cbx_cond4.SelectedItem.ToString() != ""))) && (this.tb_values4.Text.Trim().ToString() != ""))))
                {
                    if (this.cbx_where3.Text != "")
                    {
                        if (this.cbx_where3.SelectedItem.ToString() == "与")
                        {
                            conditions = conditions + "and ";
                        }
                        else
                        {
                            conditions = conditions + "or ";
                        }
                    }
                    conditions = conditions + this.lf_condition(this.ls_dbfield(this.cbx_field4.SelectedItem.ToString()), this.cbx_cond4.SelectedItem.ToString(), this.tb_values4.Text.Trim().ToString());
                }
            }
            catch
            {
                MessageBox.Show("查询信息设置不正确，请重试", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            try
            {
                if (((((this.cbx_field5.Enabled && (this.cbx_field5.Text.Trim().ToString() != "")) && ((this.cbx_field5.SelectedItem.ToString() != "") && (this.cbx_cond5.SelectedItem.ToString() != ""))) && (this.tb_values5.Text.Trim().ToString() != ""))))
                {
                    if (this.cbx_where4.SelectedItem.ToString() != "")
                    {
                        if (this.cbx_where4.SelectedItem.ToString() == "与")
                        {
                            conditions = conditions + "and ";
                        }
                        else
                        {
                            conditions = conditions + "or ";
                        }
                    }
                    conditions = conditions + this.lf_condition(this.ls_dbfield(this.cbx_field5.SelectedItem.ToString()), this.cbx_cond5.SelectedItem.ToString(), this.tb_values5.Text.Trim().ToString());
                }
            }
            catch
            {
                MessageBox.Show("查询信息设置不正确，请重试", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            try
            {
                if (((((this.cbx_field6.Enabled && (this.cbx_field6.Text.Trim().ToString() != "")) && ((this.cbx_field6.SelectedItem.ToString() != "") && (this.cbx_cond6.SelectedItem.ToString() != ""))) && (this.tb_values6.Text.Trim().ToString() != ""))))
                {
                    // Row 6 reads the connector from Text instead of SelectedItem, so typed text
                    // also counts. Only exactly "与" gives "and".
                    if (this.cbx_where5.Text.Trim() != "")
                    {
                        if (this.cbx_where5.Text.Trim() == "与")
                        {
                            conditions = conditions + "and ";
                        }
                        else
                        {
                            conditions = conditions + "or ";
                        }
                    }
                    conditions = conditions + this.lf_condition(this.ls_dbfield(this.cbx_field6.SelectedItem.ToString()), this.cbx_cond6.SelectedItem.ToString(), this.tb_values6.Text.Trim().ToString());
                }
            }
            catch
            {
                MessageBox.Show("查询信息设置不正确，请重试", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // The range is built unconditionally above, so this branch is always taken.
            if (dateRange.Length > 0)
            {
                if (conditions == "")
                {
                    return dateRange;
                }
                // The parentheses keep an "or" between conditions from escaping the date range.
                // For example, "(A='x'or B='y') and cdate(...)>=#...#".
                return "(" + conditions + ") and " + dateRange;
            }
            // Reached only if the range text were empty. The conditions would then be returned
            // without parentheses.
            return conditions;
        }
        /// <summary>
        /// Builds one comparison from a mapped column name, an operator and a user value. The
        /// column name arrives with the trailing ':' that get_oldfld adds, and it is cut off here.
        /// The value is always wrapped in single quotes as a text literal. For example,
        /// ("Cargoname:", "=", "O'Neil") gives "Cargoname='O''Neil'".
        /// </summary>
        private string lf_condition(string ls_field, string ls_cond, string ls_values)
        {
            // Embedded single quotes are doubled so the value cannot close the literal early. A
            // null value passes through as null and ends up as empty quotes.
            string safeValues = (ls_values == null) ? null : ls_values.Replace("'", "''");
            // If the column had no mapping, ls_field is ":" and strips to "". The comparison then
            // starts with the operator itself, for example "='x'".
            return (ls_field.Substring(0, ls_field.Length - 1) + ls_cond + "'" + safeValues + "'");
        }
        /// <summary>
        /// A thin wrapper. The returned column keeps get_oldfld's ':' suffix, and callers strip it.
        /// </summary>
        private string ls_dbfield(string ls_fld)
        {
            return this.get_oldfld(ls_fld);
        }
        /// <summary>
        /// Maps a display name to its database column via the two-column table, whose Length/2 is
        /// the row count. The result always ends in ':' so callers can strip one character. If
        /// there is no match it returns ":", which strips to "".
        /// </summary>
        private string get_oldfld(string tagnew)
        {
            string oldField = "";
            // First match wins. A display name that appears twice in the table always maps to the
            // column of its earliest row.
            for (int i = 0; i < (baseclass.paramaterset.ls_new_oldfield.Length / 2); i++)
            {
                if (baseclass.paramaterset.ls_new_oldfield[i, 0].ToString() == tagnew)
                {
                    oldField = baseclass.paramaterset.ls_new_oldfield[i, 1].ToString();
                    break;
                }
            }
            // The ':' is appended even to an empty result, so every caller can safely drop the
            // last character.
            return (oldField + ":");
        }
        /// <summary>
        /// Draws a 1-based row number over a tinted header cell, so RowIndex 0 shows "1". The fill
        /// brush is disposed in finally even if drawing fails.
        /// </summary>
        private void dv_list_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // This brush uses the row-header text colour and draws the number. It is disposed when
            // the using block ends, after the number is drawn.
            using (SolidBrush brush = new SolidBrush(this.dv_list.RowHeadersDefaultCellStyle.ForeColor))
            {
                // Starts 2 pixels in from the left edge and is 1 pixel shorter than the row, so
                // the grid lines around the header stay visible.
                Rectangle rect = new Rectangle(2, e.RowBounds.Top, this.dv_list.RowHeadersWidth - 2, e.RowBounds.Height - 1);
                Brush brush2 = new SolidBrush(Color.FromArgb(0x89, 0xb0, 0xd9));
                try
                {
                    e.Graphics.FillRectangle(brush2, rect);
                }
                finally
                {
                    if (brush2 != null)
                    {
                        brush2.Dispose();
                    }
                }
                string rowNumber = (e.RowIndex + 1).ToString();
                // The number is drawn 15 pixels right of and 5 pixels below the row's top-left
                // corner, in the grid's default cell font.
                e.Graphics.DrawString(rowNumber, this.dv_list.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 15, e.RowBounds.Location.Y + 5);
            }
        }

        /// <summary>
        /// Handler for the exit button.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
