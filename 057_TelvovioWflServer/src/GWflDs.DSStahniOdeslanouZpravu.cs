/*
 * Uploads files to the VODZ attachment service through the ISDS connector, builds file-array
 * entries for data messages, and stores downloaded signed sent messages as documents in the
 * workflow store. An upload starts from a local file and returns a file descriptor that carries
 * the attachment ID and hashes from the service. DSPridejSoubor instead adds in-memory entries to
 * a caller-owned array. The download methods take a signed message stream from helpers in other
 * parts of GWflDs, save it under a file name built from a database parameter, and wrap any failure
 * in a GWflServerException.
 */
namespace Telvovio.Wfl.Server
{
    using Telvovio.Ids2.Interface;
    using Telvovio.Ids2.Interface.v3;
    using Telvovio.Ids2.Interface.v3xsd_vodz;
    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.GeneratedBy;
    using Telvovio.Support.DataMessage;
    using Telvovio.Wfl.Interface;
    //using GemBox.Email; // GemBox.Email here names Telvovio.GemBox; nothing of it is used
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Xml.Serialization;

    public partial class GWflDs : GWflServerBase, ELDENIAServerGenerator482, IGWflDs, IGAppLogic, IGConfigProvider
    {
        /// <summary>
        /// Reads _sFile through transport streams, builds request credentials from a_typAut, and
        /// calls the connector's UploadAttachment. It then copies the returned attachment ID and
        /// hashes into a new tBigMessageInputDmFilesDmExtFile, along with the meta type, a fresh
        /// GUID and ParentID. The local file at _sFile is deleted in the finally block whether the
        /// upload succeeds or fails, so callers must not use that path after the call.
        /// </summary>
        internal Telvovio.Ids2.Interface.v3xsd_vodz.tBigMessageInputDmFilesDmExtFile DSPridejSouborVODZ(string a_mailbox, GString _sUrl, GString _sJmeno, IPasswordSecret _oHeslo, string certHash, int a_typAut,  string _sFile, string _sFileName, Telvovio.Ids2.Interface.v3xsd_vodz.tFilesArrayDmFileDmFileMetaType _typ, string ParentID)
        {
            GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-START");
         
            #region start
            GTransportStreams streams = null;
            Telvovio.Ids2.Interface.v3xsd_vodz.tBigMessageInputDmFilesDmExtFile dmFile = new Telvovio.Ids2.Interface.v3xsd_vodz.tBigMessageInputDmFilesDmExtFile();

            try
            {
                GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-001");
                // The stream reads _sFile directly, so it has to be released before the
                // File.Delete in the finally block can remove the file.
                streams = GTransportStreams.Create("ttag", "id", GTransportStream.OpenRead(_sFile, false));

                // The connector is fetched with default secrets; the credentials for the call
                // travel in uarequest.Configuration instead.
                IGKonektorISDS_v3vodz ds = GServiceCatalog.Mediate<IGKonektorISDS_v3vodz>(this, default(GAibRequestSecrets));
                UploadAttachmentRequest uarequest = new UploadAttachmentRequest();

                GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-002");
                ISDSRequestConfiguration uaconfig;
                // 0 selects name and password, 10 and 20 select the mailbox certificate alone, and
                // any other value selects the certificate together with name and password.
                if (a_typAut == 0)
                {
                    GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-003");
                    // The password is passed as an IPasswordSecret together with the user name,
                    // and no certificate is involved.
                    uaconfig = ISDSRequestConfiguration.CreateFromSecret(_sUrl.Value, _sJmeno.Value, _oHeslo);
                    GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-004");
                }
                else if (a_typAut == 10 || a_typAut == 20)
                {
                    GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-005");
                    // The certificate is not passed as data; it is referenced by a secret name
                    // built from the mailbox and certHash.
                    uaconfig = ISDSRequestConfiguration.CreateFromCertificate(_sUrl.Value, GSecretNameBuilder.Mailbox.Certificate(a_mailbox, certHash));
                    GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-006");
                }
                else
                {
                    GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-007");
                    uaconfig = ISDSRequestConfiguration.CreateFromCertificateAndPassword(_sUrl.Value, _sJmeno.Value, GSecretNameBuilder.Mailbox.Certificate(a_mailbox, certHash), _oHeslo);
                    GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-008");
                }

                GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-009");
                uarequest.Configuration = uaconfig;

                GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-010");
                UploadAttachmentDmFile input = new UploadAttachmentDmFile();
                input.dmFileDescr = _sFileName;
                GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-011");

                // The MIME type comes from the extension of the display name _sFileName, not of
                // the temporary path _sFile; for "smlouva.pdf", GetExtension yields ".pdf", which
                // is handed to mimeTypeDz.
                input.dmMimeType = this.mimeTypeDz.GetMimeTypeDz(System.IO.Path.GetExtension(_sFileName));
                GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-012");
                uarequest.Input = new UploadAttachment();
                uarequest.Input.dmFile = input;

                uarequest.Streams = streams;

                GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-013");
                UploadAttachmentResponse aibResponse = ds.UploadAttachment(uarequest);
                GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-014");

                // The response status is copied into a tStatus so that IsVODZVypravOK and
                // ZpracujInfoONepodarenemVODZVypravení can judge and handle it. Unless that
                // handler throws, the method goes on to read the attachment data from the
                // response.
                Telvovio.Ids2.Interface.v3xsd_vodz.tStatus stat = new Telvovio.Ids2.Interface.v3xsd_vodz.tStatus();
                stat.dmStatusCode = aibResponse.Output.dmStatus.dmStatusCode;
                stat.dmStatusMessage = aibResponse.Output.dmStatus.dmStatusMessage;
                string vypravStatus = "";

               if (!IsVODZVypravOK(ref vypravStatus, stat))
               {
                    // Logování chybové odpovědi isds-vodz
                    GLogEngineExtensions.Debug(base.Log, "VODZ tStatus: {0}  {1}", stat.dmStatusCode, stat.dmStatusMessage);
                    ZpracujInfoONepodarenemVODZVypravení(stat);
               }

                GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-015");
                if (aibResponse == null)
                {
                    new GNonFatalException("AibResponse == null - nemělo by nastat - přenos souboru ukončen.");
                }
                if (aibResponse.Output == null)
                {
                    new GNonFatalException("AibResponse.Output == null - nemělo by nastat - přenos souboru ukončen.");
                }
                // The attachment ID is the one value the result cannot do without; if it is
                // missing, the upload ends with a GNonFatalException carrying the two message
                // codes.
                if (aibResponse.Output.dmAttID == null)
                {
                    GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-016a");
                    throw new GNonFatalException(23100410, 23100251);
                }
                else
                {
                    GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-016b");
                    dmFile.dmAttID = aibResponse.Output.dmAttID;
                }
                // Each hash value and its algorithm fall back to an empty string when the service
                // omits that hash. The algorithm checks test the same hash object as the value
                // checks, so a value and its algorithm are either both filled or both empty.
                if (aibResponse.Output.dmAttHash1 == null)
                {
                    GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-017a");
                    dmFile.dmAttHash1 = "";
                }
                else
                {
                    GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-017b");
                    dmFile.dmAttHash1 = aibResponse.Output.dmAttHash1.Value;
                }

                if (aibResponse.Output.dmAttHash1 == null)
                {
                    GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-018a");
                    dmFile.dmAttHash1Alg = "";
                }
                else
                {
                    GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-018b");
                    dmFile.dmAttHash1Alg = aibResponse.Output.dmAttHash1.AttHashAlg;
                }

                if (aibResponse.Output.dmAttHash2 == null)
                {
                    GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-019a");
                    dmFile.dmAttHash2 = "";
                }
                else
                {
                    GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-019b");
                    dmFile.dmAttHash2 = aibResponse.Output.dmAttHash2.Value;
                }

                if (aibResponse.Output.dmAttHash2 == null)
                {
                    GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-020a");
                    dmFile.dmAttHash2Alg = "";
                }
                else
                {
                    GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-020b");
                    dmFile.dmAttHash2Alg = aibResponse.Output.dmAttHash2.AttHashAlg;
                }


                GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-020");
                // The meta type is stored as the enum member's name. The new GUID identifies this
                // file, and ParentID is recorded as dmUpFileGuid to link it to its parent entry.
                dmFile.dmFileMetaType = _typ.ToString();
                dmFile.dmFileGuid = Guid.NewGuid().ToString();
                dmFile.dmUpFileGuid = ParentID;

                GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-Dispose-001");
                streams.Dispose();
                GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-Dispose-002");

                GLogEngineExtensions.Debug(base.Log, dmFile.ToString());
                GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-OK");
            }
            catch (Exception exc)
            {
                GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-EXC001");
                // The exception is logged with a marker and then rethrown unchanged in type to the
                // caller.
                throw exc;
            }
            finally
            {
                // Runs only if the transport streams were created, so a failure in opening the
                // file skips straight to the delete.
                if (streams != null)
                {
                    GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-Dispose-003");
                    streams.Dispose() ;
                    GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-Dispose-004");
                }

                GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-Delete-001");
                // The source file is removed on every path through the method, after the streams
                // have been released.
                System.IO.File.Delete(_sFile);
                GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-Delete-002");
            }
            #endregion

            GLogEngineExtensions.Debug(base.Log, "DSPridejSouborVODZ-STOP");
            return dmFile;
        }

