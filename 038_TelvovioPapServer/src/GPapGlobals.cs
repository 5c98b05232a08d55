/*
 * Gives static access to the shared GPapGlobalsBase stored in the server context under "PAP_GLOB".
 * GPapInit builds it whenever it is missing or holds another type.
 */
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;
using Telvovio.Eko.Server;

namespace Telvovio.Pap.Server
{
    public class GPapGlobals
    {
        /// <summary>
        /// The private constructor allows access only through the static Instance property.
        /// </summary>
        private GPapGlobals()
        {
        }


        public static GPapGlobalsBase Instance
        {
            get // aby se to vzdy, kdyz nemam data, taky inicializovalo
            {
                var l_app = new GServerContext().GetObject("PAP_GLOB");
                if (l_app == null || !(l_app is GPapGlobalsBase))
                {
                    new GPapInit().Initialize();
                    l_app = new GServerContext().GetObject("PAP_GLOB");
                }
                return (GPapGlobalsBase)l_app;
            }
        }
    }
}
