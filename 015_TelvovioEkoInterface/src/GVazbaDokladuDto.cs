/*
 * Describes a link between a primary and a secondary document, with a count, a document listing, a
 * year and a name.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    public class GVazbaDokladuDto : IGDto
    {
        public GInt16 priz_hla { get; set; }
        /// <summary>ixp položky primárního dokladu, pro načtení hlavičky a všech řádků</summary>
        public GString ixp_pri { get; set; }

        public GString ixp_sek { get; set; }
        public GString ixs_nazev { get; set; }
        public GString ac_ag { get; set; }
        public GInt16 typ_ag_sek { get; set; }

        public GInt16 count { get; set; }
        public string doklady { get; set; }
        public GString rok { get; set; }
        public GString nazev { get; set; }
        public bool hasKH { get; set; }

        /// <summary>
        /// Computed on each read rather than stored. It is true only when typ_ag_sek equals 350 or
        /// 430, so 350 gives true and 351 gives false.
        /// </summary>
        public bool isFuc => this.typ_ag_sek == 350 || this.typ_ag_sek == 430;

        public GVazbaDokladuDto()
        {
        }
    }
}
