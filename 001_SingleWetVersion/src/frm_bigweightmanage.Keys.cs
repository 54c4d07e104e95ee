/*
 * Handles part of the behaviour of a weighing-record form. It loads a stored saver record by plate
 * number into the form's text boxes and weight, time and operator fields. It turns typed prefixes
 * into values from the cizu table, falling back to picker dialogs, and drives keyboard shortcuts
 * and Enter-based focus movement inside panel1. Timers expire old cs=0 records to cs=3, flash a
 * save message and count sensor and card ticks that trigger WRZSProcess in unattended mode. The
 * pickers talk through the shared parameter object: basekind, basefield and isret are set before
 * ShowDialog, retstr is read after it, and init_parameter runs last.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO.Ports;
using baseclass;

namespace SingleWetVersion
{
    public partial class frm_bigweightmanage : Form
    {
        #region 自定义方法读取车号
        /// <summary>
        /// Looks up the first saver row whose cs is 0 or 3 for the given plate and copies its
        /// columns into the form; the extra columns S1 to S25 fill tb_14 through tb_38 in order. If
        /// no row matches, the form and the fields keep their current values.
        /// </summary>
        private void readchxx(string id)
        {
            string ls_sql = "select top 1 * from saver where (cs=0 or cs=3) and Platenumber='" + sql_str(id) + "'";
            DataTable dt = opDataBase.GetTable(ls_sql);
            if (dt.Rows.Count > 0)//判断是否找到资料
            {
                //读取车牌资料到相应控件
                this.tb_1.Text = dt.Rows[0]["id"].ToString().Trim();
                this.tb_6.Text = dt.Rows[0]["Type"].ToString().Trim();
                this.tb_3.Text = dt.Rows[0]["Cargoname"].ToString().Trim();
                this.tb_7.Text = dt.Rows[0]["Specification"].ToString().Trim();
                this.tb_4.Text = dt.Rows[0]["Consignor"].ToString().Trim();
                this.tb_5.Text = dt.Rows[0]["Consignee"].ToString().Trim();
                this.tb_2.Text = dt.Rows[0]["Platenumber"].ToString().Trim();
                this.tb_8.Text = dt.Rows[0]["Gross"].ToString().Trim();
                this.tb_9.Text = dt.Rows[0]["Tare"].ToString().Trim();
                this.tb_10.Text = dt.Rows[0]["Net"].ToString().Trim();
                this.tb_12.Text = dt.Rows[0]["Price"].ToString().Trim();                
                this.tb_13.Text = dt.Rows[0]["Amount"].ToString().Trim();
                this.tb_42.Text = dt.Rows[0]["Cardid"].ToString().Trim();                
                this.tb_41.Text = dt.Rows[0]["ContractId"].ToString().Trim();
                this.tb_43.Text = dt.Rows[0]["Freight"].ToString().Trim();
                this.tb_14.Text = dt.Rows[0]["S1"].ToString().Trim();
                this.tb_15.Text = dt.Rows[0]["S2"].ToString().Trim();
                this.tb_16.Text = dt.Rows[0]["S3"].ToString().Trim();
                this.tb_17.Text = dt.Rows[0]["S4"].ToString().Trim();
                this.tb_18.Text = dt.Rows[0]["S5"].ToString().Trim();
                this.tb_19.Text = dt.Rows[0]["S6"].ToString().Trim();
                this.tb_20.Text = dt.Rows[0]["S7"].ToString().Trim();
                this.tb_21.Text = dt.Rows[0]["S8"].ToString().Trim();
                this.tb_22.Text = dt.Rows[0]["S9"].ToString().Trim();
                this.tb_23.Text = dt.Rows[0]["S10"].ToString().Trim();
                this.tb_24.Text = dt.Rows[0]["S11"].ToString().Trim();
                this.tb_25.Text = dt.Rows[0]["S12"].ToString().Trim();
                this.tb_26.Text = dt.Rows[0]["S13"].ToString().Trim();
                this.tb_27.Text = dt.Rows[0]["S14"].ToString().Trim();
                this.tb_28.Text = dt.Rows[0]["S15"].ToString().Trim();
                this.tb_29.Text = dt.Rows[0]["S16"].ToString().Trim();
                this.tb_30.Text = dt.Rows[0]["S17"].ToString().Trim();
                this.tb_31.Text = dt.Rows[0]["S18"].ToString().Trim();
                this.tb_32.Text = dt.Rows[0]["S19"].ToString().Trim();
                this.tb_33.Text = dt.Rows[0]["S20"].ToString().Trim();
                this.tb_34.Text = dt.Rows[0]["S21"].ToString().Trim();
                this.tb_35.Text = dt.Rows[0]["S22"].ToString().Trim();
                this.tb_36.Text = dt.Rows[0]["S23"].ToString().Trim();
                this.tb_37.Text = dt.Rows[0]["S24"].ToString().Trim();
                this.tb_38.Text = dt.Rows[0]["S25"].ToString().Trim();
                db_mz = Convert.ToDouble(dt.Rows[0]["Gross"].ToString());
                db_pz = Convert.ToDouble(dt.Rows[0]["Tare"].ToString());

                str_mz_time = dt.Rows[0]["GrossTime"].ToString().Trim();
                str_pz_time = dt.Rows[0]["TareTime"].ToString().Trim();

                // At most one operator field is set: a non-empty GrossOperator wins and
                // TareOperator is then ignored, and whichever field is not assigned keeps its
                // earlier value.
                if (dt.Rows[0]["GrossOperator"].ToString().Trim().Length > 0)
                {
                    str_msibang = dt.Rows[0]["GrossOperator"].ToString().Trim();
                }
                else if(dt.Rows[0]["TareOperator"].ToString().Trim().Length > 0)
                {
                    str_psibang = dt.Rows[0]["TareOperator"].ToString().Trim();
                }                
            }            
        }
        #endregion

        #region 释放资源
        /// <summary> 
        /// 清理所有正在使用的资源。 
        /// </summary> 
        /// <param name="disposing">如果应释放托管资源，为true；否则为false。</param> 
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Any exception from the device close calls is swallowed, so an early failure skips
            // the later closes but base.Dispose below still runs.
            try
            {
                CloseInstrument();
                jhcom.Comm_Colse();//关闭蜂鸣器
                Closejhctrl();
                sp_com.Close();
            }
            catch
            {
            }

            base.Dispose(disposing);
        }
        #endregion

        #region 输入框、退出、过期记录、快捷键
        /// <summary>
        /// On Enter, matches the typed text as a pinyin prefix against cizu rows whose bbzz starts
        /// with 备用1. One match replaces the text directly; several matches open frm_base prefilled
        /// with the typed text; no match opens frm_base empty.
        /// </summary>
        private void tb_14_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (paramaterset.gs_client == "0")//打字助记功能失效，开放手录功能
                    return;
                String ls_sql = "select cczz as 名称 from cizu where bbzz like '备用1%' and pinyin like '" + sql_str(this.tb_14.Text.Trim()) + "%'";

                DataTable dt = opDataBase.GetTable(ls_sql);

                if (dt.Rows.Count == 1)
                {
                    tb_14.Text = dt.Rows[0][0].ToString();
                }
                else if (dt.Rows.Count > 1)
                {
                    frm_base frm1 = new frm_base();//code

                    parameter.basekind = "备用1";//parameter 为全局类实例
                    // basefield is the label text with its last character removed, for example a
                    // trimmed label of "Name:" gives "Name"; an empty label would make Substring
                    // throw because the length becomes -1.
                    parameter.basefield = lbl_by1.Text.Trim().ToString().Substring(0, lbl_by1.Text.Trim().ToString().Length - 1);//获得物资名称
                    parameter.isret = true;

                    frm1.ls_main = tb_14.Text.Trim();
                    frm1.textBox1.Text = tb_14.Text.Trim();

                    frm1.ShowDialog();

                    // retstr is read before init_parameter runs, so this order must stay; an empty
                    // retstr leaves the typed text as it was.
                    if (parameter.retstr.Length > 0)
                    {
                        this.tb_14.Text = parameter.retstr;
                    }

                    init_parameter();
                }
                else if (dt.Rows.Count == 0)
                {
                    frm_base frm1 = new frm_base();//code

                    parameter.basekind = "备用1";//parameter 为全局类实例
                    parameter.basefield = lbl_by1.Text.Trim().ToString().Substring(0, lbl_by1.Text.Trim().ToString().Length - 1);//获得物资名称
                    parameter.isret = true;
                    frm1.ShowDialog();

                    if (parameter.retstr.Length > 0)
                    {
                        this.tb_14.Text = parameter.retstr;
                    }

                    init_parameter();
                }
                // Moves focus to the next TextBox in tab order whether or not a value was chosen.
                focus_move(tb_14.TabIndex);
            }
        }
        private void btnexit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Marks stale records: any cs=0 row whose sDate and sTime together fall before now minus
        /// gs_autodel hours becomes cs=3. For example, at 14:30 with gs_autodel 24, rows older than
        /// 14:30 the previous day are changed.
        /// </summary>
        private void timer4_Tick(object sender, EventArgs e)
        {
            string ls_cutoff,ls_sql;
            DateTime now = System.DateTime.Now;
            // The cutoff is formatted to the minute, so seconds are ignored in the comparison.
            ls_cutoff = now.AddHours(-paramaterset.gs_autodel).ToString("yyyy-MM-dd HH:mm");//过期时间

            ls_sql = "update saver set cs=3 where cdate(sDate+' '+sTime)<cdate('" + ls_cutoff + "') and cs=0";
            opDataBase.getcom(ls_sql);
        }

        /// <summary>
        /// Returns the columns named in paramaterset.ls_use, with its last character dropped, for
        /// the cs=3 row with the given id. The table is returned whether or not it has rows; if the
        /// query throws, the message is logged through NoteSaver and an empty table comes back.
        /// </summary>
        public DataTable check_tempdata(string ls_id)
        {
            //判断暂存区是否有车在暂存
            DataTable dt = new DataTable();
            try
            {
                string ls_sql = "select " + paramaterset.ls_use.Substring(0, paramaterset.ls_use.Length - 1) + " from saver where " + " cs=3 and id='" + sql_str(ls_id) + "'";
                dt = opDataBase.GetTable(ls_sql);
                if ((dt.Rows.Count > 0))
                {
                    return dt;
                }
            }
            catch (Exception ex)
            {
                paramaterset.NoteSaver(ex.Message.ToString());
            }
            return dt;
        }

        /// <summary>
        /// Opens the card picker (basekind "k") straight away, without matching the current text
        /// first, and copies back any non-empty retstr.
        /// </summary>
        private void tb_42_DoubleClick(object sender, EventArgs e)
        {
            if (paramaterset.gs_client == "0")//打字助记功能失效，开放手录功能
                return;
            frm_base frm2 = new frm_base();//cardkind
            parameter.basekind = "k";//parameter 为全局类实例
            parameter.basefield = lbl_Cardid.Text.Trim().ToString().Substring(0, lbl_Cardid.Text.Trim().ToString().Length - 1);//获得物资名称
            parameter.isret = true;
            frm2.ShowDialog();

            if (parameter.retstr.Length > 0)
            {
                this.tb_42.Text = parameter.retstr;
            }

            init_parameter();
        }
       
        /// <summary>
        /// F1 to F4 run button1 to button4, F5 runs button6 and F6 runs button7. Each handler is
        /// called with null sender and arguments, so those handlers must not use them. F7 and F8
        /// toggle the visibility of btn_gl and button5.
        /// </summary>
        private void frm_bigweightmanage_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F1)
            {
                button1_Click(null, null);
            }
            if (e.KeyCode == Keys.F2)
            {
                button2_Click(null, null);
            }
            if (e.KeyCode == Keys.F3)
            {
                button3_Click(null, null);
            }
            if (e.KeyCode == Keys.F4)
            {
                button4_Click(null, null);
            }
            if (e.KeyCode == Keys.F5)
            {
                button6_Click(null, null);
            }

            if (e.KeyCode == Keys.F6)
            {
                button7_Click(null, null);
            }
            //管理
            if (e.KeyCode == Keys.F7)
            {
                if (this.btn_gl.Visible)
                {
                    this.btn_gl.Visible = false;
                }
                else
                {
                    this.btn_gl.Visible = true;
                }
            }
            if (e.KeyCode == Keys.F8)
            {
                if (this.button5.Visible)
                {
                    this.button5.Visible = false;
                }
                else
                {
                    this.button5.Visible = true;
                }
            }

            //回车键
            if (e.KeyCode == Keys.Return)
            {
                // On Return, finds the focused control in panel1. Only a TextBox whose TabIndex is
                // above tb_9's advances focus; any other focused control, including tb_8 and tb_9,
                // stops the search unchanged.
                Control.ControlCollection cl = this.panel1.Controls;
                Control fcs = new Control();
                foreach (Control ctl in cl)
                {
                    if(ctl.Focused)
                    {
                        if (ctl is TextBox && ctl.TabIndex > this.tb_9.TabIndex)
                        {
                            focus_move(ctl.TabIndex);
                            break;
                        }
                        break;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// The hint labels are only shown here; none of these handlers hides them again.
        /// </summary>
        private void button1_MouseEnter(object sender, EventArgs e)
        {
            this.label5.Visible = true;
        }

        private void button2_MouseEnter(object sender, EventArgs e)
        {
            this.label6.Visible = true;
        }

        private void button3_MouseEnter(object sender, EventArgs e)
        {
            this.label8.Visible = true;
        }

        private void button4_MouseEnter(object sender, EventArgs e)
        {
            this.label9.Visible = true;
        }

        /// <summary>
        /// Focuses the TextBox in panel1 with the smallest TabIndex greater than OldTabIndex. The
        /// first loop takes any candidate in collection order and the second lowers it to the
        /// smallest. For example, with old index 5 and text boxes at 9, 6 and 7, the first pass
        /// picks 9 and the second settles on 6.
        /// </summary>
        private void focus_move(Int32 OldTabIndex)
        {
            Int32 nextTabIndex = 0;
            Control.ControlCollection cl = this.panel1.Controls;
            Control fcs = new Control();
            foreach (Control ctl in cl)
            {
                if (ctl is TextBox && ctl.TabIndex > OldTabIndex)
                {
                    nextTabIndex = ctl.TabIndex;
                    fcs = ctl;
                    break;
                }
            }

            foreach (Control ctl in cl)
            {
                if (ctl is TextBox && ctl.TabIndex > OldTabIndex && ctl.TabIndex < nextTabIndex)
                {
                    nextTabIndex = ctl.TabIndex;
                    fcs = ctl;
                }
            }

            // If no TextBox lies beyond OldTabIndex, fcs is still the new, parentless Control, so
            // focus stays where it is.
            fcs.Focus();
        }

        /// <summary>
        /// Works like the tb_14 Enter lookup but matches cizu rows with bbzz equal to k. Here the
        /// dialog for several matches is not prefilled with the typed text.
        /// </summary>
        private void tb_42_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (paramaterset.gs_client == "0")//打字助记功能失效，开放手录功能
                    return;
                //判断是否有卡号
                String ls_sql = "select cczz as 卡号 from cizu where bbzz='k' and pinyin like '" + sql_str(this.tb_42.Text.Trim()) + "%'";

                DataTable dt = opDataBase.GetTable(ls_sql);

                if (dt.Rows.Count == 1)
                {
                    tb_42.Text = dt.Rows[0][0].ToString();
                }
                else if (dt.Rows.Count > 1)
                {
                    frm_base frm3 = new frm_base();//cardkind
                    parameter.basekind = "k";//parameter 为全局类实例
                    parameter.basefield = lbl_Cardid.Text.Trim().ToString().Substring(0, lbl_Cardid.Text.Trim().ToString().Length - 1);//获得物资名称
                    parameter.isret = true;
                    frm3.ShowDialog();

                    if (parameter.retstr.Length > 0)
                    {
                        this.tb_42.Text = parameter.retstr;
                    }

                    init_parameter();
                }
                else if (dt.Rows.Count == 0)
                {
                    frm_base frm3 = new frm_base();//cardkind
                    parameter.basekind = "k";//parameter 为全局类实例
                    parameter.basefield = lbl_Cardid.Text.Trim().ToString().Substring(0, lbl_Cardid.Text.Trim().ToString().Length - 1);//获得物资名称
                    parameter.isret = true;
                    frm3.ShowDialog();

                    if (parameter.retstr.Length > 0)
                    {
                        this.tb_42.Text = parameter.retstr;
                    }

                    init_parameter();
                }

                focus_move(tb_42.TabIndex);
            }
        }

        /// <summary>
        /// Enter on the gross box reuses the gross double-click logic before moving on; tb_9 below
        /// does the same for tare.
        /// </summary>
        private void tb_8_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tb_mz_DoubleClick(null,null);
                focus_move(tb_8.TabIndex);
            }
        }

        private void tb_9_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tb_pz_DoubleClick(null, null);
                focus_move(tb_9.TabIndex);
            }
        }

        /// <summary>
        /// These mouse handlers belong to btn_gl but recolour button5, red while the pointer moves
        /// over it and black when it leaves.
        /// </summary>
        private void btn_gl_MouseMove(object sender, MouseEventArgs e)
        {
            this.button5.ForeColor = Color.Red;
        }

        private void btn_gl_MouseLeave(object sender, EventArgs e)
        {
            this.button5.ForeColor = Color.Black;
        }

        /// <summary>
        /// Opens the picker for basekind gbf with isret set to false, unlike the other pickers in
        /// this part of the form, and still copies back any non-empty retstr.
        /// </summary>
        private void tb_34_DoubleClick(object sender, EventArgs e)
        {
            if (paramaterset.gs_client == "0")//打字助记功能失效，开放手录功能
                return;
            frm_base frm1 = new frm_base();//code

            parameter.basekind = "gbf";//parameter 为全局类实例
            parameter.basefield = lbl_by21.Text.Trim().ToString().Substring(0, lbl_by21.Text.Trim().ToString().Length - 1);//获得物资名称
            parameter.isret = false;
            frm1.ShowDialog();

            if (parameter.retstr.Length > 0)
            {
                this.tb_34.Text = parameter.retstr;
            }

            init_parameter();
        }

        /// <summary>
        /// Enter here only runs set_value and does not move focus.
        /// </summary>
        private void tb_34_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                set_value();
            }
        }

        /// <summary>
        /// Opens frm_code for basekind xiefei and then runs set_value; retstr is not read here, so
        /// any result has to come back through set_value or the dialog itself.
        /// </summary>
        private void tb_32_DoubleClick(object sender, EventArgs e)
        {
            frm_code frm1 = new frm_code();
            parameter.basekind = "xiefei";

            frm1.ShowDialog();
            set_value();
            init_parameter();
        }

        private void tb_32_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                set_value();
            }
        }

        #region 保存提示、语音测试、零皮重

        /// <summary>
        /// Works in two phases keyed on ls_timer3flag. If the flag is true when the timer starts,
        /// the first tick shows the save message and the next tick hides it, hides gb_show, resets
        /// the flag and stops the timer, so the message stays up for about one timer interval.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
           
            if (ls_timer3flag == true)
            {
                label2.BringToFront();
                label3.BringToFront();

                label2.Visible = true;
                label3.Visible = true;
                label2.Text = "提示信息:";
                label3.Text = "称重保存成功!";
                ls_timer3flag = false;
            }
            else
            {
                label2.Visible = false;
                label3.Visible = false;
                gb_show.Visible = false;
                ls_timer3flag = true;

                timer3.Stop();
            }

        }

        /// <summary>
        /// Double-clicking toggles label4. Only when showing it is the test phrase built from
        /// gs_shejidanwei and spoken.
        /// </summary>
        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            
            if (label4.Visible == true)
            {
                label4.Visible = false;
            }
            else
            {
                label4.BringToFront();
                label4.Visible = true;
                ls_testspeak = "这里是" + paramaterset.gs_shejidanwei;

                speak(ls_testspeak);
            }

        }

        /// <summary>
        /// Checked stores "0" in the global gs_zeroTare and unchecked stores "1"; the value is a
        /// string, not a bool.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                paramaterset.gs_zeroTare = "0";
            }
            else
            {
                paramaterset.gs_zeroTare = "1";
            }
        }
        #endregion

        //都是抓拍
        private void timer5_Tick(object sender, EventArgs e)
        {
            // Each counter is kept in range: past 30000 it drops back to 1000 instead of 0.
            if (li_YouCheTime > 30000)
            {
                li_YouCheTime = 1000;
            }
            if (li_WuCheTime > 30000)
            {
                li_WuCheTime = 1000;
            }
            // li_WuCheTime counts ticks while gb_YouChe is false and both HongWaiZT[1] and
            // HongWaiZT[2] are 0; any other state resets it. li_YouCheTime below does the same
            // while gb_YouChe is true.
            if (paramaterset.gb_YouChe == false && HongWaiZT[1] == 0 && HongWaiZT[2] == 0)
            {
                li_WuCheTime++;
            }
            else
            {
                li_WuCheTime = 0;
            }
            if (paramaterset.gb_YouChe == true && HongWaiZT[1] == 0 && HongWaiZT[2] == 0)
            {
                li_YouCheTime++;
            }
            else
            {
                li_YouCheTime = 0;
            }

            #region 无人值守(读卡标签->底感检测->满足延时条件，则自动抓拍保存)

            // The card and ground-sensor logic below runs only when gs_wurenzhishou is the string
            // "2".
            if (paramaterset.gs_wurenzhishou == "2")//无人值守逻辑判断
            {
                // li_ShuKaTime counts ticks only while a card has been read and gb_YouChe is true;
                // otherwise it resets to 0.
                if (readCard == true && paramaterset.gb_YouChe == true)
                {
                    li_ShuKaTime++;
                }
                else
                {
                    li_ShuKaTime = 0;
                }

                // Past 10000 ticks the form is refreshed and the card state cleared, so a
                // gs_luoganyanshi value of 10000 or more can never be exceeded below.
                if (li_ShuKaTime > 10000)//读卡时间太长则重置
                {                   
                    init_refresh();
                    readCard = false;
                    li_ShuKaTime = 0;
                }

                // Either ground-sensor flag triggers processing, but only once both DiGanZT[1] and
                // DiGanZT[2] read 0; the flags are then cleared so this fires once per event.
                if (lb_DiGan1 || lb_DiGan2)
                {
                    if (DiGanZT[1] == 0 && DiGanZT[2] == 0)
                    {
                        WRZSProcess();
                        lb_DiGan2 = false; lb_DiGan1 = false;
                    }
                }

                if (li_ShuKaTime > Convert.ToDouble(paramaterset.gs_luoganyanshi))
                {
                    WRZSProcess();
                    lb_DiGan2 = false; lb_DiGan1 = false; li_ShuKaTime = 0;
                }
            }
            #endregion                     
        }
    }
}