        /// <summary>
        /// Reads the whole stream into bytes and builds an entry with GtFileSupport.CreateFile,
        /// with the MIME type taken from the file name's extension. The caller's array is replaced,
        /// through ref, by the array that AddFile returns. The new entry's GUID is returned so it
        /// can be passed as dmFileParentGuid when adding child files.
        /// </summary>
        internal string DSPridejSoubor(ref Telvovio.Support.DataMessage.tFilesArrayDmFile[] l_oFileArray, Stream l_oStream, string l_sFileName, string dmFileParentGuid,
            Telvovio.Support.DataMessage.tFilesArrayDmFileDmFileMetaType typ)
        {
            Telvovio.Support.DataMessage.tFilesArrayDmFile nFile = new Telvovio.Support.DataMessage.tFilesArrayDmFile();
            nFile = GtFileSupport.CreateFile(l_sFileName, dmFileParentGuid, typ, "",
                this.mimeTypeDz.GetMimeTypeDz(System.IO.Path.GetExtension(l_sFileName)), GetBytes(l_oStream));

            l_oFileArray = GtFileSupport.AddFile(l_oFileArray, nFile);
            GLogEngineExtensions.Debug(base.Log, l_sFileName + " " + typ.ToString() + " ID: " + nFile.dmFileGuid + " ParentID:" + dmFileParentGuid);
            return nFile.dmFileGuid;
        }

