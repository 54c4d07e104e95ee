using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using baseclass;
using SingleWetVersion.切换用户;
using SingleWetVersion.日志管理;
using SingleWetVersion.数据维护;
using Xunit;

namespace SingleWetVersion.Tests
{
    /// <summary>
    /// Each test starts from a fresh database holding one useid user, zs, with password 123.
    /// </summary>
    public class StartTests : IDisposable
    {
        public StartTests()
        {
            TestDb.Fresh();
            // The password is stored DES-encrypted. The rights string is "0" followed by fifty
            // "1", 51 characters in all.
            opDataBase.getcom("insert into useid([use],[id],dj,name) values('zs','" + opDataBase.DesEncrypt("123") + "','0" + new string('1', 50) + "','张三')");
        }

        public void Dispose()
        {
            Harness.CloseAll();
        }

        private static DataTable Work()
        {
            // The rows are ordered by date, so the first login comes first.
            return opDataBase.GetTable("select 工号,状态,台号 from [work] order by 日期");
        }

        /// <summary>Logs in through frm_relogin's own button, owned by Form1, without its Load (the licence check).</summary>
        private static void LogIn(Form1 f, string user, string pwd)
        {
            // The form is never shown, so its Load does not run. Owner makes the button act on
            // Form1.
            frm_relogin login = new frm_relogin();
            login.Owner = f;
            Harness.Get<TextBox>(login, "tb_loginname").Text = user;
            Harness.Get<TextBox>(login, "tb_pwd").Text = pwd;
            Harness.Call(login, "button1_Click");
        }

