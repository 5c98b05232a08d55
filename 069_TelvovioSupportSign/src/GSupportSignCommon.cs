/*
 * Static helpers for signing: certificate passwords from the secured vault, the machine's IPv4
 * address, byte-to-stream buffering, a temp folder, quiet file deletion and the GIN directory from
 * the registry. Vault lookups return an empty string when the secret does not exist, and the Try
 * variant also returns empty after logging any failure.
 */
using System;
using System.Net;
using System.Net.Sockets;

using Telvovio.General;
using Telvovio.General.ApplicationServer;


namespace Telvovio.Support.Sign
{
    public class GSupportSignCommon
    {
        public static string GetSecretForCertificate(string path)
        {
            //use Vault secured Password secret

            try
            {
                // The vault is resolved from the service catalog without application logic, and a
                // missing secret gives an empty string rather than null.
                IPasswordSecret secret = GServiceCatalog.Mediate<IGSecuredVault>((GAppLogic)null).GetPasswordSecret(path);
                return secret.Exists ? secret.Secret : "";
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static string TryGetSecretForCertificate(string path, Telvovio.DocConv.Common.IGDocConvLog logger)
        {
            //use Vault secured Password secret

            try
            {
                IPasswordSecret secret = GServiceCatalog.Mediate<IGSecuredVault>((GAppLogic)null).GetPasswordSecret(path);
                return secret.Exists ? secret.Secret : "";
            }
            catch (Exception ex)
            {
                logger.WriteLn(ex);
                return string.Empty;
            }
        }

        public static string GetLocalIPAddress()
        {

            // The first IPv4 entry for the local host name wins and IPv6 entries are skipped, so a
            // host with only IPv6 addresses reaches the exception below.
            IPAddress[] addresslist = Dns.GetHostEntry(Dns.GetHostName()).AddressList;
            foreach (IPAddress item in addresslist)
            {
                if (item.AddressFamily == AddressFamily.InterNetwork)
                {
                    return item.ToString();
                }
            }
            throw new Exception("No network adapters with an IPv4 address in the system!");
        }

        #region SIGNING

        internal static System.IO.MemoryStream GetStream(byte[] data) // returns stream from byte array.
        {
            // The bytes are copied and the stream is rewound, so the caller can read it from the
            // start.
            System.IO.MemoryStream destStream = new System.IO.MemoryStream();
            destStream.Write(data, 0, data.Length);
            destStream.Seek(0, System.IO.SeekOrigin.Begin);
            destStream.Position = 0;
            return destStream;

        }


        public static string GetEleTempPath()
        {

            // The GELETEMP subfolder is created on demand, so callers can write into the returned
            // path directly.
            var path =
                System.IO.Path.Combine(GTempFiles.GetTempDirectory(), "GELETEMP");
            if (!System.IO.Directory.Exists(path))
                System.IO.Directory.CreateDirectory(path);
            return path;
        }

        public static void TryDeleteFile(string file)
        {
            try
            {
                // Any failure, such as a locked file, is swallowed, and the caller gets no sign of
                // whether the delete happened.
                System.IO.File.Delete(file);
            }
            catch
            {


            }

        }

        public static string GetDirGINfromRegistry()
        {
            try
            {
                string GinAdr = string.Empty;
                // On a 64-bit system the key is read under WOW6432Node.
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(Is64bitOS ? @"SOFTWARE\WOW6432Node\Telvovio\GINIS\SHARED\INSTALL32\" : @"SOFTWARE\Telvovio\GINIS\SHARED\INSTALL32\");
                if (key != null)
                {
                    GinAdr = (key.GetValue("GINADR", string.Empty) as string).Trim();
                    // Example: GINADR "C:\App" gives "C:\App\GIN\". Without the key the result is
                    // just "GIN\".
                    if (!GinAdr.EndsWith(@"\"))
                        GinAdr += @"\";
                }
                return GinAdr + @"GIN\";
            }
            catch
            {
                // A non-string GINADR value or a registry error gives an empty string instead of a
                // GIN path.
                return string.Empty;
            }
        }

        /// <summary>
        /// Indicates whether the current operating system is 64-bit.
        /// </summary>
        public static bool Is64bitOS
        {
            // The ProgramFiles(x86) variable exists on 64-bit Windows even for a 32-bit process.
            get { return
                    Environment.GetEnvironmentVariable("ProgramFiles(x86)") != null
                    || Environment.Is64BitOperatingSystem; }
        }
        #endregion
    }
}
