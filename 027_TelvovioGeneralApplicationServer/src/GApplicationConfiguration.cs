/*
 * Answers the system parameters "Faze" and "Revize" from a GTstFile whose path GAppFazeReader
 * derives from the APPLICATION_ROOT_DIR configuration entry, and returns the caller's default for
 * any other name.
 */
using System;
using System.Collections.Generic;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Zistenie systémových informácií o spustenom systéme G1
	/// pouziva sa /common/businesslayer/applicationcontext
	/// </summary>
	internal sealed class GApplicationConfiguration : IGSystemConfiguration
	{
		private readonly Func<Dictionary<string, string>> GetConfiguration;

		public GApplicationConfiguration(Func<Dictionary<string, string>> getConfiguration)
		{
			GetConfiguration = getConfiguration;
		}

		/// <summary>
		/// The delegate is invoked on every access, and the Dictionary indexer throws
		/// KeyNotFoundException if APPLICATION_ROOT_DIR is absent.
		/// </summary>
		private string AppRoot => GetConfiguration.Invoke()["APPLICATION_ROOT_DIR"];

        [System.Security.SecuritySafeCritical]
        string IGSystemConfiguration.GetSystemParameter(string name, string defaultValue)
		{
			switch (name)
			{
				case "Faze":
					return TstFile.Revize.Faze;
				case "Revize":
					return TstFile.Revize.Revize;
				default:
					return defaultValue;
			}
		}

        private string TstFileName => GAppFazeReader.TstFileName(AppRoot);

        /// <summary>
        /// A new GTstFile is constructed on each access, so every parameter lookup starts from the
        /// current file name.
        /// </summary>
        private GTstFile TstFile => new GTstFile(TstFileName);
	}
}
