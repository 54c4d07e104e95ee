using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;
using baseclass;
using SingleWetVersion.datareport;
using SingleWetVersion.切换用户;
using SingleWetVersion.决策管理;
using SingleWetVersion.日志管理;
using SingleWetVersion.数据维护;
using SingleWetVersion.计划管理;

namespace SingleWetVersion
{
    public partial class Form1 : Form
    {
        private string ls_filepath = Application.StartupPath + "\\Options.ini";

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            //登录
            this.show_dialog(new frm_relogin());
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This flag is set before this station's online records are switched to offline.
            parameter.str_close = "close";
            set_offline();
        }

        #region 打开窗体
        /// <summary>
        /// 在模块页中打开窗体(页中原有的窗体先关闭)
        /// </summary>
        private void show_form(TabPage page, Form frm)
        {
            // Walk backwards because Dispose removes the control from the collection and shifts
            // the later indices. Only forms are removed; other controls on the page stay.
            for (int i = page.Controls.Count - 1; i >= 0; i--)
            {
                if (page.Controls[i] is Form)
                {
                    page.Controls[i].Dispose();
                }
            }
            this.tabControl1.SelectedTab = page;
            // A form must stop being top-level before it can be added to another control's
            // collection, otherwise Add throws.
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            page.Controls.Add(frm);
            frm.Show();
        }

        /// <summary>
        /// 以对话框打开窗体
        /// </summary>
        private void show_dialog(Form frm)
        {
            frm.Owner = this;
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // once the dialog returns.
            frm.ShowDialog();
            frm.Dispose();
        }

