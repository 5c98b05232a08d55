// Stand-in for RSeCv2.NET's sealing API (the request/option builders and SealClient.SealData), called by 069
// GIcaRemoteSeal2. The remote seal service is not here: the seal is made locally with the access file's key
// (SealClient): CAdES as a CMS SignedData (attached or detached), ASiC as a zip with the file and its detached CMS
// signature, XAdES through SignedXml (enveloped into the element of the given id, or enveloping the document).
// No time-stamp is added, and PAdES is answered with an error result.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using RSeCv2.NET.DTO.Signatures;
using RSeCv2.NET.DTO.Signatures.SignatureOptions;
using RSeCv2.NET.Enums;
using HashAlgorithm = RSeCv2.NET.Enums.HashAlgorithm;

namespace RSeCv2.NET
{
	public partial class SealClient
	{
		/// <summary>Seals the request's document with the seal's key; a failure comes back in the result.</summary>
		public SealResponse SealData(SealRequest request)
		{
			if (request == null || request.InputDocument == null || request.Options == null)
				throw new ArgumentException("The seal request has no document or no signature options", nameof(request));
			RSeCv2.Log("SealData " + request.TransactionId + ": " + request.DefaultSubject);
			try
			{
				byte[] sealedDoc;
				if (request.Options is CadesOptions cades)
					sealedDoc = SealCms(request.InputDocument, cades, cades.CadesType == CadesType.Detached);
				else if (request.Options is AsicOptions asic)
					sealedDoc = SealAsic(request.InputDocument, asic);
				else if (request.Options is DTO.Signatures.SignatureOptions.XadesOptions.XadesOptions xades)
					sealedDoc = SealXades(request.InputDocument, xades);
				else
					return new SealResponse { Result = false, ErrorCode = 1, ErrorDetail = request.Options.GetType().Name + " is not sealed by the stand-in" };
				return new SealResponse { Result = true, SealedDocs = new[] { new SealedDocument { Subject = request.DefaultSubject, SignedDocument = sealedDoc } } };
			}
			catch (CryptographicException ex)
			{
				return new SealResponse { Result = false, ErrorCode = 2, ErrorDetail = ex.Message };
			}
		}

		private byte[] SealCms(byte[] data, CommonSignatureOptions options, bool detached)
		{
			SignedCms cms = new SignedCms(new ContentInfo(data), detached);
			CmsSigner signer = new CmsSigner(SubjectIdentifierType.IssuerAndSerialNumber, m_Seal);
			signer.DigestAlgorithm = new Oid(options.HashAlgorithm == HashAlgorithm.SHA1 ? "1.3.14.3.2.26"
				: options.HashAlgorithm == HashAlgorithm.SHA256 ? "2.16.840.1.101.3.4.2.1" : "2.16.840.1.101.3.4.2.3");
			signer.SignedAttributes.Add(new Pkcs9SigningTime(DateTime.Now));
			cms.ComputeSignature(signer, true);
			return cms.Encode();
		}

		private byte[] SealAsic(byte[] data, AsicOptions options)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
				{
					AddEntry(zip, "mimetype", System.Text.Encoding.ASCII.GetBytes("application/vnd.etsi.asic-s+zip"), CompressionLevel.NoCompression);
					AddEntry(zip, string.IsNullOrEmpty(options.FileName) ? "document" : options.FileName, data, CompressionLevel.Optimal);
					AddEntry(zip, "META-INF/signature.p7s", SealCms(data, options, true), CompressionLevel.Optimal);
				}
				return ms.ToArray();
			}
		}

		private static void AddEntry(ZipArchive zip, string name, byte[] data, CompressionLevel level)
		{
			using (Stream s = zip.CreateEntry(name, level).Open())
				s.Write(data, 0, data.Length);
		}

		private byte[] SealXades(byte[] data, DTO.Signatures.SignatureOptions.XadesOptions.XadesOptions options)
		{
			XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
			using (MemoryStream ms = new MemoryStream(data))
				doc.Load(ms);
			SignedXml signed = new SignedXml(doc) { SigningKey = m_Seal.GetRSAPrivateKey() };
			signed.SignedInfo.SignatureMethod = options.SignatureMethodAlgorithm == SignatureMethodAlgorithm.RSA_SHA1 ? SignedXml.XmlDsigRSASHA1Url
				: options.SignatureMethodAlgorithm == SignatureMethodAlgorithm.RSA_SHA256 ? "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256"
				: "http://www.w3.org/2001/04/xmldsig-more#rsa-sha512";
			string digest = options.HashAlgorithm == HashAlgorithm.SHA1 ? SignedXml.XmlDsigSHA1Url
				: options.HashAlgorithm == HashAlgorithm.SHA256 ? "http://www.w3.org/2001/04/xmlenc#sha256" : "http://www.w3.org/2001/04/xmlenc#sha512";
			KeyInfo keyInfo = new KeyInfo();
			keyInfo.AddClause(new KeyInfoX509Data(m_Seal));
			signed.KeyInfo = keyInfo;
			if (options.XadesType == XadesType.Enveloped)
			{
				XmlElement parent = doc.SelectSingleNode("//*[@id='" + options.EnvelopedSignatureParentElementId + "']") as XmlElement;
				if (parent == null)
					throw new CryptographicException("No element with id " + options.EnvelopedSignatureParentElementId);
				Reference reference = new Reference("") { DigestMethod = digest };
				reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
				signed.AddReference(reference);
				signed.ComputeSignature();
				parent.AppendChild(doc.ImportNode(signed.GetXml(), true));
			}
			else
			{
				DataObject obj = new DataObject { Id = "Object", Data = doc.ChildNodes };
				signed.AddObject(obj);
				signed.AddReference(new Reference("#Object") { DigestMethod = digest });
				signed.ComputeSignature();
				doc = new XmlDocument { PreserveWhitespace = true };
				doc.AppendChild(doc.ImportNode(signed.GetXml(), true));
			}
			using (MemoryStream ms = new MemoryStream())
			{
				doc.Save(ms);
				return ms.ToArray();
			}
		}
	}
}

