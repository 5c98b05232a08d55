using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Xsl;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Psr.Interface;

namespace Telvovio.Psr.Server
{
	/// <summary>
	/// Builds an eForm's views from its data and the form's template files (vas.wflsfsk, GPsrEFormProvaider).
	/// A PDF view needs an XSL-FO renderer, which the code does not hold: that kind is refused.
	/// </summary>
	public class GPsrEFormTransform : GAppLogic
	{
		private GWflsfskDto NajdiFormular(PsrEFoemTransformRequest rq)
		{
			var provider = CreateServer<GPsrEFormProvaider>();
			var form = provider.GetFormRow(new GetFormRowRequestDto { ixs_fsk = rq.Ixs_fsk, PospID = rq.PospID, PospVersion = rq.PospVersion }).Data;
			if (form == null)
				throw new GException("The eForm " + (string)(rq.Ixs_fsk ?? rq.PospID) + " is not held (wflsfsk).");
			return form;
		}

		/// <summary>
		/// The eForm of the given data: WithCorrelationNone gives the form's XML itself (it must be an eForm of the
		/// requested form), Html its HTML view by the form's XSLT.
		/// </summary>
		public GServiceReadResponse<PsrEFoemTransformResponse> CreateEForm(GServiceReadRequest<PsrEFoemTransformRequest> islReq)
		{
			var rq = islReq.Data;
			if (rq.XmlDataBase64 == null || rq.XmlDataBase64.IsNullOrEmpty)
				throw new GArgumentNullException("XmlDataBase64");
			byte[] data = OTestujZdaJdeOAsicAVratData(Convert.FromBase64String((string)rq.XmlDataBase64));
			XDocument xml = XDocument.Parse(Encoding.UTF8.GetString(data).TrimStart('\uFEFF'));
			GString pospId = GString.Null, pospVersion = GString.Null;
			GPsrEFormXmlUtils.FindPospIdAndPospVersionFromXmlnsNode(xml.Root, ref pospId, ref pospVersion);
			if (pospId.IsNullOrEmpty)
				throw new GException("The data is no eForm (its root element has no form namespace).");
			GWflsfskDto form = NajdiFormular(rq);
			if ((string)form.eform_id != (string)pospId)
				throw new GException("The data is the eForm " + (string)pospId + ", not " + (string)form.eform_id + ".");
			switch (rq.TypeOfEform)
			{
				case CreateEfromEnumType.WithCorrelationNone:
					return new PsrEFoemTransformResponse { Base64Data = Convert.ToBase64String(data) };
				case CreateEfromEnumType.Html:
					string html = Transformuj(form, GEformTemplaFileteUPVSEnum.CLS_F_XSLT_HTML, xml);
					return new PsrEFoemTransformResponse { HtmlString = html, Base64Data = Convert.ToBase64String(Encoding.UTF8.GetBytes(html)) };
				default:
					throw new NotSupportedException("The eForm view " + rq.TypeOfEform + " needs an XSL-FO renderer, which is not available.");
			}
		}

		/// <summary>
		/// The form's empty editable view (its HTML form template).
		/// </summary>
		public GServiceReadResponse<PsrEFoemTransformResponse> CreateEditableEform(GServiceReadRequest<PsrEFoemTransformRequest> islReq)
		{
			GWflsfskDto form = NajdiFormular(islReq.Data);
			string html = Encoding.UTF8.GetString(CreateServer<GPsrEFormProvaider>().GetEformFileFromEle(form, GEformTemplaFileteUPVSEnum.CLS_F_HTML_FORM));
			return new PsrEFoemTransformResponse { HtmlString = html };
		}

		private string Transformuj(GWflsfskDto form, GEformTemplaFileteUPVSEnum typ, XDocument xml)
		{
			byte[] xslt = CreateServer<GPsrEFormProvaider>().GetEformFileFromEle(form, typ);
			var transform = new XslCompiledTransform();
			using (var reader = XmlReader.Create(new MemoryStream(xslt)))
				transform.Load(reader);
			using (var writer = new StringWriter())
			{
				transform.Transform(xml.CreateReader(), null, writer);
				return writer.ToString();
			}
		}

		/// <summary>
		/// An ASiC container (a ZIP whose mimetype entry names application/vnd.etsi.asic-*) gives its signed data object
		/// (the first entry outside META-INF); other data comes back as it is.
		/// </summary>
		public byte[] OTestujZdaJdeOAsicAVratData(byte[] data)
		{
			if (data == null || data.Length < 4 || data[0] != (byte)'P' || data[1] != (byte)'K')
				return data;
			try
			{
				using (var zip = new ZipArchive(new MemoryStream(data), ZipArchiveMode.Read))
				{
					var mimetype = zip.GetEntry("mimetype");
					if (mimetype == null) return data;
					using (var r = new StreamReader(mimetype.Open()))
						if (!r.ReadToEnd().Trim().StartsWith("application/vnd.etsi.asic-", StringComparison.OrdinalIgnoreCase))
							return data;
					var objekt = zip.Entries.FirstOrDefault(e => e.FullName != "mimetype" && !e.FullName.StartsWith("META-INF/", StringComparison.OrdinalIgnoreCase) && e.Length > 0);
					if (objekt == null) return data;
					using (var s = objekt.Open())
					using (var ms = new MemoryStream())
					{
						s.CopyTo(ms);
						return ms.ToArray();
					}
				}
			}
			catch (InvalidDataException)
			{
				return data;
			}
		}
	}
}
