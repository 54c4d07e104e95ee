using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SingleWetVersion.决策管理
{
    /// <summary>
    /// 综合决策统计图：ldt_data 第一列为分类，净重、金额、车数按 ls_jz、ls_je、ls_cs 选择画出；
    /// ls_pt 为"连线图"时画折线，否则画柱形；ls_rq 为统计日期。
    /// </summary>
    public class frm_allpbar : Form
    {
        private System.ComponentModel.IContainer components = null;
        public string ls_rq = "";
        public string ls_jz = "";
        public string ls_je = "";
        public string ls_cs = "";
        public string ls_pt = "";
        public DataTable ldt_data;
        /// <summary>
        /// Holds one colour per series, and at most three series can be chosen.
        /// </summary>
        private Color[] cls = new Color[] { Color.SteelBlue, Color.OrangeRed, Color.SeaGreen };

        public frm_allpbar()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frm_allpbar
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(800, 500);
            this.Name = "frm_allpbar";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "统计图";
            this.Paint += new PaintEventHandler(this.frm_allpbar_Paint);
            this.Resize += new EventHandler(this.frm_allpbar_Resize);
            this.ResumeLayout(false);
        }

        private void frm_allpbar_Resize(object sender, EventArgs e)
        {
            // The layout depends on ClientSize, so a resize forces a full repaint.
            this.Invalidate();
        }

        private double get_value(DataRow dr, string col)
        {
            // A null cell counts as 0 both for the scale maximum and for its own height.
            if (dr[col] == DBNull.Value)
            {
                return 0;
            }
            return Convert.ToDouble(dr[col]);
        }

        private void frm_allpbar_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            List<string> ls_col = new List<string>();
            if (this.ls_jz == "jz")
            {
                ls_col.Add("净重");
            }
            if (this.ls_je == "je")
            {
                ls_col.Add("金额");
            }
            if (this.ls_cs == "cs")
            {
                ls_col.Add("车数");
            }
            // The date is drawn before the empty-data check, so it shows even when nothing else is
            // drawn.
            g.DrawString(this.ls_rq, this.Font, Brushes.Black, 10, 10);
            if ((this.ldt_data == null) || (this.ldt_data.Rows.Count == 0) || (ls_col.Count == 0))
            {
                return;
            }
            double max = 0;
            foreach (DataRow dr in this.ldt_data.Rows)
            {
                foreach (string col in ls_col)
                {
                    max = Math.Max(max, this.get_value(dr, col));
                }
            }
            // With all values zero or missing, max stays 0; forcing 1 avoids dividing by zero and
            // leaves every height at 0.
            if (max <= 0)
            {
                max = 1;
            }
            Rectangle rc = new Rectangle(40, 50, this.ClientSize.Width - 60, this.ClientSize.Height - 90);
            g.DrawLine(Pens.Black, rc.Left, rc.Bottom, rc.Right, rc.Bottom);
            g.DrawLine(Pens.Black, rc.Left, rc.Top, rc.Left, rc.Bottom);
            // Each row gets an equal slot. At width 800, rc.Width is 740, so 10 rows give w = 74,
            // and 3 series give bw = 74 * 0.8 / 3 ≈ 19.7.
            float w = (float)rc.Width / this.ldt_data.Rows.Count;
            float bw = (w * 0.8f) / ls_col.Count;
            for (int j = 0; j < ls_col.Count; j++)
            {
                using (SolidBrush brush = new SolidBrush(this.cls[j]))
                using (Pen pen = new Pen(this.cls[j], 2))
                {
                    g.FillRectangle(brush, 260 + (j * 80), 12, 10, 10);
                    g.DrawString(ls_col[j], this.Font, Brushes.Black, 274 + (j * 80), 10);
                    PointF last = PointF.Empty;
                    for (int i = 0; i < this.ldt_data.Rows.Count; i++)
                    {
                        double v = this.get_value(this.ldt_data.Rows[i], ls_col[j]);
                        float h = (float)((v / max) * rc.Height);
                        float x;
                        if (this.ls_pt == "连线图")
                        {
                            x = rc.Left + (w * i) + (w / 2);
                            PointF p = new PointF(x, rc.Bottom - h);
                            // A line segment needs a previous point, so the first row only gets a
                            // dot.
                            if (i > 0)
                            {
                                g.DrawLine(pen, last, p);
                            }
                            g.FillEllipse(brush, p.X - 3, p.Y - 3, 6, 6);
                            last = p;
                        }
                        else
                        {
                            // Bars start 10% into the slot, so the 80% of bar width leaves a 10%
                            // margin on each side.
                            x = rc.Left + (w * i) + (w * 0.1f) + (bw * j);
                            g.FillRectangle(brush, x, rc.Bottom - h, bw, h);
                        }
                        g.DrawString(v.ToString("0.##"), this.Font, Brushes.Black, x, rc.Bottom - h - 14);
                    }
                }
            }
            for (int i = 0; i < this.ldt_data.Rows.Count; i++)
            {
                g.DrawString(this.ldt_data.Rows[i][0].ToString(), this.Font, Brushes.Black, rc.Left + (w * i) + 2, rc.Bottom + 4);
            }
        }
    }
}
