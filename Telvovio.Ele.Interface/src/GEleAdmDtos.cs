using System;
using Telvovio.General;

namespace Telvovio.Ele.Interface
{
    /// <summary>
    /// One storage server with one of its disks (vas.wflsser joined with vas.wflsdis), as the
    /// administration lists them. Columns that both tables have carry the prefix s_ (server) or
    /// d_ (disk); zobrazit_pocty is the number of files stored on the disk.
    /// </summary>
    public class GEleAdmServerDiskDto : IGDto
    {
        [GKey]
        [GLength(30)]
        public GString server_name;
        [GKey(Order = 1)]
        [GLength(30)]
        public GString disk_name;
        [GLength(50)]
        public GString s_poznamka;
        public GInt16 typ_srv;
        public GString typ_srv_txt;
        public GInt16 s_priorita;
        public GInt16 s_aktivita;
        public GString s_aktivita_txt;
        public GDateTime s_dat_zmena;
        [GLength(12)]
        public GString s_zmenu_prov;
        public GInt16 typ_eps;
        public GString server_name_fyz;
        public GBlob srv_cert;
        [GLength(12)]
        public GString s_ixs_lpc;
        [GLength(50)]
        public GString d_poznamka;
        public GInt16 d_aktivita;
        public GString d_aktivita_txt;
        public GDecimal vel_max;
        public GDecimal vel_free;
        public GDecimal vel_min;
        public GInt32 files_max;
        public GDecimal dir_vel_max;
        public GDecimal dir_vel_min;
        public GInt16 priz_ro;
        public GInt16 d_priorita;
        public GInt16 s_trans;
        public GDateTime d_dat_zmena;
        [GLength(12)]
        public GString d_zmenu_prov;
        [GLength(254)]
        public GString disk_name_wo;
        public GInt16 typ_zip;
        [GLength(254)]
        public GString disk_name_fyz;
        [GLength(12)]
        public GString ixs_ulz;
        [GLength(3)]
        public GString typ_db;
        [GLength(100)]
        public GString db_name;
        [GLength(100)]
        public GString servername32;
        [GLength(12)]
        public GString d_ixs_lpc;
        public GDateTime dat_od;
        public GDateTime dat_do;
        public GInt32 path_name_max_int;
        [GLength(190)]
        public GString path_name_max;
        public GInt32 zobrazit_pocty;
    }

    /// <summary>Filters of the server and disk list.</summary>
    public enum GEleServerDiskFilter
    {
        ServerName,
        DiskName,
        ActivityServer,
        ActivityDisk
    }

    /// <summary>
    /// A stored file of the storage service (GEleSouborSvc); the service works through its
    /// actions on GOpravHashDto and GOpravHashByErrorDto.
    /// </summary>
    public class GEleSouborDto : IGDto
    {
    }

    /// <summary>Filters of the stored-file service; its actions take none.</summary>
    public enum GEleSouborFilter
    {
    }

    /// <summary>
    /// State of the repair of the stored hashes over the paths of one disk, carried from one call
    /// of OpravHashIterace to the next: inicializace starts a run, disk_start and path_start
    /// open the disk and the next path, batch_size files are checked a call, and the counters
    /// grow across the calls.
    /// </summary>
    [Serializable]
    public class GOpravHashDto : IGDto
    {
        public bool inicializace;
        public GInt32 batch_size;
        public GString server_name;
        public GString disk_name;
        public bool disk_start;
        public bool disk_konec;
        public bool path_start;
        public bool path_konec;
        public GInt32 current_disk;
        public GInt32 disk_count;
        public GInt32 current_path;
        public GInt32 path_count;
        public GString path_name;
        public GInt32 current_file;
        public GInt32 file_count;
        public GString file_name;
        /// <summary>The ixs_ulo under which the run's own log rows are written.</summary>
        public GString file_name_log;
        public GInt32 log_id;
        public GInt32 total_count;
        public GInt32 ok_hash_count;
        public GInt32 bad_hash_count;
        public GInt32 update_count;
        public GInt32 errors_count;
    }

    /// <summary>
    /// State of the repair of the hashes of the files that a check logged with an error on the
    /// day dat_zmena, carried from one call of OpravHashByErrorIterace to the next; konec is set
    /// when no file is left.
    /// </summary>
    [Serializable]
    public class GOpravHashByErrorDto : IGDto
    {
        public bool inicializace;
        public bool konec;
        public GInt32 batch_size;
        public GDateTime dat_zmena;
        public GString server_name;
        public GString disk_name;
        public GString path_name;
        public GInt32 current_file;
        public GInt32 file_count;
        public GString file_name;
        public GString file_name_log;
        public GInt32 log_id;
        public GInt32 total_count;
        public GInt32 ok_hash_count;
        public GInt32 bad_hash_count;
        public GInt32 update_count;
        public GInt32 errors_count;
    }
}
