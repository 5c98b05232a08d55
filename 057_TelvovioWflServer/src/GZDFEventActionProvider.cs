using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Services.EventProcessorInterface;
//using Telvovio.Zud.BaseProviders; // namespace declared by no part
using System;
using System.Collections;
using System.Reflection;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Action provider pro akci zpracování žádostí ZDF.
    /// </summary>
    public class GZDFEventActionProvider : GEventActionProvider
    {
        /// <summary>
        /// One processing instance per provider, so ResultInfo reflects the last Run.
        /// </summary>
        GZDFZpracuj m_oZDFZpracuj = new GZDFZpracuj();

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="eventId">Číslo události.</param>
        /// <param name="eventTypeId">Typ události.</param>
        /// <param name="eventArised">Datum a čas vzniku události.</param>
        /// <param name="eventParameters">Parametry události.</param>
        /// <param name="actionTypeId">Typ akce.</param>
        /// <param name="actionParameters">Parametry akce.</param>
        /// <param name="processorOrder">Objednavka systémového procesoru.</param>
        public GZDFEventActionProvider(int eventId, string eventTypeId, DateTime eventArised, Hashtable eventParameters, string actionTypeId, Hashtable actionParameters, IGProcessorOrder processorOrder)
               : base(eventId, eventTypeId, eventArised, eventParameters, actionTypeId, actionParameters, processorOrder)
        {

        }

        /// <summary>
        /// Spuštění zpracování akce.
        /// </summary>
        public override void Run()
        {
            try
            {
                // All three parameters are passed as raw strings; parsing and defaults are handled
                // inside ZDFZpracuj.
                m_oZDFZpracuj.ZDFZpracuj(GetParameter("MaxPocetZadosti"),GetParameter("OtiskCertPeceti"), GetParameter("PriznakLogovani"));
               
                WriteToLog(GResources.GetResourceText(typeof(GZDFEventActionProvider).Assembly, 25350094, new object[] { m_oZDFZpracuj.ResultInfo }));

            }
            catch (GException x)
            {
                // A GException is wrapped in a plain Exception, so callers catching GException
                // will not see it here.
                Exception lx = new Exception("GException in method: Run, class: GZDFEventActionProvider", x);
                throw lx;
            }
            catch (Exception x)
            {
                // Any other failure is converted to a GWflServerException.
                throw new GWflServerException(25300141, 25350095, x);
            }
        }
    }
}
