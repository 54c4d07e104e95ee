/*
 * Shows and maintains one kind of record from the cizu table in a grid, chosen by the static value
 * parameter.basekind, and can also act as a picker that hands a chosen value back to the form that
 * opened it. Load fills the grid either unfiltered through init_gridview or filtered through
 * textBox1_TextChanged, then enables or disables the add, modify and delete buttons. Add and
 * modify open a dialog (frm_base_add, or frm_guobangfei_add for "gbf") and pass the selected row's
 * values through static parameter fields, then reload the grid. Delete runs a parameterized DELETE
 * against cizu. When parameter.isret is true, a double-click or Enter writes the selected values
 * into parameter fields and closes the form, and closing always clears basekind and isret.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using baseclass;

namespace SingleWetVersion
{
    public partial class frm_base : Form
    {
        /// <summary>
        /// Full path of userpaper.xml in the application's startup folder; it is only used when a
        /// "l" record is deleted, to remove the node with the same name from that file.
        /// </summary>
        string pathxml = Application.StartupPath + "\\userpaper.xml";
        /// <summary>
        /// Set by the caller before the form loads: "0" makes Load show the unfiltered list through
        /// init_gridview, and any other value, including the default "", makes it run the search
        /// handler so that text already placed in the public textBox1 filters the first view.
        /// </summary>
        public string ls_main = "";
        public frm_base()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs the grid fill first so that the column sizing further down has columns to act on,
        /// then applies the button rules, and finally puts focus in the search box so the user can
        /// type a filter at once.
        /// </summary>
        private void frm_base_Load(object sender, EventArgs e)
        {
            // The two paths differ on an empty result: init_gridview adds one blank row, while the
            // search path leaves the grid with no rows at all.
            if (ls_main == "0")
            {
                init_gridview();
            }
            else
            {
                textBox1_TextChanged(null, null);
            }
            // For "gbf" the modify button is disabled whatever the user's rights are; init_right
            // below can only disable further, never re-enable.
            if (parameter.basekind == "gbf")
            {
                bt_mod.Enabled = false;
            }

            // Must run after the "gbf" check above, because both only ever set Enabled to false,
            // so the order cannot re-enable a button.
            init_right();

            // If no DataSource was bound (the fill threw and its catch swallowed it), the grid has
            // no columns and Columns[0] throws; this catch leaves the default widths in that case.
            try
            {
                // Every query in this form returns at least two columns, so indexes 0 and 1 exist
                // whenever the fill succeeded.
                dv_list.Columns[0].Width = 200;
                dv_list.Columns[1].Width = 100;
            }
            catch{}
            textBox1.Focus();
            // Places the caret after the trimmed text, so text pre-filled by the caller is not
            // selected and typing appends to it.
            textBox1.SelectionStart = textBox1.Text.Trim().Length;
        }
        /// <summary>
        /// Asks opDataBase.has_right_normal about paramaterset.gs_right with the value 19 and
        /// disables a button when the answer is "0". All three buttons use the same arguments, so
        /// one "0" result disables add, modify and delete together; any other result leaves them as
        /// they were.
        /// </summary>
        private void init_right()
        {
            if (baseclass.opDataBase.has_right_normal(paramaterset.gs_right, 19) == "0")
            {
                bt_add.Enabled = false;
            }
            if (baseclass.opDataBase.has_right_normal(paramaterset.gs_right, 19) == "0")
            {
                bt_mod.Enabled = false;
            }
            if (baseclass.opDataBase.has_right_normal(paramaterset.gs_right, 19) == "0")
            {
                bt_del.Enabled = false;
            }
        }
        /// <summary>
        /// Builds the unfiltered SELECT for the current basekind, sets the window title to
        /// parameter.basefield followed by 管理, and binds the result to dv_list. Column aliases
        /// become the grid headers, and bt_mod_Click later looks up the 简码 column by that alias. A
        /// basekind with no case leaves str empty and it is still passed to GetTable; any exception
        /// from the query or the binding is swallowed, leaving whatever the grid showed before.
        /// </summary>
        private void init_gridview()
        {
            try
            {
                string str = "";
                switch (parameter.basekind)
                {
                    case "s":
                        this.Text = parameter.basefield + "管理";
                        // Two-column list: the cczz value and the pinyin value, restricted to rows
                        // whose bbzz is exactly "s".
                        str = "select cczz as 收货单位,pinyin as 简码 from cizu where bbzz='s'";
                        break;
                    case "f":
                        this.Text = parameter.basefield + "管理";
                        // "f" adds by1 as a second column; bt_mod_Click and dv_list_DoubleClick
                        // read it by index 1 into parameter.retyunjia.
                        str = "select cczz as 发货单位 ,by1 as 运价,pinyin as 简码 from cizu where bbzz='f'";
                        break;
                    case "g":
                        this.Text = parameter.basefield + "管理";
                        str = "select cczz as 规格,pinyin as 简码 from cizu where bbzz='g'";
                        break;
                    case "h":
                        this.Text = parameter.basefield + "管理";
                        // "h" is the only kind matched with LIKE 'h%', so it lists every row whose
                        // bbzz starts with h, for example both "h" and "h1"; bt_del_Click deletes
                        // with the same prefix rule.
                        str = "select cczz as 货物名称,by1 as 比重,pinyin as 简码 from cizu where bbzz like 'h%'";
                        break;
                    case "l":
                        this.Text = parameter.basefield + "管理";
                        str = "select cczz as 类型,pinyin as 简码 from cizu where bbzz='l'";
                        break;
                    case "k":
                        this.Text = parameter.basefield + "管理";
                        // For "k" and the 备用 cases the header text comes from parameter.basefield
                        // and is placed directly into the SQL as the column alias.
                        str = "select cczz as "+parameter.basefield
                            + ",pinyin as 简码 from cizu where bbzz='k'";
                        break;
                    case "gbf":
                        this.Text = parameter.basefield + "管理";
                        // "gbf" has no pinyin column, so there is no 简码 column for this kind; the
                        // rows are ordered by by1 from highest to lowest.
                        str = "select cczz as 重量范围,by1 as 价格 from cizu where bbzz='gbf' order by by1 desc";
                        break;
                    case "备用1":
                        this.Text = parameter.basefield + "管理";
                        str = "select cczz as " + parameter.basefield
                            + ",pinyin as 简码 from cizu where bbzz='备用1'";
                        break;
                    case "备用2":
                        this.Text = parameter.basefield + "管理";
                        str = "select cczz as " + parameter.basefield
                            + ",pinyin as 简码 from cizu where bbzz='备用2'";
                        break;
                    case "备用3":
                        this.Text = parameter.basefield + "管理";
                        str = "select cczz as " + parameter.basefield
                            + ",pinyin as 简码 from cizu where bbzz='备用3'";
                        break;
                    case "备用4":
                        this.Text = parameter.basefield + "管理";
                        str = "select cczz as " + parameter.basefield
                            + ",pinyin as 简码 from cizu where bbzz='备用4'";
                        break;
                    case "备用5":
                        this.Text = parameter.basefield + "管理";
                        str = "select cczz as " + parameter.basefield
                            + ",pinyin as 简码 from cizu where bbzz='备用5'";
                        break;
                    case "备用6":
                        this.Text = parameter.basefield + "管理";
                        str = "select cczz as " + parameter.basefield
                            + ",pinyin as 简码 from cizu where bbzz='备用6'";
                        break;
                    case "备用7":
                        this.Text = parameter.basefield + "管理";
                        str = "select cczz as " + parameter.basefield
                            + ",pinyin as 简码 from cizu where bbzz='备用7'";
                        break;
                    case "备用8":
                        this.Text = parameter.basefield + "管理";
                        str = "select cczz as " + parameter.basefield
                            + ",pinyin as 简码 from cizu where bbzz='备用8'";
                        break;
                    case "备用9":
                        this.Text = parameter.basefield + "管理";
                        str = "select cczz as " + parameter.basefield
                            + ",pinyin as 简码 from cizu where bbzz='备用9'";
                        break;
                    case "备用10":
                        this.Text = parameter.basefield + "管理";
                        str = "select cczz as " + parameter.basefield
                            + ",pinyin as 简码 from cizu where bbzz='备用10'";
                        break;
                    case "备用11":
                        this.Text = parameter.basefield + "管理";
                        str = "select cczz as " + parameter.basefield
                            + ",pinyin as 简码 from cizu where bbzz='备用11'";
                        break;
                    case "备用12":
                        this.Text = parameter.basefield + "管理";
                        str = "select cczz as " + parameter.basefield
                            + ",pinyin as 简码 from cizu where bbzz='备用12'";
                        break;
                    case "备用13":
                        this.Text = parameter.basefield + "管理";
                        str = "select cczz as " + parameter.basefield
                            + ",pinyin as 简码 from cizu where bbzz='备用13'";
                        break;
                    case "备用14":
                        this.Text = parameter.basefield + "管理";
                        str = "select cczz as " + parameter.basefield
                            + ",pinyin as 简码 from cizu where bbzz='备用14'";
                        break;
                    case "备用15":
                        this.Text = parameter.basefield + "管理";
                        str = "select cczz as " + parameter.basefield
                            + ",pinyin as 简码 from cizu where bbzz='备用15'";
                        break;
                }
                // The query string goes to opDataBase.GetTable, and the returned DataTable becomes
                // the grid's DataSource below.
                DataTable dt = opDataBase.GetTable(str);
                // With zero rows a blank row is added so the grid still shows a row under its
                // headers. Its cells hold DBNull, whose ToString() is "", so the modify, delete
                // and pick handlers see a first-cell length of 0 and treat it as no selection.
                if (dt.Rows.Count <= 0)
                {
                    dt.Rows.Add(dt.NewRow());
                }
                dv_list.DataSource = dt;
            }
            catch
            { }
        }

        /// <summary>
        /// Paints each row header after the row is drawn: fills a rectangle starting at x = 2, as
        /// wide as RowHeadersWidth minus 2 and one pixel shorter than the row, then writes the
        /// 1-based row number on it. The text uses the grid's default cell font and the row
        /// headers' fore colour, placed 15 px right of and 5 px below the row's top-left corner.
        /// </summary>
        private void dv_list_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {

            using (SolidBrush b = new SolidBrush(this.dv_list.RowHeadersDefaultCellStyle.ForeColor))
            {
                Rectangle rect = new Rectangle(2, e.RowBounds.Top, this.dv_list.RowHeadersWidth - 2, e.RowBounds.Height - 1);

                // The fill brush is created for every painted row and released in the finally
                // block below, so a failing FillRectangle still disposes it.
                Brush bs = new SolidBrush(Color.FromArgb(137, 176, 217));

                try
                {
                    e.Graphics.FillRectangle(bs, rect);
                }
                finally
                {
                    if (bs != null)
                        bs.Dispose();
                }

                //画行号

                // Example: e.RowIndex 4 is drawn as 5.
                string rowNumber = (e.RowIndex + 1).ToString();

                e.Graphics.DrawString(rowNumber, this.dv_list.DefaultCellStyle.Font, b, e.RowBounds.Location.X + 15

                , e.RowBounds.Location.Y + 5);

            }
        }

        /// <summary>
        /// Runs on every change of the search text, and is also called directly with null arguments
        /// by Load and bt_mod_Click to refresh the grid while keeping the current filter. It picks
        /// the same kind of query as init_gridview; when the trimmed text is empty the query is
        /// unfiltered, otherwise a LIKE '%text%' condition is added. Unlike init_gridview, an empty
        /// result is bound as is, with no blank row, so the grid then has no rows to select.
        /// Exceptions are swallowed.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string strdv = "";
                // Doubles each single quote so the typed text stays inside the SQL string literal;
                // for example ab'c becomes ab''c, giving pinyin like '%ab''c%'.
                string str = textBox1.Text.Trim().ToString().Replace("'", "''");
                switch (parameter.basekind)
                {
                    case "s":
                        this.Text = parameter.basefield + "管理";
                        // An all-space entry trims to length 0 and therefore shows the full list
                        // rather than filtering on spaces.
                        if (str.Length <= 0)
                        {
                            strdv = "select cczz as 收货单位,pinyin as 简码 from cizu where bbzz='s'";
                        }
                        else
                        {
                            strdv = "select cczz as 收货单位,pinyin as 简码 from cizu where bbzz='s' and pinyin like '%" + str + "%'";
                        }
                        break;
                    case "f":
                        this.Text = parameter.basefield + "管理";
                        if (str.Length <= 0)
                        {
                            strdv = "select cczz as 发货单位,by1 as 运价,pinyin as 简码 from cizu where bbzz='f'";
                        }
                        else
                        {
                            strdv = "select cczz as 发货单位,by1 as 运价,pinyin as 简码 from cizu where bbzz='f' and pinyin like '%" + str + "%'";
                        }
                        break;
                    case "g":
                        this.Text = parameter.basefield + "管理";
                        if (str.Length <= 0)
                        {
                            strdv = "select cczz as 规格,pinyin as 简码 from cizu where bbzz='g'";
                        }
                        else
                        {
                            strdv = "select cczz as 规格,pinyin as 简码 from cizu where bbzz='g' and pinyin like '%" + str + "%'";
                        }
                        break;
                    case "h":
                        this.Text = parameter.basefield + "管理";
                        if (str.Length <= 0)
                        {
                            
                            strdv = "select cczz as 货物名称,by1 as 比重,pinyin as 简码 from cizu where bbzz like 'h%'";
                        }
                        else
                        {
                            // The prefix match on bbzz is kept while filtering, so the search
                            // covers every kind whose code starts with h, as in init_gridview.
                            strdv = "select cczz as 货物名称,by1 as 比重,pinyin as 简码 from cizu where bbzz like 'h%' and pinyin like '%" + str + "%'";
                        }
                        break;
                    case "l":
                        this.Text = parameter.basefield + "管理";
                        if (str.Length <= 0)
                        {
                            strdv = "select cczz as 类型,pinyin as 简码 from cizu where bbzz='l'";
                        }
                        else
                        {
                            strdv = "select cczz as 类型,pinyin as 简码 from cizu where bbzz='l' and pinyin like '%" + str + "%'";
                        }
                        break;
                    case "k":
                        this.Text = parameter.basefield + "管理";
                        if (str.Length <= 0)
                        {
                            strdv = "select cczz as "+parameter.basefield
                            + ",pinyin as 简码 from cizu where bbzz='k'";
                        }
                        else
                        {
                            strdv = "select cczz as " + parameter.basefield
                            + ",pinyin as 简码 from cizu where bbzz='k' and pinyin like '%" + str + "%'";
                        }
                        break;
                    case "gbf":
                        this.Text = parameter.basefield + "管理";
                        if (str.Length <= 0)
                        {
                            // Here the second column header is 单价, while init_gridview labels the
                            // same by1 column 价格; bt_mod_Click reads it by index 1, so the header
                            // text does not affect it.
                            strdv = "select cczz as 重量范围,by1 as 单价 from cizu where bbzz='gbf' order by by1 desc";
                        }
                        else
                        {
                            // "gbf" is the one kind whose search text is matched against cczz
                            // instead of pinyin.
                            strdv = "select cczz as 重量范围,by1 as 单价 from cizu where bbzz='gbf' and cczz like '%" + str
                                + "%' order by by1 desc";
                        }
                        break;
                    case "备用1":
                        this.Text = parameter.basefield + "管理";
                        if (str.Length <= 0)
                        {
                            strdv = "select cczz as " + parameter.basefield
                       + ",pinyin as 简码 from cizu where bbzz='备用1'";
                        }
                        else
                        {
                            strdv = "select cczz as " + parameter.basefield
                       + ",pinyin as 简码 from cizu where bbzz='备用1' and pinyin like '%"
                       + str + "%'";
                        }
                        break;
                    case "备用2":
                        this.Text = parameter.basefield + "管理";
                        if (str.Length <= 0)
                        {
                            strdv = "select cczz as " + parameter.basefield
                       + ",pinyin as 简码 from cizu where bbzz='备用2'";
                        }
                        else
                        {
                            strdv = "select cczz as " + parameter.basefield
                       + ",pinyin as 简码 from cizu where bbzz='备用2' and pinyin like '%"
                       + str + "%'";
                        }
                        break;
                    case "备用3":
                        this.Text = parameter.basefield + "管理";
                        if (str.Length <= 0)
                        {
                            strdv = "select cczz as " + parameter.basefield
                       + ",pinyin as 简码 from cizu where bbzz='备用3'";
                        }
                        else
                        {
                            strdv = "select cczz as " + parameter.basefield
                       + ",pinyin as 简码 from cizu where bbzz='备用3' and pinyin like '%"
                       + str + "%'";
                        }
                        break;
                    case "备用4":
                        this.Text = parameter.basefield + "管理";
                        if (str.Length <= 0)
                        {
                            strdv = "select cczz as " + parameter.basefield
                       + ",pinyin as 简码 from cizu where bbzz='备用4'";
                        }
                        else
                        {
                            strdv = "select cczz as " + parameter.basefield
                       + ",pinyin as 简码 from cizu where bbzz='备用4' and pinyin like '%"
                       + str + "%'";
                        }
                        break;
                    case "备用5":
                        this.Text = parameter.basefield + "管理";
                        if (str.Length <= 0)
                        {
                            strdv = "select cczz as " + parameter.basefield
                       + ",pinyin as 简码 from cizu where bbzz='备用5'";
                        }
                        else
                        {
                            strdv = "select cczz as " + parameter.basefield
                       + ",pinyin as 简码 from cizu where bbzz='备用5' and pinyin like '%"
                       + str + "%'";
                        }
                        break;
                    case "备用6":
                        this.Text = parameter.basefield + "管理";
                        if (str.Length <= 0)
                        {
                            strdv = "select cczz as " + parameter.basefield
                       + ",pinyin as 简码 from cizu where bbzz='备用6'";
                        }
                        else
                        {
                            strdv = "select cczz as " + parameter.basefield
                       + ",pinyin as 简码 from cizu where bbzz='备用6' and pinyin like '%"
                       + str + "%'";
                        }
                        break;
                    case "备用7":
                        this.Text = parameter.basefield + "管理";
                        if (str.Length <= 0)
                        {
                            strdv = "select cczz as " + parameter.basefield
                       + ",pinyin as 简码 from cizu where bbzz='备用7'";
                        }
                        else
                        {
                            strdv = "select cczz as " + parameter.basefield
                       + ",pinyin as 简码 from cizu where bbzz='备用7' and pinyin like '%"
                       + str + "%'";
                        }
                        break;
                    case "备用8":
                        this.Text = parameter.basefield + "管理";
                        if (str.Length <= 0)
                        {
                            strdv = "select cczz as " + parameter.basefield
                       + ",pinyin as 简码 from cizu where bbzz='备用8'";
                        }
                        else
                        {
                            strdv = "select cczz as " + parameter.basefield
                       + ",pinyin as 简码 from cizu where bbzz='备用8' and pinyin like '%"
                       + str + "%'";
                        }
                        break;
                    case "备用9":
                        this.Text = parameter.basefield + "管理";
                        if (str.Length <= 0)
                        {
                            strdv = "select cczz as " + parameter.basefield
                       + ",pinyin as 简码 from cizu where bbzz='备用9'";
                        }
                        else
                        {
                            strdv = "select cczz as " + parameter.basefield
                       + ",pinyin as 简码 from cizu where bbzz='备用9' and pinyin like '%"
                       + str + "%'";
                        }
                        break;
                    case "备用10":
                        this.Text = parameter.basefield + "管理";
                        if (str.Length <= 0)
                        {
                            strdv = "select cczz as " + parameter.basefield
                       + ",pinyin as 简码 from cizu where bbzz='备用10'";
                        }
                        else
                        {
                            strdv = "select cczz as " + parameter.basefield
                       + ",pinyin as 简码 from cizu where bbzz='备用10' and pinyin like '%"
                       + str + "%'";
                        }
                        break;
                    case "备用11":
                        this.Text = parameter.basefield + "管理";
                        if (str.Length <= 0)
                        {
                            strdv = "select cczz as " + parameter.basefield
                       + ",pinyin as 简码 from cizu where bbzz='备用11'";
                        }
                        else
                        {
                            strdv = "select cczz as " + parameter.basefield
                       + ",pinyin as 简码 from cizu where bbzz='备用11' and pinyin like '%"
                       + str + "%'";
                        }
                        break;
                    case "备用12":
                        this.Text = parameter.basefield + "管理";
                        if (str.Length <= 0)
                        {
                            strdv = "select cczz as " + parameter.basefield
                       + ",pinyin as 简码 from cizu where bbzz='备用12'";
                        }
                        else
                        {
                            strdv = "select cczz as " + parameter.basefield
                       + ",pinyin as 简码 from cizu where bbzz='备用12' and pinyin like '%"
                       + str + "%'";
                        }
                        break;
                    case "备用13":
                        this.Text = parameter.basefield + "管理";
                        if (str.Length <= 0)
                        {
                            strdv = "select cczz as " + parameter.basefield
                       + ",pinyin as 简码 from cizu where bbzz='备用13'";
                        }
                        else
                        {
                            strdv = "select cczz as " + parameter.basefield
                       + ",pinyin as 简码 from cizu where bbzz='备用13' and pinyin like '%"
                       + str + "%'";
                        }
                        break;
                    case "备用14":
                        this.Text = parameter.basefield + "管理";
                        if (str.Length <= 0)
                        {
                            strdv = "select cczz as " + parameter.basefield
                       + ",pinyin as 简码 from cizu where bbzz='备用14'";
                        }
                        else
                        {
                            strdv = "select cczz as " + parameter.basefield
                       + ",pinyin as 简码 from cizu where bbzz='备用14' and pinyin like '%"
                       + str + "%'";
                        }
                        break;
                    case "备用15":
                        this.Text = parameter.basefield + "管理";
                        if (str.Length <= 0)
                        {
                            strdv = "select cczz as " + parameter.basefield
                       + ",pinyin as 简码 from cizu where bbzz='备用15'";
                        }
                        else
                        {
                            strdv = "select cczz as " + parameter.basefield
                       + ",pinyin as 简码 from cizu where bbzz='备用15' and pinyin like '%"
                       + str + "%'";
                        }
                        break;
                }

                // Binding replaces the whole DataSource, so the row selection is reset after every
                // keystroke.
                DataTable dt = opDataBase.GetTable(strdv);

                dv_list.DataSource = dt;
            }
            catch
            { }
        }

        /// <summary>
        /// Opens the add dialog modally: frm_guobangfei_add for "gbf", frm_base_add for every other
        /// kind. parameter.btnstate is set to 添加 before ShowDialog, so it is in place while the
        /// dialog runs. After the dialog closes the grid is reloaded through init_gridview, which
        /// drops any filter typed in the search box even though the box keeps its text.
        /// </summary>
        private void bt_add_Click(object sender, EventArgs e)
        {
            if (parameter.basekind != "gbf")
            {
                frm_base_add frm = new frm_base_add();
                parameter.btnstate = "添加";
                frm.ShowDialog();
            }
            else
            {
                frm_guobangfei_add frm = new frm_guobangfei_add();
                parameter.btnstate = "添加";
                frm.ShowDialog();
            }
            init_gridview();
        }

        /// <summary>
        /// Clears the static state that set up this window's mode: basekind becomes "" and isret
        /// false, on every close path including button4 and a double-click pick.
        /// </summary>
        private void frm_base_FormClosed(object sender, FormClosedEventArgs e)
        {
            parameter.basekind = "";
            parameter.isret = false;
        }

        /// <summary>
        /// Opens the edit dialog for the selected row, passing its values through static parameter
        /// fields and setting btnstate to 修改. Which fields are filled depends on the kind: "f" also
        /// passes by1 as retyunjia, "h" passes it as retbizhong, "gbf" passes it as selpric and
        /// uses frm_guobangfei_add, and all non-"gbf" kinds pass the 简码 value as strcode. When the
        /// dialog closes, the grid is refreshed with the current search text. Any exception, such
        /// as no selected row, is swallowed.
        /// </summary>
        private void bt_mod_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank first cell, such as the placeholder row init_gridview adds to an empty
                // list, is treated as no selection. With no rows at all, SelectedRows[0] throws
                // and the outer catch ends the method silently.
                if (dv_list.SelectedRows[0].Cells[0].Value.ToString().Trim().Length <= 0)
                {
                    MessageBox.Show("请选择要修改的行", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (parameter.basekind == "f")
                {
                    frm_base_add frm = new frm_base_add();
                    parameter.seltxt = dv_list.SelectedRows[0].Cells[0].Value.ToString().Trim();
                    parameter.retyunjia = dv_list.SelectedRows[0].Cells[1].Value.ToString().Trim();
                    // Looked up by the column alias, so the kinds whose query has a 简码 column are
                    // the only ones that can take this branch without an exception.
                    parameter.strcode = dv_list.SelectedRows[0].Cells["简码"].Value.ToString().Trim();
                    parameter.btnstate = "修改";
                    frm.ShowDialog();
                }
                else if (parameter.basekind == "h")
                {
                    frm_base_add frm = new frm_base_add();
                    parameter.seltxt = dv_list.SelectedRows[0].Cells[0].Value.ToString().Trim();
                    parameter.retbizhong = dv_list.SelectedRows[0].Cells[1].Value.ToString().Trim();
                    parameter.strcode = dv_list.SelectedRows[0].Cells["简码"].Value.ToString().Trim();
                    parameter.btnstate = "修改";
                    frm.ShowDialog();
                }
                else if (parameter.basekind == "gbf")
                {
                    // "gbf" reads no 简码 value because its queries have no such column.
                    frm_guobangfei_add frm = new frm_guobangfei_add();
                    parameter.seltxt = dv_list.SelectedRows[0].Cells[0].Value.ToString().Trim();
                    parameter.selpric = dv_list.SelectedRows[0].Cells[1].Value.ToString().Trim();
                    parameter.btnstate = "修改";
                    frm.ShowDialog();
                }
                else
                {
                    frm_base_add frm = new frm_base_add();
                    parameter.seltxt = dv_list.SelectedRows[0].Cells[0].Value.ToString().Trim();
                    parameter.strcode = dv_list.SelectedRows[0].Cells["简码"].Value.ToString().Trim();
                    parameter.btnstate = "修改";
                    frm.ShowDialog();
                }
                // Uses the search handler rather than init_gridview so the filter the user typed
                // is kept after editing.
                textBox1_TextChanged(null, null);
            }
            catch{}
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which clears parameter.basekind and parameter.isret.
            this.Close();
        }

        /// <summary>
        /// Deletes rows whose cczz equals the selected name and whose bbzz equals basekind (for
        /// goods, starts with it). Confirmation is asked first.
        /// </summary>
        private void bt_del_Click(object sender, EventArgs e)
        {
            try
            {
                // The first column holds cczz for every kind, and its trimmed value is both the
                // confirmation text and the delete key.
                string str = dv_list.SelectedRows[0].Cells[0].Value.ToString().Trim();
                if (str.Length > 0)
                {
                    // Only a Yes answer continues; No returns with nothing deleted.
                    if (MessageBox.Show("确定要删除:" + str + " 的行吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    {
                        return;
                    }
                    else
                    {
                        string strse = "";
                        if (parameter.basekind != "h")
                        {
                            // Parameters carry both values, so quotes in the name need no escaping
                            // here. Every cizu row with this cczz and this bbzz is removed, not
                            // only the one shown.
                            strse = "delete from cizu where cczz=@cczz and bbzz=@bbzz  ";
                            OleDbParameter[] oleDb = new OleDbParameter[]{
                                new OleDbParameter("@cczz",str),
                                new OleDbParameter("@bbzz", parameter.basekind)
                            };
                            opDataBase.ExecuteSql(strse, oleDb);

                            // For "l" the entry is also removed from userpaper.xml, keyed by the
                            // same name; the database delete has already run by then.
                            if (parameter.basekind == "l")
                            {
                                operateXML.delete_node_new(pathxml, str.Trim());
                            }
                        }
                        else
                        {
                            // For "h" the bbzz parameter becomes basekind plus %, so "h" is sent
                            // as "h%" and rows of every h-prefixed kind with this name are
                            // deleted, matching the list shown for "h".
                            strse = "delete from cizu where cczz=@cczz and bbzz like @bbzz  ";
                            OleDbParameter[] oleDb = new OleDbParameter[]{
                                new OleDbParameter("@cczz",str),
                                new OleDbParameter("@bbzz", parameter.basekind + "%")
                            };
                            opDataBase.ExecuteSql(strse, oleDb);
                        }
                        // The grid is reloaded unfiltered through init_gridview before the success
                        // message, whatever text is in the search box.
                        init_gridview();
                        MessageBox.Show("删除成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show("请选择要删除的行", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch 
            {
                // Shown for any exception in the handler, including having no row to select when a
                // search returned nothing.
                MessageBox.Show("删除本行失败","系统提示",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Picker behaviour, active only while parameter.isret is true and the selected row's first
        /// cell is not blank. It stores the first column in parameter.retstr and closes the form.
        /// "h" and "f" also store the second column as retbizhong or retyunjia, but only when that
        /// cell is non-empty, so an empty cell keeps the previous value. "gys" returns without
        /// storing or closing. Exceptions, such as no selected row, are swallowed.
        /// </summary>
        private void dv_list_DoubleClick(object sender, EventArgs e)
        {
            
            try
            {
                if (parameter.isret && dv_list.SelectedRows[0].Cells[0].Value.ToString().Trim().Length > 0)
                {
                    if (parameter.basekind == "h")
                    {
                        parameter.retstr = dv_list.SelectedRows[0].Cells[0].Value.ToString().Trim();
                        // The length check is on the untrimmed text, so a cell of only spaces
                        // passes and is stored trimmed to "".
                        if (dv_list.SelectedRows[0].Cells[1].Value.ToString().Length > 0)
                        {
                            parameter.retbizhong = dv_list.SelectedRows[0].Cells[1].Value.ToString().Trim();
                        }
                    }
                    else if (parameter.basekind == "f")
                    {
                        parameter.retstr = dv_list.SelectedRows[0].Cells[0].Value.ToString().Trim();
                        if (dv_list.SelectedRows[0].Cells[1].Value.ToString().Length > 0)
                        {
                            parameter.retyunjia = dv_list.SelectedRows[0].Cells[1].Value.ToString().Trim();
                        }
                    }
                    else if (parameter.basekind == "gys")
                    {
                        return;
                    }
                    else
                    {
                        parameter.retstr = dv_list.SelectedRows[0].Cells[0].Value.ToString().Trim();
                    }
                    // Closing raises FormClosed, which clears isret and basekind after the return
                    // values have been written.
                    this.Close();
                }
                
            }
            catch
            { }
        }

        /// <summary>
        /// Enter in the search box acts like a double-click on the selected grid row, so a user can
        /// type a filter and press Enter to pick a value.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dv_list_DoubleClick(null, null);
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so the form sees keys before the focused control; Up or
        /// Down moves focus to the grid, so arrow keys typed in the search box start navigating the
        /// rows.
        /// </summary>
        private void frm_base_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                this.dv_list.Focus();
            }
        }

        private void dv_list_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
    }
}
