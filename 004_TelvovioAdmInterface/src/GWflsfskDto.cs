using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	/// <summary>
	/// Row shape for the wflsfsk table keyed by the 12-character ixs_fsk. Most ixb_ fields are
	/// 12-character strings tagged with IGEformFileTypeAttribute, which ties each one to a
	/// GEformTemplaFileteUPVSEnum value. That lets a field be matched to a file kind through its
	/// attribute rather than its name. Each of the 14 tagged fields carries a different enum value.
	/// </summary>
	[GTable(name: "wflsfsk", DbRefresh = false, DbFromVersion = "384.01.07.")]
	public class GWflsfskDto : IGDto
	{
		[GKey]
		[GRequired]
		[GLength(12)]
		public GString ixs_fsk;
		[GLength(254)]
		public GString eform_id;
		[GLength(100)]
		public GString eformversion;
		[GLength(254)]
		public GString nazev;
		[GRequired]
		public GInt16 typ_zarazeni;
		[GLength(12)]
		[IGEformFileType(GEformTemplaFileteUPVSEnum.CLS_F_XSLT_DEFAULT)]
		public GString ixb_xslt_default;
		[GLength(12)]
		[IGEformFileType(GEformTemplaFileteUPVSEnum.CLS_F_XSLT_RO)]
		public GString ixb_xslt_ro;
		[GLength(12)]
		[IGEformFileType(GEformTemplaFileteUPVSEnum.CLS_F_XML_EDOC)]
		public GString ixb_xml_edoc;
		[GLength(12)]
		[IGEformFileType(GEformTemplaFileteUPVSEnum.CLS_F_XSLT_HTML)]
		public GString ixb_xslt_html;
		[GLength(12)]
		[IGEformFileType(GEformTemplaFileteUPVSEnum.CLS_F_XSL_FO)]
		public GString ixb_xsl_fo;
		[GLength(12)]
		[IGEformFileType(GEformTemplaFileteUPVSEnum.POSP)]
		public GString ixb_posp;
		[GRequired]
		public GInt16 aktivita;
		[GRequired]
		public GDateTime dat_zmena;
		[GRequired]
		[GLength(12)]
		public GString zmenu_prov;
		[GLength(12)]
		[IGEformFileType(GEformTemplaFileteUPVSEnum.CLS_F_XML_DCT)]
		public GString ixb_xml_dct;
		[GLength(12)]
		[IGEformFileType(GEformTemplaFileteUPVSEnum.CLS_F_XML_NAT)]
		public GString ixb_xml_nat;
		[GLength(12)]
		[IGEformFileType(GEformTemplaFileteUPVSEnum.CLS_F_XSD_NAT)]
		public GString ixb_xsd_nat;
		[GLength(12)]
		[IGEformFileType(GEformTemplaFileteUPVSEnum.CLS_F_XML_MTD)]
		public GString ixb_xml_mtd;
		[GLength(12)]
		[IGEformFileType(GEformTemplaFileteUPVSEnum.CLS_F_HTML_FORM)]
		public GString ixb_html_form;
		/// <summary>
		/// Matching goes by the attribute, not the name: this field is ixb_xslt_sb but carries
		/// CLS_F_XSLT_TXT_SGN.
		/// </summary>
		[GLength(12)]
		[IGEformFileType(GEformTemplaFileteUPVSEnum.CLS_F_XSLT_TXT_SGN)]
		public GString ixb_xslt_sb;
		[GLength(12)]
		[IGEformFileType(GEformTemplaFileteUPVSEnum.CLS_F_XSD_EDOC)]
		public GString ixb_xsd_edoc;
		/// <summary>
		/// These three ixb_ fields carry no file-type tag, so any lookup by
		/// IGEformFileTypeAttribute passes them over.
		/// </summary>
		[GLength(12)]
		public GString ixb_xslt_nat_edoc;
		[GLength(12)]
		public GString ixb_xslt_edoc_nat;
		[GLength(12)]
		public GString ixb_xml_map;
		/// <summary>
		/// The field name ends in edd, but its tag is CLS_F_XML_DEF.
		/// </summary>
		[GLength(12)]
		[IGEformFileType(GEformTemplaFileteUPVSEnum.CLS_F_XML_DEF)]
		public GString ixb_xml_edd;
		/// <summary>
		/// ixs_slo and ixs_fsk_do are untagged 12-character strings and are not part of the
		/// file-type mapping.
		/// </summary>
		[GLength(12)]
		public GString ixs_slo;
		[GLength(12)]
		public GString ixs_fsk_do;
		[GRequired]
		public GInt16 priz_xml_pril_pod;
	}
}
