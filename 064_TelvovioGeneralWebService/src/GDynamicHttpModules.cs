/*
 * Keeps a process-wide list of factories for extra HTTP modules; CreateModules runs them for a
 * given HttpApplication, initializes each module against it and disposes them with it.
 * Registration is allowed only until the first CreateModules call.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace Telvovio.General.WebService
{
    public static class GDynamicHttpModules
    {
        #region private data members

        /// <summary>
        /// Shared by all applications; every CreateModules call runs each factory again, so each
        /// HttpApplication gets its own module instances.
        /// </summary>
        private static readonly List<Func<HttpApplication, IHttpModule>> _moduleFactories =
            new List<Func<HttpApplication, IHttpModule>>();

        /// <summary>
        /// Set by the first CreateModules call, even with no factories registered; after that
        /// RegisterModule throws.
        /// </summary>
        private static bool _initialized;        

        #endregion
        #region public methods

        public static void RegisterModule(Func<HttpApplication, IHttpModule> moduleFactory)
        {
            #region contracts

            if (moduleFactory == null)
            {
                throw new GArgumentNullException(GExceptionIds.C25000015,
                    GExceptionIds.C21300065, new object[] { "moduleFactory" });
            }

            if (_initialized)
            {
                throw new GOperationAccessDeniedException(GExceptionIds.C25000016,
                    GExceptionIds.C21300064);
            }

            #endregion

            _moduleFactories.Add(moduleFactory);
        }

        public static void RegisterModule(Type httpModuleType)
        {
            // The type is only instantiated inside CreateModules; a type that is not an
            // IHttpModule yields null and is skipped there.
            RegisterModule(app => Activator.CreateInstance(httpModuleType) as IHttpModule);
        }

        #endregion
        #region internal methods

        internal static List<IHttpModule> CreateModules(HttpApplication application)
        {
            // Create the modules, and dispose them when the application is disposed
            var modules = new List<IHttpModule>();

            if (_moduleFactories.Count > 0)
            {
                foreach (var factory in _moduleFactories)
                {
                    IHttpModule module = factory(application);
                    if (module != null)
                    {
                        module.Init(application);
                        modules.Add(module);
                    }
                }
                // The handler captures this call's list, so these modules are disposed together
                // with this application.
                application.Disposed += delegate (Object sender, EventArgs e)
                {
                    foreach (var module in modules)
                    {
                        module.Dispose();
                    }
                };
            }

            _initialized = true;
            return modules;
        }

        #endregion
    }
}
