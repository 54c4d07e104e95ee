using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using baseclass;
using Xunit;

namespace SingleWetVersion.Tests
{
    /// <summary>数据维护->修改 / 补录 (frm_modifyNew), opened from Form1.</summary>
    public class ModifyTests : IDisposable
    {
        private readonly TestForm1 f1;

        /// <summary>
        /// Each test starts from a fresh database and a fresh main form, so no ticket or open form
        /// carries over from another test.
        /// </summary>
        public ModifyTests()
        {
            TestDb.Fresh();
            f1 = Harness.Start();
        }

        /// <summary>
        /// These parameter fields are static and outlive the form. A leftover str_id would make the
        /// next test open the modify form with a ticket already loaded.
        /// </summary>
        public void Dispose()
        {
            Harness.CloseAll();
            parameter.btnstate = "";
            parameter.str_id = "";
            parameter.id = "";
        }

        private static void Seed(string id, int cs, string scale)
        {
            // Seeded ticket: gross 30000 minus tare 10000 gives net 20000, and net 20000 at price
            // 2 gives amount 40000. Upload starts at 0.
            opDataBase.ExecuteSql("insert into saver(id,Platenumber,sDate,sTime,Gross,Tare,Net,Balance,Price,Amount,Type,GrossTime,TareTime,ScaleNumber,cs,Upload) values(@id,'京A12345','2024-01-02','08:00:00',30000,10000,20000,20000,2,40000,'采购','2024-01-02 07:00:00','2024-01-02 08:00:00',@s,@cs,0)",
                TestDb.Ps("@id", id, "@s", scale, "@cs", cs));
        }

        private static DataTable Saver(string id)
        {
            return opDataBase.GetTable("select * from saver where id='" + id + "'");
        }

        private static T C<T>(Form frm, string name)
        {
            return Harness.Get<T>(frm, name);
        }

