using Telvovio.General;
using Telvovio.Ginis.DbModel;


namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Seznam predchozich doruceni k dokumentu, u seznamu vyskladka je vazba pres poradi.
    /// </summary>
    [GTable("wflvdor", DbRefresh = false, DbFromVersion = "386.0.0")]
    public class GWflvdorDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// Identifikator zasilky. 
        /// </summary>
        [GKey]
        [GLength(12)]
        public GString ixp;

        /// <summary>
        /// Key order is ixp, lic, por_cislo, poradi; poradi tells apart repeated deliveries of the
        /// same item.
        /// </summary>
        [GKey(Order = 1)]
        [GLength(4)]
        public GString lic;

        [GKey(Order = 2)]
        public GInt32 por_cislo;
        
        [GKey(Order = 3)]
        public GInt16 poradi;

        /// <summary>
        /// Informace o doruceni dokumentu napr. c. 3 - 33 doruceno POTVRZENO, v ISDS je to del_info ve zprave prijateInfo
        /// </summary>
        public GInt16 doruceni;

        /// <summary>
        /// Text prevodu poradoveho doruceni z hodnoty 'doruceni', ktera je v ISDS ciselnikem poli
        /// </summary>
        [GLength(50)]
        public GString doruceni_txt;

        /// <summary>
        /// Datum doruceni poziadavky jako datum a cas, v ISDS je to del_time ve zprave prijateInfo.
        /// </summary>
        public GDateTime datum;

        /// <summary>
        /// Datum posledni aktualizace dat, v ISDS je to dlvTime ve zprave status.
        /// </summary>
        public GDateTime dat_mpd0;

        /// <summary>
        /// Change time and user written with each change of the row.
        /// </summary>
        public GDateTime dat_zmena;

        [GLength(12)]
        public GString zmenu_prov;
    }
}
