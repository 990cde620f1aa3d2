using System.Resources;
using System.Runtime.CompilerServices;
using System.Reflection;

#if (DEBUG)
    [assembly: AssemblyConfiguration("Debug build")]
#else
    [assembly: AssemblyConfiguration("Release build")]
#endif

[assembly: System.CLSCompliant(false)]
