/*
 * Declares a record that the attributes map to table ginvsag, with a required three-string
 * composite key and three more required fields.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("ginvsag", DbRefresh = false, DbFromVersion = "524.03.07.")]
	public class GSablonaKonvenceTelvovioStrediska : IGDtoWithCompositeKey
	{
		/// <summary>
		/// Key part with no Order set; soubor and cesta follow as key parts with Order 1 and 2.
		/// </summary>
		[GKey]
		[GRequired]
		[GLength(12)]
		public GString ixs_tre;
		[GKey(Order = 1)]
		[GRequired]
		[GLength(100)]
		public GString soubor;
		[GKey(Order = 2)]
		[GRequired]
		[GLength(100)]
		public GString cesta;
		[GRequired]
		public GInt16 aktivita;
		[GRequired]
		public GDateTime dat_zmena;
		[GRequired]
		[GLength(12)]
		public GString zmenu_prov;
        public GSablonaKonvenceTelvovioStrediska(){}
	}
}
