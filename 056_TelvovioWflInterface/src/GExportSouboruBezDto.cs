using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// One row of the exported published-files list, bound to the Seznam table of its data set.
    /// </summary>
    [GModelProvider(typeof(ExportSouboruBezDataSet.SeznamRow))]
    [GTable("Seznam")]
    public class GExportSouboruBezDto : IGDto
    {
        [GLength(12)]
        public GString ixb;
        
        [GLength(50)]
        public GString typ_elp_txt;

        /// <summary>
        /// Only required field; the rest may be left empty.
        /// </summary>
        [GRequired]
        public GDateTime datum_vyveseni;
        
        [GLength(50)]
        public GString uloziste;

        [GLength(50)]
        public GString kategorie;

        [GLength(254)]
        public GString titulek;

        [GLength(254)]
        public GString popis;
        
        [GLength(254)]
        public GString soubor;

        /// <summary>
        /// Text form of a lookup key, up to 254 characters rather than the 12 used for keys.
        /// </summary>
        [GLength(254)]
        public GString ixs_zmp_zve_txt;
        
        /// <summary>
        /// stav ANN soubor - priznak, ktery ANN modul potrebuje pro svoji praci, ktery se ale nezobrazuje v gridu  
        /// </summary>
        public GInt16 stav_ann;
    };
}
