using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Telvovio PSP Editor")]
[assembly: AssemblyDescription("Vytvoření PSP balíčku (METS) ze souborů digitalizovaného dokumentu.")]
[assembly: AssemblyCompany("Telvovio spol. s r.o.")]
[assembly: AssemblyProduct("Telvovio PSP Editor")]
[assembly: AssemblyCopyright("Telvovio spol. s r.o.")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
