namespace BusylightNext
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.leftColumn = new System.Windows.Forms.Panel();
            this.updateRequiredLabel = new System.Windows.Forms.LinkLabel();
            this.buttonBorder5 = new System.Windows.Forms.Panel();
            this.licenseButton = new System.Windows.Forms.Button();
            this.buttonBorder4 = new System.Windows.Forms.Panel();
            this.settingsButton = new System.Windows.Forms.Button();
            this.buttonBorder3 = new System.Windows.Forms.Panel();
            this.colorsButton = new System.Windows.Forms.Button();
            this.buttonBorder2 = new System.Windows.Forms.Panel();
            this.linesButton = new System.Windows.Forms.Button();
            this.buttonBorder1 = new System.Windows.Forms.Panel();
            this.leftColumnSpacer = new System.Windows.Forms.Panel();
            this.borderTopLeft = new System.Windows.Forms.Panel();
            this.logoContainer = new System.Windows.Forms.Panel();
            this.logo = new System.Windows.Forms.PictureBox();
            this.topToolBar = new System.Windows.Forms.Panel();
            this.toolBarButtons = new System.Windows.Forms.Panel();
            this.minimizeButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.borderLeft = new System.Windows.Forms.Panel();
            this.borderTopRight = new System.Windows.Forms.Panel();
            this.activeButtonIndicator = new System.Windows.Forms.Panel();
            this.linesPanel = new System.Windows.Forms.Panel();
            this.playRingToneButton = new System.Windows.Forms.Button();
            this.ringToneInputContainer = new System.Windows.Forms.Panel();
            this.ringToneInput = new System.Windows.Forms.ComboBox();
            this.borderLineButtons = new System.Windows.Forms.Panel();
            this.linesLoudnessLabel = new System.Windows.Forms.Label();
            this.linesRingtoneLabel = new System.Windows.Forms.Label();
            this.linesTitleIcon = new System.Windows.Forms.PictureBox();
            this.linesTitleLabel = new System.Windows.Forms.Label();
            this.loudnessInput = new System.Windows.Forms.NumericUpDown();
            this.linesButtonsPanel = new System.Windows.Forms.Panel();
            this.lineButtonActiveIndicator = new System.Windows.Forms.Panel();
            this.line1Button = new System.Windows.Forms.Button();
            this.line2Button = new System.Windows.Forms.Button();
            this.line3Button = new System.Windows.Forms.Button();
            this.line4Button = new System.Windows.Forms.Button();
            this.line5Button = new System.Windows.Forms.Button();
            this.line6Button = new System.Windows.Forms.Button();
            this.colorsPanel = new System.Windows.Forms.Panel();
            this.DialingPanel = new System.Windows.Forms.Panel();
            this.DialingLabel = new System.Windows.Forms.Label();
            this.CallEstablishedPanel = new System.Windows.Forms.Panel();
            this.IncomingCallPanel = new System.Windows.Forms.Panel();
            this.BusyColorPanel = new System.Windows.Forms.Panel();
            this.AbsentColorPanel = new System.Windows.Forms.Panel();
            this.AvailableColorPanel = new System.Windows.Forms.Panel();
            this.BusyLabel = new System.Windows.Forms.Label();
            this.colorsWarningLabel = new System.Windows.Forms.Label();
            this.AbsentLabel = new System.Windows.Forms.Label();
            this.AvailableLabel = new System.Windows.Forms.Label();
            this.CallEstablishedLabel = new System.Windows.Forms.Label();
            this.IncomingCallLabel = new System.Windows.Forms.Label();
            this.colorsTitleBorder = new System.Windows.Forms.Panel();
            this.colorsTitleIcon = new System.Windows.Forms.PictureBox();
            this.colorsTitleLabel = new System.Windows.Forms.Label();
            this.ColorPicker = new System.Windows.Forms.ColorDialog();
            this.settingsPanel = new System.Windows.Forms.Panel();
            this.busylightOffOnLockCheckBox = new System.Windows.Forms.CheckBox();
            this.busylightOffOnLockLabel = new System.Windows.Forms.Label();
            this.settingsTitleBorder = new System.Windows.Forms.Panel();
            this.settingsTitleIcon = new System.Windows.Forms.PictureBox();
            this.settingsTitleLabel = new System.Windows.Forms.Label();
            this.licensePanel = new System.Windows.Forms.Panel();
            this.licenseActivatedLabel = new System.Windows.Forms.Label();
            this.activateLicenseButton = new System.Windows.Forms.Button();
            this.licenseKeyInput = new System.Windows.Forms.TextBox();
            this.licenseInputLabel = new System.Windows.Forms.Label();
            this.licenseTitleIcon = new System.Windows.Forms.PictureBox();
            this.licenseTitleLabel = new System.Windows.Forms.Label();
            this.licenseTitleBorder = new System.Windows.Forms.Panel();
            this.BusylightTrayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.TrayIconMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SettingsTrayItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitTrayItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leftColumn.SuspendLayout();
            this.logoContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            this.topToolBar.SuspendLayout();
            this.toolBarButtons.SuspendLayout();
            this.linesPanel.SuspendLayout();
            this.ringToneInputContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linesTitleIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loudnessInput)).BeginInit();
            this.linesButtonsPanel.SuspendLayout();
            this.colorsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorsTitleIcon)).BeginInit();
            this.settingsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settingsTitleIcon)).BeginInit();
            this.licensePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.licenseTitleIcon)).BeginInit();
            this.TrayIconMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // leftColumn
            // 
            this.leftColumn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.leftColumn.Controls.Add(this.updateRequiredLabel);
            this.leftColumn.Controls.Add(this.buttonBorder5);
            this.leftColumn.Controls.Add(this.licenseButton);
            this.leftColumn.Controls.Add(this.buttonBorder4);
            this.leftColumn.Controls.Add(this.settingsButton);
            this.leftColumn.Controls.Add(this.buttonBorder3);
            this.leftColumn.Controls.Add(this.colorsButton);
            this.leftColumn.Controls.Add(this.buttonBorder2);
            this.leftColumn.Controls.Add(this.linesButton);
            this.leftColumn.Controls.Add(this.buttonBorder1);
            this.leftColumn.Controls.Add(this.leftColumnSpacer);
            this.leftColumn.Controls.Add(this.borderTopLeft);
            this.leftColumn.Controls.Add(this.logoContainer);
            this.leftColumn.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftColumn.Location = new System.Drawing.Point(0, 0);
            this.leftColumn.Name = "leftColumn";
            this.leftColumn.Size = new System.Drawing.Size(180, 450);
            this.leftColumn.TabIndex = 0;
            // 
            // updateRequiredLabel
            // 
            this.updateRequiredLabel.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(183)))), ((int)(((byte)(52)))));
            this.updateRequiredLabel.AutoSize = true;
            this.updateRequiredLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.updateRequiredLabel.Font = new System.Drawing.Font("PT Sans", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.updateRequiredLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.updateRequiredLabel.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(183)))), ((int)(((byte)(52)))));
            this.updateRequiredLabel.Location = new System.Drawing.Point(0, 428);
            this.updateRequiredLabel.Name = "updateRequiredLabel";
            this.updateRequiredLabel.Padding = new System.Windows.Forms.Padding(3, 0, 0, 5);
            this.updateRequiredLabel.Size = new System.Drawing.Size(109, 22);
            this.updateRequiredLabel.TabIndex = 9;
            this.updateRequiredLabel.TabStop = true;
            this.updateRequiredLabel.Text = "Update verfügbar!";
            this.updateRequiredLabel.Visible = false;
            this.updateRequiredLabel.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(183)))), ((int)(((byte)(52)))));
            this.updateRequiredLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UpdateRequiredLabel_LinkClicked);
            // 
            // buttonBorder5
            // 
            this.buttonBorder5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(226)))), ((int)(((byte)(230)))));
            this.buttonBorder5.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonBorder5.Location = new System.Drawing.Point(0, 261);
            this.buttonBorder5.Name = "buttonBorder5";
            this.buttonBorder5.Size = new System.Drawing.Size(180, 1);
            this.buttonBorder5.TabIndex = 10;
            // 
            // licenseButton
            // 
            this.licenseButton.AutoSize = true;
            this.licenseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.licenseButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.licenseButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.licenseButton.FlatAppearance.BorderSize = 0;
            this.licenseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.licenseButton.Font = new System.Drawing.Font("PT Sans", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.licenseButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.licenseButton.Image = global::BusylightNext.Properties.Resources.key32;
            this.licenseButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.licenseButton.Location = new System.Drawing.Point(0, 213);
            this.licenseButton.Name = "licenseButton";
            this.licenseButton.Size = new System.Drawing.Size(180, 48);
            this.licenseButton.TabIndex = 7;
            this.licenseButton.Text = "Lizenz-Key";
            this.licenseButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.licenseButton.UseVisualStyleBackColor = false;
            this.licenseButton.Click += new System.EventHandler(this.LeftmenuButton_Click);
            // 
            // buttonBorder4
            // 
            this.buttonBorder4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(226)))), ((int)(((byte)(230)))));
            this.buttonBorder4.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonBorder4.Location = new System.Drawing.Point(0, 212);
            this.buttonBorder4.Name = "buttonBorder4";
            this.buttonBorder4.Size = new System.Drawing.Size(180, 1);
            this.buttonBorder4.TabIndex = 9;
            // 
            // settingsButton
            // 
            this.settingsButton.AutoSize = true;
            this.settingsButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.settingsButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.settingsButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.settingsButton.FlatAppearance.BorderSize = 0;
            this.settingsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.settingsButton.Font = new System.Drawing.Font("PT Sans", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.settingsButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.settingsButton.Image = global::BusylightNext.Properties.Resources.cogs32;
            this.settingsButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.settingsButton.Location = new System.Drawing.Point(0, 164);
            this.settingsButton.Name = "settingsButton";
            this.settingsButton.Size = new System.Drawing.Size(180, 48);
            this.settingsButton.TabIndex = 5;
            this.settingsButton.Text = "Einstellungen";
            this.settingsButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.settingsButton.UseVisualStyleBackColor = false;
            this.settingsButton.Click += new System.EventHandler(this.LeftmenuButton_Click);
            // 
            // buttonBorder3
            // 
            this.buttonBorder3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(226)))), ((int)(((byte)(230)))));
            this.buttonBorder3.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonBorder3.Location = new System.Drawing.Point(0, 163);
            this.buttonBorder3.Name = "buttonBorder3";
            this.buttonBorder3.Size = new System.Drawing.Size(180, 1);
            this.buttonBorder3.TabIndex = 8;
            // 
            // colorsButton
            // 
            this.colorsButton.AutoSize = true;
            this.colorsButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.colorsButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.colorsButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.colorsButton.FlatAppearance.BorderSize = 0;
            this.colorsButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colorsButton.Font = new System.Drawing.Font("PT Sans", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colorsButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.colorsButton.Image = global::BusylightNext.Properties.Resources.lightbulb32;
            this.colorsButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.colorsButton.Location = new System.Drawing.Point(0, 115);
            this.colorsButton.Name = "colorsButton";
            this.colorsButton.Size = new System.Drawing.Size(180, 48);
            this.colorsButton.TabIndex = 6;
            this.colorsButton.Text = "Farben";
            this.colorsButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.colorsButton.UseVisualStyleBackColor = false;
            this.colorsButton.Click += new System.EventHandler(this.LeftmenuButton_Click);
            // 
            // buttonBorder2
            // 
            this.buttonBorder2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(226)))), ((int)(((byte)(230)))));
            this.buttonBorder2.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonBorder2.Location = new System.Drawing.Point(0, 114);
            this.buttonBorder2.Name = "buttonBorder2";
            this.buttonBorder2.Size = new System.Drawing.Size(180, 1);
            this.buttonBorder2.TabIndex = 5;
            // 
            // linesButton
            // 
            this.linesButton.AutoSize = true;
            this.linesButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.linesButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linesButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.linesButton.FlatAppearance.BorderSize = 0;
            this.linesButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.linesButton.Font = new System.Drawing.Font("PT Sans", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linesButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.linesButton.Image = global::BusylightNext.Properties.Resources.phone32;
            this.linesButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.linesButton.Location = new System.Drawing.Point(0, 66);
            this.linesButton.Name = "linesButton";
            this.linesButton.Size = new System.Drawing.Size(180, 48);
            this.linesButton.TabIndex = 4;
            this.linesButton.Text = "Leitungen";
            this.linesButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linesButton.UseVisualStyleBackColor = false;
            this.linesButton.Click += new System.EventHandler(this.LeftmenuButton_Click);
            // 
            // buttonBorder1
            // 
            this.buttonBorder1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(226)))), ((int)(((byte)(230)))));
            this.buttonBorder1.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonBorder1.Location = new System.Drawing.Point(0, 65);
            this.buttonBorder1.Name = "buttonBorder1";
            this.buttonBorder1.Size = new System.Drawing.Size(180, 1);
            this.buttonBorder1.TabIndex = 4;
            // 
            // leftColumnSpacer
            // 
            this.leftColumnSpacer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.leftColumnSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.leftColumnSpacer.Location = new System.Drawing.Point(0, 41);
            this.leftColumnSpacer.Name = "leftColumnSpacer";
            this.leftColumnSpacer.Size = new System.Drawing.Size(180, 24);
            this.leftColumnSpacer.TabIndex = 3;
            // 
            // borderTopLeft
            // 
            this.borderTopLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.borderTopLeft.Dock = System.Windows.Forms.DockStyle.Top;
            this.borderTopLeft.Location = new System.Drawing.Point(0, 40);
            this.borderTopLeft.Name = "borderTopLeft";
            this.borderTopLeft.Size = new System.Drawing.Size(180, 1);
            this.borderTopLeft.TabIndex = 2;
            // 
            // logoContainer
            // 
            this.logoContainer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.logoContainer.Controls.Add(this.logo);
            this.logoContainer.Dock = System.Windows.Forms.DockStyle.Top;
            this.logoContainer.Location = new System.Drawing.Point(0, 0);
            this.logoContainer.Name = "logoContainer";
            this.logoContainer.Size = new System.Drawing.Size(180, 40);
            this.logoContainer.TabIndex = 1;
            this.logoContainer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Drag_Window);
            // 
            // logo
            // 
            this.logo.Dock = System.Windows.Forms.DockStyle.Top;
            this.logo.Image = ((System.Drawing.Image)(resources.GetObject("logo.Image")));
            this.logo.Location = new System.Drawing.Point(0, 0);
            this.logo.Name = "logo";
            this.logo.Padding = new System.Windows.Forms.Padding(10, 10, 0, 0);
            this.logo.Size = new System.Drawing.Size(180, 39);
            this.logo.TabIndex = 2;
            this.logo.TabStop = false;
            // 
            // topToolBar
            // 
            this.topToolBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.topToolBar.Controls.Add(this.toolBarButtons);
            this.topToolBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.topToolBar.Location = new System.Drawing.Point(180, 0);
            this.topToolBar.Name = "topToolBar";
            this.topToolBar.Size = new System.Drawing.Size(620, 39);
            this.topToolBar.TabIndex = 1;
            this.topToolBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Drag_Window);
            // 
            // toolBarButtons
            // 
            this.toolBarButtons.Controls.Add(this.minimizeButton);
            this.toolBarButtons.Controls.Add(this.closeButton);
            this.toolBarButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.toolBarButtons.Location = new System.Drawing.Point(509, 0);
            this.toolBarButtons.Name = "toolBarButtons";
            this.toolBarButtons.Size = new System.Drawing.Size(111, 39);
            this.toolBarButtons.TabIndex = 0;
            // 
            // minimizeButton
            // 
            this.minimizeButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.minimizeButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.minimizeButton.FlatAppearance.BorderSize = 0;
            this.minimizeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.minimizeButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.minimizeButton.Location = new System.Drawing.Point(17, 0);
            this.minimizeButton.Name = "minimizeButton";
            this.minimizeButton.Size = new System.Drawing.Size(47, 39);
            this.minimizeButton.TabIndex = 3;
            this.minimizeButton.Text = "―";
            this.minimizeButton.UseVisualStyleBackColor = false;
            this.minimizeButton.Click += new System.EventHandler(this.MinimizeButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.closeButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.closeButton.FlatAppearance.BorderSize = 0;
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeButton.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.closeButton.Location = new System.Drawing.Point(64, 0);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(47, 39);
            this.closeButton.TabIndex = 2;
            this.closeButton.Text = "╳";
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
            this.closeButton.MouseEnter += new System.EventHandler(this.CloseButton_MouseEnter);
            this.closeButton.MouseLeave += new System.EventHandler(this.CloseButton_MouseLeave);
            this.closeButton.MouseHover += new System.EventHandler(this.CloseButton_MouseHover);
            // 
            // borderLeft
            // 
            this.borderLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.borderLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.borderLeft.Location = new System.Drawing.Point(180, 40);
            this.borderLeft.Name = "borderLeft";
            this.borderLeft.Size = new System.Drawing.Size(1, 410);
            this.borderLeft.TabIndex = 3;
            // 
            // borderTopRight
            // 
            this.borderTopRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.borderTopRight.Dock = System.Windows.Forms.DockStyle.Top;
            this.borderTopRight.Location = new System.Drawing.Point(180, 39);
            this.borderTopRight.Name = "borderTopRight";
            this.borderTopRight.Size = new System.Drawing.Size(620, 1);
            this.borderTopRight.TabIndex = 4;
            // 
            // activeButtonIndicator
            // 
            this.activeButtonIndicator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.activeButtonIndicator.Location = new System.Drawing.Point(181, 66);
            this.activeButtonIndicator.Name = "activeButtonIndicator";
            this.activeButtonIndicator.Size = new System.Drawing.Size(10, 48);
            this.activeButtonIndicator.TabIndex = 5;
            // 
            // linesPanel
            // 
            this.linesPanel.Controls.Add(this.playRingToneButton);
            this.linesPanel.Controls.Add(this.ringToneInputContainer);
            this.linesPanel.Controls.Add(this.borderLineButtons);
            this.linesPanel.Controls.Add(this.linesLoudnessLabel);
            this.linesPanel.Controls.Add(this.linesRingtoneLabel);
            this.linesPanel.Controls.Add(this.linesTitleIcon);
            this.linesPanel.Controls.Add(this.linesTitleLabel);
            this.linesPanel.Controls.Add(this.loudnessInput);
            this.linesPanel.Controls.Add(this.linesButtonsPanel);
            this.linesPanel.Location = new System.Drawing.Point(197, 54);
            this.linesPanel.Name = "linesPanel";
            this.linesPanel.Size = new System.Drawing.Size(589, 382);
            this.linesPanel.TabIndex = 6;
            // 
            // playRingToneButton
            // 
            this.playRingToneButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.playRingToneButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.playRingToneButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.playRingToneButton.FlatAppearance.BorderSize = 0;
            this.playRingToneButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.playRingToneButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.playRingToneButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.playRingToneButton.Font = new System.Drawing.Font("Montserrat", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.playRingToneButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.playRingToneButton.Location = new System.Drawing.Point(24, 316);
            this.playRingToneButton.Name = "playRingToneButton";
            this.playRingToneButton.Size = new System.Drawing.Size(135, 30);
            this.playRingToneButton.TabIndex = 6;
            this.playRingToneButton.Text = "ABSPIELEN  ▶";
            this.playRingToneButton.UseVisualStyleBackColor = true;
            this.playRingToneButton.EnabledChanged += new System.EventHandler(this.PlayRingToneButton_EnabledChanged);
            this.playRingToneButton.Click += new System.EventHandler(this.PlayRingToneButton_Click);
            this.playRingToneButton.Paint += new System.Windows.Forms.PaintEventHandler(this.PlayRingToneButton_Paint);
            // 
            // ringToneInputContainer
            // 
            this.ringToneInputContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ringToneInputContainer.Controls.Add(this.ringToneInput);
            this.ringToneInputContainer.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.ringToneInputContainer.Location = new System.Drawing.Point(24, 177);
            this.ringToneInputContainer.Name = "ringToneInputContainer";
            this.ringToneInputContainer.Size = new System.Drawing.Size(189, 26);
            this.ringToneInputContainer.TabIndex = 8;
            // 
            // ringToneInput
            // 
            this.ringToneInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ringToneInput.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ringToneInput.Font = new System.Drawing.Font("PT Sans", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ringToneInput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.ringToneInput.FormattingEnabled = true;
            this.ringToneInput.Location = new System.Drawing.Point(0, 0);
            this.ringToneInput.Name = "ringToneInput";
            this.ringToneInput.Size = new System.Drawing.Size(187, 25);
            this.ringToneInput.TabIndex = 2;
            this.ringToneInput.SelectedIndexChanged += new System.EventHandler(this.RingToneInput_SelectedIndexChanged);
            // 
            // borderLineButtons
            // 
            this.borderLineButtons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(226)))), ((int)(((byte)(230)))));
            this.borderLineButtons.Location = new System.Drawing.Point(24, 117);
            this.borderLineButtons.Name = "borderLineButtons";
            this.borderLineButtons.Size = new System.Drawing.Size(540, 1);
            this.borderLineButtons.TabIndex = 7;
            // 
            // linesLoudnessLabel
            // 
            this.linesLoudnessLabel.AutoSize = true;
            this.linesLoudnessLabel.Font = new System.Drawing.Font("PT Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linesLoudnessLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.linesLoudnessLabel.Location = new System.Drawing.Point(20, 223);
            this.linesLoudnessLabel.Name = "linesLoudnessLabel";
            this.linesLoudnessLabel.Size = new System.Drawing.Size(79, 20);
            this.linesLoudnessLabel.TabIndex = 6;
            this.linesLoudnessLabel.Text = "Lautstärke";
            // 
            // linesRingtoneLabel
            // 
            this.linesRingtoneLabel.AutoSize = true;
            this.linesRingtoneLabel.Font = new System.Drawing.Font("PT Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linesRingtoneLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.linesRingtoneLabel.Location = new System.Drawing.Point(21, 148);
            this.linesRingtoneLabel.Name = "linesRingtoneLabel";
            this.linesRingtoneLabel.Size = new System.Drawing.Size(80, 20);
            this.linesRingtoneLabel.TabIndex = 5;
            this.linesRingtoneLabel.Text = "Klingelton";
            // 
            // linesTitleIcon
            // 
            this.linesTitleIcon.Image = global::BusylightNext.Properties.Resources.music32;
            this.linesTitleIcon.Location = new System.Drawing.Point(24, 77);
            this.linesTitleIcon.Name = "linesTitleIcon";
            this.linesTitleIcon.Size = new System.Drawing.Size(32, 32);
            this.linesTitleIcon.TabIndex = 4;
            this.linesTitleIcon.TabStop = false;
            // 
            // linesTitleLabel
            // 
            this.linesTitleLabel.AutoSize = true;
            this.linesTitleLabel.Font = new System.Drawing.Font("PT Sans", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linesTitleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.linesTitleLabel.Location = new System.Drawing.Point(60, 74);
            this.linesTitleLabel.Name = "linesTitleLabel";
            this.linesTitleLabel.Size = new System.Drawing.Size(67, 42);
            this.linesTitleLabel.TabIndex = 3;
            this.linesTitleLabel.Text = "Ton";
            // 
            // loudnessInput
            // 
            this.loudnessInput.Font = new System.Drawing.Font("PT Sans", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loudnessInput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.loudnessInput.Location = new System.Drawing.Point(24, 253);
            this.loudnessInput.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.loudnessInput.Name = "loudnessInput";
            this.loudnessInput.Size = new System.Drawing.Size(189, 27);
            this.loudnessInput.TabIndex = 1;
            this.loudnessInput.KeyUp += new System.Windows.Forms.KeyEventHandler(this.LoudnessInput_KeyUp);
            this.loudnessInput.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LoudnessInput_MouseUp);
            // 
            // linesButtonsPanel
            // 
            this.linesButtonsPanel.Controls.Add(this.lineButtonActiveIndicator);
            this.linesButtonsPanel.Controls.Add(this.line1Button);
            this.linesButtonsPanel.Controls.Add(this.line2Button);
            this.linesButtonsPanel.Controls.Add(this.line3Button);
            this.linesButtonsPanel.Controls.Add(this.line4Button);
            this.linesButtonsPanel.Controls.Add(this.line5Button);
            this.linesButtonsPanel.Controls.Add(this.line6Button);
            this.linesButtonsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.linesButtonsPanel.Location = new System.Drawing.Point(0, 0);
            this.linesButtonsPanel.Name = "linesButtonsPanel";
            this.linesButtonsPanel.Size = new System.Drawing.Size(589, 54);
            this.linesButtonsPanel.TabIndex = 0;
            // 
            // lineButtonActiveIndicator
            // 
            this.lineButtonActiveIndicator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(183)))), ((int)(((byte)(52)))));
            this.lineButtonActiveIndicator.Location = new System.Drawing.Point(24, 40);
            this.lineButtonActiveIndicator.Name = "lineButtonActiveIndicator";
            this.lineButtonActiveIndicator.Size = new System.Drawing.Size(60, 8);
            this.lineButtonActiveIndicator.TabIndex = 1;
            // 
            // line1Button
            // 
            this.line1Button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.line1Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.line1Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.line1Button.Font = new System.Drawing.Font("PT Sans", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.line1Button.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.line1Button.Location = new System.Drawing.Point(24, 10);
            this.line1Button.Name = "line1Button";
            this.line1Button.Size = new System.Drawing.Size(60, 26);
            this.line1Button.TabIndex = 5;
            this.line1Button.Text = "1";
            this.line1Button.UseVisualStyleBackColor = true;
            this.line1Button.Click += new System.EventHandler(this.LineButtonsClick);
            this.line1Button.MouseEnter += new System.EventHandler(this.LineButtonsEnter);
            this.line1Button.MouseLeave += new System.EventHandler(this.LineButtonsLeave);
            this.line1Button.MouseHover += new System.EventHandler(this.LineButtonsHover);
            // 
            // line2Button
            // 
            this.line2Button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.line2Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.line2Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.line2Button.Font = new System.Drawing.Font("PT Sans", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.line2Button.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.line2Button.Location = new System.Drawing.Point(120, 10);
            this.line2Button.Name = "line2Button";
            this.line2Button.Size = new System.Drawing.Size(60, 26);
            this.line2Button.TabIndex = 3;
            this.line2Button.Text = "2";
            this.line2Button.UseVisualStyleBackColor = true;
            this.line2Button.Click += new System.EventHandler(this.LineButtonsClick);
            this.line2Button.MouseEnter += new System.EventHandler(this.LineButtonsEnter);
            this.line2Button.MouseLeave += new System.EventHandler(this.LineButtonsLeave);
            this.line2Button.MouseHover += new System.EventHandler(this.LineButtonsHover);
            // 
            // line3Button
            // 
            this.line3Button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.line3Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.line3Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.line3Button.Font = new System.Drawing.Font("PT Sans", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.line3Button.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.line3Button.Location = new System.Drawing.Point(216, 10);
            this.line3Button.Name = "line3Button";
            this.line3Button.Size = new System.Drawing.Size(60, 26);
            this.line3Button.TabIndex = 4;
            this.line3Button.Text = "3";
            this.line3Button.UseVisualStyleBackColor = true;
            this.line3Button.Click += new System.EventHandler(this.LineButtonsClick);
            this.line3Button.MouseEnter += new System.EventHandler(this.LineButtonsEnter);
            this.line3Button.MouseLeave += new System.EventHandler(this.LineButtonsLeave);
            this.line3Button.MouseHover += new System.EventHandler(this.LineButtonsHover);
            // 
            // line4Button
            // 
            this.line4Button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.line4Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.line4Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.line4Button.Font = new System.Drawing.Font("PT Sans", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.line4Button.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.line4Button.Location = new System.Drawing.Point(312, 10);
            this.line4Button.Name = "line4Button";
            this.line4Button.Size = new System.Drawing.Size(60, 26);
            this.line4Button.TabIndex = 0;
            this.line4Button.Text = "4";
            this.line4Button.UseVisualStyleBackColor = true;
            this.line4Button.Click += new System.EventHandler(this.LineButtonsClick);
            this.line4Button.MouseEnter += new System.EventHandler(this.LineButtonsEnter);
            this.line4Button.MouseLeave += new System.EventHandler(this.LineButtonsLeave);
            this.line4Button.MouseHover += new System.EventHandler(this.LineButtonsHover);
            // 
            // line5Button
            // 
            this.line5Button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.line5Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.line5Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.line5Button.Font = new System.Drawing.Font("PT Sans", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.line5Button.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.line5Button.Location = new System.Drawing.Point(408, 10);
            this.line5Button.Name = "line5Button";
            this.line5Button.Size = new System.Drawing.Size(60, 26);
            this.line5Button.TabIndex = 1;
            this.line5Button.Text = "5";
            this.line5Button.UseVisualStyleBackColor = true;
            this.line5Button.Click += new System.EventHandler(this.LineButtonsClick);
            this.line5Button.MouseEnter += new System.EventHandler(this.LineButtonsEnter);
            this.line5Button.MouseLeave += new System.EventHandler(this.LineButtonsLeave);
            this.line5Button.MouseHover += new System.EventHandler(this.LineButtonsHover);
            // 
            // line6Button
            // 
            this.line6Button.Cursor = System.Windows.Forms.Cursors.Hand;
            this.line6Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.line6Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.line6Button.Font = new System.Drawing.Font("PT Sans", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.line6Button.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.line6Button.Location = new System.Drawing.Point(504, 10);
            this.line6Button.Name = "line6Button";
            this.line6Button.Size = new System.Drawing.Size(60, 26);
            this.line6Button.TabIndex = 2;
            this.line6Button.Text = "6";
            this.line6Button.UseVisualStyleBackColor = true;
            this.line6Button.Click += new System.EventHandler(this.LineButtonsClick);
            this.line6Button.MouseEnter += new System.EventHandler(this.LineButtonsEnter);
            this.line6Button.MouseLeave += new System.EventHandler(this.LineButtonsLeave);
            this.line6Button.MouseHover += new System.EventHandler(this.LineButtonsHover);
            // 
            // colorsPanel
            // 
            this.colorsPanel.Controls.Add(this.DialingPanel);
            this.colorsPanel.Controls.Add(this.DialingLabel);
            this.colorsPanel.Controls.Add(this.CallEstablishedPanel);
            this.colorsPanel.Controls.Add(this.IncomingCallPanel);
            this.colorsPanel.Controls.Add(this.BusyColorPanel);
            this.colorsPanel.Controls.Add(this.AbsentColorPanel);
            this.colorsPanel.Controls.Add(this.AvailableColorPanel);
            this.colorsPanel.Controls.Add(this.BusyLabel);
            this.colorsPanel.Controls.Add(this.colorsWarningLabel);
            this.colorsPanel.Controls.Add(this.AbsentLabel);
            this.colorsPanel.Controls.Add(this.AvailableLabel);
            this.colorsPanel.Controls.Add(this.CallEstablishedLabel);
            this.colorsPanel.Controls.Add(this.IncomingCallLabel);
            this.colorsPanel.Controls.Add(this.colorsTitleBorder);
            this.colorsPanel.Controls.Add(this.colorsTitleIcon);
            this.colorsPanel.Controls.Add(this.colorsTitleLabel);
            this.colorsPanel.Location = new System.Drawing.Point(197, 54);
            this.colorsPanel.Name = "colorsPanel";
            this.colorsPanel.Size = new System.Drawing.Size(589, 382);
            this.colorsPanel.TabIndex = 11;
            // 
            // DialingPanel
            // 
            this.DialingPanel.BackColor = System.Drawing.Color.YellowGreen;
            this.DialingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DialingPanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DialingPanel.Location = new System.Drawing.Point(161, 196);
            this.DialingPanel.Name = "DialingPanel";
            this.DialingPanel.Size = new System.Drawing.Size(91, 21);
            this.DialingPanel.TabIndex = 19;
            this.DialingPanel.Click += new System.EventHandler(this.ColorPanel_Click);
            // 
            // DialingLabel
            // 
            this.DialingLabel.AutoSize = true;
            this.DialingLabel.Font = new System.Drawing.Font("PT Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DialingLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.DialingLabel.Location = new System.Drawing.Point(157, 171);
            this.DialingLabel.Name = "DialingLabel";
            this.DialingLabel.Size = new System.Drawing.Size(134, 20);
            this.DialingLabel.TabIndex = 20;
            this.DialingLabel.Text = "Ausgehender Anruf";
            // 
            // CallEstablishedPanel
            // 
            this.CallEstablishedPanel.BackColor = System.Drawing.Color.YellowGreen;
            this.CallEstablishedPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CallEstablishedPanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CallEstablishedPanel.Location = new System.Drawing.Point(161, 272);
            this.CallEstablishedPanel.Name = "CallEstablishedPanel";
            this.CallEstablishedPanel.Size = new System.Drawing.Size(91, 21);
            this.CallEstablishedPanel.TabIndex = 18;
            this.CallEstablishedPanel.Click += new System.EventHandler(this.ColorPanel_Click);
            // 
            // IncomingCallPanel
            // 
            this.IncomingCallPanel.BackColor = System.Drawing.Color.YellowGreen;
            this.IncomingCallPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IncomingCallPanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IncomingCallPanel.Location = new System.Drawing.Point(161, 120);
            this.IncomingCallPanel.Name = "IncomingCallPanel";
            this.IncomingCallPanel.Size = new System.Drawing.Size(91, 21);
            this.IncomingCallPanel.TabIndex = 17;
            this.IncomingCallPanel.Click += new System.EventHandler(this.ColorPanel_Click);
            // 
            // BusyColorPanel
            // 
            this.BusyColorPanel.BackColor = System.Drawing.Color.YellowGreen;
            this.BusyColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BusyColorPanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BusyColorPanel.Location = new System.Drawing.Point(23, 272);
            this.BusyColorPanel.Name = "BusyColorPanel";
            this.BusyColorPanel.Size = new System.Drawing.Size(91, 21);
            this.BusyColorPanel.TabIndex = 16;
            this.BusyColorPanel.Click += new System.EventHandler(this.ColorPanel_Click);
            // 
            // AbsentColorPanel
            // 
            this.AbsentColorPanel.BackColor = System.Drawing.Color.YellowGreen;
            this.AbsentColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AbsentColorPanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.AbsentColorPanel.Location = new System.Drawing.Point(25, 196);
            this.AbsentColorPanel.Name = "AbsentColorPanel";
            this.AbsentColorPanel.Size = new System.Drawing.Size(91, 21);
            this.AbsentColorPanel.TabIndex = 15;
            this.AbsentColorPanel.Click += new System.EventHandler(this.ColorPanel_Click);
            // 
            // AvailableColorPanel
            // 
            this.AvailableColorPanel.BackColor = System.Drawing.Color.YellowGreen;
            this.AvailableColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AvailableColorPanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.AvailableColorPanel.Location = new System.Drawing.Point(25, 120);
            this.AvailableColorPanel.Name = "AvailableColorPanel";
            this.AvailableColorPanel.Size = new System.Drawing.Size(91, 21);
            this.AvailableColorPanel.TabIndex = 14;
            this.AvailableColorPanel.Click += new System.EventHandler(this.ColorPanel_Click);
            // 
            // BusyLabel
            // 
            this.BusyLabel.AutoSize = true;
            this.BusyLabel.Font = new System.Drawing.Font("PT Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BusyLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.BusyLabel.Location = new System.Drawing.Point(20, 247);
            this.BusyLabel.Name = "BusyLabel";
            this.BusyLabel.Size = new System.Drawing.Size(89, 20);
            this.BusyLabel.TabIndex = 13;
            this.BusyLabel.Text = "Nicht stören";
            // 
            // colorsWarningLabel
            // 
            this.colorsWarningLabel.AutoSize = true;
            this.colorsWarningLabel.Font = new System.Drawing.Font("PT Sans", 9.749999F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colorsWarningLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.colorsWarningLabel.Location = new System.Drawing.Point(19, 326);
            this.colorsWarningLabel.Name = "colorsWarningLabel";
            this.colorsWarningLabel.Size = new System.Drawing.Size(369, 17);
            this.colorsWarningLabel.TabIndex = 19;
            this.colorsWarningLabel.Text = "*Einige Farben werden auf den Busylights nicht richtig dargestellt!";
            // 
            // AbsentLabel
            // 
            this.AbsentLabel.AutoSize = true;
            this.AbsentLabel.Font = new System.Drawing.Font("PT Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AbsentLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.AbsentLabel.Location = new System.Drawing.Point(21, 171);
            this.AbsentLabel.Name = "AbsentLabel";
            this.AbsentLabel.Size = new System.Drawing.Size(78, 20);
            this.AbsentLabel.TabIndex = 12;
            this.AbsentLabel.Text = "Abwesend";
            // 
            // AvailableLabel
            // 
            this.AvailableLabel.AutoSize = true;
            this.AvailableLabel.Font = new System.Drawing.Font("PT Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AvailableLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.AvailableLabel.Location = new System.Drawing.Point(21, 94);
            this.AvailableLabel.Name = "AvailableLabel";
            this.AvailableLabel.Size = new System.Drawing.Size(76, 20);
            this.AvailableLabel.TabIndex = 11;
            this.AvailableLabel.Text = "Erreichbar";
            // 
            // CallEstablishedLabel
            // 
            this.CallEstablishedLabel.AutoSize = true;
            this.CallEstablishedLabel.Font = new System.Drawing.Font("PT Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CallEstablishedLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.CallEstablishedLabel.Location = new System.Drawing.Point(157, 247);
            this.CallEstablishedLabel.Name = "CallEstablishedLabel";
            this.CallEstablishedLabel.Size = new System.Drawing.Size(84, 20);
            this.CallEstablishedLabel.TabIndex = 10;
            this.CallEstablishedLabel.Text = "Beschäftigt";
            // 
            // IncomingCallLabel
            // 
            this.IncomingCallLabel.AutoSize = true;
            this.IncomingCallLabel.Font = new System.Drawing.Font("PT Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IncomingCallLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.IncomingCallLabel.Location = new System.Drawing.Point(157, 92);
            this.IncomingCallLabel.Name = "IncomingCallLabel";
            this.IncomingCallLabel.Size = new System.Drawing.Size(130, 20);
            this.IncomingCallLabel.TabIndex = 9;
            this.IncomingCallLabel.Text = "Eingehender Anruf";
            // 
            // colorsTitleBorder
            // 
            this.colorsTitleBorder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(226)))), ((int)(((byte)(230)))));
            this.colorsTitleBorder.Location = new System.Drawing.Point(24, 60);
            this.colorsTitleBorder.Name = "colorsTitleBorder";
            this.colorsTitleBorder.Size = new System.Drawing.Size(540, 1);
            this.colorsTitleBorder.TabIndex = 8;
            // 
            // colorsTitleIcon
            // 
            this.colorsTitleIcon.Image = global::BusylightNext.Properties.Resources.exchange32;
            this.colorsTitleIcon.Location = new System.Drawing.Point(24, 19);
            this.colorsTitleIcon.Name = "colorsTitleIcon";
            this.colorsTitleIcon.Size = new System.Drawing.Size(32, 32);
            this.colorsTitleIcon.TabIndex = 5;
            this.colorsTitleIcon.TabStop = false;
            // 
            // colorsTitleLabel
            // 
            this.colorsTitleLabel.AutoSize = true;
            this.colorsTitleLabel.Font = new System.Drawing.Font("PT Sans", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colorsTitleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.colorsTitleLabel.Location = new System.Drawing.Point(57, 15);
            this.colorsTitleLabel.Name = "colorsTitleLabel";
            this.colorsTitleLabel.Size = new System.Drawing.Size(363, 42);
            this.colorsTitleLabel.TabIndex = 4;
            this.colorsTitleLabel.Text = "Alle Zustände und Events";
            // 
            // ColorPicker
            // 
            this.ColorPicker.AllowFullOpen = false;
            this.ColorPicker.SolidColorOnly = true;
            // 
            // settingsPanel
            // 
            this.settingsPanel.Controls.Add(this.busylightOffOnLockCheckBox);
            this.settingsPanel.Controls.Add(this.busylightOffOnLockLabel);
            this.settingsPanel.Controls.Add(this.settingsTitleBorder);
            this.settingsPanel.Controls.Add(this.settingsTitleIcon);
            this.settingsPanel.Controls.Add(this.settingsTitleLabel);
            this.settingsPanel.Location = new System.Drawing.Point(197, 54);
            this.settingsPanel.Name = "settingsPanel";
            this.settingsPanel.Size = new System.Drawing.Size(589, 382);
            this.settingsPanel.TabIndex = 21;
            // 
            // busylightOffOnLockCheckBox
            // 
            this.busylightOffOnLockCheckBox.AutoSize = true;
            this.busylightOffOnLockCheckBox.Checked = global::BusylightNext.Properties.Settings.Default.busylightOffOnLockCheckBox;
            this.busylightOffOnLockCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.busylightOffOnLockCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BusylightNext.Properties.Settings.Default, "busylightOffOnLockCheckBox", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.busylightOffOnLockCheckBox.Location = new System.Drawing.Point(25, 123);
            this.busylightOffOnLockCheckBox.Name = "busylightOffOnLockCheckBox";
            this.busylightOffOnLockCheckBox.Size = new System.Drawing.Size(15, 14);
            this.busylightOffOnLockCheckBox.TabIndex = 13;
            this.busylightOffOnLockCheckBox.UseVisualStyleBackColor = true;
            this.busylightOffOnLockCheckBox.CheckStateChanged += new System.EventHandler(this.BusylightOffOnLockCheckBox_CheckStateChanged);
            // 
            // busylightOffOnLockLabel
            // 
            this.busylightOffOnLockLabel.AutoSize = true;
            this.busylightOffOnLockLabel.Font = new System.Drawing.Font("PT Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.busylightOffOnLockLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.busylightOffOnLockLabel.Location = new System.Drawing.Point(21, 94);
            this.busylightOffOnLockLabel.Name = "busylightOffOnLockLabel";
            this.busylightOffOnLockLabel.Size = new System.Drawing.Size(251, 20);
            this.busylightOffOnLockLabel.TabIndex = 12;
            this.busylightOffOnLockLabel.Text = "Beim Sperren, Busylight ausschalten";
            // 
            // settingsTitleBorder
            // 
            this.settingsTitleBorder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(226)))), ((int)(((byte)(230)))));
            this.settingsTitleBorder.Location = new System.Drawing.Point(24, 60);
            this.settingsTitleBorder.Name = "settingsTitleBorder";
            this.settingsTitleBorder.Size = new System.Drawing.Size(540, 1);
            this.settingsTitleBorder.TabIndex = 9;
            // 
            // settingsTitleIcon
            // 
            this.settingsTitleIcon.Image = global::BusylightNext.Properties.Resources.cog32;
            this.settingsTitleIcon.Location = new System.Drawing.Point(24, 19);
            this.settingsTitleIcon.Name = "settingsTitleIcon";
            this.settingsTitleIcon.Size = new System.Drawing.Size(32, 32);
            this.settingsTitleIcon.TabIndex = 6;
            this.settingsTitleIcon.TabStop = false;
            // 
            // settingsTitleLabel
            // 
            this.settingsTitleLabel.AutoSize = true;
            this.settingsTitleLabel.Font = new System.Drawing.Font("PT Sans", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.settingsTitleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.settingsTitleLabel.Location = new System.Drawing.Point(57, 15);
            this.settingsTitleLabel.Name = "settingsTitleLabel";
            this.settingsTitleLabel.Size = new System.Drawing.Size(370, 42);
            this.settingsTitleLabel.TabIndex = 5;
            this.settingsTitleLabel.Text = "Allgemeine Einstellungen";
            // 
            // licensePanel
            // 
            this.licensePanel.Controls.Add(this.licenseActivatedLabel);
            this.licensePanel.Controls.Add(this.activateLicenseButton);
            this.licensePanel.Controls.Add(this.licenseKeyInput);
            this.licensePanel.Controls.Add(this.licenseInputLabel);
            this.licensePanel.Controls.Add(this.licenseTitleIcon);
            this.licensePanel.Controls.Add(this.licenseTitleLabel);
            this.licensePanel.Controls.Add(this.licenseTitleBorder);
            this.licensePanel.Location = new System.Drawing.Point(197, 54);
            this.licensePanel.Name = "licensePanel";
            this.licensePanel.Size = new System.Drawing.Size(589, 382);
            this.licensePanel.TabIndex = 14;
            // 
            // licenseActivatedLabel
            // 
            this.licenseActivatedLabel.AutoSize = true;
            this.licenseActivatedLabel.Font = new System.Drawing.Font("PT Sans", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.licenseActivatedLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(183)))), ((int)(((byte)(52)))));
            this.licenseActivatedLabel.Location = new System.Drawing.Point(172, 117);
            this.licenseActivatedLabel.Name = "licenseActivatedLabel";
            this.licenseActivatedLabel.Size = new System.Drawing.Size(234, 20);
            this.licenseActivatedLabel.TabIndex = 14;
            this.licenseActivatedLabel.Text = "Software erfolgreich aktiviert";
            this.licenseActivatedLabel.Visible = false;
            // 
            // activateLicenseButton
            // 
            this.activateLicenseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.activateLicenseButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.activateLicenseButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.activateLicenseButton.FlatAppearance.BorderSize = 0;
            this.activateLicenseButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.activateLicenseButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.activateLicenseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.activateLicenseButton.Font = new System.Drawing.Font("Montserrat", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.activateLicenseButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.activateLicenseButton.Location = new System.Drawing.Point(235, 187);
            this.activateLicenseButton.Name = "activateLicenseButton";
            this.activateLicenseButton.Size = new System.Drawing.Size(110, 30);
            this.activateLicenseButton.TabIndex = 13;
            this.activateLicenseButton.Text = "AKTIVIEREN";
            this.activateLicenseButton.UseVisualStyleBackColor = false;
            this.activateLicenseButton.Click += new System.EventHandler(this.ActivateLicenseButton_Click);
            // 
            // licenseKeyInput
            // 
            this.licenseKeyInput.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BusylightNext.Properties.Settings.Default, "licenseKey", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.licenseKeyInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.licenseKeyInput.Location = new System.Drawing.Point(116, 142);
            this.licenseKeyInput.Name = "licenseKeyInput";
            this.licenseKeyInput.Size = new System.Drawing.Size(348, 26);
            this.licenseKeyInput.TabIndex = 12;
            this.licenseKeyInput.Text = global::BusylightNext.Properties.Settings.Default.licenseKey;
            this.licenseKeyInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // licenseInputLabel
            // 
            this.licenseInputLabel.AutoSize = true;
            this.licenseInputLabel.Font = new System.Drawing.Font("PT Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.licenseInputLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.licenseInputLabel.Location = new System.Drawing.Point(178, 117);
            this.licenseInputLabel.Name = "licenseInputLabel";
            this.licenseInputLabel.Size = new System.Drawing.Size(211, 20);
            this.licenseInputLabel.TabIndex = 11;
            this.licenseInputLabel.Text = "Bitte geben Sie Ihre Lizenz ein";
            // 
            // licenseTitleIcon
            // 
            this.licenseTitleIcon.Image = global::BusylightNext.Properties.Resources.key32;
            this.licenseTitleIcon.Location = new System.Drawing.Point(24, 19);
            this.licenseTitleIcon.Name = "licenseTitleIcon";
            this.licenseTitleIcon.Size = new System.Drawing.Size(32, 32);
            this.licenseTitleIcon.TabIndex = 7;
            this.licenseTitleIcon.TabStop = false;
            // 
            // licenseTitleLabel
            // 
            this.licenseTitleLabel.AutoSize = true;
            this.licenseTitleLabel.Font = new System.Drawing.Font("PT Sans", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.licenseTitleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(45)))), ((int)(((byte)(84)))));
            this.licenseTitleLabel.Location = new System.Drawing.Point(57, 15);
            this.licenseTitleLabel.Name = "licenseTitleLabel";
            this.licenseTitleLabel.Size = new System.Drawing.Size(259, 42);
            this.licenseTitleLabel.TabIndex = 6;
            this.licenseTitleLabel.Text = "Lizenzverwaltung";
            // 
            // licenseTitleBorder
            // 
            this.licenseTitleBorder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(226)))), ((int)(((byte)(230)))));
            this.licenseTitleBorder.Location = new System.Drawing.Point(24, 60);
            this.licenseTitleBorder.Name = "licenseTitleBorder";
            this.licenseTitleBorder.Size = new System.Drawing.Size(540, 1);
            this.licenseTitleBorder.TabIndex = 10;
            // 
            // BusylightTrayIcon
            // 
            this.BusylightTrayIcon.ContextMenuStrip = this.TrayIconMenu;
            this.BusylightTrayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("BusylightTrayIcon.Icon")));
            this.BusylightTrayIcon.Text = "Contoso - Busylight";
            this.BusylightTrayIcon.Visible = true;
            this.BusylightTrayIcon.DoubleClick += new System.EventHandler(this.BusylightTrayIcon_DoubleClick);
            // 
            // TrayIconMenu
            // 
            this.TrayIconMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SettingsTrayItem,
            this.ExitTrayItem});
            this.TrayIconMenu.Name = "TrayIconMenu";
            this.TrayIconMenu.Size = new System.Drawing.Size(146, 48);
            // 
            // SettingsTrayItem
            // 
            this.SettingsTrayItem.Name = "SettingsTrayItem";
            this.SettingsTrayItem.Size = new System.Drawing.Size(145, 22);
            this.SettingsTrayItem.Text = "Einstellungen";
            this.SettingsTrayItem.Click += new System.EventHandler(this.SettingsTrayItem_Click);
            // 
            // ExitTrayItem
            // 
            this.ExitTrayItem.Name = "ExitTrayItem";
            this.ExitTrayItem.Size = new System.Drawing.Size(145, 22);
            this.ExitTrayItem.Text = "Beenden";
            this.ExitTrayItem.Click += new System.EventHandler(this.ExitTrayItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.ControlBox = false;
            this.Controls.Add(this.linesPanel);
            this.Controls.Add(this.colorsPanel);
            this.Controls.Add(this.settingsPanel);
            this.Controls.Add(this.licensePanel);
            this.Controls.Add(this.activeButtonIndicator);
            this.Controls.Add(this.borderLeft);
            this.Controls.Add(this.borderTopRight);
            this.Controls.Add(this.topToolBar);
            this.Controls.Add(this.leftColumn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.leftColumn.ResumeLayout(false);
            this.leftColumn.PerformLayout();
            this.logoContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            this.topToolBar.ResumeLayout(false);
            this.toolBarButtons.ResumeLayout(false);
            this.linesPanel.ResumeLayout(false);
            this.linesPanel.PerformLayout();
            this.ringToneInputContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.linesTitleIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loudnessInput)).EndInit();
            this.linesButtonsPanel.ResumeLayout(false);
            this.colorsPanel.ResumeLayout(false);
            this.colorsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorsTitleIcon)).EndInit();
            this.settingsPanel.ResumeLayout(false);
            this.settingsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settingsTitleIcon)).EndInit();
            this.licensePanel.ResumeLayout(false);
            this.licensePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.licenseTitleIcon)).EndInit();
            this.TrayIconMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel leftColumn;
        private System.Windows.Forms.Panel logoContainer;
        private System.Windows.Forms.Panel topToolBar;
        private System.Windows.Forms.Panel toolBarButtons;
        private System.Windows.Forms.Button minimizeButton;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.PictureBox logo;
        private System.Windows.Forms.Panel borderLeft;
        private System.Windows.Forms.Panel borderTopLeft;
        private System.Windows.Forms.Panel borderTopRight;
        private System.Windows.Forms.Panel leftColumnSpacer;
        private System.Windows.Forms.Button linesButton;
        private System.Windows.Forms.Button settingsButton;
        private System.Windows.Forms.Button colorsButton;
        private System.Windows.Forms.Panel activeButtonIndicator;
        private System.Windows.Forms.Button licenseButton;
        private System.Windows.Forms.Panel buttonBorder1;
        private System.Windows.Forms.Panel buttonBorder4;
        private System.Windows.Forms.Panel buttonBorder3;
        private System.Windows.Forms.Panel buttonBorder2;
        private System.Windows.Forms.Panel buttonBorder5;
        private System.Windows.Forms.Panel linesPanel;
        private System.Windows.Forms.Panel linesButtonsPanel;
        private System.Windows.Forms.Button line1Button;
        private System.Windows.Forms.Button line3Button;
        private System.Windows.Forms.Button line2Button;
        private System.Windows.Forms.Button line6Button;
        private System.Windows.Forms.Button line5Button;
        private System.Windows.Forms.Button line4Button;
        private System.Windows.Forms.Panel lineButtonActiveIndicator;
        private System.Windows.Forms.Label linesTitleLabel;
        private System.Windows.Forms.ComboBox ringToneInput;
        private System.Windows.Forms.NumericUpDown loudnessInput;
        private System.Windows.Forms.PictureBox linesTitleIcon;
        private System.Windows.Forms.Label linesLoudnessLabel;
        private System.Windows.Forms.Label linesRingtoneLabel;
        private System.Windows.Forms.Panel borderLineButtons;
        private System.Windows.Forms.Panel ringToneInputContainer;
        private System.Windows.Forms.Button playRingToneButton;
        private System.Windows.Forms.Panel colorsPanel;
        private System.Windows.Forms.PictureBox colorsTitleIcon;
        private System.Windows.Forms.Label colorsTitleLabel;
        private System.Windows.Forms.Panel colorsTitleBorder;
        private System.Windows.Forms.Label AbsentLabel;
        private System.Windows.Forms.Label AvailableLabel;
        private System.Windows.Forms.Label CallEstablishedLabel;
        private System.Windows.Forms.Label IncomingCallLabel;
        private System.Windows.Forms.Label BusyLabel;
        private System.Windows.Forms.ColorDialog ColorPicker;
        private System.Windows.Forms.Panel AvailableColorPanel;
        private System.Windows.Forms.Panel CallEstablishedPanel;
        private System.Windows.Forms.Panel IncomingCallPanel;
        private System.Windows.Forms.Panel BusyColorPanel;
        private System.Windows.Forms.Panel AbsentColorPanel;
        private System.Windows.Forms.Label colorsWarningLabel;
        private System.Windows.Forms.Panel settingsPanel;
        private System.Windows.Forms.PictureBox settingsTitleIcon;
        private System.Windows.Forms.Label settingsTitleLabel;
        private System.Windows.Forms.Panel settingsTitleBorder;
        private System.Windows.Forms.CheckBox busylightOffOnLockCheckBox;
        private System.Windows.Forms.Label busylightOffOnLockLabel;
        private System.Windows.Forms.Panel licensePanel;
        private System.Windows.Forms.PictureBox licenseTitleIcon;
        private System.Windows.Forms.Label licenseTitleLabel;
        private System.Windows.Forms.Panel licenseTitleBorder;
        private System.Windows.Forms.NotifyIcon BusylightTrayIcon;
        private System.Windows.Forms.ContextMenuStrip TrayIconMenu;
        private System.Windows.Forms.ToolStripMenuItem SettingsTrayItem;
        private System.Windows.Forms.ToolStripMenuItem ExitTrayItem;
        private System.Windows.Forms.LinkLabel updateRequiredLabel;
        private System.Windows.Forms.TextBox licenseKeyInput;
        private System.Windows.Forms.Label licenseInputLabel;
        private System.Windows.Forms.Button activateLicenseButton;
        private System.Windows.Forms.Label licenseActivatedLabel;
        private System.Windows.Forms.Panel DialingPanel;
        private System.Windows.Forms.Label DialingLabel;
    }
}
