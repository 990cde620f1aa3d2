using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyProduct("Generated")]
[assembly: ComVisible(false)]

[assembly: AssemblyCopyright("")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

[assembly: AssemblyVersion("1.0.0.17324")]
