/*
 * Registers a file submission in the ELE store through a chain of stored procedures, and supplies
 * the lookups and file helpers around it. Podani takes the extension and size from the file, then
 * PodaniDB runs init, an optional ixb lookup, pod_02 registration, the storage-location (ULO)
 * lookup and the zip-type lookup in that order; each step runs only while the previous one
 * returned true. Outputs flow back through ref parameters (PodInfo fields in Podani) and a
 * GEleFileInfo. PotvrzeniPodaniAndHash confirms a submission and then stores hashes, and
 * ZruseniPodani cancels one. When doEndTrans is true these methods commit or roll back themselves;
 * otherwise the caller owns the transaction.
 */
using Telvovio.Ele.Interface;
using Telvovio.Ele.Server.SPL;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.Interface;
//using Telvovio.General.System;
//using Telvovio.General.Xml;
using Telvovio.Support.Database;
//using Telvovio.Support.Dms.Interface;
//using Telvovio.Support.Dms.Server;
//using Telvovio.Security.Service.Data;
using System;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;


namespace Telvovio.Ele.Server
{
    public partial class GEle : GTransCommitAppLogic, IGEle
    {
        // ***************************************************************************
        // Â Desc:    Privátní metoda pro získání informací o ÚLO. Bylo nutno oddělit
        //           od public metody, aby došlo k commitu, a ten závisel na výsledku.
        // ***************************************************************************
        private bool SpElecomGetUloLocal(GDatabase Database, ref GEleFileInfo eleFileInfo)
        {
            // The wrapper is built outside the try, so a failure while constructing it reaches the
            // caller as an exception instead of becoming nerrorresult -1.
            var gsp_ulo = new gsp_elecom_get_ulo(Database);
            try
            {
                // Only ixs_ulo is read from eleFileInfo, so callers must set it first, as PodaniDB
                // and SpElecomGetUloDb do; the location fields below overwrite whatever the object
                // held, including values copied earlier by SpElecomGetIxb.
                gsp_ulo.SetInParams(eleFileInfo.ixs_ulo);
                gsp_ulo.Execute();

                eleFileInfo.server_name = gsp_ulo.server_name;
                eleFileInfo.disk_name = gsp_ulo.disk_name;
                eleFileInfo.path_name = gsp_ulo.path_name;
                eleFileInfo.ldb = gsp_ulo.ldb;
                // Uses the server_name assigned just above. A blank name makes
                // GetEleServerPasswordSecret throw, and because that happens inside the try it
                // ends as nerrorresult -1 and a false return.
                eleFileInfo.PasswordSecret = this.GetEleServerPasswordSecret(eleFileInfo.server_name, true);
                eleFileInfo.typ_srv = gsp_ulo.typ_srv;
                eleFileInfo.server_name_fyz = gsp_ulo.server_name_fyz;
                eleFileInfo.disk_name_fyz = gsp_ulo.disk_name_fyz;
                eleFileInfo.typ_eps = gsp_ulo.typ_eps;
                eleFileInfo.priz_ro_disk = gsp_ulo.priz_ro_disk;

                // A nonzero gorerror from the procedure is kept as the result with an empty
                // serrorresult, so the method returns false without raising an exception.
                eleFileInfo.nerrorresult = gsp_ulo.gorerror;
                eleFileInfo.serrorresult = "";
            }
            catch (Exception exc)
            {
                // uzavře rootbranch a vrátí false
                eleFileInfo.nerrorresult = -1;
                eleFileInfo.serrorresult = "Chyba při volání procedury sp_elecom_get_ixb : " + exc.Message;
            }

            // The bool is derived only from nerrorresult, so callers can read the code and text
            // from eleFileInfo on either outcome.
            return eleFileInfo.nerrorresult == 0;
        }

        /// <summary>
        /// isPrimary picks between the server secret name and the mirror secret name built for the
        /// same server. A null, empty or whitespace name throws before the vault is touched.
        /// </summary>
        private IPasswordSecret GetEleServerPasswordSecret(string serverName, bool isPrimary)
        {
            if (string.IsNullOrWhiteSpace(serverName))
            {
                throw new GArgumentException(GLocMsg.ERR_ELE_INVALID_ARGUMENT, nameof(serverName));
            }

            string secretPath = isPrimary ? GSecretNameBuilder.ELE.Server(serverName) : GSecretNameBuilder.ELE.Mirror(serverName);

            // Only the secret's path is logged, not the secret returned from the vault.
            MyLog(null, "Tajemství cesta:'" + secretPath + "'");
            return base.Vault.GetPasswordSecret(secretPath);
        }

