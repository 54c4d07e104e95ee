/*
 * Sets up the weighing form and its devices when it loads. frm_weightmanage_Load runs
 * init_clientorback, initialises the jhcom control, copies its settings into
 * baseclass.paramaterset, binds the record grid, applies colours and permission-based field
 * states, and opens the alarm, controller and instrument serial ports; init_parameterset also
 * configures an LED screen through LEDDLL. Outside init_dev, settings are read from Options.ini
 * into the shared ls_para StringBuilder, and each read overwrites it, so each value must be taken
 * before the next read. Load's steps read globals set by earlier steps, and an exception not
 * caught inside a step ends the whole sequence at that point. loaddptxt builds the LED text that
 * showdp sends, speak voices messages through SpeechLib, and ReceiveMsg reads a socket and hands
 * the text to analy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using SpeechLib;
using System.IO.Ports;
using System.Data.SqlClient;
using System.Configuration.Install;
using System.Net.NetworkInformation;

namespace SingleWetVersion
{
    public partial class frm_weightmanage : Form
    {
        /// <summary>
        /// Shared buffer for GetPrivateProfileString. Each read replaces its contents, so callers
        /// copy ls_para.ToString() into a local before the next read.
        /// </summary>
        public StringBuilder ls_para = new StringBuilder();
        /// <summary>
        /// Full path of the settings file that the reads and writes in this file use.
        /// </summary>
        public string ls_filepath = Application.StartupPath + "\\Options.ini";//参数文件
        string str_msibang = "", str_psibang = "", str_mz_time = "", str_pz_time = "";//时间保存
        string[] ls_savefile = new string[4];
        /// <summary>
        /// loaddptxt shows the gross box tb_8 when this is "m" and the tare box tb_9 for any other
        /// value.
        /// </summary>
        string str_MorP = "";//对应的是毛重还是皮重按键
        /// <summary>
        /// Reads and writes localPort directly, with no checks on the value.
        /// </summary>
        public int setPort//监控软件传参
        {
            get
            {
                return localPort;
            }
            set { localPort = value; }
        }
        /// <summary>
        /// Blocks on newclientcli.Receive in an endless loop, so it has to run off the UI thread or
        /// the form stops responding. Each read takes up to 1024 bytes, is decoded as UTF-8 on its
        /// own and is passed to analy. The loop only ends through an exception; the catch closes
        /// the socket, clears jiankong and logs the message.
        /// </summary>
        public void ReceiveMsg()
        {
            try
            {
                while (true)
                {
                    byte[] data = new byte[1024];
                    int length = newclientcli.Receive(data);
                    string geshu = BitConverter.ToString(data, 0, length);//把byte数组转化成字符串二进制的格式
                    // This decoding replaces the hex text from the line above, so analy receives
                    // the UTF-8 string.
                    geshu = Encoding.UTF8.GetString(data, 0, length);
                    analy(geshu);
                }

            }
            catch (Exception e)
            {
                // The socket is closed before jiankong is cleared. Code that reconnects has to
                // create a new socket, because a closed one cannot be reused.
                newclientcli.Close();
                jiankong = false;
                baseclass.paramaterset.NoteSaver(e.Message.ToString());
            }
        }
        /// <summary>
        /// Index 0 of the three state arrays below is never set here; init_dev only assigns indexes
        /// 1 and 2.
        /// </summary>
        private int m_dwDevNum = 4;
        private bool done = true;
        UnicodeEncoding encoding = new UnicodeEncoding();
        public string str_change = "";//保存是否改变
        public bool btnstatu = true;
        public List<Socket> sk = new List<Socket>();
        string rstr = "";
        string disstr = "";
        /// <summary>
        /// Maps a Tag name such as "Gross" to its control. init_TextTag fills it once, in the
        /// constructor.
        /// </summary>
        private Dictionary<string, Control> Dic_Ctrl = new Dictionary<string, Control>();//保存TAG与控件映射
        #region 添加过磅费
        public bool check_guobangfei = true;
        #endregion
        /// <summary>
        /// Sixteen slots; nothing in this file reads or writes them.
        /// </summary>
        private string[] ls_ctrlvale = new string[16];
        private int[] HongDengZT = new int[3];
        private int[] HongWaiZT = new int[3];
        private int[] DaoZaZT = new int[3];
        private int[] DiGanZT = new int[3];
        private string ls_vale = "";
        public bool ls_timer3flag = true;

        /// <summary>
        /// init_TextTag must run after InitializeComponent, because it walks controls that the
        /// designer code creates.
        /// </summary>
        public frm_weightmanage()
        {
            InitializeComponent();
            init_TextTag();
        }

        #region 系统启动时，初始化TAG信息
        /// <summary>
        /// Gives each data text box a Tag with its field name, then walks the form's controls in
        /// tab order with GetNextControl and records each TextBox that has a Tag. If two boxes
        /// share a Tag, only the first one in tab order is kept, because ContainsKey skips the
        /// rest.
        /// </summary>
        private void init_TextTag()
        {
            tb_6.Tag = "Type";
            tb_3.Tag = "Cargoname";
            tb_7.Tag = "Specification";
            tb_4.Tag = "Consignor";
            tb_5.Tag = "Consignee";
            tb_2.Tag = "Platenumber";
            tb_8.Tag = "Gross";
            tb_9.Tag = "Tare";
            tb_10.Tag = "Net";
            tb_11.Tag = "Deduction";
            tb_kl.Tag = "DeductionRate";
            tb_40.Tag = "MoistureContent";
            tb_MoistureRate.Tag = "MoistureRate";
            tb_39.Tag = "Balance";
            tb_12.Tag = "Price";
            tb_13.Tag = "Amount";
            tb_42.Tag = "Cardid";
            tb_41.Tag = "ContractId";
            tb_14.Tag = "S1";
            tb_15.Tag = "S2";
            tb_16.Tag = "S3";
            tb_17.Tag = "S4";
            tb_18.Tag = "S5";
            tb_19.Tag = "S6";
            tb_20.Tag = "S7";
            tb_21.Tag = "S8";
            tb_22.Tag = "S9";
            tb_23.Tag = "S10";
            tb_24.Tag = "S11";
            tb_25.Tag = "S12";
            tb_26.Tag = "S13";
            tb_27.Tag = "S14";
            tb_28.Tag = "S15";
            tb_29.Tag = "S16";
            tb_30.Tag = "S17";
            tb_31.Tag = "S18";
            tb_32.Tag = "S19";
            tb_33.Tag = "S20";
            tb_34.Tag = "S21";
            tb_35.Tag = "S22";
            tb_36.Tag = "S23";
            tb_37.Tag = "S24";
            tb_38.Tag = "S25";
            tb_43.Tag = "Freight";
            //获取所有文本框的TAG值，并进行映射
            Control c = this;
            // GetNextControl returns null after the last control in tab order, and that null ends
            // the loop. The check against this keeps the walk from running a second time if it
            // wraps back to the form.
            do
            {
                c = GetNextControl(c, true);
                if (c is TextBox && c.Tag != null && !Dic_Ctrl.ContainsKey(c.Tag.ToString()))
                {
                    Dic_Ctrl.Add(c.Tag.ToString(), c);//添加此文本框的TAG与文本框的映射
                }
            } while (c != this && c != null);
            // Dictionary.Add throws on a duplicate key, so no text box may use the Tag "jhcom".
            Dic_Ctrl.Add("jhcom", jhcom);//仪表
        }
        #endregion

        #region 系统启动时，加载按键图标
        /// <summary>
        /// Loads every button icon from the image folder under the startup path. A single missing
        /// file throws and skips the icons after it; the error is logged and shown to the user.
        /// </summary>
        private void init_image()
        {
            try
            {
                string ls_jpgpath = Application.StartupPath + "/image/";
                this.button1.Image = Image.FromFile(ls_jpgpath + "保存.png");
                this.button2.Image = Image.FromFile(ls_jpgpath + "打印.png");
                this.button3.Image = Image.FromFile(ls_jpgpath + "刷新.png");
                this.button4.Image = Image.FromFile(ls_jpgpath + "补打.png");
                this.button5.Image = Image.FromFile(ls_jpgpath + "扩展.png");
                this.button6.Image = Image.FromFile(ls_jpgpath + "向左.png");
                this.button7.Image = Image.FromFile(ls_jpgpath + "向左.png");
                this.btnexit.Image = Image.FromFile(ls_jpgpath + "退出.png");
                this.btn_gl.Image = Image.FromFile(ls_jpgpath + "过滤.png");
            }
            catch (Exception ex)
            { 
                baseclass.paramaterset.NoteSaver(ex.Message.ToString());
                string msg = ex.Message.ToString();
                MessageBox.Show(msg + "图标加载失败", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region 加载窗体
        /// <summary>
        /// The order of steps matters. Comm_Init runs before init_parameterset because that method
        /// copies jhcom.kg_t and JianCheQD into the globals. init_pic needs gs_jianceqidian, which
        /// init_parameterset sets. The outer catch only logs, so an exception from
        /// init_parameterset, init_dev or init_pic skips every later step, including the timers,
        /// the serial ports and the voice setup.
        /// </summary>
        private void frm_weightmanage_Load(object sender, EventArgs e)
        {
            try
            {
                 this.Dock = DockStyle.Fill;//窗体铺满
                this.AllowDrop = false;//禁用拖拽文件
                point = this.Location;//保存窗体的初始坐标
                baseclass.paramaterset.NoteSaver("调试信息开关");
                //调试信息开关
                baseclass.paramaterset.NoteSaver("init_clientorback");
                // Runs first so that, on a client, the id setup and init_jiankong finish before
                // the rest of the form loads.
                init_clientorback();
                //创建客户端或服务端
                string ls_optpath = Application.StartupPath + "\\Options.ini";
                string ls_comname = jhcom.Name;
                baseclass.paramaterset.NoteSaver("jhcominit");
                try
                {
                    // A failure here only shows a message box and does not stop Load. The steps
                    // after it then read whatever values jhcom still holds.
                    jhcom.Comm_Init(ref ls_optpath, ref ls_comname);
                    set_com_color();
                }
                catch (Exception)
                {
                    MessageBox.Show("仪表控件初始化有误,请检查!");
                }
                baseclass.paramaterset.NoteSaver("init_parameterset");
                init_parameterset();//加载一系列的参数
                baseclass.paramaterset.NoteSaver("init_jiemian");
                init_label();//初始化标签，主要是控件以及各个文字的色彩调整
                init_gridview();//初始化表格,加载数据,需要加载数据库中的所有记录
                set_dgv_color();//通用过程,修改表格的背景色
                set_txt_color();//通用过程，修改各个文本框的背景色

                init_read();//通用过程，默认情况下，无权限的文本框是不可以编辑的有权限的是可以编辑的
                baseclass.paramaterset.NoteSaver("init_dev");
                init_dev();//加载仪表,主要是添加仪表的各个参数的初始化加载
                init_image();//载入图片
                init_pic();//初始化磅秤状态提示图像
                init_right();//权限控制
                // gs_zeroTare "0" checks checkBox1; any other value, including an empty one,
                // unchecks it.
                if (baseclass.paramaterset.gs_zeroTare == "0")
                {
                    checkBox1.Checked = true;
                }
                else
                {
                    checkBox1.Checked = false;
                }
                if (baseclass.paramaterset.gs_autodel == 0)
                {
                    timer4.Enabled = false;

                }
                else
                {
                    // gs_timedel is used as the timer interval in milliseconds. For example, 30000
                    // fires timer4 every 30 seconds.
                    timer4.Enabled = true;//选择是否自动清屏
                    timer4.Interval = baseclass.paramaterset.gs_timedel;
                    timer4.Start();
                }
                // button8 is touched only on a client, where it is shown when gs_simulation is
                // "0". On a non-client it keeps its designer visibility.
                if (baseclass.paramaterset.gs_client == "1")
                {
                    if (baseclass.paramaterset.gs_simulation == "0")
                    {
                        this.button8.Visible = true;
                    }
                    else
                    {
                        this.button8.Visible = false;
                    }
                }
                //加载各个设备重量值显示,加载控制按键图标
                button3_Click(null, null);
                this.BringToFront();
                OpenSerialPort();//打开报警仪串口

                Openjhctrl();//打开计量控手控制器
                timer1.Enabled = true;
                //加载列表显示列宽度
                string ls_width = "";
                string ls_hight = "";
                baseclass.VideoOperate.GetPrivateProfileString("systemsettings", "dv_list_width", "", ls_para, 255, ls_filepath);
                ls_width = ls_para.ToString();
                baseclass.VideoOperate.GetPrivateProfileString("systemsettings", "dv_list_hight", "", ls_para, 255, ls_filepath);
                ls_hight = ls_para.ToString();
                // If either key is missing, its default "" makes Convert.ToInt32 throw. The outer
                // catch then skips the language setup and the HongDeng call below.
                dv_list.Size = new System.Drawing.Size(Convert.ToInt32(ls_width), Convert.ToInt32(ls_hight));//加载列表长度高度

                //读取语言包
                baseclass.paramaterset.NoteSaver("langue");
                // 3 is a "no language" marker. Only "English" (1) and "Chinese" (0) go below 2 and
                // pick a voice. These branches set ls_YesNoSpeak to true and never set it back to
                // false.
                int ls_langue = 3;
                //语音设置
                baseclass.VideoOperate.GetPrivateProfileString("systemsettings", "Langue", "", ls_para, 255, ls_filepath);
                string file_langue = ls_para.ToString();
                if (file_langue == "English")
                {
                    ls_langue = 1;
                    ls_YesNoSpeak = true;
                }
                if (file_langue == "Chinese")
                {
                    ls_YesNoSpeak = true;
                    ls_langue = 0;
                }
                if (ls_langue < 2)
                {
                    baseclass.paramaterset.NoteSaver("langue");
                    // Item takes an index into the installed voice list, so English uses the
                    // second installed voice and Chinese the first. If fewer voices are installed,
                    // this throws into the outer catch.
                    Voice.Voice = Voice.GetVoices(string.Empty, string.Empty).Item(ls_langue);
                    if (ls_langue == 1)
                    {
                        Voice.AudioOutputStream.Format.Type = SpeechAudioFormatType.SAFT16kHz8BitStereo;
                    }
                }
                HongDeng(0, 1);
            }
            catch (Exception ex)
            {
                baseclass.paramaterset.NoteSaver(ex.Message.ToString());
            }
        }
        #endregion
        /// <summary>
        /// Reads the Langue key again on every call, so a change to the ini file takes effect
        /// without a restart. Only "Chinese" is voiced. Empty messages are skipped.
        /// </summary>
        private void speak(string ls_msg)
        {
            baseclass.VideoOperate.GetPrivateProfileString("systemsettings", "Langue", "", ls_para, 255, ls_filepath);
            string file_langue = ls_para.ToString();
            if (!(file_langue== "Chinese"))
            {
                return;//当不是中文的时候,退出 
            }
            if (ls_msg.Length > 0)//发音
            {
                Voice.Rate = -3;// 设置语速   -3(慢)到10(快)   
                Voice.Volume = 100;// 设置音量0到100 
                try
                {
                    // The async flag makes Speak return at once while the audio plays. lb_spk is
                    // cleared whether this call succeeds or fails.
                    Voice.Speak(ls_msg, SpeechVoiceSpeakFlags.SVSFlagsAsync);
                    lb_spk = false;
                }
                catch (Exception ex)
                {
                    baseclass.paramaterset.NoteSaver(ex.Message.ToString());
                    lb_spk = false;
                }
                lb_spk = false;
            }
        }
        public string ls_testspeak = "";//需要播报输入的文字
        /// <summary>
        /// Text put in ls_testspeak is spoken first and then cleared. When ls_testspeak is empty,
        /// the current text of lb_msg is spoken instead.
        /// </summary>
        private void threadspeak()
        {
            if (ls_testspeak.Length > 0)
            {
                speak(ls_testspeak);
                ls_testspeak = "";
            }
            else
            {
                speak(lb_msg.Text);
            }
        }
        /// <summary>
        /// Starts a new thread for each request and stores it in myThread, so a second call
        /// overwrites the reference while the first thread may still be running.
        /// </summary>
        private void start_thread()
        {
            if (ls_YesNoSpeak)//是否允许播音
            {
                myThread = new Thread(threadspeak);
                myThread.Start();
            }
        }
        #region 设备初始化，初始化的内容分为条形屏和红绿灯
        /// <summary>
        /// 初始化设备
        /// </summary>
        /// 
        private void init_dev()
        {
            //从ini文件中加载道闸状态
            StringBuilder ls_para = new StringBuilder();
            baseclass.VideoOperate.GetPrivateProfileString("systemsettings", "DZ1", "", ls_para, 255, ls_filepath);
            // Convert.ToInt16 throws on an empty or non-numeric DZ1 or DZ2 value. Load calls this
            // method without its own try, so that exception ends Load.
            DaoZaZT[1] = Convert.ToInt16(ls_para.ToString().Trim());//道闸状态，0是初始状态
            baseclass.VideoOperate.GetPrivateProfileString("systemsettings", "DZ2", "", ls_para, 255, ls_filepath);
            DaoZaZT[2] = Convert.ToInt16(ls_para.ToString().Trim());//道闸状态，0是初始状态

            // The light and infrared states always start at 0; only the barrier states come from
            // the ini file.
            HongWaiZT[1] = 0;
            HongWaiZT[2] = 0;
            HongDengZT[1] = 0;
            HongDengZT[2] = 0;
        }
        /// <summary>
        /// 打开报警仪串口
        /// </summary>
        private void OpenSerialPort()
        {
            // Returns early when the port is already open, so calling this again is harmless.
            if (sp_com.IsOpen)
            {
                return;
            }
            try
            {
                baseclass.VideoOperate.GetPrivateProfileString("systemsettings", "BJYcommport", "", ls_para, 255, ls_filepath);
                // A port number of 0 turns the alarm port off. A missing key gives "", which makes
                // ToInt16 throw; the catch logs it and reports it through WError.
                if (Convert.ToInt16(ls_para.ToString()) == 0)
                {
                    return;
                }
                // The number becomes the port name, for example "3" becomes "COM3". Baud rate and
                // framing keep whatever sp_com already has.
                sp_com.PortName = "COM" + ls_para.ToString();

                sp_com.Open();
            }
            catch (Exception Er)
            {
                baseclass.paramaterset.NoteSaver(Er.Message.ToString());
                WError("报警仪错误:" + Er.Message);
            }
        }
        /// <summary>
        /// 关闭报警仪串口
        /// </summary>
        private void CloseSerialPort()
        {
            if (!sp_com.IsOpen)
            {
                return;
            }
            try
            {
                sp_com.Close();
            }
            catch (Exception Er)
            {
                baseclass.paramaterset.NoteSaver(Er.Message.ToString());
            }
        }
        /// <summary>
        /// 打开手动控制器串口
        /// </summary>
        private void Openjhctrl()
        {
            // Works like OpenSerialPort for the controller port sp_jhctrl, but checks for "0" as
            // text instead of parsing a number.
            if (sp_jhctrl.IsOpen)
            {
                return;
            }
            try
            {
                baseclass.VideoOperate.GetPrivateProfileString("systemsettings", "JMCommport", "", ls_para, 255, ls_filepath);
                // Only the exact text "0" turns the port off. An empty or missing key still tries
                // to open "COM" and fails into the catch.
                if (ls_para.ToString() != "0")
                {
                    sp_jhctrl.PortName = "COM" + ls_para.ToString();
                    sp_jhctrl.Open();
                }
            }
            catch (Exception Er)
            {
                baseclass.paramaterset.NoteSaver("控制器:" + Er.Message.ToString());
                WError("控制器打开串口失败!");
            }
        }
        /// <summary>
        /// 关闭手动控制器串口
        /// </summary>
        private void Closejhctrl()
        {
            if (!sp_jhctrl.IsOpen)
            {
                return;
            }
            try
            {
                sp_jhctrl.Close();
            }
            catch (Exception Er)
            {
                baseclass.paramaterset.NoteSaver(Er.Message.ToString());
            }
        }
        /// <summary>
        /// 打开仪表级联输出
        /// </summary>
        private void OpenInstrument()
        {
            // Both values default to "0", so a missing port key leaves the port closed. Port and
            // baud must each pass gr_Number before anything is set.
            if (serialPort1.IsOpen)
            {
                return;
            }
            try
            {
                baseclass.VideoOperate.GetPrivateProfileString("systemsettings", "instrumentport", "0", ls_para, 255, ls_filepath);
                string xipPort = ls_para.ToString();

                baseclass.VideoOperate.GetPrivateProfileString("systemsettings", "instrumentbaud", "0", ls_para, 255, ls_filepath);
                string xipbaud = ls_para.ToString();

                if (xipPort != "0" && baseclass.paramaterset.gr_Number.IsMatch(xipPort) && baseclass.paramaterset.gr_Number.IsMatch(xipbaud))
                {
                    serialPort1.PortName = "COM" + xipPort;
                    // The baud text is parsed only after gr_Number has accepted it, for example
                    // "9600" becomes a BaudRate of 9600.
                    serialPort1.BaudRate = Convert.ToInt32(xipbaud);
                    serialPort1.Open();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("仪表串口打开失败!", "提示信息");
                // This logs ex.ToString(), which includes the stack trace, unlike the other
                // handlers in this file that log only the message.
                baseclass.paramaterset.NoteSaver("仪表延伸串口打开失败:" + ex.ToString());
            }
        }
        /// <summary>
        /// 关闭仪表级联输出
        /// </summary>
        private void CloseInstrument()
        {
            if (!serialPort1.IsOpen)
            {
                return;
            }
            try
            {
                serialPort1.Close();
            }
            catch (Exception ex)
            {
                baseclass.paramaterset.NoteSaver(ex.ToString());
            }
        }
        #endregion
        #region 启动时，对系统客户机的初始化
        /// <summary>
        /// Does nothing unless gs_client is "1". gs_xuhao "1" chooses init_id; any other value
        /// chooses init_sid. init_jiankong runs after either one.
        /// </summary>
        private void init_clientorback()
        {
            if (baseclass.paramaterset.gs_client == "1")
            {
                if (baseclass.paramaterset.gs_xuhao == "1")
                {
                    init_id();
                }
                else
                {
                    init_sid();
                }
                init_jiankong();
            }
        }
        #endregion
        #region 权限控制
        /// <summary>
        /// has_right_normal returns "0" when the right is missing. Right 30 of gs_right controls
        /// the button4 button. Special rights 1 to 5 control tb_29, tb_30 with tb_31, tb_33 with
        /// tb_43, tb_32, and tb_34; a field without its right is greyed out, disabled and given the
        /// form's background colour.
        /// </summary>
        private void init_right()
        {
            if (baseclass.opDataBase.has_right_normal(baseclass.paramaterset.gs_right, 30) == "0")
            {
                button4.Enabled = false;//不显示补打该按钮
            }
            else
            {
                button4.Enabled = true;
            }
            try
            {
                if (baseclass.opDataBase.has_right_normal(baseclass.paramaterset.gs_specialright, 1) == "0")
                {
                    this.lbl_by16.ForeColor = System.Drawing.Color.DarkGray;
                    this.tb_29.ForeColor = System.Drawing.Color.DarkGray;
                    this.tb_29.BackColor = this.BackColor;
                    this.tb_29.Enabled = false;
                }
                else
                {
                    this.lbl_by16.ForeColor = System.Drawing.SystemColors.ControlText;
                    this.tb_29.ForeColor = System.Drawing.SystemColors.WindowText;
                    this.tb_29.BackColor = System.Drawing.Color.White;
                    this.tb_29.Enabled = true;
                }
                if (baseclass.opDataBase.has_right_normal(baseclass.paramaterset.gs_specialright, 2) == "0")
                {
                    this.lbl_by17.ForeColor = System.Drawing.Color.DarkGray;
                    this.tb_30.ForeColor = System.Drawing.Color.DarkGray;
                    this.tb_30.BackColor = this.BackColor;
                    this.lbl_by18.ForeColor = System.Drawing.Color.DarkGray;
                    this.tb_31.ForeColor = System.Drawing.Color.DarkGray;
                    this.tb_31.BackColor = this.BackColor;
                    tb_31.Enabled = false;
                    this.tb_30.Enabled = false;
                }
                else
                {
                    this.lbl_by17.ForeColor = System.Drawing.SystemColors.ControlText;
                    this.tb_30.ForeColor = System.Drawing.SystemColors.WindowText;
                    this.tb_30.BackColor = System.Drawing.Color.White;
                    this.lbl_by18.ForeColor = System.Drawing.SystemColors.ControlText;
                    this.tb_31.ForeColor = System.Drawing.SystemColors.WindowText;
                    this.tb_31.BackColor = System.Drawing.Color.White;
                    tb_31.Enabled = true;
                    this.tb_30.Enabled = true;
                }
                if (baseclass.opDataBase.has_right_normal(baseclass.paramaterset.gs_specialright, 3) == "0")
                {
                    this.lbl_by20.ForeColor = System.Drawing.Color.DarkGray;
                    this.lbl_freight.ForeColor = System.Drawing.Color.DarkGray;
                    this.tb_33.ForeColor = System.Drawing.Color.DarkGray;
                    this.tb_33.BackColor = this.BackColor;
                    this.tb_43.ForeColor = System.Drawing.Color.DarkGray;
                    this.tb_43.BackColor = this.BackColor;
                    tb_43.Enabled = false;
                    tb_33.Enabled = false;
                }
                else
                {
                    this.lbl_by20.ForeColor = System.Drawing.SystemColors.ControlText;
                    this.lbl_freight.ForeColor = System.Drawing.SystemColors.ControlText;
                    this.tb_33.ForeColor = System.Drawing.SystemColors.WindowText;
                    this.tb_33.BackColor = System.Drawing.Color.White;
                    this.tb_43.ForeColor = System.Drawing.SystemColors.WindowText;
                    this.tb_43.BackColor = System.Drawing.Color.White;
                    tb_43.Enabled = true;
                    tb_33.Enabled = true;
                }
                if (baseclass.opDataBase.has_right_normal(baseclass.paramaterset.gs_specialright, 4) == "0")
                {
                    this.lbl_by19.ForeColor = System.Drawing.Color.DarkGray;
                    this.tb_32.ForeColor = System.Drawing.Color.DarkGray;
                    this.tb_32.BackColor = this.BackColor;
                    tb_32.Enabled = false;
                }
                else
                {
                    this.lbl_by19.ForeColor = System.Drawing.SystemColors.ControlText;
                    this.tb_32.ForeColor = System.Drawing.SystemColors.WindowText;
                    this.tb_32.BackColor = System.Drawing.Color.White;
                    tb_32.Enabled = true;
                    // Only the value "2" for right 4 makes tb_32 editable; with "1" the box is
                    // enabled but keeps its designer ReadOnly setting.
                    if (baseclass.opDataBase.has_right_normal(baseclass.paramaterset.gs_specialright, 4) == "2")
                    {
                        tb_32.ReadOnly = false;
                    }
                }
                if (baseclass.opDataBase.has_right_normal(baseclass.paramaterset.gs_specialright, 5) == "0")
                {
                    this.lbl_by21.ForeColor = System.Drawing.Color.DarkGray;
                    this.tb_34.ForeColor = System.Drawing.Color.DarkGray;
                    this.tb_34.BackColor = this.BackColor;
                    tb_34.Enabled = false;
                }
                else
                {
                    this.lbl_by21.ForeColor = System.Drawing.SystemColors.ControlText;
                    this.tb_34.ForeColor = System.Drawing.SystemColors.WindowText;
                    this.tb_34.BackColor = System.Drawing.Color.White;
                    tb_34.Enabled = true;
                }
            }
            catch
            {

            }
        }

        #endregion

        /// <summary>
        /// Has no try around the reads. A missing DPcommPort or DP key gives "", ToInt16 throws,
        /// and the exception ends frm_weightmanage_Load.
        /// </summary>
        private void init_parameterset()
        {
            //-----------------将Jhcom.ocx中的参数保存到ini中！
            baseclass.paramaterset.gs_kg_t = jhcom.kg_t;
            baseclass.paramaterset.gs_jianceqidian = jhcom.JianCheQD.ToString();
            // Writes the jhcom start value back to Options.ini, so the file matches the control
            // after each start.
            baseclass.VideoOperate.WritePrivateProfileString("jhcom", "JianCheQD", baseclass.paramaterset.gs_jianceqidian, ls_filepath);
            //大屏
            baseclass.VideoOperate.GetPrivateProfileString("systemsettings", "DPcommPort", "", ls_para, 255, ls_filepath);
            baseclass.paramaterset.gi_DPcommPort = Convert.ToInt16(ls_para.ToString());
            baseclass.VideoOperate.GetPrivateProfileString("systemsettings", "DP", "", ls_para, 255, ls_filepath);
            baseclass.paramaterset.gi_Dp = Convert.ToInt16(ls_para.ToString());
            baseclass.VideoOperate.GetPrivateProfileString("systemsettings", "dp_w", "0", ls_para, 255, ls_filepath);
            baseclass.paramaterset.gi_dpw = Convert.ToInt32(ls_para.ToString());//大屏宽度
            baseclass.VideoOperate.GetPrivateProfileString("systemsettings", "dp_h", "0", ls_para, 255, ls_filepath);
            baseclass.paramaterset.gi_dph = Convert.ToInt32(ls_para.ToString());//大屏长度
            baseclass.VideoOperate.GetPrivateProfileString("systemsettings", "dp_font", "0", ls_para, 255, ls_filepath);
            baseclass.paramaterset.gi_dpf = Convert.ToInt32(ls_para.ToString());//大屏文字字符大小
            baseclass.VideoOperate.GetPrivateProfileString("systemsettings", "dp_msg", "0", ls_para, 255, ls_filepath);
            // Stored as it is; this method does not split the comma-separated list.
            baseclass.paramaterset.gs_dpmsg = ls_para.ToString();//发往大屏文字内容以逗号隔开
            baseclass.VideoOperate.GetPrivateProfileString("systemsettings", "msgsoure", "0", ls_para, 255, ls_filepath);
            baseclass.paramaterset.gs_msgsoure = ls_para.ToString();//大屏的信息来源
            //----------------------设置大屏
            //-----------引用动态库  根据实际大屏长度设置
            //------------------------------------------------
            //--------------建立串口通讯实例  根据实际串口设置
            if (baseclass.paramaterset.gi_Dp == 1 && baseclass.paramaterset.gs_client == "1")
            {
                try
                {
                    if (baseclass.paramaterset.gi_DPcommPort == 0)
                    {
                        return;
                    }
                    if (baseclass.paramaterset.gi_DPcommPort > 0)
                    {
                        try
                        {
                            // Returns false when the instance cannot be created or already exists.
                            // Either way the code goes on to send the screen parameters.
                            bool bRet = LEDDLL.CreateComm();
                            if (bRet == true)
                            {
                                this.WError("串口通讯实例创建成功");
                                LEDDLL.SetBoardCase(true);//因为LED设计时候是板子设计，必须告诉它，这个是固定写为true，他是固定的
                            }
                            else
                            {
                                this.WError("串口通讯实例创建失败或者已经被创建");
                            }
                            //------------------设置屏幕参数  根据实际大屏幕硬件参数设置
                            /*****************************************************
                             * wBoardWidth		模组宽度(注意：模组尺寸非LED点数)
                             * wBoardHeight		模组高度(注意：模组尺寸非LED点数)
                             * wProperty		LED屏属性
                             * bEvenOE			表示模组接口定义 偶校正码
                             * bDensity			扫描频率
                             * bDataInPosNeg	数据输入极性
                             * bDataAsyn		数据是否异步
                             * bDataEdge		锁紧信号边沿 TRUE：上升沿锁定，FALSE 下降沿锁定
                             * bGrayEnabled		灰度选择
                             ******************************************************/
                            LEDDLL.SetScreenPara(1, 1, baseclass.paramaterset.gi_dpw, baseclass.paramaterset.gi_dph, 2, false, false, true, false, 1);
                            //----------发送屏参  根据实际串口设置
                            /***************************************************************
                             * lCommID	串口通讯实例号 
                             * uBaudRate 通讯波特率 也就是串口速率 如用速度921000则为921
                             * hwndDebug 调试窗口句柄 默认为父窗口实例handle
                             ***************************************************************/
                            int iRet = LEDDLL.SendScreenPara(baseclass.paramaterset.gi_DPcommPort, 115200, 0);
                            if (iRet == 1)
                            {
                                this.WError("屏参发送成功");
                            }
                            else
                            {
                                this.WError("同步发送方式下发送屏参数到下位机识别");
                            }
                        }
                        catch (Exception ex)
                        {
                            WError(ex.Message + ":大屏设置提示信息");
                            baseclass.paramaterset.NoteSaver(ex.Message.ToString());
                        }
                    }
                }
                catch
                {

                }
            }
        }
        #region 大屏设备
        /// <summary>
        /// Renders ls_str into the file Listen1.dat with font size gi_dpf and sends that file over
        /// the LED port. It is skipped when DPcommPort is 0. Return codes 1, 0 and -1 are reported
        /// through WError; any other code is ignored.
        /// </summary>
        public void showdp(string ls_str)
        {
            try
            {
                if (baseclass.paramaterset.gi_DPcommPort == 0)
                {
                    return;
                }
                //---------生成数据文件
                /***************************************************************
                * lCommID	串口通讯实例号 
                * uBaudRate 通讯波特率 也就是串口速率 如用速度921000则为921
                * hwndDebug 调试窗口句柄 默认为父窗口实例handle
                ***************************************************************/
                LEDDLL.AddString(1, 30, 120, 0, "宋体", baseclass.paramaterset.gi_dpf, 1, "Listen1.dat", ls_str, 1);
                int iRet = LEDDLL.SendDATAToComm(baseclass.paramaterset.gi_DPcommPort, 115200, "Listen1.dat", 0);
                if (iRet == 1)
                {
                    this.WError("同步发送方式下发送主区数据到下位机成功");
                }
                else if (iRet == 0)
                {
                    this.WError("同步发送方式下发送主区数据到下位机失败");
                }
                else if (iRet == -1)
                {
                    this.WError("调用异常或参数错误");
                }
            }
            catch (Exception ex)
            {
                baseclass.paramaterset.NoteSaver(ex.Message.ToString());
            }
        }
        /// <summary>
        /// Builds the LED line from plate, cargo, party and weight. The party is the consignor tb_4
        /// for "进厂" or "采购" and the consignee tb_5 for "出厂" or "销售"; for any other type it stays
        /// empty and becomes eight spaces. The unit word follows jhcom.kg_t: "kg" gives 千克 and any
        /// other value gives 吨.
        /// </summary>
        private string loaddptxt()
        {
            //-------------加载大屏幕显示内容 根据实际大屏幕硬件切换显示更多信息
            string dp_soure = "";
            string dp_dw = "";
            string dp_weight = "";
            string dp_carno = "";
            string dp_huoming = "";
            #region 加载单位
            try
            {
                if (tb_6.Text.Trim() == "进厂" || tb_6.Text.Trim() == "采购")
                {
                    dp_soure = tb_4.Text.Trim();
                }
                if (tb_6.Text.Trim() == "出厂" || tb_6.Text.Trim() == "销售")
                {
                    dp_soure = tb_5.Text.Trim();
                }
            }
            catch (Exception ex)
            {
                baseclass.paramaterset.NoteSaver(ex.Message.ToString());
            }
            #endregion

            #region 没有需要判断是那种磅称
            if (str_MorP == "m")
            {
                dp_weight = tb_8.Text.Trim();
            }
            else
            {
                dp_weight = tb_9.Text.Trim();
            }
            #endregion
            #region 加载车号
            if (jhcom.kg_t == "kg")
            {
                #region 千克

                try
                {
                    ////----------车号占7位
                    if (tb_2.Text.Trim().Length >= 7)
                    {
                        dp_carno = tb_2.Text.Trim().Substring(0, 7);
                    }
                    else
                    {
                        dp_carno = tb_2.Text.Trim();
                        for (int i = 0; i < (8 - tb_2.Text.Trim().Length); i++)
                        {
                            dp_carno = dp_carno + " ";
                        }
                    }
                    ////---------------货名也占四位
                    if (tb_3.Text.Trim().Length >= 4)
                    {
                        dp_huoming = tb_3.Text.Trim().Substring(0, 4);
                    }
                    else
                    {
                        dp_huoming = tb_3.Text.Trim();
                        for (int i = 0; i < (8 - tb_3.Text.Trim().Length); i++)
                        {
                            dp_huoming = dp_huoming + " ";
                        }
                    }
                    if (dp_soure.Length >= 4)
                    {
                        dp_soure = dp_soure.Substring(0, 4);
                    }
                    else
                    {
                        for (int i = dp_soure.Length; i < 8; i++) dp_soure = dp_soure + " ";
                    }
                    dp_dw = "车号:" + dp_carno + "货名:" + dp_huoming + "单位:" + dp_soure + "重量:" + dp_weight + "千克";
                    #region 判断是否磅码归零
                    // The product is positive only when gross and tare are both nonzero with the
                    // same sign, for example 30000 × 12000. In that case the line shows the net
                    // weight from tb_10 instead of the single weight.
                    if (Convert.ToDouble(tb_8.Text.Trim()) * Convert.ToDouble(tb_9.Text.Trim()) > 0)
                    {
                        dp_dw = "车号:" + dp_carno + "货名:" + dp_huoming + "单位:" + dp_soure + "净重:" + Convert.ToDouble(tb_10.Text.Trim()) + "千克";
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    baseclass.paramaterset.NoteSaver(ex.Message.ToString());
                }
                #endregion
            }
            else
            {
                try
                {
                    ////----------车号占7位
                    if (tb_2.Text.Trim().Length >= 7)
                    {
                        dp_carno = tb_2.Text.Trim().Substring(0, 7);
                    }
                    else
                    {
                        dp_carno = tb_2.Text.Trim();
                        for (int i = 0; i < (8 - tb_2.Text.Trim().Length); i++)
                        {
                            dp_carno = dp_carno + " ";
                        }
                    }
                    ////---------------货名也占四位
                    if (tb_3.Text.Trim().Length >= 4)
                    {
                        dp_huoming = tb_3.Text.Trim().Substring(0, 4);
                    }
                    else
                    {
                        dp_huoming = tb_3.Text.Trim();
                        for (int i = 0; i < (8 - tb_3.Text.Trim().Length); i++)
                        {
                            dp_huoming = dp_huoming + " ";
                        }
                    }
                    if (dp_soure.Length >= 4)
                    {
                        dp_soure = dp_soure.Substring(0, 4);
                    }
                    else
                    {
                        for (int i = dp_soure.Length; i < 8; i++) dp_soure = dp_soure + " ";
                    }
                    dp_dw = "车号:" + dp_carno + "货名:" + dp_huoming + "单位:" + dp_soure + "重量:" + dp_weight + "吨";
                    #region 判断是否磅码归零
                    if (Convert.ToDouble(tb_8.Text.Trim()) * Convert.ToDouble(tb_9.Text.Trim()) > 0)
                    {
                        dp_dw = "车号:" + dp_carno + "货名:" + dp_huoming + "单位:" + dp_soure + "净重:" + Convert.ToDouble(tb_10.Text.Trim()) + "吨";
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    baseclass.paramaterset.NoteSaver(ex.Message.ToString());
                }
            }
            #endregion
            return dp_dw;
        }

        #endregion

        #region 磅秤状态提示图像
        /// <summary>
        /// lstpic is true when the reading is at or above gs_jianceqidian. For example, with a
        /// threshold of "500", a value of 480 gives false. If gs_jianceqidian is not numeric, the
        /// conversion throws and ends Load.
        /// </summary>
        private void init_pic()
        {
            //加载对比的图片
            if (jhcom.Value >= System.Convert.ToDouble(baseclass.paramaterset.gs_jianceqidian))
            {
                lstpic = true;
            }
            else if (jhcom.Value < System.Convert.ToDouble(baseclass.paramaterset.gs_jianceqidian))
            {
                lstpic = false;
            }
            load_pic(lstpic);
        }
        #endregion
        /// <summary>
        /// Unlocks the gross and tare boxes when gs_shuru equals day × 2 + month as text, for
        /// example "33" on 15 March, or when right 36 of gs_right is "1". Otherwise ReadOnly is
        /// left as it is.
        /// </summary>
        private void init_read()//设置除了std以及sybol的基本不可读
        {
            if (baseclass.paramaterset.gs_shuru == ((System.Convert.ToInt16(System.DateTime.Now.Day.ToString()) * 2) + System.Convert.ToInt16(System.DateTime.Now.Month.ToString())).ToString() || baseclass.opDataBase.has_right_normal(baseclass.paramaterset.gs_right, 36) == "1")
            {
                tb_8.ReadOnly = false;
                tb_9.ReadOnly = false;
            }
        }
        #region 加载颜色
        private void set_dgv_color()
        {
            #region 加载表格背景色
            // Colours are stored as decimal integers and decoded by cl. A non-numeric value
            // throws, and Load catches it.
            baseclass.VideoOperate.GetPrivateProfileString("Color", "DataBackColor", "16777215", ls_para, 255, ls_filepath);
            int li_colord = System.Convert.ToInt32(ls_para.ToString());
            this.dv_list.BackgroundColor = cl(li_colord);

            #endregion
            #region 加载表格前景色
            baseclass.VideoOperate.GetPrivateProfileString("Color", "DataForeColor", "1677215", ls_para, 255, ls_filepath);
            li_colord = System.Convert.ToInt32(ls_para.ToString());
            dv_list.ForeColor = cl(li_colord);
            #endregion
        }
        /// <summary>
        /// Takes red from bits 0–7, green from bits 8–15 and blue from bits 16–23. For example, 255
        /// gives red and 65280 gives green. Bits above 23 are ignored.
        /// </summary>
        private Color cl(int i_color)
        {
            int r = i_color & 0xff;
            int g = ((i_color >> 8) & 0xff);
            int b = ((i_color >> 16) & 0xff);
            return Color.FromArgb(r, g, b);
        }
        /// <summary>
        /// Encodes a colour in the same layout that cl reads. ToArgb puts blue in the low byte, so
        /// for RGB(10,20,30) the local r holds 30, and the result is 30&lt;&lt;16 | 20&lt;&lt;8 |
        /// 10. cl(cvalue(c)) therefore returns the same RGB.
        /// </summary>
        private int cvalue(Color cl)
        {

            int i_color = cl.ToArgb();
            int r = i_color & 0xff;
            int g = ((i_color >> 8) & 0xff);
            int b = ((i_color >> 16) & 0xff);
            return r << 16 | g << 8 | b;
        }
        /// <summary>
        /// Opens on black. Cancel or close returns White instead of the starting colour.
        /// </summary>
        private Color cldiag()
        {
            ColorDialog colorDialog1 = new ColorDialog();
            colorDialog1.AllowFullOpen = true;
            colorDialog1.FullOpen = true;
            colorDialog1.ShowHelp = true;
            colorDialog1.Color = Color.Black;
            DialogResult result = colorDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                return colorDialog1.Color;
            }
            return Color.White;
        }

        #endregion

        #region 加载表格显示
        /// <summary>
        /// ls_use is a comma-terminated column list, so its last character is cut off before the
        /// SELECT. An empty ls_use makes Substring throw, and the catch only logs it. Only rows
        /// with cs 0 or 3 are loaded, newest id first, and only those of scale gs_taihao when
        /// gs_localtion is "1".
        /// </summary>
        public void init_gridview()
        {
            try
            {
                string ls_useext = baseclass.paramaterset.ls_use;
                ls_useext = ls_useext.Substring(0, ls_useext.Length - 1);
                //该字符串保存了要查询的字段
                string commandtext = "";
                if (baseclass.paramaterset.gs_localtion == "1")
                {
                    commandtext = "select " + baseclass.paramaterset.ls_use.Substring(0, baseclass.paramaterset.ls_use.Length - 1) + " from saver where (cs=0  or cs=3) and ScaleNumber='" + baseclass.paramaterset.gs_taihao + "'   order by id desc ";
                }
                else
                {
                    commandtext = "select " + baseclass.paramaterset.ls_use.Substring(0, baseclass.paramaterset.ls_use.Length - 1) + " from saver where (cs=0 or cs=3) order by id desc ";
                }
                DataTable dt = baseclass.opDataBase.GetTable(commandtext);
                showMsgDv_list(dt);//以datatable的形式返回结果集并加载到gridview里
            }
            catch (Exception ex)
            {
                baseclass.paramaterset.NoteSaver(ex.Message.ToString());
            }
        }
        public void showMsgDv_list(DataTable msg)
        {
            try
            {
                // When called from another thread, this re-enters itself on the UI thread through
                // Invoke. The Refresh and the 200 ms sleep below then run on the calling thread
                // after Invoke returns.
                if (dv_list.InvokeRequired)
                {
                    //跨线程写入表格
                    dv_list.Invoke(new MyInvokecliDvlist(showMsgDv_list), new object[] { msg });
                }
                else
                {
                    // Clearing DataSource first makes the grid drop its old binding and rebuild
                    // from msg, even when the same table object is passed again.
                    dv_list.DataSource = null;
                    dv_list.DataSource = msg;
                }
                dv_list.Refresh();
                // Blocks whichever thread called this for 200 ms, the UI thread included.
                System.Threading.Thread.Sleep(200);
            }
            catch (Exception ex)
            {
                baseclass.paramaterset.NoteSaver(ex.Message.ToString());
            }
        }
        /// <summary>
        /// gs_ListNotdisp is a comma-terminated list of column names, for example "Gross,Tare,".
        /// The last comma is dropped, the rest is split, and each named column is hidden. A name
        /// that is not in the grid fails here, and nothing catches it.
        /// </summary>
        private void hid_column()
        {
            string hid;
            if (baseclass.paramaterset.gs_ListNotdisp.Length > 0)
            {
                hid = baseclass.paramaterset.gs_ListNotdisp.Substring(0, baseclass.paramaterset.gs_ListNotdisp.Length - 1);
                char[] spvalue = new char[] { ',' };

                string[] hidstr = hid.Split(spvalue);
                for (int i = 0; i < hidstr.Length; i++)
                {
                    dv_list.Columns[hidstr[i]].Visible = false;
                }
            }
        }
        #endregion
        /// <summary>
        /// 根据修改过的notinuse来进行查询
        /// </summary>
        /// <returns></returns>
        public string get_query()
        {
            string str_query = "";
            string str_field = "";
            //判断notinuse的长度，对于str进行截取赋值给query
            for (int i = 0; i <= 53; i++)
            {
                if (baseclass.paramaterset.ls_new_oldfield[i, 0] != null)
                {
                    str_query = "";
                    str_query = baseclass.paramaterset.ls_new_oldfield[i, 1] + " as " + baseclass.paramaterset.ls_new_oldfield[i, 0];
                    str_field = str_field + str_query + ",";
                }
            }
            return str_field;
        }
    }
}
