/*
 * Fields of table ekodrea with a three-part key of ico, cis_real and rok, and an Ext subclass that
 * adds one field.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable(DbRefresh = false, DbFromVersion = "524.01.17.", Name = "ekodrea")]
    public class GEkodreaDto : IGDtoWithCompositeKey
    {
        [GKey]
        [GRequired]
        [GLength(10)]
        public GString ico;

        [GKey(Order = 1)]
        [GRequired]
        [GLength(6)]
        public GString cis_real;

        [GKey(Order = 2)]
        [GRequired]
        public GInt16 rok;

        [GLength(12)]
        public GString nks_vl;

        [GLength(50)]
        public GString poznamka;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;
    }

    /// <summary>
    /// Inherits every field of GEkodreaDto with its attributes; only nks_vl_txt is new, and it
    /// carries no G attributes.
    /// </summary>
    public class GEkodreaExtDto : GEkodreaDto
    {
        public GString nks_vl_txt;
    }
}
