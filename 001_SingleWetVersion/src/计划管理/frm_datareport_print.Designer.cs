namespace SingleWetVersion.计划管理
{
    partial class frm_datareport_print
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_datareport_print));
            this.axGRDisplayViewer1 = new AxgrproLib.AxGRDisplayViewer();
            ((System.ComponentModel.ISupportInitialize)(this.axGRDisplayViewer1)).BeginInit();
            this.SuspendLayout();
            // 
            // axGRDisplayViewer1
            // 
            this.axGRDisplayViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axGRDisplayViewer1.Enabled = true;
            this.axGRDisplayViewer1.Location = new System.Drawing.Point(0, 0);
            this.axGRDisplayViewer1.Name = "axGRDisplayViewer1";
            this.axGRDisplayViewer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axGRDisplayViewer1.OcxState")));
            this.axGRDisplayViewer1.Size = new System.Drawing.Size(637, 342);
            this.axGRDisplayViewer1.TabIndex = 0;
            // 
            // frm_datareport_print
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(637, 342);
            this.Controls.Add(this.axGRDisplayViewer1);
            this.Name = "frm_datareport_print";
            this.Text = "报表打印";
            this.Load += new System.EventHandler(this.frm_datareport_print_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_datareport_print_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.axGRDisplayViewer1)).EndInit();
            this.ResumeLayout(false);
        }

        private AxgrproLib.AxGRDisplayViewer axGRDisplayViewer1;
    }
}
