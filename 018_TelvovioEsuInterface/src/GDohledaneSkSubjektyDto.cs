using Telvovio.General;

namespace Telvovio.Esu.Interface
{
    /// <summary>
    ///     Struktura gsubjekt
    /// </summary>
    public class GDohledaneSkSubjektyDto : IGDto
    {
        /// <summary>
        ///     stav datové schránky na serveru EDeskServer
        /// </summary>
        public GString eDeskStatus;
        /// <summary>
        ///     ID_ESU
        /// </summary>
        public GString IdEsu = new GString("0000SE00000M", 12);

        /// <summary>
        ///     TYP_ESU
        /// </summary>
        public GInt16 TypEsu = new GInt16(0);

        /// <summary>
        ///     TYP_ESU_STRING
        /// </summary>
        public GString TypEsuString = new GString(2, true);

        /// <summary>
        ///     NAZEV
        /// </summary>
        public GString Nazev = new GString(100, true);

        /// <summary>
        ///     ZKRATKA
        /// </summary>
        public GString Zkratka = new GString(16, true);

        /// <summary>
        ///     POZNAMKA
        /// </summary>
        public GString Poznamka = new GString(254, true);

        /// <summary>
        ///     STUPEN_VERIFIKACE
        /// </summary>
        public GInt16 StupenVerifikace = new GInt16(0);

        /// <summary>
        ///     STAT
        /// </summary>
        public GInt16 Stat = new GInt16(235);

        /// <summary>
        ///     STAT_SP
        /// </summary>
        public GInt16 StatSp = new GInt16(235);

        /// <summary>
        ///     STAT_STRING
        /// </summary>
        public GString StatString = new GString(50, true);

        /// <summary>
        ///     PSC
        /// </summary>
        public GString Psc = new GString(12, true);

        /// <summary>
        ///     OBEC
        /// </summary>
        public GString Obec = new GString(48, true);

        /// <summary>
        ///     CAST_OBCE
        /// </summary>
        public GString CastObce = new GString(48, true);

        /// <summary>
        ///     ULICE
        /// </summary>
        public GString Ulice = new GString(48, true);

        /// <summary>
        ///     CISLO_ORIENTACNI
        /// </summary>
        public GString CisloOrientacni = new GString(10, true);

        /// <summary>
        ///     CISLO_POPISNE
        /// </summary>
        public GString CisloPopisne = new GString(8, true);

        /// <summary>
        ///     KOD UIR ADR
        /// </summary>
        public GString KodUirAdr = new GString(10, true);

        /// <summary>
        ///     PO_BOX
        /// </summary>
        public GString PoBox = new GString(8, true);

        /// <summary>
        ///     TELEFON
        /// </summary>
        public GString Telefon = new GString(33, true);

        /// <summary>
        ///     E_MAIL
        /// </summary>
        public GString EMail = new GString(254, true);

        /// <summary>
        ///     FAX
        /// </summary>
        public GString Fax = new GString(33, true);

        /// <summary>
        ///     OBCHODNI_JMENO
        /// </summary>
        public GString ObchodniJmeno = new GString(254, true);

        /// <summary>
        ///     TYP_ORGANIZACE
        /// </summary>
        public GInt16 TypOrganizace = new GInt16(0);

        /// <summary>
        ///     ICO
        /// </summary>
        public GString Ico = new GString(14, true);

        /// <summary>
        ///     DIC
        /// </summary>
        public GString Dic = new GString(15, true);

        /// <summary>
        ///     RODNE_CISLO
        /// </summary>
        public GString RodneCislo = new GString(10, true);

        /// <summary>
        ///     JMENO
        /// </summary>
        public GString Jmeno = new GString(100, true);

        /// <summary>
        ///     PRIJMENI
        /// </summary>
        public GString Prijmeni = new GString(100, true);

        /// <summary>
        ///     TITUL_PRED
        /// </summary>
        public GString TitulPred = new GString(35, true);

        /// <summary>
        ///     TITUL_ZA
        /// </summary>
        public GString TitulZa = new GString(10, true);

        /// <summary>
        ///     RAZITKO 0
        /// </summary>
        public GString St0 = new GString("", 50);

        /// <summary>
        ///     RAZITKO 1
        /// </summary>

        public GString St1 = new GString("", 50);

        /// <summary>
        ///     RAZITKO 2
        /// </summary>
        public GString St2 = new GString("", 50);

