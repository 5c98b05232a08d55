/*
 * Describes one message record in two layers. GDatovaZpravaBaseInfoDto holds its stored
 * attributes, marked with GRequired and GLength. GDatovaZpravaKompletInfoDto adds display-ready
 * text, visibility flags and the record's events. Most base members are public fields, while ixp
 * and adresat are properties.
 */
namespace Telvovio.Wfl.Interface
{
    using System.Collections.Generic;

    using Telvovio.General;

    public class GDatovaZpravaBaseInfoDto : IGDto
    {

        [GRequired]
        [GLength(12)]
        public GString ixp { get; set; } = GString.Null;

        [GLength(254)]
        public GString id_dz;

        [GRequired]
        [GLength(4)]
        public GString lic;

        [GRequired]
        public GInt32 por_cislo;

        [GLength(256)]
        public GString odesilatel = GString.Null;

        [GLength(100)]
        public GString id_ds_odes;

        [GRequired]
        public GInt16 s_dor;

        [GRequired]
        public GInt16 priz_dovl_rukou;

        [GRequired]
        public GInt16 priz_zak_fikce;

        public GDateTime dat_odes;

        public GDateTime dat_ulozeni;

        public GDateTime dat_doruc;

        public GString adresat { get; set; } = GString.Null;

        [GLength(100)]
        public GString vec = GString.Null;
    }

    /// <summary>
    /// Adds display values on top of the base record. The single events udalost0 and udalost1 start
    /// unset, while udalosti starts as an empty list that callers add to.
    /// </summary>
    public class GDatovaZpravaKompletInfoDto : GDatovaZpravaBaseInfoDto
    {

        public bool tiskEnabled { get; set; }

        public GString mailbox { get; set; } = GString.Null;

        public GString stav { get; set; } = GString.Null;

        public GString prijato { get; set; } = GString.Null;

        public bool dorucenkaVisible { get; set; }

        public GString doruceno { get; set; } = GString.Null;

        public GString ixbDorucenky { get; set; } = GString.Null;

        public GUdalostDatovaZpravaInfoDto udalost0 { get; set; }

        public GUdalostDatovaZpravaInfoDto udalost1 { get; set; }

        public List<GUdalostDatovaZpravaInfoDto> udalosti { get; set; } = new List<GUdalostDatovaZpravaInfoDto>();

        public GString zdrojDat { get; set; } = GString.Null;
    }
}
