/*
 * Runs as a cancellable asynchronous task that completes LTV for each file listed in the input.
 * Items that already have a non-negative status code, or whose LTV state is already 50, are
 * skipped. Each remaining file goes to GParCommon.KompletaceLTV, and the outcome is written back
 * into the same input object. After each attempted file, the whole input is serialized to JSON and
 * sent as progress.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using NLog;
using Telvovio.General.ApplicationInterface;
using Newtonsoft.Json;

namespace Telvovio.Wfl.Server
{
    public class GParLTVServiceAsyncTask : GAsyncTaskServer<GParLTVAsync, bool>
    {
        private static NLog.Logger logger = LogManager.GetCurrentClassLogger();

        #region externi odkazy

        public override Boolean IsCancellable
        {
            get { return true; }
        }
        #endregion

        #region logika

        /// <summary>
        /// The index is set before the skip checks, so it advances for skipped items too. Only
        /// attempted items report progress. For example, with three items where the first has code
        /// 0, the second has stav_ltv 50 and the third has no code, there is one report with 1 and
        /// then the final report with 99. The method always returns true.
        /// </summary>
        protected override bool RunAsync(GParLTVAsync Input, GAsyncProgressDto lastProgress)
        {
            logger.Debug("Spouštím kompletaci LTV.");
            List<GParLTVDto> list = Input.List;
            string odpoved = string.Empty;
            GParCommon parCommon = new GParCommon();

            for (int i = 0; i < list.Count ; i++)
            {
                Input.Index = i;
                GParLTVDto dto = list[i];
                if (dto.stat_code != null && dto.stat_code >= 0)
                {
                    continue;
                }
                if (dto.stav_ltv == 50)
                {
                    continue;
                }
                // The outcome codes are 0 for success, which also sets stav_ltv to 50, 1 when
                // completion returns false together with its response text, and 2 for any
                // exception, which stores its message.
                dto.stat_code = -1;
                try
                {
                    logger.Debug("Kompletuji soubor " + dto.ixb + ".");
                    if (parCommon.KompletaceLTV(dto.ixb, dto.ser_cislo, out odpoved))
                    {
                        dto.stat_code = 0;
                        dto.stat_text = "OK";
                        dto.stav_ltv = 50;
                    }
                    else
                    {
                        dto.stat_code = 1;
                        dto.stat_text = odpoved;
                    }
                }
                catch (GException ex)
                {
                    dto.stat_code = 2;
                    dto.stat_text = ex.Message;
                }
                catch (Exception ex)
                {
                    dto.stat_code = 2;
                    dto.stat_text = ex.Message;
                }
                ReportProgress(1, JsonConvert.SerializeObject(Input));
            }
            ReportProgress(99, JsonConvert.SerializeObject(Input));
            logger.Debug("Dokončuji kompletaci LTV.");
            return true;
        }
        #endregion

    }
}
