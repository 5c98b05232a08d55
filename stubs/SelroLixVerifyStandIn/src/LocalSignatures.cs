// Part of the signature verification stand-ins (SelroLixVerifyStandIn; DssStandIn and SecuSignStandIn link this one file): the local
// check of the signatures a request carries, the outside service's work. CMS (CAdES, a PDF's /ByteRange signature, ASiC's
// META-INF/*.p7s over its file) through SignedCms, XAdES through SignedXml: the signature value and the content's digest,
// then the signer's chain to a root this machine trusts (Trusted: X509Chain with the certificates the signature carries, no
// revocation); the time asked is not checked; a document's kind is told by its first bytes. Each signature becomes the
// stand-in's own report entry through entry(indication, subindication, signer, signing time): TOTAL_PASSED, TOTAL_FAILED
// with HASH_FAILURE (the content's digest differs) or SIG_CRYPTO_FAILURE, or INDETERMINATE/NO_CERTIFICATE_CHAIN_FOUND (the
// signature verifies, its signer is not trusted).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

internal static class LocalSignatures
{
	// the document's kind by its first bytes (an XML document may start with a byte-order mark or blanks): PDF, ASIC, XML, else CMS
	public static string Kind(byte[] document)
	{
		string head = Encoding.ASCII.GetString(document, 0, Math.Min(8, document.Length)).TrimStart(' ', '\r', '\n', '\t');
		return head.StartsWith("%PDF") ? "PDF" : head.StartsWith("PK") ? "ASIC" : head.StartsWith("<") || document[0] == 0xEF ? "XML" : "CMS";
	}

	// the signatures of a document of any kind (a CMS with its content inside)
	public static List<T> Of<T>(byte[] document, Func<string, string, X509Certificate2, DateTime?, T> entry)
	{
		switch (Kind(document))
		{
			case "PDF": return Pdf(document, entry);
			case "ASIC": return Asic(document, entry);
			case "XML": return Xml(document, entry);
			default: return Cms(document, null, entry);
		}
	}

	public static List<T> Cms<T>(byte[] cmsData, byte[] detachedContent, Func<string, string, X509Certificate2, DateTime?, T> entry)
	{
		SignedCms cms = detachedContent == null ? new SignedCms() : new SignedCms(new ContentInfo(detachedContent), true);
		cms.Decode(cmsData);
		var result = new List<T>();
		foreach (SignerInfo signer in cms.SignerInfos)
		{
			DateTime? signingTime = signer.SignedAttributes.Cast<CryptographicAttributeObject>().SelectMany(a => a.Values.Cast<AsnEncodedData>())
				.OfType<Pkcs9SigningTime>().Select(t => (DateTime?)t.SigningTime).FirstOrDefault();
			string failure = null;
			try
			{
				signer.CheckSignature(true);
			}
			catch (CryptographicException)
			{
				failure = DigestDiffers(signer, cms.ContentInfo.Content) ? "HASH_FAILURE" : "SIG_CRYPTO_FAILURE";
			}
			result.Add(Entry(entry, failure, signer.Certificate, cms.Certificates, signingTime));
		}
		return result;
	}

	// the explanation of a subindication that Entry gives
	public static string Message(string subIndication)
	{
		return subIndication == "HASH_FAILURE" ? "The signed content's digest is not the one the signature holds."
			: subIndication == "NO_CERTIFICATE_CHAIN_FOUND" ? "The signer's certificate chain does not reach a trusted root."
			: "The signature value does not verify with the signer's key.";
	}

	// a signature that failed, else TOTAL_PASSED when its signer is trusted, else INDETERMINATE/NO_CERTIFICATE_CHAIN_FOUND
	private static T Entry<T>(Func<string, string, X509Certificate2, DateTime?, T> entry, string failure, X509Certificate2 signer,
		X509Certificate2Collection carried, DateTime? signingTime)
	{
		if (failure != null)
			return entry("TOTAL_FAILED", failure, signer, signingTime);
		return Trusted(signer, carried) ? entry("TOTAL_PASSED", null, signer, signingTime) : entry("INDETERMINATE", "NO_CERTIFICATE_CHAIN_FOUND", signer, signingTime);
	}

	// the signer's chain, built with the certificates the signature carries, reaches a root this machine trusts (revocation is not asked)
	private static bool Trusted(X509Certificate2 signer, X509Certificate2Collection carried)
	{
		using (var chain = new X509Chain())
		{
			chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
			chain.ChainPolicy.ExtraStore.AddRange(carried);
			return signer != null && chain.Build(signer);
		}
	}

