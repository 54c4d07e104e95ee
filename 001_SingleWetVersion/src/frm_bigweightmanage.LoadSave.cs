using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using baseclass;
using SpeechLib;

namespace SingleWetVersion
{
    public partial class frm_bigweightmanage : Form
    {
        #region 定义变量
        public StringBuilder ls_para = new StringBuilder();
        public string ls_filepath = Application.StartupPath + "\\Options.ini";//参数文件
        string str_msibang = "", str_psibang = "", str_mz_time = "", str_pz_time = "";//时间保存
        public string str_change = "";//保存是否改变
        public List<Socket> sk = new List<Socket>();
        private string[] ls_ctrlvale = new string[16];
        private int[] HongDengZT = new int[3];
        private int[] HongWaiZT = new int[3];
        private int[] DaoZaZT = new int[3];
        private int[] DiGanZT = new int[3];
        private string ls_vale = "";
        public bool ls_timer3flag = true;
        public string ls_testspeak = "";//需要播报输入的文字
        private double db_mz = 0;
        private double db_pz = 0;
        private bool lstpic = false;
        private bool lb_saved = false;
        public bool tb_ic_select = false;
        private bool lb_bj = false;
        private bool lb_DiGan1 = false;
        private bool lb_DiGan2 = false;
        private int ShuangXiang = 0;
        private int YouCheTime = 0;
        private int WuCheTime = 0;
        private int ShuakaTaigan = 0;
        private bool YunXuXiaBang = false;
        private bool lb_YunXuXiaBang = false;
        private int li_YouCheTime = 0;
        private int li_WuCheTime = 0;
        private int li_ShuKaTime = 0;
        private bool readCard;
        private TcpListener jk_listener = null;//监控软件连接
        #endregion

        public frm_bigweightmanage()
        {
            InitializeComponent();
        }

        #region 加载窗体、串口
        private void frm_bigweightmanage_Load(object sender, EventArgs e)
        {
            try
            {
                this.Dock = DockStyle.Fill;//窗体铺满
                string ls_optpath = Application.StartupPath + "\\Options.ini";
                string ls_comname = jhcom.Name;
                try
                {
                    // Must run before kg_t and JianCheQD are read below.
                    jhcom.Comm_Init(ref ls_optpath, ref ls_comname);
                }
                catch (Exception)
                {
                    MessageBox.Show("仪表控件初始化有误,请检查!");
                }
                //仪表的单位和检测起点
                paramaterset.gs_kg_t = jhcom.kg_t;
                paramaterset.gs_jianceqidian = jhcom.JianCheQD.ToString();
                checkBox1.Checked = paramaterset.gs_zeroTare == "0";
                // Auto-delete runs only when gs_autodel is non-zero; timer4 then fires every
                // gs_timedel ms.
                if (paramaterset.gs_autodel != 0)
                {
                    timer4.Interval = paramaterset.gs_timedel;
                    timer4.Start();
                }
                //取新单号,清空录入框,列出一次过磅记录
                button3_Click(null, null);
                this.BringToFront();
                open_port(sp_com, "BJYcommport");//报警仪
                open_port(sp_jhctrl, "JMCommport");//计量控制器
                init_jiankong();
                timer1.Enabled = true;
                timer5.Enabled = true;
                HongDeng(0, 1);
            }
            catch (Exception ex)
            {
                paramaterset.NoteSaver(ex.Message.ToString());
            }
        }

        /// <summary>
        /// 打开 Options.ini 中 key 所指的串口,0 为未接
        /// </summary>
        private void open_port(stubs.SerialPort sp, string key)
        {
            try
            {
                VideoOperate.GetPrivateProfileString("systemsettings", key, "0", ls_para, 255, ls_filepath);
                // The StringBuilder is shared by all ini reads, so its value is used at once. "0",
                // the default when the key is missing, means no port; a port that is already open
                // is left alone.
                if (ls_para.ToString() != "0" && !sp.IsOpen)
                {
                    // The ini holds only the number; for example, "3" becomes "COM3".
                    sp.PortName = "COM" + ls_para.ToString();
                    sp.Open();
                }
            }
            catch (Exception Er)
            {
                paramaterset.NoteSaver(key + ":" + Er.Message.ToString());
            }
        }

