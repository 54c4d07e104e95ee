/*
 * Backs up or restores an Access database by copying one file, and picks between the two modes by
 * the form's title text. On load, the database name is read from Options.ini in the application
 * folder into ls_para, which the browse buttons append to the folders the user chooses. In backup
 * mode the file at tb_bkpath is copied to tb_sqldbpath, and the destination and date are then
 * written back to Options.ini. In restore mode the .mdb picked into tb_sqldbpath is copied over
 * tb_bkpath. A caller must set Text to exactly "数据库备份" before the form loads to get backup mode;
 * the designer title gives restore mode.
 */
namespace SingleWetVersion.数据维护
{
    using baseclass;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows.Forms;

    public class frm_backupdb : Form
    {
        private Button button1;
        private Button button2;
        private Button button3;
        private Button button4;
        private Button button5;
        private IContainer components;
        /// <summary>
        /// Settings file beside the executable; it is read on load and written after each
        /// successful backup.
        /// </summary>
        private string ls_filepath = (Application.StartupPath + "\\Options.ini");
        /// <summary>
        /// Holds the DbName value from the Load handler; it is empty before then, so if the entry
        /// is missing the path builders below append nothing.
        /// </summary>
        private StringBuilder ls_para = new StringBuilder();
        private Label label1;
        private Label label2;
        private Label label3;
        private OpenFileDialog openFileDialog1;
        private FolderBrowserDialog fbd_path;
        private TextBox tb_bkpath;
        private TextBox tb_name;
        private TextBox tb_sqldbpath;

