/*
 * Timestamps stored e-documents, records embedded signatures or timestamps, and picks output PDF
 * file names. CasoveOrazitElPodani opens a document by ixb, creates a TST token over its stream,
 * verifies the token against that stream, stores the token as a new e-document, and records a link
 * with SHA-1 and SHA-256 digests of the original. When newTransaction is true it runs its own unit
 * of work: it reinitialises the server context, commits, and disconnects. The
 * OznacZeJeDokumentPodepsanyUvnitr overloads share one private path that records the same kind of
 * link, using the original ixb as both source and image.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Web;
using System.Xml.Linq;
using System.Xml.Xsl;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Wfl.Interface;
using Telvovio.Support.Database;
using Telvovio.Support.DataMessage;
//using Telvovio.Support.DataMessage.Validations.Checkers;
//using Telvovio.ToPDF.Support.Extensions;
using Telvovio.Ele.Interface;
using Telvovio.Gin.Interface;
//using Telvovio.Gin.Interface.Reader;
using Telvovio.Gin.Server;
using Telvovio.Ele.Server;
//using Telvovio.ESU.Server;
//using Telvovio.ESU.Server.Tisk;
using ESU = Telvovio.Esu.Interface;
using Telvovio.Support.Sign;
using Telvovio.Support.SignVerify;
using Telvovio.Support.DocumentEngine;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Report.Interface;
//using Telvovio.Report.Server;
using Telvovio.ControlsLogic.Server;
using Telvovio.Support.Mail;
//using Telvovio.Support.Mail.Interface;
using Telvovio.ToPDF.Support;
using System.IO.Compression;
using Telvovio.Documents;
using GGin = Telvovio.Gin.Server;
using Telvovio.Ids2.Interface;
//using Telvovio.Ids2.Server;
//using GAereg = Telvovio.Adm.Email.Person;
using Telvovio.Esu.Interface;
//using Telvovio.Zud.BaseProviders;
//using Telvovio.Ele.Server.SaveChanges;
//using Telvovio.Report.Server.Core.Files.Manager;
//using Telvovio.Report.Server.Core.Files.Manager.FileProviders;
//using Telvovio.Services.EventProcessorInterface;
//using Telvovio.Rss.Interface;
using Newtonsoft.Json;
using Telvovio.Psr.Interface;
//using Telvovio.ToPDF.Support.Converting;
//using Telvovio.Psr.Server;
//using Telvovio.ToPDF.Support.Extensions.Text;
//using Telvovio.Wfl.Interface.DigitalniPodepis;
//using Telvovio.Wfl.Interface.DigitalniPodepis.CreatePades;
//using Telvovio.Ginis.DbModel.Extensions;
//using Telvovio.Support.DataMessage.GSupport;
using Telvovio.DocConv.Common;
//using Telvovio.DocConv.Engine.NDocConv;
using Telvovio.DocConv.WSClient;
//using Telvovio.Esu.Server.Model;
//using Telvovio.Gin.Server.Files;
using NLog;
using nsoftware.SecureBlackbox;
using Telvovio.Security.Service;

//using Telvovio.Adm.Esss.Interface;
//using Telvovio.Adm.Esss.Interface.Helpers;


namespace Telvovio.Wfl.Server
{
	public partial class GWflEle : GWflCommon, ELDENIAServerGenerator482, IGWflEle
	{
        private static object m_Lock = new object();

        private class SearchTemplate
        {
            /// <summary>
            /// Returns a new array copy, so callers cannot change the collected results; AddResult
            /// is the only way to add to them.
            /// </summary>
            public string[] Results => m_Results.ToArray();

            public GString IxsVla;
            public string TemplateName;
            public string EndSeparator;
            public int MaxWordLength;
            public int MinWordLength;

            internal List<SearchPhrase> SearchPhrases = new List<SearchPhrase>();
            public string RegExp;
            public string[] ExcludeWords;

            private List<string> m_Results = new List<string>();

            public SearchTemplate(
                GString ixsVla,
                string templateName,
                string endSeparator,
                int maxWordLength,
                int minWordLength,
                params string[] searchPhrases
            )
            {
                this.IxsVla = ixsVla;
                this.EndSeparator = endSeparator;
                this.MaxWordLength = maxWordLength;
                this.MinWordLength = minWordLength;

                foreach (string searchPhrase in searchPhrases)
                {
                    // Each phrase is split on single spaces with empty entries dropped, so "
                    // datum  podani " becomes ["datum","podani"]; an empty or all-space phrase
                    // still adds a SearchPhrase, with an empty word array.
                    SearchPhrases.Add(
                            new SearchPhrase(searchPhrase.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                        );
                }
                this.TemplateName = templateName;
                // ExcludeWords always starts as just ":" whatever the constructor gets, and RegExp
                // is left unset.
                this.ExcludeWords = new string[] { ":" };
            }

            public void AddResult(string result)
            {
                m_Results.Add(result);
            }
        }


        private class SearchPhrase
        {
            internal string[] SearchWords;

            public SearchPhrase(string[] searchWords)
            {
                this.SearchWords = searchWords;
            }
        }

        public void CasoveOrazitElPodani(string ixb, bool newTransaction)
        {
            GString soub_pri = new GString("", 254);
            try
            {
                // With newTransaction the method owns the transaction: it reinitialises the
                // context here, commits below, and disconnects in finally. Without it the caller's
                // transaction and connection are used and left open, though a failure still rolls
                // back.
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GInt32 verze = new GInt32();
                using (Stream souborStream = OtevriEDokument(ixb, verze, out soub_pri))
                {
                    // The token file is named after the document file with ".tst" appended, so
                    // "smlouva.pdf" gives "smlouva.pdf.tst".
                    string cas_raz_soubor = soub_pri.BaseValueTrimmed + ".tst";

                    wflLog.Log(this, "Vytvarim casove razitko");
                    GInt32 chainLength = new GInt32();
                    // The same document stream is reused for creating the token, verifying it, and
                    // computing both digests below.
                    byte[] casRazitko = new GWflSecurity().CreateTimeStampTst(souborStream, soub_pri.BaseValueTrimmed, out chainLength);
                    wflLog.Log(this, "Casove razitko OK");

                    // A null token is only logged here. The MemoryStream constructor below then
                    // throws ArgumentNullException, which the general catch rolls back and wraps.
                    if (casRazitko == null)
                        wflLog.Log(this, "casRazitko je NULL");
                    else
                        wflLog.Log(this, "casRazitko ma delku: " + casRazitko.Length.ToString());

                    GInt16 stav_overeni = new GInt16(0, true);
                    GString ixsCert = GString.Null;

                    using (Stream sourceStream = new MemoryStream(casRazitko))
                    {
                        wflLog.Log(this, "VlozeniCasovehoRazitkaKObrazu");
                        GWflOverInfoItem result;
                        // Verification supplies the certificate id, the status and the sign date
                        // that are stored with the link below.
                        new GWflSecurity().OverTimeStampTst(souborStream, sourceStream, this.GetServerDateTime(), out result, false);
                        ixsCert = result.IxsCer;
                        stav_overeni = (GInt16)(int)result.StavOvereni;

                        // The token is stored as a separate e-document whose type and description
                        // are both the CasoveRazitko enum name; the returned ixb identifies that
                        // stored image.
                        GString ixbObrazu = VlozEDokument(
                            TypElpEpxEnum.CasoveRazitko.ToString(),
                            TypElpEpxEnum.CasoveRazitko.ToString(),
                            cas_raz_soubor, sourceStream);

                        wflLog.Log(this, "ixb uloženého cas. raz. " + ixbObrazu);

                        GString skrotSHA1 = ComputeHash(souborStream, HashAlgEnum.SHA1, out GString skrotSHA1Key);
                        GString skrotSHA256 = ComputeHash(souborStream, HashAlgEnum.SHA256, out GString skrotSHA256Key);
                        GDateTime pridano = (GDateTime)GDatabaseDateTime.Now;

                        // Links the token image to the original document. AttachedTimestamp and
                        // the final false mark this as a detached token, unlike the embedded case,
                        // which passes true.
                        UlozPodpisNeboRazitkoAVazbu(
                            ixb, ixsCert, ixbObrazu, skrotSHA1, skrotSHA1Key, skrotSHA256, skrotSHA256Key,
                            new GInt16(3), new GInt16(0), new GInt16(0),
                            new GInt16(0), stav_overeni, new GInt16(0), new GInt16(0),
                            GString.Null, pridano, GPrizSgnGin.Ginis_automaticky,
                            (GDateTime)result.SignDate,
                            GVerifiedToTimeType.AttachedTimestamp, false);

                        wflLog.Log(this, "UlozPodpisAVazbu - konec");
                    }

                    if (newTransaction)
                    {
                        // Commits only a transaction this method started.
                        Database.Commit();
                    }
                }
            }
            catch (GNonFatalException)
            {
                // Non-fatal exceptions are rolled back and rethrown unchanged, so callers still
                // see their original type.
                Database.Rollback();
                throw;
            }
            catch (Exception exc)
            {
                // Any other failure is rolled back and wrapped in GWflServerException, with the
                // cause kept as the inner exception.
                Database.Rollback();
                throw new GWflServerException(
                    29300110,
                    29350079,
                    exc);
            }
            finally
            {
                if (newTransaction)
                {
                    // Runs after success and failure alike, and disconnects only when this method
                    // opened its own unit of work.
                    CondDbDisconnect();
                }
            }
        }

        public string OverVystupniPDFSoubor(string vstup, string vystup)
        {
            string vracenyPdfSoubor = null;
            try
            {
                // The requested output is used only if it is non-null, not blank, and not an
                // existing file. For example, "" or a path that already exists falls back to a
                // name derived from the input.
                if ((null != vystup) && (!vystup.Trim().Equals(string.Empty)) && (!File.Exists(vystup)))
                {
                    vracenyPdfSoubor = vystup;
                }

                if (vracenyPdfSoubor == null)
                {
                    vracenyPdfSoubor = CreatePdfSouborName(vstup);
                }

            }
            catch (Exception ex)
            {
                // Any failure surfaces as a plain Exception that carries only the original
                // message.
                throw new Exception(ex.Message);
            }

            return vracenyPdfSoubor;
        }

        /// <summary>
        /// Swaps the input extension for ".pdf" and numbers the name until it is free. For example,
        /// "C:\in\a.docx" gives "C:\in\a.pdf", then "C:\in\a(2).pdf" and "C:\in\a(3).pdf" if those
        /// exist. A PDF input that exists yields "(2)".
        /// </summary>
        private string CreatePdfSouborName(string vstupniSoubor)
        {
            FileInfo fileInfo = new FileInfo(vstupniSoubor);

            string name = fileInfo.FullName;
            string pdfExtension = ".pdf";

            if (!fileInfo.Extension.Equals(String.Empty))
            {
                // Cuts from the last occurrence of the extension text; input with no extension
                // keeps its full name, so "C:\in\readme" gives "C:\in\readme.pdf".
                name = name.Remove(name.LastIndexOf(fileInfo.Extension));
            }

            string vracenyPdfSoubor = name + pdfExtension;

            int idx = 2;
            while (File.Exists(vracenyPdfSoubor))
            {
                vracenyPdfSoubor = name + "(" + idx.ToString() + ")" + pdfExtension;
                idx++;
            }

            return vracenyPdfSoubor;
        }

        private bool OznacZeJeDokumentPodepsanyUvnitr(GString ixbOri, GString ixsCer, byte[] elSoubor,
            ElpCasRazitkoEnum typPodpisu, GDateTime rozhCasPodp,
            GVerifiedToTimeType verifiedToTimeType, GPrizSgnGin prizSgnGin, DateTime signDate)
        {
            GString skSha1 = ComputeHash(elSoubor, HashAlgEnum.SHA1, out GString skShaKlic);
            GString skSha256 = ComputeHash(elSoubor, HashAlgEnum.SHA256, out GString SkSha256Klic);

            // Podpis is the default; any typPodpisu other than the two cases below keeps it.
            GInt16 typ_obr = new GInt16((short)TypElpEpxEnum.Podpis);

            switch (typPodpisu)
            {
                case ElpCasRazitkoEnum.Podpis:
                    typ_obr = new GInt16((short)TypElpEpxEnum.Podpis);
                    break;
                case ElpCasRazitkoEnum.CasoveRazitko:
                    typ_obr = new GInt16((short)TypElpEpxEnum.CasoveRazitko);
                    break;
            }

            bool result = false;

            // The original ixb is passed as both document and image, because the signature lives
            // inside the file itself; the result of the store is returned as is.
            result = UlozPodpisNeboRazitkoAVazbu(ixbOri, ixsCer, ixbOri, skSha1, skShaKlic, skSha256, SkSha256Klic,
                typ_obr, new GInt16(10),
                new GInt16(10),
                new GInt16(0), new GInt16(0), new GInt16(0), new GInt16(0), GString.Null,
                rozhCasPodp, prizSgnGin, signDate,
                verifiedToTimeType, true /*jiz je ve skutku podepsany*/);

            return result;


        }
      
        /// <param name="elSoubor">Vstupni soubor</param> 
        public bool OznacZeJeDokumentPodepsanyUvnitr(
            GString ixbOri, GString ixsCer, Stream elSoubor,
            ElpCasRazitkoEnum typPodpisu, GDateTime rozhCasPodp, 
            GPrizSgnGin prizSgnGin, GDateTime sgnDate)
        {
            // Converts the stream to bytes, passes the default GVerifiedToTimeType, and casts the
            // GDateTime sign date to DateTime.
            return OznacZeJeDokumentPodepsanyUvnitr(ixbOri, ixsCer, GIOSupport.StreamToBytes(elSoubor), typPodpisu, rozhCasPodp, default(GVerifiedToTimeType), prizSgnGin, (DateTime)sgnDate);
        }

    }
}