        private void CloseInstrument()
        {
            if (serialPort1.IsOpen)
            {
                serialPort1.Close();
            }
        }

        private void Closejhctrl()
        {
            if (sp_jhctrl.IsOpen)
            {
                sp_jhctrl.Close();
            }
        }
        #endregion

        #region 监控软件
        /// <summary>
        /// 客户端监听 Options.ini 中 setPort 端口(0 为不用),监控软件连上后由 timer2 发送改变的字段
        /// </summary>
        private void init_jiankong()
        {
            VideoOperate.GetPrivateProfileString("systemsettings", "setPort", "0", ls_para, 255, ls_filepath);
            // A listener is created only in client mode and with a non-zero port; otherwise timer2
            // is never started here.
            if (paramaterset.gs_client != "1" || ls_para.ToString() == "0")
            {
                return;
            }
            try
            {
                jk_listener = new TcpListener(IPAddress.Any, Convert.ToInt32(ls_para.ToString()));
                jk_listener.Start();
                // The port is released when the form is disposed.
                this.Disposed += delegate { jk_listener.Stop(); };
                timer2.Start();
            }
            catch (Exception ex)
            {
                paramaterset.NoteSaver("监控端口:" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 接受监控软件的连接,把改变的字段(str_change 即"代码:值,")发给各监控软件
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            // Pending connections are accepted before sending, so a monitor that connects on this
            // tick already gets the current changes.
            while (jk_listener.Pending())
            {
                sk.Add(jk_listener.AcceptSocket());
            }
            if (str_change.Length <= 0)
            {
                return;
            }
            byte[] data = Encoding.UTF8.GetBytes(str_change);
            // The buffer is cleared before sending, so a failed send is never retried. Changes
            // made while no monitor is connected are dropped.
            str_change = "";
            // The loop runs over a copy because removing from sk while enumerating the list itself
            // would throw.
            foreach (Socket s in sk.ToArray())
            {
                try
                {
                    s.Send(data);
                }
                catch
                {
                    // Any send error drops the socket for good; the monitor must reconnect to
                    // receive further changes.
                    sk.Remove(s);
                }
            }
        }
        #endregion

        #region 按钮
        /// <summary>
        /// 保存:序号是按车号或卡号调出的一次过磅记录(cs=0或3)时补全该记录,否则新增;
        /// 有净重时为完成记录(cs=1),否则为一次过磅(cs=0)
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // This is cleared first, so a failed save leaves it empty, and button2 then finds no
            // row to print.
            parameter.id = "";
            string sql = "select id from saver where (cs=0 or cs=3) and id=@id";
            DataTable dt = opDataBase.GetTable(sql, new OleDbParameter[] { new OleDbParameter("@id", tb_1.Text.Trim()) });
            bool lb_two = dt.Rows.Count > 0;
            // Runs before the required-field check, so computed fields such as net and balance are
            // filled in before they are checked.
            set_value();
            //必填项
            for (int x = 0; x < 42; x++)
            {
                TextBox tb = (TextBox)this.Controls.Find("tb_" + (x + 1).ToString(), true)[0];
                if (tb.Text.Trim().Length <= 0 && paramaterset.ls_checkOldfd_st[x, 1].ToString().Trim() == "1")
                {
                    show_msg(paramaterset.ls_new_oldfield[x, 0] + "不能为空");
                    return;
                }
            }
            // A saved row is finished (cs=1) only if the net is positive. A recalled cs=3 row is
            // rewritten as 0 or 1.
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
                //备用1-15(tb_14-tb_28)为文字,16-25(tb_29-tb_38)为数值
                for (int i = 1; i <= 25; i++)
                {
                    string ls_by = this.Controls.Find("tb_" + (i + 13).ToString(), true)[0].Text.Trim();
                    pars.Add(new OleDbParameter("@S" + i.ToString(), i <= 15 ? (object)ls_by : Convert.ToDouble(ls_by)));
                }
                pars.Add(new OleDbParameter("@GrossTime", str_mz_time));
                pars.Add(new OleDbParameter("@TareTime", str_pz_time));
                pars.Add(new OleDbParameter("@GrossOperator", str_msibang));
                pars.Add(new OleDbParameter("@TareOperator", str_psibang));
                pars.Add(new OleDbParameter("@Freight", Convert.ToDouble(tb_43.Text.Trim())));
                // Every save, including an update, marks the row as not uploaded.
                pars.Add(new OleDbParameter("@Upload", Convert.ToInt16("0")));
                pars.Add(new OleDbParameter("@cs", Convert.ToInt16(ls_cs)));
                // The check value is built from the id, the balance text exactly as shown, and
                // gs_fangwei. Changing how tb_39 is formatted changes the stored value.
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
            //timer3 显示"称重保存成功!"后隐藏
            gb_show.Visible = true;
            timer3.Start();
            if (paramaterset.gs_wurenzhishou != "0")
            {
                speak("称重保存成功!");
            }
            init_gridview();
            init_refresh();
        }

        /// <summary>
        /// 保存后打印本单
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            button1_Click(null, null);
            string ls_filter = "";
            //不打提货单时只打完成的记录
            if (paramaterset.gs_tihuodan == "0")
            {
                ls_filter = " and cs=1";
            }
            DataTable dt = opDataBase.GetTable("select * from saver where id=@id" + ls_filter, new OleDbParameter[] { new OleDbParameter("@id", parameter.id) });
            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show("没有要打印的行", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The Type of the record selects the print layout.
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
        /// 补打
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            frm_bd fb = new frm_bd();
            fb.ShowDialog();
            // Printing happens only if an id is set once the dialog has closed.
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
        }

        /// <summary>
        /// F6 取皮重
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            tb_pz_DoubleClick(null, null);
        }
        #endregion

