using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using NLog;
using Newtonsoft.Json;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Task pro Async check hashů ÚLO.
    /// </summary>
    public class GParCheckHashUloAsyncTask : GAsyncTaskServer<GCheckHashUloInput, bool>
    {
        /// <summary>
        /// Logger, pokud existuje uživatelský
        /// </summary>
        private static new ILogger logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public GParCheckHashUloAsyncTask() : base(false, null)
        {
        }

        /// <summary>
        /// Příznak zda je možno task <see cref="GAsyncTaskServer{TInput,TOutput}"/> beem zcela zrušit
        /// </summary>
        public override bool IsCancellable
        {
            get { return true; }
        }

        /// <summary>
        /// Metoda pro async check hashů ÚLO.
        /// </summary>
        /// <param name="CheckHashUloInput">Entita GCheckHashUloInput (List<GCheckHashUloDto>, GCheckHashConfig).</param>
        /// <param name="lastProgress">Poslední progress.</param>
        /// <returns>True pokud se vše dokonči bez chyby.</returns>
        protected override bool RunAsync(GCheckHashUloInput CheckHashUloInput,
            GAsyncProgressDto lastProgress)
        {
            try
            {
                var svcHashCheck = new GWflHashCheck();
                var list = CheckHashUloInput.List;
                var config = CheckHashUloInput.Config;
                logger.Debug("Spouštím kontrolu hashUlo.");

                var result = new GCheckHashUloProgress();
                // CountTotal is fixed before the loop, so a client reading progress can compare
                // CountDone against it; an empty list reports CountTotal 0 and goes straight to
                // the final progress.
                result.CountTotal = list.Count;
                for (var i = 0; i < list.Count; i++)
                {
                    var item = list[i];
                    result.Index = i;

                    logger.Debug(new GString("Kontroluji soubor " + item.ixs_ulo + "."));
                    // CheckHashFromDto fills the valid_* flags and check_result on the item; the
                    // counters below read them only after this call.
                    svcHashCheck.CheckHashFromDto(item, config);

                    // Each of the four hash flags is counted separately, so one file can raise
                    // several of these counters at once.
                    if (item.valid_hixb1 == 0) result.CountErrorHash1Hixb++;
                    if (item.valid_sulo1 == 0) result.CountErrorHash1Sixb++;
                    if (item.valid_sulo256 == 0) result.CountErrorHash2Sixb++;
                    if (item.valid_hixb256 == 0) result.CountErrorHash2Hixb++;

                    ////V grid se suma pouze uplne úspěšne a uplne neuspesne pokusy. Nemuzu vysledek kontroly index se sumovat zvlast.
                    if (item.check_result == (Int16) GWflHashCheck.EResult.Error)
                        result.CountError++;
                    else if (item.check_result == (Int16) GWflHashCheck.EResult.Ok)
                        result.CountHashOk++;
                    else if (item.check_result == (Int16) GWflHashCheck.EResult.Invalid) result.HashErrorCount++;

                    result.CountDone++;
                    // Writing the item back and reattaching the whole list makes every progress
                    // report carry all results so far, including rows not yet checked.
                    list[i] = item;
                    result.List = list;
                    // The first argument is 1 on every item, so the report carries progress
                    // through the serialized counters, not through the number.
                    ReportProgress(1, JsonConvert.SerializeObject(result));
                }

                // The final report with 99 is sent once after the loop and holds the complete
                // counts and list.
                ReportProgress(99, JsonConvert.SerializeObject(result));

                logger.Debug("Dokončuji kontrolu hashUlo.");
            }
            catch (GException ex)
            {
                logger.Error(ex.LongMessage);
                // A GException is wrapped with fixed message codes, keeping the original as the
                // inner exception.
                throw new GException(32000136, 32000176, ex);
            }
            catch (Exception ex)
            {
                logger.Error("Při kontrole hashUlo došlo k chybě.");
                logger.Error(ex.Message);
                // Only the message is kept here; the original exception type and stack trace are
                // not passed on.
                throw new Exception(ex.Message);
            }

            return true;
        }
    }
}
