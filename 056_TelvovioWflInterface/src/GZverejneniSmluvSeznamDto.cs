using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Detail and list row of a contract-publication request; besides table columns it carries
    /// attachment lists, approval process, permissions and form-state flags for the client.
    /// </summary>
    [GModelProvider(typeof(ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow))]
    [GTable("ZverejneniSmluvSeznam")]
    public class GZverejneniSmluvSeznamDto : IGDto
    {
        /// <summary>
        /// IXP schvalovane pisemnosti
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString ixp_orig;

        /// <summary>
        /// Together with ixp_orig and ixp_zve, one of the three required keys.
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString ixs_zve;

        [GRequired]
        [GLength(12)]
        public GString ixp_zve;

        [GLength(12)]
        public GString ixs_fun_od;

        [GLength(12)]
        public GString ixs_zpv;

        [GLength(50)]
        public GString ixs_zpv_txt;
        
        [GLength(12)]
        public GString ixs_typ_orig;

        [GLength(50)]
        public GString ixs_typ_orig_txt;
        
        [GLength(50)]
        public GString akt_znacka;
        
        [GLength(12)]
        public GString ixs_fun_akt;

        [GLength(12)]
        public GString ixp_nad;

        [GLength(12)]
        public GString ixs_zve_nad;

        /// <summary>
        /// Numeric flag kept as GInt16; its meaning comes from the data row.
        /// </summary>
        public GInt16 s_odes_epk;

        /// <summary>
        /// Operace zadosti
        /// </summary>
        [GRequired]
        public GInt16 operace;
        
        /// <summary>
        /// Textove vyjadreni operace zadosti
        /// </summary>
        [GLength(50)]
        public GString operace_txt;

        /// <summary>
        /// Stav zadosti
        /// </summary>
        [GRequired]
        public GInt16 stav_zadosti;

        /// <summary>
        /// Textova hodnota ciselniku stav zadosti pro title - Zobrazeni stavu zadosti na klientske vrstve - tooltip pomaha popsat, co se muze stat, kdyz zkusi smlouvu zverejnit.
        /// </summary>
        [GLength(50)]
        [GRequired]
        public GString stav_zadosti_txt;

        /// <summary>
        /// Textove vyjadreni zverejneni
        /// </summary>
        [GLength(254)]
        public GString predmet;

        /// <summary>
        /// Textove vyjadreni zverejneni
        /// </summary>
        [GLength(257)]
        public GString predmet_popis;

        /// <summary>
        /// Free text up to 254 characters; unlike predmet_popis its limit is 254.
        /// </summary>
        [GLength(254)]
        public GString poznamka;

        [GLength(12)]
        public GString ixs_spd;

        /// <summary>
        /// Typ agendy
        /// </summary>
        [GRequired]
        public GInt16 typ_ag;

        /// <summary>
        /// Typ agendy
        /// </summary>
        [GRequired]
        public GInt16 typ_ag_orig;

        /// <summary>
        /// Stav zverejneni smlouvy
        /// </summary>
        [GRequired]
        public GInt16 stav_zve;

        /// <summary>
        /// Ceselnik stavu zverejneni smlouvy odkazy na elektornicke prilohy jinde
        /// </summary>
        public GInt16 zakazane_el_prilohy;


        /// <summary>
        /// Required text pair for the required stav_zve code; both must be filled together.
        /// </summary>
        [GRequired]
        [GLength(50)]
        public GString stav_zve_txt;

        /// <summary>
        /// Empty until the contract has been published.
        /// </summary>
        public GDateTime dat_zve;

        [GLength(100)]
        public GString id_zve;

        [GLength(12)]
        public GString ixs_zmp_zve;

        [GRequired]
        public GDateTime dat_podani;

        /// <summary>
        /// Limit 103, unlike the 254 of other names; it must match the data row column.
        /// </summary>
        [GLength(103)]
        public GString nazev;

        public GDateTime dat_schval;

        [GLength(12)]
        public GString ixs_zmp_schval;

        [GLength(50)]
        public GString ktg_dms;

        public GDateTime dat_od;

        public GDateTime dat_do;

        [GLength(254)]
        public GString ixs_zmp_schval_txt;

        /// <summary>
        /// Also present on GZpusobZverejneniDto; this copy belongs to the request itself.
        /// </summary>
        public GInt16 priz_epk;

        /// <summary>
        /// Datum zmeny agendy od posledniho nacteni wsdl zverejneneSmlouvyKERISU
        /// </summary>
        [GRequired]
        public GDateTime dat_zmena;
        
        /// <summary>
        /// Username uzivatele, ktery zmenu provedl
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        /// <summary>
        /// Uzivatelsky nazev uzivatele, ktery zmenu provedl
        /// </summary>
        [GRequired]
        [GLength(254)]
        public GString zmenu_prov_txt;

        /// <summary>
        /// Participant type code, also found on GZpusobZverejneniDto.
        /// </summary>
        public GInt16 ktg_zve;

        [GLength(254)]
        public GString url_zve;

        /// <summary>
        /// No length attribute, unlike the other keys.
        /// </summary>
        public GString ixb_eodpoved;

        /// <summary>
        /// Name of the fragment of the three attachment lists (nameof(el_prilohy) in the service's requests).
        /// </summary>
        public const string el_prilohy = "el_prilohy";

        /// <summary>
        /// Seznam elektronickych priloh
        /// </summary>
        [GFragment("el_prilohy")]
        public List<GSeznamElPrilohDto> elPrilohyOrig;

        /// <summary>
        /// Same fragment as elPrilohyOrig, so the three attachment lists are loaded or left out
        /// together.
        /// </summary>
        [GFragment("el_prilohy")]
        public List<GSeznamZverejnenychElSouboruDto> elPrilohyZverejnene;

        [GFragment("el_prilohy")]
        public List<GSeznamPrilohPisemnostiDto> elPrilohyVybrane;
        
        /// <summary>
        /// Not in any fragment, so it is always part of the object.
        /// </summary>
        public List<GWflSchvalovaciProcesDto> SchvalProces;

        /// <summary>
        /// Priznak, zda vyvolavajici uzivatel je vlastnikem dokumentu
        /// </summary>
        public GBoolean Vlastnik;

        /// <summary>
        /// Datum posledni zmeny dokumentu
        /// </summary>
        public GDateTime DokumentDatZmena;

        /// <summary>
        /// Priznak zda je "Způsob zveřejnění smlouvy" stále aktivni, nelze prerusit (akce GlobalniKeZverejneni u GSdLibu)
        /// </summary>
        public GBoolean ExistsAktivniZZ;

        /// <summary>
        /// Loaded only when the CurrentZZ fragment is requested; otherwise expect null.
        /// </summary>
        [GFragment("CurrentZZ")]
        public GZpusobZverejneniDto CurrentZZ { get; set; }

        /// <summary>
        /// Priznak, zda je formular ve stavu READ ONLY
        /// </summary>
        public GBoolean ReadOnlyForm;

        /// <summary>
        /// Priznak, zda je vstupni pole 'Povinnost prodlouzit publikaci' ve stavu READ ONLY (stav je urcen tak, zda akce vedou na jeden velky SZ)
        /// </summary>
        /// <returns>true, jestlize pole musi byt readonly</returns>
        public GBoolean ReadOnlyPovinne;
   
        /// <summary>
        /// Part of the general fragment, so it comes with the basic detail.
        /// </summary>
        [GFragment(ApplicationDefaults.GeneralFragment)]
        public GZverejneniSmluvDetailPermissions Permissions { get; set; }

        /// <summary>
        /// Priznak, zda je aktivni moznost odstranit povinnost prodlouzit publikaci
        /// </summary>
        public GBoolean EnabledUDE;
        /// <summary>
        /// Priznak, zda je aktivni sekce EPK (moznost nastaveni povinnosti vlozit el. prilohy)
        /// </summary>
        public GBoolean EnabledEPK;

        /// <summary>
        /// Priznak, ze agenda nema povolenou zadnou elektronickou prilohu dokumentu
        /// </summary>
        public GBoolean NepovolenePrilohy;

        /// <summary>
        /// Pole povolenych priloh elektronickych dokumentu agendy ve tvaru ".doc"
        /// </summary>
        public System.Collections.Generic.List<GString> PovolenePrilohy;

        /// <summary>
        /// Podil priloh samotnych (bez priloh sablon)
        /// </summary>
        public GInt16 PocetPlatnychPriloh;

        /// <summary>
        /// Probiha ukladani ? 
        /// </summary>
        public GBoolean PredUlozenim;
    }

    /// <summary>
    /// Splits permissions into action rights and field rights, each in its own fragment.
    /// </summary>
    public class GZverejneniSmluvDetailPermissions : GPermissionSet
    {
        [GFragment("Actions")]
        public GZverejneniSmluvDetailActionsPermissionDto Actions { get; set; }

        [GFragment("Fields")]
        public GZverejneniSmluvDetailFieldsPermissionDto Fields { get; set; }
    }

    /// <summary>
    /// One permission per action offered on the detail form.
    /// </summary>
    public class GZverejneniSmluvDetailActionsPermissionDto : GPermissionSet
    {
        public GPermission LzeEditovat;

        public GPermission LzeGenerovat;

        public GPermission LzeGenerovatObraz;

        public GPermission LzeVlozitEpk;

        public GPermission LzeStornovatEpk;

        public GPermission LzeSchvalit;

        public GPermission LzeZrusitSchvalit;

        public GPermission LzeZverejnit;

        public GPermission LzeStornovat;
    }

    /// <summary>
    /// One permission per editable field on the detail form.
    /// </summary>
    public class GZverejneniSmluvDetailFieldsPermissionDto : GPermissionSet
    {
        public GPermission LzeVec;

        public GPermission LzePopis;

        public GPermission LzeSlozka;

        public GPermission LzeDatumVyveseni;

        public GPermission LzeDatumSejmuti;

        public GPermission LzeDuvod;

        public GPermission LzeSablona;

        /// <summary>
        /// Priznak zda je kontrolka na roli editovatelna
        /// </summary>
        public GPermission LzeEditovatRole;
    }
}
