using System;
using Telvovio.General;
using Telvovio.Ids2.Interface.v3;
using Telvovio.Ids2.Interface.v3xsd_vodz;

namespace Telvovio.Ids2.Interface
{
	/// <summary>
	/// Connector of the data-box system for big messages (ISDS VoDZ): downloads of signed messages,
	/// upload of an attachment and the creation of a big message from uploaded attachments. 057 GWflDs
	/// gets it through GServiceCatalog.Mediate; the server class calls the ISDS web service.
	/// </summary>
	[ActivatedObject("Telvovio.Ids2.Server.GKonektorISDS_v3vodz, Telvovio.Wfl.Server")]
	public interface IGKonektorISDS_v3vodz
	{
		SignedBigMessageDownloadResponse SignedBigMessageDownload(SignedBigMessageDownloadRequest request);

		SignedSentBigMessageDownloadResponse SignedSentBigMessageDownload(SignedSentBigMessageDownloadRequest request);

		UploadAttachmentResponse UploadAttachment(UploadAttachmentRequest request);

		CreateBigMessageResponse CreateBigMessage(CreateBigMessageRequest request);
	}

	/// <summary>
	/// Where and how a connector request signs in: the service address, name and password, the name
	/// of the mailbox certificate in the vault, or the certificate with name and password.
	/// </summary>
	[Serializable]
	public class ISDSRequestConfiguration
	{
		public string Url { get; set; }
		public string UserName { get; set; }
		public IPasswordSecret Password { get; set; }
		public string CertificateName { get; set; }

		public static ISDSRequestConfiguration CreateFromSecret(string url, string userName, IPasswordSecret password)
		{
			return new ISDSRequestConfiguration { Url = url, UserName = userName, Password = password };
		}

		public static ISDSRequestConfiguration CreateFromCertificate(string url, string certificateName)
		{
			return new ISDSRequestConfiguration { Url = url, CertificateName = certificateName };
		}

		public static ISDSRequestConfiguration CreateFromCertificateAndPassword(string url, string userName, string certificateName, IPasswordSecret password)
		{
			return new ISDSRequestConfiguration { Url = url, UserName = userName, CertificateName = certificateName, Password = password };
		}
	}

	public class CreateBigMessageRequest
	{
		public ISDSRequestConfiguration Configuration { get; set; }
		public tBigMessageInput Input { get; set; }
	}

	public class CreateBigMessageResponse
	{
		public CreateBigMessageOutput Output { get; set; }
	}
}

namespace Telvovio.Ids2.Interface.v3
{
	public class SignedBigMessageDownloadRequest
	{
		public ISDSRequestConfiguration Configuration { get; set; }
		public SignedBigMessageDownload Input { get; set; }
	}

	/// <summary>The status of the download; the signed message (ZFO) is the first of the streams.</summary>
	public class SignedBigMessageDownloadResponse
	{
		public SignedBigMessageDownloadOutput Output { get; set; }
		public GTransportStreams Streams { get; set; }
	}

	public class SignedSentBigMessageDownloadRequest
	{
		public ISDSRequestConfiguration Configuration { get; set; }
		public SignedSentBigMessageDownload Input { get; set; }
	}

	public class SignedSentBigMessageDownloadResponse
	{
		public SignedBigMessageDownloadOutput Output { get; set; }
		public GTransportStreams Streams { get; set; }
	}

	/// <summary>The attachment's description and MIME type; its content is the first of the streams.</summary>
	public class UploadAttachmentRequest
	{
		public ISDSRequestConfiguration Configuration { get; set; }
		public UploadAttachment Input { get; set; }
		public GTransportStreams Streams { get; set; }
	}

	public class UploadAttachmentResponse
	{
		public UploadAttachmentOutput Output { get; set; }
	}
}
