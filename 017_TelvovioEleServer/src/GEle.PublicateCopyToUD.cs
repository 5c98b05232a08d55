/*
 * Publishes a main document and optional attachments to an external publication service, and
 * copies a stored file to a remote storage location described by database rows. PublicateDocuments
 * gathers each document's parameters and its content downloaded from DMS into one dataset and
 * sends it in a single call. On success it stores the returned id on the main record; any failure
 * inside its main block rolls back and is rethrown under one code. CopyTo_UD looks up the UD and
 * file records, checks that both are active, writes the content to a temp file, resolves the
 * target server and disk, and uploads through a DMS object built for that server type.
 * GEleAdvParamsSupport reads name/value parameters for a server and disk from a primary table and,
 * on newer databases, an alternative one.
 */
using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Support.Dms;
using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service;
using Telvovio.Ele.Interface;
using System.Data.Odbc;
using System.IO;
using System.Security.Principal;

namespace Telvovio.Ele.Server
{
    public partial class GEle : GTransCommitAppLogic, IGEle
    {
        #region IGEle Members

        /// <summary>
        /// Returns the id assigned by the publication service, or throws. Every string argument
        /// must be non-empty; the dates and the attachment array are not checked. These checks run
        /// before the context and database are obtained, so they throw GArgumentNullException
        /// directly instead of the wrapped code 24200054 used by the try block below.
        /// </summary>
        public string PublicateDocuments(GString Ixp, GString Ixb, GString Owner, GString IxsUlz, GString KtgDms, GDate DatFrom, GDate DatTo, GString Title, GString[] IxbAttach)
        {
            if (GsIsEmpty(Ixp))
                throw new GArgumentNullException("Parameter Ixp is empty [PublicateDocuments]");

            if (GsIsEmpty(Ixb))
                throw new GArgumentNullException("Parameter Ixb is empty [PublicateDocuments]");

            if (GsIsEmpty(Owner))
                throw new GArgumentNullException("Parameter Owner is empty [PublicateDocuments]");

            if (GsIsEmpty(IxsUlz))
                throw new GArgumentNullException("Parameter IxsUlz is empty [PublicateDocuments]");

            if (GsIsEmpty(KtgDms))
                throw new GArgumentNullException("Parameter KtgDms is empty [PublicateDocuments]");

            if (GsIsEmpty(Title))
                throw new GArgumentNullException("Parameter Title is empty [PublicateDocuments]");

            // Receives either the assigned id or the failure text from the publish call, depending
            // on its bool result.
            string C_returncode;
            DataSet ds = null;
            GDocParams docparams = null;
            MemoryStream ms = null;
            string C_returnId = string.Empty;
            // The context is created for this call and released in the finally block whatever the
            // outcome.
            GServerContext context = new GServerContext();
            GDatabase Database = context.GetDatabase();
            context.GetSessionInfo();

            try
            {
                // The physical server name for IxsUlz is the address passed to the publish call;
                // when it is empty, nothing is read or downloaded.
                GString srvNameFyz = GElePubDocs.GetSrvNameFyz(Database, IxsUlz);

                // neni co publikovat
                if (  GElePubDocs.IsGStringEmpty(srvNameFyz)  )
                    throw new Exception("Url is noty defined");

                // vytvor dataset
                ds = GEleDsPubDocsWrapper.CreateDataset();

                // zkus hlavni dokument
                docparams = GElePubDocs.ReadDocData(Database, Ixb, Ixp, IxsUlz, KtgDms, Title, Owner, DatFrom, DatTo, -1, true);

                // ziskani souboru z DMS
                ms = DownloadIxsUloLocal(Database, docparams.ixsulo, false).ToMemoryStream();

                // pridej do datasetu
                GElePubDocs.AddToDataset(ds, ms, docparams);

                // zkus prilohy
                if (IxbAttach != null)
                {
                    // Attachments pass their index from 0 and false, while the main document
                    // passes -1 and true, so ReadDocData can tell them apart. With two attachments
                    // the calls use -1, 0 and 1.
                    for (int i = 0; i < IxbAttach.Length; i++)
                    {
                        // Closes the stream and clears the parameters of the document just added
                        // before both variables are reused, so only the current document's
                        // download is held open.
                        ms.Close();
                        docparams.Clear();

                        // Each attachment shares Ixp, IxsUlz, KtgDms, Title, Owner and the dates
                        // of the main document; only the record id and the index differ.
                        docparams = GElePubDocs.ReadDocData(Database, IxbAttach[i], Ixp, IxsUlz, KtgDms, Title, Owner, DatFrom, DatTo, i, false);

                        // ziskani souboru z DMS
                        ms = DownloadIxsUloLocal(Database, docparams.ixsulo, false).ToMemoryStream();

                        // pridej do datasetu
                        GElePubDocs.AddToDataset(ds, ms, docparams);
                    }
                }

                // A single call sends the whole dataset. On true C_returncode holds the assigned
                // id; on false it holds the text that goes into the exception message below.
                if (GVismoWs.PublicateDocuments(ds, (string)srvNameFyz, out C_returncode))
                {
                    // vsechno ok, uloz id
                    GElePubDocs.SetIdDms(Database, new GString(C_returncode), Ixb, true);
                    // The id is written only on the main record Ixb, not on the attachments, and
                    // the same value is what the caller gets back.
                    C_returnId = C_returncode;
                }
                else
                {
                    // neco se pokazilo
                    C_returnId = "";
                    // This throw is caught by the catch below, so the service's error text ends up
                    // inside the inner exception of code 24200054.
                    throw new Exception("Publication error : " + C_returncode);
                }
            }
            catch (Exception ex)
            {
                // Undoes the database work done in the try block before the failure; the original
                // exception is kept as the inner exception.
                Database.Rollback();
                throw new GException(24200054,24200054, ex);
            }
            finally
            {
                // Runs on success and on failure alike, releasing the context's database.
                context.ConditionalDatabaseDisconnect(null);
            }

            // Reached only on success, since every failure path throws.
            return C_returnId;
        }

