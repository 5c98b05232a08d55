using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// DTO pro tabulku ginspod - Podatel - podezřelý (podtyp organizačního celku "podatel")
    /// </summary>
    [GTable("ginspod", DbRefresh = false, DbFromVersion = "386.0.0")]
    public class GGinspodDto : IGDto
    {

        /// <summary>
        /// Klíč podatele. Automatická inkrementace tabulky "Organizační celek".
        /// </summary>
        /// <remarks>
        /// ,YES,,12
        /// </remarks>
        [GLength(12)]
        [GKey]
        public GString ixs_su;

        /// <summary>
        /// Licence u řádku.
        /// </summary>
        /// <remarks>
        /// ,YES,,4
        /// </remarks>
        [GLength(4)]
        public GString lic;

        /// <summary>
        /// AREW
        /// </summary>
        /// <remarks>
        /// ,YES,,2
        /// </remarks>
        public GInt16 aktivita;

        /// <summary>
        /// ARW
        /// </summary>
        /// <remarks>
        /// ,YES,,2
        /// </remarks>
        public GInt16 arw;

        /// <summary>
        /// Vnitřní poznámka
        /// </summary>
        /// <remarks>
        /// ,YES,,254
        /// </remarks>
        [GLength(254)]
        public GString poznamka;

        /// <summary>
        /// Datum platnosti od
        /// </summary>
        /// <remarks>
        /// ,YES,,3
        /// </remarks>
        public GDate dat_od;

        /// <summary>
        /// Datum platnosti do
        /// </summary>
        /// <remarks>
        /// ,YES,,3
        /// </remarks>
        public GDate dat_do;

        /// <summary>
        /// datum změnyc                                     .
        /// </summary>
        /// <remarks>
        /// ,YES,,7
        /// </remarks>
        public GDateTime dat_zmena;

        /// <summary>
        /// Změnu provedl.
        /// </summary>
        /// <remarks>
        /// ,YES,,12
        /// </remarks>
        [GLength(12)]
        public GString zmenu_prov;

        /// <summary>
        /// Zkratka podatele.
        /// </summary>
        /// <remarks>
        /// ,YES,,16
        /// </remarks>
        [GLength(16)]
        public GString zkratka;

        /// <summary>
        /// Název podatele.
        /// </summary>
        /// <remarks>
        /// ,YES,,25
        /// </remarks>
        [GLength(25)]
        public GString nazev;

        /// <summary>
        /// Příznak podatelny (podle hodnot v číselníku) 0, 2.
        /// </summary>
        /// <remarks>
        /// ,YES,,2
        /// </remarks>
        public GInt16 priz_pod;

        /// <summary>
        /// Příznak výpravny (podle hodnot v číselníku) 0, 1 (pokud zde bude 0, pak neexistuje žádny záznam v ginsvyp) (pokud zde bude 1, pak musí existovat odpovídající záznam v ginsvyp).
        /// </summary>
        /// <remarks>
        /// ,YES,,2
        /// </remarks>
        public GInt16 priz_vyp;

        /// <summary>
        /// Reference do ginspod0 na nadřízenou podatelnu.
        /// </summary>
        /// <remarks>
        /// ,YES,,12
        /// </remarks>
        [GLength(12)]
        public GString ixs_nad;

        /// <summary>
        /// Licence adresáře, do kterého patří podatelna.
        /// </summary>
        /// <remarks>
        /// ,YES,,4
        /// </remarks>
        [GLength(4)]
        public GString lic_adr;

        /// <summary>
        /// Označení úřednické skupiny, která zde eviduje poštu.
        /// </summary>
        /// <remarks>
        /// ,YES,,100
        /// </remarks>
        [GLength(100)]
        public GString ofic_nazev;

        /// <summary>
        /// Dodavatel cs_nazev připojený z dodavatele poštovní služby.
        /// </summary>
        /// <remarks>
        /// ,YES,,25
        /// </remarks>
        [GLength(25)]
        public GString cs_nazev;

        /// <summary>
        /// Hodnota bude automaticky incrementována při zakládání podatele s nově zadaným počtem 1..nnn (v provozu nebude editovatelné).
        /// </summary>
        public GInt16 num_pod;

        /// <summary>
        /// E-mail podatele.
        /// </summary>
        /// <remarks>
        /// ,YES,,254
        /// </remarks>
        [GLength(254)]
        public GString mail;

        /// <summary>
        /// URl podatele.
        /// </summary>
        /// <remarks>
        /// ,YES,,254
        /// </remarks>
        [GLength(254)]
        public GString url;

        /// <summary>
        /// Příznak kurýra v podatelě.
        /// </summary>
        /// <remarks>
        /// ,YES,,2
        /// </remarks>
        public GInt16 priz_kur;

        /// <summary>
        /// Reference na funkční místo podatele.
        /// </summary>
        /// <remarks>
        /// ,YES,,12
        /// </remarks>
        [GLength(12)]
        public GString ixs_fun;

        /// <summary>
        /// Reference na třídník datové schrány podatele.
        /// </summary>
        /// <remarks>
        /// ,YES,,12
        /// </remarks>
        [GLength(12)]
        public GString ixs_tre;

        /// <summary>
        /// Příznak evyšší podatelny (podle hodnot v číselníku) 0, 1.
        /// </summary>
        /// <remarks>
        /// ,YES,,2
        /// </remarks>
        public GInt16 priz_evy;

        /// <summary>
        /// Pomocná proměnná pro ginsorj0.
        /// </summary>
        /// <remarks>
        /// ,YES,,10
        /// </remarks>
        public GInt16 z_int;

        /// <summary>
        /// << waf_post
        /// </summary>
        /// <remarks>
        /// ,YES,,3
        /// </remarks>
        public GDateTime dat_mpd;

        /// <summary>
        /// Příznak pruhu v podatelně (podle hodnot v číselníku) 0, 1.
        /// </summary>
        /// <remarks>
        /// ,YES,,2
        /// </remarks>
        public GInt16 priz_prut;

        /// <summary>
        /// Příznak servisu v podatelně (podle hodnot v číselníku) 0, 1.
        /// </summary>
        /// <remarks>
        /// ,YES,,2
        /// </remarks>
        public GInt16 priz_servis;

        /// <summary>
        /// Kontaktní telefonní číslo.
        /// </summary>
        /// <remarks>
        /// ,YES,,33
        /// </remarks>
        [GLength(33)]
        public GString tel;

        /// <summary>
        /// Kontaktní fax.
        /// </summary>
        /// <remarks>
        /// ,YES,,33
        /// </remarks>
        [GLength(33)]
        public GString fax;

        /// <summary>
        /// Reference na ginslpc.
        /// </summary>
        /// <remarks>
        /// ,NO,,12
        /// </remarks>
        [GLength(12)]
        public GString ixs_lpc;

        /// <summary>
        /// IČO.
        /// </summary>
        /// <remarks>
        /// ,NO,,10
        /// </remarks>
        [GLength(10)]
        public GString ico;

        /// <summary>
        /// Reference na externí identifikátor z AIS_EXTERNI_SYSTEM_IDENTIFIKATOR PODATELNY
        /// </summary>
        [GLength(12)]
        public GString ixs_ext_ais;
    }
}
