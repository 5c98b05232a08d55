using System;
using System.IO;
using System.Text;

namespace Telvovio.Support.Mail
{
	/// <summary>
	/// One part of a mail: the text body or an attachment under a file name. Text is kept as text
	/// and encoded with SourceEncoding (UTF-8 when not given) when the mail is built; data is copied
	/// when it is added, so a stream may be closed afterwards.
	/// </summary>
	public class GPart
	{
		private readonly StringBuilder m_oText = new StringBuilder();
		private readonly MemoryStream m_oData = new MemoryStream();

		public GPart(GCommon.PartType partType) : this(partType, null)
		{
		}

		public GPart(GCommon.PartType partType, string fileName)
		{
			PartType = partType;
			FileName = fileName;
			PartHeaders = new GPartHeaders();
			PartHeaders.ContentType = GCommon.ContentTypeEnum.Plain;
			PartHeaders.ContentTransferEncoding = partType == GCommon.PartType.Text
				? GCommon.ContentTransferEncodingEnum.QuotedPrintable : GCommon.ContentTransferEncodingEnum.Base64;
		}

		public GCommon.PartType PartType { get; private set; }
		public string FileName { get; private set; }
		public GPartHeaders PartHeaders { get; private set; }

		/// <summary>Of a part GMimeDecoder read: the multipart part holding it (null at the top), whether it is
		/// text, its name (Content-Type name), its header lines, its decoded text (text parts) and data.</summary>
		public GPart ParentPart { get; internal set; }
		public bool IsText { get; internal set; }
		public string PartName { get; internal set; }
		public string Headers { get; internal set; }
		public string StringData { get; internal set; }
		public bool IsAttachment
		{
			get { return PartType == GCommon.PartType.Attachment; }
		}

		public bool IsInline
		{
			get { return PartType == GCommon.PartType.INLINE; }
		}

		public byte[] Data
		{
			get { return GetData(); }
		}

		/// <summary>Name of the text encoding (e.g. "windows-1250"); empty or null for UTF-8.</summary>
		public string SourceEncoding { get; set; }

		public void AddString(string text)
		{
			m_oText.Append(text);
		}

		public void AddData(Stream data)
		{
			data.CopyTo(m_oData);
		}

		public void AddData(byte[] data)
		{
			m_oData.Write(data, 0, data.Length);
		}

		public void AddFile(string path)
		{
			using (FileStream file = File.OpenRead(path))
				AddData(file);
			if (FileName == null)
				FileName = Path.GetFileName(path);
		}

		internal Encoding GetEncoding()
		{
			return string.IsNullOrWhiteSpace(SourceEncoding) ? Encoding.UTF8 : Encoding.GetEncoding(SourceEncoding);
		}

		internal string Text
		{
			get { return m_oText.ToString(); }
		}

		internal byte[] GetData()
		{
			return m_oData.ToArray();
		}
	}
}
