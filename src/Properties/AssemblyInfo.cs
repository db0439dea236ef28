using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Loader")]
[assembly: AssemblyDescription("Launcher for in-cab farm terminals")]
[assembly: AssemblyProduct("Loader")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("2.11.0.0")]
[assembly: AssemblyFileVersion("2.11.0.0")]
