using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using baseclass;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using SingleWetVersion.datareport;
using SingleWetVersion.决策管理;
using Xunit;

namespace SingleWetVersion.Tests
{
    /// <summary>
    /// Each test starts from a fresh database holding six tickets, then opens the main form on top
    /// of it.
    /// </summary>
    public class ReportTests : IDisposable
    {
        private readonly TestForm1 form1;
        private readonly DialogCloser dc = new DialogCloser();

        public ReportTests()
        {
            TestDb.Fresh();
            // Four complete tickets fall on 2024-03-05 or later in March, and one falls in May.
            // Every Ticket call sets Gross to net + 10 and Tare to 10.
            Ticket("1", "2024-03-05", "煤", "甲公司", 20, 200, 1);
            Ticket("2", "2024-03-05", "煤", "甲公司", 30, 300, 1);
            Ticket("3", "2024-03-05", "沙", "乙公司", 5, 50, 1);
            Ticket("4", "2024-03-20", "煤", "甲公司", 100, 1000, 1);
            Ticket("5", "2024-05-10", "沙", "乙公司", 7, 70, 1);
            // This ticket has cs = 0. Its 999 never appears in any expected total, so only tickets
            // with cs = 1 are summed.
            Ticket("6", "2024-03-05", "煤", "甲公司", 999, 9990, 0);
            form1 = Harness.Start();
        }

        public void Dispose()
        {
            dc.Dispose();
            Harness.CloseAll();
        }

        /// <summary>
        /// Balance is stored equal to net, so the 结算重量 column matches 净重 in the printed report.
        /// </summary>
        private static void Ticket(string id, string date, string cargo, string consignee, double net, double amount, int cs)
        {
            opDataBase.ExecuteSql("insert into saver (id,sDate,sTime,Cargoname,Consignee,Gross,Tare,Net,Balance,Amount,cs) values (@id,@sDate,@sTime,@Cargoname,@Consignee,@Gross,@Tare,@Net,@Balance,@Amount,@cs)",
                TestDb.Ps("@id", id, "@sDate", date, "@sTime", "10:00:00", "@Cargoname", cargo, "@Consignee", consignee,
                    "@Gross", net + 10, "@Tare", 10.0, "@Net", net, "@Balance", net, "@Amount", amount, "@cs", cs));
        }

        /// <summary>Opens the summary form by its launcher, sets the start date, and totals.</summary>
        private frm_hzreportNew Summary(string launcher, DateTime ks, Action<frm_hzreportNew> steps = null)
        {
            // The steps run after the start date is set and before the totals are built. This lets
            // a caller change the end date, the grouping fields or the conditions first.
            frm_hzreportNew hz = (frm_hzreportNew)Harness.Open(form1, launcher);
            Harness.Get<DateTimePicker>(hz, "dtp_ks").Value = ks;
            if (steps != null)
                steps(hz);
            Harness.Call(hz, "btn_ok_Click");
            return hz;
        }

        /// <summary>The grid's rows as "field,...=净重/车数".</summary>
        private static string[] Rows(frm_hzreportNew hz, int fields)
        {
            DataTable dt = (DataTable)Harness.Get<DataGridView>(hz, "dv_list").DataSource;
            // Rows are sorted, so the assertions do not depend on grid order. The totals row has
            // an empty second field, e.g. "合计,=55/3".
            return dt.Rows.Cast<DataRow>()
                .Select(r => string.Join(",", Enumerable.Range(0, fields).Select(i => r[i].ToString())) + "=" + r["净重"] + "/" + r["车数"])
                .OrderBy(s => s).ToArray();
        }

        [Fact]
        public void DaySummary_GroupsByTheConfiguredFieldsWithTotalsRow()
        {
            // Ticket 1 is marked 已结算, and the 甲公司 total still includes its 20. Setting S2 to this
            // value does not drop a ticket from the summary.
            opDataBase.ExecuteSql("update saver set S2=@S2 where id=@id", TestDb.Ps("@S2", "已结算", "@id", "1"));
            frm_hzreportNew hz = Summary("pictureBox3", new DateTime(2024, 3, 5));

            // These are the default grouping fields, in this order.
            Assert.Equal(new[] { "收货单位", "货名" }, Harness.Get<ListBox>(hz, "lb_t").Items.Cast<string>());
            // On 03-05 the 煤 tickets give 20 + 30 = 50 over 2 trucks and the 沙 ticket gives 5, so
            // the total is 55/3.
            Assert.Equal(new[] { "乙公司,沙=5/1", "合计,=55/3", "甲公司,煤=50/2" }, Rows(hz, 2));
        }

