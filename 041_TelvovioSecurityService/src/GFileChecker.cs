using System.IO;
using System;
using SBAuthenticode;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Checker for file signatures. It can only check signatures for EXE and DLL
    /// files.
    /// </summary>
    public class GFileChecker : GSBBObject
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public GFileChecker(IGSecServiceLog logger = null) : base(logger){ }
        /// <summary>
        /// Verifies whether the file has been properly and validly signed.
        /// </summary>
        /// <param name="fileName">File name and path of the file to check.</param>
        /// <param name="OrganizationFilter">If specified, at least one
        /// signature must be issued for an organization whose name starts
        /// with this filter. Default is <see langword="null"/>.</param>
        /// <returns><see langword="true" /> if all file signatures are valid,
        /// have a signing certificate and the organization filter, if given,
        /// was matched. Otherwise, this method will return 
        /// <see langword="false"/>.</returns>
        public bool Verify(string fileName,
            DateTime? ValidityMoment = default(DateTime?),
            string OrganizationFilter = null)
        {
            // Any failure to open or read the file, including a missing file or one that is not a
            // signed executable, gives false instead of an exception.
            try
            {
                using (TElAuthenticodeManager sbb = new TElAuthenticodeManager())
                {
                    GSecServiceCommon.SetSBBLicenseKey(sbb);
                    if (sbb.Open(fileName))
                    {
                        return Verify(sbb, ValidityMoment, OrganizationFilter);
                    }
                    else return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Same as the file-name overload, but reads the executable from a stream; any exception
        /// gives false.
        /// </summary>
        public bool Verify(Stream stream,
            DateTime? ValidityMoment = default(DateTime?),
            string OrganizationFilter = null)
        {
            try
            {
                using (TElAuthenticodeManager sbb = new TElAuthenticodeManager())
                {
                    GSecServiceCommon.SetSBBLicenseKey(sbb);
                    if (sbb.Open(stream))
                    {
                        return Verify(sbb, ValidityMoment, OrganizationFilter);
                    }
                    else return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// A file with no signatures does not pass.
        /// </summary>
        private bool Verify(TElAuthenticodeManager sbb,
            DateTime? ValidityMoment = default(DateTime?),
            string OrganizationFilter = null)
        {
            if (sbb.SignatureCount == 0)
            {
                return false;
            }
            for (int i = 0; i < sbb.SignatureCount; i++)
            {
                TElAuthenticodeSignature sig = sbb.Signatures[i];
                // One signature that is not fully valid fails the whole file, whatever the other
                // signatures are.
                if (sig.Validity != TSBAuthenticodeValidity.avValid)
                {
                    return false;
                }
                if (sig.SigningCertificate == null)
                {
                    return false;
                }
                if (OrganizationFilter != null)
                {
                    // If the certificate has no Organization value, this throws, and the public
                    // overloads turn that into false.
                    if (sig.SigningCertificate.SubjectName.Organization.StartsWith(
                        OrganizationFilter, 
                        StringComparison.OrdinalIgnoreCase))
                    {
                        // Clearing the filter marks it as matched; later signatures are still
                        // checked for validity but no longer for organization.
                        OrganizationFilter = null;
                    }
                }
            }
            return OrganizationFilter == null;
        }
    }
}
