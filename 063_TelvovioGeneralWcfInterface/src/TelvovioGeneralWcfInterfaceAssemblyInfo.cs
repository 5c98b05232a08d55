using System.Reflection;
using System.Runtime.InteropServices;

// General Information about an assembly is controlled through the following 
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.
[assembly: AssemblyTitle("Telvovio.General.WcfInterface")]
[assembly: AssemblyDescription("Telvovio General Wcf Assembly Interface library")]
[assembly: ComVisible(false)]
// The following GUID is for the ID of the typelib if this project is exposed to COM
[assembly: Guid("1ED4A355-F215-43A2-A579-2418F4A4E200")]

// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version 
//      Build Number
//      Revision
//
[assembly: AssemblyVersion("525.21.0.0")]
[assembly: AssemblyFileVersion("24.2.0.0")]
[assembly: System.CLSCompliant(true)]
