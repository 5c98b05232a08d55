/*
 * Fills a conversion parameter object from database configuration, the secret vault and the
 * current session before a conversion request is made.
 */
using Telvovio.DocConv.Common;
//using Telvovio.DocConv.Engine; // namespace declared by no part
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using System;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Wfl.Server
{
    public partial class GDksWflCommon : GAppLogic
    {
        private void Trans_EnhanceDksParamsFromDb(GCommandParameters dksParams)
        {
            #region Parametry Ginisu

            String ginsURL = Configuration.GetDatabaseParameter("gin_dks_ginsurl", "");
            // The Ginis web service settings are filled only when a URL is configured. Otherwise
            // login, password and external ID keep whatever the parameter object already held.
            if (!ginsURL.IsNullOrEmpty())
            {
                dksParams.Prm_GinisWsUrl = ginsURL;
                dksParams.Prm_GinisWsLogin = Configuration.GetDatabaseParameter("gin_dks_ginsusr", "");
                var ss = Vault.GetPasswordSecret("gin_dks_ginshes");
                // A missing or absent secret gives an empty password instead of null.
                dksParams.Prm_GinisWsPassword = ss != null && ss.Exists ? ss.Secret : "";
                dksParams.Prm_GinisWsExtId = Configuration.GetDatabaseParameter("gin_dks_gwsidex", "");
            }
            dksParams.Prm_Timeout = Configuration.GetDatabaseParameter("gin_dks_timeout", 30);
            #endregion

            dksParams.Prm_IXS_FUN = SessionInfo.IxsFun;
            dksParams.Prm_IXS_ZMP = SessionInfo.IxsZmp;
            // OCSP checking needs the licence certificate for the given codes or a DEMO licence,
            // and additionally the gin_povocsp parameter, which defaults to true.
            dksParams.Prm_OcspEnabled = (SharedLogic.LicencniCertifikatExists("1100", "316", false) || SessionInfo.LicAdr == "DEMO") && Configuration.GetDatabaseParameter("gin_povocsp", true);
            dksParams.Prm_VerifyToSigningTimeEnabled = Configuration.GetDatabaseParameter("gin_sgn_pocaspo", false);
            // OCR is switched on by any positive gin_pdf_konvocr value. Zero, the default, leaves
            // it off.
            dksParams.Prm_DoOcr = Configuration.GetDatabaseParameter("gin_pdf_konvocr", 0) > 0;
            
            dksParams.Prm_ApplicantName = SessionInfo.NazevRef;
            // Combines the upper-cased application phase with the licence in brackets, so phase
            // "test" with licence "ABC" gives "TEST (ABC)".
            dksParams.Prm_ApplicationName = String.Format("{0} ({1})", ServerContext.GetApplicationInfo().Faze.Value.ToUpper(), SessionInfo.LicAdr);
            dksParams.Prm_ApplicantMachineName = System.Environment.MachineName;
        }
    }
}
