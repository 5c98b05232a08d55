/*
 * Declares data transfer objects, filter objects and one cache holder for the Eko interface.
 * Almost all of them are plain field containers whose rules sit in attributes: GTable and
 * GModelProviderAttribute on types, GLength, GRequired and GKey on fields, and GFilter or
 * GFilterAttribute on filter fields. Each filter class implements IGFilterDto with an enum type
 * argument and holds only the values to filter on. Real logic sits in two classes. GUctsrozDto
 * copies itself to and from a GUctsrozRBVDataSet.SeznamRow and derives two flags on the way in.
 * GCfsCacheObject pairs a key with a GCfsDataSet and compares keys after trimming.
 */
using System;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Both this class and GEkosicoDto carry [GTable("Seznam")]. GLength caps ixs_roz, ucs and
    /// zmenu_prov at 12 and ico at 10, while nazev, zkratka and the three *Rozvrh fields have no
    /// limit. GRequired marks only ico, ucs and rok.
    /// </summary>
    [GTable("Seznam")]
    public class GUctvrozNZDto : IGDto
    {
        [GLength(12)]
        public GString ixs_roz;

        [GRequired]
        [GLength(10)]
        public GString ico;

        [GRequired]
        [GLength(12)]
        public GString ucs;

        [GRequired]
        public GInt16 rok;

        public GInt16 aktivita;

        public GDate dat_od;

        public GDate dat_do;

        public GDateTime dat_zmena;

        [GLength(12)]
        public GString zmenu_prov;

        public GString nazev;

        public GString zkratka;

        public GString nazevRozvrh;

        public GString zkratkaRozvrh;

        public GString poznamkaRozvrh;
    }

    /// <summary>
    /// Each filter class names its enum through the IGFilterDto type argument. Some mark fields
    /// with [GFilterAttribute] and others with [GFilter], which C# can resolve to the same
    /// GFilterAttribute class through its Attribute-suffix lookup.
    /// </summary>
    public class GRozvrhovyCiselnikVazbaFilterDto : IGFilterDto<FilterRozvrhovyCiselnikVazbaEnum>
    {
        [GFilterAttribute]
        public GString ixs_rci;
    }

    public class GRozvrhovyCiselnikPravaFilterDto : IGFilterDto<FilterRozvrhovyCiselnikPravaEnum>
    {
        [GFilterAttribute]
        public GString ixs_rci;
    }

    public class GCfsVyjimkaFilterDto : IGFilterDto<FilterCfsVyjimka>
    {
        [GFilter]
        public GString ixs_sgx;
    }

    /// <summary>
    /// Unlike its neighbours, this class uses plain int and bool auto-properties and implements no
    /// interface.
    /// </summary>
    public class GAdrGlobalsDto
    {
        public int urovenPristupu { get; set; }
        public bool rozsirenaUcetniVeta { get; set; }
    }

    public class RozvrhDavkaDto : IGDto
    {
        public GString ixs_roz;

        public GString ixs_indir;
    }

    public class DavkaDto : IGDto
    {
        public GDateTime dat_zmena;

        public GString typ;

        public GString nazev;

        public GString ixs_rci;

        public GString nazev_rf;

        public GString ixs_indir;

        /// <summary>
        /// dat_od and dat_do are GDateTime here, while GUctvrozNZDto and GUctsrozDto hold fields of
        /// the same names as GDate.
        /// </summary>
        public GDateTime dat_od;

        public GDateTime dat_do;
    }

    public class GRozvrhovyCiselnikVetevFilterDto : IGFilterDto<FilterRozvrhovyCiselnikVetevEnum>
    {
        [GFilterAttribute]
        public GString ixs_rci;

        [GFilterAttribute]
        public GString ixs_roz;
    }

    public class GRozvrhovyCiselnikHodnotaFilterDto : IGFilterDto<FilterRozvrhovyCiselnikHodnotaEnum>
    {
        [GFilterAttribute]
        public GString ixs_rci;

        [GFilterAttribute]
        public GBoolean vcetneZrusenych;
    }

    public class GRozvrhovyCiselnikFilterDto : IGFilterDto<FilterRozvrhovyCiselnikEnum>
    {
        [GFilterAttribute]
        public GInt16 maxDelka;
    }

    /// <summary>
    /// Carries no fields, so only its enum type argument sets it apart from other filters.
    /// </summary>
    public class GKombinaceSuAuRegFilterDto : IGFilterDto<FilterKombinaceSuAuRegEnum>
    {
    }

    public class GKombinaceSuAuFilterDto : IGFilterDto<FilterKombinaceSuAuEnum>
    {
        [GFilterAttribute]
        public GString uea;

        [GFilterAttribute]
        public GString ueb;

        [GFilterAttribute]
        public GInt16 rokOd;

        [GFilterAttribute]
        public GInt16 rokDo;
    }

    public class GDoplnkovyUdajFilterDto : IGFilterDto<FilterDoplnkovyUdajEnum>
    {
        [GFilterAttribute]
        public GInt16 aktivita;

        [GFilterAttribute]
        public GString pridruzene_ueaReg;

        [GFilterAttribute]
        public GString pridruzene_uebReg;

        [GFilterAttribute]
        public GInt16 druh_sud;
    }

    public class GRozsirenaVlastnostFilterDto : IGFilterDto<FilterRozsirenaVlastnostEnum>
    {
        [GFilterAttribute]
        public GString uea_reg;

        [GFilterAttribute]
        public GString ueb_reg;

        [GFilterAttribute]
        public GInt16 druh_sud;

        /// <summary>
        /// ma_default and iZrusene are plain bool fields, so they start as false and have no
        /// separate "not set" state.
        /// </summary>
        [GFilterAttribute]
        public bool ma_default;

        [GFilterAttribute]
        public bool iZrusene;
    }

    /// <summary>
    /// Carries no fields, so only its enum type argument sets it apart.
    /// </summary>
    public class GGlobalniCiselnikFilterDto : IGFilterDto<FilterGlobalniCiselnikEnum>
    {
    }

    public class GDcfuKonfiguraceFilterDto : IGFilterDto<FilterDcfuKonfigurace>
    {
        [GFilter]
        public GString cfu;

        [GFilter]
        public GInt16 rok;

        [GFilter]
        public GInt16 urovenNum;
    }

    public class GPolozkaGlobalnihoCiselnikuFilterDto : IGFilterDto<FilterPolozkaGlobalnihoCiselnikuEnum>
    {
        [GFilter]
        public GInt16 sysalix;

        [GFilter]
        public GInt16 naduroven;
    }

    /// <summary>
    /// Holds the same members as GServerOpenDO plus IcoPopis. Its first four members are
    /// auto-properties and the rest are public fields. Nothing in this file copies between the two
    /// classes, so a member added to one does not appear in the other.
    /// </summary>
    public class GSrvOpenDto : IGDto
    {
        public GString Ico { get; set; }
        public GString IcoPopis { get; set; }
        public GInt16 Rok { get; set; }
        public GString Cfu { get; set; }
        public bool KopieAdm;
        public GInt16 RokPrevKopieAdm;
        public bool KopiePoz;
        public bool DeaktivacePoz;
        public GInt16 RokPrevKopiePoz;
        public bool KopieAkc;
        public GInt16 RokPrevKopieAkce;
        public GInt32 PocetSmsa;
        public GString SmsAval;
        public GInt16 Pocetekosobd;
        public GInt16 Pocetscfu;
        public GInt16 PocetscfuPrev;
        public GString IxsRoz;
        public GString IxsPlaNew;
        public bool RokBalanc;
    }

    /**
 * Záznam z tabulky ekosico - IČO s hierarchií
 */
    [GTable("Seznam")]
    public class GEkosicoDto : IGDto
    {
        [GLength(10)]
        public GString ico;

        public GInt16 typ_org;

        [GLength(100)]
        public GString nazev;

        [GLength(12)]
        public GString ixs_esu;

        [GLength(1)]
        public GString cfu;
    }

    [GTable("ekosucs")]
    public class GEkosucsHRDto : IGDto
    {
        /// <summary>
        /// GKey with Order = 1 makes ucs the first key part. Here ucs is capped at 10 characters,
        /// while GUctvrozNZDto allows 12.
        /// </summary>
        [GKey(Order = 1)]
        [GRequired]
        [GLength(10)]
        public GString ucs;

        [GLength(50)]
        public GString poznamka;

        [GLength(50)]
        public GString nazev;

        [GLength(16)]
        public GString zkratka;

        public GInt16 platnost;

        public GInt16 navazano;

        [GLength(1)]
        public GString uroven;

        [GLength(1)]
        public GString uroven2;
    }



    public class GCfuKonfiguraceFilterDto : IGFilterDto<FilterCfuKonfigurace>
    {
        [GFilter]
        public GString cfu;
    }

    public class GOmezeniPristupuFilterDto : IGFilterDto<FilterOmezeniPristupu>
    {
        [GFilter]
        public GString ucs;
    }

    public class GHloubkaRezervaceUcsFilterDto : IGFilterDto<FilterHloubkaRezervaceUcs>
    {
        [GFilter]
        public GBoolean pouzePlatna;
    }

    public class GHloubkaRezervaceFilterDto : IGFilterDto<FilterHloubkaRezervace>
    {
        [GFilter]
        public GString ucs;

        [GFilter]
        public GString ico;

        [GFilter]
        public GInt16 rok;

        [GFilter]
        public GInt16 aktivita;
    }

    public class GRozvrhVlastnikFilterDto : IGFilterDto<FilterRozvrhVlastnik>
    {
        [GFilter]
        public GString ixs_roz;
    }

    /// <summary>
    /// Adds its own filter members to those inherited from GCfuFilterDto. Poradi, Bupsrr, Zd and
    /// Dat_zmena are GIntervalDto properties, and Nazev, ZmenuProv and Popis are plain strings
    /// rather than GString.
    /// </summary>
    public class GRozvrhRadekFilterDto : GCfuFilterDto, IGFilterDto<FilterRozvrhRadek>
    {
        [GFilter]
        public GString ixs_roz;

        [GFilter]
        public string Nazev;

        [GFilter]
        public GIntervalDto<GInt16> Poradi {get;set;}

        [GFilter]
        public string ZmenuProv;

        [GFilter]
        public string Popis;

        [GFilter]
        public GIntervalDto<GString> Bupsrr {get;set;}

        [GFilter]
        public GIntervalDto<GInt16> Zd {get;set;}

        [GFilter]
        public GInt16 PrizNekumul { get; set; }

        [GFilter]
        public GInt16 AktivitaUct { get; set; }

        [GFilter]
        public GInt16 AktivitaRoz { get; set; }

        [GFilter]
        public GIntervalDto<GDateTime> Dat_zmena { get; set; }
    }

    public class GRozvrhFilterDto : IGFilterDto<FilterRozvrh>
    {
        [GFilter]
        public bool pouzeNavazane { get; set; }

        [GFilter]
        public bool rok { get; set; }

        [GFilter]
        public bool ucsNks { get; set; }

        /// <summary>
        /// The array starts as null unless a caller sets it. The three bool filters above start as
        /// false and have no unset state.
        /// </summary>
        [GFilter]
        public GString[] ixs_roz { get; set; }
    }

    /// <summary>
    /// GModelProviderAttribute ties this DTO to GUctsrozRBVDataSet.SeznamRow, the row type both
    /// conversion methods below use, and ixs_roz is the single key field. Neither method copies
    /// ixs_roz_zdroj, zkratka_zdroj or nazev_zdroj.
    /// </summary>
    [GModelProviderAttribute (typeof(GUctsrozRBVDataSet.SeznamRow))]
    public class GUctsrozDto : IGDto
    {
        [GKey]  [GRequired] [GLength(12)]
        public GString ixs_roz;
        [GLength(4)]
        public GString lic;
        public GInt16 aktivita;
        public GInt16 arw;
        [GLength(50)]
        public GString poznamka;
        public GDate dat_od;
        public GDate dat_do;
        public GDateTime dat_zmena;
        [GLength(12)]
        public GString zmenu_prov;

        [GLength(16)]
        public GString zkratka;
        [GLength(50)]
        public GString nazev;
        [GLength(12)]
        public GString typ_rzv;
        public GInt16 rok;
        [GLength(12)]
        public GString R;
        [GLength(12)]
        public GString B;
        [GLength(12)]
        public GString V;
        /// <summary>
        /// FromDetailDokladuRow computes R_bool and B_bool, and ToDetailDokladuRow reads them. V
        /// has no such flag and is copied as is in both directions.
        /// </summary>
        public bool R_bool;
        public bool B_bool;

        [GLength(10)]
        public GString ico;

        [GLength(12)]
        public GString ixs_roz_zdroj;
        [GLength(16)]
        public GString zkratka_zdroj;
        [GLength(50)]
        public GString nazev_zdroj;


        /// <summary>
        /// Copies each mapped column from the row field by field, then derives the two flags, so
        /// they test the freshly copied R, B and ixs_roz values. ico is copied last, and the
        /// *_zdroj fields keep whatever they held before.
        /// </summary>
        public void FromDetailDokladuRow(GUctsrozRBVDataSet.SeznamRow from)
        {
            ixs_roz = from.ixs_roz;
            lic = from.lic;
            aktivita = from.aktivita;
            arw = from.arw;
            poznamka = from.poznamka;
            dat_od = from.dat_od;
            dat_do = from.dat_do;
            dat_zmena = from.dat_zmena;
            zmenu_prov = from.zmenu_prov;

            zkratka = from.zkratka;
            nazev = from.nazev;
            typ_rzv = from.typ_rzv;
            rok = from.rok;

            R = from.R;
            B = from.B;
            V = from.V;
            // R_bool and B_bool are set only when R and B refer to this record's own ixs_roz, so a
            // round trip through ToDetailDokladuRow keeps references to other records.
            R_bool = !R.IsNullOrWhiteSpace && !ixs_roz.IsNullOrWhiteSpace && R.Value.Trim() == ixs_roz.Value.Trim();
            // Uses the same test as R_bool. With ixs_roz "AB1 " and B " AB1", both trim to "AB1",
            // so B_bool is true. A B of "ab1" stays false because string == is case-sensitive, and
            // a blank B or ixs_roz also gives false.
            B_bool = !B.IsNullOrWhiteSpace && !ixs_roz.IsNullOrWhiteSpace && B.Value.Trim() == ixs_roz.Value.Trim();
            ico = from.ico;
        }

        /// <summary>
        /// Creates a new GUctsrozRBVDataSet on every call. NewSeznamRow creates the row without
        /// adding it to the Seznam table, so the returned row stays detached until the caller adds
        /// it somewhere.
        /// </summary>
        public GUctsrozRBVDataSet.SeznamRow ToDetailDokladuRow()
        {
            var row = new GUctsrozRBVDataSet().Seznam.NewSeznamRow();
            row.ixs_roz = ixs_roz;
            row.lic = lic;
            row.aktivita = aktivita;
            row.arw = arw;
            row.poznamka = poznamka;
            row.dat_od = dat_od;
            row.dat_do = dat_do;
            row.dat_zmena = dat_zmena;
            row.zmenu_prov = zmenu_prov;

            row.zkratka = zkratka;
            row.nazev = nazev;
            row.typ_rzv = typ_rzv;
            row.rok = rok;
            row.R = R;
            row.B = B;
            row.V = V;
            row.ico = ico;

            // Runs after the plain copy of R and B, so a set flag overrides that copy. With R_bool
            // true, the row gets this DTO's untrimmed ixs_roz, for example "AB1 ", not the " AB1"
            // in R that matched it.
            if (R_bool)
                row.R = ixs_roz;
            if (B_bool)
                row.B = ixs_roz;

            return row;
        }
    }

    public class VyjimkyDto : IGDto
    {
        public GInt16 vyjimka;
        public GString ucty;
    }

    /// <summary>
    /// Parametry Open Serveru
    /// </summary>
    public class GServerOpenDO
    {
        private GString ico;
        public GString Ico { get { return ico; } set { ico = value; } }
        private GInt16 rok;
        public GInt16 Rok { get { return rok; } set { rok = value; } }
        private GString cfu;
        public GString Cfu { get { return cfu; } set { cfu = value; } }

        public bool KopieAdm;
        public GInt16 RokPrevKopieAdm;

        public bool KopiePoz;
        public bool DeaktivacePoz;
        public GInt16 RokPrevKopiePoz;

        public bool KopieAkc;
        public GInt16 RokPrevKopieAkce;

        public GInt32 PocetSmsa;
        public GString SmsAval;

        public GInt16 Pocetekosobd;
        public GInt16 Pocetscfu;
        public GInt16 PocetscfuPrev;
        public GString IxsRoz;
        public GString IxsPlaNew;
        public bool RokBalanc;
    }
}
namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// [Serializable] brings the private fields ds and ixs_sax into serialization, so an instance
    /// serializes only if GCfsDataSet and GString do too.
    /// </summary>
    [Serializable]
    public class GCfsCacheObject: IGObject
    {
        private GCfsDataSet ds;
        public GCfsDataSet Dataset { get { return ds; } }
        private GString ixs_sax;
        public GString Ixs_sax { get { return ixs_sax; } }

        /// <summary>
        /// Stores both references as given. The properties are getter-only and no member here
        /// reassigns the fields, so key and dataset stay fixed after construction, though the
        /// dataset's contents can still change.
        /// </summary>
        public GCfsCacheObject(GString ixs_sax, GCfsDataSet dataset)
        {
            this.ixs_sax = ixs_sax;
            ds = dataset;
        }

        /// <summary>
        /// Compares the two Value strings after trimming both ends, using case-sensitive ordinal
        /// ==. For example, "A1 " matches " A1", but "a1" does not match "A1".
        /// </summary>
        public bool IsSameIxsSax(GString ixsSax){
            if (ixs_sax.Value.Trim() == ixsSax.Value.Trim())
                return true;
            else return false;
        }
    }
}
