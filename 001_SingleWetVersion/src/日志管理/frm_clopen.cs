/*
 * Lists the power-on and power-off records of the current station from the [work] table in a grid,
 * and lets a permitted user delete them. The Load handler fixes the form's position, fills the
 * grid, applies rights and updates the host's status label; after a delete, the same fill runs
 * again. Station and operator come from the shared paramaterset values, and both SQL statements
 * splice them in through sql_text. The form must sit three containers deep inside a Form1 whose
 * third container is a Panel, because the mouse-move handler walks that chain.
 */
namespace SingleWetVersion.日志管理
{
    using baseclass;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frm_clopen : Form
    {
        private Button button1;
        private Button button2;
        private IContainer components = null;
        public DataGridView dv_list;
        private Panel panel1;
        /// <summary>
        /// Location captured on load; the Move handler snaps the form back to it, so it stays where
        /// it was placed.
        /// </summary>
        private Point point;

        public frm_clopen()
        {
            this.InitializeComponent();
        }

        private static string sql_text(string value)
        {
            // Doubles single quotes so the value stays inside a quoted SQL literal, e.g. A'1
            // becomes A''1; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("确定要删除开机记录吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    // Deletes every record of the current station, whoever the operator is, and
                    // then reloads the grid.
                    string GetSql = "delete from [work] where 台号 ='" + sql_text(paramaterset.gs_taihao) + "'  ";
                    opDataBase.getcom(GetSql);
                    this.init_gridview();
                    MessageBox.Show("开机记录删除成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch
            {
                MessageBox.Show("开机记录删除失败", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void dv_list_MouseMove(object sender, MouseEventArgs e)
        {
            // Passes nulls because the handler uses neither argument.
            this.frm_clopen_MouseMove(null, null);
        }

        private void dv_list_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(this.dv_list.RowHeadersDefaultCellStyle.ForeColor))
            {
                // Covers the row-header cell from x=2, one pixel shorter than the row, before the
                // number is drawn over it.
                Rectangle rect = new Rectangle(2, e.RowBounds.Top, this.dv_list.RowHeadersWidth - 2, e.RowBounds.Height - 1);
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
                // Row numbers are 1-based: RowIndex 0 shows as 1, drawn 15 and 5 pixels in from
                // the row's top-left corner.
                string rowNumber = (e.RowIndex + 1).ToString();
                e.Graphics.DrawString(rowNumber, this.dv_list.DefaultCellStyle.Font, brush, e.RowBounds.Location.X + 15, e.RowBounds.Location.Y + 5);
            }
        }

        private void frm_clopen_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
            this.point = base.Location;
            this.init_gridview();
            this.init_right();
            this.frm_clopen_MouseMove(null, null);
            base.BringToFront();
        }

        private void frm_clopen_Move(object sender, EventArgs e)
        {
            base.Location = this.point;
        }

        private void frm_clopen_MouseMove(object sender, MouseEventArgs e)
        {
            // Both casts are unchecked, so this throws unless the form is hosted in the nesting
            // described above.
            Panel parent = (Panel) this.Parent.Parent.Parent;
            Form1 form = (Form1) parent.Parent;
            form.label45.Text = "日志管理->开关机记录";
        }

        private void init_gridview()
        {
            try
            {
                string commandText;
                // Operators other than 超级用户 do not see rows whose 工号 is 超级用户.
                if (paramaterset.gs_operater == "超级用户")
                {
                    commandText = "select * from [work] where 台号='" + sql_text(paramaterset.gs_taihao) + "' order by 日期 desc";
                }
                else
                {
                    commandText = "select * from [work] where 台号='" + sql_text(paramaterset.gs_taihao) + "' and 工号<>'超级用户' order by 日期 desc";
                }
                DataTable table = opDataBase.GetTable(commandText);
                // An empty result gets one blank row, so the grid shows a single empty line.
                if (table.Rows.Count <= 0)
                {
                    table.Rows.Add(table.NewRow());
                }
                this.dv_list.DataSource = table;
                // Assumes at least six columns, and column 3 keeps its default width; with fewer
                // columns this throws and ends in the read-failure message.
                this.dv_list.Columns[0].Width = 150;
                this.dv_list.Columns[1].Width = 150;
                this.dv_list.Columns[2].Width = 150;
                this.dv_list.Columns[4].Width = 150;
                this.dv_list.Columns[5].Width = 150;
            }
            catch
            {
                MessageBox.Show("开机记录读取失败", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void init_right()
        {
            // Right number 11 controls clearing: a "0" answer disables the delete button, and any
            // other answer leaves it enabled.
            if (opDataBase.has_right_normal(paramaterset.gs_right, 11) == "0")
            {
                this.button1.Enabled = false;
            }
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frm_clopen));
            this.button1 = new Button();
            this.panel1 = new Panel();
            this.dv_list = new DataGridView();
            this.button2 = new Button();
            this.panel1.SuspendLayout();
            ((ISupportInitialize) this.dv_list).BeginInit();
            base.SuspendLayout();
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.button1.Location = new Point(0x259, 0x1dd);
            this.button1.Name = "button1";
            this.button1.Size = new Size(0x4b, 0x17);
            this.button1.TabIndex = 0x44;
            this.button1.Text = "清    空";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.panel1.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.dv_list);
            this.panel1.Location = new Point(0, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x388, 0x1cb);
            this.panel1.TabIndex = 0x43;
            this.dv_list.AllowUserToAddRows = false;
            this.dv_list.AllowUserToDeleteRows = false;
            this.dv_list.Anchor = ((AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.dv_list.BackgroundColor = Color.White;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = Color.FromArgb(100, 0x8f, 0xc6);
            style.Font = new Font("宋体", 10f);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.dv_list.ColumnHeadersDefaultCellStyle = style;
            this.dv_list.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = Color.White;
            style2.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            style2.ForeColor = SystemColors.ControlDarkDark;
            style2.SelectionBackColor = Color.FromArgb(0xd5, 230, 0xf6);
            style2.SelectionForeColor = SystemColors.ControlDarkDark;
            style2.WrapMode = DataGridViewTriState.False;
            this.dv_list.DefaultCellStyle = style2;
            this.dv_list.GridColor = Color.FromArgb(0x72, 0x95, 0xbd);
            this.dv_list.Location = new Point(0, 0);
            this.dv_list.MultiSelect = false;
            this.dv_list.Name = "dv_list";
            this.dv_list.ReadOnly = true;
            this.dv_list.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(0xd5, 230, 0xf6);
            this.dv_list.RowTemplate.Height = 0x17;
            this.dv_list.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dv_list.Size = new Size(0x369, 0x1cb);
            this.dv_list.StandardTab = true;
            this.dv_list.TabIndex = 0x1c;
            this.dv_list.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dv_list_RowPostPaint);
            this.dv_list.MouseMove += new MouseEventHandler(this.dv_list_MouseMove);
            this.button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.button2.Location = new Point(0x2e6, 0x1dd);
            this.button2.Name = "button2";
            this.button2.Size = new Size(0x4b, 0x17);
            this.button2.TabIndex = 0x45;
            this.button2.Text = "退    出";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xba, 0xd4, 0xef);
            base.ClientSize = new Size(0x37d, 0x1f9);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.button2);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "frm_clopen";
            base.ShowInTaskbar = false;
            this.Text = "开关机记录";
            base.WindowState = FormWindowState.Maximized;
            base.Load += new EventHandler(this.frm_clopen_Load);
            base.MouseMove += new MouseEventHandler(this.frm_clopen_MouseMove);
            base.Move += new EventHandler(this.frm_clopen_Move);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize) this.dv_list).EndInit();
            base.ResumeLayout(false);
        }
    }
}
