/*
 * Handles the hardware side of the weighing form: a card read looks up an open weighing record, or
 * else a card registry entry, and fills the entry fields, and in unattended mode WRZSProcess then
 * chooses gross or tare and saves. Two serial handlers parse a remote-control port and a
 * control-board port, keep shared state arrays (HongWaiZT, DiGanZT, DaoZaZT, HongDengZT) and paint
 * indicator slots, while SetOut1 is the one path that sends lamp and gate commands to the board.
 * Weight-change and vehicle-off events from jhcom drive lamps, gates and the flags
 * lb_YunXuXiaBang, gs_saveflag and lb_bj that WRZSProcess, loadtxt and pmain rely on. The
 * Enter-key handlers complete typed names from the cizu table or open a picker dialog.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AxJHCom2012;
using System.Diagnostics;
using System.IO.Ports;
using System.ServiceModel;


namespace SingleWetVersion
{
    public partial class frm_weightmanage : System.Windows.Forms.Form
    {

        #region 读卡、串口、控制板、仪表事件
        /// <summary>
        /// When gs_client is "1", each change to tb_35 through tb_38 overwrites str_change with a
        /// code of the form "index:text,", where the index is 42 to 45. Setting these boxes from
        /// readmsg also raises this event.
        /// </summary>
        private void tb_35_TextChanged(object sender, EventArgs e)//遥控输入22
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                // Nothing is staged while sk has a count of zero, so str_change keeps its previous
                // value.
                if (sk.Count <= 0)
                    return;
                // Example: tb_35 holding " 12 " gives "42:12,". This is an assignment, not an
                // append, so only the most recent change is kept.
                str_change = "42:" + this.tb_35.Text.Trim().ToString() + ",";
            }
        }
        private void tb_36_TextChanged(object sender, EventArgs e)//遥控输入23
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count <= 0)
                    return;
                str_change = "43:" + this.tb_36.Text.Trim().ToString() + ",";
            }
        }
        private void tb_37_TextChanged(object sender, EventArgs e)//遥控输入24
        {
            if(baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count <= 0)
                    return;
                str_change = "44:" + this.tb_37.Text.Trim().ToString() + ",";
            }
        }
        private void tb_38_TextChanged(object sender, EventArgs e)//遥控输入25
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count <= 0)
                    return;
                str_change = "45:" + this.tb_38.Text.Trim().ToString() + ",";
            }
        }

        //接收读卡信息
        private void jhcom_RFIDChang(object sender, AxJHCom2012.__JHComm2012_RFIDChangEvent e)
        {

            // IDs of nine characters or fewer are ignored completely: the field is not filled and
            // no lookup is run.
            if (e.iD.Length > 9)// 根据ID的长度判断是IC卡还是条形码等，ID长度大于9，进行下一步判断
            {

                //读取到ID后做的处理写在这里
                tb_42.Text = e.iD.Trim();
               
                // The entry fields are locked before the lookup, so the values a card brings in
                // cannot be edited by hand afterwards. Any exception from readmsg, such as a
                // non-numeric weight, lands here and is only logged.
                try
                {
                    //读卡号，也可以手动输入卡号，此处设置为禁用，
                    tb_3.Enabled = false; tb_4.Enabled = false; tb_5.Enabled = false; tb_6.Enabled = false;
                    tb_7.Enabled = false; tb_8.Enabled = false; tb_9.Enabled = false; tb_10.Enabled = false;
                    tb_12.Enabled = false; tb_13.Enabled = false; tb_41.Enabled = false; tb_42.Enabled = false;
                    // The trimmed ID is read back out of tb_42, so readmsg always sees the trimmed
                    // value rather than the raw event string.
                    readmsg(tb_42.Text.ToString());
                }
                catch (Exception ex)
                {
                    baseclass.paramaterset.NoteSaver(ex.Message.ToString());
                }
            }
        }
        /// <summary>
        /// 按照卡号读取数据
        /// </summary>
        /// <param name="id">卡号</param>
        private void readmsg(string id)
        {
            // Resets li_WuCheTime each time a card is read, whether or not a record is found.
            li_WuCheTime = 0;
            // Only records with cs equal to 0 or 3 count as open. Single quotes in the ID are
            // doubled so the ID stays inside the SQL string literal.
            string cmdtext = "select top 1 * from saver where (cs=0 or cs=3) and Cardid='" + id.Replace("'", "''") + "'";
            DataTable dt = baseclass.opDataBase.GetTable(cmdtext);
            // First choice is an open weighing record in saver. If there is none, the code falls
            // back to the kahaoku card registry, which holds only the descriptive fields and no
            // weights.
            if (dt.Rows.Count > 0)
            {
                // readCard is set on both success paths and is never cleared here.
                readCard = true;
                //id值，本来是保存在文件里的，后边添加了一个卡号，所以id值就没有用了，
                this.tb_1.Text = dt.Rows[0]["id"].ToString().Trim();
                //类型
                this.tb_6.Text = dt.Rows[0]["Type"].ToString().Trim();
                //货物
                this.tb_3.Text = dt.Rows[0]["Cargoname"].ToString().Trim();
                //规格
                this.tb_7.Text = dt.Rows[0]["Specification"].ToString().Trim();
                //发货
                this.tb_4.Text = dt.Rows[0]["Consignor"].ToString().Trim();
                //收货
                this.tb_5.Text = dt.Rows[0]["Consignee"].ToString().Trim();
                //车号
                this.tb_2.Text = dt.Rows[0]["Platenumber"].ToString().Trim();
                //毛重
                this.tb_8.Text = dt.Rows[0]["Gross"].ToString().Trim();
                //皮重
                this.tb_9.Text = dt.Rows[0]["Tare"].ToString().Trim();
                //净重
                this.tb_10.Text = dt.Rows[0]["Net"].ToString().Trim();
                //单价
                this.tb_12.Text = dt.Rows[0]["Price"].ToString().Trim();
                //金额
                this.tb_13.Text = dt.Rows[0]["Amount"].ToString().Trim();
                //卡号
                this.tb_42.Text = dt.Rows[0]["Cardid"].ToString().Trim();
                //合同
                this.tb_41.Text = dt.Rows[0]["ContractId"].ToString().Trim();
                //遥控输入
                this.tb_14.Text = dt.Rows[0]["S1"].ToString().Trim();
                // The 25 remote input columns S1 to S25 map in order onto tb_14 to tb_38. Writing
                // tb_35 to tb_38 raises their TextChanged handlers above.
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
                //已有的重量不再取
                button6.Enabled = db_mz <= 0;
                button7.Enabled = db_pz <= 0;

                // The times and operators from the first weighing are kept in fields so that the
                // second weighing can carry them forward.
                str_mz_time = dt.Rows[0]["GrossTime"].ToString().Trim();
                str_pz_time = dt.Rows[0]["TareTime"].ToString().Trim();
                str_msibang = dt.Rows[0]["GrossOperator"].ToString().Trim();
                str_psibang = dt.Rows[0]["TareOperator"].ToString().Trim();
                //是否为无人值守
                if (baseclass.paramaterset.gs_wurenzhishou == "1")
                {
                    // Automatic weighing runs only when gs_wurenzhishou is exactly "1", and only
                    // after every field has been filled.
                    WRZSProcess();
                }

            }
            else
            {
                // In this fallback query the ID also has its quotes doubled, and the registry
                // columns use Chinese names.
                cmdtext = "select top 1 * from kahaoku where 卡号='" + id.Replace("'", "''") + "'";
                dt = baseclass.opDataBase.GetTable(cmdtext);
                if (dt.Rows.Count > 0)
                {
                    // A registry hit carries no weights, so db_mz, db_pz, the capture buttons and
                    // the stored times keep whatever values they had before.
                    readCard = true;
                    this.tb_5.Text = dt.Rows[0]["收货"].ToString().Trim();
                    this.tb_3.Text = dt.Rows[0]["货名"].ToString().Trim();
                    this.tb_7.Text = dt.Rows[0]["规格"].ToString().Trim();
                    this.tb_4.Text = dt.Rows[0]["发货"].ToString().Trim();
                    this.tb_2.Text = dt.Rows[0]["车号"].ToString().Trim();
                    this.tb_6.Text = dt.Rows[0]["类型"].ToString().Trim();

                    //是否为无人值守
                    if (baseclass.paramaterset.gs_wurenzhishou == "1")
                    {
                        WRZSProcess();
                    }
                }
                else
                {
                    // An unknown card produces a dialog in attended mode ("0") and a spoken
                    // message in any other mode.
                    if (baseclass.paramaterset.gs_wurenzhishou == "0")
                        MessageBox.Show("没有此卡号信息", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else
                        speak("没有此卡号信息");
                }
            }
        }

        //无人值守过磅过程
        public void WRZSProcess()
        {
            // Each guard below speaks or shows a message, calls init_refresh and returns. A
            // vehicle that fails any guard is therefore never weighed, and it needs another card
            // read to try again.
            if (this.lb_YunXuXiaBang == true)
            {
                speak("请下磅!");
                init_refresh();
                return;
            }
            //车辆是否遮挡红外
            if (HongWaiZT[1] == 1 || HongWaiZT[2] == 1)
            {
                // Either infrared beam being blocked (HongWaiZT index 1 or 2 equal to 1) means the
                // vehicle is not fully on the scale.
                speak("请勿遮挡红外");
                init_refresh();
                return;
            }
            //如果上一辆车的称重信息还在保存过程中，下一辆车不允许取重，否则这辆车的称重会有问题
            if (Convert.ToDouble(baseclass.paramaterset.gs_jianceqidian) > 0 && baseclass.paramaterset.gs_saveflag == true)
            {
                if (baseclass.paramaterset.gs_wurenzhishou != "0")
                    speak("前一车辆未完全下磅，不允许再次取重，请重新上磅");
                else
                    System.Windows.Forms.MessageBox.Show("前一车辆未完全下磅，不允许再次取重，请重新上磅", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                init_refresh();
                return;
            }
            //解决国外项目重量显示不稳，但可以称重的问题，lb_m表示重量是不是发生变化，如果发生变化，就进入取重，没有变化，就小于检测起点
            if (lb_m == false && jhcom.Value <= jhcom.JianCheQD)
            {
                if (baseclass.paramaterset.gs_wurenzhishou != "0")
                    speak("重量太轻，不能小于检测起点");
                else
                    System.Windows.Forms.MessageBox.Show("重量太轻，不能小于检测起点", "系统提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                init_refresh();
                return;
            }

            // The whole capture sequence below runs only outside attended mode. In attended mode,
            // the guards above are the only thing that runs.
            if (baseclass.paramaterset.gs_wurenzhishou != "0")
            {
                //根据数据自动判断取毛重还是取皮重
                if (Convert.ToDouble(tb_8.Text.Trim()) > Convert.ToDouble(baseclass.paramaterset.gs_jianceqidian))
                {
                    this.tb_pz_DoubleClick(null, null);
                }

                if (Convert.ToDouble(tb_9.Text.Trim()) > Convert.ToDouble(baseclass.paramaterset.gs_jianceqidian))
                {
                    this.tb_mz_DoubleClick(null, null);
                }

                // tb_10 is compared as text, so only exactly "0" counts as having no net weight.
                // Any other value is treated as a completed second weighing, which is saved
                // through button1_Click before returning.
                if (tb_10.Text != "0")
                {
                    this.button1_Click(this, null);
                    baseclass.paramaterset.NoteSaver("二次称重保存完成结束");
                    return;
                }
                //取重
                if (tb_6.Text.Trim().Contains("进") && Convert.ToDouble(tb_9.Text.Trim()) <= Convert.ToDouble(baseclass.paramaterset.gs_jianceqidian))
                {
                    this.tb_pz_DoubleClick(null, null);
                    baseclass.paramaterset.NoteSaver("进厂取皮重:" + tb_9.Text.Trim());
                }
                else if (tb_6.Text.Trim().Contains("出"))
                {
                    this.tb_mz_DoubleClick(null, null);
                    baseclass.paramaterset.NoteSaver("出厂取毛重:" + tb_8.Text.Trim());
                }
                else
                {
                    this.tb_mz_DoubleClick(null, null);
                    baseclass.paramaterset.NoteSaver("默认取毛重:" + tb_8.Text.Trim());
                }
                //自动打印
                if (tb_8.Text != "0" || tb_9.Text != "0")
                {
                    button1_Click(this, null);
                    baseclass.paramaterset.NoteSaver("第一次称重结束");
                }

            }
        }
        /// <summary>
        /// 错误记录
        /// </summary>
        /// <param name="ls_msg">要记录的错误字符串</param>
        private void WError(string ls_msg)
        {
            // Writes only when gs_debug is set. StreamWriter in append mode creates error.log in
            // the working directory if it is missing. Each entry is a separator line, a timestamp,
            // and then the message.
            if (baseclass.paramaterset.gs_debug)
            {
                //调试使用
                if (System.IO.File.Exists("error.log"))
                {
                    System.IO.StreamWriter srWrite = new System.IO.StreamWriter("error.log", true);
                    srWrite.WriteLine("============================================================");
                    srWrite.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ":");
                    srWrite.WriteLine(ls_msg);
                    srWrite.Close();
                }
                else
                {
                    System.IO.StreamWriter srWrite = new System.IO.StreamWriter("error.log", true);
                    srWrite.WriteLine("============================================================");
                    srWrite.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ":");
                    srWrite.WriteLine(ls_msg);
                    srWrite.Close();
                }
            }

        }
        //这是个御控的串口，只在福建在用
        private void sp_com_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {

            // Reads every byte available at this moment and renders each as two upper-case hex
            // digits. Example: bytes 0x09 and 0x30 become "0930".
            Byte[] ReceivedData = new Byte[sp_com.BytesToRead];
            sp_com.Read(ReceivedData, 0, ReceivedData.Length);
            String RxString = "";
            for (int i = 0; i < ReceivedData.Length; i++)
            {
                RxString += string.Format("{0:X2}", ReceivedData[i]);
            }
            ReceivedData = null;
            //获得串口结果
            WError("串口有信号|");
            // A frame of at least eight bytes (16 hex characters) that is not on load_xh's list
            // counts as a remote signal. It sets lb_bj and hands off to loadtxt.
            if (RxString.Length >= 15 && load_xh(RxString))//16进制
            {
                WError("有遥控信号|");
                lb_bj = true;
                RxString = "";
                loadtxt("bj");
            }
            // Input that arrived after the read above is thrown away, so each event handles a
            // single snapshot of the port.
            sp_com.DiscardInBuffer();
        }
        //这是个御控的串口，只在福建在用
        private bool load_xh(string ls_str)
        {
            // Returns false only when the whole hex string exactly matches one of the listed
            // frames, and true for every other string. A read that joins two frames therefore
            // matches only if the joined form is listed.
            bool lb_b = true;
            switch (ls_str)
            {
                case "093000FA00000000"://存盘
                    lb_b = false;//存盘减速
                    break;
                case "000000000000000D"://重量型B.N
                    lb_b = false;// 重量型B.N跟其他好像没有关系
                    break;
                case "093000FA00000000000000000000000D":
                    lb_b = false;
                    break;
                case "0930155504CD0000"://重量型 按键显示
                    lb_b = false;
                    break;
                case "000101010061610D"://重量型 按键显示
                    lb_b = false;
                    break;
                case "0930F0D540E10000000101010060600D"://重量A.N
                    lb_b = false;
                    break;
                case "093075D410390000":
                    lb_b = false;
                    break;
                case "000101010062620D":
                    lb_b = false;
                    break;
                case "0930555504350000":
                    lb_b = false;
                    break;
                case "000101010063630D":
                    lb_b = false;
                    break;
                case "09305F5704C80000":
                    lb_b = false;
                    break;
                case "000101010064640D":
                    lb_b = false;
                    break;
            }
            return lb_b;
        }

        //收到遥控信号，如果重量大于检测起点，就记录遥控信息并锁定操作面板
        private void loadtxt(string ls_txt)
        {
            try
            {
                // This runs on the serial thread, so it re-enters through Invoke. Invoke blocks
                // until the UI call finishes, and that includes the modal message below. The
                // argument passed is always "bj", and ls_txt is not used.
                if (this.panel1.InvokeRequired)
                {
                    ProcessTxt back = loadtxt;
                    this.Invoke(back, new object[] {"bj" });
                }
                else
                {
                    // A remote signal is recorded only while the load is above the detection
                    // threshold. Below it, nothing happens.
                    if (jhcom.Value > Convert.ToDouble(baseclass.paramaterset.gs_jianceqidian))
                    {
                        // Locks the operator panel. Only pmain enables it again, after the vehicle
                        // leaves the scale while lb_bj is still set.
                        this.panel1.Enabled = false;

                        String lscmd = "";
                        lscmd = "insert into yaokong(日期,时间,重量,操作员)values(@rq,@sj,@zl,@czy)";
                        // OLE DB binds parameters by position, not by name, so the array order
                        // must match the column list in the insert.
                        OleDbParameter[] pars = { new OleDbParameter("@rq", DateTime.Now.Date.ToString("yyyy-MM-dd")),
                                              new OleDbParameter("@sj", DateTime.Now.ToLongTimeString()),
                                              new OleDbParameter("@zl", Convert.ToDouble(jhcom.Value).ToString()),
                                              new OleDbParameter("@czy", baseclass.paramaterset.gs_operater)};
                        baseclass.opDataBase.ExecuteSql(lscmd, pars);

                        MessageBox.Show("检测到遥控信号,请下磅!", "提示信息");
                    }
                }
            }
            catch (Exception er)
            {
                baseclass.paramaterset.NoteSaver(er.Message.ToString());
            }
        }

        //下面是信捷1608个串口函数，负责发送和接收 红外，地感，指示灯，吼叫
        private void sp_jhctrl_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Serial events arrive on a worker thread; the indicator control and the infrared
                // state are handled on the UI thread.
                if (this.InvokeRequired)
                {
                    // BeginInvoke queues the same handler on the UI thread and returns at once.
                    // The port is then read on the UI thread with ReadExisting.
                    this.BeginInvoke(new SerialDataReceivedEventHandler(sp_jhctrl_DataReceived), sender, e);
                    return;
                }
                string received = "";
                received = sp_jhctrl.ReadExisting();


                string[] tokens;

                // The input is a comma-separated list of two-character tokens, where the first
                // character is a channel from 0 to f and the second is that channel's value.
                // Example: "01,31," sets channel 0 to "1" and channel 3 to "1". The empty token at
                // the end is skipped.
                tokens = received.Split(',');

                for (int i = 0; i < tokens.Length; i++)
                {
                    if(tokens[i].Length == 2)
                    {
                        // Only the digits 0 to 9 and the lower-case letters a to f are recognised.
                        // Upper-case letters and tokens of any other length are ignored.
                        switch (tokens[i].Substring(0, 1))
                        {
                            case "0":
                                // ls_ctrlvale keeps its values between reads, so a channel that is
                                // missing from this packet keeps its last state.
                                ls_ctrlvale[0] = tokens[i].Substring(1 ,1);
                                break;
                            case "1":
                                ls_ctrlvale[1] = tokens[i].Substring(1, 1);
                                break;
                            case "2":
                                ls_ctrlvale[2] = tokens[i].Substring(1, 1);
                                break;
                            case "3":
                                ls_ctrlvale[3] = tokens[i].Substring(1, 1);
                                break;
                            case "4":
                                ls_ctrlvale[4] = tokens[i].Substring(1, 1);
                                break;
                            case "5":
                                ls_ctrlvale[5] = tokens[i].Substring(1, 1);
                                break;
                            case "6":
                                ls_ctrlvale[6] = tokens[i].Substring(1, 1);
                                break;
                            case "7":
                                ls_ctrlvale[7] = tokens[i].Substring(1, 1);
                                break;
                            case "8":
                                ls_ctrlvale[8] = tokens[i].Substring(1, 1);
                                break;
                            case "9":
                                ls_ctrlvale[9] = tokens[i].Substring(1, 1);
                                break;
                            case "a":
                                ls_ctrlvale[10] = tokens[i].Substring(1, 1);
                                break;
                            case "b":
                                ls_ctrlvale[11] = tokens[i].Substring(1, 1);
                                break;
                            case "c":
                                ls_ctrlvale[12] = tokens[i].Substring(1, 1);
                                break;
                            case "d":
                                ls_ctrlvale[13] = tokens[i].Substring(1, 1);
                                break;
                            case "e":
                                ls_ctrlvale[14] = tokens[i].Substring(1, 1);
                                break;
                            case "f":
                                ls_ctrlvale[15] = tokens[i].Substring(1, 1);
                                break;
                            default:
                                break;
                        }
                    }
                }

                //红外1信号
                if (ls_ctrlvale[0] == "1")
                {
                    short li_index = 1; int li_color = cvalue(Color.Lime);
                    jhcom.set_ZTcolor(ref li_index, ref li_color);
                    HongWaiZT[1] = 1;
                }
                else if (ls_ctrlvale[0] == "0")
                {
                    short li_index = 1; int li_color = cvalue(Color.Gray);
                    jhcom.set_ZTcolor(ref li_index, ref li_color);
                    HongWaiZT[1] = 0;
                }
                //红外2信号
                if (ls_ctrlvale[1] == "1")
                {
                    short li_index = 2; int li_color = cvalue(Color.Lime);
                    jhcom.set_ZTcolor(ref li_index, ref li_color);
                    HongWaiZT[2] = 1;
                }
                else if (ls_ctrlvale[1] == "0")
                {
                    short li_index = 2; int li_color = cvalue(Color.Gray);
                    jhcom.set_ZTcolor(ref li_index, ref li_color);
                    HongWaiZT[2] = 0;
                }
                //地感1信号
                if (ls_ctrlvale[2] == "1")
                {
                    short li_index = 3; int li_color = cvalue(Color.Lime);
                    jhcom.set_ZTcolor(ref li_index, ref li_color);
                    DiGanZT[1] = 1;
                    lb_DiGan1 = true;
                }
                else if (ls_ctrlvale[2] == "0")
                {
                    short li_index = 3; int li_color = cvalue(Color.Gray);
                    jhcom.set_ZTcolor(ref li_index, ref li_color);
                    DiGanZT[1] = 0;
                }
                //地感2信号
                if (ls_ctrlvale[3] == "1")
                {
                    short li_index = 4; int li_color = cvalue(Color.Lime);
                    jhcom.set_ZTcolor(ref li_index, ref li_color);
                    DiGanZT[2] = 1;
                    lb_DiGan2 = true;
                }
                else if (ls_ctrlvale[3] == "0")
                {
                    short li_index = 4; int li_color = cvalue(Color.Gray);
                    jhcom.set_ZTcolor(ref li_index, ref li_color);
                    DiGanZT[2] = 0;
                }

                received = "";
                tokens = null;
                // Anything that arrived after ReadExisting is discarded.
                sp_jhctrl.DiscardInBuffer();
            }
            catch (Exception erro)
            {
                baseclass.paramaterset.NoteSaver(erro.Message.ToString());
            }
        }

        //控制板设置函数
        private void SetOut1(int id, int flag)
        {
            try
            {
                Byte[] sendData = new Byte[1];
                // Packs the output number into the high nibble and the state into the low nibble.
                // Example: id 2 with flag 1 gives 33 (0x21). An id of 16 or more overflows
                // Convert.ToByte, and that error, like any write error, is swallowed by the empty
                // catch.
                int li_command = id * 16 + flag;
                sendData[0] = Convert.ToByte(li_command);
                sp_jhctrl.Write(sendData, 0, sendData.Length);
            }
            catch
            {

            }
        }

        //信号灯开关函数
        private void HongDeng(int Index, int RedGreen)
        {
            //写红绿灯指示;[Index]为0表示双向，为1表示是1进2出，为2表示进完再出;[RedGreen-]=1代表绿灯,[RedGreen-]=0代表红灯，在正反秤是同一个，指示磅是不是允许过磅
            if (Index == 0)
            {
                // Index 0 sets both lamps. Output 1 is on for red and output 2 for green on lamp
                // 1, and outputs 3 and 4 do the same for lamp 2. The opposite output is always
                // switched off before the new one is switched on. Indicator slot 0 shows the
                // combined colour.
                if (RedGreen == 0)
                {
                    short li_index = 0; int li_color = cvalue(Color.Red);
                    jhcom.set_ZTcolor(ref li_index, ref li_color);
                    SetOut1(2, 0);
                    SetOut1(1, 1);
                    HongDengZT[1] = 0;
                    SetOut1(4, 0);
                    SetOut1(3, 1);
                    HongDengZT[2] = 0;

                }
                else if (RedGreen == 1)
                {
                    short li_index = 0; int li_color = cvalue(Color.Lime);
                    jhcom.set_ZTcolor(ref li_index, ref li_color);
                    SetOut1(1, 0);
                    SetOut1(2, 1);
                    HongDengZT[1] = 1;
                    SetOut1(3, 0);
                    SetOut1(4, 1);
                    HongDengZT[2] = 1;
                }
            }
            // Index 1 uses outputs 1 and 2 and HongDengZT index 1. Index 2 uses outputs 3 and 4
            // and index 2. Any other Index or RedGreen value sends nothing.
            if (Index == 1)
            {
                if (RedGreen == 0)
                {
                    short li_index = 0; int li_color = cvalue(Color.Red);
                    jhcom.set_ZTcolor(ref li_index, ref li_color);
                    SetOut1(2, 0);
                    SetOut1(1, 1);
                    HongDengZT[1] = 0;
                }
                else if (RedGreen == 1)
                {
                    short li_index = 0; int li_color = cvalue(Color.Lime);
                    jhcom.set_ZTcolor(ref li_index, ref li_color);
                    SetOut1(1, 0);
                    SetOut1(2, 1);
                    HongDengZT[1] = 1;
                }
            }
            if (Index == 2)
            {
                if (RedGreen == 0)
                {
                    short li_index = 0; int li_color = cvalue(Color.Red);
                    jhcom.set_ZTcolor(ref li_index, ref li_color);
                    SetOut1(4, 0);
                    SetOut1(3, 1);
                    HongDengZT[2] = 0;
                }
                else if (RedGreen == 1)
                {
                    short li_index = 0; int li_color = cvalue(Color.Lime);
                    jhcom.set_ZTcolor(ref li_index, ref li_color);
                    SetOut1(3, 0);
                    SetOut1(4, 1);
                    HongDengZT[2] = 1;
                }
            }
        }

        //道闸升降函数
        private void DaoZaShengJiang(int Index, int ShengJiang)
        {
            //写道闸升降;[Index]为1表示是1进2出
            if (Index == 1)
            {
                // The command is sent only when DaoZaZT differs from the requested state. Repeated
                // calls, such as one on every weight change, therefore do not resend to the board.
                // Gate 1 uses output 7 for state 1 and output 8 for state 0.
                if (ShengJiang == 1 && DaoZaZT[1] != 1)
                {
                    SetOut1(8, 0);
                    SetOut1(7, 1);
                    DaoZaZT[Index] = ShengJiang;
                }
                else if (ShengJiang == 0 && DaoZaZT[1] != 0)
                {
                    SetOut1(7, 0);
                    SetOut1(8, 1);
                    DaoZaZT[Index] = ShengJiang;
                }
            }
            if (Index == 2)
            {
                // Gate 2 follows the same pattern on outputs 9 and 10. The opposite output is
                // switched off first.
                if (ShengJiang == 1 && DaoZaZT[2] != 1)
                {
                    SetOut1(10, 0);
                    SetOut1(9, 1);
                    DaoZaZT[Index] = ShengJiang;
                }
                else if (ShengJiang == 0 && DaoZaZT[2] != 0)
                {
                    SetOut1(9, 0);
                    SetOut1(10, 1);
                    DaoZaZT[Index] = ShengJiang;
                }
            }
        }
        //显示双向进出车辆指示
        private void ShowInput(int Index, int HL)
        {
            //当前主车红外为开
            if (Index == 0)
            {
                // For Index 0, HongWaiZT index 1 is updated before the branch. For Index 1,
                // HongWaiZT index 2 is updated only at the end, so checks inside that branch still
                // see the previous value of the beam that is changing.
                HongWaiZT[1] = HL;
                if (HL == 1)  //当前主车红外为开
                {
                    short li_index = 1; int li_color = cvalue(Color.Green);
                    jhcom.set_ZTcolor(ref li_index, ref li_color);

                    //双磅
                    if (ShuangXiang == 0)
                    {
                        YouCheTime = 0;
                    }
                    else if ((ShuangXiang == 1))
                    {
                        WuCheTime = 0;
                        YouCheTime = 0;
                        //副车未遮挡且副车道闸在落杆,且主车未刷卡抬杆//是副车的红外
                        if (HongWaiZT[2] == 0 && DaoZaZT[2] == 1 && ShuakaTaigan == 0)
                        {
                            DaoZaShengJiang(2, 0);
                        }
                    }
                }
                else
                {
                    short li_index = 1; int li_color = cvalue(Color.Gray);
                    jhcom.set_ZTcolor(ref li_index, ref li_color);
                }
            }
            else if (Index == 1)
            {
                if (HL == 1)
                {
                    short li_index = 2; int li_color = cvalue(Color.Green);
                    jhcom.set_ZTcolor(ref li_index, ref li_color);
                    //双磅
                    if (ShuangXiang == 0)
                    {
                        WuCheTime = 0;
                        if (YunXuXiaBang)
                        {
                            //副车道闸升起
                            DaoZaShengJiang(1, 1);
                        }

                    }
                    else if ((ShuangXiang == 1))
                    {
                        WuCheTime = 0;
                        YouCheTime = 0;
                        //主车未遮挡且主车道闸在落杆情况
                        if (HongWaiZT[1] == 0 && DaoZaZT[1] == 1 && ShuakaTaigan == 0)
                        {
                            DaoZaShengJiang(1, 0);
                        }
                    }
                }
                else
                {
                    short li_index = 2; int li_color = cvalue(Color.Gray);
                    jhcom.set_ZTcolor(ref li_index, ref li_color);
                }

                HongWaiZT[2] = HL;
            }
        }

        //重量改变
        private void jhcom_ValueChang(object sender, AxJHCom2012.__JHComm2012_ValueChangEvent e)
        {
            try
            {
                // Above the detection threshold the scale counts as occupied, and the lamps turn
                // red unless lb_YunXuXiaBang is set. At or below it, the lamps turn green, gate 1
                // is set to state 0, and the flags are cleared, including the gs_saveflag that
                // WRZSProcess checks.
                if (Convert.ToDouble(e.zLstr) > Convert.ToDouble(baseclass.paramaterset.gs_jianceqidian))
                {
                    lstpic = true;
                    baseclass.paramaterset.gb_YouChe = true;
                    if (!lb_YunXuXiaBang)
                    {
                        //设置信号灯状态
                        HongDeng(0, 0);
                    }
                }
                else if (Convert.ToDouble(e.zLstr) <= Convert.ToDouble(baseclass.paramaterset.gs_jianceqidian))
                {
                    HongDeng(0, 1);
                    DaoZaShengJiang(1, 0);
                    lb_YunXuXiaBang = false;
                    baseclass.paramaterset.gb_YouChe = false;
                    baseclass.paramaterset.gs_saveflag = false;
                    lstpic = false;
                }

                // A zLstr that cannot be parsed throws before this line, so load_pic is skipped
                // and the empty catch hides the error.
                load_pic(lstpic);
            }
            catch { }
            // This runs even when the block above failed. It stages code 56 with the current
            // reading, for example "56:1250,".
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count <= 0)
                    return;
                str_change = "56:" + this.jhcom.Value.ToString() + ",";
            }
        }
        //车辆下衡事件
        private void jhcom_XiaHeng(object sender, AxJHCom2012.__JHComm2012_XiaHengEvent e)
        {
            try
            {
                string ls_shangheng, ls_xiaheng;
                float lf_zl = 0;

                ls_shangheng = e.shangHengtime; ls_xiaheng = e.xiaHengtime; lf_zl = e.maxValue;

                // Returning here, inside the try, also skips resetting lb_saved and the pmain call
                // below.
                if (ls_xiaheng.Length <= 0 || ls_shangheng.Length <= 0)
                    return;

                // Example: times "08:00:01" and "08:02:10" are stored as "08:00:01=>08:02:10".
                string lstm = ls_shangheng + "=>" + ls_xiaheng;
                if (lb_saved == false)
                {
                    // The pass is written to tempjilu only when lb_saved is false.
                    insert_tmpjl(lf_zl, lstm);
                }
            }
            catch (Exception er)
            {
                baseclass.paramaterset.NoteSaver(er.Message.ToString());
            }
            // Cleared after every complete pass, so the next vehicle starts with lb_saved false.
            lb_saved = false;

            // 红外遥控器
            if (lb_bj)
            {
                pmain("cz");
            }
        }
        public void insert_tmpjl(float lf_zl, string tm)
        {
            // Records the peak weight of one pass together with its on-and-off time span, the
            // operator and the platform number. OLE DB binds the parameters by position, so their
            // order must match the column list.
            string lscmd = "insert into tempjilu (重量,日期,上衡时间,操作员,台号) values(@zl,@date,@time,@operate,@th)";
            OleDbParameter[] pars = { new OleDbParameter("@zl", lf_zl ),
                                              new OleDbParameter("@date", DateTime.Now.ToString("yyyy-MM-dd") ),
                                              new OleDbParameter("@time",tm),
                                              new OleDbParameter("@operate", baseclass.paramaterset.gs_operater ),
                                              new OleDbParameter("@th", baseclass.paramaterset.gs_taihao )};
            baseclass.opDataBase.ExecuteSql(lscmd, pars);
        }
        //红外遥控器
        private void pmain(string ls_txt)
        {
            try
            {
                // Like loadtxt, this uses the blocking Invoke from the event thread and always
                // passes "cz". On the UI thread it unlocks panel1, refreshes the form and clears
                // lb_bj.
                if (this.panel1.InvokeRequired)
                {
                    czmain back = pmain;
                    this.Invoke(back, new object[] {"cz" });
                }
                else
                {
                    panel1.Enabled = true;
                    init_refresh();
                    lb_bj = false;
                }
            }
            catch (Exception er)
            {
                baseclass.paramaterset.NoteSaver(er.Message.ToString());
            }

        }
        
        private void frm_weightmanage_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void kill_proc()//关闭衡安称重管理软件单机版
        {
            // Responding processes with this name are first asked to close their main window.
            // Because nothing waits before the HasExited check, any process that has not exited at
            // once is killed. Processes that are not responding are killed directly.
            Process[] processes = Process.GetProcessesByName("衡安称重管理软件单机版");
            if (processes.Length > 0)
            {
                for (int i = 0; i < processes.Length; i++)
                {
                    if (processes[i].Responding && !processes[i].HasExited)
                    {
                        processes[i].CloseMainWindow();
                        if (!(processes[i].HasExited))
                        {
                            processes[i].Kill();
                        }
                    }
                    else
                    {
                        processes[i].Kill();
                    }
                }
            }
        }
        private void btn_gl_Click(object sender, EventArgs e)
        {
            // Opens the field settings dialog modally with ls_mf set to "main".
            frm_main_fields frm = new frm_main_fields();
            frm.Owner = this;
            frm.ls_mf = "main";
            frm.ShowDialog();
        }

        private void tb_6_KeyDown(object sender, KeyEventArgs e)
        {
            // On Enter, completes the type field from cizu rows with bbzz 'l' whose pinyin starts
            // with the typed text. In standalone mode (gs_client "0"), the typed text is kept
            // unchanged and focus does not move.
            if (e.KeyCode == Keys.Enter)
            {
                //不带服务器时，直接填入即可
                if (baseclass.paramaterset.gs_client == "0")
                {
                    return;
                }
                string cmdtext = "select cczz as 类型 from cizu where bbzz='l' and pinyin like '" + tb_6.Text.Trim().Replace("'", "''") + "%'";
                DataTable dt = baseclass.opDataBase.GetTable(cmdtext);
                // A single match replaces the text directly. Several matches open frm_base
                // pre-filled with the search text. No match opens frm_base without a search.
                if (dt.Rows.Count == 1)
                {
                    tb_6.Text = dt.Rows[0][0].ToString();
                }
                else if (dt.Rows.Count > 1)
                {
                    frm_base frm = new frm_base();
                    baseclass.parameter.basekind = "l";
                    // basefield is the label text minus its last character, for example "类型:"
                    // becomes "类型". An empty label makes Substring throw.
                    baseclass.parameter.basefield = lbl_kind.Text.Trim().ToString().Substring(0, lbl_kind.Text.Trim().ToString().Length - 1);
                    baseclass.parameter.isret = true;

                    frm.ls_main = tb_6.Text.Trim();
                    frm.textBox1.Text = tb_6.Text.Trim();
                    frm.ShowDialog();
                    // The picker's choice comes back through the shared retstr. An empty retstr
                    // leaves the typed text in place. init_parameter runs after every dialog.
                    if (baseclass.parameter.retstr.Length > 0)
                    {
                        tb_6.Text = baseclass.parameter.retstr;
                    }
                    init_parameter();

                }
                else if (dt.Rows.Count == 0)
                {
                    frm_base frm = new frm_base();
                    baseclass.parameter.basekind = "l";
                    baseclass.parameter.basefield = lbl_kind.Text.Trim().ToString().Substring(0, lbl_kind.Text.Trim().ToString().Length - 1);
                    baseclass.parameter.isret = true;
                    frm.ShowDialog();
                    if (baseclass.parameter.retstr.Length > 0)
                    {
                        tb_6.Text = baseclass.parameter.retstr;
                    }
                    init_parameter();
                }
                focus_move(tb_6.TabIndex);
            }
        }

        private void tb_3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                //不带服务器时，直接填入即可
                if (baseclass.paramaterset.gs_client == "0")
                {
                    return;
                }
                // Same completion for the cargo name, using rows with bbzz starting with 'h'. A
                // single match also stores its by1 density in retbizhong, or "0" when that column
                // is empty. The dialog paths do not set it here.
                string cmdtext = "select cczz as 货物名称,by1 as 比重 from cizu where bbzz like 'h%' and pinyin like '" + tb_3.Text.Trim().Replace("'", "''") + "%'";
                DataTable dt = baseclass.opDataBase.GetTable(cmdtext);
                if (dt.Rows.Count == 1)
                {
                    tb_3.Text = dt.Rows[0][0].ToString();
                    if (dt.Rows[0][1].ToString().Length > 0)
                        baseclass.parameter.retbizhong = dt.Rows[0][1].ToString();
                    else
                        baseclass.parameter.retbizhong = "0";
                }
                else if (dt.Rows.Count > 1)
                {
                    frm_base frm = new frm_base();
                    baseclass.parameter.basekind = "h";
                    baseclass.parameter.basefield = lbl_hname.Text.Trim().ToString().Substring(0, lbl_hname.Text.Trim().ToString().Length - 1);
                    baseclass.parameter.isret = true;
                    frm.ls_main = tb_3.Text.Trim();
                    frm.textBox1.Text = tb_3.Text.Trim();
                    frm.ShowDialog();
                    if (baseclass.parameter.retstr.Length > 0)
                    {
                        tb_3.Text = baseclass.parameter.retstr;
                    }
                    init_parameter();

                }
                else if (dt.Rows.Count == 0)
                {
                    frm_base frm = new frm_base();
                    baseclass.parameter.basekind = "h";
                    baseclass.parameter.basefield = lbl_hname.Text.Trim().ToString().Substring(0, lbl_hname.Text.Trim().ToString().Length - 1);
                    baseclass.parameter.isret = true;
                    frm.ShowDialog();
                    if (baseclass.parameter.retstr.Length > 0)
                    {
                        tb_3.Text = baseclass.parameter.retstr;
                    }
                    init_parameter();
                }
                // set_value runs after any of the three outcomes, and then focus moves on from
                // tb_3's tab position.
                set_value();
                focus_move(tb_3.TabIndex);
            }
        }

        #endregion

    }
}
