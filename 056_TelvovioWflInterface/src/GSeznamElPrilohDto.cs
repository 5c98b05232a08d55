using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// One row of the sender's electronic attachment list, bound to the Seznam table.
    /// </summary>
    [GModelProvider(typeof(SeznamElPrilohDataSet.SeznamRow))]
    [GTable("Seznam")]
    public class GSeznamElPrilohDto : IGDto
    {
        [GLength(12)]
        public GString ixb;

        [GLength(12)]
        public GString ixs_ulo;
        
        [GLength(254)]
        public GString soubor;
        
        /// <summary>
        /// Only 50 characters, shorter than the file name and content text limits.
        /// </summary>
        [GLength(50)]
        public GString popis;
        
        [GLength(254)]
        public GString obsah_text;

        [GLength(50)]
        public GString soubor_pri;
        
        /// <summary>
        /// Typ elektronickeho povelu z AGN0031, ale pri generovani pro klientskou vrstvu prekladano ze slovniku 675 a naopak pri ukladani
        /// </summary>
        public GInt32 typ_elp;
           
        /// <summary>
        /// Priznak stavu elektronického podpisu (slovník 103) vychazejici z podpisu elektronicke prilohy
        /// </summary>
        public GInt16 stav_epx_zve; 
        
        /// <summary>
        /// Typ priloh podle SEZ0043
        /// </summary>
        public GInt32 ktg_typ_pri;

        /// <summary>
        /// Priznak aktualizovat
        /// </summary>
        public GInt16 priz_aktualizovat;

        /// <summary>
        /// Priznak povoleno (0/1)
        /// </summary>
        public GInt16 povoleno;

        /// <summary>
        /// Sequence number of the attachment; distinct from poradi_v_gridu, which follows the grid
        /// sort.
        /// </summary>
        public GInt32 por_cislo;
        
        /// <summary>
        /// Numeric here, whereas GSeznamZverejnenychElSouboruDto holds size as text.
        /// </summary>
        public GInt32 velikost;

        /// <summary>
        /// poradi priloh v gridu
        /// dopočítáváno
        /// poradi vzhledem k serazeni v gridu
        /// </summary>
        public GInt16 poradi_v_gridu;

        /// <summary>
        /// stav ANN soubor - priznak, ktery ANN modul potrebuje pro svoji praci, ktery se ale nezobrazuje v gridu  
        /// </summary>
        public GInt16 stav_ann;
        
        /// <summary>
        /// dopočítáváno
        /// povoleni vkladani/editace prilohy odpovida neuzavrenemu stavu a OZNA je nevyplnena
        /// </summary>
        public GBoolean enabled;
    }
}
