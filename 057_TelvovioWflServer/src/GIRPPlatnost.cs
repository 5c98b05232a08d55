/*
 * Recalculates IRP validity by asking a GWflRizenyPristup server to do the work, then keeps a
 * readable count of changed records in ResultInfo. GIRPPlatnostEventActionProvider reads
 * ResultInfo after the call and writes it to its log. Debug banners mark the start and end of each
 * run. GException is rethrown, and any other exception is wrapped in a new GException.
 */
using Telvovio.General;
using Telvovio.Ginis.DbModel;
using Telvovio.Wfl.Interface;
using System;

namespace Telvovio.Wfl.Server
{
    public class GIRPPlatnost: GWflServerBase
    {
        /// <summary>
        /// Informace o výsledku přepočtu platnosti IRP.
        /// </summary>
        public string ResultInfo { get; set; } = string.Empty;

        /// <summary>
        /// Přepočítá platnost všech IRP.
        /// </summary>
        public void PrepocitejPlatnostIrp(GInt16 mod)
        {
            try
            {
                Log.Debug(" \r\n\r\n");
                Log.Debug("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx");
                Log.Debug("xx                       Start přepočítávání IRP                                      xx");
                Log.Debug("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx");
                Log.Debug("Date: " + DateTime.Now.ToString());
                Log.Debug("- class: Telvovio.Wfl.Server.GIRPPlatnost, method: GIRPPlatnost(string ixp)");

                // The worker server comes from CreateServer on this GWflServerBase instance, so it
                // is built fresh on each run.
                GWflRizenyPristup rp = CreateServer<GWflRizenyPristup>();
                // ResultInfo is cleared before the recalculation. If the call below throws,
                // readers see an empty string instead of text left over from an earlier run.
                ResultInfo = string.Empty;
                    // The mode passes through unchanged, and the second argument is fixed to true.
                    // The returned GInt32 is the number of IRP records changed.
                    GInt32 pocet = rp.PrepocitejPlatnostIrp(mod, true) ;

                ResultInfo = string.Format("Počet upravených záznamů IRP na základě jejich platnosti: {0} ", pocet);

                Log.Debug("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx");
                Log.Debug("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx");
                Log.Debug("xx                    Konec vypravení přepočítávání IRP                               xx");
                Log.Debug("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx\r\n\r\n");

            }
            catch (GException x)
            {
                throw x;
            }
            catch (Exception x)
            {
                // Wrapping turns non-G exceptions into the GException type that the event action
                // provider and other callers handle.
                throw new GException(31958136, 31956113, x);
            }
        }
    }
}
