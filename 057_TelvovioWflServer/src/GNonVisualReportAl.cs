/*
 * Generates one report without a user interface and persists its outcome. It resolves the report
 * through the provider and copies in the caller's parameters and the scheduled parameters. It then
 * runs the report, formats it as PDF to the given path and stores that file's bytes through
 * GReportSave. Finally it marks the financial control record active and commits the database. The
 * order matters: Format must write the file before its bytes are read, and the commit comes after
 * both the save and the activation.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Report.Interface;
using Telvovio.Wfl.Interface;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Telvovio.Wfl.Server
{
    public class GNonVisualReportAl : GAppLogic
    {
        public void Generate(GGenerateInputDto input)
        {
            var factory = ServerContext.CreateLocalInstance(typeof(IGReportProvider)) as IGReportProvider;
            var report = factory.GetReport(new GReportIdentity(input.ReportId), GReportSource.WflChecklist, new GEkoDate(input.Platnost), input.RestrictionAlf);
            var generator = report as IGReportImplementation;

            if (input.Parameters != null)
            {
                foreach (var p in input.Parameters.Keys)
                {
                    // Caller values overwrite any report parameter with the same key.
                    report.Parameters[p] = input.Parameters[p];
                }
            }

            var parameter = new GReportX0009Base(ServerContext.GetSessionInfo(), EkoParams, report, false);
            parameter.Add("ODLOZ", "2");

            // ScheduledParams must not be null, since the foreach would throw.
            foreach (var scheduledParam in input.ScheduledParams)
            {
                parameter.Add(scheduledParam.Key, scheduledParam.Value);
            }

            // The combined X0009 value is read only after every Add, so anything added later would
            // not be included.
            report.Parameters["X0009"] = parameter.ParameterValue;
            report.Parameters["EleFilename"] = IGWflCommon.GetValidFileName(input.Parameters["akt_znacka"]);
            report.CommonInfos["DMS_IGNOREPRISTUP"] = true;
            // Generation runs with no output stream; the file on disk is produced afterwards by
            // Format.
            generator.Generate((Stream)null);

            var deliveryTypes = "PDF";
            // Only the text before the first '$' is used, e.g. "PDF$XLS" gives "PDF"; here "PDF"
            // is used unchanged.
            var deliveryType = deliveryTypes.Contains('$') ? deliveryTypes.Split('$')[0] : deliveryTypes;
            var fileName = report.Parameters["EleFilename"].ToString() + '.' + deliveryType;
            report.Format(deliveryType, input.FilePath);
            var zpusUlozObj = report.CommonInfos["ZPUS_ULOZ"];
            // A missing ZPUS_ULOZ defaults to 0, while a non-numeric value makes int.Parse throw.
            int zpusUloz = zpusUlozObj != null ? int.Parse(zpusUlozObj.ToString()) : 0;
            var ixp = report.Parameters["IXP"].ToString();
            var fileBytes = GIOSupport.FileToBytes(input.FilePath);
            var saver = CreateServer<GReportSave>(null);
            saver.SaveReport(zpusUloz, ixp, report, fileName, fileBytes, false);
            var serv = CreateServer<GFinancniKontrolaService>(null);
            serv.Trans_Commit_NastavNaAktivni(input.FKDto, input.UPD);
            Database.Commit();
        }

        public class GGenerateInputDto : IGDto
        {
            public string ReportId { get; set; }
            public string RestrictionAlf { get; set; }
            public string Platnost { get; set; }
            public GScheduledReportParameter[] ScheduledParams { get; set; }
            public Dictionary<string, string> Parameters { get; set; }
            public string FilePath { get; set; }
            public GWflvdfkDto FKDto { get; set; }
            public GFinancniKontrolaUPD UPD { get; set; }
        }
    }
}
