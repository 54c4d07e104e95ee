namespace SingleWetVersion
{
    partial class frm_carid
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_carid));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.tb_ch = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btn_0 = new System.Windows.Forms.Button();
            this.btn_1 = new System.Windows.Forms.Button();
            this.button60 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button50 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.button40 = new System.Windows.Forms.Button();
            this.button31 = new System.Windows.Forms.Button();
            this.button30 = new System.Windows.Forms.Button();
            this.button41 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.button51 = new System.Windows.Forms.Button();
            this.btn_9 = new System.Windows.Forms.Button();
            this.button61 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button59 = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.button49 = new System.Windows.Forms.Button();
            this.button32 = new System.Windows.Forms.Button();
            this.button39 = new System.Windows.Forms.Button();
            this.button42 = new System.Windows.Forms.Button();
            this.button29 = new System.Windows.Forms.Button();
            this.button52 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.button62 = new System.Windows.Forms.Button();
            this.btn_8 = new System.Windows.Forms.Button();
            this.btn_2 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.button58 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.button48 = new System.Windows.Forms.Button();
            this.button33 = new System.Windows.Forms.Button();
            this.button38 = new System.Windows.Forms.Button();
            this.button43 = new System.Windows.Forms.Button();
            this.button28 = new System.Windows.Forms.Button();
            this.button53 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.button63 = new System.Windows.Forms.Button();
            this.btn_7 = new System.Windows.Forms.Button();
            this.btn_3 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button67 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button57 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.button47 = new System.Windows.Forms.Button();
            this.button34 = new System.Windows.Forms.Button();
            this.button37 = new System.Windows.Forms.Button();
            this.button44 = new System.Windows.Forms.Button();
            this.button27 = new System.Windows.Forms.Button();
            this.button54 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.button64 = new System.Windows.Forms.Button();
            this.btn_6 = new System.Windows.Forms.Button();
            this.btn_4 = new System.Windows.Forms.Button();
            this.button66 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button56 = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.button46 = new System.Windows.Forms.Button();
            this.button35 = new System.Windows.Forms.Button();
            this.button36 = new System.Windows.Forms.Button();
            this.button45 = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.button55 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.button65 = new System.Windows.Forms.Button();
            this.btn_5 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dv_list = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.tb_py = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_list)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button8);
            this.groupBox2.Controls.Add(this.button7);
            this.groupBox2.Controls.Add(this.button6);
            this.groupBox2.Controls.Add(this.tb_ch);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(283, -1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(367, 373);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(234, 336);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(62, 23);
            this.button8.TabIndex = 18;
            this.button8.Text = "退    出";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(142, 336);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(62, 23);
            this.button7.TabIndex = 17;
            this.button7.Text = "清    除";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(50, 336);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(62, 23);
            this.button6.TabIndex = 16;
            this.button6.Text = "确    定";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // tb_ch
            // 
            this.tb_ch.Font = new System.Drawing.Font("宋体", 10F);
            this.tb_ch.Location = new System.Drawing.Point(137, 303);
            this.tb_ch.Name = "tb_ch";
            this.tb_ch.Size = new System.Drawing.Size(128, 23);
            this.tb_ch.TabIndex = 15;
            this.tb_ch.TextChanged += new System.EventHandler(this.tb_ch_TextChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btn_0);
            this.groupBox3.Controls.Add(this.btn_1);
            this.groupBox3.Controls.Add(this.button60);
            this.groupBox3.Controls.Add(this.button11);
            this.groupBox3.Controls.Add(this.button50);
            this.groupBox3.Controls.Add(this.button21);
            this.groupBox3.Controls.Add(this.button40);
            this.groupBox3.Controls.Add(this.button31);
            this.groupBox3.Controls.Add(this.button30);
            this.groupBox3.Controls.Add(this.button41);
            this.groupBox3.Controls.Add(this.button20);
            this.groupBox3.Controls.Add(this.button51);
            this.groupBox3.Controls.Add(this.btn_9);
            this.groupBox3.Controls.Add(this.button61);
            this.groupBox3.Controls.Add(this.button12);
            this.groupBox3.Controls.Add(this.button59);
            this.groupBox3.Controls.Add(this.button22);
            this.groupBox3.Controls.Add(this.button49);
            this.groupBox3.Controls.Add(this.button32);
            this.groupBox3.Controls.Add(this.button39);
            this.groupBox3.Controls.Add(this.button42);
            this.groupBox3.Controls.Add(this.button29);
            this.groupBox3.Controls.Add(this.button52);
            this.groupBox3.Controls.Add(this.button19);
            this.groupBox3.Controls.Add(this.button62);
            this.groupBox3.Controls.Add(this.btn_8);
            this.groupBox3.Controls.Add(this.btn_2);
            this.groupBox3.Controls.Add(this.button13);
            this.groupBox3.Controls.Add(this.button58);
            this.groupBox3.Controls.Add(this.button23);
            this.groupBox3.Controls.Add(this.button48);
            this.groupBox3.Controls.Add(this.button33);
            this.groupBox3.Controls.Add(this.button38);
            this.groupBox3.Controls.Add(this.button43);
            this.groupBox3.Controls.Add(this.button28);
            this.groupBox3.Controls.Add(this.button53);
            this.groupBox3.Controls.Add(this.button18);
            this.groupBox3.Controls.Add(this.button63);
            this.groupBox3.Controls.Add(this.btn_7);
            this.groupBox3.Controls.Add(this.btn_3);
            this.groupBox3.Controls.Add(this.button1);
            this.groupBox3.Controls.Add(this.button67);
            this.groupBox3.Controls.Add(this.button14);
            this.groupBox3.Controls.Add(this.button57);
            this.groupBox3.Controls.Add(this.button24);
            this.groupBox3.Controls.Add(this.button47);
            this.groupBox3.Controls.Add(this.button34);
            this.groupBox3.Controls.Add(this.button37);
            this.groupBox3.Controls.Add(this.button44);
            this.groupBox3.Controls.Add(this.button27);
            this.groupBox3.Controls.Add(this.button54);
            this.groupBox3.Controls.Add(this.button17);
            this.groupBox3.Controls.Add(this.button64);
            this.groupBox3.Controls.Add(this.btn_6);
            this.groupBox3.Controls.Add(this.btn_4);
            this.groupBox3.Controls.Add(this.button66);
            this.groupBox3.Controls.Add(this.button15);
            this.groupBox3.Controls.Add(this.button56);
            this.groupBox3.Controls.Add(this.button25);
            this.groupBox3.Controls.Add(this.button46);
            this.groupBox3.Controls.Add(this.button35);
            this.groupBox3.Controls.Add(this.button36);
            this.groupBox3.Controls.Add(this.button45);
            this.groupBox3.Controls.Add(this.button26);
            this.groupBox3.Controls.Add(this.button55);
            this.groupBox3.Controls.Add(this.button16);
            this.groupBox3.Controls.Add(this.button65);
            this.groupBox3.Controls.Add(this.btn_5);
            this.groupBox3.Font = new System.Drawing.Font("宋体", 10F);
            this.groupBox3.Location = new System.Drawing.Point(19, 20);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(329, 265);
            this.groupBox3.TabIndex = 14;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "车牌信息";
            // 
            // btn_0
            // 
            this.btn_0.Font = new System.Drawing.Font("宋体", 10F);
            this.btn_0.Location = new System.Drawing.Point(7, 20);
            this.btn_0.Name = "btn_0";
            this.btn_0.Size = new System.Drawing.Size(32, 24);
            this.btn_0.TabIndex = 4;
            this.btn_0.Text = "0";
            this.btn_0.UseVisualStyleBackColor = true;
            this.btn_0.Visible = false;
            this.btn_0.Click += new System.EventHandler(this.btn_0_Click);
            // 
            // btn_1
            // 
            this.btn_1.Font = new System.Drawing.Font("宋体", 10F);
            this.btn_1.Location = new System.Drawing.Point(38, 20);
            this.btn_1.Name = "btn_1";
            this.btn_1.Size = new System.Drawing.Size(32, 24);
            this.btn_1.TabIndex = 5;
            this.btn_1.Text = "1";
            this.btn_1.UseVisualStyleBackColor = true;
            this.btn_1.Click += new System.EventHandler(this.btn_1_Click);
            // 
            // button60
            // 
            this.button60.Font = new System.Drawing.Font("宋体", 10F);
            this.button60.Location = new System.Drawing.Point(287, 148);
            this.button60.Name = "button60";
            this.button60.Size = new System.Drawing.Size(32, 24);
            this.button60.TabIndex = 13;
            this.button60.Text = "S";
            this.button60.UseVisualStyleBackColor = true;
            this.button60.Click += new System.EventHandler(this.button60_Click);
            // 
            // button11
            // 
            this.button11.Font = new System.Drawing.Font("宋体", 10F);
            this.button11.Location = new System.Drawing.Point(7, 56);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(32, 24);
            this.button11.TabIndex = 4;
            this.button11.Text = "京";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // button50
            // 
            this.button50.Font = new System.Drawing.Font("宋体", 10F);
            this.button50.Location = new System.Drawing.Point(287, 125);
            this.button50.Name = "button50";
            this.button50.Size = new System.Drawing.Size(32, 24);
            this.button50.TabIndex = 13;
            this.button50.Text = "I";
            this.button50.UseVisualStyleBackColor = true;
            this.button50.Click += new System.EventHandler(this.button50_Click);
            // 
            // button21
            // 
            this.button21.Font = new System.Drawing.Font("宋体", 10F);
            this.button21.Location = new System.Drawing.Point(7, 79);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(32, 24);
            this.button21.TabIndex = 4;
            this.button21.Text = "黑";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // button40
            // 
            this.button40.Font = new System.Drawing.Font("宋体", 10F);
            this.button40.Location = new System.Drawing.Point(287, 102);
            this.button40.Name = "button40";
            this.button40.Size = new System.Drawing.Size(32, 24);
            this.button40.TabIndex = 13;
            this.button40.Text = "新";
            this.button40.UseVisualStyleBackColor = true;
            this.button40.Click += new System.EventHandler(this.button40_Click);
            // 
            // button31
            // 
            this.button31.Font = new System.Drawing.Font("宋体", 10F);
            this.button31.Location = new System.Drawing.Point(7, 102);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(32, 24);
            this.button31.TabIndex = 4;
            this.button31.Text = "贵";
            this.button31.UseVisualStyleBackColor = true;
            this.button31.Click += new System.EventHandler(this.button31_Click);
            // 
            // button30
            // 
            this.button30.Font = new System.Drawing.Font("宋体", 10F);
            this.button30.Location = new System.Drawing.Point(287, 79);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(32, 24);
            this.button30.TabIndex = 13;
            this.button30.Text = "云";
            this.button30.UseVisualStyleBackColor = true;
            this.button30.Click += new System.EventHandler(this.button30_Click);
            // 
            // button41
            // 
            this.button41.Font = new System.Drawing.Font("宋体", 10F);
            this.button41.Location = new System.Drawing.Point(7, 125);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(32, 24);
            this.button41.TabIndex = 4;
            this.button41.Text = "藏";
            this.button41.UseVisualStyleBackColor = true;
            this.button41.Click += new System.EventHandler(this.button41_Click);
            // 
            // button20
            // 
            this.button20.Font = new System.Drawing.Font("宋体", 10F);
            this.button20.Location = new System.Drawing.Point(287, 57);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(32, 24);
            this.button20.TabIndex = 13;
            this.button20.Text = "晋";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // button51
            // 
            this.button51.Font = new System.Drawing.Font("宋体", 10F);
            this.button51.Location = new System.Drawing.Point(7, 148);
            this.button51.Name = "button51";
            this.button51.Size = new System.Drawing.Size(32, 24);
            this.button51.TabIndex = 4;
            this.button51.Text = "J";
            this.button51.UseVisualStyleBackColor = true;
            this.button51.Click += new System.EventHandler(this.button51_Click);
            // 
            // btn_9
            // 
            this.btn_9.Font = new System.Drawing.Font("宋体", 10F);
            this.btn_9.Location = new System.Drawing.Point(286, 20);
            this.btn_9.Name = "btn_9";
            this.btn_9.Size = new System.Drawing.Size(32, 24);
            this.btn_9.TabIndex = 13;
            this.btn_9.Text = "9";
            this.btn_9.UseVisualStyleBackColor = true;
            this.btn_9.Click += new System.EventHandler(this.btn_9_Click);
            // 
            // button61
            // 
            this.button61.Font = new System.Drawing.Font("宋体", 10F);
            this.button61.Location = new System.Drawing.Point(7, 171);
            this.button61.Name = "button61";
            this.button61.Size = new System.Drawing.Size(32, 24);
            this.button61.TabIndex = 4;
            this.button61.Text = "T";
            this.button61.UseVisualStyleBackColor = true;
            this.button61.Click += new System.EventHandler(this.button61_Click);
            // 
            // button12
            // 
            this.button12.Font = new System.Drawing.Font("宋体", 10F);
            this.button12.Location = new System.Drawing.Point(38, 56);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(32, 24);
            this.button12.TabIndex = 5;
            this.button12.Text = "津";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // button59
            // 
            this.button59.Font = new System.Drawing.Font("宋体", 10F);
            this.button59.Location = new System.Drawing.Point(256, 148);
            this.button59.Name = "button59";
            this.button59.Size = new System.Drawing.Size(32, 24);
            this.button59.TabIndex = 12;
            this.button59.Text = "R";
            this.button59.UseVisualStyleBackColor = true;
            this.button59.Click += new System.EventHandler(this.button59_Click);
            // 
            // button22
            // 
            this.button22.Font = new System.Drawing.Font("宋体", 10F);
            this.button22.Location = new System.Drawing.Point(38, 79);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(32, 24);
            this.button22.TabIndex = 5;
            this.button22.Text = "豫";
            this.button22.UseVisualStyleBackColor = true;
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // 
            // button49
            // 
            this.button49.Font = new System.Drawing.Font("宋体", 10F);
            this.button49.Location = new System.Drawing.Point(256, 125);
            this.button49.Name = "button49";
            this.button49.Size = new System.Drawing.Size(32, 24);
            this.button49.TabIndex = 12;
            this.button49.Text = "H";
            this.button49.UseVisualStyleBackColor = true;
            this.button49.Click += new System.EventHandler(this.button49_Click);
            // 
            // button32
            // 
            this.button32.Font = new System.Drawing.Font("宋体", 10F);
            this.button32.Location = new System.Drawing.Point(38, 102);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(32, 24);
            this.button32.TabIndex = 5;
            this.button32.Text = "川";
            this.button32.UseVisualStyleBackColor = true;
            this.button32.Click += new System.EventHandler(this.button32_Click);
            // 
            // button39
            // 
            this.button39.Font = new System.Drawing.Font("宋体", 10F);
            this.button39.Location = new System.Drawing.Point(256, 102);
            this.button39.Name = "button39";
            this.button39.Size = new System.Drawing.Size(32, 24);
            this.button39.TabIndex = 12;
            this.button39.Text = "青";
            this.button39.UseVisualStyleBackColor = true;
            this.button39.Click += new System.EventHandler(this.button39_Click);
            // 
            // button42
            // 
            this.button42.Font = new System.Drawing.Font("宋体", 10F);
            this.button42.Location = new System.Drawing.Point(38, 125);
            this.button42.Name = "button42";
            this.button42.Size = new System.Drawing.Size(32, 24);
            this.button42.TabIndex = 5;
            this.button42.Text = "A";
            this.button42.UseVisualStyleBackColor = true;
            this.button42.Click += new System.EventHandler(this.button42_Click);
            // 
            // button29
            // 
            this.button29.Font = new System.Drawing.Font("宋体", 10F);
            this.button29.Location = new System.Drawing.Point(256, 79);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(32, 24);
            this.button29.TabIndex = 12;
            this.button29.Text = "桂";
            this.button29.UseVisualStyleBackColor = true;
            this.button29.Click += new System.EventHandler(this.button29_Click);
            // 
            // button52
            // 
            this.button52.Font = new System.Drawing.Font("宋体", 10F);
            this.button52.Location = new System.Drawing.Point(38, 148);
            this.button52.Name = "button52";
            this.button52.Size = new System.Drawing.Size(32, 24);
            this.button52.TabIndex = 5;
            this.button52.Text = "K";
            this.button52.UseVisualStyleBackColor = true;
            this.button52.Click += new System.EventHandler(this.button52_Click);
            // 
            // button19
            // 
            this.button19.Font = new System.Drawing.Font("宋体", 10F);
            this.button19.Location = new System.Drawing.Point(256, 56);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(32, 24);
            this.button19.TabIndex = 12;
            this.button19.Text = "鄂";
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // button62
            // 
            this.button62.Font = new System.Drawing.Font("宋体", 10F);
            this.button62.Location = new System.Drawing.Point(38, 171);
            this.button62.Name = "button62";
            this.button62.Size = new System.Drawing.Size(32, 24);
            this.button62.TabIndex = 5;
            this.button62.Text = "U";
            this.button62.UseVisualStyleBackColor = true;
            this.button62.Click += new System.EventHandler(this.button62_Click);
            // 
            // btn_8
            // 
            this.btn_8.Font = new System.Drawing.Font("宋体", 10F);
            this.btn_8.Location = new System.Drawing.Point(255, 20);
            this.btn_8.Name = "btn_8";
            this.btn_8.Size = new System.Drawing.Size(32, 24);
            this.btn_8.TabIndex = 12;
            this.btn_8.Text = "8";
            this.btn_8.UseVisualStyleBackColor = true;
            this.btn_8.Click += new System.EventHandler(this.btn_8_Click);
            // 
            // btn_2
            // 
            this.btn_2.Font = new System.Drawing.Font("宋体", 10F);
            this.btn_2.Location = new System.Drawing.Point(69, 20);
            this.btn_2.Name = "btn_2";
            this.btn_2.Size = new System.Drawing.Size(32, 24);
            this.btn_2.TabIndex = 6;
            this.btn_2.Text = "2";
            this.btn_2.UseVisualStyleBackColor = true;
            this.btn_2.Click += new System.EventHandler(this.btn_2_Click);
            // 
            // button13
            // 
            this.button13.Font = new System.Drawing.Font("宋体", 10F);
            this.button13.Location = new System.Drawing.Point(69, 56);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(32, 24);
            this.button13.TabIndex = 6;
            this.button13.Text = "沪";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button58
            // 
            this.button58.Font = new System.Drawing.Font("宋体", 10F);
            this.button58.Location = new System.Drawing.Point(225, 148);
            this.button58.Name = "button58";
            this.button58.Size = new System.Drawing.Size(32, 24);
            this.button58.TabIndex = 11;
            this.button58.Text = "Q";
            this.button58.UseVisualStyleBackColor = true;
            this.button58.Click += new System.EventHandler(this.button58_Click);
            // 
            // button23
            // 
            this.button23.Font = new System.Drawing.Font("宋体", 10F);
            this.button23.Location = new System.Drawing.Point(69, 79);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(32, 24);
            this.button23.TabIndex = 6;
            this.button23.Text = "辽";
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Click += new System.EventHandler(this.button23_Click);
            // 
            // button48
            // 
            this.button48.Font = new System.Drawing.Font("宋体", 10F);
            this.button48.Location = new System.Drawing.Point(225, 125);
            this.button48.Name = "button48";
            this.button48.Size = new System.Drawing.Size(32, 24);
            this.button48.TabIndex = 11;
            this.button48.Text = "G";
            this.button48.UseVisualStyleBackColor = true;
            this.button48.Click += new System.EventHandler(this.button48_Click);
            // 
            // button33
            // 
            this.button33.Font = new System.Drawing.Font("宋体", 10F);
            this.button33.Location = new System.Drawing.Point(69, 102);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(32, 24);
            this.button33.TabIndex = 6;
            this.button33.Text = "渝";
            this.button33.UseVisualStyleBackColor = true;
            this.button33.Click += new System.EventHandler(this.button33_Click);
            // 
            // button38
            // 
            this.button38.Font = new System.Drawing.Font("宋体", 10F);
            this.button38.Location = new System.Drawing.Point(225, 102);
            this.button38.Name = "button38";
            this.button38.Size = new System.Drawing.Size(32, 24);
            this.button38.TabIndex = 11;
            this.button38.Text = "蒙";
            this.button38.UseVisualStyleBackColor = true;
            this.button38.Click += new System.EventHandler(this.button38_Click);
            // 
            // button43
            // 
            this.button43.Font = new System.Drawing.Font("宋体", 10F);
            this.button43.Location = new System.Drawing.Point(69, 125);
            this.button43.Name = "button43";
            this.button43.Size = new System.Drawing.Size(32, 24);
            this.button43.TabIndex = 6;
            this.button43.Text = "B";
            this.button43.UseVisualStyleBackColor = true;
            this.button43.Click += new System.EventHandler(this.button43_Click);
            // 
            // button28
            // 
            this.button28.Font = new System.Drawing.Font("宋体", 10F);
            this.button28.Location = new System.Drawing.Point(225, 79);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(32, 24);
            this.button28.TabIndex = 11;
            this.button28.Text = "粤";
            this.button28.UseVisualStyleBackColor = true;
            this.button28.Click += new System.EventHandler(this.button28_Click);
            // 
            // button53
            // 
            this.button53.Font = new System.Drawing.Font("宋体", 10F);
            this.button53.Location = new System.Drawing.Point(69, 148);
            this.button53.Name = "button53";
            this.button53.Size = new System.Drawing.Size(32, 24);
            this.button53.TabIndex = 6;
            this.button53.Text = "L";
            this.button53.UseVisualStyleBackColor = true;
            this.button53.Click += new System.EventHandler(this.button53_Click);
            // 
            // button18
            // 
            this.button18.Font = new System.Drawing.Font("宋体", 10F);
            this.button18.Location = new System.Drawing.Point(225, 56);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(32, 24);
            this.button18.TabIndex = 11;
            this.button18.Text = "湘";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // button63
            // 
            this.button63.Font = new System.Drawing.Font("宋体", 10F);
            this.button63.Location = new System.Drawing.Point(69, 171);
            this.button63.Name = "button63";
            this.button63.Size = new System.Drawing.Size(32, 24);
            this.button63.TabIndex = 6;
            this.button63.Text = "V";
            this.button63.UseVisualStyleBackColor = true;
            this.button63.Click += new System.EventHandler(this.button63_Click);
            // 
            // btn_7
            // 
            this.btn_7.Font = new System.Drawing.Font("宋体", 10F);
            this.btn_7.Location = new System.Drawing.Point(224, 20);
            this.btn_7.Name = "btn_7";
            this.btn_7.Size = new System.Drawing.Size(32, 24);
            this.btn_7.TabIndex = 11;
            this.btn_7.Text = "7";
            this.btn_7.UseVisualStyleBackColor = true;
            this.btn_7.Click += new System.EventHandler(this.btn_7_Click);
            // 
            // btn_3
            // 
            this.btn_3.Font = new System.Drawing.Font("宋体", 10F);
            this.btn_3.Location = new System.Drawing.Point(100, 20);
            this.btn_3.Name = "btn_3";
            this.btn_3.Size = new System.Drawing.Size(32, 24);
            this.btn_3.TabIndex = 7;
            this.btn_3.Text = "3";
            this.btn_3.UseVisualStyleBackColor = true;
            this.btn_3.Click += new System.EventHandler(this.btn_3_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("宋体", 10F);
            this.button1.Location = new System.Drawing.Point(225, 171);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(32, 24);
            this.button1.TabIndex = 10;
            this.button1.Text = "-";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button67
            // 
            this.button67.Font = new System.Drawing.Font("宋体", 10F);
            this.button67.Location = new System.Drawing.Point(194, 171);
            this.button67.Name = "button67";
            this.button67.Size = new System.Drawing.Size(32, 24);
            this.button67.TabIndex = 10;
            this.button67.Text = "Z";
            this.button67.UseVisualStyleBackColor = true;
            this.button67.Click += new System.EventHandler(this.button67_Click);
            // 
            // button14
            // 
            this.button14.Font = new System.Drawing.Font("宋体", 10F);
            this.button14.Location = new System.Drawing.Point(100, 56);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(32, 24);
            this.button14.TabIndex = 7;
            this.button14.Text = "吉";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // button57
            // 
            this.button57.Font = new System.Drawing.Font("宋体", 10F);
            this.button57.Location = new System.Drawing.Point(194, 148);
            this.button57.Name = "button57";
            this.button57.Size = new System.Drawing.Size(32, 24);
            this.button57.TabIndex = 10;
            this.button57.Text = "P";
            this.button57.UseVisualStyleBackColor = true;
            this.button57.Click += new System.EventHandler(this.button57_Click);
            // 
            // button24
            // 
            this.button24.Font = new System.Drawing.Font("宋体", 10F);
            this.button24.Location = new System.Drawing.Point(100, 79);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(32, 24);
            this.button24.TabIndex = 7;
            this.button24.Text = "苏";
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // button47
            // 
            this.button47.Font = new System.Drawing.Font("宋体", 10F);
            this.button47.Location = new System.Drawing.Point(194, 125);
            this.button47.Name = "button47";
            this.button47.Size = new System.Drawing.Size(32, 24);
            this.button47.TabIndex = 10;
            this.button47.Text = "F";
            this.button47.UseVisualStyleBackColor = true;
            this.button47.Click += new System.EventHandler(this.button47_Click);
            // 
            // button34
            // 
            this.button34.Font = new System.Drawing.Font("宋体", 10F);
            this.button34.Location = new System.Drawing.Point(100, 102);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(32, 24);
            this.button34.TabIndex = 7;
            this.button34.Text = "宁";
            this.button34.UseVisualStyleBackColor = true;
            this.button34.Click += new System.EventHandler(this.button34_Click);
            // 
            // button37
            // 
            this.button37.Font = new System.Drawing.Font("宋体", 10F);
            this.button37.Location = new System.Drawing.Point(194, 102);
            this.button37.Name = "button37";
            this.button37.Size = new System.Drawing.Size(32, 24);
            this.button37.TabIndex = 10;
            this.button37.Text = "琼";
            this.button37.UseVisualStyleBackColor = true;
            this.button37.Click += new System.EventHandler(this.button37_Click);
            // 
            // button44
            // 
            this.button44.Font = new System.Drawing.Font("宋体", 10F);
            this.button44.Location = new System.Drawing.Point(100, 125);
            this.button44.Name = "button44";
            this.button44.Size = new System.Drawing.Size(32, 24);
            this.button44.TabIndex = 7;
            this.button44.Text = "C";
            this.button44.UseVisualStyleBackColor = true;
            this.button44.Click += new System.EventHandler(this.button44_Click);
            // 
            // button27
            // 
            this.button27.Font = new System.Drawing.Font("宋体", 10F);
            this.button27.Location = new System.Drawing.Point(194, 79);
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(32, 24);
            this.button27.TabIndex = 10;
            this.button27.Text = "赣";
            this.button27.UseVisualStyleBackColor = true;
            this.button27.Click += new System.EventHandler(this.button27_Click);
            // 
            // button54
            // 
            this.button54.Font = new System.Drawing.Font("宋体", 10F);
            this.button54.Location = new System.Drawing.Point(100, 148);
            this.button54.Name = "button54";
            this.button54.Size = new System.Drawing.Size(32, 24);
            this.button54.TabIndex = 7;
            this.button54.Text = "M";
            this.button54.UseVisualStyleBackColor = true;
            this.button54.Click += new System.EventHandler(this.button54_Click);
            // 
            // button17
            // 
            this.button17.Font = new System.Drawing.Font("宋体", 10F);
            this.button17.Location = new System.Drawing.Point(194, 56);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(32, 24);
            this.button17.TabIndex = 10;
            this.button17.Text = "皖";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // button64
            // 
            this.button64.Font = new System.Drawing.Font("宋体", 10F);
            this.button64.Location = new System.Drawing.Point(100, 171);
            this.button64.Name = "button64";
            this.button64.Size = new System.Drawing.Size(32, 24);
            this.button64.TabIndex = 7;
            this.button64.Text = "W";
            this.button64.UseVisualStyleBackColor = true;
            this.button64.Click += new System.EventHandler(this.button64_Click);
            // 
            // btn_6
            // 
            this.btn_6.Font = new System.Drawing.Font("宋体", 10F);
            this.btn_6.Location = new System.Drawing.Point(193, 20);
            this.btn_6.Name = "btn_6";
            this.btn_6.Size = new System.Drawing.Size(32, 24);
            this.btn_6.TabIndex = 10;
            this.btn_6.Text = "6";
            this.btn_6.UseVisualStyleBackColor = true;
            this.btn_6.Click += new System.EventHandler(this.btn_6_Click);
            // 
            // btn_4
            // 
            this.btn_4.Font = new System.Drawing.Font("宋体", 10F);
            this.btn_4.Location = new System.Drawing.Point(131, 20);
            this.btn_4.Name = "btn_4";
            this.btn_4.Size = new System.Drawing.Size(32, 24);
            this.btn_4.TabIndex = 8;
            this.btn_4.Text = "4";
            this.btn_4.UseVisualStyleBackColor = true;
            this.btn_4.Click += new System.EventHandler(this.btn_4_Click);
            // 
            // button66
            // 
            this.button66.Font = new System.Drawing.Font("宋体", 10F);
            this.button66.Location = new System.Drawing.Point(162, 171);
            this.button66.Name = "button66";
            this.button66.Size = new System.Drawing.Size(32, 24);
            this.button66.TabIndex = 9;
            this.button66.Text = "Y";
            this.button66.UseVisualStyleBackColor = true;
            this.button66.Click += new System.EventHandler(this.button66_Click);
            // 
            // button15
            // 
            this.button15.Font = new System.Drawing.Font("宋体", 10F);
            this.button15.Location = new System.Drawing.Point(131, 56);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(32, 24);
            this.button15.TabIndex = 8;
            this.button15.Text = "冀";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // button56
            // 
            this.button56.Font = new System.Drawing.Font("宋体", 10F);
            this.button56.Location = new System.Drawing.Point(162, 148);
            this.button56.Name = "button56";
            this.button56.Size = new System.Drawing.Size(32, 24);
            this.button56.TabIndex = 9;
            this.button56.Text = "O";
            this.button56.UseVisualStyleBackColor = true;
            this.button56.Click += new System.EventHandler(this.button56_Click);
            // 
            // button25
            // 
            this.button25.Font = new System.Drawing.Font("宋体", 10F);
            this.button25.Location = new System.Drawing.Point(131, 79);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(32, 24);
            this.button25.TabIndex = 8;
            this.button25.Text = "浙";
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // 
            // button46
            // 
            this.button46.Font = new System.Drawing.Font("宋体", 10F);
            this.button46.Location = new System.Drawing.Point(162, 125);
            this.button46.Name = "button46";
            this.button46.Size = new System.Drawing.Size(32, 24);
            this.button46.TabIndex = 9;
            this.button46.Text = "E";
            this.button46.UseVisualStyleBackColor = true;
            this.button46.Click += new System.EventHandler(this.button46_Click);
            // 
            // button35
            // 
            this.button35.Font = new System.Drawing.Font("宋体", 10F);
            this.button35.Location = new System.Drawing.Point(131, 102);
            this.button35.Name = "button35";
            this.button35.Size = new System.Drawing.Size(32, 24);
            this.button35.TabIndex = 8;
            this.button35.Text = "甘";
            this.button35.UseVisualStyleBackColor = true;
            this.button35.Click += new System.EventHandler(this.button35_Click);
            // 
            // button36
            // 
            this.button36.Font = new System.Drawing.Font("宋体", 10F);
            this.button36.Location = new System.Drawing.Point(162, 102);
            this.button36.Name = "button36";
            this.button36.Size = new System.Drawing.Size(32, 24);
            this.button36.TabIndex = 9;
            this.button36.Text = "陕";
            this.button36.UseVisualStyleBackColor = true;
            this.button36.Click += new System.EventHandler(this.button36_Click);
            // 
            // button45
            // 
            this.button45.Font = new System.Drawing.Font("宋体", 10F);
            this.button45.Location = new System.Drawing.Point(131, 125);
            this.button45.Name = "button45";
            this.button45.Size = new System.Drawing.Size(32, 24);
            this.button45.TabIndex = 8;
            this.button45.Text = "D";
            this.button45.UseVisualStyleBackColor = true;
            this.button45.Click += new System.EventHandler(this.button45_Click);
            // 
            // button26
            // 
            this.button26.Font = new System.Drawing.Font("宋体", 10F);
            this.button26.Location = new System.Drawing.Point(162, 79);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(32, 24);
            this.button26.TabIndex = 9;
            this.button26.Text = "闽";
            this.button26.UseVisualStyleBackColor = true;
            this.button26.Click += new System.EventHandler(this.button26_Click);
            // 
            // button55
            // 
            this.button55.Font = new System.Drawing.Font("宋体", 10F);
            this.button55.Location = new System.Drawing.Point(131, 148);
            this.button55.Name = "button55";
            this.button55.Size = new System.Drawing.Size(32, 24);
            this.button55.TabIndex = 8;
            this.button55.Text = "N";
            this.button55.UseVisualStyleBackColor = true;
            this.button55.Click += new System.EventHandler(this.button55_Click);
            // 
            // button16
            // 
            this.button16.Font = new System.Drawing.Font("宋体", 10F);
            this.button16.Location = new System.Drawing.Point(162, 56);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(32, 24);
            this.button16.TabIndex = 9;
            this.button16.Text = "鲁";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // button65
            // 
            this.button65.Font = new System.Drawing.Font("宋体", 10F);
            this.button65.Location = new System.Drawing.Point(131, 171);
            this.button65.Name = "button65";
            this.button65.Size = new System.Drawing.Size(32, 24);
            this.button65.TabIndex = 8;
            this.button65.Text = "X";
            this.button65.UseVisualStyleBackColor = true;
            this.button65.Click += new System.EventHandler(this.button65_Click);
            // 
            // btn_5
            // 
            this.btn_5.Font = new System.Drawing.Font("宋体", 10F);
            this.btn_5.Location = new System.Drawing.Point(162, 20);
            this.btn_5.Name = "btn_5";
            this.btn_5.Size = new System.Drawing.Size(32, 24);
            this.btn_5.TabIndex = 9;
            this.btn_5.Text = "5";
            this.btn_5.UseVisualStyleBackColor = true;
            this.btn_5.Click += new System.EventHandler(this.btn_5_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10F);
            this.label1.Location = new System.Drawing.Point(55, 307);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "所选车牌号：";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.dv_list);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.tb_py);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Location = new System.Drawing.Point(2, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(655, 380);
            this.panel1.TabIndex = 11;
            // 
            // dv_list
            // 
            this.dv_list.AllowUserToAddRows = false;
            this.dv_list.AllowUserToDeleteRows = false;
            this.dv_list.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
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
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(230)))), ((int)(((byte)(246)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlDarkDark;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dv_list.DefaultCellStyle = dataGridViewCellStyle2;
            this.dv_list.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(149)))), ((int)(((byte)(189)))));
            this.dv_list.Location = new System.Drawing.Point(6, 41);
            this.dv_list.MultiSelect = false;
            this.dv_list.Name = "dv_list";
            this.dv_list.ReadOnly = false;
            this.dv_list.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(230)))), ((int)(((byte)(246)))));
            this.dv_list.RowTemplate.Height = 23;
            this.dv_list.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_list.Size = new System.Drawing.Size(269, 278);
            this.dv_list.StandardTab = true;
            this.dv_list.TabIndex = 29;
            this.dv_list.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dv_list_RowPostPaint);
            this.dv_list.DoubleClick += new System.EventHandler(this.dv_list_DoubleClick);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.button5);
            this.panel2.Controls.Add(this.button4);
            this.panel2.Controls.Add(this.button3);
            this.panel2.Controls.Add(this.button2);
            this.panel2.Location = new System.Drawing.Point(6, 326);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(269, 43);
            this.panel2.TabIndex = 14;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(201, 10);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(62, 23);
            this.button5.TabIndex = 3;
            this.button5.Text = "退    出";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(135, 10);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(62, 23);
            this.button4.TabIndex = 2;
            this.button4.Text = "删    除";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(69, 10);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(62, 23);
            this.button3.TabIndex = 1;
            this.button3.Text = "修    改";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(3, 10);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(62, 23);
            this.button2.TabIndex = 0;
            this.button2.Text = "增    加";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // tb_py
            // 
            this.tb_py.Font = new System.Drawing.Font("宋体", 10F);
            this.tb_py.Location = new System.Drawing.Point(99, 9);
            this.tb_py.Name = "tb_py";
            this.tb_py.Size = new System.Drawing.Size(119, 23);
            this.tb_py.TabIndex = 1;
            this.tb_py.TextChanged += new System.EventHandler(this.tb_py_TextChanged);
            this.tb_py.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_py_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10F);
            this.label2.Location = new System.Drawing.Point(60, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 12;
            this.label2.Text = "查询：";
            // 
            // frm_carid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(212)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(658, 388);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frm_carid";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "车号查询";
            this.Load += new System.EventHandler(this.frm_carid_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_list)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btn_0;
        private System.Windows.Forms.Button btn_1;
        private System.Windows.Forms.Button button60;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button50;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Button button40;
        private System.Windows.Forms.Button button31;
        private System.Windows.Forms.Button button30;
        private System.Windows.Forms.Button button41;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Button button51;
        private System.Windows.Forms.Button btn_9;
        private System.Windows.Forms.Button button61;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button59;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Button button49;
        private System.Windows.Forms.Button button32;
        private System.Windows.Forms.Button button39;
        private System.Windows.Forms.Button button42;
        private System.Windows.Forms.Button button29;
        private System.Windows.Forms.Button button52;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Button button62;
        private System.Windows.Forms.Button btn_8;
        private System.Windows.Forms.Button btn_2;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button58;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Button button48;
        private System.Windows.Forms.Button button33;
        private System.Windows.Forms.Button button38;
        private System.Windows.Forms.Button button43;
        private System.Windows.Forms.Button button28;
        private System.Windows.Forms.Button button53;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Button button63;
        private System.Windows.Forms.Button btn_7;
        private System.Windows.Forms.Button btn_3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button67;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button57;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Button button47;
        private System.Windows.Forms.Button button34;
        private System.Windows.Forms.Button button37;
        private System.Windows.Forms.Button button44;
        private System.Windows.Forms.Button button27;
        private System.Windows.Forms.Button button54;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Button button64;
        private System.Windows.Forms.Button btn_6;
        private System.Windows.Forms.Button btn_4;
        private System.Windows.Forms.Button button66;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button56;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.Button button46;
        private System.Windows.Forms.Button button35;
        private System.Windows.Forms.Button button36;
        private System.Windows.Forms.Button button45;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.Button button55;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button button65;
        private System.Windows.Forms.Button btn_5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox tb_ch;
        public System.Windows.Forms.TextBox tb_py;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button7;
        public System.Windows.Forms.DataGridView dv_list;
    }
}
