using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using baseclass;
using Xunit;

namespace SingleWetVersion.Tests
{
    /// <summary>The large-screen weighing form (车辆称重->大屏称重) with the indicator stand-in fed.</summary>
    public class BigWeighingTests : IDisposable
    {
        private readonly TestForm1 f1;
        private frm_bigweightmanage frm;

        public BigWeighingTests()
        {
            TestDb.Fresh();
            f1 = Harness.Start();
            frm = (frm_bigweightmanage)Harness.Open(f1, "pictureBox2");
            // Each test starts with the indicator reading 0.
            Feed("0");
        }

        public void Dispose()
        {
            Harness.CloseAll();
        }

        private void Feed(string line)
        {
            ((JHCom2012.JHComm2012Class)Harness.Get<AxJHCom2012.AxJHComm2012>(frm, "jhcom").GetOcx()).Feed(line);
        }

        private void Key(Keys key)
        {
            Harness.Call(frm, "frm_bigweightmanage_KeyDown", null, new KeyEventArgs(key));
        }

        private TextBox Tb(string name)
        {
            return Harness.Get<TextBox>(frm, name);
        }

        private static DataTable Saver()
        {
            return opDataBase.GetTable("select * from saver order by id");
        }

        /// <summary>A first weighing kept in saver (cs 0 pending, 3 expired).</summary>
        private static void Pending(string id, string plate, string card, double gross, int cs)
        {
            opDataBase.ExecuteSql("insert into saver(id,Platenumber,Cardid,Gross,Freight,ScaleNumber,sDate,sTime,cs) values(@id,@Platenumber,@Cardid,@Gross,@Freight,@ScaleNumber,@sDate,'08:00:00',@cs)",
                TestDb.Ps("@id", id, "@ScaleNumber", paramaterset.gs_taihao, "@Platenumber", plate, "@Cardid", card, "@Gross", gross, "@Freight", 55d, "@sDate", DateTime.Now.ToString("yyyy-MM-dd"), "@cs", cs));
        }

        [Fact]
        public void TwoPassWeighing_RecallsByPlateAndPrints()
        {
            Tb("tb_2").Text = "鲁A12345";
            Feed("30000,1");
            Key(Keys.F5);
            Key(Keys.F1);
            // The first pass is kept as pending (cs 0), and the plate box is cleared for the next
            // truck.
            Assert.Equal(0L, Saver().Rows[0]["cs"]);
            Assert.Equal("", Tb("tb_2").Text);

            // The scale goes back to 0 between the passes, as a truck leaving and coming back
            // would.
            Feed("0");
            Feed("12000,1");
            Tb("tb_2").Text = "鲁A12345";
            // Typing the plate alone recalls the first pass's gross.
            Assert.Equal("30000", Tb("tb_8").Text);
            Assert.False(Harness.Get<Button>(frm, "button6").Enabled);
            Key(Keys.F5);
            Key(Keys.F6);
            using (DialogCloser closer = new DialogCloser())
            {
                Key(Keys.F2);
            }
            DataTable dt = Saver();
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal(1L, dt.Rows[0]["cs"]);
            Assert.Equal(30000d, dt.Rows[0]["Gross"]);
            Assert.Equal(12000d, dt.Rows[0]["Tare"]);
            // Net = 30000 - 12000 = 18000.
            Assert.Equal(18000d, dt.Rows[0]["Net"]);
            Assert.Single(Application.OpenForms.OfType<frm_main_print>());
        }

        [Fact]
        public void CardRecall_OneLoadsRecordSeveralWarned()
        {
            Pending("2001", "鲁A11111", "0012345678", 30000, 0);
            Pending("2002", "鲁B22222", "0087654321", 31000, 0);
            // Two pending records share this card, so recalling it must warn and not pick one.
            Pending("2003", "鲁C33333", "0087654321", 32000, 0);
            using (DialogCloser closer = new DialogCloser())
            {
                Feed("12000,1,0012345678");
                Assert.Equal("2001", Tb("tb_1").Text);
                Assert.Equal("鲁A11111", Tb("tb_2").Text);
                Assert.Equal("30000", Tb("tb_8").Text);
                Assert.False(Tb("tb_3").Enabled);
                Assert.Empty(closer.Messages);

                Key(Keys.F3);
                Feed("12000,1,0087654321");
                Assert.Equal(new[] { "当前卡号的临时记录多于一个!" }, closer.Messages);
            }
        }

