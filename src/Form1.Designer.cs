namespace Ebootr
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.OpenTabPage = new System.Windows.Forms.TabPage();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.view_pic1_button = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.view_pic0_button = new System.Windows.Forms.Button();
            this.NewTabPage = new System.Windows.Forms.TabPage();
            this.xmb_preview_button = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.param_button = new System.Windows.Forms.Button();
            this.psar_button = new System.Windows.Forms.Button();
            this.psp_button = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.icon0_button = new System.Windows.Forms.Button();
            this.snd0_button = new System.Windows.Forms.Button();
            this.icon1_button = new System.Windows.Forms.Button();
            this.pic1_button = new System.Windows.Forms.Button();
            this.pic0_button = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newFromScratch = new System.Windows.Forms.ToolStripMenuItem();
            this.newFromSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.newFromEverything = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExtractMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.extractSfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extractDataPSPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extractDataPSARToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extractImagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extractSnd0at3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extractAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button8 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.writing_file = new System.Windows.Forms.ToolStripStatusLabel();
            this.writing_progress = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.OpenTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.NewTabPage.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.statusStrip1);
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.tabControl1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(503, 242);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(503, 288);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.menuStrip1);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.OpenTabPage);
            this.tabControl1.Controls.Add(this.NewTabPage);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(503, 242);
            this.tabControl1.TabIndex = 6;
            // 
            // OpenTabPage
            // 
            this.OpenTabPage.Controls.Add(this.textBox1);
            this.OpenTabPage.Controls.Add(this.view_pic1_button);
            this.OpenTabPage.Controls.Add(this.pictureBox1);
            this.OpenTabPage.Controls.Add(this.view_pic0_button);
            this.OpenTabPage.Location = new System.Drawing.Point(4, 22);
            this.OpenTabPage.Name = "OpenTabPage";
            this.OpenTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.OpenTabPage.Size = new System.Drawing.Size(495, 216);
            this.OpenTabPage.TabIndex = 0;
            this.OpenTabPage.Text = "Open";
            this.OpenTabPage.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.AcceptsTab = true;
            this.textBox1.Location = new System.Drawing.Point(154, 6);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1.Size = new System.Drawing.Size(333, 201);
            this.textBox1.TabIndex = 3;
            this.textBox1.WordWrap = false;
            // 
            // view_pic1_button
            // 
            this.view_pic1_button.Location = new System.Drawing.Point(5, 122);
            this.view_pic1_button.Name = "view_pic1_button";
            this.view_pic1_button.Size = new System.Drawing.Size(143, 23);
            this.view_pic1_button.TabIndex = 5;
            this.view_pic1_button.Text = "view pic1.png";
            this.view_pic1_button.UseVisualStyleBackColor = true;
            this.view_pic1_button.Click += new System.EventHandler(this.view_pic1_button_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(4, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(144, 80);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // view_pic0_button
            // 
            this.view_pic0_button.Location = new System.Drawing.Point(5, 93);
            this.view_pic0_button.Name = "view_pic0_button";
            this.view_pic0_button.Size = new System.Drawing.Size(143, 23);
            this.view_pic0_button.TabIndex = 5;
            this.view_pic0_button.Text = "view pic0.png";
            this.view_pic0_button.UseVisualStyleBackColor = true;
            this.view_pic0_button.Click += new System.EventHandler(this.view_pic0_button_Click);
            // 
            // NewTabPage
            // 
            this.NewTabPage.Controls.Add(this.xmb_preview_button);
            this.NewTabPage.Controls.Add(this.groupBox2);
            this.NewTabPage.Controls.Add(this.groupBox1);
            this.NewTabPage.Location = new System.Drawing.Point(4, 22);
            this.NewTabPage.Name = "NewTabPage";
            this.NewTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.NewTabPage.Size = new System.Drawing.Size(495, 216);
            this.NewTabPage.TabIndex = 1;
            this.NewTabPage.Text = "New";
            this.NewTabPage.UseVisualStyleBackColor = true;
            // 
            // xmb_preview_button
            // 
            this.xmb_preview_button.Location = new System.Drawing.Point(231, 151);
            this.xmb_preview_button.Name = "xmb_preview_button";
            this.xmb_preview_button.Size = new System.Drawing.Size(225, 23);
            this.xmb_preview_button.TabIndex = 9;
            this.xmb_preview_button.Text = "Show basic XMB Preview";
            this.xmb_preview_button.UseVisualStyleBackColor = true;
            this.xmb_preview_button.Click += new System.EventHandler(this.xmb_preview_button_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.param_button);
            this.groupBox2.Controls.Add(this.psar_button);
            this.groupBox2.Controls.Add(this.psp_button);
            this.groupBox2.Location = new System.Drawing.Point(222, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(245, 124);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Binary Data";
            // 
            // param_button
            // 
            this.param_button.Location = new System.Drawing.Point(9, 90);
            this.param_button.Name = "param_button";
            this.param_button.Size = new System.Drawing.Size(225, 23);
            this.param_button.TabIndex = 2;
            this.param_button.Text = "PARAM.SFO";
            this.param_button.UseVisualStyleBackColor = true;
            this.param_button.Click += new System.EventHandler(this.param_button_Click);
            // 
            // psar_button
            // 
            this.psar_button.Location = new System.Drawing.Point(9, 49);
            this.psar_button.Name = "psar_button";
            this.psar_button.Size = new System.Drawing.Size(225, 23);
            this.psar_button.TabIndex = 1;
            this.psar_button.Text = "DATA.PSAR";
            this.psar_button.UseVisualStyleBackColor = true;
            this.psar_button.Click += new System.EventHandler(this.psar_button_Click);
            // 
            // psp_button
            // 
            this.psp_button.Location = new System.Drawing.Point(9, 20);
            this.psp_button.Name = "psp_button";
            this.psp_button.Size = new System.Drawing.Size(225, 23);
            this.psp_button.TabIndex = 0;
            this.psp_button.Text = "DATA.PSP";
            this.psp_button.UseVisualStyleBackColor = true;
            this.psp_button.Click += new System.EventHandler(this.psp_button_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.icon0_button);
            this.groupBox1.Controls.Add(this.snd0_button);
            this.groupBox1.Controls.Add(this.icon1_button);
            this.groupBox1.Controls.Add(this.pic1_button);
            this.groupBox1.Controls.Add(this.pic0_button);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(203, 191);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Images and sound";
            // 
            // icon0_button
            // 
            this.icon0_button.Location = new System.Drawing.Point(9, 90);
            this.icon0_button.Name = "icon0_button";
            this.icon0_button.Size = new System.Drawing.Size(176, 23);
            this.icon0_button.TabIndex = 1;
            this.icon0_button.Text = "ICON0.PNG";
            this.icon0_button.UseVisualStyleBackColor = true;
            this.icon0_button.Click += new System.EventHandler(this.icon0_button_Click);
            // 
            // snd0_button
            // 
            this.snd0_button.Location = new System.Drawing.Point(9, 162);
            this.snd0_button.Name = "snd0_button";
            this.snd0_button.Size = new System.Drawing.Size(176, 23);
            this.snd0_button.TabIndex = 1;
            this.snd0_button.Text = "SND0.AT3";
            this.snd0_button.UseVisualStyleBackColor = true;
            this.snd0_button.Click += new System.EventHandler(this.snd0_button_Click);
            // 
            // icon1_button
            // 
            this.icon1_button.Location = new System.Drawing.Point(9, 120);
            this.icon1_button.Name = "icon1_button";
            this.icon1_button.Size = new System.Drawing.Size(176, 23);
            this.icon1_button.TabIndex = 1;
            this.icon1_button.Text = "ICON1.PMF";
            this.icon1_button.UseVisualStyleBackColor = true;
            this.icon1_button.Click += new System.EventHandler(this.icon1_button_Click);
            // 
            // pic1_button
            // 
            this.pic1_button.Location = new System.Drawing.Point(9, 48);
            this.pic1_button.Name = "pic1_button";
            this.pic1_button.Size = new System.Drawing.Size(176, 23);
            this.pic1_button.TabIndex = 1;
            this.pic1_button.Text = "PIC1.PNG";
            this.pic1_button.UseVisualStyleBackColor = true;
            this.pic1_button.Click += new System.EventHandler(this.pic1_button_Click);
            // 
            // pic0_button
            // 
            this.pic0_button.Location = new System.Drawing.Point(6, 19);
            this.pic0_button.Name = "pic0_button";
            this.pic0_button.Size = new System.Drawing.Size(179, 23);
            this.pic0_button.TabIndex = 1;
            this.pic0_button.Text = "PIC0.PNG";
            this.pic0_button.UseVisualStyleBackColor = true;
            this.pic0_button.Click += new System.EventHandler(this.pic0_button_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.ExtractMenu,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(503, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(36, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newFromScratch,
            this.newFromSelected,
            this.newFromEverything});
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.newToolStripMenuItem.Text = "New";
            // 
            // newFromScratch
            // 
            this.newFromScratch.Image = global::Ebootr.MenuResources.icon_package;
            this.newFromScratch.Name = "newFromScratch";
            this.newFromScratch.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newFromScratch.Size = new System.Drawing.Size(233, 22);
            this.newFromScratch.Text = "Completely new";
            this.newFromScratch.Click += new System.EventHandler(this.newFromScratch_Click);
            // 
            // newFromSelected
            // 
            this.newFromSelected.Image = global::Ebootr.MenuResources.list_components;
            this.newFromSelected.Name = "newFromSelected";
            this.newFromSelected.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.N)));
            this.newFromSelected.Size = new System.Drawing.Size(233, 22);
            this.newFromSelected.Text = "Select from Current";
            this.newFromSelected.Click += new System.EventHandler(this.newFromSelected_Click);
            // 
            // newFromEverything
            // 
            this.newFromEverything.Image = global::Ebootr.MenuResources.icon_package_open;
            this.newFromEverything.Name = "newFromEverything";
            this.newFromEverything.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt)
                        | System.Windows.Forms.Keys.N)));
            this.newFromEverything.Size = new System.Drawing.Size(233, 22);
            this.newFromEverything.Text = "All from current";
            this.newFromEverything.Click += new System.EventHandler(this.newFromEverything_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = global::Ebootr.MenuResources.icon_package_open;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = global::Ebootr.MenuResources.action_save;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = global::Ebootr.MenuResources.action_stop;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // ExtractMenu
            // 
            this.ExtractMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.extractSfoToolStripMenuItem,
            this.extractDataPSPToolStripMenuItem,
            this.extractDataPSARToolStripMenuItem,
            this.extractImagesToolStripMenuItem,
            this.extractSnd0at3ToolStripMenuItem,
            this.extractAllToolStripMenuItem});
            this.ExtractMenu.Name = "ExtractMenu";
            this.ExtractMenu.Size = new System.Drawing.Size(51, 20);
            this.ExtractMenu.Text = "Extract";
            // 
            // extractSfoToolStripMenuItem
            // 
            this.extractSfoToolStripMenuItem.Image = global::Ebootr.MenuResources.action_save;
            this.extractSfoToolStripMenuItem.Name = "extractSfoToolStripMenuItem";
            this.extractSfoToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.extractSfoToolStripMenuItem.Text = "Param.SFO";
            this.extractSfoToolStripMenuItem.Click += new System.EventHandler(this.extractToolStripMenuItem_Click);
            // 
            // extractDataPSPToolStripMenuItem
            // 
            this.extractDataPSPToolStripMenuItem.Image = global::Ebootr.MenuResources.action_save;
            this.extractDataPSPToolStripMenuItem.Name = "extractDataPSPToolStripMenuItem";
            this.extractDataPSPToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.extractDataPSPToolStripMenuItem.Text = "Data.PSP";
            this.extractDataPSPToolStripMenuItem.Click += new System.EventHandler(this.extractDataPSPToolStripMenuItem_Click);
            // 
            // extractDataPSARToolStripMenuItem
            // 
            this.extractDataPSARToolStripMenuItem.Image = global::Ebootr.MenuResources.action_save;
            this.extractDataPSARToolStripMenuItem.Name = "extractDataPSARToolStripMenuItem";
            this.extractDataPSARToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.extractDataPSARToolStripMenuItem.Text = "Data.PSAR";
            this.extractDataPSARToolStripMenuItem.Click += new System.EventHandler(this.extractDataPSARToolStripMenuItem_Click);
            // 
            // extractImagesToolStripMenuItem
            // 
            this.extractImagesToolStripMenuItem.Image = global::Ebootr.MenuResources.action_save;
            this.extractImagesToolStripMenuItem.Name = "extractImagesToolStripMenuItem";
            this.extractImagesToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.extractImagesToolStripMenuItem.Text = "Images";
            this.extractImagesToolStripMenuItem.Click += new System.EventHandler(this.extractImagesToolStripMenuItem_Click);
            // 
            // extractSnd0at3ToolStripMenuItem
            // 
            this.extractSnd0at3ToolStripMenuItem.Image = global::Ebootr.MenuResources.action_save;
            this.extractSnd0at3ToolStripMenuItem.Name = "extractSnd0at3ToolStripMenuItem";
            this.extractSnd0at3ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.extractSnd0at3ToolStripMenuItem.Text = "snd0.at3";
            this.extractSnd0at3ToolStripMenuItem.Click += new System.EventHandler(this.extractSnd0at3ToolStripMenuItem_Click);
            // 
            // extractAllToolStripMenuItem
            // 
            this.extractAllToolStripMenuItem.Image = global::Ebootr.MenuResources.action_save;
            this.extractAllToolStripMenuItem.Name = "extractAllToolStripMenuItem";
            this.extractAllToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.extractAllToolStripMenuItem.Text = "Extract All";
            this.extractAllToolStripMenuItem.Click += new System.EventHandler(this.extractAllToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // contentsToolStripMenuItem
            // 
            this.contentsToolStripMenuItem.Image = global::Ebootr.MenuResources.icon_package;
            this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
            this.contentsToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.contentsToolStripMenuItem.Text = "Documentation";
            this.contentsToolStripMenuItem.Click += new System.EventHandler(this.contentsToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = global::Ebootr.MenuResources.icon_info;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(9, 78);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(225, 23);
            this.button8.TabIndex = 2;
            this.button8.Text = "PARAM.SFO";
            this.button8.UseVisualStyleBackColor = true;
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(9, 49);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(225, 23);
            this.button7.TabIndex = 1;
            this.button7.Text = "DATA.PSAR";
            this.button7.UseVisualStyleBackColor = true;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(9, 20);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(225, 23);
            this.button6.TabIndex = 0;
            this.button6.Text = "DATA.PSP";
            this.button6.UseVisualStyleBackColor = true;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(9, 77);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(225, 23);
            this.button5.TabIndex = 1;
            this.button5.Text = "ICON0.PNG";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(9, 135);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(225, 23);
            this.button4.TabIndex = 1;
            this.button4.Text = "SND0.AT3";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(9, 106);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(225, 23);
            this.button3.TabIndex = 1;
            this.button3.Text = "ICON1.PMF";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(9, 48);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(225, 23);
            this.button9.TabIndex = 1;
            this.button9.Text = "PIC1.PNG";
            this.button9.UseVisualStyleBackColor = true;
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(6, 19);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(228, 23);
            this.button10.TabIndex = 1;
            this.button10.Text = "PIC0.PNG";
            this.button10.UseVisualStyleBackColor = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1,
            this.writing_file,
            this.writing_progress});
            this.statusStrip1.Location = new System.Drawing.Point(0, 0);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(503, 22);
            this.statusStrip1.TabIndex = 0;
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(120, 16);
            this.toolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // writing_file
            // 
            this.writing_file.Name = "writing_file";
            this.writing_file.Size = new System.Drawing.Size(0, 17);
            // 
            // writing_progress
            // 
            this.writing_progress.Name = "writing_progress";
            this.writing_progress.Size = new System.Drawing.Size(0, 17);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 288);
            this.Controls.Add(this.toolStripContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ebootr";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.OpenTabPage.ResumeLayout(false);
            this.OpenTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.NewTabPage.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExtractMenu;
        private System.Windows.Forms.ToolStripMenuItem extractSfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newFromScratch;
        private System.Windows.Forms.ToolStripMenuItem newFromSelected;
        private System.Windows.Forms.ToolStripMenuItem newFromEverything;
        private System.Windows.Forms.ToolStripMenuItem extractDataPSPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem extractDataPSARToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem extractImagesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem extractSnd0at3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem extractAllToolStripMenuItem;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button view_pic1_button;
        private System.Windows.Forms.Button view_pic0_button;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage OpenTabPage;
        private System.Windows.Forms.TabPage NewTabPage;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button param_button;
        private System.Windows.Forms.Button psar_button;
        private System.Windows.Forms.Button psp_button;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button icon0_button;
        private System.Windows.Forms.Button snd0_button;
        private System.Windows.Forms.Button icon1_button;
        private System.Windows.Forms.Button pic1_button;
        private System.Windows.Forms.Button pic0_button;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
        private System.Windows.Forms.Button xmb_preview_button;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel writing_file;
        private System.Windows.Forms.ToolStripStatusLabel writing_progress;
    }
}
