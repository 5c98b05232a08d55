namespace Telvovio.Adm.Interface
{
    using Telvovio.General;
    
    /// <summary>
    /// Tabulka formátů souborů (dle WSDL)
    /// </summary>
    [GTable("ginsfsp", DbRefresh = false, DbFromVersion = "524.01.43.")]
    public class GGinsfspDto : IGDto
    {
        /// <summary>
        /// Identifikační číslo formátu (PK).
        /// </summary>
        [GKey, GRequired]
        public GInt16 pronom_id;
        
        /// <summary>
        /// Globální unikátní identifikátor formátu (GUID), vydávaný dle pravidel konsorcia PRONOM. Použita je verze GUID pro verzi GINu, které pro typ souboru předepisuje v atributu formaty_puid.
        /// </summary>
        [GRequired, GLength(15)]
        public GString puid;
        
        /// <summary>
        /// Název formátu souboru.
        /// </summary>
        [GRequired, GLength(254)]
        public GString nazev;
        
        /// <summary>
        /// Verze formátu souboru.
        /// </summary>
        [GLength(150)]
        public GString verze;
        
        /// <summary>
        /// Mime type jako atribut typu souboru (formátu).
        /// </summary>
        [GLength(254)]
        public GString mimetype;
        
        /// <summary>
        /// Seznam přípon souboru oddělený znakem „;“. Přípony se zadávají bez tečky.
        /// </summary>
        [GLength(100)]
        public GString koncovky;
        
        /// <summary>
        /// Indikátor aktivity. Povolené hodnoty jsou: "1" aktivní "0" – pasivní
        /// </summary>
        [GRequired]
        public GInt16 aktivita;
        
        /// <summary>
        /// Datum a čas poslední změny záznamu v databázi
        /// </summary>
        [GRequired]
        public GDateTime dat_zmena;
        
        /// <summary>
        /// Zkratka uživatele, který provedl poslední datovou změnu ve formuláři. Odkazuje na primární klíč (PK) uživatele v tabulce snümy (SNUMY).
        /// </summary>
        [GRequired, GLength(12)]
        public GString zmenu_prov;
        
        /// <summary>
        /// Priznak zda typ souboru se může stát archivním formátem souboru.
        /// </summary>
        [GRequired]
        public GInt16 priz_arch_form;
        
        /// <summary>
        /// Priznak, zda typ souboru určuje migrační formát, pokud je používán v GINu. Pokud je priznak aktivován, pak povinně musí být vyplněno i pole format_puid_nasl_in.
        /// </summary>
        [GRequired]
        public GInt16 priz_migr_form;
        
        /// <summary>
        /// Priznak, zda je v GINu povoleno ukládat elektronický dokument v tomto typu souboru jako formát migrační (ano /ne).
        /// </summary>
        [GRequired]
        public GInt16 priz_povol_nda;
        
        /// <summary>
        /// Priznak, zda lze formát tohoto typu migrovat na PDF nebo PDF/A v sekvenci.
        /// </summary>
        [GRequired]
        public GInt16 konv_pdf_s_pri;
        
        /// <summary>
        /// Priznak, zda je povoleno tento typ souboru konvertovat na PDF a na PDF/A v dialogu převodu NDA.
        /// </summary>
        [GRequired]
        public GInt16 povol_pri_do_pdf;
        
        /// <summary>
        /// Priznak, zda formát tohoto typu souboru obsahuje information object, který nepožaduje zvláštní formát a tento formát lze použít jako formát archivní informace.
        /// </summary>
        [GRequired]
        public GInt16 priz_arch_mimetype;
        
        /// <summary>
        /// MIME type formátu, který je předepsán pro transformaci archivovaných elektronických dokumentů v tomto typu souboru.
        /// </summary>
        [GLength(254)]
        public GString mimetype_arch;
        
        /// <summary>
        /// Parameterless constructor leaves all fields at their defaults. The key is the numeric
        /// pronom_id, not the text puid, so two rows may not share pronom_id. The shown description
        /// of koncovky expects a list separated by ";" with no dots, for example "pdf;pdfa", which
        /// must fit in 100 characters. The flags priz_arch_form, priz_migr_form, priz_povol_nda,
        /// konv_pdf_s_pri, povol_pri_do_pdf and priz_arch_mimetype are all required.
        /// </summary>
        public GGinsfspDto()
        {
        }
    }
}
