/*
 * Drives a settlement window over the saver table. Unsettled tickets for the scale number in
 * paramaterset.gs_taihao are listed in lb_s, narrowed by ticket id through textBox1 or by
 * consignor or consignee through cbx_sf, and moved into lb_t with the arrow buttons or a
 * double-click. Every change to lb_t rebuilds the S17 total in textBox2 and the detail grid
 * dataGridView1 from the quoted id list that get_ids builds, while selecting an item in lb_t loads
 * that ticket alone into dv_list. The settle button marks the ticket shown in dv_list as settled,
 * and the print button hands the detail-grid ids to a report form through shared static fields.
 * Most handlers swallow exceptions, so a failing query leaves a control unchanged or empty.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using baseclass;

namespace SingleWetVersion.计划管理
{
    /// <summary>
    /// 货款结算窗口
    /// </summary>
    public class frm_jiesuan : System.Windows.Forms.Form  
    {
        /// <summary>
        /// Checked for null before it is disposed in Dispose(bool).
        /// </summary>
        private System.ComponentModel.IContainer components;//必须为IContainer类型

	    /// <summary>
	    /// Only builds the controls here; lists, grids and icons are filled later by
	    /// frm_jiesuan_Load when the Load event fires.
	    /// </summary>
	    public frm_jiesuan()
		{
			InitializeComponent();//进行控件的初始化操作

		}

		/// <summary>
		/// Runs as the last data step of frm_jiesuan_Load. Image.FromFile keeps each file open for
		/// as long as the image lives, so the icon files stay locked while the form is open.
		/// </summary>
		private void init_image()
		{
			try
			{

                // Icons are read from the image folder beside the executable. When one file fails,
                // the buttons assigned before it keep their images, the rest get none, and one
                // warning is shown.
                string strpath = System.Windows.Forms.Application.StartupPath + "/image/";
                button1.Image = Image.FromFile(strpath + "结算.png");
                button3.Image = Image.FromFile(strpath + "打印.png");
                button4.Image = Image.FromFile(strpath + "刷新.png");
                button2.Image = Image.FromFile(strpath + "退出.png");

			}
			catch (System.Exception er)
			{
                // The exception text comes before the fixed warning words, so the user sees why
                // loading failed.
                string message = er.Message;
                MessageBox.Show(message + "图标加载失败", "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
        #region 画面属性
        private GroupBox groupBox1;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        /// <summary>
        /// Ticket id filter. Every change empties lb_t and reloads lb_s, so typing here discards
        /// the current batch.
        /// </summary>
        private TextBox textBox1;
        /// <summary>
        /// Tickets still available for picking, held as id strings and ordered newest id first when
        /// loaded by query.
        /// </summary>
        private ListBox lb_s;
        /// <summary>
        /// Picked tickets. Its items are the only input of get_ids and sum_money, so they define
        /// the batch for the total and the detail grid.
        /// </summary>
        private ListBox lb_t;

        private Button btn_sub;
        private Button btn_add;
        private Label label1;
        /// <summary>
        /// Receives the S17 total written by sum_money; it is blank when lb_t is empty or the sum
        /// is NULL.
        /// </summary>
        private TextBox textBox2;
        /// <summary>
        /// Shows the one ticket last selected in lb_t. button1_Click reads the 序号 cell of its first
        /// row to decide which ticket to settle.
        /// </summary>
        public DataGridView dv_list;
        private PictureBox pb_bp4;
        private PictureBox pb_bp3;
        private PictureBox pb_bp2;
        private PictureBox pb_bp1;
        private PictureBox pb_bm4;
        private PictureBox pb_bm2;
        private PictureBox pb_bm3;
        private PictureBox pb_bm1;
        private Label label2;
        private Button button1;
        /// <summary>
        /// Detail grid of every ticket in lb_t, or of every unsettled ticket for the scale right
        /// after load. button3_Click prints the ids found in its first column.
        /// </summary>
        public DataGridView dataGridView1;
        private Label label3;
        private Button button2;
        private Button button3;
        /// <summary>
        /// Party filter. Any change of its text, typed or set in code, runs cbx_sf_TextChanged and
        /// rebuilds both ticket lists.
        /// </summary>
        private ComboBox cbx_sf;
        private Button button4;
        /// <summary>
        /// True while one of the eight picture boxes is enlarged. The next double-click on any box
        /// then restores instead of enlarging.
        /// </summary>
        private bool b_dlbpic = false;
        /// <summary>
        /// Location saved just before a box is enlarged, and written back on restore.
        /// </summary>
        private Point p_pic;
        /// <summary>
        /// Size saved together with p_pic and written back on restore.
        /// </summary>
        private Size s_oldsize;

        /// <summary>
        /// 释放实例占用的非托管资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            // Components are disposed only on an explicit Dispose, not from the finalizer.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Designer所需要的方法，使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbx_sf = new System.Windows.Forms.ComboBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.lb_s = new System.Windows.Forms.ListBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lb_t = new System.Windows.Forms.ListBox();
            this.btn_sub = new System.Windows.Forms.Button();
            this.btn_add = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.dv_list = new System.Windows.Forms.DataGridView();
            this.pb_bp4 = new System.Windows.Forms.PictureBox();
            this.pb_bp3 = new System.Windows.Forms.PictureBox();
            this.pb_bp2 = new System.Windows.Forms.PictureBox();
            this.pb_bp1 = new System.Windows.Forms.PictureBox();
            this.pb_bm4 = new System.Windows.Forms.PictureBox();
            this.pb_bm2 = new System.Windows.Forms.PictureBox();
            this.pb_bm3 = new System.Windows.Forms.PictureBox();
            this.pb_bm1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_list)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_bp4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_bp3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_bp2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_bp1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_bm4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_bm2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_bm3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_bm1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbx_sf);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Location = new System.Drawing.Point(0, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(147, 74);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "单位名称";
            // 
            // cbx_sf
            // 
            this.cbx_sf.FormattingEnabled = true;
            this.cbx_sf.Location = new System.Drawing.Point(9, 48);
            this.cbx_sf.Name = "cbx_sf";
            this.cbx_sf.Size = new System.Drawing.Size(132, 20);
            this.cbx_sf.TabIndex = 95;
            this.cbx_sf.TextChanged += new System.EventHandler(this.cbx_sf_TextChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(81, 17);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(47, 28);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "收货\r\n单位";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(9, 17);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(47, 28);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "发货\r\n单位";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Controls.Add(this.lb_s);
            this.groupBox2.Location = new System.Drawing.Point(0, 83);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(147, 318);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "待选票号";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(6, 20);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(135, 21);
            this.textBox1.TabIndex = 0;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // lb_s
            // 
            this.lb_s.Font = new System.Drawing.Font("宋体", 9F);
            this.lb_s.FormattingEnabled = true;
            this.lb_s.ItemHeight = 12;
            this.lb_s.Location = new System.Drawing.Point(6, 46);
            this.lb_s.Name = "lb_s";
            this.lb_s.Size = new System.Drawing.Size(135, 268);
            this.lb_s.TabIndex = 47;
            this.lb_s.Click += new System.EventHandler(this.lb_s_Click);
            this.lb_s.DoubleClick += new System.EventHandler(this.lb_s_DoubleClick);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lb_t);
            this.groupBox3.Location = new System.Drawing.Point(191, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(147, 301);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "待选票号";
            // 
            // lb_t
            // 
            this.lb_t.Font = new System.Drawing.Font("宋体", 9F);
            this.lb_t.FormattingEnabled = true;
            this.lb_t.ItemHeight = 12;
            this.lb_t.Location = new System.Drawing.Point(6, 15);
            this.lb_t.Name = "lb_t";
            this.lb_t.Size = new System.Drawing.Size(135, 280);
            this.lb_t.TabIndex = 48;
            this.lb_t.SelectedIndexChanged += new System.EventHandler(this.lb_t_SelectedIndexChanged);
            this.lb_t.DoubleClick += new System.EventHandler(this.lb_t_DoubleClick);
            // 
            // btn_sub
            // 
            this.btn_sub.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(195)))), ((int)(((byte)(236)))));
            this.btn_sub.Font = new System.Drawing.Font("宋体", 5F);
            this.btn_sub.Location = new System.Drawing.Point(153, 176);
            this.btn_sub.Name = "btn_sub";
            this.btn_sub.Size = new System.Drawing.Size(32, 23);
            this.btn_sub.TabIndex = 50;
            this.btn_sub.Text = "<<";
            this.btn_sub.UseVisualStyleBackColor = false;
            this.btn_sub.Click += new System.EventHandler(this.btn_sub_Click);
            // 
            // btn_add
            // 
            this.btn_add.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(195)))), ((int)(((byte)(236)))));
            this.btn_add.Font = new System.Drawing.Font("宋体", 5F);
            this.btn_add.Location = new System.Drawing.Point(153, 128);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(32, 23);
            this.btn_add.TabIndex = 49;
            this.btn_add.Text = ">>";
            this.btn_add.UseVisualStyleBackColor = false;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(189, 309);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 51;
            this.label1.Text = "合计货款：";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(191, 328);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(100, 21);
            this.textBox2.TabIndex = 52;
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // dv_list
            // 
            this.dv_list.AllowUserToAddRows = false;
            this.dv_list.AllowUserToDeleteRows = false;
            this.dv_list.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(230)))), ((int)(((byte)(246)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlDarkDark;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dv_list.DefaultCellStyle = dataGridViewCellStyle3;
            this.dv_list.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(149)))), ((int)(((byte)(189)))));
            this.dv_list.Location = new System.Drawing.Point(191, 355);
            this.dv_list.MultiSelect = false;
            this.dv_list.Name = "dv_list";
            this.dv_list.ReadOnly = false;
            this.dv_list.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(230)))), ((int)(((byte)(246)))));
            this.dv_list.RowTemplate.Height = 23;
            this.dv_list.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_list.Size = new System.Drawing.Size(702, 63);
            this.dv_list.StandardTab = true;
            this.dv_list.TabIndex = 55;
            this.dv_list.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dv_list_RowPostPaint);
            // 
            // pb_bp4
            // 
            this.pb_bp4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_bp4.Location = new System.Drawing.Point(738, 154);
            this.pb_bp4.Name = "pb_bp4";
            this.pb_bp4.Size = new System.Drawing.Size(129, 146);
            this.pb_bp4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_bp4.TabIndex = 88;
            this.pb_bp4.TabStop = false;
            this.pb_bp4.DoubleClick += new System.EventHandler(this.pb_bp4_DoubleClick);
            // 
            // pb_bp3
            // 
            this.pb_bp3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_bp3.Location = new System.Drawing.Point(605, 154);
            this.pb_bp3.Name = "pb_bp3";
            this.pb_bp3.Size = new System.Drawing.Size(129, 146);
            this.pb_bp3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_bp3.TabIndex = 87;
            this.pb_bp3.TabStop = false;
            this.pb_bp3.DoubleClick += new System.EventHandler(this.pb_bp3_DoubleClick);
            // 
            // pb_bp2
            // 
            this.pb_bp2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_bp2.Location = new System.Drawing.Point(472, 154);
            this.pb_bp2.Name = "pb_bp2";
            this.pb_bp2.Size = new System.Drawing.Size(129, 146);
            this.pb_bp2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_bp2.TabIndex = 86;
            this.pb_bp2.TabStop = false;
            this.pb_bp2.DoubleClick += new System.EventHandler(this.pb_bp2_DoubleClick);
            // 
            // pb_bp1
            // 
            this.pb_bp1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_bp1.Location = new System.Drawing.Point(339, 154);
            this.pb_bp1.Name = "pb_bp1";
            this.pb_bp1.Size = new System.Drawing.Size(129, 146);
            this.pb_bp1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_bp1.TabIndex = 85;
            this.pb_bp1.TabStop = false;
            this.pb_bp1.DoubleClick += new System.EventHandler(this.pb_bp1_DoubleClick);
            // 
            // pb_bm4
            // 
            this.pb_bm4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_bm4.Location = new System.Drawing.Point(738, 6);
            this.pb_bm4.Name = "pb_bm4";
            this.pb_bm4.Size = new System.Drawing.Size(129, 146);
            this.pb_bm4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_bm4.TabIndex = 84;
            this.pb_bm4.TabStop = false;
            this.pb_bm4.DoubleClick += new System.EventHandler(this.pb_bm4_DoubleClick);
            // 
            // pb_bm2
            // 
            this.pb_bm2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_bm2.Location = new System.Drawing.Point(472, 6);
            this.pb_bm2.Name = "pb_bm2";
            this.pb_bm2.Size = new System.Drawing.Size(129, 146);
            this.pb_bm2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_bm2.TabIndex = 83;
            this.pb_bm2.TabStop = false;
            this.pb_bm2.DoubleClick += new System.EventHandler(this.pb_bm2_DoubleClick);
            // 
            // pb_bm3
            // 
            this.pb_bm3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_bm3.Location = new System.Drawing.Point(605, 6);
            this.pb_bm3.Name = "pb_bm3";
            this.pb_bm3.Size = new System.Drawing.Size(129, 146);
            this.pb_bm3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_bm3.TabIndex = 82;
            this.pb_bm3.TabStop = false;
            this.pb_bm3.DoubleClick += new System.EventHandler(this.pb_bm3_DoubleClick);
            // 
            // pb_bm1
            // 
            this.pb_bm1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_bm1.Location = new System.Drawing.Point(339, 6);
            this.pb_bm1.Name = "pb_bm1";
            this.pb_bm1.Size = new System.Drawing.Size(129, 146);
            this.pb_bm1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_bm1.TabIndex = 81;
            this.pb_bm1.TabStop = false;
            this.pb_bm1.DoubleClick += new System.EventHandler(this.pb_bm1_DoubleClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(297, 331);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 12);
            this.label2.TabIndex = 89;
            this.label2.Text = "当前票号数据明细";
            // 
            // button1
            // 
            this.button1.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button1.Location = new System.Drawing.Point(532, 302);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(50, 50);
            this.button1.TabIndex = 90;
            this.button1.Text = "结算";
            this.button1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(143)))), ((int)(((byte)(198)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(230)))), ((int)(((byte)(246)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlDarkDark;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(149)))), ((int)(((byte)(189)))));
            this.dataGridView1.Location = new System.Drawing.Point(0, 424);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(230)))), ((int)(((byte)(246)))));
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(893, 83);
            this.dataGridView1.StandardTab = true;
            this.dataGridView1.TabIndex = 91;
            this.dataGridView1.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView1_RowPostPaint);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 406);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 12);
            this.label3.TabIndex = 92;
            this.label3.Text = "明细货款结算单：";
            // 
            // button2
            // 
            this.button2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button2.Location = new System.Drawing.Point(817, 302);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(50, 50);
            this.button2.TabIndex = 93;
            this.button2.Text = "退出";
            this.button2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button3.Location = new System.Drawing.Point(627, 302);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(50, 50);
            this.button3.TabIndex = 94;
            this.button3.Text = "打印";
            this.button3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button4.Location = new System.Drawing.Point(722, 302);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(50, 50);
            this.button4.TabIndex = 95;
            this.button4.Text = "刷新";
            this.button4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // frm_jiesuan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(212)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(896, 509);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.pb_bp4);
            this.Controls.Add(this.pb_bp3);
            this.Controls.Add(this.pb_bp2);
            this.Controls.Add(this.pb_bp1);
            this.Controls.Add(this.pb_bm4);
            this.Controls.Add(this.pb_bm2);
            this.Controls.Add(this.pb_bm3);
            this.Controls.Add(this.pb_bm1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dv_list);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_sub);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "frm_jiesuan";
            this.Text = "请首先选择结算款项";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_jiesuan_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv_list)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_bp4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_bp3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_bp2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_bp1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_bm4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_bm2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_bm3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_bm1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

      

        private void frm_jiesuan_Load(object sender, System.EventArgs e)
        {
            // Load order: fill the ticket list, show the blank single-ticket grid, list this
            // scale's unsettled tickets in the detail grid, then fill the party list.
            init_gridviewweikk();
            set_gridview();
            set_gridviewdet();
            init_cbxsf();//初始化付款方

           
            // Icons are loaded after the data, so a missing image file only raises its warning
            // once the lists are already filled.
            init_image();
            // Raises the form above its sibling windows after loading.
            this.BringToFront();   

            

        }

        /// <summary>
        /// 设置DataGridView的数据类型
        /// </summary>
        private void set_gridview()
        {
            // Gives dv_list its columns at load time by running the single-ticket query with a
            // fixed id filter. A failure is swallowed and dv_list keeps no DataSource.
            try
            {
                // The column aliases, such as 序号, are the cell names that button1_Click reads, so
                // renaming an alias breaks settling.
                string str_sql = "select id as 序号,Cardid as 卡号,Platenumber as 车号,Consignee as 收货,Cargoname as 货名 ,Net as 净重,Balance as 结算重量,Price as 单价,Amount as 金额,S2 as 结算状态 from saver where cs=1 and id='***' and S2='未结算'";
                DataTable dt_query = opDataBase.GetTable(str_sql);
                // Adds one blank row when nothing matches, so Rows[0] still exists. The settle and
                // print handlers read Rows[0] and show their "select a record" message on its
                // empty id.
                if (dt_query.Rows.Count <= 0)
                {
                    // A DBNull cell turns into "" through ToString, which is what those length
                    // checks rely on.
                    dt_query.Rows.Add(dt_query.NewRow());
                }
                dv_list.DataSource = dt_query;
            }
            catch { }
        }

        /// <summary>
        /// Called when an item in lb_t is selected and again after a ticket is settled. Unlike the
        /// load-time query it has no cs or status filter.
        /// </summary>
        private void set_gridview(string id)
        {
            // Cleared first, so the grid is left empty if the query throws.
            dv_list.DataSource = null;
            try
            {
                string str_sql = "select id as 序号,Cardid as 卡号,Platenumber as 车号,Consignee as 收货,Cargoname as 货名 ,Net as 净重,Balance as 结算重量,Price as 单价,Amount as 金额,S2 as 结算状态 from saver where id='" + id.Replace("'", "''") + "'";
                DataTable dt_query = opDataBase.GetTable(str_sql);
                // An id that matches no row still yields one blank row, and its empty 序号 makes
                // button1_Click ask for a selection.
                if (dt_query.Rows.Count <= 0)
                {
                    dt_query.Rows.Add(dt_query.NewRow());
                }
                dv_list.DataSource = dt_query;
            }
            catch { }
        }

        /// <summary>
        /// In this form only frm_jiesuan_Load calls this overload; after that the detail grid
        /// follows lb_t through set_gridviewdet(string).
        /// </summary>
        private void set_gridviewdet()
        {
            try
            {
                // Lists every unsettled ticket for the current scale number on load.
                string str_sql = "select id as 序号,Cardid as 卡号,Platenumber as 车号,Consignee as 收货,Cargoname as 货名 ,Net as 净重,Balance as 结算重量,Price as 单价,Amount as 金额,S2 as 结算状态 from saver where cs=1 and S2='未结算' and ScaleNumber='"+paramaterset.gs_taihao+"'";
                DataTable dt_query = opDataBase.GetTable(str_sql);
                if (dt_query.Rows.Count <= 0)
                {
                    dt_query.Rows.Add(dt_query.NewRow());
                }
                dataGridView1.DataSource = dt_query;
            }
            catch { }
        }

        private void set_gridviewdet(string idin)
        {
            // idin is inserted as is and must be a comma list of quoted ids such as "'12','15'",
            // as get_ids builds it.
            dataGridView1.DataSource = null;
            try
            {
                // This column list has no 净重, unlike the single-ticket query. An empty idin makes
                // "in ()" invalid SQL; the exception is swallowed and the grid stays without a
                // DataSource, which is the state whenever lb_t is empty.
                string str_sql = "select id as 序号,Cardid as 卡号,Platenumber as 车号,Consignee as 收货,Cargoname as 货名 ,Balance as 结算重量,Price as 单价,Amount as 金额,S2 as 结算状态 from saver where id in (" + idin + ")";
                DataTable dt_query = opDataBase.GetTable(str_sql);
                if (dt_query.Rows.Count <= 0)
                {
                    dt_query.Rows.Add(dt_query.NewRow());
                }
                dataGridView1.DataSource = dt_query;
            }
            catch { }
        }

        //设置未结算的票号
        private void init_gridviewweikk()
        {
            // Rebuilds lb_s with every unsettled cs=1 ticket id on this scale, newest first. If
            // the query fails, the list stays cleared.
            lb_s.Items.Clear();
            try
            {
                // paramaterset.ls_use must not be empty. Otherwise Substring(0, -1) throws, the
                // catch swallows it, and lb_s stays cleared.
                string str_id = paramaterset.ls_use;
                str_id = str_id.Substring(0, str_id.Length - 1);
                string str_sql = "select id from saver where cs=1 and ScaleNumber='"+paramaterset.gs_taihao+"' and S2='未结算' order by id desc ";
                DataTable dt_query = opDataBase.GetTable(str_sql);//执行查询

                if (dt_query.Rows.Count > 0)
                {
                    for (int loop = 0; loop < dt_query.Rows.Count; loop++)
                    {
                        // Ids are stored as plain strings. btn_add_Click and btn_sub_Click compare
                        // these strings to move tickets between the lists.
                        lb_s.Items.Add(dt_query.Rows[loop]["id"].ToString());
                    }
                }
            }
            catch
            {
            }
        }

        //设置未结算的票号
        private void init_gridviewweikk(string id)
        {
            // Same as the unfiltered overload, but keeps only ids that contain the typed text. For
            // example "12" matches 12, 112 and 1203.
            lb_s.Items.Clear();
            try
            {
                string str_id = paramaterset.ls_use;
                str_id = str_id.Substring(0, str_id.Length - 1);
                // Single quotes in the typed filter are doubled so they stay inside the LIKE
                // literal. Tickets are listed newest id first.
                string str_sql = "select id from saver where cs=1 and ScaleNumber='"+paramaterset.gs_taihao+"'  and S2='未结算' and id like'%"+id.Replace("'", "''")+"%'  order by id desc ";
                DataTable dt_query = opDataBase.GetTable(str_sql);//执行查询

                if (dt_query.Rows.Count > 0)
                {
                    for (int loop = 0; loop < dt_query.Rows.Count; loop++)
                    {
                        lb_s.Items.Add(dt_query.Rows[loop]["id"].ToString());
                    }
                }
            }
            catch
            {
            }
        }

        //关闭窗口
        private void button2_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        //添加票号
        private void btn_add_Click(object sender, System.EventArgs e)
        {
            // add becomes true only when the selected ticket is already in lb_t; it then blocks
            // the move below.
            int i = 0;
            bool add = false;
            try
            {
                // With nothing selected in lb_s nothing moves, but the total and the detail grid
                // are still rebuilt after the try block.
                if (lb_s.SelectedItems.Count > 0)
                {
                    for (i = 0; i < lb_t.Items.Count; i++)
                    {
                        // Compares trimmed text, so a ticket already in lb_t is not added twice.
                        if (lb_t.Items[i].ToString().Trim() == lb_s.SelectedItem.ToString().Trim())
                        {
                            MessageBox.Show("字段信息不能重复添加", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            add = true;
                            break;
                        }
                    }

                    // Only a ticket that passes the duplicate check moves across: it is added to
                    // lb_t and removed from lb_s.
                    if (add == false)
                    {
                        lb_t.Items.Add(lb_s.SelectedItem.ToString());
                        lb_s.Items.RemoveAt(lb_s.SelectedIndex);
                    }
                }
            }
            catch { return; }
            lb_t.DisplayMember = "id";
            lb_s.DisplayMember = "id";
            // The total and the detail grid are both rebuilt from the current contents of lb_t
            // after every add.
            sum_money();
            set_gridviewdet(get_ids());

        }

        //移除票号
        private void btn_sub_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Removing is refused when the selection is empty. If no item in lb_t is selected,
                // SelectedItem is null and the catch returns before the totals are refreshed.
                if (lb_t.Items.Count < 1)
                {
                    MessageBox.Show("结算条件应该至少有一个", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                string str_exist = "";
                //判断该字段是否存在
                for (int i = 0; i < lb_s.Items.Count; i++)
                {
                    // Compares untrimmed text, unlike btn_add_Click, which trims both sides.
                    if (lb_s.Items[i].ToString() == lb_t.SelectedItem.ToString())
                    {
                        str_exist = "1";
                        break;
                    }
                }


                // The ticket is only dropped from lb_t when lb_s already holds it, so lb_s never
                // gets a duplicate entry.
                if (str_exist == "1")
                {
                    lb_t.Items.RemoveAt(lb_t.SelectedIndex);
                }
                else
                {
                    // Otherwise the ticket is appended to the end of lb_s, so the newest-first
                    // order of lb_s is not kept.
                    lb_s.Items.Add(lb_t.SelectedItem.ToString());
                    lb_t.Items.RemoveAt(lb_t.SelectedIndex);
                }


            }
            catch { return; }
            lb_t.DisplayMember = "id";
            lb_s.DisplayMember = "id";
            // As after an add, the total and the detail grid are rebuilt from what is left in
            // lb_t.
            sum_money();
            set_gridviewdet(get_ids());

        }


        /// <summary>
        /// 构建ids字符
        /// </summary>
        private string get_ids()
        {
            // Joins the picked ids quoted, e.g. items "12" and "15" give "'12','15'". With no
            // items the Substring throws, the catch swallows it, and "" is returned.
            string str = "";
            //构建选中id字段
            if (lb_t.Items.Count > 0)
            {
                for (int i = 0; i < lb_t.Items.Count; i++)
                {
                    str = str + "'" + lb_t.Items[i].ToString() + "',";
                }
            }

            try
            {
                str = str.Substring(0, str.Length-1);
            }
            catch (Exception)
            {
            }

            return str;
        }

        /// <summary>
        /// 计算要付金额
        /// </summary>
        private void sum_money()
        {
            // Builds the same quoted list as get_ids, so the total and the detail grid always
            // cover the same tickets.
            string str_ids = "";
            for (int i = 0; i < lb_t.Items.Count; i++)
            {
                // Builds a quoted list, e.g. "'12','15'", for the IN clause. Only tickets still
                // marked unsettled are summed.
                str_ids = str_ids + "'" + lb_t.Items[i].ToString() + "',";

            }
            try
            {
                str_ids = str_ids.Substring(0, str_ids.Length - 1);
            }
            catch (Exception)
            {

            }
            // Nothing picked: the total is cleared without a query (an empty IN list is invalid).
            if (str_ids.Length <= 0)
            {
                textBox2.Text = "";
                return;
            }

            // The total uses column S17, while the grids show Amount as 金额; these are separate
            // columns of saver.
            string str_sql = "select sum(S17) from saver where S2='未结算' and id in(" + str_ids + ")";

            // This call sits outside any try, so an exception from GetTable here is not caught in
            // this method.
            DataTable dt_query = opDataBase.GetTable(str_sql);

            try
            {
                // SUM over no matching rows gives NULL, which shows as an empty total.
                textBox2.Text = dt_query.Rows[0][0].ToString();
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// The arrow-button handlers ignore sender and e, so they are reused with null arguments.
        /// </summary>
        private void lb_s_DoubleClick(object sender, EventArgs e)
        {
            btn_add_Click(null, null);//添加一行

        }

        /// <summary>
        /// Moves the double-clicked ticket back the same way as the &lt;&lt; button.
        /// </summary>
        private void lb_t_DoubleClick(object sender, EventArgs e)
        {
            btn_sub_Click(null, null);//删除一行

        }

        //初始化付款单位
        private void init_cbxsf()
        {
            string query = "";
            try
            {
                // Neither radio button is checked in InitializeComponent, so on first load the
                // else branch runs and consignees are listed until the user picks one.
                if (radioButton1.Checked)
                {
                    cbx_sf.Items.Clear();
                    // distinct lists each consignor once. Only unsettled cs=1 tickets on this
                    // scale count, so a party drops out of the list once all its tickets are
                    // settled.
                    query = "select distinct Consignor from saver where cs=1 and S2='未结算'and ScaleNumber='"+paramaterset.gs_taihao+"'";
                    DataTable dt_ls=opDataBase.GetTable(query);

                    for (int i = 0; i < dt_ls.Rows.Count; i++)
                    {
                        cbx_sf.Items.Add(dt_ls.Rows[i]["Consignor"].ToString());
                    }
                }
                else
                {
                    cbx_sf.Items.Clear();
                    // Same filters as the consignor query, applied to the Consignee column.
                    query = "select distinct Consignee from saver where cs=1 and S2='未结算' and ScaleNumber='"+paramaterset.gs_taihao+"'"; //查询收货单位
                    DataTable dt_ls = opDataBase.GetTable(query);

                    for (int i = 0; i < dt_ls.Rows.Count; i++)
                    {
                        cbx_sf.Items.Add(dt_ls.Rows[i]["Consignee"].ToString());
                    }
                }
            }
            catch (Exception )
            {
              
            }

           
           
        }

        /// <summary>
        /// Finds only unsettled tickets. If none matches, cbx_sf keeps its current text.
        /// radioButton1 chooses Consignor, otherwise Consignee.
        /// </summary>
        private void set_shoufa(string id)
        {
            try
            {
                // Looks the ticket up without the cs or scale filters used by the list queries;
                // only its status must be unsettled.
                string query = "select * from saver where S2='未结算' and id='" + id.Replace("'", "''") + "'";
                DataTable dt_ls = opDataBase.GetTable(query);

                if (dt_ls.Rows.Count > 0)
                {
                    if (radioButton1.Checked)
                    {
                        // Assigning Text runs cbx_sf_TextChanged when the value changes, which
                        // empties lb_t and rebuilds lb_s for this party.
                        cbx_sf.Text = dt_ls.Rows[0]["Consignor"].ToString().Trim();
                    }
                    else
                    {
                        cbx_sf.Text = dt_ls.Rows[0]["Consignee"].ToString().Trim();
                    }
                }
            }
            catch 
            {
                // A failed lookup blanks the party text. Through cbx_sf_TextChanged that reloads
                // lb_s with every unsettled ticket on this scale.
                cbx_sf.Text = "";
            }


        }


        /// <summary>
        /// When the user switches between the two buttons, both CheckedChanged handlers fire, so
        /// the party list is rebuilt twice.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing the text first runs cbx_sf_TextChanged with an empty filter; after that the
            // party list is refilled for the newly checked column.
            cbx_sf.Text = "";
            init_cbxsf();
        }

        private void lb_s_Click(object sender, EventArgs e)
        {
            try
            {

                // SelectedItem is null when the click lands on an empty part of the list; the
                // exception is swallowed and nothing changes.
                string txt = lb_s.SelectedItem.ToString().Trim();
                // A blank item text is skipped, so cbx_sf and both lists stay as they are.
                if (txt.Length > 0)
                {

                    // Fills the party box from this ticket. Through cbx_sf_TextChanged that
                    // replaces both lists, so lb_t is emptied whenever the shown party text
                    // changes.
                    set_shoufa(txt);
                }

            }
            catch (Exception)
            {


            }
           
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // The picked tickets are dropped because lb_s is rebuilt from the filter. An empty
            // filter reloads every unsettled ticket for this scale.
            lb_t.Items.Clear();
            // lb_t was just emptied, so sum_money blanks the total and set_gridviewdet gets an
            // empty id list, which leaves the detail grid with no rows.
            sum_money();
            set_gridviewdet(get_ids());
            if (textBox1.Text.Trim().Length > 0)
            {
                // The trimmed text is used as the filter, so leading or trailing spaces alone
                // count as an empty filter.
                init_gridviewweikk(textBox1.Text.Trim());
            }
            else
            {
                init_gridviewweikk();
            }
           
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // Same steps as radioButton1_CheckedChanged. init_cbxsf reads which button is checked,
            // so one routine serves both handlers.
            cbx_sf.Text = "";
            init_cbxsf();
        }

        /// <summary>
        /// Empty handler; writing the total from sum_money has no further effect.
        /// </summary>
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
           
        }

        private void lb_t_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedItem is null after the selected ticket is removed. The exception is
                // swallowed and dv_list keeps its previous ticket.
                string txt = lb_t.SelectedItem.ToString();
                // Each selection replaces dv_list with that ticket's row, so the settle button
                // always acts on the latest selection.
                set_gridview(txt);
            }
            catch (Exception)
            {
                
            }
        }

        private void dv_list_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // b uses the header's configured fore colour for the number text and is released when
            // the using block ends.
            using (SolidBrush b = new SolidBrush(this.dv_list.RowHeadersDefaultCellStyle.ForeColor))
            {
                // The fill starts 2 px in and is 1 px shorter than the row; for example, a header
                // 41 px wide gets a 39 px fill, which leaves a thin margin and the grid line below
                // visible.
                System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(2, e.RowBounds.Top, this.dv_list.RowHeadersWidth - 2, e.RowBounds.Height - 1);
                System.Drawing.Brush solidBrush = new SolidBrush(Color.FromArgb(137, 176, 217));
                try
                {
                    // Fills the row header with a fixed colour before the number is drawn, so the
                    // default header look is painted over. The brush is disposed in the finally
                    // block because it sits outside the using.
                    e.Graphics.FillRectangle(solidBrush, rectangle);
                }
                finally
                {
                    if (solidBrush != null)


                        solidBrush.Dispose();
                }
                string rowNumber = (e.RowIndex + 1).ToString();



                // Draws the 1-based row number in the row header: RowIndex 0 is shown as "1". The
                // +15/+5 offsets place the text inside the header cell.
                e.Graphics.DrawString(rowNumber, this.dv_list.DefaultCellStyle.Font, b, e.RowBounds.Location.X + 15, e.RowBounds.Location.Y + 5);

            }
        }



        /// <summary>
        /// Same drawing as dv_list_RowPostPaint, but with dataGridView1's header width, colours and
        /// font, so both grids number their rows alike.
        /// </summary>
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush b = new SolidBrush(this.dataGridView1.RowHeadersDefaultCellStyle.ForeColor))
            {
                System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(2, e.RowBounds.Top, this.dataGridView1.RowHeadersWidth - 2, e.RowBounds.Height - 1);
                System.Drawing.Brush solidBrush = new SolidBrush(Color.FromArgb(137, 176, 217));
                try
                {
                    e.Graphics.FillRectangle(solidBrush, rectangle);
                }
                finally
                {
                    if (solidBrush != null)


                        solidBrush.Dispose();
                }
                string rowNumber = (e.RowIndex + 1).ToString();



                e.Graphics.DrawString(rowNumber, this.dataGridView1.DefaultCellStyle.Font, b, e.RowBounds.Location.X + 15, e.RowBounds.Location.Y + 5);

            }
        }

        
        //结算开始
        private void button1_Click(object sender, EventArgs e)
        {
            // The dialog result is compared by its name; only Cancel aborts.
            if (MessageBox.Show("请再次确认结算信息", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1).ToString() == "Cancel")
            {

                return;
            }

            string str_rows="";
            string str_flag = "0";//应用计划单标记
            string str_sql = "";

            try
            {
                // Settles the single ticket shown in dv_list, which is the one last selected in
                // lb_t, not every ticket in the batch.
                string id = dv_list.Rows[0].Cells["序号"].Value.ToString().Trim();
                if (id.Length <= 0)
                {
                    MessageBox.Show("请选择要结算的记录", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (str_flag == "1")
                {
                    for (int nums = 0; nums < dataGridView1.Rows.Count; nums++)
                    {
                        str_rows = dataGridView1.Rows[nums].Cells["收货"].Value.ToString().Trim();
                        str_sql = "select * from jhdan where del=0 and state=0 and 结算标志=0 and 收货='" + str_rows.Replace("'", "''") + "'";

                        DataTable dt_p = opDataBase.GetTable(str_sql);

                        if (dt_p.Rows.Count > 0)
                        {
                            double jh = Convert.ToDouble(dt_p.Rows[0]["计划金额"]);
                            double lj = Convert.ToDouble(dt_p.Rows[0]["累计金额"]);

                            if (jh - lj < Convert.ToDouble(dataGridView1.Rows[nums].Cells["金额"].Value.ToString().Trim()))
                            {
                                MessageBox.Show("金额不足不能进行结算", "结算提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            string str_jh = dt_p.Rows[0]["计划单号"].ToString();
                            str_sql = @"insert into kkrizhi(序号,收货,单号,累计,当次金额,日期,操作,操作员,上传) values(@序号,@收货,@单号,@累计,@当次金额,@日期,@操作,@操作员,@上传) ";

                            System.Data.OleDb.OleDbParameter[] objParams = new System.Data.OleDb.OleDbParameter[9];
                            objParams[0] = new System.Data.OleDb.OleDbParameter("序号", dataGridView1.Rows[nums].Cells["序号"].Value.ToString().Trim());
                            objParams[1] = new System.Data.OleDb.OleDbParameter("收货", dataGridView1.Rows[nums].Cells["收货"].Value.ToString().Trim());
                            objParams[2] = new System.Data.OleDb.OleDbParameter("单号", str_jh);
                            objParams[3] = new System.Data.OleDb.OleDbParameter("累计", lj);
                            objParams[4] = new System.Data.OleDb.OleDbParameter("当次金额", Convert.ToDouble(dataGridView1.Rows[nums].Cells["金额"].Value.ToString().Trim()));
                            objParams[5] = new System.Data.OleDb.OleDbParameter("日期", DateTime.Now.ToString("yyyy-MM-dd"));
                            objParams[6] = new System.Data.OleDb.OleDbParameter("操作", "结算");
                            objParams[7] = new System.Data.OleDb.OleDbParameter("操作员", paramaterset.gs_operater);
                            objParams[8] = new System.Data.OleDb.OleDbParameter("上传", "");
                            bool flag = opDataBase.ExecuteSql(str_sql, objParams);

                            if (flag)
                            {
                                str_sql = "update jhdan set 累计金额 =累计金额+@金额 where 计划单号=@单号";

                                System.Data.OleDb.OleDbParameter[] jhParams = new System.Data.OleDb.OleDbParameter[2];
                                jhParams[0] = new System.Data.OleDb.OleDbParameter("@金额", Convert.ToDouble(dataGridView1.Rows[nums].Cells["金额"].Value.ToString().Trim()));
                                jhParams[1] = new System.Data.OleDb.OleDbParameter("@单号", str_jh);

                                flag = false;
                                flag = opDataBase.ExecuteSql(str_sql, jhParams);
                            }
                            if (flag)
                            {

                                str_sql = "";
                                str_sql = "update saver set PayAmount=1,S2='已结算' where id=@id";

                                System.Data.OleDb.OleDbParameter[] idParams = new System.Data.OleDb.OleDbParameter[1];
                                idParams[0] = new System.Data.OleDb.OleDbParameter("@id", id);
                                opDataBase.ExecuteSql(str_sql, idParams);
                            }
                        }
                    }
                }
                else
                {
                    // Marks the ticket settled with a parameterised update that sets PayAmount to
                    // 1 together with the status text.
                    str_sql = "";
                    str_sql = "update saver set PayAmount=1,S2='已结算' where id=@id";

                    System.Data.OleDb.OleDbParameter[] idParams = new System.Data.OleDb.OleDbParameter[1];
                    idParams[0] = new System.Data.OleDb.OleDbParameter("@id", id);
                    opDataBase.ExecuteSql(str_sql, idParams);
                }

                MessageBox.Show("结算成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);





                // Reloads the ticket by id without the unsettled filter, so its new status is
                // still shown. lb_t keeps the ticket, and the total is not recomputed.
                set_gridview(id);//刷新分解区域
                // The detail grid is reloaded from lb_t without a status filter, so the settled
                // ticket shows its new status there too while it stays in the batch.
                set_gridviewdet(get_ids());
               
            }
            catch { }
        }

        //批量打印
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                string str_rows = "";
                // With no DataSource (after refresh) there is no Rows[0]; the exception is
                // swallowed and nothing is printed.
                str_rows = dataGridView1.Rows[0].Cells[0].Value.ToString().Trim();
                // A blank first row, such as the placeholder added when nothing matched, is
                // treated as nothing to print.
                if (str_rows.Length <= 0)
                {
                    MessageBox.Show("请选择要打印的行", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                 str_rows = "";
                 // Collects the first column (序号) of every detail row, quoted, e.g. "'12','15'".
                 // These ids make up the IN list of the report query.
                 for (int i = 0; i < dataGridView1.Rows.Count; i++)
                 {
                     str_rows = str_rows + "'" + dataGridView1.Rows[i].Cells[0].Value.ToString() + "',";
                 }

                 // Drops the trailing comma. The loop ran at least once because Rows[0] was read
                 // above.
                 str_rows = str_rows.Substring(0, str_rows.Length - 1);

                // These shared fields are set before the report form is created and shown.
                parameter.printstate = "批量结算";
                // The id column is bracketed in the report query. The report form is created only
                // after both shared fields are set.
                parameter.str_query = "select * from saver where [id] in (" + str_rows + ")";
                frm_datareport_print frm_print = new frm_datareport_print();
                // ShowDialog blocks this form until the report window is closed.
                frm_print.ShowDialog();
            }
            catch { }

           
        }

        /// <summary>
        /// Setting cbx_sf.Text in code also runs this handler. lb_s_Click (through set_shoufa) and
        /// both radio handlers therefore clear the picked tickets and rebuild lb_s with that
        /// party's unsettled tickets. An empty text gives LIKE '%%' and lists every unsettled
        /// ticket for this scale.
        /// </summary>
        private void cbx_sf_TextChanged(object sender, EventArgs e)
        {
          
            lb_s.Items.Clear();
            lb_t.Items.Clear();
            // lb_t was just cleared, so these calls blank the total and leave the detail grid
            // without rows before lb_s is refilled.
            sum_money();
            set_gridviewdet(get_ids());
            DataTable dt_query = new DataTable();
            try
            {
                //搜索
                if (radioButton1.Checked)
                {
                    // The party text is matched as a substring of Consignor, so a partial name
                    // keeps every party whose name contains it. A query runs on every change of
                    // the text.
                    string str_sql = "select id from saver where cs=1 and ScaleNumber='" + paramaterset.gs_taihao + "' and S2='未结算' and  Consignor like'%" + cbx_sf.Text.Replace("'", "''") + "%'  order by id desc ";
                    dt_query = opDataBase.GetTable(str_sql);//执行查询

                    if (dt_query.Rows.Count > 0)
                    {
                        for (int loop = 0; loop < dt_query.Rows.Count; loop++)
                        {
                            lb_s.Items.Add(dt_query.Rows[loop]["id"].ToString());
                        }
                    }
                }
                else
                {
                    // Same substring match as above, applied to Consignee when radioButton1 is not
                    // checked.
                    string str_sql = "select id from saver where cs=1 and ScaleNumber='" + paramaterset.gs_taihao + "'  and S2='未结算' and  Consignee like'%" + cbx_sf.Text.Replace("'", "''") + "%'  order by id desc ";
                    dt_query = opDataBase.GetTable(str_sql);//执行查询

                    if (dt_query.Rows.Count > 0)
                    {
                        for (int loop = 0; loop < dt_query.Rows.Count; loop++)
                        {
                            lb_s.Items.Add(dt_query.Rows[loop]["id"].ToString());
                        }
                    }
                }
               
            }
            catch
            {


            }
        }

        private void pb_bm1_DoubleClick(object sender, EventArgs e)
        {
            //放大图片
            if (b_dlbpic)
            {
                // Restore writes the shared p_pic and s_oldsize, which were saved when a box was
                // last enlarged.
                b_dlbpic = false;
                pb_bm1.Size = s_oldsize;
                pb_bm1.Location = p_pic;
                return;
            }
            b_dlbpic = true;
            p_pic = pb_bm1.Location;
            s_oldsize = pb_bm1.Size;

            // 528x294 at (339,6) covers the whole 2x4 picture area: 339+528 = 867 = 738+129, and
            // 6+294 = 300 = 154+146.
            pb_bm1.Size = new Size(528, 294);
            pb_bm1.Location = new Point(339, 6);
            // Brought to front so the enlarged box draws over the other seven.
            pb_bm1.BringToFront();
        }

        /// <summary>
        /// Same toggle as pb_bm1_DoubleClick. Every box enlarges to the same 528x294 rectangle at
        /// (339,6).
        /// </summary>
        private void pb_bm2_DoubleClick(object sender, EventArgs e)
        {
            //放大图片
            if (b_dlbpic)
            {
                b_dlbpic = false;
                pb_bm2.Size = s_oldsize;
                pb_bm2.Location = p_pic;
                return;
            }
            b_dlbpic = true;
            p_pic = pb_bm2.Location;
            s_oldsize= pb_bm2.Size;

            pb_bm2.Size = new Size(528, 294);
            pb_bm2.Location = new Point(339, 6);
            pb_bm2.BringToFront();
        }

        /// <summary>
        /// Toggle for the third top-row box. It enlarges over the area from its left neighbours,
        /// starting at the shared origin.
        /// </summary>
        private void pb_bm3_DoubleClick(object sender, EventArgs e)
        {
            if (b_dlbpic)
            {
                b_dlbpic = false;
                pb_bm3.Size = s_oldsize;
                pb_bm3.Location = p_pic;
                return;
            }
            b_dlbpic = true;
            p_pic = pb_bm3.Location;
            s_oldsize = pb_bm3.Size;

            pb_bm3.Size = new Size(528, 294);
            pb_bm3.Location = new Point(339, 6);
            pb_bm3.BringToFront();
        }

        /// <summary>
        /// Toggle for the top-right box at (738,6); when enlarged it moves left to the shared
        /// origin (339,6).
        /// </summary>
        private void pb_bm4_DoubleClick(object sender, EventArgs e)
        {
            if (b_dlbpic)
            {
                b_dlbpic = false;
                pb_bm4.Size = s_oldsize;
                pb_bm4.Location = p_pic;
                return;
            }
            b_dlbpic = true;
            p_pic = pb_bm4.Location;
            s_oldsize = pb_bm4.Size;

            pb_bm4.Size = new Size(528, 294);
            pb_bm4.Location = new Point(339, 6);
            pb_bm4.BringToFront();
       }

        /// <summary>
        /// The bottom-row boxes sit at y=154 but enlarge to the same origin (339,6) as the top row,
        /// so the enlarged view always covers both rows.
        /// </summary>
        private void pb_bp1_DoubleClick(object sender, EventArgs e)
        {
            if (b_dlbpic)
            {
                b_dlbpic = false;
                pb_bp1.Size = s_oldsize;
                pb_bp1.Location = p_pic;
                return;
            }
            b_dlbpic = true;
            p_pic = pb_bp1.Location;
            s_oldsize = pb_bp1.Size;

            pb_bp1.Size = new Size(528, 294);
            pb_bp1.Location = new Point(339, 6);
            pb_bp1.BringToFront();
        }

        /// <summary>
        /// Same toggle as the other seven handlers, using the same shared flag and saved values.
        /// </summary>
        private void pb_bp2_DoubleClick(object sender, EventArgs e)
        {
            if (b_dlbpic)
            {
                b_dlbpic = false;
                pb_bp2.Size = s_oldsize;
                pb_bp2.Location = p_pic;
                return;
            }
            b_dlbpic = true;
            p_pic = pb_bp2.Location;
            s_oldsize = pb_bp2.Size;

            pb_bp2.Size = new Size(528, 294);
            pb_bp2.Location = new Point(339, 6);
            pb_bp2.BringToFront();
        }

        /// <summary>
        /// Same toggle as the other seven handlers, using the same shared flag and saved values.
        /// </summary>
        private void pb_bp3_DoubleClick(object sender, EventArgs e)
        {
            if (b_dlbpic)
            {
                b_dlbpic = false;
                pb_bp3.Size = s_oldsize;
                pb_bp3.Location = p_pic;
                return;
            }
            b_dlbpic = true;
            p_pic = pb_bp3.Location;
            s_oldsize = pb_bp3.Size;

            pb_bp3.Size = new Size(528, 294);
            pb_bp3.Location = new Point(339, 6);
            pb_bp3.BringToFront();
        }

        /// <summary>
        /// pb_bp4 at (738,154) is the bottom-right cell. When enlarged it moves to the opposite
        /// corner of the picture area.
        /// </summary>
        private void pb_bp4_DoubleClick(object sender, EventArgs e)
        {
            if (b_dlbpic)
            {
                b_dlbpic = false;
                pb_bp4.Size = s_oldsize;
                pb_bp4.Location = p_pic;
                return;
            }
            b_dlbpic = true;
            p_pic = pb_bp4.Location;
            s_oldsize = pb_bp4.Size;

            pb_bp4.Size = new Size(528, 294);
            pb_bp4.Location = new Point(339, 6);
            pb_bp4.BringToFront();

        }

        /// <summary>
        /// Setting textBox1.Text to "" also runs textBox1_TextChanged when the text was not already
        /// empty, which reloads lb_s a second time.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            init_gridviewweikk();
            // lb_t is cleared after lb_s has been reloaded. Its tickets need not be returned,
            // because the reload already lists every ticket that is still unsettled.
            lb_t.Items.Clear();
            textBox1.Text = "";
            // Refills the party list for whichever radio button is checked; on first use neither
            // is checked, so consignees are listed.
            init_cbxsf();
            // Both grids are left without rows, so settling and printing do nothing until a ticket
            // is picked again.
            dv_list.DataSource = null;
            dataGridView1.DataSource = null;

        }
            
     }
    
}
