// Stand-in for the Windows service manager's System.ServiceProcess: assembly identity (unsigned, so Mono
// loads this file from the program's folder instead of the framework's signed assembly).
using System.Reflection;

[assembly: AssemblyTitle("System.ServiceProcess (stand-in)")]
[assembly: AssemblyVersion("4.0.0.0")]
[assembly: AssemblyFileVersion("4.0.0.0")]