        [Fact]
        public void MonthQuarterAndRangeSummaries_TakeTheirDates()
        {
            // The month launcher moves any start date to the whole month. Starting from 03-17
            // gives 03-01 to 03-31, which adds the 100 from 03-20 to give 150/3.
            frm_hzreportNew hz = Summary("pictureBox4", new DateTime(2024, 3, 17));
            Assert.Equal("2024-03-01", Harness.Get<DateTimePicker>(hz, "dtp_ks").Value.ToString("yyyy-MM-dd"));
            Assert.Equal("2024-03-31", Harness.Get<DateTimePicker>(hz, "dtp_zz").Value.ToString("yyyy-MM-dd"));
            Assert.Equal(new[] { "乙公司,沙=5/1", "合计,=155/4", "甲公司,煤=150/3" }, Rows(hz, 2));

            // Choosing radioButton2 gives the range ending 06-30. Only the 05-10 ticket falls in
            // it.
            hz = Summary("pictureBox5", new DateTime(2024, 1, 1), f => Harness.Get<RadioButton>(f, "radioButton2").Checked = true);
            Assert.Equal("2024-06-30", Harness.Get<DateTimePicker>(hz, "dtp_zz").Value.ToString("yyyy-MM-dd"));
            Assert.Equal(new[] { "乙公司,沙=7/1", "合计,=7/1" }, Rows(hz, 2));

            // Both ends of the range are inclusive: the 03-20 ticket and the 05-10 ticket are each
            // counted.
            hz = Summary("pictureBox6", new DateTime(2024, 3, 20), f => Harness.Get<DateTimePicker>(f, "dtp_zz").Value = new DateTime(2024, 5, 10));
            Assert.Equal(new[] { "乙公司,沙=7/1", "合计,=107/2", "甲公司,煤=100/1" }, Rows(hz, 2));
        }

        [Fact]
        public void RangeSummary_ByOneFieldWithACondition()
        {
            // Removing 收货单位 leaves 货名 as the only grouping field. The condition 货名 等于 煤 then keeps
            // 20 + 30 + 100 = 150 over 3 trucks.
            frm_hzreportNew hz = Summary("pictureBox6", new DateTime(2024, 3, 1), f =>
            {
                Harness.Get<DateTimePicker>(f, "dtp_zz").Value = new DateTime(2024, 5, 31);
                ListBox lb_t = Harness.Get<ListBox>(f, "lb_t");
                lb_t.SelectedItem = "收货单位";
                Harness.Call(f, "btn_sub_Click");
                Harness.Get<ComboBox>(f, "cbx_field1").SelectedItem = "货名";
                Harness.Get<ComboBox>(f, "cbx_cond1").SelectedItem = "等于";
                Harness.Get<TextBox>(f, "tb_values1").Text = "煤";
            });

            Assert.Equal(new[] { "合计=150/3", "煤=150/3" }, Rows(hz, 1));
        }

        [Fact]
        public void PrintSummary_ReportShowsTitleDatesColumnTitlesAndRows()
        {
            frm_hzreportNew hz = Summary("pictureBox3", new DateTime(2024, 3, 5));
            string text = null;
            // The report dialog's first control holds the whole printed text.
            dc.OnDialog = f =>
            {
                text = f.Controls[0].Text;
                f.Close();
            };

            Harness.Call(hz, "btn_print_Click");

            // Expected lines: title, the day's first and last second, and the header with a
            // trailing tab. The group rows follow without the totals row, then an empty last line.
            // 甲公司's gross is 30 + 40 = 70 and its tare is 10 + 10 = 20.
            Assert.Equal(string.Join("\r\n", paramaterset.gs_mainbt + "数据汇总表", "2024-03-05 00:00:00", "2024-03-05 23:59:59",
                "收货单位\t货名\t毛重\t皮重\t净重\t结算重量\t金额\t车数\t", "乙公司\t沙\t15\t10\t5\t5\t50\t1", "甲公司\t煤\t70\t20\t50\t50\t500\t2", ""), text);
            // After printing, parameter.str_query must be empty.
            Assert.Equal("", parameter.str_query);
        }

        [Fact]
        public void PrintAfterAQueryWithoutRows_IsRefusedAndTheNextQueryPrintsItsFields()
        {
            frm_hzreportNew hz = Summary("pictureBox3", new DateTime(2024, 3, 5));
            // No tickets fall on 03-06, so this query finds no rows. Printing is then refused with
            // a message and no report dialog opens.
            Harness.Get<DateTimePicker>(hz, "dtp_ks").Value = new DateTime(2024, 3, 6);
            Harness.Call(hz, "btn_ok_Click");
            Harness.Call(hz, "btn_print_Click");
            Assert.Equal(new[] { "没有查询到信息!", "没有要打印的行" }, dc.Messages);
            Assert.Empty(dc.Dialogs);

            string text = null;
            dc.OnDialog = f =>
            {
                text = f.Controls[0].Text;
                f.Close();
            };
            Harness.Get<DateTimePicker>(hz, "dtp_ks").Value = new DateTime(2024, 3, 5);
            Harness.Call(hz, "btn_ok_Click");
            Harness.Call(hz, "btn_print_Click");
            // The fourth line is the header again, so the empty query leaves nothing behind that
            // affects the next print.
            Assert.Equal("收货单位\t货名\t毛重\t皮重\t净重\t结算重量\t金额\t车数\t", text.Split(new[] { "\r\n" }, StringSplitOptions.None)[3]);
        }

