/*
 * Declares the controls and working state of a Windows Forms screen: labels and numbered text
 * boxes, buttons, a data grid, tab pages, Forms timers, an AxJHComm2012 control, serial ports, a
 * UdpClient and several Socket fields with threads. Numeric fields start at zero and flags at
 * false, so later code must fill them before use. The only behaviour here is Dispose. It frees the
 * designer container, then calls CloseInstrument, Comm_Colse on jhcom, Closejhctrl and
 * sp_com.Close, then closes two sockets, and finally hands off to the base form.
 */
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Net;
using System.IO.Ports;
using System.ServiceModel;
using Timer = System.Windows.Forms.Timer;
using SerialPort = stubs.SerialPort;

namespace SingleWetVersion
{
    public partial class frm_weightmanage : Form
    {

        /// <summary>
        /// Designer container; Dispose frees it only when disposing is true and it is not null.
        /// </summary>
        private IContainer components;

        private Panel panel1;

        private Label lbl_gg;

        private Label label22;

        private TextBox tb_13;

        private TextBox tb_kl;

        private TextBox tb_11;

        private TextBox tb_9;

        private TextBox tb_10;

        private TextBox tb_8;

        private TextBox tb_2;

        private Label lbl_amount;

        private Label lbl_price;

        private Label lbl_kz;

        private Label lbl_jz;

        private Label lbl_pz;

        private Label lbl_mz;

        private Label lbl_carid;

        private Button button5;

        private Button button4;

        private Button button3;

        private Button button2;

        private Button button1;

        private TextBox tb_1;

        private Label lbl_receive;

        private Label lbl_send;

        private Label lbl_hname;

        private Label lbl_kind;

        private Label lbl_by1;

        private Label lbl_xh;

        private GroupBox gb_show;

        public Label lb_msg;

        private Button button7;

        private Button button6;

        private DataGridView dv_list;

        private TextBox tb_40;

        private Label lbl_balance;

        private TextBox tb_39;

        private Label lbl_moistureContent;

        private Label label1;

        private TextBox tb_MoistureRate;

        private Timer timer1;

        /// <summary>
        /// Dispose closes this control through Comm_Colse inside the guarded block.
        /// </summary>
        private AxJHCom2012.AxJHComm2012 jhcom;

        private SerialPort sp_jhctrl;

        private SerialPort sp_com;

        public TextBox tb_5;

        public TextBox tb_3;

        public TextBox tb_4;

        public TextBox tb_6;

        public TextBox tb_14;

        public TextBox tb_7;

        public TextBox tb_12;

        private Timer timer2;

        private Button button8;

        private Panel panel9;

        private Button btnexit;

        private Timer timer4;

        private Label label6;

        private TabControl tabControl1;

        private TabPage tabPage2;

        private PictureBox pictureBox1;

        private TabPage tabPage1;

        private Panel panel7;

        private Button btn_gl;

        private Label lbl_contractId;

        private TextBox tb_38;

        private TextBox tb_41;

        private Label lbl_by24;

        private Label lbl_by25;

        private TextBox tb_37;

        protected Label lbl_Cardid;

        private TextBox tb_42;

        private TextBox tb_36;

        public TextBox tb_15;

        private Label lbl_by2;

        private Label lbl_by22;

        private Label lbl_by21;

        private TextBox tb_34;

        private TextBox tb_35;

        private Label lbl_by23;

        private TextBox tb_33;

        private Label lbl_by19;

        private Label lbl_by20;

        private TextBox tb_28;

        private TextBox tb_32;

        private Label lbl_by15;

        private TextBox tb_31;

        private Label lbl_by17;

        private Label lbl_by16;

        private TextBox tb_29;

        private TextBox tb_30;

        private Label lbl_by18;

        private TextBox tb_26;

        private Label lbl_by13;

        private TextBox tb_21;

        private Label lbl_by7;

        private Label lbl_by14;

        private TextBox tb_27;

        private TextBox tb_20;

        private Label lbl_by8;

        private TextBox tb_24;

        private Label lbl_by11;

        private TextBox tb_19;

