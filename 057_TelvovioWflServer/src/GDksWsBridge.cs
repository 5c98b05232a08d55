/*
 * Bridges incoming web-service actions to document storage and signature-verification routines.
 * ProcessDksRequest parses the action id and dispatches to one of three private handlers. Each
 * handler reads its inputs from the string parameters and the attached files of the
 * GDksActionConfig. A parameter named "<NAME>_fileid" refers to an attached file whose FileId
 * equals its value. The save handlers write to storage and return an empty dictionary, while the
 * download handler returns file names and ids and fills the out files map keyed by storage id.
 */
using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Security.Service;
using Telvovio.ToPDF.Support;
using Telvovio.Wfl.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Predstavuje tridu pro provadeni operaci webovych sluzeb v DKS modulu.
    /// </summary>
    public class GDksWsBridge : GWflCommon
    {
        /// <summary>
        /// Predstavuje metodu pro zpetne poskladani hodnot informaci o overeni podpisu do kolekce parametru
        /// </summary>
        /// <param name="overInfo"> Predstavuje casti informace o overeni podpisu</param>
        /// <param name="param"> Predstavuje parametr overeni, ktery je naplnen</param>
        /// <param name="value"> Predstavuje hodnotu informace o overeni</param>
        /// <param name="relatedFiles"> Predstavuje informace o souborech, ktere jsou prilozeny</param>
        /// <param name="result"> Predstavuje vysledek overeni</param>
        private void AssignParamSignVerify(ref GWflOverInfo overInfo, GCommandParameters.CmdParamName param, object value, ref GCommandParameters.RelatedFilesDefinition relatedFiles, ref GFileSignatureVerificationInfo result)
        {
            // Only SIGNATURE_VERIFY_RESULT and RELATED_FILES are handled; any other parameter name
            // falls through without changing the ref arguments, so the caller can pass every
            // parsed parameter here.
            switch (param)
            {
                case GCommandParameters.CmdParamName.SIGNATURE_VERIFY_RESULT:
                    {
                        // Both handled cases need the raw file bytes, which are decoded as UTF-8
                        // XML; a plain string parameter value reaches the else branch and throws.
                        if (value is byte[])
                        {
                            var doc = new XmlDocument();
                            doc.LoadXml(Encoding.UTF8.GetString(value as byte[]));

                            result = GXmlWorker.DeserializeXml<GFileSignatureVerificationInfo>(doc);

                            // Each deserialized signature is wrapped without a second argument so
                            // that GetOverInfo can build the per-signature overview that the
                            // caller later enriches.
                            var results = new List<GSignatureVerificationInfo>();
                            foreach (var sgn in result.Signatures)
                            {
                                results.Add(new GSignatureVerificationInfo(sgn, null));
                            }

                            overInfo = new GWflSecurity().GetOverInfo(results);
                            // The stored protocol is the embedded Report when one is present,
                            // otherwise the whole received XML, so a protocol is attached either
                            // way.
                            overInfo.Protocols.Add(new GSignVerifyProtocol(result.Report ?? value as byte[], "protokol.xml"));

                            break;
                        }
                        else
                            throw new NotImplementedException("Incorrect SIGNATURE_VERIFY_RESULT type");
                    }
                case GCommandParameters.CmdParamName.RELATED_FILES:
                    {
                        if (value is byte[])
                        {
                            var doc = new XmlDocument();
                            doc.LoadXml(Encoding.UTF8.GetString(value as byte[]));

                            // The deserialized definition is returned through the ref parameter;
                            // the caller uses its Files list to find the detached .P7S signature.
                            relatedFiles = GXmlWorker.DeserializeXml<GCommandParameters.RelatedFilesDefinition>(doc);
                            break;
                        }
                        else
                            throw new NotImplementedException("Incorrect SIGNATURE_VERIFY_RESULT type");
                    }
            }
        }

        /// <summary>
        /// Predstavuje metodu pro vytvoreni provedeni akce Ulož zkonvertovaný soubor
        /// </summary>
        /// <param name="config">Predstvauje konfiguraci pozadovane akce od Ginisu</param>
        /// <returns>Vraci kolekci vyplnenych parametru pro odeslani</returns>
        private Dictionary<string, string> ProcessAction_UlozitZkonvertovanySoubor(GDksActionConfig config)
        {
            // Stores a converted file as a new e-document version of the element given by IXB,
            // carrying the conversion metadata built here.
            try
            {
                DateTime? konvDate = null;
                config.GetParamValue(GCommandParameters.CmdParamName.KONV_DATE.ToString(), out konvDate);
                string ixbElp = "";
                config.GetParamValue(GCommandParameters.CmdParamName.IXB.ToString(), out ixbElp);
                string ixpElect = "";
                config.GetParamValue(GCommandParameters.CmdParamName.IXP.ToString(), out ixpElect);
                string ixsConvResult = "";
                config.GetParamValue(GCommandParameters.CmdParamName.PUID.ToString(), out ixsConvResult);
                string toExtension = "";
                config.GetParamValue(GCommandParameters.CmdParamName.FORMAT.ToString(), out toExtension);
                string usedTools = "";
                config.GetParamValue(GCommandParameters.CmdParamName.USED_TOOLS.ToString(), out usedTools);
                string certIxsZmp = "";
                // The certificate serial number arrives encrypted and is decrypted only when
                // present; an empty value stays empty and is passed on as the verifier.
                config.GetParamValue(GCommandParameters.CmdParamName.CERTIFICATE_SERIAL_NUMBER.ToString(), out certIxsZmp);
                if (!string.IsNullOrEmpty(certIxsZmp))
                {
                    certIxsZmp = GConfigXmlClassBase.Decrypt(certIxsZmp);
                }
                var wr = new GWflConversionResultItem();

                // Conversion plugins are filled only when a parameter key parses to USED_TOOLS,
                // and they use the value read above. For example, "3||7" is split on '|' with
                // empty entries dropped and yields plugin keys 3 and 7. A non-numeric entry makes
                // short.Parse throw, and the catch below wraps that error.
                foreach (var c in config.Parameters)
                {
                    //Zde vyhledame vyplnene konvertory
                    if (
                        Enum.TryParse<GCommandParameters.CmdParamName>(c.Key,
                            out GCommandParameters.CmdParamName parName))
                    {
                        if (parName == GCommandParameters.CmdParamName.USED_TOOLS)
                        {
                            var convertors = usedTools.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                            foreach (var conv in convertors)
                            {
                                wr.ConversionPlugins.Add(short.Parse(conv.ToString()), "");
                            }
                        }
                    }
                }

                // A missing KONV_DATE falls back to the current database time.
                wr.KonvDate = konvDate ?? GDatabaseDateTime.Now;
                wr.PronomIdVysl = new GFileConversion().PuidToPronomId(ixsConvResult);
                wr.Result = true;
                wr.ErrMsg = "";

                byte[] data = null;
                // The converted content is the attached file whose id is the value of
                // OUTPUT_FILE_fileid; if several files match, the last one wins, and if none
                // match, data stays null.
                config.GetParamValue($"{GCommandParameters.CmdParamName.OUTPUT_FILE}_fileid", out string fileId);

                foreach (var file in config.Files)
                {
                    if (file.FileId == fileId)
                    {
                        data = file.Data;
                    }
                }
                // Ziskat IXS_ULO
                var docInfo = new GWflEle().DetailEDokumentu3(ixbElp, GInt32.Null);
                 // The new file name keeps the base name of the current document and takes the
                 // target FORMAT as its extension, e.g. "smlouva.docx" with FORMAT "pdf" becomes
                 // "smlouva.pdf".
                 string filename = $"{Path.GetFileNameWithoutExtension(docInfo.SOUBOR.BaseValueTrimmed)}.{toExtension}";


                wr.IxsUloKonv = docInfo.IXS_ULO;
                var eleKon = new GWflEle();

                eleKon.GetTypElpDleIxb(ixbElp, true);

                TypElpEpxEnum ixbTypElpDle;
                var ixbTypElpDleInverted = new GWflEle().GetTypElpDleIxb(ixbElp, false);
                // A zero result from GetTypElpDleIxb(…, false) maps to Obraz, and any other value
                // maps to Priloha; this chooses how the converted file is inserted.
                if (ixbTypElpDleInverted == 0)
                {
                    ixbTypElpDle = TypElpEpxEnum.Obraz;
                }
                else
                {
                    ixbTypElpDle = TypElpEpxEnum.Priloha;
                }

                var insertIxsConfig = new GFileInsertConfig(ixpElect, ixbElp, ixbTypElpDle, filename,
                    data);

                insertIxsConfig.IsConverted = true;
                insertIxsConfig.IxsZmp = certIxsZmp;

                // The conversion result must be set on the same GWflEle instance before
                // VlozEDokument, which uses that instance to store the file.
                eleKon.KonverzeDoPdfResult = wr;

                //Ulozeni do uloziste
                eleKon.VlozEDokument(insertIxsConfig);

                return new Dictionary<string, string>();
            }
            catch (Exception e)
            {
                // Every failure, including parse errors, is rethrown as a single GException with
                // the original as the inner exception; the finally block releases the database
                // connection in both cases.
                throw new GException(29500849, 29550352, e);
            }
            finally
            {
                CondDbDisconnect();
            }
        }

        /// <summary>
        /// Predstavuje metodu pro zpracovani pozadavku na ulozeni overeni podpisu
        /// </summary>
        /// <param name="config">Inicializacni parametry z pozadavku Ginisu</param>
        /// <returns>Vraci kolekci s informacemi o implementaci</returns>
        private Dictionary<string, string> ProcessAction_UlozitOvereniPodpisu(GDksActionConfig config)
        {
            // Records an externally performed signature verification against a stored document
            // version.
            GWflOverInfo overInfo = new GWflOverInfo();
            GCommandParameters.RelatedFilesDefinition related = null;
            GFileSignatureVerificationInfo vrtInfo = new GFileSignatureVerificationInfo();

            foreach (KeyValuePair<string, string> kP in config.Parameters)
            {
                if (kP.Key.EndsWith("_fileid"))
                {
                    // The key is stripped of its "_fileid" suffix before parsing, e.g.
                    // "RELATED_FILES_fileid" becomes "RELATED_FILES"; a referenced file id with no
                    // attached file throws instead of being skipped.
                    if (Enum.TryParse<GCommandParameters.CmdParamName>(kP.Key.Substring(0, kP.Key.Length - "_fileid".Length), out GCommandParameters.CmdParamName par))
                    {
                        object binaryValue = null;

                        foreach (var file in config.Files)
                        {
                            if (file.FileId == kP.Value)
                            {
                                binaryValue = file.Data;
                            }
                        }

                        if (binaryValue == null)
                        {
                            throw new GException(29500824, 29550330, kP.Value);
                        }


                        AssignParamSignVerify(ref overInfo, par, binaryValue, ref related, ref vrtInfo);

                    }
                }
                else
                {
                    if (Enum.TryParse<GCommandParameters.CmdParamName>(kP.Key, out GCommandParameters.CmdParamName par))
                    {
                        // A non-file parameter is passed as its string; for the two file-based
                        // names this throws inside AssignParamSignVerify, while other names are
                        // ignored there.
                        AssignParamSignVerify(ref overInfo, par, kP.Value, ref related, ref vrtInfo);
                    }
                }
            }

            config.Parameters.TryGetValue(GCommandParameters.CmdParamName.IXS_ULO.ToString(), out string ixsUlo);
            config.Parameters.TryGetValue(GCommandParameters.CmdParamName.IXB.ToString(), out string ixbTrueName);
            config.Parameters.TryGetValue(GCommandParameters.CmdParamName.IXP.ToString(), out string ixpPisemnosti);



            // Every signature is tied to the original storage id and IXB. When related files were
            // supplied, the signature id comes from the last file whose extension is .p7s in any
            // letter case. Otherwise the signature is treated as embedded and points back at the
            // document itself.
            foreach (GWflOverInfoItem c in overInfo.Signatures)
            {
                c.IxsUloOrig = ixsUlo;
                c.Ixb = ixbTrueName;

                if (related != null && related.Files != null && related.Files.Count > 0)
                {
                    foreach (var file in related.Files)
                    {
                        if (Path.GetExtension(file.FileName).ToUpper() == ".P7S")
                        {
                            c.IxsUloOrigSgn = file.IxsUlo;
                        }
                    }
                }
                else
                {
                    c.IxsUloOrigSgn = c.IxsUloOrig;
                    c.IxbSgn = c.Ixb;
                }
            }

            // The version is resolved from IXB and IXS_ULO so that the bytes written with the
            // verification come from the exact version that was verified.
            GInt32 docVersion = new GWflEle().GetVerzeDleIxsUlo(ixbTrueName, ixsUlo);




            config.Parameters.TryGetValue(GCommandParameters.CmdParamName.CERTIFICATE_SERIAL_NUMBER.ToString(), out string certIxsZmp);
            if (!string.IsNullOrEmpty(certIxsZmp))
            {
                certIxsZmp = GConfigXmlClassBase.Decrypt(certIxsZmp);
            }

            // SignaturesExpanded receives the verifier's identity; an absent or empty serial
            // number is stored as GString.Null rather than an empty string.
            foreach (GWflOverInfoItem c in overInfo.SignaturesExpanded)
                c.VerifiedBy_IxsZmp = String.IsNullOrEmpty(certIxsZmp) ? GString.Null : new GString(certIxsZmp);


            // The document content is read fully into a byte array inside the using block, because
            // WriteVerifyInfoToDb takes bytes and the stream is disposed afterwards.
            using (Stream stream = new GWflEle().OtevriEDokument(ixbTrueName, docVersion, out GString filename))
            {
                var results = new List<GSignatureVerificationInfo>();

                foreach (var sgn in vrtInfo.Signatures)
                {
                    results.Add(new GSignatureVerificationInfo(sgn, null));
                }


                // A missing IXP parameter is derived from IXB before writing.
                if (string.IsNullOrEmpty(ixpPisemnosti))
                {
                    ixpPisemnosti = new GWflEle().GetIxpDleIxb(ixbTrueName);
                }


                new GWflSecurity().WriteVerifyInfoToDb(ixpPisemnosti, ixbTrueName, docVersion, ixsUlo, filename, GIOSupport.StreamToBytes(stream), results, overInfo, 0);

            }

            return new Dictionary<string, string>();
        }

        /// <summary>
        /// Predstavuje metodu pro zpracovani pozadavku na stazeni souboru
        /// </summary>
        /// <param name="config">Predstavuje konfiguraci pozadavku od Ginisu</param>
        /// <param name="stahnoutExtPodpisy">Urcuje, zda se stahuji i externi podpisy</param>
        /// <param name="files">Predstavuji stazene soubory</param>
        /// <returns>Predstavuji hodnoty pro odeslani zpatky feedbackem</returns>
        private Dictionary<string, string> ProcessAction_StahnoutSoubor(GDksActionConfig config, bool stahnoutExtPodpisy, out Dictionary<string, byte[]> files)
        {
            // Downloads one stored document and, when requested, its separately stored signature
            // files.
            Dictionary<string, string> result = new Dictionary<string, string>();
            files = new Dictionary<string, byte[]>();

            GString ixsZadan = new GString((ushort)12);

            GString fileIxb = new GString((ushort)12);

            GInt32 fileVerze = GInt32.Null;

            // Only IXB and IXS_ULO are read from the parameters; all other keys are ignored.
            foreach (KeyValuePair<string, string> kP in config.Parameters)
            {
                if (Enum.TryParse<GCommandParameters.CmdParamName>(kP.Key, out GCommandParameters.CmdParamName par))
                {
                    if (par == GCommandParameters.CmdParamName.IXB)
                    {
                        fileIxb = (GString)kP.Value;
                    }
                    else if (par == GCommandParameters.CmdParamName.IXS_ULO)
                    {
                        ixsZadan = (GString)kP.Value;
                    }
                }
            }

            GWflEle eleStazeni = new GWflEle();

            // With IXS_ULO given, a missing IXB is looked up from it, and the version is resolved
            // from both. Without IXS_ULO, IXB is required, the version stays Null, and the storage
            // id is looked up for that Null version.
            if (!ixsZadan.IsNullOrEmpty)
            {
                if (fileIxb.IsNullOrEmpty)
                {
                    fileIxb = eleStazeni.GetIxbDleIxsUlo(ixsZadan, out GInt16 error, out GString ixbPrev, true);
                }

                fileVerze = eleStazeni.GetVerzeDleIxsUlo(fileIxb, ixsZadan);
            }
            else
            {
                if (fileIxb.IsNullOrEmpty)
                {
                    throw new GArgumentException("IXB");
                }

                ixsZadan = eleStazeni.GetIxsUloEDokumentu(fileIxb, fileVerze);
            }

            using (Stream s = eleStazeni.OtevriEDokument(fileIxb, fileVerze, out GString nazev))
            {

                    // The main file is keyed by the trimmed storage id, and the response gets
                    // FILE_fileid and FILE_filename for the caller to match it.
                    files.Add(ixsZadan.BaseValueTrimmed, GIOSupport.StreamToBytes(s));
                    result.Add($"{GCommandParameters.CmdParamName.FILE}_fileid", (string)ixsZadan);
                    result.Add($"{GCommandParameters.CmdParamName.FILE}_filename", (string)nazev);
            }

            if (stahnoutExtPodpisy)
            {
                // externi podpisy
                var tablePodpisy = eleStazeni.GetSignaturesByIxb(fileIxb, true, false);

                //Pokud existuji informace o podpisech
                if (tablePodpisy.Rows.Count > 0)
                {
                    // Each signature row points to an element by ixb_elp. Rows that point to the
                    // requested document itself are skipped, and the others are added under their
                    // current storage id with a "<id>_filename" entry. Dictionary.Add throws if
                    // two rows resolve to the same storage id.
                    foreach (DataRow s in tablePodpisy.Rows)
                    {
                        GString ijb = (GString)(string)s["ixb_elp"].ToString().Trim();
                        GString ixsUloOrigSgn = eleStazeni.GetIxsUloEDokumentu(ijb, GInt32.Null);

                        if (!ijb.Equals(fileIxb))
                        {
                            using (Stream stream = eleStazeni.OtevriEDokument(ijb, GInt32.Null, out GString filename))
                            {
                                files.Add(ixsUloOrigSgn.BaseValueTrimmed, GIOSupport.StreamToBytes(stream));
                                result.Add($"{ixsUloOrigSgn.BaseValueTrimmed}_filename", (string)filename);
                            }
                        }
                    }
                }
            }

                return result;
        }

        /// <summary>
        /// Predstavuje metodu pro zpracovani pozadavku od DKS
        /// </summary>
        /// <param name="actionConfig">Predstavuje nastaveni pozadavku od DKS</param>
        /// <param name="files"> Prestavuje informace o souborech, ktere byli nacteny sluzbou mezi ginisem a DKS</param>
        /// <returns>Vraci kolekci znazornujici vlastnosti, ktere se maji odeslat</returns>
        public Dictionary<string, string> ProcessDksRequest(GDksActionConfig actionConfig, out Dictionary<string, byte[]> files)
        {
            // The out map is assigned up front because the two save actions return without
            // producing any files.
            files = new Dictionary<string, byte[]>();

            // Enum.TryParse also accepts numeric strings, so an undefined number such as "999"
            // parses successfully and reaches the default branch instead of the else branch.
            if (Enum.TryParse<GinisWsAction>(actionConfig.ActionId, out GinisWsAction red))
            {
                switch (red)
                {
                    case GinisWsAction.ulozit_overeni_podpisu:
                    {
                        return ProcessAction_UlozitOvereniPodpisu(actionConfig);
                    }
                    case GinisWsAction.stahnout_soubory_pro_overeni_podpisu:
                    {
                        return ProcessAction_StahnoutSoubor(actionConfig, true, out files);
                    }
                    case GinisWsAction.stahnout_soubor:
                    {
                        return ProcessAction_StahnoutSoubor(actionConfig, false, out files);
                    }
                    case GinisWsAction.ulozit_konvertovany_soubor:
                    {
                            return ProcessAction_UlozitZkonvertovanySoubor(actionConfig);
                    }
                    default:
                    {
                        throw new GNotImplementedException(29500825);
                    }
                }
            }
            else
            {
                throw new GArgumentException(29500826,
                    29550329, actionConfig.ActionId);
            }
        }
    }
}
