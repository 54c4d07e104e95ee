/*
 * Runs the device side of a weighbridge form: it reacts to live weight changes from the jhcom
 * scale control and reads two serial ports, one for remote-control frames and one for an I/O
 * controller that reports sensor inputs. It drives lamps and barriers by writing one-byte
 * commands, writes weighing passes and remote events into database tables, and handles Enter-key
 * lookups for the entry fields. jhcom_ValueChang sets the shared flags (lb_YunXuXiaBang,
 * gb_YouChe, gs_saveflag) and lamps that WRZSProcess checks before taking a weight, and
 * sp_jhctrl_DataReceived fills HongWaiZT and DiGanZT. A remote signal sets lb_bj and disables
 * panel1; the next jhcom_XiaHeng then calls pmain, which re-enables it. The state arrays
 * HongWaiZT, DiGanZT, DaoZaZT and HongDengZT are used from index 1.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Data.OleDb;
using AxJHCom2012;
using System.IO;
using System.IO.Ports;
using System.Diagnostics;

namespace SingleWetVersion
{
    public partial class frm_bigweightmanage : Form
    {
        /// <summary>
        /// 处理第1毛或皮
        /// </summary>
        public void WRZSProcess()
        {
            // The guards run in this order, and each one that fails calls init_refresh and returns
            // without taking a weight. jhcom_ValueChang clears lb_YunXuXiaBang once the weight
            // falls to or below gs_jianceqidian.
            if (lb_YunXuXiaBang)
            {
                speak("请下磅!");
                init_refresh();
                return;
            }

            // sp_jhctrl_DataReceived fills HongWaiZT[1] and HongWaiZT[2] from controller channels
            // 0 and 1. If either beam is reported as 1, weighing is refused.
            if ((HongWaiZT[1] == 1) || ((HongWaiZT[2] == 1)))
            {
                speak("请勿遮挡红外");
                init_refresh(); return;
            }
            if (Convert.ToDouble(baseclass.paramaterset.gs_jianceqidian) > 0 && baseclass.paramaterset.gs_saveflag)
            {
                // When gs_wurenzhishou is anything but "0", the prompt is spoken. When it is "0",
                // the same text appears in a modal message box.
                if (baseclass.paramaterset.gs_wurenzhishou != "0")
                {
                    speak("前一车辆未完全下磅，不允许再次取重，请重新上磅");
                }
                else
                {
                    MessageBox.Show("前一车辆未完全下磅，不允许再次取重，请重新上磅", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                init_refresh();
                return;
            }
            // When ls_vale is "0", a reading at or below jhcom.JianCheQD is treated as nothing to
            // weigh, and the form is only refreshed.
            if (ls_vale == "0")
            {
                if (jhcom.Value <= jhcom.JianCheQD)
                {
                    init_refresh();
                    return;
                }
            }

            if (baseclass.paramaterset.gs_wurenzhishou != "0")
            {
                // A value in tb_8 above the threshold triggers tb_pz_DoubleClick, and a value in
                // tb_9 above the threshold triggers tb_mz_DoubleClick. Both checks run, so both
                // handlers can fire in one pass.
                if (Convert.ToDouble(tb_8.Text.Trim()) > Convert.ToDouble(baseclass.paramaterset.gs_jianceqidian))
                {
                    tb_pz_DoubleClick(null, null);
                }
                if (Convert.ToDouble(tb_9.Text.Trim()) > Convert.ToDouble(baseclass.paramaterset.gs_jianceqidian))
                {
                    tb_mz_DoubleClick(null, null);
                }
                // If tb_10 is no longer the string "0" after those handlers, the record is saved
                // through button1_Click and the method stops, so the first-weighing branch below
                // is skipped.
                if ((tb_10.Text != "0"))
                {
                    button1_Click(this, null);
                    baseclass.paramaterset.NoteSaver("二次称重保存完成结束");
                    return;
                }
                // The weight is chosen from the text in tb_6. If it contains "进" and tb_9 is at or
                // below the threshold, tb_pz_DoubleClick runs. If it contains "出",
                // tb_mz_DoubleClick runs. Anything else also runs tb_mz_DoubleClick, including "进"
                // with tb_9 above the threshold. Because "进" is tested first, text holding both
                // characters follows the first branch when tb_9 is low.
                if (tb_6.Text.Trim().Contains("进") && Convert.ToDouble(tb_9.Text.Trim()) <= Convert.ToDouble(baseclass.paramaterset.gs_jianceqidian))
                {
                    tb_pz_DoubleClick(null, null);
                    baseclass.paramaterset.NoteSaver("进厂取皮重:" + tb_9.Text.Trim());
                }
                else if (tb_6.Text.Trim().Contains("出"))
                {
                    tb_mz_DoubleClick(null, null);
                    baseclass.paramaterset.NoteSaver("出厂取毛重:" + tb_8.Text.Trim());
                }
                else
                {
                    tb_mz_DoubleClick(null, null);
                    baseclass.paramaterset.NoteSaver("默认取毛重:" + tb_8.Text.Trim());
                }
                // Saves when at least one of tb_8 and tb_9 is not exactly the string "0". The test
                // compares text, so "0.0" or " 0" counts as a value and leads to a save.
                if (tb_8.Text != "0" || tb_9.Text != "0")
                {
                    button1_Click(this, null);
                    baseclass.paramaterset.NoteSaver("第一次称重结束");
                }
            }
        }

        /// <summary>
        /// 错误信息处理函数
        /// 实现对错误信息的记录(文件格式)
        /// 在当前路径下产生一个 error.log 的文件
        /// </summary>
        /// <param name="ls_msg">The ls_msg.</param>
        private void WError(string ls_msg)
        {
            // Logs only when gs_debug is set. The relative path puts error.log in the process's
            // current working directory.
            if (baseclass.paramaterset.gs_debug)
            {
                if (File.Exists("error.log"))
                {
                    // Opening the StreamWriter with append set to true creates the file when it is
                    // absent and appends otherwise. Each entry is a separator line, a timestamp
                    // followed by a colon, and the message. An I/O exception here propagates to
                    // the caller.
                    StreamWriter sw = new StreamWriter("error.log", true);
                    sw.WriteLine("============================================================");
                    sw.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ":");
                    sw.WriteLine(ls_msg);
                    sw.Close();
                }
                else
                {
                    StreamWriter sw = new StreamWriter("error.log", true);
                    sw.WriteLine("============================================================");
                    sw.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ":");
                    sw.WriteLine(ls_msg);
                    sw.Close();
                }
            }
        }


        /// <summary>
        /// 串行口信号
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.IO.Ports.SerialDataReceivedEventArgs"/> instance containing the event data.</param>  
        private void sp_com_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            //接收返回数据
            byte[] bytes = new byte[sp_com.BytesToRead];
            // Reads exactly the bytes buffered when the event fired. DataReceived runs on a serial
            // worker thread, so no controls are touched directly here.
            sp_com.Read(bytes, 0, bytes.Length);
            // Each byte becomes two uppercase hex digits, so bytes 0x1A and 0x05 give "1A05", and
            // an 8-byte frame gives a 16-character string.
            string hex = "";
            for (int i = 0; i < bytes.Length; i++)
            {
                hex += string.Format("{0:X2}", bytes[i]);
            }
            bytes = null;
            WError("串口有信号|");

            // Every byte adds two characters, so the length is even and a length of at least 15
            // means at least 8 bytes were received. Such a frame counts as a remote signal unless
            // load_xh finds it in its exclusion list.
            if (hex.Length >= 15 && load_xh(hex))
            {
                WError("有遥控信号|");
                lb_bj = true;
                hex = "";
                // loadtxt moves the work to the UI thread before it touches panel1 or shows a
                // message.
                loadtxt("bj");
            }
            // Drops any bytes that arrived after the Read, so each event handles a single snapshot
            // and no leftovers are joined onto the next frame.
            sp_com.DiscardInBuffer();
        }

        /// <summary>
        /// 遥控信号
        /// </summary>
        /// <param name="ls_str">The ls_str.</param>
        private bool load_xh(string ls_str)
        {
            // Returns true for any string that is not one of the listed values. The switch matches
            // the whole string exactly and is case-sensitive, so a listed frame with extra bytes
            // appended, or sent in a different length, still returns true.
            bool ret = true;
            switch (ls_str)
            {
                case "093000FA00000000":
                    ret = false;
                    break;
                case "000000000000000D":
                    ret = false;
                    break;
                case "093000FA00000000000000000000000D":
                    ret = false;
                    break;
                case "0930155504CD0000":
                    ret = false;
                    break;
                case "000101010061610D":
                    ret = false;
                    break;
                case "0930F0D540E10000000101010060600D":
                    ret = false;
                    break;
                case "093075D410390000":
                    ret = false;
                    break;
                case "000101010062620D":
                    ret = false;
                    break;
                case "0930555504350000":
                    ret = false;
                    break;
                case "000101010063630D":
                    ret = false;
                    break;
                case "09305F5704C80000":
                    ret = false;
                    break;
                case "000101010064640D":
                    ret = false;
                    break;

            }
            return ret;
        }



        /// <summary>
        /// Handles a remote signal: when the scale is loaded, it locks the entry panel, records the
        /// event in the yaokong table and tells the driver to leave.
        /// </summary>
        private void loadtxt(string ls_txt)
        {
            try
            {
                // When called from the serial thread, the method re-enters itself on the UI thread
                // through the ProcessTxt delegate, always passing "bj". Invoke is synchronous, so
                // the serial thread waits until this finishes, including while the modal message
                // box stays open.
                if (panel1.InvokeRequired)
                {
                    ProcessTxt d = new ProcessTxt(loadtxt);
                    this.Invoke(d, new object[] { "bj" });
                }
                else
                {
                    // Acts only while the live weight exceeds gs_jianceqidian. panel1 stays
                    // disabled until pmain enables it again, which jhcom_XiaHeng triggers while
                    // lb_bj is set.
                    if (jhcom.Value > Convert.ToDouble(baseclass.paramaterset.gs_jianceqidian))
                    {
                        panel1.Enabled = false;

                        #region 插入数据库记录车辆在超过检皮的时间拿遥控器离开的信息

                        string ls_sql = "";
                        // OleDb binds parameters by position, not by name, so the array below must
                        // keep the same order as the column list.
                        ls_sql = "insert into yaokong(日期,时间,重量,操作员)values(@rq,@sj,@zl,@czy)";
                        OleDbParameter[] oleDbParameter = new OleDbParameter[]{
                  	        new OleDbParameter("@rq",DateTime.Now.Date.ToString("yyyy-MM-dd")),
                  	        new OleDbParameter("@sj",DateTime.Now.ToLongTimeString()),
                  	        new OleDbParameter("@zl",Convert.ToDouble(jhcom.Value).ToString()),
                  	        new OleDbParameter("@czy",baseclass.paramaterset.gs_operater)
                        };
                        baseclass.opDataBase.ExecuteSql(ls_sql, oleDbParameter);

                        #endregion

                        MessageBox.Show("检测到遥控信号,请下磅!", "提示信息");
                    }

                }
            }
            catch (Exception ex) { baseclass.paramaterset.NoteSaver(ex.Message.ToString()); }
        }

        /// <summary>
        /// Parses the I/O controller's status text. It is a comma-separated list of two-character
        /// tokens, each a hex channel digit followed by a state character. Channels 0–3 are then
        /// mirrored onto the status lamps and state arrays.
        /// </summary>
        private void sp_jhctrl_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // SerialPort raises DataReceived on a worker thread; the reading is handled on the
                // UI thread, where the lamps and the shared state flags are used.
                if (this.InvokeRequired)
                {
                    // BeginInvoke queues the handler and returns at once, so the serial thread is
                    // not held. The read below then happens on the UI thread.
                    this.BeginInvoke(new SerialDataReceivedEventHandler(sp_jhctrl_DataReceived), sender, e);
                    return;
                }
                string received = "";
                // ReadExisting returns whatever text is buffered at that moment. A token split
                // across two reads has a length other than 2 in each part and is ignored.
                received = sp_jhctrl.ReadExisting();
                string[] tokens = received.Split(',');
                for (int i = 0; i < tokens.Length; i++)
                {
                    // Only two-character tokens are used. The first character picks the slot and
                    // the second is stored, so "21,30" sets ls_ctrlvale[2] to "1" and
                    // ls_ctrlvale[3] to "0". Only lowercase a–f map to slots 10–15; "A1" falls to
                    // default. Slots not named in a message keep their earlier value.
                    if (tokens[i].Length == 2)
                    {
                        switch (tokens[i].Substring(0, 1))
                        {
                            case "0":
                                ls_ctrlvale[0] = tokens[i].Substring(1, 1);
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

                // Only slots 0–3 affect state. Slots 0 and 1 set HongWaiZT[1] and HongWaiZT[2] and
                // lamps 1 and 2. Slots 2 and 3 set DiGanZT[1] and DiGanZT[2] and lamps 3 and 4.
                // Any value other than "1" counts as off and shows gray.
                if (ls_ctrlvale[0] == "1")
                {
                    short zt = 1;
                    int color = cvalue(Color.Lime);
                    jhcom.set_ZTcolor(ref zt, ref color);
                    HongWaiZT[1] = 1;
                }
                else
                {
                    short zt = 1;
                    int color = cvalue(Color.Gray);
                    jhcom.set_ZTcolor(ref zt, ref color);
                    HongWaiZT[1] = 0;
                }
                if (ls_ctrlvale[1] == "1")
                {
                    short zt = 2;
                    int color = cvalue(Color.Lime);
                    jhcom.set_ZTcolor(ref zt, ref color);
                    HongWaiZT[2] = 1;
                }
                else
                {
                    short zt = 2;
                    int color = cvalue(Color.Gray);
                    jhcom.set_ZTcolor(ref zt, ref color);
                    HongWaiZT[2] = 0;
                }

                if (ls_ctrlvale[2] == "1")
                {
                    short zt = 3;
                    int color = cvalue(Color.Lime);
                    jhcom.set_ZTcolor(ref zt, ref color);
                    DiGanZT[1] = 1;
                    // lb_DiGan1 and lb_DiGan2 are only set true here, never cleared.
                    // jhcom_ValueChang clears both once the weight rises above the threshold.
                    lb_DiGan1 = true;
                }
                else
                {
                    short zt = 3;
                    int color = cvalue(Color.Gray);
                    jhcom.set_ZTcolor(ref zt, ref color);
                    DiGanZT[1] = 0;
                }

                if (ls_ctrlvale[3] == "1")
                {
                    short zt = 4;
                    int color = cvalue(Color.Lime);
                    jhcom.set_ZTcolor(ref zt, ref color);
                    DiGanZT[2] = 1;
                    lb_DiGan2 = true;
                }
                else
                {
                    short zt = 4;
                    int color = cvalue(Color.Gray);
                    jhcom.set_ZTcolor(ref zt, ref color);
                    DiGanZT[2] = 0;
                }
                received = "";
                tokens = null;
                // Discards anything that arrived after ReadExisting, so the next event starts from
                // fresh data.
                sp_jhctrl.DiscardInBuffer();
            }
            catch (Exception ex) { baseclass.paramaterset.NoteSaver(ex.Message.ToString()); }

        }

        /// <summary>
        /// Builds a one-byte command with the output number in the high nibble and the on/off flag
        /// in the low nibble. For example, id 7 with flag 1 gives 7*16+1 = 113 (0x71). A result
        /// above 255 makes Convert.ToByte throw, and that exception, like any write error, is
        /// swallowed, so nothing is sent.
        /// </summary>
        private void SetOut1(int id, int flag)
        {
            try
            {
                byte[] sendData = new Byte[1];

                int li_command = id * 16 + flag;
                sendData[0] = Convert.ToByte(li_command);

                sp_jhctrl.Write(sendData, 0, sendData.Length);
            }
            catch { }
        }

        /// <summary>
        /// Index 0 sets both traffic lights, 1 only the first and 2 only the second; RedGreen 0
        /// means red and 1 means green. Other values send nothing. Light 1 uses outputs 1 and 2,
        /// and light 2 uses outputs 3 and 4. The output being turned off is always written before
        /// the one turned on. HongDengZT records 0 for red and 1 for green.
        /// </summary>
        private void HongDeng(int Index, int RedGreen)
        {
            if (Index == 0)
            {
                if (RedGreen == 0)
                {
                    short zt = 0;
                    int color = cvalue(Color.Red);
                    jhcom.set_ZTcolor(ref zt, ref color);
                    SetOut1(2, 0);
                    SetOut1(1, 1);
                    HongDengZT[1] = 0;
                    SetOut1(4, 0);
                    SetOut1(3, 1);
                    HongDengZT[2] = 0;
                }
                else if (RedGreen == 1)
                {
                    short zt = 0;
                    int color = cvalue(Color.Lime);
                    jhcom.set_ZTcolor(ref zt, ref color);
                    SetOut1(1, 0);
                    SetOut1(2, 1);
                    HongDengZT[1] = 1;
                    SetOut1(3, 0);
                    SetOut1(4, 1);
                    HongDengZT[2] = 1;
                }
            }
            if (Index == 1)
            {
                if (RedGreen == 0)
                {
                    short zt = 0;
                    int color = cvalue(Color.Red);
                    jhcom.set_ZTcolor(ref zt, ref color);
                    SetOut1(2, 0);
                    SetOut1(1, 1);
                    HongDengZT[1] = 0;
                }
                else if (RedGreen == 1)
                {
                    short zt = 0;
                    int color = cvalue(Color.Lime);
                    jhcom.set_ZTcolor(ref zt, ref color);
                    SetOut1(1, 0);
                    SetOut1(2, 1);
                    HongDengZT[1] = 1;
                }
            }
            if (Index == 2)
            {
                if (RedGreen == 0)
                {
                    short zt = 0;
                    int color = cvalue(Color.Red);
                    jhcom.set_ZTcolor(ref zt, ref color);
                    SetOut1(4, 0);
                    SetOut1(3, 1);
                    HongDengZT[2] = 0;
                }
                else if (RedGreen == 1)
                {
                    short zt = 0;
                    int color = cvalue(Color.Lime);
                    jhcom.set_ZTcolor(ref zt, ref color);
                    SetOut1(3, 0);
                    SetOut1(4, 1);
                    HongDengZT[2] = 1;
                }
            }
        }

        /// <summary>
        /// Barrier 1 uses outputs 7 and 8, and barrier 2 uses outputs 9 and 10. ShengJiang 1
        /// switches on 7 (or 9) and 0 switches on 8 (or 10), each after the paired output is
        /// switched off. A call is skipped when DaoZaZT already holds the requested state, so
        /// repeated calls send nothing. Other Index values are ignored.
        /// </summary>
        private void DaoZaShengJiang(int Index, int ShengJiang)
        {
            if (Index == 1)
            {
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

        /// <summary>
        /// Handles a beam input: Index 0 is beam 1, Index 1 is beam 2, and HL 1 means blocked. A
        /// blocked beam shows green and any other HL shows gray.
        /// </summary>
        private void ShowInput(int Index, int HL)
        {
            if (Index == 0)
            {
                // Beam 1's state is stored before its logic runs. Beam 2's state is stored only
                // after its branch, but that branch reads HongWaiZT[1], so the order does not
                // change the outcome.
                HongWaiZT[1] = HL;
                if (HL == 1)
                {
                    short zt = 1;
                    int color = cvalue(Color.Green);
                    jhcom.set_ZTcolor(ref zt, ref color);

                    // With ShuangXiang 0, beam 1 resets only YouCheTime. With ShuangXiang 1,
                    // either beam resets both timers.
                    if (ShuangXiang == 0)
                    {
                        YouCheTime = 0;
                    }
                    else if (ShuangXiang == 1)
                    {
                        WuCheTime = 0;

                        YouCheTime = 0;

                        // With ShuangXiang 1, a blocked beam lowers the barrier on the other side
                        // when three things hold: that side's beam is clear, its barrier is
                        // recorded as raised, and ShuakaTaigan is 0.
                        if (HongWaiZT[2] == 0 && DaoZaZT[2] == 1 && ShuakaTaigan == 0)
                        {
                            DaoZaShengJiang(2, 0);
                        }
                    }
                }
                else
                {
                    short zt = 1;
                    int color = cvalue(Color.Gray);
                    jhcom.set_ZTcolor(ref zt, ref color);
                }
            }
            else if (Index == 1)
            {
                if (HL == 1)
                {
                    short zt = 2;
                    int color = cvalue(Color.Green);
                    jhcom.set_ZTcolor(ref zt, ref color);

                    // With ShuangXiang 0, beam 2 resets WuCheTime and raises barrier 1, but only
                    // while YunXuXiaBang is true.
                    if (ShuangXiang == 0)
                    {
                        WuCheTime = 0;
                        if (YunXuXiaBang == true)
                        {
                            DaoZaShengJiang(1, 1);
                        }
                    }
                    else if (ShuangXiang == 1)
                    {
                        WuCheTime = 0;

                        YouCheTime = 0;

                        if (HongWaiZT[1] == 0 && DaoZaZT[1] == 1 && ShuakaTaigan == 0)
                        {
                            DaoZaShengJiang(1, 0);
                        }
                    }
                }
                else
                {
                    short zt = 2;
                    int color = cvalue(Color.Gray);
                    jhcom.set_ZTcolor(ref zt, ref color);
                }
                HongWaiZT[2] = HL;
            }
        }

        /// <summary>
        /// Reacts to each weight change from the scale control. It compares the reported weight
        /// with gs_jianceqidian to decide whether a vehicle is on the scale. It then updates the
        /// lamps and flags that WRZSProcess and the other handlers rely on.
        /// </summary>
        private void jhcom_ValueChang(object sender, __JHComm2012_ValueChangEvent e)
        {
            try
            {
                // With a threshold of "100", a weight of 100.5 takes the loaded branch, while 100
                // and 99.5 take the empty branch because it uses <=.
                if (Convert.ToDouble(e.zLstr) > Convert.ToDouble(baseclass.paramaterset.gs_jianceqidian))
                {


                    lb_DiGan1 = false;
                    lb_DiGan2 = false;
                    lstpic = true;
                    baseclass.paramaterset.gb_YouChe = true;
                    // Both lights turn red while a vehicle is on the scale, unless leaving has
                    // already been allowed through lb_YunXuXiaBang.
                    if (!lb_YunXuXiaBang) { HongDeng(0, 0); }
                }
                else if (Convert.ToDouble(e.zLstr) <= Convert.ToDouble(baseclass.paramaterset.gs_jianceqidian))
                {
                    // An empty scale turns both lights green and clears the leave,
                    // vehicle-present, saved and picture flags. That lets the next vehicle pass
                    // the guards in WRZSProcess.
                    HongDeng(0, 1);
                    lb_YunXuXiaBang = false;
                    baseclass.paramaterset.gb_YouChe = false;
                    baseclass.paramaterset.gs_saveflag = false;
                    lstpic = false;
                }

                load_pic(lstpic);
            }
            catch { }
            // Runs even when the try block failed. In client mode "1", and only when sk has
            // entries, the current weight is formatted for sending; a value of 12340 gives
            // "56:12340,".
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (sk.Count <= 0)
                {
                    return;
                }

                str_change = "56:" + jhcom.Value.ToString() + ",";
            }


        }

        /// <summary>
        /// Handles the end of a pass over the scale. It receives the on-scale and off-scale times
        /// and the highest weight seen, then records them in tempjilu.
        /// </summary>
        private void jhcom_XiaHeng(object sender, __JHComm2012_XiaHengEvent e)
        {
            try
            {
                string ls_sxhstr, ls_xxhstr;
                float lf_shz;

                ls_sxhstr = e.shangHengtime;
                ls_xxhstr = e.xiaHengtime;
                lf_shz = e.maxValue;

                // If either time is empty, the return inside the try leaves the method at once.
                // lb_saved is then not reset and pmain is not called for this pass.
                if ((ls_xxhstr.Length <= 0) || (ls_sxhstr.Length <= 0))
                {
                    return;
                }
                // The stored time is the two times joined by "=>", in the form on-time=>off-time.
                string ls_tm = ls_sxhstr + "=>" + ls_xxhstr;
                // A true lb_saved suppresses the temporary record for exactly one pass, because it
                // is reset to false just below whether or not the insert ran or failed.
                if (!lb_saved)
                {
                    insert_tmpjl(lf_shz, ls_tm);
                }
            }
            catch (Exception ex) { baseclass.paramaterset.NoteSaver(ex.Message.ToString()); }
            lb_saved = false;
            // lb_bj is set by a remote signal. pmain re-enables panel1 and clears lb_bj, so the
            // unlock happens on the first pass end after the signal.
            if (lb_bj) { pmain("cz"); }
        }

        /// <summary>
        /// Appends one row to tempjilu. Its serial number is the current maximum plus one, so a
        /// table whose highest 序号 is 41 gets 42.
        /// </summary>
        public void insert_tmpjl(float lf_zl, string tm)
        {
            string ls_sql = "";
            long li_xh = 0;
            System.Data.DataTable dt;
            try
            {
                ls_sql = "select max(序号) from tempjilu ";
                dt = baseclass.opDataBase.GetTable(ls_sql);
                // An empty table gives a null maximum, which converts to an empty string and
                // leaves li_xh at 0; a failed query also leaves 0. The new record takes li_xh + 1.
                if (dt.Rows[0][0].ToString() != "")
                {
                    li_xh = Convert.ToInt64(dt.Rows[0][0]);
                }
            }
            catch
            {
            }

            // The date column takes today's date, while the time column takes the range text
            // supplied by jhcom_XiaHeng. The parameters follow the column order because OleDb
            // binds them by position. Exceptions from this insert are not caught here;
            // jhcom_XiaHeng catches and logs them.
            ls_sql = "insert into tempjilu (序号,重量,日期,上衡时间,操作员,台号) values(@xh,@zl,@date,@time,@operate,@th)";
            OleDbParameter[] oleDbParameter = new OleDbParameter[]{
                  	        new OleDbParameter("@xh",li_xh + 1),
                  	        new OleDbParameter("@zl",lf_zl),
                  	        new OleDbParameter("@date",DateTime.Now.ToString("yyyy-MM-dd")),
                  	        new OleDbParameter("@time",tm),
                  	        new OleDbParameter("@operate",baseclass.paramaterset.gs_operater),
                            new OleDbParameter("@th",baseclass.paramaterset.gs_taihao)
                        };
            baseclass.opDataBase.ExecuteSql(ls_sql, oleDbParameter);
        }

        /// <summary>
        /// 处理数据进行称重管理
        /// </summary>
        private void pmain(string ls_txt)
        {

            // Mirrors loadtxt: when called off the UI thread, it re-runs itself there through the
            // czmain delegate, always passing "cz".
            try
            {
                if (panel1.InvokeRequired)
                {
                    czmain d = new czmain(pmain);
                    this.Invoke(d, new object[] { "cz" });
                }
                else
                {
                    // Unlocks the panel that loadtxt disabled and refreshes the form. Clearing
                    // lb_bj stops later pass ends from calling this again until another remote
                    // signal arrives.
                    panel1.Enabled = true;

                    init_refresh();
                    lb_bj = false;
                }
            }
            catch (Exception ex) { baseclass.paramaterset.NoteSaver(ex.Message.ToString()); }
        }

        private void frm_bigweightmanage_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// 强行关闭进程
        /// </summary>
        private void kill_proc()
        {
            // Matches processes by this exact name, without an ".exe" suffix. Every match is
            // handled: a responding one is first asked to close its main window, and an
            // unresponsive or exited one is killed directly.
            Process[] ps = Process.GetProcessesByName("衡安称重管理软件单机版");

            if (ps.Length > 0)
            {
                for (int i = 0; i < ps.Length; i++)
                {
                    if (ps[i].Responding && !ps[i].HasExited)
                    {
                        // CloseMainWindow only sends the close request and does not wait. The
                        // HasExited check right after it can therefore still see the process
                        // running, and Kill follows.
                        ps[i].CloseMainWindow();
                        if (!ps[i].HasExited)
                            ps[i].Kill();
                    }
                    else
                    {
                        ps[i].Kill();
                    }
                }
            }
        }


        private void btn_gl_Click(object sender, EventArgs e)
        {
            // Opens the field settings dialog modally, with ls_mf set to "main" and this form as
            // owner.
            frm_main_fields SF = new frm_main_fields();
            SF.Owner = this;
            SF.ls_mf = "main";
            SF.ShowDialog();
        }

        /// <summary>
        /// On Enter, looks up the typed text as a pinyin prefix among cizu entries of kind 'l',
        /// with single quotes doubled for the SQL literal. One match fills the box directly.
        /// Several matches open frm_base pre-filled with the text, and none opens it empty. The
        /// lookup is skipped when gs_client is "0".
        /// </summary>
        private void tb_6_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (baseclass.paramaterset.gs_client == "0") { return; }

                string ls_sql = "select cczz as 类型 from cizu where bbzz='l' and pinyin like '" + tb_6.Text.Trim().Replace("'", "''") + "%'";
                System.Data.DataTable dt = baseclass.opDataBase.GetTable(ls_sql);
                if (dt.Rows.Count == 1)
                {
                    tb_6.Text = dt.Rows[0][0].ToString();

                }
                else if (dt.Rows.Count > 1)
                {
                    frm_base SF = new frm_base();
                    baseclass.parameter.basekind = "l";
                    // basefield is the label text with its last character removed, so a label
                    // reading "类型:" yields "类型".
                    baseclass.parameter.basefield = lbl_kind.Text.Trim().ToString().Substring(0, lbl_kind.Text.Trim().ToString().Length - 1);
                    baseclass.parameter.isret = true;
                    SF.ls_main = tb_6.Text.Trim();
                    SF.textBox1.Text = tb_6.Text.Trim();
                    SF.ShowDialog();

                    // frm_base hands its choice back through baseclass.parameter.retstr. An empty
                    // result leaves the typed text unchanged.
                    if (baseclass.parameter.retstr.Length > 0)
                    {
                        tb_6.Text = baseclass.parameter.retstr;
                    }
                    init_parameter();
                }
                else if (dt.Rows.Count == 0)
                {
                    frm_base SF = new frm_base();
                    baseclass.parameter.basekind = "l";
                    baseclass.parameter.basefield = lbl_kind.Text.Trim().ToString().Substring(0, lbl_kind.Text.Trim().ToString().Length - 1);
                    baseclass.parameter.isret = true;
                    SF.ShowDialog();

                    if (baseclass.parameter.retstr.Length > 0)
                    {
                        tb_6.Text = baseclass.parameter.retstr;
                    }
                    init_parameter();
                }

                focus_move(tb_6.TabIndex);
            }
        }

        /// <summary>
        /// Same lookup as tb_6 for kind 'h', matched with LIKE 'h%'. A single match also sets
        /// retbizhong from the 比重 column, using "0" when that column is blank. set_value runs after
        /// every lookup path.
        /// </summary>
        private void tb_3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (baseclass.paramaterset.gs_client == "0") { return; }

                string ls_sql = "";
                ls_sql = "select cczz as 货物名称,by1 as 比重 from cizu where bbzz like 'h%' and pinyin like '" + tb_3.Text.Trim().Replace("'", "''") + "%'";
                DataTable dt = baseclass.opDataBase.GetTable(ls_sql);
                if (dt.Rows.Count == 1)
                {
                    tb_3.Text = dt.Rows[0][0].ToString();
                    if (dt.Rows[0][1].ToString().Length > 0)
                    {
                        baseclass.parameter.retbizhong = dt.Rows[0][1].ToString();
                    }
                    else
                    {
                        baseclass.parameter.retbizhong = "0";
                    }

                }
                else if (dt.Rows.Count > 1)
                {
                    frm_base SF = new frm_base();
                    baseclass.parameter.basekind = "h";
                    baseclass.parameter.basefield = lbl_hname.Text.Trim().ToString().Substring(0, lbl_hname.Text.Trim().ToString().Length - 1);
                    baseclass.parameter.isret = true;
                    SF.ls_main = tb_3.Text.Trim();
                    SF.textBox1.Text = tb_3.Text.Trim();
                    SF.ShowDialog();

                    if (baseclass.parameter.retstr.Length > 0)
                    {
                        tb_3.Text = baseclass.parameter.retstr;

                    }
                    init_parameter();
                }
                else if (dt.Rows.Count == 0)
                {
                    frm_base SF = new frm_base();
                    baseclass.parameter.basekind = "h";
                    baseclass.parameter.basefield = lbl_hname.Text.Trim().ToString().Substring(0, lbl_hname.Text.Trim().ToString().Length - 1);
                    baseclass.parameter.isret = true;
                    SF.ShowDialog();

                    if (baseclass.parameter.retstr.Length > 0)
                    {
                        tb_3.Text = baseclass.parameter.retstr;
                    }
                    init_parameter();
                }
                set_value();
                focus_move(tb_3.TabIndex);
            }
        }

        /// <summary>
        /// Same lookup as tb_6 for entries of kind 'g', using the lbl_kind label for basefield.
        /// </summary>
        private void tb_7_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (baseclass.paramaterset.gs_client == "0") { return; }

                string ls_sql = "select cczz as 类型 from cizu where bbzz='g' and pinyin like '" + tb_7.Text.Trim().Replace("'", "''") + "%'";
                DataTable dt = baseclass.opDataBase.GetTable(ls_sql);
                if (dt.Rows.Count == 1)
                {
                    tb_7.Text = dt.Rows[0][0].ToString();

                }
                else if (dt.Rows.Count > 1)
                {
                    frm_base SF = new frm_base();
                    baseclass.parameter.basekind = "g";
                    baseclass.parameter.basefield = lbl_kind.Text.Trim().ToString().Substring(0, lbl_kind.Text.Trim().ToString().Length - 1);
                    baseclass.parameter.isret = true;
                    SF.ls_main = tb_7.Text.Trim();
                    SF.textBox1.Text = tb_7.Text.Trim();
                    SF.ShowDialog();

                    if (baseclass.parameter.retstr.Length > 0)
                    {
                        tb_7.Text = baseclass.parameter.retstr;
                    }
                    init_parameter();
                }
                else if (dt.Rows.Count == 0)
                {
                    frm_base SF = new frm_base();
                    baseclass.parameter.basekind = "g";
                    baseclass.parameter.basefield = lbl_kind.Text.Trim().ToString().Substring(0, lbl_kind.Text.Trim().ToString().Length - 1);
                    baseclass.parameter.isret = true;
                    SF.ShowDialog();

                    if (baseclass.parameter.retstr.Length > 0)
                    {
                        tb_7.Text = baseclass.parameter.retstr;
                    }
                    init_parameter();
                }
                focus_move(tb_7.TabIndex);
            }
        }

        /// <summary>
        /// Same lookup for kind 'f'. In the single-match case the 运价 column goes to retyunjia and,
        /// only when gs_yunfei is "1", into tb_33. A blank 运价 sets both to "0" regardless of
        /// gs_yunfei.
        /// </summary>
        private void tb_4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (baseclass.paramaterset.gs_client == "0") { return; }

                string ls_sql = "select cczz as 发货单位,by1 as 运价 from cizu where bbzz='f' and pinyin like '" + tb_4.Text.Trim().Replace("'", "''") + "%'";
                DataTable dt = baseclass.opDataBase.GetTable(ls_sql);
                if (dt.Rows.Count == 1)
                {
                    tb_4.Text = dt.Rows[0][0].ToString();
                    if (dt.Rows[0][1].ToString().Length > 0)
                    {
                        baseclass.parameter.retyunjia = dt.Rows[0][1].ToString();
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
                else if (dt.Rows.Count > 1)
                {
                    frm_base SF = new frm_base();
                    baseclass.parameter.basekind = "f";
                    baseclass.parameter.basefield = lbl_kind.Text.Trim().ToString().Substring(0, lbl_kind.Text.Trim().ToString().Length - 1);
                    baseclass.parameter.isret = true;
                    SF.ls_main = tb_4.Text.Trim();
                    SF.textBox1.Text = tb_4.Text.Trim();
                    SF.ShowDialog();

                    if (baseclass.parameter.retstr.Length > 0)
                    {
                        tb_4.Text = baseclass.parameter.retstr;
                    }
                    init_parameter();
                }
                else if (dt.Rows.Count == 0)
                {
                    frm_base SF = new frm_base();
                    baseclass.parameter.basekind = "f";
                    baseclass.parameter.basefield = lbl_kind.Text.Trim().ToString().Substring(0, lbl_kind.Text.Trim().ToString().Length - 1);
                    baseclass.parameter.isret = true;
                    SF.ShowDialog();

                    if (baseclass.parameter.retstr.Length > 0)
                    {
                        tb_4.Text = baseclass.parameter.retstr;
                    }
                    init_parameter();
                }
                set_value();
                focus_move(tb_4.TabIndex);
            }
        }

        /// <summary>
        /// Same lookup as tb_6 for entries of kind 's'.
        /// </summary>
        private void tb_5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (baseclass.paramaterset.gs_client == "0") { return; }

                string ls_sql = "select cczz as 收货单位 from cizu where bbzz='s' and pinyin like '" + tb_5.Text.Trim().Replace("'", "''") + "%'";
                DataTable dt = baseclass.opDataBase.GetTable(ls_sql);
                if (dt.Rows.Count == 1)
                {
                    tb_5.Text = dt.Rows[0][0].ToString();

                }
                else if (dt.Rows.Count > 1)
                {
                    frm_base SF = new frm_base();
                    baseclass.parameter.basekind = "s";
                    baseclass.parameter.basefield = lbl_kind.Text.Trim().ToString().Substring(0, lbl_kind.Text.Trim().ToString().Length - 1);
                    baseclass.parameter.isret = true;
                    SF.ls_main = tb_5.Text.Trim();
                    SF.textBox1.Text = tb_5.Text.Trim();
                    SF.ShowDialog();

                    if (baseclass.parameter.retstr.Length > 0)
                    {
                        tb_5.Text = baseclass.parameter.retstr;
                    }
                    init_parameter();
                }
                else if (dt.Rows.Count == 0)
                {
                    frm_base SF = new frm_base();
                    baseclass.parameter.basekind = "s";
                    baseclass.parameter.basefield = lbl_kind.Text.Trim().ToString().Substring(0, lbl_kind.Text.Trim().ToString().Length - 1);
                    baseclass.parameter.isret = true;
                    SF.ShowDialog();

                    if (baseclass.parameter.retstr.Length > 0)
                    {
                        tb_5.Text = baseclass.parameter.retstr;
                    }
                    init_parameter();
                }
                focus_move(tb_5.TabIndex);
            }
        }

        /// <summary>
        /// Looks up the vehicle number in pz, matching the typed text anywhere in cchh through
        /// leading and trailing %. One match fills the vehicle number and puts its stored 皮重 into
        /// tb_9. Otherwise frm_carid returns the choice through carid and pzstr.
        /// </summary>
        private void tb_2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (baseclass.paramaterset.gs_client == "0") { return; }

                string ls_sql = "select cchh as 车号,ppzz as 皮重 from pz where cchh like '%" + tb_2.Text.Trim().Replace("'", "''") + "%'";
                DataTable dt = baseclass.opDataBase.GetTable(ls_sql);
                if (dt.Rows.Count == 1)
                {
                    tb_2.Text = dt.Rows[0][0].ToString();
                    tb_9.Text = dt.Rows[0][1].ToString();
                    // Places the caret after the trimmed vehicle number so typing continues at its
                    // end.
                    tb_2.SelectionStart = tb_2.Text.Trim().Length;
                }
                else if (dt.Rows.Count > 1)
                {
                    frm_carid SF = new frm_carid();
                    baseclass.parameter.isret = true;
                    SF.ls_main = tb_2.Text.Trim();
                    SF.tb_py.Text = tb_2.Text.Trim();
                    SF.ShowDialog();

                    if (baseclass.parameter.carid.Length > 0)
                    {
                        tb_2.Text = baseclass.parameter.carid;
                        tb_9.Text = baseclass.parameter.pzstr;
                        tb_2.SelectionStart = tb_2.Text.Trim().Length;
                    }
                    init_parameter();
                }
                else if (dt.Rows.Count == 0)
                {
                    frm_carid SF = new frm_carid();
                    baseclass.parameter.isret = true;
                    SF.ShowDialog();

                    if (baseclass.parameter.carid.Length > 0)
                    {
                        tb_2.Text = baseclass.parameter.carid;
                        tb_9.Text = baseclass.parameter.pzstr;
                        tb_2.SelectionStart = tb_2.Text.Trim().Length;
                    }
                    init_parameter();
                }
                // When tb_6 reads exactly "现金", readchxx is called with the chosen vehicle number
                // before focus moves on.
                if (tb_6.Text.Trim() == "现金")
                {
                    readchxx(tb_2.Text.Trim());
                }
                focus_move(tb_2.TabIndex);
            }
        }
    }
}
