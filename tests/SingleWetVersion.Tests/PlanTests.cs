using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using baseclass;
using SingleWetVersion.计划管理;
using Xunit;

namespace SingleWetVersion.Tests
{
    public class PlanTests : IDisposable
    {
        /// <summary>
        /// New plan numbers are the current date plus a four-digit counter, so seeds must use
        /// today's date for the counter to continue from them.
        /// </summary>
        private readonly string day = DateTime.Now.ToString("yyyyMMdd");

        public PlanTests()
        {
            TestDb.Fresh();
        }

        public void Dispose()
        {
            Harness.CloseAll();
        }

        private static void Plan(string id, string rev, double plan, double done, string bz, int state = 0)
        {
            // One value fills both the amount and tonnage columns, so a seed works in either plan
            // mode. The time takes the last digit of the id, so each seeded plan has its own time.
            opDataBase.ExecuteSql("insert into jhdan(计划单号,收货,计划金额,累计金额,计划吨数,累计吨数,日期,时间,备注,state) values(@id,@rev,@jh,@lj,@jh,@lj,@rq,@sj,@bz,@st)",
                TestDb.Ps("@id", id, "@rev", rev, "@jh", plan, "@lj", done, "@rq", "2024-03-05", "@sj", "08:00:0" + id.Last(), "@bz", bz, "@st", state));
        }

        /// <summary>计划管理 from Form1, in amount ("0") or tonnage mode.</summary>
        private static frm_plan Open(string jhtype)
        {
            TestForm1 form1 = Harness.Start();
            paramaterset.gs_jhtype = jhtype;
            return (frm_plan)Harness.Open(form1, "pictureBox8");
        }

        private static DataGridViewRow Row(frm_plan plan, string id)
        {
            return plan.dv_list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["计划单号"].Value.ToString() == id);
        }

        private static void Select(frm_plan plan, string id)
        {
            // The handlers act on the current row, so making a cell current selects the plan.
            plan.dv_list.CurrentCell = Row(plan, id).Cells[0];
        }

        /// <summary>Runs a handler of frm_plan that opens frm_plan_add, doing the steps on the dialog.</summary>
        private static DialogCloser WithPlanAdd(frm_plan plan, string handler, Action<frm_plan_add> steps)
        {
            DialogCloser dc = new DialogCloser();
            Exception error = null;
            // The steps are posted to the dialog's own message loop, so they run once it is
            // showing modally. Close always runs, so the modal call returns even when a step
            // fails.
            dc.OnDialog = f => f.BeginInvoke(new Action(() =>
            {
                try { steps((frm_plan_add)f); }
                catch (Exception ex) { error = ex; }
                f.Close();
            }));
            try
            {
                Harness.Call(plan, handler);
            }
            finally
            {
                dc.Dispose();
            }
            if (error != null)
                throw new Exception(error.Message, error);
            Assert.IsType<frm_plan_add>(dc.Dialogs.Single());
            // frm_plan leaves the dialog to the finalizer, which would run after its owner is gone
            dc.Dialogs.Single().Dispose();
            return dc;
        }

        private static DataRow Jhdan(string id)
        {
            // Rows[0] throws when the plan is not in the table.
            return opDataBase.GetTable("select * from jhdan where 计划单号='" + id + "'").Rows[0];
        }

