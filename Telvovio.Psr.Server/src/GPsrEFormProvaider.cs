using System;
using System.IO;
using System.Linq;
using Telvovio.Adm.Interface;
using Telvovio.Ele.Interface;
using Telvovio.Ele.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Psr.Interface;

namespace Telvovio.Psr.Server
{
	/// <summary>
	/// The eForm configurations held in vas.wflsfsk (form id, version and the ixb of each template file in the ELE).
	/// </summary>
	public class GPsrEFormProvaider : GAppLogic
	{
		/// <summary>
		/// The form by ixs_fsk, else by form id and version. A form not held is not downloaded from the portal here:
		/// Data stays null.
		/// </summary>
		public GServiceReadResponse<GWflsfskDto> GetFormRow(GServiceReadRequest<GetFormRowRequestDto> rq)
		{
			var dotaz = rq.Data;
			if (dotaz.ixs_fsk != null && !dotaz.ixs_fsk.IsNullOrEmpty)
				return new GServiceReadResponse<GWflsfskDto>(Nacti("ixs_fsk = ?", dotaz.ixs_fsk).FirstOrDefault());
			return new GServiceReadResponse<GWflsfskDto>(GetFormRowFromDb(dotaz.PospID, dotaz.PospVersion, true));
		}

		/// <summary>
		/// The form of the given id and version (without a version: its newest row); jenAktivni keeps active rows (aktivita 100) only.
		/// </summary>
		public GWflsfskDto GetFormRowFromDb(GString pospId, GString pospVersion, bool jenAktivni)
		{
			if (pospId == null || pospId.IsNullOrEmpty)
				throw new GArgumentNullException("pospId");
			var radky = pospVersion == null || pospVersion.IsNullOrEmpty
				? Nacti("eform_id = ?", pospId)
				: Nacti("eform_id = ? and eformversion = ?", pospId, pospVersion);
			return radky.Where(r => !jenAktivni || (r.aktivita != null && !r.aktivita.IsNull && (short)r.aktivita == 100))
				.OrderByDescending(r => (string)r.eformversion, StringComparer.Ordinal).FirstOrDefault();
		}

		private System.Collections.Generic.IList<GWflsfskDto> Nacti(string where, params IGDbType[] hodnoty)
		{
			return new GSelectBuilder<GWflsfskDto>().AddAll().FromDtoTable().Where(where, hodnoty).Execute<GWflsfskDto>(0, this);
		}

		/// <summary>
		/// The ixb (ELE file) of the form's template file of the given kind.
		/// </summary>
		public static GString GetIxbSouboru(GWflsfskDto form, GEformTemplaFileteUPVSEnum typ)
		{
			switch (typ)
			{
				case GEformTemplaFileteUPVSEnum.CLS_F_XSLT_DEFAULT: return form.ixb_xslt_default;
				case GEformTemplaFileteUPVSEnum.CLS_F_XSLT_RO: return form.ixb_xslt_ro;
				case GEformTemplaFileteUPVSEnum.CLS_F_XML_EDOC: return form.ixb_xml_edoc;
				case GEformTemplaFileteUPVSEnum.CLS_F_XSL_FO: return form.ixb_xsl_fo;
				case GEformTemplaFileteUPVSEnum.CLS_F_XSLT_HTML: return form.ixb_xslt_html;
				case GEformTemplaFileteUPVSEnum.CLS_F_XML_NAT: return form.ixb_xml_nat;
				case GEformTemplaFileteUPVSEnum.CLS_F_XSD_NAT: return form.ixb_xsd_nat;
				case GEformTemplaFileteUPVSEnum.CLS_F_XML_DCT: return form.ixb_xml_dct;
				case GEformTemplaFileteUPVSEnum.CLS_F_XML_MTD: return form.ixb_xml_mtd;
				case GEformTemplaFileteUPVSEnum.CLS_F_HTML_FORM: return form.ixb_html_form;
				case GEformTemplaFileteUPVSEnum.CLS_F_XSLT_TXT_SGN: return form.ixb_xslt_sb;
				case GEformTemplaFileteUPVSEnum.CLS_F_XSD_EDOC: return form.ixb_xsd_edoc;
				case GEformTemplaFileteUPVSEnum.POSP: return form.ixb_posp;
				default: throw new ArgumentOutOfRangeException("typ", typ, "The form holds no file of this kind.");
			}
		}

		/// <summary>
		/// The content of the form's template file of the given kind, read from the ELE (its current version).
		/// </summary>
		public byte[] GetEformFileFromEle(GWflsfskDto form, GEformTemplaFileteUPVSEnum typ)
		{
			if (form == null) throw new GArgumentNullException("form");
			GString ixb = GetIxbSouboru(form, typ);
			if (ixb == null || ixb.IsNullOrEmpty)
				throw new GException("The eForm " + (string)form.eform_id + "/" + (string)form.eformversion + " has no file " + typ + ".");
			var ele = CreateServer<GEle>();
			string chyba = "";
			GFileIXBDataset soubor = ele.GetFile(ixb, GInt32.Null, GELEConst.GetIXBSetEnum.AktualniVerze, ref chyba);
			if (soubor == null || soubor.WFL_IXB.Rows.Count == 0)
				throw new GException("The ELE file " + (string)ixb + " cannot be read: " + chyba);
			using (Stream data = ele.DownloadIxsUlo((string)soubor.WFL_IXB.Rows[0]["IXS_ULO"]))
			using (var ms = new MemoryStream())
			{
				data.CopyTo(ms);
				return ms.ToArray();
			}
		}
	}
}
