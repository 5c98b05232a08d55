using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    
    [GTable("Seznam")]
    public class GElSouboryDokSpisDto : IGDto
    {
        /// <summary>
        /// Both ixp and ixb are required, up to 12 characters each.
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString ixp;
        [GRequired]
        [GLength(12)]
        public GString ixb;
        /// <summary>
        /// Filled when the file belongs to a document inside a file (spis); it may stay empty
        /// otherwise.
        /// </summary>
        [GLength(12)]
        public GString ixp_spis;
        [GLength(12)]
        public GString ixs_zup;
        public GInt16 typ_elp;
        public GInt16 priz_ro;
        public GDateTime dat_zmena;
        [GLength(12)]
        public GString zmenu_prov;
        public GInt16 aktivita;
        [GLength(254)]
        public GString popis;
        public GInt16 typ_ag;
        public GInt16 priz_spis;
        public GInt16 s_sgn;
        public GInt16 s_fyz;
        public GInt16 s_ele; //Stav přednakogenerovaného elektronického dokumentu
        public GInt16 s_prij; //Stav příjmu z eGovernmentu
        public GInt16 stav_pis;
        public GInt32 ser_cislo; //Číslo oběhu
        public GInt16 puvod;
        /// <summary>
        /// Held as free text of no set length, unlike kov_typ_soub, which is capped at 25.
        /// </summary>
        public GString typ_dokumentu;  //Typ zprávy: OOXM, PDF /A, XML // viz. druh_SouboruId
        public GString typ_soub; //Typ souboru: Obrázek, Soubor
        [GLength(25)]
        public GString kov_typ_soub;// dokt_bitmap
        [GLength(12)]
        public GString ixs_ulo;
        [GLength(254)]
        public GString soubor;
        [GLength(50)]
        public GString soubor_pri;
        /// <summary>
        /// A bitmap, so one value can carry several flags at once.
        /// </summary>
        public GInt32 doctype_bitmap; //Typ dok                                  
        public GInt32 el_bitmap;
        /// <summary>
        /// Held as a 32-bit number, so the size cannot go above Int32.MaxValue.
        /// </summary>
        public GInt32 velikost;

        //==============================================
        //Atributy pro výběr z tabulek
        //==============================================
        /// <summary>
        /// 1 - mohou se měnit
        /// 2 - je nutné označit pomocí této bitmapy
        /// </summary>
        public GInt16 m_vyber;

        /// <summary>
        /// Pokud se nemá zobrazit, obshauje při vyběru d dat text důvodu
        /// </summary>
        public GString m_err;  
    }
}