        private static string[] Log()
        {
            // Each log row as operator:action.
            return opDataBase.GetTable("select 操作员,动作 from jhrizhi").Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]).ToArray();
        }

        [Theory]
        [InlineData("0", "计划金额", "金额")]
        [InlineData("1", "计划吨数", "吨数")]
        public void Add_NewPlanGetsTheDaysNextNumberAndIsLogged(string jhtype, string column, string word)
        {
            Plan(day + "0001", "甲厂", 50, 0, "");
            frm_plan plan = Open(jhtype);

            DialogCloser dc = WithPlanAdd(plan, "bt_add_Click", add =>
            {
                Assert.Equal(day + "0002", add.tb_id.Text);
                add.tb_rev.Text = "乙厂";
                add.tb_sl.Text = "100";
                add.tb_bz.Text = "首批";
                Harness.Call(add, "bt_ok_Click");
            });

            Assert.Equal(new[] { "计划单添加成功！" }, dc.Messages.ToArray());
            DataRow r = Jhdan(day + "0002");
            Assert.Equal(new object[] { "乙厂", 100.0, "首批", 0L }, new[] { r["收货"], r[column], r["备注"], r["state"] });
            // Remaining = planned 100 - accumulated 0 = 100.
            Assert.Equal("100", Row(plan, day + "0002").Cells["剩余量"].Value.ToString());
            // The unit word in the log follows the plan mode.
            Assert.Equal(new[] { "超级用户:添加:计划单号:" + day + "0002,卡号:,类型:,货名:,发货单位:,收货单位:乙厂," + word + ":100,备注:首批" }, Log());
        }

        [Fact]
        public void Modify_OnlyWhileNothingHasAccumulated()
        {
            Plan(day + "0001", "乙厂", 100, 0, "首批");
            Plan(day + "0002", "丙厂", 200, 50, "");
            frm_plan plan = Open("0");

            Select(plan, day + "0002");
            using (DialogCloser dc = new DialogCloser())
            {
                Harness.Call(plan, "bt_mod_Click");
                Assert.Equal(new[] { "计划单已经启用,不能修改!" }, dc.Messages.ToArray());
                Assert.Empty(dc.Dialogs);
            }

            Select(plan, day + "0001");
            DialogCloser dc2 = WithPlanAdd(plan, "bt_mod_Click", add =>
            {
                Assert.Equal("100", add.tb_sl.Text);
                Assert.Equal("首批", add.tb_bz.Text);
                add.tb_rev.Text = "丁厂";
                add.tb_sl.Text = "120";
                Harness.Call(add, "bt_ok_Click");
            });

            Assert.Equal(new[] { "计划单修改成功！" }, dc2.Messages.ToArray());
            Assert.Equal(new object[] { "丁厂", 120.0, "首批" }, new[] { Jhdan(day + "0001")["收货"], Jhdan(day + "0001")["计划金额"], Jhdan(day + "0001")["备注"] });
            Assert.Equal(new[] { "超级用户:修改:收货单位由乙厂修改为丁厂金额由100修改为120" }, Log());
        }

        [Fact]
        public void TopUp_AddsToThePlanAndAppendsTheRemark()
        {
            Plan(day + "0001", "乙厂", 100, 30, "首批");
            frm_plan plan = Open("0");
            // With no row selected the top-up only prompts.
            plan.dv_list.ClearSelection();
            using (DialogCloser dc0 = new DialogCloser())
            {
                Harness.Call(plan, "btn_append_Click");
                Assert.Equal(new[] { "请选择要追加的行" }, dc0.Messages.ToArray());
                Assert.Empty(dc0.Dialogs);
            }
            Select(plan, day + "0001");

            DialogCloser dc = WithPlanAdd(plan, "btn_append_Click", add =>
            {
                Assert.Equal("0", add.tb_sl.Text);
                Assert.True(add.tb_rev.ReadOnly);
                add.tb_sl.Text = "25.5";
                add.tb_bz.Text = "追加";
                Harness.Call(add, "bt_ok_Click");
            });

            Assert.Equal(new[] { "计划单追加成功！" }, dc.Messages.ToArray());
            // 100 + 25.5 = 125.5. The new remark is appended to the old one with no separator.
            Assert.Equal(new object[] { 125.5, "首批追加" }, new[] { Jhdan(day + "0001")["计划金额"], Jhdan(day + "0001")["备注"] });
            // Remaining = 125.5 - 30 accumulated = 95.5.
            Assert.Equal("95.5", Row(plan, day + "0001").Cells["剩余量"].Value.ToString());
            Assert.Equal(new[] { "超级用户:追加:计划单号:" + day + "0001,收货单位:乙厂,金额:25.5," }, Log());
        }

        [Fact]
        public void Save_PlanNotWrittenIsReportedAsFailed()
        {
            Plan(day + "0001", "乙厂", 100, 0, "");
            frm_plan plan = Open("0");

            // another station saves the same plan number while the dialog is open
            DialogCloser dc = WithPlanAdd(plan, "bt_add_Click", add =>
            {
                // The number shown in the dialog is taken before the save, so the insert fails.
                Plan(add.tb_id.Text, "丙厂", 80, 0, "");
                add.tb_rev.Text = "丁厂";
                add.tb_sl.Text = "100";
                Harness.Call(add, "bt_ok_Click");
            });
            Assert.Equal(new[] { "计划单添加失败!" }, dc.Messages.ToArray());

            // the plan is gone from the database while the dialog is open
            Func<string, Action<frm_plan_add>> gone = id => add =>
            {
                opDataBase.ExecuteSql("delete from jhdan where 计划单号=@id", TestDb.Ps("@id", id));
                add.tb_sl.Text = "20";
                Harness.Call(add, "bt_ok_Click");
            };
            Select(plan, day + "0001");
            Assert.Equal(new[] { "计划单修改失败!" }, WithPlanAdd(plan, "bt_mod_Click", gone(day + "0001")).Messages.ToArray());
            Select(plan, day + "0002");
            Assert.Equal(new[] { "计划单追加失败!" }, WithPlanAdd(plan, "btn_append_Click", gone(day + "0002")).Messages.ToArray());
            // No failed save writes a log entry.
            Assert.Empty(Log());
        }

        [Fact]
        public void Suspend_StopsThePlanAndShowsItRed()
        {
            Plan(day + "0001", "乙厂", 100, 30, "首批");
            Plan(day + "0002", "丙厂", 100, 30, "");
            frm_plan plan = Open("0");
            Select(plan, day + "0001");

            using (DialogCloser dc = new DialogCloser())
            {
                Harness.Call(plan, "bt_del_Click");
                Assert.Equal(new[] { "确定要停用计划单号为" + day + "0001 的行吗？", "停用成功!" }, dc.Messages.ToArray());
            }

            Assert.Equal(1L, Jhdan(day + "0001")["state"]);
            Assert.Equal("停用", Row(plan, day + "0001").Cells["状态"].Value);
            Assert.Equal(Color.Red, Row(plan, day + "0001").DefaultCellStyle.ForeColor);
            // Only the stopped plan turns red. The other row is checked through its inherited
            // style.
            Assert.NotEqual(Color.Red, Row(plan, day + "0002").InheritedStyle.ForeColor);
            Assert.Equal(new[] { "超级用户:停用:计划单号" + day + "0001收货单位为乙厂金额为100备注为首批" }, Log());
        }

        [Fact]
        public void Enable_ReopensAStoppedPlan()
        {
            Plan(day + "0001", "乙厂", 100, 30, "", 1);
            // Opened in tonnage mode, so the log says 吨数.
            frm_plan plan = Open("1");
            Select(plan, day + "0001");

            using (DialogCloser dc = new DialogCloser())
            {
                Harness.Call(plan, "button1_Click");
                Assert.Equal(new[] { "确定要启用计划单号为" + day + "0001 的行吗？", "启用成功!" }, dc.Messages.ToArray());
            }

            Assert.Equal(0L, Jhdan(day + "0001")["state"]);
            Assert.Equal("正常", Row(plan, day + "0001").Cells["状态"].Value);
            Assert.Equal(new[] { "超级用户:启用:计划单号" + day + "0001收货单位为乙厂吨数为100" }, Log());
        }

        [Fact]
        public void Settle_FixesTheRestAsSettledAndStopsThePlan()
        {
            Plan(day + "0001", "乙厂", 1000, 650.5, "");
            frm_plan plan = Open("0");
            Select(plan, day + "0001");

            using (DialogCloser dc = new DialogCloser())
            {
                Harness.Call(plan, "btn_jiesuan_Click");
                Assert.Equal(new[] { "确定要结算计划单号为" + day + "0001 的行吗？", "结算成功!" }, dc.Messages.ToArray());
            }

            // Settled = planned 1000 - accumulated 650.5 = 349.5. Settling also stops the plan.
            Assert.Equal(new object[] { 349.5, 1L }, new[] { Jhdan(day + "0001")["结算金额"], Jhdan(day + "0001")["state"] });
            Assert.Equal("0", Row(plan, day + "0001").Cells["剩余量"].Value.ToString());
            Assert.Equal(new[] { "超级用户:结算:计划单号" + day + "0001收货单位为乙厂金额为1000" }, Log());
        }

        [Fact]
        public void Filter_ByConsignee()
        {
            Plan(day + "0001", "乙厂", 100, 0, "");
            Plan(day + "0002", "丙厂", 100, 0, "");
            Plan(day + "0003", "丙厂二分厂", 100, 0, "");
            frm_plan plan = Open("0");

            plan.textBox1.Text = "丙厂";
            // Matching is by substring, so 丙厂 also finds 丙厂二分厂. The ids are sorted so the check
            // does not depend on grid order.
            Assert.Equal(new[] { day + "0002", day + "0003" }, plan.dv_list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["计划单号"].Value.ToString()).OrderBy(x => x).ToArray());
            plan.textBox1.Text = "";
            Assert.Equal(3, plan.dv_list.Rows.Count);
        }
    }
}

