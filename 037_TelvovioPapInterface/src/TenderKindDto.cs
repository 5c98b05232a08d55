/*
 * Describes one row of the mzacsou table, keyed by druh_zad_riz through GKey. Its string columns
 * declare GLength limits of 254 or 15.
 */
using System.ComponentModel.DataAnnotations;
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
	/// <summary>
	/// Druh zakázky nebo rámce
	/// </summary>
	[GTable("mzacsou", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class TenderKindDto: IGDto
	{
		[GKey]
		public GInt16 druh_zad_riz;
		[GLength(254)]
		public GString druh_zad_riz_txt;
		[GLength(254)]
		public GString popis;
		/// <summary>
		/// Set by no initializer here; it keeps its default unless a caller fills it.
		/// </summary>
		public GInt16 ValidFlag;
		[GLength(15)]
		public GString ShortKey;
		[GLength(254)]
		public GString k_xml;
	}
#pragma warning restore 1591
}
