/*
 * Borderless message dialog whose OK and Cancel buttons close it through their DialogResult
 * values, with OK also answering Enter. Its inner panel is painted by frmLanguages.PaintGradient
 * in the style chosen by the selvodex flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Loader.Properties;

namespace Loader.Forms
{
    /// <summary>
    /// Borderless message dialog with an already translated message, OK and, when asked, Cancel.
    /// The caption message box and the code check build on it.
    /// </summary>
    public class frmMessageBox : Form
    {
        private readonly bool IsSelvodex;
        protected Panel panel1;
        protected Label lblMessage;
        protected Button btnOK;
        protected Button btnCancel;
        private IContainer components = null;

        public frmMessageBox(string message, bool showCancelButton, bool selvodex)
        {
            InitializeComponent();
            IsSelvodex = selvodex;
            lblMessage.Text = message;
            // Without Cancel, OK moves from x 131 to (442 - 60) / 2 = 191 on the panel.
            btnCancel.Visible = showCancelButton;
            // A lone OK button moves to the middle.
            if (!showCancelButton) btnOK.Left = (panel1.Width - btnOK.Width) / 2;
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every repaint of panel1, so the gradient always follows the flag fixed at
            // construction.
            frmLanguages.PaintGradient(panel1, IsSelvodex, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            panel1 = new Panel();
            lblMessage = new Label();
            btnOK = new Button();
            btnCancel = new Button();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = SystemColors.ControlDarkDark;
            panel1.Controls.Add(lblMessage);
            panel1.Controls.Add(btnOK);
            panel1.Controls.Add(btnCancel);
            panel1.Location = new Point(8, 8);
            panel1.Name = "panel1";
            panel1.Size = new Size(442, 234);
            panel1.TabIndex = 0;
            panel1.Paint += panel1_Paint;
            // 
            // lblMessage
            // 
            lblMessage.BackColor = Color.Transparent;
            lblMessage.Font = new Font("Trebuchet MS", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblMessage.ForeColor = Color.White;
            lblMessage.Location = new Point(16, 16);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new Size(410, 136);
            lblMessage.TabIndex = 3;
            lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnOK
            // 
            btnOK.BackColor = Color.DimGray;
            btnOK.BackgroundImage = Resources.confirm;
            btnOK.BackgroundImageLayout = ImageLayout.Center;
            btnOK.DialogResult = DialogResult.OK;
            btnOK.FlatStyle = FlatStyle.Flat;
            btnOK.ForeColor = Color.White;
            btnOK.Location = new Point(131, 160);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(60, 60);
            btnOK.TabIndex = 1;
            btnOK.UseVisualStyleBackColor = false;
            // 
            // btnCancel
            // 
            btnCancel.BackColor = Color.DimGray;
            btnCancel.BackgroundImage = Resources.cancel;
            btnCancel.BackgroundImageLayout = ImageLayout.Center;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.FlatStyle = FlatStyle.Flat;
            btnCancel.ForeColor = Color.White;
            btnCancel.Location = new Point(251, 160);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(60, 60);
            btnCancel.TabIndex = 2;
            btnCancel.UseVisualStyleBackColor = false;
            // 
            // frmMessageBox
            // 
            AcceptButton = btnOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.DarkOrange;
            ClientSize = new Size(458, 250);
            Controls.Add(panel1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "frmMessageBox";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "frmMessageBox";
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
