/*
 * Drives frmMain through Helpers.ShowMainPanel, which agrees to the disclaimer, and checks the
 * main panel: colours read from loader.xml, the machine list and its wrap-around, starting a
 * machine's program, application arguments, the language dialog, shutdown confirmation and the
 * code-protected service exit. Results are read from controls, loader.xml, the log and files that
 * started programs create. Each test hides the form at the end rather than closing it.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Loader.Classes;
using NUnit.Framework;

namespace Loader.Tests
{
    [TestFixture]
    public class MainFormTests
    {
        [Test]
        public void AgreeShowsTheMainPanelInTheConfiguredColours()
        {
            // Only the background colour is set; the other settings keep their defaults.
            Helpers.WriteLoaderXml("<backcolor R=\"10\" G=\"20\" B=\"30\" />");
            var main = Helpers.ShowMainPanel(Helpers.NewController());

            var panel = Helpers.Find<Panel>(main, "pnlMain");
            Assert.IsTrue(panel.Visible);
            Assert.IsFalse(Helpers.Find<Panel>(main, "pnlDisclaimer").Visible);
            Assert.AreEqual(Color.FromArgb(10, 20, 30).ToArgb(), panel.BackColor.ToArgb());
            Assert.AreEqual("Support ID: 000 000 000", Helpers.Find<Label>(main, "lblTeamviewerID").Text);
            main.Hide();
        }

        [Test]
        public void MachineListShowsVisibleMachinesAndWraps()
        {
            var controller = Helpers.NewController();
            controller.Machines = new List<LMachine>
            {
                new LMachine {Name = "Sprayer", Path = "/machines/sprayer", Label = "Field"},
                new LMachine {Name = "Old mower", Path = "/machines/mower", Visible = false},
                new LMachine {Name = "Seeder", Path = "/machines/seeder", Label = "Field"}
            };
            controller.Applications = new List<LApplication>();
            controller.Save();
            var main = Helpers.ShowMainPanel(controller);
            var list = Helpers.Find<ListBox>(main, "lstMachines");
            var fullName = Helpers.Find<Label>(main, "lblFullMachineName");

            // Old mower has Visible false, so only Sprayer and Seeder are listed, with Sprayer
            // selected first.
            Assert.AreEqual(2, list.Items.Count);
            Assert.AreEqual("Sprayer", fullName.Text);
            // Up from the first entry wraps to the last, Seeder; Down from there wraps back to
            // Sprayer.
            Helpers.Find<Button>(main, "btnUp").PerformClick();
            Assert.AreEqual("Seeder", fullName.Text);
            Helpers.Find<Button>(main, "btnDown").PerformClick();
            Assert.AreEqual("Sprayer", fullName.Text);
            main.Hide();
        }

        [Test]
        public void MachineButtonStartsTheSelectedMachinesProgram()
        {
            Directory.CreateDirectory(Helpers.StartupFile("sprayer"));
            var program = Helpers.StartupFile("sprayer/ObroRix.exe");
            // The script creates a file named started in the working directory, which shows the
            // machine's ObroRix.exe ran.
            File.WriteAllText(program, "#!/bin/sh\ntouch started\n");
            Process("chmod", "+x " + program);
            // Removes a file left by an earlier run so only this start can create it.
            File.Delete("started");
            Helpers.WriteLoaderXml("<machines><machine><name>Sprayer</name><path>" + Helpers.StartupFile("sprayer") + "</path></machine></machines>");
            var main = Helpers.ShowMainPanel(Helpers.NewController());

            Helpers.Find<Button>(main, "btnObroRix").PerformClick();
            // The program runs in another process, so the test waits up to five seconds for its
            // file.
            Helpers.Pump(() => File.Exists("started"));
            main.Hide();

            Assert.IsTrue(File.Exists("started"));
            StringAssert.Contains("is starting...", Helpers.Find<Label>(main, "lblWaitMessage").Text);
        }

        [Test]
        public void ApplicationArgumentsSurviveASaveAndReachTheProgram()
        {
            Helpers.WriteLoaderXml("<applications><application><description>Notes</description><path>/bin/true</path><arguments>--flag value</arguments><visible>True</visible></application></applications>");
            var controller = Helpers.NewController();
            controller.LoadMachines();
            controller.LoadApplications();
            // Saving the loaded entry rewrites loader.xml before the form uses it, so the logged
            // arguments show they survived both load and save.
            controller.Save();
            var main = Helpers.ShowMainPanel(controller);

            Helpers.Find<Button>(main, "btnApplication1").PerformClick();
            main.Hide();

            StringAssert.Contains("Start process /bin/true (args:--flag value)", Helpers.Log());
        }

        [Test]
        public void LanguageChosenInTheDialogIsShownAndSaved()
        {
            File.Delete(Helpers.StartupFile("loader.xml"));
            var main = Helpers.ShowMainPanel(Helpers.NewController());
            Helpers.Answer(f =>
            {
                // PictureBox has no PerformClick, so the click goes through ClickControl.
                Helpers.ClickControl(Helpers.Find<PictureBox>(f, "pctNL"));
                Helpers.Click(f, "btnOK");
            });

            Helpers.ClickControl(Helpers.Find<PictureBox>(main, "pctLanguage"));
            main.Hide();

            // The Dutch disclaimer title and the saved language element show the NL choice was
            // applied to the form and written to loader.xml.
            Assert.AreEqual("Let op!", Helpers.Find<Label>(main, "lblDisclaimerTitle").Text);
            StringAssert.Contains("<language>NL</language>", File.ReadAllText(Helpers.StartupFile("loader.xml")));
        }

        [Test]
        public void ShutdownAsksAndClosesTheWindowOnlyOnOk()
        {
            File.Delete(Helpers.StartupFile("loader.xml"));
            var main = Helpers.ShowMainPanel(Helpers.NewController());
            var shutdown = Helpers.Find<Button>(main, "btnShutdown");

            // Cancel in the confirmation keeps the form visible and only logs the cancel.
            Helpers.Answer(f => Helpers.Click(f, "btnCancel"));
            shutdown.PerformClick();
            Assert.IsTrue(main.Visible);
            StringAssert.Contains("User cancelled shutdown", Helpers.Log());

            // OK in the same dialog hides the form and logs the close.
            Helpers.Answer(f => Helpers.Click(f, "btnOK"));
            shutdown.PerformClick();
            Assert.IsFalse(main.Visible);
            StringAssert.Contains("Close application", Helpers.Log());
        }

        [Test]
        public void ServiceExitWithTheHourlyCodeStartsTheShellAndTheKeyboard()
        {
            // Under MONO_IOMAP=all the code's c:\windows paths reach /windows. `make run` links them
            // to the stand-ins, so each link is removed before a script is written in its place.
            Directory.CreateDirectory("/windows/system32");
            foreach (var program in new[] {"/windows/explorer.exe", "/windows/system32/osk.exe"})
            {
                File.Delete(program);
                File.WriteAllText(program, "#!/bin/sh\n");
                Process("chmod", "+x " + program);
            }
            File.Delete(Helpers.StartupFile("loader.xml"));
            var main = Helpers.ShowMainPanel(Helpers.NewController());
            Helpers.Answer(f =>
            {
                // GenerateCode returns the code the check dialog accepts, so the service exit goes
                // ahead.
                Helpers.Find<TextBox>(f, "txtCode").Text = Controller.GenerateCode();
                Helpers.Click(f, "btnOK");
            });

            // The hidden label has no PerformClick; clicking it opens the code check answered
            // above.
            Helpers.ClickControl(Helpers.Find<Label>(main, "lblHiddenTarget"));
            main.Hide();

            var log = Helpers.Log();
            StringAssert.Contains(@"Start process c:\windows\explorer.exe", log);
            StringAssert.Contains(@"Start process c:\windows\system32\osk.exe", log);
            // Both programs must start without any line marked Error: in the log.
            StringAssert.DoesNotContain("Error:", log);
        }

        /// <summary>
        /// Waits for exit so chmod has finished before the script is run.
        /// </summary>
        private static void Process(string program, string arguments)
        {
            System.Diagnostics.Process.Start(program, arguments).WaitForExit();
        }
    }
}
