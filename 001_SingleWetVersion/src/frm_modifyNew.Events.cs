/*
 * Event handlers for a form that edits, deletes and prints weighing records stored in the saver
 * table. Double-clicking a grid row or searching by number calls cxtmpku, which fills the edit
 * boxes from one saver row and keeps copies of the loaded values in the ls_old* fields and
 * ls_oldnewitem. Lookup handlers talk to pickers such as frm_base only through static fields on
 * baseclass.parameter: they set basekind, basefield and isret before ShowDialog, read retstr
 * afterwards, then call init_parameter. Many text-change and Enter handlers call set_value to
 * recalculate the dependent amounts, and flags in baseclass.paramaterset switch features on or
 * off. Every SQL string is built by concatenation, with each quoted value passed through sql_quote
 * first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;
using System.Drawing.Printing;
using baseclass;
using System.Media;
using System.Data.SqlClient;
using System.Net.Sockets;
using System.Timers;

namespace SingleWetVersion
{
    public partial class frm_modifyNew : Form
    {
        //SQL字符串转义
        private static string sql_quote(string value)
        {
            // A null value becomes an empty string, so the query compares against '' instead of
            // failing on a null reference.
            if (value == null)
            {
                return "";
            }
            // Doubles each single quote so the value stays inside its SQL literal, for example a'b
            // becomes a''b. Only single quotes are changed; no other character is escaped.
            return value.Replace("'", "''");
        }

        private void dv_list_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (dv_list.SelectedRows.Count > 0)
                {
                    // Column 0 is the record number and column 1 the plate number. cxtmpku sets
                    // both boxes again from the database straight afterwards.
                    tb_1.Text = dv_list.SelectedRows[0].Cells[0].Value.ToString();
                    tb_2.Text = dv_list.SelectedRows[0].Cells[1].Value.ToString();
                    cxtmpku(tb_1.Text.ToString());//查询当前行的信息
                    // The gross and tare weights and their times are read from the grid row, not
                    // from the database row that cxtmpku loaded.
                    db_mz = Convert.ToDouble(dv_list.SelectedRows[0].Cells["毛重"].Value.ToString());
                    db_pz = Convert.ToDouble(dv_list.SelectedRows[0].Cells["皮重"].Value.ToString());
                    str_mz_time = dv_list.SelectedRows[0].Cells["毛重时间"].Value.ToString().Trim();
                    str_pz_time = dv_list.SelectedRows[0].Cells["皮重时间"].Value.ToString().Trim();
                    // cxtmpku has loaded both operators of this record. Of the grid's operator
                    // columns only one is taken again: the gross operator if present, otherwise
                    // the tare operator.
                    if (dv_list.SelectedRows[0].Cells["毛司磅员"].Value.ToString().Trim().Length > 0)
                    {
                        str_msibang = dv_list.SelectedRows[0].Cells["毛司磅员"].Value.ToString().Trim();
                    }
                    else if (dv_list.SelectedRows[0].Cells["皮司磅员"].Value.ToString().Trim().Length > 0)
                    {
                        str_psibang = dv_list.SelectedRows[0].Cells["皮司磅员"].Value.ToString().Trim();
                    }

                }

            }
            catch
            {
            }
        }

        //增加查询
        private void cxtmpku(string id)
        {
            // Looks up the record by its id column, which is compared as a quoted string. top 1
            // limits the result to at most one row.
            string sql_cx = "select top 1 * from saver where  id='" + sql_quote(id) + "'";
            System.Data.DataTable dt_tmp = opDataBase.GetTable(sql_cx);
            // With no matching row the boxes keep their current contents, but the snapshot loop
            // below still runs on them.
            if (dt_tmp.Rows.Count > 0)
            {

                tb_1.Text = id;//序号
                // ls_payamount is only kept in a field; no box shows it.
                ls_payamount=dt_tmp.Rows[0]["PayAmount"].ToString().Trim();
                tb_6.Text = dt_tmp.Rows[0]["Type"].ToString().Trim();//物流类型
                tb_3.Text = dt_tmp.Rows[0]["Cargoname"].ToString().Trim();//货名
                tb_7.Text = dt_tmp.Rows[0]["Specification"].ToString().Trim();//规格
                tb_4.Text = dt_tmp.Rows[0]["Consignor"].ToString().Trim();//发货
               tb_5.Text = dt_tmp.Rows[0]["Consignee"].ToString().Trim();//收货
               // The ls_old* fields keep the values as they were loaded, separate from the boxes
               // the user can edit.
               ls_oldshouhuo = dt_tmp.Rows[0]["Consignee"].ToString().Trim();//收货
                tb_2.Text = dt_tmp.Rows[0]["Platenumber"].ToString().Trim();//车牌号码

                tb_8.Text = dt_tmp.Rows[0]["Gross"].ToString().Trim();//毛重
                tb_9.Text = dt_tmp.Rows[0]["Tare"].ToString().Trim();//皮重
                tb_10.Text = dt_tmp.Rows[0]["Net"].ToString().Trim();//净重

                tb_11.Text = dt_tmp.Rows[0]["Deduction"].ToString().Trim();  //扣重
                tb_kl.Text = dt_tmp.Rows[0]["DeductionRate"].ToString().Trim();  //扣水
                tb_40.Text = dt_tmp.Rows[0]["MoistureContent"].ToString().Trim();  //扣水重
                tb_MoistureRate.Text = dt_tmp.Rows[0]["MoistureRate"].ToString().Trim();  //扣水率

                tb_39.Text = dt_tmp.Rows[0]["Balance"].ToString().Trim();//结重
                
                ls_oldjz = dt_tmp.Rows[0]["Balance"].ToString().Trim();
                tb_12.Text = dt_tmp.Rows[0]["Price"].ToString().Trim();//单价
                tb_13.Text = dt_tmp.Rows[0]["Amount"].ToString().Trim();//金额

                ls_oldjine = dt_tmp.Rows[0]["Amount"].ToString().Trim();

                tb_42.Text = dt_tmp.Rows[0]["Cardid"].ToString().Trim();//卡号
                tb_41.Text = dt_tmp.Rows[0]["ContractId"].ToString().Trim();//合同
                ls_oldplanid = dt_tmp.Rows[0]["ContractId"].ToString().Trim();

                // Date and time values pass through the pickers' Text setters as the database
                // returns them; parsing depends on the current culture format.
                dtp_sdate.Text = dt_tmp.Rows[0]["sDate"].ToString().Trim();//称重日期
                ls_oldsdate = dt_tmp.Rows[0]["sDate"].ToString().Trim();
                dtp_stime.Text = dt_tmp.Rows[0]["sTime"].ToString().Trim();//称重时间
                ls_oldstime = dt_tmp.Rows[0]["sTime"].ToString().Trim();
                dtp_mzrq.Text = dt_tmp.Rows[0]["GrossTime"].ToString().Trim();//毛重日期
                ls_oldmztime = dt_tmp.Rows[0]["GrossTime"].ToString().Trim();
                dtp_pzrq.Text = dt_tmp.Rows[0]["TareTime"].ToString().Trim();//皮重日期
                ls_oldpztime = dt_tmp.Rows[0]["TareTime"].ToString().Trim();

                // The reserve columns S1 to S25 map to tb_14 to tb_38, so box tb_N holds column
                // S(N-13). For example, S11 goes to tb_24.
                tb_14.Text = dt_tmp.Rows[0]["S1"].ToString().Trim();//备用1
                tb_15.Text = dt_tmp.Rows[0]["S2"].ToString().Trim();//备用2
                tb_16.Text = dt_tmp.Rows[0]["S3"].ToString().Trim();//备用3
                tb_17.Text = dt_tmp.Rows[0]["S4"].ToString().Trim();//备用4
                tb_18.Text = dt_tmp.Rows[0]["S5"].ToString().Trim();//备用5
                tb_19.Text = dt_tmp.Rows[0]["S6"].ToString().Trim();//备用6
                tb_20.Text = dt_tmp.Rows[0]["S7"].ToString().Trim();//备用7
                tb_21.Text = dt_tmp.Rows[0]["S8"].ToString().Trim();//备用8
                tb_22.Text = dt_tmp.Rows[0]["S9"].ToString().Trim();//备用9
                tb_23.Text = dt_tmp.Rows[0]["S10"].ToString().Trim();//备用10
                tb_24.Text = dt_tmp.Rows[0]["S11"].ToString().Trim();//备用11
                tb_25.Text = dt_tmp.Rows[0]["S12"].ToString().Trim();//备用12
                tb_26.Text = dt_tmp.Rows[0]["S13"].ToString().Trim();//备用13
                tb_27.Text = dt_tmp.Rows[0]["S14"].ToString().Trim();//备用14
                tb_28.Text = dt_tmp.Rows[0]["S15"].ToString().Trim();//备用15

                tb_29.Text = dt_tmp.Rows[0]["S16"].ToString().Trim();//备用16
                tb_30.Text = dt_tmp.Rows[0]["S17"].ToString().Trim();//备用17
                tb_31.Text = dt_tmp.Rows[0]["S18"].ToString().Trim();//备用18
                tb_32.Text = dt_tmp.Rows[0]["S19"].ToString().Trim();//备用19
                tb_33.Text = dt_tmp.Rows[0]["S20"].ToString().Trim();//备用20
                tb_34.Text = dt_tmp.Rows[0]["S21"].ToString().Trim();//备用21
                tb_35.Text = dt_tmp.Rows[0]["S22"].ToString().Trim();//备用22
                tb_36.Text = dt_tmp.Rows[0]["S23"].ToString().Trim();//备用23
                tb_37.Text = dt_tmp.Rows[0]["S24"].ToString().Trim();//备用24
                tb_38.Text = dt_tmp.Rows[0]["S25"].ToString().Trim();//备用25

                // This sets both operator fields; the grid double-click handler can then overwrite
                // one of them.
                str_msibang = dt_tmp.Rows[0]["GrossOperator"].ToString().Trim();//毛重司磅员
                str_psibang = dt_tmp.Rows[0]["TareOperator"].ToString().Trim();//皮重司磅员
            }
            // Snapshots the trimmed text of tb_1 through tb_42 into column 0 of ls_oldnewitem,
            // index i for box tb_(i+1). FindControl must find a TextBox for every one of these
            // names, or the cast fails.
            for (int i = 0; i < 42; i++)
            {
                string controlname = "tb_" + (i + 1).ToString();
                TextBox tb = (TextBox)FindControl(controlname, this);
                ls_oldnewitem[i, 0] = tb.Text.Trim();
            }
        }
        private void frm_modifyNew_FormClosing_1(object sender, FormClosingEventArgs e)
        {
            // Clears the shared mode flag so that a closed form leaves no mode set for other forms
            // that read btnstate.
            baseclass.parameter.btnstate = "";
        }

        private void button4_Click(object sender, EventArgs e)
        {
           // Opens frm_bd modally. The print form opens only if the shared parameter.id is
           // non-empty once that dialog has closed.
           frm_bd fb = new frm_bd();
            fb.ShowDialog();
            if (baseclass.parameter.id.Length > 0)
            {
                frm_main_print frm = new frm_main_print();
                frm.ShowDialog();
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Reset only; the form stays open.
            init_refresh();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // Resets the form first, then closes it, which also runs the FormClosing handler that
            // clears btnstate.
            init_refresh();
            this.Close();
        }

        private void jhcom_ValueChang(object sender, AxJHCom2012.__JHComm2012_ValueChangEvent e)
        {


                
        }

        private void load_pic(bool lipic)
        {
           
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // The print form gets the record to print only through the shared parameter.id field.
            parameter.id = tb_1.Text.Trim();
            // Runs button1's click handler with null arguments before the record is read back for
            // printing.
            button1_Click(null, null);
                                    
            string sql_tmp = "";
            string ls_filter ;
            // When gs_tihuodan is "0", only rows with cs=1 can be printed; any other value allows
            // every row with that id.
            if (paramaterset.gs_tihuodan == "0")
            {
                 ls_filter = " and cs=1";
            }
            else
            {
                ls_filter = "";
            }

            sql_tmp = ("select * from saver where id='" + sql_quote(parameter.id) + "'" + ls_filter);
            System.Data.DataTable DT_tmp = opDataBase.GetTable(sql_tmp);
            // No row that matches the id, or the id plus the cs filter, stops printing with a
            // warning.
            if (DT_tmp.Rows.Count <= 0)
            {
                MessageBox.Show("没有要打印的行", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // The record's Type selects the print layout through the shared main_bd_format
                // field; a failure here is ignored and the previous format stays.
                baseclass.parameter.main_bd_format = DT_tmp.Rows[0]["Type"].ToString().Trim(); ;
            }
            catch
            {
            }
            frm_main_print fm = new frm_main_print();
            try
            {
                // Shown modeless, unlike the print form that button4 opens with ShowDialog.
                fm.Show();
            }
            catch (Exception)
            {
            }
        }

        private void tb_id_KeyPress(object sender, KeyPressEventArgs e)
        {
            // With gs_xuhao "0" the number box takes no input of its own: any key moves focus to
            // the next text box and returns.
            if (paramaterset.gs_xuhao == "0")
            {
                focus_move(tb_1.TabIndex);//序号
                return;
            }


            // Key code 13 is Enter, which starts a reset of the record numbers.
            if (e.KeyChar == 13)
            {
                // has_right_normal with index 20 must return "1"; otherwise nothing happens and no
                // message is shown.
                string ls_right = opDataBase.has_right_normal(paramaterset.gs_right, 20);
                if (ls_right == "1")
                {
                    if (DialogResult.Yes == MessageBox.Show("确定要初始化序号吗？请注意备份数据库否则将自动删除数据库中的记录", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                    {
                        // Deletes every saver row for the scale number in gs_taihao, not one
                        // record, once the user confirms.
                        string sql_del = "delete from saver where ScaleNumber='" + sql_quote(paramaterset.gs_taihao) + "'";
                        opDataBase.getcom(sql_del);
                        MessageBox.Show("序号初始化成功，请重新登录！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }



        }

        #region 按钮控制楚
        private void button1_Move(object sender, EventArgs e)
        {
            // Hover highlight: each button turns red while the pointer moves over it and black
            // again when the pointer leaves.
            this.button1.ForeColor = Color.Red;
        }

        private void button1_MouseLeave(object sender, EventArgs e)
        {
            this.button1.ForeColor = Color.Black;
        }

        private void button1_MouseUp(object sender, MouseEventArgs e)
        {

        }

        private void button1_MouseMove(object sender, MouseEventArgs e)
        {
            this.button1.ForeColor = Color.Red;
        }

        private void button2_MouseMove(object sender, MouseEventArgs e)
        {
            this.button2.ForeColor = Color.Red;
        }

        private void button2_MouseLeave(object sender, EventArgs e)
        {
            this.button2.ForeColor = Color.Black;
        }

        private void button3_MouseMove(object sender, MouseEventArgs e)
        {
            this.button3.ForeColor = Color.Red;
        }

        private void button3_MouseLeave(object sender, EventArgs e)
        {
            this.button3.ForeColor = Color.Black;
        }

        private void button4_MouseMove(object sender, MouseEventArgs e)
        {
            this.button4.ForeColor = Color.Red;
        }

        private void button4_MouseHover(object sender, EventArgs e)
        {

        }

        private void button4_MouseLeave(object sender, EventArgs e)
        {
            this.button4.ForeColor = Color.Black;
        }

   

        private void button5_MouseMove(object sender, MouseEventArgs e)
        {
            this.button5.ForeColor = Color.Red;
        }

        private void button5_MouseLeave(object sender, EventArgs e)
        {
            this.button5.ForeColor = Color.Black;
        }

        #endregion

        private void dv_list_KeyPress(object sender, KeyPressEventArgs e)
        {

         
        }

        private void dv_list_KeyDown(object sender, KeyEventArgs e)
        {
            // These early returns apply to every key, but only Delete acts below.
            if (dv_list.SelectedRows.Count == 0)
            {
                return;
            }
            string see_id = dv_list.SelectedRows[0].Cells["序号"].Value.ToString().Trim();
            if (see_id.Length <= 0)
            {
                return;
            }
            if (e.KeyCode == Keys.Delete)
            {
                // Deleting needs right 33. Without it the key is ignored and no message is shown.
                string ls_right = opDataBase.has_right_normal(paramaterset.gs_right, 33);
                if (ls_right == "1")
                {
                    if (DialogResult.Yes == MessageBox.Show("确定要删除序号为" + see_id + "的行吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        try
                        {
                            string sql_del = "delete from saver where id='" + sql_quote(see_id) + "'";
                            opDataBase.getcom(sql_del);
                            // Reloads the grid after the delete so that the removed row no longer
                            // shows.
                            init_gridview();
                            MessageBox.Show("删除成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch
                        {
                            MessageBox.Show("删除失败", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                
            }

        }

        private void frm_modifyNew_MouseMove(object sender, MouseEventArgs e)
        {
            // Assumes the form is placed three Parent levels below a Panel whose Parent is Form1;
            // if not, the cast or the Parent chain throws.
            Panel p1 = (Panel)(this.Parent.Parent.Parent);
            Form1 f1 = (Form1)(p1.Parent);
            // Sets the breadcrumb label on the host window while the pointer moves over this form.
            f1.label45.Text = "车辆称重->称重显示";
        }

        private void panel1_MouseMove(object sender, MouseEventArgs e)
        {
            // The panel and the grid pass their mouse moves on to the form handler, which ignores
            // its arguments.
            frm_modifyNew_MouseMove(null, null);
        }

        private void dv_list_MouseMove(object sender, MouseEventArgs e)
        {
            frm_modifyNew_MouseMove(null, null);
        }

        private void tb_MoistureContent_TextChanged(object sender, EventArgs e)
        {
            // The Focused check recalculates only when the user types in the box, not when code
            // such as cxtmpku sets its text.
            if (tb_40.Focused)
            {
                // Entering a moisture weight clears the moisture rate to "0" before recalculating.
                // The rate box is not focused, so its own handler does not run set_value a second
                // time.
                tb_MoistureRate.Text = "0";
                set_value();
            }
        }

        private void tb_MoistureRate_TextChanged(object sender, EventArgs e)
        {
            // As with the moisture weight box, only a user edit here triggers set_value.
            if (tb_MoistureRate.Focused)
            {
                set_value();
            }
        }

        private void tb_ic_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Enter in the card box looks up the card in kahaoku and copies the plate, cargo,
                // consignor, consignee and specification.
                string sql_ic_pull = "select * from kahaoku where 卡号='" + sql_quote(tb_42.Text.Trim()) + "'";
                try
                {
                    System.Data.DataTable dt_tmp = opDataBase.GetTable(sql_ic_pull);
                    if (dt_tmp.Rows.Count <=0)
                    {
                        // An unknown card leaves every box unchanged; errors are swallowed.
                        return;
                    }
                    tb_2.Text = dt_tmp.Rows[0]["车号"].ToString();
                    tb_3.Text = dt_tmp.Rows[0]["货名"].ToString();
                    tb_4.Text = dt_tmp.Rows[0]["发货"].ToString();
                    tb_5.Text = dt_tmp.Rows[0]["收货"].ToString();
                    tb_7.Text = dt_tmp.Rows[0]["规格"].ToString();
                }
                catch { }
            }
        }
        private void tb_by11_DoubleClick(object sender, EventArgs e)
        {
            frm_base b_frm = new frm_base();
            // Each reserve-field picker sets basekind to its own kind string and basefield to its
            // label text minus the last character. For example, a label "ABC:" gives "ABC". The
            // trimmed label must not be empty, or Substring throws.
            baseclass.parameter.basekind = "备用11";
            baseclass.parameter.basefield = lbl_by11.Text.Trim().ToString().Substring(0, lbl_by11.Text.Trim().ToString().Length - 1);
            baseclass.parameter.isret = true;
            b_frm.ShowDialog();
            // An empty retstr means nothing was picked, so the box keeps its value. init_parameter
            // runs after retstr has been read, whether or not anything was picked.
            if (baseclass.parameter.retstr.Length > 0)
            {
                // Reserve 11 writes to tb_24, in line with the tb_N to S(N-13) mapping in cxtmpku;
                // reserves 12 to 15 go to tb_25 to tb_28.
                tb_24.Text = baseclass.parameter.retstr;
            }
            init_parameter();
        }

        private void tb_by12_DoubleClick(object sender, EventArgs e)
        {
            frm_base b_frm = new frm_base();
            baseclass.parameter.basekind = "备用12";
            baseclass.parameter.basefield = lbl_by12.Text.Trim().ToString().Substring(0, lbl_by12.Text.Trim().ToString().Length - 1);
            baseclass.parameter.isret = true;
            b_frm.ShowDialog();
            if (baseclass.parameter.retstr.Length > 0)
            {
                tb_25.Text = baseclass.parameter.retstr;
            }
            init_parameter();
        }

        private void tb_by13_DoubleClick(object sender, EventArgs e)
        {
            frm_base b_frm = new frm_base();
            baseclass.parameter.basekind = "备用13";
            baseclass.parameter.basefield = lbl_by13.Text.Trim().ToString().Substring(0, lbl_by13.Text.Trim().ToString().Length - 1);
            baseclass.parameter.isret = true;
            b_frm.ShowDialog();
            if (baseclass.parameter.retstr.Length > 0)
            {
                tb_26.Text = baseclass.parameter.retstr;
            }
            init_parameter();
        }

        private void tb_by14_DoubleClick(object sender, EventArgs e)
        {
            frm_base b_frm = new frm_base();
            baseclass.parameter.basekind = "备用14";
            baseclass.parameter.basefield = lbl_by14.Text.Trim().ToString().Substring(0, lbl_by14.Text.Trim().ToString().Length - 1);
            baseclass.parameter.isret = true;
            b_frm.ShowDialog();
            if (baseclass.parameter.retstr.Length > 0)
            {
                tb_27.Text = baseclass.parameter.retstr;
            }
            init_parameter();
        }

        private void tb_by15_DoubleClick(object sender, EventArgs e)
        {
            frm_base b_frm = new frm_base();
            baseclass.parameter.basekind = "备用15";
            baseclass.parameter.basefield = lbl_by15.Text.Trim().ToString().Substring(0, lbl_by15.Text.Trim().ToString().Length - 1);
            baseclass.parameter.isret = true;
            b_frm.ShowDialog();
            if (baseclass.parameter.retstr.Length > 0)
            {
                tb_28.Text = baseclass.parameter.retstr;
            }
            init_parameter();
        }
        //增加查找按钮
        private void button8_Click(object sender, EventArgs e)
        {
            // Searches by the number typed in tb_findxh; an empty entry shows a warning and loads
            // nothing.
            string see_id = tb_findxh.Text.Trim();
            if (see_id.Length <= 0)
            {
                MessageBox.Show("请输入要查询的序号", "修改提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            cxtmpku(see_id);
        }

        private void tb_42_DoubleClick(object sender, EventArgs e)
        {
            // With gs_client "0" the card picker is disabled.
            if (paramaterset.gs_client == "0")
            {
                return;
            }
            frm_base b_frm = new frm_base();
            baseclass.parameter.basekind = "k";
            baseclass.parameter.basefield = lbl_Cardid.Text.Trim().ToString().Substring(0, lbl_Cardid.Text.Trim().ToString().Length - 1);
            baseclass.parameter.isret = true;
            b_frm.ShowDialog();
            if (baseclass.parameter.retstr.Length > 0)
            {
                tb_42.Text = baseclass.parameter.retstr;
            }
            init_parameter();
        }
        //焦点移动
        private void focus_move(int OldTabIndex)
        {
            // Finds the TextBox in panel1 with the smallest TabIndex above OldTabIndex. The first
            // loop takes any candidate as a starting point and the second keeps the smaller ones.
            // For example, with OldTabIndex 3 and boxes at 7, 5 and 9, min starts at 7 and ends at
            // 5.
            int min = 0;
            System.Windows.Forms.Control.ControlCollection cl = panel1.Controls;
            // If no TextBox qualifies, control stays this newly created Control, which belongs to
            // no container.
            System.Windows.Forms.Control control = new System.Windows.Forms.Control();
            foreach (Control c in cl)
            {
                if (c is TextBox && c.TabIndex > OldTabIndex)
                {
                    min = c.TabIndex;
                    control = c;
                    break;
                }
            }

            foreach (Control c in cl)
            {
                if (c is TextBox && c.TabIndex > OldTabIndex && c.TabIndex < min)
                {
                    min = c.TabIndex;
                    control = c;
                }
            }
                control.Focus();
        }

        private void tb_3_TextChanged(object sender, EventArgs e)
        {
            // Changing the cargo name loads its specific gravity and recalculates, but only when
            // gs_client is "1".
            if (paramaterset.gs_client == "1")
            {
                get_bizhong();

                set_value();
            }
        }

        private void get_bizhong()
        {
            // Only when gs_zhefang is "1". An exact match with bbzz='h' must return exactly one
            // row, or retbizhong keeps its previous value; unlike get_yunjia, it is not reset to
            // "0".
            if (paramaterset.gs_zhefang == "1")
            {
                try
                {
                    string sql_bizhong = "select cczz as 货物名称,by1 as 比重 from cizu where bbzz='h' and cczz='" + sql_quote(tb_3.Text.Trim())  + "'";
                    System.Data.DataTable dt_tmp = opDataBase.GetTable(sql_bizhong);
                    if (dt_tmp.Rows.Count == 1)
                    {
                        // A blank by1 in the matched row counts as a specific gravity of "0".
                        if (dt_tmp.Rows[0][1].ToString().Length > 0)
                        {
                            baseclass.parameter.retbizhong = dt_tmp.Rows[0][1].ToString();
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

        private void tb_3_KeyDown(object sender, KeyEventArgs e)//货名
        {
            if (e.KeyCode == Keys.Return)
            {
                // With gs_client "0", Enter in the cargo box does nothing, not even moving focus.
                if (paramaterset.gs_client == "0")
                {
                    return;
                }
                // Searches by pinyin prefix among rows whose bbzz starts with h, so a short
                // abbreviation can match several cargo names.
                string sql_pinyin = "select cczz as 货物名称,by1 as 比重 from cizu where bbzz like 'h%' and pinyin like '" + sql_quote(tb_3.Text.Trim()) + "%'";
                System.Data.DataTable dt_tmp = opDataBase.GetTable(sql_pinyin);
                if (dt_tmp.Rows.Count == 1)
                {
                    // Setting the text fires tb_3_TextChanged, which may run get_bizhong. The
                    // lines below then set retbizhong from this row, so this row's value is the
                    // one that stays.
                    tb_3.Text = dt_tmp.Rows[0][0].ToString();
                    if (dt_tmp.Rows[0][1].ToString().Length > 0)
                    {
                        baseclass.parameter.retbizhong = dt_tmp.Rows[0][1].ToString();
                    }
                    else
                    {
                        baseclass.parameter.retbizhong = "0";
                    }
                }
                else if (dt_tmp.Rows.Count > 1)//如果查找的记录数大于1则弹出库存记录由用户选择
                {
                    // Several matches open the picker with the typed text filled in so that the
                    // user can choose. Zero matches open it empty. Neither branch sets retbizhong
                    // itself.
                    frm_base b_frm = new frm_base();
                    baseclass.parameter.basekind = "h";
                    baseclass.parameter.basefield = lbl_kind.Text.Trim().ToString().Substring(0, lbl_kind.Text.Trim().ToString().Length - 1);
                    baseclass.parameter.isret = true;
                    b_frm.ls_main = tb_3.Text.Trim();
                    b_frm.textBox1.Text = tb_3.Text.Trim();//用来定位某一记录
                    b_frm.ShowDialog();
                    if (baseclass.parameter.retstr.Length > 0)
                    {
                        tb_3.Text = baseclass.parameter.retstr;
                    }
                    init_parameter();
                }
                else if (dt_tmp.Rows.Count == 0)
                {
                    frm_base b_frm = new frm_base();
                    baseclass.parameter.basekind = "h";
                    baseclass.parameter.basefield = lbl_kind.Text.Trim().ToString().Substring(0, lbl_kind.Text.Trim().ToString().Length - 1);
                    baseclass.parameter.isret = true;
                    b_frm.ShowDialog();
                    if (baseclass.parameter.retstr.Length > 0)
                    {
                        tb_3.Text = baseclass.parameter.retstr;
                    }
                    init_parameter();
                }
                // Recalculates and moves focus to the next text box after every Enter, whatever
                // the number of matches.
                set_value();
                focus_move(tb_3.TabIndex);

            }


        }

        private void tb_4_TextChanged(object sender, EventArgs e)
        {
                // Changing the consignor looks up its freight rate and recalculates, but only when
                // gs_client is "1".
                if (paramaterset.gs_client == "1")
                {
                    get_yunjia();
                    if (paramaterset.gs_yunfei == "1")
                    {
                        // The freight rate is copied only with gs_yunfei "1". If get_yunjia finds
                        // no single match, retyunjia is "0".
                        tb_33.Text = baseclass.parameter.retyunjia;
                    }
                    set_value();
                }
        }

        private void get_yunjia()
        {
            if (paramaterset.gs_yunfei == "1")
            {
                // Reset before the query, so any outcome other than one match with a non-empty by1
                // leaves "0".
                baseclass.parameter.retyunjia = "0";
                try
                {
                    // Needs exactly one exact consignor match with bbzz='f'. Otherwise, or on
                    // error, retyunjia stays "0".
                    string sql_yunjia = "select cczz as 发货单位,by1 as 运价 from cizu where bbzz='f' and cczz='" + sql_quote(tb_4.Text.Trim()) + "'";
                    System.Data.DataTable dt_tmp = opDataBase.GetTable(sql_yunjia);
                    if (dt_tmp.Rows.Count == 1)
                    {
                        if (dt_tmp.Rows[0][1].ToString().Length > 0)
                        {
                            baseclass.parameter.retyunjia = dt_tmp.Rows[0][1].ToString();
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

        private void tb_29_TextChanged(object sender, EventArgs e)//运费
        {
            // Changes to freight, freight deduction, settlement amount, unloading fee and reserves
            // 22 and 23 each recalculate, with no focus check, so changes made by code also
            // trigger set_value.
            set_value();
        }

        private void tb_30_TextChanged(object sender, EventArgs e)//运费扣款
        {
            set_value();
        }

        private void tb_34_TextChanged(object sender, EventArgs e)//结算金额
        {
            set_value();
        }

        private void tb_32_TextChanged(object sender, EventArgs e)//卸费
        {
            set_value();
        }

        private void tb_32_DoubleClick(object sender, EventArgs e)
        {
                    // Opens the unloading-fee code dialog with basekind "xiefei" and then
                    // recalculates. It does not read retstr, so any change to tb_32 has to come
                    // through set_value or unshown code.
                    frm_code b_frm = new frm_code();
                    baseclass.parameter.basekind = "xiefei";
                    b_frm.ShowDialog();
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

        private void tb_33_TextChanged(object sender, EventArgs e)
        {
        }

        private void tb_33_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                set_value();
            }
        }

        private void tb_34_DoubleClick(object sender, EventArgs e)//单位
        {
            if (paramaterset.gs_client == "0")
            {
                return;
            }
            // Unlike the other pickers, this one sets isret to false, although retstr is still
            // read afterwards.
            frm_base b_frm = new frm_base();
            baseclass.parameter.basekind = "gbf";
            baseclass.parameter.basefield = lbl_by21.Text.Trim().ToString().Substring(0, lbl_by21.Text.Trim().ToString().Length - 1);
            baseclass.parameter.isret = false;
            b_frm.ShowDialog();
            if (baseclass.parameter.retstr.Length > 0)
            {
                tb_34.Text = baseclass.parameter.retstr;
            }
            init_parameter();

        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The mapping is inverted: checked stores "0" in gs_zeroTare and unchecked stores "1".
            // The flag is global, so it affects every reader of paramaterset.
            if (this.checkBox1.Checked == true)
            {
                baseclass.paramaterset.gs_zeroTare = "0";
                
            }
            else
            {
                baseclass.paramaterset.gs_zeroTare = "1";
            }
        }

        private void tb_35_TextChanged(object sender, EventArgs e)//备用22
        {
            set_value();
        }

        private void tb_36_TextChanged(object sender, EventArgs e)//备用23
        {
            set_value();
        }

        private void dtp_sdate_ValueChanged(object sender, EventArgs e)
        {
            // Only in the 补录 mode does a change to the weighing date generate a new number:
            // init_id when gs_xuhao is "1", init_sid otherwise.
            if (parameter.btnstate == "补录")
                {
                    if (paramaterset.gs_xuhao == "1")
                    {
                        init_id();//初始化序号
                    }
                    else
                    {
                        init_sid();
                    }
                }
        }

        protected override void Dispose(bool disposing)
        {
            // Standard designer dispose: the component container is released only when disposing
            // is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
