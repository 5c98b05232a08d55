/*
 * Holds the profile name in static state, set through the constructor, and builds the per-profile
 * temp folder path from it.
 */
using Telvovio.General;
using System.IO;
using System.Security.Policy;

namespace Telvovio.Eko.Server
{
	class GTempName
	{
		static string profile = "";
		public GTempName(string profName)
		{
			profile = profName;
		}
		public static string profileName { get { return profile; } }
		public static string tempPath
		{
			get
			{
				var res = Path.Combine(GTempFiles.GetTempDirectory(), profile);
				return res;
			}
		}
	}
}
