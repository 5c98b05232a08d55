/*
 * Maps one row of the wfldpoz table. ixp and por_cislo form the key, with por_cislo given Order 1,
 * and attributes mark the required columns and maximum text lengths. Fields without attributes
 * carry no such constraint in this mapping.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    [GTable ("wfldpoz")]
    public class GWfldpozDto : IGDto
    {
        [GKey]
        [GRequired]
        [GLength (12)]
        public GString ixp;

        [GKey (Order = 1)]
        [GRequired]
        public GInt32 por_cislo;

        [GLength (254)]
        public GString poznamka;

        [GLength (254)]
        public GString poznamka_2;

        public GString nazev_rf;

        [GRequired]
        public GDateTime dat_zmena;

        public GString zkr_ag;

        public GInt16 typ_pozn;
        public GString typ_pozn_txt;

        [GRequired]
        [GLength (12)]
        public GString ixs_fun;

        [GLength (1)]
        public GString uzo;

        public GInt32 por_cislo_puv;
    }
}
