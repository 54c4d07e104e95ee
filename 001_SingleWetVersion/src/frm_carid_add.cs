using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using baseclass;

namespace SingleWetVersion
{
    public partial class frm_carid_add : Form
    {
        public frm_carid_add()
        {
            InitializeComponent();
        }

        private void frm_carid_add_Load(object sender, EventArgs e)
        {
            if (parameter.btnstate == "添加")
            {
                this.Text = "车辆信息添加";
                button1.Text = "添加";
                tb_1.Text = parameter.str_carid;
            }
            else
            {
                this.Text = "车辆信息修改";
                button1.Text = "修改";
                tb_1.Text = parameter.carid;
                tb_2.Text = parameter.pzstr;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (tb_1.Text.Trim().Length <= 0)
            {
                MessageBox.Show("车号不能为空", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            double ld_pz = 0;
            try
            {
                ld_pz = Convert.ToDouble(tb_2.Text.Trim());
            }
            catch
            {
                MessageBox.Show("皮重请输入数字", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (parameter.btnstate == "添加")
            {
                DataTable dt = opDataBase.GetTable("select * from pz where cchh=@cchh", new OleDbParameter[] { new OleDbParameter("@cchh", tb_1.Text.Trim()) });
                if (dt.Rows.Count > 0)
                {
                    MessageBox.Show("车号已存在，不能重复添加", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                opDataBase.ExecuteSql("insert into pz(cchh,ppzz) values(@cchh,@ppzz)", new OleDbParameter[] { new OleDbParameter("@cchh", tb_1.Text.Trim()), new OleDbParameter("@ppzz", ld_pz) });
                MessageBox.Show("添加成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                opDataBase.ExecuteSql("update pz set cchh=@cchh,ppzz=@ppzz where cchh=@cchhold", new OleDbParameter[] { new OleDbParameter("@cchh", tb_1.Text.Trim()), new OleDbParameter("@ppzz", ld_pz), new OleDbParameter("@cchhold", parameter.carid) });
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
