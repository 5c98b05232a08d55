/*
 * Loads a library by a strong name built from its name and a requested version, and creates an
 * instance of a named type from it as IGEleTool. DoLoadAssembly turns any load failure into null,
 * and GetInterfaceClass returns null when the type is absent.
 */
using System;
using System.Reflection;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Ele.Server
{
	public class GEleToolSupport
	{
		private const string CULTURE_NEUTRAL = "Culture=neutral";
		private const string VERSION = "Version=";
		private const string PULICKTOKEN = "PublicKeyToken=44b0e1e139828386";
		private const string STNAMESEPARATOR = ", ";

		private Assembly DoLoadAssembly(string AsmVersion, string LibraryName)
		{
			Assembly tmp_asm = null;

			try
			{
				tmp_asm = Assembly.Load(LibraryName + STNAMESEPARATOR + VERSION + AsmVersion + STNAMESEPARATOR + CULTURE_NEUTRAL + STNAMESEPARATOR + PULICKTOKEN);
			}
			catch
			{
				tmp_asm = null;
			}

			return tmp_asm;
		}

		private IGEleTool GetInterfaceClass(Assembly assembly, string ClassName)
		{
			Type ass_type = assembly.GetType(ClassName);
			if (ass_type == null)
			{
				return null;
			}

			return (IGEleTool)Activator.CreateInstance(ass_type);
		}
	}
}
