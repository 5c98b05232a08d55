using Telvovio.General;

namespace Telvovio.Pap.Interface
{
	/// <summary>
	/// One row of the mzaczzz table of procedure methods. This file has only the row type and no
	/// enum class over it.
	/// </summary>
	[GTable("mzaczzz", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class ProcedureActionMethodDto : IGDto
	{
		/// <summary>
		/// Key column of the table.
		/// </summary>
		[GKey]
		public GInt16 zpus_zah;
		[GLength(254)]
		public GString zpus_zah_txt;
		[GLength(254)]
		public GString popis;
		/// <summary>
		///   ezer value
		/// </summary>
		public GInt16 k_v;
		/// <summary>
		///   ezer key
		/// </summary>
		[GLength(15)]
		public GString k_s;
		/// <summary>
		///   identifikátor v XML
		/// </summary>
		[GLength(254)]
		public GString k_xml;

	}
}
