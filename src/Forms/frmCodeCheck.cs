/*
 * Builds on the message-box dialog by adding a centred code text box; OK's own DialogResult is
 * reset to None, so only btnOK_Click can close the dialog with OK, while Cancel or Escape closes
 * it otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Loader.Classes;

namespace Loader.Forms
{
    /// <summary>
    /// Asks for the hourly access code; OK closes the dialog only when the code is right, a wrong
    /// one is cleared and the dialog stays open.
    /// </summary>
    public class frmCodeCheck : frmMessageBox
    {
        private TextBox txtCode;

        public frmCodeCheck(bool selvodex)
            : base(Controller.GetResourceString("lblSecretCodeAccess"), true, selvodex)
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // GenerateCode is called again on each click, so the typed text must match its value
            // at the moment OK is pressed.
            if (txtCode.Text == Controller.GenerateCode())
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                txtCode.Clear();
                txtCode.Focus();
            }
        }

        private void InitializeComponent()
        {
            txtCode = new TextBox();
            // 
            // lblMessage
            // 
            lblMessage.Size = new Size(410, 60);
            // 
            // txtCode
            // 
            txtCode.Font = new Font("Trebuchet MS", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtCode.Location = new Point(121, 96);
            txtCode.Name = "txtCode";
            txtCode.Size = new Size(200, 30);
            txtCode.TabIndex = 0;
            txtCode.TextAlign = HorizontalAlignment.Center;
            // 
            // btnOK
            // 
            btnOK.DialogResult = DialogResult.None;
            btnOK.Click += btnOK_Click;
            panel1.Controls.Add(txtCode);
            CancelButton = btnCancel;
            Name = "frmCodeCheck";
        }
    }
}
