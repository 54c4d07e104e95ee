using System;
using System.Text;
using System.Windows.Forms;
using baseclass;

namespace SingleWetVersion
{
    /// <summary>
    /// 显示字段设置:修改字段的显示名,显示名为空的字段不显示(Options.ini [Fields])
    /// </summary>
    public partial class frm_main_fields : Form
    {
        public string ls_mf = "";//字段所属界面,main 为称重界面
        private string ls_filepath = Application.StartupPath + "\\Options.ini";

        public frm_main_fields()
        {
            InitializeComponent();
        }

        private void frm_main_fields_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < paramaterset.ls_new_oldfield.Length / 2; i++)
            {
                dv_list.Rows.Add(paramaterset.ls_new_oldfield[i, 1], paramaterset.ls_new_oldfield[i, 0]);
            }
        }

        //确定
        private void button1_Click(object sender, EventArgs e)
        {
            StringBuilder ls_para = new StringBuilder();
            for (int i = 0; i < dv_list.Rows.Count; i++)
            {
                string ls_new = Convert.ToString(dv_list.Rows[i].Cells[1].Value).Trim();
                paramaterset.ls_new_oldfield[i, 0] = ls_new;
                //字段名,显示名,必填,刷新保留,颜色
                VideoOperate.GetPrivateProfileString("Fields", (i + 1).ToString(), "", ls_para, 255, ls_filepath);
                string[] fd = ls_para.ToString().Split(',');
                fd[1] = ls_new;
                VideoOperate.WritePrivateProfileString("Fields", (i + 1).ToString(), string.Join(",", fd), ls_filepath);
            }
            //列表所用字段(ls_use 等)随新的显示名重新读取(称重界面在 Form1 的模块页中)
            ((Form1)this.Owner.Parent.Parent.Parent.Parent).init_inidoc();
            this.Close();
        }

        //取消
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