        [Fact]
        public void CardRecall_LoadsTheCardsRecordNotAnotherOfItsPlate()
        {
            Pending("2000", "鲁A11111", "", 25000, 0);
            // The card's record is loaded even though it is expired and the plate also has a
            // pending record without a card.
            Pending("2001", "鲁A11111", "0012345678", 30000, 3);
            using (DialogCloser closer = new DialogCloser())
            {
                Feed("12000,1,0012345678");
            }
            Assert.Equal("2001", Tb("tb_1").Text);
            Assert.Equal("30000", Tb("tb_8").Text);
            Assert.Equal("0012345678", Tb("tb_42").Text);
        }

        [Fact]
        public void CardBox_EnterLooksUpCardKindAndCardTable()
        {
            paramaterset.gs_client = "1";
            opDataBase.ExecuteSql("insert into cizu(cczz,bbzz,pinyin) values(@cczz,'k','ick')", TestDb.Ps("@cczz", "IC卡"));
            opDataBase.ExecuteSql("insert into kahaoku(卡号,车号,类型,货名,规格) values('0012345678',@cz,@lx,@hm,@gg)",
                TestDb.Ps("@cz", "鲁A11111", "@lx", "采购", "@hm", "煤", "@gg", "粉煤"));
            using (DialogCloser closer = new DialogCloser())
            {
                // "ick" is the code of the card kind added above, and Enter replaces it with the
                // name.
                Tb("tb_42").Text = "ick";
                Harness.Call(frm, "tb_42_KeyDown", null, new KeyEventArgs(Keys.Enter));
                Assert.Equal("IC卡", Tb("tb_42").Text);

                frm.tb_ic_select = true;
                Tb("tb_42").Text = "0012345678";
                Harness.Call(frm, "tb_ic_KeyPress", null, new KeyPressEventArgs('\r'));
            }
            Assert.Equal("采购", Tb("tb_6").Text);
            Assert.Equal("粉煤", Tb("tb_7").Text);
        }

