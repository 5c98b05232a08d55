/*
 * Builds an optional WebProxy from connection parameters. The constructor reads the url, port,
 * name, password and NTLM flag once and logs them, giving only the length of the password.
 * GetProxi turns the values into a proxy with credentials. The public properties can change these
 * values later, and GetProxi uses whatever they hold when it is called. When no url is set,
 * GetProxi returns null, so callers must handle that case.
 */
using System;
//using GConParams = Telvovio.DocConv.Common.GConnectionParams;
//using GPath = Telvovio.DocConv.Common.GPath;
using System.Net;
using System.Net.NetworkInformation;
using Telvovio.DocConv.Common;

namespace Telvovio.ToPDF.Support
{
    public class GWSProxi
    {
        GDocConvLog moDebug;

        GConParams InParams;

        string msUrl = string.Empty;

        /// <summary>
        /// A value of -1 means no port was given; any value of zero or less makes GetProxi build
        /// the proxy from the url alone.
        /// </summary>
        int mnPort = -1;

        string msName = string.Empty;

        string msPassword = string.Empty;

        bool mbUseNtlm = false;

        public GWSProxi(GConParams inputParams, GDocConvLog debug)
        {
            this.moDebug = debug;
            moDebug.WriteLn("GWSProxi - constructor", LogSeverity.Info);
            this.InParams = inputParams;
            this.msUrl = this.InParams.GetParamDef(GConParams.ParametersEnum.proxiurl, "");
            this.mnPort = this.InParams.GetParamNum(GConParams.ParametersEnum.proxiport, -1);
            this.msName = this.InParams.GetParamDef(GConParams.ParametersEnum.proxiname, "");
            this.msPassword = this.InParams.GetParamDef(GConParams.ParametersEnum.proxipass, "");
            this.mbUseNtlm = this.InParams.ParamIs(GConParams.ParametersEnum.proxiusentlm, "1");

            moDebug.WriteLn("\t- Url : " + this.msUrl, LogSeverity.Info);
            moDebug.WriteLn("\t- Port : " + this.mnPort.ToString(), LogSeverity.Info);
            moDebug.WriteLn("\t- Name : " + this.msName, LogSeverity.Info);
            moDebug.WriteLn("\t- Password (len.): " + this.msPassword.Length.ToString(), LogSeverity.Info);
            moDebug.WriteLn("\t- UseNtlm : " + this.mbUseNtlm.ToString(), LogSeverity.Info);
        }


        public WebProxy GetProxi()
        {
            moDebug.WriteLn("GWSProxi - GetProxi()", LogSeverity.Info);

            WebProxy retVal = null;

            if (IsConfigured == true)
            {
                moDebug.WriteLn("       - proxi is configured", LogSeverity.Info);

                string lsDomain = "";
                string lsUser = "";

                if (mnPort > 0)
                {
                    // For example, a port of 8080 uses the host-and-port constructor, which treats
                    // msUrl as a host name. A port of -1 or 0 uses the single-argument form, which
                    // parses msUrl as an address.
                    retVal = new WebProxy(msUrl, mnPort);
                }
                else
                {
                    retVal = new WebProxy(msUrl);
                }

                // When the NTLM flag is set, the name and password are ignored and the current
                // process's default credentials are attached instead.
                if (mbUseNtlm == true)
                {
                    moDebug.WriteLn("       - use NTLM (CredentialCache.DefaultCredentials)", LogSeverity.Info);
                    retVal.Credentials = CredentialCache.DefaultCredentials;
                }
                else
                {
                    // Both the name and the password must be non-blank; if either is blank, the
                    // proxy is returned without credentials.
                    if ((msName != null) && (msName.Trim().Length > 0) && (msPassword != null) && (msPassword.Trim().Length > 0))
                    {
                        moDebug.WriteLn("       - use Name and Pass System.Net.NetworkCredential(User, Password, Domain)", LogSeverity.Info);

                        // For example, "CORP\jdoe" gives domain CORP and user jdoe, and "jdoe"
                        // gives user jdoe with an empty domain. A name with two or more
                        // backslashes splits into three or more parts, matches neither branch, and
                        // leaves both user and domain empty.
                        string[] loAr = msName.Split('\\');

                        if (loAr.Length == 1)
                        {
                            lsDomain = "";
                            lsUser = loAr[0];
                        }
                        else if (loAr.Length == 2)
                        {
                            lsDomain = loAr[0];
                            lsUser = loAr[1];
                        }

                        retVal.Credentials = new NetworkCredential(lsUser, msPassword, lsDomain);
                    }
                    else
                    {
                        moDebug.WriteLn("       - No NTLM No Name-Pass : Credentials no set", LogSeverity.Info);
                    }
                }
            }
            else
            {
                moDebug.WriteLn("       - proxi is not configured", LogSeverity.Info);
            }

            return retVal;
        }

        public bool IsConfigured
        {
            get
            {
                // A url made only of whitespace counts as not configured. Every read of this
                // property also writes a log line.
                if ((this.msUrl != null) && (this.msUrl.Trim().Length > 0))
                {
                    moDebug.WriteLn("GWSProxi - IsConfigured : TRUE", LogSeverity.Info);
                    return true;
                }
                moDebug.WriteLn("GWSProxi - IsConfigured : FALSE", LogSeverity.Info);
                return false;
            }
        }

        public string Url { get => msUrl; set => msUrl = value; }
        public int Port { get => mnPort; set => mnPort = value; }
        public string Name { get => msName; set => msName = value; }
        public string Password { get => msPassword; set => msPassword = value; }
        public bool UseNtlm { get => mbUseNtlm; set => mbUseNtlm = value; }
    }
}