namespace SingleWetVersion.Tests
{
    public class JiesuanTests : IDisposable
    {
        public JiesuanTests()
        {
            TestDb.Fresh();
            // Three unsettled tickets on scale 01 and one on 02. Only the scale-01 tickets are
            // listed, newest id first.
            Ticket("0100001", "01", "乙厂", 100);
            Ticket("0100002", "01", "乙厂", 50.5);
            Ticket("0100003", "01", "丁厂", 30);
            Ticket("0200001", "02", "乙厂", 70);
        }

        public void Dispose()
        {
            Harness.CloseAll();
        }

        private static void Ticket(string id, string taihao, string consignee, double amount)
        {
            opDataBase.ExecuteSql("insert into saver(id,cs,S2,PayAmount,ScaleNumber,Consignor,Consignee,S17,Net) values(@id,1,'未结算',0,@taihao,'甲矿',@consignee,@amount,@amount)",
                TestDb.Ps("@id", id, "@taihao", taihao, "@consignee", consignee, "@amount", amount));
        }

        /// <summary>货款结算 from Form1.</summary>
        private static frm_jiesuan Open()
        {
            return (frm_jiesuan)Harness.Open(Harness.Start(), "pictureBox9");
        }

        private static string[] Items(System.Collections.IList items)
        {
            return items.Cast<object>().Select(x => x.ToString()).ToArray();
        }

