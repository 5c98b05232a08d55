//using Telvovio.Ginis.AibServer;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Security;
using Telvovio.General.ApplicationServer;
using Telvovio.General;

namespace Telvovio.Esl.Core
{
    /// <summary>
    /// An ESL application fixed to faze CORE whose Stop does nothing when the domain shuts down.
    /// </summary>
    [SecurityCritical]
    public class CoreDomain_v2 : GEslApplication
    {
        public CoreDomain_v2() 
        {
            // Sets the inherited _Faze that identifies this application.
            this._Faze = "CORE";
        }

        [SecurityCritical]
        override public void Start(Dictionary<string, string> appConfigSet)
        {
            // Adds nothing of its own and only forwards the configuration set to GEslApplication.
            base.Start(appConfigSet);
        }

        /// <summary>
        /// Metoda je volána pokud je daná doména ukončována.
        /// </summary>
        [SecurityCritical]
        override public void Stop()
        {
        }
    }
}
