namespace GARRINIX
{
    partial class MAIN
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.XPdisconnect = new System.Windows.Forms.Button();
            this.XPreconnect = new System.Windows.Forms.Button();
            this.icaolabel = new System.Windows.Forms.Label();
            this.tailnumberlabel = new System.Windows.Forms.Label();
            this.deslabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Rightcdu = new System.Windows.Forms.CheckBox();
            this.nospa = new System.Windows.Forms.CheckBox();
            this.spabutton = new System.Windows.Forms.Button();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.thanksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.minimizebutton = new System.Windows.Forms.Button();
            this.label1co = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.updategb = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.currentversion = new System.Windows.Forms.Label();
            this.Latestversion = new System.Windows.Forms.Label();
            this.updatelog = new System.Windows.Forms.Label();
            this.Updatebutton = new System.Windows.Forms.Button();
            this.updategbclose = new System.Windows.Forms.Button();
            this.supportlist = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.supportclose = new System.Windows.Forms.Button();
            this.specialthanksgb = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.button10 = new System.Windows.Forms.Button();
            this.PFXcontroltab = new System.Windows.Forms.TabControl();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.label27 = new System.Windows.Forms.Label();
            this.button8 = new System.Windows.Forms.Button();
            this.PFXclosebtn1 = new System.Windows.Forms.Button();
            this.PFXflaplabel = new System.Windows.Forms.Label();
            this.PFXFlapPM = new System.Windows.Forms.NumericUpDown();
            this.PFXSpoilerlabel = new System.Windows.Forms.Label();
            this.PFXSpoilerPM = new System.Windows.Forms.NumericUpDown();
            this.PFXGearlabel = new System.Windows.Forms.Label();
            this.PFXGearPM = new System.Windows.Forms.NumericUpDown();
            this.PFXWarninglabel = new System.Windows.Forms.Label();
            this.PFXWarningPM = new System.Windows.Forms.NumericUpDown();
            this.PFXCautionlabel = new System.Windows.Forms.Label();
            this.PFXCautionPM = new System.Windows.Forms.NumericUpDown();
            this.PFXBrakelabel = new System.Windows.Forms.Label();
            this.PFXBrakePM = new System.Windows.Forms.NumericUpDown();
            this.PFXTouchdownlabel = new System.Windows.Forms.Label();
            this.PFXTouchdownPM = new System.Windows.Forms.NumericUpDown();
            this.PFXTaxilabel = new System.Windows.Forms.Label();
            this.PFXTaxiPM = new System.Windows.Forms.NumericUpDown();
            this.PFXEngonlabel = new System.Windows.Forms.Label();
            this.PFXEngonPM = new System.Windows.Forms.NumericUpDown();
            this.PFXReverselabel = new System.Windows.Forms.Label();
            this.PFXReversePM = new System.Windows.Forms.NumericUpDown();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.label24 = new System.Windows.Forms.Label();
            this.yokeValuebar = new System.Windows.Forms.VScrollBar();
            this.yokeValuelabel = new System.Windows.Forms.Label();
            this.PFXYokePM = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.throttleValuebar = new System.Windows.Forms.VScrollBar();
            this.throttleValuelabel = new System.Windows.Forms.Label();
            this.PFXThrottlePM = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.LrudderValuebar = new System.Windows.Forms.VScrollBar();
            this.LrudderValuelabel = new System.Windows.Forms.Label();
            this.PFXLrudderPM = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.RrudderValuebar = new System.Windows.Forms.VScrollBar();
            this.RrudderValuelabel = new System.Windows.Forms.Label();
            this.PFXRrudderPM = new System.Windows.Forms.NumericUpDown();
            this.PFXtestmode = new System.Windows.Forms.CheckBox();
            this.button9 = new System.Windows.Forms.Button();
            this.PFXclosebtn2 = new System.Windows.Forms.Button();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.versionlabel = new System.Windows.Forms.Label();
            this.button11 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.commandtext = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.datareftext = new System.Windows.Forms.TextBox();
            this.httpcommandtext = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.contextMenuStrip1.SuspendLayout();
            this.updategb.SuspendLayout();
            this.supportlist.SuspendLayout();
            this.specialthanksgb.SuspendLayout();
            this.PFXcontroltab.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PFXFlapPM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PFXSpoilerPM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PFXGearPM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PFXWarningPM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PFXCautionPM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PFXBrakePM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PFXTouchdownPM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PFXTaxiPM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PFXEngonPM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PFXReversePM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PFXYokePM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PFXThrottlePM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PFXLrudderPM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PFXRrudderPM)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 92);
            this.label1.Name = "label1";
            this.label1.TabIndex = 66;
            this.label1.Text = "CDU";
            this.label1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Gray;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(190, 92);
            this.label2.Name = "label2";
            this.label2.TabIndex = 68;
            this.label2.Text = "AUTOPILOT";
            this.label2.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Gray;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(310, 92);
            this.label3.Name = "label3";
            this.label3.TabIndex = 69;
            this.label3.Text = "AP ADDON";
            this.label3.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Gray;
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(16)))), ((int)(((byte)(20)))));
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.ForeColor = System.Drawing.Color.White;
            this.richTextBox1.Location = new System.Drawing.Point(20, 298);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(610, 250);
            this.richTextBox1.TabIndex = 82;
            this.richTextBox1.Text = "";
            // 
            // XPdisconnect
            // 
            this.XPdisconnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.XPdisconnect.UseVisualStyleBackColor = true;
            this.XPdisconnect.Location = new System.Drawing.Point(400, 241);
            this.XPdisconnect.Name = "XPdisconnect";
            this.XPdisconnect.Size = new System.Drawing.Size(110, 26);
            this.XPdisconnect.TabIndex = 79;
            this.XPdisconnect.Text = "Disconnect";
            this.XPdisconnect.Click += new System.EventHandler(this.XPdisconnect_Click);
            // 
            // XPreconnect
            // 
            this.XPreconnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.XPreconnect.UseVisualStyleBackColor = true;
            this.XPreconnect.Location = new System.Drawing.Point(518, 241);
            this.XPreconnect.Name = "XPreconnect";
            this.XPreconnect.Size = new System.Drawing.Size(110, 26);
            this.XPreconnect.TabIndex = 80;
            this.XPreconnect.Text = "Reconnect";
            this.XPreconnect.Click += new System.EventHandler(this.XPreconnect_Click);
            // 
            // icaolabel
            // 
            this.icaolabel.AutoSize = true;
            this.icaolabel.Location = new System.Drawing.Point(20, 148);
            this.icaolabel.Name = "icaolabel";
            this.icaolabel.TabIndex = 72;
            this.icaolabel.Text = "ICAO : ";
            // 
            // tailnumberlabel
            // 
            this.tailnumberlabel.AutoSize = true;
            this.tailnumberlabel.Location = new System.Drawing.Point(20, 170);
            this.tailnumberlabel.Name = "tailnumberlabel";
            this.tailnumberlabel.TabIndex = 73;
            this.tailnumberlabel.Text = "Tailnumber : ";
            // 
            // deslabel
            // 
            this.deslabel.Location = new System.Drawing.Point(20, 192);
            this.deslabel.Name = "deslabel";
            this.deslabel.Size = new System.Drawing.Size(610, 20);
            this.deslabel.TabIndex = 74;
            this.deslabel.Text = "Description : ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 126);
            this.label4.Name = "label4";
            this.label4.TabIndex = 71;
            this.label4.Text = "AIRCRAFT";
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Gray;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(316, 247);
            this.label5.Name = "label5";
            this.label5.TabIndex = 78;
            this.label5.Text = "X-PLANE";
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Gray;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 278);
            this.label6.Name = "label6";
            this.label6.TabIndex = 81;
            this.label6.Text = "LOG";
            this.label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Gray;
            // 
            // Rightcdu
            // 
            this.Rightcdu.AutoSize = true;
            this.Rightcdu.Location = new System.Drawing.Point(20, 245);
            this.Rightcdu.Name = "Rightcdu";
            this.Rightcdu.Size = new System.Drawing.Size(80, 19);
            this.Rightcdu.TabIndex = 75;
            this.Rightcdu.Text = "Right CDU";
            this.Rightcdu.UseVisualStyleBackColor = true;
            // 
            // nospa
            // 
            this.nospa.AutoSize = true;
            this.nospa.Location = new System.Drawing.Point(130, 245);
            this.nospa.Name = "nospa";
            this.nospa.Size = new System.Drawing.Size(65, 19);
            this.nospa.TabIndex = 76;
            this.nospa.Text = "No SPA";
            this.nospa.UseVisualStyleBackColor = true;
            // 
            // spabutton
            // 
            this.spabutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.spabutton.UseVisualStyleBackColor = true;
            this.spabutton.Location = new System.Drawing.Point(220, 241);
            this.spabutton.Name = "spabutton";
            this.spabutton.Size = new System.Drawing.Size(70, 26);
            this.spabutton.TabIndex = 77;
            this.spabutton.Text = "SPA";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = System.Drawing.SystemIcons.Application;
            this.notifyIcon1.Text = "PU CONNECT";
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.updateToolStripMenuItem,
            this.supportToolStripMenuItem,
            this.thanksToolStripMenuItem,
            this.quitToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(120, 114);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.updateToolStripMenuItem.Text = "Update";
            this.updateToolStripMenuItem.Click += new System.EventHandler(this.updateToolStripMenuItem_Click);
            // 
            // supportToolStripMenuItem
            // 
            this.supportToolStripMenuItem.Name = "supportToolStripMenuItem";
            this.supportToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.supportToolStripMenuItem.Text = "Support";
            this.supportToolStripMenuItem.Click += new System.EventHandler(this.supportToolStripMenuItem_Click);
            // 
            // thanksToolStripMenuItem
            // 
            this.thanksToolStripMenuItem.Name = "thanksToolStripMenuItem";
            this.thanksToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.thanksToolStripMenuItem.Text = "Thanks";
            this.thanksToolStripMenuItem.Click += new System.EventHandler(this.thanksToolStripMenuItem_Click);
            // 
            // quitToolStripMenuItem
            // 
            this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
            this.quitToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
            this.quitToolStripMenuItem.Text = "Quit";
            this.quitToolStripMenuItem.Click += new System.EventHandler(this.quitToolStripMenuItem_Click);
            // 
            // minimizebutton
            // 
            this.minimizebutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.minimizebutton.UseVisualStyleBackColor = true;
            this.minimizebutton.Location = new System.Drawing.Point(578, 12);
            this.minimizebutton.Name = "minimizebutton";
            this.minimizebutton.Size = new System.Drawing.Size(50, 28);
            this.minimizebutton.TabIndex = 65;
            this.minimizebutton.Text = "_";
            this.minimizebutton.Click += new System.EventHandler(this.minimizebutton_Click);
            // 
            // label1co
            // 
            this.label1co.AutoSize = true;
            this.label1co.Location = new System.Drawing.Point(90, 92);
            this.label1co.Name = "label1co";
            this.label1co.TabIndex = 67;
            this.label1co.Text = "CDU CO";
            this.label1co.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1co.ForeColor = System.Drawing.Color.GreenYellow;
            this.label1co.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.commandtext);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.button4);
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Controls.Add(this.button7);
            this.groupBox1.Controls.Add(this.button6);
            this.groupBox1.Controls.Add(this.datareftext);
            this.groupBox1.Controls.Add(this.httpcommandtext);
            this.groupBox1.Location = new System.Drawing.Point(20, 556);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(610, 150);
            this.groupBox1.TabIndex = 83;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "TEST";
            // 
            // updategb
            // 
            this.updategb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(46)))));
            this.updategb.ForeColor = System.Drawing.Color.White;
            this.updategb.Controls.Add(this.label13);
            this.updategb.Controls.Add(this.currentversion);
            this.updategb.Controls.Add(this.Latestversion);
            this.updategb.Controls.Add(this.updatelog);
            this.updategb.Controls.Add(this.Updatebutton);
            this.updategb.Controls.Add(this.updategbclose);
            this.updategb.Location = new System.Drawing.Point(75, 260);
            this.updategb.Name = "updategb";
            this.updategb.Size = new System.Drawing.Size(500, 260);
            this.updategb.TabIndex = 1;
            this.updategb.TabStop = false;
            this.updategb.Text = "UPDATE";
            this.updategb.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(16, 28);
            this.label13.Name = "label13";
            this.label13.TabIndex = 2;
            this.label13.Text = "A new version of PU CONNECT is available";
            this.label13.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // currentversion
            // 
            this.currentversion.AutoSize = true;
            this.currentversion.Location = new System.Drawing.Point(16, 56);
            this.currentversion.Name = "currentversion";
            this.currentversion.TabIndex = 3;
            this.currentversion.Text = "Current : ";
            // 
            // Latestversion
            // 
            this.Latestversion.AutoSize = true;
            this.Latestversion.Location = new System.Drawing.Point(16, 80);
            this.Latestversion.Name = "Latestversion";
            this.Latestversion.TabIndex = 4;
            this.Latestversion.Text = "Latest : ";
            // 
            // updatelog
            // 
            this.updatelog.Location = new System.Drawing.Point(16, 108);
            this.updatelog.Name = "updatelog";
            this.updatelog.Size = new System.Drawing.Size(468, 100);
            this.updatelog.TabIndex = 5;
            this.updatelog.Text = "";
            // 
            // Updatebutton
            // 
            this.Updatebutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Updatebutton.UseVisualStyleBackColor = true;
            this.Updatebutton.Location = new System.Drawing.Point(16, 216);
            this.Updatebutton.Name = "Updatebutton";
            this.Updatebutton.Size = new System.Drawing.Size(150, 30);
            this.Updatebutton.TabIndex = 6;
            this.Updatebutton.Text = "UPDATE";
            this.Updatebutton.Click += new System.EventHandler(this.Updatebutton_Click);
            // 
            // updategbclose
            // 
            this.updategbclose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.updategbclose.UseVisualStyleBackColor = true;
            this.updategbclose.Location = new System.Drawing.Point(334, 216);
            this.updategbclose.Name = "updategbclose";
            this.updategbclose.Size = new System.Drawing.Size(150, 30);
            this.updategbclose.TabIndex = 7;
            this.updategbclose.Text = "CLOSE";
            this.updategbclose.Click += new System.EventHandler(this.updategbclose_Click);
            // 
            // supportlist
            // 
            this.supportlist.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(46)))));
            this.supportlist.ForeColor = System.Drawing.Color.White;
            this.supportlist.Controls.Add(this.label16);
            this.supportlist.Controls.Add(this.supportclose);
            this.supportlist.Location = new System.Drawing.Point(75, 260);
            this.supportlist.Name = "supportlist";
            this.supportlist.Size = new System.Drawing.Size(500, 230);
            this.supportlist.TabIndex = 8;
            this.supportlist.TabStop = false;
            this.supportlist.Text = "SUPPORT";
            this.supportlist.Visible = false;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(16, 28);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(468, 150);
            this.label16.TabIndex = 9;
            this.label16.Text = "Supported aircraft:\r\nZibo / Laminar B737 (B736, B737, B738, B739)\r\nToLiss A319, A320neo, A321, A346, FlightFactor A320, JarDesign A330\r\nFlightFactor B757 / B767, B777, SSG B748, B744, Challenger / Premier, ATR 72, MD-82";
            // 
            // supportclose
            // 
            this.supportclose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.supportclose.UseVisualStyleBackColor = true;
            this.supportclose.Location = new System.Drawing.Point(334, 186);
            this.supportclose.Name = "supportclose";
            this.supportclose.Size = new System.Drawing.Size(150, 30);
            this.supportclose.TabIndex = 10;
            this.supportclose.Text = "CLOSE";
            this.supportclose.Click += new System.EventHandler(this.supportclose_Click);
            // 
            // specialthanksgb
            // 
            this.specialthanksgb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(46)))));
            this.specialthanksgb.ForeColor = System.Drawing.Color.White;
            this.specialthanksgb.Controls.Add(this.label9);
            this.specialthanksgb.Controls.Add(this.label10);
            this.specialthanksgb.Controls.Add(this.label11);
            this.specialthanksgb.Controls.Add(this.button10);
            this.specialthanksgb.Location = new System.Drawing.Point(75, 260);
            this.specialthanksgb.Name = "specialthanksgb";
            this.specialthanksgb.Size = new System.Drawing.Size(500, 230);
            this.specialthanksgb.TabIndex = 11;
            this.specialthanksgb.TabStop = false;
            this.specialthanksgb.Text = "SPECIAL THANKS";
            this.specialthanksgb.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(16, 30);
            this.label9.Name = "label9";
            this.label9.TabIndex = 12;
            this.label9.Text = "Thanks to everyone who tested PU CONNECT";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 60);
            this.label10.Name = "label10";
            this.label10.TabIndex = 13;
            this.label10.Text = "Thanks to the X-Plane community";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(16, 90);
            this.label11.Name = "label11";
            this.label11.TabIndex = 14;
            this.label11.Text = "Thanks to all PU cockpit builders";
            // 
            // button10
            // 
            this.button10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Location = new System.Drawing.Point(334, 186);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(150, 30);
            this.button10.TabIndex = 15;
            this.button10.Text = "CLOSE";
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // PFXcontroltab
            // 
            this.PFXcontroltab.Controls.Add(this.tabPage8);
            this.PFXcontroltab.Controls.Add(this.tabPage9);
            this.PFXcontroltab.Location = new System.Drawing.Point(20, 278);
            this.PFXcontroltab.Name = "PFXcontroltab";
            this.PFXcontroltab.SelectedIndex = 0;
            this.PFXcontroltab.Size = new System.Drawing.Size(610, 420);
            this.PFXcontroltab.TabIndex = 16;
            this.PFXcontroltab.Visible = false;
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(46)))));
            this.tabPage8.Controls.Add(this.label27);
            this.tabPage8.Controls.Add(this.button8);
            this.tabPage8.Controls.Add(this.PFXclosebtn1);
            this.tabPage8.Controls.Add(this.PFXflaplabel);
            this.tabPage8.Controls.Add(this.PFXFlapPM);
            this.tabPage8.Controls.Add(this.PFXSpoilerlabel);
            this.tabPage8.Controls.Add(this.PFXSpoilerPM);
            this.tabPage8.Controls.Add(this.PFXGearlabel);
            this.tabPage8.Controls.Add(this.PFXGearPM);
            this.tabPage8.Controls.Add(this.PFXWarninglabel);
            this.tabPage8.Controls.Add(this.PFXWarningPM);
            this.tabPage8.Controls.Add(this.PFXCautionlabel);
            this.tabPage8.Controls.Add(this.PFXCautionPM);
            this.tabPage8.Controls.Add(this.PFXBrakelabel);
            this.tabPage8.Controls.Add(this.PFXBrakePM);
            this.tabPage8.Controls.Add(this.PFXTouchdownlabel);
            this.tabPage8.Controls.Add(this.PFXTouchdownPM);
            this.tabPage8.Controls.Add(this.PFXTaxilabel);
            this.tabPage8.Controls.Add(this.PFXTaxiPM);
            this.tabPage8.Controls.Add(this.PFXEngonlabel);
            this.tabPage8.Controls.Add(this.PFXEngonPM);
            this.tabPage8.Controls.Add(this.PFXReverselabel);
            this.tabPage8.Controls.Add(this.PFXReversePM);
            this.tabPage8.Location = new System.Drawing.Point(4, 24);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(602, 392);
            this.tabPage8.TabIndex = 17;
            this.tabPage8.Text = "EFFECTS";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(12, 14);
            this.label27.Name = "label27";
            this.label27.TabIndex = 18;
            this.label27.Text = "EFFECT STRENGTH (%)";
            this.label27.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.White;
            // 
            // button8
            // 
            this.button8.ForeColor = System.Drawing.Color.White;
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Location = new System.Drawing.Point(400, 10);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(90, 28);
            this.button8.TabIndex = 19;
            this.button8.Text = "MOVE";
            this.button8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button8_MouseDown);
            this.button8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button8_MouseMove);
            this.button8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button8_MouseUp);
            // 
            // PFXclosebtn1
            // 
            this.PFXclosebtn1.ForeColor = System.Drawing.Color.White;
            this.PFXclosebtn1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PFXclosebtn1.UseVisualStyleBackColor = true;
            this.PFXclosebtn1.Location = new System.Drawing.Point(498, 10);
            this.PFXclosebtn1.Name = "PFXclosebtn1";
            this.PFXclosebtn1.Size = new System.Drawing.Size(90, 28);
            this.PFXclosebtn1.TabIndex = 20;
            this.PFXclosebtn1.Text = "CLOSE";
            this.PFXclosebtn1.Click += new System.EventHandler(this.PFXclosebtn1_Click);
            // 
            // PFXflaplabel
            // 
            this.PFXflaplabel.AutoSize = true;
            this.PFXflaplabel.Location = new System.Drawing.Point(12, 52);
            this.PFXflaplabel.Name = "PFXflaplabel";
            this.PFXflaplabel.TabIndex = 21;
            this.PFXflaplabel.Text = "FLAP : 0";
            this.PFXflaplabel.ForeColor = System.Drawing.Color.White;
            // 
            // PFXFlapPM
            // 
            this.PFXFlapPM.Location = new System.Drawing.Point(180, 50);
            this.PFXFlapPM.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PFXFlapPM.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.PFXFlapPM.Name = "PFXFlapPM";
            this.PFXFlapPM.Size = new System.Drawing.Size(80, 23);
            this.PFXFlapPM.TabIndex = 22;
            // 
            // PFXSpoilerlabel
            // 
            this.PFXSpoilerlabel.AutoSize = true;
            this.PFXSpoilerlabel.Location = new System.Drawing.Point(12, 84);
            this.PFXSpoilerlabel.Name = "PFXSpoilerlabel";
            this.PFXSpoilerlabel.TabIndex = 23;
            this.PFXSpoilerlabel.Text = "SPOILER : 0";
            this.PFXSpoilerlabel.ForeColor = System.Drawing.Color.White;
            // 
            // PFXSpoilerPM
            // 
            this.PFXSpoilerPM.Location = new System.Drawing.Point(180, 82);
            this.PFXSpoilerPM.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PFXSpoilerPM.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.PFXSpoilerPM.Name = "PFXSpoilerPM";
            this.PFXSpoilerPM.Size = new System.Drawing.Size(80, 23);
            this.PFXSpoilerPM.TabIndex = 24;
            // 
            // PFXGearlabel
            // 
            this.PFXGearlabel.AutoSize = true;
            this.PFXGearlabel.Location = new System.Drawing.Point(12, 116);
            this.PFXGearlabel.Name = "PFXGearlabel";
            this.PFXGearlabel.TabIndex = 25;
            this.PFXGearlabel.Text = "GEAR : 0";
            this.PFXGearlabel.ForeColor = System.Drawing.Color.White;
            // 
            // PFXGearPM
            // 
            this.PFXGearPM.Location = new System.Drawing.Point(180, 114);
            this.PFXGearPM.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PFXGearPM.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.PFXGearPM.Name = "PFXGearPM";
            this.PFXGearPM.Size = new System.Drawing.Size(80, 23);
            this.PFXGearPM.TabIndex = 26;
            // 
            // PFXWarninglabel
            // 
            this.PFXWarninglabel.AutoSize = true;
            this.PFXWarninglabel.Location = new System.Drawing.Point(12, 148);
            this.PFXWarninglabel.Name = "PFXWarninglabel";
            this.PFXWarninglabel.TabIndex = 27;
            this.PFXWarninglabel.Text = "WARNING : 0";
            this.PFXWarninglabel.ForeColor = System.Drawing.Color.White;
            // 
            // PFXWarningPM
            // 
            this.PFXWarningPM.Location = new System.Drawing.Point(180, 146);
            this.PFXWarningPM.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PFXWarningPM.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.PFXWarningPM.Name = "PFXWarningPM";
            this.PFXWarningPM.Size = new System.Drawing.Size(80, 23);
            this.PFXWarningPM.TabIndex = 28;
            // 
            // PFXCautionlabel
            // 
            this.PFXCautionlabel.AutoSize = true;
            this.PFXCautionlabel.Location = new System.Drawing.Point(12, 180);
            this.PFXCautionlabel.Name = "PFXCautionlabel";
            this.PFXCautionlabel.TabIndex = 29;
            this.PFXCautionlabel.Text = "CAUTION : 0";
            this.PFXCautionlabel.ForeColor = System.Drawing.Color.White;
            // 
            // PFXCautionPM
            // 
            this.PFXCautionPM.Location = new System.Drawing.Point(180, 178);
            this.PFXCautionPM.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PFXCautionPM.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.PFXCautionPM.Name = "PFXCautionPM";
            this.PFXCautionPM.Size = new System.Drawing.Size(80, 23);
            this.PFXCautionPM.TabIndex = 30;
            // 
            // PFXBrakelabel
            // 
            this.PFXBrakelabel.AutoSize = true;
            this.PFXBrakelabel.Location = new System.Drawing.Point(12, 212);
            this.PFXBrakelabel.Name = "PFXBrakelabel";
            this.PFXBrakelabel.TabIndex = 31;
            this.PFXBrakelabel.Text = "BRAKE : 0";
            this.PFXBrakelabel.ForeColor = System.Drawing.Color.White;
            // 
            // PFXBrakePM
            // 
            this.PFXBrakePM.Location = new System.Drawing.Point(180, 210);
            this.PFXBrakePM.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PFXBrakePM.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.PFXBrakePM.Name = "PFXBrakePM";
            this.PFXBrakePM.Size = new System.Drawing.Size(80, 23);
            this.PFXBrakePM.TabIndex = 32;
            // 
            // PFXTouchdownlabel
            // 
            this.PFXTouchdownlabel.AutoSize = true;
            this.PFXTouchdownlabel.Location = new System.Drawing.Point(12, 244);
            this.PFXTouchdownlabel.Name = "PFXTouchdownlabel";
            this.PFXTouchdownlabel.TabIndex = 33;
            this.PFXTouchdownlabel.Text = "TOUCHDOWN : 0";
            this.PFXTouchdownlabel.ForeColor = System.Drawing.Color.White;
            // 
            // PFXTouchdownPM
            // 
            this.PFXTouchdownPM.Location = new System.Drawing.Point(180, 242);
            this.PFXTouchdownPM.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PFXTouchdownPM.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.PFXTouchdownPM.Name = "PFXTouchdownPM";
            this.PFXTouchdownPM.Size = new System.Drawing.Size(80, 23);
            this.PFXTouchdownPM.TabIndex = 34;
            // 
            // PFXTaxilabel
            // 
            this.PFXTaxilabel.AutoSize = true;
            this.PFXTaxilabel.Location = new System.Drawing.Point(12, 276);
            this.PFXTaxilabel.Name = "PFXTaxilabel";
            this.PFXTaxilabel.TabIndex = 35;
            this.PFXTaxilabel.Text = "TAXI : 0";
            this.PFXTaxilabel.ForeColor = System.Drawing.Color.White;
            // 
            // PFXTaxiPM
            // 
            this.PFXTaxiPM.Location = new System.Drawing.Point(180, 274);
            this.PFXTaxiPM.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PFXTaxiPM.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.PFXTaxiPM.Name = "PFXTaxiPM";
            this.PFXTaxiPM.Size = new System.Drawing.Size(80, 23);
            this.PFXTaxiPM.TabIndex = 36;
            // 
            // PFXEngonlabel
            // 
            this.PFXEngonlabel.AutoSize = true;
            this.PFXEngonlabel.Location = new System.Drawing.Point(12, 308);
            this.PFXEngonlabel.Name = "PFXEngonlabel";
            this.PFXEngonlabel.TabIndex = 37;
            this.PFXEngonlabel.Text = "ENG ON : 0";
            this.PFXEngonlabel.ForeColor = System.Drawing.Color.White;
            // 
            // PFXEngonPM
            // 
            this.PFXEngonPM.Location = new System.Drawing.Point(180, 306);
            this.PFXEngonPM.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PFXEngonPM.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.PFXEngonPM.Name = "PFXEngonPM";
            this.PFXEngonPM.Size = new System.Drawing.Size(80, 23);
            this.PFXEngonPM.TabIndex = 38;
            // 
            // PFXReverselabel
            // 
            this.PFXReverselabel.AutoSize = true;
            this.PFXReverselabel.Location = new System.Drawing.Point(12, 340);
            this.PFXReverselabel.Name = "PFXReverselabel";
            this.PFXReverselabel.TabIndex = 39;
            this.PFXReverselabel.Text = "REVERSE : 0";
            this.PFXReverselabel.ForeColor = System.Drawing.Color.White;
            // 
            // PFXReversePM
            // 
            this.PFXReversePM.Location = new System.Drawing.Point(180, 338);
            this.PFXReversePM.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PFXReversePM.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.PFXReversePM.Name = "PFXReversePM";
            this.PFXReversePM.Size = new System.Drawing.Size(80, 23);
            this.PFXReversePM.TabIndex = 40;
            // 
            // tabPage9
            // 
            this.tabPage9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(40)))), ((int)(((byte)(46)))));
            this.tabPage9.Controls.Add(this.label24);
            this.tabPage9.Controls.Add(this.yokeValuebar);
            this.tabPage9.Controls.Add(this.yokeValuelabel);
            this.tabPage9.Controls.Add(this.PFXYokePM);
            this.tabPage9.Controls.Add(this.label25);
            this.tabPage9.Controls.Add(this.throttleValuebar);
            this.tabPage9.Controls.Add(this.throttleValuelabel);
            this.tabPage9.Controls.Add(this.PFXThrottlePM);
            this.tabPage9.Controls.Add(this.label26);
            this.tabPage9.Controls.Add(this.LrudderValuebar);
            this.tabPage9.Controls.Add(this.LrudderValuelabel);
            this.tabPage9.Controls.Add(this.PFXLrudderPM);
            this.tabPage9.Controls.Add(this.label28);
            this.tabPage9.Controls.Add(this.RrudderValuebar);
            this.tabPage9.Controls.Add(this.RrudderValuelabel);
            this.tabPage9.Controls.Add(this.PFXRrudderPM);
            this.tabPage9.Controls.Add(this.PFXtestmode);
            this.tabPage9.Controls.Add(this.button9);
            this.tabPage9.Controls.Add(this.PFXclosebtn2);
            this.tabPage9.Location = new System.Drawing.Point(4, 24);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(602, 392);
            this.tabPage9.TabIndex = 41;
            this.tabPage9.Text = "MOTORS";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(20, 12);
            this.label24.Name = "label24";
            this.label24.TabIndex = 42;
            this.label24.Text = "YOKE";
            this.label24.ForeColor = System.Drawing.Color.White;
            // 
            // yokeValuebar
            // 
            this.yokeValuebar.LargeChange = 1;
            this.yokeValuebar.Location = new System.Drawing.Point(40, 40);
            this.yokeValuebar.Maximum = 255;
            this.yokeValuebar.Name = "yokeValuebar";
            this.yokeValuebar.Size = new System.Drawing.Size(30, 255);
            this.yokeValuebar.TabIndex = 43;
            this.yokeValuebar.Value = 255;
            this.yokeValuebar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.yokeValuebar_Scroll);
            // 
            // yokeValuelabel
            // 
            this.yokeValuelabel.AutoSize = true;
            this.yokeValuelabel.Location = new System.Drawing.Point(44, 302);
            this.yokeValuelabel.Name = "yokeValuelabel";
            this.yokeValuelabel.TabIndex = 44;
            this.yokeValuelabel.Text = "0";
            this.yokeValuelabel.ForeColor = System.Drawing.Color.White;
            // 
            // PFXYokePM
            // 
            this.PFXYokePM.Location = new System.Drawing.Point(20, 330);
            this.PFXYokePM.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PFXYokePM.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.PFXYokePM.Name = "PFXYokePM";
            this.PFXYokePM.Size = new System.Drawing.Size(80, 23);
            this.PFXYokePM.TabIndex = 45;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(130, 12);
            this.label25.Name = "label25";
            this.label25.TabIndex = 46;
            this.label25.Text = "THROTTLE";
            this.label25.ForeColor = System.Drawing.Color.White;
            // 
            // throttleValuebar
            // 
            this.throttleValuebar.LargeChange = 1;
            this.throttleValuebar.Location = new System.Drawing.Point(150, 40);
            this.throttleValuebar.Maximum = 255;
            this.throttleValuebar.Name = "throttleValuebar";
            this.throttleValuebar.Size = new System.Drawing.Size(30, 255);
            this.throttleValuebar.TabIndex = 47;
            this.throttleValuebar.Value = 255;
            this.throttleValuebar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.throttleValuebar_Scroll);
            // 
            // throttleValuelabel
            // 
            this.throttleValuelabel.AutoSize = true;
            this.throttleValuelabel.Location = new System.Drawing.Point(154, 302);
            this.throttleValuelabel.Name = "throttleValuelabel";
            this.throttleValuelabel.TabIndex = 48;
            this.throttleValuelabel.Text = "0";
            this.throttleValuelabel.ForeColor = System.Drawing.Color.White;
            // 
            // PFXThrottlePM
            // 
            this.PFXThrottlePM.Location = new System.Drawing.Point(130, 330);
            this.PFXThrottlePM.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PFXThrottlePM.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.PFXThrottlePM.Name = "PFXThrottlePM";
            this.PFXThrottlePM.Size = new System.Drawing.Size(80, 23);
            this.PFXThrottlePM.TabIndex = 49;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(240, 12);
            this.label26.Name = "label26";
            this.label26.TabIndex = 50;
            this.label26.Text = "L RUDDER";
            this.label26.ForeColor = System.Drawing.Color.White;
            // 
            // LrudderValuebar
            // 
            this.LrudderValuebar.LargeChange = 1;
            this.LrudderValuebar.Location = new System.Drawing.Point(260, 40);
            this.LrudderValuebar.Maximum = 255;
            this.LrudderValuebar.Name = "LrudderValuebar";
            this.LrudderValuebar.Size = new System.Drawing.Size(30, 255);
            this.LrudderValuebar.TabIndex = 51;
            this.LrudderValuebar.Value = 255;
            this.LrudderValuebar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.LrudderValuebar_Scroll);
            // 
            // LrudderValuelabel
            // 
            this.LrudderValuelabel.AutoSize = true;
            this.LrudderValuelabel.Location = new System.Drawing.Point(264, 302);
            this.LrudderValuelabel.Name = "LrudderValuelabel";
            this.LrudderValuelabel.TabIndex = 52;
            this.LrudderValuelabel.Text = "0";
            this.LrudderValuelabel.ForeColor = System.Drawing.Color.White;
            // 
            // PFXLrudderPM
            // 
            this.PFXLrudderPM.Location = new System.Drawing.Point(240, 330);
            this.PFXLrudderPM.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PFXLrudderPM.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.PFXLrudderPM.Name = "PFXLrudderPM";
            this.PFXLrudderPM.Size = new System.Drawing.Size(80, 23);
            this.PFXLrudderPM.TabIndex = 53;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(350, 12);
            this.label28.Name = "label28";
            this.label28.TabIndex = 54;
            this.label28.Text = "R RUDDER";
            this.label28.ForeColor = System.Drawing.Color.White;
            // 
            // RrudderValuebar
            // 
            this.RrudderValuebar.LargeChange = 1;
            this.RrudderValuebar.Location = new System.Drawing.Point(370, 40);
            this.RrudderValuebar.Maximum = 255;
            this.RrudderValuebar.Name = "RrudderValuebar";
            this.RrudderValuebar.Size = new System.Drawing.Size(30, 255);
            this.RrudderValuebar.TabIndex = 55;
            this.RrudderValuebar.Value = 255;
            this.RrudderValuebar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.RrudderValuebar_Scroll);
            // 
            // RrudderValuelabel
            // 
            this.RrudderValuelabel.AutoSize = true;
            this.RrudderValuelabel.Location = new System.Drawing.Point(374, 302);
            this.RrudderValuelabel.Name = "RrudderValuelabel";
            this.RrudderValuelabel.TabIndex = 56;
            this.RrudderValuelabel.Text = "0";
            this.RrudderValuelabel.ForeColor = System.Drawing.Color.White;
            // 
            // PFXRrudderPM
            // 
            this.PFXRrudderPM.Location = new System.Drawing.Point(350, 330);
            this.PFXRrudderPM.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.PFXRrudderPM.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.PFXRrudderPM.Name = "PFXRrudderPM";
            this.PFXRrudderPM.Size = new System.Drawing.Size(80, 23);
            this.PFXRrudderPM.TabIndex = 57;
            // 
            // PFXtestmode
            // 
            this.PFXtestmode.AutoSize = true;
            this.PFXtestmode.ForeColor = System.Drawing.Color.White;
            this.PFXtestmode.Location = new System.Drawing.Point(470, 44);
            this.PFXtestmode.Name = "PFXtestmode";
            this.PFXtestmode.Size = new System.Drawing.Size(90, 19);
            this.PFXtestmode.TabIndex = 58;
            this.PFXtestmode.Text = "TEST MODE";
            this.PFXtestmode.UseVisualStyleBackColor = true;
            // 
            // button9
            // 
            this.button9.ForeColor = System.Drawing.Color.White;
            this.button9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Location = new System.Drawing.Point(470, 290);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(110, 28);
            this.button9.TabIndex = 59;
            this.button9.Text = "MOVE";
            this.button9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button9_MouseDown);
            this.button9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button9_MouseMove);
            this.button9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button9_MouseUp);
            // 
            // PFXclosebtn2
            // 
            this.PFXclosebtn2.ForeColor = System.Drawing.Color.White;
            this.PFXclosebtn2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PFXclosebtn2.UseVisualStyleBackColor = true;
            this.PFXclosebtn2.Location = new System.Drawing.Point(470, 328);
            this.PFXclosebtn2.Name = "PFXclosebtn2";
            this.PFXclosebtn2.Size = new System.Drawing.Size(110, 28);
            this.PFXclosebtn2.TabIndex = 60;
            this.PFXclosebtn2.Text = "CLOSE";
            this.PFXclosebtn2.Click += new System.EventHandler(this.PFXclosebtn2_Click);
            // 
            // richTextBox2
            // 
            this.richTextBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(16)))), ((int)(((byte)(20)))));
            this.richTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox2.ForeColor = System.Drawing.Color.White;
            this.richTextBox2.Location = new System.Drawing.Point(20, 702);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.ReadOnly = true;
            this.richTextBox2.Size = new System.Drawing.Size(610, 60);
            this.richTextBox2.TabIndex = 61;
            this.richTextBox2.Text = "";
            this.richTextBox2.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 12);
            this.label7.Name = "label7";
            this.label7.TabIndex = 62;
            this.label7.Text = "PU CONNECT";
            this.label7.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // versionlabel
            // 
            this.versionlabel.AutoSize = true;
            this.versionlabel.Location = new System.Drawing.Point(22, 52);
            this.versionlabel.Name = "versionlabel";
            this.versionlabel.TabIndex = 63;
            this.versionlabel.Text = "";
            this.versionlabel.ForeColor = System.Drawing.Color.Gray;
            // 
            // button11
            // 
            this.button11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Location = new System.Drawing.Point(500, 12);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(70, 28);
            this.button11.TabIndex = 64;
            this.button11.Text = "SIZE";
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(430, 92);
            this.label15.Name = "label15";
            this.label15.TabIndex = 70;
            this.label15.Text = "PFX";
            this.label15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Gray;
            this.label15.Click += new System.EventHandler(this.label15_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 22);
            this.label8.Name = "label8";
            this.label8.TabIndex = 84;
            this.label8.Text = "Command / Dataref / PFControl button";
            // 
            // commandtext
            // 
            this.commandtext.Location = new System.Drawing.Point(12, 44);
            this.commandtext.Name = "commandtext";
            this.commandtext.Size = new System.Drawing.Size(586, 23);
            this.commandtext.TabIndex = 85;
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Location = new System.Drawing.Point(12, 76);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 28);
            this.button1.TabIndex = 86;
            this.button1.Text = "COMMAND";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Location = new System.Drawing.Point(118, 76);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(70, 28);
            this.button2.TabIndex = 87;
            this.button2.Text = "SET 0";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Location = new System.Drawing.Point(194, 76);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(70, 28);
            this.button3.TabIndex = 88;
            this.button3.Text = "SET 1";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Location = new System.Drawing.Point(270, 76);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(70, 28);
            this.button4.TabIndex = 89;
            this.button4.Text = "SET 2";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Location = new System.Drawing.Point(346, 76);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(70, 28);
            this.button5.TabIndex = 90;
            this.button5.Text = "SET 3";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button7
            // 
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Location = new System.Drawing.Point(422, 76);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(70, 28);
            this.button7.TabIndex = 91;
            this.button7.Text = "SET 4";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button6
            // 
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Location = new System.Drawing.Point(498, 76);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(100, 28);
            this.button6.TabIndex = 92;
            this.button6.Text = "PFControl";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // datareftext
            // 
            this.datareftext.Location = new System.Drawing.Point(12, 112);
            this.datareftext.Name = "datareftext";
            this.datareftext.Size = new System.Drawing.Size(290, 23);
            this.datareftext.TabIndex = 93;
            // 
            // httpcommandtext
            // 
            this.httpcommandtext.Location = new System.Drawing.Point(308, 112);
            this.httpcommandtext.Name = "httpcommandtext";
            this.httpcommandtext.Size = new System.Drawing.Size(290, 23);
            this.httpcommandtext.TabIndex = 94;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(20, 772);
            this.label17.Name = "label17";
            this.label17.TabIndex = 95;
            this.label17.Text = "PU CONNECT for X-Plane";
            this.label17.ForeColor = System.Drawing.Color.Gray;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(560, 772);
            this.label19.Name = "label19";
            this.label19.TabIndex = 96;
            this.label19.Text = "GARRINIX";
            this.label19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label19.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.label19.Click += new System.EventHandler(this.label19_Click);
            // 
            // MAIN
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(24)))), ((int)(((byte)(28)))));
            this.ClientSize = new System.Drawing.Size(650, 800);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.updategb);
            this.Controls.Add(this.supportlist);
            this.Controls.Add(this.specialthanksgb);
            this.Controls.Add(this.PFXcontroltab);
            this.Controls.Add(this.richTextBox2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.versionlabel);
            this.Controls.Add(this.button11);
            this.Controls.Add(this.minimizebutton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label1co);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.icaolabel);
            this.Controls.Add(this.tailnumberlabel);
            this.Controls.Add(this.deslabel);
            this.Controls.Add(this.Rightcdu);
            this.Controls.Add(this.nospa);
            this.Controls.Add(this.spabutton);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.XPdisconnect);
            this.Controls.Add(this.XPreconnect);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label19);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MAIN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PU CONNECT";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MAIN_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MAIN_MouseMove);
            this.contextMenuStrip1.ResumeLayout(false);
            this.updategb.ResumeLayout(false);
            this.updategb.PerformLayout();
            this.supportlist.ResumeLayout(false);
            this.supportlist.PerformLayout();
            this.specialthanksgb.ResumeLayout(false);
            this.specialthanksgb.PerformLayout();
            this.PFXcontroltab.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            this.tabPage9.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PFXFlapPM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PFXSpoilerPM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PFXGearPM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PFXWarningPM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PFXCautionPM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PFXBrakePM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PFXTouchdownPM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PFXTaxiPM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PFXEngonPM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PFXReversePM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PFXYokePM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PFXThrottlePM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PFXLrudderPM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PFXRrudderPM)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
