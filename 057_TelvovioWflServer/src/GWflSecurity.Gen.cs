using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service;
using Telvovio.Support.Sign;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    // Generovana cast GWflSecurity (v prvnim commitu chybi): volani IGWflSecurity v nove transakci
    // nad Trans_ metodami; log bezpecnostni sluzby, ktery kusy predavaji 041 (GCertStore, GFileSigner ...).
    public partial class GWflSecurity
    {
        private GSecServiceLog m_SecServiceLog;

        private GSecServiceLog SecServiceLog
        {
            get { return m_SecServiceLog ?? (m_SecServiceLog = new GSecServiceLog("GWflSecurity")); }
        }

        private Dictionary<GSignaturePositionBindingAllowedIx, IGDbType> GetPossibleBindings(GWflSignCreateConfig config, bool newTransaction)
        {
            return InTransaction(newTransaction, () => Trans_GetPossibleBindings(config));
        }

        public bool IsSigningEnabledByLicense()
        {
            return IsSigningEnabledByLicense(true);
        }

        public bool IsSigningEnabledByLicense(bool newTransaction)
        {
            return InTransaction(newTransaction, () => Trans_IsSigningEnabledByLicense());
        }

        public bool IsTimestampEnabledByLicense()
        {
            return IsTimestampEnabledByLicense(true);
        }

        public bool IsTimestampEnabledByLicense(bool newTransaction)
        {
            return InTransaction(newTransaction, () => Trans_IsTimestampEnabledByLicense());
        }

        public bool IsVisualSignEnabledByLicense()
        {
            return IsVisualSignEnabledByLicense(true);
        }

        public bool IsVisualSignEnabledByLicense(bool newTransaction)
        {
            return InTransaction(newTransaction, () => Trans_IsVisualSignEnabledByLicense());
        }

        public bool IsTrustedVerificationEnabled(out bool allways)
        {
            return IsTrustedVerificationEnabled(out allways, true);
        }

        public bool IsTrustedVerificationEnabled(out bool allways, bool newTransaction)
        {
            bool a = false;
            bool result = InTransaction(newTransaction, () => Trans_IsTrustedVerificationEnabled(out a));
            allways = a;
            return result;
        }

        public void CheckForBindedVisualSignPosition(ref GWflSignCreateConfig config)
        {
            CheckForBindedVisualSignPosition(ref config, true);
        }

        public void CheckForBindedVisualSignPosition(ref GWflSignCreateConfig config, bool newTransaction)
        {
            GWflSignCreateConfig c = config;
            InTransaction<object>(newTransaction, () => { Trans_CheckForBindedVisualSignPosition(ref c); return null; });
            config = c;
        }

        public List<GSignaturePositionBinding> GetSignaturePositionBindings(GString ixb, GString ixp, GInt32 serCisloEpk = null)
        {
            return GetSignaturePositionBindings(ixb, ixp, serCisloEpk, true);
        }

        public List<GSignaturePositionBinding> GetSignaturePositionBindings(GString ixb, GString ixp, GInt32 serCisloEpk, bool newTransaction)
        {
            return InTransaction(newTransaction, () => Trans_GetSignaturePositionBindings(ixb, ixp, serCisloEpk));
        }

        public GServiceActionResponse<GVerifySignaturesOfFile2ResponseDto> VerifySignaturesOfFile2(GServiceActionRequest<GVerifySignaturesOfFile2RequestDto> request)
        {
            return InTransaction(true, () => { var response = Trans_Commit_VerifySignaturesOfFile2(request); Commit(); return response; });
        }

        GString IGWflSecurity.GetIxsCertFromCertificateFile(string certFileName, string password, out string errorMsg)
        {
            return GetIxsCertFromCertificateFile(certFileName, password, out errorMsg, true);
        }
    }
}
