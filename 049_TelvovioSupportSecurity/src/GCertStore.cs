/*
 * Lists the certificates of the current-user or local-machine Windows store in three forms: as
 * GCertificate or GCert wrappers over .NET certificates, as GSBBCert wrappers from
 * TElWinCertStorage, or as rows of a typed dataset. Each listing method turns the caller's
 * CertStoreLocation into the value its API expects through one of the two private mapping helpers.
 * It then fills a dictionary keyed 0, 1, 2 and so on in enumeration order. The dataset listing
 * reuses GetCertificatesMSS and copies each wrapper's properties into one row.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace Telvovio.Support.Security
{
	/// <summary>
    /// Global class for certificates management
	/// </summary>
	public class GCertStore
	{
		#region enums
		/// <summary>
		/// The numbers only matter in the mapping helpers: any value other than CurrentUser is
		/// treated as LocalMachine by GetStoreLoc and as SPC by GetStoreLocSBB.
		/// </summary>
		public enum CertStoreLocation
		{
			CurrentUser = 1,
			LocalMachine = 2
		}

		#endregion

        #region MS Structure

		/// <summary>
		/// No store name is passed, so X509Store opens the personal (My) store at the chosen
		/// location. The store is opened read-only because the certificates are only read.
		/// </summary>
		public static Dictionary<int, GCertificate> GetCertificates(CertStoreLocation certStoreLocation)
		{
            Dictionary<int, GCertificate> cColl = new Dictionary<int, GCertificate>();
            X509Store xStore = new X509Store(GetStoreLoc(certStoreLocation));
			xStore.Open(OpenFlags.ReadOnly);
			X509Certificate2Collection xColl = xStore.Certificates;
			foreach(X509Certificate2 xCert in xColl)
			{
				// Each key is the dictionary's count before the add, so keys run from 0 upward
				// with no gaps.
				cColl.Add(cColl.Count, new GCertificate(xCert));
			}
			xStore.Close();
            return cColl;
		}

        public static Dictionary<int, GCert> GetCertificatesMSS(CertStoreLocation certStoreLocation)
        {
            Dictionary<int, GCert> cColl = new Dictionary<int, GCert>();
            X509Store xStore = new X509Store(GetStoreLoc(certStoreLocation));
            xStore.Open(OpenFlags.ReadOnly);
            X509Certificate2Collection xColl = xStore.Certificates;
            foreach (X509Certificate2 xCert in xColl)
            {
                cColl.Add(cColl.Count, new GCert (xCert));
            }
            xStore.Close();
            return cColl;
        }

        #endregion

        #region SB Structure
        /// <summary>
        /// The component's system store list is rebuilt to hold only the one requested store name,
        /// and then every certificate it exposes is copied.
        /// </summary>
        public static Dictionary<int, GSBBCert> GetCertificatesSBB(CertStoreLocation certStoreLocation)
        {
            Dictionary<int, GSBBCert> cColl = new Dictionary<int, GSBBCert>();
            //get certificates
            SBWinCertStorage.TElWinCertStorage sbb = new SBWinCertStorage.TElWinCertStorage();
            sbb.SystemStores.BeginUpdate();
            // Clearing before adding means only the requested store's certificates are enumerated.
            sbb.SystemStores.Clear();
            sbb.SystemStores.Add(GetStoreLocSBB(certStoreLocation));
            sbb.SystemStores.EndUpdate();

            for (int i = 0; i < sbb.Count; i++)
            {
                GSBBCert xCert = new GSBBCert(sbb.Certificates[i]);
                cColl.Add(cColl.Count, xCert);
            }
            return cColl;
        }
        #endregion
        #region DATASET Structure

        public static GCerificatesDataSet GetCertDataSet(CertStoreLocation certStoreLocation)
        {
            GCerificatesDataSet dataSet = new GCerificatesDataSet();

            System.Security.Cryptography.X509Certificates.X509Store store = new System.Security.Cryptography.X509Certificates.X509Store(GetStoreLoc(certStoreLocation));
            store.Open(OpenFlags.ReadOnly);
            X509Certificate2Collection coll = store.Certificates;
            Dictionary<int, GCert> certificates = GetCertificatesMSS(certStoreLocation);
            // Each certificate returned by GetCertificatesMSS becomes exactly one CertTable row.
            foreach (GCert cert in certificates.Values)
                AddCertToDataSet(dataSet, cert);
            store.Close();
            return dataSet;
        }

        private static void AddCertToDataSet(GCerificatesDataSet certdataset, GCert cert)
        {
            // The arguments must stay in the column order of the generated AddCertTableRow method.
            // The issuer DN column always receives an empty string.
            certdataset.CertTable.AddCertTableRow(cert.Archived,
                cert.FriendlyName,
                cert.HasPrivateKey,
                cert.NotAfter,
                cert.NotBefore,
                cert.SerialNumber,
                cert.Thumbprint,
                cert.Version,
                cert.SubjectOrganisation,
                cert.SubjectOrganisationUnit,
                cert.SubjectLocality,
                cert.SubjectCountryCode,
                cert.SubjectEMail,
                cert.SubjectDnsName,
                cert.SubjectSimpleName,
                cert.SubjectUpnName,
                cert.SubjectUrlName,
                "", //issuer dn
                cert.IssuerOrganisation,
                cert.IssuerOrganisationUnit,
                cert.IssuerLocality,
                cert.IssuerCountryCode,
                cert.IssuerEMail,
                cert.IssuerDnsName,
                cert.IssuerSimpleName,
                cert.IssuerUpnName,
                cert.IssuerUrlName);
        }
        #endregion

        /// <summary>
        /// For example, CurrentUser gives StoreLocation.CurrentUser, while LocalMachine or any
        /// undefined value such as 0 gives StoreLocation.LocalMachine.
        /// </summary>
        private static StoreLocation GetStoreLoc(CertStoreLocation certStoreLocation)
		{
			if (certStoreLocation == CertStoreLocation.CurrentUser) return StoreLocation.CurrentUser;
			return StoreLocation.LocalMachine;
        }

        /// <summary>
        /// Returns a store name rather than a location: MY for CurrentUser and SPC for anything
        /// else.
        /// </summary>
        private static string GetStoreLocSBB(CertStoreLocation certStoreLocation)
        {
            if (certStoreLocation == CertStoreLocation.CurrentUser) return "MY";
            return "SPC";
        }
	}
}