        /// <summary>
        /// Short form for callers that need only the destination name: it allocates throw-away
        /// holders for the storage outputs and delegates to the overload that adds no prefix.
        /// </summary>
        public void CopyToUD(GString ixs_ulo, GInt32 por_cislo, ref GString DestFile)
        {
            // neustale zpetna kompatibilita

            GString ref_ixs_ulz = new GString(12);
            GString ref_server_name_fyz = new GString(254);  // 100 zpetna kompatibilita
            GString ref_disk_name_fyz = new GString(254);  // 100 zpetna kompatibilita
            GString ref_ldb = new GString(254);  // 100 zpetna kompatibilita
            GString ref_pdb = new GString(254);  // 100 zpetna kompatibilita
            GInt16 typ_srv = new GInt16();
            CopyTo_UD(ixs_ulo, por_cislo, ref DestFile, ref ref_ixs_ulz, ref ref_server_name_fyz, ref ref_disk_name_fyz, ref ref_ldb, ref ref_pdb, ref typ_srv);
        }

        /// <summary>
        /// Passes a null prefix, which the full overload treats the same as an empty one, so the
        /// remote name is ixs_ulo plus the extension.
        /// </summary>
        public void CopyTo_UD(GString ixs_ulo, GInt32 por_cislo, ref GString DestFile, ref GString ref_ixs_ulz, ref GString ref_server_name_fyz, ref GString ref_disk_name_fyz, ref GString ref_ldb, ref GString ref_pdb, ref GInt16 ref_typ_srv)
        {
            CopyTo_UD(ixs_ulo, por_cislo, null, ref DestFile, ref ref_ixs_ulz, ref ref_server_name_fyz, ref ref_disk_name_fyz, ref ref_ldb, ref ref_pdb, ref ref_typ_srv);
        }

