/*
 * Serves install files from zip distribution archives through the IGFile interface, reporting the
 * zip image type. DownLoad is the only working transfer: it extracts one named entry from the
 * archive into a target file and adds the written size to TransferedBytes. Exists, DownloadStream,
 * GetFileCrc and GetFileSHA2 always throw, and Init, Done and both LogFazeUpdated overloads do
 * nothing apart from returning true where they return a value. SetLogProvider must be called
 * before a failing DownLoad, because its error path logs through WriteLog.
 */
using System;
using Telvovio.General;
using System.IO;


namespace Telvovio.Install.Server
{
    /// <summary>
    /// Objekt pro práci se soubory pro download.
    /// </summary>
    public class GZipFile : IGFile
    {
        /// <summary>
        /// Grows by the size of each written target file and is never reset.
        /// </summary>
        private long _TransferedBytes = 0;
        private string _LastError = String.Empty;
        /// <summary>
        /// Stays null until SetLogProvider is called; DownLoad's catch invokes it without a null
        /// check, so a failure without a provider throws from inside the catch.
        /// </summary>
        private GWriteLog WriteLog = null;

        #region Public property
        public string LastError
        {
            get { return this._LastError; }
        }

        public long TransferedBytes
        {
            get { return _TransferedBytes; }
        }

        public GKonst.ImageType ImageType
        {
            get { return GKonst.ImageType.zip; }
        }
        #endregion Public property

        #region Public method

        public GZipFile()
        { }


        /// <summary>
        /// No connection or setup is needed; each DownLoad opens its own archive.
        /// </summary>
        public bool Init(string server,
                         string path,
                         string user, string password,
                         string parameters
                         )
        {
            return true;
        }

        public void Done()
        {
        }

        public void SetLogProvider(GLogProvider a_LogProvider)
        {
            this.WriteLog = new GWriteLog(a_LogProvider.WriteLog);
        }


        /// <summary>
        /// Unsupported for this image type; every call throws.
        /// </summary>
        public bool Exists(string a_faze, string a_source_zip_file_name, string a_source)
        {
            throw new Exception(String.Format("Nepodporovaná medota Exists."));
        }

        /// <summary>
        /// Returns false on any failure after setting LastError and logging it; the phase argument
        /// is not used. On success the target file is overwritten with the entry's content.
        /// </summary>
        public bool DownLoad(string a_faze, string a_source_zip_file_name, string a_source, string a_target)
        {
            bool b_return = true;
            try
            {
                // The archive is disposed before the target's size is read.
                using (GZipDistributionFile v_distrFile = new GZipDistributionFile(a_source_zip_file_name))
                {
                    Byte[] by_content = v_distrFile.GetFileContent(a_source);

                    System.IO.File.WriteAllBytes(a_target, by_content);

                    by_content = null;
                }

                // Counts the size of the file on disk after writing, which equals the extracted
                // length.
                System.IO.FileInfo v_FileInfo = new System.IO.FileInfo(a_target);

                this._TransferedBytes += v_FileInfo.Length;
            }
            catch (Exception ex)
            {
                // Resource text 21300211 is formatted with the archive name, entry name, target
                // and exception message.
                _LastError = String.Format(GResources.GetResourceText(21300211), a_source_zip_file_name, a_source, a_target, ex.Message);
                this.WriteLog(this.LastError, GLogEntryType.Undefined);
                b_return = false;
            }

            return b_return;
        }


        public bool DownloadStream(string a_faze, string a_source_zip_file_name, ref MemoryStream mStream, string a_source)
        {
            throw new Exception(String.Format("Nepodporovaná medota DownloadStream."));
        }


        public UInt16? GetFileCrc(string a_faze, string a_source_zip_file_name, string a_source)
        {
            throw new Exception(String.Format("Nepodporovaná medota GetFileCrc."));
        }

        public string GetFileSHA2(string a_faze, string a_source_zip_file_name, string a_source)
        {
            throw new Exception(String.Format("Nepodporovaná medota GetFileCrc."));
        }


        /// <summary>
        /// Both overloads record nothing for zip distributions and always report success.
        /// </summary>
        public bool LogFazeUpdated(string a_faze,
                                   int? a_verze,
                                   int? a_sub_verze,
                                   string a_revize,
                                   string a_user,
                                   string a_ip_adr,
                                   int? a_id_akce_inst)
        {      
            return true;
        }

        public bool LogFazeUpdated(string a_faze,
                            int? a_verze,
                            int? a_sub_verze,
                            string a_revize,
                            string a_user,
                            string a_ip_adr,
                            int? a_id_akce_inst,
                            string a_revize_reinst,
                            DateTime? a_dat_start,
                            DateTime? a_dat_end,
                            Int64? a_pocet_byte,
                            string a_revize_akt)
        {

            return true;
        }

        #endregion Public method
    }

}
