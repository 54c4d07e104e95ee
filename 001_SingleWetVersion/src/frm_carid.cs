/*
 * Runs a plate-number picker dialog whose on-screen keys build a plate in tb_ch while a searchable
 * grid lists plates and tare weights from table pz. A choice goes back to the caller through the
 * static fields parameter.carid and parameter.pzstr, after which the form closes. The confirm
 * button takes the typed plate, and double-click or Enter takes the grid row. Both need
 * parameter.isret. Add and modify open frm_carid_add modally with parameter.btnstate set. Once the
 * dialog closes, the grid is reloaded and btnstate is cleared. Permission value "0" from
 * opDataBase.has_right_normal disables the maintenance buttons.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using baseclass;

namespace SingleWetVersion
{
    public partial class frm_carid : Form
    {
        public String ls_main="";
        public frm_carid()
        {
            InitializeComponent();
        }

        private void frm_carid_Load(object sender, EventArgs e)
        {
            // The grid is filled before tb_ch is set, so the list is ready when the prefilled
            // plate is shown.
            init_gridview();
            // Setting Text raises tb_ch_TextChanged, so the stored prefix goes through the same
            // character and length checks as typed input.
            tb_ch.Text=paramaterset.gs_carstr;

            if (!parameter.isret)
            {
                // button6 is the confirm button, and double-click also checks isret, so without
                // isret the form can only browse and maintain plates.
                button6.Enabled = false;
            }

            init_right();

            // The designer creates the 0 key hidden; it becomes visible here, once the form loads.
            btn_0.Visible = true;
            tb_py.Focus();
            // tb_py is public and may already hold text, so the caret is put after its trimmed
            // length to let typing continue at the end.
            tb_py.SelectionStart = tb_py.Text.Trim().Length;//将光标定位到文本框最后
        }



        private void init_right()
        {
           

           // Only the string "0" disables the panel; any other return value leaves add, modify and
           // delete usable.
           if(opDataBase.has_right_normal(paramaterset.gs_right, 20) == "0")
           {
               // panel2 also holds button5 (exit), so that button is disabled too, but button8
               // still closes the form.
               panel2.Enabled = false;
           
           }
        }

        /// <summary>
        /// 初始化表格
        /// </summary>
        private void init_gridview()
        {
            try
            {
                // Column order matters: the delete, modify and double-click handlers read the
                // plate from Cells[0] and the tare from Cells[1] by position.
                String sql = "select cchh as 车号,ppzz as 皮重 from pz";

                DataTable dt_data = opDataBase.GetTable(sql);
                // An empty result gets one blank row whose cells hold DBNull; ToString on those
                // gives "", which the delete handler treats as no selection.
                if (dt_data.Rows.Count <= 0)
                {
                    dt_data.Rows.Add(dt_data.NewRow());    
                }

                // This always loads the unfiltered list, so after add, modify or delete the grid
                // shows every plate even if tb_py still holds a search term.
                dv_list.DataSource = dt_data;//显示数据库查询记录

                // Any exception in the query or binding is swallowed by the empty catch, and the
                // grid keeps its previous data.
                dv_list.AllowUserToResizeColumns = false;//禁止列拖拽
                dv_list.AllowUserToResizeRows = false;//禁止行拖拽
            }
            catch
            {
            }
        }

        /// <summary>
        /// Every key handler appends its own button's Text to tb_ch, so the caption is the
        /// character typed; each append raises tb_ch_TextChanged, which validates the result.
        /// </summary>
        private void btn_0_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + btn_0.Text;
        }

        private void btn_1_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + btn_1.Text;
        }

        private void btn_2_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + btn_2.Text;
        }

        private void btn_3_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + btn_3.Text;
        }

        private void btn_4_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + btn_4.Text;
        }

        private void btn_5_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + btn_5.Text;
        }

        private void btn_6_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + btn_6.Text;
        }

        private void btn_7_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + btn_7.Text;
        }

        private void btn_8_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + btn_8.Text;
        }

        private void btn_9_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + btn_9.Text;
        }

        /// <summary>
        /// The Chinese-character keys work the same way as the digit keys; they can only usefully
        /// start a plate, because a later Chinese character resets the text to that character
        /// alone.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button11.Text;
        }

        private void button12_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button12.Text;
        }

        private void button13_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button13.Text;
        }

        private void button14_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button14.Text;
        }

        private void button15_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button15.Text;
        }

        private void button16_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button16.Text;
        }

        private void button17_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button17.Text;
        }

        private void button18_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button18.Text;
        }

        private void button19_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button19.Text;
        }

        private void button20_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button20.Text;
        }

        private void button21_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button21.Text;
        }

        private void button22_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button22.Text;
        }

        private void button23_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button23.Text;
        }

        private void button24_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button24.Text;
        }

        private void button25_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button25.Text;
        }

        private void button26_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button26.Text;
        }

        private void button27_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button27.Text;
        }

        private void button28_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button28.Text;
        }

        private void button29_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button29.Text;
        }

        private void button30_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button30.Text;
        }

        private void button31_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button31.Text;
        }

        private void button32_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button32.Text;
        }

        private void button33_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button33.Text;
        }

        private void button34_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button34.Text;
        }

        private void button35_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button35.Text;
        }

        private void button36_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button36.Text;
        }

        private void button37_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button37.Text;
        }

        private void button38_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button38.Text;
        }

        private void button39_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button39.Text;
        }

        private void button40_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button40.Text;
        }

        private void button41_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button41.Text;
        }

        private void button42_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button42.Text;
        }

        private void button43_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button43.Text;
        }

        private void button44_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button44.Text;
        }

        private void button45_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button45.Text;
        }

        private void button46_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button46.Text;
        }

        private void button47_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button47.Text;
        }

        private void button48_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button48.Text;
        }

        private void button49_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button49.Text;
        }

        private void button50_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button50.Text;
        }

        private void button51_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button51.Text;
        }

        private void button52_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button52.Text;
        }

        private void button53_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button53.Text;
        }

        private void button54_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button54.Text;
        }

        private void button55_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button55.Text;
        }

        private void button56_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button56.Text;
        }

        private void button57_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button57.Text;
        }

        private void button58_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button58.Text;
        }

        private void button59_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button59.Text;
        }

        private void button60_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button60.Text;
        }

        private void button61_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button61.Text;
        }

        private void button62_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button62.Text;
        }

        private void button63_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button63.Text;
        }

        private void button64_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button64.Text;
        }

        private void button65_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button65.Text;
        }

        private void button66_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button66.Text;
        }

        private void button67_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button67.Text;
        }

        /// <summary>
        /// button1 appends "-"; it is not Chinese, so it is accepted anywhere except as the first
        /// character.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            tb_ch.Text = tb_ch.Text + button1.Text;
        }

        /// <summary>
        /// 车号显示文本框事件
        /// </summary>
        private void tb_ch_TextChanged(object sender, EventArgs e)
        {

            // The loop checks a snapshot of the text, while each assignment to tb_ch.Text
            // re-enters this handler with the new value. Example "A京": at i=0 "A" fails, so the
            // text clears; at i=1 "京" matches, so the text becomes "京".
            if (tb_ch.Text.Length > 0)
            {
                String ls_text = tb_ch.Text;

                Regex regex = new Regex("^[\u4e00-\u9fa5]$");

                for (int i = 0; i < ls_text.Length; i++)
                {

                    if (i == 0)//判断第一位是不是汉字
                    {
                        if (!regex.IsMatch(ls_text.Substring(i, 1)))
                        {
                            tb_ch.Text = "";

                        }
                    }
                    else//判断后面各位是不是汉字
                    {
                        // Example: "京A1" followed by the 沪 key gives "京A1沪"; i=3 matches, so the
                        // text becomes just "沪" and a new plate starts.
                        if (regex.IsMatch(ls_text.Substring(i, 1)))
                        {
                            tb_ch.Text = ls_text.Substring(i, 1);
                        }

                    }
                }
            }




            // Seven characters is the limit. Example: "京A12345" plus "6" is 8 characters, so the
            // message shows and the last character is removed. The nested TextChanged then sees 7
            // characters and shows nothing.
            if (tb_ch.Text.Length > 7)
            {
                MessageBox.Show("车号信息超出范围", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                String ls_text = tb_ch.Text.ToString();

                tb_ch.Text = ls_text.Substring(0, tb_ch.Text.Length - 1);

                
                // Selecting the text means the next keyboard entry replaces it, while the
                // on-screen keys still append.
                tb_ch.SelectAll();
                tb_ch.Focus();
                
            }
        }

        private void dv_list_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // br draws the number in the row-header text color, and b fills the header background;
            // b is disposed in finally even if FillRectangle throws.
            using (SolidBrush br = new SolidBrush(dv_list.RowHeadersDefaultCellStyle.ForeColor))
            {
                // The fill starts 2 pixels in and is 1 pixel shorter than the row, leaving the
                // header border lines visible.
                Rectangle rectangle = new Rectangle(2, e.RowBounds.Top, dv_list.RowHeadersWidth - 2, e.RowBounds.Height - 1);//此处设置前一个参数为0将导致列头不显示序号
                Brush b = new SolidBrush(Color.FromArgb(137, 176, 217));
                try
                {
                    e.Graphics.FillRectangle(b, rectangle);
                }
                finally
                {
                    if (b != null) b.Dispose();
                }
                // Row numbers are 1-based: RowIndex 0 is drawn as "1", 15 pixels right of and 5
                // pixels below the row's top-left corner.
                string rowNumber = (e.RowIndex + 1).ToString();
                e.Graphics.DrawString(rowNumber, this.dv_list.DefaultCellStyle.Font, br, e.RowBounds.Location.X + 15, e.RowBounds.Location.Y + 5);//调节行头数据字体位置
            }
        }

        

        /// <summary>
        /// Closing here leaves parameter.carid and parameter.pzstr as they were.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button7_Click(object sender, EventArgs e)
        {
            // Clearing restores paramaterset.gs_carstr instead of emptying the box, and the value
            // passes through tb_ch_TextChanged again.
            tb_ch.Text = paramaterset.gs_carstr;
        }

        private void button8_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The grid is re-queried on every keystroke. Example: "A1" matches any plate containing
        /// "A1" anywhere, and blank or whitespace-only text lists every plate. Unlike init_gridview
        /// there is no try/catch here, so a failing query raises out of the handler.
        /// </summary>
        private void tb_py_TextChanged(object sender, EventArgs e)
        {
            String sql = "";


            if (tb_py.Text.Trim().Length > 0)
            {
                // Single quotes in the search text are doubled so they stay inside the SQL string
                // literal.
                sql = "select cchh as 车号,ppzz as 皮重 from pz where cchh like'%" + tb_py.Text.Trim().Replace("'", "''") + "%'";
            }
            else
            {
                sql = "select cchh as 车号,ppzz as 皮重 from pz";
            }

            DataTable dt_data = opDataBase.GetTable(sql);
            if (dt_data.Rows.Count <= 0)
            {
                // The same blank placeholder row as in init_gridview keeps the grid from showing
                // no rows.
                dt_data.Rows.Add(dt_data.NewRow());
            }

            dv_list.DataSource = dt_data;//显示数据库查询记录
        }


        private void init_parameter()
        {
            // Called after the add or modify dialog closes, so btnstate holds "添加" or "修改" only
            // while that dialog is open.
            parameter.btnstate = "";

        }

        private void button2_Click(object sender, EventArgs e)
        {

            // The plate typed so far is handed to the add dialog through parameter.str_carid.
            parameter.str_carid = tb_ch.Text.Trim();

            frm_carid_add fm_ca = new frm_carid_add();

            // btnstate must be set before ShowDialog; ShowDialog is modal, so init_gridview runs
            // only after the dialog closes.
            parameter.btnstate = "添加";
            fm_ca.ShowDialog();
            init_gridview();

            init_parameter();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // With FullRowSelect and MultiSelect off, at most one row can be selected. The blank
            // placeholder row counts as selected, so its empty values reach the dialog.
            if (dv_list.SelectedRows.Count <= 0)
            {

                MessageBox.Show("请选择要修改的行", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }


            // The cells are read by position, matching the alias order in the select statement.
            parameter.carid = dv_list.SelectedRows[0].Cells[0].Value.ToString().Trim();
            parameter.pzstr = dv_list.SelectedRows[0].Cells[1].Value.ToString().Trim();

            frm_carid_add fm_ca = new frm_carid_add();

            parameter.btnstate = "修改";
            fm_ca.ShowDialog();

            init_gridview();

            init_parameter();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                // With no row selected, or when the delete throws, the catch shows the
                // delete-failed message. The delete matches the plate exactly, so every row with
                // that plate is removed.
                String ls_carid = dv_list.SelectedRows[0].Cells[0].Value.ToString();
                // The blank placeholder row yields "", which leads to the select-a-row message
                // instead of a delete.
                if (ls_carid.Length > 0)
                {
                    if (MessageBox.Show("确定要删除车牌号为:" + ls_carid + " 的行吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    {
                        

                        // Quotes in the plate are doubled for the SQL literal, and the grid is
                        // reloaded before the success message shows.
                        String sql = "delete from pz where cchh='" + ls_carid.Replace("'", "''") + "'";
                        opDataBase.getcom(sql);
                        init_gridview();

                        MessageBox.Show("删除成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }
                else
                {
                    MessageBox.Show("请选择要删除的行", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch
            {
                MessageBox.Show("删除失败", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void dv_list_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Picking from the grid only returns a value when parameter.isret is set;
                // otherwise a double-click does nothing.
                if (parameter.isret)
                {
                    // With no row selected, SelectedRows[0] throws and the empty catch ignores it,
                    // so the form stays open.
                    parameter.carid = dv_list.SelectedRows[0].Cells[0].Value.ToString().Trim();
                    parameter.pzstr = dv_list.SelectedRows[0].Cells[1].Value.ToString().Trim();

                    this.Close();
                }
            }
            catch 
            { 
            }
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // Trim means a plate of only spaces counts as empty.
            if (tb_ch.Text.Trim().ToString().Length <= 0)
            {
                MessageBox.Show("请选择相应的车号", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            //自动车牌号
            if (paramaterset.gs_autocarid == "1")
            {
                // With paramaterset.gs_autocarid "1", a plate not yet in pz is inserted with tare
                // 0; an existing plate is left unchanged.
                String sql;
                sql = "select * from pz where cchh='" + tb_ch.Text.Trim().ToString().Replace("'", "''") + "'";
                DataTable dt = opDataBase.GetTable(sql);

                if (dt.Rows.Count <= 0)
                {
                    sql = "insert into pz(cchh,ppzz) values('" + tb_ch.Text.Trim().ToString().Replace("'", "''") + "',0)";
                    opDataBase.getcom(sql);
                }
                
            }


            parameter.carid = tb_ch.Text.Trim().ToString();
            // pzstr is "0" on this path even when pz already stores a different tare for the
            // plate; only the grid path returns the stored tare.
            parameter.pzstr = "0";

            this.Close();
        }

        private void tb_py_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the double-click handler with null arguments, which
            // that handler never reads, and returns the currently selected row.
            if (e.KeyCode == Keys.Enter)
            {
                dv_list_DoubleClick(null, null);

            }
        }


    }
}
