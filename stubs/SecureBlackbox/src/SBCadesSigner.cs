// Stand-in for SecureBlackbox for .NET (high-level API, nsoftware.SecureBlackbox): Certificatemanager (imports a
// certificate) and Cadessigner's external signing: the CMS SignedData is built with BouncyCastle (signing time,
// ESS signing-certificate-v2), the hash of its signed attributes is handed to OnExternalSign (hex) and the signature
// value it gives back (hex, PKCS#1 v1.5 RSA) goes into the message.
using System;
using System.IO;

namespace nsoftware.SecureBlackbox
{
	public class Certificatemanager : System.ComponentModel.Component
	{
		public string RuntimeLicense { get; set; }
		public Certificate Certificate { get; private set; }

		/// <summary>Takes the certificate (DER or PEM; a PFX with its password).</summary>
		public void ImportCert(byte[] certBytes, string password)
		{
			System.Security.Cryptography.X509Certificates.X509Certificate2 c = new System.Security.Cryptography.X509Certificates.X509Certificate2(certBytes, password);
			byte[] raw = c.RawData;
			Certificate = new Certificate(raw, 0, raw.Length);
		}
	}

	public class CadessignerExternalSignEventArgs : EventArgs
	{
		public string OperationId { get; internal set; }
		public string HashAlgorithm { get; internal set; }
		public string Pars { get; internal set; }
		/// <summary>The hash to sign, as hex digits.</summary>
		public string Data { get; internal set; }
		/// <summary>The signature value, as hex digits.</summary>
		public string SignedData { get; set; }
	}

	public class Cadessigner : System.ComponentModel.Component
	{
		public string RuntimeLicense { get; set; }
		public byte[] InputBytes { get; set; }
		/// <summary>The file to sign when no InputBytes are given.</summary>
		public string InputFile { get; set; }
		public byte[] OutputBytes { get; private set; }
		public string ClaimedSigningTime { get; set; }
		public Certificate SigningCertificate { get; set; }
		/// <summary>The hash algorithm, by name (SHA256) or OID.</summary>
		public string HashAlgorithm { get; set; } = "SHA256";
		public event EventHandler<CadessignerExternalSignEventArgs> OnExternalSign;

		/// <summary>Signs InputBytes into OutputBytes (a BES signature; detached leaves the content out), the signature made by OnExternalSign.</summary>
		public void SignExternal(int level, bool detached)
		{
			if (SigningCertificate == null)
				throw new InvalidOperationException("No signing certificate");
			if (OnExternalSign == null)
				throw new InvalidOperationException("No external signing handler");
			Org.BouncyCastle.X509.X509Certificate cert = new Org.BouncyCastle.X509.X509CertificateParser().ReadCertificate(SigningCertificate.Bytes);
			string digestOid = HashAlgorithm.Contains(".") ? HashAlgorithm : new System.Security.Cryptography.Oid(HashAlgorithm).Value;
			if (string.IsNullOrEmpty(digestOid))
				throw new NotSupportedException("Unsupported hash algorithm " + HashAlgorithm);

			Org.BouncyCastle.Asn1.Asn1EncodableVector attrs = new Org.BouncyCastle.Asn1.Asn1EncodableVector();
			DateTime time = string.IsNullOrEmpty(ClaimedSigningTime) ? DateTime.UtcNow : DateTime.Parse(ClaimedSigningTime).ToUniversalTime();
			attrs.Add(new Org.BouncyCastle.Asn1.Cms.Attribute(Org.BouncyCastle.Asn1.Cms.CmsAttributes.SigningTime, new Org.BouncyCastle.Asn1.DerSet(new Org.BouncyCastle.Asn1.Cms.Time(time))));
			byte[] certHash = System.Security.Cryptography.SHA256.Create().ComputeHash(SigningCertificate.Bytes);
			Org.BouncyCastle.Asn1.X509.IssuerSerial issuerSerial = new Org.BouncyCastle.Asn1.X509.IssuerSerial(
				new Org.BouncyCastle.Asn1.X509.GeneralNames(new Org.BouncyCastle.Asn1.X509.GeneralName(cert.IssuerDN)), new Org.BouncyCastle.Asn1.DerInteger(cert.SerialNumber));
			attrs.Add(new Org.BouncyCastle.Asn1.Cms.Attribute(Org.BouncyCastle.Asn1.Pkcs.PkcsObjectIdentifiers.IdAASigningCertificateV2,
				new Org.BouncyCastle.Asn1.DerSet(new Org.BouncyCastle.Asn1.Ess.SigningCertificateV2(new[] { new Org.BouncyCastle.Asn1.Ess.EssCertIDv2(certHash, issuerSerial) }))));

			Org.BouncyCastle.Cms.CmsSignedDataGenerator gen = new Org.BouncyCastle.Cms.CmsSignedDataGenerator();
			gen.AddSignerInfoGenerator(new Org.BouncyCastle.Cms.SignerInfoGeneratorBuilder()
				.WithSignedAttributeGenerator(new Org.BouncyCastle.Cms.DefaultSignedAttributeTableGenerator(new Org.BouncyCastle.Asn1.Cms.AttributeTable(attrs)))
				.Build(new ExternalSignatureFactory(h => SignHash(h, digestOid), digestOid), cert));
			gen.AddCertificates(Org.BouncyCastle.X509.Store.X509StoreFactory.Create("Certificate/Collection",
				new Org.BouncyCastle.X509.Store.X509CollectionStoreParameters(new[] { cert })));
			OutputBytes = gen.Generate(new Org.BouncyCastle.Cms.CmsProcessableByteArray(InputBytes ?? (InputFile != null ? System.IO.File.ReadAllBytes(InputFile) : new byte[0])), !detached).GetEncoded();
		}