        /// <summary>
        /// Downloads the file for ixs_ulo from DMS into a temp file, then uploads it to the server
        /// and disk configured for the UD record's ixs_ulz and returns the remote name in DestFile.
        /// Every error is rethrown as 24200033, and the temp file is removed in all cases.
        /// </summary>
        public void CopyTo_UD(GString ixs_ulo, GInt32 por_cislo, GString DestFilePrefix, ref GString DestFile, ref GString ref_ixs_ulz, ref GString ref_server_name_fyz, ref GString ref_disk_name_fyz, ref GString ref_ldb, ref GString ref_pdb, ref GInt16 ref_typ_srv)
        {
            GServerContext context = new GServerContext();
            // Logs entry and arguments through MyLog before any validation.
            MyLog(context.Log, new GString("GEle.CopyTo_UD"));
            MyLog(context.Log, new GString("GEle.CopyTo_UD     - ixs_ulo   : " + ixs_ulo.DbValue?.ToString()));
            MyLog(context.Log, new GString("GEle.CopyTo_UD     - por_cislo : " + por_cislo.DbValue.ToString()));

            // Only null references are rejected here; a holder whose value is a database null is
            // not checked at this point.
            if (ixs_ulo == null)
                throw new GArgumentNullException(24200031, 24200031);

            if (por_cislo == null)
                throw new GArgumentNullException(24200032, 24200032);

            GDatabase Database = context.GetDatabase();
            context.GetSessionInfo();

            // UD
            GString udIxsUlz = new GString(12); // ixs_ulz
            GInt16 udActive = new GInt16(); // aktivita
            GInt16 s_ude = new GInt16(); // s_ude
            GString udFile = new GString(254); // soubor

            // server a disk
            GString serverNameFyz = new GString(254);
            GString diskNameFyz = new GString(254);
            GString ldb = new GString(254);
            GString pdb = new GString(254);
            GInt16 typSrv = new GInt16();
            // Logical server and disk names: both select the advanced parameters, and the server
            // name also selects the password secret.
            GString serverName = new GString(100);
            GString diskName = new GString(100);

            // File
            GInt16 fileActive = new GInt16(); // aktivita
            GString typSoub = new GString(10); // typ_soub
            GString souborPri = new GString(10); // soubor_pri
            GInt16 prizCheck = new GInt16(); // priz_check
            GString funCheck = new GString(12); // ixs_fun_check
            GInt16 typZip = new GInt16();

            // Starts empty so that the finally block's File.Exists check is false when a failure
            // comes before the temp file is written.
            string tempFile = string.Empty;
            Stream udStream = null;

            try
            {
                // Reads the UD row for the pair ixs_ulo and por_cislo; the ixs_ulz it returns
                // chooses the target storage and also becomes the remote folder.
                GetUdInfo(Database, ixs_ulo, por_cislo, ref udFile, ref udIxsUlz, ref udActive, ref s_ude);

                // The UD row passes only when aktivita is exactly 100 and s_ude is exactly 10; any
                // other value stops the copy with its own code.
                if (udActive.Value != 100)
                    throw new GException(24200036, 24200036);

                if (s_ude.Value != 10)
                    throw new GException(24200037, 24200037);

                GetFileInfoUD(Database, ixs_ulo, ref fileActive, ref typSoub, ref souborPri, ref prizCheck, ref funCheck);

                if (fileActive.Value != 100)
                    throw new GException(24200045, 24200045);

                // A check flag of 1 blocks the copy, and the check function id travels in the
                // exception.
                if (prizCheck.Value == 1)
                    throw new GException(24200046, 24200046, funCheck);

                // When a file type is present, it is replaced by soubor_pri, so the remote
                // extension comes from soubor_pri; a null typ_soub stays null and the destination
                // name gets no extension.
                if (!typSoub.IsNull)
                    typSoub.DbValue = souborPri.DbValue;

                // ziskani souboru z DMS
                udStream = DownloadIxsUloLocal(Database, ixs_ulo, false);

                // A null stream and an empty stream are rejected with separate codes, before
                // anything is written to disk.
                if (udStream == null)
                    throw new GException(24200038, 24200038);

                if (udStream.Length == 0)
                    throw new GException(24200039, 24200039);

                // The content goes to a temp file because the DMS upload is given a local
                // directory and file name rather than a stream.
                tempFile = StreamToTempFile(udStream, context);
                udStream.Close();

                // GET server and disk data
                GetUloForCopy(Database, udIxsUlz, ref serverNameFyz, ref diskNameFyz, ref ldb, ref pdb, ref typSrv, ref serverName, ref diskName, ref typZip);

                // LoadDataBySerAndDisk returns null instead of throwing once its lookup has
                // started, and that result is handed to CreateDmsObjectNum as it is.
                GEleAdvParams eleAdvParams = GEleAdvParamsSupport.LoadDataBySerAndDisk(context, serverName, diskName);
                // typ_srv from the server row chooses which DMS implementation is created; a null
                // result stops the copy with 24200042.
                GDmsMain dms = GDmsCommon.CreateDmsObjectNum(typSrv.Value, context.Log, GEleCom.CanUseNETFtp(this.Configuration), eleAdvParams, GEleCom.IsExternalConnect(context));

                if (dms == null) throw new GException(24200042, 24200042);

                // Local side is the temp file split into directory and name. Local overwrite is
                // off while remote overwrite is on below, so an existing remote file of the same
                // name is replaced.
                dms.Local.CanOverWrite = false;
                dms.Local.Site = "";
                dms.Local.Path = Path.GetDirectoryName(tempFile);
                dms.Local.File = Path.GetFileName(tempFile);

                // The remote user comes from ldb after GEleCom.decodeF51, and the secret is looked
                // up by logical server name; site and disk use the trimmed physical names, and the
                // folder is the UD record's ixs_ulz.
                dms.Remote.User = GEleCom.decodeF51(ldb.Value);
                dms.Remote.PasswordSecret = GetEleServerPasswordSecret((string)serverName, true);
                dms.Remote.Site = serverNameFyz.Value.Trim();
                dms.Remote.Disk = diskNameFyz.Value.Trim();
                dms.Remote.Path = (string)udIxsUlz.Trim();

                // A null prefix and an empty prefix both end up as an empty string.
                if (DestFilePrefix == null || DestFilePrefix.IsNullOrEmpty)
                {
                    dms.Remote.FileNamePrefix = "";
                }
                else
                {
                    dms.Remote.FileNamePrefix = (string)DestFilePrefix;
                }

                // The remote base name is the ixs_ulo value itself, so repeated copies with the
                // same prefix into the same folder overwrite each other.
                dms.Remote.File = (string)ixs_ulo;
                dms.Remote.FileExtension = typSoub.Value.TrimEnd();
                dms.Remote.FileCompression = GDmsCommon.Compression.No;
                dms.Remote.CanOverWrite = true;
                // Active FTP mode is decided from configuration, and the first argument is true
                // only for the two FTP implementations.
                dms.Remote.FTPActiveMode = GEleCom.CanUseFtpActiveMode(( dms is GDmsNetFTP ) || ( dms is GDmsFTP ), this.Configuration);

                dms.Upload();

                // The returned name mirrors what was uploaded. Example: prefix A_, ixs_ulo X1 and
                // typSoub "pdf " give A_X1.pdf; with a null typSoub the result is A_X1.
                if (typSoub.IsNull)
                    DestFile.Value = dms.Remote.FileNamePrefix + dms.Remote.File;
                else
                    DestFile.Value = dms.Remote.FileNamePrefix + dms.Remote.File + "." + typSoub.Value.Trim();

            }
            catch (Exception ex)
            {
                // Every error, including the specific codes raised above, is rewrapped as 24200033
                // with the original as the inner exception; unlike PublicateDocuments, no rollback
                // is done here.
                throw new GException(24200033, 24200033, ex);
            }
            finally
            {
                // Runs on success and on failure: it releases the database and deletes the temp
                // file if one was created.
                context.ConditionalDatabaseDisconnect(null);
                if (File.Exists(tempFile))
                    File.Delete(tempFile);
            }
        }