	// the signed messageDigest attribute is not the digest of the content
	private static bool DigestDiffers(SignerInfo signer, byte[] content)
	{
		Pkcs9MessageDigest digest = signer.SignedAttributes.Cast<CryptographicAttributeObject>().SelectMany(a => a.Values.Cast<AsnEncodedData>())
			.OfType<Pkcs9MessageDigest>().FirstOrDefault();
		HashAlgorithm hash = (HashAlgorithm)CryptoConfig.CreateFromName(signer.DigestAlgorithm.FriendlyName ?? signer.DigestAlgorithm.Value);
		return digest != null && hash != null && !digest.MessageDigest.SequenceEqual(hash.ComputeHash(content));
	}

	// each signature dictionary's /ByteRange [a b c d]: the CMS is the hex string between the two ranges
	public static List<T> Pdf<T>(byte[] pdf, Func<string, string, X509Certificate2, DateTime?, T> entry)
	{
		var result = new List<T>();
		string text = Encoding.GetEncoding(28591).GetString(pdf);
		foreach (Match m in Regex.Matches(text, @"/ByteRange\s*\[\s*(\d+)\s+(\d+)\s+(\d+)\s+(\d+)\s*\]"))
		{
			int[] r = Enumerable.Range(1, 4).Select(i => int.Parse(m.Groups[i].Value)).ToArray();
			byte[] signed = pdf.Skip(r[0]).Take(r[1]).Concat(pdf.Skip(r[2]).Take(r[3])).ToArray();
			string hex = text.Substring(r[0] + r[1], r[2] - r[0] - r[1]).Trim('<', '>', ' ');
			byte[] der = Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();
			// without the padding after the CMS
			result.AddRange(Cms(der.Take(ElementLength(der, 0)).ToArray(), signed, entry));
		}
		return result;
	}

	// the length of the BER element at pos, its length definite or indefinite (contents up to an end-of-contents 00 00)
	private static int ElementLength(byte[] ber, int pos)
	{
		int start = pos;
		if ((ber[pos++] & 0x1F) == 0x1F)
			while ((ber[pos++] & 0x80) != 0) { }
		int first = ber[pos++];
		if (first == 0x80)
		{
			while (ber[pos] != 0 || ber[pos + 1] != 0)
				pos += ElementLength(ber, pos);
			return pos + 2 - start;
		}
		int length = first;
		if (first > 0x80)
		{
			length = 0;
			for (int i = 0; i < (first & 0x7F); i++)
				length = length << 8 | ber[pos++];
		}
		return pos + length - start;
	}

	public static List<T> Xml<T>(byte[] xml, Func<string, string, X509Certificate2, DateTime?, T> entry)
	{
		var doc = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
		doc.Load(new MemoryStream(xml));
		var result = new List<T>();
		foreach (XmlElement element in doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl).OfType<XmlElement>().ToList())
		{
			var signedXml = new SignedXml(doc);
			signedXml.LoadXml(element);
			var carried = new X509Certificate2Collection(signedXml.KeyInfo.OfType<KeyInfoX509Data>().SelectMany(d => d.Certificates.Cast<X509Certificate2>()).ToArray());
			X509Certificate2 signer = carried.Count > 0 ? carried[0] : null;
			bool valid = signer != null && signedXml.CheckSignature(signer, true);
			result.Add(Entry(entry, valid ? null : "SIG_CRYPTO_FAILURE", signer, carried, null));
		}
		return result;
	}

	// ASiC-S: META-INF/*.p7s over the container's one file
	public static List<T> Asic<T>(byte[] asic, Func<string, string, X509Certificate2, DateTime?, T> entry)
	{
		using (var zip = new ZipArchive(new MemoryStream(asic)))
		{
			ZipArchiveEntry file = zip.Entries.FirstOrDefault(e => !e.FullName.StartsWith("META-INF/") && e.FullName != "mimetype");
			var result = new List<T>();
			foreach (ZipArchiveEntry signature in zip.Entries.Where(e => e.FullName.StartsWith("META-INF/") && e.FullName.EndsWith(".p7s")))
			{
				if (file != null)
					result.AddRange(Cms(Read(signature), Read(file), entry));
			}
			return result;
		}
	}

	private static byte[] Read(ZipArchiveEntry entry)
	{
		using (var ms = new MemoryStream())
		{
			using (Stream s = entry.Open())
				s.CopyTo(ms);
			return ms.ToArray();
		}
	}
}