namespace RSeCv2.NET.Enums
{
	public enum VisibleSignatureType { GraphicAndDescription }

	public enum CadesType { Attached, Detached }

	public enum CanonicalizationMethod { Exclusive, Xml_10cz }

	public enum TransformAlgorithm { Base64, XmlCanonicalization11 }

	public enum XadesType { Enveloped, Enveloping }
}

namespace RSeCv2.NET.DTO.Signatures
{
	public class SignatureAppearance
	{
		public bool Visible { get; set; }
		public VisibleSignatureType VisibleSignatureType { get; set; }
		public byte[] BackgroundImage { get; set; }
		public string DescriptionText { get; set; }
		public float Width { get; set; }
		public float Height { get; set; }
		public float X { get; set; }
		public float Y { get; set; }
		public int Page { get; set; }
	}

	public class SealRequest
	{
		public Guid TransactionId { get; set; }
		public string DefaultSubject { get; set; }
		public byte[] InputDocument { get; set; }
		public CommonSignatureOptions Options { get; set; }
	}

	public class SealedDocument
	{
		public string Subject { get; set; }
		public byte[] SignedDocument { get; set; }
	}

	public class SealResponse
	{
		public bool Result { get; set; }
		public SealedDocument[] SealedDocs { get; set; } = new SealedDocument[0];
		public int ErrorCode { get; set; }
		public string ErrorDetail { get; set; }
	}
}

namespace RSeCv2.NET.DTO.Signatures.SignatureOptions
{
	public class CommonSignatureOptions
	{
		public bool AddTimeStamp { get; set; }
		public HashAlgorithm HashAlgorithm { get; set; }
		public string SignReasonText { get; set; }
	}

	public class PadesOptions : CommonSignatureOptions
	{
		public SignatureAppearance SignatureAppearance { get; set; }
	}

	public class CadesOptions : CommonSignatureOptions
	{
		public CadesType CadesType { get; set; }
	}

	public class AsicOptions : CommonSignatureOptions
	{
		public string FileName { get; set; }
		public string MimeType { get; set; }
		public CanonicalizationMethod CanonicalizationMethod { get; set; }
		public SignatureMethodAlgorithm SignatureMethodAlgorithm { get; set; }
	}
}

namespace RSeCv2.NET.DTO.Signatures.SignatureOptions.XadesOptions
{
	public class XadesTransform
	{
		public TransformAlgorithm TransformAlgorithm { get; set; }
	}

	public class ReferenceOptions
	{
		public string Uri { get; set; }
		public string Type { get; set; }
		public string MimeType { get; set; }
		public List<XadesTransform> Transforms { get; } = new List<XadesTransform>();
	}

	public class XadesOptions : CommonSignatureOptions
	{
		public XadesType XadesType { get; set; }
		public string EnvelopedSignatureParentElementId { get; set; }
		public CanonicalizationMethod CanonicalizationMethod { get; set; }
		public SignatureMethodAlgorithm SignatureMethodAlgorithm { get; set; }
		public ReferenceOptions ReferenceOptions { get; set; }
	}
}

namespace RSeCv2.NET.Builders
{
	using global::RSeCv2.NET.DTO.Signatures.SignatureOptions.XadesOptions;

	public class SignatureOptionsBuilder
	{
		private bool m_AddTimeStamp;
		private HashAlgorithm m_Hash = HashAlgorithm.SHA256;
		private string m_Reason;
		private SignatureAppearance m_Appearance;
		private CadesType m_CadesType;
		private string m_FileName;
		private string m_MimeType;
		private CanonicalizationMethod m_Canonicalization;
		private SignatureMethodAlgorithm m_SignatureMethod = SignatureMethodAlgorithm.RSA_SHA256;
		private XadesType m_XadesType;
		private string m_ParentElementId;
		private ReferenceOptions m_ReferenceOptions;

