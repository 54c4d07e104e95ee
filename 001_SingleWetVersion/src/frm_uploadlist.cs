/*
 * Lets the user pick records from the local saver table and send them to one of two remote
 * services, marking each accepted record as uploaded. dv_list shows pending rows (cs=1, Upload=0)
 * of the Type chosen by rbt_caigou or rbt_xiaoshou. dv_uplist holds the rows to send; it starts
 * from the cs=2 rows and is rebuilt by the >> and << buttons through id IN queries.
 * btn_upload_Click walks dv_uplist and calls the caigou or xiaoshou client declared in the
 * designer part. On a success reply it stores the returned document number in S4 with Upload=1,
 * then reloads both grids from the table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using baseclass;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using SingleWetVersion.ServiceReference1;
using SingleWetVersion.ServiceReference2;

namespace SingleWetVersion
{
    public partial class frm_uploadlist : Form
    {
        /// <summary>
        /// Rebuilt on each Binddata call as the comma-separated first-column values of the pending
        /// rows. For example, rows whose first values are 12 and 9 give "12,9"; it is empty when no
        /// rows are pending.
        /// </summary>
        private string ls_sxhlist = "";
        private string ls_dxhlist = "";

        public frm_uploadlist()
        {
            // Must run first: the grids, radio buttons and check boxes that every handler and both
            // Binddata methods use are created here, and the Load, Click and CheckedChanged events
            // are wired here.
            InitializeComponent();
        }

        private void frm_uploadlist_Load(object sender, EventArgs e)
        {
            // rbt_caigou is checked before binding because Binddata picks its query from
            // rbt_caigou.Checked, so the form opens on the rows with Type='进厂'.
            rbt_caigou.Checked = true;
            rbt_xiaoshou.Checked = false;
            Binddata();
            Binddata_d();
        }

        //单据表
        private void Binddata()
        {
            // Fills dv_list with rows that have cs=1, Upload=0 and the Type picked by the radio
            // buttons, newest id first, and rebuilds ls_sxhlist from them.
            string sqlString = "";
            if (rbt_caigou.Checked)
            {
                // The column list is paramaterset.ls_use with its last character cut off before
                // ',sDate' is appended, so that value is expected to end in a separator. Its first
                // column is what btn_add_Click later matches against id.
                sqlString = "select " + paramaterset.ls_use.Substring(0, paramaterset.ls_use.Length - 1) + ",sDate as 日期,sTime as 时间  from saver where  cs=1 and Type='进厂' and Upload=0  order by id desc ";
            }
            else
            {
                sqlString = "select " + paramaterset.ls_use.Substring(0, paramaterset.ls_use.Length - 1) + ",sDate as 日期,sTime as 时间  from saver where  cs=1 and Type='出厂' and Upload=0  order by id desc ";
            }
            try
            {
                // Cleared before the query, so a failing GetTable or an empty result leaves it
                // empty rather than holding the previous Type's values.
                ls_sxhlist = "";
                DataTable rstTemp = opDataBase.GetTable(sqlString);
                dv_list.DataSource = rstTemp;
                if (rbt_caigou.Checked)
                {
                    if (dv_list.Rows.Count > 0)
                    {
                        // The grid does not allow user-added rows, so its row count equals
                        // rstTemp's and index i is valid in both.
                        for (int i = 0; i < dv_list.Rows.Count; i++)
                        {
                            ls_sxhlist += rstTemp.Rows[i][0].ToString() + ",";
                        }
                        // Drops the trailing comma; the Count > 0 check keeps this Substring from
                        // running on an empty string.
                        ls_sxhlist = ls_sxhlist.Substring(0, ls_sxhlist.Length - 1);
                    }
                }
                else
                {
                    // Builds ls_sxhlist the same way as the rbt_caigou branch.
                    if (dv_list.Rows.Count > 0)
                    {
                        for (int i = 0; i < dv_list.Rows.Count; i++)
                        {
                            ls_sxhlist += rstTemp.Rows[i][0].ToString() + ",";
                        }
                        ls_sxhlist = ls_sxhlist.Substring(0, ls_sxhlist.Length - 1);
                    }
                }
            }
            catch
            {

            }
        }
        //明细表
        private void Binddata_d()
        {
            try
            {
                string sqlString = "";

                // Loads every cs=2 row regardless of Type or Upload, so the selection grid starts
                // from the same rows under either radio button.
                sqlString = "select id AS 序号,Consignor AS 发货,Consignee AS 收货,Net AS 净重,sDate AS 日期,S1 AS 订单号,S2 AS 流水号,S3 AS 货物编码,sTime as 时间  from saver where  cs=2  order by id desc ";
                DataTable rstTemp = opDataBase.GetTable(sqlString);
                dv_uplist.DataSource = rstTemp;
                // Hides every column but 序号. The other columns stay in the bound table, and
                // btn_upload_Click reads them from the cells by name.
                for (int i = 0; i < dv_uplist.ColumnCount; i++)
                {
                    string columnName = dv_uplist.Columns[i].Name;
                    if (columnName != "序号")
                    {
                        dv_uplist.Columns[i].Visible = false;
                    }
                }
            }
            catch
            {

            }
        }
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void rbt_caigou_Click(object sender, EventArgs e)
        {
            // Reloads both grids for the chosen Type and re-enables both arrow buttons, which the
            // all-rows paths of btn_add_Click and btn_sub_Click can leave disabled.
            rbt_caigou.Checked = true;
            rbt_xiaoshou.Checked = false;
            Binddata();
            Binddata_d();
            btn_sub.Enabled = true;
            btn_add.Enabled = true;
        }

        private void rbt_xiaoshou_Click(object sender, EventArgs e)
        {
            // Same steps as rbt_caigou_Click, with the other Type used in Binddata.
            rbt_caigou.Checked = false;
            rbt_xiaoshou.Checked = true;
            Binddata();
            Binddata_d();
            btn_sub.Enabled = true;
            btn_add.Enabled = true;
        }

        private void dv_list_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush v_SolidBrush = new SolidBrush(dv_list.RowHeadersDefaultCellStyle.ForeColor))
            {
                // The fill starts 2 pixels in and is one pixel shorter than the row, so the left 2
                // pixels and the row's bottom pixel are left unpainted.
                Rectangle rectangle = new Rectangle(2, e.RowBounds.Top, dv_list.RowHeadersWidth - 2, e.RowBounds.Height - 1);
                System.Drawing.Brush v_FillBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(137, 176, 217));
                try
                {
                    e.Graphics.FillRectangle(v_FillBrush, rectangle);
                }

                finally
                {
                    if (v_FillBrush != null)
                    {
                        v_FillBrush.Dispose();
                    }
                }

                // Row numbers are 1-based: RowIndex 0 is drawn as "1", 15 pixels right of and 5
                // pixels below the row's top-left corner.
                string strRowNumber = (e.RowIndex + 1).ToString();
                e.Graphics.DrawString(strRowNumber, this.dv_list.DefaultCellStyle.Font, v_SolidBrush, e.RowBounds.Location.X + 15, e.RowBounds.Location.Y + 5);
            }
        }

        private void dv_uplist_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Same drawing as dv_list_RowPostPaint, applied to dv_uplist's row headers.
            using (SolidBrush v_SolidBrush = new SolidBrush(dv_uplist.RowHeadersDefaultCellStyle.ForeColor))
            {
                Rectangle rectangle = new Rectangle(2, e.RowBounds.Top, dv_uplist.RowHeadersWidth - 2, e.RowBounds.Height - 1);
                System.Drawing.Brush v_FillBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(137, 176, 217));
                try
                {
                    e.Graphics.FillRectangle(v_FillBrush, rectangle);
                }

                finally
                {
                    if (v_FillBrush != null)
                    {
                        v_FillBrush.Dispose();
                    }
                }

                string strRowNumber = (e.RowIndex + 1).ToString();
                e.Graphics.DrawString(strRowNumber, this.dv_uplist.DefaultCellStyle.Font, v_SolidBrush, e.RowBounds.Location.X + 15, e.RowBounds.Location.Y + 5);
            }
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            int vrownum = dv_list.Rows.Count;
            string sqlstr = "";
            try
            {
                // With checkBox1 ticked, the whole pending list of the current Type replaces
                // dv_uplist. It uses the same filter as Binddata but this form's fixed column
                // aliases instead of paramaterset.ls_use.
                if (checkBox1.Checked)
                {
                    if (rbt_caigou.Checked)
                    {
                        sqlstr = "select id AS 序号,Consignor AS 发货,Consignee AS 收货,Net AS 净重,sDate AS 日期,S1 AS 订单号,S2 AS 流水号,S3 AS 货物编码,sTime as 时间  from saver where  cs=1 and Type='进厂' and Upload=0  order by id desc ";
                    }
                    else
                    {
                        sqlstr = "select id AS 序号,Consignor AS 发货,Consignee AS 收货,Net AS 净重,sDate AS 日期,S1 AS 订单号,S2 AS 流水号,S3 AS 货物编码,sTime as 时间  from saver where  cs=1 and Type='出厂' and Upload=0  order by id desc ";
                    }
                    DataTable rsTemp = opDataBase.GetTable(sqlstr);
                    dv_uplist.DataSource = rsTemp;
                    dv_uplist.ClearSelection();
                    // Unticking fires checkBox1_CheckedChanged, which deselects every dv_list row.
                    // >> then stays disabled until << with checkBox2 or a radio button enables it.
                    checkBox1.Checked = false;
                    btn_add.Enabled = false;
                    btn_sub.Enabled = true;
                }
                else
                {
                    string checkstr = "";
                    if (rbt_caigou.Checked)
                    {
                        if (dv_uplist.Rows.Count > 0)
                        {
                            for (int i = 0; i < dv_uplist.Rows.Count; i++)
                            {
                                // Each id already in dv_uplist is quoted with any single quote
                                // doubled, so the IN list carries the current selection forward.
                                checkstr += "'" + dv_uplist.Rows[i].Cells[0].Value.ToString().Replace("'", "''") + "',";
                            }
                            // Adds the id from SelectedRows[0] of dv_list, so only one row is
                            // added even when several are selected. With no selection this throws,
                            // and the catch at the end leaves dv_uplist unchanged.
                            checkstr += "'" + dv_list.SelectedRows[0].Cells[0].Value.ToString().Replace("'", "''") + "',";
                        }
                        else
                        {
                            checkstr = "'" + dv_list.SelectedRows[0].Cells[0].Value.ToString().Replace("'", "''") + "',";
                        }
                        // Strips the final comma. Example: dv_uplist holds ids 7 and 5 and the
                        // selected row is 9, giving '7','5','9'; the query returns 9, 7, 5. An id
                        // already present matches once in IN, so adding it again changes nothing.
                        checkstr = checkstr.Substring(0, checkstr.Length - 1);
                        // Rows are fetched by id alone, so this query applies no cs, Type or
                        // Upload filter.
                        sqlstr = "select id AS 序号,Consignor AS 发货,Consignee AS 收货,Net AS 净重,sDate AS 日期,S1 AS 订单号,S2 AS 流水号,S3 AS 货物编码,sTime as 时间  from saver where  id in (" + checkstr + ")  order by id desc ";
                        DataTable rsTemp = opDataBase.GetTable(sqlstr);
                        dv_uplist.DataSource = rsTemp;
                        if (dv_uplist.RowCount > 0)
                        {
                            btn_sub.Enabled = true;
                        }
                    }
                    else
                    {
                        // Same steps as the rbt_caigou branch; only the radio state differs.
                        if (dv_uplist.Rows.Count > 0)
                        {
                            for (int i = 0; i < dv_uplist.Rows.Count; i++)
                            {
                                checkstr += "'" + dv_uplist.Rows[i].Cells[0].Value.ToString().Replace("'", "''") + "',";
                            }
                            checkstr += "'" + dv_list.SelectedRows[0].Cells[0].Value.ToString().Replace("'", "''") + "',";
                        }
                        else
                        {
                            checkstr = "'" + dv_list.SelectedRows[0].Cells[0].Value.ToString().Replace("'", "''") + "',";
                        }
                        checkstr = checkstr.Substring(0, checkstr.Length - 1);
                        sqlstr = "select id AS 序号,Consignor AS 发货,Consignee AS 收货,Net AS 净重,sDate AS 日期,S1 AS 订单号,S2 AS 流水号,S3 AS 货物编码,sTime as 时间  from saver where  id in (" + checkstr + ")  order by id desc ";
                        DataTable rsTemp = opDataBase.GetTable(sqlstr);
                        dv_uplist.DataSource = rsTemp;
                        if (dv_uplist.RowCount > 0)
                        {
                            btn_sub.Enabled = true;
                        }
                    }
                }
            }
            catch
            {

            }
        }

        private void btn_sub_Click(object sender, EventArgs e)
        {
            try
            {
                string sqlstr = "";
                // With checkBox2 ticked, dv_uplist is reset to the cs=2 rows from Binddata_d
                // rather than emptied.
                if (checkBox2.Checked)
                {
                    Binddata_d();
                    dv_list.ClearSelection();
                    // Unticking fires checkBox2_CheckedChanged, which deselects dv_uplist rows. <<
                    // then stays disabled until >> or a radio button enables it.
                    checkBox2.Checked = false;
                    btn_sub.Enabled = false;
                    btn_add.Enabled = true;
                }
                else
                {
                    string checkstr = "";
                    if (rbt_caigou.Checked)
                    {
                        if (dv_uplist.Rows.Count > 0)
                        {
                            // One row is removed by rebuilding dv_uplist from every other id, and
                            // every row whose id text equals the selected one is dropped. With no
                            // selection SelectedRows[0] throws, and the catch leaves the grid as
                            // it was.
                            string selectedId = dv_uplist.SelectedRows[0].Cells[0].Value.ToString();
                            for (int i = 0; i < dv_uplist.Rows.Count; i++)
                            {
                                if (selectedId != dv_uplist.Rows[i].Cells[0].Value.ToString())
                                {
                                    checkstr += "'" + dv_uplist.Rows[i].Cells[0].Value.ToString().Replace("'", "''") + "',";
                                }
                            }
                            // Example: ids 9, 7, 5 with 7 selected give '9','5'. If nothing is
                            // left, as when the only row is removed, the grid falls back to
                            // Binddata_d's cs=2 rows and << is disabled.
                            if (checkstr.Length > 0)
                            {
                                checkstr = checkstr.Substring(0, checkstr.Length - 1);
                                sqlstr = "select id AS 序号,Consignor AS 发货,Consignee AS 收货,Net AS 净重,sDate AS 日期,S1 AS 订单号,S2 AS 流水号,S3 AS 货物编码,sTime as 时间  from saver where  id in (" + checkstr + ")  order by id desc ";
                                DataTable rsTemp = opDataBase.GetTable(sqlstr);
                                dv_uplist.DataSource = rsTemp;
                            }
                            else
                            {
                                Binddata_d();
                                btn_sub.Enabled = false;
                                btn_add.Enabled = true;
                            }
                        }
                        else
                        {
                            // An already empty dv_uplist is likewise reset to the cs=2 rows, with
                            // << disabled and >> enabled.
                            Binddata_d();
                            btn_sub.Enabled = false;
                            btn_add.Enabled = true;
                        }
                    }
                    else
                    {
                        // Same steps as the rbt_caigou branch; only the radio state differs.
                        if (dv_uplist.Rows.Count > 0)
                        {
                            string selectedId = dv_uplist.SelectedRows[0].Cells[0].Value.ToString();
                            for (int i = 0; i < dv_uplist.Rows.Count; i++)
                            {
                                if (selectedId != dv_uplist.Rows[i].Cells[0].Value.ToString())
                                {
                                    checkstr += "'" + dv_uplist.Rows[i].Cells[0].Value.ToString().Replace("'", "''") + "',";
                                }
                            }
                            if (checkstr.Length > 0)
                            {
                                checkstr = checkstr.Substring(0, checkstr.Length - 1);
                                sqlstr = "select id AS 序号,Consignor AS 发货,Consignee AS 收货,Net AS 净重,sDate AS 日期,S1 AS 订单号,S2 AS 流水号,S3 AS 货物编码,sTime as 时间  from saver where  id in (" + checkstr + ")  order by id desc ";
                                DataTable rsTemp = opDataBase.GetTable(sqlstr);
                                dv_uplist.DataSource = rsTemp;
                            }
                            else
                            {
                                Binddata_d();
                                btn_sub.Enabled = false;
                                btn_add.Enabled = true;
                            }
                        }
                        else
                        {
                            Binddata_d();
                            btn_sub.Enabled = false;
                            btn_add.Enabled = true;
                        }
                    }
                }
            }
            catch
            {

            }
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked)
            {
                // Setting SelectionBackColor on DefaultCellStyle gives every selected cell the
                // same colour the designer sets on the row template.
                dv_uplist.SelectAll();
                this.dv_uplist.DefaultCellStyle.SelectionBackColor = Color.FromArgb(213, 230, 246);
            }
            else
            {
                // Rows are deselected one by one. This branch also runs when btn_sub_Click unticks
                // the box in code.
                for (int i = 0; i < dv_uplist.Rows.Count; i++)
                {
                    dv_uplist.Rows[i].Selected = false;
                }
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                // Same as checkBox2_CheckedChanged, for dv_list; the else branch also runs when
                // btn_add_Click unticks the box.
                dv_list.SelectAll();
                this.dv_list.DefaultCellStyle.SelectionBackColor = Color.FromArgb(213, 230, 246);
            }
            else
            {
                for (int i = 0; i < dv_list.Rows.Count; i++)
                {
                    dv_list.Rows[i].Selected = false;
                }
            }
        }

        private void btn_upload_Click(object sender, EventArgs e)
        {
            string result = "";
            string sqlstr = "";
            string docNumber = "";
            string failures = "";

            string i_Myid = "";
            string i_Company = "";
            string i_foredate = "";
            string i_Weight = "";
            string i_CommodityCode = "";
            string i_DateTime = "";
            string i_TicketId = "";
            // rbt_caigou sends through the caigou client's SaveArriveVOs, and the other choice
            // through xiaoshou's SaveSaleRdercord. Both branches build the same arguments.
            if (rbt_caigou.Checked)
            {
                // With dv_uplist empty nothing is sent and the grids are not reloaded.
                if (dv_uplist.Rows.Count > 0)
                {
                    try
                    {
                        // Cells are read by their aliases, which every query that fills dv_uplist
                        // in this form supplies.
                        for (int i = 0; i < dv_uplist.Rows.Count; i++)
                        {
                            i_Myid = dv_uplist.Rows[i].Cells["序号"].Value.ToString();
                            i_Company = dv_uplist.Rows[i].Cells["发货"].Value.ToString();
                            i_foredate = dv_uplist.Rows[i].Cells["日期"].Value.ToString();
                            i_Weight = dv_uplist.Rows[i].Cells["净重"].Value.ToString();
                            i_CommodityCode = dv_uplist.Rows[i].Cells["货物编码"].Value.ToString();
                            i_TicketId = dv_uplist.Rows[i].Cells["流水号"].Value.ToString();
                            // The send time is taken per row, so rows in one batch can carry
                            // different seconds.
                            i_DateTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            try
                            {
                                result = caigou.SaveArriveVOs(i_TicketId, i_foredate, i_Myid, null, Convert.ToDouble(i_Weight), "N", null, "Y", i_DateTime, null);
                                if (result.Contains("操作成功:"))
                                {
                                    // The document number is the text starting two characters
                                    // after the first '功'. Example: "操作成功:ABC" has '功' at index 3,
                                    // so inx is 5 and docNumber is "ABC".
                                    int inx = result.IndexOf("功") + 2;
                                    docNumber = result.Substring(inx, result.Length - inx);
                                    // The remote system has already accepted the record at this
                                    // point. If this update fails, the id is still added to failures,
                                    // and the local row stays Upload=0.
                                    sqlstr = "update saver set S4='" + docNumber.Replace("'", "''") + "',Upload=1 where id='" + i_Myid.Replace("'", "''") + "'";
                                    try
                                    {
                                        baseclass.opDataBase.getcom(sqlstr);
                                    }
                                    catch { failures += i_Myid + ":"; }
                                }
                                else
                                {
                                    // A reply without the success marker leaves the row at
                                    // Upload=0, so it stays in dv_list after the reload.
                                    failures += i_Myid + ":";
                                }
                            }
                            catch (Exception er)
                            {
                                // Replaces everything failures held so far with the exception message;
                                // the loop then goes on with the next row.
                                failures = er.Message;
                            }
                        }
                        // failures holds "id:" for each failed row, or an exception message; any
                        // content is shown as a failure.
                        if (failures.Length > 0)
                        {
                            // Failures are shown in lbl_msg rather than a dialog; the message box
                            // appears only when no row failed.
                            lbl_msg.Text = "上传失败:" + failures;
                        }
                        else
                        {
                            MessageBox.Show("上传成功");
                        }
                    }
                    catch (Exception er)
                    {
                        // Reached when reading a row's cells throws. The loop stops there, but
                        // rows already marked Upload=1 keep that state, and both grids are still
                        // reloaded below.
                        System.Windows.Forms.MessageBox.Show(er.Message, "提示信息:");
                    }
                    // Binddata_d resets dv_uplist to the cs=2 rows, so the rows just sent or
                    // failed no longer appear in it.
                    Binddata();
                    Binddata_d();
                }
                else
                {
                    return;
                }
            }
            else
            {
                // Mirrors the rbt_caigou branch, except that 收货 is read instead of 发货 and
                // SaveSaleRdercord is called; an empty dv_uplist does nothing.
                if (dv_uplist.Rows.Count > 0)
                {
                    try
                    {
                        for (int i = 0; i < dv_uplist.Rows.Count; i++)
                        {
                            i_Myid = dv_uplist.Rows[i].Cells["序号"].Value.ToString();
                            i_Company = dv_uplist.Rows[i].Cells["收货"].Value.ToString();
                            i_foredate = dv_uplist.Rows[i].Cells["日期"].Value.ToString();
                            i_Weight = dv_uplist.Rows[i].Cells["净重"].Value.ToString();
                            i_CommodityCode = dv_uplist.Rows[i].Cells["货物编码"].Value.ToString();
                            i_TicketId = dv_uplist.Rows[i].Cells["流水号"].Value.ToString();
                            i_DateTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            try
                            {
                                result = xiaoshou.SaveSaleRdercord(i_TicketId, i_foredate, i_Myid, null, Convert.ToDouble(i_Weight), "N", null, "Y", i_DateTime, null);
                                if (result.Contains("操作成功:"))
                                {
                                    int inx = result.IndexOf("功") + 2;
                                    docNumber = result.Substring(inx, result.Length - inx);
                                    sqlstr = "update saver set S4='" + docNumber.Replace("'", "''") + "',Upload=1 where id='" + i_Myid.Replace("'", "''") + "'";
                                    try
                                    {
                                        baseclass.opDataBase.getcom(sqlstr);
                                    }
                                    catch { failures += i_Myid + ":"; }
                                }
                                else
                                {
                                    failures += i_Myid + ":";
                                }
                            }
                            catch (Exception er)
                            {
                                failures = er.Message;
                            }
                        }
                        if (failures.Length > 0)
                        {
                            lbl_msg.Text = "上传失败:" + failures;
                        }
                        else
                        {
                            MessageBox.Show("上传成功");
                        }
                    }
                    catch (Exception er)
                    {
                        System.Windows.Forms.MessageBox.Show(er.Message, "提示信息:");
                    }
                    // Uploaded rows now have Upload=1, so reloading drops them from the pending
                    // list; the upload list is reloaded so they are not sent again.
                    Binddata();
                    Binddata_d();
                }
            }
        }

        private void kill_proc()
        {
            // Each process named "miletro" is first asked to close its main window. HasExited is
            // checked straight after with no wait, so a process that does not exit at once is
            // killed. Processes that are not responding are killed without the close request.
            Process[] myproc = Process.GetProcessesByName("miletro");
            if (myproc.Length == 0) return;
            for (int i = 0; i < myproc.Length; i++)
            {
                if (myproc[i].Responding && !myproc[i].HasExited)
                {
                    myproc[i].CloseMainWindow();
                    if (!myproc[i].HasExited)
                    {
                        myproc[i].Kill();
                    }
                }
                else
                {
                    myproc[i].Kill();
                }
            }
        }
    }
}
