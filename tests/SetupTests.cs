/*
 * Tests the setup form by operating its controls. Each test first saves a controller holding two
 * machines and no applications. It then passes Helpers.Answer handlers for the setup form and for
 * the prompts named after them, shows the form modally, and checks what was saved or seen.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Loader.Classes;
using Loader.Forms;
using NUnit.Framework;

namespace Loader.Tests
{
    [TestFixture]
    public class SetupTests
    {
        /// <summary>
        /// The two saved machines give every test a known starting list, which the checks on index
        /// 2 and on row count rely on.
        /// </summary>
        private static Controller SavedController()
        {
            var controller = Helpers.NewController();
            controller.Machines = new List<LMachine>
            {
                new LMachine {Name = "Sprayer", Path = "/machines/sprayer"},
                new LMachine {Name = "Seeder", Path = "/machines/seeder"}
            };
            controller.Applications = new List<LApplication>();
            controller.Save();
            return controller;
        }

        [Test]
        public void SaveWritesTheAddedMachineAndTheChangedColour()
        {
            var controller = SavedController();
            Helpers.Answer(setup =>
            {
                Helpers.Find<TextBox>(setup, "txtMachineName").Text = "Harvester";
                Helpers.Find<TextBox>(setup, "txtMachinePath").Text = "/machines/harvester";
                Helpers.Click(setup, "btnAddMachine");
                Helpers.Find<NumericUpDown>(setup, "numTextR").Value = 12;
                Helpers.Click(setup, "btnSave");
            });

            // ShowDialog blocks until the form closes, so the handlers registered above have run
            // by the next line.
            var result = new frmSetup(controller).ShowDialog();

            // A fresh controller that loads from disk checks what Save wrote, not the list held in
            // memory.
            var saved = Helpers.NewController();
            saved.LoadMachines();
            Assert.AreEqual(DialogResult.OK, result);
            // Index 2 follows the two saved machines, so the added one is third.
            Assert.AreEqual("Harvester", saved.Machines[2].Name);
            Assert.AreEqual("/machines/harvester", saved.Machines[2].Path);
            Assert.AreEqual(12, saved.TextColor.R);
        }

        [Test]
        public void ImportingAnEmptyMachinesXmlWarnsAndKeepsTheList()
        {
            var controller = SavedController();
            // The file has a root element with no machine entries.
            File.WriteAllText(Helpers.StartupFile("machines.xml"), "<machines></machines>");
            // The value -1 shows whether the handler never ran.
            int rows = -1;
            string warning = null;
            Helpers.Answer(
                setup =>
                {
                    Helpers.Click(setup, "btnReadMachinesXml");
                    rows = Helpers.Find<DataGridView>(setup, "dgvMachines").Rows.Count;
                    setup.Close();
                },
                replace => Helpers.Click(replace, "Yes"),
                empty =>
                {
                    warning = empty.Text;
                    Helpers.Click(empty, "OK");
                },
                saveChanges => Helpers.Click(saveChanges, "No"));

            new frmSetup(controller).ShowDialog();

            // Two rows means the empty import left the saved list unchanged.
            Assert.AreEqual(2, rows);
            // This reads the dialog's Text, which is its caption.
            Assert.AreEqual("Information", warning);
        }

        [Test]
        public void ClosingWithoutSavingTurnsTheCustomKeyboardOffAgain()
        {
            var controller = SavedController();
            Helpers.Answer(
                setup =>
                {
                    Helpers.Find<CheckBox>(setup, "chkUseCustomOSK").Checked = true;
                    setup.Close();
                },
                saveChanges => Helpers.Click(saveChanges, "No"));

            new frmSetup(controller).ShowDialog();

            // This checks the same controller in memory, since answering No to the save prompt
            // should undo the checkbox change.
            Assert.IsFalse(controller.UseCustomOsk);
        }
    }
}
