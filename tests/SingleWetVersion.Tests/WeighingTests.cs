using System;
using System.Data;
using System.IO;
using System.Linq;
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
            frm_weightmanage f = Harness.Get<TabPage>(f1, "tabPage1").Controls.OfType<frm_weightmanage>().Last(x => !x.IsDisposed);
            Feed(f, "0");
            return f;
        }

        private static void Feed(frm_weightmanage f, string line)
        {
            ((JHCom2012.JHComm2012Class)Harness.Get<AxJHCom2012.AxJHComm2012>(f, "jhcom").GetOcx()).Feed(line);
        }

        private void Key(Keys key)
        {
            Harness.Call(frm, "frm_bigweightmanage_KeyDown", null, new KeyEventArgs(key));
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
            Feed(frm, weight + ",1");
            Tb("tb_2").Text = plate;
            Key(Keys.F5);
            Key(Keys.F1);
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
            Assert.Equal(opDataBase.DesEncrypt(dt.Rows[0]["id"] + "18000" + paramaterset.gs_fangwei), dt.Rows[0]["Security"]);
            Assert.Equal(0, Harness.Get<DataGridView>(frm, "dv_list").Rows.Count);
            Assert.Empty(closer.Messages);
        }

        [Fact]
        public void TakingWeightIsRefusedAsCoded()
        {
            Feed(frm, "50,1");
            Key(Keys.F5);
            Feed(frm, "30000,0");
            Key(Keys.F5);
            Assert.Equal("0", Tb("tb_8").Text);

            Feed(frm, "30000,1");
            Key(Keys.F5);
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
        public void PlateLookupFillsStoredTare()
        {
            Sql("insert into pz (cchh,ppzz) values ('鲁B88888',15000)");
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

            Harness.Login(f1, "user", "操作员", Harness.AllRights.Substring(0, 30) + "0" + Harness.AllRights.Substring(31));
            frm = Open();
            Key(Keys.F4);
            Assert.Equal(2, closer.Dialogs.Count);
        }

        [Fact]
        public void RefreshKeepsTheFieldsSetToStay()
        {
            string id = Tb("tb_1").Text;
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
            }
            finally
            {
                TestDb.SetIni("Fields", "14", line.ToString());
            }
        }

        [Fact]
        public void PendingRecordsExpireAfterAutodelHours()
        {
            Sql("insert into saver (id,Platenumber,sDate,sTime,cs) values ('1','鲁A12345','" + DateTime.Now.AddDays(-2).ToString("yyyy-MM-dd") + "','08:00:00',0)");
            paramaterset.gs_autodel = 24;
            paramaterset.gs_timedel = 50;
            frm = Open();
            for (int i = 0; i < 40 && Saver().Rows[0]["cs"].ToString() == "0"; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.Equal(3L, Saver().Rows[0]["cs"]);
        }
    }
}
