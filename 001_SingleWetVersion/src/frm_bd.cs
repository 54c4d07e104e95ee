using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using baseclass;

namespace SingleWetVersion
{
    /// <summary>
    /// 补打:选择要重新打印的单据,单号放在 parameter.id,类型放在 parameter.main_bd_format
    /// </summary>
    public partial class frm_bd : Form
    {
        public frm_bd()
        {
            InitializeComponent();
        }

        private void frm_bd_Load(object sender, EventArgs e)
        {
            // Cleared first so that closing the window without confirming leaves parameter.id
            // empty for the caller.
            parameter.id = "";
            button1_Click(null, null);
        }

        //查询
        private void button1_Click(object sender, EventArgs e)
        {
            string shi = "";
            //不打提货单时只列完成的记录
            if (paramaterset.gs_tihuodan == "0")
            {
                shi = " and cs=1";
            }
            // ls_use must not be empty, because its last character is dropped here. Its first
            // column must be id, because button2_Click reads Cells[0].
            string sql = "select " + paramaterset.ls_use.Substring(0, paramaterset.ls_use.Length - 1) + " from saver where Platenumber like @Platenumber" + shi + " order by id desc";
            // An empty box gives "%%", which lists every record that has a plate.
            dv_list.DataSource = opDataBase.GetTable(sql, new OleDbParameter[] { new OleDbParameter("@Platenumber", "%" + tb_carid.Text.Trim() + "%") });
        }

        //确定
        private void button2_Click(object sender, EventArgs e)
        {
            if (dv_list.SelectedRows.Count == 0)
            {
                MessageBox.Show("请选择要补打的单据", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            parameter.id = dv_list.SelectedRows[0].Cells[0].Value.ToString().Trim();
            DataTable dt = opDataBase.GetTable("select Type from saver where id=@id", new OleDbParameter[] { new OleDbParameter("@id", parameter.id) });
            // Assumes the id still has a row in saver.
            parameter.main_bd_format = dt.Rows[0]["Type"].ToString().Trim();
            this.Close();
        }

        private void dv_list_DoubleClick(object sender, EventArgs e)
        {
            button2_Click(null, null);
        }

        //取消
        private void button3_Click(object sender, EventArgs e)
        {
            parameter.id = "";
            this.Close();
        }
    }
}
