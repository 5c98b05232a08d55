/*
 * Holds one row of the table named in GTable, with a three-part key of ico, budova_kod and
 * segment_kod. That order comes from GKey and its Order values 1 and 2. Besides strings and GInt16
 * values, the class has a GDecimal plocha and a GInt32 kod_vyu, both marked GRequired.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	[GTable("ginssbu", DbRefresh=false, DbFromVersion="388.02.82.")]
    public class GGinssbuDto : IGDtoWithCompositeKey
    {
        [GKey][GRequired(0)][GLength(10, 0)] public GString ico;
        [GKey(Order=1)][GRequired(0)][GLength(8, 0)] public GString budova_kod;
        [GKey(Order=2)][GRequired(0)][GLength(8, 0)] public GString segment_kod;
        [GLength(50, 0)] public GString segment_naz;
        [GLength(10, 0)] public GString patro;
        [GLength(254, 0)] public GString poznamka;
        [GLength(12, 0)] public GString ixs_esu_uziv;
        [GLength(12, 0)] public GString ixs_esu_spr;
        [GRequired(0)] public GDecimal plocha;
        [GRequired(0)] public GInt16 segment_druh;
        [GRequired(0)] public GInt32 kod_vyu;
        [GRequired(0)] public GInt16 aktivita;
        [GRequired(0)] public GDateTime dat_zmena;
        [GRequired(0)][GLength(12, 0)] public GString zmenu_prov;
        [GLength(12, 0)] public GString id_kod;
        [GRequired(0)][GLength(12, 0)] public GString ixs_lpc;
        [GLength(12, 0)] public GString ixs_elo;
    }
}
