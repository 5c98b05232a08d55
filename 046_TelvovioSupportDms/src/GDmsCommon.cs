/*
 * Static helpers shared by the DMS classes: a SHA-1 comparison of two files, null/empty and
 * trailing-separator string checks, a factory that maps a ServerType or its raw number to a
 * concrete GDmsMain subclass, an exclusive-open test for local files, a registry lookup of a
 * file's content type, and trace output. TraceOutLn and TraceParamsLn both end in OutputInRelease,
 * which writes to the given IGLogEngine and drops the line when the engine is null. All four
 * factory overloads funnel into the five-argument CreateDmsObject. It builds the handler, then
 * copies the advanced parameters and the extranet flag onto it before returning it. The path
 * helpers are what the file-system and SharePoint classes use to join site, disk and path
 * segments.
 */
using System;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;
using System.IO;
using Microsoft.Win32;
using Telvovio.Security.Service;
using System.Threading;

namespace Telvovio.Support.Dms
{
    public partial class GDmsCommon : IGObject  
    {




        private static bool TESTING_RUN = false;

        /// <summary>
        /// Hashes both files with SHA-1 through GHash and compares the hex strings, tracing both
        /// digests next to their paths so a mismatch can be diagnosed from the log. Any exception
        /// raised while hashing is traced and turned into false. So false means either different
        /// content or a file that could not be hashed.
        /// </summary>
        public  static bool CompareFileSHA1(string srcFile, string NewFile, IGLogEngine log)
        {
            TraceOutLn(log, "[CompareFileSHA1] - START check files sha1 ");
            try
            {
                GHash oHash = new GHash(null);
                string sum1 = oHash.HashOfFileToHexa(srcFile, GHashAlgEnum.SHA1);
                string sum2 = oHash.HashOfFileToHexa(NewFile, GHashAlgEnum.SHA1);
                bool res = sum1 == sum2;

                TraceOutLn(log, "    - check files sha1 result [" + res.ToString()+ "]");
                TraceOutLn(log, "    -    [" + sum1 + " : " + srcFile + "]");
                TraceOutLn(log, "    -    [" + sum2 + " : " + NewFile + "]");

                return res;
            }
            catch (Exception x)
            {
                TraceOutLn(log, "    - check files sha1 error : " + x.Message);
                return false;
            }

        }

        public static void StartTestRunDebugOutput()
        {
            TESTING_RUN = true;
        }

        public static void StopTestRunDebugOutput()
        {
            TESTING_RUN = false;
        }


        /// <summary>
        /// The int overloads of the factory cast raw numbers straight to this enum, so these values
        /// are what callers pass. Changing a number changes which handler a given integer selects.
        /// </summary>
        public enum ServerType
        {
            DatabaseBlob = 0,
            FTPServer = 10,
            FileSystem = 20,
            AppServer = 30,
            /// <summary>
            /// Microsoft SharePoint 2007
            /// </summary>
            MSSharePoint = 40,
            FileNet = 50,
            TelvovioWebService = 60,
            SecureFTP = 70,
            HCAP = 80,
            WSDMS = 90,
            DmsScarab = 100,
            Centera = 110,
            AzureBlob = 120,
            AzureBlobSAS = 130
                
        }

        /// <summary>
        /// Compression type
        /// </summary>
        public enum Compression 
        {
            /// <summary>
            /// No compresion
            /// </summary>
            No = 0,
            /// <summary>
            /// ZIP without password
            /// </summary>
            ZIP_NoPassword = 10
        }

        /// <summary>
        /// Only null and the empty string count as missing; a string of spaces such as " " counts
        /// as present.
        /// </summary>
        public static bool IsNull(string ParamValue)
        {
            if (ParamValue == null) 
                { return true; }

            if (ParamValue.Length == 0) 
                { return true; }

            return false;
        }

