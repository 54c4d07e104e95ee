using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using baseclass;
using SingleWetVersion.数据维护;
using Xunit;

namespace SingleWetVersion.Tests
{
    public class BackupTests
    {
        private static string NewDir(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), name);
            // Emptied first, so the first backup of a run never finds an old file and reports
            // "file exists".
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>Clicks a Form1 launcher of frm_backupdb and runs the steps on the dialog once it shows.</summary>
        private static DialogCloser Run(string launcher, Action<frm_backupdb> steps)
        {
            DialogCloser dc = new DialogCloser();
            Exception error = null;
            dc.OnDialog = f =>
            {
                frm_backupdb frm = f as frm_backupdb;
                if (frm == null)
                {
                    // the folder / file chooser: the choice was made beforehand, accept it
                    f.BeginInvoke(new Action(() => f.Controls.OfType<Button>().First(b => b.Text == "OK" || b.Text == "Open").PerformClick()));
                    return;
                }
                // The steps run inside the dialog's own loop, so an exception there is kept and
                // thrown later, not lost. Close ends ShowDialog so that Harness.Open returns.
                frm.BeginInvoke(new Action(() =>
                {
                    try { steps(frm); }
                    catch (Exception ex) { error = ex; }
                    frm.Close();
                }));
            };
            TestForm1 form1 = Harness.Start();
            try
            {
                Harness.Open(form1, launcher);
            }
            finally
            {
                dc.Dispose();
                Harness.CloseAll();
            }
            // Rethrown here so a failed step fails the test.
            if (error != null)
                throw new Exception(error.Message, error);
            return dc;
        }

        private static string Ini(string section, string key)
        {
            StringBuilder sb = new StringBuilder();
            VideoOperate.GetPrivateProfileString(section, key, "", sb, 255, TestDb.IniPath);
            return sb.ToString();
        }

        [Fact]
        public void BackupCopiesTheDatabaseToTheChosenFolder()
        {
            TestDb.Fresh();
            opDataBase.ExecuteSql("insert into pz(cchh,ppzz) values(@cchh,@ppzz)", TestDb.Ps("@cchh", "京A12345", "@ppzz", 15.5));
            string dir = NewDir("swv_backup");
            string name = Path.GetFileName(TestDb.FilePath);

            DialogCloser dc = Run("pictureBox13", frm =>
            {
                Harness.Get<FolderBrowserDialog>(frm, "fbd_path").SelectedPath = dir;
                Harness.Call(frm, "button2_Click");
                Harness.Call(frm, "button3_Click");
                // The second backup finds the first one's file. It warns, then overwrites, which
                // gives the three messages below.
                Harness.Call(frm, "button3_Click");
            });

            Assert.Equal(new[] { "备份成功", "文件已存在，新备份的文件将覆盖旧文件", "备份成功" }, dc.Messages.ToArray());
            Assert.Equal(File.ReadAllBytes(TestDb.FilePath), File.ReadAllBytes(Path.Combine(dir, "备份" + name)));
            Assert.Equal(dir + "\\备份" + name, Ini("Path", "Backpath"));
            Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), Ini("Path", "Backdate"));
        }

        [Fact]
        public void RestoreCopiesTheChosenBackupOverTheDatabase()
        {
            TestDb.Fresh();
            opDataBase.ExecuteSql("insert into pz(cchh,ppzz) values(@cchh,@ppzz)", TestDb.Ps("@cchh", "京A12345", "@ppzz", 15.5));
            string backup = Path.Combine(NewDir("swv_restore"), "备份.mdb");
            File.Copy(TestDb.FilePath, backup);
            // Only the row from the copy taken above, and not the one inserted next, should be
            // left after the restore.
            opDataBase.getcom("delete from pz");
            opDataBase.ExecuteSql("insert into pz(cchh,ppzz) values(@cchh,@ppzz)", TestDb.Ps("@cchh", "京B00001", "@ppzz", 9.0));

            DialogCloser dc = Run("pictureBox14", frm =>
            {
                Harness.Get<OpenFileDialog>(frm, "openFileDialog1").FileName = backup;
                Harness.Call(frm, "button2_Click");
                Assert.Equal(backup, Harness.Get<TextBox>(frm, "tb_sqldbpath").Text);
                Harness.Call(frm, "button4_Click");
            });

            Assert.Equal(new[] { "恢复成功" }, dc.Messages.ToArray());
            Assert.Equal("京A12345", opDataBase.GetTable("select cchh as 车号,ppzz as 皮重 from pz").Rows[0]["车号"]);
            Assert.Single(opDataBase.GetTable("select cchh as 车号,ppzz as 皮重 from pz").Rows);
        }
    }
}