        private Label lbl_by5;

        private Label lbl_by12;

        private TextBox tb_25;

        private Label lbl_by6;

        private TextBox tb_18;

        private TextBox tb_22;

        private Label lbl_by9;

        private Label lbl_by10;

        private TextBox tb_23;

        public TextBox tb_16;

        private TextBox tb_17;

        private Label lbl_by3;

        private Label lbl_by4;

        private Panel panel2;

        private TextBox tb_43;

        private Label lbl_freight;

        private Label label2;

        private Label label3;

        private Timer timer3;

        private Label label4;

        private CheckBox checkBox1;

        private Timer timer5;

        private Button button9;

        private SerialPort serialPort1;

        /// <summary>
        /// point, p_pic and s_oldsize start at (0,0) and a 0 by 0 size; default(...) gives the same
        /// value as leaving them unset.
        /// </summary>
        private Point point = default(Point);

        private bool b_dlbpic = false;

        private Point p_pic = default(Point);

        private Size s_oldsize = default(Size);

        private bool issave = false;

        private bool lb_paizhao = false;

        /// <summary>
        /// db_mz through ld_DQzz all begin at 0.0.
        /// </summary>
        private double db_mz = 0;

        private double db_pz = 0;

        private double db_price = 0;

        private double db_je = 0;

        private double db_kz = 0;

        private double db_kl = 0;

        private double ld_DQzz = 0;

        private bool mpjh = false;

        private bool lstpic = false;

        private bool lb_saved = false;

        private bool lb_spk = false;

        private UdpClient client = null;

        private IPAddress groupAddress = null;

        private int remotePort;

        private int ttl;

        private IPEndPoint remoteEP = null;

        private string name;

        private string message;


        /// <summary>
        /// Dispose closes this socket only if it is non-null, so it may stay unassigned for the
        /// form's whole life.
        /// </summary>
        public Socket newsock;

        public Thread myThread;

        public Socket server1;

        public Socket Client;

        public Socket client1;

        public IPEndPoint localEP;

        public int localPort;

        public EndPoint remote;

        /// <summary>
        /// Created when the form is constructed, so it is never null at first use. Its keys and
        /// values are typed as object, so lookups need casts.
        /// </summary>
        public Hashtable _sessionTable = new Hashtable();

        public Thread thr_paizhao;

        /// <summary>
        /// Closed in Dispose after newsock, outside the try block.
        /// </summary>
        public Socket newclientcli;

        public bool Connectedcli = false;

        public Thread myThreadcli;

        private bool lb_m = false;

        public bool ls_YesNoSpeak = false;

        private double weightdsp = 0;

        public bool tb_ic_select = false;

        private bool lb_bj = false;

        private bool lb_DiGan1 = false;

        private bool lb_DiGan2 = false;

        private int ShuangXiang = 0;

        private int YouCheTime = 0;

        private int WuCheTime = 0;

        private int ShuakaTaigan = 0;

        private bool YunXuXiaBang = false;

        private bool lb_st = false;

        private bool lb_YunXuXiaBang = false;

        private int li_YouCheTime = 0;

        private int li_WuCheTime = 0;

        private int li_ShuKaTime = 0;

        private bool readCard;

        /// <summary>
        /// Runs for both explicit disposal and finalization. The shutdown calls below sit outside
        /// the disposing check, so they happen in either case, while components is freed only on
        /// the explicit path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {

                components.Dispose();
            }

            // The four shutdown calls run in order and share one empty catch. If one throws, the
            // rest are skipped and the error is dropped; for example, a throw from CloseInstrument
            // skips Comm_Colse, Closejhctrl and sp_com.Close.
            try
            {
                CloseInstrument();
                jhcom.Comm_Colse();
                Closejhctrl();
                sp_com.Close();
            }
            catch { }
            // These null-checked closes sit after the try, so they run even when a shutdown call
            // above threw.
            if (newsock != null) newsock.Close();
            if (newclientcli != null) newclientcli.Close();

            // Base Form disposal comes last, after the form's own resources are released.
            base.Dispose(disposing);
        }

    }

}
