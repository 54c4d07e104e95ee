using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using baseclass;
using Xunit;

namespace SingleWetVersion.Tests
{
    public class BaseDataTests
    {
        /// <summary>
        /// Add, modify and delete in the type list rewrite this file, so the test saves it and
        /// writes it back in finally.
        /// </summary>
        private static readonly string PaperXml = Application.StartupPath + "/userpaper.xml";

        /// <summary>
        /// Runs open(); the dialog it opens runs the first step, each dialog opened from there
        /// (frm_base_add, ...) the next one. A dialog still open after its step is closed.
        /// </summary>
        private static DialogCloser Steps(Action open, params Action<Form>[] steps)
        {
            DialogCloser dc = new DialogCloser();
            Queue<Action<Form>> q = new Queue<Action<Form>>(steps);
            Exception error = null;
            dc.OnDialog = f =>
            {
                // Steps are taken in the order the dialogs open. A dialog with none left is only
                // closed.
                Action<Form> step = q.Count > 0 ? q.Dequeue() : null;
                f.BeginInvoke(new Action(() =>
                {
                    try { if (step != null) step(f); }
                    catch (Exception ex) { error = error ?? ex; }
                    // The step may already have closed the dialog, for example when a successful
                    // save closes it.
                    if (!f.IsDisposed && f.Visible) f.Close();
                }));
            };
            try
            {
                open();
            }
            finally
            {
                dc.Dispose();
            }
            if (error != null)
                throw new Exception(error.Message, error);
            return dc;
        }

        /// <summary>Clicks a Form1 launcher of a dialog and runs the steps (see Steps).</summary>
        private static DialogCloser Run(string launcher, string right, params Action<Form>[] steps)
        {
            TestForm1 form1 = Harness.Start(right: right);
            try
            {
                return Steps(() => Harness.Open(form1, launcher), steps);
            }
            finally
            {
                Harness.CloseAll();
            }
        }

        private static T C<T>(Form f, string name) where T : Control
        {
            // Searches nested controls. Single throws when the name is missing or found twice.
            return (T)f.Controls.Find(name, true).Single();
        }

