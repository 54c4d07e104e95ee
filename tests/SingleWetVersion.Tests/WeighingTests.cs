using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using baseclass;
using Xunit;

namespace SingleWetVersion.Tests
{
    /// <summary>The weighing screen (车辆称重->称重显示) with the indicator stand-in fed.</summary>
    public class WeighingTests : IDisposable
    {
        private readonly TestForm1 f1;
        private frm_weightmanage frm;
        private readonly DialogCloser closer;

        public WeighingTests()
        {
            TestDb.Fresh();
            f1 = Harness.Start();
            closer = new DialogCloser();
            frm = Open();
        }

        public void Dispose()
        {
            closer.Dispose();
            Harness.CloseAll();
        }

        private frm_weightmanage Open()
        {
            Harness.Click(Harness.Get<PictureBox>(f1, "pictureBox1"));
            // Each click adds a new screen to the tab page, so the last one that is not disposed
            // is the current one.
            frm_weightmanage f = Harness.Get<TabPage>(f1, "tabPage1").Controls.OfType<frm_weightmanage>().Last(x => !x.IsDisposed);
            // The screen starts with an empty scale.
            Feed(f, "0");
            return f;
        }

        private static void Feed(frm_weightmanage f, string line)
        {
            ((JHCom2012.JHComm2012Class)Harness.Get<AxJHCom2012.AxJHComm2012>(f, "jhcom").GetOcx()).Feed(line);
        }

        private void Key(Keys key)
        {
            Harness.Call(frm, "frm_weightmanage_KeyDown", null, new KeyEventArgs(key));
        }

        private TextBox Tb(string name)
        {
            return Harness.Get<TextBox>(frm, name);
        }

        private void Enter(string box, string text)
        {
            Tb(box).Text = text;
            Harness.Call(frm, box + "_KeyDown", Tb(box), new KeyEventArgs(Keys.Enter));
        }

        /// <summary>Takes the fed weight as gross (F5) for the plate and saves (F1).</summary>
        private void WeighGross(string plate, string weight)
        {
            // The value after the comma marks the weight stable; "30000,0" is refused as unstable.
            Feed(frm, weight + ",1");
            Tb("tb_2").Text = plate;
            Key(Keys.F5);
            Key(Keys.F1);
        }

