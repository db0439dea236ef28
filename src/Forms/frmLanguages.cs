/*
 * Borderless dialog that lets the user pick one of fifteen languages by clicking flag pictures.
 * The caller sets SelectedLanguage before the form is shown; the Load handler assigns the flag
 * bitmaps and then calls setSelectedLanguage so the matching flag is highlighted. Each click
 * handler passes a fixed code to setSelectedLanguage, which updates the property, the flag
 * backgrounds and the label, so the property changes even if the user later cancels. OK and Cancel
 * close the form with their dialog results when it is shown with ShowDialog. The panel's gradient
 * colors depend on the flag given to the constructor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Loader.Classes;
using Loader.Properties;

namespace Loader.Forms
{
    public class frmLanguages : Form
    {
        /// <summary>
        /// Set once in the constructor; picks the red gradient when true and the blue one when
        /// false.
        /// </summary>
        private readonly bool IsSelvodex;
        private Panel panel1;
        private Label lblLanguage;
        private Button btnOK;
        private Button btnCancel;
        private PictureBox pctUK;
        private PictureBox pctDE;
        private PictureBox pctNL;
        private PictureBox pctFR;
        private PictureBox pctDA;
        private PictureBox pctJA;
        private PictureBox pctSK;
        private PictureBox pctPL;
        private PictureBox pctLT;
        private PictureBox pctRO;
        private PictureBox pctRU;
        private PictureBox pctTR;
        private PictureBox pctHU;
        private PictureBox pctRS;
        private PictureBox pctBG;
        /// <summary>
        /// Code of the highlighted flag, such as UK or SR; while it is null, Load leaves no flag
        /// highlighted and the label shows a dash.
        /// </summary>
        private string selectedLanguage;
        private IContainer components = null;

        /// <summary>
        /// The flag only affects painting, so its value matters from the first Paint onward, not
        /// during InitializeComponent.
        /// </summary>
        public frmLanguages(bool selvodex)
        {
            InitializeComponent();
            IsSelvodex = selvodex;
        }

        public string SelectedLanguage
        {
            get => selectedLanguage;
            set => selectedLanguage = value;
        }

        /// <summary>
        /// Runs when the form is first shown, so SelectedLanguage must be set between construction
        /// and showing to get the right initial highlight. It replaces the UK highlight and English
        /// label set by InitializeComponent.
        /// </summary>
        private void frmLanguages_Load(object sender, EventArgs e)
        {
            BackColor = Color.Gainsboro;

            pctDA.Image = Controller.GetResourceBitmap("flag_DA.png");
            pctDE.Image = Controller.GetResourceBitmap("flag_DE.png");
            pctFR.Image = Controller.GetResourceBitmap("flag_FR.png");
            // The Japanese box loads flag_JP.png while its language code is JA.
            pctJA.Image = Controller.GetResourceBitmap("flag_JP.png");
            pctLT.Image = Controller.GetResourceBitmap("flag_LT.png");
            pctNL.Image = Controller.GetResourceBitmap("flag_NL.png");
            pctPL.Image = Controller.GetResourceBitmap("flag_PL.png");
            pctRO.Image = Controller.GetResourceBitmap("flag_RO.png");
            pctRU.Image = Controller.GetResourceBitmap("flag_RU.png");
            pctSK.Image = Controller.GetResourceBitmap("flag_SK.png");
            pctUK.Image = Controller.GetResourceBitmap("flag_UK.png");
            pctHU.Image = Controller.GetResourceBitmap("flag_HU.png");
            pctTR.Image = Controller.GetResourceBitmap("flag_TR.png");
            pctRS.Image = Controller.GetResourceBitmap("flag_RS.png");
            pctBG.Image = Controller.GetResourceBitmap("flag_BG.png");

            // Called after the images are assigned so that the label and backgrounds match the
            // preselected code.
            setSelectedLanguage(SelectedLanguage);
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every repaint of the panel, so the gradient is drawn at the panel's current
            // width and height.
            PaintGradient(panel1, IsSelvodex, e);
        }

        /// <summary>
        /// The dialogs' panel gradient, shared with frmMessageBox.
        /// </summary>
        internal static void PaintGradient(Panel panel, bool selvodex, PaintEventArgs e)
        {
            // Both brushes span the panel's full rectangle from top to bottom, starting with the
            // first color; the using block disposes the brush after the fill.
            using (var lg = selvodex
                ? new System.Drawing.Drawing2D.LinearGradientBrush(new RectangleF(0, 0, panel.Width, panel.Height),
                    Color.Red, Color.Maroon, System.Drawing.Drawing2D.LinearGradientMode.Vertical)
                : new System.Drawing.Drawing2D.LinearGradientBrush(new RectangleF(0, 0, panel.Width, panel.Height),
                    Color.DodgerBlue, Color.MidnightBlue, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                e.Graphics.FillRectangle(lg, new RectangleF(0, 0, panel.Width, panel.Height));
        }

        /// <summary>
        /// Each click handler passes a fixed code, and that code decides both the highlight and the
        /// label text.
        /// </summary>
        private void pctUK_Click(object sender, EventArgs e)
        {
            setSelectedLanguage("UK");
        }

        private void pctDE_Click(object sender, EventArgs e)
        {
            setSelectedLanguage("DE");
        }

        private void pctFR_Click(object sender, EventArgs e)
        {
            setSelectedLanguage("FR");
        }

        private void pctNL_Click(object sender, EventArgs e)
        {
            setSelectedLanguage("NL");
        }

        private void pctDA_Click(object sender, EventArgs e)
        {
            setSelectedLanguage("DA");
        }

        private void pctRU_Click(object sender, EventArgs e)
        {
            setSelectedLanguage("RU");
        }

        private void pctRO_Click(object sender, EventArgs e)
        {
            setSelectedLanguage("RO");
        }

        private void pctLT_Click(object sender, EventArgs e)
        {
            setSelectedLanguage("LT");
        }

        private void pctPL_Click(object sender, EventArgs e)
        {
            setSelectedLanguage("PL");
        }

        private void pctSK_Click(object sender, EventArgs e)
        {
            setSelectedLanguage("SK");
        }

        private void pctJA_Click(object sender, EventArgs e)
        {
            setSelectedLanguage("JA");
        }

        private void pctHU_Click(object sender, EventArgs e)
        {
            setSelectedLanguage("HU");
        }

        private void pctTR_Click(object sender, EventArgs e)
        {
            setSelectedLanguage("TR");
        }

        private void pctRS_Click(object sender, EventArgs e)
        {
            // This box stores SR, not RS; setSelectedLanguage checks SR for it while the label
            // shows RS.
            setSelectedLanguage("SR");
        }

        private void pctBG_Click(object sender, EventArgs e)
        {
            setSelectedLanguage("BG");
        }

        /// <summary>
        /// Sets the property, then gives only the matching flag a white background and every other
        /// flag a dim gray one. Because the codes are distinct, at most one flag is highlighted.
        /// </summary>
        private void setSelectedLanguage(string languageCode)
        {
            SelectedLanguage = languageCode;

            pctDA.BackColor = SelectedLanguage == "DA" ? Color.White : Color.DimGray;
            pctDE.BackColor = SelectedLanguage == "DE" ? Color.White : Color.DimGray;
            pctFR.BackColor = SelectedLanguage == "FR" ? Color.White : Color.DimGray;
            pctJA.BackColor = SelectedLanguage == "JA" ? Color.White : Color.DimGray;
            pctLT.BackColor = SelectedLanguage == "LT" ? Color.White : Color.DimGray;
            pctNL.BackColor = SelectedLanguage == "NL" ? Color.White : Color.DimGray;
            pctPL.BackColor = SelectedLanguage == "PL" ? Color.White : Color.DimGray;
            pctRO.BackColor = SelectedLanguage == "RO" ? Color.White : Color.DimGray;
            pctRU.BackColor = SelectedLanguage == "RU" ? Color.White : Color.DimGray;
            pctSK.BackColor = SelectedLanguage == "SK" ? Color.White : Color.DimGray;
            pctUK.BackColor = SelectedLanguage == "UK" ? Color.White : Color.DimGray;
            pctHU.BackColor = SelectedLanguage == "HU" ? Color.White : Color.DimGray;
            pctTR.BackColor = SelectedLanguage == "TR" ? Color.White : Color.DimGray;
            pctRS.BackColor = SelectedLanguage == "SR" ? Color.White : Color.DimGray;
            pctBG.BackColor = SelectedLanguage== "BG" ? Color.White : Color.DimGray;

            // Maps the code to a label written in that language with the code in brackets; for
            // example, SR shows SERBIAN (RS).
            switch (SelectedLanguage)
            {
                case "DA":
                    lblLanguage.Text = "DANSK (DA)";
                    break;
                case "DE":
                    lblLanguage.Text = "DEUTSCH (DE)";
                    break;
                case "FR":
                    lblLanguage.Text = "FRANÇAIS (FR)";
                    break;
                case "JA":
                    lblLanguage.Text = "日本 (JA)";
                    break;
                case "LT":
                    lblLanguage.Text = "LIETUVA (LT)";
                    break;
                case "NL":
                    lblLanguage.Text = "NEDERLANDS (NL)";
                    break;
                case "PL":
                    lblLanguage.Text = "POLSKI (PL)";
                    break;
                case "RO":
                    lblLanguage.Text = "ROMÂN (RO)";
                    break;
                case "RU":
                    lblLanguage.Text = "РУССКИЕ (RU)";
                    break;
                case "SK":
                    lblLanguage.Text = "SLOVENSKÁ (SK)";
                    break;
                case "UK":
                    lblLanguage.Text = "ENGLISH (UK)";
                    break;
                case "HU":
                    lblLanguage.Text = "MAGYAR (HU)";
                    break;
                case "TR":
                    lblLanguage.Text = "TÜRK (TR)";
                    break;
                case "SR":
                    lblLanguage.Text = "SERBIAN (RS)";
                    break;
                case "BG":
                    lblLanguage.Text = "БЪЛГАРСКИ (BG)";
                    break;
                // Any code not listed, including null or a lower-case variant such as uk, shows a
                // dash and leaves every flag gray, since the comparisons are case-sensitive.
                default:
                    lblLanguage.Text = "-";
                    break;
            }
        }

        /// <summary>
        /// Disposes the components container when disposing is true, then lets the base Form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the panel, fifteen 78 by 54 flag boxes in three rows of five, the language label
        /// and two 60-pixel buttons. OK and Cancel carry DialogResult values, so clicking either
        /// one closes the form when it is shown with ShowDialog. UK starts white and the label
        /// reads English until Load replaces both.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new Panel();
            pctRS = new PictureBox();
            pctTR = new PictureBox();
            pctHU = new PictureBox();
            pctJA = new PictureBox();
            pctSK = new PictureBox();
            pctDA = new PictureBox();
            pctPL = new PictureBox();
            pctNL = new PictureBox();
            pctLT = new PictureBox();
            pctFR = new PictureBox();
            pctRO = new PictureBox();
            pctDE = new PictureBox();
            pctRU = new PictureBox();
            pctUK = new PictureBox();
            lblLanguage = new Label();
            btnOK = new Button();
            btnCancel = new Button();
            pctBG = new PictureBox();
            panel1.SuspendLayout();
            ((ISupportInitialize) pctRS).BeginInit();
            ((ISupportInitialize) pctTR).BeginInit();
            ((ISupportInitialize) pctHU).BeginInit();
            ((ISupportInitialize) pctJA).BeginInit();
            ((ISupportInitialize) pctSK).BeginInit();
            ((ISupportInitialize) pctDA).BeginInit();
            ((ISupportInitialize) pctPL).BeginInit();
            ((ISupportInitialize) pctNL).BeginInit();
            ((ISupportInitialize) pctLT).BeginInit();
            ((ISupportInitialize) pctFR).BeginInit();
            ((ISupportInitialize) pctRO).BeginInit();
            ((ISupportInitialize) pctDE).BeginInit();
            ((ISupportInitialize) pctRU).BeginInit();
            ((ISupportInitialize) pctUK).BeginInit();
            ((ISupportInitialize) pctBG).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel1.BackColor = SystemColors.ControlDarkDark;
            panel1.Controls.Add(pctRS);
            panel1.Controls.Add(pctTR);
            panel1.Controls.Add(pctHU);
            panel1.Controls.Add(pctJA);
            panel1.Controls.Add(pctBG);
            panel1.Controls.Add(pctSK);
            panel1.Controls.Add(pctDA);
            panel1.Controls.Add(pctPL);
            panel1.Controls.Add(pctNL);
            panel1.Controls.Add(pctLT);
            panel1.Controls.Add(pctFR);
            panel1.Controls.Add(pctRO);
            panel1.Controls.Add(pctDE);
            panel1.Controls.Add(pctRU);
            panel1.Controls.Add(pctUK);
            panel1.Controls.Add(lblLanguage);
            panel1.Controls.Add(btnOK);
            panel1.Controls.Add(btnCancel);
            panel1.Location = new Point(8, 8);
            panel1.Name = "panel1";
            panel1.Size = new Size(642, 394);
            panel1.TabIndex = 5;
            panel1.Paint += panel1_Paint;
            // 
            // pctRS
            // 
            pctRS.BackColor = Color.DimGray;
            pctRS.Location = new Point(387, 194);
            pctRS.Name = "pctRS";
            pctRS.Size = new Size(78, 54);
            pctRS.SizeMode = PictureBoxSizeMode.CenterImage;
            pctRS.TabIndex = 4;
            pctRS.TabStop = false;
            pctRS.Click += pctRS_Click;
            // 
            // pctTR
            // 
            pctTR.BackColor = Color.DimGray;
            pctTR.Location = new Point(283, 194);
            pctTR.Name = "pctTR";
            pctTR.Size = new Size(78, 54);
            pctTR.SizeMode = PictureBoxSizeMode.CenterImage;
            pctTR.TabIndex = 4;
            pctTR.TabStop = false;
            pctTR.Click += pctTR_Click;
            // 
            // pctHU
            // 
            pctHU.BackColor = Color.DimGray;
            pctHU.Location = new Point(179, 194);
            pctHU.Name = "pctHU";
            pctHU.Size = new Size(78, 54);
            pctHU.SizeMode = PictureBoxSizeMode.CenterImage;
            pctHU.TabIndex = 4;
            pctHU.TabStop = false;
            pctHU.Click += pctHU_Click;
            // 
            // pctJA
            // 
            pctJA.BackColor = Color.DimGray;
            pctJA.Location = new Point(75, 194);
            pctJA.Name = "pctJA";
            pctJA.Size = new Size(78, 54);
            pctJA.SizeMode = PictureBoxSizeMode.CenterImage;
            pctJA.TabIndex = 4;
            pctJA.TabStop = false;
            pctJA.Click += pctJA_Click;
            // 
            // pctSK
            // 
            pctSK.BackColor = Color.DimGray;
            pctSK.Location = new Point(491, 115);
            pctSK.Name = "pctSK";
            pctSK.Size = new Size(78, 54);
            pctSK.SizeMode = PictureBoxSizeMode.CenterImage;
            pctSK.TabIndex = 4;
            pctSK.TabStop = false;
            pctSK.Click += pctSK_Click;
            // 
            // pctDA
            // 
            pctDA.BackColor = Color.DimGray;
            pctDA.Location = new Point(75, 115);
            pctDA.Name = "pctDA";
            pctDA.Size = new Size(78, 54);
            pctDA.SizeMode = PictureBoxSizeMode.CenterImage;
            pctDA.TabIndex = 4;
            pctDA.TabStop = false;
            pctDA.Click += pctDA_Click;
            // 
            // pctPL
            // 
            pctPL.BackColor = Color.DimGray;
            pctPL.Location = new Point(491, 36);
            pctPL.Name = "pctPL";
            pctPL.Size = new Size(78, 54);
            pctPL.SizeMode = PictureBoxSizeMode.CenterImage;
            pctPL.TabIndex = 4;
            pctPL.TabStop = false;
            pctPL.Click += pctPL_Click;
            // 
            // pctNL
            // 
            pctNL.BackColor = Color.DimGray;
            pctNL.Location = new Point(387, 36);
            pctNL.Name = "pctNL";
            pctNL.Size = new Size(78, 54);
            pctNL.SizeMode = PictureBoxSizeMode.CenterImage;
            pctNL.TabIndex = 4;
            pctNL.TabStop = false;
            pctNL.Click += pctNL_Click;
            // 
            // pctLT
            // 
            pctLT.BackColor = Color.DimGray;
            pctLT.Location = new Point(387, 115);
            pctLT.Name = "pctLT";
            pctLT.Size = new Size(78, 54);
            pctLT.SizeMode = PictureBoxSizeMode.CenterImage;
            pctLT.TabIndex = 4;
            pctLT.TabStop = false;
            pctLT.Click += pctLT_Click;
            // 
            // pctFR
            // 
            pctFR.BackColor = Color.DimGray;
            pctFR.Location = new Point(283, 36);
            pctFR.Name = "pctFR";
            pctFR.Size = new Size(78, 54);
            pctFR.SizeMode = PictureBoxSizeMode.CenterImage;
            pctFR.TabIndex = 4;
            pctFR.TabStop = false;
            pctFR.Click += pctFR_Click;
            // 
            // pctRO
            // 
            pctRO.BackColor = Color.DimGray;
            pctRO.Location = new Point(283, 115);
            pctRO.Name = "pctRO";
            pctRO.Size = new Size(78, 54);
            pctRO.SizeMode = PictureBoxSizeMode.CenterImage;
            pctRO.TabIndex = 4;
            pctRO.TabStop = false;
            pctRO.Click += pctRO_Click;
            // 
            // pctDE
            // 
            pctDE.BackColor = Color.DimGray;
            pctDE.Location = new Point(179, 36);
            pctDE.Name = "pctDE";
            pctDE.Size = new Size(78, 54);
            pctDE.SizeMode = PictureBoxSizeMode.CenterImage;
            pctDE.TabIndex = 4;
            pctDE.TabStop = false;
            pctDE.Click += pctDE_Click;
            // 
            // pctRU
            // 
            pctRU.BackColor = Color.DimGray;
            pctRU.Location = new Point(179, 115);
            pctRU.Name = "pctRU";
            pctRU.Size = new Size(78, 54);
            pctRU.SizeMode = PictureBoxSizeMode.CenterImage;
            pctRU.TabIndex = 4;
            pctRU.TabStop = false;
            pctRU.Click += pctRU_Click;
            // 
            // pctUK
            // 
            pctUK.BackColor = Color.White;
            pctUK.Location = new Point(75, 36);
            pctUK.Name = "pctUK";
            pctUK.Size = new Size(78, 54);
            pctUK.SizeMode = PictureBoxSizeMode.CenterImage;
            pctUK.TabIndex = 4;
            pctUK.TabStop = false;
            pctUK.Click += pctUK_Click;
            // 
            // lblLanguage
            // 
            lblLanguage.Anchor = AnchorStyles.Bottom;
            lblLanguage.AutoEllipsis = true;
            lblLanguage.BackColor = Color.Transparent;
            lblLanguage.Font = new Font("Trebuchet MS", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblLanguage.ForeColor = Color.White;
            lblLanguage.Location = new Point(110, 269);
            lblLanguage.Name = "lblLanguage";
            lblLanguage.Size = new Size(432, 34);
            lblLanguage.TabIndex = 3;
            lblLanguage.Text = "English";
            lblLanguage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnOK
            // 
            btnOK.Anchor = AnchorStyles.Bottom;
            btnOK.BackColor = Color.DimGray;
            btnOK.BackgroundImage = Resources.confirm;
            btnOK.BackgroundImageLayout = ImageLayout.Center;
            btnOK.DialogResult = DialogResult.OK;
            btnOK.FlatStyle = FlatStyle.Flat;
            btnOK.ForeColor = Color.White;
            btnOK.Location = new Point(211, 318);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(60, 60);
            btnOK.TabIndex = 1;
            btnOK.UseVisualStyleBackColor = false;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom;
            btnCancel.BackColor = Color.DimGray;
            btnCancel.BackgroundImage = Resources.cancel;
            btnCancel.BackgroundImageLayout = ImageLayout.Center;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.FlatStyle = FlatStyle.Flat;
            btnCancel.ForeColor = Color.White;
            btnCancel.Location = new Point(382, 318);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(60, 60);
            btnCancel.TabIndex = 2;
            btnCancel.UseVisualStyleBackColor = false;
            // 
            // pctBG
            // 
            pctBG.BackColor = Color.DimGray;
            pctBG.Location = new Point(491, 194);
            pctBG.Name = "pctBG";
            pctBG.Size = new Size(78, 54);
            pctBG.SizeMode = PictureBoxSizeMode.CenterImage;
            pctBG.TabIndex = 4;
            pctBG.TabStop = false;
            pctBG.Click += pctBG_Click;
            // 
            // frmLanguages
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.DarkOrange;
            ClientSize = new Size(658, 410);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmLanguages";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "frmLanguages";
            Load += frmLanguages_Load;
            panel1.ResumeLayout(false);
            ((ISupportInitialize) pctRS).EndInit();
            ((ISupportInitialize) pctTR).EndInit();
            ((ISupportInitialize) pctHU).EndInit();
            ((ISupportInitialize) pctJA).EndInit();
            ((ISupportInitialize) pctSK).EndInit();
            ((ISupportInitialize) pctDA).EndInit();
            ((ISupportInitialize) pctPL).EndInit();
            ((ISupportInitialize) pctNL).EndInit();
            ((ISupportInitialize) pctLT).EndInit();
            ((ISupportInitialize) pctFR).EndInit();
            ((ISupportInitialize) pctRO).EndInit();
            ((ISupportInitialize) pctDE).EndInit();
            ((ISupportInitialize) pctRU).EndInit();
            ((ISupportInitialize) pctUK).EndInit();
            ((ISupportInitialize) pctBG).EndInit();
            ResumeLayout(false);
        }
    }
}
