/*
 * Runs a signing job: reads a JSON signing configuration from the temp file linked to the request
 * guid, passes it to GWflEle for signing, and writes the updated configuration back to the same
 * file. Signer progress events are forwarded as progress reports while signing runs. GException
 * failures become an error result; other exceptions are rethrown.
 */
using System;
using System.IO;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;
using Telvovio.Security.Service;
using Newtonsoft.Json;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Serverovy sluzba pro realizaci podepisovani elektronickych dokumentu
    /// </summary>
    internal class GServerAsyncSign : GAsyncTaskServer<GFileInfoDto, GAsyncProgressDto, GAsyncSigResultDto>
    {
        public override bool IsCancellable { get { return false; } }
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        public GServerAsyncSign() : base(false, null)
        {
        }

        /// <summary>
        /// jadro sluzby
        /// </summary>
        /// <param name="fileInfo">serializovany objekt daneho prikazu pro jednotlive funkce</param>
        /// <param name="lastProgress">posledni stav zpracovani pozadavku</param>
        /// <returns>vratit null pokud nechce sluzba nic udelat, jinak sluzba konci a je vracen vysleek</returns>
        protected override GAsyncSigResultDto RunAsync(GFileInfoDto fileInfo, GAsyncProgressDto lastProgress) {
            logger.Debug("AsyncSign");
            logger.Trace("started, guid: {0}", fileInfo.guid);
            GWflEle e = new GWflEle();
            try {
                // The guid is resolved to its file info and then to a temp path; this one path is
                // both input and output.
                string filePath = GFileInfoService<GFileInfoDto>.GetFileTempFilePath(GFileInfoService<GFileInfoDto>.GetFileInfo(fileInfo.guid));
                GWflSignCreateConfig msg;
                using (StreamReader reader = new StreamReader(filePath))
                {
                    logger.Trace("deserialize");
                    msg = JsonConvert.DeserializeObject<GWflSignCreateConfig>(reader.ReadToEnd());
                    logger.Trace("deserialized");
                }
                // The handler is attached before signing so that progress raised during the call
                // is forwarded, and the finally block detaches it even when signing fails.
                e.OnSigningProgress += Ele_OnSigningProgress;
                logger.Trace("sign");

                // msg is passed by ref, so whatever it holds after the call is what gets
                // serialized back.
                e.PodepisElektronickyDokument(ref msg);

                logger.Trace("signed");
                // The reader was already disposed, so the file can be reopened here and
                // overwritten with the signed configuration.
                using (StreamWriter writer = new StreamWriter(filePath))
                {
                    logger.Trace("serialize");
                    writer.Write(JsonConvert.SerializeObject(msg));
                    logger.Trace("serialized");
                }
            }
            catch (GException ex)
            {
                logger.Error(ex, "AsyncSign error");
                // The file is not rewritten in this case, because writing happens only after
                // signing succeeds.
                return new GAsyncSigResultDto { FileInfo = fileInfo, ErrorMsg = ex.Message, LongErrorMsg = ex.LongMessage };
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                e.OnSigningProgress -= Ele_OnSigningProgress;
            }

            logger.Debug("AsyncSign - return results");
            // A null ErrorMsg marks success.
            return new GAsyncSigResultDto { FileInfo = fileInfo, ErrorMsg = null };
        }
        private void Ele_OnSigningProgress(object sender, OnSigningProgressEventArgs e)
        {
            // Each event is reported with the fixed value 69 and the event's Url.
            ReportProgress(69, e.Url);
        }
    }
}
