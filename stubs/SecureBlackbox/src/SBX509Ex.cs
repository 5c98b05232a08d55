// Stand-in for SecureBlackbox for .NET: SBX509Ex.TElX509CertificateEx, a certificate that is generated (041's
// GCertGenerator). Real work with BouncyCastle: an RSA key of the asked length, the subject and issuer names from the
// RDN attributes set, signed by itself or by the CA certificate's key.
using System;
using System.Collections.Generic;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;

namespace SBX509Ex
{
	public class TElX509CertificateEx : SBX509.TElX509Certificate
	{
		private readonly SBRDN.TElRelativeDistinguishedName m_Subject = new SBRDN.TElRelativeDistinguishedName();
		private readonly SBRDN.TElRelativeDistinguishedName m_Issuer = new SBRDN.TElRelativeDistinguishedName();
		private AsymmetricKeyParameter m_PrivateKey;

		public new byte[] SerialNumber { get; set; }
		public new DateTime ValidFrom { get; set; }
		public new DateTime ValidTo { get; set; }
		public int PreferredHashAlgorithm { get; set; }
		public bool CAAvailable { get; set; }
		public new SBRDN.TElRelativeDistinguishedName SubjectRDN { get { return m_Subject; } }
		public new SBRDN.TElRelativeDistinguishedName IssuerRDN { get { return m_Issuer; } }

		/// <summary>Generates a self-signed certificate (signature algorithm from SB's RSA/hash code, key of bits32 * 32 bits).</summary>
		public void Generate(int algorithm, int bits32) { Make(null, algorithm, bits32); }

		/// <summary>Generates a certificate signed by the CA certificate (generated before, with its key).</summary>
		public void Generate(TElX509CertificateEx caCert, int algorithm, int bits32) { Make(caCert, algorithm, bits32); }

		private void Make(TElX509CertificateEx ca, int algorithm, int bits32)
		{
			RsaKeyPairGenerator kpg = new RsaKeyPairGenerator();
			kpg.Init(new KeyGenerationParameters(new SecureRandom(), bits32 * 32));
			AsymmetricCipherKeyPair pair = kpg.GenerateKeyPair();
			Org.BouncyCastle.X509.X509V3CertificateGenerator gen = new Org.BouncyCastle.X509.X509V3CertificateGenerator();
			gen.SetSerialNumber(new BigInteger(1, SerialNumber ?? new byte[] { 1 }));
			gen.SetNotBefore(ValidFrom.ToUniversalTime());
			gen.SetNotAfter(ValidTo.ToUniversalTime());
			X509Name subject = ToName(m_Subject);
			gen.SetSubjectDN(subject);
			gen.SetIssuerDN(ca == null ? subject : ToName(ca.m_Subject));
			gen.SetPublicKey(pair.Public);
			gen.AddExtension(X509Extensions.BasicConstraints, true, new BasicConstraints(CAAvailable));
			Org.BouncyCastle.X509.X509Certificate bc = gen.Generate(new Asn1SignatureFactory(SignatureName(algorithm), ca == null ? pair.Private : ca.m_PrivateKey));
			m_PrivateKey = pair.Private;
			Org.BouncyCastle.Pkcs.Pkcs12Store p12 = new Org.BouncyCastle.Pkcs.Pkcs12StoreBuilder().Build();
			p12.SetKeyEntry("key", new Org.BouncyCastle.Pkcs.AsymmetricKeyEntry(pair.Private), new[] { new Org.BouncyCastle.Pkcs.X509CertificateEntry(bc) });
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
			{
				p12.Save(ms, new char[0], new SecureRandom());
				FromX509Certificate2(new System.Security.Cryptography.X509Certificates.X509Certificate2(ms.ToArray(), "",
					System.Security.Cryptography.X509Certificates.X509KeyStorageFlags.Exportable));
			}
		}

		private static X509Name ToName(SBRDN.TElRelativeDistinguishedName rdn)
		{
			List<DerObjectIdentifier> oids = new List<DerObjectIdentifier>();
			List<string> values = new List<string>();
			for (int i = 0; i < rdn.Count; i++)
			{
				oids.Add(new DerObjectIdentifier(SBStandIn.DerNode.OidToString(rdn.get_OIDs(i))));
				values.Add(System.Text.Encoding.UTF8.GetString(rdn.get_Values(i)));
			}
			return new X509Name(oids, values);
		}

		// The codes GCertGenerator hands over: 1 MD2, 2 MD5, 3 SHA1, 8 SHA256, 10 SHA512 with RSA; ECDSA/DSA are not stood in.
		private static string SignatureName(int algorithm)
		{
			switch (algorithm)
			{
				case 1: return "MD2WithRSA";
				case 2: return "MD5WithRSA";
				case 3: return "SHA1WithRSA";
				case 8: return "SHA256WithRSA";
				case 10: return "SHA512WithRSA";
				default: throw new NotSupportedException("not in the SecureBlackbox stand-in");
			}
		}
	}
}