        private bool SpElecomGetIxb(GDatabase Database, ref GEleFileInfo eleFileInfo)
        {
            // Reads file metadata and its storage location for eleFileInfo.ixb, which the caller
            // must set beforehand.
            var gsp_ixb = new gsp_elecom_get_ixb(Database);
            try
            {
                gsp_ixb.SetInParams(eleFileInfo.ixb);
                gsp_ixb.Execute();

                // A nonzero procedure code is raised here so it lands in the catch below. There it
                // becomes nerrorresult -1, and the procedure's own code survives only inside the
                // exception message placed in serrorresult.
                if (gsp_ixb.o_nerrorresult != 0)
                {
                    throw new GSplException("vas", "PKG_ELE_COM", "SP_ELECOM_GET_IXB", "", gsp_ixb.o_nerrorresult, gsp_ixb.o_nerrorresult, gsp_ixb.o_nerrorresult, "V nestandardní SP nastala nějaká chyba", "x");
                }

                eleFileInfo.typ_soub = gsp_ixb.typ_soub;
                eleFileInfo.typ_zip = gsp_ixb.typ_zip;
                eleFileInfo.ixs_ulo = gsp_ixb.ixs_ulo;
                eleFileInfo.soubor = gsp_ixb.soubor;
                eleFileInfo.dat_zmena = gsp_ixb.dat_zmena;
                eleFileInfo.soubor_pri = gsp_ixb.soubor_pri;
                eleFileInfo.popis = gsp_ixb.popis;
                eleFileInfo.velikost = gsp_ixb.velikost;
                eleFileInfo.id_dms = gsp_ixb.id_dms;

                eleFileInfo.server_name = gsp_ixb.server_name;
                eleFileInfo.disk_name = gsp_ixb.disk_name;
                eleFileInfo.path_name = gsp_ixb.path_name;
                eleFileInfo.ldb = gsp_ixb.ldb;
                eleFileInfo.typ_srv = gsp_ixb.typ_srv;
                eleFileInfo.server_name_fyz = gsp_ixb.server_name_fyz;
                eleFileInfo.disk_name_fyz = gsp_ixb.disk_name_fyz;
                eleFileInfo.typ_eps = gsp_ixb.typ_eps;
                eleFileInfo.priz_ro_disk = gsp_ixb.priz_ro_disk;
                eleFileInfo.ixb_histcount = gsp_ixb.ixb_histcount;

                // A nonzero o_nerrorresult has already thrown, so this assignment always stores 0
                // and the method returns true on this path.
                eleFileInfo.nerrorresult = gsp_ixb.o_nerrorresult;
                eleFileInfo.serrorresult = "";
            }
            catch (Exception exc)
            {
                // uzavře rootbranch a vrátí false
                eleFileInfo.nerrorresult = -1;
                eleFileInfo.serrorresult = "Chyba při volání procedury sp_elecom_get_ixb : " + exc.Message;
            }

            return eleFileInfo.nerrorresult == 0;
        }

        /// <summary>
        /// Registers the submission with sp_elecom_pod_02 and copies the procedure outputs into the
        /// ref parameters. Returns true only when err_code is 0. Exceptions other than the ones
        /// caught below propagate unchanged.
        /// </summary>
        private bool SpElecomPod02(GDatabase Database, GInt32 m_oa_log_por_cislo,
                                                                      GString m_aa_lic,
                                                                      GString m_aa_zmenu_prov,
                                                                      GInt16 m_aa_priz_ro,
                                                                      GInt16 m_aa_typ_zip,
                                                                      GString m_aa_typ_soub,
                                                                      GString m_aa_soubor,
                                                                      GString m_aa_soubor_pri,
                                                                      GString m_aa_popis,
                                                                      GInt64 m_aa_velikost,
                                                                      GString m_aa_ixs_typ,
                                                                      GString m_aa_ix,
                                                                      GString m_aa_ixp,
                                                                      ref GInt32 m_oerr_code,
                                                                      ref GInt32 m_osql_err,
                                                                      ref GInt32 m_oisam_err,
                                                                      ref GString m_oerr_txt,
                                                                      ref GDateTime m_odat_zmena,
                                                                      ref GString m_oixs_ulo)
        {
            gsp_elecom_pod_02 gsp_pod = null;
            try
            {
                // The description is trimmed and cut to 50 characters, so "  abc  " is sent as
                // "abc" and a 60-character text as its first 50. A blank description is passed on
                // as it is.
                if (!m_aa_popis.IsBlank(true))
                {
                    m_aa_popis = GString.Left(m_aa_popis.BaseValueTrimmed, 50);
                }

                gsp_pod = new gsp_elecom_pod_02(Database);
                gsp_pod.SetInParams(m_aa_lic, m_aa_zmenu_prov, m_aa_priz_ro, m_aa_typ_zip, m_aa_typ_soub, m_aa_soubor, m_aa_soubor_pri, m_aa_popis, m_aa_velikost, m_aa_ixs_typ, m_aa_ix, m_aa_ixp);
                gsp_pod.Execute();

                m_oerr_code = gsp_pod.err_code;
                m_osql_err = gsp_pod.sql_err;
                m_oisam_err = gsp_pod.isam_err;
                m_oerr_txt = gsp_pod.err_txt;
                m_odat_zmena = gsp_pod.dat_zmena;
                m_oixs_ulo = gsp_pod.ixs_ulo;
            }
            catch (Exception exc) when (GDBException.IsSqlError(exc))
            {
                throw new GDBException(GLocMsg.ERR_GENERIC_SQL_CALL_ERROR, GLocMsg.ERR_GENERIC_SQL_CALL_ERROR_LONG, exc, "sp_elecom_pod_02", exc.Message);
            }
            catch (Exception exc) when (exc is GFatalSplException || exc is GNonFatalSplException || exc is GDBLockException)
            {
                if (gsp_pod.err_code.HasValue() && gsp_pod.sql_err.HasValue() && gsp_pod.isam_err.HasValue() && gsp_pod.err_txt.HasValue())
                {
                    m_oerr_code = gsp_pod.err_code;
                    m_osql_err = gsp_pod.sql_err;
                    m_oisam_err = gsp_pod.isam_err;
                    m_oerr_txt = gsp_pod.err_txt;
                    m_odat_zmena = null;
                    m_oixs_ulo = null;
                }
                else
                {
                    throw new GException(GLocMsg.ERR_GENERIC_EXCEPTION, GLocMsg.ERR_GENERIC_SQL_CALL_ERROR_LONG, exc, "sp_elecom_pod_02", exc.Message);
                }
            }
            // For example, err_code 0 gives true; err_code 5 gives false, and PodaniDB then skips
            // every later step.
            return m_oerr_code == 0;
        }