        private static void WaitFor(Func<bool> done)
        {
            // This waits at most about 2 s (100 × 20 ms). On timeout it returns quietly and the
            // following assertion reports the failure.
            for (int i = 0; i < 100 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private string Spoken()
        {
            return frm_weightmanage.Voice.SpokenText;
        }

        /// <summary>Opens the screen with some Options.ini keys set, putting them back to "0" afterwards.</summary>
        private void OpenWith(params string[] keys)
        {
            try
            {
                // Keys come as name/value pairs, so an odd count throws. Afterwards each key is
                // reset to "0", not to its earlier value.
                for (int i = 0; i < keys.Length; i += 2)
                    TestDb.SetIni("systemsettings", keys[i], keys[i + 1]);
                frm = Open();
            }
            finally
            {
                for (int i = 0; i < keys.Length; i += 2)
                    TestDb.SetIni("systemsettings", keys[i], "0");
            }
        }

        /// <summary>A pseudo-terminal whose other end is the serial port COMn of the program's folder.</summary>
        internal sealed class Pty : IDisposable
        {
            [DllImport("libc")] private static extern int posix_openpt(int flags);
            [DllImport("libc")] private static extern int grantpt(int fd);
            [DllImport("libc")] private static extern int unlockpt(int fd);
            [DllImport("libc")] private static extern IntPtr ptsname(int fd);
            [DllImport("libc")] private static extern int symlink(string target, string link);
            [DllImport("libc")] private static extern int tcgetattr(int fd, byte[] termios);
            [DllImport("libc")] private static extern void cfmakeraw(byte[] termios);
            [DllImport("libc")] private static extern int tcsetattr(int fd, int when, byte[] termios);
            [DllImport("libc")] private static extern int read(int fd, byte[] buf, IntPtr count);
            [DllImport("libc")] private static extern int write(int fd, byte[] buf, IntPtr count);
            [DllImport("libc")] private static extern int close(int fd);

            private readonly int fd;
            private readonly string link;

            public Pty(string com)
            {
                fd = posix_openpt(0x902); // O_RDWR | O_NOCTTY | O_NONBLOCK
                grantpt(fd);
                unlockpt(fd);
                byte[] termios = new byte[256];
                tcgetattr(fd, termios);
                // Raw mode passes the bytes through unchanged, with no echo or line editing.
                cfmakeraw(termios);
                tcsetattr(fd, 0, termios);
                link = Path.Combine(Environment.CurrentDirectory, com);
                // symlink fails if the link already exists, so a link left behind earlier is
                // deleted first.
                File.Delete(link);
                symlink(Marshal.PtrToStringAnsi(ptsname(fd)), link);
            }

            public void Write(byte[] data)
            {
                write(fd, data, (IntPtr)data.Length);
            }

            /// <summary>What the program wrote, waiting up to a second for count bytes.</summary>
            public byte[] Read(int count)
            {
                List<byte> got = new List<byte>();
                byte[] buf = new byte[256];
                // This polls for up to 1 s (50 × 20 ms). With O_NONBLOCK an empty read returns −1,
                // which is counted as 0 bytes.
                for (int i = 0; i < 50 && got.Count < count; i++)
                {
                    Thread.Sleep(20);
                    int n = read(fd, buf, (IntPtr)buf.Length);
                    got.AddRange(buf.Take(Math.Max(n, 0)));
                }
                return got.ToArray();
            }

            public void Dispose()
            {
                File.Delete(link);
                close(fd);
            }
        }

        private static DataTable Saver()
        {
            return opDataBase.GetTable("select * from saver order by id");
        }

        private static void Sql(string sql)
        {
            opDataBase.getcom(sql);
        }

        [Fact]
        public void TwoPassWeighing()
        {
            WeighGross("鲁A12345", "30000");
            DataTable dt = Saver();
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal(0L, dt.Rows[0]["cs"]);
            Assert.Equal(30000d, dt.Rows[0]["Gross"]);
            Assert.Equal("", Tb("tb_2").Text);
            Assert.Equal(1, Harness.Get<DataGridView>(frm, "dv_list").Rows.Count);

            // The scale must return to zero between passes; otherwise F6 is refused with
            // 前一车辆未完全下磅.
            Feed(frm, "0");
            Feed(frm, "12000,1");
            Tb("tb_2").Text = "鲁A12345";
            Key(Keys.F6);
            Key(Keys.F1);
            dt = Saver();
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal(1L, dt.Rows[0]["cs"]);
            Assert.Equal(30000d, dt.Rows[0]["Gross"]);
            Assert.Equal(12000d, dt.Rows[0]["Tare"]);
            Assert.Equal(18000d, dt.Rows[0]["Net"]);
            // Security is the DES encryption of id + net + gs_fangwei, e.g. "…18000…".
            Assert.Equal(opDataBase.DesEncrypt(dt.Rows[0]["id"] + "18000" + paramaterset.gs_fangwei), dt.Rows[0]["Security"]);
            Assert.Equal(0, Harness.Get<DataGridView>(frm, "dv_list").Rows.Count);
            Assert.Empty(closer.Messages);
        }

        [Fact]
        public void TakingWeightIsRefusedAsCoded()
        {
            // 50 is below the detection start and "30000,0" is unstable, so tb_8 stays "0".
            Feed(frm, "50,1");
            Key(Keys.F5);
            Feed(frm, "30000,0");
            Key(Keys.F5);
            Assert.Equal("0", Tb("tb_8").Text);

            Feed(frm, "30000,1");
            Key(Keys.F5);
            // Without a plate the save is refused. Once the plate is given the save succeeds.
            Key(Keys.F1);
            Assert.Equal(0, Saver().Rows.Count);

            Tb("tb_2").Text = "鲁A12345";
            Key(Keys.F1);
            Assert.Equal(1, Saver().Rows.Count);
            Key(Keys.F6);
            Assert.Equal("0", Tb("tb_9").Text);

            Assert.Equal(new[] { "重量太轻，不能小于检测起点", "重量不稳，不能取值", "车号不能为空", "前一车辆未完全下磅，不允许再次取重，请重新上磅" }, closer.Messages);
        }

        [Fact]
        public void DerivedValuesFollowTheSettings()
        {
            Sql("insert into cizu (cczz,bbzz,by1) values ('0-50','gbf',10)");
            paramaterset.gs_guobangfei = "1";
            paramaterset.gs_xiefei = "1";
            paramaterset.gs_xiejia = "2";
            paramaterset.gs_yunfei = "1";
            Feed(frm, "40000,1");
            Tb("tb_2").Text = "鲁A12345";
            Key(Keys.F5);
            Tb("tb_9").Text = "15000";
            Tb("tb_kl").Text = "2";
            Tb("tb_MoistureRate").Text = "1";
            Tb("tb_12").Text = "0.5";
            Tb("tb_33").Text = "5";
            Key(Keys.F1);

            // Net 40000 − 15000 = 25000, deduction 2% = 500, moisture 1% = 250, so balance is
            // 24250. S19 is 25 t × 2 = 50 and Freight is 25 t × 5 = 125. S21 is the 10 from the
            // 0-50 row. Amount is 24250 × 0.5 − 50 = 12075.
            DataRow dr = Saver().Rows[0];
            Assert.Equal(1L, dr["cs"]);
            Assert.Equal(25000d, dr["Net"]);
            Assert.Equal(500d, dr["Deduction"]);
            Assert.Equal(250d, dr["MoistureContent"]);
            Assert.Equal(24250d, dr["Balance"]);
            Assert.Equal(50d, dr["S19"]);
            Assert.Equal(125d, dr["Freight"]);
            Assert.Equal(10d, dr["S21"]);
            Assert.Equal(12075d, dr["Amount"]);
        }

        [Fact]
        public void PrecisionTakesTheDecimalsItIsGiven()
        {
            // ddWeight (0 places, rounding) as init_inidoc builds it from the settings
            Assert.Equal(1300d, paramaterset.ddWeight.ToRound(1260d, -2));
            Assert.Equal(1300m, paramaterset.ddWeight.ToRound(1260m, -2));
            // ToFixed truncates where ToRound rounds: 1234.5 gives 1200, while 1260 gives 1300.
            Assert.Equal(1200d, paramaterset.ddWeight.ToFixed(1234.5, -2));
        }

        [Fact]
        public void PlateLookupFillsStoredTare()
        {
            Sql("insert into pz (cchh,ppzz) values ('鲁B88888',15000)");
            // A partial plate finds the stored one and fills its tare, so a single gross pass
            // completes the ticket.
            Enter("tb_2", "B888");
            Assert.Equal("鲁B88888", Tb("tb_2").Text);
            Assert.Equal("15000", Tb("tb_9").Text);

            Feed(frm, "40000,1");
            Key(Keys.F5);
            Key(Keys.F1);
            DataRow dr = Saver().Rows[0];
            Assert.Equal(1L, dr["cs"]);
            Assert.Equal(25000d, dr["Net"]);
        }

        [Fact]
        public void ZeroTareCompletesInOnePass()
        {
            // With checkBox1 the tare is zero, so net equals gross and one pass sets cs to 1.
            Harness.Get<CheckBox>(frm, "checkBox1").Checked = true;
            WeighGross("鲁A12345", "30000");
            DataRow dr = Saver().Rows[0];
            Assert.Equal(1L, dr["cs"]);
            Assert.Equal(30000d, dr["Net"]);
        }

        [Fact]
        public void ShortCodesFillTheFields()
        {
            Sql("insert into cizu (cczz,bbzz,pinyin,by1) values ('进厂','l','JC',null),('煤','h','M',0.8),('一级','g','YJ',null),('甲公司','f','JGS',5),('乙公司','s','YGS',null),('东门','备用1','DM',null),('卡001','k','K001',null)");
            Enter("tb_6", "JC");
            Enter("tb_3", "M");
            Enter("tb_7", "YJ");
            Enter("tb_4", "JGS");
            Enter("tb_5", "YGS");
            Enter("tb_14", "DM");
            Enter("tb_42", "K001");
            Assert.Equal(new[] { "进厂", "煤", "一级", "甲公司", "乙公司", "东门", "卡001" },
                new[] { "tb_6", "tb_3", "tb_7", "tb_4", "tb_5", "tb_14", "tb_42" }.Select(n => Tb(n).Text));
            // retbizhong takes by1 from the cargo's cizu row.
            Assert.Equal("0.8", parameter.retbizhong);
        }

        [Fact]
        public void PickerFillsTheField()
        {
            Sql("insert into cizu (cczz,bbzz,pinyin,by1) values ('煤','h','M',0.8)");
            closer.OnDialog = d =>
            {
                Harness.Get<DataGridView>(d, "dv_list").Rows[0].Selected = true;
                Harness.Call(d, "dv_list_DoubleClick");
            };
            Harness.Call(frm, "tb_hname_DoubleClick");
            Assert.Equal("煤", Tb("tb_3").Text);
        }

        [Fact]
        public void CashPriceLookup()
        {
            Sql("insert into price (收货单位,货名,规格,发货地,单价) values ('乙公司','煤','一级','东门',320)");
            paramaterset.gs_send = "东门";
            Tb("tb_6").Text = "现金";
            Tb("tb_3").Text = "煤";
            Tb("tb_5").Text = "乙公司";
            Tb("tb_7").Text = "一级";
            Harness.Call(frm, "button9_Click");
            Assert.Equal("320", Tb("tb_12").Text);

            Tb("tb_7").Text = "二级";
            Harness.Call(frm, "button9_Click");
            // When no price row matches, the price is set to "0" and a message is shown.
            Assert.Equal("0", Tb("tb_12").Text);
            Assert.Equal(new[] { "没有此单位单价信息" }, closer.Messages);
        }

        [Fact]
        public void PrintTheTicketInItsTypesFormat()
        {
            string xml = Path.Combine(Application.StartupPath, "userpaper.xml");
            string old = File.ReadAllText(xml);
            try
            {
                operateXML.insert_node(xml, "出厂", "两联单");
                Tb("tb_6").Text = "出厂";
                Harness.Get<CheckBox>(frm, "checkBox1").Checked = true;
                Feed(frm, "30000,1");
                Tb("tb_2").Text = "鲁A12345";
                Key(Keys.F5);
                Key(Keys.F2);
                Form print = Application.OpenForms.OfType<frm_main_print>().Single();
                string text = Harness.Get<TextBox>(print, "axGRPrintViewer1").Text;
                Assert.Contains("两联单", text);
                Assert.Contains("鲁A12345", text);
                Assert.Contains("30000", text);
            }
            finally
            {
                // userpaper.xml is shared with other tests, so its previous text is written back.
                File.WriteAllText(xml, old);
            }
        }

        [Fact]
        public void ReprintASavedTicket()
        {
            Harness.Get<CheckBox>(frm, "checkBox1").Checked = true;
            WeighGross("鲁A12345", "30000");
            string text = null;
            closer.OnDialog = d =>
            {
                if (d is frm_bd)
                {
                    Harness.Get<DataGridView>(d, "dv_list").Rows[0].Selected = true;
                    Harness.Call(d, "button2_Click");
                }
                else
                {
                    text = Harness.Get<TextBox>(d, "axGRPrintViewer1").Text;
                    d.Close();
                }
            };
            Key(Keys.F4);
            Assert.Contains("鲁A12345", text);

            // With the character at index 30 of the rights string set to "0", F4 opens no dialog,
            // so the count stays at the two from the first reprint.
            Harness.Login(f1, "user", "操作员", Harness.AllRights.Substring(0, 30) + "0" + Harness.AllRights.Substring(31));
            frm = Open();
            Key(Keys.F4);
            Assert.Equal(2, closer.Dialogs.Count);
        }

        [Fact]
        public void RefreshKeepsTheFieldsSetToStay()
        {
            string id = Tb("tb_1").Text;
            // Field 4 is set to stay, so F3 keeps tb_5 but clears tb_3. Nothing was saved, so the
            // ticket id is unchanged.
            paramaterset.ls_cleraOldfd_st[4, 1] = "1";
            Tb("tb_5").Text = "乙公司";
            Tb("tb_3").Text = "煤";
            Key(Keys.F3);
            Assert.Equal("乙公司", Tb("tb_5").Text);
            Assert.Equal("", Tb("tb_3").Text);
            Assert.Equal(id, Tb("tb_1").Text);
        }

        [Fact]
        public void ChooseTheShownFields()
        {
            StringBuilder line = new StringBuilder();
            VideoOperate.GetPrivateProfileString("Fields", "14", "", line, 255, TestDb.IniPath);
            try
            {
                closer.OnDialog = d =>
                {
                    Harness.Get<DataGridView>(d, "dv_list").Rows[13].Cells[1].Value = "";
                    Harness.Call(d, "button1_Click");
                };
                Harness.Call(frm, "btn_gl_Click");
                frm = Open();
                Assert.False(Harness.Get<Label>(frm, "lbl_by1").Visible);
                Assert.False(Tb("tb_14").Visible);
                Assert.True(Tb("tb_2").Visible);
                Assert.False(Harness.Get<DataGridView>(frm, "dv_list").Columns.Contains("备用1"));
            }
            finally
            {
                TestDb.SetIni("Fields", "14", line.ToString());
            }
        }

        [Fact]
        public void PendingRecordsExpireAfterAutodelHours()
        {
            // The pending record is two days old. With gs_autodel at 24 hours, opening the screen
            // sets its cs to 3.
            Sql("insert into saver (id,Platenumber,sDate,sTime,cs) values ('1','鲁A12345','" + DateTime.Now.AddDays(-2).ToString("yyyy-MM-dd") + "','08:00:00',0)");
            paramaterset.gs_autodel = 24;
            paramaterset.gs_timedel = 50;
            frm = Open();
            WaitFor(() => Saver().Rows[0]["cs"].ToString() == "3");
            Assert.Equal(3L, Saver().Rows[0]["cs"]);

            // gs_temright off: saving the plate again starts a new record, the expired one stays
            WeighGross("鲁A12345", "30000");
            Assert.Equal(2, Saver().Rows.Count);
            Assert.Equal(3L, Saver().Select("id='1'")[0]["cs"]);
        }

        [Fact]
        public void UnattendedWeighingByCard()
        {
            paramaterset.gs_wurenzhishou = "1";
            Sql("insert into kahaoku (卡号,车号,类型,货名,规格,发货,收货) values ('1234567890','鲁A12345','出厂','煤','一级','甲公司','乙公司')");
            // A third value after the stability flag is the card number.
            Feed(frm, "30000,1,1234567890");
            DataRow dr = Saver().Rows[0];
            Assert.Equal(0L, dr["cs"]);
            Assert.Equal(30000d, dr["Gross"]);
            Assert.Equal("1234567890", dr["Cardid"]);
            Assert.Equal("煤", dr["Cargoname"]);
            Assert.Equal("称重保存成功!", Spoken());

            Feed(frm, "0");
            Feed(frm, "12000,1,1234567890");
            dr = Saver().Rows[0];
            Assert.Equal(1, Saver().Rows.Count);
            Assert.Equal(1L, dr["cs"]);
            Assert.Equal(30000d, dr["Gross"]);
            Assert.Equal(12000d, dr["Tare"]);
            Assert.Equal(18000d, dr["Net"]);
        }

        [Fact]
        public void UnattendedRefusalsAreSpoken()
        {
            paramaterset.gs_wurenzhishou = "1";
            Sql("insert into kahaoku (卡号,车号,类型) values ('1234567890','鲁A12345','出厂')");
            Feed(frm, "30000,1,9999999999");
            Assert.Equal("没有此卡号信息", Spoken());
            Feed(frm, "50,1,1234567890");
            Assert.Equal("重量太轻，不能小于检测起点", Spoken());
            // A second card read without the scale returning to zero is refused with 请下磅!, and the
            // record keeps cs 0.
            Feed(frm, "30000,1");
            Feed(frm, "30000,1,1234567890");
            Assert.Equal(1, Saver().Rows.Count);
            Feed(frm, "30000,1");
            Feed(frm, "30000,1,1234567890");
            Assert.Equal("请下磅!", Spoken());
            Assert.Equal(0L, Saver().Rows[0]["cs"]);
            Assert.True(Tb("tb_3").Enabled);
        }

        [Fact]
        public void TrafficLightsAndGates()
        {
            using (Pty pty = new Pty("COM7"))
            {
                OpenWith("JMCommport", "7");
                // The bytes written when the screen opens are read away first, so the later reads
                // see only the new bytes.
                pty.Read(8);
                Feed(frm, "30000,1");
                // These are the exact bytes expected on the port. The comparisons that follow
                // check order as well as content.
                Assert.Equal(new byte[] { 0x20, 0x11, 0x40, 0x31 }, pty.Read(4));
                WeighGross("鲁A12345", "30000");
                Assert.Equal(new byte[] { 0x10, 0x21, 0x30, 0x41, 0x80, 0x71 }, pty.Read(6));
                Feed(frm, "0");
                Assert.Equal(new byte[] { 0x10, 0x21, 0x30, 0x41, 0x70, 0x81 }, pty.Read(6));

                int[] lamps = ((JHCom2012.JHComm2012Class)Harness.Get<AxJHCom2012.AxJHComm2012>(frm, "jhcom").GetOcx()).ZTcolor;
                // The program reads this status line from the port and updates lamps 1 to 4.
                pty.Write(Encoding.ASCII.GetBytes("01,11,21,30,"));
                WaitFor(() => lamps[1] == 65280);
                Assert.Equal(new[] { 65280, 65280, 65280, 0x808080 }, lamps.Skip(1));

                paramaterset.gs_wurenzhishou = "1";
                Sql("insert into kahaoku (卡号,车号,类型) values ('1234567890','鲁A12345','出厂')");
                Feed(frm, "30000,1,1234567890");
                // After that status line, weighing by card is refused with a spoken message.
                Assert.Equal("请勿遮挡红外", Spoken());
            }
        }

        [Fact]
        public void RemoteControlSignalLocksThePanel()
        {
            using (Pty pty = new Pty("COM8"))
            {
                OpenWith("BJYcommport", "8");
                Panel panel1 = Harness.Get<Panel>(frm, "panel1");
                Feed(frm, "30000,1");
                // A remote-control signal arriving while a weight is on the scale disables the
                // panel until the scale returns to zero. It also logs one yaokong row with that
                // weight.
                pty.Write(new byte[] { 9, 0x30, 1, 2, 3, 4, 5, 6 });
                WaitFor(() => closer.Messages.Count > 0);
                Assert.False(panel1.Enabled);
                Assert.Equal(new[] { "检测到遥控信号,请下磅!" }, closer.Messages);
                Assert.Equal(1, opDataBase.GetTable("select * from yaokong where 重量=30000").Rows.Count);

                Feed(frm, "0");
                Assert.True(panel1.Enabled);
            }
        }

        [Fact]
        public void OffScaleWithoutSaveIsLogged()
        {
            // A weight that leaves the scale unsaved is logged once in tempjilu. The saved 25000
            // pass is not logged.
            Feed(frm, "30000,1");
            Feed(frm, "0");
            WeighGross("鲁A12345", "25000");
            Feed(frm, "0");
            DataTable dt = opDataBase.GetTable("select * from tempjilu");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal(30000d, dt.Rows[0]["重量"]);
        }

        [Fact]
        public void LedScreenShowsTheSavedTruck()
        {
            OpenWith("DP", "1", "DPcommPort", "3");
            WeighGross("鲁A12345", "30000");
            Assert.StartsWith("车号:鲁A12345", LEDDLL.Sent.Last());
            Assert.EndsWith("重量:30000千克", LEDDLL.Sent.Last());
        }

        [Fact]
        public void VoiceTest()
        {
            Harness.Call(frm, "pictureBox1_DoubleClick");
            Assert.True(Harness.Get<Label>(frm, "label4").Visible);
            Assert.Equal("这里是" + paramaterset.gs_shejidanwei, Spoken());
        }

        [Fact]
        public void MonitoringLink()
        {
            int[] ports = new int[2];
            for (int i = 0; i < 2; i++)
            {
                // Each listener takes a free port and stops at once, so the program and the peer
                // can bind those ports.
                TcpListener l = new TcpListener(IPAddress.Loopback, 0);
                l.Start();
                ports[i] = ((IPEndPoint)l.LocalEndpoint).Port;
                l.Stop();
            }
            using (stubs.JianKong peer = new stubs.JianKong(ports[1]))
            {
                TestDb.SetIni("systemsettings", "jkIP", "localhost");
                OpenWith("setPort", ports[0].ToString(), "jkPort", ports[1].ToString());
                WaitFor(() => peer.StationConnected);
                peer.Connect("localhost", ports[0]);
                WaitFor(() => Harness.Get<List<Socket>>(frm, "sk").Count > 0);

                Tb("tb_35").Text = "12";
                WaitFor(() => peer.Received.Count > 0);
                // Messages are code:value pairs, each ending with a comma.
                Assert.Equal(new[] { "42:12," }, peer.Received);

                // The peer sends field values by code, and the screen fills the matching boxes.
                peer.Send("01:鲁A12345,08:煤,21:东门,");
                WaitFor(() => Tb("tb_2").Text != "");
                Assert.Equal(new[] { "鲁A12345", "煤", "东门" }, new[] { "tb_2", "tb_3", "tb_14" }.Select(n => Tb(n).Text));
            }
        }
    }
}
