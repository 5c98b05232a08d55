namespace Telvovio.Adm.Interface
{
    using Telvovio.General;
    
    /// <summary>
    /// Tabulka místností instituce
    /// </summary>
    [GTable("ginsmis", DbRefresh = false, DbFromVersion = "388.02.82.")]
    public class GGinsmisDto : IGDtoWithCompositeKey
    {
        /// <summary>
        /// Identifikátor základní instituce k níž místnost patří
        /// </summary>
        [GKey, GRequired, GLength(10)]
        public GString ico;
        
        /// <summary>
        /// Kód budovy
        /// </summary>
        [GKey(Order=1), GRequired, GLength(8)]
        public GString budova_kod;
        
        /// <summary>
        /// Kód segmentu
        /// </summary>
        [GKey(Order=2), GRequired, GLength(8)]
        public GString segment_kod;
        
        /// <summary>
        /// Kód místnosti
        /// </summary>
        [GKey(Order=3), GRequired, GLength(8)]
        public GString mistnost_kod;
        
        /// <summary>
        /// Název místnosti
        /// </summary>
        [GLength(50)]
        public GString mistnost_naz;
        
        /// <summary>
        /// Patro v rámci budovy/segmentu
        /// </summary>
        [GLength(10)]
        public GString patro;
        
        /// <summary>
        /// Nepoužívá se
        /// </summary>
        public GDate dat_od;
        
        /// <summary>
        /// Nepoužívá se
        /// </summary>
        public GDate dat_do;
        
        /// <summary>
        /// Poznámka
        /// </summary>
        [GLength(254)]
        public GString poznamka;
        
        /// <summary>
        /// Identifikátor referenčního uživatele (odkazuje esusers v ginsesu)
        /// </summary>
        [GLength(12)]
        public GString ixs_esu_uziv;
        
        /// <summary>
        /// Identifikátor referenčního správce (odkazuje na esusers v ginsesu)
        /// </summary>
        [GLength(12)]
        public GString ixs_esu_spr;
        
        /// <summary>
        /// Plocha místnosti
        /// </summary>
        [GRequired]
        public GDecimal plocha;
        
        /// <summary>
        /// Druh místnosti
        /// </summary>
        [GRequired]
        public GInt16 mistnost_druh;
        
        /// <summary>
        /// Identifikátor kódu výuky
        /// </summary>
        [GRequired]
        public GInt32 kod_vyu;
        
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
        /// Identifikační kód. Atribut nelze editovat. Hodnotu převezme z atributu  „Zkratka systémová“ místnosti na zařízení. Po doplnění a zobrazení na webformuláři adm_REPORTIS slouží k indentifikaci před zobrazením na webu.
        /// </summary>
        [GLength(12)]
        public GString id_kod;
        
        /// <summary>
        /// Identifikátor organizační jednotky zařízení, u kterých místnost má být použita. Odkazuje na atribut  IXS_CER z tabulky GINSCER.
        /// </summary>
        [GLength(12)]
        public GString ixs_ref;
        
        /// <summary>
        /// Identifikátor  ÚSP/ÚS, d kterého je záznam ELO administrován / archivován
        /// </summary>
        [GRequired, GLength(12)]
        public GString ixs_lpc;
        
        /// <summary>
        /// Identifikátor  kód k připojení prostřednictvím ELO
        /// </summary>
        [GLength(12)]
        public GString ixs_elo;
        
        /// <summary>
        /// Parameterless constructor. A room is identified by ico, budova_kod, segment_kod and
        /// mistnost_kod together, so the same room code may be reused in another segment or
        /// building. plocha, mistnost_druh, kod_vyu and ixs_lpc are required. dat_od and dat_do are
        /// described as unused.
        /// </summary>
        public GGinsmisDto()
        {
        }
    }
}