        private bool SpElecomInitVal(GDatabase Database, GString m_oa_pipename,
                                                                        GString m_oa_ixs_zmp,
                                                                        GInt32 m_oa_log_por_cislo,
                                                                        GInt16 m_oa_typ_ag,
                                                                        ref GString m_olic,
                                                                        ref GInt32 m_overze_db,
                                                                        ref GInt32 m_osub_verze_db,
                                                                        ref GInt32 m_opriz_ele,
                                                                        ref GInt32 m_otyp_srv,
                                                                        ref GString m_oixs_su,
                                                                        ref GString m_oixs_fun,
                                                                        ref GInt32 m_ongorerror)
        {
            try
            {
                // PodaniDB passes a new GString(100) as the pipe name. The outputs are session
                // values: licence, database version and subversion, and server type.
                var gsp_sp_eleInitVal = new gsp_elecom_init(Database);
                gsp_sp_eleInitVal.SetInParams(m_oa_pipename, m_oa_ixs_zmp, m_oa_log_por_cislo, m_oa_typ_ag);
                gsp_sp_eleInitVal.Execute();

                m_olic = gsp_sp_eleInitVal.lic;
                m_overze_db = gsp_sp_eleInitVal.verze_db; // musí být separátní proměnné
                m_osub_verze_db = gsp_sp_eleInitVal.sub_verze_db;
                m_opriz_ele = gsp_sp_eleInitVal.priz_ele;
                m_otyp_srv = gsp_sp_eleInitVal.typ_srv;
                m_oixs_su = gsp_sp_eleInitVal.ixs_su;
                m_oixs_fun = gsp_sp_eleInitVal.ixs_fun;
                m_ongorerror = gsp_sp_eleInitVal.ngorerror; // 0 nebo -999999
            }
            catch (Exception ex)
            {
                // Because m_ongorerror is a ref parameter, the caller's variable already holds -1
                // when the exception is rethrown. In PodaniDB that variable is ErrCodeOut.
                m_ongorerror = -1;
                throw ex;
            }
            // Only 0 counts as success. A later step can overwrite the same ref variable, as
            // pod_02 does with ErrCodeOut in PodaniDB.
            return m_ongorerror == 0;
        }


        // ***************************************************************************
        // Desc:     ziska typ_zip ze serverudisk
        // ***************************************************************************
        private short GetTypZip(GString server, GString disk)
        {
            // Both server and disk must be non-blank. The zip type comes from the vas.wflsdis row
            // matching that exact server and disk pair.
            if (server.IsBlank(true))
                throw new GArgumentNullException(GLocMsg.ERR_PARAM_SERVER_EMPTY, "server");

            if (disk.IsBlank(true))
                throw new GArgumentNullException(GLocMsg.ERR_PARAM_DISK_EMPTY, "disk");

            GInt16 eleTypZip;

            // Used only in error messages; server "S1" and disk "D2" give "S1#D2".
            var serverDisk = (string)(server + "#" + disk);
            try
            {
                eleTypZip = this.SelectImmediateInt16("select typ_zip FROM vas.wflsdis WHERE server_name = ? AND disk_name = ?", server, disk);
            }
            catch (Exception ex)
            {
                // Any query failure becomes a GException carrying the pair text and the original
                // exception as inner exception.
                throw new GException(GLocMsg.ERR_CANNOT_BE_READ_A1, GLocMsg.ERR_CANNOT_BE_READ_A2, ex, serverDisk);
            }
            // A blank result also throws, so the method never returns a default value; callers get
            // a real typ_zip or an exception.
            if (eleTypZip.IsBlank(true))
                throw new GException(GLocMsg.ERR_INFORMATION_NOT_FOUND, GLocMsg.ERR_CANNOT_BE_READ_A2, serverDisk);

            return eleTypZip.Value;
        }

