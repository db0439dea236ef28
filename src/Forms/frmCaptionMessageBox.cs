/*
 * Message dialog that keeps the base box's OK, Cancel and gradient panel, adding a bold title and
 * a 48-pixel icon above a shortened message area.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Loader.Forms
{
    /// <summary>
    /// Message dialog with a title and an icon above the message, OK and Cancel.
    /// </summary>
    public class frmCaptionMessageBox : frmMessageBox
    {
        private Label lblTitle;
        private PictureBox pctIcon;

        public frmCaptionMessageBox(string title, string message, Image icon, bool selvodex)
            : base(message, true, selvodex)
        {
            InitializeComponent();
            lblTitle.Text = title;
            pctIcon.Image = icon;
        }

        private void InitializeComponent()
        {
            pctIcon = new PictureBox();
            lblTitle = new Label();
            // 
            // pctIcon
            // 
            pctIcon.BackColor = Color.Transparent;
            pctIcon.Location = new Point(16, 16);
            pctIcon.Name = "pctIcon";
            pctIcon.Size = new Size(48, 48);
            pctIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            pctIcon.TabStop = false;
            // 
            // lblTitle
            // 
            lblTitle.BackColor = Color.Transparent;
            lblTitle.Font = new Font("Trebuchet MS", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTitle.ForeColor = Color.White;
            lblTitle.Location = new Point(72, 16);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(354, 48);
            lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblMessage
            // 
            lblMessage.Location = new Point(16, 72);
            lblMessage.Size = new Size(410, 80);
            panel1.Controls.Add(pctIcon);
            panel1.Controls.Add(lblTitle);
            Name = "frmCaptionMessageBox";
        }
    }
}
