namespace Loader.Forms
{
    partial class frmSetup
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Loader.Components.CustomLabel lblName;
        private System.Windows.Forms.TextBox txtMachineName;
        private System.Windows.Forms.Button btnBrowseMachine;
        private System.Windows.Forms.Button btnAddMachine;
        private System.Windows.Forms.Button btnDeleteMachine;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabMachines;
        private System.Windows.Forms.Button btnReadMachinesXml;
        private System.Windows.Forms.TextBox txtMachinePath;
        private Loader.Components.CustomLabel lblPath;
        private System.Windows.Forms.Button btnUpdateMachine;
        private System.Windows.Forms.Button btnMoveDownMachine;
        private System.Windows.Forms.Button btnMoveUpMachine;
        private System.Windows.Forms.DataGridView dgvMachines;
        private System.Windows.Forms.TabPage tabApps;
        private System.Windows.Forms.DataGridView dgvApps;
        private System.Windows.Forms.Button btnMoveDownApp;
        private System.Windows.Forms.Button btnMoveUpApp;
        private System.Windows.Forms.TextBox txtAppPath;
        private Loader.Components.CustomLabel label12;
        private Loader.Components.CustomLabel label13;
        private System.Windows.Forms.Button btnDeleteApp;
        private System.Windows.Forms.TextBox txtAppName;
        private System.Windows.Forms.Button btnUpdateApp;
        private System.Windows.Forms.Button btnAddApp;
        private System.Windows.Forms.Button btnBrowseApp;
        private System.Windows.Forms.TabPage tabExtra;
        private Loader.Components.CustomLabel lblCode;
        private System.Windows.Forms.Label lblSecretCode;
        private System.Windows.Forms.Button btnCode;
        private System.Windows.Forms.NumericUpDown numTextB;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numTextG;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numTextR;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numBackgroundB;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numBackgroundG;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numBackgroundR;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkUseBackgroundImage;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.CheckBox chkDisplayOSK;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnBrowseOSK;
        private System.Windows.Forms.TextBox txtCustomOskPath;
        private System.Windows.Forms.CheckBox chkUseCustomOSK;
        private Loader.Components.CustomLabel customLabel1;
        private System.Windows.Forms.TextBox txtMachineLabel;
        private System.Windows.Forms.CheckBox chkUseLabels;
        private System.Windows.Forms.CheckBox chkSelvodexLayout;
        private System.Windows.Forms.Button btnSetDateTime;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetup));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.txtMachineName = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabMachines = new System.Windows.Forms.TabPage();
            this.chkUseLabels = new System.Windows.Forms.CheckBox();
            this.dgvMachines = new System.Windows.Forms.DataGridView();
            this.btnMoveDownMachine = new System.Windows.Forms.Button();
            this.btnMoveUpMachine = new System.Windows.Forms.Button();
            this.txtMachineLabel = new System.Windows.Forms.TextBox();
            this.txtMachinePath = new System.Windows.Forms.TextBox();
            this.customLabel1 = new Loader.Components.CustomLabel();
            this.lblPath = new Loader.Components.CustomLabel();
            this.lblName = new Loader.Components.CustomLabel();
            this.btnDeleteMachine = new System.Windows.Forms.Button();
            this.btnReadMachinesXml = new System.Windows.Forms.Button();
            this.btnUpdateMachine = new System.Windows.Forms.Button();
            this.btnAddMachine = new System.Windows.Forms.Button();
            this.btnBrowseMachine = new System.Windows.Forms.Button();
            this.tabApps = new System.Windows.Forms.TabPage();
            this.btnBrowseApp = new System.Windows.Forms.Button();
            this.dgvApps = new System.Windows.Forms.DataGridView();
            this.txtAppPath = new System.Windows.Forms.TextBox();
            this.txtAppName = new System.Windows.Forms.TextBox();
            this.btnMoveDownApp = new System.Windows.Forms.Button();
            this.btnMoveUpApp = new System.Windows.Forms.Button();
            this.btnDeleteApp = new System.Windows.Forms.Button();
            this.btnUpdateApp = new System.Windows.Forms.Button();
            this.btnAddApp = new System.Windows.Forms.Button();
            this.label12 = new Loader.Components.CustomLabel();
            this.label13 = new Loader.Components.CustomLabel();
            this.tabExtra = new System.Windows.Forms.TabPage();
            this.btnSetDateTime = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnBrowseOSK = new System.Windows.Forms.Button();
            this.txtCustomOskPath = new System.Windows.Forms.TextBox();
            this.lblSecretCode = new System.Windows.Forms.Label();
            this.lblCode = new Loader.Components.CustomLabel();
            this.chkUseCustomOSK = new System.Windows.Forms.CheckBox();
            this.chkDisplayOSK = new System.Windows.Forms.CheckBox();
            this.btnCode = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numTextR = new System.Windows.Forms.NumericUpDown();
            this.numBackgroundR = new System.Windows.Forms.NumericUpDown();
            this.numTextG = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkSelvodexLayout = new System.Windows.Forms.CheckBox();
            this.chkUseBackgroundImage = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numBackgroundB = new System.Windows.Forms.NumericUpDown();
            this.numTextB = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numBackgroundG = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabMachines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMachines)).BeginInit();
            this.tabApps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvApps)).BeginInit();
            this.tabExtra.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTextR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBackgroundR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTextG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBackgroundB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTextB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBackgroundG)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // txtMachineName
            // 
            this.txtMachineName.BackColor = System.Drawing.Color.MistyRose;
            this.txtMachineName.ForeColor = System.Drawing.Color.Maroon;
            this.txtMachineName.Location = new System.Drawing.Point(55, 206);
            this.txtMachineName.Name = "txtMachineName";
            this.txtMachineName.Size = new System.Drawing.Size(332, 20);
            this.txtMachineName.TabIndex = 3;
            this.txtMachineName.TextChanged += new System.EventHandler(this.txtMachineName_TextChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabMachines);
            this.tabControl1.Controls.Add(this.tabApps);
            this.tabControl1.Controls.Add(this.tabExtra);
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(483, 361);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.Click += new System.EventHandler(this.tabControl1_Click);
            // 
            // tabMachines
            // 
            this.tabMachines.Controls.Add(this.chkUseLabels);
            this.tabMachines.Controls.Add(this.dgvMachines);
            this.tabMachines.Controls.Add(this.btnMoveDownMachine);
            this.tabMachines.Controls.Add(this.btnMoveUpMachine);
            this.tabMachines.Controls.Add(this.txtMachineLabel);
            this.tabMachines.Controls.Add(this.txtMachinePath);
            this.tabMachines.Controls.Add(this.customLabel1);
            this.tabMachines.Controls.Add(this.lblPath);
            this.tabMachines.Controls.Add(this.lblName);
            this.tabMachines.Controls.Add(this.btnDeleteMachine);
            this.tabMachines.Controls.Add(this.txtMachineName);
            this.tabMachines.Controls.Add(this.btnReadMachinesXml);
            this.tabMachines.Controls.Add(this.btnUpdateMachine);
            this.tabMachines.Controls.Add(this.btnAddMachine);
            this.tabMachines.Controls.Add(this.btnBrowseMachine);
            this.tabMachines.Location = new System.Drawing.Point(4, 22);
            this.tabMachines.Name = "tabMachines";
            this.tabMachines.Padding = new System.Windows.Forms.Padding(3);
            this.tabMachines.Size = new System.Drawing.Size(475, 335);
            this.tabMachines.TabIndex = 0;
            this.tabMachines.Text = "Machines";
            this.tabMachines.UseVisualStyleBackColor = true;
            // 
            // chkUseLabels
            // 
            this.chkUseLabels.AutoSize = true;
            this.chkUseLabels.Location = new System.Drawing.Point(218, 261);
            this.chkUseLabels.Name = "chkUseLabels";
            this.chkUseLabels.Size = new System.Drawing.Size(111, 17);
            this.chkUseLabels.TabIndex = 9;
            this.chkUseLabels.Text = "Enable categories";
            this.chkUseLabels.UseVisualStyleBackColor = true;
            this.chkUseLabels.CheckedChanged += new System.EventHandler(this.chkUseLabels_CheckedChanged);
            // 
            // dgvMachines
            // 
            this.dgvMachines.AllowUserToAddRows = false;
            this.dgvMachines.AllowUserToDeleteRows = false;
            this.dgvMachines.AllowUserToResizeRows = false;
            this.dgvMachines.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMachines.Location = new System.Drawing.Point(7, 6);
            this.dgvMachines.MultiSelect = false;
            this.dgvMachines.Name = "dgvMachines";
            this.dgvMachines.RowHeadersVisible = false;
            this.dgvMachines.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMachines.Size = new System.Drawing.Size(423, 188);
            this.dgvMachines.TabIndex = 8;
            this.dgvMachines.CurrentCellChanged += new System.EventHandler(this.dgvMachines_CurrentCellChanged);
            this.dgvMachines.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMachines_CellContentClick);
            // 
            // btnMoveDownMachine
            // 
            this.btnMoveDownMachine.Image = global::Loader.Properties.Resources.down_16x16;
            this.btnMoveDownMachine.Location = new System.Drawing.Point(436, 44);
            this.btnMoveDownMachine.Name = "btnMoveDownMachine";
            this.btnMoveDownMachine.Size = new System.Drawing.Size(32, 32);
            this.btnMoveDownMachine.TabIndex = 7;
            this.btnMoveDownMachine.UseVisualStyleBackColor = true;
            this.btnMoveDownMachine.Click += new System.EventHandler(this.btnMoveDownMachine_Click);
            // 
            // btnMoveUpMachine
            // 
            this.btnMoveUpMachine.Image = global::Loader.Properties.Resources.up_16x16;
            this.btnMoveUpMachine.Location = new System.Drawing.Point(436, 6);
            this.btnMoveUpMachine.Name = "btnMoveUpMachine";
            this.btnMoveUpMachine.Size = new System.Drawing.Size(32, 32);
            this.btnMoveUpMachine.TabIndex = 6;
            this.btnMoveUpMachine.UseVisualStyleBackColor = true;
            this.btnMoveUpMachine.Click += new System.EventHandler(this.btnMoveUpMachine_Click);
            // 
            // txtMachineLabel
            // 
            this.txtMachineLabel.Enabled = false;
            this.txtMachineLabel.Location = new System.Drawing.Point(56, 258);
            this.txtMachineLabel.Name = "txtMachineLabel";
            this.txtMachineLabel.Size = new System.Drawing.Size(143, 20);
            this.txtMachineLabel.TabIndex = 5;
            // 
            // txtMachinePath
            // 
            this.txtMachinePath.Location = new System.Drawing.Point(55, 232);
            this.txtMachinePath.Name = "txtMachinePath";
            this.txtMachinePath.Size = new System.Drawing.Size(332, 20);
            this.txtMachinePath.TabIndex = 5;
            // 
            // customLabel1
            // 
            this.customLabel1.Location = new System.Drawing.Point(8, 262);
            this.customLabel1.Name = "customLabel1";
            this.customLabel1.ResourceName = null;
            this.customLabel1.Size = new System.Drawing.Size(42, 13);
            this.customLabel1.TabIndex = 4;
            this.customLabel1.Text = "Label:";
            // 
            // lblPath
            // 
            this.lblPath.Location = new System.Drawing.Point(8, 236);
            this.lblPath.Name = "lblPath";
            this.lblPath.ResourceName = null;
            this.lblPath.Size = new System.Drawing.Size(42, 13);
            this.lblPath.TabIndex = 4;
            this.lblPath.Text = "Pad:";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(6, 210);
            this.lblName.Name = "lblName";
            this.lblName.ResourceName = null;
            this.lblName.Size = new System.Drawing.Size(44, 13);
            this.lblName.TabIndex = 4;
            this.lblName.Text = "Naam:";
            // 
            // btnDeleteMachine
            // 
            this.btnDeleteMachine.Image = global::Loader.Properties.Resources.delete_16x16;
            this.btnDeleteMachine.Location = new System.Drawing.Point(436, 162);
            this.btnDeleteMachine.Name = "btnDeleteMachine";
            this.btnDeleteMachine.Size = new System.Drawing.Size(32, 32);
            this.btnDeleteMachine.TabIndex = 1;
            this.btnDeleteMachine.UseVisualStyleBackColor = true;
            this.btnDeleteMachine.Click += new System.EventHandler(this.btnDeleteMachine_Click);
            // 
            // btnReadMachinesXml
            // 
            this.btnReadMachinesXml.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReadMachinesXml.AutoEllipsis = true;
            this.btnReadMachinesXml.Location = new System.Drawing.Point(56, 303);
            this.btnReadMachinesXml.Name = "btnReadMachinesXml";
            this.btnReadMachinesXml.Size = new System.Drawing.Size(143, 21);
            this.btnReadMachinesXml.TabIndex = 1;
            this.btnReadMachinesXml.Text = "machines.xml inlezen...";
            this.btnReadMachinesXml.UseVisualStyleBackColor = true;
            this.btnReadMachinesXml.Click += new System.EventHandler(this.btnReadMachinesXml_Click);
            // 
            // btnUpdateMachine
            // 
            this.btnUpdateMachine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdateMachine.AutoEllipsis = true;
            this.btnUpdateMachine.Image = global::Loader.Properties.Resources.save_16x16;
            this.btnUpdateMachine.Location = new System.Drawing.Point(436, 297);
            this.btnUpdateMachine.Name = "btnUpdateMachine";
            this.btnUpdateMachine.Size = new System.Drawing.Size(32, 32);
            this.btnUpdateMachine.TabIndex = 1;
            this.btnUpdateMachine.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateMachine.UseVisualStyleBackColor = true;
            this.btnUpdateMachine.Click += new System.EventHandler(this.btnUpdateMachine_Click);
            // 
            // btnAddMachine
            // 
            this.btnAddMachine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddMachine.AutoEllipsis = true;
            this.btnAddMachine.Image = global::Loader.Properties.Resources.plus_16x16;
            this.btnAddMachine.Location = new System.Drawing.Point(398, 297);
            this.btnAddMachine.Name = "btnAddMachine";
            this.btnAddMachine.Size = new System.Drawing.Size(32, 32);
            this.btnAddMachine.TabIndex = 1;
            this.btnAddMachine.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddMachine.UseVisualStyleBackColor = true;
            this.btnAddMachine.Click += new System.EventHandler(this.btnAddMachine_Click);
            // 
            // btnBrowseMachine
            // 
            this.btnBrowseMachine.Location = new System.Drawing.Point(398, 231);
            this.btnBrowseMachine.Name = "btnBrowseMachine";
            this.btnBrowseMachine.Size = new System.Drawing.Size(32, 23);
            this.btnBrowseMachine.TabIndex = 2;
            this.btnBrowseMachine.Text = "...";
            this.btnBrowseMachine.UseVisualStyleBackColor = true;
            this.btnBrowseMachine.Click += new System.EventHandler(this.btnBrowseMachine_Click);
            // 
            // tabApps
            // 
            this.tabApps.Controls.Add(this.btnBrowseApp);
            this.tabApps.Controls.Add(this.dgvApps);
            this.tabApps.Controls.Add(this.txtAppPath);
            this.tabApps.Controls.Add(this.txtAppName);
            this.tabApps.Controls.Add(this.btnMoveDownApp);
            this.tabApps.Controls.Add(this.btnMoveUpApp);
            this.tabApps.Controls.Add(this.btnDeleteApp);
            this.tabApps.Controls.Add(this.btnUpdateApp);
            this.tabApps.Controls.Add(this.btnAddApp);
            this.tabApps.Controls.Add(this.label12);
            this.tabApps.Controls.Add(this.label13);
            this.tabApps.Location = new System.Drawing.Point(4, 22);
            this.tabApps.Name = "tabApps";
            this.tabApps.Padding = new System.Windows.Forms.Padding(3);
            this.tabApps.Size = new System.Drawing.Size(475, 335);
            this.tabApps.TabIndex = 2;
            this.tabApps.Text = "Applicaties";
            this.tabApps.UseVisualStyleBackColor = true;
            // 
            // btnBrowseApp
            // 
            this.btnBrowseApp.Location = new System.Drawing.Point(398, 231);
            this.btnBrowseApp.Name = "btnBrowseApp";
            this.btnBrowseApp.Size = new System.Drawing.Size(32, 23);
            this.btnBrowseApp.TabIndex = 19;
            this.btnBrowseApp.Text = "...";
            this.btnBrowseApp.UseVisualStyleBackColor = true;
            this.btnBrowseApp.Click += new System.EventHandler(this.btnBrowseApp_Click);
            // 
            // dgvApps
            // 
            this.dgvApps.AllowUserToAddRows = false;
            this.dgvApps.AllowUserToDeleteRows = false;
            this.dgvApps.AllowUserToResizeRows = false;
            this.dgvApps.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvApps.Location = new System.Drawing.Point(7, 6);
            this.dgvApps.MultiSelect = false;
            this.dgvApps.Name = "dgvApps";
            this.dgvApps.RowHeadersVisible = false;
            this.dgvApps.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvApps.Size = new System.Drawing.Size(423, 188);
            this.dgvApps.TabIndex = 18;
            this.dgvApps.CurrentCellChanged += new System.EventHandler(this.dgvApps_CurrentCellChanged);
            this.dgvApps.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvApps_CellContentClick);
            // 
            // txtAppPath
            // 
            this.txtAppPath.Location = new System.Drawing.Point(55, 232);
            this.txtAppPath.Name = "txtAppPath";
            this.txtAppPath.Size = new System.Drawing.Size(332, 20);
            this.txtAppPath.TabIndex = 15;
            // 
            // txtAppName
            // 
            this.txtAppName.BackColor = System.Drawing.Color.MistyRose;
            this.txtAppName.ForeColor = System.Drawing.Color.Maroon;
            this.txtAppName.Location = new System.Drawing.Point(55, 206);
            this.txtAppName.Name = "txtAppName";
            this.txtAppName.Size = new System.Drawing.Size(332, 20);
            this.txtAppName.TabIndex = 12;
            this.txtAppName.TextChanged += new System.EventHandler(this.txtAppName_TextChanged);
            // 
            // btnMoveDownApp
            // 
            this.btnMoveDownApp.Image = global::Loader.Properties.Resources.down_16x16;
            this.btnMoveDownApp.Location = new System.Drawing.Point(436, 44);
            this.btnMoveDownApp.Name = "btnMoveDownApp";
            this.btnMoveDownApp.Size = new System.Drawing.Size(32, 32);
            this.btnMoveDownApp.TabIndex = 17;
            this.btnMoveDownApp.UseVisualStyleBackColor = true;
            this.btnMoveDownApp.Click += new System.EventHandler(this.btnMoveDownApp_Click);
            // 
            // btnMoveUpApp
            // 
            this.btnMoveUpApp.Image = global::Loader.Properties.Resources.up_16x16;
            this.btnMoveUpApp.Location = new System.Drawing.Point(436, 6);
            this.btnMoveUpApp.Name = "btnMoveUpApp";
            this.btnMoveUpApp.Size = new System.Drawing.Size(32, 32);
            this.btnMoveUpApp.TabIndex = 16;
            this.btnMoveUpApp.UseVisualStyleBackColor = true;
            this.btnMoveUpApp.Click += new System.EventHandler(this.btnMoveUpApp_Click);
            // 
            // btnDeleteApp
            // 
            this.btnDeleteApp.Image = global::Loader.Properties.Resources.delete_16x16;
            this.btnDeleteApp.Location = new System.Drawing.Point(436, 162);
            this.btnDeleteApp.Name = "btnDeleteApp";
            this.btnDeleteApp.Size = new System.Drawing.Size(32, 32);
            this.btnDeleteApp.TabIndex = 9;
            this.btnDeleteApp.UseVisualStyleBackColor = true;
            this.btnDeleteApp.Click += new System.EventHandler(this.btnDeleteApp_Click);
            // 
            // btnUpdateApp
            // 
            this.btnUpdateApp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdateApp.Image = global::Loader.Properties.Resources.save_16x16;
            this.btnUpdateApp.Location = new System.Drawing.Point(436, 297);
            this.btnUpdateApp.Name = "btnUpdateApp";
            this.btnUpdateApp.Size = new System.Drawing.Size(32, 32);
            this.btnUpdateApp.TabIndex = 10;
            this.btnUpdateApp.UseVisualStyleBackColor = true;
            this.btnUpdateApp.Click += new System.EventHandler(this.btnUpdateApp_Click);
            // 
            // btnAddApp
            // 
            this.btnAddApp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddApp.Image = global::Loader.Properties.Resources.plus_16x16;
            this.btnAddApp.Location = new System.Drawing.Point(398, 297);
            this.btnAddApp.Name = "btnAddApp";
            this.btnAddApp.Size = new System.Drawing.Size(32, 32);
            this.btnAddApp.TabIndex = 11;
            this.btnAddApp.UseVisualStyleBackColor = true;
            this.btnAddApp.Click += new System.EventHandler(this.btnAddApp_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 236);
            this.label12.Name = "label12";
            this.label12.ResourceName = "lblPath";
            this.label12.Size = new System.Drawing.Size(29, 13);
            this.label12.TabIndex = 14;
            this.label12.Text = "Pad:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 210);
            this.label13.Name = "label13";
            this.label13.ResourceName = "lblName";
            this.label13.Size = new System.Drawing.Size(38, 13);
            this.label13.TabIndex = 13;
            this.label13.Text = "Naam:";
            // 
            // tabExtra
            // 
            this.tabExtra.Controls.Add(this.btnSetDateTime);
            this.tabExtra.Controls.Add(this.groupBox2);
            this.tabExtra.Controls.Add(this.groupBox1);
            this.tabExtra.Location = new System.Drawing.Point(4, 22);
            this.tabExtra.Name = "tabExtra";
            this.tabExtra.Padding = new System.Windows.Forms.Padding(3);
            this.tabExtra.Size = new System.Drawing.Size(475, 335);
            this.tabExtra.TabIndex = 3;
            this.tabExtra.Text = "Extra";
            this.tabExtra.UseVisualStyleBackColor = true;
            // 
            // btnSetDateTime
            // 
            this.btnSetDateTime.Location = new System.Drawing.Point(21, 24);
            this.btnSetDateTime.Name = "btnSetDateTime";
            this.btnSetDateTime.Size = new System.Drawing.Size(101, 23);
            this.btnSetDateTime.TabIndex = 14;
            this.btnSetDateTime.Text = "Set Date/Time";
            this.btnSetDateTime.UseVisualStyleBackColor = true;
            this.btnSetDateTime.Click += new System.EventHandler(this.btnSetDateTime_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnBrowseOSK);
            this.groupBox2.Controls.Add(this.txtCustomOskPath);
            this.groupBox2.Controls.Add(this.lblSecretCode);
            this.groupBox2.Controls.Add(this.lblCode);
            this.groupBox2.Controls.Add(this.chkUseCustomOSK);
            this.groupBox2.Controls.Add(this.chkDisplayOSK);
            this.groupBox2.Controls.Add(this.btnCode);
            this.groupBox2.Location = new System.Drawing.Point(6, 69);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(463, 108);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Toegang met geheime code";
            // 
            // btnBrowseOSK
            // 
            this.btnBrowseOSK.Enabled = false;
            this.btnBrowseOSK.Location = new System.Drawing.Point(425, 73);
            this.btnBrowseOSK.Name = "btnBrowseOSK";
            this.btnBrowseOSK.Size = new System.Drawing.Size(32, 23);
            this.btnBrowseOSK.TabIndex = 13;
            this.btnBrowseOSK.Text = "...";
            this.btnBrowseOSK.UseVisualStyleBackColor = true;
            this.btnBrowseOSK.Click += new System.EventHandler(this.btnBrowseOSK_Click);
            // 
            // txtCustomOskPath
            // 
            this.txtCustomOskPath.Enabled = false;
            this.txtCustomOskPath.Location = new System.Drawing.Point(197, 75);
            this.txtCustomOskPath.Name = "txtCustomOskPath";
            this.txtCustomOskPath.ReadOnly = true;
            this.txtCustomOskPath.Size = new System.Drawing.Size(222, 20);
            this.txtCustomOskPath.TabIndex = 12;
            // 
            // lblSecretCode
            // 
            this.lblSecretCode.Location = new System.Drawing.Point(13, 26);
            this.lblSecretCode.Name = "lblSecretCode";
            this.lblSecretCode.Size = new System.Drawing.Size(150, 18);
            this.lblSecretCode.TabIndex = 0;
            this.lblSecretCode.Text = "De code voor dit uur is:";
            this.lblSecretCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCode
            // 
            this.lblCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCode.Location = new System.Drawing.Point(170, 26);
            this.lblCode.Name = "lblCode";
            this.lblCode.ResourceName = null;
            this.lblCode.Size = new System.Drawing.Size(100, 18);
            this.lblCode.TabIndex = 1;
            this.lblCode.Text = "0";
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkUseCustomOSK
            // 
            this.chkUseCustomOSK.AutoSize = true;
            this.chkUseCustomOSK.Location = new System.Drawing.Point(15, 77);
            this.chkUseCustomOSK.Name = "chkUseCustomOSK";
            this.chkUseCustomOSK.Size = new System.Drawing.Size(175, 17);
            this.chkUseCustomOSK.TabIndex = 11;
            this.chkUseCustomOSK.Text = "Gebruik aangepast toetsenbord";
            this.chkUseCustomOSK.UseVisualStyleBackColor = true;
            this.chkUseCustomOSK.CheckedChanged += new System.EventHandler(this.chkUseCustomOSK_CheckedChanged);
            // 
            // chkDisplayOSK
            // 
            this.chkDisplayOSK.AutoSize = true;
            this.chkDisplayOSK.Checked = true;
            this.chkDisplayOSK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDisplayOSK.Location = new System.Drawing.Point(15, 53);
            this.chkDisplayOSK.Name = "chkDisplayOSK";
            this.chkDisplayOSK.Size = new System.Drawing.Size(110, 17);
            this.chkDisplayOSK.TabIndex = 11;
            this.chkDisplayOSK.Text = "Toon toetsenbord";
            this.chkDisplayOSK.UseVisualStyleBackColor = true;
            this.chkDisplayOSK.CheckedChanged += new System.EventHandler(this.chkDisplayOSK_CheckedChanged);
            // 
            // btnCode
            // 
            this.btnCode.Image = global::Loader.Properties.Resources.refresh_16x16;
            this.btnCode.Location = new System.Drawing.Point(275, 19);
            this.btnCode.Name = "btnCode";
            this.btnCode.Size = new System.Drawing.Size(32, 32);
            this.btnCode.TabIndex = 3;
            this.btnCode.UseVisualStyleBackColor = true;
            this.btnCode.Click += new System.EventHandler(this.btnCode_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.numTextR);
            this.groupBox1.Controls.Add(this.numBackgroundR);
            this.groupBox1.Controls.Add(this.numTextG);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.chkSelvodexLayout);
            this.groupBox1.Controls.Add(this.chkUseBackgroundImage);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.numBackgroundB);
            this.groupBox1.Controls.Add(this.numTextB);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.numBackgroundG);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Location = new System.Drawing.Point(6, 183);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(463, 132);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Aangepaste kleuren";
            // 
            // numTextR
            // 
            this.numTextR.Location = new System.Drawing.Point(149, 23);
            this.numTextR.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numTextR.Name = "numTextR";
            this.numTextR.Size = new System.Drawing.Size(52, 20);
            this.numTextR.TabIndex = 5;
            this.numTextR.Value = new decimal(new int[] { 255, 0, 0, 0 });
            this.numTextR.ValueChanged += new System.EventHandler(this.numTextR_ValueChanged);
            // 
            // numBackgroundR
            // 
            this.numBackgroundR.Location = new System.Drawing.Point(149, 49);
            this.numBackgroundR.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numBackgroundR.Name = "numBackgroundR";
            this.numBackgroundR.Size = new System.Drawing.Size(52, 20);
            this.numBackgroundR.TabIndex = 8;
            this.numBackgroundR.Value = new decimal(new int[] { 255, 0, 0, 0 });
            this.numBackgroundR.ValueChanged += new System.EventHandler(this.numBackgroundR_ValueChanged);
            // 
            // numTextG
            // 
            this.numTextG.Location = new System.Drawing.Point(227, 23);
            this.numTextG.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numTextG.Name = "numTextG";
            this.numTextG.Size = new System.Drawing.Size(52, 20);
            this.numTextG.TabIndex = 6;
            this.numTextG.Value = new decimal(new int[] { 255, 0, 0, 0 });
            this.numTextG.ValueChanged += new System.EventHandler(this.numTextG_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            this.label1.Location = new System.Drawing.Point(13, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 18);
            this.label1.TabIndex = 6;
            this.label1.Text = "Tekstkleur:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(133, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 20);
            this.label2.TabIndex = 6;
            this.label2.Text = "R";
            // 
            // chkSelvodexLayout
            // 
            this.chkSelvodexLayout.AutoSize = true;
            this.chkSelvodexLayout.Location = new System.Drawing.Point(15, 103);
            this.chkSelvodexLayout.Name = "chkSelvodexLayout";
            this.chkSelvodexLayout.Size = new System.Drawing.Size(90, 17);
            this.chkSelvodexLayout.TabIndex = 11;
            this.chkSelvodexLayout.Text = "Selvodex layout";
            this.chkSelvodexLayout.UseVisualStyleBackColor = true;
            this.chkSelvodexLayout.CheckedChanged += new System.EventHandler(this.chkSelvodexLayout_CheckedChanged);
            // 
            // chkUseBackgroundImage
            // 
            this.chkUseBackgroundImage.AutoSize = true;
            this.chkUseBackgroundImage.Location = new System.Drawing.Point(15, 80);
            this.chkUseBackgroundImage.Name = "chkUseBackgroundImage";
            this.chkUseBackgroundImage.Size = new System.Drawing.Size(107, 17);
            this.chkUseBackgroundImage.TabIndex = 11;
            this.chkUseBackgroundImage.Text = "Achtergrond logo";
            this.chkUseBackgroundImage.UseVisualStyleBackColor = true;
            this.chkUseBackgroundImage.CheckedChanged += new System.EventHandler(this.chkUseBackgroundImage_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoEllipsis = true;
            this.label5.Location = new System.Drawing.Point(13, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(109, 18);
            this.label5.TabIndex = 6;
            this.label5.Text = "Achtergrondkleur:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // numBackgroundB
            // 
            this.numBackgroundB.Location = new System.Drawing.Point(303, 49);
            this.numBackgroundB.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numBackgroundB.Name = "numBackgroundB";
            this.numBackgroundB.Size = new System.Drawing.Size(52, 20);
            this.numBackgroundB.TabIndex = 10;
            this.numBackgroundB.Value = new decimal(new int[] { 255, 0, 0, 0 });
            this.numBackgroundB.ValueChanged += new System.EventHandler(this.numBackgroundB_ValueChanged);
            // 
            // numTextB
            // 
            this.numTextB.Location = new System.Drawing.Point(303, 23);
            this.numTextB.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numTextB.Name = "numTextB";
            this.numTextB.Size = new System.Drawing.Size(52, 20);
            this.numTextB.TabIndex = 7;
            this.numTextB.Value = new decimal(new int[] { 255, 0, 0, 0 });
            this.numTextB.ValueChanged += new System.EventHandler(this.numTextB_ValueChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(133, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(20, 20);
            this.label6.TabIndex = 6;
            this.label6.Text = "R";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(287, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(20, 20);
            this.label8.TabIndex = 6;
            this.label8.Text = "B";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(287, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "B";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(211, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 20);
            this.label3.TabIndex = 6;
            this.label3.Text = "G";
            // 
            // numBackgroundG
            // 
            this.numBackgroundG.Location = new System.Drawing.Point(227, 49);
            this.numBackgroundG.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numBackgroundG.Name = "numBackgroundG";
            this.numBackgroundG.Size = new System.Drawing.Size(52, 20);
            this.numBackgroundG.TabIndex = 9;
            this.numBackgroundG.Value = new decimal(new int[] { 255, 0, 0, 0 });
            this.numBackgroundG.ValueChanged += new System.EventHandler(this.numBackgroundG_ValueChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(211, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 20);
            this.label7.TabIndex = 6;
            this.label7.Text = "G";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.AutoSize = true;
            this.btnSave.Image = global::Loader.Properties.Resources.save_16x16;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(348, 374);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(127, 32);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Wijzigingen opslaan";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 417);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuratie";
            this.Load += new System.EventHandler(this.frmSetup_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSetup_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSetup_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSetup_KeyDown);
            this.tabControl1.ResumeLayout(false);
            this.tabMachines.ResumeLayout(false);
            this.tabMachines.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMachines)).EndInit();
            this.tabApps.ResumeLayout(false);
            this.tabApps.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvApps)).EndInit();
            this.tabExtra.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTextR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBackgroundR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTextG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBackgroundB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTextB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBackgroundG)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
