/*
 * Stores a certificate choice as string key/value pairs in a named group of a ConfigMakeSignItem,
 * and rebuilds a GCertificate from those pairs. SaveCert writes the cer_ keys and LoadCert reads
 * the same keys back, so key names and the exact "TRUE"/"FALSE" spelling must stay in step between
 * them. LoadCert first looks in the personal store by the thumbprint of the saved raw bytes, then
 * uses the file or store settings, and as a last step uses a certificate built from those bytes.
 * CreateEmptyCert blanks only the eight basic keys.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System;
using System.Windows.Forms;

namespace Telvovio.Security.Service
{
    public class CertConfigClass
    {
        /// <summary>
        /// Only this key is private; the PKCS#11 keys are public so other code can read or write
        /// those entries by the same names.
        /// </summary>
        private static readonly string Cert_PublicKeyContent_key = "cer_publickeycontentbase64";
        public static readonly string Pkcs11DriverPath_key = "cer_pkcs11driverpath";
        public static readonly string Pkcs11Slot_key = "cer_pkcs11slot";
        public static readonly string Pkcs11UseNssMode_key = "cer_pkcs11nss";

        public static void SaveCert(GCertificate cert, string group, ref ConfigMakeSignItem cfgitem)
        {
            if (cert != null)
            {
                // LoadCert reverses this with GPassProtect.Decrypt before opening the source file.
                string pwdencrypted = GPassProtect.Encrypt(cert.SourceFilePassword);
                cfgitem.SetValue(group, "cer_assigned", "TRUE");
                cfgitem.SetValue(group, "cer_subject", cert.Subject);
                cfgitem.SetValue(group, "cer_thumbprint", cert.Thumbprint);
                cfgitem.SetValue(group, "cer_loadedfromfile", cert.LoadedFromFile ? "TRUE" : "FALSE");
                cfgitem.SetValue(group, "cer_sourcefile", cert.Sourcefile);
                cfgitem.SetValue(group, "cer_filepassword", pwdencrypted);
                cfgitem.SetValue(group, "cer_accesstype", cert.AccessType.ToString());
                cfgitem.SetValue(group, "cer_storeid", cert.StoreId.ToString());
                // The raw bytes are kept as Base64 so LoadCert can rebuild the certificate even
                // when neither the store nor the file still has it.
                cfgitem.SetValue(group, Cert_PublicKeyContent_key, Convert.ToBase64String(cert.RawData));
                cfgitem.SetValue(group, Pkcs11DriverPath_key, cert.Pkcs11DriverPath == null ? "" : cert.Pkcs11DriverPath.ToString());
                cfgitem.SetValue(group, Pkcs11Slot_key, cert.HsmSlot == null ? "" : cert.HsmSlot.ToString());
                // bool.ToString gives "True" or "False"; upper-casing makes "TRUE" or "FALSE",
                // matching the comparison in LoadCert.
                cfgitem.SetValue(group, Pkcs11UseNssMode_key, cert.UseNssMode.ToString().ToUpper());
            }

            else
            {
                // Any cer_assigned value other than "TRUE" makes LoadCert return null with the
                // "not assigned" resource text.
                cfgitem.SetValue(group, "cer_assigned", "FALSE");
                cfgitem.SetValue(group, "cer_subject", "");
                cfgitem.SetValue(group, "cer_thumbprint", "");
                cfgitem.SetValue(group, "cer_loadedfromfile", "");
                cfgitem.SetValue(group, "cer_sourcefile", "");
                cfgitem.SetValue(group, "cer_filepassword", "");
                cfgitem.SetValue(group, "cer_accesstype", "");
                cfgitem.SetValue(group, "cer_storeid", "");
                cfgitem.SetValue(group, Cert_PublicKeyContent_key, "");
                cfgitem.SetValue(group, Pkcs11DriverPath_key, "");
                cfgitem.SetValue(group, Pkcs11Slot_key, "");
                // NSS mode is written as "FALSE" rather than blank, so LoadCert reads it as false
                // either way.
                cfgitem.SetValue(group, Pkcs11UseNssMode_key, "FALSE");
            }
        }


        /// <summary>
        /// Returns null and sets ErrText on failure; on success ErrText is "". The ref config is
        /// only read here.
        /// </summary>
        public static GCertificate LoadCert(string group, ref ConfigMakeSignItem cfgitem, out string ErrText)
        {
            ErrText = "";
            string sourcepath = "";
            string thumbprint = "";
            string accessstr = "";
            string storeidstr = "";

            // The PKCS#11 settings are read up front so they can be applied to whichever
            // certificate is finally returned, whatever its source.
            string pkcs11driverpath = cfgitem.GetValue(group, Pkcs11DriverPath_key, "");
            string pkcs11slot = cfgitem.GetValue(group, Pkcs11Slot_key, "");
            bool pkcs11nssmode = cfgitem.GetValue(group, Pkcs11UseNssMode_key, "FALSE").ToUpper() == "TRUE";


            // The exact, case-sensitive match means a blank value from CreateEmptyCert also counts
            // as unassigned.
            GCertificate ret; if (cfgitem.GetValue(group, "cer_assigned", "FALSE") == "TRUE")
            {

                string pubkey = cfgitem.GetValue(group, Cert_PublicKeyContent_key, "");
                // When a public key was saved, a certificate found in the personal store by the same
                // thumbprint is used; otherwise the file and store settings are consulted, and the
                // one built from the raw bytes is the last resort.
                ret = null;
                GCertificate pubcert = null;
                if (!pubkey.IsNullOrEmpty())
                {
                    //try pubkey string first
                    pubcert = new GCertificate(Convert.FromBase64String(pubkey));
                    // This runs outside the try blocks, so a stored value that is not valid Base64
                    // throws a FormatException to the caller.
                    ret = new GCertStore().GetMyCertByTPrint(pubcert.Thumbprint);
                }
                if (ret == null)
                {


                    GCertStore store = new GCertStore();
                    if (cfgitem.GetValue(group, "cer_loadedfromfile", "FALSE") == "TRUE")
                    {
                        try
                        {
                            sourcepath = cfgitem.GetValue(group, "cer_sourcefile", "");
                            string pwd = GPassProtect.Decrypt(cfgitem.GetValue(group, "cer_filepassword", ""));
                            ret = store.GetCertFromFile(sourcepath, pwd);
                            if (ret == null)
                            {
                                // Throwing on a null result sends "not found" into the same catch
                                // as a load error, so both set the same message with the path.
                                throw new Exception();
                            }
                        }
                        catch
                        {
                            ErrText = GResources.GetResourceText(23420245) + " [" + sourcepath + "]";
                            ret = null;
                        }


                    }
                    else
                    {
                        try
                        {

                            thumbprint = cfgitem.GetValue(group, "cer_thumbprint", "");
                            // Missing keys default to CurrentUser and MY; a blank or unknown
                            // stored name makes Enum.Parse throw, which the catch turns into the
                            // store error text.
                            accessstr = cfgitem.GetValue(group, "cer_accesstype", GCertStoreStorageAccessType.CurrentUser.ToString());
                            storeidstr = cfgitem.GetValue(group, "cer_storeid", GCertStoreIdEnum.MY.ToString());
                            GCertStoreStorageAccessType sSACcesstype = (GCertStoreStorageAccessType)Enum.Parse(typeof(GCertStoreStorageAccessType), accessstr);
                            GCertStoreIdEnum storeid = (GCertStoreIdEnum)Enum.Parse(typeof(GCertStoreIdEnum), storeidstr);

                            ret = store.GetCertByTPrintFrom(thumbprint, sSACcesstype, storeid);
                            if (ret == null)
                            {
                                throw new Exception();
                            }
                            ret.AccessType = sSACcesstype;
                            ret.StoreId = storeid;
                            ret.Pkcs11DriverPath = pkcs11driverpath;
                            ret.HsmSlot = pkcs11slot;
                            ret.UseNssMode = pkcs11nssmode;
                        }
                        catch
                        {
                            ErrText = GResources.GetResourceText(23420246) + " [Acces:" + accessstr + "] [Store:" + storeidstr + "] [TPrint:" + thumbprint + "]";
                            ret = null;
                        }
                    }
                }
                // Falls back to the certificate built from the saved bytes and clears ErrText, so
                // the caller sees success. For example, if the thumbprint is not in the store and
                // the file is gone, pubcert is returned with ErrText "".
                if (ret == null && pubcert != null)
                {
                    ret = pubcert;
                    ErrText = "";
                }
                // This step gives the PKCS#11 settings to a certificate from GetMyCertByTPrint or
                // from pubcert, which would not get them otherwise.
                if (ret != null)
                {
                    ret.Pkcs11DriverPath = pkcs11driverpath;
                    ret.HsmSlot = pkcs11slot;
                    ret.UseNssMode = pkcs11nssmode;
                }
            }
            else
            {
                ErrText = GResources.GetResourceText(23420247);
                ret = null;
            }
            return ret;
        }

        /// <summary>
        /// The public key and PKCS#11 keys are left as they were, and cer_assigned is set to ""
        /// rather than "FALSE"; LoadCert still treats the group as unassigned.
        /// </summary>
        public static void CreateEmptyCert(string group, ref ConfigMakeSignItem cfgitem)
        {
            cfgitem.SetValue(group, "cer_assigned", "");
            cfgitem.SetValue(group, "cer_subject", "");
            cfgitem.SetValue(group, "cer_thumbprint", "");
            cfgitem.SetValue(group, "cer_loadedfromfile", "");
            cfgitem.SetValue(group, "cer_sourcefile", "");
            cfgitem.SetValue(group, "cer_filepassword", "");
            cfgitem.SetValue(group, "cer_accesstype", "");
            cfgitem.SetValue(group, "cer_storeid", "");
        }
    }
}