        [Fact]
        public void Start_AsksForLoginAndClosesWithoutLicenceFile()
        {
            // Startup can only fail the way this test expects when the licence file is absent.
            Assert.False(File.Exists(Path.Combine(Application.StartupPath, "muLiz.dll")));
            Form1 f = null;
            bool ownedLogin = false;
            DialogCloser closer = null;
            // Startup shows the login and ends with a refusal, so it runs on a thread of its own
            // with its own timer and dialog closer.
            Harness.OnOwnThread(() =>
            {
                closer = new DialogCloser();
                // The login form is shown while f.Show runs, so a timer polls for it. The |= keeps
                // ownedLogin true once it has been seen.
                Timer watch = new Timer { Interval = 20 };
                watch.Tick += (s, e) => ownedLogin |= Application.OpenForms.OfType<frm_relogin>().Any(x => x.Owner == f);
                watch.Start();
                f = new Form1();
                try
                {
                    f.Show();
                }
                catch (ObjectDisposedException)
                {
                    // Mono: showing Form1 after Application.Exit disposed it in its Load
                }
                // The timer and the closer are disposed on the thread that created them.
                watch.Dispose();
                closer.Dispose();
            });
            Assert.True(ownedLogin);
            Assert.Equal(new[] { "系统加载失败，被迫关闭" }, closer.Messages);
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void Login_AsUseidUser()
        {
            TestForm1 f = new TestForm1();
            f.Show();
            // The pages stay disabled until someone logs in.
            Assert.False(f.tabControl1.Enabled);

            LogIn(f, "zs", "123");

            Assert.Equal("zs", paramaterset.gs_user);
            // the stored password is the program's DES, undone by frm_backupdb's key
            Assert.Equal("123", frm_backupdb.DesDecrypt(opDataBase.GetTable("select [id] from useid").Rows[0][0].ToString()));
            Assert.Equal("张三", paramaterset.gs_operater);
            Assert.Equal("0" + new string('1', 50), paramaterset.gs_right);
            Assert.True(f.tabControl1.Enabled);
            Assert.Contains("张三", Harness.Get<Label>(f, "lb_user").Text);
            // init_inidoc read Options.ini
            Assert.Equal("01", paramaterset.gs_taihao);
            Assert.StartsWith("id as 序号,Platenumber as 车号,", paramaterset.ls_use);
            Assert.Equal("Platenumber", paramaterset.ls_checkOldfd_st[1, 0]);
            Assert.Equal("1", paramaterset.ls_checkOldfd_st[1, 1]);
            DataTable work = Work();
            Assert.Single(work.Rows);
            Assert.Equal(new object[] { "张三", "在线", "01" }, work.Rows[0].ItemArray);
        }

        [Fact]
        public void Login_AsAdministratorByDateRule_ClearsThePages()
        {
            TestForm1 f = new TestForm1();
            f.Show();
            Form clopen = Harness.Open(f, "pictureBox15");
            Assert.IsType<frm_clopen>(clopen);

            // The administrator password is day × 2 + month, e.g. 5 March gives 13.
            LogIn(f, "administrator", (DateTime.Now.Day * 2 + DateTime.Now.Month).ToString());

            Assert.Equal("超级用户", paramaterset.gs_operater);
            Assert.Equal(Harness.AllRights, paramaterset.gs_right);
            // Logging in disposes the open page, while its launchers stay on Form1.
            Assert.True(clopen.IsDisposed);
            Assert.NotNull(f.Controls.Find("pictureBox15", true).SingleOrDefault());
            Assert.NotNull(f.Controls.Find("label15", true).SingleOrDefault());
            Assert.Equal("超级用户", Work().Rows[0]["工号"]);
        }

        [Fact]
        public void Login_Refusals()
        {
            TestForm1 f = new TestForm1();
            f.Show();
            using (DialogCloser closer = new DialogCloser())
            {
                LogIn(f, "", "123");
                LogIn(f, "zs", "");
                LogIn(f, "ls", "123");
                LogIn(f, "zs", "456");
                // A wrong administrator number is reported as an unknown user, not as a wrong
                // password.
                LogIn(f, "administrator", "0");
                Assert.Equal(new[] { "请输入用户名信息", "请输入密码信息", "用户名不存在", "密码不正确", "用户名不存在" }, closer.Messages);
            }
            Assert.False(f.tabControl1.Enabled);
            // Refused logins write no work row.
            Assert.Empty(Work().Rows);
        }

        [Fact]
        public void SwitchUser_FromForm1()
        {
            TestForm1 f = Harness.Start();
            Form clopen = Harness.Open(f, "pictureBox15");

            LogIn(f, "zs", "123");

            Assert.Equal("张三", paramaterset.gs_operater);
            Assert.True(clopen.IsDisposed);
            Assert.Contains("张三", Harness.Get<Label>(f, "lb_user").Text);
            DataTable work = Work();
            // Switching user marks the previous row 离线 and adds a new 在线 row for the same station.
            Assert.Equal(new object[] { "超级用户", "离线", "01" }, work.Rows[0].ItemArray);
            Assert.Equal(new object[] { "张三", "在线", "01" }, work.Rows[1].ItemArray);
        }

        [Fact]
        public void SwitchUser_LauncherOpensTheLoginOwnedByForm1()
        {
            Form1 f = null;
            bool ownedLogin = false;
            DialogCloser closer = null;
            Harness.OnOwnThread(() =>
            {
                f = Harness.Start();
                closer = new DialogCloser();
                Timer watch = new Timer { Interval = 20 };
                watch.Tick += (s, e) => ownedLogin |= Application.OpenForms.OfType<frm_relogin>().Any(x => x.Owner == f);
                watch.Start();
                try
                {
                    // This launcher shows the login with its Load, so the licence check runs and
                    // fails.
                    Harness.Open(f, "label16");
                }
                catch (ObjectDisposedException)
                {
                    // Mono: ShowDialog of a form that Application.Exit disposed in its Load
                }
                watch.Dispose();
                closer.Dispose();
            });
            Assert.True(ownedLogin);
            Assert.Equal(new[] { "系统加载失败，被迫关闭" }, closer.Messages);
        }

        private static void AddWork(string user, string date, string station)
        {
            opDataBase.getcom("insert into [work](工号,日期,状态,台号) values('" + user + "','" + date + "','在线','" + station + "')");
        }

        private static string[] Listed(Form clopen)
        {
            DataTable dt = (DataTable)Harness.Get<DataGridView>(clopen, "dv_list").DataSource;
            return dt.Rows.Cast<DataRow>().Select(r => r["工号"] + "/" + r["台号"]).ToArray();
        }

        [Fact]
        public void LoginRecords_ListThisStation_SuperUserHidden()
        {
            // The superuser row at this station is hidden from other users. 王五 is at station 02
            // and is never listed here.
            AddWork("超级用户", "2020-01-02 08:00:00", "01");
            AddWork("李四", "2020-01-01 08:00:00", "01");
            AddWork("王五", "2020-01-03 08:00:00", "02");
            TestForm1 f = Harness.Start("zs", "张三", "0" + new string('1', 50));

            Form clopen = Harness.Open(f, "label15");

            Assert.Equal("日志管理->开关机记录", f.label45.Text);
            // Rows are newest first: zs's current login comes before 李四's row from 2020.
            Assert.Equal(new[] { "张三/01", "李四/01" }, Listed(clopen));

            Harness.Login(f, "Administrator", "超级用户", Harness.AllRights);
            clopen = Harness.Open(f, "pictureBox15");
            string[] all = Listed(clopen);
            // The two logins made during the test can share a timestamp, so those two are compared
            // sorted.
            Assert.Equal(new[] { "超级用户/01", "李四/01" }, all.Skip(2));
            Assert.Equal(new[] { "张三/01", "超级用户/01" }, all.Take(2).OrderBy(x => x));
        }

        [Fact]
        public void LoginRecords_ClearWithRight11()
        {
            AddWork("李四", "2020-01-01 08:00:00", "01");
            AddWork("王五", "2020-01-03 08:00:00", "02");
            // Here the character at index 11 of the rights string is "0", which disables the clear
            // button.
            TestForm1 f = Harness.Start("zs", "张三", "0" + new string('1', 10) + "0" + new string('1', 39));
            Form clopen = Harness.Open(f, "pictureBox15");
            Assert.False(Harness.Get<Button>(clopen, "button1").Enabled);

            Harness.Login(f, "Administrator", "超级用户", Harness.AllRights);
            clopen = Harness.Open(f, "pictureBox15");
            Button clear = Harness.Get<Button>(clopen, "button1");
            Assert.True(clear.Enabled);
            using (DialogCloser closer = new DialogCloser())
            {
                Harness.Click(clear);
                Assert.Equal(new[] { "确定要删除开机记录吗？", "开机记录删除成功" }, closer.Messages);
            }
            // Clearing deletes only this station's rows, including both current logins. The row
            // for station 02 stays.
            Assert.Equal(new object[] { "王五" }, opDataBase.GetTable("select 工号 from [work]").Rows.Cast<DataRow>().Select(r => r[0]).ToArray());
        }
    }
}
