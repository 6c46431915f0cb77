namespace race
{
    partial class frmreaderconnect
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmreaderconnect));
            this.button1 = new System.Windows.Forms.Button();
            this.startTag = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.OpenNetPort2 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ip2 = new System.Windows.Forms.ComboBox();
            this.ANT2_4 = new System.Windows.Forms.CheckBox();
            this.ANT2_3 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ANT2_2 = new System.Windows.Forms.CheckBox();
            this.addr2 = new System.Windows.Forms.TextBox();
            this.ANT2_1 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.port2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox41 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ip1 = new System.Windows.Forms.ComboBox();
            this.ANT1_4 = new System.Windows.Forms.CheckBox();
            this.ANT1_3 = new System.Windows.Forms.CheckBox();
            this.label62 = new System.Windows.Forms.Label();
            this.ANT1_2 = new System.Windows.Forms.CheckBox();
            this.addr1 = new System.Windows.Forms.TextBox();
            this.ANT1_1 = new System.Windows.Forms.CheckBox();
            this.label63 = new System.Windows.Forms.Label();
            this.port1 = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.OpenNetPort1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox41.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(34, 334);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(83, 29);
            this.button1.TabIndex = 8;
            this.button1.Text = "Config";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // startTag
            // 
            this.startTag.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.startTag.Location = new System.Drawing.Point(158, 284);
            this.startTag.MaxLength = 50;
            this.startTag.Name = "startTag";
            this.startTag.Size = new System.Drawing.Size(180, 21);
            this.startTag.TabIndex = 7;
            this.startTag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.addr1_KeyPress);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(339, 284);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(31, 21);
            this.button2.TabIndex = 56;
            this.button2.Text = "...";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::race.Properties.Settings.Default, "Setting52", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.label1.Location = new System.Drawing.Point(17, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 57;
            this.label1.Text = global::race.Properties.Settings.Default.Setting52;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "DL6940",
            "DL6950"});
            this.comboBox1.Location = new System.Drawing.Point(107, 13);
            this.comboBox1.MaxLength = 15;
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(112, 20);
            this.comboBox1.TabIndex = 58;
            // 
            // button4
            // 
            this.button4.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::race.Properties.Settings.Default, "Setting13", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.button4.Location = new System.Drawing.Point(281, 334);
            this.button4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(83, 29);
            this.button4.TabIndex = 55;
            this.button4.Text = global::race.Properties.Settings.Default.Setting13;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::race.Properties.Settings.Default, "Setting21", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.button3.Location = new System.Drawing.Point(192, 334);
            this.button3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(83, 29);
            this.button3.TabIndex = 54;
            this.button3.Text = global::race.Properties.Settings.Default.Setting21;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.OpenNetPort2);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::race.Properties.Settings.Default, "Setting31", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.groupBox1.Location = new System.Drawing.Point(19, 163);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(359, 113);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = global::race.Properties.Settings.Default.Setting31;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // OpenNetPort2
            // 
            this.OpenNetPort2.Location = new System.Drawing.Point(255, 76);
            this.OpenNetPort2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.OpenNetPort2.Name = "OpenNetPort2";
            this.OpenNetPort2.Size = new System.Drawing.Size(90, 29);
            this.OpenNetPort2.TabIndex = 11;
            this.OpenNetPort2.Tag = "0";
            this.OpenNetPort2.Text = "Connect";
            this.OpenNetPort2.UseVisualStyleBackColor = true;
            this.OpenNetPort2.Click += new System.EventHandler(this.OpenNetPort2_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ip2);
            this.panel2.Controls.Add(this.ANT2_4);
            this.panel2.Controls.Add(this.ANT2_3);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.ANT2_2);
            this.panel2.Controls.Add(this.addr2);
            this.panel2.Controls.Add(this.ANT2_1);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.port2);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Location = new System.Drawing.Point(10, 21);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(337, 57);
            this.panel2.TabIndex = 10;
            // 
            // ip2
            // 
            this.ip2.FormattingEnabled = true;
            this.ip2.Location = new System.Drawing.Point(26, 0);
            this.ip2.MaxLength = 15;
            this.ip2.Name = "ip2";
            this.ip2.Size = new System.Drawing.Size(112, 20);
            this.ip2.TabIndex = 12;
            this.ip2.Text = "192.168.0.251";
            this.ip2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ip1_KeyPress);
            // 
            // ANT2_4
            // 
            this.ANT2_4.AutoSize = true;
            this.ANT2_4.Location = new System.Drawing.Point(196, 31);
            this.ANT2_4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ANT2_4.Name = "ANT2_4";
            this.ANT2_4.Size = new System.Drawing.Size(48, 16);
            this.ANT2_4.TabIndex = 4;
            this.ANT2_4.Text = "ANT4";
            this.ANT2_4.UseVisualStyleBackColor = true;
            // 
            // ANT2_3
            // 
            this.ANT2_3.AutoSize = true;
            this.ANT2_3.Location = new System.Drawing.Point(142, 31);
            this.ANT2_3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ANT2_3.Name = "ANT2_3";
            this.ANT2_3.Size = new System.Drawing.Size(48, 16);
            this.ANT2_3.TabIndex = 3;
            this.ANT2_3.Text = "ANT3";
            this.ANT2_3.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "IP:";
            // 
            // ANT2_2
            // 
            this.ANT2_2.AutoSize = true;
            this.ANT2_2.Location = new System.Drawing.Point(84, 31);
            this.ANT2_2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ANT2_2.Name = "ANT2_2";
            this.ANT2_2.Size = new System.Drawing.Size(48, 16);
            this.ANT2_2.TabIndex = 2;
            this.ANT2_2.Text = "ANT2";
            this.ANT2_2.UseVisualStyleBackColor = true;
            // 
            // addr2
            // 
            this.addr2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.addr2.Location = new System.Drawing.Point(286, 0);
            this.addr2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.addr2.MaxLength = 2;
            this.addr2.Name = "addr2";
            this.addr2.Size = new System.Drawing.Size(41, 21);
            this.addr2.TabIndex = 5;
            this.addr2.Text = "2";
            this.addr2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.addr1_KeyPress);
            // 
            // ANT2_1
            // 
            this.ANT2_1.AutoSize = true;
            this.ANT2_1.Location = new System.Drawing.Point(30, 31);
            this.ANT2_1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ANT2_1.Name = "ANT2_1";
            this.ANT2_1.Size = new System.Drawing.Size(48, 16);
            this.ANT2_1.TabIndex = 1;
            this.ANT2_1.Text = "ANT1";
            this.ANT2_1.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(243, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "Addr:";
            // 
            // port2
            // 
            this.port2.Location = new System.Drawing.Point(181, 0);
            this.port2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.port2.MaxLength = 5;
            this.port2.Name = "port2";
            this.port2.Size = new System.Drawing.Size(54, 21);
            this.port2.TabIndex = 1;
            this.port2.Text = "27012";
            this.port2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.port1_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(144, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "Port:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::race.Properties.Settings.Default, "Setting32", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.label4.Location = new System.Drawing.Point(27, 287);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = global::race.Properties.Settings.Default.Setting32;
            // 
            // groupBox41
            // 
            this.groupBox41.Controls.Add(this.panel1);
            this.groupBox41.Controls.Add(this.OpenNetPort1);
            this.groupBox41.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::race.Properties.Settings.Default, "Setting30", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.groupBox41.Location = new System.Drawing.Point(19, 39);
            this.groupBox41.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox41.Name = "groupBox41";
            this.groupBox41.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox41.Size = new System.Drawing.Size(359, 114);
            this.groupBox41.TabIndex = 52;
            this.groupBox41.TabStop = false;
            this.groupBox41.Text = global::race.Properties.Settings.Default.Setting30;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ip1);
            this.panel1.Controls.Add(this.ANT1_4);
            this.panel1.Controls.Add(this.ANT1_3);
            this.panel1.Controls.Add(this.label62);
            this.panel1.Controls.Add(this.ANT1_2);
            this.panel1.Controls.Add(this.addr1);
            this.panel1.Controls.Add(this.ANT1_1);
            this.panel1.Controls.Add(this.label63);
            this.panel1.Controls.Add(this.port1);
            this.panel1.Controls.Add(this.label61);
            this.panel1.Location = new System.Drawing.Point(10, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(337, 58);
            this.panel1.TabIndex = 8;
            // 
            // ip1
            // 
            this.ip1.FormattingEnabled = true;
            this.ip1.Location = new System.Drawing.Point(26, 0);
            this.ip1.MaxLength = 15;
            this.ip1.Name = "ip1";
            this.ip1.Size = new System.Drawing.Size(112, 20);
            this.ip1.TabIndex = 9;
            this.ip1.Text = "192.168.0.250";
            this.ip1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ip1_KeyPress);
            // 
            // ANT1_4
            // 
            this.ANT1_4.AutoSize = true;
            this.ANT1_4.Location = new System.Drawing.Point(196, 31);
            this.ANT1_4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ANT1_4.Name = "ANT1_4";
            this.ANT1_4.Size = new System.Drawing.Size(48, 16);
            this.ANT1_4.TabIndex = 4;
            this.ANT1_4.Text = "ANT4";
            this.ANT1_4.UseVisualStyleBackColor = true;
            // 
            // ANT1_3
            // 
            this.ANT1_3.AutoSize = true;
            this.ANT1_3.Location = new System.Drawing.Point(142, 31);
            this.ANT1_3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ANT1_3.Name = "ANT1_3";
            this.ANT1_3.Size = new System.Drawing.Size(48, 16);
            this.ANT1_3.TabIndex = 3;
            this.ANT1_3.Text = "ANT3";
            this.ANT1_3.UseVisualStyleBackColor = true;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(3, 4);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(23, 12);
            this.label62.TabIndex = 2;
            this.label62.Text = "IP:";
            // 
            // ANT1_2
            // 
            this.ANT1_2.AutoSize = true;
            this.ANT1_2.Location = new System.Drawing.Point(84, 31);
            this.ANT1_2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ANT1_2.Name = "ANT1_2";
            this.ANT1_2.Size = new System.Drawing.Size(48, 16);
            this.ANT1_2.TabIndex = 2;
            this.ANT1_2.Text = "ANT2";
            this.ANT1_2.UseVisualStyleBackColor = true;
            // 
            // addr1
            // 
            this.addr1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.addr1.Location = new System.Drawing.Point(286, 0);
            this.addr1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.addr1.MaxLength = 2;
            this.addr1.Name = "addr1";
            this.addr1.Size = new System.Drawing.Size(41, 21);
            this.addr1.TabIndex = 5;
            this.addr1.Text = "1";
            this.addr1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.addr1_KeyPress);
            // 
            // ANT1_1
            // 
            this.ANT1_1.AutoSize = true;
            this.ANT1_1.Location = new System.Drawing.Point(30, 31);
            this.ANT1_1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ANT1_1.Name = "ANT1_1";
            this.ANT1_1.Size = new System.Drawing.Size(48, 16);
            this.ANT1_1.TabIndex = 1;
            this.ANT1_1.Text = "ANT1";
            this.ANT1_1.UseVisualStyleBackColor = true;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(243, 4);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(35, 12);
            this.label63.TabIndex = 4;
            this.label63.Text = "Addr:";
            // 
            // port1
            // 
            this.port1.Location = new System.Drawing.Point(181, 0);
            this.port1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.port1.MaxLength = 5;
            this.port1.Name = "port1";
            this.port1.Size = new System.Drawing.Size(54, 21);
            this.port1.TabIndex = 1;
            this.port1.Text = "27011";
            this.port1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.port1_KeyPress);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(144, 4);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(35, 12);
            this.label61.TabIndex = 0;
            this.label61.Text = "Port:";
            // 
            // OpenNetPort1
            // 
            this.OpenNetPort1.Location = new System.Drawing.Point(255, 79);
            this.OpenNetPort1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.OpenNetPort1.Name = "OpenNetPort1";
            this.OpenNetPort1.Size = new System.Drawing.Size(90, 29);
            this.OpenNetPort1.TabIndex = 6;
            this.OpenNetPort1.Tag = "0";
            this.OpenNetPort1.Text = "Connect";
            this.OpenNetPort1.UseVisualStyleBackColor = true;
            this.OpenNetPort1.Click += new System.EventHandler(this.OpenNetPort1_Click);
            // 
            // frmreaderconnect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 392);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.startTag);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBox41);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmreaderconnect";
            this.Opacity = 0.05;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmreaderconnect";
            this.Load += new System.EventHandler(this.frmreaderconnect_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmreaderconnect_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox41.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox41;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox ANT1_4;
        private System.Windows.Forms.CheckBox ANT1_3;
        private System.Windows.Forms.Button OpenNetPort1;
        private System.Windows.Forms.CheckBox ANT1_2;
        private System.Windows.Forms.TextBox addr1;
        private System.Windows.Forms.CheckBox ANT1_1;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox port1;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox startTag;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox ANT2_4;
        private System.Windows.Forms.CheckBox ANT2_3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox ANT2_2;
        private System.Windows.Forms.TextBox addr2;
        private System.Windows.Forms.CheckBox ANT2_1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox port2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button OpenNetPort2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ComboBox ip2;
        private System.Windows.Forms.ComboBox ip1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox1;
    }
}
