/*
 * Drives modal dialogs by queuing a Helpers.Answer action before ShowDialog, which blocks; the
 * action runs from a timer inside the dialog's message loop and clicks its buttons.
 */
using System.Windows.Forms;
using Loader.Classes;
using Loader.Forms;
using NUnit.Framework;

namespace Loader.Tests
{
    [TestFixture]
    public class DialogTests
    {
        [Test]
        public void CodeCheckGivesOkOnlyForTheHourlyCode()
        {
            bool stayedOpenAndCleared = false;
            Helpers.Answer(f =>
            {
                var code = Helpers.Find<TextBox>(f, "txtCode");
                code.Text = "wrong";
                Helpers.Click(f, "btnOK");
                // A wrong code leaves DialogResult at None and empties the box, so the dialog
                // stays open for the second try.
                stayedOpenAndCleared = f.DialogResult == DialogResult.None && code.Text == "";
                code.Text = Controller.GenerateCode();
                Helpers.Click(f, "btnOK");
            });

            Assert.AreEqual(DialogResult.OK, new frmCodeCheck(false).ShowDialog());
            Assert.IsTrue(stayedOpenAndCleared);
        }

        [Test]
        public void MessageBoxShowsCancelOnlyWhenAsked()
        {
            // Starts true, so the first assert only passes once the action has run and read a
            // hidden Cancel.
            bool cancelShown = true;
            Helpers.Answer(f =>
            {
                cancelShown = Helpers.Find<Button>(f, "btnCancel").Visible;
                Helpers.Click(f, "btnOK");
            });
            Assert.AreEqual(DialogResult.OK, new frmMessageBox("Saved", false, false).ShowDialog());
            Assert.IsFalse(cancelShown);

            Helpers.Answer(f =>
            {
                cancelShown = Helpers.Find<Button>(f, "btnCancel").Visible;
                Helpers.Click(f, "btnCancel");
            });
            Assert.AreEqual(DialogResult.Cancel, new frmMessageBox("Install?", true, true).ShowDialog());
            Assert.IsTrue(cancelShown);
        }
    }
}
