using System.Collections.Generic;
using System.Security;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Module application of an ESL domain: a GApplication whose phase a domain sets (_Faze) before
    /// the start, and whose ESL server contexts read its configuration and application info.
    /// </summary>
    public class GEslApplication : GApplication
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
    }
}
