using Telvovio.General;


namespace Telvovio.Ginis.DbModel
{
	/// <summary>
    /// Typy duvodu pro vyradeni dokumentu z dane aktivity.
	/// </summary>
	[GTable("wflctdd", DbRefresh = false, DbFromVersion = "384.0.0")]
    public class GWflctddDto: IGDto
    {
		/// <summary>
        /// hodnota s enumerace
		/// </summary>
		[GKey]
        public GInt16 typ_duv_del;
		/// <summary>
        /// nazev
		/// </summary>
		[GLength(50)]
        public GString typ_duv_del_txt;
		/// <summary>
        /// ekvivalent kategorie enumerace
		/// </summary>
        public GInt16 k_v;
		/// <summary>
        /// link na kategorie enumerace
		/// </summary>
		[GLength(15)]
        public GString k_s;
		/// <summary>
        /// aktivita, pro kterou tato hodnota plati
		/// </summary>
        public GInt16 aktivita;
		/// <summary>
        /// xml string
		/// </summary>
		[GLength(254)]
        public GString k_xml;
		/// <summary>
        /// resource
		/// </summary>
        public GInt32 typ_duv_del_rsx;
    }
}
