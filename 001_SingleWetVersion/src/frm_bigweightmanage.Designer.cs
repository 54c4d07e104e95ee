namespace SingleWetVersion
{
    partial class frm_bigweightmanage
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_bigweightmanage));
            this.components = new System.ComponentModel.Container();
            this.panel9 = new System.Windows.Forms.Panel();
            this.jhcom = new AxJHCom2012.AxJHComm2012();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.gb_show = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lb_msg = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.btn_gl = new System.Windows.Forms.Button();
            this.btnexit = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_xh = new System.Windows.Forms.Label();
            this.tb_1 = new System.Windows.Forms.TextBox();
            this.lbl_carid = new System.Windows.Forms.Label();
            this.tb_2 = new System.Windows.Forms.TextBox();
            this.lbl_kind = new System.Windows.Forms.Label();
            this.tb_6 = new System.Windows.Forms.TextBox();
            this.lbl_Cardid = new System.Windows.Forms.Label();
            this.tb_42 = new System.Windows.Forms.TextBox();
            this.lbl_hname = new System.Windows.Forms.Label();
            this.tb_3 = new System.Windows.Forms.TextBox();
            this.lbl_gg = new System.Windows.Forms.Label();
            this.tb_7 = new System.Windows.Forms.TextBox();
            this.lbl_send = new System.Windows.Forms.Label();
            this.tb_4 = new System.Windows.Forms.TextBox();
            this.lbl_receive = new System.Windows.Forms.Label();
            this.tb_5 = new System.Windows.Forms.TextBox();
            this.lbl_by1 = new System.Windows.Forms.Label();
            this.tb_14 = new System.Windows.Forms.TextBox();
            this.lbl_mz = new System.Windows.Forms.Label();
            this.tb_8 = new System.Windows.Forms.TextBox();
            this.lbl_pz = new System.Windows.Forms.Label();
            this.tb_9 = new System.Windows.Forms.TextBox();
            this.lbl_jz = new System.Windows.Forms.Label();
            this.tb_10 = new System.Windows.Forms.TextBox();
            this.lbl_kz = new System.Windows.Forms.Label();
            this.tb_11 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_kl = new System.Windows.Forms.TextBox();
            this.lbl_moistureContent = new System.Windows.Forms.Label();
            this.tb_40 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tb_MoistureRate = new System.Windows.Forms.TextBox();
            this.lbl_balance = new System.Windows.Forms.Label();
            this.tb_39 = new System.Windows.Forms.TextBox();
            this.lbl_price = new System.Windows.Forms.Label();
            this.tb_12 = new System.Windows.Forms.TextBox();
            this.lbl_amount = new System.Windows.Forms.Label();
            this.tb_13 = new System.Windows.Forms.TextBox();
            this.lbl_contractId = new System.Windows.Forms.Label();
            this.tb_41 = new System.Windows.Forms.TextBox();
            this.lbl_by16 = new System.Windows.Forms.Label();
            this.tb_29 = new System.Windows.Forms.TextBox();
            this.lbl_by17 = new System.Windows.Forms.Label();
            this.tb_30 = new System.Windows.Forms.TextBox();
            this.lbl_by18 = new System.Windows.Forms.Label();
            this.tb_31 = new System.Windows.Forms.TextBox();
            this.lbl_by19 = new System.Windows.Forms.Label();
            this.tb_32 = new System.Windows.Forms.TextBox();
            this.lbl_by20 = new System.Windows.Forms.Label();
            this.tb_33 = new System.Windows.Forms.TextBox();
            this.lbl_freight = new System.Windows.Forms.Label();
            this.tb_43 = new System.Windows.Forms.TextBox();
            this.lbl_by21 = new System.Windows.Forms.Label();
            this.tb_34 = new System.Windows.Forms.TextBox();
            this.lbl_by22 = new System.Windows.Forms.Label();
            this.tb_35 = new System.Windows.Forms.TextBox();
            this.lbl_by23 = new System.Windows.Forms.Label();
            this.tb_36 = new System.Windows.Forms.TextBox();
            this.lbl_by24 = new System.Windows.Forms.Label();
            this.tb_37 = new System.Windows.Forms.TextBox();
            this.lbl_by25 = new System.Windows.Forms.Label();
            this.tb_38 = new System.Windows.Forms.TextBox();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbl_by2 = new System.Windows.Forms.Label();
            this.tb_15 = new System.Windows.Forms.TextBox();
            this.lbl_by3 = new System.Windows.Forms.Label();
            this.tb_16 = new System.Windows.Forms.TextBox();
            this.lbl_by4 = new System.Windows.Forms.Label();
            this.tb_17 = new System.Windows.Forms.TextBox();
            this.lbl_by5 = new System.Windows.Forms.Label();
            this.tb_18 = new System.Windows.Forms.TextBox();
            this.lbl_by6 = new System.Windows.Forms.Label();
            this.tb_19 = new System.Windows.Forms.TextBox();
            this.lbl_by7 = new System.Windows.Forms.Label();
            this.tb_20 = new System.Windows.Forms.TextBox();
            this.lbl_by8 = new System.Windows.Forms.Label();
            this.tb_21 = new System.Windows.Forms.TextBox();
            this.lbl_by9 = new System.Windows.Forms.Label();
            this.tb_22 = new System.Windows.Forms.TextBox();
            this.lbl_by10 = new System.Windows.Forms.Label();
            this.tb_23 = new System.Windows.Forms.TextBox();
            this.lbl_by11 = new System.Windows.Forms.Label();
            this.tb_24 = new System.Windows.Forms.TextBox();
            this.lbl_by12 = new System.Windows.Forms.Label();
            this.tb_25 = new System.Windows.Forms.TextBox();
            this.lbl_by13 = new System.Windows.Forms.Label();
            this.tb_26 = new System.Windows.Forms.TextBox();
            this.lbl_by14 = new System.Windows.Forms.Label();
            this.tb_27 = new System.Windows.Forms.TextBox();
            this.lbl_by15 = new System.Windows.Forms.Label();
            this.tb_28 = new System.Windows.Forms.TextBox();
            this.dv_list = new System.Windows.Forms.DataGridView();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.timer5 = new System.Windows.Forms.Timer(this.components);
            this.sp_jhctrl = new stubs.SerialPort(this.components);
            this.sp_com = new stubs.SerialPort(this.components);
            this.serialPort1 = new stubs.SerialPort(this.components);
            this.panel9.SuspendLayout();
            this.gb_show.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jhcom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_list)).BeginInit();
            this.SuspendLayout();
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.jhcom);
            this.panel9.Controls.Add(this.pictureBox1);
            this.panel9.Controls.Add(this.label4);
            this.panel9.Controls.Add(this.gb_show);
            this.panel9.Controls.Add(this.lb_msg);
            this.panel9.Controls.Add(this.label5);
            this.panel9.Controls.Add(this.label6);
            this.panel9.Controls.Add(this.label8);
            this.panel9.Controls.Add(this.label9);
            this.panel9.AutoScroll = true;
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1000, 100);
            this.panel9.TabIndex = 0;
            // 
            // jhcom
            // 
            this.jhcom.Enabled = true;
            this.jhcom.Location = new System.Drawing.Point(5, 5);
            this.jhcom.Name = "jhcom";
            this.jhcom.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("jhcom.OcxState")));
            this.jhcom.Size = new System.Drawing.Size(420, 90);
            this.jhcom.TabIndex = 0;
            this.jhcom.ValueChang += new AxJHCom2012.__JHComm2012_ValueChangEventHandler(this.jhcom_ValueChang);
            this.jhcom.RFIDChang += new AxJHCom2012.__JHComm2012_RFIDChangEventHandler(this.jhcom_RFIDChang);
            this.jhcom.XiaHeng += new AxJHCom2012.__JHComm2012_XiaHengEventHandler(this.jhcom_XiaHeng);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(430, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(90, 90);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.DoubleClick += new System.EventHandler(this.pictureBox1_DoubleClick);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(430, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(200, 20);
            this.label4.TabIndex = 2;
            this.label4.Text = "语音测试";
            this.label4.Visible = false;
            // 
            // gb_show
            // 
            this.gb_show.Controls.Add(this.label2);
            this.gb_show.Controls.Add(this.label3);
            this.gb_show.Location = new System.Drawing.Point(530, 0);
            this.gb_show.Name = "gb_show";
            this.gb_show.Size = new System.Drawing.Size(300, 95);
            this.gb_show.TabIndex = 3;
            this.gb_show.TabStop = false;
            this.gb_show.Visible = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(280, 25);
            this.label2.TabIndex = 0;
            this.label2.Text = "提示信息:";
            this.label2.Visible = false;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(10, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(280, 35);
            this.label3.TabIndex = 1;
            this.label3.Text = "称重保存成功!";
            this.label3.Visible = false;
            // 
            // lb_msg
            // 
            this.lb_msg.ForeColor = System.Drawing.Color.Red;
            this.lb_msg.Location = new System.Drawing.Point(840, 10);
            this.lb_msg.Name = "lb_msg";
            this.lb_msg.Size = new System.Drawing.Size(150, 40);
            this.lb_msg.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(840, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 18);
            this.label5.TabIndex = 5;
            this.label5.Text = "保存 快捷键F1";
            this.label5.Visible = false;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(920, 58);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 18);
            this.label6.TabIndex = 6;
            this.label6.Text = "打印 快捷键F2";
            this.label6.Visible = false;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(840, 78);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 18);
            this.label8.TabIndex = 7;
            this.label8.Text = "刷新 快捷键F3";
            this.label8.Visible = false;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(920, 78);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 18);
            this.label9.TabIndex = 8;
            this.label9.Text = "补打 快捷键F4";
            this.label9.Visible = false;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.button1);
            this.panel7.Controls.Add(this.button2);
            this.panel7.Controls.Add(this.button3);
            this.panel7.Controls.Add(this.button4);
            this.panel7.Controls.Add(this.button5);
            this.panel7.Controls.Add(this.button8);
            this.panel7.Controls.Add(this.btn_gl);
            this.panel7.Controls.Add(this.btnexit);
            this.panel7.Controls.Add(this.checkBox1);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(880, 100);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(120, 550);
            this.panel7.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(10, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 38);
            this.button1.TabIndex = 0;
            this.button1.Text = "保存(F1)";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.MouseEnter += new System.EventHandler(this.button1_MouseEnter);
            // 
            // button2
            // 
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.Location = new System.Drawing.Point(10, 55);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(100, 38);
            this.button2.TabIndex = 1;
            this.button2.Text = "打印(F2)";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button2.MouseEnter += new System.EventHandler(this.button2_MouseEnter);
            // 
            // button3
            // 
            this.button3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button3.Location = new System.Drawing.Point(10, 100);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(100, 38);
            this.button3.TabIndex = 2;
            this.button3.Text = "刷新(F3)";
            this.button3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.button3.MouseEnter += new System.EventHandler(this.button3_MouseEnter);
            // 
            // button4
            // 
            this.button4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button4.Location = new System.Drawing.Point(10, 145);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(100, 38);
            this.button4.TabIndex = 3;
            this.button4.Text = "补打(F4)";
            this.button4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.button4.MouseEnter += new System.EventHandler(this.button4_MouseEnter);
            // 
            // button5
            // 
            this.button5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button5.Location = new System.Drawing.Point(10, 190);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(100, 38);
            this.button5.TabIndex = 4;
            this.button5.Text = "扩展(F8)";
            this.button5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Visible = false;
            // 
            // button8
            // 
            this.button8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button8.Location = new System.Drawing.Point(10, 235);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(100, 38);
            this.button8.TabIndex = 5;
            this.button8.Text = "查询";
            this.button8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Visible = false;
            this.button8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button8_MouseMove);
            this.button8.MouseLeave += new System.EventHandler(this.button8_MouseLeave);
            // 
            // btn_gl
            // 
            this.btn_gl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_gl.Location = new System.Drawing.Point(10, 280);
            this.btn_gl.Name = "btn_gl";
            this.btn_gl.Size = new System.Drawing.Size(100, 38);
            this.btn_gl.TabIndex = 6;
            this.btn_gl.Text = "字段(F7)";
            this.btn_gl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_gl.UseVisualStyleBackColor = true;
            this.btn_gl.Visible = false;
            this.btn_gl.Click += new System.EventHandler(this.btn_gl_Click);
            this.btn_gl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_gl_MouseMove);
            this.btn_gl.MouseLeave += new System.EventHandler(this.btn_gl_MouseLeave);
            // 
            // btnexit
            // 
            this.btnexit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnexit.Location = new System.Drawing.Point(10, 325);
            this.btnexit.Name = "btnexit";
            this.btnexit.Size = new System.Drawing.Size(100, 38);
            this.btnexit.TabIndex = 7;
            this.btnexit.Text = "退出";
            this.btnexit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnexit.UseVisualStyleBackColor = true;
            this.btnexit.Click += new System.EventHandler(this.btnexit_Click);
            this.btnexit.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnexit_MouseMove);
            this.btnexit.MouseLeave += new System.EventHandler(this.btnexit_MouseLeave);
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(10, 370);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(100, 24);
            this.checkBox1.TabIndex = 8;
            this.checkBox1.Text = "允许零皮重";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 100);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(880, 350);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(872, 324);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "称重信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(872, 324);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "扩展信息";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbl_xh);
            this.panel1.Controls.Add(this.tb_1);
            this.panel1.Controls.Add(this.lbl_carid);
            this.panel1.Controls.Add(this.tb_2);
            this.panel1.Controls.Add(this.lbl_kind);
            this.panel1.Controls.Add(this.tb_6);
            this.panel1.Controls.Add(this.lbl_Cardid);
            this.panel1.Controls.Add(this.tb_42);
            this.panel1.Controls.Add(this.lbl_hname);
            this.panel1.Controls.Add(this.tb_3);
            this.panel1.Controls.Add(this.lbl_gg);
            this.panel1.Controls.Add(this.tb_7);
            this.panel1.Controls.Add(this.lbl_send);
            this.panel1.Controls.Add(this.tb_4);
            this.panel1.Controls.Add(this.lbl_receive);
            this.panel1.Controls.Add(this.tb_5);
            this.panel1.Controls.Add(this.lbl_by1);
            this.panel1.Controls.Add(this.tb_14);
            this.panel1.Controls.Add(this.lbl_mz);
            this.panel1.Controls.Add(this.tb_8);
            this.panel1.Controls.Add(this.lbl_pz);
            this.panel1.Controls.Add(this.tb_9);
            this.panel1.Controls.Add(this.lbl_jz);
            this.panel1.Controls.Add(this.tb_10);
            this.panel1.Controls.Add(this.lbl_kz);
            this.panel1.Controls.Add(this.tb_11);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tb_kl);
            this.panel1.Controls.Add(this.lbl_moistureContent);
            this.panel1.Controls.Add(this.tb_40);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.tb_MoistureRate);
            this.panel1.Controls.Add(this.lbl_balance);
            this.panel1.Controls.Add(this.tb_39);
            this.panel1.Controls.Add(this.lbl_price);
            this.panel1.Controls.Add(this.tb_12);
            this.panel1.Controls.Add(this.lbl_amount);
            this.panel1.Controls.Add(this.tb_13);
            this.panel1.Controls.Add(this.lbl_contractId);
            this.panel1.Controls.Add(this.tb_41);
            this.panel1.Controls.Add(this.lbl_by16);
            this.panel1.Controls.Add(this.tb_29);
            this.panel1.Controls.Add(this.lbl_by17);
            this.panel1.Controls.Add(this.tb_30);
            this.panel1.Controls.Add(this.lbl_by18);
            this.panel1.Controls.Add(this.tb_31);
            this.panel1.Controls.Add(this.lbl_by19);
            this.panel1.Controls.Add(this.tb_32);
            this.panel1.Controls.Add(this.lbl_by20);
            this.panel1.Controls.Add(this.tb_33);
            this.panel1.Controls.Add(this.lbl_freight);
            this.panel1.Controls.Add(this.tb_43);
            this.panel1.Controls.Add(this.lbl_by21);
            this.panel1.Controls.Add(this.tb_34);
            this.panel1.Controls.Add(this.lbl_by22);
            this.panel1.Controls.Add(this.tb_35);
            this.panel1.Controls.Add(this.lbl_by23);
            this.panel1.Controls.Add(this.tb_36);
            this.panel1.Controls.Add(this.lbl_by24);
            this.panel1.Controls.Add(this.tb_37);
            this.panel1.Controls.Add(this.lbl_by25);
            this.panel1.Controls.Add(this.tb_38);
            this.panel1.Controls.Add(this.button6);
            this.panel1.Controls.Add(this.button7);
            this.panel1.Controls.Add(this.button9);
            this.panel1.AutoScroll = true;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(872, 324);
            this.panel1.TabIndex = 0;
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // lbl_xh
            // 
            this.lbl_xh.Location = new System.Drawing.Point(5, 13);
            this.lbl_xh.Name = "lbl_xh";
            this.lbl_xh.Size = new System.Drawing.Size(75, 18);
            this.lbl_xh.TabIndex = 100;
            this.lbl_xh.Tag = "id";
            this.lbl_xh.Text = "序号:";
            this.lbl_xh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_1
            // 
            this.tb_1.Location = new System.Drawing.Point(85, 10);
            this.tb_1.Name = "tb_1";
            this.tb_1.ReadOnly = true;
            this.tb_1.Size = new System.Drawing.Size(100, 21);
            this.tb_1.TabIndex = 0;
            this.tb_1.TextChanged += new System.EventHandler(this.tb_1_TextChanged);
            // 
            // lbl_carid
            // 
            this.lbl_carid.Location = new System.Drawing.Point(220, 13);
            this.lbl_carid.Name = "lbl_carid";
            this.lbl_carid.Size = new System.Drawing.Size(75, 18);
            this.lbl_carid.TabIndex = 101;
            this.lbl_carid.Tag = "Platenumber";
            this.lbl_carid.Text = "车号:";
            this.lbl_carid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_2
            // 
            this.tb_2.Location = new System.Drawing.Point(300, 10);
            this.tb_2.Name = "tb_2";
            this.tb_2.Size = new System.Drawing.Size(100, 21);
            this.tb_2.TabIndex = 1;
            this.tb_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_2_KeyDown);
            this.tb_2.TextChanged += new System.EventHandler(this.tb_2_TextChanged);
            // 
            // lbl_kind
            // 
            this.lbl_kind.Location = new System.Drawing.Point(435, 13);
            this.lbl_kind.Name = "lbl_kind";
            this.lbl_kind.Size = new System.Drawing.Size(75, 18);
            this.lbl_kind.TabIndex = 102;
            this.lbl_kind.Tag = "Type";
            this.lbl_kind.Text = "类型:";
            this.lbl_kind.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_6
            // 
            this.tb_6.Location = new System.Drawing.Point(515, 10);
            this.tb_6.Name = "tb_6";
            this.tb_6.Size = new System.Drawing.Size(100, 21);
            this.tb_6.TabIndex = 2;
            this.tb_6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_6_KeyDown);
            this.tb_6.TextChanged += new System.EventHandler(this.tb_6_TextChanged);
            // 
            // lbl_Cardid
            // 
            this.lbl_Cardid.Location = new System.Drawing.Point(650, 13);
            this.lbl_Cardid.Name = "lbl_Cardid";
            this.lbl_Cardid.Size = new System.Drawing.Size(75, 18);
            this.lbl_Cardid.TabIndex = 103;
            this.lbl_Cardid.Tag = "Cardid";
            this.lbl_Cardid.Text = "卡号:";
            this.lbl_Cardid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_42
            // 
            this.tb_42.Location = new System.Drawing.Point(730, 10);
            this.tb_42.Name = "tb_42";
            this.tb_42.Size = new System.Drawing.Size(100, 21);
            this.tb_42.TabIndex = 3;
            this.tb_42.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_42_KeyDown);
            this.tb_42.DoubleClick += new System.EventHandler(this.tb_42_DoubleClick);
            this.tb_42.TextChanged += new System.EventHandler(this.tb_42_TextChanged);
            this.tb_42.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_ic_KeyPress);
            // 
            // lbl_hname
            // 
            this.lbl_hname.Location = new System.Drawing.Point(5, 45);
            this.lbl_hname.Name = "lbl_hname";
            this.lbl_hname.Size = new System.Drawing.Size(75, 18);
            this.lbl_hname.TabIndex = 104;
            this.lbl_hname.Tag = "Cargoname";
            this.lbl_hname.Text = "货名:";
            this.lbl_hname.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_3
            // 
            this.tb_3.Location = new System.Drawing.Point(85, 42);
            this.tb_3.Name = "tb_3";
            this.tb_3.Size = new System.Drawing.Size(100, 21);
            this.tb_3.TabIndex = 4;
            this.tb_3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_3_KeyDown);
            this.tb_3.TextChanged += new System.EventHandler(this.tb_3_TextChanged);
            // 
            // lbl_gg
            // 
            this.lbl_gg.Location = new System.Drawing.Point(220, 45);
            this.lbl_gg.Name = "lbl_gg";
            this.lbl_gg.Size = new System.Drawing.Size(75, 18);
            this.lbl_gg.TabIndex = 105;
            this.lbl_gg.Tag = "Specification";
            this.lbl_gg.Text = "规格:";
            this.lbl_gg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_7
            // 
            this.tb_7.Location = new System.Drawing.Point(300, 42);
            this.tb_7.Name = "tb_7";
            this.tb_7.Size = new System.Drawing.Size(100, 21);
            this.tb_7.TabIndex = 5;
            this.tb_7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_7_KeyDown);
            this.tb_7.TextChanged += new System.EventHandler(this.tb_7_TextChanged);
            // 
            // lbl_send
            // 
            this.lbl_send.Location = new System.Drawing.Point(435, 45);
            this.lbl_send.Name = "lbl_send";
            this.lbl_send.Size = new System.Drawing.Size(75, 18);
            this.lbl_send.TabIndex = 106;
            this.lbl_send.Tag = "Consignor";
            this.lbl_send.Text = "发货单位:";
            this.lbl_send.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_4
            // 
            this.tb_4.Location = new System.Drawing.Point(515, 42);
            this.tb_4.Name = "tb_4";
            this.tb_4.Size = new System.Drawing.Size(100, 21);
            this.tb_4.TabIndex = 6;
            this.tb_4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_4_KeyDown);
            this.tb_4.TextChanged += new System.EventHandler(this.tb_4_TextChanged);
            // 
            // lbl_receive
            // 
            this.lbl_receive.Location = new System.Drawing.Point(650, 45);
            this.lbl_receive.Name = "lbl_receive";
            this.lbl_receive.Size = new System.Drawing.Size(75, 18);
            this.lbl_receive.TabIndex = 107;
            this.lbl_receive.Tag = "Consignee";
            this.lbl_receive.Text = "收货单位:";
            this.lbl_receive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_5
            // 
            this.tb_5.Location = new System.Drawing.Point(730, 42);
            this.tb_5.Name = "tb_5";
            this.tb_5.Size = new System.Drawing.Size(100, 21);
            this.tb_5.TabIndex = 7;
            this.tb_5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_5_KeyDown);
            this.tb_5.TextChanged += new System.EventHandler(this.tb_5_TextChanged);
            // 
            // lbl_by1
            // 
            this.lbl_by1.Location = new System.Drawing.Point(5, 77);
            this.lbl_by1.Name = "lbl_by1";
            this.lbl_by1.Size = new System.Drawing.Size(75, 18);
            this.lbl_by1.TabIndex = 108;
            this.lbl_by1.Tag = "S1";
            this.lbl_by1.Text = "备用1:";
            this.lbl_by1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_14
            // 
            this.tb_14.Location = new System.Drawing.Point(85, 74);
            this.tb_14.Name = "tb_14";
            this.tb_14.Size = new System.Drawing.Size(100, 21);
            this.tb_14.TabIndex = 8;
            this.tb_14.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_14_KeyDown);
            this.tb_14.TextChanged += new System.EventHandler(this.tb_14_TextChanged);
            // 
            // lbl_mz
            // 
            this.lbl_mz.Location = new System.Drawing.Point(220, 77);
            this.lbl_mz.Name = "lbl_mz";
            this.lbl_mz.Size = new System.Drawing.Size(75, 18);
            this.lbl_mz.TabIndex = 109;
            this.lbl_mz.Tag = "Gross";
            this.lbl_mz.Text = "毛重:";
            this.lbl_mz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_8
            // 
            this.tb_8.Location = new System.Drawing.Point(300, 74);
            this.tb_8.Name = "tb_8";
            this.tb_8.ReadOnly = true;
            this.tb_8.Size = new System.Drawing.Size(100, 21);
            this.tb_8.TabIndex = 9;
            this.tb_8.Text = "0";
            this.tb_8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_8_KeyDown);
            this.tb_8.DoubleClick += new System.EventHandler(this.tb_mz_DoubleClick);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(402, 73);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(28, 23);
            this.button6.TabIndex = 210;
            this.button6.TabStop = false;
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // lbl_pz
            // 
            this.lbl_pz.Location = new System.Drawing.Point(435, 77);
            this.lbl_pz.Name = "lbl_pz";
            this.lbl_pz.Size = new System.Drawing.Size(75, 18);
            this.lbl_pz.TabIndex = 110;
            this.lbl_pz.Tag = "Tare";
            this.lbl_pz.Text = "皮重:";
            this.lbl_pz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_9
            // 
            this.tb_9.Location = new System.Drawing.Point(515, 74);
            this.tb_9.Name = "tb_9";
            this.tb_9.ReadOnly = true;
            this.tb_9.Size = new System.Drawing.Size(100, 21);
            this.tb_9.TabIndex = 10;
            this.tb_9.Text = "0";
            this.tb_9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_9_KeyDown);
            this.tb_9.DoubleClick += new System.EventHandler(this.tb_pz_DoubleClick);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(617, 73);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(28, 23);
            this.button7.TabIndex = 211;
            this.button7.TabStop = false;
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // lbl_jz
            // 
            this.lbl_jz.Location = new System.Drawing.Point(650, 77);
            this.lbl_jz.Name = "lbl_jz";
            this.lbl_jz.Size = new System.Drawing.Size(75, 18);
            this.lbl_jz.TabIndex = 111;
            this.lbl_jz.Tag = "Net";
            this.lbl_jz.Text = "净重:";
            this.lbl_jz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_10
            // 
            this.tb_10.Location = new System.Drawing.Point(730, 74);
            this.tb_10.Name = "tb_10";
            this.tb_10.Size = new System.Drawing.Size(100, 21);
            this.tb_10.TabIndex = 11;
            this.tb_10.Text = "0";
            // 
            // lbl_kz
            // 
            this.lbl_kz.Location = new System.Drawing.Point(5, 109);
            this.lbl_kz.Name = "lbl_kz";
            this.lbl_kz.Size = new System.Drawing.Size(75, 18);
            this.lbl_kz.TabIndex = 112;
            this.lbl_kz.Tag = "Deduction";
            this.lbl_kz.Text = "扣重:";
            this.lbl_kz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_11
            // 
            this.tb_11.Location = new System.Drawing.Point(85, 106);
            this.tb_11.Name = "tb_11";
            this.tb_11.Size = new System.Drawing.Size(100, 21);
            this.tb_11.TabIndex = 12;
            this.tb_11.Text = "0";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(220, 109);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 18);
            this.label1.TabIndex = 113;
            this.label1.Text = "扣率%:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_kl
            // 
            this.tb_kl.Location = new System.Drawing.Point(300, 106);
            this.tb_kl.Name = "tb_kl";
            this.tb_kl.Size = new System.Drawing.Size(100, 21);
            this.tb_kl.TabIndex = 13;
            this.tb_kl.Text = "0";
            // 
            // lbl_moistureContent
            // 
            this.lbl_moistureContent.Location = new System.Drawing.Point(435, 109);
            this.lbl_moistureContent.Name = "lbl_moistureContent";
            this.lbl_moistureContent.Size = new System.Drawing.Size(75, 18);
            this.lbl_moistureContent.TabIndex = 114;
            this.lbl_moistureContent.Tag = "MoistureContent";
            this.lbl_moistureContent.Text = "水分:";
            this.lbl_moistureContent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_40
            // 
            this.tb_40.Location = new System.Drawing.Point(515, 106);
            this.tb_40.Name = "tb_40";
            this.tb_40.Size = new System.Drawing.Size(100, 21);
            this.tb_40.TabIndex = 14;
            this.tb_40.Text = "0";
            this.tb_40.TextChanged += new System.EventHandler(this.tb_MoistureContent_TextChanged);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(650, 109);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(75, 18);
            this.label22.TabIndex = 115;
            this.label22.Text = "水分率%:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_MoistureRate
            // 
            this.tb_MoistureRate.Location = new System.Drawing.Point(730, 106);
            this.tb_MoistureRate.Name = "tb_MoistureRate";
            this.tb_MoistureRate.Size = new System.Drawing.Size(100, 21);
            this.tb_MoistureRate.TabIndex = 15;
            this.tb_MoistureRate.Text = "0";
            this.tb_MoistureRate.TextChanged += new System.EventHandler(this.tb_MoistureRate_TextChanged);
            // 
            // lbl_balance
            // 
            this.lbl_balance.Location = new System.Drawing.Point(5, 141);
            this.lbl_balance.Name = "lbl_balance";
            this.lbl_balance.Size = new System.Drawing.Size(75, 18);
            this.lbl_balance.TabIndex = 116;
            this.lbl_balance.Tag = "Balance";
            this.lbl_balance.Text = "结算重量:";
            this.lbl_balance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_39
            // 
            this.tb_39.Location = new System.Drawing.Point(85, 138);
            this.tb_39.Name = "tb_39";
            this.tb_39.Size = new System.Drawing.Size(100, 21);
            this.tb_39.TabIndex = 16;
            this.tb_39.Text = "0";
            this.tb_39.TextChanged += new System.EventHandler(this.tb_39_TextChanged);
            // 
            // lbl_price
            // 
            this.lbl_price.Location = new System.Drawing.Point(220, 141);
            this.lbl_price.Name = "lbl_price";
            this.lbl_price.Size = new System.Drawing.Size(75, 18);
            this.lbl_price.TabIndex = 117;
            this.lbl_price.Tag = "Price";
            this.lbl_price.Text = "单价:";
            this.lbl_price.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_12
            // 
            this.tb_12.Location = new System.Drawing.Point(300, 138);
            this.tb_12.Name = "tb_12";
            this.tb_12.Size = new System.Drawing.Size(100, 21);
            this.tb_12.TabIndex = 17;
            this.tb_12.Text = "0";
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(402, 137);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(28, 23);
            this.button9.TabIndex = 218;
            this.button9.TabStop = false;
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Text = "价";
            this.button9.Visible = false;
            // 
            // lbl_amount
            // 
            this.lbl_amount.Location = new System.Drawing.Point(435, 141);
            this.lbl_amount.Name = "lbl_amount";
            this.lbl_amount.Size = new System.Drawing.Size(75, 18);
            this.lbl_amount.TabIndex = 118;
            this.lbl_amount.Tag = "Amount";
            this.lbl_amount.Text = "金额:";
            this.lbl_amount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_13
            // 
            this.tb_13.Location = new System.Drawing.Point(515, 138);
            this.tb_13.Name = "tb_13";
            this.tb_13.Size = new System.Drawing.Size(100, 21);
            this.tb_13.TabIndex = 18;
            this.tb_13.Text = "0";
            this.tb_13.TextChanged += new System.EventHandler(this.tb_13_TextChanged);
            // 
            // lbl_contractId
            // 
            this.lbl_contractId.Location = new System.Drawing.Point(650, 141);
            this.lbl_contractId.Name = "lbl_contractId";
            this.lbl_contractId.Size = new System.Drawing.Size(75, 18);
            this.lbl_contractId.TabIndex = 119;
            this.lbl_contractId.Tag = "ContractId";
            this.lbl_contractId.Text = "合同号:";
            this.lbl_contractId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_41
            // 
            this.tb_41.Location = new System.Drawing.Point(730, 138);
            this.tb_41.Name = "tb_41";
            this.tb_41.Size = new System.Drawing.Size(100, 21);
            this.tb_41.TabIndex = 19;
            this.tb_41.TextChanged += new System.EventHandler(this.tb_41_TextChanged);
            // 
            // lbl_by16
            // 
            this.lbl_by16.Location = new System.Drawing.Point(5, 173);
            this.lbl_by16.Name = "lbl_by16";
            this.lbl_by16.Size = new System.Drawing.Size(75, 18);
            this.lbl_by16.TabIndex = 120;
            this.lbl_by16.Tag = "S16";
            this.lbl_by16.Text = "备用16:";
            this.lbl_by16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_29
            // 
            this.tb_29.Location = new System.Drawing.Point(85, 170);
            this.tb_29.Name = "tb_29";
            this.tb_29.Size = new System.Drawing.Size(100, 21);
            this.tb_29.TabIndex = 20;
            this.tb_29.Text = "0";
            this.tb_29.TextChanged += new System.EventHandler(this.tb_29_TextChanged);
            // 
            // lbl_by17
            // 
            this.lbl_by17.Location = new System.Drawing.Point(220, 173);
            this.lbl_by17.Name = "lbl_by17";
            this.lbl_by17.Size = new System.Drawing.Size(75, 18);
            this.lbl_by17.TabIndex = 121;
            this.lbl_by17.Tag = "S17";
            this.lbl_by17.Text = "备用17:";
            this.lbl_by17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_30
            // 
            this.tb_30.Location = new System.Drawing.Point(300, 170);
            this.tb_30.Name = "tb_30";
            this.tb_30.Size = new System.Drawing.Size(100, 21);
            this.tb_30.TabIndex = 21;
            this.tb_30.Text = "0";
            this.tb_30.TextChanged += new System.EventHandler(this.tb_30_TextChanged);
            // 
            // lbl_by18
            // 
            this.lbl_by18.Location = new System.Drawing.Point(435, 173);
            this.lbl_by18.Name = "lbl_by18";
            this.lbl_by18.Size = new System.Drawing.Size(75, 18);
            this.lbl_by18.TabIndex = 122;
            this.lbl_by18.Tag = "S18";
            this.lbl_by18.Text = "备用18:";
            this.lbl_by18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_31
            // 
            this.tb_31.Location = new System.Drawing.Point(515, 170);
            this.tb_31.Name = "tb_31";
            this.tb_31.Size = new System.Drawing.Size(100, 21);
            this.tb_31.TabIndex = 22;
            this.tb_31.Text = "0";
            this.tb_31.TextChanged += new System.EventHandler(this.tb_31_TextChanged);
            // 
            // lbl_by19
            // 
            this.lbl_by19.Location = new System.Drawing.Point(650, 173);
            this.lbl_by19.Name = "lbl_by19";
            this.lbl_by19.Size = new System.Drawing.Size(75, 18);
            this.lbl_by19.TabIndex = 123;
            this.lbl_by19.Tag = "S19";
            this.lbl_by19.Text = "备用19:";
            this.lbl_by19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_32
            // 
            this.tb_32.Location = new System.Drawing.Point(730, 170);
            this.tb_32.Name = "tb_32";
            this.tb_32.ReadOnly = true;
            this.tb_32.Size = new System.Drawing.Size(100, 21);
            this.tb_32.TabIndex = 23;
            this.tb_32.Text = "0";
            this.tb_32.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_32_KeyDown);
            this.tb_32.DoubleClick += new System.EventHandler(this.tb_32_DoubleClick);
            this.tb_32.TextChanged += new System.EventHandler(this.tb_32_TextChanged);
            // 
            // lbl_by20
            // 
            this.lbl_by20.Location = new System.Drawing.Point(5, 205);
            this.lbl_by20.Name = "lbl_by20";
            this.lbl_by20.Size = new System.Drawing.Size(75, 18);
            this.lbl_by20.TabIndex = 124;
            this.lbl_by20.Tag = "S20";
            this.lbl_by20.Text = "备用20:";
            this.lbl_by20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_33
            // 
            this.tb_33.Location = new System.Drawing.Point(85, 202);
            this.tb_33.Name = "tb_33";
            this.tb_33.Size = new System.Drawing.Size(100, 21);
            this.tb_33.TabIndex = 24;
            this.tb_33.Text = "0";
            this.tb_33.TextChanged += new System.EventHandler(this.tb_33_TextChanged);
            // 
            // lbl_freight
            // 
            this.lbl_freight.Location = new System.Drawing.Point(220, 205);
            this.lbl_freight.Name = "lbl_freight";
            this.lbl_freight.Size = new System.Drawing.Size(75, 18);
            this.lbl_freight.TabIndex = 125;
            this.lbl_freight.Text = "运费:";
            this.lbl_freight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_43
            // 
            this.tb_43.Location = new System.Drawing.Point(300, 202);
            this.tb_43.Name = "tb_43";
            this.tb_43.Size = new System.Drawing.Size(100, 21);
            this.tb_43.TabIndex = 25;
            this.tb_43.Text = "0";
            // 
            // lbl_by21
            // 
            this.lbl_by21.Location = new System.Drawing.Point(435, 205);
            this.lbl_by21.Name = "lbl_by21";
            this.lbl_by21.Size = new System.Drawing.Size(75, 18);
            this.lbl_by21.TabIndex = 126;
            this.lbl_by21.Tag = "S21";
            this.lbl_by21.Text = "备用21:";
            this.lbl_by21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_34
            // 
            this.tb_34.Location = new System.Drawing.Point(515, 202);
            this.tb_34.Name = "tb_34";
            this.tb_34.Size = new System.Drawing.Size(100, 21);
            this.tb_34.TabIndex = 26;
            this.tb_34.Text = "0";
            this.tb_34.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_34_KeyDown);
            this.tb_34.DoubleClick += new System.EventHandler(this.tb_34_DoubleClick);
            this.tb_34.TextChanged += new System.EventHandler(this.tb_34_TextChanged);
            // 
            // lbl_by22
            // 
            this.lbl_by22.Location = new System.Drawing.Point(650, 205);
            this.lbl_by22.Name = "lbl_by22";
            this.lbl_by22.Size = new System.Drawing.Size(75, 18);
            this.lbl_by22.TabIndex = 127;
            this.lbl_by22.Tag = "S22";
            this.lbl_by22.Text = "备用22:";
            this.lbl_by22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_35
            // 
            this.tb_35.Location = new System.Drawing.Point(730, 202);
            this.tb_35.Name = "tb_35";
            this.tb_35.Size = new System.Drawing.Size(100, 21);
            this.tb_35.TabIndex = 27;
            this.tb_35.Text = "0";
            this.tb_35.TextChanged += new System.EventHandler(this.tb_35_TextChanged);
            // 
            // lbl_by23
            // 
            this.lbl_by23.Location = new System.Drawing.Point(5, 237);
            this.lbl_by23.Name = "lbl_by23";
            this.lbl_by23.Size = new System.Drawing.Size(75, 18);
            this.lbl_by23.TabIndex = 128;
            this.lbl_by23.Tag = "S23";
            this.lbl_by23.Text = "备用23:";
            this.lbl_by23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_36
            // 
            this.tb_36.Location = new System.Drawing.Point(85, 234);
            this.tb_36.Name = "tb_36";
            this.tb_36.Size = new System.Drawing.Size(100, 21);
            this.tb_36.TabIndex = 28;
            this.tb_36.Text = "0";
            this.tb_36.TextChanged += new System.EventHandler(this.tb_36_TextChanged);
            // 
            // lbl_by24
            // 
            this.lbl_by24.Location = new System.Drawing.Point(220, 237);
            this.lbl_by24.Name = "lbl_by24";
            this.lbl_by24.Size = new System.Drawing.Size(75, 18);
            this.lbl_by24.TabIndex = 129;
            this.lbl_by24.Tag = "S24";
            this.lbl_by24.Text = "备用24:";
            this.lbl_by24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_37
            // 
            this.tb_37.Location = new System.Drawing.Point(300, 234);
            this.tb_37.Name = "tb_37";
            this.tb_37.Size = new System.Drawing.Size(100, 21);
            this.tb_37.TabIndex = 29;
            this.tb_37.Text = "0";
            this.tb_37.TextChanged += new System.EventHandler(this.tb_37_TextChanged);
            // 
            // lbl_by25
            // 
            this.lbl_by25.Location = new System.Drawing.Point(435, 237);
            this.lbl_by25.Name = "lbl_by25";
            this.lbl_by25.Size = new System.Drawing.Size(75, 18);
            this.lbl_by25.TabIndex = 130;
            this.lbl_by25.Tag = "S25";
            this.lbl_by25.Text = "备用25:";
            this.lbl_by25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_38
            // 
            this.tb_38.Location = new System.Drawing.Point(515, 234);
            this.tb_38.Name = "tb_38";
            this.tb_38.Size = new System.Drawing.Size(100, 21);
            this.tb_38.TabIndex = 30;
            this.tb_38.Text = "0";
            this.tb_38.TextChanged += new System.EventHandler(this.tb_38_TextChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lbl_by2);
            this.panel2.Controls.Add(this.tb_15);
            this.panel2.Controls.Add(this.lbl_by3);
            this.panel2.Controls.Add(this.tb_16);
            this.panel2.Controls.Add(this.lbl_by4);
            this.panel2.Controls.Add(this.tb_17);
            this.panel2.Controls.Add(this.lbl_by5);
            this.panel2.Controls.Add(this.tb_18);
            this.panel2.Controls.Add(this.lbl_by6);
            this.panel2.Controls.Add(this.tb_19);
            this.panel2.Controls.Add(this.lbl_by7);
            this.panel2.Controls.Add(this.tb_20);
            this.panel2.Controls.Add(this.lbl_by8);
            this.panel2.Controls.Add(this.tb_21);
            this.panel2.Controls.Add(this.lbl_by9);
            this.panel2.Controls.Add(this.tb_22);
            this.panel2.Controls.Add(this.lbl_by10);
            this.panel2.Controls.Add(this.tb_23);
            this.panel2.Controls.Add(this.lbl_by11);
            this.panel2.Controls.Add(this.tb_24);
            this.panel2.Controls.Add(this.lbl_by12);
            this.panel2.Controls.Add(this.tb_25);
            this.panel2.Controls.Add(this.lbl_by13);
            this.panel2.Controls.Add(this.tb_26);
            this.panel2.Controls.Add(this.lbl_by14);
            this.panel2.Controls.Add(this.tb_27);
            this.panel2.Controls.Add(this.lbl_by15);
            this.panel2.Controls.Add(this.tb_28);
            this.panel2.AutoScroll = true;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(872, 324);
            this.panel2.TabIndex = 0;
            // 
            // lbl_by2
            // 
            this.lbl_by2.Location = new System.Drawing.Point(5, 13);
            this.lbl_by2.Name = "lbl_by2";
            this.lbl_by2.Size = new System.Drawing.Size(75, 18);
            this.lbl_by2.TabIndex = 100;
            this.lbl_by2.Tag = "S2";
            this.lbl_by2.Text = "备用2:";
            this.lbl_by2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_15
            // 
            this.tb_15.Location = new System.Drawing.Point(85, 10);
            this.tb_15.Name = "tb_15";
            this.tb_15.Size = new System.Drawing.Size(100, 21);
            this.tb_15.TabIndex = 0;
            this.tb_15.TextChanged += new System.EventHandler(this.tb_15_TextChanged);
            // 
            // lbl_by3
            // 
            this.lbl_by3.Location = new System.Drawing.Point(220, 13);
            this.lbl_by3.Name = "lbl_by3";
            this.lbl_by3.Size = new System.Drawing.Size(75, 18);
            this.lbl_by3.TabIndex = 101;
            this.lbl_by3.Tag = "S3";
            this.lbl_by3.Text = "备用3:";
            this.lbl_by3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_16
            // 
            this.tb_16.Location = new System.Drawing.Point(300, 10);
            this.tb_16.Name = "tb_16";
            this.tb_16.Size = new System.Drawing.Size(100, 21);
            this.tb_16.TabIndex = 1;
            this.tb_16.TextChanged += new System.EventHandler(this.tb_16_TextChanged);
            // 
            // lbl_by4
            // 
            this.lbl_by4.Location = new System.Drawing.Point(435, 13);
            this.lbl_by4.Name = "lbl_by4";
            this.lbl_by4.Size = new System.Drawing.Size(75, 18);
            this.lbl_by4.TabIndex = 102;
            this.lbl_by4.Tag = "S4";
            this.lbl_by4.Text = "备用4:";
            this.lbl_by4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_17
            // 
            this.tb_17.Location = new System.Drawing.Point(515, 10);
            this.tb_17.Name = "tb_17";
            this.tb_17.Size = new System.Drawing.Size(100, 21);
            this.tb_17.TabIndex = 2;
            this.tb_17.TextChanged += new System.EventHandler(this.tb_17_TextChanged);
            // 
            // lbl_by5
            // 
            this.lbl_by5.Location = new System.Drawing.Point(650, 13);
            this.lbl_by5.Name = "lbl_by5";
            this.lbl_by5.Size = new System.Drawing.Size(75, 18);
            this.lbl_by5.TabIndex = 103;
            this.lbl_by5.Tag = "S5";
            this.lbl_by5.Text = "备用5:";
            this.lbl_by5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_18
            // 
            this.tb_18.Location = new System.Drawing.Point(730, 10);
            this.tb_18.Name = "tb_18";
            this.tb_18.Size = new System.Drawing.Size(100, 21);
            this.tb_18.TabIndex = 3;
            this.tb_18.TextChanged += new System.EventHandler(this.tb_18_TextChanged);
            // 
            // lbl_by6
            // 
            this.lbl_by6.Location = new System.Drawing.Point(5, 45);
            this.lbl_by6.Name = "lbl_by6";
            this.lbl_by6.Size = new System.Drawing.Size(75, 18);
            this.lbl_by6.TabIndex = 104;
            this.lbl_by6.Tag = "S6";
            this.lbl_by6.Text = "备用6:";
            this.lbl_by6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_19
            // 
            this.tb_19.Location = new System.Drawing.Point(85, 42);
            this.tb_19.Name = "tb_19";
            this.tb_19.Size = new System.Drawing.Size(100, 21);
            this.tb_19.TabIndex = 4;
            this.tb_19.TextChanged += new System.EventHandler(this.tb_19_TextChanged);
            // 
            // lbl_by7
            // 
            this.lbl_by7.Location = new System.Drawing.Point(220, 45);
            this.lbl_by7.Name = "lbl_by7";
            this.lbl_by7.Size = new System.Drawing.Size(75, 18);
            this.lbl_by7.TabIndex = 105;
            this.lbl_by7.Tag = "S7";
            this.lbl_by7.Text = "备用7:";
            this.lbl_by7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_20
            // 
            this.tb_20.Location = new System.Drawing.Point(300, 42);
            this.tb_20.Name = "tb_20";
            this.tb_20.Size = new System.Drawing.Size(100, 21);
            this.tb_20.TabIndex = 5;
            this.tb_20.TextChanged += new System.EventHandler(this.tb_20_TextChanged);
            // 
            // lbl_by8
            // 
            this.lbl_by8.Location = new System.Drawing.Point(435, 45);
            this.lbl_by8.Name = "lbl_by8";
            this.lbl_by8.Size = new System.Drawing.Size(75, 18);
            this.lbl_by8.TabIndex = 106;
            this.lbl_by8.Tag = "S8";
            this.lbl_by8.Text = "备用8:";
            this.lbl_by8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_21
            // 
            this.tb_21.Location = new System.Drawing.Point(515, 42);
            this.tb_21.Name = "tb_21";
            this.tb_21.Size = new System.Drawing.Size(100, 21);
            this.tb_21.TabIndex = 6;
            this.tb_21.TextChanged += new System.EventHandler(this.tb_21_TextChanged);
            // 
            // lbl_by9
            // 
            this.lbl_by9.Location = new System.Drawing.Point(650, 45);
            this.lbl_by9.Name = "lbl_by9";
            this.lbl_by9.Size = new System.Drawing.Size(75, 18);
            this.lbl_by9.TabIndex = 107;
            this.lbl_by9.Tag = "S9";
            this.lbl_by9.Text = "备用9:";
            this.lbl_by9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_22
            // 
            this.tb_22.Location = new System.Drawing.Point(730, 42);
            this.tb_22.Name = "tb_22";
            this.tb_22.Size = new System.Drawing.Size(100, 21);
            this.tb_22.TabIndex = 7;
            this.tb_22.TextChanged += new System.EventHandler(this.tb_22_TextChanged);
            // 
            // lbl_by10
            // 
            this.lbl_by10.Location = new System.Drawing.Point(5, 77);
            this.lbl_by10.Name = "lbl_by10";
            this.lbl_by10.Size = new System.Drawing.Size(75, 18);
            this.lbl_by10.TabIndex = 108;
            this.lbl_by10.Tag = "S10";
            this.lbl_by10.Text = "备用10:";
            this.lbl_by10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_23
            // 
            this.tb_23.Location = new System.Drawing.Point(85, 74);
            this.tb_23.Name = "tb_23";
            this.tb_23.Size = new System.Drawing.Size(100, 21);
            this.tb_23.TabIndex = 8;
            this.tb_23.TextChanged += new System.EventHandler(this.tb_23_TextChanged);
            // 
            // lbl_by11
            // 
            this.lbl_by11.Location = new System.Drawing.Point(220, 77);
            this.lbl_by11.Name = "lbl_by11";
            this.lbl_by11.Size = new System.Drawing.Size(75, 18);
            this.lbl_by11.TabIndex = 109;
            this.lbl_by11.Tag = "S11";
            this.lbl_by11.Text = "备用11:";
            this.lbl_by11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_24
            // 
            this.tb_24.Location = new System.Drawing.Point(300, 74);
            this.tb_24.Name = "tb_24";
            this.tb_24.Size = new System.Drawing.Size(100, 21);
            this.tb_24.TabIndex = 9;
            this.tb_24.TextChanged += new System.EventHandler(this.tb_24_TextChanged);
            this.tb_24.DoubleClick += new System.EventHandler(this.tb_by11_DoubleClick);
            // 
            // lbl_by12
            // 
            this.lbl_by12.Location = new System.Drawing.Point(435, 77);
            this.lbl_by12.Name = "lbl_by12";
            this.lbl_by12.Size = new System.Drawing.Size(75, 18);
            this.lbl_by12.TabIndex = 110;
            this.lbl_by12.Tag = "S12";
            this.lbl_by12.Text = "备用12:";
            this.lbl_by12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_25
            // 
            this.tb_25.Location = new System.Drawing.Point(515, 74);
            this.tb_25.Name = "tb_25";
            this.tb_25.Size = new System.Drawing.Size(100, 21);
            this.tb_25.TabIndex = 10;
            this.tb_25.TextChanged += new System.EventHandler(this.tb_25_TextChanged);
            this.tb_25.DoubleClick += new System.EventHandler(this.tb_by12_DoubleClick);
            // 
            // lbl_by13
            // 
            this.lbl_by13.Location = new System.Drawing.Point(650, 77);
            this.lbl_by13.Name = "lbl_by13";
            this.lbl_by13.Size = new System.Drawing.Size(75, 18);
            this.lbl_by13.TabIndex = 111;
            this.lbl_by13.Tag = "S13";
            this.lbl_by13.Text = "备用13:";
            this.lbl_by13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_26
            // 
            this.tb_26.Location = new System.Drawing.Point(730, 74);
            this.tb_26.Name = "tb_26";
            this.tb_26.Size = new System.Drawing.Size(100, 21);
            this.tb_26.TabIndex = 11;
            this.tb_26.TextChanged += new System.EventHandler(this.tb_26_TextChanged);
            this.tb_26.DoubleClick += new System.EventHandler(this.tb_by13_DoubleClick);
            // 
            // lbl_by14
            // 
            this.lbl_by14.Location = new System.Drawing.Point(5, 109);
            this.lbl_by14.Name = "lbl_by14";
            this.lbl_by14.Size = new System.Drawing.Size(75, 18);
            this.lbl_by14.TabIndex = 112;
            this.lbl_by14.Tag = "S14";
            this.lbl_by14.Text = "备用14:";
            this.lbl_by14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_27
            // 
            this.tb_27.Location = new System.Drawing.Point(85, 106);
            this.tb_27.Name = "tb_27";
            this.tb_27.Size = new System.Drawing.Size(100, 21);
            this.tb_27.TabIndex = 12;
            this.tb_27.TextChanged += new System.EventHandler(this.tb_27_TextChanged);
            this.tb_27.DoubleClick += new System.EventHandler(this.tb_by14_DoubleClick);
            // 
            // lbl_by15
            // 
            this.lbl_by15.Location = new System.Drawing.Point(220, 109);
            this.lbl_by15.Name = "lbl_by15";
            this.lbl_by15.Size = new System.Drawing.Size(75, 18);
            this.lbl_by15.TabIndex = 113;
            this.lbl_by15.Tag = "S15";
            this.lbl_by15.Text = "备用15:";
            this.lbl_by15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_28
            // 
            this.tb_28.Location = new System.Drawing.Point(300, 106);
            this.tb_28.Name = "tb_28";
            this.tb_28.Size = new System.Drawing.Size(100, 21);
            this.tb_28.TabIndex = 13;
            this.tb_28.TextChanged += new System.EventHandler(this.tb_28_TextChanged);
            this.tb_28.DoubleClick += new System.EventHandler(this.tb_by15_DoubleClick);
            // 
            // dv_list
            // 
            this.dv_list.AllowUserToAddRows = false;
            this.dv_list.AllowUserToDeleteRows = false;
            this.dv_list.BackgroundColor = System.Drawing.Color.White;
            this.dv_list.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dv_list.Location = new System.Drawing.Point(0, 450);
            this.dv_list.Name = "dv_list";
            this.dv_list.ReadOnly = true;
            this.dv_list.RowHeadersWidth = 50;
            this.dv_list.RowTemplate.Height = 23;
            this.dv_list.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_list.Size = new System.Drawing.Size(880, 200);
            this.dv_list.TabIndex = 3;
            this.dv_list.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dv_list_KeyDown);
            this.dv_list.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dv_list_KeyPress);
            this.dv_list.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dv_list_MouseMove);
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 200;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 2000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // timer4
            // 
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
            // 
            // timer5
            // 
            this.timer5.Interval = 1000;
            this.timer5.Tick += new System.EventHandler(this.timer5_Tick);
            // 
            // sp_jhctrl
            // 
            this.sp_jhctrl.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.sp_jhctrl_DataReceived);
            // 
            // sp_com
            // 
            this.sp_com.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.sp_com_DataReceived);
            // 
            // frm_bigweightmanage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.dv_list);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel9);
            this.KeyPreview = true;
            this.Name = "frm_bigweightmanage";
            this.Text = "大屏称重";
            this.Load += new System.EventHandler(this.frm_bigweightmanage_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_bigweightmanage_FormClosed);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frm_bigweightmanage_MouseMove);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_bigweightmanage_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.jhcom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_list)).EndInit();
            this.panel9.ResumeLayout(false);
            this.gb_show.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl_gg;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox tb_13;
        private System.Windows.Forms.TextBox tb_kl;
        private System.Windows.Forms.TextBox tb_11;
        private System.Windows.Forms.TextBox tb_9;
        private System.Windows.Forms.TextBox tb_10;
        private System.Windows.Forms.TextBox tb_8;
        private System.Windows.Forms.TextBox tb_2;
        private System.Windows.Forms.Label lbl_amount;
        private System.Windows.Forms.Label lbl_price;
        private System.Windows.Forms.Label lbl_kz;
        private System.Windows.Forms.Label lbl_jz;
        private System.Windows.Forms.Label lbl_pz;
        private System.Windows.Forms.Label lbl_mz;
        private System.Windows.Forms.Label lbl_carid;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox tb_1;
        private System.Windows.Forms.Label lbl_receive;
        private System.Windows.Forms.Label lbl_send;
        private System.Windows.Forms.Label lbl_hname;
        private System.Windows.Forms.Label lbl_kind;
        private System.Windows.Forms.Label lbl_by1;
        private System.Windows.Forms.Label lbl_xh;
        private System.Windows.Forms.GroupBox gb_show;
        public System.Windows.Forms.Label lb_msg;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.DataGridView dv_list;
        private System.Windows.Forms.TextBox tb_40;
        private System.Windows.Forms.Label lbl_balance;
        private System.Windows.Forms.TextBox tb_39;
        private System.Windows.Forms.Label lbl_moistureContent;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_MoistureRate;
        private System.Windows.Forms.Timer timer1;
        private AxJHCom2012.AxJHComm2012 jhcom;
        private stubs.SerialPort sp_jhctrl;
        private stubs.SerialPort sp_com;
        public System.Windows.Forms.TextBox tb_5;
        public System.Windows.Forms.TextBox tb_3;
        public System.Windows.Forms.TextBox tb_4;
        public System.Windows.Forms.TextBox tb_6;
        public System.Windows.Forms.TextBox tb_14;
        public System.Windows.Forms.TextBox tb_7;
        public System.Windows.Forms.TextBox tb_12;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Button btnexit;
        private System.Windows.Forms.Timer timer4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button btn_gl;
        private System.Windows.Forms.Label lbl_contractId;
        private System.Windows.Forms.TextBox tb_38;
        private System.Windows.Forms.TextBox tb_41;
        private System.Windows.Forms.Label lbl_by24;
        private System.Windows.Forms.Label lbl_by25;
        private System.Windows.Forms.TextBox tb_37;
        protected System.Windows.Forms.Label lbl_Cardid;
        private System.Windows.Forms.TextBox tb_42;
        private System.Windows.Forms.TextBox tb_36;
        public System.Windows.Forms.TextBox tb_15;
        private System.Windows.Forms.Label lbl_by2;
        private System.Windows.Forms.Label lbl_by22;
        private System.Windows.Forms.Label lbl_by21;
        private System.Windows.Forms.TextBox tb_34;
        private System.Windows.Forms.TextBox tb_35;
        private System.Windows.Forms.Label lbl_by23;
        private System.Windows.Forms.TextBox tb_33;
        private System.Windows.Forms.Label lbl_by19;
        private System.Windows.Forms.Label lbl_by20;
        private System.Windows.Forms.TextBox tb_28;
        private System.Windows.Forms.TextBox tb_32;
        private System.Windows.Forms.Label lbl_by15;
        private System.Windows.Forms.TextBox tb_31;
        private System.Windows.Forms.Label lbl_by17;
        private System.Windows.Forms.Label lbl_by16;
        private System.Windows.Forms.TextBox tb_29;
        private System.Windows.Forms.TextBox tb_30;
        private System.Windows.Forms.Label lbl_by18;
        private System.Windows.Forms.TextBox tb_26;
        private System.Windows.Forms.Label lbl_by13;
        private System.Windows.Forms.TextBox tb_21;
        private System.Windows.Forms.Label lbl_by7;
        private System.Windows.Forms.Label lbl_by14;
        private System.Windows.Forms.TextBox tb_27;
        private System.Windows.Forms.TextBox tb_20;
        private System.Windows.Forms.Label lbl_by8;
        private System.Windows.Forms.TextBox tb_24;
        private System.Windows.Forms.Label lbl_by11;
        private System.Windows.Forms.TextBox tb_19;
        private System.Windows.Forms.Label lbl_by5;
        private System.Windows.Forms.Label lbl_by12;
        private System.Windows.Forms.TextBox tb_25;
        private System.Windows.Forms.Label lbl_by6;
        private System.Windows.Forms.TextBox tb_18;
        private System.Windows.Forms.TextBox tb_22;
        private System.Windows.Forms.Label lbl_by9;
        private System.Windows.Forms.Label lbl_by10;
        private System.Windows.Forms.TextBox tb_23;
        public System.Windows.Forms.TextBox tb_16;
        private System.Windows.Forms.TextBox tb_17;
        private System.Windows.Forms.Label lbl_by3;
        private System.Windows.Forms.Label lbl_by4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox tb_43;
        private System.Windows.Forms.Label lbl_freight;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Timer timer5;
        private System.Windows.Forms.Button button9;
        private stubs.SerialPort serialPort1;
    }
}
