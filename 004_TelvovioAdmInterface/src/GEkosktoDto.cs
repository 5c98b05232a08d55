/*
 * Declares the Ekoskto record, keyed on ixs_kto; rokmes_od and rokmes_do are both required and six
 * characters long, as in GEkodsesDto.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("Ekoskto", DbFromVersion = "390.04.41.")]
    public class GEkosktoDto : IGDto
    {
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_kto;
        [GRequired]
        [GLength(50)]
        public GString nazev;
        [GRequired]
        [GLength(16)]
        public GString zkratka;
        [GLength(50)]
        public GString poznamka;
        [GRequired]
        public GInt16 aktivita;
        [GRequired]
        public GDateTime dat_zmena;
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;
        [GRequired]
        public GInt16 max_typ_ose;
        [GRequired]
        [GLength(6)]
        public GString rokmes_od;
        [GRequired]
        [GLength(6)]
        public GString rokmes_do;
    }
    /// <summary>
    /// Adds max_typ_ose_txt with no attributes next to the inherited max_typ_ose.
    /// </summary>
    public class GEkosktoExtDto : GEkosktoDto
    {
        public GString max_typ_ose_txt;
    }
}