        /// <summary>
        /// Inserts one row into vas.wfllpub with aktivita 100, the current time and the session's
        /// IxsZmp; anything other than exactly one affected row throws 24200125, which the catch,
        /// like every other error, rewraps as 24200124.
        /// </summary>
        private void InsertToPubLog(GServerContext context, GDatabase Database, GString destfilename, GString ixs_ulz, GString ixb, GString ktg_dms, GString ixs_ulo, GString Popis, GString PopisDms )
        {
            try
            {
                string strSQL = "insert into vas.wfllpub (ixb,ixs_ulz,aktivita,ktg_dms,dat_zmena,zmenu_prov,ixs_ulo,soubor,titulek,popis) " +
                    "values (?,?,?,?,?,?,?,?,?,?)";
                // The order must follow the column list: destfilename fills soubor, Popis fills
                // titulek and PopisDms fills popis.
                IGDbType[] sqlParams = new IGDbType[] { ixb, ixs_ulz, new GInt16(100), ktg_dms, 
                    new GDateTime(), context.GetSessionInfo().IxsZmp, ixs_ulo, destfilename, Popis, PopisDms } ;

                int ret = Database.SQL.Execute(strSQL, sqlParams);

                if (ret != 1)
                    throw new GException(24200125, ret);
            }
            catch (Exception ex)
            {
                throw new GException(24200124, ex); // Chyba ukladani zaznamu "Logu" o publikovani dokumentu
            }
        }

        /// <summary>
        /// Fills the ref holders from the VAS.wfldude row for ixs_ulo and por_cislo. A missing row
        /// throws 24200035 inside the try, so callers only ever see the outer code 24200034 with
        /// that as its inner exception.
        /// </summary>
        private void GetUdInfo(GDatabase dbs, GString ixs_ulo, GInt32 por_cislo, ref GString soubor, ref GString ixs_ulz, ref GInt16 aktivita, ref GInt16 s_ude)
        {
            try
            {
                string strSQL = "SELECT soubor, ixs_ulz, aktivita, s_ude FROM VAS.wfldude WHERE ixs_ulo=? AND por_cislo=?";
                IGDbType[] sqlParams = new IGDbType[]{ixs_ulo,por_cislo};
                // The holders must match the SELECT column order and types: soubor, ixs_ulz,
                // aktivita, s_ude.
                IGDbType[] recPrms = new IGDbType[]{new GString(200),new GString(12),new GInt16(),new GInt16()};

                if (dbs.SQL.SelectImmediate(strSQL,sqlParams,recPrms))
                {
                    soubor.DbValue = recPrms[0].DbValue;
                    ixs_ulz.DbValue = recPrms[1].DbValue;
                    aktivita.DbValue = recPrms[2].DbValue;
                    s_ude.DbValue = recPrms[3].DbValue;
                }
                else
                {
                    throw new GException(24200035, 24200035); // nenalezen ixs_ulo ve wfldude (a/nebo por_cislo)
                }
            }
            catch (Exception ex)
            {
                throw new GException(24200034, 24200034, ex); // Chyba v metode GetUdInfo
            }
        }