        [Fact]
        public void PassesWithoutSave_KeptUnderTheirOwnNumbers()
        {
            Feed("30000,1");
            Feed("0");
            Feed("28000,1");
            Feed("0");
            DataTable dt = opDataBase.GetTable("select 序号 from tempjilu order by 序号");
            // Each pass that rises and falls back to 0 without a save leaves its own row in
            // tempjilu.
            Assert.Equal(new long[] { 1, 2 }, dt.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[0])));
        }

        [Fact]
        public void CashRecallByPlate_LoadsExpiredRecord()
        {
            Pending("2001", "鲁A11111", "", 30000, 3);
            opDataBase.ExecuteSql("insert into pz(cchh,ppzz) values(@cchh,0)", TestDb.Ps("@cchh", "鲁A11111"));
            Tb("tb_6").Text = "现金";
            Tb("tb_2").Text = "鲁A11111";
            // The plate's tare in pz (0) is shown before Enter. The recall then replaces it with
            // the gross 30000.
            Assert.Equal("0", Tb("tb_8").Text);

            Harness.Call(frm, "tb_2_KeyDown", null, new KeyEventArgs(Keys.Enter));

            Assert.Equal("2001", Tb("tb_1").Text);
            Assert.Equal("30000", Tb("tb_8").Text);
            Assert.Equal("55", Tb("tb_43").Text);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void UnattendedMode2_SavesAfterDelayOrGroundLoops(bool groundLoop)
        {
            paramaterset.gs_wurenzhishou = "2";
            // With a 1 ms delay the save follows at once. With 1000 ms the save here waits on the
            // ground-loop messages below.
            paramaterset.gs_luoganyanshi = groundLoop ? "1000" : "1";
            Pending("2001", "鲁A11111", "0012345678", 30000, 0);
            using (WeighingTests.Pty pty = new WeighingTests.Pty("COM7"))
            {
                // Set only while this second form opens, so it alone opens the port. It is reset
                // so later forms do not.
                TestDb.SetIni("systemsettings", "JMCommport", "7");
                frm = (frm_bigweightmanage)Harness.Open(f1, "pictureBox2");
                TestDb.SetIni("systemsettings", "JMCommport", "0");
                Feed("12000,1,0012345678");
                Assert.Equal(0L, Saver().Rows[0]["cs"]);
                if (groundLoop)
                {
                    // the truck covers ground loop 1, then leaves it
                    pty.Write(Encoding.ASCII.GetBytes("21,"));
                    // the controller's reading is taken on the form's own thread
                    System.Threading.Thread.Sleep(500);
                    Assert.False(Harness.Get<bool>(frm, "lb_DiGan1"));
                    Wait(() => Harness.Get<bool>(frm, "lb_DiGan1"));
                    Assert.Equal(0L, Saver().Rows[0]["cs"]);
                    pty.Write(Encoding.ASCII.GetBytes("20,"));
                }
                // Fails by timeout only through the assertions that follow, since Wait itself
                // returns quietly.
                Wait(() => Convert.ToInt64(Saver().Rows[0]["cs"]) != 0);
            }

            DataTable dt = Saver();
            Assert.Equal(1L, dt.Rows[0]["cs"]);
            Assert.Equal(12000d, dt.Rows[0]["Tare"]);
            Assert.Equal(18000d, dt.Rows[0]["Net"]);
            Assert.Equal("称重保存成功!", frm_bigweightmanage.Voice.SpokenText);
        }

        [Fact]
        public void DeleteKey_NeedsRight33()
        {
            Pending("2001", "鲁A11111", "", 30000, 0);
            Key(Keys.F3);
            DataGridView dv = Harness.Get<DataGridView>(frm, "dv_list");
            dv.Rows[0].Selected = true;
            // Clears right 33 (zero-based). The Delete key then does nothing, with no prompt and
            // no message.
            paramaterset.gs_right = Harness.AllRights.Substring(0, 33) + "0" + Harness.AllRights.Substring(34);
            using (DialogCloser closer = new DialogCloser())
            {
                Harness.Call(frm, "dv_list_KeyDown", null, new KeyEventArgs(Keys.Delete));
                Assert.Equal(1, Saver().Rows.Count);

                paramaterset.gs_right = Harness.AllRights;
                Harness.Call(frm, "dv_list_KeyDown", null, new KeyEventArgs(Keys.Delete));
                Assert.Equal(new[] { "确定要删除序号为2001的行吗？", "删除成功" }, closer.Messages);
            }
            Assert.Equal(0, Saver().Rows.Count);
            Assert.Equal(0, dv.Rows.Count);
        }

        [Fact]
        public void Consignor_NotTheShippingPlaceWarned()
        {
            paramaterset.gs_client = "0";
            paramaterset.gs_send = "本厂";
            using (DialogCloser closer = new DialogCloser())
            {
                Tb("tb_4").Text = "本厂";
                Assert.Empty(closer.Messages);
                Tb("tb_4").Text = "外厂";
                Assert.Equal(new[] { "此信息与发货地点不一致" }, closer.Messages);
            }
            // The refused consignor is cleared from the box.
            Assert.Equal("", Tb("tb_4").Text);
        }

        [Fact]
        public void Consignor_FreightRateFollowsTheConsignor()
        {
            paramaterset.gs_client = "1";
            paramaterset.gs_yunfei = "1";
            opDataBase.ExecuteSql("insert into cizu(cczz,bbzz,pinyin,by1) values(@cczz,'f','jc',55)", TestDb.Ps("@cczz", "甲厂"));
            Tb("tb_4").Text = "甲厂";
            Assert.Equal("55", Tb("tb_33").Text);
            Tb("tb_4").Text = "乙厂";
            // A consignor not in the list gives rate 0.
            Assert.Equal("0", Tb("tb_33").Text);
        }

        [Fact]
        public void FieldChanges_SentToMonitorWithTheirCodes()
        {
            // Port 0 lets the system choose a free port. It is released so the form can listen on
            // it.
            TcpListener free = new TcpListener(IPAddress.Any, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            TestDb.SetIni("systemsettings", "setPort", port.ToString());
            try
            {
                // Reopened so the form picks up the port just written.
                frm = (frm_bigweightmanage)Harness.Open(f1, "pictureBox2");
                using (TcpClient monitor = new TcpClient("localhost", port))
                {
                    // Waits until the form has accepted the client and expects nothing sent on
                    // connect.
                    Assert.Equal("", Receive(monitor, () => frm.sk.Count > 0));
                    Tb("tb_2").Text = "鲁A12345";
                    Assert.Equal("01:鲁A12345,", Receive(monitor, () => false));
                    Feed("15200,1");
                    // Each field change is sent as "code:value,": 01 for the plate, 56 for the
                    // weight.
                    Assert.Equal("56:15200,", Receive(monitor, () => false));
                }
            }
            finally
            {
                TestDb.SetIni("systemsettings", "setPort", "0");
            }
        }

        private static void Wait(Func<bool> done)
        {
            // At most 10 s. Messages are pumped because the form does its work on this thread.
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
        }

        /// <summary>Pumps the form's messages until the monitor has received something (or done() holds; 5 s at most).</summary>
        private static string Receive(TcpClient monitor, Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (monitor.Available == 0 && !done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            // Reads only what has arrived so far. An empty read gives "".
            byte[] data = new byte[monitor.Available];
            if (data.Length > 0)
            {
                monitor.GetStream().Read(data, 0, data.Length);
            }
            return Encoding.UTF8.GetString(data);
        }
    }
}
