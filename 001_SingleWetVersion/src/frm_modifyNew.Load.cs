/*
 * Sets up the weighing-record edit form when it loads. The Load handler shows only the fields that
 * the global field map names and gives them their labels. It fills the grid from the saver table,
 * applies colours from Options.ini and get_color, loads button images, and applies rights and
 * read-only rules. Depending on baseclass.parameter.btnstate, it then either loads an existing
 * record through cxtmpku or generates a fresh record id. The shared map
 * baseclass.paramaterset.ls_new_oldfield pairs a display name in column 0 with the stored field
 * name in column 1; get_newfld and get_query both read it. The form stays pinned where it loaded
 * and cancels any close until baseclass.parameter.str_close is "close".
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;

using AxJHCom2012;
using System.Text;
using grproLib;
using System.Data;
using System.Media;
using System.ServiceModel;

namespace SingleWetVersion
{
	public partial class frm_modifyNew : System.Windows.Forms.Form
	
	{

        /// <summary>
        /// Reusable output buffer for the profile-string reads in set_dgv_color; each read
        /// overwrites the previous value, and reads are capped at 255 characters.
        /// </summary>
        public System.Text.StringBuilder ls_para = new StringBuilder();
        /// <summary>
        /// Options.ini in the application's startup folder, the file set_dgv_color reads its colour
        /// keys from.
        /// </summary>
        public string ls_filepath = Application.StartupPath + "\\Options.ini";

        /// <summary>
        /// Form location captured in the Load handler; frm_modifyNew_Move writes it back on every
        /// move so the form cannot be dragged away.
        /// </summary>
        private System.Drawing.Point point;
        private bool issave = false;
        private bool lb_paizhao = false;
        private string str_msibang = "";
        private string str_psibang = "";
        private string str_mz_time = "";
        private string str_pz_time = "";
        /// <summary>
        /// Four-slot array; nothing in this part of the class fills it.
        /// </summary>
        private string[] ls_savefile = new string[4];
        private double db_mz = 0;
        private double db_pz = 0;
        private double db_price = 0;
        private double db_je = 0;
        private double db_kz = 0;
        private double db_kl = 0;
        private double ld_DQzz;
        private string str_MorP = "";

        private int m_dwDevNum = 4;

        /// <summary>
        /// 42-by-2 string table; it is not read or written by the methods here.
        /// </summary>
        private string[,] ls_oldnewitem = new string[42, 2];

        public bool check_guobangfei = true;

        bool mpjh = false;
        bool lstpic=false;

        string ls_oldcontractid = "";

        string ls_oldshouhuo = "";

        /// <summary>
        /// Numeric "old" values start as "0" rather than empty, presumably so they parse as numbers
        /// before a record is loaded; the text and date values start empty.
        /// </summary>
        string ls_oldjz = "0";

        string ls_oldjine = "0";

        string ls_oldplanid = "";

        string ls_payamount = "0";

        string ls_oldsdate = "";

        string ls_oldstime = "";

        string ls_oldmztime = "";

        string ls_oldpztime = "";

        string ls_sdate = "";

        string ls_stime = "";

        string ls_mztime = "";

        string ls_pztime = "";

        private System.ComponentModel.IContainer components;
        private AxJHCom2012.AxJHComm2012 jhcom;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl_gg;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox tb_13;
        private System.Windows.Forms.TextBox tb_kl;
        private System.Windows.Forms.TextBox tb_11;
        private System.Windows.Forms.TextBox tb_9;
        private System.Windows.Forms.TextBox tb_10;
        private System.Windows.Forms.TextBox tb_8;
        private System.Windows.Forms.Label lbl_amount;
        private System.Windows.Forms.Label lbl_price;
        private System.Windows.Forms.Label lbl_kz;
        private System.Windows.Forms.Label lbl_jz;
        private System.Windows.Forms.Label lbl_pz;
        private System.Windows.Forms.Label lbl_mz;
        private System.Windows.Forms.Label lbl_carid;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lbl_by2;
        private System.Windows.Forms.TextBox tb_1;
        private System.Windows.Forms.Label lbl_receive;
        private System.Windows.Forms.Label lbl_send;
        private System.Windows.Forms.Label lbl_hname;
        private System.Windows.Forms.Label lbl_kind;
        private System.Windows.Forms.Label lbl_by1;
        private System.Windows.Forms.Label lbl_xh;
        private System.Windows.Forms.TextBox tb_42;
        protected System.Windows.Forms.Label lbl_Cardid;
        private System.Windows.Forms.GroupBox gb_show;
        public System.Windows.Forms.Label lb_msg;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TextBox tb_33;
        private System.Windows.Forms.Label lbl_by19;
        private System.Windows.Forms.TextBox tb_32;
        private System.Windows.Forms.Label lbl_by20;
        private System.Windows.Forms.TextBox tb_28;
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
        private System.Windows.Forms.TextBox tb_16;
        private System.Windows.Forms.TextBox tb_17;
        private System.Windows.Forms.Label lbl_by3;
        private System.Windows.Forms.Label lbl_by4;
        private System.Windows.Forms.DataGridView dv_list;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox tb_38;
        private System.Windows.Forms.Label lbl_by24;
        private System.Windows.Forms.Label lbl_by25;
        private System.Windows.Forms.TextBox tb_37;
        private System.Windows.Forms.TextBox tb_36;
        private System.Windows.Forms.Label lbl_by22;
        private System.Windows.Forms.Label lbl_by21;
        private System.Windows.Forms.TextBox tb_34;
        private System.Windows.Forms.TextBox tb_35;
        private System.Windows.Forms.Label lbl_by23;
        private System.Windows.Forms.Label lbl_contractId;
        private System.Windows.Forms.TextBox tb_41;
        private System.Windows.Forms.TextBox tb_40;
        private System.Windows.Forms.Label lbl_balance;
        private System.Windows.Forms.TextBox tb_39;
        private System.Windows.Forms.Label lbl_moistureContent;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_MoistureRate;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.TextBox tb_findxh;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox tb_7;
        public System.Windows.Forms.TextBox tb_2;
        public System.Windows.Forms.TextBox tb_5;
        public System.Windows.Forms.TextBox tb_3;
        public System.Windows.Forms.TextBox tb_4;
        public System.Windows.Forms.TextBox tb_6;
        public System.Windows.Forms.TextBox tb_12;
        public System.Windows.Forms.TextBox tb_15;
        public System.Windows.Forms.TextBox tb_14;
        private System.Windows.Forms.TextBox tb_43;
        private System.Windows.Forms.Label lbl_freight;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtp_stime;
        private System.Windows.Forms.DateTimePicker dtp_sdate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtp_pzrq;
        private System.Windows.Forms.DateTimePicker dtp_mzrq;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;

		public frm_modifyNew()
		{
			// Must run first, because every control referenced by the Load handler is created
			// here.
			InitializeComponent();
		}

        private void kill_proc()
        {
            // Collects every running process with this hard-coded name; with none, the length
            // check below skips the loop.
            Process[] myproc = Process.GetProcessesByName("衡安称重管理软件单机版");
            if (myproc.Length != 0)
            {
                for (int i = 0; i < myproc.Length; i++)
                {
                    // A responsive process is first asked to close its main window; a hung or
                    // already-exited one goes straight to Kill.
                    if (myproc[i].Responding && !myproc[i].HasExited)
                    {
                        myproc[i].CloseMainWindow();
                        // HasExited is checked immediately after the close request with no wait,
                        // so a process that does not exit at once is killed anyway.
                        if (!myproc[i].HasExited)
                            myproc[i].Kill();
                    }
                    else
                    {
                        myproc[i].Kill();
                    }
                }
            }
        }

        private void init_image()
        {
            try
            {

                // Images are loaded from an image folder next to the executable, one file per
                // button.
                string ls_image = Application.StartupPath + "/image/";
                button1.Image = Image.FromFile(ls_image + "确定.png");
                button2.Image = Image.FromFile(ls_image + "打印.png");
                button3.Image = Image.FromFile(ls_image + "刷新.png");
                button4.Image = Image.FromFile(ls_image + "补打.png");
                button5.Image = Image.FromFile(ls_image + "退出.png");
                button8.Image = Image.FromFile(ls_image + "查询.png");

            }
            catch(Exception er)
            {

                // Any missing or unreadable image ends the whole try, so the buttons after the
                // failing one keep no image; the user sees a single warning and loading continues.
                string msg = er.Message.ToString();
                MessageBox.Show(msg+"图标加载失败", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            
        }

        private void frm_modifyNew_Load(object sender, System.EventArgs e)
        {
            // Fills the parent and records the current location for frm_modifyNew_Move to restore.
            this.Dock = DockStyle.Fill;
            this.AllowDrop = false;
            this.point = this.Location;
            // Labels and visibility come first, from the field map, before data and colours are
            // applied.
            init_label();
            init_gridview();
            set_dgv_color();

            // Textbox colours are looked up by the same label tags that init_label used.
            set_txt_color();

            // init_read may unlock tb_8 and tb_9 for typing, depending on a day-based code, a
            // right, or back-fill mode.
            init_read();

            init_image();

            init_right();

            // checkBox1 mirrors the gs_zeroTare setting: checked only when it is exactly "0",
            // unchecked for any other value, including an empty one.
            if (baseclass.paramaterset.gs_zeroTare == "0")
            {
                checkBox1.Checked = true;
            }
            else
            {
                checkBox1.Checked = false;
            }

            this.BringToFront();


            // The mode string set elsewhere picks the path. The first literal loads the record
            // whose id is in str_id; the second generates a new id. Any other value leaves tb_1 as
            // the designer set it.
            if (baseclass.parameter.btnstate == "修改")
            {
                cxtmpku(baseclass.parameter.str_id);
            }
            else if (baseclass.parameter.btnstate == "补录")
            {
                // gs_xuhao "1" selects the sequential per-scale numbering in init_id; any other
                // value uses the date-prefixed numbering in init_sid.
                if (baseclass.paramaterset.gs_xuhao == "1")
                {
                    init_id();
                }
                else
                {
                   init_sid();
                }
            }
        }

        void init_right()
        {
            // Right number 30 is checked against the user's rights string; only an explicit "0"
            // disables button4, and any other return leaves it as designed.
            if (baseclass.opDataBase.has_right_normal(baseclass.paramaterset.gs_right, 30) == "0")
            {
                button4.Enabled = false;
            }
        }

     


        private void init_parameterset()
        {
            // Copies two settings from the jhcom control into the global parameters, where
            // init_pic later reads the threshold as a number.
            baseclass.paramaterset.gs_kg_t = jhcom.kg_t;

            baseclass.paramaterset.gs_jianceqidian = jhcom.JianCheQD.ToString();

        }

        private void init_pic()
        {
            
            // gs_jianceqidian must parse as a double or Convert throws here. If jhcom.Value is
            // NaN, neither comparison is true and lstpic keeps its previous value.
            if (jhcom.Value >=Convert.ToDouble(baseclass.paramaterset.gs_jianceqidian))
            {
                lstpic = true;
            }
            else if (jhcom.Value < Convert.ToDouble(baseclass.paramaterset.gs_jianceqidian))
            {
                lstpic = false;
            }

            // load_pic receives true when the reading is at or above the threshold and false when
            // it is below.
            load_pic(lstpic);
            
        }

        private void init_read()
        {

            // Unlocks the gross and tare boxes when gs_shuru equals day times two plus month, or
            // when the user holds right 36. For example, on day 15 of month 3 the expected string
            // is "33".
            if (baseclass.paramaterset.gs_shuru == (Convert.ToInt16(DateTime.Now.Day.ToString()) * 2 + Convert.ToInt16(DateTime.Now.Month.ToString())).ToString() || baseclass.opDataBase.has_right_normal(baseclass.paramaterset.gs_right,36)=="1")
            {
                this.tb_8.ReadOnly = false;
                this.tb_9.ReadOnly = false;
            }

            // Back-fill mode always unlocks both boxes, whatever the code or right.
            if (baseclass.parameter.btnstate == "补录")
            {
                this.tb_8.ReadOnly = false;
                this.tb_9.ReadOnly = false;
            }

        }

        private void set_dgv_color()
        {
            // There is no try here: a non-numeric value in the ini file makes Convert.ToInt32
            // throw out of the Load handler. The default 16777215 is 0xFFFFFF, which cl turns into
            // white.
            baseclass.VideoOperate.GetPrivateProfileString("Color", "DataBackColor", "16777215", ls_para, 255, ls_filepath);
            Int32 li_dbc = Convert.ToInt32(ls_para.ToString());
            dv_list.BackgroundColor = cl(li_dbc);

            // The same buffer is reused; the read overwrites the background value before it is
            // parsed again.
            baseclass.VideoOperate.GetPrivateProfileString("Color", "DataForeColor", "1677215", ls_para, 255, ls_filepath);
            li_dbc = Convert.ToInt32(ls_para.ToString());
            dv_list.ForeColor = cl(li_dbc);

        }

        /// <summary>
        /// Unpacks an integer with red in the low byte. Bits 0-7 go to red, 8-15 to green and 16-23
        /// to blue, because FromArgb takes red, green, blue in that order. For example, 255
        /// (0x0000FF) gives pure red, and any bits above 23 are ignored.
        /// </summary>
        private Color cl(Int32 i_color)
        {
            Int32 b = i_color & 255;
            Int32 g = i_color >> 8 & 255;
            Int32 r = i_color >> 16 & 255;
            return Color.FromArgb(b, g, r);
        }

        private Int32 cvalue(Color cl)
        {

            // ToArgb packs alpha, red, green, blue from high byte to low, so the local b holds
            // blue and r holds red.
            Int32 li_argb = cl.ToArgb();

            Int32 b = li_argb & 255;
            Int32 g = li_argb >> 8 & 255;
            Int32 r = li_argb >> 16 & 255;

            // Swaps red into the low byte, the inverse of cl. For example, pure red has ARGB
            // 0xFFFF0000, giving b=0, g=0, r=255, and the method returns 255; cl(255) yields red
            // again. Alpha is dropped.
            return b << 16 | g << 8 | r;
            

        }

        /// <summary>
        /// Opens a full colour picker starting at black. OK returns the chosen colour; any other
        /// result returns white, so a cancelled pick cannot be told apart from choosing white.
        /// </summary>
        private Color cldiag()
        {
            ColorDialog cd = new ColorDialog();


            cd.AllowFullOpen = true;
            cd.FullOpen = true;
            cd.ShowHelp = true;
            cd.Color = Color.Black;

            DialogResult s = cd.ShowDialog();

            if (s == DialogResult.OK)
            {
                return cd.Color;


            }

            return Color.White;
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL string literal; null
        /// becomes the empty string. For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string sql_text(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void init_gridview()
        {
            try
            {
                // ls_use is a comma-terminated column list, and its final character is cut off.
                // For example, "a,b," becomes "select a,b from ...". An empty ls_use makes
                // Substring throw, which the catch below reports. Rows are limited to cs=0 and the
                // current scale number, newest id first.
                string ls_query = "select " + baseclass.paramaterset.ls_use.Substring(0, baseclass.paramaterset.ls_use.Length - 1) + " from saver where cs=0 and ScaleNumber='" + sql_text(baseclass.paramaterset.gs_taihao) + "'   order by id desc ";

                DataTable dt = baseclass.opDataBase.GetTable(ls_query);

                // With no matching rows, one blank row is added so the grid still shows its
                // columns rather than an empty surface.
                if (dt.Rows.Count <= 0)
                {
                    dt.Rows.Add(dt.NewRow());
                }

                dv_list.DataSource = dt;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message + "列表数据加载失败", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            
        }


        //隐藏需要隐藏的列

        private void hid_column()
        {
            // gs_ListNotdisp has the same comma-terminated format as ls_use. For example, "a,b,"
            // hides columns a and b. Each name must match a grid column name exactly.
            if (baseclass.paramaterset.gs_ListNotdisp.Length > 0)
            {
                string ls_disp = baseclass.paramaterset.gs_ListNotdisp.Substring(0, baseclass.paramaterset.gs_ListNotdisp.Length - 1);

                char[] charSeparator = new char[] { ',' };

                string[] result;

                result = ls_disp.Split(charSeparator);

                for (int i = 0; i < result.Length; i++)
                {
                    dv_list.Columns[result[i]].Visible = false;
                }
            }
           
        }



        public string get_query()
        {
            string ls_query = "";

         string ls_query_all="";

         // Scans a fixed 54 rows, so the map must have at least 54. Rows with a null display name
         // are skipped, and each kept row adds "stored as display," to the list.
         for (int i = 0; i < 54; i++)
            {
                if (baseclass.paramaterset.ls_new_oldfield[i,0] != null)
                {
                    ls_query = "";
                    ls_query = baseclass.paramaterset.ls_new_oldfield[i, 1] + " as " + baseclass.paramaterset.ls_new_oldfield[i, 0];
                        // Every entry ends in a comma, so the result has the same trailing comma
                        // that callers such as init_gridview strip from ls_use. For example, a row
                        // ["Plate","f2"] adds "f2 as Plate,".
                        ls_query_all = ls_query_all + ls_query + ",";
                    
                }


            }


            return ls_query_all;
        }

        //根据控件的TAG标签确定评数据里存储的字段名并赋值给LABEL的TEXT

        string get_newfld(string tag)
        {

            string retfld = "";

            // Length/2 is the row count, because the map has two columns. The first row whose
            // stored name equals the tag wins.
            for (int i = 0; i < baseclass.paramaterset.ls_new_oldfield.Length/2; i++)
            {
                if (baseclass.paramaterset.ls_new_oldfield[i, 1].ToString() == tag)
                {
                    retfld = baseclass.paramaterset.ls_new_oldfield[i, 0].ToString();
                    break;
                }
            }

            // ":" is appended even when nothing matched, so a bare ":" is the signal init_label
            // uses to hide an unmapped field.
            return retfld+":";

        }

//隐藏不必要的LABEL和label

        void init_label()
        {

            // Each label's Tag holds a stored field name. The label gets the mapped display name
            // plus a colon and is hidden together with its textbox when the field is not in the
            // map. A Tag left null would throw on ToString.
            this.lbl_Cardid.Text = get_newfld(this.lbl_Cardid.Tag.ToString());
            if (this.lbl_Cardid.Text == ":")
            {
                this.lbl_Cardid.Visible = false;
                this.tb_42.Visible = false;
            }
            else
            {
                this.lbl_Cardid.Visible = true;
                this.tb_42.Visible = true;
            }


            this.lbl_xh.Text = get_newfld(this.lbl_xh.Tag.ToString());
            if (this.lbl_xh.Text == ":")
            {
                this.lbl_xh.Visible = false;
                this.tb_1.Visible = false;
            }
            else
            {
                this.lbl_xh.Visible = true;
                this.tb_1.Visible = true;
            }
            this.lbl_kind.Text = get_newfld(this.lbl_kind.Tag.ToString());
            if (this.lbl_kind.Text == ":")
            {
                this.lbl_kind.Visible = false;
                this.tb_6.Visible = false;
            }
            else
            {
                this.lbl_kind.Visible = true;
                this.tb_6.Visible = true;
            }
            this.lbl_hname.Text = get_newfld(this.lbl_hname.Tag.ToString());
            if (this.lbl_hname.Text == ":")
            {
                this.lbl_hname.Visible = false;
                this.tb_3.Visible = false;
            }
            else
            {
                this.lbl_hname.Visible = true;
                this.tb_3.Visible = true;
            }

            this.lbl_gg.Text = get_newfld(this.lbl_gg.Tag.ToString());
            if (this.lbl_gg.Text == ":")
            {
                this.lbl_gg.Visible = false;
                this.tb_7.Visible = false;
            }
            else
            {
                this.lbl_gg.Visible = true;
                this.tb_7.Visible = true;
            }

            this.lbl_send.Text = get_newfld(this.lbl_send.Tag.ToString());
            if (this.lbl_send.Text == ":")
            {
                this.lbl_send.Visible = false;
                this.tb_4.Visible = false;
            }
            else
            {
                this.lbl_send.Visible = true;
                this.tb_4.Visible = true;
            }
            this.lbl_receive.Text = get_newfld(this.lbl_receive.Tag.ToString());
            if (this.lbl_receive.Text == ":")
            {
                this.lbl_receive.Visible = false;
                this.tb_5.Visible = false;
            }
            else
            {
                this.lbl_receive.Visible = true;
                this.tb_5.Visible = true;
            }

            this.lbl_carid.Text = get_newfld(this.lbl_carid.Tag.ToString());
            if (this.lbl_carid.Text == ":")
            {
                this.lbl_carid.Visible = false;
                this.tb_2.Visible = false;
            }
            else
            {
                this.lbl_carid.Visible = true;
                this.tb_2.Visible = true;
            }

            this.lbl_mz.Text = get_newfld(this.lbl_mz.Tag.ToString());
            if (this.lbl_mz.Text == ":")
            {
                this.lbl_mz.Visible = false;
                this.tb_8.Visible = false;
            }
            else
            {
                this.lbl_mz.Visible = true;
                this.tb_8.Visible = true;
            }

            this.lbl_pz.Text = get_newfld(this.lbl_pz.Tag.ToString());
            if (this.lbl_pz.Text == ":")
            {
                this.lbl_pz.Visible = false;
                this.tb_9.Visible = false;
            }
            else
            {
                this.lbl_pz.Visible = true;
                this.tb_9.Visible = true;
            }

            this.lbl_jz.Text = get_newfld(this.lbl_jz.Tag.ToString());
            if (this.lbl_jz.Text == ":")
            {
                this.lbl_jz.Visible = false;
                this.tb_10.Visible = false;
            }
            else
            {
                this.lbl_jz.Visible = true;
                this.tb_10.Visible = true;
            }


            // The deduction field controls two textboxes, tb_11 and tb_kl, which are shown or
            // hidden together.
            this.lbl_kz.Text = get_newfld(this.lbl_kz.Tag.ToString());
            if (this.lbl_kz.Text == ":")
            {
                this.lbl_kz.Visible = false;
                this.tb_11.Visible = false;
                this.tb_kl.Visible = false;
            }
            else
            {
                this.lbl_kz.Visible = true;
                this.tb_11.Visible = true;
                this.tb_kl.Visible = true;
            }

            this.lbl_price.Text = get_newfld(this.lbl_price.Tag.ToString());
            if (this.lbl_price.Text == ":")
            {
                this.lbl_price.Visible = false;
                this.tb_12.Visible = false;
            }
            else
            {
                this.lbl_price.Visible = true;
                this.tb_12.Visible = true;
            }


            this.lbl_amount.Text = get_newfld(this.lbl_amount.Tag.ToString());
            if (this.lbl_amount.Text == ":")
            {
                this.lbl_amount.Visible = false;
                this.tb_13.Visible = false;
            }
            else
            {
                this.lbl_amount.Visible = true;
                this.tb_13.Visible = true;
            }

            this.lbl_by1.Text = get_newfld(this.lbl_by1.Tag.ToString());
            if (this.lbl_by1.Text == ":")
            {
                this.lbl_by1.Visible = false;
                this.tb_14.Visible = false;
            }
            else
            {
                this.lbl_by1.Visible = true;
                this.tb_14.Visible = true;
            }

            this.lbl_by2.Text = get_newfld(this.lbl_by2.Tag.ToString());
            if (this.lbl_by2.Text == ":")
            {
                this.lbl_by2.Visible = false;
                this.tb_15.Visible = false;
            }
            else
            {
                this.lbl_by2.Visible = true;
                this.tb_15.Visible = true;
            }

            this.lbl_by3.Text = get_newfld(this.lbl_by3.Tag.ToString());
            if (this.lbl_by3.Text == ":")
            {
                this.lbl_by3.Visible = false;
                this.tb_16.Visible = false;
            }
            else
            {
                this.lbl_by3.Visible = true;
                this.tb_16.Visible = true;
            }

            this.lbl_by4.Text = get_newfld(this.lbl_by4.Tag.ToString());
            if (this.lbl_by4.Text == ":")
            {
                this.lbl_by4.Visible = false;
                this.tb_17.Visible = false;
            }
            else
            {
                this.lbl_by4.Visible = true;
                this.tb_17.Visible = true;
            }

            this.lbl_by5.Text = get_newfld(this.lbl_by5.Tag.ToString());
            if (this.lbl_by5.Text == ":")
            {
                this.lbl_by5.Visible = false;
                this.tb_18.Visible = false;
            }
            else
            {
                this.lbl_by5.Visible = true;
                this.tb_18.Visible = true;
            }

            this.lbl_by6.Text = get_newfld(this.lbl_by6.Tag.ToString());
            if (this.lbl_by6.Text == ":")
            {
                this.lbl_by6.Visible = false;
                this.tb_19.Visible = false;
            }
            else
            {
                this.lbl_by6.Visible = true;
                this.tb_19.Visible = true;
            }

            this.lbl_by7.Text = get_newfld(this.lbl_by7.Tag.ToString());
            if (this.lbl_by7.Text == ":")
            {
                this.lbl_by7.Visible = false;
                this.tb_20.Visible = false;
            }
            else
            {
                this.lbl_by7.Visible = true;
                this.tb_20.Visible = true;
            }

            this.lbl_by8.Text = get_newfld(this.lbl_by8.Tag.ToString());
            if (this.lbl_by8.Text == ":")
            {
                this.lbl_by8.Visible = false;
                this.tb_21.Visible = false;
            }
            else
            {
                this.lbl_by8.Visible = true;
                this.tb_21.Visible = true;
            }

            this.lbl_by9.Text = get_newfld(this.lbl_by9.Tag.ToString());
            if (this.lbl_by9.Text == ":")
            {
                this.lbl_by9.Visible = false;
                this.tb_22.Visible = false;
            }
            else
            {
                this.lbl_by9.Visible = true;
                this.tb_22.Visible = true;
            }

            this.lbl_by10.Text = get_newfld(this.lbl_by10.Tag.ToString());
            if (this.lbl_by10.Text == ":")
            {
                this.lbl_by10.Visible = false;
                this.tb_23.Visible = false;
            }
            else
            {
                this.lbl_by10.Visible = true;
                this.tb_23.Visible = true;
            }

            this.lbl_by11.Text = get_newfld(this.lbl_by11.Tag.ToString());
            if (this.lbl_by11.Text == ":")
            {
                this.lbl_by11.Visible = false;
                this.tb_24.Visible = false;
            }
            else
            {
                this.lbl_by11.Visible = true;
                this.tb_24.Visible = true;
            }

            this.lbl_by12.Text = get_newfld(this.lbl_by12.Tag.ToString());
            if (this.lbl_by12.Text == ":")
            {
                this.lbl_by12.Visible = false;
                this.tb_25.Visible = false;
            }
            else
            {
                this.lbl_by12.Visible = true;
                this.tb_25.Visible = true;
            }

            this.lbl_by13.Text = get_newfld(this.lbl_by13.Tag.ToString());
            if (this.lbl_by13.Text == ":")
            {
                this.lbl_by13.Visible = false;
                this.tb_26.Visible = false;
            }
            else
            {
                this.lbl_by13.Visible = true;
                this.tb_26.Visible = true;
            }

            this.lbl_by14.Text = get_newfld(this.lbl_by14.Tag.ToString());
            if (this.lbl_by14.Text == ":")
            {
                this.lbl_by14.Visible = false;
                this.tb_27.Visible = false;
            }
            else
            {
                this.lbl_by14.Visible = true;
                this.tb_27.Visible = true;
            }

            this.lbl_by15.Text = get_newfld(this.lbl_by15.Tag.ToString());
            if (this.lbl_by15.Text == ":")
            {
                this.lbl_by15.Visible = false;
                this.tb_28.Visible = false;
            }
            else
            {
                this.lbl_by15.Visible = true;
                this.tb_28.Visible = true;
            }

            this.lbl_by16.Text = get_newfld(this.lbl_by16.Tag.ToString());
            if (this.lbl_by16.Text == ":")
            {
                this.lbl_by16.Visible = false;
                this.tb_29.Visible = false;
            }
            else
            {
                this.lbl_by16.Visible = true;
                this.tb_29.Visible = true;
            }

            this.lbl_by17.Text = get_newfld(this.lbl_by17.Tag.ToString());
            if (this.lbl_by17.Text == ":")
            {
                this.lbl_by17.Visible = false;
                this.tb_30.Visible = false;
            }
            else
            {
                this.lbl_by17.Visible = true;
                this.tb_30.Visible = true;
            }

            this.lbl_by18.Text = get_newfld(this.lbl_by18.Tag.ToString());
            if (this.lbl_by18.Text == ":")
            {
                this.lbl_by18.Visible = false;
                this.tb_31.Visible = false;
            }
            else
            {
                this.lbl_by18.Visible = true;
                this.tb_31.Visible = true;
            }

            this.lbl_by19.Text = get_newfld(this.lbl_by19.Tag.ToString());
            if (this.lbl_by19.Text == ":")
            {
                this.lbl_by19.Visible = false;
                this.tb_32.Visible = false;
            }
            else
            {
                this.lbl_by19.Visible = true;
                this.tb_32.Visible = true;
            }

            this.lbl_by20.Text = get_newfld(this.lbl_by20.Tag.ToString());
            if (this.lbl_by20.Text == ":")
            {
                this.lbl_by20.Visible = false;
                this.tb_33.Visible = false;
            }
            else
            {
                this.lbl_by20.Visible = true;
                this.tb_33.Visible = true;
            }

            this.lbl_by21.Text = get_newfld(this.lbl_by21.Tag.ToString());
            if (this.lbl_by21.Text == ":")
            {
                this.lbl_by21.Visible = false;
                this.tb_34.Visible = false;
            }
            else
            {
                this.lbl_by21.Visible = true;
                this.tb_34.Visible = true;
            }

            this.lbl_by22.Text = get_newfld(this.lbl_by22.Tag.ToString());
            if (this.lbl_by22.Text == ":")
            {
                this.lbl_by22.Visible = false;
                this.tb_35.Visible = false;
            }
            else
            {
                this.lbl_by22.Visible = true;
                this.tb_35.Visible = true;
            }

            this.lbl_by23.Text = get_newfld(this.lbl_by23.Tag.ToString());
            if (this.lbl_by23.Text == ":")
            {
                this.lbl_by23.Visible = false;
                this.tb_36.Visible = false;
            }
            else
            {
                this.lbl_by23.Visible = true;
                this.tb_36.Visible = true;
            }

            this.lbl_by24.Text = get_newfld(this.lbl_by24.Tag.ToString());
            if (this.lbl_by24.Text == ":")
            {
                this.lbl_by24.Visible = false;
                this.tb_37.Visible = false;
            }
            else
            {
                this.lbl_by24.Visible = true;
                this.tb_37.Visible = true;
            }

            this.lbl_by25.Text = get_newfld(this.lbl_by25.Tag.ToString());
            if (this.lbl_by25.Text == ":")
            {
                this.lbl_by25.Visible = false;
                this.tb_38.Visible = false;
            }
            else
            {
                this.lbl_by25.Visible = true;
                this.tb_38.Visible = true;
            }

            this.lbl_balance.Text = get_newfld(this.lbl_balance.Tag.ToString());
            if (this.lbl_balance.Text == ":")
            {
                this.lbl_balance.Visible = false;
                this.tb_39.Visible = false;
            }
            else
            {
                this.lbl_balance.Visible = true;
                this.tb_39.Visible = true;
            }

            this.lbl_moistureContent.Text = get_newfld(this.lbl_moistureContent.Tag.ToString());
            if (this.lbl_moistureContent.Text == ":")
            {
                this.lbl_moistureContent.Visible = false;
                this.tb_40.Visible = false;
            }
            else
            {
                this.lbl_moistureContent.Visible = true;
                this.tb_40.Visible = true;
            }

            this.lbl_contractId.Text = get_newfld(this.lbl_contractId.Tag.ToString());
            if (this.lbl_contractId.Text == ":")
            {
                this.lbl_contractId.Visible = false;
                this.tb_41.Visible = false;
            }
            else
            {
                this.lbl_contractId.Visible = true;
                this.tb_41.Visible = true;
            }

        }

        private void frm_modifyNew_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Closing is refused unless other code has set str_close to "close" first; this also
            // blocks the window's own close button.
            if (baseclass.parameter.str_close != "close")
            {
                e.Cancel = true;

            }
            else
            {
                e.Cancel = false;
            }
        }

        void getinicolor_oldfield()
		{


        }

        private void init_id()
        {
            try
            {
                string ls_taihao = baseclass.paramaterset.gs_taihao;
                // Takes the highest id for this scale whose text starts with the scale number
                // followed by "00". The scale number is quoted through sql_text.
                string ls_query = "select max(id) from saver where id like '" + sql_text(ls_taihao) + "00%'";
                DataTable dt = baseclass.opDataBase.GetTable(ls_query);

                // An aggregate over no rows still returns one row holding DBNull. Its empty string
                // fails Convert.ToInt64, so for a first record the catch below supplies the
                // starting id.
                if (dt.Rows.Count > 0)
                {
                    long ls_id = Convert.ToInt64(dt.Rows[0][0].ToString());
                    ls_id = ls_id + 1;
                    // Parsing to a number drops a leading zero, so scale numbers below 10 get one
                    // "0" put back. For example, scale "01" with max 010000000005 gives
                    // 10000000006 after adding one, shown as "010000000006". A non-numeric scale
                    // number also lands in the catch.
                    if (Convert.ToInt32(ls_taihao) < 10)
                    {
                        tb_1.Text = "0" + ls_id.ToString();

                    }
                    else
                    {
                        tb_1.Text = ls_id.ToString();
                    }

                }
                else
                {
                    tb_1.Text = ls_taihao + "0000000001";

                }
            }
            catch
            {
                // The fallback id is the scale number followed by ten digits ending in 1, the same
                // form as the no-row branch above.
                tb_1.Text = baseclass.paramaterset.gs_taihao + "0000000001";

            }

        }

        private void init_sid()
        {
            // The prefix is the back-fill date picker's eight-digit year-month-day followed by the
            // scale number. Generating the id under that prefix is left to InitID.init_id.
            this.tb_1.Text = baseclass.InitID.init_id("saver", "id", this.dtp_sdate.Value.ToString("yyyyMMdd") + baseclass.paramaterset.gs_taihao);
        }

		private void frm_modifyNew_Move(object sender, System.EventArgs e)
		{
			// Writes back the location captured in the Load handler whenever the form moves, so it
			// stays where it first appeared.
			Location = this.point;
		}

        private void set_txt_color()
        {

            // The whole block shares one try with an empty catch, so if any label Tag is null,
            // every textbox after that point keeps its designer colour and no message is shown.
            try
            {

            
            tb_1.BackColor = get_color(lbl_xh.Tag.ToString().Trim());
            tb_6.BackColor = get_color(lbl_kind.Tag.ToString().Trim());
            tb_7.BackColor = get_color(lbl_gg.Tag.ToString().Trim());
            tb_3.BackColor = get_color(lbl_hname.Tag.ToString().Trim());
            tb_4.BackColor = get_color(lbl_send.Tag.ToString().Trim());
            tb_5.BackColor = get_color(lbl_receive.Tag.ToString().Trim());
            tb_14.BackColor = get_color(lbl_by1.Tag.ToString().Trim());
            
            tb_2.BackColor = get_color(lbl_carid.Tag.ToString());

            tb_8.BackColor = get_color(lbl_mz.Tag.ToString().Trim());
            tb_9.BackColor = get_color(lbl_pz.Tag.ToString().Trim());
            tb_10.BackColor = get_color(lbl_jz.Tag.ToString().Trim());
            tb_11.BackColor = get_color(lbl_kz.Tag.ToString().Trim());
            // tb_kl takes the deduction label's colour, matching how init_label shows or hides it
            // together with tb_11.
            tb_kl.BackColor = get_color(lbl_kz.Tag.ToString().Trim());
            tb_12.BackColor = get_color(lbl_price.Tag.ToString().Trim());
            tb_13.BackColor = get_color(lbl_amount.Tag.ToString().Trim());
            tb_15.BackColor = get_color(lbl_by2.Tag.ToString().Trim());
            tb_16.BackColor = get_color(lbl_by3.Tag.ToString().Trim());
            tb_17.BackColor = get_color(lbl_by4.Tag.ToString().Trim());
            tb_18.BackColor = get_color(lbl_by5.Tag.ToString().Trim());
            tb_19.BackColor = get_color(lbl_by6.Tag.ToString().Trim());
            tb_20.BackColor = get_color(lbl_by7.Tag.ToString().Trim());
            tb_21.BackColor = get_color(lbl_by8.Tag.ToString().Trim());
            tb_22.BackColor = get_color(lbl_by9.Tag.ToString().Trim());
            tb_23.BackColor = get_color(lbl_by10.Tag.ToString().Trim());
            tb_24.BackColor = get_color(lbl_by11.Tag.ToString().Trim());
            tb_25.BackColor = get_color(lbl_by12.Tag.ToString().Trim());
            tb_26.BackColor = get_color(lbl_by13.Tag.ToString().Trim());
            tb_27.BackColor = get_color(lbl_by14.Tag.ToString().Trim());
            tb_28.BackColor = get_color(lbl_by15.Tag.ToString().Trim());
            tb_29.BackColor = get_color(lbl_by16.Tag.ToString().Trim());
            tb_30.BackColor = get_color(lbl_by17.Tag.ToString().Trim());
            tb_31.BackColor = get_color(lbl_by18.Tag.ToString().Trim());
            tb_32.BackColor = get_color(lbl_by19.Tag.ToString().Trim());
            tb_33.BackColor = get_color(lbl_by20.Tag.ToString().Trim());
            tb_34.BackColor = get_color(lbl_by21.Tag.ToString().Trim());
            tb_35.BackColor = get_color(lbl_by22.Tag.ToString().Trim());
            tb_36.BackColor = get_color(lbl_by23.Tag.ToString().Trim());
            tb_37.BackColor = get_color(lbl_by24.Tag.ToString().Trim());
            tb_38.BackColor = get_color(lbl_by25.Tag.ToString().Trim());
            tb_39.BackColor = get_color(lbl_balance.Tag.ToString().Trim());
            tb_40.BackColor = get_color(lbl_moistureContent.Tag.ToString().Trim());
            tb_41.BackColor = get_color(lbl_contractId.Tag.ToString().Trim());
            }
            catch
            {
            }


        }
	}
}
