/*
 * Shows the plan records of table jhdan in a grid and lets the operator add, modify, append to,
 * suspend, re-enable and settle them. The global paramaterset.gs_jhtype picks amount mode ("0") or
 * tonnage mode (any other value), which changes the columns queried and the grid column names that
 * the log builders later read. Each state change runs a parameterized update through opDataBase.
 * On success it builds a text from the selected row before the grid is refreshed, writes it to
 * jhrizhi with date, time, operator and IP, and reloads the grid. Add, modify and append open
 * frm_plan_add modally and reload afterwards, while the receiving-unit box filters the list with
 * LIKE.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using baseclass;

namespace SingleWetVersion.计划管理
{
    /// <summary>
    /// Passes the selected plan's values between the log builders and their callers through string
    /// fields. All database reads and writes go through opDataBase, and the grid is the only place
    /// the selected plan is taken from.
    /// </summary>
    public class frm_plan : Form
    {
        private System.ComponentModel.IContainer components;
        public TextBox textBox1;
        private Label label1;
        private Panel panel1;
        private Button button4;
        private Button bt_add;
        private Button bt_mod;
        private Button bt_del;
        public DataGridView dv_list;
        private Button btn_append;
        private Button button1;
        private Button btn_jiesuan;

        /// <summary>
        /// Public, and rewritten by load_str and load_jiesuan with the plan number of the selected
        /// row.
        /// </summary>
        public string ls_jhid = "";
        /// <summary>
        /// Each of these four starts empty. load_str and load_jiesuan add a labelled part for one
        /// of them only when its length is above zero, so while it is empty it adds nothing to the
        /// log text.
        /// </summary>
        private string ls_cardid = "";//交货单卡号
        private string ls_prod = "";//产品名称
        private string ls_rev = "";//收货单位名称
        private string ls_send = "";//发货单位名称
        private string ls_type = "";//结算类型
        private string ls_bz = "";//备注
        /// <summary>
        /// Despite the label, load_str and load_jiesuan fill this from the selected row's 计划金额 cell
        /// in amount mode, or its 计划量 cell otherwise.
        /// </summary>
        private string ls_sl = "";//结算金额或吨数

        public frm_plan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load runs once before the form is first shown, so the grid is filled before any button
        /// can be clicked.
        /// </summary>
        private void frm_plan_Load(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Replaces the grid's data source with the full plan list for the current mode and turns
        /// suspended rows red. It is called after each dialog, after each fully successful state
        /// change, and when the filter box is cleared.
        /// </summary>
        private void BindData()
        {
            string s = "";
            // The amount mode lists newest first by 日期, then 时间 (both kept as yyyy-MM-dd and
            // HH:mm:ss text). The tonnage mode applies no ordering.
            if (paramaterset.gs_jhtype=="0")//金额
            {
                //对于金额式计划管理，增加结算金额列，剩余量=计划金额-累计金额-结算金额
                s = "select 计划单号,收货,计划金额,convert(dec(10,2),累计金额) as 累计金额,convert(dec(10,2),(计划金额-累计金额-结算金额)) as 剩余量,计划人,日期,时间,备注,case state when '0' then '正常' when '1' then '停用' end as 状态  from jhdan order by 日期 desc,时间 desc ";
            }
            else
            {
                // Tonnage mode renames the columns to 计划量 and 累计量, and its 剩余量 has no settlement
                // term. load_str and load_jiesuan look cells up by these names, so renaming one
                // here needs the same change there and in the filter query.
                s = "select 计划单号,收货,计划吨数 as 计划量,convert(dec(10,2),累计吨数) as 累计量,convert(dec(10,2),(计划吨数-累计吨数)) as 剩余量,计划人,日期,时间,备注,case state when '0' then '正常' when '1' then '停用' end as 状态  from jhdan ";
            }

            DataTable dt = opDataBase.GetTable(s);
            // Assigning a new table rebuilds the grid rows from scratch, so red colouring set on
            // earlier rows does not carry over and the loop below applies it again.
            dv_list.DataSource = dt;
            //显示已经停用的记录的单据号为红色
            if (dv_list.Rows.Count > 0)
            {
                string statu = "";
                for (int i=0;i< dv_list.Rows.Count;i++)
                {
                    // Suspended rows are drawn in red. Rows in any other state keep the default
                    // colour from the cell style.
                    statu = dv_list.Rows[i].Cells["状态"].Value.ToString();
                    // The CASE gives NULL for any state other than 0 or 1. DBNull's ToString
                    // returns an empty string, so such a row fails this test.
                    if (statu == "停用")
                    {
                        // The row's current style is copied with only ForeColor changed, so its
                        // other settings stay as they were.
                        dv_list.Rows[i].DefaultCellStyle = new DataGridViewCellStyle(dv_list.Rows[i].DefaultCellStyle) { ForeColor = Color.Red };
                    }
                }
            }
        }

        private void bt_add_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the add form closes. The list reloads afterwards whatever
            // the dialog result was, so any row the form inserted shows up.
            frm_plan_add p = new frm_plan_add();
            p.Text = "添加计划信息";
            p.ShowDialog();
            this.BindData();
        }

        private void bt_mod_Click(object sender, EventArgs e)
        {
            try
            {
                // This local shadows the field of the same name. The first selected cell is used
                // as the plan number.
                string ls_jhid = dv_list.SelectedCells[0].Value.ToString();

                // Only plans with nothing accumulated yet may be modified.
                if (load_jhhave(ls_jhid)==false)
                {
                    // The plan number reaches the dialog through its public ls_jhid field, which
                    // is set before ShowDialog is called.
                    frm_plan_add p = new frm_plan_add();
                    p.Text="修改计划信息";
                    p.ls_jhid=ls_jhid;
                    p.ShowDialog();
                    this.BindData();
                }
                else
                {
                    MessageBox.Show("计划单已经启用,不能修改!", "提示信息");
                }
                
            }
            catch
            {
                // Any exception in the block ends up here. Examples are an empty grid with no
                // selected cell, or a plan number for which load_jhhave finds no row.
                MessageBox.Show("修改本行失败", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void bt_del_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty grid nothing happens and no message is shown.
                if (dv_list.Rows.Count > 0)
                {
                    // With no selected cell, index 0 throws and the catch below shows 停用本行失败.
                    string ls_planid = dv_list.SelectedCells[0].Value.ToString();
                    //记录日志所用判断变量
                    string str_old = "";
                    bool flag = false;

                    // An empty plan number skips the update and asks the user to choose a row
                    // instead.
                    if (ls_planid.Length > 0)
                    {
                        // Answering No leaves the plan unchanged and shows no further message.
                        if (MessageBox.Show("确定要停用计划单号为" + ls_planid + " 的行吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            string sql_Rz = "";
                            // Suspending only sets state to 1. The row itself is kept, and
                            // BindData shows it as 停用 in red.
                            string cmdText = "update jhdan set state=1 where 计划单号=@计划单号";
                            // The plan number is bound as a parameter rather than joined into the
                            // SQL. The bool result decides whether the log step runs.
                            flag = opDataBase.ExecuteSql(cmdText, new OleDbParameter[] { new OleDbParameter("@计划单号", ls_planid) });

                            if (flag)
                            {
                                string ls_rz = "";
                                //将日志记录添加至数据库
                                str_old = load_str();//查询修改前记录
                                ls_rz = "停用:" + str_old;
                                sql_Rz = "insert into jhrizhi(日期,时间,操作员,动作,IP,模块)" +
                                    " values(@日期,@时间,@操作员,@动作,@IP,@模块)";
                                OleDbParameter[] param = new OleDbParameter[]
                            {
                                new OleDbParameter("@日期",DateTime.Now.ToString("yyyy-MM-dd")),
                                new OleDbParameter("@时间",DateTime.Now.ToString("HH:mm:ss")),
                                new OleDbParameter("@操作员",paramaterset.gs_operater),
                                new OleDbParameter("@动作",ls_rz),
                                new OleDbParameter("@IP",parameter.str_localIP),
                                new OleDbParameter("@模块","计划管理->停用计划")
                            };
                                // flag now carries the log insert's result. If the insert fails,
                                // the failure message is shown even though state=1 has already
                                // been written.
                                flag = opDataBase.ExecuteSql(sql_Rz, param);
                            }

                            // The grid is reloaded and success is reported only when both the
                            // update and the log insert returned true.
                            if (flag)
                            {
                                BindData();
                                MessageBox.Show("停用成功!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                MessageBox.Show("停用失败!", "提示信息");
                            }
                        }

                    }
                    else
                    {
                        MessageBox.Show("请选择要停用的行", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }


                }
            }
            catch
            {
                // This also catches a throw from load_str when no row is selected. By then the
                // state update has already been stored.
                MessageBox.Show("停用本行失败", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Builds the log text for a settlement from the selected row. It also overwrites ls_jhid,
        /// ls_rev, ls_bz and ls_sl as a side effect. Empty parts are left out. For example, plan
        /// J001, receiver A, tonnage 50 and no remark give "计划单号J001收货单位为A吨数为50".
        /// </summary>
        private string load_jiesuan()
        {
            string s = "";//存储查询的字符串
            // SelectedRows[0] needs a selected row. With none, the indexer throws into the
            // caller's catch, and since this runs after the settlement update, that update is
            // already stored.
            ls_jhid = dv_list.SelectedRows[0].Cells["计划单号"].Value.ToString();
            ls_rev = dv_list.SelectedRows[0].Cells["收货"].Value.ToString();
            ls_bz = dv_list.SelectedRows[0].Cells["备注"].Value.ToString();
            if (paramaterset.gs_jhtype == "0")
            {
                // This cell name exists only in the amount-mode result set, and 计划量 only in the
                // tonnage-mode one.
                ls_sl = dv_list.SelectedRows[0].Cells["计划金额"].Value.ToString();
            }
            else
            {
                ls_sl = dv_list.SelectedRows[0].Cells["计划量"].Value.ToString();
            }

            // The plan number always comes first. The other parts follow in a fixed order: card,
            // type, sender, receiver, product, amount or tonnage, and remark.
            s = s + "计划单号" + ls_jhid;

            if (ls_cardid.Length > 0)
            {
                s = s + "卡号为" + ls_cardid;
            }
            if (ls_type.Length > 0)
            {
                s = s + "类型为" + ls_type;
            }
            if (ls_send.Length > 0)
            {
                s = s + "发货单位由" + ls_send;
            }
            if (ls_rev.Length > 0)
            {
                s = s + "收货单位为" + ls_rev;
            }
            if (ls_prod.Length > 0)
            {
                s = s + "货名为" + ls_prod;
            }
            // The label follows the same gs_jhtype test that picked the cell for ls_sl, so an
            // amount is labelled 金额为 and a tonnage 吨数为.
            if (paramaterset.gs_jhtype=="0")
            {
                if (ls_sl.Length > 0)
                {
                    s = s + "金额为" + ls_sl;
                }
            }
            else
            {
                if (ls_sl.Length > 0)
                {
                    s = s + "吨数为" + ls_sl;
                }
            }
            
            if (ls_bz.Length > 0)
            {
                s = s + "备注为" + ls_bz;
            }
            return s;
        }

        //删除行的一些信息转为字符串
        private string load_str()
        {
            // The body matches load_jiesuan line for line. It reads the selected row, overwrites
            // ls_jhid, ls_rev, ls_bz and ls_sl, and builds the same labelled string, so only the
            // caller's prefix (停用 or 启用) differs.
            string s = "";//存储查询的字符串
            ls_jhid = dv_list.SelectedRows[0].Cells["计划单号"].Value.ToString();
            ls_rev = dv_list.SelectedRows[0].Cells["收货"].Value.ToString();
            ls_bz = dv_list.SelectedRows[0].Cells["备注"].Value.ToString();
            if (paramaterset.gs_jhtype == "0")
            {
                ls_sl = dv_list.SelectedRows[0].Cells["计划金额"].Value.ToString();
            }
            else
            {
                ls_sl = dv_list.SelectedRows[0].Cells["计划量"].Value.ToString();
            }

            // In amount mode, plan J002 with receiver B, 计划金额 800 and remark x gives
            // "计划单号J002收货单位为B金额为800备注为x".
            s = s + "计划单号" + ls_jhid;

            if (ls_cardid.Length > 0)
            {
                s = s + "卡号为" + ls_cardid;
            }
            if (ls_type.Length > 0)
            {
                s = s + "类型为" + ls_type;
            }
            if (ls_send.Length > 0)
            {
                s = s + "发货单位由" + ls_send;
            }
            if (ls_rev.Length > 0)
            {
                s = s + "收货单位为" + ls_rev;
            }
            if (ls_prod.Length > 0)
            {
                s = s + "货名为" + ls_prod;
            }
            if (paramaterset.gs_jhtype == "0")
            {
                if (ls_sl.Length > 0)
                {
                    s = s + "金额为" + ls_sl;
                }
            }
            else
            {
                if (ls_sl.Length > 0)
                {
                    s = s + "吨数为" + ls_sl;
                }
            }

            if (ls_bz.Length > 0)
            {
                s = s + "备注为" + ls_bz;
            }
            return s;
        }

        private void btn_append_Click(object sender, EventArgs e)
        {
            // The grid uses FullRowSelect with MultiSelect off, so at most one row is selected and
            // index 0 below is that row.
            if (dv_list.SelectedRows.Count <= 0)
            {
                MessageBox.Show("请选择要追加的行", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            frm_plan_add p = new frm_plan_add();
            p.Text = "追加计划信息";
            // Appending passes the selected plan number without the accumulated-amount check that
            // modification applies. With no row selected it asks for one above and opens nothing.
            p.ls_jhid = dv_list.SelectedRows[0].Cells["计划单号"].Value.ToString();
            // The list reloads after the dialog closes, whatever the dialog result was.
            p.ShowDialog();
            this.BindData();
        }

        /// <summary>
        /// Returns true when the plan already has an accumulated amount or tonnage above zero. A
        /// plan in that state is locked against modification. The column checked follows gs_jhtype,
        /// where "0" means amount and any other value means tonnage.
        /// </summary>
        private bool load_jhhave(string ls_jhid)//判断计划单是否已有累计量
        {
            Boolean flag = false;
            string sqltext = "";

            // amount mode checks 累计金额 and tonnage mode checks 累计吨数. These are the raw table
            // columns, not the grid aliases.
            if (paramaterset.gs_jhtype == "0")
            {
                // Single quotes in the plan number are doubled so the value cannot end the SQL
                // literal early.
                sqltext = "select 累计金额 from jhdan where 计划单号= '" + ls_jhid.Replace("'", "''") + "'";
            }
            else
            {
                sqltext = "select 累计吨数 from jhdan where 计划单号= '" + ls_jhid.Replace("'", "''") + "'";
            }

            // If more than one row matched, only the first would be checked.
            DataTable dt = opDataBase.GetTable(sqltext);
            double sl = 0;
            // If the plan number matches no row, or the value is empty, this throws. bt_mod_Click
            // then shows 修改本行失败 and no dialog opens.
            sl = System.Convert.ToDouble(dt.Rows[0][0].ToString());
            if (sl > 0)
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            return flag;
        }
        private void button4_Click(object sender, EventArgs e)
        {
            // Closing the form ends the screen. Nothing is saved here, because every change was
            // already written by its own handler.
            this.Close();
        }

        /// <summary>
        /// Runs after each row is painted. It draws a 1-based number over a fixed-colour row
        /// header, then checks the state colours again.
        /// </summary>
        private void dv_list_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            //显示序号头
            using (SolidBrush brush = new SolidBrush(this.dv_list.RowHeadersDefaultCellStyle.ForeColor))
            {
                // Paints the row header background, leaving a 2-pixel margin on the left and 1
                // pixel at the bottom.
                Rectangle rectangle = new Rectangle(2, e.RowBounds.Top, dv_list.RowHeadersWidth - 2, e.RowBounds.Height - 1);
                using (Brush headerBrush = new SolidBrush(Color.FromArgb(137, 176, 217)))
                {
                    e.Graphics.FillRectangle(headerBrush, rectangle);
                }
                // RowIndex is zero-based, so the first row is shown as 1.
                string strRowNumber = (e.RowIndex + 1).ToString();
                // The number is drawn 15 pixels right of and 5 pixels below the row's top-left
                // corner, using the cells' default font and the header's text colour.
                e.Graphics.DrawString(strRowNumber, this.dv_list.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 15, e.RowBounds.Location.Y + 5);

                //显示已经停用的记录的单据号为红色
                if (dv_list.Rows.Count > 0)
                {
                    string statu = "";
                    // Each paint of a single row walks every row in the grid, so the work of one
                    // full repaint grows with the square of the row count.
                    for (int i = 0; i < dv_list.Rows.Count; i++)
                    {
                        // Rows loaded through the receiving-unit filter are never coloured by
                        // BindData, so this per-paint pass is what turns suspended rows red there.
                        statu = dv_list.Rows[i].Cells["状态"].Value.ToString();
                        if (statu == "停用")
                        {
                            dv_list.Rows[i].DefaultCellStyle = new DataGridViewCellStyle(dv_list.Rows[i].DefaultCellStyle) { ForeColor = Color.Red };
                        }
                    }
                }
            }
        }

        private void textBox1_DoubleClick(object sender, EventArgs e)
        {
            // The lookup form is driven through shared parameter fields. These fields are set
            // before the dialog opens, and retstr is read after it closes.
            frm_base cf = new frm_base();
            // The shared fields are set before the lookup form is created and shown. These values
            // are passed as they stand.
            parameter.basekind = "s";
            parameter.basefield = "收货";
            parameter.isret = true;
            cf.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // once the dialog returns.
            cf.Dispose();
            // An empty return keeps the current text. A non-empty one replaces it, which fires
            // TextChanged and refilters the list.
            if (parameter.retstr.Length > 0)
            {
                // Setting Text raises TextChanged, which runs the LIKE filter on the chosen
                // receiving unit.
                textBox1.Text = parameter.retstr;
            }           
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Blank or whitespace-only input falls back to the full unfiltered list. Quotes are
            // doubled so the input stays inside the LIKE literal.
            if (textBox1.Text.Trim().Length>0)
            {
                string s="";
                if (paramaterset.gs_jhtype == "0")
                {
                    // The filter selects the same columns and aliases as BindData, so the log
                    // builders and the 状态 check keep working. Unlike BindData's amount query, it
                    // has no ORDER BY in either mode.
                    s = "select 计划单号,收货,计划金额,convert(dec(10,2),累计金额) as 累计金额,convert(dec(10,2),(计划金额-累计金额-结算金额)) as 剩余量,计划人,日期,时间,备注,case state when '0' then '正常' when '1' then '停用' end as 状态"+
                        "  from jhdan where 收货 like '%" + textBox1.Text.Trim().Replace("'", "''") + "%' ";
                }
                else
                {
                    s = "select 计划单号,收货,计划吨数 as 计划量,convert(dec(10,2),累计吨数) as 累计量,convert(dec(10,2),(计划吨数-累计吨数)) as 剩余量,计划人,日期,时间,备注,case state when '0' then '正常' when '1' then '停用' end as 状态"+
                        "  from jhdan where 收货 like '%" + textBox1.Text.Trim().Replace("'", "''") + "%' ";
                }

                DataTable dt = opDataBase.GetTable(s);
                // No colouring loop runs here. The new rows get their red colour from the
                // RowPostPaint pass.
                dv_list.DataSource = dt;
            }
            else
            {
                // Clearing the box, or leaving only spaces in it, reloads the complete list in
                // BindData's order.
                BindData();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            //启用计划单
            try
            {
                if (dv_list.Rows.Count > 0)
                {
                    // Same selection rules as suspending: the first selected cell gives the plan
                    // number, and with no selection the indexer throws into the catch.
                    string ls_planid = dv_list.SelectedCells[0].Value.ToString();
                    //记录日志所用判断变量
                    string str_old = "";
                    bool flag = false;
                    if (ls_planid.Length > 0)
                    {
                        // Answering No leaves the plan suspended and shows nothing further.
                        if (MessageBox.Show("确定要启用计划单号为" + ls_planid + " 的行吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            string sql_Rz = "";
                            // Re-enabling sets state back to 0. The accumulated amounts and any
                            // 结算金额 are left as they are.
                            string cmdText = "update jhdan set state=0 where 计划单号=@计划单号";
                            // This is the only place that writes state 0. Like the other updates,
                            // it binds the plan number as a parameter.
                            flag = opDataBase.ExecuteSql(cmdText, new OleDbParameter[] { new OleDbParameter("@计划单号", ls_planid) });

                            if (flag)
                            {
                                string ls_rz = "";
                                //将日志记录添加至数据库
                                str_old = load_str();//查询修改前记录
                                ls_rz = "启用:" + str_old;
                                sql_Rz = "insert into jhrizhi(日期,时间,操作员,动作,IP,模块)" +
                                    " values(@日期,@时间,@操作员,@动作,@IP,@模块)";
                                OleDbParameter[] param = new OleDbParameter[]
                            {
                                new OleDbParameter("@日期",DateTime.Now.ToString("yyyy-MM-dd")),
                                new OleDbParameter("@时间",DateTime.Now.ToString("HH:mm:ss")),
                                new OleDbParameter("@操作员",paramaterset.gs_operater),
                                new OleDbParameter("@动作",ls_rz),
                                new OleDbParameter("@IP",parameter.str_localIP),
                                new OleDbParameter("@模块","计划管理->启用计划")
                            };
                                // flag now carries the log insert's result. A failed insert
                                // reports failure even though state=0 has already been written.
                                flag = opDataBase.ExecuteSql(sql_Rz, param);
                            }

                            if (flag)
                            {
                                // The reload brings back 正常 for this row. Its red ForeColor goes
                                // away because the rows are rebuilt with fresh styles.
                                BindData();
                                MessageBox.Show("启用成功!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                MessageBox.Show("启用失败!", "提示信息");
                            }
                        }

                    }
                    else
                    {
                        MessageBox.Show("请选择要启用的行", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }


                }
            }
            catch
            {
                MessageBox.Show("启用本行失败", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btn_jiesuan_Click(object sender, EventArgs e)
        {
            //结算计划单
            try
            {
                if (dv_list.Rows.Count > 0)
                {
                    string ls_planid = dv_list.SelectedCells[0].Value.ToString();
                    //记录日志所用判断变量
                    string str_old = "";
                    bool flag = false;

                    if (ls_planid.Length > 0)
                    {
                        // Settlement is confirmed with Yes/No like the other state changes.
                        // Answering No changes nothing.
                        if (MessageBox.Show("确定要结算计划单号为" + ls_planid + " 的行吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            string sql_Rz = "";
                            // Settling fixes 结算金额 at 计划金额 minus 累计金额 and suspends the plan in the
                            // same update. This makes the displayed 剩余量 (计划金额-累计金额-结算金额) come out
                            // to zero. For example, a plan of 1000 with 650.5 accumulated gets
                            // 结算金额 349.50 and shows 剩余量 0.00.
                            string cmdText = "update jhdan set 结算金额=convert(dec(10,2),(计划金额-累计金额)),state=1 where 计划单号=@计划单号";
                            // The same update runs in both modes. The tonnage query never reads
                            // 结算金额, so in that mode the visible effect is only the switch to 停用.
                            flag = opDataBase.ExecuteSql(cmdText, new OleDbParameter[] { new OleDbParameter("@计划单号", ls_planid) });
                            if (flag)
                            {
                                string ls_rz = "";
                                //将日志记录添加至数据库
                                str_old = load_jiesuan();//查询修改前记录
                                ls_rz = "结算:" + str_old;
                                sql_Rz = "insert into jhrizhi(日期,时间,操作员,动作,IP,模块)" +
                                    " values(@日期,@时间,@操作员,@动作,@IP,@模块)";
                                OleDbParameter[] param = new OleDbParameter[]
                            {
                                new OleDbParameter("@日期",DateTime.Now.ToString("yyyy-MM-dd")),
                                new OleDbParameter("@时间",DateTime.Now.ToString("HH:mm:ss")),
                                new OleDbParameter("@操作员",paramaterset.gs_operater),
                                new OleDbParameter("@动作",ls_rz),
                                new OleDbParameter("@IP",parameter.str_localIP),
                                new OleDbParameter("@模块","计划管理->结算计划")
                            };
                                // flag now carries the log insert's result. A failed insert
                                // reports failure even though the settlement update has already
                                // been written.
                                flag = opDataBase.ExecuteSql(sql_Rz, param);
                            }

                            // Success needs both the settlement update and its log insert to
                            // return true. Only then is the grid reloaded.
                            if (flag)
                            {
                                BindData();
                                MessageBox.Show("结算成功!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                MessageBox.Show("结算失败!", "提示信息");
                            }
                        }

                    }
                    else
                    {
                        MessageBox.Show("请选择要结算的行", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }


                }
            }
            catch
            {
                MessageBox.Show("结算本行失败", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components may be null, and in that case only the base form's resources are
            // released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the Load, click, TextChanged, DoubleClick and RowPostPaint
        /// handlers. AllowUserToAddRows is off, so Rows.Count counts only data rows and the
        /// Rows.Count &gt; 0 checks really mean data is loaded.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.textBox1 = new TextBox();
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.button4 = new Button();
            this.bt_add = new Button();
            this.btn_append = new Button();
            this.bt_mod = new Button();
            this.btn_jiesuan = new Button();
            this.button1 = new Button();
            this.bt_del = new Button();
            this.dv_list = new DataGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_list)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.BackColor = Color.White;
            this.textBox1.Font = new Font("宋体", 10F);
            this.textBox1.Location = new Point(74, 14);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(129, 23);
            this.textBox1.TabIndex = 1;
            this.textBox1.TextChanged += new EventHandler(this.textBox1_TextChanged);
            this.textBox1.DoubleClick += new EventHandler(this.textBox1_DoubleClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.FromArgb(186, 212, 239);
            this.label1.Font = new Font("宋体", 10F);
            this.label1.Location = new Point(7, 19);
            this.label1.Name = "label1";
            this.label1.Size = new Size(70, 14);
            this.label1.TabIndex = 5;
            this.label1.Text = "收货单位:";
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(186, 212, 239);
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.bt_add);
            this.panel1.Controls.Add(this.btn_append);
            this.panel1.Controls.Add(this.bt_mod);
            this.panel1.Controls.Add(this.btn_jiesuan);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.bt_del);
            this.panel1.Location = new Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(855, 50);
            this.panel1.TabIndex = 2;
            // 
            // button4
            // 
            this.button4.BackColor = Color.Transparent;
            this.button4.Location = new Point(677, 13);
            this.button4.Name = "button4";
            this.button4.Size = new Size(60, 23);
            this.button4.TabIndex = 4;
            this.button4.Text = "退   出";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new EventHandler(this.button4_Click);
            // 
            // bt_add
            // 
            this.bt_add.BackColor = Color.Transparent;
            this.bt_add.Location = new Point(252, 14);
            this.bt_add.Name = "bt_add";
            this.bt_add.Size = new Size(60, 23);
            this.bt_add.TabIndex = 1;
            this.bt_add.Text = "添   加";
            this.bt_add.UseVisualStyleBackColor = false;
            this.bt_add.Click += new EventHandler(this.bt_add_Click);
            // 
            // btn_append
            // 
            this.btn_append.BackColor = Color.Transparent;
            this.btn_append.Location = new Point(459, 14);
            this.btn_append.Name = "btn_append";
            this.btn_append.Size = new Size(60, 23);
            this.btn_append.TabIndex = 3;
            this.btn_append.Text = "追   加";
            this.btn_append.UseVisualStyleBackColor = false;
            this.btn_append.Click += new EventHandler(this.btn_append_Click);
            // 
            // bt_mod
            // 
            this.bt_mod.BackColor = Color.Transparent;
            this.bt_mod.Location = new Point(390, 14);
            this.bt_mod.Name = "bt_mod";
            this.bt_mod.Size = new Size(60, 23);
            this.bt_mod.TabIndex = 3;
            this.bt_mod.Text = "修   改";
            this.bt_mod.UseVisualStyleBackColor = false;
            this.bt_mod.Click += new EventHandler(this.bt_mod_Click);
            // 
            // btn_jiesuan
            // 
            this.btn_jiesuan.BackColor = Color.Transparent;
            this.btn_jiesuan.Location = new Point(591, 14);
            this.btn_jiesuan.Name = "btn_jiesuan";
            this.btn_jiesuan.Size = new Size(60, 23);
            this.btn_jiesuan.TabIndex = 2;
            this.btn_jiesuan.Text = "结   算";
            this.btn_jiesuan.UseVisualStyleBackColor = false;
            this.btn_jiesuan.Click += new EventHandler(this.btn_jiesuan_Click);
            // 
            // button1
            // 
            this.button1.BackColor = Color.Transparent;
            this.button1.Location = new Point(525, 14);
            this.button1.Name = "button1";
            this.button1.Size = new Size(60, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "启   用";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // bt_del
            // 
            this.bt_del.BackColor = Color.Transparent;
            this.bt_del.Location = new Point(321, 14);
            this.bt_del.Name = "bt_del";
            this.bt_del.Size = new Size(60, 23);
            this.bt_del.TabIndex = 2;
            this.bt_del.Text = "停   用";
            this.bt_del.UseVisualStyleBackColor = false;
            this.bt_del.Click += new EventHandler(this.bt_del_Click);
            // 
            // dv_list
            // 
            this.dv_list.AllowUserToAddRows = false;
            this.dv_list.AllowUserToDeleteRows = false;
            this.dv_list.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dv_list.BackgroundColor = Color.White;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(100, 143, 198);
            dataGridViewCellStyle1.Font = new Font("宋体", 10F);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dv_list.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_list.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.White;
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlDarkDark;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(213, 230, 246);
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlDarkDark;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dv_list.DefaultCellStyle = dataGridViewCellStyle2;
            this.dv_list.GridColor = Color.FromArgb(114, 149, 189);
            this.dv_list.Location = new Point(3, 77);
            this.dv_list.MultiSelect = false;
            this.dv_list.Name = "dv_list";
            this.dv_list.ReadOnly = false;
            this.dv_list.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(213, 230, 246);
            this.dv_list.RowTemplate.Height = 23;
            this.dv_list.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dv_list.Size = new Size(929, 544);
            this.dv_list.StandardTab = true;
            this.dv_list.TabIndex = 3;
            this.dv_list.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dv_list_RowPostPaint);
            // 
            // frm_plan
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(186, 212, 239);
            this.ClientSize = new Size(944, 633);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dv_list);
            this.Name = "frm_plan";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "计划管理";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.frm_plan_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_list)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
