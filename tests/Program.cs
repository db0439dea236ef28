using System;
using System.Reflection;
using System.Xml;

namespace Loader.Tests
{
    /// <summary>
    /// Hands this assembly to NUnit's console runner in this process and domain, so that
    /// Application.StartupPath is the tests' own output folder, then prints the totals line.
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main()
        {
            int result = NUnit.ConsoleRunner.Runner.Main(new[] {Assembly.GetExecutingAssembly().Location, "-nologo", "-domain=None"});
            var totals = new XmlDocument();
            totals.Load("TestResult.xml");
            int total = int.Parse(totals.DocumentElement.GetAttribute("total"));
            int failed = int.Parse(totals.DocumentElement.GetAttribute("errors")) + int.Parse(totals.DocumentElement.GetAttribute("failures"));
            Console.WriteLine("{0} passed, {1} failed", total - failed, failed);
            return result;
        }
    }
}
