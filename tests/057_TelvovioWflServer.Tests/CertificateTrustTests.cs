/*
 * Runs the workflow server module on a ModuleSession built from adm.sql and wfl.sql, with RSA keys
 * and X.509 objects made on the spot by BouncyCastle. The first test makes a self-signed CA, adds
 * it to the current user's root store and to vas.wflscau, and expects CheckCrlAuthority to accept
 * a CRL signed with the CA's key and to throw for one signed with another key under the same
 * issuer name. The second test signs a one-page PDF with PAdES using a key from a freshly saved
 * PFX. It then expects the certificate-approval request to be refused when a different
 * certificate's thumbprint is given. Cert, Crl and NewKey are the shared builders.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Extension;
using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ModuleTests;
using Telvovio.Security.Service;
using Telvovio.Wfl.Interface;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using Xunit;

namespace Telvovio.Wfl.Server.Tests
{
	public class CertificateTrustTests
	{
		[Fact]
		public void ACrlCountsAsTheAuthoritysOnlyWhenSignedWithTheAuthoritysKey()
		{
			// previousKey has no certificate; it only signs the CRL that must be refused.
			AsymmetricCipherKeyPair caKey = NewKey(), previousKey = NewKey();
			X509V3CertificateGenerator g = new X509V3CertificateGenerator();
			// The GUID gives each run's CA a distinct subject name, since the CA is added to the
			// user's root store.
			X509Name name = new X509Name("CN=Crl Authority " + Guid.NewGuid().ToString("N"));
			g.SetSerialNumber(BigInteger.ValueOf(DateTime.UtcNow.Ticks));
			g.SetIssuerDN(name);
			g.SetSubjectDN(name);
			g.SetNotBefore(DateTime.UtcNow.AddDays(-1));
			g.SetNotAfter(DateTime.UtcNow.AddYears(1));
			g.SetPublicKey(caKey.Public);
			g.AddExtension(X509Extensions.BasicConstraints, true, new BasicConstraints(true));
			// The subject key identifier comes from caKey.Public, as does the authority key
			// identifier that Crl writes. Both CRLs therefore name the CA's key and differ only in
			// the key that signs them.
			g.AddExtension(X509Extensions.SubjectKeyIdentifier, false, new SubjectKeyIdentifierStructure(caKey.Public));
			X509Certificate2 ca = new X509Certificate2(g.Generate(new Asn1SignatureFactory("SHA256WITHRSA", caKey.Private)).GetEncoded());
			X509Store root = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
			root.Open(OpenFlags.ReadWrite);
			root.Add(ca);
			root.Close();

			using (ModuleSession session = new ModuleSession("adm.sql", "wfl.sql"))
			{
				GString cau = (GString)"0000CAU00001";
				// The row ties authority code cau to the CA by its thumbprint (otisk), valid from
				// a day back to a year ahead, matching the certificate.
				session.Sql("INSERT INTO vas.wflscau (ixs_cau, jmeno, id_cert, otisk, dat_od, dat_do, priz_akr, priz_eu_tsl, aktivita, dat_zmena, zmenu_prov)"
					+ " VALUES (?, 'Crl Authority', '1', ?, ?, ?, 10, 0, 100, ?, '0000ZM000100')", cau, (GString)ca.Thumbprint,
					new GDateTime(DateTime.Now.AddDays(-1)), new GDateTime(DateTime.Now.AddYears(1)), new GDateTime(DateTime.Now));
				GWflscrl crls = (GWflscrl)session.Server<IGWflscrl>();

				// Issuer name, key identifier and signature all come from caKey, so this call must
				// not throw.
				crls.CheckCrlAuthority(cau, new GCRL(Crl(name, caKey, caKey)));
				// Only the signing key differs. ThrowsAny also accepts any subclass of GException.
				Assert.ThrowsAny<GException>(() => crls.CheckCrlAuthority(cau, new GCRL(Crl(name, caKey, previousKey))));
			}
		}

		[Fact]
		public void ACertificateRequestSignedWithAnotherCertificateThanTheGivenOneIsRefused()
		{
			// A PDF page built in memory with PdfPig is the request document to be signed.
			PdfDocumentBuilder builder = new PdfDocumentBuilder();
			builder.AddPage(PageSize.A4).AddText("Zadost o schvaleni certifikatu", 12, new PdfPoint(50, 700), builder.AddStandard14Font(Standard14Font.Helvetica));
			byte[] page = builder.Build();
			MemoryStream zadost = new MemoryStream();
			zadost.Write(page, 0, page.Length);
			AsymmetricCipherKeyPair signerKey = NewKey(), otherKey = NewKey();
			X509Name signerName = new X509Name("CN=Jan O'Brien"), otherName = new X509Name("CN=Jan O'Brien 2");
			Org.BouncyCastle.X509.X509Certificate signerCert = Cert(signerName, signerKey);
			Pkcs12Store p12 = new Pkcs12StoreBuilder().Build();
			// The key and its certificate go under alias "k" with password "pwd". The GCertificate
			// below names that file and password.
			p12.SetKeyEntry("k", new AsymmetricKeyEntry(signerKey.Private), new[] { new X509CertificateEntry(signerCert) });
			string pfx = Path.Combine(Path.GetTempPath(), "zadost-signer-" + Guid.NewGuid().ToString("N") + ".pfx");
			using (FileStream file = File.Create(pfx))
				p12.Save(file, "pwd".ToCharArray(), new SecureRandom());
			GCertificate signer = new GCertificate(new X509Certificate2(signerCert.GetEncoded())) { Sourcefile = pfx, SourceFilePassword = "pwd", LoadedFromFile = true };
			// SignPAdES signs the zadost stream. On false, errorText becomes the assertion
			// message.
			Assert.True(new GPdfSignSupport(null, new GDocConvLog()).SignPAdES(zadost, new[] { signer }, DateTime.UtcNow, GHashAlgEnum.SHA256, "", null, null, out int _, out string errorText), errorText);
			// The stream is rewound so the server reads the signed PDF from its start.
			zadost.Position = 0;
			// This certificate never signs anything; only its thumbprint is passed as the claimed
			// signer.
			string otherThumbprint = new X509Certificate2(Cert(otherName, otherKey).GetEncoded()).Thumbprint;

			using (ModuleSession session = new ModuleSession("adm.sql", "wfl.sql"))
			{
				GWflSecurity security = (GWflSecurity)session.Server<IGWflSecurity>();
				GNonFatalException refused = Assert.Throws<GNonFatalException>(() => security.VlozeniZadostiOSchvaleniCertifikatu((GString)otherThumbprint, zadost, true));
				Assert.Equal(GWflSecurity1Changeable.wflsec_error_cert_from_signature, refused.Code);
			}
		}

		/// <summary>
		/// Self-signed with no extensions; the serial is the current UTC tick count.
		/// </summary>
		private static Org.BouncyCastle.X509.X509Certificate Cert(X509Name name, AsymmetricCipherKeyPair key)
		{
			X509V3CertificateGenerator g = new X509V3CertificateGenerator();
			g.SetSerialNumber(BigInteger.ValueOf(DateTime.UtcNow.Ticks));
			g.SetIssuerDN(name);
			g.SetSubjectDN(name);
			g.SetNotBefore(DateTime.UtcNow.AddDays(-1));
			g.SetNotAfter(DateTime.UtcNow.AddYears(1));
			g.SetPublicKey(key.Public);
			return g.Generate(new Asn1SignatureFactory("SHA256WITHRSA", key.Private));
		}

		/// <summary>
		/// issuerKey only feeds the authority key identifier, while signKey signs the CRL. The CRL
		/// carries number 7 and is valid from an hour ago to a day ahead.
		/// </summary>
		private static byte[] Crl(X509Name issuer, AsymmetricCipherKeyPair issuerKey, AsymmetricCipherKeyPair signKey)
		{
			X509V2CrlGenerator g = new X509V2CrlGenerator();
			g.SetIssuerDN(issuer);
			g.SetThisUpdate(DateTime.UtcNow.AddHours(-1));
			g.SetNextUpdate(DateTime.UtcNow.AddDays(1));
			g.AddExtension(X509Extensions.CrlNumber, false, new CrlNumber(BigInteger.ValueOf(7)));
			g.AddExtension(X509Extensions.AuthorityKeyIdentifier, false, new AuthorityKeyIdentifierStructure(issuerKey.Public));
			return g.Generate(new Asn1SignatureFactory("SHA256WITHRSA", signKey.Private)).GetEncoded();
		}

		private static AsymmetricCipherKeyPair NewKey()
		{
			RsaKeyPairGenerator generator = new RsaKeyPairGenerator();
			generator.Init(new KeyGenerationParameters(new SecureRandom(), 1024));
			return generator.GenerateKeyPair();
		}
	}
}
