/*
 * Drives a weighing-record form whose text boxes show one saver record. When gs_client is "1" and
 * sk holds entries, most TextChanged handlers write "code:value," for their box into the shared
 * str_change field, and each write replaces the previous one. Typing a plate in tb_2 or a card in
 * tb_42, or an RFID read through jhcom_RFIDChang and readmsg, loads a pending saver record (cs 0,
 * or 3 where allowed) into the boxes, and those assignments fire further handlers in chains.
 * Several handlers call set_value or the cizu lookups get_yunjia and get_bizhong, which hand
 * results back through static fields of baseclass.parameter. A timer and the Delete key both
 * reload the grid through init_gridview.
 */
using System;
using System.Drawing;
using System.Data;
using System.Data.OleDb;
using System.Net.Sockets;
using System.Windows.Forms;
using baseclass;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Data.SqlClient;

namespace SingleWetVersion
{
    public partial class frm_bigweightmanage : System.Windows.Forms.Form
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal, and turns
        /// null into an empty string. For example, O'Neil becomes O''Neil. Every string-built query
        /// in this form passes its user or card text through here.
        /// </summary>
        private static string sql_str(string s)
        {
            if (s == null) return "";
            return s.Replace("'", "''");
        }

        /// <summary>
        /// Hover highlight: MouseMove turns the button text red, and the matching MouseLeave
        /// handler turns it black again. button8 has the same pair.
        /// </summary>
        private void btnexit_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            btnexit.ForeColor = System.Drawing.Color.Red;
        }
        private void button8_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            button8.ForeColor = System.Drawing.Color.Red;
        }

        private void button8_MouseLeave(object sender, System.EventArgs e)
        {
            button8.ForeColor = System.Drawing.Color.Black;
        }
        private void btnexit_MouseLeave(object sender, System.EventArgs e)
        {
            btnexit.ForeColor = System.Drawing.Color.Black;
        }
        private void dv_list_KeyPress(object sender, KeyPressEventArgs e)
        {
            string s = "";
            s = e.KeyChar.ToString();
        }

        /// <summary>
        /// No selected row makes the index throw. The empty catch then leaves ls_id empty, and the key
        /// is ignored.
        /// </summary>
        private void dv_list_KeyDown(object sender, KeyEventArgs e)
        {
            string ls_id = "";
            try
            {
                // The trimmed "序号" cell of the first selected row is the saver id used in the
                // delete below.
                ls_id = dv_list.SelectedRows[0].Cells["序号"].Value.ToString().Trim();
            }
            catch
            {
            }
            if (ls_id.Length <= 0)
                return;
            // Only the Delete key acts, and only when has_right_normal for gs_right and 33 returns
            // "1". Any other key or result does nothing.
            if ((e.KeyCode == Keys.Delete) && (baseclass.opDataBase.has_right_normal(baseclass.paramaterset.gs_right, 33) == "1"))
            {
                if (MessageBox.Show("确定要删除序号为" + ls_id + "的行吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        // After the delete, init_gridview reloads the grid so the removed row
                        // disappears. An exception from either call, including the reload after a
                        // delete that went through, shows the failure message instead of the
                        // success one.
                        string strsql = "delete from saver where id='" + sql_str(ls_id) + "'";
                        baseclass.opDataBase.getcom(strsql);
                        init_gridview();
                        MessageBox.Show("删除成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch { MessageBox.Show("删除失败", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information); }

                }
            }
        }

        private void frm_bigweightmanage_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The casts assume the form is hosted three parents deep inside a Panel whose own
            // parent is Form1. Any other hosting throws an invalid-cast or null-reference
            // exception here. The handler only sets the status text on Form1's label45.
            Panel pan = (Panel)this.Parent.Parent.Parent;
            SingleWetVersion.Form1 f = (SingleWetVersion.Form1)pan.Parent;
            f.label45.Text = "车辆称重->称重显示";
        }

        private void panel1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The sender and event arguments are never read, so the panel and grid handlers can
            // pass nulls.
            frm_bigweightmanage_MouseMove(null, null);
        }

        private void dv_list_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            frm_bigweightmanage_MouseMove(null, null);
        }

        private void tb_ic_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Acts only while tb_ic_select is true and the key is Enter (char 13). The card number
            // for the lookup comes from tb_42, not from the box that raised the event.
            if (tb_ic_select == true)
            {
                if (e.KeyChar == 13)
                {
                    string sqlstr = "select * from kahaoku where 卡号='" + sql_str(tb_42.Text.Trim()) + "'";
                    try
                    {
                        DataTable dt1 = baseclass.opDataBase.GetTable(sqlstr);
                        // No kahaoku row leaves the boxes unchanged and passes tb_42's TabIndex to
                        // focus_move.
                        if (dt1.Rows.Count <= 0)
                        {
                            focus_move(tb_42.TabIndex);
                            return;
                        }
                        tb_2.Text = dt1.Rows[0]["车号"].ToString();
                        tb_3.Text = dt1.Rows[0]["货名"].ToString();
                        tb_4.Text = dt1.Rows[0]["发货"].ToString();
                        tb_5.Text = dt1.Rows[0]["收货"].ToString();
                        tb_6.Text = dt1.Rows[0]["类型"].ToString();
                        tb_7.Text = dt1.Rows[0]["规格"].ToString();
                    }
                    catch
                    {
                        // A query error clears these five boxes; tb_6 keeps its value.
                        tb_2.Text = "";
                        tb_3.Text = "";
                        tb_4.Text = "";
                        tb_5.Text = "";
                        tb_7.Text = "";
                    }
                    focus_move(tb_42.TabIndex);
                }
            }
        }

        private void tb_MoistureContent_TextChanged(object sender, EventArgs e)
        {
            if (tb_40.Focused == true)
            {
                // This assignment fires tb_MoistureRate_TextChanged, which sets str_change to
                // "53:0,"; the content change is set after it, so that is the one sent. Its
                // set_value is skipped there because tb_MoistureRate is not focused, so the
                // recompute happens on the next line instead.
                tb_MoistureRate.Text = "0";
                set_value();
            }
            // This runs whether or not tb_40 has focus. Filling tb_40 from a loaded record
            // therefore also writes code 13.
            if (baseclass.paramaterset.gs_client == "1" && sk.Count > 0)
            {
                str_change = "13:" + tb_40.Text.Trim().ToString() + ",";
            }
        }

        private void tb_MoistureRate_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1" && sk.Count > 0)
            {
                str_change = "53:" + tb_MoistureRate.Text.Trim().ToString() + ",";
            }
            // The recompute runs only when the user is typing in this box. Programmatic fills such
            // as those in tb_2_TextChanged change the rate without calling set_value from here.
            if (tb_MoistureRate.Focused == true)
            {
                set_value();
            }
        }

        /// <summary>
        /// Returns at once when gs_client is "0". The kind and field go to frm_base through the
        /// static baseclass.parameter fields, the dialog runs modally, and retstr is read after it
        /// closes. basefield is the trimmed label text minus its last character: a label "ABC:"
        /// gives "ABC", and an empty label makes Substring throw. A non-empty retstr goes into
        /// tb_24, which fires tb_24_TextChanged. init_parameter runs whether or not a value came
        /// back.
        /// </summary>
        private void tb_by11_DoubleClick(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "0") return;
            frm_base fbase = new frm_base();
            baseclass.parameter.basekind = "备用11";
            baseclass.parameter.basefield = lbl_by11.Text.Trim().ToString().Substring(0, lbl_by11.Text.Trim().ToString().Length - 1);
            baseclass.parameter.isret = true;
            fbase.ShowDialog();
            if (baseclass.parameter.retstr.Length > 0)
            {
                tb_24.Text = baseclass.parameter.retstr;
            }
            init_parameter();
        }

        /// <summary>
        /// Same flow as the handler above, for kind 备用12, label lbl_by12 and target tb_25. The next
        /// three handlers fill tb_26, tb_27 and tb_28 the same way.
        /// </summary>
        private void tb_by12_DoubleClick(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "0") return;
            frm_base fbase = new frm_base();
            baseclass.parameter.basekind = "备用12";
            baseclass.parameter.basefield = lbl_by12.Text.Trim().ToString().Substring(0, lbl_by12.Text.Trim().ToString().Length - 1);
            baseclass.parameter.isret = true;
            fbase.ShowDialog();
            if (baseclass.parameter.retstr.Length > 0)
            {
                tb_25.Text = baseclass.parameter.retstr;
            }
            init_parameter();
        }

        private void tb_by13_DoubleClick(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "0") return;
            frm_base fbase = new frm_base();
            baseclass.parameter.basekind = "备用13";
            baseclass.parameter.basefield = lbl_by13.Text.Trim().ToString().Substring(0, lbl_by13.Text.Trim().ToString().Length - 1);
            baseclass.parameter.isret = true;
            fbase.ShowDialog();
            if (baseclass.parameter.retstr.Length > 0)
            {
                tb_26.Text = baseclass.parameter.retstr;
            }
            init_parameter();
        }

        private void tb_by14_DoubleClick(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "0") return;
            frm_base fbase = new frm_base();
            baseclass.parameter.basekind = "备用14";
            baseclass.parameter.basefield = lbl_by14.Text.Trim().ToString().Substring(0, lbl_by14.Text.Trim().ToString().Length - 1);
            baseclass.parameter.isret = true;
            fbase.ShowDialog();
            if (baseclass.parameter.retstr.Length > 0)
            {
                tb_27.Text = baseclass.parameter.retstr;
            }
            init_parameter();
        }

        private void tb_by15_DoubleClick(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "0") return;
            frm_base fbase = new frm_base();
            baseclass.parameter.basekind = "备用15";
            baseclass.parameter.basefield = lbl_by15.Text.Trim().ToString().Substring(0, lbl_by15.Text.Trim().ToString().Length - 1);
            baseclass.parameter.isret = true;
            fbase.ShowDialog();
            if (baseclass.parameter.retstr.Length > 0)
            {
                tb_28.Text = baseclass.parameter.retstr;
            }
            init_parameter();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The grid reloads on every tick, before the weight test.
            init_gridview();
            try
            {
                // When jhcom.Value is at or below gs_jianceqidian parsed as a double, gs_saveflag
                // is cleared. A parse error is swallowed and leaves the flag as it was. This
                // handler never sets the flag back to true.
                if (jhcom.Value <= Convert.ToDouble(baseclass.paramaterset.gs_jianceqidian))
                {
                    baseclass.paramaterset.gs_saveflag = false;
                }
            }
            catch { }
        }

        private void tb_1_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count <= 0) return;
                str_change = "0:" + tb_1.Text.Trim().ToString() + ",";
            }
        }



        private void tb_2_TextChanged(object sender, EventArgs e)
        {
            // Empty text returns before any lookup or str_change write.
            if (tb_2.Text.Length <= 0)
                return;
            string strsql = "";
            strsql = "select cchh as 车号,ppzz as 皮重 from pz where cchh='" + sql_str(tb_2.Text.Trim()) + "'";
            DataTable dt1 = opDataBase.GetTable(strsql);
            // The tare from pz fills tb_9 only when exactly one row matches the plate. A later
            // record load overwrites it with the saver Tare.
            if (dt1.Rows.Count == 1)
            {
                tb_9.Text = dt1.Rows[0][1].ToString();
            }
            // With gs_temright true, records with cs=3 count as pending as well as cs=0. This
            // query is used only as the fallback below.
            if (paramaterset.gs_temright == true) { strsql = "select * from saver where (cs=0 or cs=3) and Platenumber='" + sql_str(tb_2.Text.Trim().ToString()) + "'"; }
            else
                strsql = "select * from saver where cs=0 and Platenumber='" + sql_str(tb_2.Text.Trim().ToString()) + "'";
            // A pending record already in tb_1 with this plate (filled by a card read) is loaded
            // itself, not another pending record of the same plate.
            dt1 = opDataBase.GetTable("select * from saver where (cs=0 or cs=3) and id=@id and Platenumber=@Platenumber", new OleDbParameter[] { new OleDbParameter("@id", tb_1.Text.Trim()), new OleDbParameter("@Platenumber", tb_2.Text.Trim()) });
            if (dt1.Rows.Count == 0) dt1 = opDataBase.GetTable(strsql);
            // When several records match, the first returned row is used.
            if (dt1.Rows.Count > 0)
            {
                tb_1.Text = dt1.Rows[0]["id"].ToString().Trim();
                tb_6.Text = dt1.Rows[0]["Type"].ToString().Trim();
                tb_3.Text = dt1.Rows[0]["Cargoname"].ToString().Trim();
                tb_7.Text = dt1.Rows[0]["Specification"].ToString().Trim();
                tb_4.Text = dt1.Rows[0]["Consignor"].ToString().Trim();
                tb_5.Text = dt1.Rows[0]["Consignee"].ToString().Trim();
                // When the stored plate differs from the typed text, for example by trailing
                // spaces, this assignment runs this handler again. That second run finds the same
                // record through the id now in tb_1 and sets identical text, so it does not
                // recurse further.
                tb_2.Text = dt1.Rows[0]["Platenumber"].ToString().Trim();
                tb_8.Text = dt1.Rows[0]["Gross"].ToString().Trim();
                tb_9.Text = dt1.Rows[0]["Tare"].ToString().Trim();
                tb_10.Text = dt1.Rows[0]["Net"].ToString().Trim();
                tb_11.Text = dt1.Rows[0]["Deduction"].ToString().Trim();
                tb_kl.Text = dt1.Rows[0]["DeductionRate"].ToString().Trim();
                tb_40.Text = dt1.Rows[0]["MoistureContent"].ToString().Trim();
                tb_MoistureRate.Text = dt1.Rows[0]["MoistureRate"].ToString().Trim();
                tb_39.Text = dt1.Rows[0]["Balance"].ToString().Trim();
                tb_12.Text = dt1.Rows[0]["Price"].ToString().Trim();
                tb_13.Text = dt1.Rows[0]["Amount"].ToString().Trim();
                tb_42.Text = dt1.Rows[0]["Cardid"].ToString().Trim();
                tb_41.Text = dt1.Rows[0]["ContractId"].ToString().Trim();
                tb_14.Text = dt1.Rows[0]["S1"].ToString().Trim();
                tb_15.Text = dt1.Rows[0]["S2"].ToString().Trim();
                tb_16.Text = dt1.Rows[0]["S3"].ToString().Trim();
                tb_17.Text = dt1.Rows[0]["S4"].ToString().Trim();
                tb_18.Text = dt1.Rows[0]["S5"].ToString().Trim();
                tb_19.Text = dt1.Rows[0]["S6"].ToString().Trim();
                tb_20.Text = dt1.Rows[0]["S7"].ToString().Trim();
                tb_21.Text = dt1.Rows[0]["S8"].ToString().Trim();
                tb_22.Text = dt1.Rows[0]["S9"].ToString().Trim();
                tb_23.Text = dt1.Rows[0]["S10"].ToString().Trim();
                tb_24.Text = dt1.Rows[0]["S11"].ToString().Trim();
                tb_25.Text = dt1.Rows[0]["S12"].ToString().Trim();
                tb_26.Text = dt1.Rows[0]["S13"].ToString().Trim();
                tb_27.Text = dt1.Rows[0]["S14"].ToString().Trim();
                tb_28.Text = dt1.Rows[0]["S15"].ToString().Trim();
                tb_29.Text = dt1.Rows[0]["S16"].ToString().Trim();
                tb_30.Text = dt1.Rows[0]["S17"].ToString().Trim();
                tb_31.Text = dt1.Rows[0]["S18"].ToString().Trim();
                tb_32.Text = dt1.Rows[0]["S19"].ToString().Trim();
                tb_33.Text = dt1.Rows[0]["S20"].ToString().Trim();
                tb_34.Text = dt1.Rows[0]["S21"].ToString().Trim();
                tb_35.Text = dt1.Rows[0]["S22"].ToString().Trim();
                tb_36.Text = dt1.Rows[0]["S23"].ToString().Trim();
                tb_37.Text = dt1.Rows[0]["S24"].ToString().Trim();
                tb_38.Text = dt1.Rows[0]["S25"].ToString().Trim();
                str_mz_time = dt1.Rows[0]["GrossTime"].ToString().Trim();
                str_pz_time = dt1.Rows[0]["TareTime"].ToString().Trim();
                str_msibang = dt1.Rows[0]["GrossOperator"].ToString().Trim();
                str_psibang = dt1.Rows[0]["TareOperator"].ToString().Trim();
                if (Convert.ToDouble(tb_8.Text) > 0)
                {
                    button6.Enabled = false;
                }
                if (Convert.ToDouble(tb_9.Text) > 0)
                {
                    button7.Enabled = false;
                }
            }
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count <= 0) return;
                str_change = "01:" + tb_2.Text.Trim().ToString() + ",";
            }
        }

        private void tb_39_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count <= 0) return;
                str_change = "05:" + tb_39.Text.Trim().ToString() + ",";
            }
        }

        private void tb_4_TextChanged(object sender, EventArgs e)
        {
            // In client mode, the freight rate is looked up first. When gs_yunfei is "1" it is
            // copied into tb_33, which writes code 40. Then set_value runs, and code 06 overwrites
            // str_change last.
            if (baseclass.paramaterset.gs_client == "1")
            {
                get_yunjia();
                if (baseclass.paramaterset.gs_yunfei == "1")
                {
                    tb_33.Text = baseclass.parameter.retyunjia;
                }
                set_value();
                // With gs_client "1" and sk empty, this return also skips the shipper check below.
                if (sk.Count <= 0) return;
                str_change = "06:" + tb_4.Text.Trim().ToString() + ",";
            }
            if (tb_4.Text.Trim().Length > 0)
            {
                // A non-empty shipper that differs from gs_send is rejected with a warning and
                // cleared. Clearing tb_4 runs this handler again with empty text, which repeats
                // the lookup and the code 06 write but skips the check.
                if (tb_4.Text.Trim() != baseclass.paramaterset.gs_send)
                {
                    MessageBox.Show("此信息与发货地点不一致", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tb_4.Text = "";
                }
            }
        }
        /// <summary>
        /// Freight rate lookup for the shipper in tb_4. Only exactly one match gives retyunjia a
        /// rate, and a blank rate becomes "0". No match, duplicates or a query error give "0".
        /// </summary>
        private void get_yunjia()
        {
            if (baseclass.paramaterset.gs_yunfei == "1")
            {
                // The reset before the query means a rate from the previous shipper never survives
                // a failed lookup. When gs_yunfei is not "1", retyunjia is left untouched.
                baseclass.parameter.retyunjia = "0";
                try
                {
                    string strsql = "select cczz as 发货单位,by1 as 运价 from cizu where bbzz='f' and cczz='" + sql_str(tb_4.Text.Trim()) + "'";
                    DataTable dt1 = baseclass.opDataBase.GetTable(strsql);
                    if (dt1.Rows.Count == 1)
                    {
                        if (dt1.Rows[0][1].ToString().Length > 0)
                        {
                            baseclass.parameter.retyunjia = dt1.Rows[0][1].ToString();
                        }
                        else
                        {
                            baseclass.parameter.retyunjia = "0";
                        }
                    }
                }
                catch { }
            }
        }
        /// <summary>
        /// Parses the trimmed tb_8 text as a double. A parse failure is written through NoteSaver
        /// and not rethrown.
        /// </summary>
        private void load_price()
        {
            double d1 = 0;
            try
            {
                d1 = Convert.ToDouble(tb_8.Text.Trim());
            }
            catch (Exception ex) { baseclass.paramaterset.NoteSaver(ex.Message.ToString()); }
        }

        private void tb_5_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count <= 0) return;
                str_change = "07:" + tb_5.Text.Trim().ToString() + ",";
            }
        }

        private void tb_3_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                // In client mode, get_bizhong runs first, then code 08 is written if sk has
                // entries. set_value runs even when sk is empty.
                get_bizhong();
                if (sk.Count > 0)
                    str_change = "08:" + tb_3.Text.Trim().ToString() + ",";
                set_value();
            }
        }
        /// <summary>
        /// Runs only when gs_zhefang is "1". Unlike get_yunjia, it takes the first row when several
        /// goods rows match, and it does not reset retbizhong first. So no match or a query error
        /// leaves the previous value in place. A blank value becomes "0".
        /// </summary>
        private void get_bizhong()
        {
            if (baseclass.paramaterset.gs_zhefang == "1")
            {
                try
                {
                    string strsql = "select cczz as 货物名称,by1 as 比重 from cizu where bbzz='h' and cczz='" + sql_str(tb_3.Text.Trim()) + "'";
                    DataTable dt1 = baseclass.opDataBase.GetTable(strsql);
                    if (dt1.Rows.Count >= 1)
                    {
                        if (dt1.Rows[0][1].ToString().Length > 0)
                        {
                            baseclass.parameter.retbizhong = dt1.Rows[0][1].ToString();
                        }
                        else
                        {
                            baseclass.parameter.retbizhong = "0";
                        }
                    }
                }
                catch { }
            }
        }

        private void tb_7_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count <= 0) return;
                str_change = "09:" + tb_7.Text.Trim().ToString() + ",";
            }
        }

        private void tb_13_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count <= 0) return;
                str_change = "11:" + tb_13.Text.Trim().ToString() + ",";
            }
        }

        private void tb_6_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                // Code 14 is written only when sk has entries, but the handler does not return
                // early.
                if (sk.Count > 0)
                    str_change = "14:" + tb_6.Text.Trim().ToString() + ",";
                if (tb_6.Text.Trim().Length > 0)
                {
                    tb_6.Text.Trim();
                }
            }
        }

        private void tb_41_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count <= 0) return;
                str_change = "15:" + tb_41.Text.Trim().ToString() + ",";
            }
        }

        private void tb_42_TextChanged(object sender, EventArgs e)
        {
            // Empty text returns before any query or str_change write.
            if (tb_42.Text.Length <= 0)
                return;
            string kahao = tb_42.Text.Trim().ToString();
            string strsql = "select * from saver where (cs=0 or cs=3) and Cardid='" + sql_str(kahao) + "'";
            DataTable dt1 = baseclass.opDataBase.GetTable(strsql);
            // More than one pending record for this card shows a warning and returns, so no box is
            // filled and code 16 is not written.
            if (dt1.Rows.Count > 1 && tb_42.Text.Trim().ToString().Length > 0)
            {
                MessageBox.Show("当前卡号的临时记录多于一个!", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (dt1.Rows.Count == 1)
            {
                // tb_1 is set before tb_2 so that tb_2_TextChanged, fired by the next line,
                // matches this exact record by id and plate. With zero matching records nothing is
                // filled, but code 16 is still written.
                tb_1.Text = dt1.Rows[0]["id"].ToString().Trim();
                tb_2.Text = dt1.Rows[0]["Platenumber"].ToString().Trim();
            }
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count <= 0) return;
                str_change = "16:" + tb_42.Text.Trim().ToString() + ",";
            }
        }

        /// <summary>
        /// tb_14 through tb_28 write codes 21 through 35, one box after another. tb_29 through
        /// tb_38 continue with codes 36 through 45.
        /// </summary>
        private void tb_14_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count <= 0) return;
                str_change = "21:" + tb_14.Text.Trim().ToString() + ",";
            }
        }

        private void tb_15_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count <= 0) return;
                str_change = "22:" + tb_15.Text.Trim().ToString() + ",";
            }
        }

        private void tb_16_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count <= 0) return;
                str_change = "23:" + tb_16.Text.Trim().ToString() + ",";
            }
        }

        private void tb_17_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count <= 0) return;
                str_change = "24:" + tb_17.Text.Trim().ToString() + ",";
            }
        }

        private void tb_18_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count <= 0) return;
                str_change = "25:" + tb_18.Text.Trim().ToString() + ",";
            }
        }

        private void tb_19_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count <= 0) return;
                str_change = "26:" + tb_19.Text.Trim().ToString() + ",";
            }
        }

        private void tb_20_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count <= 0) return;
                str_change = "27:" + tb_20.Text.Trim().ToString() + ",";
            }
        }

        private void tb_21_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count <= 0) return;
                str_change = "28:" + tb_21.Text.Trim().ToString() + ",";
            }
        }

        private void tb_22_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count <= 0) return;
                str_change = "29:" + tb_22.Text.Trim().ToString() + ",";
            }
        }

        private void tb_23_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count <= 0) return;
                str_change = "30:" + tb_23.Text.Trim().ToString() + ",";
            }
        }

        private void tb_24_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count <= 0) return;
                str_change = "31:" + tb_24.Text.Trim().ToString() + ",";
            }
        }

        private void tb_25_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count <= 0) return;
                str_change = "32:" + tb_25.Text.Trim().ToString() + ",";
            }
        }

        private void tb_26_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count <= 0) return;
                str_change = "33:" + tb_26.Text.Trim().ToString() + ",";
            }
        }

        private void tb_27_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count <= 0) return;
                str_change = "34:" + tb_27.Text.Trim().ToString() + ",";
            }
        }

        private void tb_28_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count <= 0) return;
                str_change = "35:" + tb_28.Text.Trim().ToString() + ",";
            }
        }

        private void tb_29_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count > 0)
                    str_change = "36:" + tb_29.Text.Trim().ToString() + ",";
            }
            // Here set_value runs in every mode, because it sits outside the gs_client test. The
            // tb_30 handler below recomputes only when gs_client is "1".
            set_value();
        }

        private void tb_30_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count > 0)
                    str_change = "37:" + tb_30.Text.Trim().ToString() + ",";
                set_value();
            }
        }

        private void tb_31_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count <= 0) return;
                str_change = "38:" + tb_31.Text.Trim().ToString() + ",";
            }
        }

        private void tb_32_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                // The recompute happens only when has_right_normal for gs_specialright and 4
                // returns "2". Code 39 is written either way while sk has entries.
                if (baseclass.opDataBase.has_right_normal(baseclass.paramaterset.gs_specialright, 4) == "2")
                {
                    set_value();
                }
                if (sk.Count <= 0) return;
                str_change = "39:" + tb_32.Text.Trim().ToString() + ",";
            }
        }

        private void tb_33_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count <= 0) return;
                str_change = "40:" + tb_33.Text.Trim().ToString() + ",";
            }
        }

        private void tb_34_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count <= 0) return;
                str_change = "41:" + tb_34.Text.Trim().ToString() + ",";
            }
        }

        private void tb_35_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                // set_value comes before the sk test, so the recompute still happens when sk is
                // empty. The tb_36 handler below uses the same order.
                set_value();
                if (sk.Count <= 0) return;
                str_change = "42:" + tb_35.Text.Trim().ToString() + ",";
            }
        }

        private void tb_36_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                set_value();
                if (sk.Count <= 0) return;
                str_change = "43:" + tb_36.Text.Trim().ToString() + ",";
            }
        }

        private void tb_37_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count <= 0) return;
                str_change = "44:" + tb_37.Text.Trim().ToString() + ",";
            }
        }

        private void tb_38_TextChanged(object sender, EventArgs e)
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count <= 0) return;
                str_change = "45:" + tb_38.Text.Trim().ToString() + ",";
            }
        }

        private void jhcom_RFIDChang(object sender, AxJHCom2012.__JHComm2012_RFIDChangEvent e)
        {
            // Only IDs longer than nine characters are handled; a nine-character ID does nothing.
            // The ID goes into tb_42 first, which runs tb_42_TextChanged before any of the checks
            // below.
            if (e.iD.Length > 9)
            {
                tb_42.Text = e.iD.Trim();
                // When HongWaiZT slot 1 or 2 equals 1, the read is refused with a spoken message
                // and readmsg is not called.
                if ((HongWaiZT[2] == 1) || (HongWaiZT[1] == 1))
                {
                    lb_msg.Text = "红外被遮挡,请移动车辆";
                    speak(lb_msg.Text);
                }
                else
                {

                    try
                    {
                        // These boxes are disabled before readmsg fills them, and nothing in this
                        // handler enables them again.
                        tb_3.Enabled = false;
                        tb_4.Enabled = false;
                        tb_5.Enabled = false;
                        tb_6.Enabled = false;
                        tb_7.Enabled = false;
                        tb_8.Enabled = false;
                        tb_9.Enabled = false;
                        tb_10.Enabled = false;
                        tb_12.Enabled = false;
                        tb_13.Enabled = false;
                        tb_41.Enabled = false;
                        tb_42.Enabled = false;
                     
                            readmsg(tb_42.Text.ToString());
                       
                    }
                    catch (Exception ex)
                    {
                        // Any exception from readmsg, including a failed Gross or Tare parse, is
                        // logged through NoteSaver and not shown to the user.
                        baseclass.paramaterset.NoteSaver(ex.Message.ToString());
                    }
                }
            }
        }
        private void readmsg(string id)
        {
            li_WuCheTime = 0;//复位无车计时
            // The saver lookup is tried first. When it finds nothing, the card library is used as
            // a fallback.
            string strsql = "select top 1 * from saver where (cs=0 or cs=3) and Cardid='" + sql_str(id) + "'";
            DataTable dt1 = baseclass.opDataBase.GetTable(strsql);
            if (dt1.Rows.Count > 0)
            {
                // readCard is set before the boxes are filled, so a later exception still leaves
                // it true.
                readCard = true;
                tb_1.Text = dt1.Rows[0]["id"].ToString().Trim();
                tb_6.Text = dt1.Rows[0]["Type"].ToString().Trim();
                tb_3.Text = dt1.Rows[0]["Cargoname"].ToString().Trim();
                tb_7.Text = dt1.Rows[0]["Specification"].ToString().Trim();
                tb_4.Text = dt1.Rows[0]["Consignor"].ToString().Trim();
                tb_5.Text = dt1.Rows[0]["Consignee"].ToString().Trim();
                // Setting tb_2 runs tb_2_TextChanged, which loads this same record again (its id
                // is in tb_1) and refills the same boxes.
                tb_2.Text = dt1.Rows[0]["Platenumber"].ToString().Trim();
                tb_8.Text = dt1.Rows[0]["Gross"].ToString().Trim();
                tb_9.Text = dt1.Rows[0]["Tare"].ToString().Trim();
                tb_10.Text = dt1.Rows[0]["Net"].ToString().Trim();
                tb_12.Text = dt1.Rows[0]["Price"].ToString().Trim();
                tb_13.Text = dt1.Rows[0]["Amount"].ToString().Trim();
                tb_42.Text = dt1.Rows[0]["Cardid"].ToString().Trim();
                tb_41.Text = dt1.Rows[0]["ContractId"].ToString().Trim();
                tb_14.Text = dt1.Rows[0]["S1"].ToString().Trim();
                tb_15.Text = dt1.Rows[0]["S2"].ToString().Trim();
                tb_16.Text = dt1.Rows[0]["S3"].ToString().Trim();
                tb_17.Text = dt1.Rows[0]["S4"].ToString().Trim();
                tb_18.Text = dt1.Rows[0]["S5"].ToString().Trim();
                tb_19.Text = dt1.Rows[0]["S6"].ToString().Trim();
                tb_20.Text = dt1.Rows[0]["S7"].ToString().Trim();
                tb_21.Text = dt1.Rows[0]["S8"].ToString().Trim();
                tb_22.Text = dt1.Rows[0]["S9"].ToString().Trim();
                tb_23.Text = dt1.Rows[0]["S10"].ToString().Trim();
                tb_24.Text = dt1.Rows[0]["S11"].ToString().Trim();
                tb_25.Text = dt1.Rows[0]["S12"].ToString().Trim();
                tb_26.Text = dt1.Rows[0]["S13"].ToString().Trim();
                tb_27.Text = dt1.Rows[0]["S14"].ToString().Trim();
                tb_28.Text = dt1.Rows[0]["S15"].ToString().Trim();
                tb_29.Text = dt1.Rows[0]["S16"].ToString().Trim();
                tb_30.Text = dt1.Rows[0]["S17"].ToString().Trim();
                tb_31.Text = dt1.Rows[0]["S18"].ToString().Trim();
                tb_32.Text = dt1.Rows[0]["S19"].ToString().Trim();
                tb_33.Text = dt1.Rows[0]["S20"].ToString().Trim();
                tb_34.Text = dt1.Rows[0]["S21"].ToString().Trim();
                tb_35.Text = dt1.Rows[0]["S22"].ToString().Trim();
                tb_36.Text = dt1.Rows[0]["S23"].ToString().Trim();
                tb_37.Text = dt1.Rows[0]["S24"].ToString().Trim();
                tb_38.Text = dt1.Rows[0]["S25"].ToString().Trim();
                // These parse the untrimmed Gross and Tare values. A blank value throws after the
                // boxes are already filled, which also prevents the WRZSProcess branch below from
                // running.
                db_mz = Convert.ToDouble(dt1.Rows[0]["Gross"].ToString());
                db_pz = Convert.ToDouble(dt1.Rows[0]["Tare"].ToString());
                str_mz_time = dt1.Rows[0]["GrossTime"].ToString().Trim();
                str_pz_time = dt1.Rows[0]["TareTime"].ToString().Trim();
                str_msibang = dt1.Rows[0]["GrossOperator"].ToString().Trim();
                str_psibang = dt1.Rows[0]["TareOperator"].ToString().Trim();
                // With gs_wurenzhishou "1", control passes to WRZSProcess and readmsg returns.
                if (baseclass.paramaterset.gs_wurenzhishou == "1")
                {
                    WRZSProcess();
                    return;
                }
            }
            else
            {//从卡号库里面读取
                strsql = "select top 1 * from kahaoku where 卡号='" + sql_str(id) + "'";
                dt1 = baseclass.opDataBase.GetTable(strsql);
                if (dt1.Rows.Count > 0)
                {
                    readCard = true;
                    // Only six fields come from kahaoku, and tb_1 keeps its previous id. So when
                    // tb_2 is set, tb_2_TextChanged matches by id and plate first and falls back
                    // to a plate-only search when that id does not fit.
                    tb_5.Text = dt1.Rows[0]["收货"].ToString().Trim();
                    tb_3.Text = dt1.Rows[0]["货名"].ToString().Trim();
                    tb_7.Text = dt1.Rows[0]["规格"].ToString().Trim();
                    tb_4.Text = dt1.Rows[0]["发货"].ToString().Trim();
                    tb_2.Text = dt1.Rows[0]["车号"].ToString().Trim();
                    tb_6.Text = dt1.Rows[0]["类型"].ToString().Trim();
                    if (baseclass.paramaterset.gs_wurenzhishou == "1")
                    {
                        WRZSProcess();
                        return;
                    }
                }
                else
                {
                    // When no source knows the card, gs_wurenzhishou "0" shows a message box, and
                    // any other value speaks the same text instead.
                    if (baseclass.paramaterset.gs_wurenzhishou == "0")
                    {
                        MessageBox.Show("没有此卡号信息", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        speak("没有此卡号信息");
                    }
                }
            }
        }
    }
}