        /// <summary>
        /// Returns the input with one trailing separator, so C:\data becomes C:\data plus
        /// Path.DirectorySeparatorChar and an input already ending in a backslash is returned
        /// unchanged. Null or empty gives "", so an empty Disk or Path joined between other
        /// segments adds no lone separator.
        /// </summary>
        public static string AddBSlash(string sSourc)
        {
            if (!(IsNull(sSourc)))
            {
                if ((sSourc)[sSourc.Length - 1] == '\\')
                {
                    return sSourc;
                }
                else
                {
                    return sSourc + Path.DirectorySeparatorChar;
                }
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Same rule as AddBSlash but for forward slashes, used to build web-service addresses: a
        /// site without a trailing slash gains one, and empty input stays empty.
        /// </summary>
        public static string Add_Slash(string sSourc)
        {
            if (!(IsNull(sSourc)))
            {
                if ((sSourc)[sSourc.Length - 1] == '/')
                {
                    return sSourc;
                }
                else
                {
                    return sSourc + @"/";
                }
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Reports a missing value by writing ParamName into sResult and returning false. When the
        /// value is present sResult is left untouched.
        /// </summary>
        public static bool ValiadateParamNotNull(string ParamName, string ParamValue, ref string sResult)
        {
            if (IsNull(ParamValue))
            {
                sResult = ParamName;
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Passes no advanced parameters and no extranet connection on to the full overload.
        /// </summary>
        public static GDmsMain CreateDmsObjectNum(int ServerNumber, IGLogEngine LogEngine, bool UseFtpByNET)
        { 
            TraceOutLn(LogEngine, "CreateDmsObjectNum - int ServerNumber");
            return CreateDmsObjectNum(ServerNumber, LogEngine, UseFtpByNET, null, false);
        }

        /// <summary>
        /// The number is cast to ServerType without a range check, so for example 15, which matches
        /// no member, reaches no switch case and ends in the GException thrown by CreateDmsObject.
        /// </summary>
        public static GDmsMain CreateDmsObjectNum(int ServerNumber, IGLogEngine LogEngine, bool UseFtpByNET, GEleAdvParams EleAdvP, bool ExtranetConnect)
        {
            TraceOutLn(LogEngine, "CreateDmsObjectNum - int ServerNumber, GEleAdvParams EleAdvP");

            return CreateDmsObject((ServerType)ServerNumber, LogEngine, UseFtpByNET, EleAdvP, ExtranetConnect);
        }

        public static GDmsMain CreateDmsObject(ServerType SrvType, IGLogEngine LogEngine, bool UseFtpByNET)
        { 
            TraceOutLn(LogEngine, "CreateDmsObjectNum - GDmsCommon.ServerType SrvType");

            return CreateDmsObject(SrvType, LogEngine, UseFtpByNET, null, false);
        }

        /// <summary>
        /// Picks the handler class by server type, then assigns EleAdvParams and ExtranetConnection
        /// on the new object, so both settings are in place before the caller sees it. UseFtpByNET
        /// only matters for FTPServer. The two Count calls trace the parameter count with the
        /// argument false and true, labelled as the normal and alternative sets.
        /// </summary>
        public static GDmsMain CreateDmsObject(ServerType SrvType, IGLogEngine LogEngine, bool UseFtpByNET, GEleAdvParams EleAdvP, bool ExtranetConnect)
        {
            TraceOutLn(LogEngine, "CreateDmsObjectNum - GDmsCommon.ServerType SrvType, GEleAdvParams EleAdvP");
            TraceOutLn(LogEngine, "                   -     SrvType : " + SrvType.ToString());
            TraceOutLn(LogEngine, "                   -     EleAdvP : " + (EleAdvP == null ? "<null>" : "count = " + EleAdvP.Count(false).ToString()));
            TraceOutLn(LogEngine, "                   - EleAdvP-alt : " + (EleAdvP == null ? "<null>" : "count = " + EleAdvP.Count(true).ToString()));

            GDmsMain OResObject = null;

            // TelvovioWebService, AppServer and FileNet have no handler, so they leave OResObject
            // null and also throw.
            switch (SrvType)
            {
                case ServerType.FTPServer:
                    if (UseFtpByNET)
                    {
                        TraceOutLn(LogEngine, "                  -  new GDmsNetFTP(LogEngine)");
                        OResObject = new GDmsNetFTP(LogEngine);
                    }
                    else 
                    {
                        TraceOutLn(LogEngine, "                  -  new GDmsFTP(LogEngine)");
                        OResObject = new GDmsFTP(LogEngine);
                    }
                    break;

                case ServerType.FileSystem:
                    TraceOutLn(LogEngine, "                  -  new GDmsFileSys(LogEngine)");
                    OResObject = new GDmsFileSys(LogEngine);
                    break;

                case ServerType.MSSharePoint:
                    TraceOutLn(LogEngine, "                  -  new GDmsSpoint2007(LogEngine)");
                    OResObject = new GDmsSpoint2007(LogEngine);
                    break;

                case ServerType.TelvovioWebService:
                    TraceOutLn(LogEngine, "                  -  [TelvovioWebService - not supported]");
                    break;

                case ServerType.SecureFTP: 
                    TraceOutLn(LogEngine, "                  -  new GDmsSecureFTP(LogEngine)");
                    OResObject = new GDmsSecureFTP(LogEngine); 
                    break;
                case ServerType.HCAP: 
                    TraceOutLn(LogEngine, "                  -  new GDmsHCAP(LogEngine)");
                    OResObject = new GDmsHCAP(LogEngine); 
                    break;
                case ServerType.WSDMS:
                    TraceOutLn(LogEngine, "                  -  new GDmsWSDMS(LogEngine)");
                    OResObject = new GDmsWSDMS(LogEngine);
                    break;
                case ServerType.DatabaseBlob:
                    TraceOutLn(LogEngine, "                  -  new GDmsBlob(LogEngine)");
                    OResObject = new GDmsBlob(LogEngine);
                    break;
                case ServerType.DmsScarab:
                    TraceOutLn(LogEngine, "                  -  new GDmsScarab(LogEngine)");
                    OResObject = new GDmsScarab(LogEngine);
                    break;
                case ServerType.Centera:
                    TraceOutLn(LogEngine, "                  -  new Centera(LogEngine)");
                    OResObject = new GDmsCentera(LogEngine);
                    break;

                // Both Azure types share one class; the ServerType handed to the constructor is
                // the only difference between these two cases.
                case ServerType.AzureBlob:
                    TraceOutLn(LogEngine, "                  -  new GDmsAzureBlob(LogEngine, 120)");
                    OResObject = new GDmsAzureBlob(LogEngine, ServerType.AzureBlob);
                    break;
                case ServerType.AzureBlobSAS:
                    TraceOutLn(LogEngine, "                  -  new GDmsAzureBlob(LogEngine, 130)");
                    OResObject = new GDmsAzureBlob(LogEngine, ServerType.AzureBlobSAS);
                    break;

            }

            // Also reached for numbers outside the enum. The type name, or the bare number when it
            // has no name, is passed as the exception parameter.
            if (OResObject == null)
            {
                TraceOutLn(LogEngine, "                  -  [error - DmsObject is null]");
                throw new GException(24200002, 24200002, new object[] { SrvType.ToString() });
            }
            TraceOutLn(LogEngine, "                  -  [set adv.params - [" + (EleAdvP == null ? "<is null>" : "<is not null>") + "]]");

            OResObject.EleAdvParams = EleAdvP;

            TraceOutLn(LogEngine, "                  -  [set ExtranetConnect - [" + (ExtranetConnect ? "<true>" : "<false>") + "]]");
            OResObject.ExtranetConnection = ExtranetConnect; 
                
            return OResObject;

        }

        /// <summary>
        /// Opens the file for read-write with FileShare.None, so true means the file exists, this
        /// process could open it for writing and no other handle blocked the open at that moment.
        /// Any failure gives false. The handle is closed at once in finally, so the test leaves no
        /// lock behind.
        /// </summary>
        public static bool LocalFileAccessTest(string FileName)
        {
            FileStream oFs = null;
            bool Result = false;

            try
            {
                oFs = new FileStream(FileName, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
                Result = true;
            }
            catch 
            {
                Result = false;
            }
            finally
            {
                if (oFs != null)
                {
                    oFs.Close();
                }
            }

            return Result;
        }



        /// <summary>
        /// Looks up the extension key, for example ".pdf" for report.pdf, under the registry's
        /// classes root and reads its Content Type value. A missing key or value makes OpenSubKey
        /// or GetValue return null. The next call then throws, and the catch returns defaultstr
        /// instead.
        /// </summary>
        public static string ContentTypeOfFile(string filename, string defaultstr)
        {
            string res = defaultstr;
            try
            {
                FileInfo fi = new FileInfo(filename);

                res = Registry.ClassesRoot.OpenSubKey(fi.Extension).GetValue("Content Type").ToString();

            }
            catch
            {
                res = defaultstr;
            }
            return res;
        }

        private static string PrepareOutputLine(string OutputLine)
        {

            DateTime oTIme = DateTime.Now;
            return "[ Telvovio ELE .NET ] " + "[" + oTIme.ToString("hh:mm:ss") + " - " + oTIme.Millisecond.ToString() + "] [" + Thread.CurrentThread.ManagedThreadId.ToString() + "] " + OutputLine;

        }

        /// <summary>
        /// Every trace line is written under the source name shown and at LogLevel.Error, whatever
        /// its content. A null engine drops the line without error.
        /// </summary>
        private static void OutputInRelease(IGLogEngine LogEngine, string OutputLine)
        {
            if (LogEngine != null)
            {
                LogEngine.Write("Telvovio ELE .NET", LogLevel.Error, OutputLine);
            }
        }

        /// <summary>
        /// Adds each object's BuildOnePrmDbgString text and a space after the prefix, then writes
        /// the whole list as one trace line. A null or empty array writes a marker text instead.
        /// </summary>
        public static void TraceParamsLn(IGLogEngine LogEngine, string prefix, IGObject[] DBParams)
        {
            string sOut = prefix;
            if (DBParams != null && DBParams.Length > 0)
            {
                foreach (IGObject o in DBParams)
                {
                    sOut = sOut + BuildOnePrmDbgString(o) + " ";
                }
            }
            else
            {
                sOut += "[input array is null or empty]";
            }
            TraceOutLn(LogEngine, sOut);
        }


        /// <summary>
        /// Forwards straight to OutputInRelease, so a change of log source or level for the trace
        /// calls in this file is made there.
        /// </summary>
        public static void TraceOutLn(IGLogEngine LogEngine, string OutputLine)
        {
            OutputInRelease(LogEngine, OutputLine);
        }

    }
}
