#pragma warning disable 1591

namespace SingleWetVersion.datareport
{
    partial class frm_hzreportNew
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tb_values6 = new System.Windows.Forms.TextBox();
            this.cbx_where6 = new System.Windows.Forms.ComboBox();
            this.cbx_cond6 = new System.Windows.Forms.ComboBox();
            this.tb_values5 = new System.Windows.Forms.TextBox();
            this.cbx_where5 = new System.Windows.Forms.ComboBox();
            this.cbx_field6 = new System.Windows.Forms.ComboBox();
            this.panelEx2 = new System.Windows.Forms.Panel();
            this.btn_Deltj = new System.Windows.Forms.Button();
            this.btn_Addtj = new System.Windows.Forms.Button();
            this.btn_hiddcond = new System.Windows.Forms.Button();
            this.p_cond = new System.Windows.Forms.Panel();
            this.cbx_cond5 = new System.Windows.Forms.ComboBox();
            this.cbx_field5 = new System.Windows.Forms.ComboBox();
            this.tb_values4 = new System.Windows.Forms.TextBox();
            this.cbx_where4 = new System.Windows.Forms.ComboBox();
            this.cbx_cond4 = new System.Windows.Forms.ComboBox();
            this.cbx_field4 = new System.Windows.Forms.ComboBox();
            this.tb_values3 = new System.Windows.Forms.TextBox();
            this.cbx_where3 = new System.Windows.Forms.ComboBox();
            this.cbx_cond3 = new System.Windows.Forms.ComboBox();
            this.cbx_field3 = new System.Windows.Forms.ComboBox();
            this.tb_values2 = new System.Windows.Forms.TextBox();
            this.cbx_where2 = new System.Windows.Forms.ComboBox();
            this.cbx_cond2 = new System.Windows.Forms.ComboBox();
            this.cbx_field2 = new System.Windows.Forms.ComboBox();
            this.tb_values1 = new System.Windows.Forms.TextBox();
            this.cbx_where1 = new System.Windows.Forms.ComboBox();
            this.cbx_cond1 = new System.Windows.Forms.ComboBox();
            this.cbx_field1 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dv_list = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.p_cond1 = new System.Windows.Forms.Panel();
            this.dtp_timeend = new System.Windows.Forms.DateTimePicker();
            this.btn_sub = new System.Windows.Forms.Button();
            this.btn_cancle = new System.Windows.Forms.Button();
            this.btn_print = new System.Windows.Forms.Button();
            this.btn_output = new System.Windows.Forms.Button();
            this.btn_add = new System.Windows.Forms.Button();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_refresh = new System.Windows.Forms.Button();
            this.dtp_timestart = new System.Windows.Forms.DateTimePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.btn_cond = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.sfd_file = new System.Windows.Forms.SaveFileDialog();
            this.lb_t = new System.Windows.Forms.ListBox();
            this.lb_s = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dtp_zz = new System.Windows.Forms.DateTimePicker();
            this.dtp_ks = new System.Windows.Forms.DateTimePicker();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.panelEx2.SuspendLayout();
            this.p_cond.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_list)).BeginInit();
            this.p_cond1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb_values6
            // 
            this.tb_values6.Enabled = false;
            this.tb_values6.Location = new System.Drawing.Point(256, 217);
            this.tb_values6.Name = "tb_values6";
            this.tb_values6.Size = new System.Drawing.Size(97, 21);
            this.tb_values6.TabIndex = 97;
            // 
            // cbx_where6
            // 
            this.cbx_where6.Enabled = false;
            this.cbx_where6.FormattingEnabled = true;
            this.cbx_where6.Items.AddRange(new object[] {
            "与",
            "或"});
            this.cbx_where6.Location = new System.Drawing.Point(369, 216);
            this.cbx_where6.Name = "cbx_where6";
            this.cbx_where6.Size = new System.Drawing.Size(71, 20);
            this.cbx_where6.TabIndex = 96;
            // 
            // cbx_cond6
            // 
            this.cbx_cond6.Enabled = false;
            this.cbx_cond6.FormattingEnabled = true;
            this.cbx_cond6.Items.AddRange(new object[] {
            "=",
            "<>",
            ">",
            "<",
            ">=",
            "<="});
            this.cbx_cond6.Location = new System.Drawing.Point(162, 217);
            this.cbx_cond6.Name = "cbx_cond6";
            this.cbx_cond6.Size = new System.Drawing.Size(81, 20);
            this.cbx_cond6.TabIndex = 95;
            // 
            // tb_values5
            // 
            this.tb_values5.Enabled = false;
            this.tb_values5.Location = new System.Drawing.Point(256, 189);
            this.tb_values5.Name = "tb_values5";
            this.tb_values5.Size = new System.Drawing.Size(97, 21);
            this.tb_values5.TabIndex = 93;
            // 
            // cbx_where5
            // 
            this.cbx_where5.Enabled = false;
            this.cbx_where5.FormattingEnabled = true;
            this.cbx_where5.Items.AddRange(new object[] {
            "与",
            "或"});
            this.cbx_where5.Location = new System.Drawing.Point(369, 188);
            this.cbx_where5.Name = "cbx_where5";
            this.cbx_where5.Size = new System.Drawing.Size(71, 20);
            this.cbx_where5.TabIndex = 92;
            // 
            // cbx_field6
            // 
            this.cbx_field6.Enabled = false;
            this.cbx_field6.FormattingEnabled = true;
            this.cbx_field6.Location = new System.Drawing.Point(8, 216);
            this.cbx_field6.Name = "cbx_field6";
            this.cbx_field6.Size = new System.Drawing.Size(138, 20);
            this.cbx_field6.TabIndex = 94;
            // 
            // panelEx2
            // 
            this.panelEx2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEx2.Controls.Add(this.btn_Deltj);
            this.panelEx2.Controls.Add(this.btn_Addtj);
            this.panelEx2.Controls.Add(this.btn_hiddcond);
            this.panelEx2.Location = new System.Drawing.Point(910, 452);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(10, 12);
            this.panelEx2.TabIndex = 58;
            this.panelEx2.Visible = false;
            // 
            // btn_Deltj
            // 
            this.btn_Deltj.Location = new System.Drawing.Point(46, 38);
            this.btn_Deltj.Name = "btn_Deltj";
            this.btn_Deltj.Size = new System.Drawing.Size(75, 29);
            this.btn_Deltj.TabIndex = 2;
            this.btn_Deltj.Text = "减少条件";
            this.btn_Deltj.UseVisualStyleBackColor = true;
            // 
            // btn_Addtj
            // 
            this.btn_Addtj.Location = new System.Drawing.Point(46, 6);
            this.btn_Addtj.Name = "btn_Addtj";
            this.btn_Addtj.Size = new System.Drawing.Size(75, 29);
            this.btn_Addtj.TabIndex = 1;
            this.btn_Addtj.Text = "增加条件";
            this.btn_Addtj.UseVisualStyleBackColor = true;
            // 
            // btn_hiddcond
            // 
            this.btn_hiddcond.Location = new System.Drawing.Point(4, 4);
            this.btn_hiddcond.Name = "btn_hiddcond";
            this.btn_hiddcond.Size = new System.Drawing.Size(40, 64);
            this.btn_hiddcond.TabIndex = 0;
            this.btn_hiddcond.Text = "隐藏\r\n条件\r\n";
            this.btn_hiddcond.UseVisualStyleBackColor = true;
            // 
            // p_cond
            // 
            this.p_cond.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
            this.p_cond.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_cond.Location = new System.Drawing.Point(0, 0);
            this.p_cond.Name = "p_cond";
            this.p_cond.Size = new System.Drawing.Size(312, 113);
            this.p_cond.TabIndex = 0;
            // 
            // cbx_cond5
            // 
            this.cbx_cond5.Enabled = false;
            this.cbx_cond5.FormattingEnabled = true;
            this.cbx_cond5.Items.AddRange(new object[] {
            "=",
            "<>",
            ">",
            "<",
            ">=",
            "<="});
            this.cbx_cond5.Location = new System.Drawing.Point(162, 188);
            this.cbx_cond5.Name = "cbx_cond5";
            this.cbx_cond5.Size = new System.Drawing.Size(81, 20);
            this.cbx_cond5.TabIndex = 91;
            // 
            // cbx_field5
            // 
            this.cbx_field5.Enabled = false;
            this.cbx_field5.FormattingEnabled = true;
            this.cbx_field5.Location = new System.Drawing.Point(8, 188);
            this.cbx_field5.Name = "cbx_field5";
            this.cbx_field5.Size = new System.Drawing.Size(138, 20);
            this.cbx_field5.TabIndex = 90;
            // 
            // tb_values4
            // 
            this.tb_values4.Enabled = false;
            this.tb_values4.Location = new System.Drawing.Point(256, 161);
            this.tb_values4.Name = "tb_values4";
            this.tb_values4.Size = new System.Drawing.Size(97, 21);
            this.tb_values4.TabIndex = 89;
            // 
            // cbx_where4
            // 
            this.cbx_where4.Enabled = false;
            this.cbx_where4.FormattingEnabled = true;
            this.cbx_where4.Items.AddRange(new object[] {
            "与",
            "或"});
            this.cbx_where4.Location = new System.Drawing.Point(369, 160);
            this.cbx_where4.Name = "cbx_where4";
            this.cbx_where4.Size = new System.Drawing.Size(71, 20);
            this.cbx_where4.TabIndex = 88;
            // 
            // cbx_cond4
            // 
            this.cbx_cond4.Enabled = false;
            this.cbx_cond4.FormattingEnabled = true;
            this.cbx_cond4.Items.AddRange(new object[] {
            "=",
            "<>",
            ">",
            "<",
            ">=",
            "<="});
            this.cbx_cond4.Location = new System.Drawing.Point(162, 160);
            this.cbx_cond4.Name = "cbx_cond4";
            this.cbx_cond4.Size = new System.Drawing.Size(81, 20);
            this.cbx_cond4.TabIndex = 87;
            // 
            // cbx_field4
            // 
            this.cbx_field4.Enabled = false;
            this.cbx_field4.FormattingEnabled = true;
            this.cbx_field4.Location = new System.Drawing.Point(8, 160);
            this.cbx_field4.Name = "cbx_field4";
            this.cbx_field4.Size = new System.Drawing.Size(138, 20);
            this.cbx_field4.TabIndex = 86;
            // 
            // tb_values3
            // 
            this.tb_values3.Enabled = false;
            this.tb_values3.Location = new System.Drawing.Point(162, 80);
            this.tb_values3.Name = "tb_values3";
            this.tb_values3.Size = new System.Drawing.Size(102, 21);
            this.tb_values3.TabIndex = 85;
            this.tb_values3.DoubleClick += new System.EventHandler(this.tb_values3_DoubleClick);
            // 
            // cbx_where3
            // 
            this.cbx_where3.Enabled = false;
            this.cbx_where3.FormattingEnabled = true;
            this.cbx_where3.Items.AddRange(new object[] {
            "并且",
            "或者"});
            this.cbx_where3.Location = new System.Drawing.Point(270, 80);
            this.cbx_where3.Name = "cbx_where3";
            this.cbx_where3.Size = new System.Drawing.Size(37, 20);
            this.cbx_where3.TabIndex = 84;
            // 
            // cbx_cond3
            // 
            this.cbx_cond3.Enabled = false;
            this.cbx_cond3.FormattingEnabled = true;
            this.cbx_cond3.Items.AddRange(new object[] {
            "等于",
            "不等于",
            "大于",
            "小于",
            "大于等于",
            "小于等于",
            "包含"});
            this.cbx_cond3.Location = new System.Drawing.Point(98, 80);
            this.cbx_cond3.Name = "cbx_cond3";
            this.cbx_cond3.Size = new System.Drawing.Size(62, 20);
            this.cbx_cond3.TabIndex = 83;
            // 
            // cbx_field3
            // 
            this.cbx_field3.Enabled = false;
            this.cbx_field3.FormattingEnabled = true;
            this.cbx_field3.Location = new System.Drawing.Point(5, 80);
            this.cbx_field3.Name = "cbx_field3";
            this.cbx_field3.Size = new System.Drawing.Size(91, 20);
            this.cbx_field3.TabIndex = 82;
            // 
            // tb_values2
            // 
            this.tb_values2.Enabled = false;
            this.tb_values2.Location = new System.Drawing.Point(162, 51);
            this.tb_values2.Name = "tb_values2";
            this.tb_values2.Size = new System.Drawing.Size(102, 21);
            this.tb_values2.TabIndex = 81;
            this.tb_values2.DoubleClick += new System.EventHandler(this.tb_values2_DoubleClick);
            // 
            // cbx_where2
            // 
            this.cbx_where2.Enabled = false;
            this.cbx_where2.FormattingEnabled = true;
            this.cbx_where2.Items.AddRange(new object[] {
            "并且",
            "或者"});
            this.cbx_where2.Location = new System.Drawing.Point(270, 52);
            this.cbx_where2.Name = "cbx_where2";
            this.cbx_where2.Size = new System.Drawing.Size(37, 20);
            this.cbx_where2.TabIndex = 80;
            this.cbx_where2.SelectedIndexChanged += new System.EventHandler(this.cbx_where2_SelectedIndexChanged);
            // 
            // cbx_cond2
            // 
            this.cbx_cond2.Enabled = false;
            this.cbx_cond2.FormattingEnabled = true;
            this.cbx_cond2.Items.AddRange(new object[] {
            "等于",
            "不等于",
            "大于",
            "小于",
            "大于等于",
            "小于等于",
            "包含"});
            this.cbx_cond2.Location = new System.Drawing.Point(98, 52);
            this.cbx_cond2.Name = "cbx_cond2";
            this.cbx_cond2.Size = new System.Drawing.Size(62, 20);
            this.cbx_cond2.TabIndex = 79;
            // 
            // cbx_field2
            // 
            this.cbx_field2.Enabled = false;
            this.cbx_field2.FormattingEnabled = true;
            this.cbx_field2.Location = new System.Drawing.Point(5, 52);
            this.cbx_field2.Name = "cbx_field2";
            this.cbx_field2.Size = new System.Drawing.Size(91, 20);
            this.cbx_field2.TabIndex = 78;
            // 
            // tb_values1
            // 
            this.tb_values1.Location = new System.Drawing.Point(162, 25);
            this.tb_values1.Name = "tb_values1";
            this.tb_values1.Size = new System.Drawing.Size(102, 21);
            this.tb_values1.TabIndex = 77;
            this.tb_values1.DoubleClick += new System.EventHandler(this.tb_values1_DoubleClick);
            // 
            // cbx_where1
            // 
            this.cbx_where1.FormattingEnabled = true;
            this.cbx_where1.Items.AddRange(new object[] {
            "并且",
            "或者"});
            this.cbx_where1.Location = new System.Drawing.Point(270, 24);
            this.cbx_where1.Name = "cbx_where1";
            this.cbx_where1.Size = new System.Drawing.Size(37, 20);
            this.cbx_where1.TabIndex = 76;
            this.cbx_where1.SelectedIndexChanged += new System.EventHandler(this.cbx_where1_SelectedIndexChanged);
            // 
            // cbx_cond1
            // 
            this.cbx_cond1.FormattingEnabled = true;
            this.cbx_cond1.Items.AddRange(new object[] {
            "等于",
            "不等于",
            "大于",
            "小于",
            "大于等于",
            "小于等于",
            "包含"});
            this.cbx_cond1.Location = new System.Drawing.Point(98, 24);
            this.cbx_cond1.Name = "cbx_cond1";
            this.cbx_cond1.Size = new System.Drawing.Size(62, 20);
            this.cbx_cond1.TabIndex = 75;
            // 
            // cbx_field1
            // 
            this.cbx_field1.FormattingEnabled = true;
            this.cbx_field1.Location = new System.Drawing.Point(5, 24);
            this.cbx_field1.Name = "cbx_field1";
            this.cbx_field1.Size = new System.Drawing.Size(91, 20);
            this.cbx_field1.TabIndex = 74;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 9F);
            this.label8.Location = new System.Drawing.Point(24, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 72;
            this.label8.Text = "选择字段";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 9F);
            this.label7.Location = new System.Drawing.Point(101, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 73;
            this.label7.Text = "比较条件";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 9F);
            this.label5.Location = new System.Drawing.Point(181, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 70;
            this.label5.Text = "比较值";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 9F);
            this.label6.Location = new System.Drawing.Point(266, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 71;
            this.label6.Text = "关系符";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.ItemSize = new System.Drawing.Size(0, 1);
            this.tabControl1.Location = new System.Drawing.Point(0, 138);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(889, 493);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 59;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(212)))), ((int)(((byte)(239)))));
            this.tabPage1.Controls.Add(this.dv_list);
            this.tabPage1.Location = new System.Drawing.Point(4, 5);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPage1.Size = new System.Drawing.Size(881, 484);
            this.tabPage1.TabIndex = 0;
            // 
            // dv_list
            // 
            this.dv_list.AllowUserToAddRows = false;
            this.dv_list.AllowUserToDeleteRows = false;
            this.dv_list.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dv_list.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(143)))), ((int)(((byte)(198)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dv_list.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_list.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(230)))), ((int)(((byte)(246)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlDarkDark;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dv_list.DefaultCellStyle = dataGridViewCellStyle2;
            this.dv_list.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(149)))), ((int)(((byte)(189)))));
            this.dv_list.Location = new System.Drawing.Point(3, 0);
            this.dv_list.MultiSelect = false;
            this.dv_list.Name = "dv_list";
            this.dv_list.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(230)))), ((int)(((byte)(246)))));
            this.dv_list.RowTemplate.Height = 23;
            this.dv_list.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_list.Size = new System.Drawing.Size(875, 478);
            this.dv_list.StandardTab = true;
            this.dv_list.TabIndex = 27;
            this.dv_list.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dv_list_RowPostPaint);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(212)))), ((int)(((byte)(239)))));
            this.tabPage2.Location = new System.Drawing.Point(4, 5);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabPage2.Size = new System.Drawing.Size(881, 484);
            this.tabPage2.TabIndex = 1;
            // 
            // p_cond1
            // 
            this.p_cond1.Controls.Add(this.p_cond);
            this.p_cond1.Location = new System.Drawing.Point(435, 21);
            this.p_cond1.Name = "p_cond1";
            this.p_cond1.Size = new System.Drawing.Size(312, 113);
            this.p_cond1.TabIndex = 57;
            // 
            // dtp_timeend
            // 
            this.dtp_timeend.CustomFormat = "HH:mm:ss";
            this.dtp_timeend.Font = new System.Drawing.Font("宋体", 10F);
            this.dtp_timeend.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_timeend.Location = new System.Drawing.Point(334, 87);
            this.dtp_timeend.Name = "dtp_timeend";
            this.dtp_timeend.ShowUpDown = true;
            this.dtp_timeend.Size = new System.Drawing.Size(96, 23);
            this.dtp_timeend.TabIndex = 54;
            // 
            // btn_sub
            // 
            this.btn_sub.Location = new System.Drawing.Point(101, 72);
            this.btn_sub.Name = "btn_sub";
            this.btn_sub.Size = new System.Drawing.Size(28, 23);
            this.btn_sub.TabIndex = 56;
            this.btn_sub.Text = "<<";
            this.btn_sub.UseVisualStyleBackColor = true;
            this.btn_sub.Click += new System.EventHandler(this.btn_sub_Click);
            // 
            // btn_cancle
            // 
            this.btn_cancle.Location = new System.Drawing.Point(61, 48);
            this.btn_cancle.Name = "btn_cancle";
            this.btn_cancle.Size = new System.Drawing.Size(49, 56);
            this.btn_cancle.TabIndex = 39;
            this.btn_cancle.Text = "退  出";
            this.btn_cancle.UseVisualStyleBackColor = true;
            this.btn_cancle.Click += new System.EventHandler(this.btn_cancle_Click);
            // 
            // btn_print
            // 
            this.btn_print.Location = new System.Drawing.Point(3, 81);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(49, 23);
            this.btn_print.TabIndex = 3;
            this.btn_print.Text = "打  印";
            this.btn_print.UseVisualStyleBackColor = true;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_output
            // 
            this.btn_output.Location = new System.Drawing.Point(3, 48);
            this.btn_output.Name = "btn_output";
            this.btn_output.Size = new System.Drawing.Size(49, 23);
            this.btn_output.TabIndex = 2;
            this.btn_output.Text = "导  出";
            this.btn_output.UseVisualStyleBackColor = true;
            this.btn_output.Click += new System.EventHandler(this.btn_output_Click);
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(101, 21);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(28, 23);
            this.btn_add.TabIndex = 55;
            this.btn_add.Text = ">>";
            this.btn_add.UseVisualStyleBackColor = true;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(3, 15);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(49, 23);
            this.btn_ok.TabIndex = 1;
            this.btn_ok.Text = "汇  总";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_refresh
            // 
            this.btn_refresh.Location = new System.Drawing.Point(61, 15);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Size = new System.Drawing.Size(49, 23);
            this.btn_refresh.TabIndex = 3;
            this.btn_refresh.Text = "刷  新";
            this.btn_refresh.UseVisualStyleBackColor = true;
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
            // 
            // dtp_timestart
            // 
            this.dtp_timestart.CustomFormat = "HH:mm:ss";
            this.dtp_timestart.Font = new System.Drawing.Font("宋体", 10F);
            this.dtp_timestart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_timestart.Location = new System.Drawing.Point(334, 43);
            this.dtp_timestart.Name = "dtp_timestart";
            this.dtp_timestart.ShowUpDown = true;
            this.dtp_timestart.Size = new System.Drawing.Size(96, 23);
            this.dtp_timestart.TabIndex = 53;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.btn_refresh);
            this.groupBox1.Controls.Add(this.btn_cancle);
            this.groupBox1.Controls.Add(this.btn_print);
            this.groupBox1.Controls.Add(this.btn_output);
            this.groupBox1.Controls.Add(this.btn_ok);
            this.groupBox1.Location = new System.Drawing.Point(749, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(140, 131);
            this.groupBox1.TabIndex = 44;
            this.groupBox1.TabStop = false;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(151, 109);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(46, 23);
            this.button2.TabIndex = 41;
            this.button2.Text = "直方图<<";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            // 
            // btn_cond
            // 
            this.btn_cond.Location = new System.Drawing.Point(1015, 150);
            this.btn_cond.Name = "btn_cond";
            this.btn_cond.Size = new System.Drawing.Size(17, 23);
            this.btn_cond.TabIndex = 41;
            this.btn_cond.Text = "汇总条件";
            this.btn_cond.UseVisualStyleBackColor = true;
            this.btn_cond.Visible = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(229, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 12);
            this.label2.TabIndex = 51;
            this.label2.Text = "汇总时间区间:";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(1, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 59);
            this.label1.TabIndex = 52;
            this.label1.Text = "汇总项目";
            // 
            // lb_t
            // 
            this.lb_t.FormattingEnabled = true;
            this.lb_t.ItemHeight = 12;
            this.lb_t.Location = new System.Drawing.Point(135, 4);
            this.lb_t.Name = "lb_t";
            this.lb_t.Size = new System.Drawing.Size(76, 124);
            this.lb_t.TabIndex = 50;
            this.lb_t.DoubleClick += new System.EventHandler(this.lb_t_DoubleClick);
            // 
            // lb_s
            // 
            this.lb_s.FormattingEnabled = true;
            this.lb_s.ItemHeight = 12;
            this.lb_s.Location = new System.Drawing.Point(17, 4);
            this.lb_s.Name = "lb_s";
            this.lb_s.Size = new System.Drawing.Size(78, 124);
            this.lb_s.TabIndex = 49;
            this.lb_s.DoubleClick += new System.EventHandler(this.lb_s_DoubleClick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(214, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 47;
            this.label3.Text = "从";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(214, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 48;
            this.label4.Text = "到";
            // 
            // dtp_zz
            // 
            this.dtp_zz.CustomFormat = "yyyy-MM-dd";
            this.dtp_zz.Font = new System.Drawing.Font("宋体", 10F);
            this.dtp_zz.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_zz.Location = new System.Drawing.Point(231, 87);
            this.dtp_zz.Name = "dtp_zz";
            this.dtp_zz.Size = new System.Drawing.Size(100, 23);
            this.dtp_zz.TabIndex = 46;
            this.dtp_zz.ValueChanged += new System.EventHandler(this.dtp_zz_ValueChanged);
            // 
            // dtp_ks
            // 
            this.dtp_ks.CustomFormat = "yyyy-MM-dd";
            this.dtp_ks.Font = new System.Drawing.Font("宋体", 10F);
            this.dtp_ks.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_ks.Location = new System.Drawing.Point(231, 43);
            this.dtp_ks.Name = "dtp_ks";
            this.dtp_ks.Size = new System.Drawing.Size(100, 23);
            this.dtp_ks.TabIndex = 45;
            this.dtp_ks.ValueChanged += new System.EventHandler(this.dtp_ks_ValueChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(674, 2);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(59, 16);
            this.radioButton4.TabIndex = 81;
            this.radioButton4.Text = "四季度";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(597, 2);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(59, 16);
            this.radioButton3.TabIndex = 80;
            this.radioButton3.Text = "三季度";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(520, 2);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(59, 16);
            this.radioButton2.TabIndex = 79;
            this.radioButton2.Text = "二季度";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(443, 2);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(59, 16);
            this.radioButton1.TabIndex = 78;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "一季度";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // frm_hzreportNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(212)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(890, 643);
            this.Controls.Add(this.radioButton4);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.p_cond1);
            this.Controls.Add(this.dtp_timeend);
            this.Controls.Add(this.btn_sub);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.dtp_timestart);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_cond);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lb_t);
            this.Controls.Add(this.lb_s);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtp_zz);
            this.Controls.Add(this.dtp_ks);
            this.Name = "frm_hzreportNew";
            this.Text = "frm_hzreportNew";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_hzreportNew_FormClosing);
            this.Load += new System.EventHandler(this.frm_hzreportNew_Load);
            this.panelEx2.ResumeLayout(false);
            this.p_cond.ResumeLayout(false);
            this.p_cond.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv_list)).EndInit();
            this.p_cond1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private string[] cond = { "等于", "不等于", "大于等于", "小于等于", "大于", "小于", "包含" };
        private string[] where = { "或者", "并且" };
        private string ls_filepath = System.Windows.Forms.Application.StartupPath + "\\Options.ini";
        private string ls_item = "";
        private string ls_group = "";
        private string ls_hzsql = "";
        private string[] ls_fs;
        private string ls_prnfield = "";
        private string ls_hzprintsql = "";
        public string str_draw = "";
        public static string rq1 = "";
        public static string rq2 = "";
        private char[] ch = { ',' };
        private System.Windows.Forms.TextBox tb_values6;
        private System.Windows.Forms.ComboBox cbx_where6;
        private System.Windows.Forms.ComboBox cbx_cond6;
        private System.Windows.Forms.TextBox tb_values5;
        private System.Windows.Forms.ComboBox cbx_where5;
        private System.Windows.Forms.ComboBox cbx_field6;
        private System.Windows.Forms.Panel panelEx2;
        private System.Windows.Forms.Button btn_Deltj;
        private System.Windows.Forms.Button btn_Addtj;
        private System.Windows.Forms.Button btn_hiddcond;
        private System.Windows.Forms.Panel p_cond;
        private System.Windows.Forms.ComboBox cbx_cond5;
        private System.Windows.Forms.ComboBox cbx_field5;
        private System.Windows.Forms.TextBox tb_values4;
        private System.Windows.Forms.ComboBox cbx_where4;
        private System.Windows.Forms.ComboBox cbx_cond4;
        private System.Windows.Forms.ComboBox cbx_field4;
        private System.Windows.Forms.TextBox tb_values3;
        private System.Windows.Forms.ComboBox cbx_where3;
        private System.Windows.Forms.ComboBox cbx_cond3;
        private System.Windows.Forms.ComboBox cbx_field3;
        private System.Windows.Forms.TextBox tb_values2;
        private System.Windows.Forms.ComboBox cbx_where2;
        private System.Windows.Forms.ComboBox cbx_cond2;
        private System.Windows.Forms.ComboBox cbx_field2;
        private System.Windows.Forms.TextBox tb_values1;
        private System.Windows.Forms.ComboBox cbx_where1;
        private System.Windows.Forms.ComboBox cbx_cond1;
        private System.Windows.Forms.ComboBox cbx_field1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        public System.Windows.Forms.DataGridView dv_list;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel p_cond1;
        private System.Windows.Forms.DateTimePicker dtp_timeend;
        private System.Windows.Forms.Button btn_sub;
        private System.Windows.Forms.Button btn_cancle;
        private System.Windows.Forms.Button btn_print;
        private System.Windows.Forms.Button btn_output;
        private System.Windows.Forms.Button btn_add;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_refresh;
        private System.Windows.Forms.DateTimePicker dtp_timestart;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btn_cond;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.SaveFileDialog sfd_file;
        private System.Windows.Forms.ListBox lb_t;
        private System.Windows.Forms.ListBox lb_s;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtp_zz;
        private System.Windows.Forms.DateTimePicker dtp_ks;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
    }
}

#pragma warning restore 1591
