/*
 * Declares the contract for a certificate wrapper. Callers put a certificate into the instance
 * from an object, a thumbprint or id string, or a file with a password. They can then run a Verify
 * check against a date and revocation options, and read subject, issuer and validity fields
 * through read-only properties.
 */
using Telvovio.Support.Security;
using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Security.Cryptography.X509Certificates;

namespace Telvovio.Support.Security
{
	public interface IGComCert
	{
		void CheckAssigned();
		/// <summary>
		/// The argument and the Certificate property are both typed as object, so the interface
		/// does not fix the certificate type and callers must cast.
		/// </summary>
		void SetCertificate(object certificate);
		/// <summary>
		/// Both lookups return void, so their outcome can only be seen afterwards through
		/// Certificate or IsAssigned.
		/// </summary>
		void GetCertificate(string certTPrint);
		void GetCertificateId(string certId);
		void LoadCertificate(string filename, string password);
		/// <summary>
		/// The pass or fail result comes back as the bool, and any explanation comes back through
		/// StatusText.
		/// </summary>
		bool Verify(DateTime date, GCertSupport.RevocationFlag revocationFlag, GCertSupport.RevocationMode revocationMode, out string StatusText);
		byte[] GetCertContent();

		#region Properties

		object Certificate { get; }

		string SubjectOrganisation { get; }
		string IssuerOrganisation { get; }
		string SubjectOrganisationUnit { get; }
		string IssuerOrganisationUnit { get; }
		string SubjectLocality { get; }
		string IssuerLocality { get; }
		string SubjectCountryCode { get; }
		string IssuerCountryCode { get; }
		string SubjectEMail { get; }
		string IssuerEMail { get; }
		string SubjectDnsName { get; }
		string IssuerDnsName { get; }
		string SubjectSimpleName { get; }
		string IssuerSimpleName { get; }
		string SubjectUpnName { get; }
		string IssuerUpnName { get; }
		string SubjectUrlName { get; }
		string IssuerUrlName { get; }
		string SubjectAlternativeNames { get; }

		bool Archived { get; }
		string FriendlyName { get; }
		bool HasPrivateKey { get; }
		string Issuer { get; }
		string IssuerId { get; }
		DateTime NotAfter { get; }
		DateTime NotBefore { get; }
		byte[] RawData { get; }
		string SerialNumber { get; }
		string SignatureAlgorithm { get; }
		string Subject { get; }
		string Thumbprint { get; }
		int Version { get; }

		bool IsAssigned();

		#endregion
	}
}
