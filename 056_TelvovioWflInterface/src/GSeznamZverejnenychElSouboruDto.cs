using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// One row of the published electronic files list; it ties an attachment (ixb) to the original
    /// (ixp_orig) and the workflow (ixp_zve).
    /// </summary>
    [GModelProvider(typeof(SeznamZverejnenychElSouboruDataSet.SeznamRow))]
    [GTable("Seznam")]
    public class GSeznamZverejnenychElSouboruDto : IGDto
    {

        /// <summary>
        /// IXP originalu
        /// </summary>
        [GLength(12)]
        public GString ixp_orig;

        /// <summary>
        /// IXP workflow
        /// </summary>
        [GLength(12)]
        public GString ixp_zve;

        /// <summary>
        /// Operation code without text form, unlike GZverejneniSmluvSeznamDto.
        /// </summary>
        public GInt16 operace;

        /// <summary>
        /// Datum zverejneni
        /// </summary>
        public GDateTime dat_zve;

        /// <summary>
        /// IXP projektu Registry dokumentu
        /// </summary>
        [GLength(12)]
        public GString lic_prj;

        /// <summary>
        /// Poradove cislo projektu Registry dokumentu
        /// </summary>
        public GInt32 por_cislo_prj;
        
        /// <summary>
        /// IXB prilohy
        /// </summary>
        [GLength(12)]
        public GString ixb;

        /// <summary>
        /// IXS poradace informaci priloh
        /// </summary>
        [GLength(12)]
        public GString ixs_ulo;

        /// <summary>
        /// Nazev elektronicke prilohy
        /// </summary>
        [GLength(254)]
        public GString nazev;
       
        /// <summary>
        /// No required attributes anywhere in this class, so any field may be empty.
        /// </summary>
        [GLength(254)]
        public GString soubor;

        public GInt32 por_cislo;

        [GLength(254)]
        public GString obsah_text;

        [GLength(50)]
        public GString poznamka;

        /// <summary>
        /// Size held as text, unlike the numeric velikost in GSeznamElPrilohDto.
        /// </summary>
        public GString velikost;

        /// <summary>
        /// No length limit, unlike soubor_pri in GSeznamElPrilohDto (50).
        /// </summary>
        public GString soubor_pri;

        public GInt16 s_ele;

        /// <summary>
        /// Editability flag for the client grid.
        /// </summary>
        public GBoolean enabled;
    }
}
