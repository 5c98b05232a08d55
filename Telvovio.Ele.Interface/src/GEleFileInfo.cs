using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.Support.Dms;

namespace Telvovio.Ele.Interface
{
    /// <summary>
    /// A stored electronic file and where it lies, as the procedures sp_elecom_get_ixb and
    /// sp_elecom_get_ulo return it: the ixb and its storage record (ixs_ulo), the server and disk
    /// with their physical names and access strings, and the result of the call (nerrorresult 0
    /// is success, serrorresult the error text).
    /// </summary>
    public class GEleFileInfo
    {
        public GString ixb;
        public GString typ_soub;
        public GInt16 typ_zip;
        public GString ixs_ulo;
        public GString soubor;
        public GDateTime dat_zmena;
        public GString soubor_pri;
        public GString popis;
        public GInt64 velikost;
        public GString id_dms;
        public GString server_name;
        public GString disk_name;
        public GString path_name;
        public GString ldb;
        public GString pdb;
        public GInt32 typ_srv;
        public GString server_name_fyz;
        public GString disk_name_fyz;
        public GInt32 typ_eps;
        public GInt32 priz_ro_disk;
        public GInt32 ixb_histcount;
        public GInt32 nerrorresult;
        public string serrorresult = "";

        /// <summary>The password of the storage server, looked up for the server of the file.</summary>
        public IPasswordSecret PasswordSecret;

        /// <summary>
        /// Takes every value of the other file info; the alternative storage starts from the
        /// primary one and then replaces the server values.
        /// </summary>
        public void SetValues(GEleFileInfo from)
        {
            if (from == null)
                return;
            ixb = from.ixb;
            typ_soub = from.typ_soub;
            typ_zip = from.typ_zip;
            ixs_ulo = from.ixs_ulo;
            soubor = from.soubor;
            dat_zmena = from.dat_zmena;
            soubor_pri = from.soubor_pri;
            popis = from.popis;
            velikost = from.velikost;
            id_dms = from.id_dms;
            server_name = from.server_name;
            disk_name = from.disk_name;
            path_name = from.path_name;
            ldb = from.ldb;
            pdb = from.pdb;
            typ_srv = from.typ_srv;
            server_name_fyz = from.server_name_fyz;
            disk_name_fyz = from.disk_name_fyz;
            typ_eps = from.typ_eps;
            priz_ro_disk = from.priz_ro_disk;
            ixb_histcount = from.ixb_histcount;
            nerrorresult = from.nerrorresult;
            serrorresult = from.serrorresult;
            PasswordSecret = from.PasswordSecret;
        }
    }

    /// <summary>
    /// A filing (podání) of a file into the storage: what the caller gives (file type and
    /// extension, size) and what the procedures sp_elecom_pod_* and sp_elecom_potvr* return
    /// through their output parameters (err_code 0 is success).
    /// </summary>
    public class GElePodInfo
    {
        public GString FileExtension;
        public GString FileType;
        public GInt64 Velikost;

        public GInt32 err_code;
        public GInt32 sql_err;
        public GInt32 isam_err;
        public GString err_txt;
        public GDateTime dat_zmena;
        public GString ixs_ulo;
        public GString lic;
        public GInt32 verze_db;
        public GInt32 sub_verze_db;
        public GInt32 priz_ele;
        public GInt32 typ_srv;
        public GString ixs_su;
        public GString ixs_fun;
        public GString oNewIxb;
    }

    /// <summary>
    /// Parameters of one upload of a file into the storage (GEle.UploadFileNT /
    /// UploadServerFileNT).
    /// </summary>
    [Serializable]
    public class GELEUploadFileParams
    {
        /// <summary>Full name of the file to store (the temporary copy).</summary>
        public GString SourceFileName;
        /// <summary>Path under which the file is kept in the storage.</summary>
        public GString SourceFileParh;
        public GString OrigFileName;
        public GString Ixb;
        public GString Popis;
        public GString PopisDms;
        public GString IxsTyp;
        public GString Ix;
        public GString Ixp;
        public GString KovTypSoub;
        public GString IxsUloNad;
        public GInt16 PrizMulti;
        /// <summary>Whether the stored file is downloaded again and compared after the upload.</summary>
        public bool DownloadTestParam;
        /// <summary>The SHA-1 the caller computed of the source, checked against the stored file.</summary>
        public GOneHashInfo SourceSHA1;
        public GInt16 PronomID;
        public GInt16 PrizSystem;
        public GString IxsUloElpod;
        /// <summary>Retention of the file in an EMC Centera storage.</summary>
        public GCenteraConnector.RetentionPeriodEnum CenteraRetentionType = GCenteraConnector.RetentionPeriodEnum.NotDeffined;
        public TimeSpan RetentionTimeSpan;
        /// <summary>Further storage parameters by name.</summary>
        public Dictionary<string, string> AdvancedParameters;
    }
}
