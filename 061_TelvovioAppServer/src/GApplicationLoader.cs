/*
 * Creates and starts the single application instance for the current AppDomain and stores it in
 * domain data so Current can find it. Both overloads follow the same order: refuse if an instance
 * is already registered unless replacement is requested, register the new instance, fill in a
 * default APPLICATION_ROOT_DIR, run the preInit callback, then start.
 */
using Telvovio.App.Core;
using System;
using System.Collections.Generic;

namespace Telvovio.App.Server
{
	public static class GApplicationLoader
	{
		public static GAbstractApplication Current => AppDomain.CurrentDomain.GetData(AppDomainLoader.GAPP_DOMAIN_DATA_KEY) as GAbstractApplication;

		public static T RegisterAndStart<T>(Dictionary<string, string> appConfig, Action<IGConfigurable> preInit = null, bool replaceRegistration = false) where T : GAbstractApplication, new()
		{
			if (!replaceRegistration && Current != null)
			{
				throw new Exception("The application domain is already taken");
			}

			T newApp = new T();
			// Registered before Start, so code running during startup can already reach it through
			// Current.
			AppDomain.CurrentDomain.SetData(AppDomainLoader.GAPP_DOMAIN_DATA_KEY, newApp);

			if (!appConfig.ContainsKey("APPLICATION_ROOT_DIR"))
			{
				appConfig.Add("APPLICATION_ROOT_DIR", DefaultRootDir);
			}

			preInit?.Invoke(newApp);

			newApp.Start(appConfig);

			return newApp;
		}

		public static GAbstractApplication RegisterAndStart(Type appType, Dictionary<string, string> appConfig, Action<IGConfigurable> preInit = null, bool replaceRegistration = false)
		{
			if (!replaceRegistration && Current != null)
			{
				throw new Exception("The application domain is already taken");
			}

			GAbstractApplication newApp = Activator.CreateInstance(appType) as GAbstractApplication;
			AppDomain.CurrentDomain.SetData(AppDomainLoader.GAPP_DOMAIN_DATA_KEY, newApp);

			if (!appConfig.ContainsKey("APPLICATION_ROOT_DIR"))
			{
				appConfig.Add("APPLICATION_ROOT_DIR", DefaultRootDir);
			}

			preInit?.Invoke(newApp);

			newApp.Start(appConfig);

			return newApp;
		}

		private static string DefaultRootDir
		{
			get
			{
				System.IO.DirectoryInfo dir = new System.IO.DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);

				// The bin\debug match is case-insensitive and can occur anywhere in the path; the
				// result is then exactly two levels above the base directory. Only
				// backslash-separated paths match; otherwise the base directory itself is used.
				if (dir.FullName.IndexOf(@"bin\debug", StringComparison.OrdinalIgnoreCase) >= 0)
				{
					//it is bin\debug folder, set parent folder
					return dir.Parent.Parent.FullName;
				}
				else if (dir.FullName.EndsWith(@"\bin\", StringComparison.OrdinalIgnoreCase))
				{
					//it is bin\ folder, set parent folder
					return dir.Parent.FullName;
				}

				return dir.FullName;
			}
		}
	}
}