        //车辆称重->称重显示
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            this.show_form(this.tabPage1, new frm_weightmanage());
        }

        //车辆称重->大屏称重
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            this.show_form(this.tabPage1, new frm_bigweightmanage());
        }

        //报表管理->日汇总
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            // The same report form serves all four summaries; btnstate, set before the form is
            // created, is the only thing that tells them apart.
            parameter.btnstate = "日汇总";
            this.show_form(this.tabPage3, new frm_hzreportNew());
        }

        //报表管理->月汇总
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            parameter.btnstate = "月汇总";
            this.show_form(this.tabPage3, new frm_hzreportNew());
        }

        //报表管理->季汇总
        private void pictureBox5_Click(object sender, EventArgs e)
        {
            parameter.btnstate = "季汇总";
            this.show_form(this.tabPage3, new frm_hzreportNew());
        }

        //报表管理->自定义汇总
        private void pictureBox6_Click(object sender, EventArgs e)
        {
            parameter.btnstate = "自定义汇总";
            this.show_form(this.tabPage3, new frm_hzreportNew());
        }

        //决策管理->综合决策
        private void pictureBox7_Click(object sender, EventArgs e)
        {
            this.show_form(this.tabPage4, new frm_allp());
        }

        //日志管理->开关机记录
        private void pictureBox15_Click(object sender, EventArgs e)
        {
            this.show_form(this.tabPage7, new frm_clopen());
        }

        //基础信息->各基础资料维护(Tag: 类别,名称)
        private void base_Click(object sender, EventArgs e)
        {
            // Tag must be "category,name". A tag without a comma throws IndexOutOfRangeException,
            // and a null Tag throws NullReferenceException. Any further parts are ignored.
            string[] ls_tag = ((Control)sender).Tag.ToString().Split(',');
            frm_base frm = new frm_base();
            frm.ls_main = "0";
            parameter.basekind = ls_tag[0];
            parameter.basefield = ls_tag[1];
            parameter.isret = false;
            this.show_dialog(frm);
        }

        //基础信息->车号皮重
        private void pictureBox39_Click(object sender, EventArgs e)
        {
            parameter.isret = false;
            this.show_dialog(new frm_carid());
        }

        //切换用户
        private void pictureBox16_Click(object sender, EventArgs e)
        {
            this.show_dialog(new frm_relogin());
        }

        //计划管理->计划管理
        private void pictureBox8_Click(object sender, EventArgs e)
        {
            this.show_form(this.tabPage5, new frm_plan());
        }

        //计划管理->货款结算
        private void pictureBox9_Click(object sender, EventArgs e)
        {
            this.show_form(this.tabPage5, new frm_jiesuan());
        }

        //计划管理->上传管理
        private void pictureBox10_Click(object sender, EventArgs e)
        {
            this.show_dialog(new frm_uploadlist());
        }

        //数据维护->修改(单据由窗体中的查询或列表双击选择)
        private void pictureBox11_Click(object sender, EventArgs e)
        {
            parameter.btnstate = "修改";
            this.show_form(this.tabPage6, new frm_modifyNew());
        }

        //数据维护->补录
        private void pictureBox12_Click(object sender, EventArgs e)
        {
            parameter.btnstate = "补录";
            this.show_form(this.tabPage6, new frm_modifyNew());
        }

        //数据维护->数据库备份
        private void pictureBox13_Click(object sender, EventArgs e)
        {
            frm_backupdb frm = new frm_backupdb();
            frm.Text = "数据库备份";
            this.show_dialog(frm);
        }

        //数据维护->数据库恢复
        private void pictureBox14_Click(object sender, EventArgs e)
        {
            frm_backupdb frm = new frm_backupdb();
            frm.Text = "数据库恢复";
            this.show_dialog(frm);
        }
        #endregion

        #region 登录后处理
        /// <summary>
        /// 按权限开放功能(各功能的权限 11,19,20,26,27,30,33,36 在各窗体中判断)
        /// </summary>
        public void init_right()
        {
            // An empty rights string disables every module tab at once.
            this.tabControl1.Enabled = paramaterset.gs_right.Length > 0;
        }

        private string get_ini(string section, string key)
        {
            // Values longer than the buffer are truncated, and a missing key yields the empty
            // default.
            StringBuilder ls_para = new StringBuilder(255);
            VideoOperate.GetPrivateProfileString(section, key, "", ls_para, 255, ls_filepath);
            return ls_para.ToString().Trim();
        }

        /// <summary>
        /// 读取系统参数(Options.ini)
        /// </summary>
        public void init_inidoc()
        {
            paramaterset.gs_taihao = get_ini("systemsettings", "gs_taihao");
            paramaterset.gs_client = get_ini("systemsettings", "gs_client");
            paramaterset.gs_xuhao = get_ini("systemsettings", "gs_xuhao");
            paramaterset.gs_localtion = get_ini("systemsettings", "gs_localtion");
            paramaterset.gs_simulation = get_ini("systemsettings", "gs_simulation");
            paramaterset.gs_wurenzhishou = get_ini("systemsettings", "gs_wurenzhishou");
            paramaterset.gs_luoganyanshi = get_ini("systemsettings", "gs_luoganyanshi");
            // Convert.ToInt32 throws FormatException on an empty string, so a missing gs_autodel
            // or gs_timedel key stops loading.
            paramaterset.gs_autodel = Convert.ToInt32(get_ini("systemsettings", "gs_autodel"));
            paramaterset.gs_timedel = Convert.ToInt32(get_ini("systemsettings", "gs_timedel"));
            paramaterset.gs_zeroTare = get_ini("systemsettings", "gs_zeroTare");
            paramaterset.gs_mpjiaohuan = get_ini("systemsettings", "gs_mpjiaohuan");
            paramaterset.gs_shuru = get_ini("systemsettings", "gs_shuru");
            paramaterset.gs_specialright = get_ini("systemsettings", "gs_specialright");
            // This is true only for exactly "1"; any other value, or a missing key, gives false.
            paramaterset.gs_temright = get_ini("systemsettings", "gs_temright") == "1";
            paramaterset.gs_yunfei = get_ini("systemsettings", "gs_yunfei");
            paramaterset.gs_zhefang = get_ini("systemsettings", "gs_zhefang");
            paramaterset.gs_danjia = get_ini("systemsettings", "gs_danjia");
            paramaterset.gs_guobangfei = get_ini("systemsettings", "gs_guobangfei");
            paramaterset.gs_xiefei = get_ini("systemsettings", "gs_xiefei");
            paramaterset.gs_xiejia = get_ini("systemsettings", "gs_xiejia");
            paramaterset.gs_yingkui = get_ini("systemsettings", "gs_yingkui");
            paramaterset.gs_jiesuanfangshi = get_ini("systemsettings", "gs_jiesuanfangshi");
            paramaterset.gs_jhtype = get_ini("systemsettings", "gs_jhtype");
            paramaterset.gs_tihuodan = get_ini("systemsettings", "gs_tihuodan");
            paramaterset.gs_send = get_ini("systemsettings", "gs_send");
            paramaterset.gs_autocarid = get_ini("systemsettings", "gs_autocarid");
            paramaterset.gs_carstr = get_ini("systemsettings", "gs_carstr");
            paramaterset.gs_fangwei = get_ini("systemsettings", "gs_fangwei");
            paramaterset.gs_mainbt = get_ini("systemsettings", "gs_mainbt");
            paramaterset.gs_daili = get_ini("systemsettings", "gs_daili");
            paramaterset.gs_debug = get_ini("systemsettings", "gs_debug") == "1";
            paramaterset.gs_ListNotdisp = get_ini("systemsettings", "gs_ListNotdisp");
            //小数位数,是否四舍五入(1是 0舍去)
            string[] dd = get_ini("systemsettings", "ddWeight").Split(',');
            // "2,1" gives DoubleDeal(2, true). A value without a comma throws
            // IndexOutOfRangeException.
            paramaterset.ddWeight = new DoubleDeal(Convert.ToInt32(dd[0]), dd[1] == "1");
            dd = get_ini("systemsettings", "ddAmount").Split(',');
            paramaterset.ddAmount = new DoubleDeal(Convert.ToInt32(dd[0]), dd[1] == "1");

            //磅单字段: N=字段名,显示名,必填,刷新保留,颜色; 显示名为空的字段不用
            List<string[]> fds = new List<string[]>();
            string fd_line;
            // Keys are read as 1, 2, 3… until the first missing or empty one, so any entries after
            // a gap are ignored.
            while ((fd_line = get_ini("Fields", (fds.Count + 1).ToString())).Length > 0)
            {
                // Each line needs at least five comma-separated parts, because fd[0] to fd[4] are
                // read below.
                fds.Add(fd_line.Split(','));
            }
            int n = fds.Count;
            paramaterset.ls_new_oldfield = new string[n, 2];
            paramaterset.ls_checkOldfd_st = new string[n, 2];
            paramaterset.ls_cleraOldfd_st = new string[n, 2];
            paramaterset.ls_color_oldfield = new string[n, 2];
            // Sized to the fields that have a display name, and filled in order through m.
            paramaterset.ls_use_newoldfld = new string[fds.FindAll(f => f[1].Length > 0).Count, 2];
            paramaterset.ls_use = "";
            int m = 0;
            for (int i = 0; i < n; i++)
            {
                string[] fd = fds[i];
                // Column order differs between arrays: this one and ls_use_newoldfld hold display
                // name then field name, ls_color_oldfield holds colour then field name, and the
                // other two hold field name then flag.
                paramaterset.ls_new_oldfield[i, 0] = fd[1];
                paramaterset.ls_new_oldfield[i, 1] = fd[0];
                paramaterset.ls_checkOldfd_st[i, 0] = fd[0];
                paramaterset.ls_checkOldfd_st[i, 1] = fd[2];
                paramaterset.ls_cleraOldfd_st[i, 0] = fd[0];
                paramaterset.ls_cleraOldfd_st[i, 1] = fd[3];
                paramaterset.ls_color_oldfield[i, 0] = fd[4];
                paramaterset.ls_color_oldfield[i, 1] = fd[0];
                if (fd[1].Length > 0)
                {
                    paramaterset.ls_use_newoldfld[m, 0] = fd[1];
                    paramaterset.ls_use_newoldfld[m, 1] = fd[0];
                    // For example, "ch,车号" adds "ch as 车号,". The result keeps a trailing comma,
                    // and it stays empty if no field has a display name.
                    paramaterset.ls_use = paramaterset.ls_use + fd[0] + " as " + fd[1] + ",";
                    m++;
                }
            }
        }

        /// <summary>
        /// 登录后: 显示当前用户, 记录开机
        /// </summary>
        public void relogin()
        {
            this.lb_user.Text = "当前用户：" + paramaterset.gs_operater + "    台号：" + paramaterset.gs_taihao;
            // Older online records for this station are closed before the new one is inserted,
            // leaving at most one online row per station.
            set_offline();
            string sql = "insert into [work](工号,日期,时间,状态,台号) values(@工号,@日期,@时间,@状态,@台号)";
            // OleDb binds parameters by position, not by name, so the array order must match the
            // placeholders in the SQL. 日期 stores the full date and time, while 时间 stores only the
            // time.
            OleDbParameter[] pam = new OleDbParameter[] { new OleDbParameter("@工号", paramaterset.gs_operater), new OleDbParameter("@日期", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")), new OleDbParameter("@时间", DateTime.Now.ToString("HH:mm:ss")), new OleDbParameter("@状态", "在线"), new OleDbParameter("@台号", paramaterset.gs_taihao) };
            opDataBase.ExecuteSql(sql, pam);
            this.tabControl1.SelectedIndex = 0;
            this.label45.Text = this.tabControl1.SelectedTab.Text;
        }

        /// <summary>
        /// 本台在线记录改为离线
        /// </summary>
        private void set_offline()
        {
            string sql = "update [work] set 状态=@状态 where 台号=@台号 and 状态='在线'";
            // The order here must follow the SQL: 状态 comes before 台号. The update affects every
            // online row for this station, whichever user created it.
            OleDbParameter[] pam = new OleDbParameter[] { new OleDbParameter("@状态", "离线"), new OleDbParameter("@台号", paramaterset.gs_taihao) };
            opDataBase.ExecuteSql(sql, pam);
        }
        #endregion
    }
}
