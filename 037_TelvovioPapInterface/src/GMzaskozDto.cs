using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    #region GMzaskozDto

    /// <summary>
    /// Produkcni od  524.0.0
    /// </summary>
    [Telvovio.General.GTable("mzaskoz", DbRefresh=false, DbFromVersion="524.0.0")]
    public class GMzaskozDto : Telvovio.General.IGDtoWithCompositeKey
    {
        /// <summary>
        /// 'TOV interní identifikace záznamu', 
        /// Produkcni od  524.0.0
        /// </summary>
        public Telvovio.General.GString identifikace;
        /// <summary>
        /// 'Poradove cislo LOGAN', 
        /// Produkcni od  524.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 0)]
        public Telvovio.General.GInt32 log_por_cislo;
        /// <summary>
        /// 'IKC', 
        /// Produkcni od  524.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 1)]
        public Telvovio.General.GInt64 ikc;
        /// <summary>
        /// 'Poradove cislo v tabulce', 
        /// Produkcni od  524.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 2)]
        public Telvovio.General.GInt32 por_cis;
        /// <summary>
        /// 'Poradove cislo v java tabulce', 
        /// Produkcni od  524.0.0
        /// </summary>
        [Telvovio.General.GKey(Order = 3)]
        public Telvovio.General.GInt32 por_cis_det;
        /// <summary>
        /// 'Datum a cas v RRRR-MM-DDThh:mm:ss', 
        /// Produkcni od  524.0.0
        /// </summary>
        public Telvovio.General.GDateTime dat_ode;
        /// <summary>
        /// 'Interni identifikace navaznych zaznamu', 
        /// Produkcni od  524.0.0
        /// Pro zpravy XXX odkazujici na zpravu rozesilatele je to "identifikace" zpravy rozesilatele
        /// Pro zpravy XXX odkazujici na zpravu zadavatele je to "identifikace" zpravy zadavatele
        /// Pro zpravu opravne_dokumenty odkazujici na originalni verzi zpravy, je to "identifikace" zpravy, ktera se opravuje
        /// Pro zpravu XXX odkazujici na zadavaci dokument je to "identifikace" zadavaciho dokumentu
        /// </summary>
        [Telvovio.General.GLength(50, 0)]
        public Telvovio.General.GString id_koz;
        /// <summary>
        /// 'IV informovane osoby, id sablony', 
        /// Produkcni od  524.0.0
        /// </summary>
        [Telvovio.General.GLength(50, 0)]
        public Telvovio.General.GString id_koz_odpo;
        /// <summary>
        /// Vstup do okna Souhrn
        /// Povinne atributy v atributu K_IVCIL pro zasilky typ 1 a 2
        /// Nepovinny atribut K_IVCIL+0000 pro zasilky typ 11
        /// Povinny atribut K_IVCIL pro zasilky typ 9 (v hlavicce BIR)
        /// Nelze pro zasilky aktualizace-vyhl, aktualizace-ozn, zprava
        /// (v hlavicce BIR) 
        /// 'IČ cíle odpovědi', 
        /// Produkcni od  524.0.0
        /// </summary>
        public Telvovio.General.GString koz_cil;
        /// <summary>
        /// 'IČ informované osoby', 
        /// Produkcni od  524.0.0
        /// </summary>
        public Telvovio.General.GString koz_cilic;
        /// <summary>
        /// Vstup do okna Souhrn
        /// Nepovinny atribut K_IVCIUID pro zasilky typ 1 a 2
        /// Tento atribut neni definovany pro zasilky typ 9
        /// a 11
        /// 'UID cíle odpovědi', 
        /// Produkcni od  524.0.0
        /// </summary>
        public Telvovio.General.GString koz_ciluid;
        /// <summary>
        /// 'Příjemce odpovědi', 
        /// Produkcni od  524.0.0
        /// </summary>
        [Telvovio.General.GLength(254, 0)]
        public Telvovio.General.GString koz_soub;
        /// <summary>
        /// 'Identifikace ve vyhlášce', 
        /// Produkcni od  524.0.0
        /// </summary>
        [Telvovio.General.GLength(50, 0)]
        public Telvovio.General.GString koz_ident;
        /// <summary>
        /// 'Organizace úřadu odesilatele', 
        /// Produkcni od  524.0.0
        /// </summary>
        [Telvovio.General.GLength(254, 0)]
        public Telvovio.General.GString ods_org;
        /// <summary>
        /// 'Úředník odesilatele', 
        /// Produkcni od  524.0.0
        /// </summary>
        [Telvovio.General.GLength(254, 0)]
        public Telvovio.General.GString ods_uziv;
        /// <summary>
        /// 'Předmět písemnosti', 
        /// Produkcni od  524.0.0
        /// </summary>
        [Telvovio.General.GLength(254, 0)]
        public Telvovio.General.GString koz_predm;
        /// <summary>
        /// 'Obsah dokumentu', 
        /// Produkcni od  524.0.0
        /// </summary>
        [Telvovio.General.GLength(254, 0)]
        public Telvovio.General.GString koz_text;
        /// <summary>
        /// 'Typ zprávy', 
        /// Produkcni od  524.0.0
        /// </summary>
        public Telvovio.General.GInt16 typ_zpra;
        /// <summary>
        /// 'Textovy popis zprávy', 
        /// Produkcni od  524.0.0
        /// </summary>
        public Telvovio.General.GString typ_zpra_txt;
        /// <summary>
        /// 'Datum změny nebo přiřazení', 
        /// Produkcni od  524.0.0
        /// </summary>
        public Telvovio.General.GDateTime dat_zmena;
        /// <summary>
        /// 'IXS schránky', 
        /// Produkcni od  524.0.0
        /// </summary>
        [Telvovio.General.GLength(12, 0)]
        public Telvovio.General.GString ixs_koz;
        /// <summary>
        /// 'Textové zkrácené jméno provozovatele', 
        /// Produkcni od  524.0.0
        /// </summary>
        public Telvovio.General.GString zmenu_prov_txt;
        /// <summary>
        /// 'IČ provozovatele', 
        /// Produkcni od  524.0.0
        /// </summary>
        public Telvovio.General.GString zmenu_prov;
        /// <summary>
        /// 'IV veřejné zakázky', 
        /// Produkcni od  524.0.0
        /// </summary>
        public Telvovio.General.GString id_nen_tsez;
    }

    #endregion // GMzaskozDto    
} // namespace