        /// <summary>
        /// Finds a server and disk pair joined on server_name for ixs_ulz, with both rows at
        /// aktivita 100 and Priorita above 0. The query has no ORDER BY, so when several pairs
        /// match, the database decides which one is read.
        /// </summary>
        private void GetUloForCopy(GDatabase dbs, GString ixs_ulz,
              ref GString server_name_fyz
            , ref GString disk_name_fyz
            , ref GString ldb
            , ref GString pdb
            , ref GInt16 typ_srv
            , ref GString server_name
            , ref GString disk_name
            , ref GInt16 typ_zip)
        {
            try
            {
                string C_SUpos = "SELECT wflsser.server_name_fyz, wflsdis.disk_name_fyz, wflsser.ldb, wflsser.pdb, wflsser.typ_srv, wflsser.Priorita, wflsdis.Priorita, wflsser.server_name, wflsdis.disk_name, wflsdis.typ_zip " +
                    "FROM   vas.wflsser wflsser,  vas.wflsdis wflsdis  " +
                    "WHERE  wflsser.server_name=wflsdis.server_name " +
                    "AND  wflsdis.ixs_ulz=? " +
                    "AND  wflsser.Aktivita =100 " +
                    "AND  wflsdis.Aktivita =100 " +
                    "AND  wflsser.Priorita >0   " +
                    "AND  wflsdis.Priorita >0 ";

                IGDbType[] sqlParams = new IGDbType[]{ixs_ulz};
                // Ten holders in SELECT order. Slots 5 and 6 receive the two Priorita values,
                // which are not copied out, so the mapping below jumps from index 4 to 7.
                IGDbType[] recPrms = new IGDbType[]{new GString(200),new GString(200),new GString(200)
                                                        ,new GString(200),new GInt16(),new GInt16()
                                                        ,new GInt16(),new GString(100),new GString(100)
                                                        ,new GInt16()
                                                        };

                if (dbs.SQL.SelectImmediate(C_SUpos, sqlParams, recPrms))
                {
                    server_name_fyz.DbValue = recPrms[0].DbValue;
                    disk_name_fyz.DbValue = recPrms[1].DbValue;
                    ldb.DbValue = recPrms[2].DbValue;
                    pdb.DbValue = recPrms[3].DbValue;
                    typ_srv.DbValue = recPrms[4].DbValue;
                    server_name.DbValue = recPrms[7].DbValue;
                    disk_name.DbValue = recPrms[8].DbValue;
                    typ_zip.DbValue = recPrms[9].DbValue;
                }
                else
                {
                    // No matching pair throws 24200040, which the catch turns into 24200041 like
                    // any other error.
                    throw new GException(24200040, 24200040);
                }
            }
            catch (Exception ex)
            {
                throw new GException(24200041, 24200041, ex); // Chyba v metode GetUloForCopy
            }
        }

        /// <summary>
        /// Reads the wflsixb record for ixs_ulo into the ref holders; a missing row throws 24200043
        /// and every error reaches the caller as 24200044.
        /// </summary>
        private void GetFileInfoUD(GDatabase dbs, GString ixs_ulo, 
              ref GInt16 aktivita
            , ref GString typ_soub
            , ref GString soubor_pri
            , ref GInt16 priz_check
            , ref GString ixs_fun_check)
        {
            try
            {
                string strSQL = "SELECT " +
                    "aktivita, " +
                    "typ_soub, " +
                    "soubor_pri, " + 
                    "priz_check, " +
                    "ixs_fun_check " +
                    "FROM vas.wflsixb " +
                    "WHERE ixs_ulo = ?";
                IGDbType[] sqlParams = new IGDbType[] { ixs_ulo };
                IGDbType[] recPrms = new IGDbType[] { 
                    new GInt16(),
                    new GString(10),
                    new GString(10),
                    new GInt16(),
                    new GString(12)
                };

                if (dbs.SQL.SelectImmediate(strSQL, sqlParams, recPrms))
                {
                    aktivita.DbValue = recPrms[0].DbValue;
                    typ_soub.DbValue = recPrms[1].DbValue;
                    soubor_pri.DbValue = recPrms[2].DbValue;
                    priz_check.DbValue = recPrms[3].DbValue;
                    ixs_fun_check.DbValue = recPrms[4].DbValue;
                }
                else
                {
                    throw new GException(24200043, 24200043); // Chyba v metode GetFileInfoUD
                }
            }
            catch (Exception ex)
            {
                throw new GException(24200044, 24200044, ex); // Chyba v metode GetFileInfoUD
            }
        }

