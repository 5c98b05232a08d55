using System;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Extension;
using Telvovio.General;
using Telvovio.ModuleTests;
using Telvovio.Security.Service;
using Telvovio.Wfl.Interface;
using Xunit;

namespace Telvovio.Wfl.Server.Tests
{
	public class CertificateTrustTests
	{
		[Fact]
		public void ACrlCountsAsTheAuthoritysOnlyWhenSignedWithTheAuthoritysKey()
		{
			AsymmetricCipherKeyPair caKey = NewKey(), previousKey = NewKey();
			X509V3CertificateGenerator g = new X509V3CertificateGenerator();
			X509Name name = new X509Name("CN=Crl Authority " + Guid.NewGuid().ToString("N"));
			g.SetSerialNumber(BigInteger.ValueOf(DateTime.UtcNow.Ticks));
			g.SetIssuerDN(name);
			g.SetSubjectDN(name);
			g.SetNotBefore(DateTime.UtcNow.AddDays(-1));
			g.SetNotAfter(DateTime.UtcNow.AddYears(1));
			g.SetPublicKey(caKey.Public);
			g.AddExtension(X509Extensions.BasicConstraints, true, new BasicConstraints(true));
			g.AddExtension(X509Extensions.SubjectKeyIdentifier, false, new SubjectKeyIdentifierStructure(caKey.Public));
			X509Certificate2 ca = new X509Certificate2(g.Generate(new Asn1SignatureFactory("SHA256WITHRSA", caKey.Private)).GetEncoded());
			X509Store root = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
			root.Open(OpenFlags.ReadWrite);
			root.Add(ca);
			root.Close();

			using (ModuleSession session = new ModuleSession("adm.sql", "wfl.sql"))
			{
				GString cau = (GString)"0000CAU00001";
				session.Sql("INSERT INTO vas.wflscau (ixs_cau, jmeno, id_cert, otisk, dat_od, dat_do, priz_akr, priz_eu_tsl, aktivita, dat_zmena, zmenu_prov)"
					+ " VALUES (?, 'Crl Authority', '1', ?, ?, ?, 10, 0, 100, ?, '0000ZM000100')", cau, (GString)ca.Thumbprint,
					new GDateTime(DateTime.Now.AddDays(-1)), new GDateTime(DateTime.Now.AddYears(1)), new GDateTime(DateTime.Now));
				GWflscrl crls = (GWflscrl)session.Server<IGWflscrl>();

				crls.CheckCrlAuthority(cau, new GCRL(Crl(name, caKey, caKey)));
				Assert.ThrowsAny<GException>(() => crls.CheckCrlAuthority(cau, new GCRL(Crl(name, caKey, previousKey))));
			}
		}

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
