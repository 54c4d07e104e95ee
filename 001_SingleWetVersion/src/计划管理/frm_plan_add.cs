/*
 * A dialog that adds, edits or tops up one plan row in jhdan, choosing the mode from its own
 * caption text. On load it fills the type list, then either builds a new plan number or reads the
 * row named by ls_jhid into the boxes and keeps some original values for the change log. The
 * confirm button checks the quantity and receiver, runs the insert or update for the mode, then
 * writes a description of the action to jhrizhi, and closes only when both statements report
 * success. When paramaterset.gs_jhtype is "0", every statement and message uses the amount
 * columns; otherwise it uses the tonnage columns. Double-clicking the receiver, sender or goods
 * box opens frm_base, with values passed in and out through fields on baseclass.parameter.
 */
using baseclass;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SingleWetVersion.计划管理
{
    public class frm_plan_add : Form
    {
        /// <summary>
        /// Plan number of the row to edit or top up; the caller sets it before the form loads, and
        /// the load handler selects that row by it.
        /// </summary>
        public string ls_jhid = "";
        private string ls_oldjhid = "";
        /// <summary>
        /// Baselines that load_str compares with the current box text to describe edits; of this
        /// group, only ls_rev, ls_bz and ls_sl are assigned, in the load handler.
        /// </summary>
        private string ls_cardid = "";
        private string ls_prod = "";
        private string ls_rev = "";
        private string ls_send = "";
        private string ls_type = "";
        private string ls_bz = "";
        private string ls_sl = "";
        /// <summary>
        /// Quantity parsed by the confirm handler; only top-up mode binds this decimal, while add
        /// and edit bind the trimmed text of tb_sl.
        /// </summary>
        private decimal ldt_plan;
        private IContainer components;
        public TextBox tb_id;
        private Label label1;
        private Button bt_ok;
        private Button bt_close;
        private Label label2;
        public TextBox tb_cardid;
        private Label label3;
        public TextBox tb_rev;
        private Label lbl_type;
        public TextBox tb_sl;
        private GroupBox groupBox1;
        private ComboBox cbx_type;
        public TextBox tb_send;
        private Label label5;
        public TextBox tb_bz;
        private Label label7;
        private Label label6;
        public TextBox tb_prod;
        private Label label4;

        public frm_plan_add()
        {
            this.InitializeComponent();
        }

        private void bt_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Validates the input, then branches on the caption; a caption matching none of the three
        /// mode strings does nothing after validation.
        /// </summary>
        private void bt_ok_Click(object sender, EventArgs e)
        {
            bool flag;
            string cmdText;
            string text = "";
            try
            {
                // Convert.ToDecimal throws on text such as "abc" or an empty box, which sends
                // control to the catch block; "12.5" parses to 12.5.
                this.ldt_plan = Convert.ToDecimal(this.tb_sl.Text);
            }
            catch
            {
                if ((paramaterset.gs_jhtype == "0"))
                {
                    MessageBox.Show("计划金额不是数字!", "提示信息");
                }
                else
                {
                    MessageBox.Show("计划吨数不是数字!", "提示信息");
                }
                // The box is reset to "0" and the handler returns before any database call.
                this.tb_sl.Focus();
                this.tb_sl.Text = "0";
                return;
            }
            // The receiver is required; whitespace alone counts as empty because the text is
            // trimmed before the length test.
            if ((this.tb_rev.Text.Trim().Length <= 0))
            {
                MessageBox.Show("收货单位不能为空!", "提示信息");
                this.tb_rev.Focus();
                this.tb_rev.Text = "";
                return;
            }
            if ((this.Text == "添加计划信息"))
            {
                if ((paramaterset.gs_jhtype == "0"))
                {
                    // A new plan starts with a running total of "0", and del, state, 结算标志 and 结算金额
                    // are also "0".
                    text = "insert into jhdan(计划单号,卡号,类型,货名,发货,收货,计划金额,累计金额,日期,时间,del,state,备注,结算标志,结算金额) values(@jhid,@cardid,@tname,@prod,@send,@rev,@jhl,@ljl,@rq,@sj,@delt,@st,@bz,@js,@jiesuan) ";
                }
                else
                {
                    text = "insert into jhdan(计划单号,卡号,类型,货名,发货,收货,计划吨数,累计吨数,日期,时间,del,state,备注,结算标志,结算金额) values(@jhid,@cardid,@tname,@prod,@send,@rev,@jhl,@ljl,@rq,@sj,@delt,@st,@bz,@js,@jiesuan) ";
                }
                // The array follows the order in which the placeholders appear in the statement,
                // because OleDb binds parameters by position, not by name; change both together.
                // Date and time are stored as "yyyy-MM-dd" and "HH:mm:ss" strings.
                OleDbParameter[] oleDbParameterArray = new OleDbParameter[] { new OleDbParameter("jhid", this.tb_id.Text.Trim()), new OleDbParameter("cardid", this.tb_cardid.Text.Trim()), new OleDbParameter("tname", this.cbx_type.Text.Trim()), new OleDbParameter("prod", this.tb_prod.Text.Trim()), new OleDbParameter("send", this.tb_send.Text.Trim()), new OleDbParameter("rev", this.tb_rev.Text.Trim()), new OleDbParameter("jhl", this.tb_sl.Text.Trim()), new OleDbParameter("ljl", "0"), new OleDbParameter("rq", DateTime.Now.ToString("yyyy-MM-dd")), new OleDbParameter("sj", DateTime.Now.ToString("HH:mm:ss")), new OleDbParameter("delt", "0"), new OleDbParameter("st", "0"),
                    new OleDbParameter("bz", this.tb_bz.Text.Trim()), new OleDbParameter("js", "0"), new OleDbParameter("jiesuan", "0")
                 };
                flag = opDataBase.ExecuteSql(text, oleDbParameterArray);
                // text is reused from here on to hold the log message instead of the SQL.
                text = "添加:" + "计划单号:" + this.tb_id.Text.Trim() + "," + "卡号:" + this.tb_cardid.Text.Trim() + "," + "类型:" + this.cbx_type.Text.Trim() + "," + "货名:" + this.tb_prod.Text.Trim() + "," + "发货单位:" + this.tb_send.Text.Trim() + "," + "收货单位:" + this.tb_rev.Text.Trim() + ",";
                if ((paramaterset.gs_jhtype == "0"))
                {
                    text = text + "金额:" + this.tb_sl.Text.Trim() + "," + "备注:" + this.tb_bz.Text.Trim();
                }
                else
                {
                    text = text + "吨数:" + this.tb_sl.Text.Trim() + "," + "备注:" + this.tb_bz.Text.Trim();
                }
                cmdText = "insert into jhrizhi(日期,时间,操作员,动作,IP,模块) values(@日期,@时间,@操作员,@动作,@IP,@模块)";
                OleDbParameter[] oleDbParameterArray2 = new OleDbParameter[] { new OleDbParameter("@日期", DateTime.Now.ToString("yyyy-MM-dd")), new OleDbParameter("@时间", DateTime.Now.ToString("HH:mm:ss")), new OleDbParameter("@操作员", paramaterset.gs_operater), new OleDbParameter("@动作", text), new OleDbParameter("@IP", parameter.str_localIP), new OleDbParameter("@模块", "计划管理->添加计划") };
                // The && short-circuits, so the log insert runs only when the plan insert reported
                // success.
                flag = flag && opDataBase.ExecuteSql(cmdText, oleDbParameterArray2);
                if (flag)
                {
                    MessageBox.Show("计划单添加成功！", "提示信息");
                    this.Close();
                    return;
                }
                // On failure the form stays open with its input, so the user can press confirm
                // again.
                MessageBox.Show("计划单添加失败!", "提示信息");
            }
            else if ((this.Text == "修改计划信息"))
            {
                if ((paramaterset.gs_jhtype == "0"))
                {
                    // Edit mode overwrites every editable column of the row whose plan number is
                    // in the read-only tb_id.
                    text = "update jhdan set 卡号=@cardid,类型=@tname,货名=@prod,发货=@send,收货=@rev,计划金额=@jhl,备注=@bz where 计划单号=@jhid";
                }
                else
                {
                    text = "update jhdan set 卡号=@cardid,类型=@tname,货名=@prod,发货=@send,收货=@rev,计划吨数=@jhl,备注=@bz where 计划单号=@jhid";
                }
                OleDbParameter[] oleDbParameterArray3 = new OleDbParameter[] { new OleDbParameter("cardid", this.tb_cardid.Text.Trim()), new OleDbParameter("tname", this.cbx_type.Text.Trim()), new OleDbParameter("prod", this.tb_prod.Text.Trim()), new OleDbParameter("send", this.tb_send.Text.Trim()), new OleDbParameter("rev", this.tb_rev.Text.Trim()), new OleDbParameter("jhl", this.tb_sl.Text.Trim()), new OleDbParameter("bz", this.tb_bz.Text.Trim()), new OleDbParameter("jhid", this.tb_id.Text.Trim()) };
                flag = opDataBase.ExecuteSql(text, oleDbParameterArray3);
                text = "修改:";
                // Only the fields that load_str finds changed are appended to the log text.
                text += this.load_str();
                cmdText = "insert into jhrizhi(日期,时间,操作员,动作,IP,模块) values(@日期,@时间,@操作员,@动作,@IP,@模块)";
                OleDbParameter[] oleDbParameterArray4 = new OleDbParameter[] { new OleDbParameter("@日期", DateTime.Now.ToString("yyyy-MM-dd")), new OleDbParameter("@时间", DateTime.Now.ToString("HH:mm:ss")), new OleDbParameter("@操作员", paramaterset.gs_operater), new OleDbParameter("@动作", text), new OleDbParameter("@IP", parameter.str_localIP), new OleDbParameter("@模块", "计划管理->修改计划") };
                flag = flag && opDataBase.ExecuteSql(cmdText, oleDbParameterArray4);
                if (flag)
                {
                    MessageBox.Show("计划单修改成功！", "提示信息");
                    this.Close();
                    return;
                }
                MessageBox.Show("计划单修改失败!", "提示信息");
            }
            else if ((this.Text == "追加计划信息"))
            {
                if ((paramaterset.gs_jhtype == "0"))
                {
                    // Top-up adds the new quantity to the stored total and converts the sum to a
                    // decimal with two places; for example, 100.5 plus 20 stores 120.50. The
                    // remark is appended to the stored one with no separator.
                    text = "update jhdan set 计划金额=convert(dec(10,2),计划金额+@jhl),备注=备注+@bz where 计划单号=@jhid";
                }
                else
                {
                    text = "update jhdan set 计划吨数=convert(dec(10,2),计划吨数+@jhl),备注=备注+@bz where 计划单号=@jhid";
                }
                OleDbParameter[] oleDbParameterArrayAdd = new OleDbParameter[] { new OleDbParameter("jhl", this.ldt_plan), new OleDbParameter("bz", this.tb_bz.Text.Trim()), new OleDbParameter("jhid", this.tb_id.Text.Trim()) };
                flag = opDataBase.ExecuteSql(text, oleDbParameterArrayAdd);
                // The log records the receiver and the amount added, not the resulting total.
                text = "追加:" + "计划单号:" + this.tb_id.Text.Trim() + "," + "收货单位:" + this.tb_rev.Text.Trim() + ",";
                if ((paramaterset.gs_jhtype == "0"))
                {
                    text = text + "金额:" + this.tb_sl.Text.Trim() + ",";
                }
                else
                {
                    text = text + "吨数:" + this.tb_sl.Text.Trim() + ",";
                }
                cmdText = "insert into jhrizhi(日期,时间,操作员,动作,IP,模块) values(@日期,@时间,@操作员,@动作,@IP,@模块)";
                OleDbParameter[] oleDbParameterArray5 = new OleDbParameter[] { new OleDbParameter("@日期", DateTime.Now.ToString("yyyy-MM-dd")), new OleDbParameter("@时间", DateTime.Now.ToString("HH:mm:ss")), new OleDbParameter("@操作员", paramaterset.gs_operater), new OleDbParameter("@动作", text), new OleDbParameter("@IP", parameter.str_localIP), new OleDbParameter("@模块", "计划管理->追加计划") };
                flag = flag && opDataBase.ExecuteSql(cmdText, oleDbParameterArray5);
                if (flag)
                {
                    MessageBox.Show("计划单追加成功！", "提示信息");
                    this.Close();
                }
                else
                {
                    MessageBox.Show("计划单追加失败!", "提示信息");
                }
            }
        }

        /// <summary>
        /// Runs when the form loads, after the caller has set the caption and ls_jhid.
        /// </summary>
        private void frm_plan_add_Load(object sender, EventArgs e)
        {
            string str = "";
            // Any exception while loading is swallowed, which can leave the boxes partly filled.
            try
            {
                // The type list is filled in every mode, before the mode check.
                this.load_type();
                if ((this.Text == "添加计划信息"))
                {
                    this.tb_id.Text = this.load_newid();
                }
                else
                {
                    if ((baseclass.paramaterset.gs_jhtype == "0"))
                    {
                        // ls_jhid is embedded as a literal with single quotes doubled. In tonnage
                        // mode the column is aliased 计划量, which is the name read below.
                        str = "select 计划单号,收货,计划金额,备注  from jhdan where 计划单号='" + this.ls_jhid.Replace("'", "''") + "'";
                    }
                    else
                    {
                        str = "select 计划单号,收货,计划吨数 as 计划量,备注  from jhdan where 计划单号='" + this.ls_jhid.Replace("'", "''") + "'";
                    }
                    DataTable table = opDataBase.GetTable(str);
                    // When no row matches, the boxes and baselines stay at their initial values.
                    if ((table.Rows.Count > 0))
                    {
                        this.tb_id.Text = this.ls_jhid;
                        this.tb_rev.Text = table.Rows[0]["收货"].ToString();
                        if ((this.Text == "修改计划信息"))
                        {
                            if ((baseclass.paramaterset.gs_jhtype == "0"))
                            {
                                this.tb_sl.Text = table.Rows[0]["计划金额"].ToString();
                            }
                            else
                            {
                                this.tb_sl.Text = table.Rows[0]["计划量"].ToString();
                            }
                            this.tb_bz.Text = table.Rows[0]["备注"].ToString();
                            // ls_sl keeps the loaded quantity so that load_str can report a
                            // changed amount.
                            this.ls_sl = this.tb_sl.Text;
                        }
                        else
                        {
                            // In top-up mode the quantity starts at 0 and the receiver, goods,
                            // sender, card and type controls are locked. The remark box starts
                            // empty, so whatever is typed there is what gets appended.
                            this.tb_sl.Text = "0";
                            this.tb_rev.ReadOnly = true;
                            this.tb_prod.ReadOnly = true;
                            this.tb_send.ReadOnly = true;
                            this.tb_cardid.ReadOnly = true;
                            this.cbx_type.Enabled = false;
                        }
                        // Baselines for load_str, taken in both edit and top-up modes.
                        this.ls_rev = table.Rows[0]["收货"].ToString();
                        this.ls_bz = table.Rows[0]["备注"].ToString();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds the next plan number from today's date written as yyyyMMdd. If the largest number
        /// containing that date is D0003, where D is the date, the result is D0004; if none exists,
        /// the result is D0001.
        /// </summary>
        private string load_newid()
        {
            DataTable table;
            string str = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString("00") + DateTime.Now.Day.ToString("00");
            // LIKE with % on both sides matches the date string anywhere in the plan number, not
            // only at its start.
            string commandText = "select max(计划单号) as 计划单号 from jhdan where 计划单号 like'%" + str + "%'";
            table = opDataBase.GetTable(commandText);
            // max() returns one row even when nothing matches, holding NULL, which ToString turns
            // into an empty string; that is why the length is tested as well as the row count.
            if ((table.Rows.Count > 0) && (table.Rows[0][0].ToString().Length > 0))
            {
                // Convert.ToInt64 throws if the stored maximum is not all digits; the load
                // handler's catch then swallows the exception and leaves tb_id empty.
                long num = Convert.ToInt64(table.Rows[0][0].ToString()) + 1L;
                str = num.ToString();
            }
            else
            {
                str = str + "0001";
            }
            return str;
        }

        /// <summary>
        /// Compares each trimmed box value with its baseline and appends a
        /// "&lt;field&gt;由&lt;old&gt;修改为&lt;new&gt;" piece for each difference, with no separator
        /// between pieces. For example, ls_rev "A" and a receiver box of "B" add 收货单位由A修改为B. With
        /// no changes, the result is an empty string. The comparison trims, but the logged new
        /// value is the untrimmed text.
        /// </summary>
        private string load_str()
        {
            string str = "";
            if ((this.ls_cardid != this.tb_cardid.Text.Trim()))
            {
                str = str + "卡号由" + this.ls_cardid + "修改为" + this.tb_cardid.Text;
            }
            if ((this.ls_type != this.cbx_type.Text.Trim()))
            {
                str = str + "类型由" + this.ls_type + "修改为" + this.cbx_type.Text;
            }
            if ((this.ls_send != this.tb_send.Text.Trim()))
            {
                str = str + "发货单位由" + this.ls_send + "修改为" + this.tb_send.Text;
            }
            if ((this.ls_rev != this.tb_rev.Text.Trim()))
            {
                str = str + "收货单位由" + this.ls_rev + "修改为" + this.tb_rev.Text;
            }
            if ((this.ls_prod != this.tb_prod.Text.Trim()))
            {
                str = str + "货名由" + this.ls_prod + "修改为" + this.tb_prod.Text;
            }
            // The quantity is labelled as an amount or as tonnage by the same gs_jhtype switch
            // used for the columns.
            if ((baseclass.paramaterset.gs_jhtype == "0"))
            {
                if ((this.ls_sl != this.tb_sl.Text.Trim()))
                {
                    str = str + "金额由" + this.ls_sl + "修改为" + this.tb_sl.Text;
                }
            }
            else if ((this.ls_sl != this.tb_sl.Text.Trim()))
            {
                str = str + "吨数由" + this.ls_sl + "修改为" + this.tb_sl.Text;
            }
            if ((this.ls_bz != this.tb_bz.Text.Trim()))
            {
                str = str + "备注由" + this.ls_bz + "修改为" + this.tb_bz.Text;
            }
            return str;
        }

        /// <summary>
        /// Adds the 类型 column of every cizu row whose bbzz is 'l' to the type combo. The combo is
        /// not cleared first, so items are added to any already present.
        /// </summary>
        private void load_type()
        {
            string commandText = "select cczz as 类型,pinyin as 简码 from cizu where bbzz='l'";
            DataTable table = opDataBase.GetTable(commandText);
            if ((table.Rows.Count > 0))
            {
                for (int i = 0; (i < table.Rows.Count); i++)
                {
                    this.cbx_type.Items.Add(table.Rows[i]["类型"].ToString());
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The caption is set to the add-mode string here, so edit and top-up modes depend on the
        /// caller changing Text before Load fires. The card, type, sender and goods controls are
        /// hidden and very small, leaving only the plan number, receiver, quantity and remark
        /// visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.tb_id = new TextBox();
            this.label1 = new Label();
            this.bt_ok = new Button();
            this.bt_close = new Button();
            this.label2 = new Label();
            this.tb_cardid = new TextBox();
            this.label3 = new Label();
            this.tb_rev = new TextBox();
            this.lbl_type = new Label();
            this.tb_sl = new TextBox();
            this.groupBox1 = new GroupBox();
            this.cbx_type = new ComboBox();
            this.tb_send = new TextBox();
            this.label5 = new Label();
            this.tb_bz = new TextBox();
            this.label7 = new Label();
            this.label6 = new Label();
            this.tb_prod = new TextBox();
            this.label4 = new Label();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.tb_id.BackColor = Color.White;
            this.tb_id.Font = new Font("宋体", 10f);
            this.tb_id.Location = new Point(90, 12);
            this.tb_id.Name = "tb_id";
            this.tb_id.ReadOnly = true;
            this.tb_id.Size = new Size(0x83, 0x17);
            this.tb_id.TabIndex = 7;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.FromArgb(0xba, 0xd4, 0xef);
            this.label1.Font = new Font("宋体", 10f);
            this.label1.Location = new Point(14, 0x10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(70, 14);
            this.label1.TabIndex = 9;
            this.label1.Text = "计划单号:";
            this.bt_ok.BackColor = Color.FromArgb(0xba, 0xd4, 0xef);
            this.bt_ok.Location = new Point(0xed, 0x92);
            this.bt_ok.Name = "bt_ok";
            this.bt_ok.Size = new Size(0x3c, 0x17);
            this.bt_ok.TabIndex = 6;
            this.bt_ok.Text = "确定";
            this.bt_ok.UseVisualStyleBackColor = false;
            this.bt_ok.Click += new EventHandler(this.bt_ok_Click);
            this.bt_close.BackColor = Color.FromArgb(0xba, 0xd4, 0xef);
            this.bt_close.Location = new Point(0x174, 0x92);
            this.bt_close.Name = "bt_close";
            this.bt_close.Size = new Size(0x3c, 0x17);
            this.bt_close.TabIndex = 8;
            this.bt_close.Text = "退出";
            this.bt_close.UseVisualStyleBackColor = false;
            this.bt_close.Click += new EventHandler(this.bt_close_Click);
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.FromArgb(0xba, 0xd4, 0xef);
            this.label2.Font = new Font("宋体", 10f);
            this.label2.Location = new Point(12, 0x84);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x2a, 14);
            this.label2.TabIndex = 9;
            this.label2.Text = "卡号:";
            this.label2.Visible = false;
            this.tb_cardid.BackColor = Color.White;
            this.tb_cardid.Font = new Font("宋体", 10f);
            this.tb_cardid.Location = new Point(60, 0x81);
            this.tb_cardid.Name = "tb_cardid";
            this.tb_cardid.Size = new Size(13, 0x17);
            this.tb_cardid.TabIndex = 7;
            this.tb_cardid.Visible = false;
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.FromArgb(0xba, 0xd4, 0xef);
            this.label3.Font = new Font("宋体", 10f);
            this.label3.Location = new Point(0xe4, 0x13);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x2a, 14);
            this.label3.TabIndex = 9;
            this.label3.Text = "收货:";
            this.tb_rev.BackColor = Color.White;
            this.tb_rev.Font = new Font("宋体", 10f);
            this.tb_rev.Location = new Point(0x114, 0x10);
            this.tb_rev.Name = "tb_rev";
            this.tb_rev.Size = new Size(0x83, 0x17);
            this.tb_rev.TabIndex = 7;
            this.tb_rev.DoubleClick += new EventHandler(this.tb_rev_DoubleClick);
            this.lbl_type.AutoSize = true;
            this.lbl_type.BackColor = Color.FromArgb(0xba, 0xd4, 0xef);
            this.lbl_type.Font = new Font("宋体", 10f);
            this.lbl_type.Location = new Point(0x18, 0x30);
            this.lbl_type.Name = "lbl_type";
            this.lbl_type.Size = new Size(0x38, 14);
            this.lbl_type.TabIndex = 9;
            this.lbl_type.Text = "计划量:";
            this.tb_sl.BackColor = Color.White;
            this.tb_sl.Font = new Font("宋体", 10f);
            this.tb_sl.Location = new Point(0x56, 0x29);
            this.tb_sl.Name = "tb_sl";
            this.tb_sl.Size = new Size(0x83, 0x17);
            this.tb_sl.TabIndex = 7;
            this.tb_sl.Text = "0";
            this.groupBox1.Controls.Add(this.tb_bz);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.tb_rev);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tb_sl);
            this.groupBox1.Controls.Add(this.lbl_type);
            this.groupBox1.Location = new Point(4, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0x1b3, 0x72);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.cbx_type.FormattingEnabled = true;
            this.cbx_type.Location = new Point(110, 0x90);
            this.cbx_type.Name = "cbx_type";
            this.cbx_type.Size = new Size(14, 20);
            this.cbx_type.TabIndex = 10;
            this.cbx_type.Visible = false;
            this.tb_send.BackColor = Color.White;
            this.tb_send.Font = new Font("宋体", 10f);
            this.tb_send.Location = new Point(0xb1, 0x74);
            this.tb_send.Name = "tb_send";
            this.tb_send.Size = new Size(13, 0x17);
            this.tb_send.TabIndex = 7;
            this.tb_send.Visible = false;
            this.tb_send.DoubleClick += new EventHandler(this.tb_send_DoubleClick);
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.FromArgb(0xba, 0xd4, 0xef);
            this.label5.Font = new Font("宋体", 10f);
            this.label5.Location = new Point(0x81, 0x77);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x2a, 14);
            this.label5.TabIndex = 9;
            this.label5.Text = "发货:";
            this.label5.Visible = false;
            this.tb_bz.BackColor = Color.White;
            this.tb_bz.Font = new Font("宋体", 10f);
            this.tb_bz.Location = new Point(0x56, 70);
            this.tb_bz.Name = "tb_bz";
            this.tb_bz.Size = new Size(0x156, 0x17);
            this.tb_bz.TabIndex = 7;
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.FromArgb(0xba, 0xd4, 0xef);
            this.label7.Font = new Font("宋体", 10f);
            this.label7.Location = new Point(0x26, 0x4f);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x2a, 14);
            this.label7.TabIndex = 9;
            this.label7.Text = "备注:";
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.FromArgb(0xba, 0xd4, 0xef);
            this.label6.Font = new Font("宋体", 10f);
            this.label6.Location = new Point(0x3e, 0x92);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x2a, 14);
            this.label6.TabIndex = 9;
            this.label6.Text = "类型:";
            this.label6.Visible = false;
            this.tb_prod.BackColor = Color.White;
            this.tb_prod.Font = new Font("宋体", 10f);
            this.tb_prod.Location = new Point(0xb0, 0x8f);
            this.tb_prod.Name = "tb_prod";
            this.tb_prod.Size = new Size(13, 0x17);
            this.tb_prod.TabIndex = 7;
            this.tb_prod.Visible = false;
            this.tb_prod.DoubleClick += new EventHandler(this.tb_prod_DoubleClick);
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.FromArgb(0xba, 0xd4, 0xef);
            this.label4.Font = new Font("宋体", 10f);
            this.label4.Location = new Point(130, 146);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x2a, 14);
            this.label4.TabIndex = 9;
            this.label4.Text = "货名:";
            this.label4.Visible = false;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xba, 0xd4, 0xef);
            base.ClientSize = new Size(0x1c0, 0xb9);
            base.Controls.Add(this.cbx_type);
            base.Controls.Add(this.tb_cardid);
            base.Controls.Add(this.tb_send);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.tb_id);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.bt_ok);
            base.Controls.Add(this.bt_close);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.tb_prod);
            base.Controls.Add(this.label4);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frm_plan_add";
            this.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "添加计划信息";
            base.Load += new EventHandler(this.frm_plan_add_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Sets the picker kind, field and return flag on baseclass.parameter before the modal
        /// frm_base opens, then reads parameter.retstr after it closes. An empty retstr leaves the
        /// goods box unchanged.
        /// </summary>
        private void tb_prod_DoubleClick(object sender, EventArgs e)
        {
            frm_base frmBase = new frm_base();
            baseclass.parameter.basekind = "h";
            baseclass.parameter.basefield = "货名";
            baseclass.parameter.isret = true;
            frmBase.ShowDialog();
            if ((baseclass.parameter.retstr.Length > 0))
            {
                this.tb_prod.Text = baseclass.parameter.retstr;
            }
        }

        private void tb_rev_DoubleClick(object sender, EventArgs e)
        {
            frm_base frmBase = new frm_base();
            baseclass.parameter.basekind = "s";
            baseclass.parameter.basefield = "收货";
            baseclass.parameter.isret = true;
            frmBase.ShowDialog();
            // The dialog is disposed before the result is read; the value is still available
            // because it lives in parameter, not on the form.
            frmBase.Dispose();
            if ((baseclass.parameter.retstr.Length > 0))
            {
                this.tb_rev.Text = baseclass.parameter.retstr;
            }
        }

        /// <summary>
        /// Same picker pattern as the goods box, with kind "f" and field 发货; a non-empty retstr
        /// replaces the sender text.
        /// </summary>
        private void tb_send_DoubleClick(object sender, EventArgs e)
        {
            frm_base frmBase = new frm_base();
            baseclass.parameter.basekind = "f";
            baseclass.parameter.basefield = "发货";
            baseclass.parameter.isret = true;
            frmBase.ShowDialog();
            if ((baseclass.parameter.retstr.Length > 0))
            {
                this.tb_send.Text = baseclass.parameter.retstr;
            }
        }
    }
}
