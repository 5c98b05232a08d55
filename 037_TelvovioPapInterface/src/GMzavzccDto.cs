using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    #region GMzavzccDto

    /// <summary>
    /// Produkcni od  524.0.0
    /// </summary>
    [Telvovio.General.GTable("mzavzcc", DbRefresh=false, DbFromVersion="524.0.0")]
    public class GMzavzccDto : Telvovio.General.IGDtoWithCompositeKey
    {
        /// <summary>
        /// 'Interni identifikace zadavaci dokumentacni databaze', 
        /// Produkcni od  524.0.0
        /// </summary>
        public Telvovio.General.GString ixs_zak;
        /// <summary>
        /// 'IV veřejné zakázky', 
        /// Produkcni od  524.0.0
        /// </summary>
        public Telvovio.General.GString id_nen_tsez;
        /// <summary>
        /// 'Poradove cislo v tabulce', 
        /// Produkcni od  524.0.0
        /// </summary>
        public Telvovio.General.GInt32 por_cis_zcc;
        /// <summary>
        /// 'Číselník oboru služby', 
        /// Produkcni od  524.0.0
        /// </summary>
        public Telvovio.General.GInt16 cis_ceu;
        /// <summary>
        /// 'Číselník zobrazení popisu oboru služby v endpointu pro celoživotní výuku', 
        /// Produkcni od  524.0.0
        /// </summary>
        public Telvovio.General.GString cis_ceu_txt;
        /// <summary>
        /// 'Textovy popis oboru služby', 
        /// Produkcni od  524.0.0
        /// </summary>
        public Telvovio.General.GString cis_ceu_nazev;
        /// <summary>
        /// 'Datum změny nebo přiřazení', 
        /// Produkcni od  524.0.0
        /// </summary>
        public Telvovio.General.GDateTime dat_zmena;
        /// <summary>
        /// 'IČ nebo ID zadavatele', 
        /// The maximum length is 12.
        /// </summary>
        [Telvovio.General.GLength(12, 0)]
        public Telvovio.General.GString zmenu_prov;
        /// <summary>
        /// 'Textové zkrácené jméno provozovatele', 
        /// Produkcni od  524.0.0
        /// </summary>
        public Telvovio.General.GString zmenu_prov_txt;
        /// <summary>
        /// 'Datum a cas naplneni v RRRR-MM-DDThh:mm:ss', 
        /// Produkcni od  524.0.0
        /// </summary>
        public Telvovio.General.GDateTime dat_vytv_uko;
        /// <summary>
        /// 'Interni ID zadavatele', 
        /// Produkcni od  524.0.0
        /// </summary>
        public Telvovio.General.GString uko_autor;
        /// <summary>
        /// 'IČ dodavatele nebo ID dodavatelů sdružených v konsorciu nebo ID poddodavatele. V případě více dodavatelů nebo poddodavatelů jsou jednotlivá IČ/ID oddělena znakem tečka a čárka.', 
        /// Produkcni od  524.0.0
        /// </summary>
        public Telvovio.General.GString id_dod_ci;
        /// <summary>
        /// 'Textové zkrácené jméno dodavatele', 
        /// Produkcni od  524.0.0
        /// </summary>
        public Telvovio.General.GString id_dod_ci_txt;
    }

    #endregion // GMzavzccDto    
} // namespace
