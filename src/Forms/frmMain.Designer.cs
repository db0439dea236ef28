namespace Loader.Forms {
    partial class frmMain {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if( disposing && components != null ) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.pnlDisclaimer = new System.Windows.Forms.Panel();
            this.pctLanguage = new System.Windows.Forms.PictureBox();
            this.btnAgreed = new System.Windows.Forms.Button();
            this.lblDisclaimerTitle = new System.Windows.Forms.Label();
            this.pctWarning = new System.Windows.Forms.PictureBox();
            this.lblDisclaimer = new System.Windows.Forms.Label();
            this.tmrDisclaimerTimeout = new System.Windows.Forms.Timer(this.components);
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lblTeamviewerID = new System.Windows.Forms.Label();
            this.pnlCategory = new System.Windows.Forms.Panel();
            this.lblCategory = new System.Windows.Forms.Label();
            this.cmbLabels = new System.Windows.Forms.ComboBox();
            this.lblWaitMessage = new System.Windows.Forms.Label();
            this.lblFullMachineName = new System.Windows.Forms.Label();
            this.lstMachines = new System.Windows.Forms.ListBox();
            this.lblHiddenTarget = new System.Windows.Forms.Label();
            this.btnObroRix = new System.Windows.Forms.Button();
            this.btnApplication5 = new System.Windows.Forms.Button();
            this.btnApplication4 = new System.Windows.Forms.Button();
            this.btnApplication3 = new System.Windows.Forms.Button();
            this.btnApplication2 = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnApplication1 = new System.Windows.Forms.Button();
            this.btnMessage = new System.Windows.Forms.Button();
            this.btnShutdown = new System.Windows.Forms.Button();
            this.tmrUpdateManager = new System.Windows.Forms.Timer(this.components);
            this.pnlDisclaimer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctLanguage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctWarning)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnlCategory.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDisclaimer
            // 
            this.pnlDisclaimer.BackColor = System.Drawing.Color.Black;
            this.pnlDisclaimer.Controls.Add(this.pctLanguage);
            this.pnlDisclaimer.Controls.Add(this.btnAgreed);
            this.pnlDisclaimer.Controls.Add(this.lblDisclaimerTitle);
            this.pnlDisclaimer.Controls.Add(this.pctWarning);
            this.pnlDisclaimer.Controls.Add(this.lblDisclaimer);
            this.pnlDisclaimer.Location = new System.Drawing.Point(0, 0);
            this.pnlDisclaimer.Name = "pnlDisclaimer";
            this.pnlDisclaimer.Size = new System.Drawing.Size(800, 225);
            this.pnlDisclaimer.TabIndex = 0;
            // 
            // pctLanguage
            // 
            this.pctLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pctLanguage.BackColor = System.Drawing.Color.White;
            this.pctLanguage.Location = new System.Drawing.Point(15, 162);
            this.pctLanguage.Name = "pctLanguage";
            this.pctLanguage.Size = new System.Drawing.Size(74, 50);
            this.pctLanguage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pctLanguage.TabIndex = 42;
            this.pctLanguage.TabStop = false;
            this.pctLanguage.Click += new System.EventHandler(this.pctLanguage_Click);
            // 
            // btnAgreed
            // 
            this.btnAgreed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgreed.BackColor = System.Drawing.Color.DimGray;
            this.btnAgreed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAgreed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAgreed.ForeColor = System.Drawing.Color.Orange;
            this.btnAgreed.Location = new System.Drawing.Point(268, 160);
            this.btnAgreed.Name = "btnAgreed";
            this.btnAgreed.Size = new System.Drawing.Size(264, 54);
            this.btnAgreed.TabIndex = 7;
            this.btnAgreed.Text = "IK GA AKKOORD";
            this.btnAgreed.UseVisualStyleBackColor = false;
            this.btnAgreed.Visible = false;
            this.btnAgreed.Click += new System.EventHandler(this.btnAgreed_Click);
            // 
            // lblDisclaimerTitle
            // 
            this.lblDisclaimerTitle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblDisclaimerTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblDisclaimerTitle.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDisclaimerTitle.ForeColor = System.Drawing.Color.White;
            this.lblDisclaimerTitle.Location = new System.Drawing.Point(361, 12);
            this.lblDisclaimerTitle.Name = "lblDisclaimerTitle";
            this.lblDisclaimerTitle.Size = new System.Drawing.Size(171, 48);
            this.lblDisclaimerTitle.TabIndex = 5;
            this.lblDisclaimerTitle.Text = "LET OP!";
            this.lblDisclaimerTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pctWarning
            // 
            this.pctWarning.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pctWarning.BackColor = System.Drawing.Color.Transparent;
            this.pctWarning.Image = global::Loader.Properties.Resources.Warning;
            this.pctWarning.Location = new System.Drawing.Point(307, 12);
            this.pctWarning.Name = "pctWarning";
            this.pctWarning.Size = new System.Drawing.Size(48, 48);
            this.pctWarning.TabIndex = 0;
            this.pctWarning.TabStop = false;
            // 
            // lblDisclaimer
            // 
            this.lblDisclaimer.BackColor = System.Drawing.Color.Transparent;
            this.lblDisclaimer.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDisclaimer.ForeColor = System.Drawing.Color.White;
            this.lblDisclaimer.Location = new System.Drawing.Point(81, 82);
            this.lblDisclaimer.Name = "lblDisclaimer";
            this.lblDisclaimer.Size = new System.Drawing.Size(638, 49);
            this.lblDisclaimer.TabIndex = 6;
            this.lblDisclaimer.Text = "disclaimer ...";
            this.lblDisclaimer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tmrDisclaimerTimeout
            // 
            this.tmrDisclaimerTimeout.Tick += new System.EventHandler(this.tmrDisclaimerTimeout_Tick);
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.Black;
            this.pnlMain.Controls.Add(this.lblTeamviewerID);
            this.pnlMain.Controls.Add(this.pnlCategory);
            this.pnlMain.Controls.Add(this.lblWaitMessage);
            this.pnlMain.Controls.Add(this.lblFullMachineName);
            this.pnlMain.Controls.Add(this.lstMachines);
            this.pnlMain.Controls.Add(this.lblHiddenTarget);
            this.pnlMain.Controls.Add(this.btnObroRix);
            this.pnlMain.Controls.Add(this.btnApplication5);
            this.pnlMain.Controls.Add(this.btnApplication4);
            this.pnlMain.Controls.Add(this.btnApplication3);
            this.pnlMain.Controls.Add(this.btnApplication2);
            this.pnlMain.Controls.Add(this.btnDown);
            this.pnlMain.Controls.Add(this.btnUp);
            this.pnlMain.Controls.Add(this.btnApplication1);
            this.pnlMain.Controls.Add(this.btnMessage);
            this.pnlMain.Controls.Add(this.btnShutdown);
            this.pnlMain.Location = new System.Drawing.Point(0, 253);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(800, 600);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Visible = false;
            // 
            // lblTeamviewerID
            // 
            this.lblTeamviewerID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTeamviewerID.BackColor = System.Drawing.Color.Transparent;
            this.lblTeamviewerID.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTeamviewerID.ForeColor = System.Drawing.Color.White;
            this.lblTeamviewerID.Location = new System.Drawing.Point(648, 0);
            this.lblTeamviewerID.Name = "lblTeamviewerID";
            this.lblTeamviewerID.Size = new System.Drawing.Size(152, 15);
            this.lblTeamviewerID.TabIndex = 84;
            this.lblTeamviewerID.Text = "Support ID: 000 000 000";
            this.lblTeamviewerID.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pnlCategory
            // 
            this.pnlCategory.BackColor = System.Drawing.Color.Transparent;
            this.pnlCategory.Controls.Add(this.lblCategory);
            this.pnlCategory.Controls.Add(this.cmbLabels);
            this.pnlCategory.Location = new System.Drawing.Point(12, 84);
            this.pnlCategory.Name = "pnlCategory";
            this.pnlCategory.Size = new System.Drawing.Size(330, 52);
            this.pnlCategory.TabIndex = 83;
            // 
            // lblCategory
            // 
            this.lblCategory.BackColor = System.Drawing.Color.Transparent;
            this.lblCategory.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategory.ForeColor = System.Drawing.Color.White;
            this.lblCategory.Location = new System.Drawing.Point(3, 9);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(113, 34);
            this.lblCategory.TabIndex = 80;
            this.lblCategory.Text = "Catégorie:";
            this.lblCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbLabels
            // 
            this.cmbLabels.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLabels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLabels.Font = new System.Drawing.Font("Monospac821 BT", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbLabels.FormattingEnabled = true;
            this.cmbLabels.Items.AddRange(new object[] {
            "-",
            "Anna",
            "Bert",
            "Cees"});
            this.cmbLabels.Location = new System.Drawing.Point(122, 10);
            this.cmbLabels.Name = "cmbLabels";
            this.cmbLabels.Size = new System.Drawing.Size(189, 33);
            this.cmbLabels.TabIndex = 82;
            this.cmbLabels.SelectedIndexChanged += new System.EventHandler(this.cmbLabels_SelectedIndexChanged);
            // 
            // lblWaitMessage
            // 
            this.lblWaitMessage.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblWaitMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblWaitMessage.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWaitMessage.ForeColor = System.Drawing.Color.White;
            this.lblWaitMessage.Location = new System.Drawing.Point(100, 30);
            this.lblWaitMessage.Name = "lblWaitMessage";
            this.lblWaitMessage.Size = new System.Drawing.Size(600, 18);
            this.lblWaitMessage.TabIndex = 80;
            this.lblWaitMessage.Text = "c:\\ObroRix_Temp wordt gestart";
            this.lblWaitMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblWaitMessage.Visible = false;
            // 
            // lblFullMachineName
            // 
            this.lblFullMachineName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblFullMachineName.BackColor = System.Drawing.Color.Transparent;
            this.lblFullMachineName.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFullMachineName.ForeColor = System.Drawing.Color.White;
            this.lblFullMachineName.Location = new System.Drawing.Point(100, 0);
            this.lblFullMachineName.Name = "lblFullMachineName";
            this.lblFullMachineName.Size = new System.Drawing.Size(600, 34);
            this.lblFullMachineName.TabIndex = 80;
            this.lblFullMachineName.Text = "ObroRix";
            this.lblFullMachineName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lstMachines
            // 
            this.lstMachines.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstMachines.Font = new System.Drawing.Font("Monospac821 BT", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstMachines.IntegralHeight = false;
            this.lstMachines.ItemHeight = 19;
            this.lstMachines.Location = new System.Drawing.Point(12, 138);
            this.lstMachines.Name = "lstMachines";
            this.lstMachines.ScrollAlwaysVisible = true;
            this.lstMachines.Size = new System.Drawing.Size(330, 173);
            this.lstMachines.TabIndex = 81;
            this.lstMachines.TabStop = false;
            this.lstMachines.SelectedIndexChanged += new System.EventHandler(this.lstMachines_SelectedIndexChanged);
            // 
            // lblHiddenTarget
            // 
            this.lblHiddenTarget.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHiddenTarget.BackColor = System.Drawing.Color.Transparent;
            this.lblHiddenTarget.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHiddenTarget.ForeColor = System.Drawing.Color.White;
            this.lblHiddenTarget.Location = new System.Drawing.Point(736, 12);
            this.lblHiddenTarget.Name = "lblHiddenTarget";
            this.lblHiddenTarget.Size = new System.Drawing.Size(64, 64);
            this.lblHiddenTarget.TabIndex = 80;
            this.lblHiddenTarget.Text = "v2.11.B1";
            this.lblHiddenTarget.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblHiddenTarget.Click += new System.EventHandler(this.lblHiddenTarget_Click);
            // 
            // btnObroRix
            // 
            this.btnObroRix.BackColor = System.Drawing.Color.DimGray;
            this.btnObroRix.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnObroRix.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnObroRix.ForeColor = System.Drawing.Color.White;
            this.btnObroRix.Image = ((System.Drawing.Image)(resources.GetObject("btnObroRix.Image")));
            this.btnObroRix.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnObroRix.Location = new System.Drawing.Point(44, 316);
            this.btnObroRix.Name = "btnObroRix";
            this.btnObroRix.Size = new System.Drawing.Size(264, 52);
            this.btnObroRix.TabIndex = 8;
            this.btnObroRix.Text = "OBRORIX";
            this.btnObroRix.UseVisualStyleBackColor = false;
            this.btnObroRix.Click += new System.EventHandler(this.btnObroRix_Click);
            // 
            // btnApplication5
            // 
            this.btnApplication5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApplication5.BackColor = System.Drawing.Color.DimGray;
            this.btnApplication5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApplication5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApplication5.ForeColor = System.Drawing.Color.White;
            this.btnApplication5.Image = ((System.Drawing.Image)(resources.GetObject("btnApplication5.Image")));
            this.btnApplication5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnApplication5.Location = new System.Drawing.Point(524, 316);
            this.btnApplication5.Name = "btnApplication5";
            this.btnApplication5.Size = new System.Drawing.Size(264, 52);
            this.btnApplication5.TabIndex = 8;
            this.btnApplication5.Text = "APPLICATION 5";
            this.btnApplication5.UseVisualStyleBackColor = false;
            this.btnApplication5.Click += new System.EventHandler(this.btnApplication5_Click);
            // 
            // btnApplication4
            // 
            this.btnApplication4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApplication4.BackColor = System.Drawing.Color.DimGray;
            this.btnApplication4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApplication4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApplication4.ForeColor = System.Drawing.Color.White;
            this.btnApplication4.Image = ((System.Drawing.Image)(resources.GetObject("btnApplication4.Image")));
            this.btnApplication4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnApplication4.Location = new System.Drawing.Point(524, 258);
            this.btnApplication4.Name = "btnApplication4";
            this.btnApplication4.Size = new System.Drawing.Size(264, 52);
            this.btnApplication4.TabIndex = 8;
            this.btnApplication4.Text = "APPLICATION 4";
            this.btnApplication4.UseVisualStyleBackColor = false;
            this.btnApplication4.Click += new System.EventHandler(this.btnApplication4_Click);
            // 
            // btnApplication3
            // 
            this.btnApplication3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApplication3.BackColor = System.Drawing.Color.DimGray;
            this.btnApplication3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApplication3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApplication3.ForeColor = System.Drawing.Color.White;
            this.btnApplication3.Image = ((System.Drawing.Image)(resources.GetObject("btnApplication3.Image")));
            this.btnApplication3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnApplication3.Location = new System.Drawing.Point(524, 200);
            this.btnApplication3.Name = "btnApplication3";
            this.btnApplication3.Size = new System.Drawing.Size(264, 52);
            this.btnApplication3.TabIndex = 8;
            this.btnApplication3.Text = "APPLICATION 3";
            this.btnApplication3.UseVisualStyleBackColor = false;
            this.btnApplication3.Click += new System.EventHandler(this.btnApplication3_Click);
            // 
            // btnApplication2
            // 
            this.btnApplication2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApplication2.BackColor = System.Drawing.Color.DimGray;
            this.btnApplication2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApplication2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApplication2.ForeColor = System.Drawing.Color.White;
            this.btnApplication2.Image = ((System.Drawing.Image)(resources.GetObject("btnApplication2.Image")));
            this.btnApplication2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnApplication2.Location = new System.Drawing.Point(524, 142);
            this.btnApplication2.Name = "btnApplication2";
            this.btnApplication2.Size = new System.Drawing.Size(264, 52);
            this.btnApplication2.TabIndex = 8;
            this.btnApplication2.Text = "APPLICATION 2";
            this.btnApplication2.UseVisualStyleBackColor = false;
            this.btnApplication2.Click += new System.EventHandler(this.btnApplication2_Click);
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.DimGray;
            this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDown.ForeColor = System.Drawing.Color.White;
            this.btnDown.Image = global::Loader.Properties.Resources.down;
            this.btnDown.Location = new System.Drawing.Point(350, 258);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(56, 52);
            this.btnDown.TabIndex = 8;
            this.btnDown.UseVisualStyleBackColor = false;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.DimGray;
            this.btnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUp.ForeColor = System.Drawing.Color.White;
            this.btnUp.Image = global::Loader.Properties.Resources.up;
            this.btnUp.Location = new System.Drawing.Point(350, 142);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(56, 52);
            this.btnUp.TabIndex = 8;
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnApplication1
            // 
            this.btnApplication1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApplication1.BackColor = System.Drawing.Color.DimGray;
            this.btnApplication1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApplication1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApplication1.ForeColor = System.Drawing.Color.White;
            this.btnApplication1.Image = ((System.Drawing.Image)(resources.GetObject("btnApplication1.Image")));
            this.btnApplication1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnApplication1.Location = new System.Drawing.Point(524, 84);
            this.btnApplication1.Name = "btnApplication1";
            this.btnApplication1.Size = new System.Drawing.Size(264, 52);
            this.btnApplication1.TabIndex = 8;
            this.btnApplication1.Text = "APPLICATION 1";
            this.btnApplication1.UseVisualStyleBackColor = false;
            this.btnApplication1.Click += new System.EventHandler(this.btnApplication1_Click);
            // 
            // btnMessage
            // 
            this.btnMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMessage.BackColor = System.Drawing.Color.DimGray;
            this.btnMessage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMessage.ForeColor = System.Drawing.Color.White;
            this.btnMessage.Image = global::Loader.Properties.Resources.letter;
            this.btnMessage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMessage.Location = new System.Drawing.Point(524, 452);
            this.btnMessage.Name = "btnMessage";
            this.btnMessage.Size = new System.Drawing.Size(264, 71);
            this.btnMessage.TabIndex = 8;
            this.btnMessage.Text = "Klik hier om ObroRix Update Manager te installeren...";
            this.btnMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMessage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMessage.UseVisualStyleBackColor = false;
            this.btnMessage.Visible = false;
            this.btnMessage.Click += new System.EventHandler(this.btnMessage_Click);
            // 
            // btnShutdown
            // 
            this.btnShutdown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShutdown.BackColor = System.Drawing.Color.DimGray;
            this.btnShutdown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShutdown.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShutdown.ForeColor = System.Drawing.Color.White;
            this.btnShutdown.Image = ((System.Drawing.Image)(resources.GetObject("btnShutdown.Image")));
            this.btnShutdown.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShutdown.Location = new System.Drawing.Point(524, 529);
            this.btnShutdown.Name = "btnShutdown";
            this.btnShutdown.Size = new System.Drawing.Size(264, 52);
            this.btnShutdown.TabIndex = 8;
            this.btnShutdown.Text = "UITSCHAKELEN";
            this.btnShutdown.UseVisualStyleBackColor = false;
            this.btnShutdown.Click += new System.EventHandler(this.btnShutdown_Click);
            // 
            // tmrUpdateManager
            // 
            this.tmrUpdateManager.Enabled = true;
            this.tmrUpdateManager.Interval = 5000;
            this.tmrUpdateManager.Tick += new System.EventHandler(this.tmrUpdateManager_Tick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 865);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlDisclaimer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmMain";
            this.Activated += new System.EventHandler(this.frmMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_Closing);
            this.pnlDisclaimer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctLanguage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctWarning)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlCategory.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlDisclaimer;
        private System.Windows.Forms.PictureBox pctWarning;
        private System.Windows.Forms.Label lblDisclaimerTitle;
        private System.Windows.Forms.Button btnAgreed;
        private System.Windows.Forms.Label lblDisclaimer;
        private System.Windows.Forms.Timer tmrDisclaimerTimeout;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnShutdown;
        private System.Windows.Forms.Button btnApplication1;
        private System.Windows.Forms.Button btnApplication5;
        private System.Windows.Forms.Button btnApplication4;
        private System.Windows.Forms.Button btnApplication3;
        private System.Windows.Forms.Button btnApplication2;
        private System.Windows.Forms.Label lblWaitMessage;
        private System.Windows.Forms.Label lblFullMachineName;
        internal System.Windows.Forms.ListBox lstMachines;
        private System.Windows.Forms.Button btnObroRix;
        private System.Windows.Forms.Label lblHiddenTarget;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Timer tmrUpdateManager;
        private System.Windows.Forms.Button btnMessage;
        private System.Windows.Forms.ComboBox cmbLabels;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.Panel pnlCategory;
        private System.Windows.Forms.PictureBox pctLanguage;
        private System.Windows.Forms.Label lblTeamviewerID;
    }
}
