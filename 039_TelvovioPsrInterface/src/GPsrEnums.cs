/*
 * Declares four enums whose members all have explicitly assigned numbers, so each member's stored
 * or transmitted value stays fixed even if members are reordered or new ones are added.
 */
namespace Telvovio.Psr.Interface
{
	public enum PsrLogFacilities : int
	{
		GINIS = 1,
		FILESYSTEM = 2,
	}

	/// <summary>
	/// Backed by short rather than int, with a gap of ten between consecutive members.
	/// </summary>
	public enum SKMessageClassEnum : short
	{
		EGOV_APPLICATION = 100,
		EGOV_DOCUMENT = 110,
		ED_DELIVERY_REPORT = 120,
		EGOV_NOTIFICATION = 130,
		ERROR = 140,
		INFORMATION = 150,
	}

	public enum SkEFormMetadaConf_Mapping : short
	{
		Basic = 0,
		Dictionary = 10,
	}

	public enum TypSouboruDlePriponyPsr : int
	{
		neurceno = 0,
		AdobePDF = 1,
		textovySimple = 2,
		WordDokument = 3,
		ExcelDokument = 4,
		e_mail = 5,
		komprimovanyZIP = 6,
		elPodpis = 7,
		casRazitko = 8,
		datovaZprava = 9,
		Xml602 = 10,
		Xml = 11,
		picture = 12,
		CAdES = 13,
		ZEP = 14,
		Html = 15,
		ASiC = 16,
		GFrm = 17,
		Xdcf = 18,
	}
}
