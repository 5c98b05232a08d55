/*
 * Builds an export package for the object identified by ixp, either as one PDF (CreateZtvarneni)
 * or as a ZIP archive (CreateZtvarneniZip). Both methods follow the same path. A scratch folder
 * named after ixp is recreated under GetEleTempPath. A PDF from GenerujSestavuZtvarneniPdf and the
 * XML files from GenerateTransactionLog_XML are gathered for ixp. When GetTypSpis returns 1 or 3,
 * the same is repeated for every document row from SeznamDokumentuSpisu or
 * SeznamDokumentuSoucasti, together with each electronic file of those documents, converting files
 * whose extension appears in the gin_pdf_kopdft database parameter to PDF.
 */
using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.ToPDF.Support;
using Telvovio.Wfl.Interface;
using static Telvovio.Wfl.Interface.IGWflCommon;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Both public builders share the wflLog field, so log lines from the PDF and the ZIP variant
    /// carry the same "CreateZtvarneni" prefix and can only be told apart by their order.
    /// </summary>
    public class GZtvarneni : GWflCommon, IGZtvarneni
    {
        /// <summary>
        /// One log instance per object, written to at each stage so that a failing run shows the
        /// last stage it reached.
        /// </summary>
        Telvovio.Gin.Server.GWflLog wflLog = new Telvovio.Gin.Server.GWflLog();

        /// <summary>
        /// Collects every part except the main PDF in memory as named byte arrays, then lets
        /// GPdfValidator.NormalizePdf merge the main PDF and those parts into one output file,
        /// whose bytes are returned. Any exception is wrapped in a GException with its own codes,
        /// and history is then not written.
        /// </summary>
        public byte[] CreateZtvarneni(GString ixp)
        {
            // History entries are buffered here and written only after the output is complete, so
            // a run that throws adds no history.
            ArrayList hpisItemList = new ArrayList();
            try
            {
                // Scratch folder path, built by appending a backslash and ixp to the temp root.
                var newZipFolderPath = GetEleTempPath() + "\\" + ixp;

                if (Directory.Exists(newZipFolderPath))
                {
                    // Recursive delete removes files left by an earlier run for the same ixp, so
                    // they cannot end up in this package.
                    Directory.Delete(newZipFolderPath,true);
                }

                Directory.CreateDirectory(newZipFolderPath);

                // A value of 1 lists documents through SeznamDokumentuSpisu and 3 through
                // SeznamDokumentuSoucasti. Any other value treats ixp as a single document, so
                // only its own PDF and log are included.
                GInt16 typSpis = new GDetWflspid().GetTypSpis(ixp);
                bool isSpisOrSoucast = typSpis == 1 || typSpis == 3;

                wflLog.Log("CreateZtvarneni GenerujSestavuZtvarneniPdf.start ");

                // Report for the main object, returned as a MemoryStream and written to disk
                // below.
                MemoryStream pdfDataMemoryStream = new GTransakcniProtokol().GenerujSestavuZtvarneniPdf(ixp, "metadata.pdf");

                wflLog.Log("CreateZtvarneni GenerujSestavuZtvarneniPdf.end");

                // Saved as ixp + "_ztvarneni.pdf". This path is the main input of NormalizePdf, so
                // the folder must not be removed before that call.
                var metadata = Path.Combine(newZipFolderPath, ixp + "_ztvarneni.pdf");
                GIOSupport.StreamToFile(pdfDataMemoryStream,metadata);
              
                wflLog.Log("CreateZtvarneni GenerujSestavuZtvarneniPdf.end");

                // History entry for ixp itself. Contained documents get their own entries inside
                // the loop, with a different resource text that takes ixp as parameter.
                hpisItemList.Add(new GWflhpisItem(ixp, 446, 446, GResources.GetResourceText(21900080)));

               
                GTransactionLogFileGenerator transactionLogGenerator = new GTransactionLogFileGenerator();
                // The range runs from 1 Jan 1900 to the database's current time, so the log covers
                // the object's whole history up to now.
                GTransactionLogGeneratorConfig transactionLogConfig = new GTransactionLogGeneratorConfig(new GDate(1900, 1, 1), GDatabaseDateTime.Now)
                {
                    TypProtokolu = GPpoTpTypeEnum.TransakcniLogObjektu,
                    IdObjektu = ixp,
                    TypObjektuId = isSpisOrSoucast ? GTypProLogObjektu.Spis : GTypProLogObjektu.Dokument
                };
                // Parts attached to the output PDF in insertion order: first the main log, then
                // the document list, then each document's PDF, log and files.
                List<GRelatedFile> relatedFiles = new List<GRelatedFile>();

                wflLog.Log("CreateZtvarneni GenerateTransactionLog_XML ");
                int fileIndex = 1;

                foreach (var logFile in transactionLogGenerator.GenerateTransactionLog_XML(transactionLogConfig))
                {
                    // Only the first file returned is attached, named ixp + "_transakcni_log.xml".
                    // Later files are enumerated but not attached.
                    if (fileIndex == 1)
                        relatedFiles.Add(new GRelatedFile(GIOSupport.FileToBytes(logFile), ixp + "_transakcni_log" + (fileIndex == 1 ? "" : "_" + fileIndex) + ".xml"));
                    fileIndex++;
                }
                wflLog.Log("CreateZtvarneni GenerateTransactionLog_XML.end");


                if (isSpisOrSoucast)
                {

                    // The empty table is replaced in both branches below.
                    DataTable dokumentySpisu = new DataTable();
                    if (typSpis == 1)
                    {
                        dokumentySpisu = SeznamDokumentuSpisu(ixp, true);
                    }
                    else
                    {
                        dokumentySpisu = SeznamDokumentuSoucasti(ixp, true);
                    }

                    wflLog.Log("CreateZtvarneni SeznamDokumentuSpisu.end");

                    StringBuilder documentList = new StringBuilder();
                    // One ixp per line, in the query's dat_od order. With no rows, the list file
                    // is still attached but empty.
                    for (int i = 0; i < dokumentySpisu.Rows.Count; i++)
                    {
                        var doc = dokumentySpisu.Rows[i]["ixp"].ToString();
                        documentList.AppendLine(doc);
                    }
                    relatedFiles.Add(new GRelatedFile(System.Text.Encoding.UTF8.GetBytes(documentList.ToString()), ixp + "_seznam_dokumentu" + ".txt"));

                    // The parameter is upper-cased, its spaces removed, and it is split on commas,
                    // dropping empty entries. For example " doc, Docx,,odt" gives DOC, DOCX and
                    // ODT. An empty parameter gives an empty array, so no file is converted.
                    string[] convertTypes = Configuration.GetDatabaseParameter("gin_pdf_kopdft", "").ToUpper().Replace(" ", "").Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                    //přidám dokumenty spisu / součástí
                    for (int i = 0; i < dokumentySpisu.Rows.Count; i++)
                    {
                        var idocSpis = dokumentySpisu.Rows[i]["ixp"].ToString();

                        pdfDataMemoryStream = null;
                        pdfDataMemoryStream = new GTransakcniProtokol().GenerujSestavuZtvarneniPdf(idocSpis, "metadata.pdf");


                        // One history entry per contained document. Its text is resource 21900079
                        // with the parent ixp as argument.
                        hpisItemList.Add(new GWflhpisItem(idocSpis, 446, 446, GResources.GetResourceText(21900079, ixp)));

                        // A five-digit position prefix keeps parts in row order. For example, the
                        // first row gives "00001_<idocSpis>_metadata.pdf" and the twelfth gives
                        // "00012_...".
                        relatedFiles.Add(new GRelatedFile(GIOSupport.StreamToBytes(pdfDataMemoryStream), string.Format("{0:00000}_", (i + 1)) + idocSpis + "_metadata.pdf"));

                        // Contained rows are always logged as Dokument, whatever the parent's type
                        // was.
                        GTransactionLogGeneratorConfig idocSpisTransactionConfig = new GTransactionLogGeneratorConfig(new GDate(1900, 1, 1), GDatabaseDateTime.Now)
                        {
                            TypProtokolu = GPpoTpTypeEnum.TransakcniLogObjektu,
                            IdObjektu = idocSpis,
                            TypObjektuId = GTypProLogObjektu.Dokument
                        };

                        int idocSpisTransaction_logIndex = 1;
                        foreach (var logFile in transactionLogGenerator.GenerateTransactionLog_XML(idocSpisTransactionConfig))
                        {
                            // Only the first log is kept here too. It is named after the document
                            // position and idocSpis, as in the ZIP variant.
                            if (idocSpisTransaction_logIndex == 1)
                                relatedFiles.Add(new GRelatedFile(GIOSupport.FileToBytes(logFile), string.Format("{0:00000}_{1}_transakcni_log{2}.xml", i + 1, idocSpis, (idocSpisTransaction_logIndex == 1 ? "" : "_" + idocSpisTransaction_logIndex))));
                            idocSpisTransaction_logIndex++;
                        }
                        // The same log line is written once per contained document, after its log
                        // files are handled.
                        wflLog.Log("CreateZtvarneni GenerateTransactionLog_XML 1 .end");


                        //přidám soubory dokumentů
                        //typy z parametru gin_pdf_kopdft zkonvertuji na pdf
                        DataTable ssl_file = new GDetWflspid().SeznamElSouboruDokumentu(idocSpis, true);
                        // Each row of the file list names an electronic file by its ixb column. j
                        // is that file's position within the current document.
                        for (int j = 0; j < ssl_file.Rows.Count; j++)
                        {
                            // The stream and the original file name both come from this call. The
                            // finally block below disposes the stream on every path, including
                            // conversion errors.
                            var stream = new GWflEle().OtevriEDokument(ssl_file.Rows[j]["ixb"].ToString(), GInt32.Null, out GString orgFilename);
                            wflLog.Log("CreateZtvarneni OtevriEDokument " + j);

                            try
                            { 
                                // The extension is taken without its dot and upper-cased to match
                                // the convertTypes format. For example "Report.docx" gives "DOCX".
                                // A name without an extension gives "", which never matches,
                                // because empty entries were removed.
                                var ext = Path.GetExtension(orgFilename.BaseValueTrimmed).TrimStart('.').ToUpper();
                                // Names longer than 220 characters are cut to their first 220. The
                                // extension above comes from the full name, so the cut does not
                                // change whether the file is converted.
                                var reslFileName = orgFilename.BaseValueTrimmed.Length >= 220 ? orgFilename.BaseValueTrimmed.Substring(0, 220) : orgFilename.BaseValueTrimmed;//prvnich 220 znaku

                                if (convertTypes == null || convertTypes.Length == 0 || !convertTypes.Contains(ext))
                                {
                                    // Copied unchanged with a document-file prefix. For example,
                                    // i=1 and j=2 give "00002-00003_<name>".
                                    relatedFiles.Add(new GRelatedFile(GIOSupport.StreamToBytes(stream), string.Format("{0:00000}-{1:00000}_{2}", i + 1, j + 1, reslFileName)));
                                }
                                else
                                {
                                    GFileConversion conversion = new GFileConversion();
                                    // ConvertFile works on a path, so the stream is first written
                                    // to a registered temp file that keeps the original extension.
                                    var tempFilepath = GTempFiles.CreateRegisteredTempFile(GetEleTempPath(), $".{ext}");
                                    GIOSupport.StreamToFile(stream, Path.Combine(newZipFolderPath, tempFilepath));


                                    // Asks for PDF output. When Result is false, nothing is
                                    // attached for this file and the loop moves on without raising
                                    // an error.
                                    var result = conversion.ConvertFile(tempFilepath, "PDF", null, false);
                                    // Keeps the prefix and replaces the extension. For example,
                                    // "Report.docx" at i=0, j=1 becomes "00001-00002_Report.pdf".
                                    var destinationFileName = $"{i + 1:00000}-{j + 1:00000}_{Path.GetFileNameWithoutExtension(reslFileName)}.pdf";
                                    if (result.Result)
                                    {
                                        // The converter returns the PDF either as in-memory
                                        // Content or as a file path. In the path case, the file is
                                        // read and then deleted so it does not linger in temp.
                                        if (result.ResultFile.Content != null)
                                        {
                                            relatedFiles.Add(new GRelatedFile(result.ResultFile.Content, destinationFileName));
                                        }
                                        else
                                        {
                                            relatedFiles.Add(new GRelatedFile(GIOSupport.FileToBytes(result.ResultFile.FilePath), destinationFileName));
                                            TryDeleteFile(result.ResultFile.FilePath);
                                        }

                                    }
                                }
                                wflLog.Log("CreateZtvarneni OtevriEDokument end " + j);
                            }
                            finally 
                            { 
                                // Guarded because the stream from OtevriEDokument is only disposed
                                // when one was returned.
                                if (stream != null) 
                                {
                                    stream.Dispose();
                                }
                            }

                        }
                    }
                }

                // The merged output goes to a separate registered temp file outside the scratch
                // folder, so it survives the folder delete below.
                var resultPdfPath = GTempFiles.CreateRegisteredTempFile(GetEleTempPath(), ".pdf");

                GDocConvLog conversionLog = new GDocConvLog("Ztvarneni");
                // Subscribing LogCallback routes the normalizer's messages into this class's
                // logging for the "Ztvarneni" run.
                conversionLog.LogCallback += LogCallback;
                // The main PDF on disk and the in-memory parts are combined into resultPdfPath.
                // The target PDF type is passed as the numeric value cast to PdfType.
                GPdfValidator.NormalizePdf(metadata, relatedFiles, resultPdfPath, conversionLog, (PdfType)1267);

                // Removed only now, because the metadata file inside it was needed by
                // NormalizePdf.
                TryDeleteDirectory(newZipFolderPath, true);

                // History is written only once the PDF exists. Each buffered item is cast back to
                // GWflhpisItem.
                foreach (var item in hpisItemList.ToArray())
                    new GWflhpis().AddToHistory((GWflhpisItem)item);


                // The bytes are read before the temp file is deleted, since they are the method's
                // result.
                var pdfFile = GIOSupport.FileToBytes(resultPdfPath);
                TryDeleteFile(resultPdfPath);

                return pdfFile;
            }
            catch (Exception ex)
            {
                // Every failure, including GException, is rewrapped with these codes and the
                // original as inner exception.
                throw new GException(29500864, 29550350, ex);
            }

        }

        /// <summary>
        /// Writes every part as a real file into the scratch folder, zips the whole folder and
        /// returns the archive bytes. Compared with CreateZtvarneni, the main PDF is named ixp +
        /// "_metadata.pdf", all transaction log files are kept, and converted files are moved
        /// instead of read.
        /// </summary>
        public byte[] CreateZtvarneniZip(GString ixp)
        {
            ArrayList hpisItemList = new ArrayList();
            try
            {
                //Proměnná pro uložení zipu dokumentů - doručenky
                var newZipFolderPath = GetEleTempPath() + "\\" + ixp;

                if (Directory.Exists(newZipFolderPath))
                {
                    Directory.Delete(newZipFolderPath, true);
                }

                // Recreating the folder matters here, because everything in it ends up in the ZIP.
                Directory.CreateDirectory(newZipFolderPath);

                //Proměnná pro uložení zipu dokumentů - doručenky
                var newZipPath = GTempFiles.CreateRegisteredTempFile(GetEleTempPath(), ".zip");


                // Same type switch as in CreateZtvarneni: 1 and 3 add contained documents, and
                // other values export ixp alone.
                GInt16 typSpis = new GDetWflspid().GetTypSpis(ixp); 
                bool isSpisOrSoucast = typSpis == 1 || typSpis == 3;

                wflLog.Log("CreateZtvarneni GenerujSestavuZtvarneniPdf.start ");

                MemoryStream pdfDataMemoryStream = new GTransakcniProtokol().GenerujSestavuZtvarneniPdf(ixp, "metadata.pdf");

                wflLog.Log("CreateZtvarneni GenerujSestavuZtvarneniPdf.end");

                // Written directly into the folder that is zipped, so it becomes an archive entry.
                var metadata = Path.Combine(newZipFolderPath, ixp + "_metadata.pdf");
                GIOSupport.StreamToFile(pdfDataMemoryStream, metadata);

                wflLog.Log("CreateZtvarneni GenerujSestavuZtvarneniPdf.end");

                // History entry for ixp itself, buffered until the archive is built.
                hpisItemList.Add(new GWflhpisItem(ixp, 446, 446, GResources.GetResourceText(21900080)));


                GTransactionLogFileGenerator transactionLogGenerator = new GTransactionLogFileGenerator();
                // Same date range as the PDF variant, from 1 Jan 1900 to the database's current
                // time.
                GTransactionLogGeneratorConfig transactionLogConfig = new GTransactionLogGeneratorConfig(new GDate(1900, 1, 1), GDatabaseDateTime.Now)
                {
                    TypProtokolu = GPpoTpTypeEnum.TransakcniLogObjektu,
                    IdObjektu = ixp,
                    TypObjektuId = isSpisOrSoucast ? GTypProLogObjektu.Spis : GTypProLogObjektu.Dokument
                };

                wflLog.Log("CreateZtvarneni GenerateTransactionLog_XML ");
                int fileIndex = 1;

                foreach (var logFile in transactionLogGenerator.GenerateTransactionLog_XML(transactionLogConfig))
                {
                    // Every log file is moved into the folder. The first is named ixp +
                    // "_transakcni_log.xml", the second gets the suffix "_2", and so on. Moving
                    // consumes the generator's files.
                    File.Move(logFile, Path.Combine(newZipFolderPath, ixp + "_transakcni_log" + (fileIndex == 1 ? "" : "_" + fileIndex) + ".xml"));
                    fileIndex++;
                }
                wflLog.Log("CreateZtvarneni GenerateTransactionLog_XML.end");


                if (isSpisOrSoucast)
                {

                    DataTable dokumentySpisu = new DataTable();
                    if (typSpis == 1)
                    {
                        dokumentySpisu = SeznamDokumentuSpisu(ixp, true);
                    }
                    else
                    {
                        dokumentySpisu = SeznamDokumentuSoucasti(ixp, true);
                    }

                    StringBuilder documentList = new StringBuilder();
                    for (int i = 0; i < dokumentySpisu.Rows.Count; i++)
                    {
                        var doc = dokumentySpisu.Rows[i]["ixp"].ToString();
                        documentList.AppendLine(doc);
                    }
                    // Same one-ixp-per-line list as the PDF variant, written as a text file into
                    // the folder.
                    File.WriteAllText(Path.Combine(newZipFolderPath, ixp + "_seznam_dokumentu" + ".txt"), documentList.ToString());

                    // Parsed the same way as in CreateZtvarneni: upper-cased, spaces removed,
                    // comma-separated, empty entries dropped.
                    string[] convertTypes = Configuration.GetDatabaseParameter("gin_pdf_kopdft", "").ToUpper().Replace(" ", "").Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                    //přidám dokumenty spisu / součástí
                    for (int i = 0; i < dokumentySpisu.Rows.Count; i++)
                    {
                        var idocSpis = dokumentySpisu.Rows[i]["ixp"].ToString();

                        pdfDataMemoryStream = null;
                        pdfDataMemoryStream = new GTransakcniProtokol().GenerujSestavuZtvarneniPdf(idocSpis, "metadata.pdf");

                        hpisItemList.Add(new GWflhpisItem(idocSpis, 446, 446, GResources.GetResourceText(21900079, ixp)));

                        // For example, the third row gives "00003_<idocSpis>_metadata.pdf" in the
                        // folder.
                        GIOSupport.StreamToFile(pdfDataMemoryStream, Path.Combine(newZipFolderPath, string.Format("{0:00000}_", (i + 1)) + idocSpis + "_metadata.pdf"));

                        GTransactionLogGeneratorConfig idocSpisTransactionConfig = new GTransactionLogGeneratorConfig(new GDate(1900, 1, 1), GDatabaseDateTime.Now)
                        {
                            TypProtokolu = GPpoTpTypeEnum.TransakcniLogObjektu,
                            IdObjektu = idocSpis,
                            TypObjektuId = GTypProLogObjektu.Dokument
                        };

                        int idocSpisTransaction_logIndex = 1;
                        foreach (var logFile in transactionLogGenerator.GenerateTransactionLog_XML(idocSpisTransactionConfig))
                        {
                            // Per-document logs combine both counters. For example, the second log
                            // of the third row becomes "00003_<idocSpis>_transakcni_log_2.xml".
                            File.Move(logFile, Path.Combine(newZipFolderPath, string.Format("{0:00000}_{1}_transakcni_log{2}.xml", i + 1, idocSpis, (idocSpisTransaction_logIndex == 1 ? "" : "_" + idocSpisTransaction_logIndex))));
                            idocSpisTransaction_logIndex++;
                        }
                        wflLog.Log("CreateZtvarneni GenerateTransactionLog_XML 1 .end");


                        //přidám soubory dokumentů
                        //typy z parametru gin_pdf_kopdft zkonvertuji na pdf
                        DataTable ssl_file = new GDetWflspid().SeznamElSouboruDokumentu(idocSpis, true);
                        for (int j = 0; j < ssl_file.Rows.Count; j++)
                        {
                            var stream = new GWflEle().OtevriEDokument(ssl_file.Rows[j]["ixb"].ToString(), GInt32.Null, out GString orgFilename);
                            wflLog.Log("CreateZtvarneni OtevriEDokument " + j);

                            try
                            {
                                var ext = Path.GetExtension(orgFilename.BaseValueTrimmed).TrimStart('.').ToUpper();
                                var reslFileName = orgFilename.BaseValueTrimmed.Length >= 220 ? orgFilename.BaseValueTrimmed.Substring(0, 220) : orgFilename.BaseValueTrimmed;//prvnich 220 znaku

                                if (convertTypes == null || convertTypes.Length == 0 || !convertTypes.Contains(ext))
                                {
                                    // Path.GetFileName keeps only the last segment of the stored
                                    // name, so the file is written directly in the scratch folder.
                                    GIOSupport.StreamToFile(stream, Path.Combine(newZipFolderPath, string.Format("{0:00000}-{1:00000}_{2}", i + 1, j + 1, Path.GetFileName(reslFileName))));
                                }
                                else
                                {
                                    GFileConversion conversion = new GFileConversion();
                                    var tempFilepath = GTempFiles.CreateRegisteredTempFile(GetEleTempPath(), $".{ext}");
                                    GIOSupport.StreamToFile(stream, Path.Combine(newZipFolderPath, tempFilepath));


                                    var result = conversion.ConvertFile(tempFilepath, "PDF", null, false);
                                    // Unlike the PDF variant, this is a full path inside the
                                    // scratch folder, because the converted file has to become an
                                    // archive entry.
                                    var destinationFileName = Path.Combine(newZipFolderPath, $"{i + 1:00000}-{j + 1:00000}_{Path.GetFileNameWithoutExtension(reslFileName)}.pdf");
                                    if (result.Result)
                                    {
                                        if (result.ResultFile.Content != null)
                                        {
                                            // In-memory content is written to the destination. The
                                            // file-path case below moves the converter's output
                                            // there instead.
                                            GIOSupport.BytesToFile(result.ResultFile.Content, destinationFileName);
                                        }
                                        else
                                        {
                                            File.Move(result.ResultFile.FilePath, destinationFileName);
                                        }

                                    }
                                }
                                wflLog.Log("CreateZtvarneni OtevriEDokument end " + j);
                            }
                            finally
                            {
                                if (stream != null)
                                {
                                    stream.Dispose();
                                }
                            }

                        }
                    }
                }

                // Packs everything written into the folder into newZipPath. Files that were not
                // written, such as failed conversions, are simply absent from the archive.
                GZip.ZipDirectoryContent(newZipFolderPath, newZipPath, -1);

                wflLog.Log("CreateZtvarneni OtevriEDokument ZipDirectoryContent end ");

                // The folder is deleted after zipping. The archive itself stays a registered temp
                // file.
                TryDeleteDirectory(newZipFolderPath, true);

                // History is written only after the archive exists.
                foreach (var item in hpisItemList.ToArray())
                    new GWflhpis().AddToHistory((GWflhpisItem)item);

                return GIOSupport.FileToBytes(newZipPath);
            }
            catch (Exception ex)
            {
                // Failures are wrapped with codes that differ from the PDF variant, so callers can
                // tell which export failed.
                throw new GException(29500847, 29550350, ex);
            }
        }

        /// <summary>
        /// Returns a one-column table (ixp) of ssldspi rows whose ixp_spis equals ixpSpis and whose
        /// aktivita is 100, ordered by dat_od. When newTransaction is true, the server context is
        /// reinitialised first, errors roll back and the connection is released in finally. Both
        /// builders pass true.
        /// </summary>
        public DataTable SeznamDokumentuSpisu(GString ixpSpis, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // The statement stops at WHERE. The two conditions held in where complete it: one
                // binds ixpSpis as a parameter, the other is the literal filter aktivita = 100.
                string sql = @"SELECT  ssldspi.ixp ixp FROM vas.ssldspi ssldspi WHERE ";
                GWhereBuilder where = new GWhereBuilder();
                where.Add("ssldspi.ixp_spis", OperatorEnum.Equals, ixpSpis);
                where.Add("ssldspi.aktivita = 100");
                string order = @" ORDER BY ssldspi.dat_od ";
                DataTable result = new DataTable();
                FillDataTable(result, sql, where, order);
                return result;

            }
            catch (GException ex)
            {
                if (newTransaction)
                {
                    Database.Rollback();
                }
                // GException failures keep their ShortMessage. Other exceptions keep their Message
                // under a different code.
                throw new GSipException(29500845, 29550006, ex, ex.ShortMessage);
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Database.Rollback();
                }
                throw new GSipException(29500846, 29550006, ex, ex.Message);
            }
            finally
            {
                if (newTransaction)
                {
                    // Runs on success and failure alike, but only for calls that reinitialised the
                    // context.
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Same contract as SeznamDokumentuSpisu, but selects active ssldspi rows of every ixp_spis
        /// linked through sslsdcj to ixp_nad = ixpSpis, restricted to ixp values that also exist in
        /// wflspid.
        /// </summary>
        private DataTable SeznamDokumentuSoucasti(GString ixpSpis, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // The join conditions end with AND, so the conditions from where follow them
                // directly.
                string sql = @"SELECT  ssldspi.ixp ixp FROM vas.ssldspi ssldspi,vas.wflspid wflspid, vas.sslsdcj sslsdcj  WHERE " +
                               " wflspid.ixp = ssldspi.ixp AND " +
                                " ssldspi.ixp_spis = sslsdcj.ixp_spis AND ";
                GWhereBuilder where = new GWhereBuilder();
                where.Add("sslsdcj.ixp_nad", OperatorEnum.Equals, ixpSpis);
                where.Add("ssldspi.aktivita = 100");
                string order = @" ORDER BY ssldspi.dat_od ";
                DataTable result = new DataTable();
                FillDataTable(result, sql, where, order);
                return result;

            }
            catch (GException ex)
            {
                if (newTransaction)
                {
                    Database.Rollback();
                }
                // Own error codes distinguish failures here from those of SeznamDokumentuSpisu.
                throw new GSipException(21900545, 29550006, ex, ex.ShortMessage);
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    Database.Rollback();
                }
                throw new GSipException(21900544, 29550006, ex, ex.Message);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
    }
}