		private byte[] SignHash(byte[] hash, string digestOid)
		{
			CadessignerExternalSignEventArgs e = new CadessignerExternalSignEventArgs
			{
				OperationId = Guid.NewGuid().ToString(),
				HashAlgorithm = digestOid,
				Pars = "",
				Data = BitConverter.ToString(hash).Replace("-", "")
			};
			OnExternalSign(this, e);
			if (string.IsNullOrEmpty(e.SignedData))
				throw new System.Security.Cryptography.CryptographicException("The external signature is empty");
			byte[] result = new byte[e.SignedData.Length / 2];
			for (int i = 0; i < result.Length; i++)
				result[i] = Convert.ToByte(e.SignedData.Substring(i * 2, 2), 16);
			return result;
		}

		/// <summary>RSA with the digest: the signed attributes are hashed here and signed by the handler.</summary>
		internal class ExternalSignatureFactory : Org.BouncyCastle.Crypto.ISignatureFactory
		{
			private readonly Func<byte[], byte[]> m_Sign;
			private readonly string m_DigestOid;

			internal ExternalSignatureFactory(Func<byte[], byte[]> sign, string digestOid) { m_Sign = sign; m_DigestOid = digestOid; }

			public object AlgorithmDetails
			{
				// RSA with the digest (e.g. SHA256WITHRSA): BouncyCastle's signer info takes its digest from this identifier
				get { return new Org.BouncyCastle.Cms.DefaultSignatureAlgorithmIdentifierFinder().Find(Org.BouncyCastle.Security.DigestUtilities.GetAlgorithmName(new Org.BouncyCastle.Asn1.DerObjectIdentifier(m_DigestOid)).Replace("-", "") + "WITHRSA"); }
			}

			public Org.BouncyCastle.Crypto.IStreamCalculator CreateCalculator() { return new Calculator(this); }

			private class Calculator : Org.BouncyCastle.Crypto.IStreamCalculator
			{
				private readonly ExternalSignatureFactory m_Factory;
				private readonly MemoryStream m_Data = new MemoryStream();

				internal Calculator(ExternalSignatureFactory factory) { m_Factory = factory; }

				public Stream Stream { get { return m_Data; } }

				public object GetResult()
				{
					Org.BouncyCastle.Crypto.IDigest digest = Org.BouncyCastle.Security.DigestUtilities.GetDigest(m_Factory.m_DigestOid);
					byte[] data = m_Data.ToArray();
					byte[] hash = new byte[digest.GetDigestSize()];
					digest.BlockUpdate(data, 0, data.Length);
					digest.DoFinal(hash, 0);
					return new Result(m_Factory.m_Sign(hash));
				}
			}

			private class Result : Org.BouncyCastle.Crypto.IBlockResult
			{
				private readonly byte[] m_Value;

				internal Result(byte[] value) { m_Value = value; }

				public byte[] Collect() { return m_Value; }

				public int Collect(byte[] destination, int offset)
				{
					Array.Copy(m_Value, 0, destination, offset, m_Value.Length);
					return m_Value.Length;
				}
			}
		}
	}
}

namespace nsoftware.SecureBlackbox
{
	/// <summary>The external-crypto settings of the high-level signers (key id and secret of the asynchronous protocol).</summary>
	public class ExternalCrypto
	{
		public string KeyID { get; set; }
		public string KeySecret { get; set; }
		public string PublicKeyAlgorithm { get; set; }
		public string HashAlgorithm { get; set; }
		public string Data { get; set; }
	}

	/// <summary>The signature a PDF signer adds (author and reason).</summary>
	public class PDFSignature
	{
		public string AuthorName { get; set; }
		public string Reason { get; set; }
	}

	/// <summary>The high-level PDF signer: only its settings are kept; an asynchronous PDF signature is not stood in (the
	/// stand-in opens no PDF).</summary>
	public class Pdfsigner : System.ComponentModel.Component
	{
		public string RuntimeLicense { get; set; }
		public ExternalCrypto ExternalCrypto { get; } = new ExternalCrypto();
		public PDFSignature NewSignature { get; } = new PDFSignature();
		public string InputFile { get; set; }
		public string SignAsyncBegin() { throw new NotSupportedException("not in the SecureBlackbox stand-in"); }
	}

	/// <summary>The distributed-cryptography authenticator of an asynchronous request: not stood in (SBDC* are not).</summary>
	public class Dcauth : System.ComponentModel.Component
	{
		public string RuntimeLicense { get; set; }
		public ExternalCrypto ExternalCrypto { get; } = new ExternalCrypto();
		public string ClaimedSigningTime { get; set; }
		public string Input { get; set; }
		public string Output { get; private set; }
		public void ProcessRequest() { throw new NotSupportedException("not in the SecureBlackbox stand-in"); }
	}
}