        #region 取重
        private void tb_mz_DoubleClick(object sender, EventArgs e)
        {
            //调出的记录已有毛重时 button6 不可用
            if (!button6.Enabled)
            {
                return;
            }
            if (!check_weight())
            {
                return;
            }
            tb_8.Text = paramaterset.ddWeight.GetDestinePrecision(jhcom.Value.ToString());
            db_mz = Convert.ToDouble(tb_8.Text.ToString());
            str_mz_time = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // The operator and scale number are stored concatenated as one string.
            str_msibang = paramaterset.gs_operater + paramaterset.gs_taihao;
            //无人值守取重后按净重判断是否二次过磅
            set_value();
        }

        private void tb_pz_DoubleClick(object sender, EventArgs e)
        {
            //调出的记录已有皮重时 button7 不可用
            if (!button7.Enabled)
            {
                return;
            }
            if (!check_weight())
            {
                return;
            }
            tb_9.Text = paramaterset.ddWeight.GetDestinePrecision(jhcom.Value.ToString());
            db_pz = Convert.ToDouble(tb_9.Text.ToString());
            str_pz_time = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            str_psibang = paramaterset.gs_operater + paramaterset.gs_taihao;
            set_value();
        }

        /// <summary>
        /// 能否取重:前一车已下磅,重量不小于检测起点且稳定
        /// </summary>
        private bool check_weight()
        {
            // The previous-vehicle check applies only when the detection start is above zero; with
            // a start of 0, a new weighing is never blocked by gs_saveflag.
            if (Convert.ToDouble(paramaterset.gs_jianceqidian) > 0 && paramaterset.gs_saveflag)
            {
                show_msg("前一车辆未完全下磅，不允许再次取重，请重新上磅");
                return false;
            }
            // This is compared with the instrument's own start point, not the string copy held in
            // paramaterset.
            if (jhcom.Value < jhcom.JianCheQD)
            {
                show_msg("重量太轻，不能小于检测起点");
                return false;
            }
            if (!jhcom.ZLWenDing)
            {
                show_msg("重量不稳，不能取值");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 无人值守时播报,否则弹出提示
        /// </summary>
        private void show_msg(string ls_msg)
        {
            // Any value other than "0" means unattended operation, so messages are spoken instead
            // of shown in a dialog.
            if (paramaterset.gs_wurenzhishou != "0")
            {
                speak(ls_msg);
            }
            else
            {
                MessageBox.Show(ls_msg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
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
                    // Gross and tare are swapped only when both are positive. For example, gross
                    // 15 and tare 40 become gross 40 and tare 15.
                    if (ls_mz > 0 && ls_pz > 0 && ls_pz > ls_mz)
                    {
                        string ls_swap = tb_8.Text.Trim();
                        tb_8.Text = tb_9.Text.Trim();
                        tb_9.Text = ls_swap;
                    }
                }
                // Both values are re-read because the swap only changed the text boxes.
                ls_mz = System.Convert.ToDouble(tb_8.Text.Trim());
                ls_pz = System.Convert.ToDouble(tb_9.Text.Trim());
                //允许零皮重
                if (paramaterset.gs_zeroTare == "0")
                {
                    ls_lpz = true;
                }
                // With zero tare allowed, a gross-only weighing nets the full gross: gross 40,
                // tare 0 gives net 40.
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
                // Rates are entered as percentages; 2 becomes 0.02.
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
                    // The deduction is recomputed while the rate box has focus, so typing a zero
                    // rate clears it. Otherwise a manually entered deduction is kept. For example,
                    // net 25 at 2% gives 0.5.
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
                        // The unloading price is per ton; for kg scales it is divided by 1000. For
                        // example, 5 per ton on a net of 25000 kg gives 0.005 × 25000 = 125.
                        ls_las = System.Convert.ToDouble(paramaterset.gs_xiejia);
                        if (paramaterset.gs_kg_t == "kg")
                        {
                            ls_las = ls_las / 1000;
                        }
                        tb_35.Text = ls_las.ToString();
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
                // With no net, the freight box keeps its previous value.
                if (ls_jz > 0)
                {
                    tb_43.Text = paramaterset.ddAmount.GetDestinePrecision(ls_jz * ls_ys).ToString();
                }
            }

            //结算重量
            if (ls_jz > 0)
            {
                // Balance = net − deduction − moisture. For example, 25 − 0.5 − 0.25 = 24.25.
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
                    // The loss only counts when the difference is positive. For example, net 25
                    // with difference 24 gives 1.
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
                // Volume = balance ÷ density, with the density scaled by 1000 for kg. For example,
                // 24250 kg ÷ (1.25 × 1000) = 19.4.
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
                // ls_ys now holds the volume instead of the freight price, for the amount below.
                ls_ys = Convert.ToDouble(tb_29.Text.Trim());
            }
            catch
            {
                ls_ys = 0;
            }

            //金额
            try
            {
                // Mode "0" prices the balance weight; any other mode prices the volume. The
                // unloading fee is subtracted in both cases. For example, 100 × 24.25 − 0 = 2425.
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
                // Ranges are in tons, so a 15000 kg gross is looked up as 15.
                ls_mz = ls_mz / 1000;
            }
            DataTable dt1 = opDataBase.GetTable("select cczz as 重量范围,by1 as 单价 from cizu where bbzz ='gbf'");
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                string ls_cc = dt1.Rows[i]["重量范围"].ToString();
                // Each range is stored as "min-max" and split at the first dash. A row without a
                // dash throws, and the caller then sets the fee to 0.
                double ld_cmin = Convert.ToDouble(ls_cc.Substring(0, ls_cc.IndexOf("-")));
                double ld_cmax = Convert.ToDouble(ls_cc.Substring(ls_cc.IndexOf("-") + 1));
                // The lower bound is exclusive and the upper bound inclusive, so 20 falls in
                // "10-20", not "20-30". With overlapping rows, the last match wins.
                if (ls_mz > ld_cmin && ls_mz <= ld_cmax)
                {
                    ls_gbf = dt1.Rows[i]["单价"].ToString();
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
            if (paramaterset.gs_client == "1")
            {
                // Numbers are only generated in client mode, prefixed with yyyyMMdd and the scale
                // number.
                tb_1.Text = InitID.init_id("saver", "id", DateTime.Now.ToString("yyyyMMdd") + paramaterset.gs_taihao);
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
            if (clearst("ContractId") != "1") tb_41.Text = "";
            //备用1-15(tb_14-tb_28)为文字,16-25(tb_29-tb_38)为数值
            for (int i = 1; i <= 25; i++)
            {
                if (clearst("S" + i.ToString()) != "1")
                {
                    this.Controls.Find("tb_" + (i + 13).ToString(), true)[0].Text = i <= 15 ? "" : "0";
                }
            }
            db_mz = 0;
            db_pz = 0;
            str_msibang = "";
            str_psibang = "";
            str_mz_time = "";
            str_pz_time = "";
            // The weighing fee is always cleared, whatever its keep setting.
            tb_34.Text = "0";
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
            string retst = "0";
            // The array has two columns, so Length / 2 is the row count. Only the first matching
            // name is used, and a field that isn't listed is cleared.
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

        private void init_parameter()
        {
            parameter.retstr = "";
            parameter.basekind = "";
            parameter.isret = false;
            parameter.basefield = "";
            parameter.retpricestr = "";
            parameter.carid = "";
            parameter.pzstr = "";
        }
        #endregion

        #region 表格、仪表、语音
        /// <summary>
        /// 列出一次过磅(cs=0)和过期(cs=3)的记录,本地台时只列本台的
        /// </summary>
        public void init_gridview()
        {
            try
            {
                // ls_use ends with a separator, and the last character is dropped here.
                string commandtext = "select " + paramaterset.ls_use.Substring(0, paramaterset.ls_use.Length - 1) + " from saver where (cs=0 or cs=3)";
                if (paramaterset.gs_localtion == "1")
                {
                    commandtext = commandtext + " and ScaleNumber=@ScaleNumber";
                }
                dv_list.DataSource = opDataBase.GetTable(commandtext + " order by id desc", new OleDbParameter[] { new OleDbParameter("@ScaleNumber", paramaterset.gs_taihao) });
            }
            catch (Exception ex)
            {
                paramaterset.NoteSaver(ex.Message.ToString());
            }
        }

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
        /// 颜色转为仪表灯的颜色值(红色在低字节)
        /// </summary>
        private int cvalue(Color cl)
        {
            // ToArgb packs a colour as 0xAARRGGBB, so the low byte read here is blue and the byte
            // at bit 16 is red. The return value therefore swaps them and drops alpha, giving
            // 0x00BBGGRR. For example, Color.Red (0xFFFF0000) becomes 0x000000FF.
            int i_color = cl.ToArgb();
            int r = i_color & 0xff;
            int g = ((i_color >> 8) & 0xff);
            int b = ((i_color >> 16) & 0xff);
            return (r << 16 | g << 8 | b);
        }

        /// <summary>
        /// 语言为中文时播报
        /// </summary>
        private void speak(string ls_msg)
        {
            VideoOperate.GetPrivateProfileString("systemsettings", "Langue", "", ls_para, 255, ls_filepath);
            // The Langue key is read on every call, so a change takes effect without a restart.
            // Empty messages are skipped.
            if (ls_para.ToString() != "Chinese" || ls_msg.Length <= 0)
            {
                return;
            }
            // SAPI rates run from −10 to 10, with 0 as the default, and volume from 0 to 100.
            // Speaking is asynchronous so the UI isn't blocked.
            Voice.Rate = -3;// 设置语速
            Voice.Volume = 100;// 设置音量
            try
            {
                Voice.Speak(ls_msg, SpeechVoiceSpeakFlags.SVSFlagsAsync);
            }
            catch (Exception ex)
            {
                paramaterset.NoteSaver(ex.Message.ToString());
            }
        }
        #endregion
    }
}
