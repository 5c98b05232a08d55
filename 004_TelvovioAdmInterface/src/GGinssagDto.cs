/*
 * Holds one row of the table named in GTable, with a two-part key made of the strings soubor and
 * cesta, each given GLength 100. The kopie field is a GBlob with no attributes.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	[GTable("ginssag", DbRefresh=false, DbFromVersion="390.02.34.")]
    public class GGinssagDto : IGDtoWithCompositeKey
    {
        [GKey][GRequired(0)][GLength(100, 0)] public GString soubor;
        [GKey(Order=1)][GRequired(0)][GLength(100, 0)] public GString cesta;
        [GLength(254, 0)] public GString popis;
        public GBlob kopie;
        [GRequired(0)] public GInt16 aktivita;
        [GRequired(0)] public GDateTime dat_zmena;
        [GRequired(0)][GLength(12, 0)] public GString zmenu_prov;
        [GLength(20, 0)] public GString prefix;
        [GRequired(0)] public GInt16 priz_spis;
        [GRequired(0)] public GString ico;
    }
}