        private static string[] Rows(Form f)
        {
            // One string per grid row, its cells joined by "|", e.g. "华能电厂|12.5|HNDC". A cell
            // whose value is null makes ToString throw.
            return C<DataGridView>(f, "dv_list").Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value.ToString()))).ToArray();
        }

        private static void Select(Form f, int row)
        {
            DataGridView dv = C<DataGridView>(f, "dv_list");
            dv.CurrentCell = dv.Rows[row].Cells[0];
            dv.Rows[row].Selected = true;
        }

        private static string Cizu(string kind)
        {
            DataTable dt = opDataBase.GetTable("select cczz,pinyin,by1 from cizu where bbzz=@bbzz order by cczz", TestDb.Ps("@bbzz", kind));
            // Rows of one kind ordered by name, each "cczz|pinyin|by1", joined by ";". No rows
            // gives "".
            return string.Join(";", dt.Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1] + "|" + r[2]));
        }

        [Fact]
        public void TypeList_AddSearchModifyDelete_FollowedInUserpaperXml()
        {
            TestDb.Fresh();
            string paper = File.ReadAllText(PaperXml);
            try
            {
                DialogCloser dc = Run("pictureBox21", Harness.AllRights, frm =>
                {
                    Assert.Equal("类型管理", frm.Text);
                    Harness.Call(frm, "bt_add_Click");
                    // The code "MT" comes from the name typed in the add dialog. by1 stays empty
                    // for types.
                    Assert.Equal("煤炭|MT|", Cizu("l"));
                    Assert.Contains("<煤炭>待选格式</煤炭>", File.ReadAllText(PaperXml));

                    // Typing in the search box filters the grid at once. "m" matches the code MT.
                    C<TextBox>(frm, "textBox1").Text = "m";
                    Assert.Equal(new[] { "煤炭|MT" }, Rows(frm));
                    Select(frm, 0);
                    Harness.Call(frm, "bt_mod_Click");
                    Assert.Equal("原煤|YM|", Cizu("l"));
                    Assert.Contains("<原煤>待选格式</原煤>", File.ReadAllText(PaperXml));

                    C<TextBox>(frm, "textBox1").Text = "";
                    Select(frm, 0);
                    Harness.Call(frm, "bt_del_Click");
                    Assert.Equal("", Cizu("l"));
                    Assert.DoesNotContain("原煤", File.ReadAllText(PaperXml));
                }, add =>
                {
                    Assert.Equal("类型信息添加", add.Text);
                    C<TextBox>(add, "tb_txt").Text = "煤炭";
                    Assert.Equal("MT", C<TextBox>(add, "tb_code").Text);
                    Harness.Call(add, "button1_Click");
                }, mod =>
                {
                    Assert.Equal("煤炭", C<TextBox>(mod, "tb_txt").Text);
                    C<TextBox>(mod, "tb_txt").Text = "原煤";
                    Harness.Call(mod, "button1_Click");
                });
                Assert.Equal(new[] { "添加成功", "修改成功", "确定要删除:原煤 的行吗？", "删除成功" }, dc.Messages);
            }
            finally
            {
                File.WriteAllText(PaperXml, paper);
            }
        }

        [Fact]
        public void ConsignorList_KeepsRate_RefusesDuplicateEmptyNameAndBadRate()
        {
            TestDb.Fresh();
            DialogCloser dc = Run("pictureBox18", Harness.AllRights, frm =>
            {
                // Turning freight on shows the rate box in the add dialog (label "运价", textBox1).
                paramaterset.gs_yunfei = "1";
                // Four clicks open four dialogs: a valid add, a duplicate name, an empty name and
                // a rate that is not a number.
                Harness.Call(frm, "bt_add_Click");
                Harness.Call(frm, "bt_add_Click");
                Harness.Call(frm, "bt_add_Click");
                Harness.Call(frm, "bt_add_Click");
                Assert.Equal("华能电厂|HNDC|12.5", Cizu("f"));
                // The grid shows name|rate|code, while Cizu gives name|code|rate for the same row.
                Assert.Equal(new[] { "华能电厂|12.5|HNDC" }, Rows(frm));
            }, add =>
            {
                Assert.Equal("运价", C<Label>(add, "label3").Text);
                Assert.True(C<TextBox>(add, "textBox1").Visible);
                C<TextBox>(add, "tb_txt").Text = "华能电厂";
                C<TextBox>(add, "textBox1").Text = "12.5";
                Harness.Call(add, "button1_Click");
            }, again =>
            {
                C<TextBox>(again, "tb_txt").Text = "华能电厂";
                Harness.Call(again, "button1_Click");
            }, empty =>
            {
                Harness.Call(empty, "button1_Click");
            }, badRate =>
            {
                C<TextBox>(badRate, "tb_txt").Text = "大唐电厂";
                C<TextBox>(badRate, "textBox1").Text = "十二";
                Harness.Call(badRate, "button1_Click");
            });
            Assert.Equal(new[] { "添加成功", "发货单位信息已存在，不能重复添加", "发货单位信息不能为空" }, dc.Messages.Take(3));
            // Only the start is fixed, because the rest of the message is the error text.
            Assert.StartsWith("保存失败:", dc.Messages.Last());
        }

        [Fact]
        public void GoodsList_ReadOnly_RowOfKindStartingWithHModifiedAndDeleted()
        {
            TestDb.Fresh();
            // The kind "h1" is listed by the goods screen because it starts with h.
            opDataBase.ExecuteSql("insert into cizu(cczz,bbzz,pinyin,by1) values('原煤','h1','YM',1.2)", null);
            DialogCloser dc = Run("pictureBox20", Harness.AllRights, frm =>
            {
                Assert.Equal(new[] { "原煤|1.2|YM" }, Rows(frm));
                Select(frm, 0);
                // what F2 or a typed key does
                C<DataGridView>(frm, "dv_list").BeginEdit(true);
                // The grid stays out of edit mode, so changes go only through the modify dialog.
                Assert.False(C<DataGridView>(frm, "dv_list").IsCurrentCellInEditMode);
                Harness.Call(frm, "bt_mod_Click");
                Assert.Equal("精煤|JM|1.3", Cizu("h1"));
                Select(frm, 0);
                Harness.Call(frm, "bt_del_Click");
                Assert.Equal("", Cizu("h1"));
            }, mod =>
            {
                C<TextBox>(mod, "tb_txt").Text = "精煤";
                C<TextBox>(mod, "textBox1").Text = "1.3";
                Harness.Call(mod, "button1_Click");
            });
            Assert.Equal(new[] { "修改成功", "确定要删除:精煤 的行吗？", "删除成功" }, dc.Messages);
        }

        [Fact]
        public void WeighFeeBand_AddedAsMinMax_GivesWeighingFee()
        {
            TestDb.Fresh();
            DialogCloser dc = Run("pictureBox23", Harness.AllRights, frm =>
            {
                Assert.False(C<Button>(frm, "bt_mod").Enabled);
                Harness.Call(frm, "bt_add_Click");
                // The band is shown as "min-max|fee".
                Assert.Equal(new[] { "0-20|15" }, Rows(frm));
            }, add =>
            {
                C<TextBox>(add, "tb_1").Text = "0";
                C<TextBox>(add, "tb_2").Text = "20";
                C<TextBox>(add, "tb_3").Text = "15";
                Harness.Call(add, "button1_Click");
            });
            Assert.Equal(new[] { "添加成功" }, dc.Messages);

            TestForm1 f1 = Harness.Start();
            try
            {
                Form w = Harness.Open(f1, "pictureBox1");
                // The weighing fee is turned on after the screen opens. set_value then reads it
                // for the gross in tb_8.
                paramaterset.gs_guobangfei = "1";
                Harness.Get<TextBox>(w, "tb_8").Text = "15000";
                Harness.Call(w, "set_value");
                // A gross of 15000 is expected to give the fee 15 from the 0-20 band just added.
                Assert.Equal("15", Harness.Get<TextBox>(w, "tb_34").Text);
            }
            finally
            {
                Harness.CloseAll();
            }
        }

        [Fact]
        public void Plates_KeyboardAddSearchModifyDelete()
        {
            TestDb.Fresh();
            DialogCloser dc = Run("pictureBox39", Harness.AllRights, frm =>
            {
                // Modify stays disabled while nothing is selected.
                Assert.False(C<Button>(frm, "button6").Enabled);
                // the first key must be a province; an eighth character is refused
                foreach (string key in new[] { "btn_1", "button16", "button42", "btn_1", "btn_2", "btn_3", "btn_4", "btn_5", "btn_6" })
                    Harness.Click(C<Button>(frm, key));
                Assert.Equal("鲁A12345", C<TextBox>(frm, "tb_ch").Text);
                // The second click tries the same plate again and gets the duplicate message.
                Harness.Call(frm, "button2_Click");
                Harness.Call(frm, "button2_Click");
                C<TextBox>(frm, "tb_py").Text = "A123";
                Assert.Equal(new[] { "鲁A12345|15.5" }, Rows(frm));
                Select(frm, 0);
                Harness.Call(frm, "button3_Click");
                Assert.Equal(16.0, opDataBase.GetTable("select ppzz from pz where cchh='鲁A12345'").Rows[0][0]);
                Select(frm, 0);
                Harness.Call(frm, "button4_Click");
                Assert.Equal(0, opDataBase.GetTable("select * from pz").Rows.Count);
            }, add =>
            {
                Assert.Equal("鲁A12345", C<TextBox>(add, "tb_1").Text);
                C<TextBox>(add, "tb_2").Text = "15.5";
                Harness.Call(add, "button1_Click");
            }, again =>
            {
                Harness.Call(again, "button1_Click");
            }, mod =>
            {
                Assert.Equal("15.5", C<TextBox>(mod, "tb_2").Text);
                C<TextBox>(mod, "tb_2").Text = "16";
                Harness.Call(mod, "button1_Click");
            });
            Assert.Equal(new[] { "车号信息超出范围", "添加成功", "车号已存在，不能重复添加", "修改成功", "确定要删除车牌号为:鲁A12345 的行吗？", "删除成功" }, dc.Messages);
        }

        [Fact]
        public void BaseData_WithoutRights19And20_CannotBeChanged()
        {
            // Clears rights 19 and 20 (zero-based) and keeps the rest. The string must be at least
            // 21 characters long.
            string right = Harness.AllRights.Substring(0, 19) + "00" + Harness.AllRights.Substring(21);
            Run("pictureBox17", right, frm =>
            {
                Assert.False(C<Button>(frm, "bt_add").Enabled);
                Assert.False(C<Button>(frm, "bt_mod").Enabled);
                Assert.False(C<Button>(frm, "bt_del").Enabled);
            });
            Run("pictureBox39", right, frm => Assert.False(C<Panel>(frm, "panel2").Enabled));
        }

        [Fact]
        public void Pickers_ReturnCargoAndPlateWithTareToWeighingScreen()
        {
            TestDb.Fresh();
            opDataBase.ExecuteSql("insert into cizu(cczz,bbzz,pinyin,by1) values('原煤','h','YM',1.2)", null);
            opDataBase.ExecuteSql("insert into pz(cchh,ppzz) values('鲁A12345',15.5)", null);
            TestForm1 f1 = Harness.Start();
            try
            {
                Form w = Harness.Open(f1, "pictureBox1");
                Steps(() => Harness.Call(w, "tb_hname_DoubleClick"), frm =>
                {
                    C<TextBox>(frm, "textBox1").Text = "ym";
                    // Return in the search box takes the matching goods into the weighing screen's
                    // tb_3.
                    Harness.Call(frm, "textBox1_KeyDown", null, new KeyEventArgs(Keys.Return));
                });
                Assert.Equal("原煤", Harness.Get<TextBox>(w, "tb_3").Text);

                Steps(() => Harness.Call(w, "tb_carid_DoubleClick"), frm =>
                {
                    C<TextBox>(frm, "tb_py").Text = "A123";
                    Harness.Call(frm, "tb_py_KeyDown", null, new KeyEventArgs(Keys.Enter));
                });
                Assert.Equal("鲁A12345", Harness.Get<TextBox>(w, "tb_2").Text);
                // The plate picker fills the tare from pz as well as the plate.
                Assert.Equal("15.5", Harness.Get<TextBox>(w, "tb_9").Text);
            }
            finally
            {
                Harness.CloseAll();
            }
        }

        [Fact]
        public void UnloadFeeCode_PickedPriceGivesUnloadFee()
        {
            TestDb.Fresh();
            TestForm1 f1 = Harness.Start();
            try
            {
                Form w = Harness.Open(f1, "pictureBox1");
                paramaterset.gs_xiefei = "1";
                // Gross 30000 and tare 10000 give a net of 20000. With price 5 the fee expected is
                // 100.
                Harness.Get<TextBox>(w, "tb_8").Text = "30000";
                Harness.Get<TextBox>(w, "tb_9").Text = "10000";
                Steps(() => Harness.Call(w, "tb_32_DoubleClick"), frm =>
                {
                    C<TextBox>(frm, "tb_1").Text = "X1";
                    C<TextBox>(frm, "tb_2").Text = "5";
                    Harness.Call(frm, "bt_add_Click");
                    Assert.Equal(new[] { "X1|5" }, Rows(frm));
                    Harness.Call(frm, "dv_list_KeyDown", null, new KeyEventArgs(Keys.Return));
                });
                Assert.Equal("100", Harness.Get<TextBox>(w, "tb_32").Text);
            }
            finally
            {
                Harness.CloseAll();
            }
        }
    }
}