        /// <summary>
        ///     RAZITKO 3
        /// </summary>
        public GString St3 = new GString("", 50);

        /// <summary>
        ///     RAZITKO 4
        /// </summary>
        public GString St4 = new GString("", 50);

        /// <summary>
        ///     RAZITKO 5
        /// </summary>
        public GString St5 = new GString("", 50);

        /// <summary>
        ///     RAZITKO 6
        /// </summary>
        public GString St6 = new GString("", 50);

        /// <summary>
        ///     RAZITKO 7
        /// </summary>
        public GString St7 = new GString("", 50);

        /// <summary>
        ///     UR_PRI
        /// </summary>
        public GInt16 UrPri = new GInt16(0);

        /// <summary>
        ///     ESU_TXT
        /// </summary>
        public GString EsuTxt = new GString(254, true);

        /// <summary>
        ///     PRIZ_DPH
        /// </summary>
        public GInt16 PrizDph = new GInt16(0);

        /// <summary>
        ///     NEAKT_OBA_INT
        /// </summary>
        public GInt16 NeaktObaInt = new GInt16(0);

        /// <summary>
        ///     URL
        /// </summary>
        public GString Url = new GString("", 254);

        /// <summary>
        ///     DAT_NAR
        /// </summary>
        public GDate DatNar = new GDate();

        /// <summary>
        ///     BIO
        /// </summary>
        public GDecimal Bio = new GDecimal(0);

        /// <summary>
        ///     KOD_O
        /// </summary>
        public GInt32 KodO = new GInt32(0);

        /// <summary>
        ///     PCO
        /// </summary>
        public GInt32 Pco = new GInt32(0);

        /// <summary>
        ///     IXS_OSO
        /// </summary>
        public GString IxsOso = new GString("", 12);

        /// <summary>
        ///     AKTIVITA
        /// </summary>
        public GInt16 Aktivita = new GInt16(0);

        /// <summary>
        ///     DAT_ZMENA
        /// </summary>
        public GDateTime DatZmena = new GDateTime();

        /// <summary>
        ///     ZMENU_PROV
        /// </summary>
        public GString ZmenuProv = new GString("", 12);

        /// <summary>
        ///     URL_UPADKU
        /// </summary>
        public GString UrlUpadku = new GString("", 254);
        /// <summary>
        ///     TYP_UPADKU_TXT
        /// </summary>
        public GString TypUpadkuTxt = new GString("", 50);

        /// <summary>
        ///     IXS_NAD
        /// </summary>
        public GString IxsNad = new GString("", 12);

        /// <summary>
        ///     IXS_EKO
        /// </summary>
        public GString IxsEko = new GString("", 12);

        /// <summary>
        ///     GPS_SIRKA
        /// </summary>
        public GString GpsSirka = new GString("", 12);

        /// <summary>
        ///     GPS_DELKA
        /// </summary>
        public GString GpsDelka = new GString("", 12);

        /// <summary>
        ///     PRIZ_UMRTI
        /// </summary>
        public GInt16 PrizUmrti = new GInt16(0);

        /// <summary>
        ///     DAT_UMRTI
        /// </summary>
        public GDate DatUmrti = new GDate();

        /// <summary>
        ///     OC
        /// </summary>
        public GString Oc = new GString("", 30);

        /// <summary>
        ///     POHLAVI
        /// </summary>
        public GInt16 Pohlavi = new GInt16(0);

        /// <summary>
        ///     ROD_STAV
        /// </summary>
        public GInt16 RodStav = new GInt16(0);

        /// <summary>
        ///     TYP_ADR
        /// </summary>
        public GInt16 TypAdr = new GInt16(0);

        /// <summary>
        ///     ROD_PRIJMENI
        /// </summary>
        public GString RodPrijmeni = new GString("", 36);

        /// <summary>
        ///     MISTO_NAR
        /// </summary>
        public GString MistoNar = new GString("", 48);

        /// <summary>
        ///     PREZDIVKA
        /// </summary>
        public GString Prezdivka = new GString("", 254);

        /// <summary>
        ///     IXS_ESU_ZAM
        /// </summary>
        public GString IxsEsuZam = new GString("", 12);

        /// <summary>
        ///     ID_DS
        /// </summary>
        public GString IdDs = new GString("", 100);
        /// <summary>
        ///     SK_EDESK_ID
        /// </summary>
        public GString SkEdeskId = new GString("", 100);
        /// <summary>
        ///     ID_GEX
        /// </summary>
        public GString IdGex = new GString("", 100);