        /// <summary>
        /// Looks up the extension, for example ".pdf", as a subkey of the Windows registry's
        /// HKEY_CLASSES_ROOT and returns its "Content Type" value. If the key exists but has no
        /// such value, the extension without dots is returned ("pdf"). If the key does not exist,
        /// the result stays string.Empty.
        /// </summary>
        public static string GetMimeType(string Extension)
        {
            string mimeType = string.Empty;
            Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(Extension);
            if (regKey != null)
            {
                mimeType = (string)regKey.GetValue("Content Type");
            }
            if (mimeType == null)
            {
                mimeType = Extension.Replace(".", "");
            }
            return mimeType;
        }

        /// <summary>
        /// Delegates to GWflHp.GetBytes so that callers of GWflDs can use the conversion directly.
        /// </summary>
        public static byte[] GetBytes(Stream source)
        {
            return GWflHp.GetBytes(source);
        }

        /// <summary>
        /// Downloads the signed sent message for dmId and attaches it to ixp through
        /// DSNovaPrilohaZeStreamu, with the title "DZ". Any failure, in the download or in the
        /// storing, is wrapped in a GWflServerException with fixed codes.
        /// </summary>
        internal GString DSStahniOdeslanouZpravu(string dmId, string ixp, bool jeGex, ref string isdsCookieParm)
        {
            GString ixb = new GString("", 12);
            try
            {
                GLogEngineExtensions.Debug(base.Log, "start dmId: {0}", dmId == null ? "" : dmId.Trim());

                using (Stream stream = DSStahniPodepsanouOdeslanouZpravu(dmId, jeGex))
                {
                    GLogEngineExtensions.Debug(base.Log, "DSNovaPrilohaZeStreamu stream.length: {0}", stream == null ? "" : stream.Length.ToString().Trim());
                    // The downloaded stream must actually be a MemoryStream, or the cast throws
                    // and the outer catch wraps it. The file name is "odessign." plus the
                    // gin_isds_fext database parameter, so with the parameter unset it becomes
                    // "odessign.isds".
                    ixb = this.DSNovaPrilohaZeStreamu(ixp, (MemoryStream)stream, "DZ", "odeslaná dat. zpráva", "odessign." + Configuration.GetDatabaseParameter("gin_isds_fext", "isds"));
                    GLogEngineExtensions.Debug(base.Log, "DSNovaPrilohaZeStreamu stop ixb: {0}", ixb.IsNullOrEmpty ? "" : ixb.ToString());
                }
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23402199, 23421369, ex);
            }
            return ixb;
        }