        /// <summary>
        /// Replaces the original file name and both descriptions in place; the file name goes
        /// through the file-name sanitizer and the descriptions through the general one.
        /// </summary>
        private void SanitizeFields( GELEUploadFileParams fileParams)
        {
            fileParams.OrigFileName = (GString)GSanitizer.SanitizeFileName((string)fileParams.OrigFileName);
            fileParams.Popis = GSanitizer.Sanitize(fileParams.Popis);
            fileParams.PopisDms = GSanitizer.Sanitize(fileParams.PopisDms);
        }

        /// <summary>
        /// Creates a new timer on each call, named by action_id with ELE as the default and a null
        /// first argument.
        /// </summary>
        private GDbActionTimer GetEleActionTimer(string action_id="ELE")
        {
            return new GDbActionTimer(null, (action_id));
        }

        #region private methods for logging
        /// <summary>
        /// The values let the two single results combine into the last: primary only is 1,
        /// alternative only is 2, and 1 and 2 together give 3.
        /// </summary>
        enum DeleteDocOnAllDmsReturn
        {
            NoDelete=0
            , Deleted_Primary=1
            , Deleted_Altenative=2
            , Deleted_Everywhere=3
        }
       

        /// <summary>
        /// The tests run in this order so each case gets its own marker: a null reference first,
        /// then a database null, then an empty value. Real values come back in single quotes, for
        /// example 'abc'.
        /// </summary>
        private static string LogGString(GString gString)
        {
            if ( gString == null)
            {
                return "'GString == null'";
            }
            if (gString.IsNull)
            {
                return "'GString.IsNull'";
            }
            if (gString.IsNullOrEmpty)
            {
                return "'GString.IsNullOrEmpty'";
            }
            return "'" + gString.Value + "'";
        }

        /// <summary>
        /// Same pattern for integers without quotes: a null reference, then a database null,
        /// otherwise the number as text.
        /// </summary>
        private static string LogGInt32(GInt32 gInt32)
        {
            if (gInt32 == null)
            {
                return "GInt32 == null";
            }
            if (gInt32.IsNull)
            {
                return "GInt32.IsNull";
            }
            return gInt32.Value.ToString();
        }
        #endregion


        #endregion
    }

    /// <summary>
    /// Loads advanced DMS parameters for a server and disk, given directly or resolved from an
    /// ixs_ulo or ixb record. Argument checks throw, but once loading starts every public loader
    /// traces errors and returns null instead.
    /// </summary>
    public class GEleAdvParamsSupport
    {
        /// <summary>
        /// parametr v C_Parametry_SystemWide (DM, spolecne pro vsechny servery)
        /// </summary>
        const string C_GLOBALSERVERPARAMETER = "GLOBALSERVERPARAMETER";
        #region Private methods for LoadDataBySerAndDisk

        /// <summary>
        /// Uses the context's own database connection.
        /// </summary>
        public static GEleAdvParams LoadDataBySerAndDisk(GServerContext ServerContext, GString Server, GString Disk)
        {
            return LoadDataBySerAndDisk(ServerContext, ServerContext.GetDatabase(), Server, Disk);
        }

