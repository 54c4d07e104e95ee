namespace SingleWetVersion
{
    partial class frm_code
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_2 = new System.Windows.Forms.TextBox();
            this.bt_add = new System.Windows.Forms.Button();
            this.bt_del = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.dv_list = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_list)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.tb_1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tb_2);
            this.panel1.Controls.Add(this.bt_add);
            this.panel1.Controls.Add(this.bt_del);
            this.panel1.Controls.Add(this.button4);
            this.panel1.Location = new System.Drawing.Point(2, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(432, 50);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "代码:";
            // 
            // tb_1
            // 
            this.tb_1.Location = new System.Drawing.Point(40, 15);
            this.tb_1.Name = "tb_1";
            this.tb_1.Size = new System.Drawing.Size(80, 21);
            this.tb_1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(124, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "单价:";
            // 
            // tb_2
            // 
            this.tb_2.Location = new System.Drawing.Point(160, 15);
            this.tb_2.Name = "tb_2";
            this.tb_2.Size = new System.Drawing.Size(60, 21);
            this.tb_2.TabIndex = 1;
            // 
            // bt_add
            // 
            this.bt_add.Location = new System.Drawing.Point(226, 14);
            this.bt_add.Name = "bt_add";
            this.bt_add.Size = new System.Drawing.Size(60, 23);
            this.bt_add.TabIndex = 2;
            this.bt_add.Text = "添   加";
            this.bt_add.UseVisualStyleBackColor = true;
            this.bt_add.Click += new System.EventHandler(this.bt_add_Click);
            // 
            // bt_del
            // 
            this.bt_del.Location = new System.Drawing.Point(294, 14);
            this.bt_del.Name = "bt_del";
            this.bt_del.Size = new System.Drawing.Size(60, 23);
            this.bt_del.TabIndex = 3;
            this.bt_del.Text = "删   除";
            this.bt_del.UseVisualStyleBackColor = true;
            this.bt_del.Click += new System.EventHandler(this.bt_del_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(362, 14);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(60, 23);
            this.button4.TabIndex = 4;
            this.button4.Text = "退   出";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // dv_list
            // 
            this.dv_list.AllowUserToAddRows = false;
            this.dv_list.AllowUserToDeleteRows = false;
            this.dv_list.BackgroundColor = System.Drawing.Color.White;
            this.dv_list.Location = new System.Drawing.Point(1, 62);
            this.dv_list.MultiSelect = false;
            this.dv_list.Name = "dv_list";
            this.dv_list.ReadOnly = true;
            this.dv_list.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_list.Size = new System.Drawing.Size(434, 233);
            this.dv_list.TabIndex = 1;
            this.dv_list.DoubleClick += new System.EventHandler(this.dv_list_DoubleClick);
            this.dv_list.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dv_list_KeyDown);
            // 
            // frm_code
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(212)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(436, 295);
            this.Controls.Add(this.dv_list);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frm_code";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "卸费代码";
            this.Load += new System.EventHandler(this.frm_code_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_list)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_2;
        private System.Windows.Forms.Button bt_add;
        private System.Windows.Forms.Button bt_del;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.DataGridView dv_list;
    }
}
