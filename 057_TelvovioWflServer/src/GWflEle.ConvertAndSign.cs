/*
 * Stores the signature and timestamp metadata of a freshly inserted electronic document and of its
 * linked files. It also converts documents to PDF before signing them, computes SHA-1 and SHA-256
 * hashes, and resolves MIME types. WriteSignatureInfo runs in a fixed order: it sets the LTV
 * state, stores each linked signature or timestamp file with its hashes, and records the
 * signatures found inside the main file. It then copies the linked files' verification items into
 * the main list, writes every found item to verification history, and finally flags the image and
 * the signature state. ConvertAndSign signs a document directly when a PDF/A validator already
 * accepted it; otherwise it converts the document to PDF and signs the converted bytes.
 * GetMimeType walks a chain of lookups (PRONOM id, extension SQL, exact extension, PUID, registry)
 * and falls back to application/octet-stream.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using Telvovio.DocConv.Common;
using Telvovio.Ele.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using ColGinsfsp = Telvovio.Gin.Interface.GGinsfspDataSet.ColGinsfsp;
using Telvovio.Gin.Server;
using Telvovio.Security.Service;
using Telvovio.ToPDF.Support;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Logika spisové služby. 
    /// </summary>
    public partial class GWflEle : GWflCommon, ELDENIAServerGenerator482, IGWflEle
    {
        #region Ukladani metodadat podpisu a razitka souboru

       /// <summary>
       /// When handleConnection is true, this method owns the transaction: it reinitializes the
       /// context, commits at the end, rolls back on an exception while connected, and disconnects
       /// in finally. When it is false, the caller must commit. The flag is not forwarded to every
       /// inner call; some pass false or omit it.
       /// </summary>
       private void WriteSignatureInfo(GFileInsertConfig config, bool handleConnection)
       {
          try
          {
             if (handleConnection)
             {
                ReinitServerContext();
             }

             GWflSignMarkConfig signMarkInfo = config.SignMarkConfig;
             
             if (config.IsSigned)
             {
                // Only signed files whose upper-cased name ends in PDF or P7M get an LTV state.
                // The test is a plain suffix check, so a name like "xpdf" also matches.
                if (config.FileName.ToUpper().EndsWith("PDF") || config.FileName.ToUpper().EndsWith("P7M"))
                {
                    // An explicit LTV completion result takes precedence: 50 if the addition
                    // succeeded, else 30. Otherwise OverInfo.IsLTVCompleted gives 50 or 20, and
                    // with neither available the state is 20.
                    if (config.LtvCompletitionResult != null)
                        new GWflvixb().NastavStavLtv(config.IxbNew, config.LtvCompletitionResult.AdditionResult ? new GInt16(50) : new GInt16(30));
                    else
                    {
                        if(config.SignMarkConfig != null && config.SignMarkConfig.OverInfo != null)
                        {
                            new GWflvixb().NastavStavLtv(config.IxbNew, config.SignMarkConfig.OverInfo.IsLTVCompleted ? new GInt16(50) : new GInt16(20), handleConnection);
                        }
                        else
                        {
                            new GWflvixb().NastavStavLtv(config.IxbNew, new GInt16(20), handleConnection);
                        }
                    }
                }
             }
             // Without sign-mark data the method only flags an image not bound to a general
             // subject, then returns early. On that path the commit at the end is not reached;
             // only the finally block runs.
             if (signMarkInfo == null)
             {
                wflLog.Log("SignMarkConfig not set");
                if (!config.VazbaNaObecnySubjekt && config.Typ == TypElpEpxEnum.Obraz)
                {
                    if (config.IsSigned || config.HasTimestamp)
                    {
                        GWflElObraz oEleO = new GWflElObraz();
                        // Signed with a timestamp maps to CasoveRazitko, signed alone maps to
                        // Podpis, and timestamp alone maps to SamostatneCasoveRazitko.
                        oEleO.OznacZeMaPodepsanyElektronickyObraz(config.Ixp,
                            config.IsSigned ? (config.HasTimestamp ? ElpCasRazitkoEnum.CasoveRazitko : ElpCasRazitkoEnum.Podpis) : ElpCasRazitkoEnum.SamostatneCasoveRazitko,
                            handleConnection);
                    }
                }
                return;
             }

              //pridame soubory navazane na signatures
              if (config.NavazaneSoubory != null && config.NavazaneSoubory.Count > 0)
              {
                 // Each linked file marked SaveToStorage gets both hashes computed from its byte
                 // content and a link record to the main document. Linked files not saved to
                 // storage are skipped here.
                 foreach (GFileInsertConfig navazanySoubor in config.NavazaneSoubory)
                 {
                    if (navazanySoubor.SaveToStorage)
                    {
                       GString sha1Alg;
                       GString sha256Alg;
                       wflLog.Log("ComputeHash SHA1");
                       GString sha1Hash = ComputeHash(navazanySoubor.File, HashAlgEnum.SHA1, out sha1Alg);
                       wflLog.Log("ComputeHash SHA256");
                       GString sha256Hash = ComputeHash(navazanySoubor.File, HashAlgEnum.SHA256, out sha256Alg);

                       GString ixsCertificate;
                       GInt16 verifTsResult;
                       GInt16 statVerifTs;
                       GInt16 prizsystemova;
                       GDateTime verifToTime;
                       GVerifiedToTimeType verifToTimeType;
                       GInt16 huSajn;
                       DateTime lastSigningTime;
                       // The linked file's own sign-mark config wins. Without one, the main
                       // document's values are used instead, with the timestamp variants chosen
                       // for non-signature types.
                       if (navazanySoubor.SignMarkConfig != null)
                       {
                           GString ixsCertificateTs;
                           if(navazanySoubor.Typ == TypElpEpxEnum.CasoveRazitko)
                           {
                               // For a timestamp file, the timestamp certificate IxsCerTs is used
                               // when IxsCer is empty or equals the fixed identifier compared
                               // here. Every other case keeps IxsCer.
                               if(navazanySoubor.SignMarkConfig.IxsCer.IsNullOrEmpty || navazanySoubor.SignMarkConfig.IxsCer == "0000AWC0000A")
                               {
                                   ixsCertificateTs = navazanySoubor.SignMarkConfig.IxsCerTs;
                               }
                               else
                               {
                                   ixsCertificateTs = navazanySoubor.SignMarkConfig.IxsCer;
                               }
                           }
                           else
                           {
                               ixsCertificateTs = navazanySoubor.SignMarkConfig.IxsCer;
                           }
                          
                          ixsCertificate = ixsCertificateTs;
                          verifTsResult = new GInt16((short)navazanySoubor.SignMarkConfig.PrizVerif);
                          statVerifTs = new GInt16((short)navazanySoubor.SignMarkConfig.StavVerif);
                          prizsystemova = new GInt16((short)navazanySoubor.SignMarkConfig.PrizSystem);
                          verifToTime = (GDateTime)navazanySoubor.SignMarkConfig.VerifiedToTime;
                          verifToTimeType = navazanySoubor.SignMarkConfig.VerifiedToTimeType;
                          huSajn = navazanySoubor.SignMarkConfig.HuSajn;
                          lastSigningTime = navazanySoubor.SignMarkConfig.LastSigningTime;
                       }
                       else
                       {
                          ixsCertificate = signMarkInfo.IxsCer;
                          // For any type other than Podpis, the timestamp flags PrizVerifTs and
                          // StavVerifTs are used, each defaulting to 0 when absent. A signature
                          // uses PrizVerif and StavVerif.
                          verifTsResult = new GInt16(navazanySoubor.Typ != TypElpEpxEnum.Podpis
                              ? (short)(signMarkInfo.PrizVerifTs.HasValue ? (short)signMarkInfo.PrizVerifTs : 0)
                              : (short)signMarkInfo.PrizVerif);
                          statVerifTs = new GInt16(navazanySoubor.Typ != TypElpEpxEnum.Podpis
                              ? (short)(signMarkInfo.StavVerifTs.HasValue ? (short)signMarkInfo.StavVerifTs : 0)
                              : (short)signMarkInfo.StavVerif);
                          prizsystemova = new GInt16((short)signMarkInfo.PrizSystem);
                          verifToTime = (GDateTime)signMarkInfo.VerifiedToTime;
                          verifToTimeType = signMarkInfo.VerifiedToTimeType;
                          huSajn = signMarkInfo.HuSajn;
                          lastSigningTime = signMarkInfo.LastSigningTime;
                       }

                       // A missing HuSajn is stored as 0 so the record always carries a value.
                       if (huSajn == null || huSajn.IsNull)
                       {
                           huSajn = 0;
                       }

                       wflLog.Log("UlozPodpisNeboRazitkoAVazbu");
                       // Type code 2 is stored for a signature and 3 for anything else. The origin
                       // is Ginis_rucni when the file was signed on insert, else Mimo_system; the
                       // same rule is used in every later store call.
                       UlozPodpisNeboRazitkoAVazbu(
                           config.IxbNew, ixsCertificate, navazanySoubor.IxbNew, sha1Hash, sha1Alg, sha256Hash, sha256Alg, navazanySoubor.Typ == TypElpEpxEnum.Podpis ? new GInt16(2) : new GInt16(3), verifTsResult, statVerifTs,
                           0, 0, huSajn, prizsystemova, GString.Null, verifToTime, config.SignedOnInsert ? GPrizSgnGin.Ginis_rucni : GPrizSgnGin.Mimo_system, lastSigningTime, verifToTimeType, false);
                    }
                 }
              }
              else
              {
                 wflLog.Log("nejsou navazane");
              }
              // ulozime informace o podpisu a verif do gordis
                using (Stream strmSign = (config.File == null || config.File.Length == 0 ? GIOSupport.FileToStream(config.FilePath) : GIOSupport.BytesToStream(config.File)))
                {
                    // The stream comes from config.File when it has bytes, otherwise from
                    // FilePath, and is disposed after this block. Without per-signature items, one
                    // summary record is written, unless the state is PodpisNenalezen. In that case
                    // the method returns here and skips linked items, history, flags and commit.
                    if (signMarkInfo.AllSignatureInfos == null || signMarkInfo.AllSignatureInfos.Count == 0)
                    {
                        if (signMarkInfo.StavVerif == StavVerif.PodpisNenalezen)
                        {
                            wflLog.Log("PodpisNenalezen");
                            return;
                        }

                        DateTime verifDate = signMarkInfo.VerifiedToTime;

                        // When the decisive moment is the insertion, the verification date is
                        // replaced by the date returned by GetDatMpd, converted to UTC.
                        if (signMarkInfo.RozhodnyOkamzikPodpisuDleVlozeni)
                        {
                            wflLog.Log("GetDatMpd");
                            verifDate = GetDatMpd(config.IxbNew, GInt32.Null, false).BaseOffsetValue.UtcDateTime;
                        }

                        GString sourceHashSha1;
                        ComputeHash(strmSign, HashAlgEnum.SHA256, out sourceHashSha1);

                        wflLog.Log("OznacZeJeDokumentPodepsanyUvnitr");
                        // The main document's stored SHA-1 and SHA-256 hashes are passed with
                        // their OIDs. The timestamp flags fall back to 0 when the summary has
                        // none.
                        OznacZeJeDokumentPodepsanyUvnitr(
                            config.IxbNew,
                            signMarkInfo.IxsCer,
                            strmSign,
                            (GString)config.HashSha1,
                            Telvovio.General.GHash.GetHashOIDStatic(GHashAlgEnum.SHA1),
                            (GString)config.HashSha256,
                            Telvovio.General.GHash.GetHashOIDStatic(GHashAlgEnum.SHA256),
                            ElpCasRazitkoEnum.Podpis,
                            new GInt16((short)signMarkInfo.PrizVerif),
                            new GInt16((short)signMarkInfo.StavVerif),
                            new GInt16((short)(signMarkInfo.PrizVerifTs.HasValue ? (short)signMarkInfo.PrizVerifTs : 0)),
                            new GInt16((short)(signMarkInfo.StavVerifTs.HasValue ? (short)signMarkInfo.StavVerifTs : 0)),
                            signMarkInfo.HuSajn,
                            new GInt16((short)signMarkInfo.PrizSystem),
                            signMarkInfo.IxsCerTs,
                            verifDate,
                            config.SignedOnInsert ? GPrizSgnGin.Ginis_rucni : GPrizSgnGin.Mimo_system,
                            signMarkInfo.LastSigningTime,
                            signMarkInfo.VerifiedToTimeType
                        , false);

                    }
                    else
                    {
                        // With per-signature items, each found signature is written as its own
                        // record; items whose state is PodpisNenalezen are skipped.
                        foreach (GWflOverInfoItem sig in signMarkInfo.AllSignatureInfos)
                        {
                            if (sig.StavOvereni == StavVerif.PodpisNenalezen)
                            {
                                wflLog.Log("PodpisNenalezen");
                                continue;
                            }
                            GString tsixsCertificate = new GString(string.Empty);
                            GInt16 tsPrizVerif = new GInt16(0);
                            GInt16 tsStavVerif = new GInt16(0);
                            ElpCasRazitkoEnum typOvereni = ElpCasRazitkoEnum.Podpis;

                            // A timestamped signature is stored as CasoveRazitko. Its first child
                            // is taken as the timestamp, and that child's certificate is used
                            // unless it equals "-1", in which case the empty string is kept.
                            if (sig.HasTimestamp())
                            {
                                typOvereni = ElpCasRazitkoEnum.CasoveRazitko;
                                GWflOverInfoItem ts = sig.Child[0];
                                if(!ts.IxsCer.Equals("-1"))
                                    tsixsCertificate = (GString)ts.IxsCer;
                                tsPrizVerif = (GInt16)(short)ts.PriznakOvereni;
                                tsStavVerif = (GInt16)(short)ts.StavOvereni;
                            }

                            // Unlike the summary path, this call passes 20 in the HuSajn position,
                            // and it takes the date and type from each item rather than from the
                            // summary.
                            OznacZeJeDokumentPodepsanyUvnitr(
                                config.IxbNew,
                                sig.IxsCer,
                                strmSign,
                                config.HashSha1,
                                Telvovio.General.GHash.GetHashOIDStatic(GHashAlgEnum.SHA1),
                                config.HashSha256,
                                Telvovio.General.GHash.GetHashOIDStatic(GHashAlgEnum.SHA256),
                                typOvereni,
                                (GInt16)(short)sig.PriznakOvereni,
                                (GInt16)(short)sig.StavOvereni,
                                tsPrizVerif,
                                tsStavVerif,
                                new GInt16(20),
                                new GInt16((int)signMarkInfo.PrizSystem),
                                tsixsCertificate,
                                sig.VerifiedToTime,
                                config.SignedOnInsert ? GPrizSgnGin.Ginis_rucni : GPrizSgnGin.Mimo_system,
                                sig.SignDate,
                                sig.VerifDateType
                            , false);

                            // The item is back-filled so the history step can link it. Both the
                            // document and the signature side point at the main document and its
                            // storage id.
                            sig.Ixb = config.IxbNew;
                            sig.IxbSgn = config.IxbNew;

                            sig.IxsUloOrig = config.IxsUloNew;
                            sig.IxsUloOrigSgn = config.IxsUloNew;
                        }
                    }
                }


                //pridame do vysledneho vracene udaje z vnorenych podpisovych soobrazku
                if (config.NavazaneSoubory != null)
                foreach (GFileInsertConfig navazanySoubor in config.NavazaneSoubory)
                {
                    // Linked files that were not inserted as files themselves contribute their
                    // verification items. Each item is re-pointed at the main document (document
                    // side) and at the linked file (signature side).
                    if (navazanySoubor.SignMarkConfig != null && navazanySoubor.SignMarkConfig.AllSignatureInfos != null && !navazanySoubor.IsInsertFile)
                    {
                        foreach (GWflOverInfoItem sig in navazanySoubor.SignMarkConfig.AllSignatureInfos)
                        {
                            sig.Ixb = config.IxbNew;
                            sig.IxbSgn = navazanySoubor.IxbNew;

                            sig.IxsUloOrig = config.IxsUloNew;
                            sig.IxsUloOrigSgn = navazanySoubor.IxsUloNew;

                            // The list is created here if needed, and an item already in it is not
                            // added a second time.
                            if (signMarkInfo.AllSignatureInfos == null)
                                signMarkInfo.AllSignatureInfos = new List<GWflOverInfoItem>();
                            if (!signMarkInfo.AllSignatureInfos.Contains(sig))
                            {
                                signMarkInfo.AllSignatureInfos.Add(sig);
                                wflLog.Log("OverInfo added");
                            }
                        }
                    }
                }

                //do historie overeni
                if (signMarkInfo.AllSignatureInfos != null)
                {
                    wflLog.Log("AllSignatureInfos exists");
                    // Every collected item, from the main file and from linked files, goes to
                    // verification history, except those with state PodpisNenalezen.
                    foreach (GWflOverInfoItem si in signMarkInfo.AllSignatureInfos)
                    {
                        if (si.StavOvereni == StavVerif.PodpisNenalezen)
                        {
                            wflLog.Log("PodpisNenalezen");
                            continue;
                        }

                        // An item lacking either storage id is matched to a linked file by type,
                        // timestamp to timestamp and signature to signature. The loop does not
                        // stop at a match, so with two matching linked files the last one's ids
                        // remain.
                        if (si.IxsUloOrig == null || si.IxsUloOrigSgn == null || si.IxsUloOrig.IsNullOrEmpty || si.IxsUloOrigSgn.IsNullOrEmpty)
                        {
                            foreach (GFileInsertConfig nvstr in config.NavazaneSoubory)
                            {
                                if ((nvstr.Typ == TypElpEpxEnum.CasoveRazitko && si.TypOvereni == ElpCasRazitkoEnum.CasoveRazitko)
                                    || (nvstr.Typ == TypElpEpxEnum.Podpis && si.TypOvereni == ElpCasRazitkoEnum.Podpis))
                                {
                                    si.Ixb = config.IxbNew;
                                    si.IxbSgn = nvstr.IxbNew;
                                    si.IxsUloOrig = config.IxsUloNew;
                                    si.IxsUloOrigSgn = nvstr.IxsUloNew;
                                }
                            }
                        }

                        GWflSecurity oEle = new GWflSecurity();
                        oEle.PridejDoHistorieOverovani(si, false);
                    }
                }

                // For an image, the signature type is derived from GetSSgn. The image is flagged
                // only when SsgnToTypElpCasRaz yields a value.
                if (config.Typ == TypElpEpxEnum.Obraz)
                {
                    GWflElObraz oEle = new GWflElObraz();
                    ElpCasRazitkoEnum? sgn = SsgnToTypElpCasRaz(this.GetSSgn(config, false));
                    if (sgn.HasValue)
                    {
                        oEle.OznacZeMaPodepsanyElektronickyObraz(config.Ixp, sgn.Value);
                    }
                }
                

                if (!config.VazbaNaObecnySubjekt)
                {
                    // Examples: signed with a timestamp gives 2, signed gives 1, anything else
                    // gives 0. When LzeNastavitSSgn3 allows it, an unsigned file with a timestamp
                    // gives 3 instead of 0.
                    GInt16 ssgn = config.IsSigned ? new GInt16(config.HasTimestamp ? 2 : 1) : new GInt16(0);
                    if (new GDetWflspid().LzeNastavitSSgn3())
                    {

                        ssgn = config.IsSigned ? (config.HasTimestamp ? new GInt16(2) : new GInt16(1)) : (config.HasTimestamp ? new GInt16(3) : new GInt16(0));
                    }
                    NastavSSgnWflsepx(config.Ixp, config.IxbNew, ssgn, false);
                }
                if (handleConnection)
                {
                    Commit();
                }
            }
            catch (Exception e)
            {
                // A rollback is attempted only while still connected, then the exception is
                // rethrown to the caller.
                if (handleConnection && Database.Connected)
                {
                    Rollback();
                }
                throw e;
            }
            finally
            {
                if (handleConnection && Database.Connected)
                {
                    CondDbDisconnect();
                }
            }
        }
        #endregion

        #region Utility

        /// <summary>
        /// Maps the element type to its stored code: Obraz 0, CasoveRazitko 50, Podpis 30, Externi
        /// 20. Any other enum value throws GNotImplementedException.
        /// </summary>
        internal GInt16 TypElpNaInt(TypElpEpxEnum typ)
        {
            switch (typ)
            {
                case TypElpEpxEnum.Obraz:
                    return new GInt16(0);
                case TypElpEpxEnum.CasoveRazitko:
                    return new GInt16(50);
                case TypElpEpxEnum.Podpis:
                    return new GInt16(30);
                case TypElpEpxEnum.Externi:
                    return new GInt16(20);
                default:
                    throw new GNotImplementedException(29500691, 29550236);
            }
        }


        /// <summary>
        /// Spocita hash dokumentu pomoci SHA1 hashe
        /// </summary>
        /// <param name="soubor">prevede dokument na hash</param>
        /// <returns>vrací hash code dokumnetu </returns>
        public Byte[] ComputeHash(Stream soubor)
        {
            // Rewinds to the start, so the stream must be seekable and any earlier read position
            // is discarded. This overload always uses SHA-1.
            soubor.Seek(0, SeekOrigin.Begin);
            SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider();
            return sha1.ComputeHash(soubor);
        }

        /// <summary>
        /// Spocita hash dokumentu pomoci daneho hashe
        /// </summary>
        /// <param name="soubor">prevede dokument na hash</param>
        /// <param name="hashAlg">algoritmus, podle ktereho se ma provest hash</param>
        public Byte[] ComputeHash(Stream soubor, HashAlgEnum hashAlg)
        {
            // An algorithm other than SHA1 or SHA256 falls through the switch and returns this
            // empty array.
            Byte[] ret = new byte[0];
            soubor.Seek(0, SeekOrigin.Begin);
            switch (hashAlg)
            {
                case HashAlgEnum.SHA1:
                    {
                        SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider();
                        ret = sha1.ComputeHash(soubor);
                        break;
                    }
                case HashAlgEnum.SHA256:
                    {
                        SHA256Managed sha256 = new SHA256Managed();
                        ret = sha256.ComputeHash(soubor);
                        break;
                    }
            }
            return ret;
        }

        /// <summary>
        /// prevede hash dokumentu na string 
        /// </summary>
        /// <param name="elDokument"> dokument, ktery se ma prevest na hash</param>
        /// <param name="typAlg">vybrany algoritmus</param>
        /// <param name="algName">identifikace pouziteho algoritmu</param>
        public GString ComputeHash(Stream elDokument, HashAlgEnum typAlg, out GString algName)
        {
            // Rewinds the stream, reads it fully into memory, and delegates to the byte-array
            // overload, so large files are held in memory whole.
            elDokument.Seek(0, SeekOrigin.Begin);
            return ComputeHash(GIOSupport.StreamToBytes(elDokument), typAlg, out algName);
        }

        /// <summary>
        /// prevede hash dokumentu na string 
        /// </summary>
        /// <param name="elDokument"> dokument, ktery se ma prevest na hash</param>
        /// <param name="typAlg">vybrany algoritmus</param>
        /// <param name="algName">identifikace pouziteho algoritmu</param>
        public GString ComputeHash(byte[] elDokument, HashAlgEnum typAlg, out GString algName)
        {
            GString hashCode;

            GHash hash = new GHash((IGSecServiceLog)null);

            // Only SHA1 is tested explicitly; any other value produces SHA-256. The hash is
            // returned as hexadecimal text, and algName receives the matching algorithm OID.
            if (typAlg == HashAlgEnum.SHA1)
            {
                hashCode = (GString)hash.ComputeToHexa(elDokument, GHashAlgEnum.SHA1);
                algName = (GString)GHash.GetHashOIDStatic(GHashAlgEnum.SHA1);
            }
            else
            {
                hashCode = (GString)hash.ComputeToHexa(elDokument, GHashAlgEnum.SHA256);
                algName = (GString)GHash.GetHashOIDStatic(GHashAlgEnum.SHA256);
            }

            return hashCode;
        }

        #endregion

        private string moStrLastError = string.Empty;

        private GEle m_oEle = new GEle();

        private GWflLog wflLog = new GWflLog();

        private List<string> m_PrimKliceWflvsou = new List<string>();

        private GBoolean m_EvidovatVnoreneSoubory = GBoolean.Null;

        private bool m_bPriVlozeniValidovat = true;
        /// <summary>
        /// Starts as Md5.
        /// </summary>
        private GIOSupport.HashType HashType = GIOSupport.HashType.Md5;

        private List<GWflssouDto> VnorenePrilohy = new List<GWflssouDto>();



        /// <summary>
        /// Routes log events from the PDF support log to LogCallback so they share one log output.
        /// </summary>
        public GWflEle()
        {

            m_PdfSupportLog = new GDocConvLog("");
            m_PdfSupportLog.LogCallback += new GLogCallbackEventHandler(LogCallback);
        }

        /// <summary>
        /// Created on first access, with its log hooked exactly once; later accesses reuse the same
        /// instance.
        /// </summary>
        private GConvertor Convertor
        {
            get
            {
                if (m_Convertor == null)
                {
                    m_Convertor = new GConvertor();
                    m_Convertor.Log.LogCallback += new GLogCallbackEventHandler(LogCallback);
                }
                return m_Convertor;
            }
        }

        /// <summary>
        /// Only the active storage id of the document is resolved. Signing runs on a separate
        /// GWflEle instance, so KonverzeDoPdfResult is set on that instance, not on this one.
        /// </summary>
        internal void ConvertAndSign(GString ixp, GString ixb, string certThumbprint, bool addTs, TypElpEpxEnum typElp, GString ixsDpo, String duvodPodpisu)
        {
            GString ixsUlo = IxsUloEDokumentuJenAktivni(ixb, GInt32.Null, true);
            GWflEle ispEle = new GWflEle();


            // try to send to convert
            wflLog.Log("Convert and sign");

            // The database parameter defaults to 0 when missing. Any value below 2 enables the
            // pre-check that skips conversion for documents already valid as PDF/A.
            if (Configuration.GetDatabaseParameter("gin_pdf_konpdf", 0) < 2)
            {
                bool isVerified;
                // Validators are tried in order 3-Heights, veraPDF, Adobe LiveCycle, DynaPdf,
                // iText7, stopping at the first that reports the document as validated. isVerified
                // holds the result of the last one called.
                if (!new GWflhval().IsValidatedByValidator(ixsUlo, PdfValidationPlugin.HeightsPdfValidator, true, out isVerified))
                {
                    wflLog.Log("Not validated by 3-Heights");
                    if (!new GWflhval().IsValidatedByValidator(ixsUlo, PdfValidationPlugin.veraPDF, true, out isVerified))
                    {
                        wflLog.Log("Not validated by veraPDF");
                        if (!new GWflhval().IsValidatedByValidator(ixsUlo, PdfValidationPlugin.AdobeLiveCycle, true, out isVerified))
                        {
                            wflLog.Log("Not validated by Adobe LiveCycle");
                            if (!new GWflhval().IsValidatedByValidator(ixsUlo, PdfValidationPlugin.DynaPdf, true, out isVerified))
                            {
                                wflLog.Log("Not validated by DynaPdf");
                                new GWflhval().IsValidatedByValidator(ixsUlo, PdfValidationPlugin.iText7, true, out isVerified);
                            }
                        }
                    }
                }
                if (isVerified)
                {
                    // The already valid document is signed as stored: FileToSign is not set and
                    // IsConverted is false.
                    wflLog.Log("PDF/A already valid");
                    // sign it immediately
                    GWflSignCreateConfig signArgs = new GWflSignCreateConfig(ixb, GetServerDateTime(), addTs, certThumbprint)
                    {
                        SaveToStorage = true,
                        DistributedSignature = Configuration.RunningOnApplicationServer,
                        SignReason = duvodPodpisu ?? (string)GString.Null,
                        Ixp = ixp,
                        ElDocumentType = typElp,
                        IsConverted = false,
                        IxsDpo = ixsDpo
                    };
                    ispEle.PodepisElektronickyDokument(ref signArgs);
                    return;
                }
            }
            // The converted file is kept but not saved to storage. The last item of the result, if
            // any, is remembered as the conversion result.
            GWflConversionResult resultConv = new GFileConversion().Convert(new GFileConversionConfig(ixb, ".pdf")
            {
                KeepConvertedFile = true,
                SaveConvertedFile = false
            });
            var resultConvItem = resultConv.Items.Count > 0 ? resultConv.Items[resultConv.Items.Count - 1] : null;
            if (resultConv.Result.GetValueOrDefault())
            {
                try
                {
                    // The converted content is read from the byte buffer when there is no file
                    // path, otherwise from the file.
                    using (Stream resaveredFile = resultConv.ResultFile.FilePath.IsNullOrEmpty() ? GIOSupport.BytesToStream(resultConv.ResultFile.Content) : GIOSupport.FileToStream(resultConv.ResultFile.FilePath))
                    {
                        ispEle.KonverzeDoPdfResult = resultConvItem;
                        DateTime serverDateTime = GetServerDateTime();
                        GWflSignCreateConfig signArgs = new GWflSignCreateConfig(ixb, GetServerDateTime(), addTs, certThumbprint)
                        {
                            SaveToStorage = true,
                            DistributedSignature = Configuration.RunningOnApplicationServer,
                            SignReason = duvodPodpisu ?? (string)GString.Null,
                            Ixp = ixp,
                            ElDocumentType = typElp,
                            IsConverted = true,
                            IxsDpo = ixsDpo
                        };
                        // The converted bytes are signed together with the extension and file name
                        // of the converted file, not those of the source.
                        signArgs.FileToSign.Set(GIOSupport.StreamToBytes(resaveredFile), Path.GetExtension(resultConv.ResultFile.FileName));
                        signArgs.FileToSign.FileName = Path.GetFileName(resultConv.ResultFile.FileName);
                        ispEle.PodepisElektronickyDokument(ref signArgs);
                        // Cleared after signing so the instance does not carry this conversion
                        // result into later calls.
                        ispEle.KonverzeDoPdfResult = null;
                    }
                }
                finally
                {
                    // Deletes the converted file even when signing throws.
                    IGWflCommon.TryDeleteFile(resultConv.ResultFile.FilePath);
                }
            }
            else
            {
                // A failed conversion throws with the document id and the converter's error text.
                throw new GException(29500737, 29550270, ixb, resultConv.ErrorText);
            }

        }


        /// <summary>
        /// Keeps the first entry of a list separated by ", "; for example "application/xml,
        /// text/xml" becomes "application/xml". Other separators leave the value unchanged.
        /// </summary>
        String CheckMimeTypeForMulti(String mimetype)
        {
            if (mimetype.Contains(", "))
            {
                return mimetype.Split(new string[] { ", " }, StringSplitOptions.RemoveEmptyEntries)[0];
            }

            return mimetype;
        }

        public String GetMimeType(Stream file, String ext, GString ixb, GInt32 verze)
        {
            try
            {
                // A null extension returns the generic type without any lookup.
                if (ext == null)
                {
                    return "application/octet-stream";
                }

                GGinsfsp oGinsfsp = new GGinsfsp();
                GGinsfspDataSet.GinsfspDataTable dtMime = new GGinsfspDataSet.GinsfspDataTable();

                // First choice: the format row matching the stored document's PRONOM id, taking
                // the first row that has a non-empty MIME type.
                if (ixb != null && !ixb.IsNullOrEmpty)
                {
                    var rowXb = new GWflEle().DetailEDokumentu3(ixb, verze);
                    if (rowXb != null && rowXb.PRONOM_ID != null && !rowXb.PRONOM_ID.IsNull)
                    {
                        dtMime = oGinsfsp.SeznamFormatu(new GFilter<ColGinsfsp>(ColGinsfsp.pronom_id, OperatorEnum.Equals, rowXb.PRONOM_ID));
                        if (dtMime != null)
                        {
                            foreach (GGinsfspDataSet.GinsfspRow r in dtMime)
                            {
                                if (!r.mimetype.IsNullOrEmpty)
                                {
                                    return CheckMimeTypeForMulti(r.mimetype);
                                }
                            }
                        }
                    }
                }

                // The raw SQL below needs a live connection, so the context is reinitialized if it
                // has dropped.
                if (!Database.Connected)
                {
                    this.ReinitServerContext();
                }

                // The extension list is wrapped in commas so the pattern matches a whole entry.
                // Rows are ordered to prefer active, permitted and archival formats.
                string sqlStr = "select * from vas.ginsfsp WHERE ',' " + SqlConcat + " koncovky " + SqlConcat + " ',' like ? AND mimetype is not null ORDER BY aktivita desc, priz_povol_nda desc, priz_arch_form desc, koncovky, puid";
                var dt = new System.Data.DataTable();
                // Example: ".PDF" becomes the pattern "%,pdf,%".
                GString extension = new GString("%," + ext.TrimStart(new char[] { '.' }).ToLower() + ",%");
                Database.SQL.FillDataTable(dt, sqlStr, extension);

                foreach (DataRow row in dt.Rows)
                {
                    if (row["mimetype"] != null && !string.IsNullOrEmpty(row["mimetype"].ToString()))
                    {
                        return CheckMimeTypeForMulti(row["mimetype"].ToString());
                    }
                }

                dtMime = oGinsfsp.SeznamFormatu(
                    new GFilter<ColGinsfsp>(ColGinsfsp.koncovky, OperatorEnum.Equals, new GString(ext.TrimStart(new char[] { '.' }).ToLower())));

                // An exact extension match is used only when exactly one format row matches.
                if (dtMime != null && dtMime.Rows.Count == 1)
                    foreach (GGinsfspDataSet.GinsfspRow R in dtMime)
                    {
                        if (!R.mimetype.IsNullOrEmpty)
                            return CheckMimeTypeForMulti(R.mimetype);
                    }

                // Identifies the format from the content; the dummy name "file." plus the
                // extension supplies the extension hint.
                string puid = new GWflEle().GetPuid(file, "file." + ext.TrimStart(new char[] { '.' }));
                if (!string.IsNullOrEmpty(puid))
                {
                    dtMime = oGinsfsp.SeznamFormatu(
                        new GFilter<ColGinsfsp>(ColGinsfsp.puid, OperatorEnum.Equals, new GString(puid.ToLower())));
                    if (dtMime != null && dtMime.Rows.Count == 1 && !dtMime.Rows[0].mimetype.IsNullOrEmpty)
                        return CheckMimeTypeForMulti(dtMime.Rows[0].mimetype);
                }

                string mime = "application/octet-stream";
                var filekoncovka = new GString("." + ext.TrimStart(new char[] { '.' }).ToLower());
                // Last lookup: the Content Type value under the extension key in the Windows
                // registry class root. If it is absent, the result stays application/octet-stream.
                Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey((string)filekoncovka);
                if (regKey != null && regKey.GetValue("Content Type") != null)
                {
                    mime = regKey.GetValue("Content Type").ToString();
                }

                return CheckMimeTypeForMulti(mime);
            }
            catch (Exception exc)
            {
                // Any failure in the chain is wrapped in GSipException with the extension and the
                // original message.
                throw new GSipException(29500888, 29550038, exc, ext, exc.Message);
            }
        }

        /// <summary>
        /// Convenience overload that discards the storage id of the inserted document.
        /// </summary>
        public GString VlozEDokumentKSubjektu(GString ixs, GString titulek, GString popis, GString ix, TypElpEpxEnum typ, int prizRo, bool signed, string fileName, Stream soubor)
        {
            // This value is only a placeholder for the out argument and is overwritten by the
            // call.
            GString IxsUlo = new GString(12);
            return VlozEDokumentKSubjektu(ixs, titulek, popis, ix, typ, prizRo, signed, fileName, soubor, out IxsUlo);
        }

        public GString VlozEDokumentKSubjektu(GString ixs, GString titulek, GString popis, GString ix, TypElpEpxEnum typ, int prizRo, bool signed, string fileName, Stream soubor, out GString _IxsUlo)
        {
            // Delegates to VlozElektronickyDokument with GString.Null, true, the given ix and true
            // in the positions shown, and returns its result.
            return VlozElektronickyDokument(ixs, titulek, popis, typ, prizRo, signed, fileName, soubor, GString.Null, true, ix, true, out _IxsUlo);
        }


    }
}