        private static string[] Ids(DataGridView dv)
        {
            return dv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["序号"].Value.ToString()).OrderBy(x => x).ToArray();
        }

        /// <summary>Picks a consignee, then moves the tickets to the chosen list one by one.</summary>
        private static void Choose(frm_jiesuan frm, string consignee, params string[] ids)
        {
            // radioButton2 chooses selection by consignee. The combo text then limits the
            // candidate list before the tickets are moved.
            Harness.Get<RadioButton>(frm, "radioButton2").Checked = true;
            Harness.Get<ComboBox>(frm, "cbx_sf").Text = consignee;
            foreach (string id in ids)
            {
                Harness.Get<ListBox>(frm, "lb_s").SelectedItem = id;
                Harness.Call(frm, "btn_add_Click");
            }
        }

        [Fact]
        public void Settle_ChosenTicketIsMarkedSettled()
        {
            frm_jiesuan frm = Open();
            Assert.Equal(new[] { "0100003", "0100002", "0100001" }, Items(Harness.Get<ListBox>(frm, "lb_s").Items));

            Choose(frm, "乙厂", "0100001", "0100002");
            Assert.Equal(new[] { "乙厂", "丁厂" }, Items(Harness.Get<ComboBox>(frm, "cbx_sf").Items).OrderByDescending(x => x).ToArray());
            // Both 乙厂 tickets were moved, and the 丁厂 ticket is outside the chosen consignee.
            Assert.Empty(Harness.Get<ListBox>(frm, "lb_s").Items);
            // 100 + 50.5 = 150.5.
            Assert.Equal("150.5", Harness.Get<TextBox>(frm, "textBox2").Text);
            Assert.Equal(new[] { "0100001", "0100002" }, Ids(frm.dataGridView1));

            // Only the ticket selected in the chosen list is settled. The other chosen ticket
            // stays 未结算.
            Harness.Get<ListBox>(frm, "lb_t").SelectedItem = "0100001";
            using (DialogCloser dc = new DialogCloser())
            {
                Harness.Call(frm, "button1_Click");
                Assert.Equal(new[] { "请再次确认结算信息", "结算成功" }, dc.Messages.ToArray());
            }

            DataTable dt = opDataBase.GetTable("select id,S2,PayAmount from saver where ScaleNumber='01' order by id");
            Assert.Equal(new[] { "0100001:已结算:1", "0100002:未结算:0", "0100003:未结算:0" }, dt.Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1] + ":" + r[2]).ToArray());
            Assert.Equal("已结算", frm.dv_list.Rows[0].Cells["结算状态"].Value);
        }

        [Fact]
        public void Print_ShowsTheChosenTicketsDetail()
        {
            frm_jiesuan frm = Open();
            Choose(frm, "乙厂", "0100001", "0100002");

            string text = null;
            using (DialogCloser dc = new DialogCloser())
            {
                dc.OnDialog = f =>
                {
                    // The preview text is read from the dialog's first control. Every dialog is
                    // closed so the print call returns.
                    if (f.Text == "打印预览")
                        text = f.Controls[0].Text;
                    f.Close();
                };
                Harness.Call(frm, "button3_Click");
                Assert.Contains(dc.Dialogs, f => f.Text == "打印预览");
            }

            Assert.Equal("批量结算", parameter.printstate);
            string[] lines = text.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(paramaterset.gs_mainbt, lines[0]);
            // The first line is the title. The line after it is skipped, and each remaining line
            // starts with a ticket id before the first tab.
            Assert.Equal(new[] { "0100001", "0100002" }, lines.Skip(2).Select(l => l.Split('\t')[0]).OrderBy(x => x).ToArray());
        }
    }
}