        /// <summary>
        /// Returns false when the query finds nothing, when aktivita is null, or when aktivita
        /// equals 900. Any other value returns true; for example aktivita 1 gives true.
        /// </summary>
        internal bool IsDiskAllowed(GDatabase Database, GString serverName, GString diskName)
        {
            // The one-element array receives the selected column. A false return from
            // SelectImmediate is treated as "not allowed" rather than as an error.
            IGDbType[] queryRes = new IGDbType[] { new GInt16() };
            IGDbType[] inputPrms = new IGDbType[] { serverName, diskName };
            if (Database.SQL.SelectImmediate(
                    "SELECT aktivita FROM vas.wflsdis WHERE server_name=? AND disk_name=?", inputPrms, queryRes))
            {
                if (queryRes[0].IsNull)
                    return false;

                return ((GInt16)queryRes[0]).Value != 900;
            }
            else
                return false;
        }

        /// <summary>
        /// Same rule as IsDiskAllowed, but the server and disk names are taken from fileinfo.
        /// </summary>
        private bool IsDiskAlloved(GDatabase Database, GEleFileInfo fileinfo)
        {
            IGDbType[] queryRes = new IGDbType[] { new GInt16() };
            IGDbType[] inputPrms = new IGDbType[] { fileinfo.server_name, fileinfo.disk_name };
            if (Database.SQL.SelectImmediate(
                    "SELECT aktivita FROM vas.wflsdis WHERE server_name=? AND disk_name=?", inputPrms, queryRes))
            {
                if (queryRes[0].IsNull)
                    return false;

                return ((GInt16)queryRes[0]).Value != 900;
            }
            else
                return false;
        }

        /// <summary>
        /// Returns true for any non-null, non-empty string, including whitespace-only values such
        /// as " ".
        /// </summary>
        private bool StrNotNull(string s)
        {
            if (s == null)
                return false;

            if (s.Length == 0)
                return false;

            return true;
        }

        /// <summary>
        /// With CanOvervrite false an existing destination is an error. With true it is deleted
        /// first, because File.Move(string, string) throws when the destination exists.
        /// </summary>
        private void DoMoveFile(string SourcFile, string DestFile, bool CanOvervrite)
        {
            try
            {
                if (!CanOvervrite)
                {
                    if (File.Exists(DestFile))
                        throw new GException(GLocMsg.ERR_FILE_ALREADY_EXISTS, GLocMsg.ERR_FILE_ALREADY_EXISTS);
                }
                else if (File.Exists(DestFile))
                {
                    File.Delete(DestFile);
                }
                File.Move(SourcFile, DestFile);
            }
            catch
            {
                // Every failure, including the already-exists case raised above, is replaced by
                // ERR_FILE_CAN_NOT_BE_MOVED without the original exception attached, so callers
                // see one error for all causes.
                throw new GException(GLocMsg.ERR_FILE_CAN_NOT_BE_MOVED, GLocMsg.ERR_FILE_CAN_NOT_BE_MOVED);
            }
        }

        private string StreamToTempFile(Stream stream, GServerContext context)
        {
            MyLog(context.Log, "     - StreamToTempFile - calling : GetTempFile");
            // The returned path points to a new temp file. Nothing here deletes it, and the stream
            // is not disposed here.
            string file = GetTempFile(context);

            MyLog(context.Log, "     - StreamToTempFile - save stream to file [using (FileStream fs = File.Create(TempFile))]");
            // The using block closes the file handle before the path is returned, so the caller
            // can open or move the file at once.
            using (FileStream fs = File.Create(file))
            {
                CopyStream(stream, fs);
            }

            MyLog(context.Log, "     - StreamToTempFile - end");

            return file;
        }