        public frm_backupdb()
        {
            this.InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (this.fbd_path.ShowDialog() == DialogResult.OK)
            {
                // For folder D:\bk and DbName data.mdb this gives D:\bk\data.mdb.
                this.tb_bkpath.Text = this.fbd_path.SelectedPath + "\\" + this.ls_para.ToString();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (this.Text == "数据库备份")
            {
                if (this.fbd_path.ShowDialog() == DialogResult.OK)
                {
                    // The backup target gets a 备份 prefix: folder D:\bk and DbName data.mdb give
                    // D:\bk\备份data.mdb.
                    this.tb_sqldbpath.Text = this.fbd_path.SelectedPath + "\\备份" + this.ls_para.ToString();
                }
            }
            else
            {
                // Restore mode picks an existing .mdb file instead of a folder.
                this.openFileDialog1.InitialDirectory = "f:\\";
                this.openFileDialog1.Filter = "Access数据库文件|*.mdb";
                if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.tb_sqldbpath.Text = this.openFileDialog1.FileName;
                }
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (this.Text == "数据库备份")
            {
                // Only a blank destination is rejected here; a malformed path shows up as an
                // exception from File.Copy and ends in the failure message.
                if (this.tb_sqldbpath.Text.Trim() != "")
                {
                    // A destination that does not yet exist is copied at once; an existing one is
                    // overwritten only after the user answers Yes.
                    if (this.not_exist(this.tb_sqldbpath.Text.Trim()))
                    {
                        string sourceFileName = this.tb_bkpath.Text.Trim();
                        string destFileName = this.tb_sqldbpath.Text.Trim();
                        bool overwrite = true;
                        try
                        {
                            // Options.ini is updated only when the copy succeeds, because a
                            // throwing copy jumps to the catch and skips both writes.
                            File.Copy(sourceFileName, destFileName, overwrite);
                            // Records the destination path and the day of the backup in the Path
                            // section.
                            VideoOperate.WritePrivateProfileString("Path", "Backpath", destFileName, this.ls_filepath);
                            VideoOperate.WritePrivateProfileString("Path", "Backdate", DateTime.Now.ToString("yyyy-MM-dd"), this.ls_filepath);
                            MessageBox.Show("备份成功", "提示提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch
                        {
                            MessageBox.Show("备份失败", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    else if (MessageBox.Show("文件已存在，新备份的文件将覆盖旧文件", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    {
                        string sourceFileName = this.tb_bkpath.Text.Trim();
                        string destFileName = this.tb_sqldbpath.Text.Trim();
                        bool overwrite = true;
                        try
                        {
                            File.Copy(sourceFileName, destFileName, overwrite);
                            VideoOperate.WritePrivateProfileString("Path", "Backpath", destFileName, this.ls_filepath);
                            VideoOperate.WritePrivateProfileString("Path", "Backdate", DateTime.Now.ToString("yyyy-MM-dd"), this.ls_filepath);
                            MessageBox.Show("备份成功", "提示提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        catch
                        {
                            MessageBox.Show("备份失败", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("请选择备份到的文件夹", "系统信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                // Reached only in restore mode, where Load hides this button; it only relabels the
                // fields.
                this.label1.Text = "需要恢复的 Access 的数据库名称";
                this.label2.Text = "恢复数据库文件路径及文件名";
                this.label3.Text = "要恢复的 Access 数据库保存路径";
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Restore copies in the opposite direction to backup: the chosen file overwrites the
            // database path in tb_bkpath. Blank or missing paths throw inside the try and show the
            // failure message.
            string sourceFileName = this.tb_sqldbpath.Text.Trim();
            string destFileName = this.tb_bkpath.Text.Trim();
            bool overwrite = true;
            try
            {
                File.Copy(sourceFileName, destFileName, overwrite);
                MessageBox.Show("恢复成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch
            {
                MessageBox.Show("恢复失败，请重试", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public static string DesDecrypt(string decryptString)
        {
            // The first eight characters of key, UTF-8 encoded, serve as both the DES key and the
            // IV.
            byte[] bytes = Encoding.UTF8.GetBytes(key.Substring(0, 8));
            byte[] rgbIV = bytes;
            // The input must be Base64; the decoded bytes pass through the decryptor, and
            // FlushFinalBlock strips the padding before the buffer is read back as UTF-8.
            byte[] buffer = System.Convert.FromBase64String(decryptString);
            DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
            MemoryStream stream = new MemoryStream();
            CryptoStream stream2 = new CryptoStream(stream, provider.CreateDecryptor(bytes, rgbIV), CryptoStreamMode.Write);
            stream2.Write(buffer, 0, buffer.Length);
            stream2.FlushFinalBlock();
            return Encoding.UTF8.GetString(stream.ToArray());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frm_backupdb_Load(object sender, EventArgs e)
        {
            // Must run before either browse button is used, since both append ls_para to the
            // chosen folder; an empty string is the default when the entry is absent.
            VideoOperate.GetPrivateProfileString("DataBase", "DbName", "", this.ls_para, 0xff, this.ls_filepath);
            this.tb_name.Text = this.ls_para.ToString();
            // Default backup source: the file named DbName in the application folder.
            this.tb_bkpath.Text = Application.StartupPath + "\\" + this.ls_para.ToString();
            // An exact title match selects backup mode; any other title, including the designer's
            // default, shows the restore button and the restore labels.
            if (this.Text == "数据库备份")
            {
                this.button4.Visible = false;
                this.button3.Visible = true;
            }
            else
            {
                this.button4.Visible = true;
                this.button3.Visible = false;
                this.label1.Text = "需要恢复的 Access 的数据库名称";
                this.label2.Text = "恢复数据库文件路径及文件名";
                this.label3.Text = "要恢复的 Access 数据库保存路径";
            }
            base.BringToFront();
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frm_backupdb));
            this.label1 = new Label();
            this.tb_name = new TextBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.tb_bkpath = new TextBox();
            this.tb_sqldbpath = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.button4 = new Button();
            this.button5 = new Button();
            this.fbd_path = new FolderBrowserDialog();
            this.openFileDialog1 = new OpenFileDialog();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 10f);
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0xd9, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "需要备份的 Access 的数据库名称";
            this.tb_name.Location = new Point(15, 0x24);
            this.tb_name.Name = "tb_name";
            this.tb_name.Size = new Size(0x97, 0x15);
            this.tb_name.TabIndex = 2;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("宋体", 10f);
            this.label3.Location = new Point(12, 0x77);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x9a, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "Access 数据库保存路径";
            this.label2.AutoSize = true;
            this.label2.Font = new Font("宋体", 10f);
            this.label2.Location = new Point(12, 0x43);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0xbd, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "备份数据库文件路径及文件名";
            this.tb_bkpath.Location = new Point(15, 90);
            this.tb_bkpath.Name = "tb_bkpath";
            this.tb_bkpath.Size = new Size(0x130, 0x15);
            this.tb_bkpath.TabIndex = 5;
            this.tb_sqldbpath.Location = new Point(15, 0x93);
            this.tb_sqldbpath.Name = "tb_sqldbpath";
            this.tb_sqldbpath.Size = new Size(0x130, 0x15);
            this.tb_sqldbpath.TabIndex = 6;
            this.button1.Location = new Point(0x145, 90);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x23, 0x17);
            this.button1.TabIndex = 7;
            this.button1.Text = "...";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.button2.Location = new Point(0x145, 0x91);
            this.button2.Name = "button2";
            this.button2.Size = new Size(0x23, 0x17);
            this.button2.TabIndex = 8;
            this.button2.Text = "...";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.button3.Location = new Point(15, 0xb6);
            this.button3.Name = "button3";
            this.button3.Size = new Size(0x4b, 0x17);
            this.button3.TabIndex = 9;
            this.button3.Text = "数据备份";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            this.button4.Location = new Point(0x71, 0xb6);
            this.button4.Name = "button4";
            this.button4.Size = new Size(0x4b, 0x17);
            this.button4.TabIndex = 10;
            this.button4.Text = "数据恢复";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.button4_Click);
            this.button5.Location = new Point(0xdf, 0xb6);
            this.button5.Name = "button5";
            this.button5.Size = new Size(0x4b, 0x17);
            this.button5.TabIndex = 11;
            this.button5.Text = "退    出";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new EventHandler(this.button5_Click);
            this.openFileDialog1.FileName = "openFileDialog1";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xba, 0xd4, 0xef);
            base.ClientSize = new Size(0x16e, 0xdd);
            base.Controls.Add(this.button5);
            base.Controls.Add(this.button4);
            base.Controls.Add(this.button3);
            base.Controls.Add(this.button2);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.tb_sqldbpath);
            base.Controls.Add(this.tb_bkpath);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.tb_name);
            base.Controls.Add(this.label1);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "frm_backupdb";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "数据库备份与恢复";
            base.Load += new EventHandler(this.frm_backupdb_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private bool not_exist(string path)
        {
            // File.Exists also returns false for directories and for empty or malformed paths, so
            // those count as not existing.
            if (!File.Exists(path))
            {
                return true;
            }
            return false;
        }

        private static string key = "PLACEHOLDER_DES_KEY";
    }
}
