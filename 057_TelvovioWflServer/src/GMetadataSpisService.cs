namespace Telvovio.Wfl.Server
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using Telvovio.DocConv.Common;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;
    //using Telvovio.General.Internal; // namespace declared by no part
    using Telvovio.Gin.Server;
    using Telvovio.Report.Interface;
    using Telvovio.Report.Server;
    using Telvovio.Security.Service;
    using Telvovio.ToPDF.Support;

    using Telvovio.Wfl.Interface;

    public class GMetadataSpisService
        : GAppLogicService<GMetadataSpisDto, GMetadataSpisFilter>, IGMetadataSpis, ELDENIAServerGenerator482
    {
        #region Constants


        #endregion

        #region Functions

        public GMetadataSpisOutputDto Trans_GenerateReport(GMetadataSpisDto Dto)
        {
            if (!Dto.IxpSpis.HasValue()) 
                throw new GNonFatalException(32000141, 32000181);

            string Ixp = Dto.IxpSpis;
            GDocConvLog DocConvLog = new GDocConvLog();
            GWflGlobal global = new GWflGlobal();
            string tempDir = global.CreateTempDirectory();
            string FileName;
            string ReportFile;
            string DokSpisFile = string.Empty;
            string[] DokumentyFile = null;
            GWflSignCreateConfig config = null;
            List<GRelatedFile> FilesToInsert = new List<GRelatedFile>();

            GDateTime fromDate = System.DateTime.Now.Date;
            GDateTime toDate = fromDate.AddDays(1);

            var logGenerator = new GTransactionLogFileGenerator();


            logGenerator.NaplnitDataLogu(fromDate, toDate, true);


            FileName = Ixp + "_obsahspis.pdf";

            //prvni brutalni sloučeni spisu. Všechny soubory. V této fázi se zatím nic nepodepisuje ani nevkládá do něj nic.
            ReportFile = GenerateReportInternal(FileName, tempDir, false, Ixp, SessionInfo.NazevRef);

            string SpisFileForeScips = GTempFiles.CreateRegisteredTempFile(tempDir, ".pdf");

            GPdfValidator.NormalizePdf(ReportFile, FilesToInsert, SpisFileForeScips, new GDocConvLog(), PdfType.PDFA_3a);

            GSupportCommon.TryDeleteFile(ReportFile, DocConvLog);

            FileName = Ixp + "_spistransprotokol.pdf";

            string ReportFileTransPort = GenerateReportTransProtokol(FileName, Ixp, tempDir);

            string SpisAfterScipsFile = GTempFiles.CreateRegisteredTempFile(tempDir, ".pdf");

            GPdfValidator.NormalizePdf(ReportFileTransPort, FilesToInsert, SpisAfterScipsFile, new GDocConvLog(), PdfType.PDFA_3a);

            config = PodepisElektronickyDokument(SpisAfterScipsFile);
            if (config.SignedFile.FilePath != null && config.SignedFile.FilePath != "")
            {
                FilesToInsert.Add(GetRelatedFile(FileName, config.SignedFile.FilePath));
            }
            else if (config.SignedFile.FileData != null)
            {
                FilesToInsert.Add(GetRelatedFile(FileName, config.SignedFile.FileData));
            }

            GSupportCommon.TryDeleteFile(ReportFileTransPort, DocConvLog);


            FileName = Ixp + "_dokinspis.pdf";

            GSelectBuilder Select = new GSelectBuilder();
            Select.Add("ixp");
            Select.From("vas.wflspid");
            Select.Where("ixp_spis = ? and priz_spis = 2", new GString(Ixp));

            List<GReportSpisDto> ListDokSpis = Select.ExecuteRequest<GReportSpisDto>(this, new GServiceListRequest<GReportSpisFilter>()).Data.ToList();


            if(ListDokSpis.Count > 0)
            {
                string ReportFileDokSpis = GenerateReportInternal(FileName, tempDir, false, Ixp, SessionInfo.NazevRef, "1");

                DokSpisFile = GTempFiles.CreateRegisteredTempFile(tempDir, ".pdf");
                GPdfValidator.NormalizePdf(ReportFileDokSpis, FilesToInsert, DokSpisFile, new GDocConvLog(), PdfType.PDFA_3a);
                FilesToInsert.Add(GetRelatedFile(FileName, DokSpisFile));

                GSupportCommon.TryDeleteFile(ReportFileDokSpis, DocConvLog);
            }


            DokumentyFile = new List<string>().ToArray();
            for (int i = 0; i < ListDokSpis.Count; i++)
            {
                GReportSpisDto item = ListDokSpis[i];

                string FileName2 = item.Ixp + "_obsahdok.pdf";
                string ReportFileDokument = GenerateReportInternal(FileName2, tempDir, true, item.Ixp, SessionInfo.NazevRef);
                string DokumentFile = GTempFiles.CreateRegisteredTempFile(tempDir, ".pdf");
                GPdfValidator.NormalizePdf(ReportFileDokument, FilesToInsert, DokumentFile, new GDocConvLog(), PdfType.PDFA_3a);

                Array.Resize(ref DokumentyFile, DokumentyFile.Length + 1);
                DokumentyFile[DokumentyFile.Length - 1] = DokumentFile;

                FilesToInsert.Add(GetRelatedFile(FileName2, DokumentFile));
                GSupportCommon.TryDeleteFile(ReportFileDokument, DocConvLog);

            }

            GPdfValidator.InsertAttachments(SpisFileForeScips, DocConvLog, FilesToInsert);


            var result = new GMetadataSpisOutputDto();

            GFileInfoDto generor = new GFileInfoDto();
            generor.filename = Ixp + "_obsahspis.pdf";

            byte[] bytes = null;
            using (Stream input = String.IsNullOrEmpty(SpisFileForeScips) ? null : new FileStream(SpisFileForeScips, FileMode.Open))
            {

                bytes = StreamToByteArray(input);
            }

            if (bytes == null)
                throw new GException(32000143, 32000183);

            GTempFiles.DeleteRegisteredTempFile(SpisFileForeScips);
            GTempFiles.DeleteRegisteredTempFile(SpisAfterScipsFile);
            GTempFiles.DeleteRegisteredTempFile(DokSpisFile);
            for (int i = 0; i < DokumentyFile.Length; i++)
            {
                GTempFiles.DeleteRegisteredTempFile(DokumentyFile[i]);
            }


            global.CleanTempDirectory();
            result.Data = bytes;
            return result;

        }

        private byte[] StreamToByteArray(Stream inputStream)
        {

            if (inputStream == null)
            {
                throw new ArgumentNullException("inputStream");
            }

            using (MemoryStream memoryStream = new MemoryStream())
            {
                inputStream.CopyTo(memoryStream);
                return memoryStream.ToArray();
            }
        }

        private string GenerateReportInternal(String FileName, string Temp, bool IsDoc, string X0000, string X0001, string X0002 = "0")      
        {
            GReportIdentity ident1 = new GReportIdentity("0000STR00Y5H", "0000ALV0884A", "0000ALF05H1H");


            if (IsDoc)
                ident1 = new GReportIdentity("0000STR00YBN", "0000ALV089DU", "0000ALF05IJS");

            GReport report = new GReport(new GReportIdentity(ident1.ToString()),
                     Telvovio.Report.Interface.GReportSource.SQL_1,
                     GEkoDate.Null,
                     null, false);

            report.Parameters["X0000"] = X0000;
            report.Parameters["X0001"] = X0001;
            report.Parameters["X0002"] = X0002;
            report.Parameters["OutputStyle"] = "PDF$A3";

            ((IGReportImplementation)report).Generate(null);

            string Result = CombineInDirectory(Temp, FileName);
            report.Format("pdf", Result);

            report.Close();

            return Result;
        }

        private string GenerateReportTransProtokol(String FileName, string Ixp, string Temp)
        {
            string X0001 = GetTransProtForDokSpis(Ixp);

            GReportIdentity ident1 = new GReportIdentity("0000STR00Y3R", "0000ALV0881P", "0000ALF05GY3");

            GReport report = new GReport(new GReportIdentity(ident1.ToString()),
                     Telvovio.Report.Interface.GReportSource.SQL_1,
                     GEkoDate.Null,
                     null, false);

            report.Parameters["X0001"] = X0001;
            report.Parameters["OutputStyle"] = "pdf$a3";

            ((IGReportImplementation)report).Generate(null);

            string Result = CombineInDirectory(Temp, FileName);
            report.Format("pdf", Result);

            report.Close();

            return Result;
        }

        private static string CombineInDirectory(string directory, string fileName)
        {
            string combined = Path.Combine(directory, fileName);
            string baseDir = Path.GetFullPath(String.IsNullOrEmpty(directory) ? "." : directory);
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseDir += Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(Path.Combine(baseDir, fileName));
            if (!fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("File name must stay inside the target directory.", "fileName");
            return combined;
        }

        private string GetTransProtForDokSpis(GString Ixp)
        {
            GSelectBuilder Select = new GSelectBuilder();
            Select.Add("ginsevn.evn_por_cislo", "EvnPorCislo").Distinct();
            Select.From("vas.ginsevn ginsevn");
            Select.LeftJoin("vas.gindevn gindevn", "ginsevn.evn_por_cislo = gindevn.evn_por_cislo", null, null);
            Select.Where(new GWhereBuilder()
                {
                    new GWhere("gindevn.var_value_txt", OperatorEnum.Like, Ixp)
                });

            List<GReportEvnPorCislo> ListK = Select.ExecuteRequest<GReportEvnPorCislo>(this, new GServiceListRequest<GReportSpisFilter>()).Data.ToList();

            List<string> ListV = new List<string>();

            for (int i = 0; i < ListK.Count; i++)
            {
                if (!ListK[i].EvnPorCislo.IsNull)
                {
                    ListV.Add(ListK[i].EvnPorCislo);
                }

            }

            return string.Join(",", ListV.ToArray());

        }
        private GRelatedFile GetRelatedFile(String FileName, string Path)
        {
            return new GRelatedFile(File.ReadAllBytes(Path), FileName);
        }

        private GRelatedFile GetRelatedFile(String FileName, byte[] fileBytes)
        {
            return new GRelatedFile(fileBytes, FileName);
        }

        private GWflSignCreateConfig PodepisElektronickyDokument(String FilePath)
        {
            GString certificateId = Configuration.GetDatabaseParameter("ppo_sgncert", string.Empty);

            string thumbprint = new GWflscer().NajdiOtisk(certificateId);
            this.Log.Info("TP signing certificate set to {0} [{1}]", certificateId, thumbprint);

            bool checkCertificate = false;
            var logger = new GWflLog();
            GCertificateInfoDTO certificateInfo;
            GTransakcniProtokol.CheckCertificate(base.SharedLogic, ref thumbprint, checkCertificate, logger, out certificateInfo);
            this.Log.Info("Thumbprint after check: {0}", thumbprint);

            GWflSignCreateConfig result = new GWflSignCreateConfig(GString.Null, GDatabaseDateTime.Now, checkCertificate, (String)thumbprint);
            result.FileToSign.FilePath = FilePath;
            result.FileToSign.FileName = Path.GetFileName(FilePath);
            result.SigningCertificateInfo = certificateInfo;

            new GWflEle().PodepisElektronickyDokument(ref result);

            return result;

        }

        #region Explicit Interface Functions

        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0"), DebuggerNonUserCode]
        GMetadataSpisOutputDto IGMetadataSpis.GenerateReport(GMetadataSpisDto Dto)
        {
            return GenerateReport(Dto, true);
        }

        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0"), DebuggerNonUserCode]
        public GMetadataSpisOutputDto GenerateReport(
            GMetadataSpisDto Dto
            , bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_GenerateReport(Dto);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        #endregion

        #endregion
    }
}
