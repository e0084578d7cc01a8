namespace IxneTia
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

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
      this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
      this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.configureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.separatorMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
      this.statementsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.claimsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.separatorMenuItem = new System.Windows.Forms.ToolStripSeparator();
      this.toggleCaptureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.tabControl = new System.Windows.Forms.TabControl();
      this.statusTabPage = new System.Windows.Forms.TabPage();
      this.captureStatementsRadio = new System.Windows.Forms.RadioButton();
      this.captureClaimsRadio = new System.Windows.Forms.RadioButton();
      this.captureStatusLabel = new System.Windows.Forms.Label();
      this.statusLabel = new System.Windows.Forms.Label();
      this.captureButton = new System.Windows.Forms.Button();
      this.capturedFilesTabPage = new System.Windows.Forms.TabPage();
      this.deleteButton = new System.Windows.Forms.Button();
      this.printedFilesSplitContainer = new System.Windows.Forms.SplitContainer();
      this.claimsListBox = new System.Windows.Forms.ListBox();
      this.claimFilesLabel = new System.Windows.Forms.Label();
      this.statementsListBox = new System.Windows.Forms.ListBox();
      this.statementFilesLabel = new System.Windows.Forms.Label();
      this.settingsTabPage = new System.Windows.Forms.TabPage();
      this.capturingDisabledRadio = new System.Windows.Forms.RadioButton();
      this.capturingEnabledRadio = new System.Windows.Forms.RadioButton();
      this.capturingLabel = new System.Windows.Forms.Label();
      this.invisibleLabel = new System.Windows.Forms.Label();
      this.solidLabel = new System.Windows.Forms.Label();
      this.showHintCheckBox = new System.Windows.Forms.CheckBox();
      this.transparencyTrackBar = new System.Windows.Forms.TrackBar();
      this.transparencyPCT = new System.Windows.Forms.Label();
      this.transparencyLabel = new System.Windows.Forms.Label();
      this.printersToCaptureCombo = new System.Windows.Forms.ComboBox();
      this.printerToCaptureLabel = new System.Windows.Forms.Label();
      this.browseButton = new System.Windows.Forms.Button();
      this.captureOutputTextBox = new System.Windows.Forms.TextBox();
      this.outputFolderLabel = new System.Windows.Forms.Label();
      this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
      this.fileSystemWatcher = new System.IO.FileSystemWatcher();
      this.contextMenuStrip.SuspendLayout();
      this.tabControl.SuspendLayout();
      this.statusTabPage.SuspendLayout();
      this.capturedFilesTabPage.SuspendLayout();
      this.printedFilesSplitContainer.Panel1.SuspendLayout();
      this.printedFilesSplitContainer.Panel2.SuspendLayout();
      this.printedFilesSplitContainer.SuspendLayout();
      this.settingsTabPage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.transparencyTrackBar)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher)).BeginInit();
      this.SuspendLayout();
      // 
      // notifyIcon
      // 
      this.notifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
      this.notifyIcon.BalloonTipText = "this is some text\r\n";
      this.notifyIcon.BalloonTipTitle = "tip title";
      this.notifyIcon.ContextMenuStrip = this.contextMenuStrip;
      this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
      this.notifyIcon.Text = "Not Printing to Apex";
      this.notifyIcon.Visible = true;
      this.notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_Click);
      this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_DoubleClick);
      // 
      // contextMenuStrip
      // 
      this.contextMenuStrip.BackColor = System.Drawing.SystemColors.Control;
      this.contextMenuStrip.ImeMode = System.Windows.Forms.ImeMode.On;
      this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configureToolStripMenuItem,
            this.exitToolStripMenuItem,
            this.separatorMenuItem1,
            this.statementsToolStripMenuItem,
            this.claimsToolStripMenuItem,
            this.separatorMenuItem,
            this.toggleCaptureToolStripMenuItem});
      this.contextMenuStrip.Name = "contextMenuStrip1";
      this.contextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
      this.contextMenuStrip.ShowCheckMargin = true;
      this.contextMenuStrip.ShowImageMargin = false;
      this.contextMenuStrip.Size = new System.Drawing.Size(223, 120);
      this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
      // 
      // configureToolStripMenuItem
      // 
      this.configureToolStripMenuItem.Name = "configureToolStripMenuItem";
      this.configureToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
      this.configureToolStripMenuItem.Size = new System.Drawing.Size(222, 20);
      this.configureToolStripMenuItem.Text = "Open IxneTia";
      this.configureToolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.configureToolStripMenuItem.Click += new System.EventHandler(this.contextMenuRestore_Click);
      // 
      // exitToolStripMenuItem
      // 
      this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
      this.exitToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
      this.exitToolStripMenuItem.Size = new System.Drawing.Size(222, 20);
      this.exitToolStripMenuItem.Text = "Exit IxneTia";
      this.exitToolStripMenuItem.Click += new System.EventHandler(this.contextMenuExit_Click);
      // 
      // separatorMenuItem1
      // 
      this.separatorMenuItem1.Name = "separatorMenuItem1";
      this.separatorMenuItem1.Size = new System.Drawing.Size(219, 6);
      // 
      // statementsToolStripMenuItem
      // 
      this.statementsToolStripMenuItem.Name = "statementsToolStripMenuItem";
      this.statementsToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
      this.statementsToolStripMenuItem.Text = "Statements";
      this.statementsToolStripMenuItem.Click += new System.EventHandler(this.statementsToolStripMenuItem_Click);
      // 
      // claimsToolStripMenuItem
      // 
      this.claimsToolStripMenuItem.Checked = true;
      this.claimsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
      this.claimsToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.claimsToolStripMenuItem.Name = "claimsToolStripMenuItem";
      this.claimsToolStripMenuItem.Padding = new System.Windows.Forms.Padding(0);
      this.claimsToolStripMenuItem.Size = new System.Drawing.Size(222, 20);
      this.claimsToolStripMenuItem.Text = "Claims";
      this.claimsToolStripMenuItem.Click += new System.EventHandler(this.claimsToolStripMenuItem_Click);
      // 
      // separatorMenuItem
      // 
      this.separatorMenuItem.Name = "separatorMenuItem";
      this.separatorMenuItem.Size = new System.Drawing.Size(219, 6);
      // 
      // toggleCaptureToolStripMenuItem
      // 
      this.toggleCaptureToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.toggleCaptureToolStripMenuItem.Name = "toggleCaptureToolStripMenuItem";
      this.toggleCaptureToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
      this.toggleCaptureToolStripMenuItem.Text = "Start Printing Claims to Apex";
      this.toggleCaptureToolStripMenuItem.Click += new System.EventHandler(this.toggleCaptureToolStripMenuItem_Click);
      // 
      // tabControl
      // 
      this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.tabControl.Controls.Add(this.statusTabPage);
      this.tabControl.Controls.Add(this.capturedFilesTabPage);
      this.tabControl.Controls.Add(this.settingsTabPage);
      this.tabControl.Location = new System.Drawing.Point(0, 0);
      this.tabControl.Name = "tabControl";
      this.tabControl.SelectedIndex = 0;
      this.tabControl.Size = new System.Drawing.Size(474, 251);
      this.tabControl.TabIndex = 3;
      this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
      // 
      // statusTabPage
      // 
      this.statusTabPage.Controls.Add(this.captureStatementsRadio);
      this.statusTabPage.Controls.Add(this.captureClaimsRadio);
      this.statusTabPage.Controls.Add(this.captureStatusLabel);
      this.statusTabPage.Controls.Add(this.statusLabel);
      this.statusTabPage.Controls.Add(this.captureButton);
      this.statusTabPage.Location = new System.Drawing.Point(4, 22);
      this.statusTabPage.Name = "statusTabPage";
      this.statusTabPage.Padding = new System.Windows.Forms.Padding(3);
      this.statusTabPage.Size = new System.Drawing.Size(466, 225);
      this.statusTabPage.TabIndex = 0;
      this.statusTabPage.Text = "Status";
      this.statusTabPage.UseVisualStyleBackColor = true;
      // 
      // captureStatementsRadio
      // 
      this.captureStatementsRadio.AutoSize = true;
      this.captureStatementsRadio.Location = new System.Drawing.Point(140, 37);
      this.captureStatementsRadio.Name = "captureStatementsRadio";
      this.captureStatementsRadio.Size = new System.Drawing.Size(141, 17);
      this.captureStatementsRadio.TabIndex = 7;
      this.captureStatementsRadio.Text = "Print Statements to Apex";
      this.captureStatementsRadio.UseVisualStyleBackColor = true;
      this.captureStatementsRadio.CheckedChanged += new System.EventHandler(this.captureStatementsRadio_CheckedChanged);
      // 
      // captureClaimsRadio
      // 
      this.captureClaimsRadio.AutoSize = true;
      this.captureClaimsRadio.Checked = true;
      this.captureClaimsRadio.Location = new System.Drawing.Point(15, 37);
      this.captureClaimsRadio.Name = "captureClaimsRadio";
      this.captureClaimsRadio.Size = new System.Drawing.Size(118, 17);
      this.captureClaimsRadio.TabIndex = 6;
      this.captureClaimsRadio.TabStop = true;
      this.captureClaimsRadio.Text = "Print Claims to Apex";
      this.captureClaimsRadio.UseVisualStyleBackColor = true;
      this.captureClaimsRadio.CheckedChanged += new System.EventHandler(this.captureClaimsRadio_CheckedChanged);
      // 
      // captureStatusLabel
      // 
      this.captureStatusLabel.AutoSize = true;
      this.captureStatusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.captureStatusLabel.ForeColor = System.Drawing.Color.FromArgb(167, 23, 25);
      this.captureStatusLabel.Location = new System.Drawing.Point(67, 10);
      this.captureStatusLabel.Name = "captureStatusLabel";
      this.captureStatusLabel.Size = new System.Drawing.Size(153, 17);
      this.captureStatusLabel.TabIndex = 3;
      this.captureStatusLabel.Text = "Not Printing to Apex";
      // 
      // statusLabel
      // 
      this.statusLabel.AutoSize = true;
      this.statusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.statusLabel.Location = new System.Drawing.Point(11, 10);
      this.statusLabel.Name = "statusLabel";
      this.statusLabel.Size = new System.Drawing.Size(59, 17);
      this.statusLabel.TabIndex = 2;
      this.statusLabel.Text = "Status:";
      // 
      // captureButton
      // 
      this.captureButton.Location = new System.Drawing.Point(14, 62);
      this.captureButton.Name = "captureButton";
      this.captureButton.Size = new System.Drawing.Size(188, 35);
      this.captureButton.TabIndex = 0;
      this.captureButton.Text = "Start Printing Claims to Apex";
      this.captureButton.UseVisualStyleBackColor = true;
      this.captureButton.Click += new System.EventHandler(this.captureButton_Click);
      // 
      // capturedFilesTabPage
      // 
      this.capturedFilesTabPage.Controls.Add(this.deleteButton);
      this.capturedFilesTabPage.Controls.Add(this.printedFilesSplitContainer);
      this.capturedFilesTabPage.Location = new System.Drawing.Point(4, 22);
      this.capturedFilesTabPage.Name = "capturedFilesTabPage";
      this.capturedFilesTabPage.Padding = new System.Windows.Forms.Padding(3);
      this.capturedFilesTabPage.Size = new System.Drawing.Size(466, 225);
      this.capturedFilesTabPage.TabIndex = 1;
      this.capturedFilesTabPage.Text = "Printed Files";
      this.capturedFilesTabPage.UseVisualStyleBackColor = true;
      // 
      // deleteButton
      // 
      this.deleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.deleteButton.Location = new System.Drawing.Point(388, 202);
      this.deleteButton.Name = "deleteButton";
      this.deleteButton.Size = new System.Drawing.Size(75, 23);
      this.deleteButton.TabIndex = 5;
      this.deleteButton.Text = "&Delete";
      this.deleteButton.UseVisualStyleBackColor = true;
      this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
      // 
      // printedFilesSplitContainer
      // 
      this.printedFilesSplitContainer.Dock = System.Windows.Forms.DockStyle.Top;
      this.printedFilesSplitContainer.Location = new System.Drawing.Point(3, 3);
      this.printedFilesSplitContainer.Name = "printedFilesSplitContainer";
      // 
      // printedFilesSplitContainer.Panel1
      // 
      this.printedFilesSplitContainer.Panel1.Controls.Add(this.claimsListBox);
      this.printedFilesSplitContainer.Panel1.Controls.Add(this.claimFilesLabel);
      // 
      // printedFilesSplitContainer.Panel2
      // 
      this.printedFilesSplitContainer.Panel2.Controls.Add(this.statementsListBox);
      this.printedFilesSplitContainer.Panel2.Controls.Add(this.statementFilesLabel);
      this.printedFilesSplitContainer.Size = new System.Drawing.Size(460, 195);
      this.printedFilesSplitContainer.SplitterDistance = 226;
      this.printedFilesSplitContainer.TabIndex = 4;
      // 
      // claimsListBox
      // 
      this.claimsListBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.claimsListBox.FormattingEnabled = true;
      this.claimsListBox.Location = new System.Drawing.Point(0, 19);
      this.claimsListBox.Name = "claimsListBox";
      this.claimsListBox.Size = new System.Drawing.Size(226, 173);
      this.claimsListBox.Sorted = true;
      this.claimsListBox.TabIndex = 1;
      this.claimsListBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBox_MouseDoubleClick);
      // 
      // claimFilesLabel
      // 
      this.claimFilesLabel.AutoSize = true;
      this.claimFilesLabel.Dock = System.Windows.Forms.DockStyle.Top;
      this.claimFilesLabel.Location = new System.Drawing.Point(0, 0);
      this.claimFilesLabel.Name = "claimFilesLabel";
      this.claimFilesLabel.Padding = new System.Windows.Forms.Padding(0, 2, 0, 4);
      this.claimFilesLabel.Size = new System.Drawing.Size(37, 19);
      this.claimFilesLabel.TabIndex = 0;
      this.claimFilesLabel.Text = "Claims";
      // 
      // statementsListBox
      // 
      this.statementsListBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.statementsListBox.FormattingEnabled = true;
      this.statementsListBox.Location = new System.Drawing.Point(0, 19);
      this.statementsListBox.Name = "statementsListBox";
      this.statementsListBox.Size = new System.Drawing.Size(230, 173);
      this.statementsListBox.TabIndex = 1;
      this.statementsListBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBox_MouseDoubleClick);
      // 
      // statementFilesLabel
      // 
      this.statementFilesLabel.AutoSize = true;
      this.statementFilesLabel.Dock = System.Windows.Forms.DockStyle.Top;
      this.statementFilesLabel.Location = new System.Drawing.Point(0, 0);
      this.statementFilesLabel.Name = "statementFilesLabel";
      this.statementFilesLabel.Padding = new System.Windows.Forms.Padding(0, 2, 0, 4);
      this.statementFilesLabel.Size = new System.Drawing.Size(60, 19);
      this.statementFilesLabel.TabIndex = 0;
      this.statementFilesLabel.Text = "Statements";
      // 
      // settingsTabPage
      // 
      this.settingsTabPage.Controls.Add(this.capturingDisabledRadio);
      this.settingsTabPage.Controls.Add(this.capturingEnabledRadio);
      this.settingsTabPage.Controls.Add(this.capturingLabel);
      this.settingsTabPage.Controls.Add(this.invisibleLabel);
      this.settingsTabPage.Controls.Add(this.solidLabel);
      this.settingsTabPage.Controls.Add(this.showHintCheckBox);
      this.settingsTabPage.Controls.Add(this.transparencyTrackBar);
      this.settingsTabPage.Controls.Add(this.transparencyPCT);
      this.settingsTabPage.Controls.Add(this.transparencyLabel);
      this.settingsTabPage.Controls.Add(this.printersToCaptureCombo);
      this.settingsTabPage.Controls.Add(this.printerToCaptureLabel);
      this.settingsTabPage.Controls.Add(this.browseButton);
      this.settingsTabPage.Controls.Add(this.captureOutputTextBox);
      this.settingsTabPage.Controls.Add(this.outputFolderLabel);
      this.settingsTabPage.Location = new System.Drawing.Point(4, 22);
      this.settingsTabPage.Name = "settingsTabPage";
      this.settingsTabPage.Padding = new System.Windows.Forms.Padding(3);
      this.settingsTabPage.Size = new System.Drawing.Size(466, 225);
      this.settingsTabPage.TabIndex = 2;
      this.settingsTabPage.Text = "Settings";
      this.settingsTabPage.UseVisualStyleBackColor = true;
      // 
      // capturingDisabledRadio
      // 
      this.capturingDisabledRadio.AutoSize = true;
      this.capturingDisabledRadio.Location = new System.Drawing.Point(355, 137);
      this.capturingDisabledRadio.Name = "capturingDisabledRadio";
      this.capturingDisabledRadio.Size = new System.Drawing.Size(66, 17);
      this.capturingDisabledRadio.TabIndex = 38;
      this.capturingDisabledRadio.Text = "Disabled";
      this.capturingDisabledRadio.UseVisualStyleBackColor = true;
      this.capturingDisabledRadio.CheckedChanged += new System.EventHandler(this.capturingDisabledRadio_CheckedChanged);
      // 
      // capturingEnabledRadio
      // 
      this.capturingEnabledRadio.AutoSize = true;
      this.capturingEnabledRadio.Checked = true;
      this.capturingEnabledRadio.Location = new System.Drawing.Point(355, 113);
      this.capturingEnabledRadio.Name = "capturingEnabledRadio";
      this.capturingEnabledRadio.Size = new System.Drawing.Size(64, 17);
      this.capturingEnabledRadio.TabIndex = 37;
      this.capturingEnabledRadio.TabStop = true;
      this.capturingEnabledRadio.Text = "Enabled";
      this.capturingEnabledRadio.UseVisualStyleBackColor = true;
      this.capturingEnabledRadio.CheckedChanged += new System.EventHandler(this.capturingEnabledRadio_CheckedChanged);
      // 
      // capturingLabel
      // 
      this.capturingLabel.AutoSize = true;
      this.capturingLabel.Location = new System.Drawing.Point(340, 94);
      this.capturingLabel.Name = "capturingLabel";
      this.capturingLabel.Size = new System.Drawing.Size(87, 13);
      this.capturingLabel.TabIndex = 36;
      this.capturingLabel.Text = "Printer capturing:";
      // 
      // invisibleLabel
      // 
      this.invisibleLabel.AutoSize = true;
      this.invisibleLabel.Location = new System.Drawing.Point(11, 156);
      this.invisibleLabel.Name = "invisibleLabel";
      this.invisibleLabel.Size = new System.Drawing.Size(45, 13);
      this.invisibleLabel.TabIndex = 34;
      this.invisibleLabel.Text = "Invisible";
      // 
      // solidLabel
      // 
      this.solidLabel.AutoSize = true;
      this.solidLabel.Location = new System.Drawing.Point(234, 156);
      this.solidLabel.Name = "solidLabel";
      this.solidLabel.Size = new System.Drawing.Size(30, 13);
      this.solidLabel.TabIndex = 35;
      this.solidLabel.Text = "Solid";
      // 
      // showHintCheckBox
      // 
      this.showHintCheckBox.Checked = true;
      this.showHintCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
      this.showHintCheckBox.Location = new System.Drawing.Point(13, 87);
      this.showHintCheckBox.Name = "showHintCheckBox";
      this.showHintCheckBox.Size = new System.Drawing.Size(283, 28);
      this.showHintCheckBox.TabIndex = 33;
      this.showHintCheckBox.Text = "Always show capture status \"Hint\"  above system tray";
      this.showHintCheckBox.UseVisualStyleBackColor = true;
      this.showHintCheckBox.CheckedChanged += new System.EventHandler(this.showHintCheckBox_CheckedChanged);
      // 
      // transparencyTrackBar
      // 
      this.transparencyTrackBar.BackColor = System.Drawing.SystemColors.ControlLightLight;
      this.transparencyTrackBar.Location = new System.Drawing.Point(62, 140);
      this.transparencyTrackBar.Maximum = 100;
      this.transparencyTrackBar.Name = "transparencyTrackBar";
      this.transparencyTrackBar.Size = new System.Drawing.Size(166, 45);
      this.transparencyTrackBar.TabIndex = 30;
      this.transparencyTrackBar.TickFrequency = 5;
      this.transparencyTrackBar.Value = 50;
      this.transparencyTrackBar.Scroll += new System.EventHandler(this.trackBar_Scroll);
      // 
      // transparencyPCT
      // 
      this.transparencyPCT.AutoSize = true;
      this.transparencyPCT.Location = new System.Drawing.Point(186, 124);
      this.transparencyPCT.Name = "transparencyPCT";
      this.transparencyPCT.Size = new System.Drawing.Size(27, 13);
      this.transparencyPCT.TabIndex = 32;
      this.transparencyPCT.Text = "50%";
      this.transparencyPCT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // transparencyLabel
      // 
      this.transparencyLabel.AutoSize = true;
      this.transparencyLabel.Location = new System.Drawing.Point(87, 124);
      this.transparencyLabel.Name = "transparencyLabel";
      this.transparencyLabel.Size = new System.Drawing.Size(97, 13);
      this.transparencyLabel.TabIndex = 31;
      this.transparencyLabel.Text = "Hint Transparency:";
      // 
      // printersToCaptureCombo
      // 
      this.printersToCaptureCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.printersToCaptureCombo.FormattingEnabled = true;
      this.printersToCaptureCombo.Location = new System.Drawing.Point(103, 18);
      this.printersToCaptureCombo.Name = "printersToCaptureCombo";
      this.printersToCaptureCombo.Size = new System.Drawing.Size(271, 21);
      this.printersToCaptureCombo.TabIndex = 29;
      this.printersToCaptureCombo.SelectedIndexChanged += new System.EventHandler(this.printersToCaptureCombo_SelectedIndexChanged);
      // 
      // printerToCaptureLabel
      // 
      this.printerToCaptureLabel.AutoSize = true;
      this.printerToCaptureLabel.Location = new System.Drawing.Point(9, 21);
      this.printerToCaptureLabel.Name = "printerToCaptureLabel";
      this.printerToCaptureLabel.Size = new System.Drawing.Size(91, 13);
      this.printerToCaptureLabel.TabIndex = 28;
      this.printerToCaptureLabel.Text = "Printer to capture:";
      // 
      // browseButton
      // 
      this.browseButton.Location = new System.Drawing.Point(380, 42);
      this.browseButton.Name = "browseButton";
      this.browseButton.Size = new System.Drawing.Size(75, 23);
      this.browseButton.TabIndex = 27;
      this.browseButton.Text = "&Browse";
      this.browseButton.UseVisualStyleBackColor = true;
      this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
      // 
      // captureOutputTextBox
      // 
      this.captureOutputTextBox.Location = new System.Drawing.Point(103, 44);
      this.captureOutputTextBox.Name = "captureOutputTextBox";
      this.captureOutputTextBox.Size = new System.Drawing.Size(271, 20);
      this.captureOutputTextBox.TabIndex = 26;
      this.captureOutputTextBox.TextChanged += new System.EventHandler(this.captureOutputTextBox_TextChanged);
      this.captureOutputTextBox.Validated += new System.EventHandler(this.captureOutputTextBox_Validated);
      // 
      // outputFolderLabel
      // 
      this.outputFolderLabel.AutoSize = true;
      this.outputFolderLabel.Location = new System.Drawing.Point(28, 47);
      this.outputFolderLabel.Name = "outputFolderLabel";
      this.outputFolderLabel.Size = new System.Drawing.Size(71, 13);
      this.outputFolderLabel.TabIndex = 25;
      this.outputFolderLabel.Text = "Output folder:";
      // 
      // fileSystemWatcher
      // 
      this.fileSystemWatcher.EnableRaisingEvents = true;
      this.fileSystemWatcher.Filter = "*.pdf";
      this.fileSystemWatcher.SynchronizingObject = this;
      this.fileSystemWatcher.Renamed += new System.IO.RenamedEventHandler(this.fileSystemWatcher_Renamed);
      this.fileSystemWatcher.Deleted += new System.IO.FileSystemEventHandler(this.fileSystemWatcher_Deleted);
      this.fileSystemWatcher.Created += new System.IO.FileSystemEventHandler(this.fileSystemWatcher_Created);
      // 
      // MainForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(474, 251);
      this.Controls.Add(this.tabControl);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MinimumSize = new System.Drawing.Size(482, 285);
      this.Name = "MainForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "IxneTia";
      this.WindowState = System.Windows.Forms.FormWindowState.Normal;
      this.Load += new System.EventHandler(this.mainForm_Load);
      this.Shown += new System.EventHandler(this.mainForm_Shown);
      this.Resize += new System.EventHandler(this.mainForm_Resize);
      this.contextMenuStrip.ResumeLayout(false);
      this.tabControl.ResumeLayout(false);
      this.statusTabPage.ResumeLayout(false);
      this.statusTabPage.PerformLayout();
      this.capturedFilesTabPage.ResumeLayout(false);
      this.printedFilesSplitContainer.Panel1.ResumeLayout(false);
      this.printedFilesSplitContainer.Panel1.PerformLayout();
      this.printedFilesSplitContainer.Panel2.ResumeLayout(false);
      this.printedFilesSplitContainer.Panel2.PerformLayout();
      this.printedFilesSplitContainer.ResumeLayout(false);
      this.settingsTabPage.ResumeLayout(false);
      this.settingsTabPage.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.transparencyTrackBar)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.NotifyIcon notifyIcon;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
    private System.Windows.Forms.ToolStripMenuItem configureToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
    private System.Windows.Forms.TabControl tabControl;
    private System.Windows.Forms.TabPage statusTabPage;
    private System.Windows.Forms.TabPage capturedFilesTabPage;
    private System.Windows.Forms.Button captureButton;
    private System.Windows.Forms.Label captureStatusLabel;
    private System.Windows.Forms.Label statusLabel;
    private System.Windows.Forms.ToolStripMenuItem claimsToolStripMenuItem;
    private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    private System.Windows.Forms.ToolStripSeparator separatorMenuItem;
    private System.Windows.Forms.ToolStripMenuItem toggleCaptureToolStripMenuItem;
    private System.Windows.Forms.RadioButton captureStatementsRadio;
    private System.Windows.Forms.RadioButton captureClaimsRadio;
    private System.Windows.Forms.TabPage settingsTabPage;
    private System.Windows.Forms.Label invisibleLabel;
    private System.Windows.Forms.Label solidLabel;
    private System.Windows.Forms.CheckBox showHintCheckBox;
    private System.Windows.Forms.TrackBar transparencyTrackBar;
    private System.Windows.Forms.Label transparencyPCT;
    private System.Windows.Forms.Label transparencyLabel;
    private System.Windows.Forms.ComboBox printersToCaptureCombo;
    private System.Windows.Forms.Label printerToCaptureLabel;
    private System.Windows.Forms.Button browseButton;
    private System.Windows.Forms.TextBox captureOutputTextBox;
    private System.Windows.Forms.Label outputFolderLabel;
    private System.Windows.Forms.SplitContainer printedFilesSplitContainer;
    private System.Windows.Forms.Label claimFilesLabel;
    private System.Windows.Forms.Label statementFilesLabel;
    private System.Windows.Forms.ListBox claimsListBox;
    private System.Windows.Forms.ListBox statementsListBox;
    private System.Windows.Forms.ToolStripSeparator separatorMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem statementsToolStripMenuItem;
    private System.Windows.Forms.RadioButton capturingDisabledRadio;
    private System.Windows.Forms.RadioButton capturingEnabledRadio;
    private System.Windows.Forms.Label capturingLabel;
    private System.Windows.Forms.Button deleteButton;
    private System.IO.FileSystemWatcher fileSystemWatcher;
  }
}
