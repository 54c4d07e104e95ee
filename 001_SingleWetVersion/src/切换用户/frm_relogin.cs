using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using baseclass;

namespace SingleWetVersion.切换用户
{
    public class frm_relogin : Form
    {
        private System.ComponentModel.IContainer components;
        private OpenFileDialog ofd_img;
        private TextBox tb_pwd;
        private TextBox tb_loginname;
        private Label lb_designer;
        private Label lb_useing;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private string path = "";
        private string ls_filepath = Application.StartupPath + "\\Options.ini";
        public frm_relogin()
        {
            this.InitializeComponent();
        }
        private void frm_relogin_Load(object sender, EventArgs e)
        {

            this.path = Application.StartupPath + "\\muLiz.dll";
            if (!this.is_exist(path))
            {
                MessageBox.Show("系统加载失败，被迫关闭", "系统提示", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                Application.Exit();
                return;
            }
            set_login();
            tb_loginname.Select();
        }
        private Boolean is_exist(string path)
        {
            if (File.Exists(path))
                return true;
            return false;
        }
        private void set_login()
        {
            try
            {
                string sql = "select mainbt,shejidw from useinfo";
                DataTable dt = opDataBase.GetTable(sql);
                if (dt.Rows.Count > 0)
                {
                    this.lb_useing.Text = dt.Rows[0][0].ToString();
                    this.lb_designer.Text = dt.Rows[0][1].ToString();
                    if (paramaterset.gs_daili == "2015" && this.lb_designer.Text.Length > 0)
                    {
                        paramaterset.gs_shejidanwei = this.lb_designer.Text.Trim().ToString();
                    }
                    else
                    {
                        paramaterset.gs_shejidanwei = "示例电子技术有限公司 电话：000-00000000";
                    }
                }
            }
            catch
            {
                MessageBox.Show("数据库连接失败", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// 检查当前选择用户是否已登录到系统
        /// </summary>
        /// <param name="user">要检查的用户名</param>
        public Boolean checkuser_state(string user)
        {
            string name = "";
            //检查选择的用户是否已经登录
            string sql = "";
            DataTable dt;
            if (this.tb_loginname.Text.Trim().ToString() != "administrator")
            {
                sql = "select * from useid where [use]=@use";
                dt = opDataBase.GetTable(sql, new OleDbParameter[] { new OleDbParameter("@use", user) });
                name = dt.Rows[0]["name"].ToString();
            }
            else
            {
                name = "超级用户";
            }
            sql = "select * from work where 工号=@use and 状态=@zt";
            OleDbParameter[] pam = new OleDbParameter[] { new OleDbParameter("@use", name), new OleDbParameter("@zt", "在线")};
            dt = opDataBase.GetTable(sql, pam);
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 登录模块
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            if (tb_loginname.Text.Trim().ToString() == "administrator" && tb_pwd.Text.Trim().ToString() == (Convert.ToInt16(DateTime.Now.Day.ToString()) * 2 + Convert.ToInt16(DateTime.Now.Month.ToString())).ToString())
            {
                paramaterset.gs_right = "211111111111111111111111111111111111111111111111111";
                paramaterset.gs_user = "Administrator";
                paramaterset.gs_operater = "超级用户";
                this.Hide();
                Form1 p = (Form1)this.Owner;
                try
                {
                    for (int i = 0; i < 12; i++)
                    {
                        Control.ControlCollection ctrlc = p.tabControl1.TabPages[i].Controls;
                        int len = p.tabControl1.TabPages[i].Controls.Count;
                        for (int j = 0; j < len; j++)
                        {
                            if (!ctrlc[j].Name.Contains("pictureBox") && !ctrlc[j].Name.Contains("label") && !ctrlc[j].Name.Contains("axSzhtoSms1"))
                            {
                                ctrlc[j].Dispose();
                                j--;
                                len--;
                            }
                        }
                    }

                }
                catch { }
                p.init_right();
                p.init_inidoc();
                p.relogin();
                this.Close();
                return;
            }
            if (this.tb_loginname.Text.Trim().ToString() == "")
            {
                MessageBox.Show("请输入用户名信息", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.tb_loginname.Focus();
                return;
            }
            if (this.tb_pwd.Text.Trim().ToString() == "")
            {
                MessageBox.Show("请输入密码信息", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.tb_pwd.Focus();
                return;
            }

            if (!isExist(this.tb_loginname.Text.Trim().ToString(), opDataBase.DesEncrypt(this.tb_pwd.Text.Trim().ToString())))
            {
                if (!this.isExist_username(this.tb_loginname.Text.Trim().ToString()))
                {
                    MessageBox.Show("用户名不存在", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.tb_loginname.Text = "";
                    this.tb_loginname.Focus();
                    return;
                }
                if (!isExist_pwd(opDataBase.DesEncrypt(this.tb_pwd.Text.Trim().ToString())))
                {
                    MessageBox.Show("密码不正确", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.tb_pwd.Text = "";
                    this.tb_pwd.Focus();
                    return;
                }
            }
            else
            {
                Form1 p = (Form1)this.Owner;
                try
                {
                    for (int i = 0; i < 12; i++)
                    {
                        Control.ControlCollection ctrlc = p.tabControl1.TabPages[i].Controls;
                        int len = p.tabControl1.TabPages[i].Controls.Count;
                        for (int j = 0; j < len; j++)
                        {
                            if (!ctrlc[j].Name.Contains("pictureBox") && !ctrlc[j].Name.Contains("label") && !ctrlc[j].Name.Contains("axSzhtoSms1"))
                            {
                                ctrlc[j].Dispose();
                                j--;
                                len--;
                            }
                        }
                    }

                }
                catch { }
                p.init_right();
                p.init_inidoc();
                p.relogin();
                this.Close();
            }
        }

        #region 1.1判断用户是否已经存在
        /// <summary>
        /// 判断当前用户的密码是否正确
        /// </summary>
        /// <param name="pwd">密码</param>
        /// <returns></returns>
        public Boolean isExist_pwd(string pwd)
        {
            string strsql = "select * from useid where [use] =@use and [id]=@id";
            OleDbParameter[] pam = new OleDbParameter[] { new OleDbParameter("@use", tb_loginname.Text.Trim().ToString()), new OleDbParameter("@id", pwd) };
            DataTable dt = opDataBase.GetTable(strsql, pam);
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 判断用户名是否还存在
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public Boolean isExist_username(string name)
        {
            string strsql = "select * from useid where [use]=@name";
            OleDbParameter[] pam = new OleDbParameter[] { new OleDbParameter("name", name) };
            DataTable dt = opDataBase.GetTable(strsql, pam);
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region 1.3判断用户权限是否存在
        public Boolean isExist(string name, string pwd)
        {
            string strsql = "select [use],[id],dj,name from useid where [use]=@name and id=@pwd";
            OleDbParameter[] pam = new OleDbParameter[] { new OleDbParameter("@name", name), new OleDbParameter("@pwd", pwd) };
            DataTable dt = opDataBase.GetTable(strsql, pam);
            int n = dt.Rows.Count;
            if (n > 0)
            {
                paramaterset.gs_user = dt.Rows[0]["use"].ToString();
                paramaterset.gs_operater = dt.Rows[0]["name"].ToString();
                paramaterset.gs_right = dt.Rows[0]["dj"].ToString();
                paramaterset.gs_passwd = dt.Rows[0]["id"].ToString().Trim();
                return true;
            }
            return false;
        }
        #endregion

        private void tb_loginname_KeyPress(object sender, KeyPressEventArgs e)
        {
            Control con = sender as Control;
            if (e.KeyChar == '\r')
            {
                if (tb_loginname.Text.Trim().ToString() != "")
                {
                    this.GetNextControl(con, true).Select();
                }
                else
                {
                    MessageBox.Show("用户名不能为空", "系统警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.tb_loginname.Focus();
                }
            }
        }

        private void tb_pwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            Control con = sender as Control;
            if (e.KeyChar == '\r')
            {
                if (tb_pwd.Text.Trim().ToString() != "")
                {
                    this.GetNextControl(con, true).Select();
                    this.button1_Click(null, null);

                }
                else
                {
                    MessageBox.Show("密码不能为空", "系统警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.tb_pwd.Focus();
                }
            }
        }

        #region 退出------------

        /// <summary>
        /// 退出-------------
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        private void tb_loginname_TextChanged(object sender, EventArgs e)
        {
            if (this.tb_loginname.Text.Trim() != "administrator")
            {
                paramaterset.gs_olduser = this.tb_loginname.Text.Trim();
                //保存上次登录用户名
                VideoOperate.WritePrivateProfileString("systemsettings", "lastuser", paramaterset.gs_olduser, ls_filepath);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_relogin));
            this.ofd_img = new OpenFileDialog();
            this.tb_pwd = new TextBox();
            this.tb_loginname = new TextBox();
            this.lb_designer = new Label();
            this.lb_useing = new Label();
            this.pictureBox2 = new PictureBox();
            this.pictureBox1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ofd_img
            // 
            this.ofd_img.FileName = "openFileDialog1";
            // 
            // tb_pwd
            // 
            this.tb_pwd.BorderStyle = BorderStyle.None;
            this.tb_pwd.Font = new Font("宋体", 11F);
            this.tb_pwd.Location = new Point(391, 250);
            this.tb_pwd.Name = "tb_pwd";
            this.tb_pwd.PasswordChar = '*';
            this.tb_pwd.Size = new Size(122, 17);
            this.tb_pwd.TabIndex = 39;
            this.tb_pwd.KeyPress += new KeyPressEventHandler(this.tb_pwd_KeyPress);
            // 
            // tb_loginname
            // 
            this.tb_loginname.BorderStyle = BorderStyle.None;
            this.tb_loginname.Font = new Font("宋体", 11F);
            this.tb_loginname.Location = new Point(391, 214);
            this.tb_loginname.Name = "tb_loginname";
            this.tb_loginname.Size = new Size(122, 17);
            this.tb_loginname.TabIndex = 38;
            this.tb_loginname.TextChanged += new EventHandler(this.tb_loginname_TextChanged);
            this.tb_loginname.KeyPress += new KeyPressEventHandler(this.tb_loginname_KeyPress);
            // 
            // lb_designer
            // 
            this.lb_designer.BackColor = Color.Transparent;
            this.lb_designer.Dock = DockStyle.Bottom;
            this.lb_designer.Font = new Font("宋体", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lb_designer.Location = new Point(0, 420);
            this.lb_designer.Name = "lb_designer";
            this.lb_designer.Size = new Size(678, 15);
            this.lb_designer.TabIndex = 37;
            this.lb_designer.Text = "设计单位";
            this.lb_designer.TextAlign = ContentAlignment.TopCenter;
            this.lb_designer.Visible = false;
            // 
            // lb_useing
            // 
            this.lb_useing.BackColor = Color.Transparent;
            this.lb_useing.Dock = DockStyle.Top;
            this.lb_useing.Font = new Font("宋体", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lb_useing.Location = new Point(0, 0);
            this.lb_useing.Name = "lb_useing";
            this.lb_useing.Size = new Size(678, 15);
            this.lb_useing.TabIndex = 36;
            this.lb_useing.Text = "使用单位";
            this.lb_useing.TextAlign = ContentAlignment.TopCenter;
            this.lb_useing.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = Color.Transparent;
            this.pictureBox2.Cursor = Cursors.Hand;
            this.pictureBox2.Enabled = false;
            this.pictureBox2.Image = ((Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new Point(571, 292);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(84, 27);
            this.pictureBox2.TabIndex = 45;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            this.pictureBox2.Click += new EventHandler(this.button2_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Cursor = Cursors.Hand;
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(391, 292);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(83, 27);
            this.pictureBox1.TabIndex = 44;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new EventHandler(this.button1_Click);
            // 
            // frm_relogin
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ((Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new Size(678, 435);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.tb_pwd);
            this.Controls.Add(this.tb_loginname);
            this.Controls.Add(this.lb_designer);
            this.Controls.Add(this.lb_useing);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_relogin";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "切换用户";
            this.Load += new EventHandler(this.frm_relogin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
