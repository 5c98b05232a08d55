/*
 * Holds advanced parameters as string key/value pairs in two separate dictionaries, one for the
 * main instance and one for the alternative, chosen by the alternative flag on every method. Keys
 * are stored upper-cased and trimmed, so lookups ignore case. Ints, bools and byte arrays are
 * stored in string form ("1"/"0" for bools, Base64 for bytes) and parsed back by typed getters
 * that fall back to a default. The named accessors at the end wrap these getters with the key
 * constants and each parameter's default.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlClient;


namespace Telvovio.Support.Dms
{
    public class GEleAdvParams
    {

        #region "Constantes parametres avancés"

        //Les différentes clé qui existent dans les paramètres avancés
        public const string C_FTP_PasiveMode = "FTP_PasiveMode";
        public const string C_WSDMS_AutCertificate = "WSDMS_AutCertificate";

        public const string C_SearchEngineURL = "SearchEngineURL";
        public const string C_SearchEngineUser = "SearchEngineUser";
        public const string C_SearchEnginePassword = "SearchEnginePassword";

        /// <summary>
        /// These two keys are read by prefix through GetStringStartWith, so a stored key may carry
        /// a suffix after the name, such as ALTERNATIVEDMS_X.
        /// </summary>
        public const string C_AlternativeDMS = "AlternativeDMS";
        public const string C_AltDMSDownload = "AltDMSDownload";

        public const string C_WSDMS_PROXY = "WSDMS_PROXY";
        public const string C_WSDMS_PROXY_URL = "WSDMS_PROXY_URL";
        public const string C_WSDMS_PROXY_PORT = "WSDMS_PROXY_PORT";
        public const string C_WSDMS_PROXY_USER = "WSDMS_PROXY_USER";
        public const string C_WSDMS_PROXY_PASS = "WSDMS_PROXY_PASS";
        public const string C_WSDMS_PROXY_NTLMAUTH = "WSDMS_PROXY_NTLMAUTH";

        #endregion

        #region "Variables"

        //Enregistrement des parametres avancés pour l'instance principale
        System.Collections.Generic.Dictionary<string, string> moEleParams = new Dictionary<string, string>();

        //Enregistrement des parametres avancés pour l'instance alternative
        System.Collections.Generic.Dictionary<string, string> moEleAlternParams = new Dictionary<string, string>();

        #endregion

        #region "Constructeurs"

        public GEleAdvParams()
        {

        }

        #endregion

        #region "méthodes parametres avancés"

        /// <summary>
        /// Empties both the main and the alternative set.
        /// </summary>
        public void Clear()
        {
            this.moEleParams.Clear();
            this.moEleAlternParams.Clear();
        }

        public int Count(Boolean alternative)
        {
            if (alternative)
            {
                return this.moEleAlternParams.Count;
            }

            return this.moEleParams.Count;
        }

        public void AddOrSetString(string name, string value, Boolean alternative)
        {
            // Keys are upper-cased and trimmed, so "ftp_pasivemode " and "FTP_PasiveMode" are the
            // same entry; a null name throws. An existing entry is removed first, so the last
            // value set wins instead of Add throwing on a duplicate key.
            string sName = name.ToUpper().Trim();

            if (alternative)
            {
                if (moEleAlternParams.ContainsKey(sName))
                {
                    moEleAlternParams.Remove(sName);
                }

                moEleAlternParams.Add(sName, value);
            }
            else
            {
                if (moEleParams.ContainsKey(sName))
                {
                    moEleParams.Remove(sName);
                }

                moEleParams.Add(sName, value);
            }
        }

        public void AddOrSetInt(string name, int value, Boolean alternative)
        {
            AddOrSetString(name, value.ToString(), alternative);
        }

        public void AddOrSetBool(string name, Boolean value, Boolean alternative)
        {
            // Booleans are stored as "1" or "0", the form GetBool reads back.
            AddOrSetString(name, value ? "1" : "0", alternative);
        }

        public void AddOrSetBytes(string name, byte[] value, Boolean alternative)
        {
            // Bytes are stored as Base64 text and decoded by GetBytes; a null array throws here.
            string s = Convert.ToBase64String(value);
            AddOrSetString(name, s, alternative);
        }

        //Search a name starting with searched name => EX : SA304.UA => EX : SA304_SXA3EZTHKG.UA
        public string GetStringStartWith(string name, string defaultvalue, Boolean alternative)
        {

            Dictionary<string, string> MyEleParams = null;
            if (alternative) { MyEleParams = moEleAlternParams; } else { MyEleParams = moEleParams; }

            string sFullKey = null;

            // Returns the value of the first key that begins with the upper-cased name; the name
            // is not trimmed here, unlike in GetString. If several keys share the prefix,
            // whichever the dictionary enumerates first wins.
            foreach (string sKey in MyEleParams.Keys)
            {
                if (sKey.StartsWith(name.ToUpper()))
                {
                    sFullKey = sKey;
                    break;
                }
            }

            if (sFullKey != null)
            {
                // The matched key is already in stored form, so GetString finds it directly.
                return GetString(sFullKey, defaultvalue, alternative);
            }
            
            return defaultvalue;

        }

        public string GetString(string name, string defaultvalue, Boolean alternative)
        {

            // The default is returned only when the key is absent; a stored value, even an empty
            // one, is returned as is.
            string sName = name.ToUpper().Trim();

            if (alternative)
            {
                if (moEleAlternParams.ContainsKey(sName))
                {
                    return this.moEleAlternParams[sName];
                }

                return defaultvalue;
            }

            if (moEleParams.ContainsKey(sName))
            {
                return this.moEleParams[sName];
            }

            return defaultvalue;
        }

        public int GetInt(string name, int defaultvalue, Boolean alternative)
        {
            int val = defaultvalue;
            string s = GetString(name, string.Empty, alternative);

            // An empty string counts as unset. A value that does not parse as an int, such as
            // "abc" or a number beyond the Int32 range, also falls back to the default.
            if (s != string.Empty)
            {
                try
                {
                    val = Convert.ToInt32(s);
                }
                catch
                {
                    val = defaultvalue;
                }
            }

            return val;
        }

        public Boolean GetBool(string name, Boolean defaultvalue, Boolean alternative)
        {
            string s = GetString(name, string.Empty, alternative);
            if (s == string.Empty)
            {
                return defaultvalue;
            }

            // Any non-empty value other than "1" reads as false, so "true" or "yes" give false;
            // the default applies only to a missing or empty value.
            return (s == "1");
            
        }

        public byte[] GetBytes(string name, Boolean alternative)
        {
            string s = GetString(name, string.Empty, alternative);

            if (s == string.Empty)
            {
                return null;
            }

            // Text that is not valid Base64 throws a FormatException here.
            return Convert.FromBase64String(s);
        }

        //Parametres specifiques
        #region "Parametres specifiques"

        //FTP_PasiveMode
        public Boolean FTP_PasiveMode(Boolean alternative)
        {
            // Passive mode is on unless the parameter is set to something other than "1".
            return GetBool(C_FTP_PasiveMode, true, alternative);          
        }

        public byte[] WSDMS_AutCertificate(Boolean alternative)
        {
            return GetBytes(C_WSDMS_AutCertificate, alternative);
        }

        public string SearchEngineURL(Boolean alternative)
        {
            return GetString(C_SearchEngineURL, "", alternative);
        }

        public string SearchEngineUser(Boolean alternative)
        {
            return GetString(C_SearchEngineUser, "", alternative); 
        }

        public string SearchEnginePassword(Boolean alternative)
        {
            return GetString(C_SearchEnginePassword, "", alternative); 
        }

        public int AlternativeDmsNum(Boolean alternative)
        {
            // Missing, blank or unparsable values give -1, and the "-1" default also yields -1
            // when no key matches. Parsing goes through Int16, so "3" gives 3 while "40000"
            // overflows and gives -1.
            string sValue = GetStringStartWith(C_AlternativeDMS, "-1", alternative);

            int nValue = -1;

            //Verifier si la clé est null ou vide
            if (sValue == null || (sValue != null && sValue.Trim().Length == 0))
            {
                nValue = -1;
            }
            else //Sinon recuperer la valeur de la cle
            {
                try
                {
                    nValue = Convert.ToInt16(sValue);
                }
                catch
                {
                    nValue = -1;
                }
            }

            return nValue;
            
        }

        public int AltDMSDownloadNum(Boolean alternative)
        {
            // Same rules as AlternativeDmsNum, applied to keys starting with AltDMSDownload.
            string sValue = GetStringStartWith(C_AltDMSDownload, "-1", alternative);

            int nValue = -1;

            //Verifier si la clé est null ou vide
            if (sValue == null || (sValue != null && sValue.Trim().Length == 0))
            {
                nValue = -1;
            }
            else //Sinon recuperer la valeur de la cle
            {
                try
                {
                    nValue = Convert.ToInt16(sValue);
                }
                catch
                {
                    nValue = -1;
                }
            }

            return nValue;
        }

        public Boolean WSDMS_UseProxy(Boolean alternative)
        {
            return GetBool(C_WSDMS_PROXY, false, alternative);
        }

        public Boolean WSDMS_UseProxyNtpmAut(Boolean alternative)
        {
            return GetBool(C_WSDMS_PROXY_NTLMAUTH, false, alternative);
        }

        public string WSDMS_ProxyURL(Boolean alternative)
        {
            return GetString(C_WSDMS_PROXY_URL, "", alternative); 
        }

        public string WSDMS_ProxyUser(Boolean alternative)
        {
            return GetString(C_WSDMS_PROXY_USER, "", alternative);          
        }

        public string WSDMS_ProxyPass(Boolean alternative)
        {
            return GetString(C_WSDMS_PROXY_PASS, "", alternative);
        }

        public int WSDMS_ProxyPort(Boolean alternative)
        {
            // Port 0 is returned when the parameter is unset or not a number.
            return GetInt(C_WSDMS_PROXY_PORT, 0, alternative);  
        }

        #endregion

        #endregion




    }
}