        /// <summary>
        ///   Metoda stáhne odeslanou zprávu z konektoru ISDS a vloží jí do wflDMS
        /// </summary>
        /// <param name="dmId">
        ///   <para>ID odeslané datové zprávy.</para>
        ///   <para>Metoda uloží tuto zprávu do wflDMS jako soubor.</para>
        /// </param>
        /// <param name="ixp">
        ///   <para>Ixp odeslané datové zprávy.</para>
        /// </param>
        /// <returns>Ixb vložené zprávy ve wflDMS</returns>
        internal GString DSStahniOdeslanouVODZ(string mailbox, string dmId, string ixp, bool jeGex)
        {
            // Stores the signed sent VODZ message as a new e-document through
            // GWflEle.VlozEDokument and returns its ixb. The naming follows
            // DSStahniOdeslanouZpravu.
            GString ixb = new GString("", 12);
            try
            {
                GLogEngineExtensions.Debug(base.Log, "start dmId: {0}", ((dmId == null) ? "" : dmId.Trim()));

                // Besides the stream, the download hands back gts through an out parameter. It is
                // kept alive until the stream has been consumed and is disposed in the inner
                // finally block.
                using (Stream stream = DSStahniPodepsanouOdeslanouVODZ(mailbox, dmId, jeGex, out var gts))
                {
                    GLogEngineExtensions.Debug(base.Log, "VlozEDokument stream.length: {0}", ((stream == null) ? "" : stream.Length.ToString().Trim()));
                    try
                    {
                        ixb = new GWflEle().VlozEDokument("DZ", "odeslaná dat. zpráva", "odessign." + Configuration.GetDatabaseParameter("gin_isds_fext", "isds"), stream, out var _);
                    }
                    catch (Exception innerException2)
                    {
                        // A storage failure is wrapped here and then wrapped again by the outer
                        // catch, so the caller receives a GWflServerException whose inner
                        // exception is itself a GWflServerException.
                        throw new GWflServerException(23100400, 23100247, innerException2);
                    }
                    finally
                    {
                        if (stream != null)
                        {
                            stream.Close();
                            stream.Dispose();
                        }

                        if(gts != null)
                        {
                            gts.Dispose();
                        }
                    }

                    // The ixb is logged as an empty string when it is null or empty, so the log
                    // call itself cannot fail on a missing result.
                    GLogEngineExtensions.Debug(base.Log, "DSNovaPrilohaZeStreamu stop ixb: {0}", ((ixb == null || ixb.IsNullOrEmpty) ? "" : ((object)ixb).ToString()));
                }
            }
            catch (Exception innerException)
            {
                throw new GWflServerException(23100406, 23421369, innerException);
            }
            return ixb;
        }

        /// <summary>
        /// Nabídne příloha jako nový dokument k uložení ve WFL
        /// </summary>
        /// <param name="zprava">Datová zpráva</param>
        /// <param name="titulek">název dokumentu ve wfl</param>
        /// <param name="popis">popis dokumentu wfl</param>
        /// <param name="soubor">název souboru</param>
        /// <returns>IXB ID dokumentu WFL</returns>
        internal GString DSNovaPrilohaZeZpravy(GString ixp, Telvovio.Support.DataMessage.tReturnedMessage zprava, string titulek, GString popis, string soubor)
        {
            GString ixb = null;
            try
            {
                // The message is serialized to XML in memory with a serializer for
                // tReturnedMessage obtained from GSerializerFactory. The XML is then stored as a
                // new document with the given title, description and file name.
                XmlSerializer xSer = GSerializerFactory.GetXmlSerializer(typeof(Telvovio.Support.DataMessage.tReturnedMessage));
                using (MemoryStream streamMsg = new MemoryStream())
                {
                    xSer.Serialize(streamMsg, zprava);
                    GWflEle ele = new GWflEle();
                    ixb = ele.VlozEDokument(titulek, popis, soubor, streamMsg);
                }

            }
            catch (Exception exc)
            {
                // Any failure, in serialization or in storing, reaches the caller as a
                // GWflServerException that keeps the original as its inner exception.
                throw new GWflServerException(23402200, 23421367, exc);
            }
            return ixb;
        }//DSNovaprilohaZeZpravy
    }

}
