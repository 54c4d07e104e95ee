using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using baseclass;

namespace SingleWetVersion
{
    public partial class frm_weightmanage : Form
    {
        #region 按钮
        /// <summary>
        /// 保存:本车有一次过磅记录(cs=0,gs_temright 时也含作废的3;读卡时已载入其序号,否则按车号找)时补全该记录,否则新增;
        /// 有净重时为完成记录(cs=1),否则为一次过磅(cs=0)
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Cleared first so that when the save fails or returns early, button2 finds no id and
            // prints nothing.
            parameter.id = "";
            string sql = "select top 1 * from saver where (cs=0" + (paramaterset.gs_temright ? " or cs=3" : "") + ") and (id=@id or Platenumber=@Platenumber) order by id desc";
            OleDbParameter[] pmt = { new OleDbParameter("@id", tb_1.Text.Trim()), new OleDbParameter("@Platenumber", tb_2.Text.Trim()) };
            DataTable dt = opDataBase.GetTable(sql, pmt);
            bool lb_two = dt.Rows.Count > 0;
            if (lb_two)
            {
                //二次过磅:序号用一次过磅的,本次没有录入的字段取一次过磅时的内容
                tb_1.Text = dt.Rows[0]["id"].ToString().Trim();
                foreach (DataColumn dc in dt.Columns)
                {
                    // Only controls that are empty or hold "0" take the stored value, so anything
                    // typed in this pass wins. A deliberate 0 cannot override a stored non-zero
                    // value.
                    if (Dic_Ctrl.ContainsKey(dc.ColumnName) && (Dic_Ctrl[dc.ColumnName].Text.Trim() == "" || Dic_Ctrl[dc.ColumnName].Text.Trim() == "0"))
                    {
                        Dic_Ctrl[dc.ColumnName].Text = dt.Rows[0][dc].ToString().Trim();
                    }
                }
                // The first weighing's time and operator are kept when this pass did not take that
                // weight.
                if (str_mz_time == "")
                {
                    str_mz_time = dt.Rows[0]["GrossTime"].ToString().Trim();
                    str_msibang = dt.Rows[0]["GrossOperator"].ToString().Trim();
                }
                if (str_pz_time == "")
                {
                    str_pz_time = dt.Rows[0]["TareTime"].ToString().Trim();
                    str_psibang = dt.Rows[0]["TareOperator"].ToString().Trim();
                }
            }
            // Run after merging so that net, balance and amount are recomputed from the merged
            // gross and tare.
            set_value();
            //必填项
            for (int x = 0; x < paramaterset.ls_checkOldfd_st.Length / 2; x++)
            {
                string ls_tag = paramaterset.ls_checkOldfd_st[x, 0];
                if (paramaterset.ls_checkOldfd_st[x, 1].Trim() == "1" && Dic_Ctrl.ContainsKey(ls_tag) && Dic_Ctrl[ls_tag].Text.Trim().Length <= 0)
                {
                    string chstr = get_newfld(ls_tag).TrimEnd(':') + "不能为空";
                    // When gs_wurenzhishou is not "0", the message is spoken instead of shown in a
                    // dialog.
                    if (paramaterset.gs_wurenzhishou != "0")
                    {
                        speak(chstr);
                    }
                    else
                    {
                        MessageBox.Show(chstr, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return;
                }
            }
            string ls_cs = Convert.ToDouble(tb_10.Text.Trim()) > 0 ? "1" : "0";
            if (lb_two)
            {
                sql = "update saver set Platenumber=@Platenumber,sDate=@sDate,sTime=@sTime,Gross=@Gross,Tare=@Tare,Net=@Net,Balance=@Balance,Consignor=@Consignor,Consignee=@Consignee,Cargoname=@Cargoname,Specification=@Specification,Price=@Price,Amount=@Amount,Deduction=@Deduction,DeductionRate=@DeductionRate,MoistureContent=@MoistureContent,MoistureRate=@MoistureRate,Type=@Type,ContractId=@ContractId,Cardid=@Cardid,Operator=@Operator,ScaleNumber=@ScaleNumber,S1=@S1,S2=@S2,S3=@S3,S4=@S4,S5=@S5,S6=@S6,S7=@S7,S8=@S8,S9=@S9,S10=@S10,S11=@S11,S12=@S12,S13=@S13,S14=@S14,S15=@S15,S16=@S16,S17=@S17,S18=@S18,S19=@S19,S20=@S20,S21=@S21,S22=@S22,S23=@S23,S24=@S24,S25=@S25,GrossTime=@GrossTime,TareTime=@TareTime,GrossOperator=@GrossOperator,TareOperator=@TareOperator,Freight=@Freight,Upload=@Upload,cs=@cs,Security=@Security where id=@id";
            }
            else
            {
                sql = "insert into saver(id,Platenumber,sDate,sTime,Gross,Tare,Net,Balance,Consignor,Consignee,Cargoname,Specification,Price,Amount,Deduction,DeductionRate,MoistureContent,MoistureRate,Type,ContractId,Cardid,Operator,ScaleNumber,S1,S2,S3,S4,S5,S6,S7,S8,S9,S10,S11,S12,S13,S14,S15,S16,S17,S18,S19,S20,S21,S22,S23,S24,S25,GrossTime,TareTime,GrossOperator,TareOperator,Freight,Upload,cs,Security) values(@id,@Platenumber,@sDate,@sTime,@Gross,@Tare,@Net,@Balance,@Consignor,@Consignee,@Cargoname,@Specification,@Price,@Amount,@Deduction,@DeductionRate,@MoistureContent,@MoistureRate,@Type,@ContractId,@Cardid,@Operator,@ScaleNumber,@S1,@S2,@S3,@S4,@S5,@S6,@S7,@S8,@S9,@S10,@S11,@S12,@S13,@S14,@S15,@S16,@S17,@S18,@S19,@S20,@S21,@S22,@S23,@S24,@S25,@GrossTime,@TareTime,@GrossOperator,@TareOperator,@Freight,@Upload,@cs,@Security)";
            }
            bool lb_ok = false;
            try
            {
                List<OleDbParameter> pars = new List<OleDbParameter>();
                pars.Add(new OleDbParameter("@id", tb_1.Text.Trim()));
                pars.Add(new OleDbParameter("@Platenumber", tb_2.Text.Trim()));
                // sDate and sTime record when the save happened. The weighing moments are kept
                // separately in GrossTime and TareTime.
                pars.Add(new OleDbParameter("@sDate", DateTime.Now.ToString("yyyy-MM-dd")));
                pars.Add(new OleDbParameter("@sTime", DateTime.Now.ToString("HH:mm:ss")));
                pars.Add(new OleDbParameter("@Gross", Convert.ToDouble(tb_8.Text.Trim())));
                pars.Add(new OleDbParameter("@Tare", Convert.ToDouble(tb_9.Text.Trim())));
                pars.Add(new OleDbParameter("@Net", Convert.ToDouble(tb_10.Text.Trim())));
                pars.Add(new OleDbParameter("@Balance", Convert.ToDouble(tb_39.Text.Trim())));
                pars.Add(new OleDbParameter("@Consignor", tb_4.Text.Trim()));
                pars.Add(new OleDbParameter("@Consignee", tb_5.Text.Trim()));
                pars.Add(new OleDbParameter("@Cargoname", tb_3.Text.Trim()));
                pars.Add(new OleDbParameter("@Specification", tb_7.Text.Trim()));
                pars.Add(new OleDbParameter("@Price", Convert.ToDouble(tb_12.Text.Trim())));
                pars.Add(new OleDbParameter("@Amount", Convert.ToDouble(tb_13.Text.Trim())));
                pars.Add(new OleDbParameter("@Deduction", Convert.ToDouble(tb_11.Text.Trim())));
                pars.Add(new OleDbParameter("@DeductionRate", Convert.ToDouble(tb_kl.Text.Trim())));
                pars.Add(new OleDbParameter("@MoistureContent", Convert.ToDouble(tb_40.Text.Trim())));
                pars.Add(new OleDbParameter("@MoistureRate", Convert.ToDouble(tb_MoistureRate.Text.Trim())));
                pars.Add(new OleDbParameter("@Type", tb_6.Text.Trim()));
                pars.Add(new OleDbParameter("@ContractId", tb_41.Text.Trim()));
                pars.Add(new OleDbParameter("@Cardid", tb_42.Text.Trim()));
                pars.Add(new OleDbParameter("@Operator", paramaterset.gs_operater));
                pars.Add(new OleDbParameter("@ScaleNumber", paramaterset.gs_taihao));
                //备用1-15为文字,16-25为数值
                for (int i = 1; i <= 25; i++)
                {
                    string ls_by = Dic_Ctrl["S" + i.ToString()].Text.Trim();
                    // S1-S15 are stored as text and S16-S25 as numbers. Empty or non-numeric text
                    // in S16-S25 throws, which lands in the catch and reports the save as failed.
                    // Dic_Ctrl must hold keys S1 to S25.
                    pars.Add(new OleDbParameter("@S" + i.ToString(), i <= 15 ? (object)ls_by : Convert.ToDouble(ls_by)));
                }
                pars.Add(new OleDbParameter("@GrossTime", str_mz_time));
                pars.Add(new OleDbParameter("@TareTime", str_pz_time));
                pars.Add(new OleDbParameter("@GrossOperator", str_msibang));
                pars.Add(new OleDbParameter("@TareOperator", str_psibang));
                pars.Add(new OleDbParameter("@Freight", Convert.ToDouble(tb_43.Text.Trim())));
                // Upload is reset to 0 on every save, an update included.
                pars.Add(new OleDbParameter("@Upload", Convert.ToInt16("0")));
                pars.Add(new OleDbParameter("@cs", Convert.ToInt16(ls_cs)));
                // Security is DesEncrypt of id, balance text and gs_fangwei joined with no
                // separator. For example, id "1001" and balance "12.5" give "100112.5" followed by
                // gs_fangwei. Changing id or balance without recomputing this leaves the stored
                // value out of step.
                pars.Add(new OleDbParameter("@Security", opDataBase.DesEncrypt(tb_1.Text.Trim() + tb_39.Text.Trim() + paramaterset.gs_fangwei)));
                lb_ok = opDataBase.ExecuteSql(sql, pars.ToArray());
            }
            catch (Exception ex)
            {
                paramaterset.NoteSaver(ex.Message.ToString());
            }
            if (!lb_ok)
            {
                MessageBox.Show("数据保存失败,请检查数据格式或者数据内容长度!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //打印用的单号
            parameter.id = tb_1.Text.Trim();
            //本车下磅前不允许再取重,下磅不记入临时记录,允许下磅
            paramaterset.gs_saveflag = true;
            lb_saved = true;
            lb_YunXuXiaBang = true;
            HongDeng(0, 1);
            DaoZaShengJiang(1, 1);
            if (paramaterset.gi_Dp == 1)
            {
                showdp(loaddptxt());
            }
            gb_show.Visible = true;
            label2.Visible = true;
            label3.Visible = true;
            timer3.Start();
            if (paramaterset.gs_wurenzhishou != "0")
            {
                speak(label3.Text);
            }
            init_gridview();
            init_refresh();
        }

        /// <summary>
        /// 保存后打印本单
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Saves first. If the save fails, parameter.id is still "" and the query below finds
            // no row.
            button1_Click(null, null);
            string ls_filter = "";
            //不打提货单时只打完成的记录
            if (paramaterset.gs_tihuodan == "0")
            {
                // With gs_tihuodan "0", a record with only one weighing (cs=0) is reported as
                // having nothing to print.
                ls_filter = " and cs=1";
            }
            DataTable dt = opDataBase.GetTable("select * from saver where id=@id" + ls_filter, new OleDbParameter[] { new OleDbParameter("@id", parameter.id) });
            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show("没有要打印的行", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The record's Type selects the print format.
            parameter.main_bd_format = dt.Rows[0]["Type"].ToString().Trim();
            frm_main_print fm = new frm_main_print();
            fm.Show();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            init_refresh();
            init_gridview();
        }

        /// <summary>
        /// 补打(无补打权限时按键不可用)
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // The button's Enabled state carries the reprint permission, so the handler returns
            // when it is off.
            if (!button4.Enabled)
            {
                return;
            }
            frm_bd fb = new frm_bd();
            fb.ShowDialog();
            if (parameter.id.Length > 0)
            {
                frm_main_print frm = new frm_main_print();
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// F5 取毛重
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            tb_mz_DoubleClick(null, null);
            // Recomputed after taking the weight so that net and amounts follow.
            set_value();
        }

        /// <summary>
        /// F6 取皮重
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            tb_pz_DoubleClick(null, null);
            set_value();
        }
        #endregion

        #region tb_pz_DoubleClick
        private void tb_pz_DoubleClick(object sender, EventArgs e)
        {
            // The button's Enabled state also gates the double-click, so a disabled button7 cannot
            // be bypassed from the text box.
            if (!button7.Enabled)
            {
                return;
            }
            // The unit is reread on every take. set_value scales prices by 1000 when gs_kg_t is
            // "kg".
            baseclass.VideoOperate.GetPrivateProfileString("jhcom", "kg_t", "", ls_para, 255, ls_filepath);
            paramaterset.gs_kg_t = ls_para.ToString();
            // This path takes ls_vale without the start-point, stability and pending-exit checks,
            // and leaves db_pz unchanged.
            if (lb_m)
            {
                this.tb_9.Text = ls_vale;
                str_pz_time = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                str_psibang = paramaterset.gs_operater + paramaterset.gs_taihao;
                str_MorP = "p";
                return;
            }
            if (Convert.ToDouble(paramaterset.gs_jianceqidian) > 0 && paramaterset.gs_saveflag)
            {
                if (paramaterset.gs_wurenzhishou != "0")
                {
                    speak("前一车辆未完全下磅，不允许再次取重，请重新上磅");
                }
                else
                {
                    MessageBox.Show("前一车辆未完全下磅，不允许再次取重，请重新上磅", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return;
            }
            if (jhcom.Value < jhcom.JianCheQD)
            {
                if (paramaterset.gs_wurenzhishou != "0")
                {
                    speak("重量太轻，不能小于检测起点");
                }
                else
                {
                    MessageBox.Show("重量太轻，不能小于检测起点", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return;
            }
            if (!jhcom.ZLWenDing)
            {
                if (paramaterset.gs_wurenzhishou != "0")
                {
                    speak("重量不稳，不能取值");
                }
                else
                {
                    MessageBox.Show("重量不稳，不能取值", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return;
            }
            if (jhcom.kg_t == "kg")
            {
                tb_9.Text = paramaterset.ddWeight.GetDestinePrecision(jhcom.Value.ToString());
            }
            else if (jhcom.kg_t == "t")
            {
                tb_9.Text = paramaterset.ddWeight.GetDestinePrecision(jhcom.Value.ToString());
            }
            db_pz = Convert.ToDouble(tb_9.Text.ToString());
            str_pz_time = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            str_psibang = paramaterset.gs_operater + paramaterset.gs_taihao;
            str_MorP = "p";
        }
        #endregion

        #region set_value
        /// <summary>
        /// 计算净重、扣重、水分、结算重量、过磅费、卸车费、运费、折方、盈亏和金额
        /// </summary>
        private void set_value()
        {
            double ls_mz = 0;
            double ls_pz = 0;
            double ls_jz = 0;
            double ls_kl = 0;
            double ls_kh = 0;
            double ls_kz1 = 0;
            double ls_kz2 = 0;
            double ls_ys = 0;
            double ls_las = 0;
            double ls_dj = 0;
            double ls_gbf = 0;
            bool ls_lpz = false;

            try
            {
                ls_mz = System.Convert.ToDouble(tb_8.Text.Trim());
                ls_pz = System.Convert.ToDouble(tb_9.Text.Trim());
                //毛皮重交换
                if (paramaterset.gs_mpjiaohuan == "0")
                {
                    // With gs_mpjiaohuan "0", a tare larger than gross is swapped. Gross 15.2 and
                    // tare 38.6 become gross 38.6 and tare 15.2.
                    if (ls_mz > 0 && ls_pz > 0 && ls_pz > ls_mz)
                    {
                        string ls_swap = tb_8.Text.Trim();
                        tb_8.Text = tb_9.Text.Trim();
                        tb_9.Text = ls_swap;
                    }
                }
                // Reread after the possible swap so the values match the boxes.
                ls_mz = System.Convert.ToDouble(tb_8.Text.Trim());
                ls_pz = System.Convert.ToDouble(tb_9.Text.Trim());
                //允许零皮重
                if (paramaterset.gs_zeroTare == "0")
                {
                    // Zero tare is allowed, so gross 30 with tare 0 gives net 30. Otherwise net
                    // stays 0 until both weights are positive.
                    ls_lpz = true;
                }
                if (ls_mz > 0 && (ls_pz > 0 || ls_lpz))
                {
                    ls_jz = paramaterset.ddWeight.GetDestinePrecision(ls_mz - ls_pz);
                    tb_10.Text = ls_jz.ToString();
                }
                else
                {
                    tb_10.Text = "0";
                    ls_jz = 0;
                    tb_39.Text = "0";
                }
            }
            catch
            {
                tb_10.Text = "0";
                ls_jz = 0;
                tb_39.Text = "0";
                tb_11.Text = "0";
                tb_40.Text = "0";
            }

            //过磅费
            if (paramaterset.gs_guobangfei == "1")
            {
                try
                {
                    // With gross 0 or below, tb_34 keeps its previous value.
                    if (ls_mz > 0)
                    {
                        ls_gbf = System.Convert.ToDouble(get_guobangfei(ls_mz));
                        tb_34.Text = ls_gbf.ToString();
                    }
                }
                catch
                {
                    tb_34.Text = "0";
                }
            }

            try
            {
                // Rates are entered as percentages, so 2 becomes 0.02.
                ls_kl = System.Convert.ToDouble(tb_kl.Text.Trim()) / 100;
            }
            catch
            {
                ls_kl = 0;
            }
            try
            {
                ls_kh = System.Convert.ToDouble(tb_MoistureRate.Text.Trim()) / 100;
            }
            catch
            {
                ls_kh = 0;
            }

            //扣重、水分
            try
            {
                if (ls_jz > 0)
                {
                    // The deduction comes from the rate when the rate box has focus or the rate is
                    // positive. Net 40 at 2% gives 0.8. Otherwise a weight typed into tb_11 is
                    // kept as is.
                    if (tb_kl.Focused || ls_kl > 0)
                    {
                        ls_kz1 = paramaterset.ddWeight.GetDestinePrecision(ls_jz * ls_kl);
                        tb_11.Text = ls_kz1.ToString();
                    }
                    else
                    {
                        ls_kz1 = System.Convert.ToDouble(tb_11.Text.Trim());
                    }
                    if (tb_MoistureRate.Focused || ls_kh > 0)
                    {
                        ls_kz2 = paramaterset.ddWeight.GetDestinePrecision(ls_jz * ls_kh);
                        tb_40.Text = ls_kz2.ToString();
                    }
                    else
                    {
                        ls_kz2 = System.Convert.ToDouble(tb_40.Text.Trim());
                    }
                }
                else
                {
                    tb_11.Text = "0";
                    tb_40.Text = "0";
                }
            }
            catch (Exception ex)
            {
                paramaterset.NoteSaver(ex.Message.ToString());
            }

            //卸车费
            if (paramaterset.gs_xiefei == "1")
            {
                try
                {
                    if (opDataBase.has_right_normal(paramaterset.gs_specialright, 4) == "1")
                    {
                        ls_las = System.Convert.ToDouble(paramaterset.gs_xiejia);
                        if (paramaterset.gs_kg_t == "kg")
                        {
                            // A rate given per tonne is scaled for kg weights. 15 becomes 0.015,
                            // so 20000 kg × 0.015 = 300, the same as 20 t × 15.
                            ls_las = ls_las / 1000;
                        }
                        tb_35.Text = ls_las.ToString();
                        // The unloading fee uses net weight, not the settlement balance.
                        tb_32.Text = paramaterset.ddAmount.GetDestinePrecision(ls_jz * ls_las).ToString();
                    }
                }
                catch
                {
                    tb_32.Text = "0";
                }
            }

            //运费
            if (paramaterset.gs_yunfei == "1")
            {
                try
                {
                    ls_ys = System.Convert.ToDouble(tb_33.Text.ToString());
                    if (paramaterset.gs_kg_t == "kg")
                    {
                        ls_ys = ls_ys / 1000;
                    }
                }
                catch
                {
                    ls_ys = 0;
                    tb_33.Text = "0";
                }
                if (ls_jz > 0)
                {
                    // Freight is rewritten only while net is positive. Otherwise tb_43 keeps its
                    // last value.
                    tb_43.Text = paramaterset.ddAmount.GetDestinePrecision(ls_jz * ls_ys).ToString();
                }
            }

            //结算重量
            if (ls_jz > 0)
            {
                // Balance is net minus deduction minus moisture, for example 40 - 0.8 - 1.2 = 38.
                ls_las = paramaterset.ddWeight.GetDestinePrecision(ls_jz - ls_kz1 - ls_kz2);
                tb_39.Text = ls_las.ToString();
            }
            else
            {
                tb_39.Text = "0";
                ls_las = 0;
            }

            //盈亏
            if (paramaterset.gs_yingkui == "1")
            {
                try
                {
                    if (paramaterset.gr_Double.IsMatch(tb_35.Text) && paramaterset.gr_Double.IsMatch(tb_36.Text))
                    {
                        tb_30.Text = paramaterset.ddWeight.GetDestinePrecision(Convert.ToDouble(tb_35.Text.Trim()) - Convert.ToDouble(tb_36.Text.Trim())).ToString();
                    }
                    if (ls_jz > 0 && (Convert.ToDouble(tb_30.Text.Trim()) > 0))
                    {
                        tb_31.Text = (ls_jz - Convert.ToDouble(tb_30.Text.Trim())).ToString();
                    }
                    else
                    {
                        tb_31.Text = "0";
                    }
                }
                catch
                {
                    tb_30.Text = "0";
                    tb_31.Text = "0";
                }
            }

            try
            {
                ls_dj = System.Convert.ToDouble(tb_12.Text.Trim());
            }
            catch
            {
                ls_dj = 0;
            }

            //折方
            if (paramaterset.gs_zhefang != "0")
            {
                // Converts the balance to volume. With retbizhong 1.6, 38000 kg gives 38000 / 1600
                // = 23.75, and 38 t gives 38 / 1.6 = 23.75.
                if (Convert.ToDouble(parameter.retbizhong) > 0)
                {
                    if (paramaterset.gs_kg_t == "kg")
                    {
                        tb_29.Text = paramaterset.ddWeight.GetDestinePrecision(ls_las / (Convert.ToDouble(parameter.retbizhong) * 1000)).ToString();
                    }
                    else
                    {
                        tb_29.Text = paramaterset.ddWeight.GetDestinePrecision(ls_las / Convert.ToDouble(parameter.retbizhong)).ToString();
                    }
                }
                else
                {
                    tb_29.Text = "0";
                }
            }
            try
            {
                // ls_ys is reused here for the volume. Its freight value is no longer needed at
                // this point.
                ls_ys = Convert.ToDouble(tb_29.Text.Trim());
            }
            catch
            {
                ls_ys = 0;
            }

            //金额
            try
            {
                // With gs_jiesuanfangshi "0", amount is price × balance minus the unloading fee,
                // for example 100 × 38 - 50 = 3750. Otherwise it is price × tb_29 minus that fee.
                if (paramaterset.gs_jiesuanfangshi == "0")
                {
                    tb_13.Text = paramaterset.ddAmount.GetDestinePrecision(ls_dj * ls_las - Convert.ToDouble(tb_32.Text)).ToString();
                }
                else
                {
                    tb_13.Text = paramaterset.ddAmount.GetDestinePrecision(ls_dj * ls_ys - Convert.ToDouble(tb_32.Text)).ToString();
                }
            }
            catch
            {
                tb_13.Text = "0";
            }
        }

        /// <summary>
        /// 按毛重(吨)所在的重量范围取过磅费,没有时为0
        /// </summary>
        private string get_guobangfei(double ls_mz)
        {
            string ls_gbf = "0";
            if (paramaterset.gs_kg_t == "kg")
            {
                // Ranges are in tonnes, so kg gross is divided by 1000 first.
                ls_mz = ls_mz / 1000;
            }
            DataTable dt1 = opDataBase.GetTable("select cczz as 重量范围,by1 as 单价 from cizu where bbzz ='gbf'");
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                string ls_cc = dt1.Rows[i]["重量范围"].ToString();
                // Ranges are "min-max" text split at the first '-'. The lower bound is exclusive
                // and the upper inclusive, so "10-20" matches 10 < weight ≤ 20. Text with no '-'
                // throws, and the caller then shows 0.
                double ld_cmin = Convert.ToDouble(ls_cc.Substring(0, ls_cc.IndexOf("-")));
                double ld_cmax = Convert.ToDouble(ls_cc.Substring(ls_cc.IndexOf("-") + 1));
                // The loop does not stop at the first match, so when ranges overlap the last
                // matching row wins.
                if (ls_mz > ld_cmin && ls_mz <= ld_cmax)
                {
                    ls_gbf = dt1.Rows[i]["单价"].ToString();
                    check_guobangfei = false;
                }
            }
            return ls_gbf;
        }
        #endregion

        #region init_refresh
        /// <summary>
        /// 刷新:设为保留(ls_cleraOldfd_st 为"1")的字段保留内容,其余清空,取新单号
        /// </summary>
        private void init_refresh()
        {
            tb_42.Text = "";
            tb_1.Text = "";
            // A new number is assigned only when gs_client is "1". Otherwise tb_1 is left empty.
            if (paramaterset.gs_client == "1")
            {
                if (paramaterset.gs_xuhao == "1")
                {
                    init_id();
                }
                else
                {
                    init_sid();
                }
            }
            if (clearst("Type") != "1") tb_6.Text = "";
            if (clearst("Cargoname") != "1") tb_3.Text = "";
            if (clearst("Specification") != "1") tb_7.Text = "";
            if (clearst("Consignor") != "1") tb_4.Text = "";
            if (clearst("Consignee") != "1") tb_5.Text = "";
            if (clearst("Platenumber") != "1") tb_2.Text = "";
            if (clearst("Gross") != "1") tb_8.Text = "0";
            if (clearst("Tare") != "1") tb_9.Text = "0";
            if (clearst("Net") != "1") tb_10.Text = "0";
            if (clearst("Deduction") != "1") tb_11.Text = "0";
            if (clearst("DeductionRate") != "1") tb_kl.Text = "0";
            if (clearst("MoistureContent") != "1") tb_40.Text = "0";
            if (clearst("MoistureRate") != "1") tb_MoistureRate.Text = "0";
            if (clearst("Balance") != "1") tb_39.Text = "0";
            if (clearst("Price") != "1") tb_12.Text = "0";
            if (clearst("Amount") != "1") tb_13.Text = "0";
            if (clearst("Freight") != "1") tb_43.Text = "0";
            //备用1-15为文字,16-25为数值
            for (int i = 1; i <= 25; i++)
            {
                if (clearst("S" + i.ToString()) != "1")
                {
                    // S16-S25 reset to "0", not "", because saving parses them as numbers.
                    Dic_Ctrl["S" + i.ToString()].Text = i <= 15 ? "" : "0";
                }
            }
            if (clearst("Cardid") != "1") tb_42.Text = "";
            if (clearst("ContractId") != "1") tb_41.Text = "";
            db_mz = 0;
            db_pz = 0;
            db_kz = 0;
            db_kl = 0;
            db_je = 0;
            db_price = 0;
            ld_DQzz = 0;
            str_MorP = "";
            str_msibang = "";
            str_psibang = "";
            str_mz_time = "";
            str_pz_time = "";
            tb_34.Text = "0";
            // Reset to "0" rather than "" because set_value converts it to a number when
            // gs_zhefang is not "0".
            parameter.retbizhong = "0";
            parameter.retyunjia = "0";
            parameter.str_id = "";
            //读卡时禁用的输入框和取重按键恢复
            tb_3.Enabled = true; tb_4.Enabled = true; tb_5.Enabled = true; tb_6.Enabled = true;
            tb_7.Enabled = true; tb_8.Enabled = true; tb_9.Enabled = true; tb_10.Enabled = true;
            tb_12.Enabled = true; tb_13.Enabled = true; tb_41.Enabled = true; tb_42.Enabled = true;
            button6.Enabled = true;
            button7.Enabled = true;
            readCard = false;
        }

        /// <summary>
        /// 字段刷新时是否保留,"1"保留
        /// </summary>
        private string clearst(string fieldName)
        {
            // A field not listed in ls_cleraOldfd_st gets "0" and is cleared on refresh.
            string retst = "0";
            for (int int_i = 0; int_i < paramaterset.ls_cleraOldfd_st.Length / 2; int_i++)
            {
                if (paramaterset.ls_cleraOldfd_st[int_i, 0] == fieldName)
                {
                    retst = paramaterset.ls_cleraOldfd_st[int_i, 1];
                    break;
                }
            }
            return retst;
        }
        #endregion

        #region 仪表
        /// <summary>
        /// 磅秤状态:有车红色,无车绿色
        /// </summary>
        private void load_pic(bool lipic)
        {
            if (lipic)
            {
                pictureBox1.BackColor = Color.Red;
            }
            else
            {
                pictureBox1.BackColor = Color.Lime;
            }
        }

        /// <summary>
        /// 仪表上的信号灯(0红绿灯,1-2红外,3-4地感)初始为灰色
        /// </summary>
        private void set_com_color()
        {
            // Indexes 0-4 cover the traffic light, two infrared and two ground-sensor signals.
            for (short li_index = 0; li_index < 5; li_index++)
            {
                int li_color = cvalue(Color.Gray);
                jhcom.set_ZTcolor(ref li_index, ref li_color);
            }
        }

        #endregion

        #region 监控
        /// <summary>
        /// 监控:本机在 setPort 端口等监控软件连入(连入的放在 sk),字段改变时发给它们;
        /// 连接监控软件(jkIP:jkPort),接收它发来的字段
        /// </summary>
        private void init_jiankong()
        {
            baseclass.VideoOperate.GetPrivateProfileString("systemsettings", "setPort", "0", ls_para, 255, ls_filepath);
            setPort = Convert.ToInt32(ls_para.ToString());
            if (setPort > 0)
            {
                try
                {
                    localEP = new IPEndPoint(IPAddress.Any, setPort);
                    newsock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    newsock.Bind(localEP);
                    newsock.Listen(10);
                    // A background thread does not keep the process alive after the form closes.
                    Thread th = new Thread(AcceptMsg);
                    th.IsBackground = true;
                    th.Start();
                    // The broadcast timer runs only when the listener was bound.
                    timer2.Start();
                }
                catch (Exception ex)
                {
                    paramaterset.NoteSaver(ex.Message.ToString());
                }
            }
            baseclass.VideoOperate.GetPrivateProfileString("systemsettings", "jkPort", "0", ls_para, 255, ls_filepath);
            int li_port = Convert.ToInt32(ls_para.ToString());
            // jkIP is read after jkPort into the same ls_para buffer, so ls_para holds the IP when
            // Connect runs below; reading jkIP first would pass the port text as the host.
            baseclass.VideoOperate.GetPrivateProfileString("systemsettings", "jkIP", "", ls_para, 255, ls_filepath);
            if (li_port > 0)
            {
                try
                {
                    newclientcli = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    // Socket.Connect blocks the calling thread until it connects or fails.
                    newclientcli.Connect(ls_para.ToString(), li_port);
                    Connectedcli = true;
                    jiankong = true;
                    myThreadcli = new Thread(ReceiveMsg);
                    myThreadcli.IsBackground = true;
                    myThreadcli.Start();
                }
                catch (Exception ex)
                {
                    paramaterset.NoteSaver(ex.Message.ToString());
                }
            }
        }

        private void AcceptMsg()
        {
            try
            {
                // The loop ends only when Accept throws, and the exception is logged.
                while (true)
                {
                    Socket s = newsock.Accept();
                    // sk is shared with timer2_Tick, so every access holds this lock.
                    lock (sk)
                    {
                        sk.Add(s);
                    }
                }
            }
            catch (Exception ex)
            {
                paramaterset.NoteSaver(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 把改变的字段发给各监控,断开的去掉
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            if (str_change.Length <= 0)
            {
                return;
            }
            byte[] data = Encoding.UTF8.GetBytes(str_change);
            // str_change is cleared before sending, so a client whose send fails is dropped and
            // does not get this batch again.
            str_change = "";
            lock (sk)
            {
                // Iterates a snapshot so that removing a failed socket inside the loop does not
                // break the enumeration.
                foreach (Socket s in sk.ToArray())
                {
                    try
                    {
                        s.Send(data);
                    }
                    catch
                    {
                        sk.Remove(s);
                    }
                }
            }
        }

        /// <summary>
        /// 监控发来的 "代码:值," 写入发出该代码的输入框(21-45 为备用1-25,56 为重量)
        /// </summary>
        private void analy(string msg)
        {
            if (this.InvokeRequired)
            {
                // Called from a thread other than the UI thread, so control updates are marshalled
                // through Invoke.
                this.Invoke(new MyInvokecli(analy), new object[] { msg });
                return;
            }
            // ls_code and ls_ctrl are parallel arrays, and a code's index selects its control. "0"
            // and "01" are distinct codes.
            string[] ls_code = { "0", "01", "05", "06", "07", "08", "09", "11", "13", "14", "15", "16", "53", "56" };
            Control[] ls_ctrl = { tb_1, tb_2, tb_39, tb_4, tb_5, tb_3, tb_7, tb_13, tb_40, tb_6, tb_41, tb_42, tb_MoistureRate, jhcom };
            foreach (string ls_item in msg.Split(','))
            {
                int li_pos = ls_item.IndexOf(':');
                // Items with no ':' or with ':' first are skipped. A value cannot contain ',' but
                // may contain ':'.
                if (li_pos <= 0)
                {
                    continue;
                }
                string ls_c = ls_item.Substring(0, li_pos);
                string ls_v = ls_item.Substring(li_pos + 1);
                int li_i = Array.IndexOf(ls_code, ls_c);
                if (li_i >= 0)
                {
                    ls_ctrl[li_i].Text = ls_v;
                }
                else if (ls_c.Length == 2 && string.CompareOrdinal(ls_c, "21") >= 0 && string.CompareOrdinal(ls_c, "45") <= 0)
                {
                    Dic_Ctrl["S" + (Convert.ToInt32(ls_c) - 20).ToString()].Text = ls_v;
                }
            }
        }
        #endregion
    }
}
