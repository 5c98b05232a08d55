using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Services.EventProcessorInterface;
using Telvovio.Wfl.Interface;
//using Telvovio.Zud.BaseProviders; // namespace declared by no part
using System;
using System.Collections;
using System.Reflection;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Action provider pro akci přepočtu platnosti IRP.
    /// </summary>
    public class GIRPPlatnostEventActionProvider : GEventActionProvider,IGObject
    {
        private static Assembly ThisAssembly { get { return typeof(GIRPPlatnostEventActionProvider).Assembly; } }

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
        public GIRPPlatnostEventActionProvider(int eventId, string eventTypeId, DateTime eventArised, Hashtable eventParameters, string actionTypeId, Hashtable actionParameters, IGProcessorOrder processorOrder)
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

                // Recalculation runs only when CheckEventAge passes; otherwise Run does nothing
                // and writes no log entry.
                if (CheckEventAge())
                {
                    // "Rezim" defaults to 0, and the cast to GInt16 truncates values outside the
                    // Int16 range.
                    int rezim = GetParameter("Rezim", 0);
                    GIRPPlatnost irpp = CreateServer<GIRPPlatnost>();
                    irpp.PrepocitejPlatnostIrp((GInt16)rezim);
                    WriteToLog(GResources.GetResourceText(ThisAssembly, 31956115, EventId, ActionTypeId, irpp.ResultInfo));
                }
            }
            catch (Exception x)
            {
                // Every failure, including a GException, is rewrapped here.
                throw new GException(31958138, 31956116, ThisAssembly, x);
            }

        }

    }
}
