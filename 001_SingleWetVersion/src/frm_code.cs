using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using baseclass;

namespace SingleWetVersion
{
    /// <summary>
    /// 卸费代码: 代码及其单价(cizu, bbzz 为 parameter.basekind, 单价存在 by1);
    /// 双击或回车选中后代码放入 retstr, 单价作为卸价(gs_xiejia)由称重界面计算卸费
    /// </summary>
    public partial class frm_code : Form
    {
        public frm_code()
        {
            InitializeComponent();
        }

        private void frm_code_Load(object sender, EventArgs e)
        {
            init_gridview();
            if (opDataBase.has_right_normal(paramaterset.gs_right, 19) == "0")
            {
                bt_add.Enabled = false;
                bt_del.Enabled = false;
            }
        }

        private void init_gridview()
        {
            dv_list.DataSource = opDataBase.GetTable("select cczz as 卸费代码,by1 as 单价 from cizu where bbzz=@bbzz", new OleDbParameter[] { new OleDbParameter("@bbzz", parameter.basekind) });
        }

        private void bt_add_Click(object sender, EventArgs e)
        {
            if (tb_1.Text.Trim().Length <= 0)
            {
                MessageBox.Show("卸费代码不能为空", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            double ld_dj = 0;
            try
            {
                ld_dj = Convert.ToDouble(tb_2.Text.Trim());
            }
            catch
            {
                MessageBox.Show("单价请输入数字", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DataTable dt = opDataBase.GetTable("select * from cizu where cczz=@cczz and bbzz=@bbzz", new OleDbParameter[] { new OleDbParameter("@cczz", tb_1.Text.Trim()), new OleDbParameter("@bbzz", parameter.basekind) });
            if (dt.Rows.Count > 0)
            {
                MessageBox.Show("卸费代码已存在，不能重复添加", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            opDataBase.ExecuteSql("insert into cizu (cczz,bbzz,by1) values(@cczz,@bbzz,@by1)", new OleDbParameter[] { new OleDbParameter("@cczz", tb_1.Text.Trim()), new OleDbParameter("@bbzz", parameter.basekind), new OleDbParameter("@by1", ld_dj) });
            init_gridview();
        }

        private void bt_del_Click(object sender, EventArgs e)
        {
            if (dv_list.SelectedRows.Count <= 0)
            {
                MessageBox.Show("请选择要删除的行", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string str = dv_list.SelectedRows[0].Cells[0].Value.ToString().Trim();
            if (MessageBox.Show("确定要删除:" + str + " 的行吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                opDataBase.ExecuteSql("delete from cizu where cczz=@cczz and bbzz=@bbzz", new OleDbParameter[] { new OleDbParameter("@cczz", str), new OleDbParameter("@bbzz", parameter.basekind) });
                init_gridview();
            }
        }

        private void dv_list_DoubleClick(object sender, EventArgs e)
        {
            if (dv_list.SelectedRows.Count > 0)
            {
                parameter.retstr = dv_list.SelectedRows[0].Cells[0].Value.ToString().Trim();
                paramaterset.gs_xiejia = dv_list.SelectedRows[0].Cells[1].Value.ToString().Trim();
                this.Close();
            }
        }

        private void dv_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dv_list_DoubleClick(null, null);
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
