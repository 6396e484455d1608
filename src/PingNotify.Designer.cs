namespace PingNotify
{
    partial class PingNotify
    {

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox hostAddress;
        private System.Windows.Forms.Label hostAddressLabel;
        private System.Windows.Forms.Button btnWatch;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.RichTextBox hostStatusLogBox;
        private System.Windows.Forms.Timer hostWatchTimer;
        private System.Windows.Forms.Button btnClearLog;
        private System.Windows.Forms.TextBox toTextBox;
        private System.Windows.Forms.TextBox fromTextBox;
        private System.Windows.Forms.TextBox mailServerTextBox;
        private System.Windows.Forms.Label toLabel;
        private System.Windows.Forms.Label fromLabel;
        private System.Windows.Forms.Label mailServerLabel;
        private System.Windows.Forms.CheckBox tickToSendEmail;
        private System.Windows.Forms.Label intervalLabel;
        private System.Windows.Forms.NumericUpDown intervalUpDown;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel monitorStatusToolTipLabel;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.DataGridView hostDataGrid;
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable hostinfo;
        private System.Data.DataColumn statusColumn;
        private System.Data.DataColumn addressColumn;
        private System.Data.DataColumn ResponseColumn;
        private System.Data.DataColumn lrcolumn;
        private System.Data.DataColumn alertsentColumn;
        private System.Windows.Forms.TabControl frontTabControl;
        private System.Windows.Forms.TabPage emailTab;
        private System.Windows.Forms.TabPage pingTab;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.Button Remove;
        private System.Windows.Forms.Button Start;
        private System.Data.DataColumn LastStateColumn;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel monitorStatusTEXT;
        private System.Windows.Forms.TabPage LogTab;
        private System.Windows.Forms.Label maxloglineslabel;
        private System.Windows.Forms.NumericUpDown maxloglinesUpDown;


        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.Windows.Forms.DataGridViewTextBoxColumn hostStatusColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn hostAddressColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn responseTimeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastResponseColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn alertEmailSentColumn;
        private System.Windows.Forms.ToolStripStatusLabel MonitorStatusTTLabel;
        private System.Windows.Forms.ToolStripStatusLabel MonitorStatusTTText;

        private bool stopmonitor;

        private System.Data.DataRow myDataRow;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PingNotify));
            this.hostAddress = new System.Windows.Forms.TextBox();
            this.hostAddressLabel = new System.Windows.Forms.Label();
            this.btnWatch = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.hostStatusLogBox = new System.Windows.Forms.RichTextBox();
            this.hostWatchTimer = new System.Windows.Forms.Timer(this.components);
            this.btnClearLog = new System.Windows.Forms.Button();
            this.toTextBox = new System.Windows.Forms.TextBox();
            this.fromTextBox = new System.Windows.Forms.TextBox();
            this.mailServerTextBox = new System.Windows.Forms.TextBox();
            this.toLabel = new System.Windows.Forms.Label();
            this.fromLabel = new System.Windows.Forms.Label();
            this.mailServerLabel = new System.Windows.Forms.Label();
            this.tickToSendEmail = new System.Windows.Forms.CheckBox();
            this.intervalLabel = new System.Windows.Forms.Label();
            this.intervalUpDown = new System.Windows.Forms.NumericUpDown();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.monitorStatusToolTipLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.monitorStatusTEXT = new System.Windows.Forms.ToolStripStatusLabel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.hostDataGrid = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet1 = new System.Data.DataSet();
            this.hostinfo = new System.Data.DataTable();
            this.statusColumn = new System.Data.DataColumn();
            this.addressColumn = new System.Data.DataColumn();
            this.ResponseColumn = new System.Data.DataColumn();
            this.lrcolumn = new System.Data.DataColumn();
            this.alertsentColumn = new System.Data.DataColumn();
            this.LastStateColumn = new System.Data.DataColumn();
            this.frontTabControl = new System.Windows.Forms.TabControl();
            this.emailTab = new System.Windows.Forms.TabPage();
            this.pingTab = new System.Windows.Forms.TabPage();
            this.LogTab = new System.Windows.Forms.TabPage();
            this.maxloglineslabel = new System.Windows.Forms.Label();
            this.maxloglinesUpDown = new System.Windows.Forms.NumericUpDown();
            this.Start = new System.Windows.Forms.Button();
            this.Remove = new System.Windows.Forms.Button();
            this.hostStatusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hostAddressColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.responseTimeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastResponseColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.alertEmailSentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MonitorStatusTTLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.MonitorStatusTTText = new System.Windows.Forms.ToolStripStatusLabel();

            ((System.ComponentModel.ISupportInitialize)(this.intervalUpDown)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostDataGrid)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostinfo)).BeginInit();
            this.frontTabControl.SuspendLayout();
            this.emailTab.SuspendLayout();
            this.pingTab.SuspendLayout();
            this.LogTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxloglinesUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // hostAddress
            // 
            this.hostAddress.Location = new System.Drawing.Point(61, 28);
            this.hostAddress.Name = "hostAddress";
            this.hostAddress.Size = new System.Drawing.Size(140, 20);
            this.hostAddress.TabIndex = 0;
            // 
            // hostAddressLabel
            // 
            this.hostAddressLabel.AutoSize = true;
            this.hostAddressLabel.Location = new System.Drawing.Point(7, 31);
            this.hostAddressLabel.Name = "hostAddressLabel";
            this.hostAddressLabel.Size = new System.Drawing.Size(48, 13);
            this.hostAddressLabel.TabIndex = 1;
            this.hostAddressLabel.Text = "Address:";
            // 
            // btnWatch
            // 
            this.btnWatch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWatch.Location = new System.Drawing.Point(7, 55);
            this.btnWatch.Name = "btnWatch";
            this.btnWatch.Size = new System.Drawing.Size(75, 23);
            this.btnWatch.TabIndex = 2;
            this.btnWatch.Text = "Add";
            this.btnWatch.UseVisualStyleBackColor = true;
            this.btnWatch.Click += new System.EventHandler(this.btnWatch_Click);
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(620, 430);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 23);
            this.btnStop.TabIndex = 3;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // hostStatusLogBox
            // 
            this.hostStatusLogBox.Location = new System.Drawing.Point(244, 299);
            this.hostStatusLogBox.Name = "hostStatusLogBox";
            this.hostStatusLogBox.ReadOnly = true;
            this.hostStatusLogBox.Size = new System.Drawing.Size(541, 125);
            this.hostStatusLogBox.TabIndex = 5;
            this.hostStatusLogBox.Text = "";
            this.hostStatusLogBox.TextChanged += new System.EventHandler(this.hostStatusLogBox_TextChanged);
            // 
            // hostWatchTimer
            // 
            this.hostWatchTimer.Interval = 500;
            this.hostWatchTimer.Tick += new System.EventHandler(this.hostWatchTimer_Tick);
            // 
            // btnClearLog
            // 
            this.btnClearLog.Location = new System.Drawing.Point(701, 430);
            this.btnClearLog.Name = "btnClearLog";
            this.btnClearLog.Size = new System.Drawing.Size(75, 23);
            this.btnClearLog.TabIndex = 6;
            this.btnClearLog.Text = "Clear Log";
            this.btnClearLog.UseVisualStyleBackColor = true;
            this.btnClearLog.Click += new System.EventHandler(this.btnClearLog_Click);
            // 
            // toTextBox
            // 
            this.toTextBox.Enabled = false;
            this.toTextBox.Location = new System.Drawing.Point(85, 33);
            this.toTextBox.Name = "toTextBox";
            this.toTextBox.Size = new System.Drawing.Size(100, 20);
            this.toTextBox.TabIndex = 7;
            this.toTextBox.Text = "user@domain.tld";
            // 
            // fromTextBox
            // 
            this.fromTextBox.Enabled = false;
            this.fromTextBox.Location = new System.Drawing.Point(85, 59);
            this.fromTextBox.Name = "fromTextBox";
            this.fromTextBox.Size = new System.Drawing.Size(100, 20);
            this.fromTextBox.TabIndex = 8;
            this.fromTextBox.Text = "user@domain.tld";
            // 
            // mailServerTextBox
            // 
            this.mailServerTextBox.Enabled = false;
            this.mailServerTextBox.Location = new System.Drawing.Point(85, 85);
            this.mailServerTextBox.Name = "mailServerTextBox";
            this.mailServerTextBox.Size = new System.Drawing.Size(100, 20);
            this.mailServerTextBox.TabIndex = 9;
            this.mailServerTextBox.Text = "smtp.yourdomain.com";
            // 
            // toLabel
            // 
            this.toLabel.AutoSize = true;
            this.toLabel.Location = new System.Drawing.Point(56, 36);
            this.toLabel.Name = "toLabel";
            this.toLabel.Size = new System.Drawing.Size(23, 13);
            this.toLabel.TabIndex = 10;
            this.toLabel.Text = "To:";
            // 
            // fromLabel
            // 
            this.fromLabel.AutoSize = true;
            this.fromLabel.Location = new System.Drawing.Point(46, 62);
            this.fromLabel.Name = "fromLabel";
            this.fromLabel.Size = new System.Drawing.Size(33, 13);
            this.fromLabel.TabIndex = 11;
            this.fromLabel.Text = "From:";
            // 
            // mailServerLabel
            // 
            this.mailServerLabel.AutoSize = true;
            this.mailServerLabel.Location = new System.Drawing.Point(16, 88);
            this.mailServerLabel.Name = "mailServerLabel";
            this.mailServerLabel.Size = new System.Drawing.Size(63, 13);
            this.mailServerLabel.TabIndex = 12;
            this.mailServerLabel.Text = "Mail Server:";
            // 
            // tickToSendEmail
            // 
            this.tickToSendEmail.AutoSize = true;
            this.tickToSendEmail.Location = new System.Drawing.Point(82, 6);
            this.tickToSendEmail.Name = "tickToSendEmail";
            this.tickToSendEmail.Size = new System.Drawing.Size(103, 17);
            this.tickToSendEmail.TabIndex = 13;
            this.tickToSendEmail.Text = "Send Email Alert";
            this.tickToSendEmail.UseVisualStyleBackColor = true;
            this.tickToSendEmail.CheckStateChanged += new System.EventHandler(this.tickToSendEmail_CheckStateChanged);
            // 
            // intervalLabel
            // 
            this.intervalLabel.AutoSize = true;
            this.intervalLabel.Location = new System.Drawing.Point(8, 8);
            this.intervalLabel.Name = "intervalLabel";
            this.intervalLabel.Size = new System.Drawing.Size(71, 13);
            this.intervalLabel.TabIndex = 15;
            this.intervalLabel.Text = "Interval (sec):";
            // 
            // intervalUpDown
            // 
            this.intervalUpDown.Location = new System.Drawing.Point(83, 6);
            this.intervalUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.intervalUpDown.Name = "intervalUpDown";
            this.intervalUpDown.Size = new System.Drawing.Size(54, 20);
            this.intervalUpDown.TabIndex = 16;
            this.intervalUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem1,
            this.helpToolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(786, 24);
            this.menuStrip1.TabIndex = 17;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem1
            // 
            this.fileToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem1});
            this.fileToolStripMenuItem1.Name = "fileToolStripMenuItem1";
            this.fileToolStripMenuItem1.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem1.Text = "File";
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.exitToolStripMenuItem1.Text = "Exit";
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem1});
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem1.Text = "Help";
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.aboutToolStripMenuItem1.Text = "About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "About";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MonitorStatusTTLabel,
            this.MonitorStatusTTText});
            this.statusStrip1.Location = new System.Drawing.Point(0, 464);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.statusStrip1.Size = new System.Drawing.Size(786, 22);
            this.statusStrip1.TabIndex = 18;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // monitorStatusToolTipLabel
            // 
            this.monitorStatusToolTipLabel.Name = "monitorStatusToolTipLabel";
            this.monitorStatusToolTipLabel.Size = new System.Drawing.Size(88, 17);
            this.monitorStatusToolTipLabel.Text = "Monitor Status:";
            // 
            // monitorStatusTEXT
            // 
            this.monitorStatusTEXT.Name = "monitorStatusTEXT";
            this.monitorStatusTEXT.Size = new System.Drawing.Size(0, 17);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // hostDataGrid
            // 
            this.hostDataGrid.AllowUserToAddRows = false;
            this.hostDataGrid.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.hostDataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.hostDataGrid.AutoGenerateColumns = false;
            this.hostDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.hostDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.hostStatusColumn,
            this.hostAddressColumn,
            this.responseTimeColumn,
            this.lastResponseColumn,
            this.alertEmailSentColumn});
            this.hostDataGrid.ContextMenuStrip = this.contextMenuStrip1;
            this.hostDataGrid.DataSource = this.bindingSource1;
            this.hostDataGrid.Location = new System.Drawing.Point(244, 28);
            this.hostDataGrid.MultiSelect = false;
            this.hostDataGrid.Name = "hostDataGrid";
            this.hostDataGrid.ReadOnly = true;
            this.hostDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.hostDataGrid.Size = new System.Drawing.Size(541, 268);
            this.hostDataGrid.TabIndex = 19;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(118, 26);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = global::PingNotify.Properties.Resources.TRASH_16_hot;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.deleteToolStripMenuItem.Text = "Remove";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.dataSet1;
            this.bindingSource1.DataMember = "hostinfo";
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.hostinfo});
            // 
            // hostinfo
            // 
            this.hostinfo.Columns.AddRange(new System.Data.DataColumn[] {
            this.statusColumn,
            this.addressColumn,
            this.ResponseColumn,
            this.lrcolumn,
            this.alertsentColumn,
            this.LastStateColumn});
            this.hostinfo.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "HostAddress"}, true)});
            this.hostinfo.PrimaryKey = new System.Data.DataColumn[] {
        this.addressColumn};
            this.hostinfo.TableName = "hostinfo";
            // 
            // statusColumn
            // 
            this.statusColumn.ColumnName = "Status";
            // 
            // addressColumn
            // 
            this.addressColumn.AllowDBNull = false;
            this.addressColumn.ColumnName = "HostAddress";
            // 
            // ResponseColumn
            // 
            this.ResponseColumn.ColumnName = "ResponseTime";
            // 
            // lrcolumn
            // 
            this.lrcolumn.ColumnName = "LastResponse";
            // 
            // alertsentColumn
            // 
            this.alertsentColumn.ColumnName = "AlertSent";
            // 
            // LastStateColumn
            // 
            this.LastStateColumn.Caption = "LastStateColumn";
            this.LastStateColumn.ColumnName = "LastStateColumn";
            // 
            // frontTabControl
            // 
            this.frontTabControl.Controls.Add(this.emailTab);
            this.frontTabControl.Controls.Add(this.pingTab);
            this.frontTabControl.Controls.Add(this.LogTab);
            this.frontTabControl.Location = new System.Drawing.Point(12, 107);
            this.frontTabControl.Name = "frontTabControl";
            this.frontTabControl.SelectedIndex = 0;
            this.frontTabControl.Size = new System.Drawing.Size(226, 317);
            this.frontTabControl.TabIndex = 21;
            // 
            // emailTab
            // 
            this.emailTab.Controls.Add(this.tickToSendEmail);
            this.emailTab.Controls.Add(this.toTextBox);
            this.emailTab.Controls.Add(this.fromTextBox);
            this.emailTab.Controls.Add(this.mailServerTextBox);
            this.emailTab.Controls.Add(this.toLabel);
            this.emailTab.Controls.Add(this.mailServerLabel);
            this.emailTab.Controls.Add(this.fromLabel);
            this.emailTab.Location = new System.Drawing.Point(4, 22);
            this.emailTab.Name = "emailTab";
            this.emailTab.Padding = new System.Windows.Forms.Padding(3);
            this.emailTab.Size = new System.Drawing.Size(218, 291);
            this.emailTab.TabIndex = 0;
            this.emailTab.Text = "Email";
            this.emailTab.UseVisualStyleBackColor = true;
            // 
            // pingTab
            // 
            this.pingTab.Controls.Add(this.intervalUpDown);
            this.pingTab.Controls.Add(this.intervalLabel);
            this.pingTab.Location = new System.Drawing.Point(4, 22);
            this.pingTab.Name = "pingTab";
            this.pingTab.Padding = new System.Windows.Forms.Padding(3);
            this.pingTab.Size = new System.Drawing.Size(218, 291);
            this.pingTab.TabIndex = 1;
            this.pingTab.Text = "Ping";
            this.pingTab.UseVisualStyleBackColor = true;
            // 
            // LogTab
            // 
            this.LogTab.Controls.Add(this.maxloglineslabel);
            this.LogTab.Controls.Add(this.maxloglinesUpDown);
            this.LogTab.Location = new System.Drawing.Point(4, 22);
            this.LogTab.Name = "LogTab";
            this.LogTab.Padding = new System.Windows.Forms.Padding(3);
            this.LogTab.Size = new System.Drawing.Size(218, 291);
            this.LogTab.TabIndex = 2;
            this.LogTab.Text = "Log";
            this.LogTab.UseVisualStyleBackColor = true;
            // 
            // maxloglineslabel
            // 
            this.maxloglineslabel.AutoSize = true;
            this.maxloglineslabel.Location = new System.Drawing.Point(6, 8);
            this.maxloglineslabel.Name = "maxloglineslabel";
            this.maxloglineslabel.Size = new System.Drawing.Size(79, 13);
            this.maxloglineslabel.TabIndex = 1;
            this.maxloglineslabel.Text = "Max Log Lines:";
            // 
            // maxloglinesUpDown
            // 
            this.maxloglinesUpDown.Location = new System.Drawing.Point(91, 6);
            this.maxloglinesUpDown.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
            this.maxloglinesUpDown.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.maxloglinesUpDown.Name = "maxloglinesUpDown";
            this.maxloglinesUpDown.Size = new System.Drawing.Size(106, 20);
            this.maxloglinesUpDown.TabIndex = 0;
            this.maxloglinesUpDown.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // Start
            // 
            this.Start.Location = new System.Drawing.Point(539, 430);
            this.Start.Name = "Start";
            this.Start.Size = new System.Drawing.Size(75, 23);
            this.Start.TabIndex = 22;
            this.Start.Text = "Start";
            this.Start.UseVisualStyleBackColor = true;
            this.Start.Click += new System.EventHandler(this.Start_Click);
            // 
            // Remove
            // 
            this.Remove.Location = new System.Drawing.Point(89, 55);
            this.Remove.Name = "Remove";
            this.Remove.Size = new System.Drawing.Size(75, 23);
            this.Remove.TabIndex = 23;
            this.Remove.Text = "Remove";
            this.Remove.UseVisualStyleBackColor = true;
            this.Remove.Click += new System.EventHandler(this.Remove_Click);
            // 
            // hostStatusColumn
            // 
            this.hostStatusColumn.DataPropertyName = "Status";
            this.hostStatusColumn.HeaderText = "Status";
            this.hostStatusColumn.Name = "hostStatusColumn";
            this.hostStatusColumn.ReadOnly = true;
            this.hostStatusColumn.Width = 50;
            // 
            // hostAddressColumn
            // 
            this.hostAddressColumn.DataPropertyName = "HostAddress";
            this.hostAddressColumn.HeaderText = "Host Address";
            this.hostAddressColumn.Name = "hostAddressColumn";
            this.hostAddressColumn.ReadOnly = true;
            this.hostAddressColumn.Width = 120;
            // 
            // responseTimeColumn
            // 
            this.responseTimeColumn.DataPropertyName = "ResponseTime";
            this.responseTimeColumn.HeaderText = "Response Time";
            this.responseTimeColumn.Name = "responseTimeColumn";
            this.responseTimeColumn.ReadOnly = true;
            this.responseTimeColumn.Width = 75;
            // 
            // lastResponseColumn
            // 
            this.lastResponseColumn.DataPropertyName = "LastResponse";
            this.lastResponseColumn.HeaderText = "Last Response";
            this.lastResponseColumn.Name = "lastResponseColumn";
            this.lastResponseColumn.ReadOnly = true;
            this.lastResponseColumn.Width = 150;
            // 
            // alertEmailSentColumn
            // 
            this.alertEmailSentColumn.DataPropertyName = "AlertSent";
            this.alertEmailSentColumn.HeaderText = "Alert Sent";
            this.alertEmailSentColumn.Name = "alertEmailSentColumn";
            this.alertEmailSentColumn.ReadOnly = true;
            // 
            // MonitorStatusTTLabel
            // 
            this.MonitorStatusTTLabel.Name = "MonitorStatusTTLabel";
            this.MonitorStatusTTLabel.Size = new System.Drawing.Size(88, 17);
            this.MonitorStatusTTLabel.Text = "Monitor Status:";
            // 
            // MonitorStatusTTText
            // 
            this.MonitorStatusTTText.Name = "MonitorStatusTTText";
            this.MonitorStatusTTText.Size = new System.Drawing.Size(0, 17);
            // 
            // PingNotify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(786, 486);
            this.Controls.Add(this.Remove);
            this.Controls.Add(this.Start);
            this.Controls.Add(this.frontTabControl);
            this.Controls.Add(this.hostDataGrid);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnClearLog);
            this.Controls.Add(this.hostStatusLogBox);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnWatch);
            this.Controls.Add(this.hostAddressLabel);
            this.Controls.Add(this.hostAddress);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "PingNotify";
            this.Text = "PingNotify";
            ((System.ComponentModel.ISupportInitialize)(this.intervalUpDown)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostDataGrid)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hostinfo)).EndInit();
            this.frontTabControl.ResumeLayout(false);
            this.emailTab.ResumeLayout(false);
            this.emailTab.PerformLayout();
            this.pingTab.ResumeLayout(false);
            this.pingTab.PerformLayout();
            this.LogTab.ResumeLayout(false);
            this.LogTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maxloglinesUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