        /// <summary>Raises a control's event through its On... method, as a key press or double-click does.</summary>
        private static void Raise(Control c, string on, EventArgs e)
        {
            // The On... methods are protected, so they are looked up as non-public instance
            // methods. The exact argument type picks the overload, so KeyEventArgs finds
            // OnKeyDown(KeyEventArgs). An unknown name makes GetMethod return null and the Invoke
            // throw.
            c.GetType().GetMethod(on, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        /// <summary>Types into a box the way a user does (with focus, so the recalculation runs).</summary>
        private static void Type(Form frm, string name, string text)
        {
            TextBox tb = C<TextBox>(frm, name);
            tb.Focus();
            // Lets the focus change be processed before the text changes, so the box already holds
            // focus when its TextChanged runs.
            Application.DoEvents();
            tb.Text = text;
        }

        private static void SelectRow(DataGridView dv, string id)
        {
            // Clearing first leaves exactly one selected row. First throws if no row has this 序号.
            dv.ClearSelection();
            dv.Rows.Cast<DataGridViewRow>().First(r => r.Cells["序号"].Value.ToString() == id).Selected = true;
        }

        [Fact]
        public void ModifyTicketByStrId()
        {
            Seed("T1", 1, "01");
            opDataBase.getcom("update saver set GrossOperator='张三',TareOperator='李四'");
            parameter.str_id = "T1";
            Form frm = Harness.Open(f1, "pictureBox11");
            Assert.Equal("京A12345", C<TextBox>(frm, "tb_2").Text);

            // freight at 5 per tonne, weights in kg
            paramaterset.gs_yunfei = "1";
            paramaterset.gs_kg_t = "kg";
            C<TextBox>(frm, "tb_33").Text = "5";
            Type(frm, "tb_9", "12000");
            Assert.Equal("18000", C<TextBox>(frm, "tb_10").Text);
            Assert.Equal("36000", C<TextBox>(frm, "tb_13").Text);
            Assert.Equal("90", C<TextBox>(frm, "tb_43").Text);
            using (DialogCloser dc = new DialogCloser())
            {
                Harness.Click(C<Button>(frm, "button1"));
                Assert.Equal(new[] { "数据修改成功" }, dc.Messages);
            }
            DataRow r = Saver("T1").Rows[0];
            Assert.Equal(12000d, r["Tare"]);
            Assert.Equal(18000d, r["Net"]);
            Assert.Equal(36000d, r["Amount"]);
            // After a modify Upload becomes 2 and cs stays 1.
            Assert.Equal(2L, r["Upload"]);
            Assert.Equal(1L, r["cs"]);
            Assert.Equal(90d, r["Freight"]);
            // Saving must keep the operators read from the record, not those of the logged-in
            // user.
            Assert.Equal("张三", r["GrossOperator"]);
            Assert.Equal("李四", r["TareOperator"]);
            DataRow log = opDataBase.GetTable("select * from czrz").Rows[0];
            Assert.Equal("T1", log["序号"]);
            Assert.Contains("皮重(10000)改为:12000,", log["操作"].ToString());
        }

        [Fact]
        public void FindTicketBySerialOrGrid()
        {
            Seed("T1", 1, "01");
            Seed("T2", 0, "01");
            Form frm = Harness.Open(f1, "pictureBox11");
            using (DialogCloser dc = new DialogCloser())
            {
                Harness.Click(C<Button>(frm, "button8"));
                Assert.Equal(new[] { "请输入要查询的序号" }, dc.Messages);
            }

            C<TextBox>(frm, "tb_findxh").Text = "T1";
            Harness.Click(C<Button>(frm, "button8"));
            Assert.Equal("T1", C<TextBox>(frm, "tb_1").Text);
            // The gross date picker is filled from the seeded GrossTime.
            Assert.Equal("2024-01-02 07:00:00", C<DateTimePicker>(frm, "dtp_mzrq").Text);

            // the list holds this station's first weighings (cs=0)
            DataGridView dv = C<DataGridView>(frm, "dv_list");
            // T1 has cs=1, so only T2 is listed.
            Assert.Equal(1, dv.Rows.Count);
            SelectRow(dv, "T2");
            Raise(dv, "OnDoubleClick", EventArgs.Empty);
            Assert.Equal("T2", C<TextBox>(frm, "tb_1").Text);
            Assert.Equal("30000", C<TextBox>(frm, "tb_8").Text);
        }

        [Fact]
        public void Consignor_FreightRateFollowsTheConsignor()
        {
            Seed("T1", 1, "01");
            paramaterset.gs_client = "1";
            paramaterset.gs_yunfei = "1";
            opDataBase.ExecuteSql("insert into cizu(cczz,bbzz,pinyin,by1) values(@cczz,'f','jc',55)", TestDb.Ps("@cczz", "甲厂"));
            parameter.str_id = "T1";
            Form frm = Harness.Open(f1, "pictureBox11");
            C<TextBox>(frm, "tb_4").Text = "甲厂";
            // The rate is by1 of the cizu row whose cczz matches the consignor. A consignor with
            // no row resets the rate to 0.
            Assert.Equal("55", C<TextBox>(frm, "tb_33").Text);
            C<TextBox>(frm, "tb_4").Text = "乙厂";
            Assert.Equal("0", C<TextBox>(frm, "tb_33").Text);
        }

        [Fact]
        public void GridPickTakesTheRecordsOperators()
        {
            Seed("T2", 0, "01");
            Seed("T3", 0, "01");
            opDataBase.getcom("update saver set GrossOperator='张三',TareOperator='李四' where id='T2'");
            opDataBase.getcom("update saver set TareOperator='王五' where id='T3'");
            Form frm = Harness.Open(f1, "pictureBox11");
            DataGridView dv = C<DataGridView>(frm, "dv_list");
            // T3 has no GrossOperator and a different TareOperator. Picking it first checks that
            // picking T2 afterwards replaces both operators, not just the filled ones.
            SelectRow(dv, "T3");
            Raise(dv, "OnDoubleClick", EventArgs.Empty);
            SelectRow(dv, "T2");
            Raise(dv, "OnDoubleClick", EventArgs.Empty);
            using (DialogCloser dc = new DialogCloser())
            {
                Harness.Click(C<Button>(frm, "button1"));
                Assert.Equal(new[] { "数据修改成功" }, dc.Messages);
            }
            DataRow r = Saver("T2").Rows[0];
            Assert.Equal("张三", r["GrossOperator"]);
            Assert.Equal("李四", r["TareOperator"]);
        }

        [Fact]
        public void ModifyRefusesMissingRequiredField()
        {
            Seed("T1", 1, "01");
            parameter.str_id = "T1";
            Form frm = Harness.Open(f1, "pictureBox11");
            C<TextBox>(frm, "tb_2").Text = "";
            using (DialogCloser dc = new DialogCloser())
            {
                Harness.Click(C<Button>(frm, "button1"));
                Assert.Equal(new[] { "车号不能为空" }, dc.Messages);
            }
            // A refused save leaves both the ticket and the log untouched.
            Assert.Equal("京A12345", Saver("T1").Rows[0]["Platenumber"]);
            Assert.Equal(0, opDataBase.GetTable("select * from czrz").Rows.Count);
        }

        [Fact]
        public void ModifyRefusesBlankNumbersAndKeepsFailedEntry()
        {
            Seed("T1", 1, "01");
            parameter.str_id = "T1";
            Form frm = Harness.Open(f1, "pictureBox11");
            // 净重 and 扣重 required
            paramaterset.ls_checkOldfd_st[9, 1] = "1";
            paramaterset.ls_checkOldfd_st[10, 1] = "1";
            using (DialogCloser dc = new DialogCloser())
            {
                // Each click reports only the blank field it meets, so the two clicks give two
                // separate messages.
                C<TextBox>(frm, "tb_10").Text = "";
                Harness.Click(C<Button>(frm, "button1"));
                C<TextBox>(frm, "tb_10").Text = "20000";
                C<TextBox>(frm, "tb_11").Text = "";
                Harness.Click(C<Button>(frm, "button1"));
                Assert.Equal(new[] { "净重不能为空", "扣重不能为空" }, dc.Messages);
            }

            // a save that fails logs nothing and leaves the entry on the screen
            C<TextBox>(frm, "tb_11").Text = "500";
            // tb_12 is not marked required here, so the blank gets past the checks and fails in
            // the save itself.
            C<TextBox>(frm, "tb_12").Text = "";
            using (DialogCloser dc = new DialogCloser())
            {
                Harness.Click(C<Button>(frm, "button1"));
                Assert.Equal(new[] { "数据修改失败,请检查数据格式或者数据内容长度!" }, dc.Messages);
            }
            Assert.Equal(0, opDataBase.GetTable("select * from czrz").Rows.Count);
            Assert.Equal("T1", C<TextBox>(frm, "tb_1").Text);
            Assert.Equal("京A12345", C<TextBox>(frm, "tb_2").Text);
        }

        [Fact]
        public void TypingGrossKeepsTare()
        {
            Seed("T1", 1, "01");
            parameter.str_id = "T1";
            Form frm = Harness.Open(f1, "pictureBox11");
            // Typed one digit at a time, as a user would. Gross values such as 3 or 3200 are below
            // the tare of 10000, and the tare must still be 10000 afterwards, giving net 32000 -
            // 10000 = 22000.
            foreach (string s in new[] { "3", "32", "320", "3200", "32000" })
            {
                Type(frm, "tb_8", s);
            }
            Assert.Equal("10000", C<TextBox>(frm, "tb_9").Text);
            Assert.Equal("22000", C<TextBox>(frm, "tb_10").Text);
        }

        [Fact]
        public void ManualEntry()
        {
            Form frm = Harness.Open(f1, "pictureBox12");
            C<DateTimePicker>(frm, "dtp_sdate").Value = new DateTime(2024, 3, 5);
            // The serial is the picked date 20240305 followed by 010001 for the first ticket of
            // that date.
            Assert.Equal("20240305010001", C<TextBox>(frm, "tb_1").Text);

            C<TextBox>(frm, "tb_2").Text = "京B54321";
            Type(frm, "tb_8", "40000");
            Type(frm, "tb_9", "15000");
            // 40000 - 15000 = 25000.
            Assert.Equal("25000", C<TextBox>(frm, "tb_10").Text);
            using (DialogCloser dc = new DialogCloser())
            {
                Harness.Click(C<Button>(frm, "button1"));
                Assert.Equal(new[] { "数据补录成功" }, dc.Messages);
            }
            DataRow r = Saver("20240305010001").Rows[0];
            Assert.Equal("京B54321", r["Platenumber"]);
            Assert.Equal("2024-03-05", r["sDate"]);
            Assert.Equal(25000d, r["Net"]);
            // A manual entry is stored as a finished ticket (cs=1) that is not yet uploaded
            // (Upload 0).
            Assert.Equal(1L, r["cs"]);
            Assert.Equal(0L, r["Upload"]);
            Assert.Equal("01", r["ScaleNumber"]);
            Assert.StartsWith("补录:", opDataBase.GetTable("select 操作 from czrz where 序号='20240305010001'").Rows[0][0].ToString());
            // ready for the next ticket of that date
            Assert.Equal("20240305010002", C<TextBox>(frm, "tb_1").Text);
        }

        [Fact]
        public void PrintAndReprint()
        {
            Seed("T1", 1, "01");
            parameter.str_id = "T1";
            Form frm = Harness.Open(f1, "pictureBox11");
            using (DialogCloser dc = new DialogCloser())
            {
                // button2 saves first, then opens the print form with this ticket's id and its
                // Type as the format.
                Harness.Click(C<Button>(frm, "button2"));
                Assert.Equal(new[] { "数据修改成功" }, dc.Messages);
            }
            frm_main_print pf = Application.OpenForms.OfType<frm_main_print>().Single();
            Assert.Equal("T1", parameter.id);
            Assert.Equal("采购", parameter.main_bd_format);
            pf.Close();

            string printed = null;
            using (DialogCloser dc = new DialogCloser())
            {
                dc.OnDialog = d =>
                {
                    // Reprint opens the ticket picker frm_bd first. T1 is chosen there, and the
                    // print form that follows records parameter.id. Any other dialog records its
                    // Name, so an unexpected dialog fails the final check.
                    if (d is frm_bd)
                    {
                        SelectRow(C<DataGridView>(d, "dv_list"), "T1");
                        Harness.Click(C<Button>(d, "button2"));
                    }
                    else
                    {
                        printed = d is frm_main_print ? parameter.id : d.Name;
                        d.Close();
                    }
                };
                Harness.Click(C<Button>(frm, "button4"));
            }
            Assert.Equal("T1", printed);
        }

        [Fact]
        public void DeleteTicketWithDeleteKey()
        {
            Seed("T2", 0, "01");
            Form frm = Harness.Open(f1, "pictureBox11");
            DataGridView dv = C<DataGridView>(frm, "dv_list");
            SelectRow(dv, "T2");
            using (DialogCloser dc = new DialogCloser())
            {
                Raise(dv, "OnKeyDown", new KeyEventArgs(Keys.Delete));
                // The confirmation is answered with the default before the row is deleted.
                Assert.Equal(new[] { "确定要删除序号为T2的行吗？", "删除成功" }, dc.Messages);
            }
            Assert.Equal(0, Saver("T2").Rows.Count);
        }

        [Fact]
        public void ReinitialiseSerialNumbers()
        {
            Seed("T1", 1, "01");
            Seed("T9", 1, "02");
            Form frm = Harness.Open(f1, "pictureBox11");
            // Set after opening, just before the Enter key that starts the reinitialisation.
            paramaterset.gs_xuhao = "1";
            using (DialogCloser dc = new DialogCloser())
            {
                Raise(C<TextBox>(frm, "tb_1"), "OnKeyPress", new KeyPressEventArgs('\r'));
                Assert.Equal("序号初始化成功，请重新登录！", dc.Messages.Last());
            }
            // Only tickets of scale 01 are removed. T9 on scale 02 stays.
            Assert.Equal(0, Saver("T1").Rows.Count);
            Assert.Equal(1, Saver("T9").Rows.Count);
        }

        [Fact]
        public void RightsAndConfirmations()
        {
            Seed("T1", 1, "01");
            Seed("T2", 0, "01");
            // without rights 20, 30 and 33
            string right = Harness.AllRights.Remove(20, 1).Insert(20, "0").Remove(30, 1).Insert(30, "0").Remove(33, 1).Insert(33, "0");
            Harness.Login(f1, "u1", "张三", right);
            Form frm = Harness.Open(f1, "pictureBox11");
            paramaterset.gs_xuhao = "1";
            Assert.False(C<Button>(frm, "button4").Enabled);
            DataGridView dv = C<DataGridView>(frm, "dv_list");
            using (DialogCloser dc = new DialogCloser())
            {
                SelectRow(dv, "T2");
                Raise(dv, "OnKeyDown", new KeyEventArgs(Keys.Delete));
                Raise(C<TextBox>(frm, "tb_1"), "OnKeyPress", new KeyPressEventArgs('\r'));
                // Without the rights, Delete and Enter do nothing at all, not even ask.
                Assert.Empty(dc.Messages);
            }
            Assert.Equal(2, opDataBase.GetTable("select * from saver").Rows.Count);

            // with the rights, answering No keeps the tickets
            Harness.Login(f1, "Administrator", "超级用户", Harness.AllRights);
            paramaterset.gs_xuhao = "1";
            using (DialogCloser dc = new DialogCloser())
            {
                // With the rights both actions ask. Answering No to both confirmations leaves the
                // two tickets in place.
                dc.Answer = DialogResult.No;
                Raise(dv, "OnKeyDown", new KeyEventArgs(Keys.Delete));
                Raise(C<TextBox>(frm, "tb_1"), "OnKeyPress", new KeyPressEventArgs('\r'));
                Assert.Equal(2, dc.Messages.Count);
            }
            Assert.Equal(2, opDataBase.GetTable("select * from saver").Rows.Count);
        }
    }
}
