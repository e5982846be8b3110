namespace Data2Graph_Converter
{
    partial class Form1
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
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mi_open_log = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_graph_settings = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_report = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_update = new System.Windows.Forms.ToolStripMenuItem();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.pnl_trv = new System.Windows.Forms.Panel();
            this.clb_trv_params = new System.Windows.Forms.CheckedListBox();
            this.lbl_trv_bits = new System.Windows.Forms.Label();
            this.clb_trv_bits = new System.Windows.Forms.CheckedListBox();
            this.lbl_trv_params = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.menuStrip1.SuspendLayout();
            this.pnl_trv.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_open_log,
            this.mi_graph_settings,
            this.mi_report,
            this.mi_update});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(984, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // mi_open_log
            // 
            this.mi_open_log.Name = "mi_open_log";
            this.mi_open_log.Text = "Open log...";
            this.mi_open_log.Click += new System.EventHandler(this.mi_open_log_Click);
            // 
            // mi_graph_settings
            // 
            this.mi_graph_settings.Name = "mi_graph_settings";
            this.mi_graph_settings.Text = "Graph settings";
            this.mi_graph_settings.Click += new System.EventHandler(this.mi_graph_settings_Click);
            // 
            // mi_report
            // 
            this.mi_report.Name = "mi_report";
            this.mi_report.Text = "Report";
            this.mi_report.Click += new System.EventHandler(this.mi_report_Click);
            // 
            // mi_update
            // 
            this.mi_update.Name = "mi_update";
            this.mi_update.Text = "Update";
            this.mi_update.Click += new System.EventHandler(this.mi_update_Click);
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zedGraphControl1.Location = new System.Drawing.Point(220, 24);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.ScrollGrace = 0D;
            this.zedGraphControl1.Size = new System.Drawing.Size(764, 537);
            this.zedGraphControl1.TabIndex = 1;
            // 
            // pnl_trv
            // 
            this.pnl_trv.Controls.Add(this.clb_trv_params);
            this.pnl_trv.Controls.Add(this.lbl_trv_bits);
            this.pnl_trv.Controls.Add(this.clb_trv_bits);
            this.pnl_trv.Controls.Add(this.lbl_trv_params);
            this.pnl_trv.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_trv.Location = new System.Drawing.Point(0, 24);
            this.pnl_trv.Name = "pnl_trv";
            this.pnl_trv.Size = new System.Drawing.Size(220, 537);
            this.pnl_trv.TabIndex = 2;
            this.pnl_trv.Visible = false;
            // 
            // clb_trv_params
            // 
            this.clb_trv_params.CheckOnClick = true;
            this.clb_trv_params.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clb_trv_params.Name = "clb_trv_params";
            this.clb_trv_params.TabIndex = 1;
            this.clb_trv_params.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clb_trv_params_ItemCheck);
            this.clb_trv_params.SelectedIndexChanged += new System.EventHandler(this.clb_trv_params_SelectedIndexChanged);
            // 
            // lbl_trv_bits
            // 
            this.lbl_trv_bits.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl_trv_bits.Name = "lbl_trv_bits";
            this.lbl_trv_bits.Size = new System.Drawing.Size(220, 20);
            this.lbl_trv_bits.Text = "Bits of the selected entry:";
            // 
            // clb_trv_bits
            // 
            this.clb_trv_bits.CheckOnClick = true;
            this.clb_trv_bits.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.clb_trv_bits.Name = "clb_trv_bits";
            this.clb_trv_bits.Size = new System.Drawing.Size(220, 200);
            this.clb_trv_bits.TabIndex = 3;
            this.clb_trv_bits.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.clb_trv_bits_ItemCheck);
            // 
            // lbl_trv_params
            // 
            this.lbl_trv_params.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_trv_params.Name = "lbl_trv_params";
            this.lbl_trv_params.Size = new System.Drawing.Size(220, 20);
            this.lbl_trv_params.Text = "TRV parameters to plot:";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Title = "Open log";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.zedGraphControl1);
            this.Controls.Add(this.pnl_trv);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Log graphs";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.pnl_trv.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mi_open_log;
        private System.Windows.Forms.ToolStripMenuItem mi_graph_settings;
        private System.Windows.Forms.ToolStripMenuItem mi_report;
        private System.Windows.Forms.ToolStripMenuItem mi_update;
        internal ZedGraph.ZedGraphControl zedGraphControl1;
        private System.Windows.Forms.Panel pnl_trv;
        internal System.Windows.Forms.CheckedListBox clb_trv_params;
        private System.Windows.Forms.Label lbl_trv_bits;
        internal System.Windows.Forms.CheckedListBox clb_trv_bits;
        private System.Windows.Forms.Label lbl_trv_params;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
