/*
 * Checks three classes: LMachine fields surviving a Controller save and reload,
 * DelayedEventGenerator firing each handler after its delay on another thread, and DisplaySettings
 * switching the colour depth.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Loader.Classes;
using NUnit.Framework;

namespace Loader.Tests
{
    [TestFixture]
    public class ClassesTests
    {
        [Test]
        public void SavedMachinesLoadBackInOrderWithEveryField()
        {
            var controller = Helpers.NewController();
            controller.Machines = new List<LMachine>
            {
                new LMachine {Name = "Sprayer", Path = "/machines/sprayer", Label = "Field", Version = "1.2.3", Comment = "left boom", Visible = false},
                new LMachine {Name = "Seeder", Path = "/machines/seeder", Label = "Yard", Version = "4.5.6"}
            };
            controller.Applications = new List<LApplication>();
            controller.Save();

            // Reads the machines back from the file Save just wrote.
            controller.LoadMachines();

            Assert.AreEqual(2, controller.Machines.Count);
            var sprayer = controller.Machines[0];
            Assert.AreEqual(new object[] {"Sprayer", "/machines/sprayer", "Field", "1.2.3", "left boom", false},
                new object[] {sprayer.Name, sprayer.Path, sprayer.Label, sprayer.Version, sprayer.Comment, sprayer.Visible});
            var seeder = controller.Machines[1];
            // The seeder sets no Comment, so Save writes no comment element and it comes back
            // null; Visible keeps its default of true.
            Assert.AreEqual(new object[] {"Seeder", "/machines/seeder", "Yard", "4.5.6", null, true},
                new object[] {seeder.Name, seeder.Path, seeder.Label, seeder.Version, seeder.Comment, seeder.Visible});
        }

        [Test]
        public void EachDelayedEventFiresOnceAfterItsDelayOffTheCallingThread()
        {
            var fired = new ConcurrentQueue<Tuple<string, TimeSpan, int>>();
            var start = DateTime.Now;
            var generator = new DelayedEventGenerator(10);
            // The later event is added first, so the order asserted below comes from the due
            // times, 300 and 100 ms, not from the order of Add.
            generator.Add(300, () => fired.Enqueue(Tuple.Create("late", DateTime.Now - start, Thread.CurrentThread.ManagedThreadId)));
            generator.Add(100, () => fired.Enqueue(Tuple.Create("early", DateTime.Now - start, Thread.CurrentThread.ManagedThreadId)));

            // With a 10 ms check, both events are due by about 310 ms; 800 ms leaves room for a
            // slow timer.
            Thread.Sleep(800);

            Assert.AreEqual(new[] {"early", "late"}, fired.Select(f => f.Item1).ToArray());
            Assert.GreaterOrEqual(fired.First().Item2.TotalMilliseconds, 100);
            Assert.GreaterOrEqual(fired.Last().Item2.TotalMilliseconds, 300);
            // The handlers run from the Timer callback, which runs on a thread-pool thread and not
            // on the test thread.
            Assert.IsFalse(fired.Any(f => f.Item3 == Thread.CurrentThread.ManagedThreadId));
        }

        [Test]
        public void ColourDepthOfThirtyTwoBitsIsSetToSixteen()
        {
            var current = DisplaySettings.GetCurrentSettings();
            // The test expects a display already at 32 bits per pixel and changes it to 16.
            Assert.AreEqual(32, current.BitCount);

            current.BitCount = 16;
            DisplaySettings.SetDisplaySettings(current);

            Assert.AreEqual(16, DisplaySettings.GetCurrentSettings().BitCount);
        }
    }
}
