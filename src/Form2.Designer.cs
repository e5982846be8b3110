namespace Data2Graph_Converter
{
    partial class Form2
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

        private void InitializeComponent()
        {
            this.btn_ok = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lb_aout = new System.Windows.Forms.ListBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tb_graph_1_scale = new System.Windows.Forms.TextBox();
            this.btn_advanced = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_graph_1_Y_min = new System.Windows.Forms.TextBox();
            this.tb_graph_1_Y_max = new System.Windows.Forms.TextBox();
            this.lb_gph_1 = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lb_ain = new System.Windows.Forms.ListBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lb_din = new System.Windows.Forms.ListBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.lb_dout = new System.Windows.Forms.ListBox();
            this.gb_advanced = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cb_p_value = new System.Windows.Forms.CheckBox();
            this.cb_sybl_on_p = new System.Windows.Forms.CheckBox();
            this.cb_mi_grid = new System.Windows.Forms.CheckBox();
            this.cb_mj_grid = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_digital_off_val = new System.Windows.Forms.TextBox();
            this.tb_digital_on_val = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.gb_advanced.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_ok
            // 
            this.btn_ok.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.btn_ok.Location = new System.Drawing.Point(547, 10);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(101, 26);
            this.btn_ok.TabIndex = 16;
            this.btn_ok.Text = "Done";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.btn_close);
            this.groupBox1.Controls.Add(this.btn_ok);
            this.groupBox1.Location = new System.Drawing.Point(12, 558);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(763, 41);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.button1.Location = new System.Drawing.Point(5, 11);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(131, 26);
            this.button1.TabIndex = 19;
            this.button1.Text = "Reset to defaults";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btn_close
            // 
            this.btn_close.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.btn_close.Location = new System.Drawing.Point(654, 10);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(101, 26);
            this.btn_close.TabIndex = 17;
            this.btn_close.Text = "Close";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lb_aout);
            this.groupBox2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(480, 158);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Analog <OUT>";
            // 
            // lb_aout
            // 
            this.lb_aout.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.lb_aout.FormattingEnabled = true;
            this.lb_aout.ItemHeight = 15;
            this.lb_aout.Location = new System.Drawing.Point(7, 20);
            this.lb_aout.Name = "lb_aout";
            this.lb_aout.Size = new System.Drawing.Size(467, 124);
            this.lb_aout.TabIndex = 0;
            this.lb_aout.Click += new System.EventHandler(this.lb_aout_Click);
            this.lb_aout.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_aout_MouseClick);
            this.lb_aout.DoubleClick += new System.EventHandler(this.lb_aout_DoubleClick);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tb_graph_1_scale);
            this.groupBox3.Controls.Add(this.btn_advanced);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.tb_graph_1_Y_min);
            this.groupBox3.Controls.Add(this.tb_graph_1_Y_max);
            this.groupBox3.Controls.Add(this.lb_gph_1);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.groupBox3.Location = new System.Drawing.Point(498, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(277, 546);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Graph layout";
            // 
            // tb_graph_1_scale
            // 
            this.tb_graph_1_scale.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.tb_graph_1_scale.Location = new System.Drawing.Point(119, 515);
            this.tb_graph_1_scale.Name = "tb_graph_1_scale";
            this.tb_graph_1_scale.Size = new System.Drawing.Size(43, 21);
            this.tb_graph_1_scale.TabIndex = 12;
            this.tb_graph_1_scale.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_advanced
            // 
            this.btn_advanced.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_advanced.Image = global::Data2Graph_Converter.Properties.Resources.img_forw;
            this.btn_advanced.Location = new System.Drawing.Point(237, 508);
            this.btn_advanced.Name = "btn_advanced";
            this.btn_advanced.Size = new System.Drawing.Size(32, 32);
            this.btn_advanced.TabIndex = 26;
            this.btn_advanced.UseVisualStyleBackColor = true;
            this.btn_advanced.Click += new System.EventHandler(this.btn_advanced_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.label8.Location = new System.Drawing.Point(12, 518);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(93, 15);
            this.label8.TabIndex = 15;
            this.label8.Text = "Y axis grid step:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.label1.Location = new System.Drawing.Point(10, 495);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 15);
            this.label1.TabIndex = 3;
            this.label1.Text = "Min. Y axis value:";
            // 
            // tb_graph_1_Y_min
            // 
            this.tb_graph_1_Y_min.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.tb_graph_1_Y_min.Location = new System.Drawing.Point(119, 492);
            this.tb_graph_1_Y_min.Name = "tb_graph_1_Y_min";
            this.tb_graph_1_Y_min.Size = new System.Drawing.Size(43, 21);
            this.tb_graph_1_Y_min.TabIndex = 1;
            this.tb_graph_1_Y_min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_graph_1_Y_max
            // 
            this.tb_graph_1_Y_max.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.tb_graph_1_Y_max.Location = new System.Drawing.Point(119, 468);
            this.tb_graph_1_Y_max.Name = "tb_graph_1_Y_max";
            this.tb_graph_1_Y_max.Size = new System.Drawing.Size(43, 21);
            this.tb_graph_1_Y_max.TabIndex = 2;
            this.tb_graph_1_Y_max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lb_gph_1
            // 
            this.lb_gph_1.BackColor = System.Drawing.Color.White;
            this.lb_gph_1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.lb_gph_1.FormattingEnabled = true;
            this.lb_gph_1.ItemHeight = 15;
            this.lb_gph_1.Location = new System.Drawing.Point(6, 19);
            this.lb_gph_1.Name = "lb_gph_1";
            this.lb_gph_1.Size = new System.Drawing.Size(263, 439);
            this.lb_gph_1.TabIndex = 0;
            this.lb_gph_1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_gph_1_MouseClick);
            this.lb_gph_1.DoubleClick += new System.EventHandler(this.lb_gph_1_DoubleClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.label2.Location = new System.Drawing.Point(10, 471);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = "Max. Y axis value:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lb_ain);
            this.groupBox4.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.groupBox4.Location = new System.Drawing.Point(12, 165);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(480, 158);
            this.groupBox4.TabIndex = 20;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Analog <IN>";
            // 
            // lb_ain
            // 
            this.lb_ain.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.lb_ain.FormattingEnabled = true;
            this.lb_ain.ItemHeight = 15;
            this.lb_ain.Location = new System.Drawing.Point(7, 21);
            this.lb_ain.Name = "lb_ain";
            this.lb_ain.Size = new System.Drawing.Size(467, 124);
            this.lb_ain.TabIndex = 0;
            this.lb_ain.Click += new System.EventHandler(this.lb_ain_Click);
            this.lb_ain.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_ain_MouseClick);
            this.lb_ain.DoubleClick += new System.EventHandler(this.lb_ain_DoubleClick);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lb_din);
            this.groupBox5.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.groupBox5.Location = new System.Drawing.Point(7, 19);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(228, 133);
            this.groupBox5.TabIndex = 21;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "IN";
            // 
            // lb_din
            // 
            this.lb_din.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.lb_din.FormattingEnabled = true;
            this.lb_din.ItemHeight = 15;
            this.lb_din.Location = new System.Drawing.Point(7, 17);
            this.lb_din.Name = "lb_din";
            this.lb_din.Size = new System.Drawing.Size(215, 109);
            this.lb_din.TabIndex = 0;
            this.lb_din.Click += new System.EventHandler(this.lb_din_Click);
            this.lb_din.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_din_MouseClick);
            this.lb_din.DoubleClick += new System.EventHandler(this.lb_din_DoubleClick);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.lb_dout);
            this.groupBox6.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.groupBox6.Location = new System.Drawing.Point(246, 19);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(228, 133);
            this.groupBox6.TabIndex = 22;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "OUT";
            // 
            // lb_dout
            // 
            this.lb_dout.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.lb_dout.FormattingEnabled = true;
            this.lb_dout.ItemHeight = 15;
            this.lb_dout.Location = new System.Drawing.Point(7, 18);
            this.lb_dout.Name = "lb_dout";
            this.lb_dout.Size = new System.Drawing.Size(215, 109);
            this.lb_dout.TabIndex = 0;
            this.lb_dout.Click += new System.EventHandler(this.lb_dout_Click);
            this.lb_dout.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_dout_MouseClick);
            this.lb_dout.DoubleClick += new System.EventHandler(this.lb_dout_DoubleClick);
            // 
            // gb_advanced
            // 
            this.gb_advanced.Controls.Add(this.label10);
            this.gb_advanced.Controls.Add(this.label9);
            this.gb_advanced.Controls.Add(this.cb_p_value);
            this.gb_advanced.Controls.Add(this.cb_sybl_on_p);
            this.gb_advanced.Controls.Add(this.cb_mi_grid);
            this.gb_advanced.Controls.Add(this.cb_mj_grid);
            this.gb_advanced.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.gb_advanced.Location = new System.Drawing.Point(781, 12);
            this.gb_advanced.Name = "gb_advanced";
            this.gb_advanced.Size = new System.Drawing.Size(155, 587);
            this.gb_advanced.TabIndex = 25;
            this.gb_advanced.TabStop = false;
            this.gb_advanced.Text = "Graphs settings";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.label10.ForeColor = System.Drawing.Color.DimGray;
            this.label10.Location = new System.Drawing.Point(24, 129);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(111, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "(Reduce performance)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.label9.ForeColor = System.Drawing.Color.DimGray;
            this.label9.Location = new System.Drawing.Point(24, 91);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(111, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "(Reduce performance)";
            // 
            // cb_p_value
            // 
            this.cb_p_value.AutoSize = true;
            this.cb_p_value.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.cb_p_value.Location = new System.Drawing.Point(7, 108);
            this.cb_p_value.Name = "cb_p_value";
            this.cb_p_value.Size = new System.Drawing.Size(114, 19);
            this.cb_p_value.TabIndex = 0;
            this.cb_p_value.Text = "Enable curve fill";
            this.cb_p_value.UseVisualStyleBackColor = true;
            // 
            // cb_sybl_on_p
            // 
            this.cb_sybl_on_p.AutoSize = true;
            this.cb_sybl_on_p.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.cb_sybl_on_p.Location = new System.Drawing.Point(7, 69);
            this.cb_sybl_on_p.Name = "cb_sybl_on_p";
            this.cb_sybl_on_p.Size = new System.Drawing.Size(147, 19);
            this.cb_sybl_on_p.TabIndex = 3;
            this.cb_sybl_on_p.Text = "Show symbol on point";
            this.cb_sybl_on_p.UseVisualStyleBackColor = true;
            // 
            // cb_mi_grid
            // 
            this.cb_mi_grid.AutoSize = true;
            this.cb_mi_grid.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.cb_mi_grid.Location = new System.Drawing.Point(7, 45);
            this.cb_mi_grid.Name = "cb_mi_grid";
            this.cb_mi_grid.Size = new System.Drawing.Size(124, 19);
            this.cb_mi_grid.TabIndex = 2;
            this.cb_mi_grid.Text = "Enable minor grid";
            this.cb_mi_grid.UseVisualStyleBackColor = true;
            // 
            // cb_mj_grid
            // 
            this.cb_mj_grid.AutoSize = true;
            this.cb_mj_grid.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.cb_mj_grid.Location = new System.Drawing.Point(7, 21);
            this.cb_mj_grid.Name = "cb_mj_grid";
            this.cb_mj_grid.Size = new System.Drawing.Size(124, 19);
            this.cb_mj_grid.TabIndex = 1;
            this.cb_mj_grid.Text = "Enable major grid";
            this.cb_mj_grid.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.groupBox8);
            this.groupBox7.Controls.Add(this.groupBox5);
            this.groupBox7.Controls.Add(this.groupBox6);
            this.groupBox7.Location = new System.Drawing.Point(12, 326);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(480, 232);
            this.groupBox7.TabIndex = 26;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Digital";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label4);
            this.groupBox8.Controls.Add(this.tb_digital_off_val);
            this.groupBox8.Controls.Add(this.tb_digital_on_val);
            this.groupBox8.Controls.Add(this.label3);
            this.groupBox8.Location = new System.Drawing.Point(7, 159);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(467, 67);
            this.groupBox8.TabIndex = 27;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Info";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 24;
            this.label4.Text = "ON value:";
            // 
            // tb_digital_off_val
            // 
            this.tb_digital_off_val.BackColor = System.Drawing.SystemColors.Info;
            this.tb_digital_off_val.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_digital_off_val.HideSelection = false;
            this.tb_digital_off_val.Location = new System.Drawing.Point(73, 41);
            this.tb_digital_off_val.Name = "tb_digital_off_val";
            this.tb_digital_off_val.ReadOnly = true;
            this.tb_digital_off_val.Size = new System.Drawing.Size(33, 13);
            this.tb_digital_off_val.TabIndex = 26;
            this.tb_digital_off_val.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_digital_off_val.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tb_digital_off_val_MouseDoubleClick);
            // 
            // tb_digital_on_val
            // 
            this.tb_digital_on_val.BackColor = System.Drawing.SystemColors.Info;
            this.tb_digital_on_val.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tb_digital_on_val.Location = new System.Drawing.Point(73, 19);
            this.tb_digital_on_val.Name = "tb_digital_on_val";
            this.tb_digital_on_val.ReadOnly = true;
            this.tb_digital_on_val.Size = new System.Drawing.Size(33, 13);
            this.tb_digital_on_val.TabIndex = 25;
            this.tb_digital_on_val.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_digital_on_val.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tb_digital_on_val_MouseDoubleClick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 23;
            this.label3.Text = "OFF value:";
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(942, 606);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.gb_advanced);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form2";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Graph settings";
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.gb_advanced.ResumeLayout(false);
            this.gb_advanced.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.ListBox lb_aout;
        public System.Windows.Forms.ListBox lb_gph_1;
        public System.Windows.Forms.ListBox lb_ain;
        public System.Windows.Forms.ListBox lb_din;
        public System.Windows.Forms.ListBox lb_dout;
        public System.Windows.Forms.GroupBox gb_advanced;
        private System.Windows.Forms.Button btn_advanced;
        public System.Windows.Forms.CheckBox cb_p_value;
        public System.Windows.Forms.CheckBox cb_mi_grid;
        public System.Windows.Forms.CheckBox cb_mj_grid;
        public System.Windows.Forms.CheckBox cb_sybl_on_p;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_graph_1_Y_max;
        private System.Windows.Forms.TextBox tb_graph_1_Y_min;
        private System.Windows.Forms.TextBox tb_graph_1_scale;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox8;
        public System.Windows.Forms.TextBox tb_digital_off_val;
        public System.Windows.Forms.TextBox tb_digital_on_val;
    }
}
