/*
 * Maps rows of the uctvopr table, keyed by four columns (ixp_hla, typ_ag_hla, ixp_sek,
 * typ_ag_sek), and marks every column as required.
 */
using Telvovio.General;


namespace Telvovio.Eko.Interface
{
    // ---------------------------------------------------------------------------------------------
    // GUctvoprDto
    // ---------------------------------------------------------------------------------------------
    [GTable("uctvopr", DbFromVersion = "382.0.0", DbRefresh = false)]
    public class GUctvoprDto : IGDtoWithCompositeKey, IGDto
    {
        /// <summary>
        /// This key field has no Order, while the three key fields after it use Orders 1 to 3.
        /// </summary>
        [GKey, GRequired, GLength(12)] public GString ixp_hla;
        [GKey(Order = 1), GRequired] public GInt16 typ_ag_hla;
        [GKey(Order = 2), GRequired, GLength(12)] public GString ixp_sek;
        [GKey(Order = 3), GRequired] public GInt16 typ_ag_sek;
        [GRequired] public GInt16 priz_hla;
        /// <summary>
        /// Not part of the key, so the same ixp_pri and typ_ag_pri pair may appear in several rows.
        /// </summary>
        [GRequired, GLength(12)] public GString ixp_pri;
        [GRequired] public GInt16 typ_ag_pri;
        [GRequired, GLength(4)] public GString lic;
        [GRequired] public GDateTime dat_zmena;
        [GRequired, GLength(12)] public GString zmenu_prov;
    }
}