        /// <summary>
        ///     DAT_AKT_DS
        /// </summary>
        public GDateTime DatAktDs = new GDateTime();


        /// <summary>
        ///     PRIZ_VP
        /// </summary>
        public GInt16 PrizVP = new GInt16(0);

        /// <summary>
        ///     PRIZ_INT
        /// </summary>
        public GInt16 PrizInt = new GInt16(0);

        /// <summary>
        ///     Status kontroly jmena
        /// </summary>
        //Status kontroly jmena
        public GInt16 stav_jmeno = new GInt16(2);

        /// <summary>
        ///     Status kontroly prijmeni
        /// </summary>
        //Status kontroly příjmení
        public GInt16 stav_prijmeni = new GInt16(2);

        /// <summary>
        ///     Status kontroly data narozeni
        /// </summary>
        //Status kontroly datum narození
        public GInt16 stav_datum_naroz = new GInt16(2);

        /// <summary>
        ///     Status kontroly data umrti
        /// </summary>
        //Status kontroly datum umrti
        public GInt16 stav_dat_umrti = new GInt16(2);

        /// <summary>
        ///     Status kontroly datove schranky
        /// </summary>
        //Status kontroly ID DS
        public GInt16 stav_id_ds = new GInt16(2);

        /// <summary>
        ///     Status kontroly edesk id
        /// </summary>
        //Status kontroly SK EDESK ID
        public GInt16 stav_sk_edesk_id = new GInt16(2);

        /// <summary>
        ///     Status kontroly ICO
        /// </summary>
        //Status kontroly ICO
        public GInt16 stav_ico = new GInt16(2);

        /// <summary>
        ///     Status kontroly Obce
        /// </summary>
        //Status kontroly obec
        public GInt16 stav_obec = new GInt16(2);

        /// <summary>
        ///     Status kontroly Casti obce
        /// </summary>
        //Status kontroly cast obce
        public GInt16 stav_cast_obce = new GInt16(2);

        /// <summary>
        ///     Status kontroly ulice
        /// </summary>
        //Status kontroly ulice
        public GInt16 stav_ulice = new GInt16(2);

        /// <summary>
        ///     Status kontroly cisla popisneho
        /// </summary>
        //Status kontroly cislo popisne
        public GInt16 stav_cislo_popisne = new GInt16(2);

        /// <summary>
        ///     Status kontroly cisla orientacniho
        /// </summary>
        //Status kontroly cislo orientacni
        public GInt16 stav_cislo_orientacni = new GInt16(2);

        /// <summary>
        ///     Status kontroly nazvu
        /// </summary>
        //Status kontroly nazev
        public GInt16 stav_nazev = new GInt16(2);

        /// <summary>
        ///     Status kontroly obchodniho jmena
        /// </summary>
        //Status kontroly ob_jmeno
        public GInt16 stav_ob_jmeno = new GInt16(2);

        /// <summary>
        ///     Status kontroly typu entity esu
        /// </summary>
        //Status kontroly typ ESU
        public GInt16 stav_typ_esu = new GInt16(2);

        /// <summary>
        ///     Status kontroly typu organizace
        /// </summary>
        //Status kontroly Typ organizace
        public GInt16 stav_typ_org = new GInt16(2);

        /// <summary>
        ///     Status kontroly emailu
        /// </summary>
        //Status kontroly email
        public GInt16 stav_mail = new GInt16(2);

        /// <summary>
        ///     Status kontroly telefonu
        /// </summary>
        //Status kontroly tel
        public GInt16 stav_tel = new GInt16(2);

        /// <summary>
        ///     Status kontroly sp
        /// </summary>
        //Status kontroly SP
        public GInt16 stav_sp = new GInt16(2);

        /// <summary>
        ///     Status kontroly statu
        /// </summary>
        //Status kontroly STAT
        public GInt16 stav_stat = new GInt16(2);

        /// <summary>
        ///     Status kontroly psc
        /// </summary>
        //Status kontroly psc
        public GInt16 stav_psc = new GInt16(2);

        /// <summary>
        ///     Status kontroly rodne cislo
        /// </summary>
        //Status kontroly rodne cislo
        public GInt16 stav_rodneCislo = new GInt16(2);
    }
}
