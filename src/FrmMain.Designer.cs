namespace ChangeDPI
{
    partial class FrmMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbTwo = new System.Windows.Forms.RadioButton();
            this.rbDPI = new System.Windows.Forms.RadioButton();
            this.rbSize = new System.Windows.Forms.RadioButton();
            this.txSaveDir = new System.Windows.Forms.TextBox();
            this.btnOpenSaveDir = new System.Windows.Forms.Button();
            this.btnOpenFiles = new System.Windows.Forms.Button();
            this.btnConvert = new System.Windows.Forms.Button();
            this.btnAbout = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.PB = new System.Windows.Forms.ProgressBar();
            this.cbFormat = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.npHeight = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.rbFill = new System.Windows.Forms.RadioButton();
            this.npWidth = new System.Windows.Forms.NumericUpDown();
            this.rbCut = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.rbStretch = new System.Windows.Forms.RadioButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cbSizeMode = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lbQuality = new System.Windows.Forms.Label();
            this.npDPIY = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.npDPIX = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbQuality = new System.Windows.Forms.TrackBar();
            this.openPictureFiles = new System.Windows.Forms.OpenFileDialog();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.SB1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.SB2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.SB3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.SB4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.SB5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lstFiles = new System.Windows.Forms.ListBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuClearPictures = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRemovePicture = new System.Windows.Forms.ToolStripMenuItem();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.lstDestFiles = new System.Windows.Forms.ListBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.tmConvert = new System.Windows.Forms.Timer(this.components);
            this.flowLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.npHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.npWidth)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.npDPIY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.npDPIX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQuality)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.panel3);
            this.flowLayoutPanel1.Controls.Add(this.panel4);
            this.flowLayoutPanel1.Controls.Add(this.panel6);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(684, 92);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.rbTwo);
            this.panel3.Controls.Add(this.rbDPI);
            this.panel3.Controls.Add(this.rbSize);
            this.panel3.Controls.Add(this.txSaveDir);
            this.panel3.Controls.Add(this.btnOpenSaveDir);
            this.panel3.Controls.Add(this.btnOpenFiles);
            this.panel3.Controls.Add(this.btnConvert);
            this.panel3.Controls.Add(this.btnAbout);
            this.panel3.Location = new System.Drawing.Point(1, 1);
            this.panel3.Margin = new System.Windows.Forms.Padding(1);
            this.panel3.MinimumSize = new System.Drawing.Size(300, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(888, 29);
            this.panel3.TabIndex = 4;
            // 
            // rbTwo
            // 
            this.rbTwo.AutoSize = true;
            this.rbTwo.ForeColor = System.Drawing.Color.Blue;
            this.rbTwo.Location = new System.Drawing.Point(297, 6);
            this.rbTwo.Name = "rbTwo";
            this.rbTwo.Size = new System.Drawing.Size(71, 16);
            this.rbTwo.TabIndex = 7;
            this.rbTwo.Text = "同时转换";
            this.rbTwo.UseVisualStyleBackColor = true;
            this.rbTwo.CheckedChanged += new System.EventHandler(this.rbSize_CheckedChanged);
            // 
            // rbDPI
            // 
            this.rbDPI.AutoSize = true;
            this.rbDPI.ForeColor = System.Drawing.Color.Blue;
            this.rbDPI.Location = new System.Drawing.Point(211, 6);
            this.rbDPI.Name = "rbDPI";
            this.rbDPI.Size = new System.Drawing.Size(71, 16);
            this.rbDPI.TabIndex = 3;
            this.rbDPI.Text = "像素密度";
            this.rbDPI.UseVisualStyleBackColor = true;
            this.rbDPI.CheckedChanged += new System.EventHandler(this.rbSize_CheckedChanged);
            // 
            // rbSize
            // 
            this.rbSize.AutoSize = true;
            this.rbSize.Checked = true;
            this.rbSize.ForeColor = System.Drawing.Color.Red;
            this.rbSize.Location = new System.Drawing.Point(131, 6);
            this.rbSize.Name = "rbSize";
            this.rbSize.Size = new System.Drawing.Size(71, 16);
            this.rbSize.TabIndex = 2;
            this.rbSize.TabStop = true;
            this.rbSize.Text = "像素大小";
            this.rbSize.UseVisualStyleBackColor = true;
            this.rbSize.CheckedChanged += new System.EventHandler(this.rbSize_CheckedChanged);
            // 
            // txSaveDir
            // 
            this.txSaveDir.Location = new System.Drawing.Point(512, 3);
            this.txSaveDir.Name = "txSaveDir";
            this.txSaveDir.ReadOnly = true;
            this.txSaveDir.Size = new System.Drawing.Size(168, 21);
            this.txSaveDir.TabIndex = 6;
            // 
            // btnOpenSaveDir
            // 
            this.btnOpenSaveDir.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOpenSaveDir.Location = new System.Drawing.Point(436, 1);
            this.btnOpenSaveDir.Name = "btnOpenSaveDir";
            this.btnOpenSaveDir.Size = new System.Drawing.Size(75, 23);
            this.btnOpenSaveDir.TabIndex = 5;
            this.btnOpenSaveDir.Text = "存储文件夹";
            this.btnOpenSaveDir.UseVisualStyleBackColor = true;
            this.btnOpenSaveDir.Click += new System.EventHandler(this.btnOpenSaveDir_Click);
            // 
            // btnOpenFiles
            // 
            this.btnOpenFiles.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOpenFiles.Location = new System.Drawing.Point(4, 2);
            this.btnOpenFiles.Margin = new System.Windows.Forms.Padding(1);
            this.btnOpenFiles.Name = "btnOpenFiles";
            this.btnOpenFiles.Size = new System.Drawing.Size(61, 23);
            this.btnOpenFiles.TabIndex = 0;
            this.btnOpenFiles.Text = "选择图片";
            this.btnOpenFiles.UseVisualStyleBackColor = true;
            this.btnOpenFiles.Click += new System.EventHandler(this.btnOpenFiles_Click);
            // 
            // btnConvert
            // 
            this.btnConvert.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnConvert.Location = new System.Drawing.Point(66, 2);
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size(61, 23);
            this.btnConvert.TabIndex = 1;
            this.btnConvert.Text = "开始转换";
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Click += new System.EventHandler(this.btnConvert_Click);
            // 
            // btnAbout
            // 
            this.btnAbout.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnAbout.Location = new System.Drawing.Point(380, 2);
            this.btnAbout.Margin = new System.Windows.Forms.Padding(1);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(42, 23);
            this.btnAbout.TabIndex = 4;
            this.btnAbout.Text = "关于";
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.PB);
            this.panel4.Controls.Add(this.cbFormat);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.npHeight);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.rbFill);
            this.panel4.Controls.Add(this.npWidth);
            this.panel4.Controls.Add(this.rbCut);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.rbStretch);
            this.panel4.Location = new System.Drawing.Point(1, 32);
            this.panel4.Margin = new System.Windows.Forms.Padding(1);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(888, 27);
            this.panel4.TabIndex = 5;
            // 
            // PB
            // 
            this.PB.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.PB.Location = new System.Drawing.Point(584, 2);
            this.PB.Name = "PB";
            this.PB.Size = new System.Drawing.Size(86, 20);
            this.PB.Step = 1;
            this.PB.TabIndex = 18;
            this.PB.Value = 100;
            this.PB.Visible = false;
            // 
            // cbFormat
            // 
            this.cbFormat.BackColor = System.Drawing.SystemColors.Window;
            this.cbFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormat.DropDownWidth = 72;
            this.cbFormat.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbFormat.FormattingEnabled = true;
            this.cbFormat.Items.AddRange(new object[] {
            "原样",
            "Jpg",
            "Bmp",
            "Png",
            "Gif",
            "Tiff",
            "Exif"});
            this.cbFormat.Location = new System.Drawing.Point(512, 2);
            this.cbFormat.Name = "cbFormat";
            this.cbFormat.Size = new System.Drawing.Size(66, 20);
            this.cbFormat.TabIndex = 17;
            this.cbFormat.SelectedIndexChanged += new System.EventHandler(this.cbFormat_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(434, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 16;
            this.label5.Text = "目标文件格式";
            // 
            // npHeight
            // 
            this.npHeight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.npHeight.Location = new System.Drawing.Point(135, 3);
            this.npHeight.Margin = new System.Windows.Forms.Padding(1);
            this.npHeight.Maximum = new decimal(new int[] {
            8000,
            0,
            0,
            0});
            this.npHeight.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.npHeight.Name = "npHeight";
            this.npHeight.Size = new System.Drawing.Size(50, 20);
            this.npHeight.TabIndex = 11;
            this.npHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.npHeight.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.npHeight.ValueChanged += new System.EventHandler(this.npHeight_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(119, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "高";
            // 
            // rbFill
            // 
            this.rbFill.AutoSize = true;
            this.rbFill.Location = new System.Drawing.Point(380, 4);
            this.rbFill.Name = "rbFill";
            this.rbFill.Size = new System.Drawing.Size(47, 16);
            this.rbFill.TabIndex = 12;
            this.rbFill.Text = "适应";
            this.rbFill.UseVisualStyleBackColor = true;
            this.rbFill.CheckedChanged += new System.EventHandler(this.rbFill_CheckedChanged);
            // 
            // npWidth
            // 
            this.npWidth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.npWidth.Location = new System.Drawing.Point(66, 3);
            this.npWidth.Margin = new System.Windows.Forms.Padding(1);
            this.npWidth.Maximum = new decimal(new int[] {
            8000,
            0,
            0,
            0});
            this.npWidth.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.npWidth.Name = "npWidth";
            this.npWidth.Size = new System.Drawing.Size(50, 20);
            this.npWidth.TabIndex = 9;
            this.npWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.npWidth.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.npWidth.ValueChanged += new System.EventHandler(this.npWidth_ValueChanged);
            // 
            // rbCut
            // 
            this.rbCut.AutoSize = true;
            this.rbCut.Location = new System.Drawing.Point(321, 4);
            this.rbCut.Name = "rbCut";
            this.rbCut.Size = new System.Drawing.Size(47, 16);
            this.rbCut.TabIndex = 11;
            this.rbCut.Text = "剪切";
            this.rbCut.UseVisualStyleBackColor = true;
            this.rbCut.CheckedChanged += new System.EventHandler(this.rbCut_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "目标像素宽";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(203, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 9;
            this.label7.Text = "图片缩放";
            // 
            // rbStretch
            // 
            this.rbStretch.AutoSize = true;
            this.rbStretch.Checked = true;
            this.rbStretch.Location = new System.Drawing.Point(262, 4);
            this.rbStretch.Name = "rbStretch";
            this.rbStretch.Size = new System.Drawing.Size(47, 16);
            this.rbStretch.TabIndex = 10;
            this.rbStretch.TabStop = true;
            this.rbStretch.Text = "拉伸";
            this.rbStretch.UseVisualStyleBackColor = true;
            this.rbStretch.CheckedChanged += new System.EventHandler(this.rbStretch_CheckedChanged);
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.cbSizeMode);
            this.panel6.Controls.Add(this.label8);
            this.panel6.Controls.Add(this.lbQuality);
            this.panel6.Controls.Add(this.npDPIY);
            this.panel6.Controls.Add(this.label3);
            this.panel6.Controls.Add(this.npDPIX);
            this.panel6.Controls.Add(this.label4);
            this.panel6.Controls.Add(this.label6);
            this.panel6.Controls.Add(this.tbQuality);
            this.panel6.Location = new System.Drawing.Point(1, 61);
            this.panel6.Margin = new System.Windows.Forms.Padding(1);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(772, 27);
            this.panel6.TabIndex = 6;
            // 
            // cbSizeMode
            // 
            this.cbSizeMode.BackColor = System.Drawing.SystemColors.Window;
            this.cbSizeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSizeMode.DropDownWidth = 72;
            this.cbSizeMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cbSizeMode.FormattingEnabled = true;
            this.cbSizeMode.Items.AddRange(new object[] {
            "Normal",
            "StretchImage",
            "AutoSize",
            "CenterImage",
            "Zoom"});
            this.cbSizeMode.Location = new System.Drawing.Point(512, 2);
            this.cbSizeMode.Name = "cbSizeMode";
            this.cbSizeMode.Size = new System.Drawing.Size(141, 20);
            this.cbSizeMode.TabIndex = 19;
            this.cbSizeMode.SelectedValueChanged += new System.EventHandler(this.cbSizeMode_SelectedValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(434, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 18;
            this.label8.Text = "图片显示方式";
            // 
            // lbQuality
            // 
            this.lbQuality.AutoSize = true;
            this.lbQuality.ForeColor = System.Drawing.Color.Red;
            this.lbQuality.Location = new System.Drawing.Point(399, 6);
            this.lbQuality.Name = "lbQuality";
            this.lbQuality.Size = new System.Drawing.Size(23, 12);
            this.lbQuality.TabIndex = 13;
            this.lbQuality.Text = "100";
            // 
            // npDPIY
            // 
            this.npDPIY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.npDPIY.Location = new System.Drawing.Point(135, 2);
            this.npDPIY.Margin = new System.Windows.Forms.Padding(1);
            this.npDPIY.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.npDPIY.Minimum = new decimal(new int[] {
            48,
            0,
            0,
            0});
            this.npDPIY.Name = "npDPIY";
            this.npDPIY.Size = new System.Drawing.Size(50, 20);
            this.npDPIY.TabIndex = 15;
            this.npDPIY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.npDPIY.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.npDPIY.ValueChanged += new System.EventHandler(this.npDPIY_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(121, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 14;
            this.label3.Text = "Y";
            // 
            // npDPIX
            // 
            this.npDPIX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.npDPIX.Location = new System.Drawing.Point(66, 3);
            this.npDPIX.Margin = new System.Windows.Forms.Padding(1);
            this.npDPIX.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.npDPIX.Minimum = new decimal(new int[] {
            48,
            0,
            0,
            0});
            this.npDPIX.Name = "npDPIX";
            this.npDPIX.Size = new System.Drawing.Size(50, 20);
            this.npDPIX.TabIndex = 13;
            this.npDPIX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.npDPIX.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.npDPIX.ValueChanged += new System.EventHandler(this.npDPIX_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "像素密度:X";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(203, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 8;
            this.label6.Text = "Jpeg质量";
            // 
            // tbQuality
            // 
            this.tbQuality.AutoSize = false;
            this.tbQuality.Location = new System.Drawing.Point(256, 1);
            this.tbQuality.Maximum = 100;
            this.tbQuality.MaximumSize = new System.Drawing.Size(200, 30);
            this.tbQuality.Minimum = 10;
            this.tbQuality.MinimumSize = new System.Drawing.Size(50, 21);
            this.tbQuality.Name = "tbQuality";
            this.tbQuality.Size = new System.Drawing.Size(142, 23);
            this.tbQuality.TabIndex = 5;
            this.tbQuality.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbQuality.Value = 100;
            this.tbQuality.ValueChanged += new System.EventHandler(this.tbQuality_ValueChanged);
            // 
            // openPictureFiles
            // 
            this.openPictureFiles.Filter = "图片文件|*.bmp;*.jpg;*.png;*.gif;*.tiff;*.exif";
            this.openPictureFiles.Multiselect = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.SB1,
            this.toolStripStatusLabel3,
            this.SB2,
            this.toolStripStatusLabel2,
            this.SB3,
            this.toolStripStatusLabel4,
            this.SB4,
            this.toolStripStatusLabel5,
            this.SB5});
            this.statusStrip1.Location = new System.Drawing.Point(0, 265);
            this.statusStrip1.MinimumSize = new System.Drawing.Size(0, 25);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(684, 25);
            this.statusStrip1.TabIndex = 6;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(31, 20);
            this.toolStripStatusLabel1.Text = "像素";
            // 
            // SB1
            // 
            this.SB1.AutoSize = false;
            this.SB1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.SB1.ForeColor = System.Drawing.Color.Red;
            this.SB1.Name = "SB1";
            this.SB1.Size = new System.Drawing.Size(86, 20);
            this.SB1.Text = "01280*01080";
            this.SB1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(31, 20);
            this.toolStripStatusLabel3.Text = " DPI";
            // 
            // SB2
            // 
            this.SB2.AutoSize = false;
            this.SB2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.SB2.ForeColor = System.Drawing.Color.Blue;
            this.SB2.Name = "SB2";
            this.SB2.Size = new System.Drawing.Size(58, 20);
            this.SB2.Text = "096*096";
            this.SB2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(52, 20);
            this.toolStripStatusLabel2.Text = " 尺寸cm";
            // 
            // SB3
            // 
            this.SB3.AutoSize = false;
            this.SB3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.SB3.ForeColor = System.Drawing.Color.Red;
            this.SB3.Name = "SB3";
            this.SB3.Size = new System.Drawing.Size(100, 20);
            this.SB3.Text = "002.54*003.51";
            this.SB3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(59, 20);
            this.toolStripStatusLabel4.Text = " 文件字节";
            // 
            // SB4
            // 
            this.SB4.AutoSize = false;
            this.SB4.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.SB4.ForeColor = System.Drawing.Color.Blue;
            this.SB4.Name = "SB4";
            this.SB4.Size = new System.Drawing.Size(64, 20);
            this.SB4.Text = "00000000";
            this.SB4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(71, 20);
            this.toolStripStatusLabel5.Text = " 选定文件数";
            // 
            // SB5
            // 
            this.SB5.AutoSize = false;
            this.SB5.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.SB5.ForeColor = System.Drawing.Color.Red;
            this.SB5.Name = "SB5";
            this.SB5.Size = new System.Drawing.Size(46, 20);
            this.SB5.Text = "99999";
            this.SB5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.splitter2);
            this.panel1.Controls.Add(this.lstDestFiles);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 92);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(234, 173);
            this.panel1.TabIndex = 7;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lstFiles);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 102);
            this.panel5.MinimumSize = new System.Drawing.Size(0, 100);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(232, 100);
            this.panel5.TabIndex = 3;
            // 
            // lstFiles
            // 
            this.lstFiles.BackColor = System.Drawing.SystemColors.Control;
            this.lstFiles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstFiles.ContextMenuStrip = this.contextMenuStrip1;
            this.lstFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstFiles.FormattingEnabled = true;
            this.lstFiles.ItemHeight = 12;
            this.lstFiles.Location = new System.Drawing.Point(0, 0);
            this.lstFiles.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lstFiles.MinimumSize = new System.Drawing.Size(2, 100);
            this.lstFiles.Name = "lstFiles";
            this.lstFiles.Size = new System.Drawing.Size(232, 100);
            this.lstFiles.TabIndex = 1;
            this.lstFiles.SelectedIndexChanged += new System.EventHandler(this.lstFiles_SelectedIndexChanged);
            this.lstFiles.DoubleClick += new System.EventHandler(this.lstFiles_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuClearPictures,
            this.mnuRemovePicture});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(147, 48);
            // 
            // mnuClearPictures
            // 
            this.mnuClearPictures.Name = "mnuClearPictures";
            this.mnuClearPictures.Size = new System.Drawing.Size(146, 22);
            this.mnuClearPictures.Text = "清空所有图片";
            this.mnuClearPictures.Click += new System.EventHandler(this.mnuClearPictures_Click);
            // 
            // mnuRemovePicture
            // 
            this.mnuRemovePicture.Name = "mnuRemovePicture";
            this.mnuRemovePicture.Size = new System.Drawing.Size(146, 22);
            this.mnuRemovePicture.Text = "移去当前图片";
            this.mnuRemovePicture.Click += new System.EventHandler(this.mnuRemovePicture_Click);
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter2.Location = new System.Drawing.Point(0, 98);
            this.splitter2.Margin = new System.Windows.Forms.Padding(0);
            this.splitter2.MaximumSize = new System.Drawing.Size(0, 4);
            this.splitter2.MinExtra = 2;
            this.splitter2.MinSize = 4;
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(232, 4);
            this.splitter2.TabIndex = 2;
            this.splitter2.TabStop = false;
            // 
            // lstDestFiles
            // 
            this.lstDestFiles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstDestFiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.lstDestFiles.FormattingEnabled = true;
            this.lstDestFiles.ItemHeight = 12;
            this.lstDestFiles.Location = new System.Drawing.Point(0, 0);
            this.lstDestFiles.MinimumSize = new System.Drawing.Size(2, 100);
            this.lstDestFiles.Name = "lstDestFiles";
            this.lstDestFiles.Size = new System.Drawing.Size(232, 98);
            this.lstDestFiles.TabIndex = 1;
            this.lstDestFiles.Visible = false;
            this.lstDestFiles.SelectedValueChanged += new System.EventHandler(this.lstDestFiles_SelectedValueChanged);
            this.lstDestFiles.DoubleClick += new System.EventHandler(this.lstDestFiles_DoubleClick);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(234, 92);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(450, 173);
            this.panel2.TabIndex = 8;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(448, 171);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // splitter1
            // 
            this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitter1.Location = new System.Drawing.Point(234, 92);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(4, 173);
            this.splitter1.TabIndex = 9;
            this.splitter1.TabStop = false;
            this.splitter1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitter1_SplitterMoved);
            // 
            // tmConvert
            // 
            this.tmConvert.Interval = 10;
            this.tmConvert.Tick += new System.EventHandler(this.tmConvert_Tick);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 290);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(700, 300);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "图片分辨率和像素密度批量修改工具";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.ResizeEnd += new System.EventHandler(this.FrmMain_ResizeEnd);
            this.Resize += new System.EventHandler(this.FrmMain_ResizeEnd);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.npHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.npWidth)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.npDPIY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.npDPIX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbQuality)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.OpenFileDialog openPictureFiles;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel SB1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel SB2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel SB3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel SB4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txSaveDir;
        private System.Windows.Forms.Button btnOpenSaveDir;
        private System.Windows.Forms.Button btnOpenFiles;
        private System.Windows.Forms.Button btnConvert;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnAbout;
        private System.Windows.Forms.RadioButton rbDPI;
        private System.Windows.Forms.RadioButton rbSize;
        private System.Windows.Forms.NumericUpDown npDPIY;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown npDPIX;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown npHeight;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown npWidth;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.ComboBox cbFormat;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.FolderBrowserDialog folderBrowser;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuClearPictures;
        private System.Windows.Forms.ToolStripMenuItem mnuRemovePicture;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.ListBox lstDestFiles;
        private System.Windows.Forms.ProgressBar PB;
        private System.Windows.Forms.Timer tmConvert;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ListBox lstFiles;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel SB5;
        private System.Windows.Forms.TrackBar tbQuality;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.RadioButton rbFill;
        private System.Windows.Forms.RadioButton rbCut;
        private System.Windows.Forms.RadioButton rbStretch;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lbQuality;
        private System.Windows.Forms.ComboBox cbSizeMode;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RadioButton rbTwo;
    }
}
