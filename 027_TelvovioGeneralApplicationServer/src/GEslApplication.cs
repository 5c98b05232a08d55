using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security;
using Newtonsoft.Json;
using Telvovio.App.Core;
using Telvovio.App.Server;
using Telvovio.Esl;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Module application of an ESL domain: a GApplication whose phase a domain sets (_Faze) before
    /// the start, and whose ESL server contexts read its configuration and application info.
    /// It advises its ESL services to the host's register (061 GEslHandler finds them there) and
    /// runs the calls of 061's ESL handler (extension "Invoker" = "ESL") through GEslMethodInvoker.
    /// </summary>
    public class GEslApplication : GApplication, IApplication2
    {
        /// <summary>Phase of the domain (e.g. "CORE"); null takes the system configuration's.</summary>
        protected string _Faze;

        /// <summary>ESL configuration of the domain; null reads eslconfig.json (GEslConfig.Config).</summary>
        public GEslConfig EslConfig { get; set; }

        /// <summary>Application info of the domain, set at the start.</summary>
        public IGApplicationInfo ApplicationInfo { get; private set; }

        protected override string Faze => _Faze ?? base.Faze;

        [SecurityCritical]
        public override void Start(Dictionary<string, string> appConfigSet)
        {
            base.Start(appConfigSet);

            appConfigSet.TryGetValue("APPLICATION_ROOT_DIR", out string rootDir);
            var info = new GApplicationInfo(this, rootDir);
            info.Faze = Faze;
            ApplicationInfo = info;
        }

        [SecurityCritical]
        public override void Configure(object dependency)
        {
            base.Configure(dependency);
            if (dependency is IGEslMetaRegisterAdvise register)
            {
                register.Advise(EslMetas());
            }
        }

        IMethodInvoker IApplication2.GetMethodInvoker2(ExtensionAttribute[] pars) =>
            pars.Any(p => p.Name == "Invoker" && Equals(p.Value, "ESL")) ? new GEslMethodInvoker(pars) : new GApgMethodInvoker(pars);

        /// <summary>
        /// The classes marked [GEslService] in this assembly and in the domain's own, as the register
        /// reads them: the id is the attribute's IdSchema, whose path reads …/GP/{System}/{Version}/…/{Name};
        /// the operations are the public methods, each needing an ESL session; an application logic
        /// (GAppLogic, which the context gives the database and session) depends on the G1 session's
        /// login, save the session service itself. A class implementing IGDomain is the domain's root.
        /// </summary>
        internal string[] EslMetas()
        {
            Type[] types = new[] { typeof(GEslApplication).Assembly, GetType().Assembly }.Distinct()
                .SelectMany(LoadableTypes).Where(t => t.GetCustomAttribute<GEslServiceAttribute>() != null).ToArray();
            string domainId = types.Where(typeof(IGDomain).IsAssignableFrom).Select(t => t.GetCustomAttribute<GEslServiceAttribute>().IdSchema).FirstOrDefault();
            return types.Select(t =>
            {
                string id = t.GetCustomAttribute<GEslServiceAttribute>().IdSchema;
                string[] path = new Uri(id).AbsolutePath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                int system = Array.IndexOf(path, "GP") + 1;
                return JsonConvert.SerializeObject(new EslService
                {
                    Id = id,
                    System = path[system],
                    Version = path[system + 1],
                    Name = path[path.Length - 1],
                    Service = t.AssemblyQualifiedName,
                    DomainId = domainId,
                    Depending = typeof(GAppLogic).IsAssignableFrom(t) && id != GEslG1SessionDto.SLS_ID ? GEslG1SessionDto.SLS_ID : null,
                    Operations = t.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                        .Where(m => !m.IsSpecialName).Select(m => new EslOperation { Name = m.Name, Secure = true }).ToArray()
                });
            }).ToArray();
        }

        private static IEnumerable<Type> LoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                return ex.Types.Where(t => t != null);
            }
        }
    }
}
