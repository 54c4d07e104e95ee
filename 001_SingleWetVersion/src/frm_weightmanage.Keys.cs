/*
 * Handles the weighing form's keyboard and lookup input. Pressing Enter in a lookup box searches
 * base data (the cizu table, or pz for vehicles) by the typed text. A single match fills the box;
 * otherwise a picker dialog opens and returns its choice through the shared baseclass.parameter
 * fields, after which init_parameter runs and focus_move jumps to the next text box in panel1 by
 * TabIndex. Function keys trigger the form's buttons, and timers mark stale weighings and hide the
 * large-display panels. Other handlers recompute charges through set_value, fetch a cash unit
 * price, or play a voice test.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.IO.Ports;
using System.Media;
using System.Security.Cryptography;
using System.Net.Mail;
using System.Net.Sockets;
using SpeechLib;
using System.ServiceModel;
namespace SingleWetVersion
{
    public partial class frm_weightmanage : Form
    {

        #region 定义变量
        /// <summary>
        /// These fields are static, so every instance of the form shares them and they keep their
        /// values when the form is closed and reopened in the same process.
        /// </summary>
        private static double ds_kz = 0;
        private static int tabid = 3;
        private static int seltabid = 0;
        public static bool jiankong = false;
        //语音播报
        public static SpVoice Voice = new SpVoice();
        #endregion

        /// <summary>
        /// Doubles each single quote so typed text can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. Null is returned unchanged, so callers must not pass null where
        /// the result is concatenated into a string they later use.
        /// </summary>
        private static string sql_escape(string ls_value)
        {
            if (ls_value == null)
            {
                return ls_value;
            }
            return ls_value.Replace("'", "''");
        }

        #region 查询相关
        /// <summary>
        /// Lookup of the type/spec field (bbzz='g'). Every cizu lookup in this file follows the
        /// same shape: one match fills the box directly, several matches open the frm_base picker
        /// pre-filtered by the typed text, and no match opens the picker unfiltered. Focus then
        /// advances to the next text box.
        /// </summary>
        private void tb_7_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // When gs_client is "0", the handler returns before any query, so focus also stays
                // in this box.
                if (baseclass.paramaterset.gs_client == "0")
                {
                    return;
                }
                // The typed text is matched against the pinyin column as a prefix. For example,
                // typing "gd" matches rows whose pinyin starts with "gd", and the box receives the
                // cczz value, not the pinyin.
                string sql = "select cczz as 类型 from cizu where bbzz='g' and pinyin like '" + sql_escape(tb_7.Text.Trim()) + "%'";
                DataTable found = baseclass.opDataBase.GetTable(sql);
                if (found.Rows.Count == 1)
                {
                    tb_7.Text = found.Rows[0][0].ToString();

                }
                else if (found.Rows.Count > 1)
                {
                    frm_base frm = new frm_base();
                    baseclass.parameter.basekind = "g";
                    // basefield is the label's trimmed text with its last character removed, so
                    // the label must hold at least one character or Substring throws.
                    baseclass.parameter.basefield = lbl_kind.Text.Trim().ToString().Substring(0, lbl_kind.Text.Trim().ToString().Length - 1);
                    baseclass.parameter.isret = true;
                    // Both ls_main and the dialog's search box get the typed text so the picker
                    // opens already narrowed to the candidates; the zero-match branch below skips
                    // this and opens the picker on the full list.
                    frm.ls_main = tb_7.Text.Trim();
                    frm.textBox1.Text = tb_7.Text.Trim();
                    frm.ShowDialog();
                    // retstr is read before init_parameter runs, so the picker's choice is copied
                    // into the box before the shared parameter state is reinitialised; an empty
                    // retstr (nothing picked) leaves the typed text as it was.
                    if (baseclass.parameter.retstr.Length > 0)
                    {
                        tb_7.Text = baseclass.parameter.retstr;
                    }
                    init_parameter();
                }
                else if (found.Rows.Count == 0)
                {
                    frm_base frm = new frm_base();
                    baseclass.parameter.basekind = "g";
                    baseclass.parameter.basefield = lbl_kind.Text.Trim().ToString().Substring(0, lbl_kind.Text.Trim().ToString().Length - 1);
                    baseclass.parameter.isret = true;
                    frm.ShowDialog();
                    if (baseclass.parameter.retstr.Length > 0)
                    {
                        tb_7.Text = baseclass.parameter.retstr;
                    }
                    init_parameter();
                }
                // Runs for all three match outcomes, so Enter always moves on unless gs_client
                // blocked the lookup.
                focus_move(tb_7.TabIndex);
            }
        }
        /// <summary>
        /// Lookup of the sending unit (bbzz='f'). Besides the name, the second column (by1) carries
        /// a freight price that is copied into the shared retyunjia field.
        /// </summary>
        private void tb_4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (baseclass.paramaterset.gs_client == "0")
                {
                    return;
                }
                string sql = "select cczz as 发货单位,by1 as 运价 from cizu where bbzz='f' and pinyin like '" + sql_escape(tb_4.Text.Trim()) + "%'";
                DataTable found = baseclass.opDataBase.GetTable(sql);
                if (found.Rows.Count == 1)
                {
                    tb_4.Text = found.Rows[0][0].ToString();
                    // A non-empty by1 is stored in retyunjia and shown in tb_33 only when
                    // gs_yunfei is "1". An empty by1 forces both retyunjia and tb_33 to "0"
                    // regardless of gs_yunfei. For example, by1 = "12.5" with gs_yunfei = "0" sets
                    // retyunjia but leaves tb_33 untouched.
                    if (found.Rows[0][1].ToString().Length > 0)
                    {
                        baseclass.parameter.retyunjia = found.Rows[0][1].ToString();
                        if (baseclass.paramaterset.gs_yunfei == "1")
                        {
                            tb_33.Text = baseclass.parameter.retyunjia;
                        }
                    }
                    else
                    {
                        baseclass.parameter.retyunjia = "0";
                        tb_33.Text = "0";
                    }
                }
                else if (found.Rows.Count > 1)
                {
                    frm_base frm = new frm_base();
                    baseclass.parameter.basekind = "f";
                    baseclass.parameter.basefield = lbl_kind.Text.Trim().ToString().Substring(0, lbl_kind.Text.Trim().ToString().Length - 1);
                    baseclass.parameter.isret = true;
                    frm.ls_main = tb_4.Text.Trim();
                    frm.textBox1.Text = tb_4.Text.Trim();
                    frm.ShowDialog();
                    if (baseclass.parameter.retstr.Length > 0)
                    {
                        tb_4.Text = baseclass.parameter.retstr;
                    }
                    init_parameter();
                }
                else if (found.Rows.Count == 0)
                {
                    frm_base frm = new frm_base();
                    baseclass.parameter.basekind = "f";
                    baseclass.parameter.basefield = lbl_kind.Text.Trim().ToString().Substring(0, lbl_kind.Text.Trim().ToString().Length - 1);
                    baseclass.parameter.isret = true;
                    frm.ShowDialog();
                    if (baseclass.parameter.retstr.Length > 0)
                    {
                        tb_4.Text = baseclass.parameter.retstr;
                    }
                  
                    init_parameter();
                }
                // set_value runs after every outcome, including a picker closed without a choice,
                // so values derived from this field are refreshed each time Enter is pressed here.
                set_value();
                focus_move(tb_4.TabIndex);
            }
        }
        /// <summary>
        /// Lookup of the receiving unit (bbzz='s'), with the same one, many or none handling as the
        /// type lookup.
        /// </summary>
        private void tb_5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (baseclass.paramaterset.gs_client == "0")
                {
                    return;
                }
                string sql = "select cczz as 收货单位 from cizu where bbzz='s' and pinyin like '" + sql_escape(tb_5.Text.Trim()) + "%'";
                DataTable found = baseclass.opDataBase.GetTable(sql);
                if (found.Rows.Count == 1)
                {
                    tb_5.Text = found.Rows[0][0].ToString();
                }
                else if (found.Rows.Count > 1)
                {
                    frm_base frm = new frm_base();
                    baseclass.parameter.basekind = "s";
                    baseclass.parameter.basefield = lbl_kind.Text.Trim().ToString().Substring(0, lbl_kind.Text.Trim().ToString().Length - 1);
                    baseclass.parameter.isret = true;
                    frm.ls_main = tb_5.Text.Trim();
                    frm.textBox1.Text = tb_5.Text.Trim();
                    frm.ShowDialog();
                    if (baseclass.parameter.retstr.Length > 0)
                    {
                        tb_5.Text = baseclass.parameter.retstr;
                    }
                    init_parameter();
                }
                else if (found.Rows.Count == 0)
                {
                    frm_base frm = new frm_base();
                    baseclass.parameter.basekind = "s";
                    baseclass.parameter.basefield = lbl_kind.Text.Trim().ToString().Substring(0, lbl_kind.Text.Trim().ToString().Length - 1);
                    baseclass.parameter.isret = true;
                    frm.ShowDialog();
                    if (baseclass.parameter.retstr.Length > 0)
                    {
                        tb_5.Text = baseclass.parameter.retstr;
                    }
                    init_parameter();
                }
                focus_move(tb_5.TabIndex);
            }
        }
        private void tb_2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (baseclass.paramaterset.gs_client == "0")
                {
                    return;
                }
                // Vehicle lookup searches the pz table with a contains match (the text may appear
                // anywhere in cchh), unlike the prefix matches used for cizu. The second column,
                // ppzz, goes into tb_9 together with the vehicle number.
                string sql = "select cchh as 车号,ppzz as 皮重 from pz where cchh like '%" + sql_escape(tb_2.Text.Trim()) + "%'";
                DataTable found = baseclass.opDataBase.GetTable(sql);
                if (found.Rows.Count == 1)
                {
                    tb_2.Text = found.Rows[0][0].ToString();
                    tb_9.Text = found.Rows[0][1].ToString();
                    // Puts the caret after the last character so further typing appends to the
                    // filled-in vehicle number.
                    tb_2.SelectionStart = tb_2.Text.Trim().Length;
                }
                else if (found.Rows.Count > 1)
                {

                    // frm_carid returns its choice through carid and pzstr instead of retstr; the
                    // boxes change only when a non-empty carid comes back.
                    frm_carid frm = new frm_carid();
                    baseclass.parameter.isret = true;
                    frm.ls_main = tb_2.Text.Trim();
                    frm.tb_py.Text = tb_2.Text.Trim();
                    frm.ShowDialog();
                    if (baseclass.parameter.carid.Length > 0)
                    {
                        tb_2.Text = baseclass.parameter.carid;
                        tb_9.Text = baseclass.parameter.pzstr;
                        tb_2.SelectionStart = tb_2.Text.Trim().Length;
                    }
                    init_parameter();
                }
                else if (found.Rows.Count == 0)
                {
                    frm_carid frm = new frm_carid();
                    baseclass.parameter.isret = true;
                    frm.ShowDialog();
                    if (baseclass.parameter.carid.Length > 0)
                    {
                        tb_2.Text = baseclass.parameter.carid;
                        tb_9.Text = baseclass.parameter.pzstr;
                        tb_2.SelectionStart = tb_2.Text.Trim().Length;
                    }
                    init_parameter();
                }
                focus_move(tb_2.TabIndex);
            }
        }
        private void tb_14_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (baseclass.paramaterset.gs_client == "0")
                {
                    return;
                }
                // Spare-field lookup. Here bbzz is matched with LIKE '备用1%' as a prefix, so any
                // category whose code starts with that text qualifies, not just an exact match.
                // The picker takes its field name from lbl_by1.
                string sql = "select cczz as 名称 from cizu where bbzz like '备用1%' and pinyin like '" + sql_escape(tb_14.Text.Trim()) + "%'";
                DataTable found = baseclass.opDataBase.GetTable(sql);
                if (found.Rows.Count == 1)
                {
                    tb_14.Text = found.Rows[0][0].ToString();
                }
                else if (found.Rows.Count > 1)
                {
                    frm_base frm = new frm_base();
                    baseclass.parameter.basekind = "备用1";
                    baseclass.parameter.basefield = lbl_by1.Text.Trim().ToString().Substring(0, lbl_by1.Text.Trim().ToString().Length - 1);
                    baseclass.parameter.isret = true;
                    frm.ls_main = tb_14.Text.Trim();
                    frm.textBox1.Text = tb_14.Text.Trim();
                    frm.ShowDialog();
                    if (baseclass.parameter.retstr.Length > 0)
                    {
                        tb_14.Text = baseclass.parameter.retstr;
                    }
                    init_parameter();
                }
                else if (found.Rows.Count == 0)
                {
                    frm_base frm = new frm_base();
                    baseclass.parameter.basekind = "备用1";
                    baseclass.parameter.basefield = lbl_by1.Text.Trim().ToString().Substring(0, lbl_by1.Text.Trim().ToString().Length - 1);
                    baseclass.parameter.isret = true;
                    frm.ShowDialog();
                    if (baseclass.parameter.retstr.Length > 0)
                    {
                        tb_14.Text = baseclass.parameter.retstr;
                    }
                    init_parameter();
                }
                focus_move(tb_14.TabIndex);
            }
        }
        /// <summary>
        /// Fetches a unit price only for cash ("现金") payment and only when goods, receiving unit,
        /// spec and the sending place gs_send are all non-empty. Otherwise tb_12 is left as it is.
        /// When several price rows match, the first row's 单价 is used. When none match, tb_12 is set
        /// to "0" and a warning is shown.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            if (tb_6.Text.Trim() == "现金")
            {
                if ((tb_3.Text.Trim().Length > 0) && (tb_5.Text.Trim().Length > 0) && (tb_7.Text.Trim().Length > 0) && (baseclass.paramaterset.gs_send.Length > 0))
                {
                    string sql = "select 单价 from price where 收货单位='" + sql_escape(tb_5.Text.Trim()) + "' and 货名='" + sql_escape(tb_3.Text.Trim()) + "' and 规格='" + sql_escape(tb_7.Text.Trim()) + "' and 发货地='" + sql_escape(baseclass.paramaterset.gs_send) + "'";
                    DataTable found = baseclass.opDataBase.GetTable(sql);
                    if (found.Rows.Count > 0)
                    {
                        tb_12.Text = found.Rows[0]["单价"].ToString().Trim();
                    }
                    else
                    {
                        tb_12.Text = "0";
                        MessageBox.Show("没有此单位单价信息", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    
                }
            }

        }
        private void btnexit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion 查询相关

        #region 删除非1完成的数据
        /// <summary>
        /// Marks still-open weighings (cs=0) as cs=3 once they are older than gs_autodel hours. The
        /// record's sDate and sTime are joined and compared with a cutoff. For example, with
        /// gs_autodel = 24 and the tick at 10:30, the cutoff is 10:30 one day earlier, and any cs=0
        /// row stamped before that becomes cs=3.
        /// </summary>
        private void timer4_Tick(object sender, EventArgs e)
        {
            DateTime dt = DateTime.Now;
            // The cutoff is formatted to the minute, so rows from within the same minute as the
            // cutoff compare by their own seconds against hh:mm:00.
            string ls_cutoff = dt.AddHours(-baseclass.paramaterset.gs_autodel).ToString("yyyy-MM-dd HH:mm");
            string ls_sql = "update saver set cs=3 where cdate(sDate+' '+sTime)<cdate('" + ls_cutoff + "') and cs=0";
            baseclass.opDataBase.getcom(ls_sql);
        }
        #endregion 删除非1完成的数据

        #region  获取待刷新数据
        /// <summary>
        /// Returns the row of saver with the given id, but only if it has cs=3, limited to the
        /// columns named in ls_use. The table may be empty when nothing matches. If the query
        /// throws, the error message is logged through NoteSaver and the initial empty DataTable,
        /// with no columns, is returned, so callers should check Rows.Count before reading.
        /// </summary>
        public DataTable check_tempdata(string ls_id)
        {
            DataTable dtRecord = new DataTable();
            try
            {
                // ls_use is a column list whose last character is removed before it goes into the
                // SELECT, so it must be non-empty.
                string strSql = "select " + baseclass.paramaterset.ls_use.Substring(0, baseclass.paramaterset.ls_use.Length - 1) + " from saver where  cs=3 and id='" + sql_escape(ls_id) + "'";
                dtRecord = baseclass.opDataBase.GetTable(strSql);
                if (dtRecord.Rows.Count > 0)
                {
                    return dtRecord;
                }

            }
            catch (Exception e)
            {
                baseclass.paramaterset.NoteSaver(e.Message.ToString());
            }
            return dtRecord;
        }
        #endregion

        #region 双击输入数据信息
        /// <summary>
        /// Double-clicking the card number box opens the picker for category "k" on the full list,
        /// without any typed filter.
        /// </summary>
        private void tb_42_DoubleClick(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "0")
            {
                return;
            }
            frm_base frm = new frm_base();
            baseclass.parameter.basekind = "k";
            baseclass.parameter.basefield = lbl_Cardid.Text.Trim().ToString().Substring(0, lbl_Cardid.Text.Trim().ToString().Length - 1);
            baseclass.parameter.isret = true;
            frm.ShowDialog();
            if (baseclass.parameter.retstr.Length > 0)
            {
                tb_42.Text = baseclass.parameter.retstr;
            }
            init_parameter();
        }
        #endregion  双击输入数据信息

        #region 键盘相关操作
        /// <summary>
        /// F1 to F6 call the button handlers with null sender and args, so those handlers must not
        /// use either argument. F7 and F8 toggle the visibility of btn_gl and button5.
        /// </summary>
        private void frm_weightmanage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
                button1_Click(null, null);
            if (e.KeyCode == Keys.F2)
                button2_Click(null, null);
            if (e.KeyCode == Keys.F3)
                button3_Click(null, null);
            if (e.KeyCode == Keys.F4)
                button4_Click(null, null);
            if (e.KeyCode == Keys.F5)
                button6_Click(null, null);
            if (e.KeyCode == Keys.F6)
                button7_Click(null, null);
            if (e.KeyCode == Keys.F7)
            {
                if (btn_gl.Visible)
                {
                    btn_gl.Visible = false;
                }
                else
                {
                    btn_gl.Visible = true;
                }
            }
            if (e.KeyCode == Keys.F8)
            {
                if (button5.Visible)
                {
                    button5.Visible = false;
                }
                else
                {
                    button5.Visible = true;
                }
            }
            if (e.KeyCode == Keys.Return)
            {

                // Enter is handled here only for a focused TextBox in panel1 whose TabIndex is
                // greater than tb_9's. Focused controls at or before tb_9, or that are not text
                // boxes, stop the loop without moving focus, and those fields rely on their own
                // KeyDown handlers. active_ctrl is not read afterwards.
                Control.ControlCollection ctrols = this.panel1.Controls;
                Control active_ctrl = new Control();
                foreach (Control ctrl in ctrols)
                {
                    if (ctrl.Focused)
                    {
                        if (ctrl is TextBox && ctrl.TabIndex > this.tb_9.TabIndex)
                        {
                            focus_move(ctrl.TabIndex);
                        }
                        break;
                    }
                }
            }
        }
        #endregion 键盘相关操作

        #region 按钮鼠标移动
        /// <summary>
        /// These hints name the F-key shortcuts, so keep them in step with the mapping in
        /// frm_weightmanage_KeyDown.
        /// </summary>
        private void button1_MouseEnter(object sender, EventArgs e)
        {
            label6.Visible = true;
            label6.Text = "保存 快捷键F1";
        }

        private void button2_MouseEnter(object sender, EventArgs e)
        {
            label6.Visible = true;
            label6.Text = "打印 快捷键F2";
        }

        private void button3_MouseEnter(object sender, EventArgs e)
        {
            label6.Visible = true;
            label6.Text = "刷新 快捷键F3";
        }

        private void button4_MouseEnter(object sender, EventArgs e)
        {
            label6.Visible = true;
            label6.Text = "补打 快捷键F4";
        }
        #endregion 按钮鼠标移动
        #region 键盘enter键移动焦点
        /// <summary>
        /// Moves focus to the TextBox in panel1 with the smallest TabIndex greater than
        /// OldTabIndex. The first loop takes any qualifying box as a starting candidate (the first
        /// in collection order), and the second loop lowers it to the minimum. For example, with
        /// boxes at TabIndex 3, 7 and 5 in that collection order and OldTabIndex 4, the first loop
        /// picks 7 and the second settles on 5.
        /// </summary>
        private void focus_move(int OldTabIndex)
        {
            int NewTabIndex = 0;
            System.Windows.Forms.Control c = new System.Windows.Forms.Control();
            System.Windows.Forms.Control.ControlCollection ctrols = this.panel1.Controls;
            foreach (System.Windows.Forms.Control ctrl in ctrols)
            {
                if (ctrl is System.Windows.Forms.TextBox && ctrl.TabIndex > OldTabIndex)
                {
                    NewTabIndex = ctrl.TabIndex;
                    c = ctrl;
                    break;
                }
            }
            foreach (System.Windows.Forms.Control ctrl in ctrols)
            {
                if (ctrl is System.Windows.Forms.TextBox && ctrl.TabIndex > OldTabIndex)
                {
                    if (ctrl.TabIndex < NewTabIndex)
                    {
                        NewTabIndex = ctrl.TabIndex;
                        c = ctrl;
                    }
                }
            }
            // If no box qualifies, c is still the detached Control created above, so Focus has no
            // effect and focus stays where it was, for example on the last field.
            c.Focus();
        }

        #endregion 键盘enter键移动焦点
        #region 其他信息
        /// <summary>
        /// 卡号
        /// </summary>
        private void tb_42_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (baseclass.paramaterset.gs_client == "0")
                {
                    return;
                }
                string sql = "select cczz as 卡号 from cizu where bbzz='k' and pinyin like '" + sql_escape(tb_42.Text.Trim()) + "%'";
                DataTable found = baseclass.opDataBase.GetTable(sql);
                if (found.Rows.Count == 1)
                {
                    tb_42.Text = found.Rows[0][0].ToString();
                }
                else if (found.Rows.Count > 1)
                {
                    frm_base frm = new frm_base();
                    baseclass.parameter.basekind = "k";
                    baseclass.parameter.basefield = lbl_Cardid.Text.Trim().ToString().Substring(0, lbl_Cardid.Text.Trim().ToString().Length - 1);
                    baseclass.parameter.isret = true;
                    frm.ShowDialog();
                    if (baseclass.parameter.retstr.Length > 0)
                    {
                        tb_42.Text = baseclass.parameter.retstr;
                    }
                    init_parameter();
                }
                else if (found.Rows.Count == 0)
                {
                    frm_base frm = new frm_base();
                    baseclass.parameter.basekind = "k";
                    baseclass.parameter.basefield = lbl_Cardid.Text.Trim().ToString().Substring(0, lbl_Cardid.Text.Trim().ToString().Length - 1);
                    baseclass.parameter.isret = true;
                    frm.ShowDialog();
                    if (baseclass.parameter.retstr.Length > 0)
                    {
                        tb_42.Text = baseclass.parameter.retstr;
                    }
                    init_parameter();
                }
                focus_move(tb_42.TabIndex);
            }
        }
        /// <summary>
        /// Enter in tb_8 runs tb_mz_DoubleClick as if the box had been double-clicked, then
        /// advances focus. Enter in tb_9 does the same with tb_pz_DoubleClick.
        /// </summary>
        private void tb_8_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tb_mz_DoubleClick(null, null);
                focus_move(tb_8.TabIndex);
            }
        }
        private void tb_9_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tb_pz_DoubleClick(null, null);
                focus_move(tb_9.TabIndex);
            }
        }
        /// <summary>
        /// Hovering over btn_gl recolours button5, not btn_gl itself; leaving btn_gl restores
        /// button5 to black.
        /// </summary>
        private void btn_gl_MouseMove(object sender, MouseEventArgs e)
        {
            button5.ForeColor = Color.Red;
        }

        private void btn_gl_MouseLeave(object sender, EventArgs e)
        {
            button5.ForeColor = Color.Black;
        }
        /// <summary>
        /// Opens the picker for category "gbf" with isret false, unlike the other lookups. Whatever
        /// non-empty retstr comes back is still copied into tb_34 before init_parameter runs.
        /// </summary>
        private void tb_34_DoubleClick(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "0")
            {
                return;
            }
            frm_base frm = new frm_base();
            baseclass.parameter.basekind = "gbf";
            baseclass.parameter.basefield = lbl_by21.Text.Trim().ToString().Substring(0, lbl_by21.Text.Trim().ToString().Length - 1);
            baseclass.parameter.isret = false;
            frm.ShowDialog();
            if (baseclass.parameter.retstr.Length > 0)
            {
                tb_34.Text = baseclass.parameter.retstr;
            }
            init_parameter();
        }
        /// <summary>
        /// Enter in tb_34 or tb_32 only recomputes through set_value; focus does not move.
        /// </summary>
        private void tb_34_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                set_value();
            }
        }
        /// <summary>
        /// Opens frm_code with basekind "xiefei". set_value runs before init_parameter, so it still
        /// sees the parameter state the dialog left. Unlike the cizu lookups, there is no gs_client
        /// check here.
        /// </summary>
        private void tb_32_DoubleClick(object sender, EventArgs e)
        {
            frm_code frm = new frm_code();
            baseclass.parameter.basekind = "xiefei";
            frm.ShowDialog();
            set_value();
            init_parameter();
        }

        private void tb_32_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                set_value();
            }
        }


        #endregion 其他信息

        #region 隐藏大屏信息，只显示重量信息
        /// <summary>
        /// Hiding takes two ticks. A tick that finds ls_timer3flag true only clears it; the next
        /// tick hides label2, label3 and gb_show, sets the flag back to true and stops the timer.
        /// The flag is therefore true again for the next time the timer is started.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            if (ls_timer3flag)
            {
                ls_timer3flag = false;
                return;
            }
            label2.Visible = false;
            label3.Visible = false;
            gb_show.Visible = false;
            ls_timer3flag = true;
            timer3.Stop();
        }
        #endregion

        #region 委托、语音测试
        public delegate void MyInvoke(string str);

        public delegate void MyInvokecli(string str);

        public delegate void MyInvokecliDvlist(DataTable dt);

        private delegate void ProcessTxt(string ls_str);

        private delegate void czmain(string ls_str);

        /// <summary>
        /// The double-click toggles label4. Showing it also speaks the test phrase built from
        /// gs_shejidanwei, while hiding it returns silently.
        /// </summary>
        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            if (label4.Visible)
            {
                label4.Visible = false;
                return;
            }
            label4.BringToFront();
            label4.Visible = true;
            ls_testspeak = "这里是" + baseclass.paramaterset.gs_shejidanwei;
            speak(ls_testspeak);
        }
        #endregion 委托、语音测试

        #region 拍照
        public delegate void del_paizhao();
        #endregion 拍照

        /// <summary>
        /// The mapping is inverted: checking the box stores "0" in gs_zeroTare and unchecking it
        /// stores "1".
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                baseclass.paramaterset.gs_zeroTare = "0";
            }
            else
            {
                baseclass.paramaterset.gs_zeroTare = "1";
            }
        }

        public delegate string gettextcli();
    }
}