        /// <summary>
        /// The argument checks sit before the try block, so they throw rather than produce a null
        /// result. After that, any error is only traced and null is returned, which callers must
        /// expect.
        /// </summary>
        public static GEleAdvParams LoadDataBySerAndDisk(GServerContext ServerContext, GDatabase db, GString Server, GString Disk)
        {
            GDmsCommon.TraceOutLn(ServerContext.Log,"GEleAdvancedParams - LoadDataBySerAndDisk");
            if (Server == null || Server.IsNull)
            {
                throw new GException(24200143);
            }
            if (Disk == null || Server.IsNull)
            {
                throw new GException(24200144);
            }

            try
            {
                GEleAdvParams EleAdvParams = new GEleAdvParams();
                // The primary pass runs first and the alternative pass second, into the same
                // object, and the Alternative flag is passed through to AddOrSetString for every
                // value.
                LoadDataBySerAndDiskInternal(ServerContext, db, Server, Disk, false, ref EleAdvParams);
                LoadDataBySerAndDiskInternal(ServerContext, db, Server, Disk, true, ref EleAdvParams);
                return EleAdvParams;
            }
            catch(Exception ex)
            {
                GDmsCommon.TraceOutLn(ServerContext.Log, "   - Chyba : " + ex.Message );
                return null;
            }
        }
        /// <summary>
        /// Resolves server and disk from the wflsulo row for IxsUlo, then runs both passes; a
        /// missing row makes the helper throw, which is traced here and turned into null.
        /// </summary>
        public static GEleAdvParams LoadDataByIxsUlo(GServerContext ServerContext, GString IxsUlo)
        {
            GDmsCommon.TraceOutLn(ServerContext.Log, "GEleAdvancedParams - LoadDataByIxsUlo");
            if (IxsUlo == null || IxsUlo.IsNull)
            {
                throw new GException(24200145);
            }

            GString server = null;
            GString disk = null;
            try
            {
                bool flagOk = LoadSerAndDiskByIxsUlo(ServerContext, IxsUlo, out server, out disk);
                if (flagOk)
                {
                    GEleAdvParams EleAdvParams = new GEleAdvParams();
                    LoadDataBySerAndDiskInternal(ServerContext, ServerContext.GetDatabase(), server, disk, false, ref EleAdvParams);
                    LoadDataBySerAndDiskInternal(ServerContext, ServerContext.GetDatabase(), server, disk, true, ref EleAdvParams);
                    return EleAdvParams;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                GDmsCommon.TraceOutLn(ServerContext.Log, "   - Chyba : " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// cti se pomoci ixb
        /// </summary>
        public static GEleAdvParams LoadDataByIxb(GServerContext ServerContext, GString Ixb)
        {
            // Same flow as LoadDataByIxsUlo, but the server and disk come through the wflsixb
            // join. A null ixb throws 24200146 before the try, while a blank one throws inside the
            // helper and ends up as null.
            GDmsCommon.TraceOutLn(ServerContext.Log, "GEleAdvancedParams - LoadDataByIxb");
            if (Ixb == null || Ixb.IsNull)
            {
                throw new GException(24200146);
            }

            GString server = null;
            GString disk = null;
            try
            {
                bool flagOk = LoadSerAndDiskByIxb(ServerContext, Ixb, out server, out disk);
                if (flagOk)
                {
                    GEleAdvParams EleAdvParams = new GEleAdvParams();
                    LoadDataBySerAndDiskInternal(ServerContext, ServerContext.GetDatabase(), server, disk, false, ref EleAdvParams);
                    LoadDataBySerAndDiskInternal(ServerContext, ServerContext.GetDatabase(), server, disk, true, ref EleAdvParams);
                    return EleAdvParams;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                GDmsCommon.TraceOutLn(ServerContext.Log, "   - Chyba : " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns true or throws 24200149 when wflsulo has no row for IxsUlo; the out values are
        /// the holder objects themselves, cast to GString.
        /// </summary>
        private static bool LoadSerAndDiskByIxsUlo(GServerContext ServerContext, GString IxsUlo, out GString Server, out GString Disk)
        {
            GDmsCommon.TraceOutLn(ServerContext.Log, "GEleAdvancedParams - LoadSerAndDiskByIxsUlo");
            GDatabase db = ServerContext.GetDatabase();

            Server = null;
            Disk = null;

            IGDbType[] recParams = new IGDbType[]{
                                     new GString(50), // 0: wflsulo.server_name
                                     new GString(50)  // 1: wflsulo.disk_name

                                 };
            bool flagSelectedOk;

            flagSelectedOk = db.SQL.SelectImmediate("Select server_name, disk_name from vas.wflsulo where ixs_ulo = ?",
                new IGDbType[] { IxsUlo },
                recParams
                );

            if (flagSelectedOk)
            {
                Server = (GString)recParams[0];
                Disk = (GString)recParams[1];
            }
            else
            {
                throw new GException(24200149);
            }

            return true;
        }
        /// <summary>
        /// cteni serveru a disku pomoci ixb
        /// </summary>
        private static bool LoadSerAndDiskByIxb(GServerContext serverContext, GString ixb, out GString server_name, out GString disk_name)
        {
            // A blank ixb is rejected before any tracing or database access.
            if (ixb.IsBlank(true))
            {
                throw new GArgumentNullException(24400039, "Ixb");
            }
            GDmsCommon.TraceOutLn(serverContext.Log, "GEleAdvancedParams - LoadSerAndDiskByIxb");

            GDatabase db = serverContext.GetDatabase();

            server_name = null;
            disk_name = null;
            string C_sql = @"
select wflsulo.server_name, wflsulo.disk_name 
from vas.wflsulo wflsulo 
inner join vas.wflsixb wflsixb on wflsixb.ixs_ulo = wflsulo.ixs_ulo 
where wflsixb.ixb = ?";

            IGDbType[] recParams = new IGDbType[]{
                                     new GString(50), // 0: wflsulo.server_name
                                     new GString(50)  // 1: wflsulo.disk_name

                                 };
            bool flagSelectedOk;

            // Only the query is wrapped here: a query failure becomes 24400040 with the ixb value
            // attached, while a missing row is reported separately below with 24400038.
            try
            {
                flagSelectedOk = db.SQL.SelectImmediate(C_sql,
                    new IGDbType[] { ixb },
                    recParams
                    );
            }
            catch (Exception ex)
            {
                throw new GException(24400040, 24450033, ex, ixb.Value/*ID zaznamu*/);
            }
            if (flagSelectedOk)
            {
                server_name = (GString)recParams[0];
                disk_name = (GString)recParams[1];
            }
            else
            {
                throw new GException(24400038, 24200150, ixb.Value/*ID zaznamu*/);
            }

            return true;
        }
        /// <summary>
        /// Reads the active parametr/hodnota rows for one server and disk from vas.wflsdip, or from
        /// vas.wflsdap when Alternative is set, and adds each to EleAdvParams. The alternative pass
        /// runs only when the context's TestMinDbVersion check passes; otherwise it is skipped with
        /// a trace line and the object is left unchanged.
        /// </summary>
        private static void LoadDataBySerAndDiskInternal(GServerContext ServerContext, GDatabase Database, GString Server, GString DiskParam, bool Alternative, ref GEleAdvParams EleAdvParams)
        {
            GDmsCommon.TraceOutLn(ServerContext.Log, "GEleAdvancedParams - LoadDataBySerAndDiskInternal");
            if (Alternative == false
                || (Alternative == true && ServerContext.TestMinDbVersion(368
                                                                            , 4
                                                                            , 13
                                                                            , 370
                                                                            , 2
                                                                            , 27)))
            {
                GDmsCommon.TraceOutLn(ServerContext.Log, "   Loading AdvParams Started");
                GString Disk = null;
                // A null disk reads the rows stored under the disk name C_GLOBALSERVERPARAMETER,
                // still filtered by the given server.
                if (DiskParam == null)
                {
                    Disk = new GString(C_GLOBALSERVERPARAMETER);
                }
                else
                {
                    Disk = (GString)DiskParam.Clone();
                }

                string parametr, hodnota;
                int count = 0;
                try
                {
                    string tableName = Alternative ? "vas.wflsdap" : "vas.wflsdip";

                    IGDbType[] recPrms = new IGDbType[] { 
                        new GString(20), new GString(250) 
                    };

                    // Prepare binds the query parameters, open binds the holders, and each fetch
                    // fills the same holders with the next row until it returns false.
                    Database.SQL.SelectPrepare("Select parametr, hodnota from " + tableName + " " +
                        "where aktivita=100 and server_name = ? and disk_name = ?", new IGDbType[] { Server, Disk });
                    Database.SQL.SelectOpen(recPrms);



                    while (Database.SQL.SelectFetch())
                    {
                        // Null columns become empty strings and values are trimmed. Rows with an
                        // empty name are skipped but still counted, so the traced count is rows
                        // fetched; rows (" A ", "1") and (null, "2") store A=1 and trace a count
                        // of 2.
                        parametr = recPrms[0].IsNull ? "" : (recPrms[0] as GString).Trimmed.Value;
                        hodnota = recPrms[1].IsNull ? "" : (recPrms[1] as GString).Trimmed.Value;

                        if (parametr.Length > 0)
                        {
                            EleAdvParams.AddOrSetString(parametr, hodnota, Alternative);
                        }
                        count++;
                    }

                    GDmsCommon.TraceOutLn(ServerContext.Log, "             - selected parameters count : " + count.ToString());

                }
                catch (Exception ex)
                {
                    // Every error in the read is rethrown as 24200151, which the public loaders
                    // then trace and turn into null.
                    throw new GException(24200151, ex);
                }
            }
            else
            {
                GDmsCommon.TraceOutLn(ServerContext.Log, "   Loading AdvParams NOT Started (disabled by >>>> (Alternative ? (ServerContext.TestMinDbVersion(368, 4, 13, 370, 2, 27)) : true))");
            }
        }

        static byte[] LoadCertContent( GDatabase database, string CertPid)
        {
            return database.SQL.SelectBlob("Select aaaa from bbb where ccc=?"
                , new IGDbType[] { new GString(CertPid) });
                
        }
        #endregion
    }
}
