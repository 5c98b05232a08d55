/*
 * Mailbox-related DTOs. GGinsstsDto maps to table ginssts with a composite key of mailbox, then
 * upvs_user (Order 1), then upvs_service (Order 2), and also holds a validity range, a certificate
 * print and an XML blob; the other two types are plain DTOs with short string codes.
 */
using Telvovio.General;
using System.Xml.Serialization;

namespace Telvovio.Psr.Interface
{
	[GTable("ginssts")]
	public class GGinsstsDto : IGDtoWithCompositeKey
	{
		[GKey]
		[GRequired]
		[GLength(100)]
		public GString mailbox;

		[GKey(Order = 1)]
		[GRequired]
		[GLength(100)]
		public GString upvs_user;

		[GKey(Order = 2)]
		[GRequired]
		[GLength(10)]
		public GString upvs_service;

		[GLength(254)]
		public GString upvs_service_url;

		public GDateTime valid_from;
		public GDateTime valid_to;

		[GLength(100)]
		public GString otisk_cert;

		public GBlob sts_xml;
	}

	public class GMailboxGinsmbxDto : IGDto
	{
		[GKey]
		[GRequired]
		[GLength(100)]
		public GString mailbox;

		[GLength(12)]
		public GString ixs_cer;

		[GLength(12)]
		public GString ixs_su;

		public GString otisk;
		public GInt16 priz_main;
	}

	public class GPsrGinspodDto : IGDto
	{
		public GString ixs_su;
		public GString ixs_nad;
	}
}
