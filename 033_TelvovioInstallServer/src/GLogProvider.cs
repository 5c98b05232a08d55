/*
 * Appends timestamped text lines to a log file. The file path comes from the constructor or from a
 * registry-derived default. Each write goes through GFileWriter, so no handle is held and disposal
 * has nothing to release.
 */
using System;
using System.IO;

using Telvovio.General;

using Microsoft.Win32;


namespace Telvovio.Install.Server
{
    public class GLogProvider : IDisposable
    {
        private string _LogFile;


        public GLogProvider()
        {
        }

        public GLogProvider(string a_log_file)
        {
            this.LogFile = a_log_file;
        }



        public void Dispose()
        {
            CloseLog();
        }


        public string LogFile
        {
            get { return _LogFile; }
            set
            {
                // The field is cleared first, so an empty value or a failed directory creation
                // leaves no path. For example, a bare "log.txt" has an empty directory part,
                // CreateDirectory("") throws, and the field stays null.
                _LogFile = null;

                if (value != null && value != "")
                {
                    string spath = Path.GetDirectoryName(value);

                    try
                    { 
                        if (!System.IO.Directory.Exists(spath))
                        {
                            System.IO.Directory.CreateDirectory(spath);
                        }
                        _LogFile = value;
                    }
                    catch
                    { 
                         _LogFile = null;
                    }


                }
            }
        }




        public bool WriteLog(string a_text, GLogEntryType type)
        {


            // If the default is also empty, the setter stores null, so every later call reads the
            // registry again.
            if (LogFile == null || LogFile == "") LogFile = GetDefaultLogFileName();

            if ((a_text != null) && (LogFile != null) && (LogFile != ""))
            {

                string strdate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                string stry = string.Format("{0} | {1}", strdate, a_text);

                GFileWriter.WriteToFileThreadSafe(LogFile, stry);

            }
            // Returns true even when nothing was written.
            return true;

        }

        public bool CloseLog()
        {
            return true;
        }

        public string GetDefaultLogFileName()
        {
            RegistryKey rk;
            string result="";
            
            string s = GCommon.Is32Bit ? @"Software\Telvovio\Ginis\SHARED\INSTALL32" : @"Software\Wow6432Node\Telvovio\Ginis\SHARED\INSTALL32";

            rk = Registry.LocalMachine.OpenSubKey(s);
            if (rk != null)
            {
                result = rk.GetValue("GINADR", "").ToString();
                rk.Close();

            }


            if (result.Trim() != "")
            {
                // Example: GINADR "C:\Inst" becomes "C:\Inst\installed\installation.log". An empty
                // or missing value returns "".
                if (!result.Trim().EndsWith(@"\")) result = result.Trim() + @"\";
                result += @"installed\installation.log";
            }

           
            return result;




        }

    }

}
