using Telvovio.General;
using System;
using System.IO;

namespace Telvovio.Install.Server
{
    /// <summary>
    /// Class for data transfer using the Local File System
    /// </summary>
   public class GLocFile: IGFile
    {
        #region private var
        private string _LastError = string.Empty;
        private long _TransferedBytes;
        #region Log
        private GWriteLog WriteLog;
        #endregion Log
        #endregion private var
        public GLocFile()
        { }
        /// <summary>
        /// Get last error message
        /// </summary>
        public string LastError { get { return _LastError; } }
        /// <summary>
        /// Get transfered bytes
        /// </summary>
        public long TransferedBytes { get { return _TransferedBytes; } }
        /// <summary>
        /// Get type od the downloaded image
        /// </summary>
        public GKonst.ImageType ImageType {get{return GKonst.ImageType.loc; } }
        /// <summary>
        /// Setup the transport parameters (constructor possibillty not using)
        /// </summary>
        /// <param name="server">Ipg server</param>
        /// <param name="path">Ftp or Local path</param>
        /// <param name="user">User name</param>
        /// <param name="password">Password</param>
        /// <param name="parameters">Another parameters</param>
        /// <returns>True when copplete</returns>
        public bool Init(string server,string path,string user,string password,string parameters)
        {
            // This transport needs no connection setup, so all parameters are ignored and it
            // always succeeds.
            return true;
        }
        public void Done()
        { }
        /// <summary>
        /// Set Log prvider
        /// </summary>
        /// <param name="a_LogProvider">Log provider</param>
        public void SetLogProvider(GLogProvider a_LogProvider)
        {
            // a_LogProvider must not be null. The delegate is bound to the provider's WriteLog
            // method at this moment.
            WriteLog = new GWriteLog(a_LogProvider.WriteLog);
        }
        /// <summary>
        /// Check the file existens
        /// </summary>
        /// <param name="a_faze">Not using</param>
        /// <param name="a_source_zip_file_name">File name with veriosn</param>
        /// <param name="a_full_file_name">File name with path </param>
        /// <returns>True when exists</returns>
        public bool Exists(string a_faze, string a_source_zip_file_name,string a_full_file_name)
        {
            // Only a_full_file_name is checked. File.Exists returns false for a null or invalid
            // path and for an inaccessible file, and it does not throw.
            return System.IO.File.Exists(a_full_file_name);
        }
        /// <summary>
        /// Download file
        /// </summary>
        /// <param name="a_faze">Not using</param>
        /// <param name="a_source_zip_file_name">Not using</param>
        /// <param name="a_source">Source file with path</param>
        /// <param name="a_target">Destination file with path</param>
        /// <returns>True when success</returns>
        public bool DownLoad(string a_faze, string a_source_zip_file_name,string a_source, string a_target)
        {
            bool e = true;
            try
            {
                // The true argument overwrites an existing target. Any exception, such as a
                // missing source or a locked target, is turned into false and is not logged.
                System.IO.File.Copy(a_source, a_target, true);
            }
            catch
            {
                e = false;
            }
            return e;
        }
        /// <summary>
        /// Download file like a stream
        /// </summary>
        /// <param name="a_faze">Not using</param>
        /// <param name="a_source_zip_file_name">Not using</param>
        /// <param name="mStream">MemoryStream, file is downlaoding into</param>
        /// <param name="a_source">Source file with path</param>
        /// <returns>True when success</returns>
        public bool DownloadStream(string a_faze,string a_source_zip_file_name,ref System.IO.MemoryStream mStream, string a_source)
        {
            bool e = true;
            System.IO.FileStream localFileStream = null;
            const Int32 cBufferSize = 4096;
            byte[] byteBuffer = new byte[cBufferSize];
            string source_full;
            Int32 bytesRead = 0;

                source_full = a_source;
                // When the file does not exist, mStream is left as the caller passed it and false
                // is returned without a log entry.
                if (this.Exists(a_faze, a_source_zip_file_name,source_full))
                {
                    if (mStream == null)
                        mStream = new System.IO.MemoryStream();
                    else
                    {
                        // The old stream is closed and a new one is assigned to the ref parameter,
                        // so the caller's stream is always replaced. Whatever else still holds the
                        // old instance now has a closed stream.
                        mStream.Close();
                        mStream = new System.IO.MemoryStream();
                    }

                    try
                    {
                            // FileShare.ReadWrite lets the file be opened even while another
                            // process has it open for writing, so a file that is still being
                            // written can be read in its partial state.
                            using (localFileStream = new System.IO.FileStream(source_full, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
                            {
                                // A read returns 0 only at the end of the file. Only bytesRead
                                // bytes are written, because the last block can be shorter than
                                // the 4096-byte buffer.
                                while ((bytesRead = localFileStream.Read(byteBuffer, 0, cBufferSize)) > 0)
                                        mStream.Write(byteBuffer,0, bytesRead);
                            }
                            // Rewind so the caller can read from the start. Without this the
                            // position stays at the end and a read returns no bytes.
                            mStream.Seek(0, SeekOrigin.Begin);

                    }
                    catch (Exception err)
                    {
                        // WriteLog is set only by SetLogProvider. Without a provider, errors are
                        // only reported through the false return value.
                        if (WriteLog != null)
                            WriteLog(string.Format(GResources.GetResourceText(21300208), source_full, err.Message), GLogEntryType.Undefined);
                        e = false;
                    }

                }
                else
                    e = false;
            return e;
        }
        /// <summary>
        /// Read file CRC
        /// </summary>
        /// <param name="a_faze">Not using</param>
        /// <param name="a_source_zip_file_name">Not using</param>
        /// <param name="a_file_name">File name with path</param>
        /// <returns>Crc code</returns>
        public UInt16? GetFileCrc(string a_faze,string a_source_zip_file_name,string a_file_name)
        {
            System.IO.FileStream fileStream = null;

            Int32 bytesRead;
            byte[] byteBuffer = new byte[0x7FFF];
            UInt16 crc;
            UInt16? lcrc = null;

            if (System.IO.File.Exists(a_file_name))
            {
                try
                {
                    // Start from zero here rather than null, so a readable file always yields a
                    // value, while a missing file returns null and a read error resets it to null.
                    lcrc = 0x0;
                    using (fileStream = new System.IO.FileStream(a_file_name, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
                    {
                        while ((bytesRead = fileStream.Read(byteBuffer, 0, 0x7FFF)) != 0)
                        {
                            for (int i = 0; i < bytesRead; i++)
                            {
                                // The cast keeps only the low 16 bits, so the sum wraps around.
                                // For bytes 0xFF and 0x02 it gives 0x0101, and 0xFFFF plus 0x01
                                // wraps to 0.
                                crc = (UInt16)(lcrc + byteBuffer[i]);
                                lcrc = crc;
                            }
                        }

                        // Adding 0xffff in 16 bits equals subtracting one, so the returned value
                        // is the byte sum minus one modulo 65536. An empty file gives 0xFFFF, and
                        // a file whose bytes sum to 1 gives 0.
                        lcrc = (UInt16)(lcrc + 0xffff);

                    }
                }
                catch (Exception err)
                {
                    if (WriteLog != null)
                        WriteLog(string.Format(GResources.GetResourceText(21300209), a_file_name, err.Message), GLogEntryType.Undefined);
                    lcrc = null;
                }
            }
            return lcrc;
        }
        /// <summary>
        /// Read file SHA2
        /// </summary>
        /// <param name="a_faze">Not using</param>
        /// <param name="a_source_zip_file_name">Not using</param>
        /// <param name="a_file_name">File name with path</param>
        /// <returns>SHA2 code</returns>
        public string GetFileSHA2(string a_faze, string a_source_zip_file_name, string a_file_name)
        {
            string sha = null;

            System.IO.FileStream fileStream = null;

            if (System.IO.File.Exists(a_file_name))
            {
                try
                {
                    // The stream is passed directly to the hash. A file that disappears after the
                    // existence check throws and ends up as null.
                    using (fileStream = new System.IO.FileStream(a_file_name, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
                    {
                        GHash h = new GHash();
                        sha = h.ComputeToHexa(fileStream);
                        
                    }
                }
                catch (Exception err)
                {
                    if (WriteLog != null)
                        WriteLog(string.Format(GResources.GetResourceText(21300210), a_file_name, err.Message), GLogEntryType.Undefined);
                    sha = null;
                }
            }
            // Null means the file is missing or could not be read or hashed.
            return sha;
        }
        /// <summary>
        /// Log faze update to the database
        /// </summary>
        /// <param name="a_faze">Faze name</param>
        /// <param name="a_verze">Version</param>
        /// <param name="a_sub_verze">Sub version</param>
        /// <param name="a_revize">Revision</param>
        /// <param name="a_user">User name</param>
        /// <param name="a_ip_adr">User IP adresa, not using</param>
        /// <param name="a_id_akce_inst">Install action id</param>
        /// <returns>True when log complete</returns>
        public bool LogFazeUpdated(string a_faze, int? a_verze, int? a_sub_verze, string a_revize, string a_user, string a_ip_adr, int? a_id_akce_inst)
        {
            // Logging to the database is not done for local files. It always reports success so
            // that callers continue.
            return true;
        }

        public bool LogFazeUpdated(string a_faze, int? a_verze, int? a_sub_verze, string a_revize, string a_user, string a_ip_adr, int? a_id_akce_inst, string a_revize_reinst, DateTime? a_dat_start,  DateTime? a_dat_end, Int64? a_pocet_byte, string a_revize_akt)
        {
            return true;
        }
    }
}
