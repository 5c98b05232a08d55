using System;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace Telvovio.Ehpn.Interface
{
    /// <summary>
    /// Helpers of the eHPN calls: certificates by thumbprint, Base64 texts and the body of an error answer.
    /// </summary>
    public static partial class GEhpnStatic
    {
        /// <summary>
        /// Certificate with the thumbprint from the first store (the user's, then the machine's) that holds it;
        /// null when none does.
        /// </summary>
        public static X509Certificate2 getCertFromAllStores(string thumbprint, bool validOnly)
        {
            if (string.IsNullOrWhiteSpace(thumbprint))
            {
                return null;
            }
            string tprint = thumbprint.Replace(" ", "").Trim();
            foreach (StoreLocation location in new[] { StoreLocation.CurrentUser, StoreLocation.LocalMachine })
            {
                foreach (StoreName name in Enum.GetValues(typeof(StoreName)))
                {
                    X509Store store = new X509Store(name, location);
                    try
                    {
                        store.Open(OpenFlags.ReadOnly | OpenFlags.OpenExistingOnly);
                        X509Certificate2Collection found = store.Certificates.Find(X509FindType.FindByThumbprint, tprint, validOnly);
                        if (found.Count > 0)
                        {
                            return found[0];
                        }
                    }
                    catch (System.Security.Cryptography.CryptographicException)
                    {
                        // a store that does not exist here
                    }
                    finally
                    {
                        store.Close();
                    }
                }
            }
            return null;
        }

        /// <summary>UTF-8 text of Base64 data.</summary>
        public static string getStringFromBase64(string b64)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(b64));
        }

        /// <summary>Base64 of the UTF-8 bytes of an XML text.</summary>
        public static string getBase64FromXmlString(string xml)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(xml));
        }

        /// <summary>Body of an (error) answer as text; empty when there is no answer.</summary>
        public static string NactiOdpoved(HttpWebResponse response)
        {
            if (response == null)
            {
                return "";
            }
            using (Stream stream = response.GetResponseStream())
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
