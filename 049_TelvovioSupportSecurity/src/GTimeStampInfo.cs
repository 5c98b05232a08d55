/*
 * A read-only view over a parsed timestamp's token information. It is built either from the info
 * object alone or from the client that parsed it. The getters read straight from that info. The
 * TSA name getters return an empty string when the token carries no TSA name. The certificate list
 * is converted to GSBBCert objects once, on first access, and then cached.
 */
using System;
using SBTSPClient;
using SBHTTPTSPClient;
using SBTSPCommon;
namespace Telvovio.Support.Security
{
    public class GTimeStampInfo
    {
        private TElClientTSPInfo moInfo = null;
        /// <summary>
        /// Null when the view is built from TElClientTSPInfo alone, so TSClient then returns null.
        /// </summary>
        private TElHTTPTSPClient moClient = null;
        private GSBBCert[] moCertificates = null;

        public GTimeStampInfo(TElClientTSPInfo info)
        {
            if (info == null)
                throw new ArgumentNullException("Parameter [TElClientTSPInfo info] is not defined");

            moInfo = info;
        }

        public GTimeStampInfo(TElHTTPTSPClient Client)
        {
            if (Client == null)
                throw new ArgumentNullException("Parameter [SBHTTPTSPClient.TElHTTPTSPClient Client] is not defined");


            moClient = Client;
            // Takes the client's TSPInfo at construction, so both constructors leave moInfo set
            // and every getter reads from it.
            moInfo = moClient.TSPInfo;
 
        }

        private void LoadCertificates()
        {
            // An empty certificate set gives an empty array, not null, so Certificates does not
            // reload on later calls.
            int oCount = moInfo.Certificates.Count;
            if (oCount > 0)
            {
                moCertificates = new GSBBCert[oCount];
                for(int i =0; i < oCount; i++)
                    moCertificates[i] = new GSBBCert(moInfo.Certificates.get_Certificates(i));
            }
            else
                moCertificates = new GSBBCert[0];
        }

        public int Proccess()
        {
            return moInfo.ParseCMS(null);
        }

        /// <summary>
        /// array of certificates contained in timestamp
        /// </summary>
        public GSBBCert[] Certificates
        {
            get {
                if (moCertificates == null)
                    LoadCertificates();
                return moCertificates;
            }
        }

        public DateTime TimeUTC
        {
            // TimeUTC returns the library's value unchanged, while Time converts it with
            // ToLocalTime. The two differ by the machine's UTC offset.
            get{ return moInfo.Time;}
        }

        public DateTime Time
        {
            get{ return moInfo.Time.ToLocalTime();}
        }

        public string TSA_DNSName
        {
            get
            {
                if(moInfo.TSANameSet)
                    return moInfo.TSAName.DNSName;
                else
                    return "";
            }
        }

        public string TSA_IPAddress
        {
            get
            {
                if (moInfo.TSANameSet)
                    return moInfo.TSAName.IpAddress;
                else
                    return "";
            }
        }

        public string TSA_RegisteredID
        {
            get
            {
                if (moInfo.TSANameSet)
                    return Convert.ToBase64String(moInfo.TSAName.RegisteredID);
                else
                    return "";
            }
        }

        public string TSA_EMail
        {
            get
            {
                if (moInfo.TSANameSet)
                    return moInfo.TSAName.RFC822Name;
                else
                    return "";
            }
        }

        public string TSA_URI
        {
            get
            {
                if (moInfo.TSANameSet)
                    return moInfo.TSAName.UniformResourceIdentifier;
                else
                    return "";
            }
        }

        public TElClientTSPInfo ClientTSPInfo
        {
            get{ return moInfo;}
        }

        public TElHTTPTSPClient TSClient
        {
            get { return moClient; }
        }
    }
}