        [Fact]
        public void ExportSummary_WritesAnXlsWithTheGridRows()
        {
            frm_hzreportNew hz = Summary("pictureBox3", new DateTime(2024, 3, 5));
            string dir = Path.Combine(Path.GetTempPath(), "swv_export");
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "2024-03-05汇总报表.xls");
            // The old file is deleted, so the sheet read below is the one this export wrote. The
            // name is the start date followed by 汇总报表.xls.
            File.Delete(file);
            Harness.Get<SaveFileDialog>(hz, "sfd_file").InitialDirectory = dir;
            // BeginInvoke delays the click until the save dialog has finished showing. The button
            // is found by its text "Save".
            dc.OnDialog = f => f.BeginInvoke(new Action(() => f.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick()));

            Harness.Call(hz, "btn_output_Click");

            Assert.Equal(new[] { "导出成功" }, dc.Messages);
            DataTable dt = (DataTable)Harness.Get<DataGridView>(hz, "dv_list").DataSource;
            ISheet sheet;
            using (FileStream fs = File.OpenRead(file))
                sheet = new HSSFWorkbook(fs).GetSheetAt(0);
            Assert.Equal(dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName), sheet.GetRow(0).Cells.Select(c => c.StringCellValue));
            // LastRowNum is zero-based and row 0 holds the headers, so it equals the number of
            // data rows.
            Assert.Equal(dt.Rows.Count, sheet.LastRowNum);
            for (int i = 0; i < dt.Rows.Count; i++)
                Assert.Equal(dt.Rows[i].ItemArray.Select(v => v.ToString()), sheet.GetRow(i + 1).Cells.Select(c => c.ToString()));
        }

        [Fact]
        public void DecisionAnalysis_TotalsPerValueInGridAndChart()
        {
            frm_allp allp = (frm_allp)Harness.Open(form1, "pictureBox7");
            Harness.Get<DateTimePicker>(allp, "dtp_ks").Value = new DateTime(2024, 3, 1);
            Harness.Get<DateTimePicker>(allp, "dtp_zz").Value = new DateTime(2024, 5, 31);
            Harness.Get<ListBox>(allp, "lb_s").SelectedItem = "货名";
            Harness.Call(allp, "btn_add_Click");
            Harness.Get<CheckBox>(allp, "chb_2").Checked = true;
            Harness.Get<ComboBox>(allp, "cbx_pt").SelectedItem = "连线图";
            frm_allpbar bar = null;
            Bitmap bmp = null;
            dc.OnDialog = f =>
            {
                bar = (frm_allpbar)f;
                bmp = new Bitmap(bar.Width, bar.Height);
                bar.DrawToBitmap(bmp, new Rectangle(0, 0, bar.Width, bar.Height));
                f.Close();
            };

            Harness.Call(allp, "btn_find_Click");

            // Expected totals: 沙 is 5 + 7 = 12 over 2 trucks, and 煤 is 20 + 30 + 100 = 150 over 3
            // trucks. Each amount is ten times its weight.
            Assert.Equal(new[] { "沙=12/120/2", "煤=150/1500/3" }, allp.dv_list.Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells[0].Value + "=" + r.Cells["净重"].Value + "/" + r.Cells["金额"].Value + "/" + r.Cells["车数"].Value).OrderBy(s => s));
            // The chart form is given the same table instance as the analysis form.
            Assert.Same(allp.ldt_data, bar.ldt_data);
            Assert.Equal(new[] { "2024-03-01 至 2024-05-31", "jz", "je", "", "连线图" }, new[] { bar.ls_rq, bar.ls_jz, bar.ls_je, bar.ls_cs, bar.ls_pt });
            // At least one OrangeRed pixel must appear anywhere in the rendered chart form.
            Assert.Contains(Enumerable.Range(0, bmp.Width).SelectMany(x => Enumerable.Range(0, bmp.Height).Select(y => bmp.GetPixel(x, y).ToArgb())), c => c == Color.OrangeRed.ToArgb());
        }

        [Fact]
        public void DecisionAnalysis_FieldRenamedSinceChosen_AsksToChooseAgain()
        {
            frm_allp allp = (frm_allp)Harness.Open(form1, "pictureBox7");
            Harness.Get<ListBox>(allp, "lb_s").SelectedItem = "货名";
            Harness.Call(allp, "btn_add_Click");
            // the field chooser renames 货名 while the form stays open
            TestDb.SetIni("Fields", "3", "Cargoname,品名,0,0,16777215");
            try
            {
                // init_inidoc reloads the field names, while the form keeps the 货名 chosen earlier.
                form1.init_inidoc();
                Harness.Call(allp, "btn_find_Click");
            }
            finally
            {
                TestDb.SetIni("Fields", "3", "Cargoname,货名,0,0,16777215");
            }

            Assert.Equal(new[] { "所选的字段与原字段不一致，请重新选择" }, dc.Messages);
            Assert.Empty(dc.Dialogs);
        }
    }
}
