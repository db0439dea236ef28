/*
 * Label whose displayed text comes from the resource lookup in Controller. It is keyed by
 * ResourceName or, when that is empty, by the control's Name, and falls back to the text assigned
 * at design or run time.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Loader.Classes;

namespace Loader.Components
{
    public class CustomLabel : Label
    {
        private string resourceName;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        public CustomLabel()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

        public override string Text
        {
            get
            {
                // For example, with ResourceName empty and Name lblTitle, the lookup key is
                // lblTitle; setting Text only changes the fallback value stored in base.Text.
                string text = !string.IsNullOrEmpty(resourceName)
                    ? Controller.GetResourceString(resourceName)
                    : Controller.GetResourceString(Name);
                // Falls back to the assigned text when the lookup is empty or just echoes its key.
                if (string.IsNullOrEmpty(text) || text == Name || text == resourceName) text = base.Text;
                return text;
            }
            set { base.Text = value; }
        }

        /// <summary>
        /// Resource key that replaces Name as the lookup key when it is non-empty.
        /// </summary>
        [Category("Resource Properties")]
        [Description("Resource property name (optional)")]
        public string ResourceName
        {
            get => resourceName;
            set => resourceName = value;
        }
    }
}