        /// <summary>
        /// Runs the database side of a submission as a chain gated by boolRes. Once a step returns
        /// false, all later steps are skipped and, with doEndTrans, the transaction is rolled back.
        /// Exceptions roll back (with doEndTrans) and are rethrown. When doEndTrans is false,
        /// callers must judge success from ErrCodeOut and the other outputs.
        /// </summary>
        private GEleFileInfo PodaniDB(GServerContext context,
           GDatabase Database,
           GInt32 LogPorCislo,
           GInt16 TypAg,

           GString Ixb,
           GString Lic,
           GString ZmenuProv,
           GInt16 PrizRo,
           GInt16 TypZip,
           GString TypSoub,
           GString Soubor,
           GString SouborPri,
           GString Popis,
           GInt64 Velikost,
           GString IxsTyp,
           GString Ix,
           GString Ixp,

           ref GInt32 ErrCodeOut,
           ref GInt32 SqlErrOut,
           ref GInt32 IsamErrOut,
           ref GString ErrTxtOut,
           ref GDateTime DatZmenaOut,
           ref GString IxsUloOut,
           ref GString LicOut,
           ref GInt32 VerzeDbOut,
           ref GInt32 SubVerzeDbOut,
           ref GInt32 PrizEleOut,
           ref GInt32 TypSrvOut,
           ref GString IxsSuOut,
           ref GString IxsFunOut,

           bool doEndTrans)
        {
            var resFileInfo = new GEleFileInfo();
            bool boolRes = true;
            try
            {
                if (boolRes)
                {
                    MyLog(context.Log, "GEle.Podani        [SpElecomInitVal]");
                    // ErrCodeOut first receives the init result code. It is overwritten by
                    // pod_02's err_code when that step runs.
                    boolRes = this.SpElecomInitVal(Database, new GString(100), ZmenuProv, LogPorCislo, TypAg,
                        ref LicOut, ref VerzeDbOut, ref SubVerzeDbOut, ref PrizEleOut, ref TypSrvOut, ref IxsSuOut, ref IxsFunOut, ref ErrCodeOut);
                    MyLog(context.Log, "         BoolResult = " + boolRes.ToString());
                }

                // The ixb lookup runs only when Ixb is not null. It fills file metadata into
                // resFileInfo; the location fields it writes are replaced later by
                // SpElecomGetUloLocal.
                if (boolRes && !Ixb.IsNull)
                {
                    MyLog(context.Log, "GEle.Podani        [SpElecomGetIxb]");
                    resFileInfo.ixb = Ixb;
                    boolRes = this.SpElecomGetIxb(Database, ref resFileInfo);
                    MyLog(context.Log, "         BoolResult = " + boolRes.ToString());
                }

                if (boolRes)
                {
                    MyLog(context.Log, "GEle.Podani        [SpElecomPod02]");
                    // Podani passes 0 for PrizRo and TypZip. The zip type reported back is
                    // recomputed from wflsdis in the last step.
                    boolRes = this.SpElecomPod02(Database, LogPorCislo, Lic, ZmenuProv, PrizRo, TypZip, TypSoub,
                        Soubor, SouborPri, Popis, Velikost, IxsTyp, Ix, Ixp, ref ErrCodeOut, ref SqlErrOut,
                        ref IsamErrOut, ref ErrTxtOut, ref DatZmenaOut, ref IxsUloOut);
                    MyLog(context.Log, "         BoolResult = " + boolRes.ToString());
                }

                if (boolRes)
                {   // jsem stoprocentne jist, ze se jedna o moje soubory ?
                    MyLog(context.Log, "GEle.Podani        [SpElecomGetUloLocal]");
                    // The ULO key returned by pod_02 links the new record to its storage location,
                    // which SpElecomGetUloLocal then resolves.
                    resFileInfo.ixs_ulo = IxsUloOut;
                    boolRes = this.SpElecomGetUloLocal(Database, ref resFileInfo);
                    MyLog(context.Log, "         BoolResult = " + boolRes.ToString());
                }

                if (boolRes)
                {
                    MyLog(context.Log, "GEle.Podani        [GetTypZip]");
                    // GetTypZip throws instead of returning false, so a missing wflsdis row goes
                    // to the catch. boolRes is not changed here, so the next log line repeats the
                    // previous value.
                    resFileInfo.typ_zip.Value = this.GetTypZip(resFileInfo.server_name, resFileInfo.disk_name);
                    MyLog(context.Log, "         BoolResult = " + boolRes.ToString());
                }
                // Commit happens only when every step returned true. Any false result rolls back,
                // so a failing pod_02, for example, leaves no partial rows.
                if (doEndTrans)
                {
                    MyLog(context.Log, "GEle.Podani        END-TRANS");
                    if (boolRes)
                    {
                        Database.Commit();
                    }
                    else
                    {
                        Database.Rollback();
                    }
                }
            }
            catch (Exception exc)
            {
                // musim zaconvat transkakci - tj. uzavrit rootbranch
                MyLog(context.Log, "GEle.Podani        [Exception : !" + exc.Message + "]");
                if (exc is GException)
                {
                    MyLog(context.Log, "                    Long message : " + ((GException)exc).LongMessage);
                }
                if (doEndTrans)
                {
                    Database.Rollback();
                }
                // These fields combine the last error code and procedure text with the full
                // exception text. The exception is then rethrown unchanged, and the ref outputs
                // keep whatever the steps wrote before the failure.
                resFileInfo.nerrorresult = ErrCodeOut;
                resFileInfo.serrorresult = "Chyba při podání do ELE : " + LogGString(ErrTxtOut) + $". Message: [{exc.ToString()}]";
                throw;
            }
            return resFileInfo;
        }

