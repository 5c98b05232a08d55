/*
 * Describes one row of table wfldkou, with telephone, mail and note texts of up to 254 characters
 * each.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	[GTable("wfldkou", DbFromVersion = "390.0.0", DbRefresh = false)]
	public class GWfldkouDto : IGDtoWithCompositeKey, IGDto
	{
		/// <summary>
		/// ixb, ixp and ixs_esu (Order = 2) form a three-part key; ixs_exu is not part of it.
		/// </summary>
		[GKey]
		[GLength(12)]
		public GString ixb;

		[GKey(Order = 1)]
		[GLength(12)]
		public GString ixp;

		[GLength(254)]
		public GString tel;

		[GLength(254)]
		public GString mail;

		[GLength(254)]
		public GString poznamka;

		public GInt16 aktivita;

		public GDateTime dat_zmena;

		[GLength(12)]
		public GString zmenu_prov;

		[GKey(Order = 2)]
		[GLength(12)]
		public GString ixs_esu;

		[GLength(12)]
		public GString ixs_exu;
	}
}