		public SignatureOptionsBuilder SetAddTimeStamp(bool value) { m_AddTimeStamp = value; return this; }
		public SignatureOptionsBuilder SetSignatureHashAlgorithm(HashAlgorithm value) { m_Hash = value; return this; }
		public SignatureOptionsBuilder SetSignReasonText(string value) { m_Reason = value; return this; }
		public SignatureOptionsBuilder SetSignatureAppearance(SignatureAppearance value) { m_Appearance = value; return this; }
		public SignatureOptionsBuilder SetCadesType(CadesType value) { m_CadesType = value; return this; }
		public SignatureOptionsBuilder SetFileName(string value) { m_FileName = value; return this; }
		public SignatureOptionsBuilder SetMimeType(string value) { m_MimeType = value; return this; }
		public SignatureOptionsBuilder SetCanonicalizationMethod(CanonicalizationMethod value) { m_Canonicalization = value; return this; }
		public SignatureOptionsBuilder SetSignatureMethodAlgorithm(SignatureMethodAlgorithm value) { m_SignatureMethod = value; return this; }
		public SignatureOptionsBuilder SetXadesType(XadesType value) { m_XadesType = value; return this; }
		public SignatureOptionsBuilder SetEnvelopedSignatureParentElementId(string value) { m_ParentElementId = value; return this; }
		public SignatureOptionsBuilder SetXadesReferenceOptions(ReferenceOptions value) { m_ReferenceOptions = value; return this; }

		private T Common<T>(T options) where T : CommonSignatureOptions
		{
			options.AddTimeStamp = m_AddTimeStamp;
			options.HashAlgorithm = m_Hash;
			options.SignReasonText = m_Reason;
			return options;
		}

		public PadesOptions BuildPadesSignatureOptions() => Common(new PadesOptions { SignatureAppearance = m_Appearance });

		public CadesOptions BuildCadesSignatureOptions() => Common(new CadesOptions { CadesType = m_CadesType });

		public AsicOptions BuildAsicSignatureOptions() => Common(new AsicOptions
		{
			FileName = m_FileName, MimeType = m_MimeType, CanonicalizationMethod = m_Canonicalization, SignatureMethodAlgorithm = m_SignatureMethod
		});

		public XadesOptions BuildXadesSignatureOptions() => Common(new XadesOptions
		{
			XadesType = m_XadesType, EnvelopedSignatureParentElementId = m_ParentElementId, CanonicalizationMethod = m_Canonicalization,
			SignatureMethodAlgorithm = m_SignatureMethod, ReferenceOptions = m_ReferenceOptions
		});
	}

	public class SignatureAppearanceBuilder
	{
		private readonly SignatureAppearance m_Appearance = new SignatureAppearance { Page = 1 };

		public SignatureAppearanceBuilder SetVisibleSignatureType(VisibleSignatureType value) { m_Appearance.VisibleSignatureType = value; return this; }
		public SignatureAppearanceBuilder SetBackgroundImage(byte[] value) { m_Appearance.BackgroundImage = value; return this; }
		public SignatureAppearanceBuilder SetDescriptionText(string value) { m_Appearance.DescriptionText = value; return this; }
		public SignatureAppearanceBuilder SetPage(int value) { m_Appearance.Page = value; return this; }

		public SignatureAppearanceBuilder SetVisibleSignatureDimensions(float width, float height, float x, float y)
		{
			m_Appearance.Width = width;
			m_Appearance.Height = height;
			m_Appearance.X = x;
			m_Appearance.Y = y;
			return this;
		}

		public SignatureAppearance BuildVisibleSignature()
		{
			m_Appearance.Visible = true;
			return m_Appearance;
		}

		public SignatureAppearance BuildInvisibleSignature()
		{
			m_Appearance.Visible = false;
			return m_Appearance;
		}
	}

	public class XadesTransformBuilder
	{
		private readonly XadesTransform m_Transform = new XadesTransform();

		public XadesTransformBuilder SetTransformAlgorithm(TransformAlgorithm value) { m_Transform.TransformAlgorithm = value; return this; }

		public XadesTransform Build() => m_Transform;
	}

	public class XadesReferenceOptionsBuilder
	{
		private readonly ReferenceOptions m_Options = new ReferenceOptions();

		public XadesReferenceOptionsBuilder SetUri(string value) { m_Options.Uri = value; return this; }
		public XadesReferenceOptionsBuilder SetType(string value) { m_Options.Type = value; return this; }
		public XadesReferenceOptionsBuilder SetMimeType(string value) { m_Options.MimeType = value; return this; }
		public XadesReferenceOptionsBuilder AddXadesTransform(XadesTransform value) { m_Options.Transforms.Add(value); return this; }

		public ReferenceOptions Build() => m_Options;
	}

	public class SealRequestBuilder
	{
		private readonly SealRequest m_Request = new SealRequest();

		public SealRequestBuilder SetSignatureOptions(CommonSignatureOptions value) { m_Request.Options = value; return this; }
		public SealRequestBuilder SetTransactionId(Guid value) { m_Request.TransactionId = value; return this; }
		public SealRequestBuilder SetDefaultSubject(string value) { m_Request.DefaultSubject = value; return this; }
		public SealRequestBuilder SetInputDocument(byte[] value) { m_Request.InputDocument = value; return this; }

		public SealRequest Build() => m_Request;
	}
}
