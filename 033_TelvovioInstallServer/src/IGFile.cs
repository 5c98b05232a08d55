using System;
using System.IO;

namespace Telvovio.Install.Server
{
    /// <summary>
    /// Source of installation files: a local folder (GLocFile), a distribution zip (GZipFile) or the database (GDbFile).
    /// </summary>
    public interface IGFile
    {
        string LastError { get; }
        long TransferedBytes { get; }
        GKonst.ImageType ImageType { get; }
        bool Init(string server, string path, string user, string password, string parameters);
        void Done();
        void SetLogProvider(GLogProvider a_LogProvider);
        bool Exists(string a_faze, string a_source_zip_file_name, string a_source);
        bool DownLoad(string a_faze, string a_source_zip_file_name, string a_source, string a_target);
        bool DownloadStream(string a_faze, string a_source_zip_file_name, ref MemoryStream mStream, string a_source);
        UInt16? GetFileCrc(string a_faze, string a_source_zip_file_name, string a_source);
        string GetFileSHA2(string a_faze, string a_source_zip_file_name, string a_source);
        bool LogFazeUpdated(string a_faze, int? a_verze, int? a_sub_verze, string a_revize, string a_user, string a_ip_adr, int? a_id_akce_inst);
        bool LogFazeUpdated(string a_faze, int? a_verze, int? a_sub_verze, string a_revize, string a_user, string a_ip_adr, int? a_id_akce_inst, string a_revize_reinst, DateTime? a_dat_start, DateTime? a_dat_end, Int64? a_pocet_byte, string a_revize_akt);
    }

    /// <summary>Kind of an installation log entry.</summary>
    public enum GLogEntryType
    {
        Undefined
    }

    /// <summary>Writes one line to the installation log.</summary>
    public delegate bool GWriteLog(string a_text, GLogEntryType type = GLogEntryType.Undefined);

    /// <summary>Closes the installation log.</summary>
    public delegate bool GCloseLog();

    /// <summary>Progress of reading a list: count, index of the current item and the item.</summary>
    public delegate void ShowProgress(int a_count, int a_index, string a_item);

    /// <summary>Progress of an update: modules (count, order), phase, files (count, order), file and its action.</summary>
    public delegate void ShowProgress2(int a_modul_count, int a_modul_index, string a_faze, int a_item_count, int a_item_index, string a_file, string a_action);
}
