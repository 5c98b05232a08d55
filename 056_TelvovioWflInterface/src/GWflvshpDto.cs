/*
 * Maps one row of the wflvshp table, keyed by ixp, lic, por_cislo and poradi, holding a delivery's
 * status codes, texts, dates, podaci_cislo and two prices.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Dto pro tabulku WFLVSHP
    /// </summary>
    [GTable("wflvshp", DbRefresh = false,  DbFromVersion = "386.0.0")]
    public class GWflvshpDto : IGDtoWithCompositeKey
    {
        [GKey]
        [GLength(12)]
        public GString ixp;

        [GKey(Order = 1)]
        [GLength(4)]
        public GString lic;

        [GKey(Order = 2)]
        public GInt32 por_cislo;

        /// <summary>
        /// poradi completes the key, so one ixp, lic and por_cislo combination can hold many rows.
        /// </summary>
        [GKey(Order = 3)]
        public GInt32 poradi;
        
        [GLength(100)]
        public GString id_dz;
        
        [GLength(10)]
        public GString stav_hkp;

        [GLength(254)]
        public GString stav_hkp_txt;

        [GLength(254)]
        public GString stav_detail;

        /// <summary>
        /// The status date is kept both as text here and as a typed value in datum_stav.
        /// </summary>
        [GLength(30)]
        public GString stav_datum_s;

        public GDateTime datum_stav;

        [GLength(30)]
        public GString podaci_cislo;

        public GDecimal cena_postovne;

        public GDecimal cena_sluzby;
    }
}
