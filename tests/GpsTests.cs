/*
 * Runs a bash script that creates a COM2 file and logs each line it receives to gps-test.log.
 * Against it, the tests check the commands SetupGpsForIsari and RestoreGpsForObroRix send, and
 * that the ISAGPS entry shows an error and launches nothing when no receiver answers.
 */
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace Loader.Tests
{
    [TestFixture]
    public class GpsTests
    {
        [Test]
        public void SetupAndRestoreLinesReachTheReceiver()
        {
            File.Delete("gps-test.log");
            var receiver = Process.Start(new ProcessStartInfo("bash", "../../stubs/gps-receiver.sh gps-test.log") {UseShellExecute = false});
            try
            {
                // Pump waits at most five seconds for the script to make the port.
                Helpers.Pump(() => File.Exists("COM2"));
                var controller = Helpers.NewController();

                // Each GPS call opens a dialog, so an OK click is queued before it.
                Helpers.Answer(f => Helpers.Click(f, "btnOK"));
                Assert.IsTrue(controller.SetupGpsForIsari());
                // The receiver makes a new port once the loader has closed the first.
                Thread.Sleep(500);
                Helpers.Pump(() => File.Exists("COM2"));
                Helpers.Answer(f => Helpers.Click(f, "btnOK"));
                controller.RestoreGpsForObroRix();

                // Six lines: the first four come from the setup, the last two from the restore.
                Helpers.Pump(() => File.Exists("gps-test.log") && File.ReadAllLines("gps-test.log").Length == 6);
                Assert.AreEqual(new[] {"SPI 1", "SSO CURR OFF", "SNO CURR GGA+GLL+GSV+VTG+RMC", "SCS CURR 38400", "SNO CURR OFF", "SCS CURR 115200"},
                    File.ReadAllLines("gps-test.log"));
            }
            finally
            {
                // Kills the script in finally so it ends even when an assertion fails.
                Process.Start("kill", receiver.Id.ToString()).WaitForExit();
                receiver.WaitForExit();
            }
        }

        [Test]
        public void WithoutReceiverTheGpsEntryShowsTheErrorAndIsNotStarted()
        {
            Helpers.WriteLoaderXml("<applications><application><description>ISAGPS</description><path>/bin/true</path><visible>True</visible></application></applications>");
            var main = Helpers.ShowMainPanel(Helpers.NewController());
            string message = null;
            Helpers.Answer(f =>
            {
                message = Helpers.Find<Label>(f, "lblMessage").Text;
                Helpers.Click(f, "btnOK");
            });

            Helpers.Find<Button>(main, "btnApplication1").PerformClick();
            main.Hide();

            Assert.AreEqual("There is no connection with the GPS receiver.", message);
            StringAssert.Contains("Failed to start /bin/true", Helpers.Log());
            // The error line without a Start process line shows the entry's program was never
            // started.
            StringAssert.DoesNotContain("Start process", Helpers.Log());
        }
    }
}
