/*
 * Checks Controller settings: defaults and a startup log line when loader.xml is missing, every
 * saved setting read back by a fresh Controller, and the update manager entry written after the
 * existing applications.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Loader.Classes;
using NUnit.Framework;

namespace Loader.Tests
{
    [TestFixture]
    public class ControllerTests
    {
        [Test]
        public void StartWithoutSettingsGivesDefaultsAndLogsStartup()
        {
            // Without loader.xml the constructor has nothing to read, so each setting keeps its
            // default.
            File.Delete(Helpers.StartupFile("loader.xml"));
            var controller = Helpers.NewController();

            Assert.AreEqual("EN", controller.Language);
            // Colours are compared by ToArgb because Color equality also compares how a colour was
            // named, so Color.White differs from the same value built by FromArgb.
            Assert.AreEqual(Color.White.ToArgb(), controller.TextColor.ToArgb());
            Assert.AreEqual(Color.FromArgb(0, 102, 153).ToArgb(), controller.BackgroundColor.ToArgb());
            Assert.IsTrue(controller.DisplayOsk);
            StringAssert.Contains("----Application startup----", Helpers.Log());
        }

        [Test]
        public void SavedSettingsAreReadBackByANewController()
        {
            var controller = Helpers.NewController();
            controller.Language = "NL";
            controller.TextColor = Color.FromArgb(1, 2, 3);
            controller.BackgroundColor = Color.FromArgb(4, 5, 6);
            controller.UseBackgroundImage = true;
            controller.UseCategories = true;
            controller.UseSelvodexLayout = true;
            controller.DisplayOsk = true;
            controller.UseCustomOsk = true;
            controller.CustomOskPath = "/opt/keyboard/osk.exe";
            controller.Machines = new List<LMachine>();
            controller.Applications = new List<LApplication>();
            controller.Save();

            // A second controller reads only the loader.xml written by Save, so every value
            // asserted below passed through the file.
            var reloaded = Helpers.NewController();

            Assert.AreEqual("NL", reloaded.Language);
            Assert.AreEqual(Color.FromArgb(1, 2, 3).ToArgb(), reloaded.TextColor.ToArgb());
            Assert.AreEqual(Color.FromArgb(4, 5, 6).ToArgb(), reloaded.BackgroundColor.ToArgb());
            Assert.IsTrue(reloaded.UseBackgroundImage);
            Assert.IsTrue(reloaded.UseCategories);
            Assert.IsTrue(reloaded.UseSelvodexLayout);
            Assert.IsTrue(reloaded.DisplayOsk);
            Assert.IsTrue(reloaded.UseCustomOsk);
            Assert.AreEqual("/opt/keyboard/osk.exe", reloaded.CustomOskPath);
        }

        [Test]
        public void UpdateManagerEntryIsAddedLastToTheSavedApplications()
        {
            // Seeds loader.xml with one visible application so the added entry's position can be
            // checked.
            Helpers.WriteLoaderXml("<applications><application><description>Notes</description><path>/bin/true</path><visible>True</visible></application></applications>");
            var controller = Helpers.NewController();

            // LoadApplications rereads loader.xml after the entry is added, so finding two
            // entries, Notes first, shows the entry reached the file in last place.
            controller.AddUpdateManagerApplication();
            controller.LoadApplications();

            Assert.AreEqual(2, controller.Applications.Count);
            var entry = controller.Applications[1];
            Assert.AreEqual("Update Manager", entry.Description);
            Assert.AreEqual(Controller.PATH_UPDATE_MANAGER, entry.Path);
            Assert.IsTrue(entry.Visible);
        }
    }
}
