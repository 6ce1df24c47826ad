using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("StalkerGo")]
[assembly: AssemblyDescription("Launches a list of programs and commands")]
[assembly: AssemblyProduct("StalkerGo")]
[assembly: ComVisible(false)]

// The Update button sends this Guid and the version below.
[assembly: Guid("3f6d2a91-7c4e-4b8a-a1d5-52e9c0b7f864")]

[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
