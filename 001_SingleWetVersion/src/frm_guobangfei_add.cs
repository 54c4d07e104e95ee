using System;
using System.Data.OleDb;
using System.Windows.Forms;
using baseclass;

namespace SingleWetVersion
{
    /// <summary>
    /// 过磅费添加/修改: 重量范围存为"下限-上限"(吨), 单价存在 by1
    /// </summary>
    public partial class frm_guobangfei_add : Form
    {
        public frm_guobangfei_add()
        {
            InitializeComponent();
        }

        private void frm_guobangfei_add_Load(object sender, EventArgs e)
        {
            if (parameter.btnstate == "添加")
            {
                this.Text = parameter.basefield + "信息添加";
                button1.Text = "添加";
            }
            else
            {
                this.Text = parameter.basefield + "信息修改";
                button1.Text = "修改";
                tb_1.Text = parameter.seltxt.Substring(0, parameter.seltxt.IndexOf("-"));
                tb_2.Text = parameter.seltxt.Substring(parameter.seltxt.IndexOf("-") + 1);
                tb_3.Text = parameter.selpric;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            double ld_min, ld_max, ld_dj;
            try
            {
                ld_min = Convert.ToDouble(tb_1.Text.Trim());
                ld_max = Convert.ToDouble(tb_2.Text.Trim());
                ld_dj = Convert.ToDouble(tb_3.Text.Trim());
            }
            catch
            {
                MessageBox.Show("重量范围和单价请输入数字", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string ls_cczz = ld_min.ToString() + "-" + ld_max.ToString();
            if (parameter.btnstate == "添加")
            {
                opDataBase.ExecuteSql("insert into cizu (cczz,bbzz,by1) values(@cczz,@bbzz,@by1)", new OleDbParameter[] { new OleDbParameter("@cczz", ls_cczz), new OleDbParameter("@bbzz", "gbf"), new OleDbParameter("@by1", ld_dj) });
                MessageBox.Show("添加成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                opDataBase.ExecuteSql("update cizu set cczz=@cczz,by1=@by1 where cczz=@cczzold and bbzz=@bbzz", new OleDbParameter[] { new OleDbParameter("@cczz", ls_cczz), new OleDbParameter("@by1", ld_dj), new OleDbParameter("@cczzold", parameter.seltxt), new OleDbParameter("@bbzz", "gbf") });
                MessageBox.Show("修改成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
