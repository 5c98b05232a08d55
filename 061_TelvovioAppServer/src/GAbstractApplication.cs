/*
 * Gives each application domain one application object: static helpers create it, register it
 * under a fixed AppDomain data key, complete its configuration and start it, and Current reads it
 * back from that key. Start stores the configuration dictionary and then starts every module that
 * GetModules returns, and Stop stops them. The base class has no modules and no actions, so
 * subclasses supply GetModules, DoAction and GetMethodInvoker. SAFE_EXCEPTIONS is a
 * per-application switch that method invokers read through Current.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using Telvovio.App.Core;
using Telvovio.App.Interface;
using Telvovio.General;
using Telvovio.App.Interface.Config;
using System.IO;


namespace Telvovio.App.Server
{
    public abstract class GAbstractApplication : MarshalByRefObject, IApplication, IGConfigurable
    {
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        public Dictionary<string, JobRuntimeInfo> Jobs = new Dictionary<string, JobRuntimeInfo>();

        /// <summary>
        /// Maps an action name to a static handler that gets the action arguments and the
        /// application. The only entry switches SAFE_EXCEPTIONS. DoAction in this class does not
        /// look at this table.
        /// </summary>
        protected static readonly Dictionary<string, Func<string[], GAbstractApplication, string[]>> AppActions
            = new Dictionary<string, Func<string[], GAbstractApplication, string[]>>
            {
                {"SAFE_EXCEPTIONS", SafeExceptions}
            };

        protected GAbstractApplication()
        {
            // Puts the full name of the core assembly into the domain data when any subclass is
            // constructed, so it is there before the instance is registered.
            AppDomain.CurrentDomain.SetData("AppDomain.Info:Telvovio.App.Core", typeof(AppDomainLoader).Assembly.FullName);
        }

        private static string[] SafeExceptions(string[] args, GAbstractApplication app)
        {
            // args[1] must be "True" or "False" in any letter case; other text makes bool.Parse
            // throw FormatException, and a shorter array throws IndexOutOfRangeException.
            app.SAFE_EXCEPTIONS = bool.Parse(args[1]);
            LOG.Debug("SafeExceptions({SAFE_EXCEPTIONS})", app.SAFE_EXCEPTIONS);
            return new string[0];
        }

        public abstract IMethodInvoker GetMethodInvoker();

        public override object InitializeLifetimeService()
        {
            // A null lease keeps the remoted object alive for the whole life of the AppDomain
            // instead of letting its lease expire.
            return null;
        }

        public static GAbstractApplication Current
        {
            // Returns null when nothing is registered or when the stored object is not a
            // GAbstractApplication.
            get { return AppDomain.CurrentDomain.GetData(AppDomainLoader.GAPP_DOMAIN_DATA_KEY) as GAbstractApplication; }
        }

        public static T RegisterAndStart<T>(Dictionary<string, string> appConfig, Action<IGConfigurable> preInit = null, bool replaceRegistration = false) where T : GAbstractApplication, new()
        {
            // A second registration in the same domain throws unless the caller asks to replace
            // the first one.
            if (!replaceRegistration && Current != null)
            {
                throw new Exception("The application domain is already taken");
            }

            var application = new T();
            // Registration comes before preInit and Start, so Current already returns this
            // instance while modules start.
            AppDomain.CurrentDomain.SetData(AppDomainLoader.GAPP_DOMAIN_DATA_KEY, application);

            if (!appConfig.ContainsKey("APPLICATION_ROOT_DIR"))
            {
                // This changes the caller's dictionary, and an existing APPLICATION_ROOT_DIR entry
                // is kept.
                appConfig.Add("APPLICATION_ROOT_DIR", DefaultRootDir);
            }

            if (preInit != null)
            {
                // preInit runs before Start has stored the configuration, so GetConfiguration
                // still returns null inside it.
                preInit(application);
            }

            application.Start(appConfig);

            return application;
        }

        private static string DefaultRootDir
        {
            get
            {
                // appserver startup path
                var dirinfo = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);

                // like visual studio
                if (dirinfo.FullName.IndexOf("bin\\debug", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    // For a path such as "...\App\bin\Debug\" this goes up two levels to
                    // "...\App".
                    return dirinfo.Parent.Parent.FullName;
                }

                // fullname "...\APPLICATIONKEY\bin\
                if (dirinfo.FullName.EndsWith(@"\bin\", StringComparison.OrdinalIgnoreCase))
                {
                    // For "...\App\bin\" this goes up one level to "...\App". Any other path is
                    // used as it is.
                    return dirinfo.Parent.FullName;
                }

                return dirinfo.FullName;
            }
        }

        public static T RegisterAndStartTest<T>(Dictionary<string, string> initialConfig, AppServerConfig config) where T : GAbstractApplication, new()
        {
            // Unlike RegisterAndStart, this does not check for an existing registration and does
            // not add APPLICATION_ROOT_DIR.
            var application = new T();
            AppDomain.CurrentDomain.SetData(AppDomainLoader.GAPP_DOMAIN_DATA_KEY, application);

            // Copies the parameters of the first configured app into initialConfig. Dictionary.Add
            // throws ArgumentException if a key is already there.
            config.Apps[0].Parameters.Aggregate(initialConfig, (a, b) =>
            {
                a.Add(b.Key, b.Value);
                return a;
            });
            application.Start(initialConfig);

            return application;
        }

        [SecurityCritical]
        public virtual void Stop()
        {
            foreach (IAppModule module in GetModules())
            {
                module.Stop();
            }
        }

        private Dictionary<string, string> _appConfigSet;

        public Dictionary<string, string> GetConfiguration()
        {
            return _appConfigSet;
        }

        public string ApplicationName
        {
            // Throws KeyNotFoundException when APPLICATION_NAME is missing, and
            // NullReferenceException before Start has run.
            get { return GetConfiguration()["APPLICATION_NAME"]; }
        }

        [SecurityCritical]
        public virtual void Start(Dictionary<string, string> appConfigSet)
        {
            // The configuration is stored before the modules start, so each module can read it
            // through GetConfiguration.
            this._appConfigSet = appConfigSet;

            foreach (IAppModule module in GetModules())
            {
                module.Start();
            }
        }

        public virtual List<IAppModule> GetModules()
        {
            return new List<IAppModule>();
        }

        [SecurityCritical]
        public virtual string[] DoAction(string[] args)
        {
            return new string[0];
        }

        [SecurityCritical]
        public virtual void Configure(object dependency)
        {

        }

        public bool SAFE_EXCEPTIONS
        {
            get;
            set;
        }
    }
}