        /// <summary>
        /// Do ELE potvrdí podání a provede uložení hash do HIX
        /// </summary>
        private void PotvrzeniPodaniAndHash(GServerContext ServerContext,
           GDatabase database,
           GInt32 LogPorCislo,
           GString Lic,
           GString ZmenuProv,
           GInt16 TypZip,
           GString TypSoub,
           GString Soubor,
           GString SouborPri,
           GString Popis,
           GString PopisDms,
           GInt64 Velikost,
           GInt64 VelikostNew,
           GString IxsUlo,
           GString Ixb,
           GString IdDmsP,
           GString IdDmsA,
           GInt32 TypSrv,
           GAllHashesInfo AllHashInfo,
           GInt16 PronomID,
           GInt16 PrizSystem,
           GString IxsUloElpod,

           ref GInt32 ErrCode,
           ref GInt32 SqlErr,
           ref GInt32 IsamErr,
           ref GString ErrTxt,
           ref GDateTime DatZmena,
           ref GString NewIxb,

           bool doEndTrans)
        {
            MyLog(ServerContext.Log, "PotvrzeniPodaniAndHash - start");

            gspg_elecom_potvr04 gsp_potvr = null;
            try
            {
                // IsamErr is reset before the call, so a value left over from an earlier call
                // cannot be mistaken for this call's result.
                IsamErr.Value = 0;
                MyLog(ServerContext.Log, "sp_elecom_potvr04");
                gsp_potvr = new gspg_elecom_potvr04(database);

                MyLog(ServerContext.Log, "   - IN > Ixb : " + Ixb.ToString());
                MyLog(ServerContext.Log, "   - IN > IxsUlo : " + IxsUlo.ToString());

                // Only the first three characters of the file type are sent, so "docx" becomes
                // "doc".
                GString TypSoubConv = GString.Left(TypSoub, 3);
                GString SouborPriConv = SouborPri;

                // Oracle stores an empty string as NULL, so on Oracle a single space is sent for
                // an empty file type or companion name.
                if (database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
                {
                    if (TypSoubConv.IsNullOrEmpty)
                        TypSoubConv = " ";

                    if (SouborPriConv.IsNullOrEmpty)
                        SouborPriConv = " ";
                }

                // Same rule as in SpElecomPod02: a non-blank description is trimmed and cut to 50
                // characters.
                if (!Popis.IsBlank(true))
                {
                    Popis = GString.Left(Popis.BaseValueTrimmed, 50);
                }
                // The second argument is a fixed 0, and TypSrv is converted from GInt32 to GInt16
                // for the procedure.
                gsp_potvr.SetInParams(LogPorCislo, (GInt16)0, Lic, ZmenuProv, TypZip, TypSoubConv, Soubor, SouborPriConv, Popis, PopisDms, Velikost, VelikostNew, IxsUlo, Ixb, IdDmsP, new GInt16(TypSrv.Value));
                gsp_potvr.Execute();

                ErrCode = gsp_potvr.err_code;
                SqlErr = gsp_potvr.sql_err;
                IsamErr = gsp_potvr.isam_err;
                ErrTxt = gsp_potvr.err_txt;
                DatZmena = gsp_potvr.dat_zmena;
                NewIxb = gsp_potvr.ixb;

                MyLog(ServerContext.Log, "     - ErrCode : " + ErrCode.ToString());
                MyLog(ServerContext.Log, "     - ErrTxt  : " + ErrTxt.ToString());
                MyLog(ServerContext.Log, "     - NewIxb  : " + NewIxb.ToString());
                MyLog(ServerContext.Log, "     - IsamErr : " + IsamErr.ToString());

                // The hash and sixb/hixb updates run only after a successful confirmation and in
                // the same transaction. If one of them throws, err_code is still 0, so the catch
                // sets ErrCode to -1 and the final block rolls everything back.
                if (ErrCode == 0)
                {
                    MyLog(ServerContext.Log, "Do UpdateHash");
                    UpdateHash(database, IxsUlo, AllHashInfo);

                    MyLog(ServerContext.Log, "UpdateSixbHixb - PronomID, PrizSystem, IxsUloElpod");
                    UpdateSixbHixb(ServerContext, database, IxsUlo, PronomID, PrizSystem, IxsUloElpod);

                 }

                MyLog(ServerContext.Log, "PotvrzeniPodaniAndHash - end");
            }
            catch (Exception exc)
            {
                MyLog(ServerContext.Log, "Exception : " + exc.Message);
                if (exc is GException)
                {
                    MyLog(ServerContext.Log, "                    Long message : " + ((GException)exc).LongMessage);
                }
                if (doEndTrans)
                {   // podminkou je, ze se nejedna o volani komplexni metody pro podani
                    MyLog(ServerContext.Log, "doEndTrans = true (make rollback)");

                    database.Rollback();
                }

                // If the procedure never filled err_code or returned 0, -1 is used so that the final commit
                // check cannot treat the failure as success.
                if (gsp_potvr.err_code.IsNull || gsp_potvr.err_code == 0)
                {
                    ErrCode = -1;
                }
                else
                {
                    ErrCode = gsp_potvr.err_code;
                }

                // The procedure text and the exception message are joined, so "lock" and "timeout"
                // give "lock [timeout]".
                ErrTxt = gsp_potvr.err_txt.Trim()
                    + " [" + exc.Message
                    + "]";
                Ixb = gsp_potvr.ixb;
            }

            // With doEndTrans, the decision depends only on the final ErrCode, which covers both
            // the procedure result and the follow-up updates.
            if (doEndTrans)
            {
                MyLog(ServerContext.Log, "doEndTrans = true");

                if (ErrCode == 0)
                {
                    MyLog(ServerContext.Log, "     - commit");

                    database.Commit();
                }
                else
                {
                    MyLog(ServerContext.Log, "     - rollback");
                    database.Rollback();
                }
            }
        }

        // ***************************************************************************
        // Desc:     Metoda je distribuovaly ELE, pouziva se v puvodni dll,
        //           v SUx je metoda predefinovany - nakopirovany metoda ze sux a nhradily se parametry z puvodni ele, volani ELE funkci zustava
        //           SpElecomInitVal - empty in all resources
        //           SpElecomPod02
        //           SpElecomGetUloLocal
        //           GetTypZip (ziska typ_zip z DB pro dany server a disk), ixs_ulo predtim naplneno ve zpracovavaci metode
        // Param:    SourceFileName - nazev(i cesta) souboru (tj. ulo-nazev-souboru - plna cesta - pro ELE souborovy systém)
        // ***************************************************************************
        public GEleFileInfo Podani(IGSessionInfo sessinfo, GServerContext context, GDatabase Database,
              ref GElePodInfo PodInfo, GString SourceFileName, GString OrigFileName, GString Ixb, GString Popis, GString IxsTyp, GString Ix, GString Ixp, bool doEndTransPodani)
        {
            // Fills the extension, type and size into PodInfo, then hands everything to PodaniDB.
            // The PodInfo error and output fields are written through ref, so they hold values
            // even when an exception escapes.
            MyLog(context.Log, "GEle.Podani     METHOD : Podani");

            FileInfo fiFile = null;

            // PodInfo.FileExtension je využita ve webové službě v Cgienc.DoStart
            // Pro zapsání do DB se používají stejného long jměna OrigFileName.
            PodInfo.FileExtension = (GString)Path.GetExtension(OrigFileName);
            // Strips the leading dot: "report.PDF" gives ".PDF" and then "PDF". A name without an
            // extension gives an empty value, which is left as it is.
            if (!PodInfo.FileExtension.IsNullOrEmpty)
            {
                //smaze se prvni znak "."
                PodInfo.FileExtension = (GString)PodInfo.FileExtension.Value.Substring(1);
            }
            PodInfo.FileType = PodInfo.FileExtension;

            // The size comes from the physical file at SourceFileName, not from OrigFileName.
            // FileInfo.Length throws FileNotFoundException if that file does not exist.
            fiFile = new FileInfo(SourceFileName);
            PodInfo.Velikost = fiFile.Length;

            MyLog(context.Log, "GEle.Podani     Calling SP = SpElecomInitVal + SpElecomPod02SpElecomPod02");

            // The original name is sent as the file name, the extension as the companion name, and
            // the first three characters of the extension as the type.
            GEleFileInfo resFileInfo = this.PodaniDB(context, Database,
                    new GInt32((int)sessinfo.LogPorCislo), new GInt16((short)sessinfo.TypAg),
                    Ixb,
                    new GString(sessinfo.LicAdr), new GString(sessinfo.IxsZmp), new GInt16(0), new GInt16(0),
                    GString.Left(PodInfo.FileType, 3), OrigFileName, new GString(PodInfo.FileExtension), Popis, PodInfo.Velikost,
                    IxsTyp, Ix, Ixp,
                    ref PodInfo.err_code, ref PodInfo.sql_err, ref PodInfo.isam_err, ref PodInfo.err_txt,
                    ref PodInfo.dat_zmena, ref PodInfo.ixs_ulo, ref PodInfo.lic, ref PodInfo.verze_db,
                    ref PodInfo.sub_verze_db, ref PodInfo.priz_ele, ref PodInfo.typ_srv, ref PodInfo.ixs_su,
                    ref PodInfo.ixs_fun, doEndTransPodani);

            // Each field is checked for null before DbValue is read, so logging cannot throw when
            // a step left an output unset.
            MyLog(context.Log, "\t\terr_code :" + (PodInfo.err_code == null ? "<NULL>" : PodInfo.err_code.DbValue.ToString()));
            MyLog(context.Log, "\t\tsql_err :" + (PodInfo.sql_err == null ? "<NULL>" : PodInfo.sql_err.DbValue.ToString()));
            MyLog(context.Log, "\t\tisam_err :" + (PodInfo.isam_err == null ? "<NULL>" : PodInfo.isam_err.DbValue.ToString()));
            MyLog(context.Log, "\t\terr_txt :" + (PodInfo.err_txt == null ? "<NULL>" : PodInfo.err_txt.DbValue.ToString()));

            return resFileInfo;
        }
        // ***************************************************************************
        // Desc:     Metoda je distribuovaly ELE, pouziva se v puvodni dll,
        //           v SUx je metoda predefinovany - nakopirovany metoda ze SUx + prenesen volani SP a nastavovani parametru z puvodni ELE
        //           SpElecomGetUloLocal
        // ***************************************************************************
        private GEleFileInfo SpElecomGetUloDb(GDatabase Database, GString IxsUlo, bool checkActivity)
        {
            // Result codes: 0 means both lookups succeeded, -1 means the ULO lookup failed or an
            // exception occurred, and -2 means the location was found but GetFileDataByIxsUlo
            // returned false.
            GEleFileInfo eleFileInfo = new GEleFileInfo();

            try
            {
                eleFileInfo.ixs_ulo = IxsUlo;
                //		 nacteni adresáře z ÚLO
                if (SpElecomGetUloLocal(Database, ref eleFileInfo))
                {
                    // checkActivity is passed through unchanged; this method does not interpret
                    // it.
                    if (GetFileDataByIxsUlo(checkActivity, eleFileInfo))
                    {
                        eleFileInfo.nerrorresult = 0;
                    }
                    else
                    {
                        eleFileInfo.nerrorresult = -2;
                        eleFileInfo.serrorresult = "File not found [wflsixb-wflhixb]";
                    }
                }
                else
                {
                    eleFileInfo.nerrorresult = -1;
                    eleFileInfo.serrorresult = "File not found [wflsulo]";
                }
            }
            catch (Exception exc)
            {
                // uzavře rootbranch a vrátí false
                eleFileInfo.nerrorresult = -1;
                // The exception message is appended to any text already present, so an earlier
                // failure description is kept in front of it.
                eleFileInfo.serrorresult = eleFileInfo.serrorresult.Trim()
                    + "Vyjímka : " + exc.Message;
            }

            return eleFileInfo;
        }

        /// <summary>
        /// Cancels a submission identified by IxsUlo through sp_elecom_zrus_01. Results come back
        /// through the ref parameters, and with doEndTrans the transaction is committed only when
        /// ErrCode is 0.
        /// </summary>
        public void ZruseniPodani(GDatabase Database,
            GInt32 LogPorCislo, GString IxsUlo, GString ZmenuProv,
            ref GInt32 ErrCode, ref GInt32 SqlErr, ref GInt32 IsamErr,
            ref GString ErrTxt, ref GDateTime DatZmena, bool doEndTrans)
        {
            gsp_elecom_zrus_01 gsp_zrus = new gsp_elecom_zrus_01(Database);
            try
            {
                gsp_zrus.SetInParams(IxsUlo, ZmenuProv);
                gsp_zrus.Execute();

                ErrCode = gsp_zrus.err_code; // 0 nebo -999999
                SqlErr = gsp_zrus.sql_err;
                IsamErr = gsp_zrus.isam_err;
                ErrTxt = gsp_zrus.err_txt;
                DatZmena = gsp_zrus.dat_zmena;
                // Commit runs inside the try. If Commit throws, the catch rolls back, and because
                // err_code is 0 at that point, ErrCode becomes -1.
                if (doEndTrans)
                {
                    if (ErrCode == 0)
                    {
                        Database.Commit();
                    }
                    else
                    {
                        Database.Rollback();
                    }
                }
            }
            catch (Exception exc)
            {
                if (doEndTrans)
                {
                    Database.Rollback();
                }
                // A failure is never reported as 0. If the procedure left err_code null or 0, -1
                // is used; otherwise its own code is kept.
                if (gsp_zrus.err_code.IsNull || gsp_zrus.err_code == 0)
                {
                    ErrCode = -1;
                }
                else
                {
                    ErrCode = gsp_zrus.err_code;
                }
                SqlErr = gsp_zrus.sql_err;
                IsamErr = gsp_zrus.isam_err;
                ErrTxt = gsp_zrus.err_txt.Trim()
                    + " [" + exc.Message
                    + "]";
                DatZmena = gsp_zrus.dat_zmena;
            }
        }

        // ***************************************************************************
        // Desc:     Stara metoda pro BuildSHA1. Vraci true pokud db parametr je nastaven,
        //           jinak vraci false.
        // Param:    filename - uplna cesta k souboru
        // ***************************************************************************
        private GOneHashInfo BuildSHA1ByDbParameter(String filename)
        {
            // Returns null when CanUseTestingHash is false, so callers must handle a missing hash.
            GOneHashInfo Result = null;
            // A new GServerContext is created here only to provide a log for this call.
            GServerContext ServerContext = new GServerContext();
            MyLog(ServerContext.Log, "[ METHOD - BuildSHA1ByDbParameter(string filename)]");

            Telvovio.Support.Database.GDatabase Database = ServerContext.GetDatabase();

            if (GEleCom.CanUseTestingHash(this.Configuration))
            {
                Result = GEleCom.GetSHA1(filename);
                MyLog(ServerContext.Log, "        - SHA1 created (db parameter is set)");
            }
            else
            {
                MyLog(ServerContext.Log, "        - SHA1 NOT created (db parameter is NOT set)");
            }

            return Result;
        }
        // ***************************************************************************
        // Desc:     Stara metoda pro BuildSHA1. Vraci true pokud db parametr je nastaven,
        //           jinak vraci false.
        // Param:    s - Stream
        // ***************************************************************************
        private GOneHashInfo BuildSHA1ByDbParameter(Stream s)
        {
            // Same rule as the filename overload: a hash of the stream, or null when
            // CanUseTestingHash is false.
            GOneHashInfo Result = null;
            GServerContext ServerContext = new GServerContext();
            MyLog(ServerContext.Log, "[ METHOD - BuildSHA1ByDbParameter(Stream s)]");

            Telvovio.Support.Database.GDatabase Database = ServerContext.GetDatabase();

            if (GEleCom.CanUseTestingHash(this.Configuration))
            {
                Result = GEleCom.GetSHA1(s);
                MyLog(ServerContext.Log, "        - SHA1 created (db parameter is set)");
            }
            else
            {
                MyLog(ServerContext.Log, "        - SHA1 NOT created (db parameter is NOT set)");
            }

            return Result;
        }
        /// <summary>
        /// Returns DefValue for a null or empty GString. The emptiness check runs before trimming,
        /// so a whitespace-only value with trimed true returns its trimmed form, not DefValue.
        /// </summary>
        private string GsValue(GString gs, bool trimed, string DefValue)
        {
            if (gs == null)
            {
                return DefValue;
            }

            if (gs.IsNullOrEmpty)
            {
                return DefValue;
            }

            if (trimed)
            {
                return gs.Trimmed.Value;
            }

            return gs.Value;
        }
    }
}
