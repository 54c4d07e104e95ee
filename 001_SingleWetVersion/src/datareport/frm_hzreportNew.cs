/*
 * Builds a grouped totals report from table saver: per group it sums gross, tare, net, settlement
 * weight, amount and cs, grouped by the fields the user moves from lb_s into lb_t. Grouping and
 * filter fields are shown by display name and turned into database columns through
 * paramaterset.ls_new_oldfield, where column 0 is the display name and column 1 the database name.
 * The constructor fills the field lists, and Load reads the saved grouping from Options.ini and
 * runs a first query. btn_ok_Click then joins a date and time range with up to six filter rows
 * from load_where and binds the result to dv_list. It also keeps a print query, which
 * btn_print_Click hands to frm_datareport_print through static parameter fields.
 * parameter.btnstate picks day, month or quarter behaviour for the date pickers.
 */
namespace SingleWetVersion.datareport
{
    using baseclass;
    using SingleWetVersion.计划管理;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    public partial class frm_hzreportNew : Form
    {
        /// <summary>
        /// Counts the filter rows in use, starting at 1. The connector handlers raise it, and
        /// btn_refresh_Click lowers it back to 1.
        /// </summary>
        private int li_condrows = 1;
        private Point point;
        /// <summary>
        /// When true, the month-mode date handlers leave the two dates as they are instead of
        /// snapping them to whole months.
        /// </summary>
        private bool b_oneopen;

        public frm_hzreportNew()
        {
            // load_field runs here rather than in Load, so lb_s is filled before init_lb_t and
            // clear_chosen run.
            Application.DoEvents();
            // Both styles are set before InitializeComponent. OptimizedDoubleBuffer paints each
            // frame off-screen first, so the grid and lists redraw without flicker.
            base.SetStyle(ControlStyles.UserPaint, true);
            base.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.InitializeComponent();
            this.load_field();
        }

        /// <summary>
        /// Moves the selected field from lb_s into lb_t, so each field sits in only one list. Any
        /// exception, such as one from an invalid selection, is swallowed silently.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            int count = 0;
            count = this.lb_t.Items.Count;
            bool b_repeat = false;
            // At most five grouping fields: with five already in lb_t, a sixth is refused with a
            // message.
            if (count < 5)
            {
                try
                {
                    if (this.lb_s.SelectedItems.Count > 0)
                    {
                        for (int i = 0; i < this.lb_t.Items.Count; i++)
                        {
                            // Compares the two names after trimming both, so names that differ
                            // only in spaces count as duplicates.
                            if (this.lb_t.Items[i].ToString().Trim() == this.lb_s.SelectedItem.ToString().Trim())
                            {
                                MessageBox.Show("字段信息不能重复添加", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                b_repeat = true;
                                break;
                            }
                        }
                        if (!b_repeat)
                        {
                            this.lb_t.Items.Add(this.lb_s.SelectedItem.ToString());
                            this.lb_s.Items.RemoveAt(this.lb_s.SelectedIndex);
                        }
                    }
                }
                catch
                {
                }
            }
            else
            {
                MessageBox.Show("汇总条件最多只能5个", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btn_cancle_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btn_output_Click(object sender, EventArgs e)
        {
            // Export needs at least one grid row whose first cell has a non-null value.
            if ((this.dv_list.RowCount > 0) && (this.dv_list.Rows[0].Cells[0].Value != null))
            {
                string fileName = "";
                try
                {
                    DataTable source = (DataTable)this.dv_list.DataSource;
                    this.sfd_file.Filter = "Excle 文件|*.xls";
                    // The suggested file name is the end-date picker's text followed by 汇总报表.xls.
                    this.sfd_file.FileName = this.dtp_zz.Text.ToString() + "汇总报表.xls";
                    if (this.sfd_file.ShowDialog() == DialogResult.OK)
                    {
                        fileName = this.sfd_file.FileName;
                        // Writes the DataTable bound to the grid, not the grid's cells, so the
                        // columns and values follow the query result.
                        ExcelRender.RenderToExcel(source, fileName);
                        MessageBox.Show("导出成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                catch (Exception exception)
                {
                    MessageBox.Show("office 异常，异常信息为" + exception.ToString(), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                MessageBox.Show("列表视图为空，不能进行导出", "系统警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Builds the report query from the date pickers, the filter rows and the grouping list. It
        /// also saves a matching print query and the date range for btn_print_Click.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            string endTime;
            string startDate = "";
            string endDate = "";
            string dateRange = "";
            string sql = "";
            string condition = "";
            string startTime = "";
            this.ls_item = "";
            this.ls_group = "";
            this.ls_hzprintsql = "";
            // Dates are normalised to yyyy-MM-dd. Times come from the pickers' HH:mm:ss custom
            // format.
            startDate = Convert.ToDateTime(this.dtp_ks.Text).ToString("yyyy-MM-dd");
            startTime = this.dtp_timestart.Text.ToString();
            // rq1 and rq2 are static, so the range of the last query stays available when
            // printing.
            rq1 = startDate + " " + startTime;
            endDate = Convert.ToDateTime(this.dtp_zz.Text).ToString("yyyy-MM-dd");
            endTime = this.dtp_timeend.Text.ToString();
            rq2 = endDate + " " + endTime;
            // This range is used only when load_where returns an empty string.
            dateRange = dateRange + "cdate(sDate)>=cdate('" + startDate + "') and cdate(sDate)<=cdate('" + endDate + "') and cdate(sTime)>=cdate('" + startTime + "') and cdate(sTime)<=cdate('" + endTime + "')";
            sql = this.load_where();
            if (sql.Length > 0)
            {
                // The filter is wrapped in parentheses because it may contain "or", and the query
                // appends "and cs=1" after it. Without them, the or would bind wrongly.
                condition = "(" + sql + ")";
            }
            else
            {
                condition = dateRange;
            }
            // Both arrays hold one slot per grouping field, in lb_t order.
            this.ls_fs = new string[this.lb_t.Items.Count];
            parameter.ls_title = new string[this.lb_t.Items.Count];
            string ls_hzfields = "";
            for (int i = 0; i < this.lb_t.Items.Count; i++)
            {
                // ls_dbfield returns the database column with a trailing ':', which the next line
                // strips. A display name with no match in the map gives ":", then an empty string,
                // which stops the query with the message below.
                string column = this.ls_dbfield(this.lb_t.Items[i].ToString());
                column = column.Substring(0, column.Length - 1);
                if (column.Length > 0)
                {
                    // A column is aliased only when its database name differs from the display
                    // name. Example: if the map pairs 货名 with Cargoname, the select list gets
                    // "Cargoname as 货名,".
                    if (column != this.lb_t.Items[i].ToString())
                    {
                        this.ls_item = this.ls_item + column + " as " + this.lb_t.Items[i].ToString() + ",";
                    }
                    else
                    {
                        this.ls_item = this.ls_item + this.lb_t.Items[i].ToString() + ",";
                    }
                    // The print query aliases each grouping column by position as hz1, hz2 and so
                    // on. With two fields it holds "Cargoname as hz1,Consignor as hz2,".
                    this.ls_hzprintsql = this.ls_hzprintsql + column + " as hz" + (i + 1) + ",";
                    ls_hzfields = ls_hzfields + "hz" + (i + 1) + ",";
                    this.ls_fs[i] = this.lb_t.Items[i].ToString();
                    parameter.ls_title[i] = this.lb_t.Items[i].ToString();
                    this.ls_group = this.ls_group + column + ",";
                }
                else
                {
                    MessageBox.Show("所选的字段与原字段不一致，请重新选择", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            // Removes the trailing comma from the group list. This needs at least one field in
            // lb_t, which btn_sub_Click keeps. ls_item keeps its trailing comma, because it is
            // placed straight before sum(Gross) in the select list.
            this.ls_group = this.ls_group.Substring(0, this.ls_group.Length - 1);
            if (condition.Length > 0)
            {
                // Only rows with cs=1 are totalled, so sum(cs) as 车数 equals the number of rows in
                // each group: three such rows give 3. The grid query and the print query further
                // down both group by the chosen fields only.
                sql = "select " + this.ls_item + " sum(Gross) as 毛重,sum(Tare) as 皮重,sum(Net) as 净重,sum(Balance) as 结算重量,sum(Amount) as 金额,sum(cs) as 车数 from saver where  " + condition + " and cs=1  group by " + this.ls_group;
                // Unbinding first clears the columns built for the previous result before the new
                // table is bound.
                this.dv_list.DataSource = null;
                // The grid query is kept in the public str_draw.
                this.str_draw = sql;
                DataTable table = opDataBase.GetTable(sql);
                if (table.Rows.Count <= 0)
                {
                    MessageBox.Show("没有查询到信息!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    // Called only for a non-empty result, and before the table is bound to the
                    // grid.
                    opDataBase.AddAmountTo(table);
                    this.dv_list.DataSource = table;
                    // Same query as the grid query, with the grouping columns named hz1..hzN. It
                    // shares the same condition and GROUP BY, so the printed totals match the
                    // grid.
                    sql = "select " + this.ls_hzprintsql + " sum(Gross) as 毛重,sum(Tare) as 皮重,sum(Net) as 净重,sum(Balance) as 结算重量,sum(Amount) as 金额,sum(cs) as 车数 from saver where  " + condition + " and cs=1  group by " + this.ls_group;
                    this.ls_hzsql = sql;
                    this.ls_prnfield = this.ls_item;
                    // The working strings are cleared here and again at the start of each query.
                    // The print SQL and item list are kept in ls_hzsql and ls_prnfield for
                    // btn_print_Click.
                    this.ls_group = "";
                    this.ls_item = "";
                    this.ls_hzprintsql = "";
                }
            }
        }

        private void btn_print_Click(object sender, EventArgs e)
        {
            try
            {
                // Refuses a grid holding only the blank placeholder row from init_gridview, or no
                // rows at all after a query that found none (Rows[0] throws).
                if ((this.dv_list.Rows[0].Cells[0].Value.ToString().Length <= 0) && (this.dv_list.Rows.Count < 2))
                {
                    MessageBox.Show("没有要打印的行", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            catch
            {
                MessageBox.Show("没有要打印的行", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The print form reads the query, date range and mode from static parameter fields, so
            // all four must be set before ShowDialog.
            parameter.str_query = this.ls_hzsql;
            parameter.str_hz_rq1 = rq1;
            parameter.str_hz_rq2 = rq2;
            parameter.printstate = "汇总";
            new frm_datareport_print().ShowDialog();
        }

        /// <summary>
        /// Disables and clears filter rows from li_condrows down to 2, then clears row 1. set_row
        /// acts only on 1 to 3, so higher values of li_condrows pass without effect. 0x3f is 63
        /// pixels.
        /// </summary>
        private void btn_refresh_Click(object sender, EventArgs e)
        {
            if (this.li_condrows > 1)
            {
                // Works from the highest row down: with li_condrows at 3 it calls set_row(3), then
                // set_row(2), and stops at 1.
                while (this.li_condrows > 1)
                {
                    this.set_row(this.li_condrows);
                    this.li_condrows--;
                }
            }
            this.cbx_field1.SelectedIndex = -1;
            this.cbx_cond1.SelectedIndex = -1;
            this.tb_values1.Text = "";
            this.p_cond.Size = new Size(450, 0x3f);
            this.btn_Addtj.Enabled = true;
            this.btn_Deltj.Enabled = true;
        }

        /// <summary>
        /// Moves the selected grouping field back from lb_t to lb_s, but never below one field.
        /// With nothing selected, SelectedItem.ToString throws, and the empty catch turns the click
        /// into a no-op.
        /// </summary>
        private void btn_sub_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.lb_t.Items.Count <= 1)
                {
                    MessageBox.Show("汇总条件应该至少有一个", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    string inSource = "";
                    // If the field is already back in lb_s, it is only removed from lb_t, so lb_s
                    // never gets a second copy.
                    if (this.lb_t.SelectedItem.ToString().Length > 0)
                    {
                        for (int i = 0; i < this.lb_s.Items.Count; i++)
                        {
                            if (this.lb_s.Items[i].ToString() == this.lb_t.SelectedItem.ToString())
                            {
                                inSource = "1";
                                break;
                            }
                        }
                        if (inSource == "1")
                        {
                            this.lb_t.Items.RemoveAt(this.lb_t.SelectedIndex);
                        }
                        else
                        {
                            this.lb_s.Items.Add(this.lb_t.SelectedItem.ToString());
                            this.lb_t.Items.RemoveAt(this.lb_t.SelectedIndex);
                        }
                    }
                    else
                    {
                        this.lb_t.Items.Remove(this.lb_t.SelectedItem);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Choosing a connector on row 1 enables row 2. li_condrows is raised each time this runs
        /// with a non-empty choice while li_condrows is at least 1.
        /// </summary>
        private void cbx_where1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.li_condrows >= 1)
            {
                if ((this.cbx_where1.Text.Trim().Length > 0) && (this.cbx_where1.SelectedItem.ToString() != ""))
                {
                    this.cbx_field2.Enabled = true;
                    this.cbx_cond2.Enabled = true;
                    this.tb_values2.Enabled = true;
                    this.cbx_where2.Enabled = true;
                    this.li_condrows++;
                }
            }
        }

        /// <summary>
        /// Same as the row 1 handler, one row lower. Choosing a connector on row 2 enables row 3,
        /// but only once li_condrows shows that row 2 is active.
        /// </summary>
        private void cbx_where2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.li_condrows >= 2)
            {
                // Clearing the box with SelectedIndex = -1 also raises this event, but the empty
                // Text fails this test, so set_row does not raise li_condrows.
                if ((this.cbx_where2.Text.Trim().Length > 0) && (this.cbx_where2.SelectedItem.ToString() != ""))
                {
                    this.cbx_field3.Enabled = true;
                    this.cbx_cond3.Enabled = true;
                    this.tb_values3.Enabled = true;
                    this.cbx_where3.Enabled = true;
                    this.li_condrows++;
                }
            }
        }

        /// <summary>
        /// Removes from lb_s every field already in lb_t, so no field shows in both lists. It must
        /// run after load_field has filled lb_s and init_lb_t has filled lb_t.
        /// </summary>
        private void clear_chosen()
        {
            for (int i = 0; i < this.lb_t.Items.Count; i++)
            {
                for (int j = 0; j < this.lb_s.Items.Count; j++)
                {
                    if (this.lb_t.Items[i].ToString() == this.lb_s.Items[j].ToString())
                    {
                        // Remove by value drops the first item with that text. The break then
                        // moves on to the next lb_t item, since the inner loop's index no longer
                        // matches the list.
                        this.lb_s.Items.Remove(this.lb_s.Items[j].ToString());
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// In day mode the end date follows the start date, so the range is one day. In month mode
        /// the range snaps to the whole month of the picked date: a day in a 30-day month gives the
        /// 1st to the 30th.
        /// </summary>
        private void dtp_ks_ValueChanged(object sender, EventArgs e)
        {
            if (parameter.btnstate == "日汇总")
            {
                // Setting dtp_zz raises dtp_zz_ValueChanged, which writes the same date back.
                // ValueChanged fires only on a real change, so the calls stop there.
                this.dtp_zz.Text = this.dtp_ks.Text.Trim();
            }
            else if (parameter.btnstate == "月汇总")
            {
                if (!b_oneopen)
                {
                    string startDate = this.dtp_ks.Value.Year.ToString() + @" " + this.dtp_ks.Value.Month.ToString() + @"  1";
                    // Setting dtp_ks.Text raises this handler again. The second run computes the
                    // same first and last days, so it sets no new values and ends.
                    this.dtp_ks.Text = Convert.ToDateTime(startDate).ToString("yyyy-MM-dd");
                    // DaysInMonth handles leap years: February gives 29 in a leap year and 28
                    // otherwise.
                    string lastDay = DateTime.DaysInMonth(this.dtp_ks.Value.Year, this.dtp_ks.Value.Month).ToString();
                    string endDate = this.dtp_ks.Value.Year.ToString() + " " + this.dtp_ks.Value.Month.ToString() + " " + lastDay;
                    this.dtp_zz.Text = Convert.ToDateTime(endDate).ToString("yyyy-MM-dd");
                }
            }
        }

        /// <summary>
        /// Mirror of dtp_ks_ValueChanged, driven by the end date: day mode copies it to the start,
        /// and month mode snaps both to the end date's month.
        /// </summary>
        private void dtp_zz_ValueChanged(object sender, EventArgs e)
        {
            if (parameter.btnstate == "日汇总")
            {
                this.dtp_ks.Text = this.dtp_zz.Text.Trim();
            }
            else if (parameter.btnstate == "月汇总")
            {
                if (!b_oneopen)
                {
                    string startDate = this.dtp_zz.Value.Year.ToString() + " " + this.dtp_zz.Value.Month.ToString() + " 1";
                    this.dtp_ks.Text = Convert.ToDateTime(startDate).ToString("yyyy-MM-dd");
                    string lastDay = DateTime.DaysInMonth(this.dtp_zz.Value.Year, this.dtp_zz.Value.Month).ToString();
                    string endDate = this.dtp_zz.Value.Year.ToString() + " " + this.dtp_zz.Value.Month.ToString() + " " + lastDay;
                    this.dtp_zz.Text = Convert.ToDateTime(endDate).ToString("yyyy-MM-dd");
                }
            }
        }

        /// <summary>
        /// Paints each row header with a fixed fill colour and draws the 1-based row number, offset
        /// 15 and 5 pixels from the row's top-left corner.
        /// </summary>
        private void dv_list_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(this.dv_list.RowHeadersDefaultCellStyle.ForeColor))
            {
                Rectangle rect = new Rectangle(2, e.RowBounds.Top, this.dv_list.RowHeadersWidth - 2, e.RowBounds.Height - 1);
                // This brush is created per row and disposed in the finally block below. The text
                // brush is disposed by the using block.
                Brush brush2 = new SolidBrush(Color.FromArgb(0x89, 0xb0, 0xd9));
                try
                {
                    e.Graphics.FillRectangle(brush2, rect);
                }
                finally
                {
                    if (brush2 != null)
                    {
                        brush2.Dispose();
                    }
                }
                string rowNumber = (e.RowIndex + 1).ToString();
                e.Graphics.DrawString(rowNumber, this.dv_list.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 15, e.RowBounds.Location.Y + 5);
            }
        }

        private void frm_hzreportNew_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the mode on close, so the next report form opened does not inherit day, month
            // or quarter behaviour.
            parameter.btnstate = "";
        }

        /// <summary>
        /// Opens with 00:00:00 to 23:59:59 as the time bounds. The order matters: lb_t must be
        /// filled before init_gridview builds its columns from it, and clear_chosen needs both
        /// lists filled.
        /// </summary>
        private void frm_hzreportNew_Load(object sender, EventArgs e)
        {
            this.dtp_timestart.Text = "00:00:00";
            this.dtp_timeend.Text = "23:59:59";
            this.init_lb_t();
            this.init_gridview();
            this.clear_chosen();
            base.BringToFront();
            // Numeric cells show up to four decimals with no trailing zeros: 12.50 shows as 12.5
            // and 3.14159 as 3.1416.
            this.dv_list.DefaultCellStyle.Format = "0.####";
            // Quarter mode shows the four quarter buttons and starts on the first quarter of the
            // start picker's year.
            if (parameter.btnstate == "季汇总")
            {
                this.radioButton1.Visible = true;
                this.radioButton2.Visible = true;
                this.radioButton3.Visible = true;
                this.radioButton4.Visible = true;
                this.init_dtpcontrol(1);
            }
            else
            {
                if (parameter.btnstate == "月汇总")
                {
                    // Month mode opens on the current month, from its 1st day to its last day by
                    // DaysInMonth. Day mode leaves the pickers' own initial values.
                    string startDate = DateTime.Now.Year.ToString() + " " + DateTime.Now.Month.ToString() + "  1";
                    this.dtp_ks.Text = Convert.ToDateTime(startDate).ToString("yyyy-MM-dd");
                    int lastDay = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
                    this.dtp_zz.Text = Convert.ToDateTime(DateTime.Now.Year + " " + DateTime.Now.Month + " " + lastDay).ToString("yyyy-MM-dd");
                }
                this.radioButton1.Visible = false;
                this.radioButton2.Visible = false;
                this.radioButton3.Visible = false;
                this.radioButton4.Visible = false;
            }
            // A right returned as "0" disables the button. Any other value enables it.
            if (opDataBase.has_right_normal(paramaterset.gs_right, 0x1a) == "0")
            {
                this.btn_output.Enabled = false;
            }
            else
            {
                this.btn_output.Enabled = true;
            }
            if (opDataBase.has_right_normal(paramaterset.gs_right, 0x1b) == "0")
            {
                this.btn_print.Enabled = false;
            }
            else
            {
                this.btn_print.Enabled = true;
            }
        }

        /// <summary>
        /// Reverse lookup from database column to display name. Length / 2 is the row count, since
        /// the array has two columns. It returns the name plus ':', or just ":" when nothing
        /// matches, so callers strip the last character.
        /// </summary>
        private string get_newfld(string old)
        {
            string newField = "";
            for (int i = 0; i < (paramaterset.ls_new_oldfield.Length / 2); i++)
            {
                if (paramaterset.ls_new_oldfield[i, 1].ToString() == old)
                {
                    newField = paramaterset.ls_new_oldfield[i, 0].ToString();
                    break;
                }
            }
            return (newField + ":");
        }

        /// <summary>
        /// Lookup from display name to database column, with the same ':' suffix and the same ":"
        /// result on no match.
        /// </summary>
        private string get_oldfld(string tagnew)
        {
            string oldField = "";
            for (int i = 0; i < (paramaterset.ls_new_oldfield.Length / 2); i++)
            {
                if (paramaterset.ls_new_oldfield[i, 0].ToString() == tagnew)
                {
                    oldField = paramaterset.ls_new_oldfield[i, 1].ToString();
                    break;
                }
            }
            return (oldField + ":");
        }

        /// <summary>
        /// Quarter n covers months 3n-2 to 3n of the start picker's year: quarter 2 runs from the
        /// 1st of month 4 to the 30th of month 6. In quarter mode btnstate is 季汇总, so the
        /// ValueChanged handlers raised here change nothing.
        /// </summary>
        private void init_dtpcontrol(int quarter)
        {
            switch (quarter)
            {
                case 1:
                {
                    this.dtp_ks.Text = Convert.ToDateTime((this.dtp_ks.Value.Year + " " + 1) + " " + 1).ToString("yyyy-MM-dd");
                    // The year is read again after dtp_ks has changed, but the new date stays in
                    // the same year, so both dates share it.
                    int lastDay = DateTime.DaysInMonth(this.dtp_ks.Value.Year, 3);
                    this.dtp_zz.Text = Convert.ToDateTime((this.dtp_ks.Value.Year + " " + 3) + " " + lastDay).ToString("yyyy-MM-dd");
                    return;
                }
                case 2:
                {
                    this.dtp_ks.Text = Convert.ToDateTime((this.dtp_ks.Value.Year + " " + 4) + " " + 1).ToString("yyyy-MM-dd");
                    int lastDay = DateTime.DaysInMonth(this.dtp_ks.Value.Year, 6);
                    this.dtp_zz.Text = Convert.ToDateTime((this.dtp_ks.Value.Year + " " + 6) + " " + lastDay).ToString("yyyy-MM-dd");
                    return;
                }
                case 3:
                {
                    this.dtp_ks.Text = Convert.ToDateTime((this.dtp_ks.Value.Year + " " + 7) + " " + 1).ToString("yyyy-MM-dd");
                    int lastDay = DateTime.DaysInMonth(this.dtp_ks.Value.Year, 9);
                    this.dtp_zz.Text = Convert.ToDateTime((this.dtp_ks.Value.Year + " " + 9) + " " + lastDay).ToString("yyyy-MM-dd");
                    return;
                }
                case 4:
                {
                    this.dtp_ks.Text = Convert.ToDateTime((this.dtp_ks.Value.Year + " " + 10) + " " + 1).ToString("yyyy-MM-dd");
                    int lastDay = DateTime.DaysInMonth(this.dtp_ks.Value.Year, 12);
                    this.dtp_zz.Text = Convert.ToDateTime((this.dtp_ks.Value.Year + " " + 12) + " " + lastDay).ToString("yyyy-MM-dd");
                    return;
                }
            }
        }

        /// <summary>
        /// Builds the first grid content from the saved grouping list, before the user has run any
        /// query. Each lb_t name is matched against the field map. Names with no match are left out
        /// of both the select and group lists.
        /// </summary>
        private void init_gridview()
        {
            string selectList = "";
            string groupList = "";
            string nameList = "";
            for (int i = 0; i < this.lb_t.Items.Count; i++)
            {
                string name = this.lb_t.Items[i].ToString().Trim();
                for (int j = 0; j < (paramaterset.ls_new_oldfield.Length / 2); j++)
                {
                    if (paramaterset.ls_new_oldfield[j, 0].ToString().Trim() == name)
                    {
                        nameList = nameList + name + ",";
                        groupList = groupList + paramaterset.ls_new_oldfield[j, 1].ToString() + ",";
                        if (name != paramaterset.ls_new_oldfield[j, 1].ToString())
                        {
                            selectList = selectList + paramaterset.ls_new_oldfield[j, 1].ToString() + " as " + name + ",";
                        }
                        else
                        {
                            selectList = selectList + name + ",";
                        }
                        break;
                    }
                }
            }
            // Removing the last comma needs at least one matched name. An empty list would make
            // Substring fail.
            selectList = selectList.Substring(0, selectList.Length - 1);
            groupList = groupList.Substring(0, groupList.Length - 1);
            nameList = nameList.Substring(0, nameList.Length - 1);
            // This opening query keeps only rows with cs of at least 30 and has no date filter.
            string sql = "select " + selectList + ",sum(Gross) as 毛重,sum(Tare) as 皮重,sum(Net) as 净重,sum(Balance) as 结算重量,sum(Amount) as 金额,sum(cs) as 车数 from saver where cs>=30  group by " + groupList;
            DataTable table = opDataBase.GetTable(sql);
            if (table.Rows.Count <= 0)
            {
                // An empty result gets one blank row, so the grid still shows its columns.
                // btn_print_Click treats that lone blank row as nothing to print.
                table.Rows.Add(table.NewRow());
            }
            this.dv_list.DataSource = table;
        }

        /// <summary>
        /// Reads the key HzlistSome in section [Hzlist] of Options.ini through the Win32 profile
        /// API: a comma-separated list of database columns such as "Cargoname,Consignor". Each
        /// column is turned into its display name and added to lb_t.
        /// </summary>
        private void init_lb_t()
        {
            string name = "";
            StringBuilder sb = new StringBuilder(0x4b0);
            // If the key is missing, the default "0" is read. It becomes a single lb_t item, empty
            // unless "0" appears as a database name in the map. The buffer holds 0x4b0 characters,
            // but the size passed limits the read to 0xff.
            VideoOperate.GetPrivateProfileString("Hzlist", "HzlistSome", "0", sb, 0xff, this.ls_filepath);
            string[] columns = sb.ToString().Split(this.ch);
            for (int i = 0; i < columns.Length; i++)
            {
                name = this.get_newfld(columns[i]);
                // Strips the ':' added by get_newfld. An unmapped column gives an empty item.
                this.lb_t.Items.Add(name.Substring(0, name.Length - 1));
            }
        }

        /// <summary>
        /// Resets the static fields used to pass values to and from the lookup dialogs, so the next
        /// double-click starts with no leftover value.
        /// </summary>
        private void init_parameter()
        {
            parameter.retstr = "";
            parameter.basekind = "";
            parameter.isret = false;
            parameter.basefield = "";
            parameter.basekind = "";
            parameter.retpricestr = "";
            parameter.carid = "";
            parameter.pzstr = "";
        }

        /// <summary>
        /// Turns one filter row into SQL text. ls_field carries the trailing ':' from get_oldfld,
        /// which is removed here. Every value becomes a quoted literal: "Cargoname:", "等于", "x"
        /// gives Cargoname='x', and "包含" gives Cargoname like '%x%'.
        /// </summary>
        private string lf_condition(string ls_field, string ls_cond, string ls_values)
        {
            string condition = "";
            string op = "";
            // Single quotes are doubled so a value stays inside its SQL literal: O'Neil is written
            // as 'O''Neil'. A null value is treated as empty.
            ls_values = (ls_values ?? "").Replace("'", "''");
            switch (ls_cond)
            {
                case "等于":
                    op = "=";
                    break;

                case "不等于":
                    op = "<>";
                    break;

                case "大于等于":
                    op = ">=";
                    break;

                case "小于等于":
                    op = "<=";
                    break;

                case "大于":
                    op = ">";
                    break;

                case "小于":
                    op = "<";
                    break;
            }
            if (ls_cond == "包含")
            {
                condition = ls_field.Substring(0, ls_field.Length - 1) + " like '%" + ls_values + "%'";
            }
            else
            {
                condition = ls_field.Substring(0, ls_field.Length - 1) + op + "'" + ls_values + "'";
            }
            return condition;
        }

        /// <summary>
        /// Fills lb_s and the row 1 to 3 field boxes from paramaterset.ls_use_newoldfld. It skips
        /// empty display names, the weight, amount, deduction, moisture, time and operator columns,
        /// and any display name containing 备用. An exception on one row skips only that row.
        /// </summary>
        private void load_field()
        {
            try
            {
                for (int i = 0; i < (paramaterset.ls_use_newoldfld.Length / 2); i++)
                {
                    try
                    {
                        if (paramaterset.ls_use_newoldfld[i, 0].Length <= 0)
                        {
                            continue;
                        }
                        string newField = paramaterset.ls_use_newoldfld[i, 0];
                        string oldField = paramaterset.ls_use_newoldfld[i, 1];
                        if (((((((oldField == "Gross") || (oldField == "Tare")) || ((oldField == "Net") || (oldField == "Balance"))) || ((oldField == "Amount") || (oldField == "Deduction"))) || (((oldField == "MoistureContent") || (oldField == "GrossTime")) || (oldField == "TareTime"))) || ((oldField == "GrossOperator") || (oldField == "TareOperator"))) || newField.Contains("备用"))
                        {
                            continue;
                        }
                        this.cbx_field1.Items.Add(newField);
                        this.cbx_field2.Items.Add(newField);
                        this.cbx_field3.Items.Add(newField);
                        this.lb_s.Items.Add(newField);
                        continue;
                    }
                    catch
                    {
                        continue;
                    }
                }
            }
            catch
            {
            }
            // 台号 is offered as a filter field only. It is not added to lb_s, so it cannot be a
            // grouping field. The row 4 to 6 field boxes get no items.
            this.cbx_field1.Items.Add("台号");
            this.cbx_field2.Items.Add("台号");
            this.cbx_field3.Items.Add("台号");
        }

        /// <summary>
        /// Builds the WHERE text from filter rows 1 to 6, joined by the connector chosen on the row
        /// before, and then ANDs the date and time range onto it. A row whose controls throw is
        /// skipped after a message, and later rows are still tried.
        /// </summary>
        private string load_where()
        {
            string conditions = "";
            string startDate = "";
            string endDate = "";
            string dateRange = "";
            string result = "";
            string startTime = "";
            string endTime = "";
            startDate = Convert.ToDateTime(this.dtp_ks.Text).ToString("yyyy-MM-dd");
            endDate = Convert.ToDateTime(this.dtp_zz.Text).ToString("yyyy-MM-dd");
            startTime = this.dtp_timestart.Text.Trim();
            endTime = this.dtp_timeend.Text.Trim();
            // sDate and sTime are joined into one value and compared as a whole with #...# date
            // literals. A start date D with 00:00:00 gives "cdate(sDate+' '+sTime)>=#D 00:00:00#",
            // so a range across midnight works per full timestamp.
            dateRange = dateRange + " cdate(sDate+' '+sTime)>=#" + startDate + " " + startTime + "# and cdate(sDate+' '+sTime)<=#" + endDate + " " + endTime + "#";
            try
            {
                // Row 1 is used only when a field is selected and the value is not blank. With no
                // comparison chosen, SelectedItem is null and the call throws, so the catch shows
                // a message and row 1 is left out.
                if ((this.cbx_field1.SelectedIndex != -1) && (this.cbx_field1.SelectedItem.ToString() != null) && (this.cbx_cond1.SelectedItem.ToString() != null) && (this.tb_values1.Text.Trim().ToString() != ""))
                {
                    conditions = conditions + this.lf_condition(this.ls_dbfield(this.cbx_field1.SelectedItem.ToString()), this.cbx_cond1.SelectedItem.ToString(), this.tb_values1.Text.Trim().ToString());
                }
            }
            catch
            {
                MessageBox.Show("查询信息设置不正确", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            try
            {
                // Rows 2 and 3 also need their controls enabled, which happens only after a
                // connector is chosen on the row above.
                if (this.cbx_field2.Enabled && (this.cbx_field2.Text != "") && (this.cbx_field2.SelectedItem.ToString() != "") && (this.cbx_cond2.SelectedItem.ToString() != "") && (this.tb_values2.Text.Trim().ToString() != ""))
                {
                    // The connector comes from the previous row and is written before this row's
                    // condition, so row 1's connector joins rows 1 and 2. With no condition before
                    // it, none is written.
                    if ((conditions != "") && (this.cbx_where1.SelectedItem.ToString() != ""))
                    {
                        if (this.cbx_where1.SelectedItem.ToString() == "并且")
                        {
                            conditions = conditions + "and ";
                        }
                        else
                        {
                            conditions = conditions + "or ";
                        }
                    }
                    conditions = conditions + this.lf_condition(this.ls_dbfield(this.cbx_field2.SelectedItem.ToString()), this.cbx_cond2.SelectedItem.ToString(), this.tb_values2.Text.Trim().ToString());
                }
            }
            catch
            {
                MessageBox.Show("查询信息设置不正确，请重试", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            try
            {
                if (this.cbx_field3.Enabled && (this.cbx_field3.Text != "") && (this.cbx_field3.SelectedItem.ToString() != "") && (this.cbx_cond3.SelectedItem.ToString() != "") && (this.tb_values3.Text.Trim().ToString() != ""))
                {
                    if ((conditions != "") && (this.cbx_where2.SelectedItem.ToString() != ""))
                    {
                        if (this.cbx_where2.SelectedItem.ToString() == "并且")
                        {
                            conditions = conditions + "and ";
                        }
                        else
                        {
                            conditions = conditions + "or ";
                        }
                    }
                    conditions = conditions + this.lf_condition(this.ls_dbfield(this.cbx_field3.SelectedItem.ToString()), this.cbx_cond3.SelectedItem.ToString(), this.tb_values3.Text.Trim().ToString());
                }
            }
            catch
            {
                MessageBox.Show("查询信息设置不正确，请重试", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            try
            {
                if (this.cbx_field4.Enabled && (this.cbx_field4.Text.ToString() != "") && (this.cbx_field4.SelectedItem.ToString() != "") && (this.cbx_cond4.SelectedItem.ToString() != "") && (this.tb_values4.Text.Trim().ToString() != ""))
                {
                    // Rows 4 to 6 test only that the previous row's connector is set before
                    // writing it. They do not check whether any condition comes before it.
                    if (this.cbx_where3.Text != "")
                    {
                        if (this.cbx_where3.SelectedItem.ToString() == "并且")
                        {
                            conditions = conditions + "and ";
                        }
                        else
                        {
                            conditions = conditions + "or ";
                        }
                    }
                    conditions = conditions + this.lf_condition(this.ls_dbfield(this.cbx_field4.SelectedItem.ToString()), this.cbx_cond4.SelectedItem.ToString(), this.tb_values4.Text.Trim().ToString());
                }
            }
            catch
            {
                MessageBox.Show("查询信息设置不正确，请重试", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            try
            {
                if (this.cbx_field5.Enabled && (this.cbx_field5.Text.Trim().ToString() != "") && (this.cbx_field5.SelectedItem.ToString() != "") && (this.cbx_cond5.SelectedItem.ToString() != "") && (this.tb_values5.Text.Trim().ToString() != ""))
                {
                    if (this.cbx_where4.SelectedItem.ToString() != "")
                    {
                        if (this.cbx_where4.SelectedItem.ToString() == "并且")
                        {
                            conditions = conditions + "and ";
                        }
                        else
                        {
                            conditions = conditions + "or ";
                        }
                    }
                    conditions = conditions + this.lf_condition(this.ls_dbfield(this.cbx_field5.SelectedItem.ToString()), this.cbx_cond5.SelectedItem.ToString(), this.tb_values5.Text.Trim().ToString());
                }
            }
            catch
            {
                MessageBox.Show("查询信息设置不正确，请重试", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            try
            {
                if (this.cbx_field6.Enabled && (this.cbx_field6.Text.Trim().ToString() != "") && (this.cbx_field6.SelectedItem.ToString() != "") && (this.cbx_cond6.SelectedItem.ToString() != "") && (this.tb_values6.Text.Trim().ToString() != ""))
                {
                    if (this.cbx_where5.Text.Trim() != "")
                    {
                        if (this.cbx_where5.Text.Trim() == "并且")
                        {
                            conditions = conditions + "and ";
                        }
                        else
                        {
                            conditions = conditions + "or ";
                        }
                    }
                    conditions = conditions + this.lf_condition(this.ls_dbfield(this.cbx_field6.SelectedItem.ToString()), this.cbx_cond6.SelectedItem.ToString(), this.tb_values6.Text.Trim().ToString());
                }
            }
            catch
            {
                MessageBox.Show("查询信息设置不正确，请重试", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // dateRange is built from literals, so it is never empty here and the result always
            // ends with the range. Example: conditions "a and b" give "(a and b) and " plus the
            // range.
            if (dateRange.Length > 0)
            {
                if (conditions == "")
                {
                    result = dateRange;
                }
                else
                {
                    result = "(" + conditions + ") and " + dateRange;
                }
                return result;
            }
            result = conditions;
            return result;
        }

        /// <summary>
        /// Finds the lookup kind for a display name through its database column. "c" (Platenumber)
        /// opens the vehicle picker, letters and 备用n names select a base-data list, and "" means no
        /// picker.
        /// </summary>
        private string lx_state(string name)
        {
            int index = 0;
            // If no row matches, the loop ends with index equal to the row count, and the bound
            // check below decides whether that slot is read.
            for (index = 0; index < (paramaterset.ls_new_oldfield.Length / 2); index++)
            {
                if (paramaterset.ls_new_oldfield[index, 0] == name)
                {
                    break;
                }
            }
            string oldField = "";
            if (index < 0x21)
            {
                oldField = paramaterset.ls_new_oldfield[index, 1];
            }
            string kind = "";
            if (oldField.Length > 0)
            {
                switch (oldField)
                {
                    case "id":
                        kind = "";
                        break;

                    case "Platenumber":
                        kind = "c";
                        break;

                    case "Cargoname":
                        kind = "h";
                        break;

                    case "Consignor":
                        kind = "f";
                        break;

                    case "Consignee":
                        kind = "s";
                        break;

                    case "Type":
                        kind = "l";
                        break;

                    case "Specification":
                        kind = "g";
                        break;

                    case "S1":
                        kind = "备用1";
                        break;

                    case "S2":
                        kind = "备用2";
                        break;

                    case "S3":
                        kind = "备用3";
                        break;

                    case "S4":
                        kind = "备用4";
                        break;

                    case "S5":
                        kind = "备用5";
                        break;

                    case "S6":
                        kind = "备用6";
                        break;

                    case "S7":
                        kind = "备用7";
                        break;

                    case "S8":
                        kind = "备用8";
                        break;

                    case "S9":
                        kind = "备用9";
                        break;

                    case "S10":
                        kind = "备用10";
                        break;

                    case "S11":
                        kind = "备用11";
                        break;

                    case "S12":
                        kind = "备用12";
                        break;

                    case "S13":
                        kind = "备用13";
                        break;

                    case "S14":
                        kind = "备用14";
                        break;

                    case "S15":
                        kind = "备用15";
                        break;

                    default:
                        kind = "";
                        break;
                }
            }
            return kind;
        }

        /// <summary>
        /// Returns the database column for a display name, still carrying the trailing ':'. Callers
        /// strip it themselves.
        /// </summary>
        private string ls_dbfield(string ls_fld)
        {
            return get_oldfld(ls_fld);
        }

        private void lb_s_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a source item does the same as the >> button.
            this.btn_add_Click(null, null);
        }

        private void lb_t_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a grouping item does the same as the << button.
            this.btn_sub_Click(null, null);
        }

        /// <summary>
        /// The handler does not check Checked, so it also runs when this button loses its check.
        /// The same holds for the other three quarter buttons.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            this.init_dtpcontrol(1);
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            this.init_dtpcontrol(2);
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            this.init_dtpcontrol(3);
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            this.init_dtpcontrol(4);
        }

        /// <summary>
        /// Clears and disables one filter row. For rows 2 and 3 it also clears the connector on the
        /// row above, which enabled that row, so picking it again raises SelectedIndexChanged
        /// again. Row 1 is cleared but stays enabled.
        /// </summary>
        private void set_row(int i)
        {
            switch (i)
            {
                case 1:
                    this.cbx_field1.SelectedIndex = -1;
                    this.cbx_cond1.SelectedIndex = -1;
                    this.tb_values1.Text = "";
                    this.cbx_where1.SelectedIndex = -1;
                    break;

                case 2:
                    this.cbx_where1.SelectedIndex = -1;
                    this.cbx_field2.Enabled = false;
                    this.cbx_field2.SelectedIndex = -1;
                    this.cbx_cond2.Enabled = false;
                    this.cbx_cond2.SelectedIndex = -1;
                    this.cbx_where2.Enabled = false;
                    this.cbx_where2.SelectedIndex = -1;
                    this.tb_values2.Enabled = false;
                    this.tb_values2.Text = "";
                    break;

                case 3:
                    this.cbx_field3.Enabled = false;
                    this.cbx_field3.SelectedIndex = -1;
                    this.cbx_cond3.Enabled = false;
                    this.cbx_cond3.SelectedIndex = -1;
                    this.cbx_where2.SelectedIndex = -1;
                    this.cbx_where3.Enabled = false;
                    this.cbx_where3.SelectedIndex = -1;
                    this.tb_values3.Enabled = false;
                    this.tb_values3.Text = "";
                    break;
            }
        }

        /// <summary>
        /// Opens a picker for row 1's value, chosen by lx_state for the selected field. Plate
        /// numbers come back in parameter.carid, and other base data in parameter.retstr. isret is
        /// set to true before the dialog opens, and init_parameter clears the shared fields
        /// afterwards. A blank result leaves the text box unchanged.
        /// </summary>
        private void tb_values1_DoubleClick(object sender, EventArgs e)
        {
            if (this.cbx_field1.Text.Trim().Length > 0)
            {
                string str = this.lx_state(this.cbx_field1.Text.Trim());
                if (str.Length > 0)
                {
                    if (str == "c")
                    {
                        frm_carid carid = new frm_carid();
                        parameter.isret = true;
                        carid.ShowDialog();
                        if (parameter.carid.Length > 0)
                        {
                            this.tb_values1.Text = parameter.carid;
                        }
                    }
                    else
                    {
                        frm_base base2 = new frm_base();
                        parameter.basekind = str;
                        parameter.basefield = this.cbx_field1.Text.Trim();
                        parameter.isret = true;
                        base2.ShowDialog();
                        if (parameter.retstr.Length > 0)
                        {
                            this.tb_values1.Text = parameter.retstr;
                        }
                    }
                    this.init_parameter();
                }
            }
        }

        /// <summary>
        /// Same lookup as row 1, for row 2's field and value box.
        /// </summary>
        private void tb_values2_DoubleClick(object sender, EventArgs e)
        {
            if (this.cbx_field2.Text.Trim().Length > 0)
            {
                string str = this.lx_state(this.cbx_field2.Text.Trim());
                if (str.Length > 0)
                {
                    if (str == "c")
                    {
                        frm_carid carid = new frm_carid();
                        parameter.isret = true;
                        carid.ShowDialog();
                        if (parameter.carid.Length > 0)
                        {
                            this.tb_values2.Text = parameter.carid;
                        }
                    }
                    else
                    {
                        frm_base base2 = new frm_base();
                        parameter.basekind = str;
                        parameter.basefield = this.cbx_field2.Text.Trim();
                        parameter.isret = true;
                        base2.ShowDialog();
                        if (parameter.retstr.Length > 0)
                        {
                            this.tb_values2.Text = parameter.retstr;
                        }
                    }
                    this.init_parameter();
                }
            }
        }

        /// <summary>
        /// Same lookup as row 1, for row 3's field and value box.
        /// </summary>
        private void tb_values3_DoubleClick(object sender, EventArgs e)
        {
            if (this.cbx_field3.Text.Trim().Length > 0)
            {
                string str = this.lx_state(this.cbx_field3.Text.Trim());
                if (str.Length > 0)
                {
                    if (str == "c")
                    {
                        frm_carid carid = new frm_carid();
                        parameter.isret = true;
                        carid.ShowDialog();
                        if (parameter.carid.Length > 0)
                        {
                            this.tb_values3.Text = parameter.carid;
                        }
                    }
                    else
                    {
                        frm_base base2 = new frm_base();
                        parameter.basekind = str;
                        parameter.basefield = this.cbx_field3.Text.Trim();
                        parameter.isret = true;
                        base2.ShowDialog();
                        if (parameter.retstr.Length > 0)
                        {
                            this.tb_values3.Text = parameter.retstr;
                        }
                    }
                    this.init_parameter();
                }
            }
        }
    }
}
