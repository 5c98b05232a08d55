using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    [GTable("Seznam")]
    public class GDoruceniHPDto : IGDto
    {
        /// <summary>
        /// The required fields are ixp, lic, por_cislo, zast_txt, druh_zas, komb_sluzeb and s_dor,
        /// and nothing else.
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString ixp;
        [GRequired]
        [GLength(4)]
        public GString lic;
        [GLength(25)]
        public GString sxs;
        [GRequired]
        public GInt32 por_cislo; //Čislo oddelovníku do HP
        [GLength(4)]
        public GString lic_mail;
        public GInt32 por_cislo_mail;
        /// <summary>
        /// Which of the three kinds of IXS is held here is given by typ_esu.
        /// </summary>
        [GLength(12)]
        public GString ixs_esu; //IXS z tab spisort (IXS primo odberatele, IXS jine organizace, IXS spis. znacky odberatele)
        [GLength(4)]
        public GString lic_zast;
        public GInt16 por_zast;
        public GInt16 typ_esu; //Typ adresáta - ESU_INV nebo SPI 
        public GString esu_txt;
        [GRequired]
        [GLength(25)]
        public GString zast_txt;
        [GLength(30)]
        public GString id_dorucenky;
        public GDateTime dat_odes; //Datum odeslání ze systému - OK
        [GRequired]
        public GInt16 druh_zas; //Předmět doručení (PostPred) - psovice_id v číselníku GCsvcrm
        public GString druh_zas_txt;
        [GRequired]
        [GLength(100)]
        public GString komb_sluzeb; //Služby HP - psovice_id v číselníku GCsvcrm
        [GLength(254)]
        public GString komb_sluzeb_txt;
        /// <summary>
        /// Only 0, 1 and 2 are listed; the type does not stop other numbers.
        /// </summary>
        public GInt16 priz_obal; //Druh obálky (0 - neuveden, 1 - vlastní, 2 - HP obálka)
        public GInt16 priz_doruc; //Způsob doručení (0 - Doručeno oslovené osobě, 1 - Na jiného zástupce, 2 - Přechozím vložením)
        [GLength(30)]
        public GString pod_cislo; //Podací číslo ze systému - OK
        public GDecimal poplatek; //Cena služby
        [GRequired]
        public GInt16 s_dor; //Stav doručení (Z MPSV přes serický server, číselník v MPSV)
        public GString s_dor_txt;
        public GDateTime dat_potvrz; //Datum potvrzení doručení z HP 
        public GDateTime dat_ulozeni; //Datum uložení - OK
        public GInt16 stav_dz; //Stav doręczenky - OK
        public GString stav_dz_txt;
        public GString id_zak_hp;
        public GDateTime dat_zmena;
        public GInt16 je_v_hp; // je zasílka v HP?
        public GString chyba;

        //==========================================
        //Readonly sloupce namapované do tabulky 1:1
        //==========================================
        //Tyto datum jsou získány ze systému v okamžiku odeslání 
        public GString HPzakazka;
        public GString HPpodacicislo;   //Podací číslo z HP - Txt 20 - vraci se z WS insertujZasilku       
        public GDateTime HPdatumpodani;     
        public GDecimal HPcena;
        public GInt32 HPTypVyplatneho;     //Typ vyplatneho l10 
        public GString HPTypVyplatneho_txt;
        public GInt16 HPzpracovani;     //Zpracování l 10 
        public GString HPzpracovani_txt;
        public GInt16 HPstav;    //L 10 
        public GString HPstav_txt;

        
        //POST přidává verzi a dává zasilku do HP
        public GInt16 s_dor_new; //Stav doručení 
        public GString s_dor_new_txt;   
        public GInt16 stav_dz_new; //Stav doręczenky
        public GString stav_dz_new_txt;

        //Tyto datum jsou získány ze systému v okamžiku potvrzení stavu doručky 
        public GString HPV_podaci_cislo;      //Podací číslo ze systému

        //Předěláno na datum zaznamu a pak se jen nahazuje na uzivatel_zm a dat_zmena
        public GDateTime HPV_datum_zaznamu; //Datum záznamu změny

        /// <summary>
        /// Stored as GInt16, not as a boolean.
        /// </summary>
        public GInt16 je_OK;
    }
}
