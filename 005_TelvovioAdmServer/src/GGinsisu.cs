/*
 * Loads, defaults, validates and saves records of the ginsesu table, keyed by ixs_esu, through a
 * typed DTO. It also carries six values that are not ginsesu columns: one is counted from szrsisu,
 * the other five are read from and written back to ginsico by ico. DbSave fixes the mode first
 * (insert or update), then fills defaults and derived values, truncates, validates, and writes the
 * row. An insert takes one of two routes, chosen by typ_adr: a stored procedure or a plain insert.
 * After either route, the extra tables are updated. The long SetValue and GetValue switches
 * connect column names to DTO fields, and the parallel metadata arrays drive truncation by column
 * index.
 */
using System;
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.GEvaluationEngine; // namespace declared by no part
using Telvovio.Gin.Server;
//using Telvovio.Support.AdtScriptEngine.Abstreact; // namespace declared by no part
using Telvovio.Support.Database;
//using Telvovio.Support.Database.SQLDatabase.Statement; // namespace declared by no part
//using Telvovio.Support.EvaluationEngine.Interface; // namespace declared by no part

namespace Telvovio.Adm.Server
{
    public class GGinsisu : GAdmAppLogicDtoGen<GGinsesuDto>, IGDtoControler
    {
        // Column names, as the detail pieces name the fields.
        public const string JmAktivita = "aktivita";
        public const string JmDatZmena = "dat_zmena";
        /// <summary>
        /// These names are not all ginsesu columns: oddelovac, ixs_spn, format_cj, format_cj_20 and
        /// zpus_prid_cj match the extra values handled by SetValueExt and GetValueExt, which live
        /// in ginsico rather than in the DTO.
        /// </summary>
        public const string JmFormatCj = "format_cj";
        public const string JmFormatCj20 = "format_cj_20";
        public const string JmIco = "ico";
        public const string JmIdDs = "id_ds";
        public const string JmIxsEsu = "ixs_esu";
        public const string JmIxsNad = "ixs_nad";
        public const string JmIxsSpn = "ixs_spn";
        public const string JmObec = "obec";
        public const string JmOddelovac = "oddelovac";
        public const string JmPsc = "psc";
        public const string JmZmenuProv = "zmenu_prov";
        public const string JmZpusPridCj = "zpus_prid_cj";
        # region table column Name & Size
        /// <summary>
        /// Holds each column's length limit under its own name, with the same numbers as
        /// _ColumnSize. SetDefaultValue uses the ico and dic entries to size the buffers that
        /// receive a parent record's values. The fields are static and not readonly, so an
        /// assignment anywhere changes the limit for every user.
        /// </summary>
        public static class ColumnSize
        {
            public static UInt16 ixs_esu = 12;
            public static UInt16 lic = 4;
            public static UInt16 aktivita = 2;
            public static UInt16 arw = 2;
            public static UInt16 poznamka = 254;
            public static UInt16 dat_zmena = 3;
            public static UInt16 zmenu_prov = 12;
            public static UInt16 zkratka = 16;
            public static UInt16 nazev = 100;
            public static UInt16 ob_jmeno = 254;
            public static UInt16 typ_esu = 2;
            public static UInt16 stupen_ver = 2;
            public static UInt16 ixs_nad = 12;
            public static UInt16 stat = 2;
            public static UInt16 psc = 12;
            public static UInt16 obec = 48;
            public static UInt16 cast_obce = 48;
            public static UInt16 ulice = 48;
            public static UInt16 cor = 6;
            public static UInt16 cpop = 8;
            public static UInt16 ico = 14;
            public static UInt16 dic = 15;
            public static UInt16 tel = 33;
            public static UInt16 mail = 254;
            public static UInt16 fax = 33;
            public static UInt16 ixs_su = 12;
            public static UInt16 priz_eko = 2;
            public static UInt16 priz_int = 2;
            public static UInt16 num_pod = 2;
            public static UInt16 num_zast = 2;
            public static UInt16 cs_nazev = 100;
            public static UInt16 cs_zkratka = 16;
            public static UInt16 typ_org = 2;
            public static UInt16 dat_mpd = 3;
            public static UInt16 cs_ulice = 48;
            public static UInt16 cs_obec = 48;
            public static UInt16 esu_txt = 254;
            public static UInt16 rc = 10;
            public static UInt16 ixs_prev = 12;
            public static UInt16 jmeno = 100;
            public static UInt16 prijmeni = 100;
            public static UInt16 tit_pred = 35;
            public static UInt16 tit_za = 35;
            public static UInt16 pobox = 8;
            public static UInt16 st1 = 50;
            public static UInt16 st2 = 50;
            public static UInt16 st3 = 50;
            public static UInt16 st4 = 50;
            public static UInt16 st5 = 50;
            public static UInt16 st6 = 50;
            public static UInt16 st7 = 50;
            public static UInt16 ixs_puv = 12;
            public static UInt16 ixs_obj = 12;
            public static UInt16 ixs_adr = 12;
            public static UInt16 ixs_org = 12;
            public static UInt16 ixs_oso = 12;
            public static UInt16 ixs_eko = 12;
            public static UInt16 ur_pri = 2;
            public static UInt16 adresa_kod = 10;
            public static UInt16 priz_dph = 2;
            public static UInt16 st0 = 50;
            public static UInt16 pco = 4;
            public static UInt16 z_int = 2;
            public static UInt16 typ_ag = 2;
            public static UInt16 neakt_oba_int = 2;
            public static UInt16 dat_nar = 0;
            public static UInt16 bio = 0;
            public static UInt16 url = 254;
            public static UInt16 typ_upadku = 2;
            public static UInt16 dat_akt_rob = 3;
            public static UInt16 kod_o = 4;
            public static UInt16 stat_sp = 2;
            public static UInt16 gps_sirka = 12;
            public static UInt16 gps_delka = 12;
            public static UInt16 priz_umrti = 2;
            public static UInt16 dat_umrti = 0;
            public static UInt16 ixs_lpc = 12;
            public static UInt16 oc = 30;
            public static UInt16 pohlavi = 2;
            public static UInt16 rod_stav = 2;
            public static UInt16 typ_adr = 2;
            public static UInt16 s_pruk = 2;
            public static UInt16 rod_prijmeni = 100;
            public static UInt16 misto_nar = 48;
            public static UInt16 prezdivka = 254;
            public static UInt16 ixs_esu_zam = 12;
            public static UInt16 id_ds = 100;
            public static UInt16 id_gex = 100;
            public static UInt16 partner_uct = 10;
            public static UInt16 mi_jmeno = 100;
            public static UInt16 mi_prijmeni = 100;
            public static UInt16 up_nazev = 100;
            public static UInt16 up_prijmeni = 100;
        }
        /// <summary>
        /// Numbered from 0 in exactly the order of _Column. A member's integer value is therefore
        /// the index of that column in every parallel metadata array; for example, (int)Column.ico
        /// is 20, the position of "ico", of its size 14 and of its type "GString".
        /// </summary>
        public enum Column
        {
            ixs_esu = 0,
            lic,
            aktivita,
            arw,
            poznamka,
            dat_zmena,
            zmenu_prov,
            zkratka,
            nazev,
            ob_jmeno,
            typ_esu,
            stupen_ver,
            ixs_nad,
            stat,
            psc,
            obec,
            cast_obce,
            ulice,
            cor,
            cpop,
            ico,
            dic,
            tel,
            mail,
            fax,
            ixs_su,
            priz_eko,
            priz_int,
            num_pod,
            num_zast,
            cs_nazev,
            cs_zkratka,
            typ_org,
            dat_mpd,
            cs_ulice,
            cs_obec,
            esu_txt,
            rc,
            ixs_prev,
            jmeno,
            prijmeni,
            tit_pred,
            tit_za,
            pobox,
            st1,
            st2,
            st3,
            st4,
            st5,
            st6,
            st7,
            ixs_puv,
            ixs_obj,
            ixs_adr,
            ixs_org,
            ixs_oso,
            ixs_eko,
            ur_pri,
            adresa_kod,
            priz_dph,
            st0,
            pco,
            z_int,
            typ_ag,
            neakt_oba_int,
            dat_nar,
            bio,
            url,
            typ_upadku,
            dat_akt_rob,
            kod_o,
            stat_sp,
            gps_sirka,
            gps_delka,
            priz_umrti,
            dat_umrti,
            ixs_lpc,
            oc,
            pohlavi,
            rod_stav,
            typ_adr,
            s_pruk,
            rod_prijmeni,
            misto_nar,
            prezdivka,
            ixs_esu_zam,
            id_ds,
            id_gex,
            partner_uct,
            mi_jmeno,
            mi_prijmeni,
            up_nazev,
            up_prijmeni,
        }
        # endregion
        # region Data Member

        /// <summary>
        /// Table name returned through TableName for the IGDtoControler contract; the SQL written
        /// in this class names the table directly with the vas schema rather than reading this
        /// field.
        /// </summary>
        private static readonly string _TableName = "ginsesu";
        /// <summary>
        /// The key has a single column. GetSxsBase depends on this when it reads only PkColumns[0]
        /// for identifier-type objects, and SetDefaultValue clears exactly this column before a new
        /// record is filled.
        /// </summary>
        private static readonly string[] _PkColumn = { "ixs_esu" };
	
        /// <summary>
        /// There are 93 column names, and their order is the contract for _DbColumnType,
        /// _ColumnType, _ColumnSize and _ColumnMandatory. TruncateValues and SetValue look up a
        /// column's type and size by its index here, so adding or reordering a name requires the
        /// same change in each of the other four arrays.
        /// </summary>
        private static readonly string[] _Column =
        {
            "ixs_esu", "lic", "aktivita", "arw", "poznamka", "dat_zmena","zmenu_prov",
            "zkratka", "nazev", "ob_jmeno", "typ_esu", "stupen_ver", "ixs_nad", "stat",
            "psc", "obec", "cast_obce", "ulice", "cor", "cpop", "ico", "dic", "tel", "mail","fax", "ixs_su",
            "priz_eko", "priz_int", "num_pod", "num_zast", "cs_nazev", "cs_zkratka", "typ_org","dat_mpd",
            "cs_ulice", "cs_obec", "esu_txt", "rc", "ixs_prev", "jmeno","prijmeni", "tit_pred", "tit_za", 
            "pobox", "st1", "st2", "st3", "st4", "st5", "st6", "st7", "ixs_puv","ixs_obj", "ixs_adr", "ixs_org", 
            "ixs_oso", "ixs_eko", "ur_pri", "adresa_kod","priz_dph", "st0", "pco", "z_int", "typ_ag", 
            "neakt_oba_int", "dat_nar", "bio", "url", "typ_upadku", "dat_akt_rob", "kod_o","stat_sp", "gps_sirka","gps_delka",
            "priz_umrti","dat_umrti", "ixs_lpc", "oc", "pohlavi","rod_stav", "typ_adr", "s_pruk","rod_prijmeni", "misto_nar", "prezdivka", "ixs_esu_zam", "id_ds",
            "id_gex", "partner_uct", "mi_jmeno", "mi_prijmeni","up_nazev", "up_prijmeni"
        };
        /// <summary>
        /// Database declarations per column in _Column order; they are exposed through
        /// DbColumnsType and not interpreted by this class.
        /// </summary>
        private static readonly string[] _DbColumnType =
        {
            "CHAR(12)", "CHAR(4)", "SMALLINT", "SMALLINT", "VARCHAR(254)", "DATETIME YEAR TO FRACTION(3)",
            "CHAR(12)","CHAR(16)", "VARCHAR(100)", "VARCHAR(254)", "SMALLINT", "SMALLINT", "CHAR(12)","SMALLINT",
            "CHAR(12)", "VARCHAR(48)", "VARCHAR(48)", "VARCHAR(48)", "CHAR(6)", "CHAR(8)", "VARCHAR(14)", "CHAR(15)", "VARCHAR(33)","VARCHAR(254)", "VARCHAR(33)","CHAR(12)", 
            "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "VARCHAR(100)","CHAR(16)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)",
            "VARCHAR(48)", "VARCHAR(48)", "VARCHAR(254)", "CHAR(10)", "CHAR(12)", "VARCHAR(100)","VARCHAR(100)", "CHAR(35)", "CHAR(35)", 
            "CHAR(8)", "VARCHAR(50)", "VARCHAR(50)", "VARCHAR(50)", "VARCHAR(50)", "VARCHAR(50)", "VARCHAR(50)", "VARCHAR(50)","CHAR(12)", "CHAR(12)", "CHAR(12)", 
            "CHAR(12)", "CHAR(12)", "CHAR(12)", "SMALLINT", "CHAR(10)","SMALLINT", "VARCHAR(50)", "INTEGER", "SMALLINT", "SMALLINT",
            "SMALLINT", "DATE", "DECIMAL(10,0)", "VARCHAR(254)","SMALLINT", "DATETIME YEAR TO FRACTION(3)", "INTEGER", "SMALLINT","CHAR(12)", "CHAR(12)", 
            "SMALLINT", "DATE","CHAR(12)", "CHAR(30)", "SMALLINT", "SMALLINT","SMALLINT","SMALLINT",
            "VARCHAR(100)", "VARCHAR(48)","VARCHAR(254)", "CHAR(12)", "VARCHAR(100)", "VARCHAR(100)",
            "VARCHAR(10)","VARCHAR(100)", "VARCHAR(100)", "VARCHAR(100)", "VARCHAR(100)"
        };
        /// <summary>
        /// Runtime value type names per column, indexed like _Column. Only entries equal to the
        /// exact string "GString" qualify for length truncation in TruncateValues and SetValue;
        /// every other type is passed through untouched.
        /// </summary>
        private static readonly string[] _ColumnType =
        {
            "GString", "GString", "GInt16", "GInt16", "GString", "GDateTime","GString",
            "GString", "GString", "GString", "GInt16", "GInt16", "GString", "GInt16",
            "GString", "GString", "GString", "GString", "GString", "GString", "GString", "GString", "GString","GString", "GString","GString", 
            "GInt16", "GInt16", "GInt16", "GInt16", "GString", "GString", "GInt16", "GDateTime",
            "GString", "GString", "GString", "GString", "GString", "GString", "GString", "GString", "GString", "GString", "GString", "GString", 
            "GString", "GString", "GString", "GString", "GString", "GString", "GString", "GString", "GString", "GString", "GString", "GInt16", "GString", "GInt16",
            "GString", "GInt32", "GInt16", "GInt16", "GInt16","GDate", "GDecimal", "GString", "GInt16", "GDateTime", "GInt32","GInt16", "GString", "GString",
            "GInt16", "GDate","GString", "GString", "GInt16","GInt16", "GInt16", "GInt16",
            "GString", "GString", "GString", "GString",
            "GString", "GString", "GString", "GString", "GString", "GString", "GString"
        };
        /// <summary>
        /// Maximum text lengths per column, indexed like _Column. A GString value longer than its
        /// entry is cut to that many characters. Entries of 0 sit at non-string columns (dat_nar,
        /// bio, dat_umrti), which the "GString" type test keeps out of truncation.
        /// </summary>
        private static readonly Int32[] _ColumnSize =
        {
             12, 4, 2, 2, 254, 3, 12, 16, 100, 254, 2, 2, 12, 2, 12, 48, 48, 48, 6, 8, 14, 15, 33, 254, 33, 12, 
             2, 2, 2, 2, 100, 16, 2, 3, 48, 48, 254, 10, 12, 100, 100, 35, 35, 8, 50, 50, 50, 50, 50, 50, 
             50, 12, 12, 12, 12, 12, 12, 2, 10, 2, 50, 4, 2, 2, 2, 0, 0, 254, 
             2, 3, 4, 2, 12, 12, 2, 0, 12, 30, 2, 2, 
             2, 2, 100, 48, 254, 12, 100, 100, 10, 100, 100, 100, 100,
        };
        /// <summary>
        /// Mandatory flags per column in _Column order, exposed through ColumnMandatory; field
        /// checks in this class come from the ValidationRules set up in GGinsesuInit instead.
        /// </summary>
        private static readonly bool[] _ColumnMandatory =
        {
              true, true, true, false, false, true, true, false, true, false, true, true, false, true, false, false, false, 
              false, false, false, false, false, false, false, false, false, true, true, false, false, false, false, true, true,
              false, false, false, false, true, false, false, false, false, false, false, false, false, false,
              false, false, false, false, false, false, false, false, false, true, false, true, false, false, true, true, true, false, 
              true, false, true, false, false, true, false, false, 
              true, false, true, false, true, true, true, true,
              false, false, false, false, false, false, false, false, false, false, false,
        };

        # endregion
        
        # region variable db_variable
        /// <summary>
        /// Backing fields for the six extra values. They start as null, are filled by DbLoad from
        /// other tables or by SetValueExt, and are never stored in the DTO. For that reason
        /// GetValues, which iterates Columns, does not include them.
        /// </summary>
        private GInt16 _exist_iszr_interni_subjekt = null;
        private GString _oddelovac = null;
        private GString _ixs_spn = null;
        private GInt16 _zpus_prid_cj = null;
        private GString _format_cj = null;
        private GString _format_cj_20 = null;

        /// <summary>
        /// Each extra property writes through SetValue by name instead of assigning its field. The
        /// field is assigned in SetValueExt, which the four-argument SetValue calls when the target
        /// DTO is this object's own, so a value of the wrong type is not stored here.
        /// </summary>
        public GInt16 exist_iszr_interni_subjekt
        {
            set { SetValue("exist_iszr_interni_subjekt", value); }
            get { return (_exist_iszr_interni_subjekt); }
        }

        public GString oddelovac
        {
            set { SetValue("oddelovac", value); }
            get { return (_oddelovac); }
        }

        public GString ixs_spn
        {
            set { SetValue("ixs_spn", value); }
            get { return (_ixs_spn); }
        }

        /// <summary>
        /// When IsPovolZpusobPrideleniCjFormatCj is true, DbSave rejects any value other than 10 or
        /// 20. When it is false, DbLoad sets this to 0 and nothing writes it back.
        /// </summary>
        public GInt16 zpus_prid_cj
        {
            set { SetValue("zpus_prid_cj", value); }
            get { return (_zpus_prid_cj); }
        }

        public GString format_cj
        {
            set { SetValue("format_cj", value); }
            get { return (_format_cj); }
        }

        public GString format_cj_20
        {
            set { SetValue("format_cj_20", value); }
            get { return (_format_cj_20); }
        }

        # endregion

        # region constructor and initial part

        /// <summary>
        /// All three constructors finish by calling GGinsesuInit, after the base constructor has
        /// run, so typ_obj and the validation rules exist whichever database or server context the
        /// object was created with.
        /// </summary>
        public GGinsisu()
        {
            GGinsesuInit();
        }

        public GGinsisu(GDatabase database) : base(database)
        {
            GGinsesuInit();
        }

        public GGinsisu(GServerContext serverContext, GDatabase database = null)
            : base(serverContext, database)
        {
            GGinsesuInit();
        }

        /// <summary>
        /// Sets the object type and registers the field validators. Rules are stored by field name
        /// and run later in CheckValue, so their arguments are captured here. The table and column
        /// names passed to the "IsInDb" rules point at the tables in which a value must already
        /// exist.
        /// </summary>
        private void GGinsesuInit()
        {
            // Must come before the rules, because the first ixs_esu rule takes typ_obj as its
            // argument at registration time.
            typ_obj = GGincobjEnumShort.Ginsisu;
            // Marks "priz_vp" as disabled only on databases for which TestMinDbVersion(380, 1, 1)
            // is true; that name is not among this class's 93 columns.
            if (ServerContext.TestMinDbVersion(380, 1, 1))
            {
                AddDisabledColumn("priz_vp");
            }
            #region validator rule

            ValidationRules.Add("ixs_esu", ValidatorActionAccess, typ_obj);
            // The system placeholder identifier, undetermined, is protected from change through
            // this rule.
            ValidationRules.Add("ixs_esu", ValidatorIxsNotSystemProtected, GGincobjEnumShort.Ginsisu.IxsNeurceno);
            // Requires ixs_esu to be found in the ixs_esu column of ginsesu. The same pair of
            // names is used for ixs_nad below, so a parent reference must also point at an
            // existing ginsesu key.
            ValidationRules.Add("ixs_esu", ValidatorIxsIsInDb, "ginsesu", "ixs_esu");
            ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);
            ValidationRules.Add("obec", ValidatorNotNullOrEmpty);
            ValidationRules.Add("ob_jmeno", ValidatorNotNullOrEmpty);
            ValidationRules.Add("ixs_nad", ValidatorNotNullOrEmpty);
            // ixs_nad is checked three ways: not empty, present in ginsesu, and accepted by
            // ValidatorIxsNad, which receives the placeholder identifier as an argument. Defaults
            // normally fill an empty ixs_nad with that placeholder before validation runs.
            ValidationRules.Add("ixs_nad", ValidatorIxsIsInDb, "ginsesu", "ixs_esu");
            ValidationRules.Add("ixs_nad", ValidatorIxsNad, "ginsesu", "ixs_esu", "ixs_nad", GGincobjEnumShort.Ginsisu.IxsNeurceno);

            // The three coded values must appear as keys in their own lookup tables, named by the
            // first argument, with the column named by the second.
            ValidationRules.Add("typ_org", ValidatorEnumShortIsInDb, "ginctyo", "typ_org");
            ValidationRules.Add("stat", ValidatorEnumShortIsInDb, "gincsta", "stat");
            ValidationRules.Add("ur_pri", ValidatorEnumShortIsInDb, "ginsurp", "ur_pri");

            // The condition is a lambda over Rezim, not a fixed flag, so it reflects the mode at
            // the time the rule is evaluated. DbSave sets Rezim before CheckValue, which lets
            // these three ico rules apply to inserts and skip updates.
            ValidationRules.AddWithCondition(() => Rezim == GRezimObjEnum.insert, "ico", ValidatorNotNullOrEmpty);
            ValidationRules.AddWithCondition(() => Rezim == GRezimObjEnum.insert, "ico", ValidatorIcoFormat);
            ValidationRules.AddWithCondition(() => Rezim == GRezimObjEnum.insert, "ico", ValidatorValueNotChaged);
            ValidationRules.Add("stupen_ver", ValidatorEnumShortIsInDb, "gincses", "stupen_ver");
            ValidationRules.Add(21300720, "ico", ValidatorIcoAccess);            
            #endregion
        }

        #endregion

        # region DbLoad

        /// <summary>
        /// Loads the ginsesu row through the base class, then fills the six extra values. The order
        /// matters: every extra query is keyed by ico or ixs_esu, which are only present in the DTO
        /// after base.DbLoad has run.
        /// </summary>
        public override void DbLoad()
        {
            base.DbLoad();

            // Each helper reads its value only when its feature test passes and otherwise returns
            // a fixed default, so a load on a database without these features still gives defined
            // values ("." for oddelovac, 0 for zpus_prid_cj, null strings for the rest).
            _exist_iszr_interni_subjekt = ExistIszrInterniSubjekt();
            _oddelovac = GetOddelovac();
            _ixs_spn = GetSpisovyPlan();
            _format_cj = GetFormatCj();
            _zpus_prid_cj = GetZpusobPrideleniCj();
            _format_cj_20 = GetFormatCj20();
        }
        #endregion

        #region DbSave
        
        /// <summary>
        /// Saves the record and its related rows. The mode is settled first; then the insert or
        /// update path prepares, validates and writes ginsesu; then esu_txt, the ginsico settings,
        /// the filing plan link and the ginhobj entry are written for either mode. A failure in any
        /// later step raises after the ginsesu row has already been written.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            #region DbSave - Rozhodnuti operace ins,upd,del
            // Rezim is stored on the object before anything else, because the conditional ico
            // validation rules and the helper methods read it.
            Rezim = a_rezim;
            TrimValues();
            // Save resolves itself by the key: an empty or null ixs_esu means insert, any other
            // value means update. For example, a DTO posted with ixs_esu empty and nazev filled
            // becomes an insert.
            if (Rezim == GRezimObjEnum.save)
            {
                if (ginsesu.ixs_esu == null || ginsesu.ixs_esu.IsNullOrEmpty)
                {
                    Rezim = GRezimObjEnum.insert;
                }
                else
                {
                    Rezim = GRezimObjEnum.update;
                }
            }

            bool a_insert = false;

            // The insert path must fill defaults before derived values, because SetComputeValue
            // builds cs_nazev and the other cs_ fields from values that SetDefaultValue may just
            // have filled. Truncation then precedes validation, so length limits are applied
            // before the rules see the data.
            if (Rezim == GRezimObjEnum.insert)
            {
                a_insert = true;
                SetDefaultValue();
                SetComputeValue(a_insert);
                TruncateValues();
                CheckValue(a_insert);
                // typ_adr is set by SetDefaultValue: 0 when there is no real parent, 10 when the
                // parent exists. With 0, the stored procedure creates the subject and returns its
                // ixs_esu; ekosico is then updated by ico, esu_txt is fetched, and the row is
                // written with DbUpdate rather than DbInsert.
                if (ginsesu.typ_adr == (GInt16)0)
                {
                    //zatím nemám číslo subjektu
                    ixs_esu = DbCall_spg_admmakeico01();
                    //vytvoření vazby na EKO submodel
                    DbSave_ekosico_zrizovatel();
                    esu_txt = DbCall_spg_esu_get_txt();
                    DbUpdate();
                }
                else
                {
                    // With a parent (typ_adr not 0), the key comes from DbGetNewIxs. After the
                    // ginsesu insert, a matching ginsisu row holding ixs_esu and ico is added.
                    ixs_esu = DbGetNewIxs();
                    DbInsert();
                    DbSave_ginsisu();
                }
            }
            else
            {
                // An update of a key that is not in the table raises GAppDataException with the
                // key value and the field name, before any value is changed.
                if (!DbTestExists())
                    throw new GAppDataException(21300098, 21300029, (string)ginsesu.ixs_esu, "ixs_esu");
                // The original values are loaded before computing and validating, so rules and
                // helpers that compare with ginsesu_orig, or fall back to it, see the stored
                // state.
                DbLoadOrig();
                SetComputeValue(a_insert);
                TruncateValues();
                CheckValue(a_insert);
                DbUpdate();
            }

            // Runs for every save. It reads esu_txt from the procedure again, so the text always
            // matches the row as just written, including on the insert path that already fetched
            // it once.
            DbUpdate_esu_txt();
            
            // These three writes affect ginsico and each checks its own feature switch. The format
            // update can still throw when zpus_prid_cj is neither 10 nor 20, after the ginsesu row
            // has been written.
            DbUpdate_oddelovac();
            DbUpdate_format_cj_zpusob_prideleni_cj();
            DbUpdate_ixs_spn();

            // a_insert is true only when the insert path ran, so ginhobj learns whether the object
            // is new.
            DbSave_ginhobj(a_insert);
            #endregion
        }

        #endregion

        #region Set/Get value

        /// <summary>
        /// Handles only the six extra values. It returns true when the name matched and the value
        /// had the expected type; otherwise it returns false and leaves the field unchanged. For
        /// example, oddelovac given a GInt16 returns false, and SetValue then tries the DTO
        /// columns, where oddelovac is not found.
        /// </summary>
        public override bool SetValueExt(string a_var_name, IGDbType a_value)
        {
            bool l_isLoad = false;
            switch (a_var_name)
            {
                case "exist_iszr_interni_subjekt":
                    // A type mismatch breaks out without assigning, so l_isLoad stays false and
                    // the caller treats the name as unhandled.
                    if (!(a_value is GInt16))
                        break;
                    _exist_iszr_interni_subjekt = (GInt16)a_value;
                    l_isLoad = true;
                    break;
                case "oddelovac":
                    if (!(a_value is GString))
                        break;
                    _oddelovac = (GString)a_value;
                    l_isLoad = true;
                    break;
                case "ixs_spn":
                    if (!(a_value is GString))
                        break;
                    _ixs_spn = (GString)a_value;
                    l_isLoad = true;
                    break;
                case "zpus_prid_cj":
                    if (!(a_value is GInt16))
                        break;
                    _zpus_prid_cj = (GInt16)a_value;
                    l_isLoad = true;
                    break;
                case "format_cj":
                    if (!(a_value is GString))
                        break;
                    _format_cj = (GString)a_value;
                    l_isLoad = true;
                    break;
                case "format_cj_20":
                    if (!(a_value is GString))
                        break;
                    _format_cj_20 = (GString)a_value;
                    l_isLoad = true;
                    break;

            }

            return (l_isLoad);
        }

        /// <summary>
        /// Serves the six extra values through their properties and reports false with a null value
        /// for any other name, so callers can fall back to the DTO columns.
        /// </summary>
        public override bool GetValueExt(string a_var_name, out IGDbType a_value)
        {
            switch (a_var_name)
            {
                case "exist_iszr_interni_subjekt":
                    a_value = exist_iszr_interni_subjekt;
                    return (true);
                case "oddelovac":
                    a_value = oddelovac;
                    return (true);
                case "ixs_spn":
                    a_value = ixs_spn;
                    return true;
                case "zpus_prid_cj":
                    a_value = zpus_prid_cj;
                    return true;
                case "format_cj":
                    a_value = format_cj;
                    return true;
                case "format_cj_20":
                    a_value = format_cj_20;
                    return true;
                default:
                    a_value = null;
                    return (false);
            }
        }

        /// <summary>
        /// Adds the six extra values to the dictionary passed in, under their own names, and
        /// returns that same dictionary. A null extra is still set, so all six keys are always
        /// present afterwards.
        /// </summary>
        public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
            IGDbType l_temp;
            GetValueExt("exist_iszr_interni_subjekt", out l_temp);
            values.Set("exist_iszr_interni_subjekt", l_temp);
            GetValueExt("oddelovac", out l_temp);
            values.Set("oddelovac", l_temp);
            GetValueExt("ixs_spn", out l_temp);
            values.Set("ixs_spn", l_temp);
            GetValueExt("zpus_prid_cj", out l_temp);
            values.Set("zpus_prid_cj", l_temp);
            GetValueExt("format_cj", out l_temp);
            values.Set("format_cj", l_temp);
            GetValueExt("format_cj_20", out l_temp);
            values.Set("format_cj_20", l_temp);
            return (values);
        }
        #endregion
        
        #region var oper        
        
        /// <summary>
        /// Fills defaults for a new record. The key is cleared; empty text fields receive
        /// StringConstants.Space or a fixed code; typ_adr is decided from ixs_nad; and when a
        /// parent exists, its ico and dic are copied over the current ones. num_pod and dat_mpd are
        /// overwritten on every call, regardless of input.
        /// </summary>
        public override void SetDefaultValue(SetDefaultTypeEnum setDefaultType, GDataDetailRequest a_pozadavek = null)
        {
            // Clearing the key guarantees that a default run never keeps an identifier carried
            // over from copied data, and DbSave assigns a fresh one afterwards.
            ClearValues(PkColumns);
            // Before a new entry form is shown, ico comes from GetCurrentIco. On other calls an
            // empty ico instead forces dic to an empty GString.
            if (setDefaultType == SetDefaultTypeEnum.BeforeShowNewWindow)
            {
                ico = this.GetCurrentIco();
            }
            else
            {
                if (ginsesu.ico.IsNullOrEmptyOrWhiteSpaceValue())
                {
                    dic = new GString("");
                }
            }

            // dic ends up as an empty GString rather than null whenever it was null, empty or
            // whitespace, whichever branch ran above.
            if (ginsesu.dic.IsNullOrEmptyOrWhiteSpaceValue())
                dic = new GString("");

            // typ_esu and priz_int are assigned unconditionally through the enum values, so the
            // later typ_esu test that fills a fixed number for an empty value does not change the
            // result.
            typ_esu = GGincesuEnum.Pravnicka_osoba;
            priz_int = GGincpinEnum.Interni;

            ginsesu.priz_eko = GGincpanEnum.Ne;
            // lic comes from the session's LicAdr, and arw is always the fixed 111, overwriting
            // any incoming value.
            ginsesu.lic = this.ServerContext.GetSessionInfo().LicAdr;
            ginsesu.arw = (GInt16)111;
            // An empty ob_jmeno copies nazev, so the ob_jmeno rule passes whenever nazev is
            // filled.
            if (ginsesu.ob_jmeno.IsNullOrEmptyOrWhiteSpaceValue())
                ginsesu.ob_jmeno = ginsesu.nazev;
            if (ginsesu.aktivita.IsNullOrEmptyValue())
                ginsesu.aktivita = (GInt16) GGincaktEnumShort.Aktivni;
            // Text fields that are null, empty or whitespace receive StringConstants.Space instead
            // of staying empty. Numeric fields are filled only when null or empty, so a value such
            // as a stupen_ver of 5 given by the caller is kept.
            if (ginsesu.zkratka.IsNullOrEmptyOrWhiteSpaceValue())
                ginsesu.zkratka = StringConstants.Space;
            if (ginsesu.z_int.IsNullOrEmptyValue())
                ginsesu.z_int = (GInt16) 0;
            if (ginsesu.tel.IsNullOrEmptyOrWhiteSpaceValue())
                ginsesu.tel = StringConstants.Space;
            if(ginsesu.fax.IsNullOrEmptyOrWhiteSpaceValue())
                ginsesu.fax = StringConstants.Space;
            if(ginsesu.cast_obce.IsNullOrEmptyOrWhiteSpaceValue())
                ginsesu.cast_obce = StringConstants.Space;
            if (ginsesu.ulice.IsNullOrEmptyOrWhiteSpaceValue())
                ginsesu.ulice = StringConstants.Space;
            if (ginsesu.psc.IsNullOrEmptyOrWhiteSpaceValue())
                ginsesu.psc = StringConstants.Space;
            if (ginsesu.cor.IsNullOrEmptyOrWhiteSpaceValue())
                ginsesu.cor = StringConstants.Space;
            if (ginsesu.cpop.IsNullOrEmptyOrWhiteSpaceValue())
                ginsesu.cpop = StringConstants.Space;
            if (ginsesu.stupen_ver.IsNullOrEmptyValue())
                ginsesu.stupen_ver = (GInt16) 0;
            if (ginsesu.stat.IsNullOrEmptyValue())
                ginsesu.stat = (GInt16) 42;
            if (ginsesu.zkratka.IsNullOrEmptyOrWhiteSpaceValue())
                ginsesu.zkratka = StringConstants.Space;
            if (ginsesu.typ_org.IsNullOrEmptyValue())
                ginsesu.typ_org = (GInt16) 11;
            if (ginsesu.typ_esu.IsNullOrEmptyValue())
                ginsesu.typ_esu = (GInt16) 10;
            // The gps fields use IsNullOrEmptyValue rather than the whitespace variant, so a
            // whitespace-only coordinate is kept as it is and not replaced.
            if (ginsesu.gps_delka.IsNullOrEmptyValue())
                ginsesu.gps_delka = StringConstants.Space;
            if (ginsesu.gps_sirka.IsNullOrEmptyValue())
                ginsesu.gps_sirka = StringConstants.Space;
            // An empty parent becomes the placeholder identifier, which the next test treats as
            // having no parent.
            if (ginsesu.ixs_nad.IsNullOrEmptyOrWhiteSpaceValue())
                ginsesu.ixs_nad = GGincobjEnumShort.Ginsisu.IxsNeurceno;
            // A record is its own root (typ_adr 0) when its parent is the placeholder or equals
            // its own key. For example, a blank ixs_nad becomes the placeholder, typ_adr becomes
            // 0, and DbSave then takes the stored procedure route.
            if (ginsesu.ixs_nad == ginsesu.ixs_esu || ginsesu.ixs_nad == GGincobjEnumShort.Ginsisu.IxsNeurceno)
            {
                ginsesu.typ_adr = (GInt16)0;
            }
            else
            {
                // Counts ginsesu rows whose key equals ixs_nad, binding :ixs_nad from the DTO.
                // Only a count of exactly 1 marks a real parent; any other count leaves typ_adr as
                // it was.
                int pocetNad = Sql.DbSelectCount(21300890, "SELECT count(*) FROM vas.ginsesu WHERE ixs_esu = :ixs_nad", ginsesu);
                if (pocetNad == 1)
                {
                    ginsesu.typ_adr = (GInt16)10;
                    // The buffers are sized by ColumnSize (14 for ico, 15 for dic) and filled from
                    // the parent row. The new record therefore takes the parent's ico and dic,
                    // replacing what the caller sent, and the ginsisu row written on insert
                    // carries that ico.
                    GString ginsesu_ico = new GString(ColumnSize.ico);
                    GString ginsesu_dic = new GString(ColumnSize.dic);
                    string sqlNadrzeny = "SELECT ico, dic FROM vas.ginsesu WHERE ixs_esu = :ixs_nad";
                    Sql.DbSelect(21300345, sqlNadrzeny, ginsesu, new { ginsesu_ico, ginsesu_dic });
                    ginsesu.ico = ginsesu_ico;
                    ginsesu.dic = ginsesu_dic;
                }
            }
            // num_pod is reset to 0 and dat_mpd to the current time every time defaults are
            // applied, whatever the incoming values were.
            ginsesu.num_pod = (GInt16) 0;
            dat_mpd = new GDateTimeCurrent();
        }

        /// <summary>
        /// Derives the values that the caller does not set and runs for both insert and update.
        /// Each cs_ column is rebuilt by MakeCs from its source only when that source is not null,
        /// so an update that leaves nazev null keeps the stored cs_nazev.
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            if (ginsesu.nazev != null)
                ginsesu.cs_nazev = MakeCs(ginsesu.nazev);
            if (ginsesu.obec != null)
                ginsesu.cs_obec = MakeCs(ginsesu.obec);
            if (ginsesu.ulice != null)
                ginsesu.cs_ulice = MakeCs(ginsesu.ulice);
            if (ginsesu.zkratka != null)
                ginsesu.cs_zkratka = MakeCs(ginsesu.zkratka);
            // The change time and changing user (zmenu_prov) are refreshed on every save, together
            // with ixs_lpc, all taken from the current session.
            ginsesu.dat_zmena = new GDateTimeCurrent();
            ginsesu.zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
            ginsesu.ixs_lpc = ServerContext.GetSessionInfo().IxsLpc;
        }

        /// <summary>
        /// Runs the base validation, then the registered field rules against GetValues, which
        /// covers the 93 table columns only. Inserts of root records get one extra test against
        /// ekosico.
        /// </summary>
        public override void CheckValue(bool a_insert)
        {
            // Both validations receive a_insert, and the conditional ico rules additionally
            // consult Rezim, so CheckValue must run after DbSave has set the mode.
            TryValidate(a_insert);
            ValidationRules.Validate(a_insert, this.GetValues());

            if (a_insert) 
            {
                // A root insert with the EKO submodel present is refused when ekosico already
                // holds a row with the same ico, raising GAppDataException with that ico. Without
                // this, the ekosico update that follows the procedure, which matches rows by ico,
                // would hit the existing row.
                if (ginsesu.typ_adr == 0 && DbTestEkoSubmodel()) {
                    if (Sql.DbSelectCount(21300346, "SELECT Count(*) FROM vas.ekosico WHERE ico = :ico", ginsesu) > 0) 
                    {
                        throw new GAppDataException(21300091, 21300061, (string)ginsesu.ico, "ico");
                    }                
                }
            }

        }
        # endregion

        # region Vlasní procedury
        /// <summary>
        /// Creates the subject through the gspg_admmakeico01 procedure and returns the ixs_esu it
        /// reports in v_ixs_esu. A GNonFatalSplException becomes GAppDataException carrying its
        /// ShortMessage; any other exception is wrapped in GException with this method's name.
        /// </summary>
        public GString DbCall_spg_admmakeico01()
        {
            GString l_result = new GIxs();
            try
            {
                // The local named stupen_ver hides the property of the same name, so the procedure
                // receives 0 here, not ginsesu.stupen_ver. The remaining trailing arguments are
                // fixed zeros, new GInt16 values and an empty string.
                GInt16 obce_clenske = new GInt16(0);
                GInt16 stupen_ver = new GInt16(0);
                GInt16 nastaveni_ix = new GInt16();
                GInt16 priz_dod = new GInt16();
                GString mod_kom = new GString("");
                
                // The procedure runs on this object's Database, so it shares that connection with
                // the row writes in DbSave.
                gspg_admmakeico01 l_sql = new gspg_admmakeico01(this.Database);
                l_sql.SetInParams(
                ginsesu.ico,
                ginsesu.nazev,
                ginsesu.ob_jmeno,
                ginsesu.typ_esu,
                ginsesu.stat,
                ginsesu.psc,
                ginsesu.obec,
                ginsesu.ulice,
                ginsesu.cor,
                ginsesu.cpop,
                ginsesu.dic,
                ginsesu.typ_org,
                obce_clenske,
                stupen_ver,
                nastaveni_ix,
                priz_dod,
                mod_kom
                );

                l_sql.Execute();
                l_result = l_sql.v_ixs_esu;
            }
            catch (GNonFatalSplException ex)
            {
                throw new GAppDataException(21300087, 21300058, ex.ShortMessage);
            }
            catch (Exception ex)
            {
                throw new GException(21300088, 21300059, ex, "DbCall_spg_admmakeico01");
            }
            return (l_result);
        }

        /// <summary>
        /// Run only after the procedure route of an insert. It sets fixed text in zrizovatel_txt
        /// and clears ixs_esu_zrizovatel in every ekosico row whose ico matches the new record.
        /// </summary>
        public void DbSave_ekosico_zrizovatel()
        {
            //po uložení nového sub. se vytvoří vazba na EKO submodel - připíše se zřizovatel
            string sqlUpdateEkosico = "UPDATE vas.ekosico SET zrizovatel_txt = 'č. 128/2000 Sb.', ixs_esu_zrizovatel = null  WHERE ico = :ico";

            // :ico is bound from the DTO, so ico must already hold its final value, including a
            // value copied from a parent, when this runs.
            Sql.DbCommand(21300497, sqlUpdateEkosico, ginsesu);
        }

        /// <summary>
        /// Reads the subject's display text from the gspg_get_esu_txt procedure. It passes ixs_esu,
        /// so it only gives a result once the key has been assigned.
        /// </summary>
        public GString DbCall_spg_esu_get_txt()
        {
            gspg_get_esu_txt l_proc = new gspg_get_esu_txt(this.Database);
            l_proc.SetInParams(ixs_esu);
            l_proc.Execute();

            return (l_proc.o_esu_txt);
        }

        /// <summary>
        /// Fills st0 to st7 from the gspg_esu_obalka procedure. The inputs come from the current
        /// DTO on insert and from MergeValues over the original and current values otherwise. Null
        /// text becomes an empty string and a null stat becomes 42 before the call.
        /// </summary>
        public void DbCall_spg_esu_obalka(bool a_insert)
        {
            GGinsesuDto l_data;
            if (a_insert)
            {
                l_data = ginsesu;
            }
            else
            {
                l_data = new GGinsesuDto();
                // Using a separate DTO keeps the merged values out of ginsesu; only the eight st
                // fields are copied back below.
                GDbTypeDictionary l_values = this.MergeValues(GetValues(ginsesu_orig), GetValues(ginsesu));
                SetValues(l_data, l_values);
            }
            gspg_esu_obalka l_sql;
            l_sql = new gspg_esu_obalka(Database);
            l_sql.SetInParams(
                l_data.typ_esu,
                l_data.jmeno ?? "",
                l_data.prijmeni ?? "", 
                l_data.ob_jmeno ?? "",
                l_data.nazev ?? "",
                l_data.ulice ?? "",
                l_data.cor ?? "",
                l_data.cpop ?? "",
                l_data.cast_obce ?? "",
                l_data.obec ?? "",
                l_data.psc ?? "",
                l_data.stat ?? (GInt16)42,
                l_data.tit_pred ?? "",
                l_data.tit_za ?? "",
                l_data.pobox ?? ""
            );
            l_sql.Execute();
            // Only the procedure's st0 to st7 outputs are written back; every other field of
            // ginsesu is left as it was.
            ginsesu.st0 = l_sql.st0;
            ginsesu.st1 = l_sql.st1;
            ginsesu.st2 = l_sql.st2;
            ginsesu.st3 = l_sql.st3;
            ginsesu.st4 = l_sql.st4;
            ginsesu.st5 = l_sql.st5;
            ginsesu.st6 = l_sql.st6;
            ginsesu.st7 = l_sql.st7;
        }

        /// <summary>
        /// Refreshes esu_txt from the procedure, trims it with BaseValueTrimmed, and writes only
        /// that column of the row keyed by ixs_esu.
        /// </summary>
        public void DbUpdate_esu_txt()
        {
            ginsesu.esu_txt = (GString)DbCall_spg_esu_get_txt().BaseValueTrimmed;

            string sqlUpdate = @"UPDATE vas.ginsesu SET esu_txt = :esu_txt WHERE ixs_esu = :ixs_esu";
            Sql.DbCommand(21300347, sqlUpdate, ginsesu);
        }
        
        /// <summary>
        /// Passes this record's key and the object type's IdSeg on to the base overload together
        /// with the external id.
        /// </summary>
        public override void DbSaveExtIntVazba(GString idExterni)
        {
            DbSaveExtIntVazba(this.ixs_esu, idExterni, (GString)typ_obj.IdSeg);
        }

        /// <summary>
        /// Records the object in ginhobj with its name and activity. Each falls back to the
        /// original loaded values when the current DTO has none, for example on an update that did
        /// not send nazev.
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert)
        {
            GGinhobj ginhobj = new GGinhobj();
            var a_text = ginsesu.nazev ?? ginsesu_orig.nazev;
            var a_aktivita = ginsesu.aktivita ?? ginsesu_orig.aktivita;

            DbSave_ginhobj(a_insert, (short)a_aktivita, (string)a_text);

        }
        /// <summary>
        /// Adds the ginsisu row holding ixs_esu and ico, binding both from the DTO. DbSave calls it
        /// only on the insert route that does not use the procedure.
        /// </summary>
        private void DbSave_ginsisu()
        {
            string sql_insert = @"
                INSERT INTO vas.ginsisu (
                        ixs_esu,
                        ico
                    ) VALUES ( 
                		:ixs_esu,
                        :ico
                    ) 
                    ";
            Sql.DbCommand(21300348, sql_insert, ginsesu);
        }
        
        /// <summary>
        /// Returns true when at least one of st0 to st7 holds a value. GetValues with true leaves
        /// null fields out of the dictionary, so a key is present only for a non-null field. For
        /// example, with only st3 set the result is true; with all eight null it is false.
        /// </summary>
        public bool Test_IsSetStX()
        {
            bool l_isSet = true;

            GDbTypeDictionary list = GetValues(ginsesu, true);
            bool tit_pred = list.ContainsKey("st0") || list.ContainsKey("st1") || list.ContainsKey("st2") || list.ContainsKey("st3") || list.ContainsKey("st4") || list.ContainsKey("st5") ||
                list.ContainsKey("st6") || list.ContainsKey("st7");

            if (!tit_pred)
            {
                l_isSet = false;
            }

            return (l_isSet);
        }

        /// <summary>
        /// Creates a default period in ginsobd for this ico when the gin_n23_adm parameter is "1"
        /// and ginsobd has no row for the ico. The period runs from now to the year end of the
        /// current year, with aktivita 100, and is saved through GGinsobd in save mode.
        /// </summary>
        private void DbSave_ginsobd()
        {
            var n23Type = ServerContext.GetConfiguration().GetDatabaseParameter("gin_n23_adm");
            // The count runs only when the parameter equals "1", because && stops at the first
            // false test, so a missing ginsobd table is not queried on databases without the
            // setting.
            if (n23Type == "1" && Database.DbSelectCount(33000922, "SELECT COUNT(ixs_obd) FROM vas.ginsobd WHERE ico = :ico", new { ico }) == 0)
            {
                var data = new GGinsobdDto() 
                {
                    ico = ico,
                    dat_od = new GDate(DateTime.Now),
                    dat_do = new GDate(new DateTime(DateTime.Now.Year, 12, 31)),
                    nazev = "Základní období",
                    aktivita = (GInt16)100
                };

                var service = new GGinsobd();
                service.SetValues(data.ToGDbTypeDictionary());
                service.DbSave(GRezimObjEnum.save);
            }
        }
        /// <summary>
        /// Wraps the number of szrsisu rows whose ixs_isu equals this record's key; the result is a
        /// count, not limited to 0 and 1.
        /// </summary>
        private GInt16 ExistIszrInterniSubjekt()
        {
            return new GInt16(Database.DbSelectCount(33000943, "SELECT COUNT(*) as pocet FROM vas.szrsisu WHERE ixs_isu = :ixs_isu ", new { ixs_isu = ixs_esu }));
        }

        /// <summary>
        /// Reads the separator from ginsico for this ico when IsPovolOddelovacSpisovyPlan is true;
        /// otherwise it returns "." without touching the database.
        /// </summary>
        private GString GetOddelovac()
        {
            if (IsPovolOddelovacSpisovyPlan())
            {
                return Database.DbSelectGString(33001104, "SELECT oddelovac FROM vas.ginsico WHERE ico = :ico", new { ico });
            }
            return (GString)".";
        }
        
        /// <summary>
        /// Reads ixs_spn from ginsico by ico when IsPovolOddelovacSpisovyPlan is true and otherwise
        /// returns GString.Null. DbUpdate_ixs_spn calls it again during saving to find out whether
        /// a link already exists.
        /// </summary>
        private GString GetSpisovyPlan()
        {
            if (IsPovolOddelovacSpisovyPlan())
            {
                return Database.DbSelectGString(33001106, "SELECT ixs_spn FROM vas.ginsico WHERE ico = :ico", new { ico });
            }
            return GString.Null;
        }

        /// <summary>
        /// format_cj and zpus_prid_cj share one switch, IsPovolZpusobPrideleniCjFormatCj;
        /// format_cj_20 has its own.
        /// </summary>
        private GString GetFormatCj() 
        {
            if (IsPovolZpusobPrideleniCjFormatCj()) 
            {
                return Database.DbSelectGString(33001155, "SELECT format_cj FROM vas.ginsico WHERE ico = :ico", new { ico });
            }
            return GString.Null;
        }

        private GString GetFormatCj20() 
        {
            if (IsPovolZpusobPrideleniCjFormatCj20()) 
            {
                return Database.DbSelectGString(33001186, "SELECT format_cj_20 FROM vas.ginsico WHERE ico = :ico", new { ico });
            }
            return GString.Null;       
        }

        /// <summary>
        /// Returns 0 when the feature is off. That value never reaches the 10 or 20 check in
        /// DbUpdate_format_cj_zpusob_prideleni_cj, because that check is guarded by the same
        /// switch.
        /// </summary>
        private GInt16 GetZpusobPrideleniCj()
        {
            if (IsPovolZpusobPrideleniCjFormatCj()) 
            {
                return Database.DbSelectGInt16(33001156, "SELECT zpus_prid_cj FROM vas.ginsico WHERE ico = :ico", new { ico });
            }
            return (GInt16)0;        
        }

        /// <summary>
        /// Both conditions must hold: a database version check and the gin_n23_adm parameter equal
        /// to "1". The version check itself depends on VerzeDb. Versions of 525 or higher go
        /// through the six-number TestMinDbVersion overload with 525.1.37 and 525.2.4; lower ones
        /// need 524.3.93.
        /// </summary>
        public bool IsPovolOddelovacSpisovyPlan()
        {
            return (SessionInfo.VerzeDb >= 525 ? ServerContext.TestMinDbVersion(525, 1, 37, 525, 2, 4) : ServerContext.TestMinDbVersion(524, 3, 93)) && Configuration.GetDatabaseParameter("gin_n23_adm") == "1";
        }

        /// <summary>
        /// True only when gin_n23_adm is "1" and TestMinDbVersion(525, 1, 71) passes; the parameter
        /// is read first, and a mismatch skips the version test.
        /// </summary>
        public bool IsPovolZpusobPrideleniCjFormatCj()
        {
            return Configuration.GetDatabaseParameter("gin_n23_adm") == "1" && ServerContext.TestMinDbVersion(525,1,71);
        }

        /// <summary>
        /// Same parameter as the format switch, with its own version threshold of 525.2.42; it
        /// decides whether format_cj_20 takes part in loading and in the ginsico update.
        /// </summary>
        public bool IsPovolZpusobPrideleniCjFormatCj20()
        {
            return Configuration.GetDatabaseParameter("gin_n23_adm") == "1" && ServerContext.TestMinDbVersion(525,2,42);
        }

        /// <summary>
        /// True when ginsvsk has at least one row for this ico.
        /// </summary>
        public bool IsExistVecnaSkupina()
        {
            return Database.DbSelectCount(33001105, "SELECT COUNT(ixs_vsk) FROM vas.ginsvsk WHERE ico = :ico", new { ico }) > 0;
        }

        /// <summary>
        /// Writes the current oddelovac value into ginsico for this ico, only while the separator
        /// and filing plan feature is enabled.
        /// </summary>
        private void DbUpdate_oddelovac()
        {
            if (IsPovolOddelovacSpisovyPlan())
            {
                Database.DbCommand(33001107, "UPDATE vas.ginsico SET oddelovac = :oddelovac WHERE ico = :ico", new { oddelovac, ico });
            }
        }

        /// <summary>
        /// Writes format_cj and zpus_prid_cj, plus format_cj_20 when its own switch is on, into
        /// ginsico for this ico. A zpus_prid_cj outside 10 and 20 raises GNonFatalException before
        /// the update runs.
        /// </summary>
        private void DbUpdate_format_cj_zpusob_prideleni_cj()
        {
            if (IsPovolZpusobPrideleniCjFormatCj())
            {
                // The allowed values are exactly 10 and 20; any other value, including the 0
                // loaded while the feature was off, is refused while the feature is on.
                if (zpus_prid_cj != (GInt16)10 && zpus_prid_cj != (GInt16)20)
                {
                    throw new GNonFatalException(33001164, 33000392);
                }
                
                // The statement is built in pieces. With only the format switch on, it reads
                // "UPDATE vas.ginsico SET format_cj = :format_cj,  zpus_prid_cj = :zpus_prid_cj
                // WHERE ico = :ico". The parameter object always carries format_cj_20, and it is
                // bound only when the extra clause is present.
                Database.DbCommand(
                    33001159,
                    "UPDATE vas.ginsico SET format_cj = :format_cj, " +
                    (IsPovolZpusobPrideleniCjFormatCj20() ? " format_cj_20 = :format_cj_20, " : "") +
                    " zpus_prid_cj = :zpus_prid_cj WHERE ico = :ico",
                    new { format_cj, zpus_prid_cj, format_cj_20, ico }
                );
            }   
        }

        /// <summary>
        /// Makes sure this ico has a filing plan. If ginsico holds no ixs_spn, a new ginsspn row is
        /// created and its key is stored in ginsico. An ixs_spn value set on this object is not
        /// written by this method.
        /// </summary>
        private void DbUpdate_ixs_spn()
        {
            if (IsPovolOddelovacSpisovyPlan())
            {
                // Reads the stored value again instead of using the ixs_spn property, so the
                // decision follows the database, not the caller's data.
                GString ixxSpn = GetSpisovyPlan();
                if (ixxSpn.IsNullOrEmptyOrWhiteSpaceValue())
                {
                    // Asks for a new key for the filing plan table under the name from
                    // Ginsspn.RTabName; the "NoCommit" variant is used here, in the middle of
                    // saving.
                    ixxSpn = GenerateIxx_NoCommit(GGincobjEnumShort.Ginsspn.RTabName);
                    // The new plan uses the ico as its name and note, starts now, ends at a fixed
                    // far-future date, and gets 100 through AddDZ. It is inserted into vas.ginsspn
                    // before ginsico is pointed at it.
                    new GInsertUpdateBuilder()
                        .AddKey("ixs_spn", ixxSpn)
                        .Add("ico", ico)
                        .Add("nazev", ico)
                        .Add("poznamka", ico)
                        .Add("dat_od", new GDateTime(System.DateTime.Now))
                        .Add("dat_do", new GDateTime(new System.DateTime(2999, 1, 1)))
                        .AddDZ((GInt16)100).RunInsert(Database, "vas.ginsspn", true);

                    // Linking happens only after the insert, so ginsico never points to a plan key
                    // that does not exist yet.
                    Database.DbCommand(33001108, "UPDATE vas.ginsico SET ixs_spn = :ixs_spn WHERE ico = :ico", new { ixs_spn = ixxSpn, ico });
                }
            }
        }

        # endregion

        /// <summary>
        /// Both views cast the base class's DTO fields to the concrete type; every column accessor
        /// and save step in this class goes through them.
        /// </summary>
        private GGinsesuDto ginsesu => (GGinsesuDto)_dto;
        
        /// <summary>
        /// The original values are present only after DbLoadOrig or a load; on the insert path,
        /// code that reads them, such as the fallbacks in DbSave_ginhobj, relies on the current DTO
        /// being filled.
        /// </summary>
        private GGinsesuDto ginsesu_orig => (GGinsesuDto)_dto_orig;


        # region IGDtoControler
        /// <summary>
        /// The metadata properties return the shared static arrays themselves, not copies, so a
        /// caller that writes to an element changes it for every instance of this class.
        /// </summary>
        public string TableName => _TableName;

        public string[] PkColumns => _PkColumn;

        public string[] Columns => _Column;

        public string[] DbColumnsType => _DbColumnType;

        public string[] ColumnsType => _ColumnType;

        public int[] ColumnsSize => _ColumnSize;

        public bool[] ColumnMandatory => _ColumnMandatory;

        /// <summary>
        /// Every column property from here down reads and writes the matching field of the current
        /// DTO directly. Unlike the extra values, these setters skip SetValue, so they do no type
        /// conversion or truncation.
        /// </summary>
        public GString ixs_esu
        {
            set { ginsesu.ixs_esu = value; }
            get { return ginsesu.ixs_esu; }
        }

        public GString lic
        {
            set { ginsesu.lic = value; }
            get { return ginsesu.lic; }
        }

        public GInt16 aktivita
        {
            set { ginsesu.aktivita = value; }
            get { return ginsesu.aktivita; }
        }

        public GInt16 arw
        {
            set { ginsesu.arw = value; }
            get { return ginsesu.arw; }
        }

        public GString poznamka
        {
            set { ginsesu.poznamka = value; }
            get { return ginsesu.poznamka; }
        }

        public GDateTime dat_zmena
        {
            set { ginsesu.dat_zmena = value; }
            get { return ginsesu.dat_zmena; }
        }

        public GString zmenu_prov
        {
            set { ginsesu.zmenu_prov = value; }
            get { return ginsesu.zmenu_prov; }
        }

        public GString zkratka
        {
            set { ginsesu.zkratka = value; }
            get { return ginsesu.zkratka; }
        }

        public GString nazev
        {
            set { ginsesu.nazev = value; }
            get { return ginsesu.nazev; }
        }

        public GString ob_jmeno
        {
            set { ginsesu.ob_jmeno = value; }
            get { return ginsesu.ob_jmeno; }
        }

        public GInt16 typ_esu
        {
            set { ginsesu.typ_esu = value; }
            get { return ginsesu.typ_esu; }
        }

        public GInt16 stupen_ver
        {
            set { ginsesu.stupen_ver = value; }
            get { return ginsesu.stupen_ver; }
        }

        public GString ixs_nad
        {
            set { ginsesu.ixs_nad = value; }
            get { return ginsesu.ixs_nad; }
        }

        public GInt16 stat
        {
            set { ginsesu.stat = value; }
            get { return ginsesu.stat; }
        }

        public GString psc
        {
            set { ginsesu.psc = value; }
            get { return ginsesu.psc; }
        }

        public GString obec
        {
            set { ginsesu.obec = value; }
            get { return ginsesu.obec; }
        }
        public GString cast_obce
        {
            set { ginsesu.cast_obce = value; }
            get { return ginsesu.cast_obce; }
        }
        public GString ulice
        {
            set { ginsesu.ulice = value; }
            get { return ginsesu.ulice; }
        }

        public GString cor
        {
            set { ginsesu.cor = value; }
            get { return ginsesu.cor; }
        }

        public GString cpop
        {
            set { ginsesu.cpop = value; }
            get { return ginsesu.cpop; }
        }

        /// <summary>
        /// ico is the key for every ginsico, ginsvsk, ginsobd and ekosico statement in this class,
        /// so changing it before a save redirects those reads and writes to another row.
        /// </summary>
        public GString ico
        {
            set { ginsesu.ico = value; }
            get { return ginsesu.ico; }
        }

        public GString dic
        {
            set { ginsesu.dic = value; }
            get { return ginsesu.dic; }
        }

        public GString tel
        {
            set { ginsesu.tel = value; }
            get { return ginsesu.tel; }
        }

        public GString mail
        {
            set { ginsesu.mail = value; }
            get { return ginsesu.mail; }
        }

        public GString fax
        {
            set { ginsesu.fax = value; }
            get { return ginsesu.fax; }
        }

        public GString ixs_su
        {
            set { ginsesu.ixs_su = value; }
            get { return ginsesu.ixs_su; }
        }

        public GInt16 priz_eko
        {
            set { ginsesu.priz_eko = value; }
            get { return ginsesu.priz_eko; }
        }

        public GInt16 priz_int
        {
            set { ginsesu.priz_int = value; }
            get { return ginsesu.priz_int; }
        }

        public GInt16 num_pod
        {
            set { ginsesu.num_pod = value; }
            get { return ginsesu.num_pod; }
        }

        public GInt16 num_zast
        {
            set { ginsesu.num_zast = value; }
            get { return ginsesu.num_zast; }
        }

        public GString cs_nazev
        {
            set { ginsesu.cs_nazev = value; }
            get { return ginsesu.cs_nazev; }
        }

        public GString cs_zkratka
        {
            set { ginsesu.cs_zkratka = value; }
            get { return ginsesu.cs_zkratka; }
        }

        public GInt16 typ_org
        {
            set { ginsesu.typ_org = value; }
            get { return ginsesu.typ_org; }
        }

        public GDateTime dat_mpd
        {
            set { ginsesu.dat_mpd = value; }
            get { return ginsesu.dat_mpd; }
        }

        public GString cs_ulice
        {
            set { ginsesu.cs_ulice = value; }
            get { return ginsesu.cs_ulice; }
        }

        public GString cs_obec
        {
            set { ginsesu.cs_obec = value; }
            get { return ginsesu.cs_obec; }
        }

        public GString esu_txt
        {
            set { ginsesu.esu_txt = value; }
            get { return ginsesu.esu_txt; }
        }

        public GString rc
        {
            set { ginsesu.rc = value; }
            get { return ginsesu.rc; }
        }

        public GString ixs_prev
        {
            set { ginsesu.ixs_prev = value; }
            get { return ginsesu.ixs_prev; }
        }

        public GString jmeno
        {
            set { ginsesu.jmeno = value; }
            get { return ginsesu.jmeno; }
        }

        public GString prijmeni
        {
            set { ginsesu.prijmeni = value; }
            get { return ginsesu.prijmeni; }
        }

        public GString tit_pred
        {
            set { ginsesu.tit_pred = value; }
            get { return ginsesu.tit_pred; }
        }

        public GString tit_za
        {
            set { ginsesu.tit_za = value; }
            get { return ginsesu.tit_za; }
        }

        public GString pobox
        {
            set { ginsesu.pobox = value; }
            get { return ginsesu.pobox; }
        }

        public GString st1
        {
            set { ginsesu.st1 = value; }
            get { return ginsesu.st1; }
        }

        public GString st2
        {
            set { ginsesu.st2 = value; }
            get { return ginsesu.st2; }
        }

        public GString st3
        {
            set { ginsesu.st3 = value; }
            get { return ginsesu.st3; }
        }

        public GString st4
        {
            set { ginsesu.st4 = value; }
            get { return ginsesu.st4; }
        }

        public GString st5
        {
            set { ginsesu.st5 = value; }
            get { return ginsesu.st5; }
        }

        public GString st6
        {
            set { ginsesu.st6 = value; }
            get { return ginsesu.st6; }
        }

        public GString st7
        {
            set { ginsesu.st7 = value; }
            get { return ginsesu.st7; }
        }

        public GString ixs_puv
        {
            set { ginsesu.ixs_puv = value; }
            get { return ginsesu.ixs_puv; }
        }

        public GString ixs_obj
        {
            set { ginsesu.ixs_obj = value; }
            get { return ginsesu.ixs_obj; }
        }

        public GString ixs_adr
        {
            set { ginsesu.ixs_adr = value; }
            get { return ginsesu.ixs_adr; }
        }

        public GString ixs_org
        {
            set { ginsesu.ixs_org = value; }
            get { return ginsesu.ixs_org; }
        }

        public GString ixs_oso
        {
            set { ginsesu.ixs_oso = value; }
            get { return ginsesu.ixs_oso; }
        }

        public GString ixs_eko
        {
            set { ginsesu.ixs_eko = value; }
            get { return ginsesu.ixs_eko; }
        }

        public GInt16 ur_pri
        {
            set { ginsesu.ur_pri = value; }
            get { return ginsesu.ur_pri; }
        }

        public GString adresa_kod
        {
            set { ginsesu.adresa_kod = value; }
            get { return ginsesu.adresa_kod; }
        }

        public GInt16 priz_dph
        {
            set { ginsesu.priz_dph = value; }
            get { return ginsesu.priz_dph; }
        }

        public GString st0
        {
            set { ginsesu.st0 = value; }
            get { return ginsesu.st0; }
        }

        public GInt32 pco
        {
            set { ginsesu.pco = value; }
            get { return ginsesu.pco; }
        }

        public GInt16 z_int
        {
            set { ginsesu.z_int = value; }
            get { return ginsesu.z_int; }
        }

        public GInt16 typ_ag
        {
            set { ginsesu.typ_ag = value; }
            get { return ginsesu.typ_ag; }
        }

        public GInt16 neakt_oba_int
        {
            set { ginsesu.neakt_oba_int = value; }
            get { return ginsesu.neakt_oba_int; }
        }

        public GDate dat_nar
        {
            set { ginsesu.dat_nar = value; }
            get { return ginsesu.dat_nar; }
        }

        public GDecimal bio
        {
            set { ginsesu.bio = value; }
            get { return ginsesu.bio; }
        }

        public GString url
        {
            set { ginsesu.url = value; }
            get { return ginsesu.url; }
        }

        public GInt16 typ_upadku
        {
            set { ginsesu.typ_upadku = value; }
            get { return ginsesu.typ_upadku; }
        }

        public GDateTime dat_akt_rob
        {
            set { ginsesu.dat_akt_rob = value; }
            get { return ginsesu.dat_akt_rob; }
        }

        public GInt32 kod_o
        {
            set { ginsesu.kod_o = value; }
            get { return ginsesu.kod_o; }
        }

        public GInt16 stat_sp
        {
            set { ginsesu.stat_sp = value; }
            get { return ginsesu.stat_sp; }
        }

        public GString gps_sirka
        {
            set { ginsesu.gps_sirka = value; }
            get { return ginsesu.gps_sirka; }
        }

        public GString gps_delka
        {
            set { ginsesu.gps_delka = value; }
            get { return ginsesu.gps_delka; }
        }

        public GInt16 priz_umrti
        {
            set { ginsesu.priz_umrti = value; }
            get { return ginsesu.priz_umrti; }
        }

        public GDate dat_umrti
        {
            set { ginsesu.dat_umrti = value; }
            get { return ginsesu.dat_umrti; }
        }

        public GString ixs_lpc
        {
            set { ginsesu.ixs_lpc = value; }
            get { return ginsesu.ixs_lpc; }
        }

        public GString oc
        {
            set { ginsesu.oc = value; }
            get { return ginsesu.oc; }
        }

        public GInt16 pohlavi
        {
            set { ginsesu.pohlavi = value; }
            get { return ginsesu.pohlavi; }
        }

        public GInt16 rod_stav
        {
            set { ginsesu.rod_stav = value; }
            get { return ginsesu.rod_stav; }
        }

        /// <summary>
        /// Set by SetDefaultValue to 0 for a record without a real parent, or 10 for one with a
        /// parent; DbSave chooses the insert route from it.
        /// </summary>
        public GInt16 typ_adr
        {
            set { ginsesu.typ_adr = value; }
            get { return ginsesu.typ_adr; }
        }

        public GInt16 s_pruk
        {
            set { ginsesu.s_pruk = value; }
            get { return ginsesu.s_pruk; }
        }

        public GString rod_prijmeni
        {
            set { ginsesu.rod_prijmeni = value; }
            get { return ginsesu.rod_prijmeni; }
        }

        public GString misto_nar
        {
            set { ginsesu.misto_nar = value; }
            get { return ginsesu.misto_nar; }
        }

        public GString prezdivka
        {
            set { ginsesu.prezdivka = value; }
            get { return ginsesu.prezdivka; }
        }

        public GString ixs_esu_zam
        {
            set { ginsesu.ixs_esu_zam = value; }
            get { return ginsesu.ixs_esu_zam; }
        }

        public GString id_ds
        {
            set { ginsesu.id_ds = value; }
            get { return ginsesu.id_ds; }
        }

        public GString id_gex
        {
            set { ginsesu.id_gex = value; }
            get { return ginsesu.id_gex; }
        }

        public GString partner_uct
        {
            set { ginsesu.partner_uct = value; }
            get { return ginsesu.partner_uct; }
        }

        public GString mi_jmeno
        {
            set { ginsesu.mi_jmeno = value; }
            get { return ginsesu.mi_jmeno; }
        }

        public GString mi_prijmeni
        {
            set { ginsesu.mi_prijmeni = value; }
            get { return ginsesu.mi_prijmeni; }
        }

        public GString up_nazev
        {
            set { ginsesu.up_nazev = value; }
            get { return ginsesu.up_nazev; }
        }

        public GString up_prijmeni
        {
            set { ginsesu.up_prijmeni = value; }
            get { return ginsesu.up_prijmeni; }
        }


        /// <summary>
        /// Passes the identifier string on to SetPkValuesFromSxs, the reverse of GetSxsBase.
        /// </summary>
        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// Builds the identifier string from the key values through Sql.ToUnlString.
        /// Identifier-type objects use the first key column alone; other types join every key
        /// value, each followed by "#".
        /// </summary>
        protected override string GetSxsBase()
        {
            string l_sxs_value = "";
            // The identifier route reads only PkColumns[0], which here is the only key column,
            // ixs_esu.
            if (typ_obj.IsIxsType)
            {
                //1.0 kontrola na jeden sloupec
                string l_PkColumns = this.PkColumns[0];
                IGDbType pk_value = GetValue(l_PkColumns);
                l_sxs_value += this.Sql.ToUnlString(pk_value);
            }
            else
            {
                //2.0 bez kontrol obecne sxs
                foreach (var pkColumn in this.PkColumns)
                {
                    IGDbType pk_value = GetValue(pkColumn);
                    // For a single key value X, this route yields X followed by "#". The trailing
                    // separator is always present, even after the last value.
                    l_sxs_value = l_sxs_value + this.Sql.ToUnlString(pk_value) + "#";
                }
            }
            return (l_sxs_value);
        }
         #endregion

        # region manipulative function
        /// <summary>
        /// Calls DbTrim on the string fields listed here, directly on the current DTO; numeric and
        /// date fields are not touched. DbSave runs it before the mode is chosen, so the empty-key
        /// test works on trimmed values.
        /// </summary>
        public override void TrimValues()
        {
            GGinsesuDto l_dto = (GGinsesuDto)_dto;
            l_dto.ixs_esu.DbTrim();
            l_dto.lic.DbTrim();
            l_dto.poznamka.DbTrim();
            l_dto.zmenu_prov.DbTrim();
            l_dto.zkratka.DbTrim();
            l_dto.nazev.DbTrim();
            l_dto.ob_jmeno.DbTrim();
            l_dto.ixs_nad.DbTrim();
            l_dto.psc.DbTrim();
            l_dto.obec.DbTrim();
            l_dto.cast_obce.DbTrim();
            l_dto.ulice.DbTrim();
            l_dto.cor.DbTrim();
            l_dto.cpop.DbTrim();
            l_dto.ico.DbTrim();
            l_dto.dic.DbTrim();
            l_dto.tel.DbTrim();
            l_dto.mail.DbTrim();
            l_dto.fax.DbTrim();
            l_dto.ixs_su.DbTrim();
            l_dto.cs_nazev.DbTrim();
            l_dto.cs_zkratka.DbTrim();
            l_dto.cs_ulice.DbTrim();
            l_dto.cs_obec.DbTrim();
            l_dto.esu_txt.DbTrim();
            l_dto.rc.DbTrim();
            l_dto.ixs_prev.DbTrim();
            l_dto.jmeno.DbTrim();
            l_dto.prijmeni.DbTrim();
            l_dto.tit_pred.DbTrim();
            l_dto.tit_za.DbTrim();
            l_dto.pobox.DbTrim();
            l_dto.st1.DbTrim();
            l_dto.st2.DbTrim();
            l_dto.st3.DbTrim();
            l_dto.st4.DbTrim();
            l_dto.st5.DbTrim();
            l_dto.st6.DbTrim();
            l_dto.st7.DbTrim();
            l_dto.ixs_puv.DbTrim();
            l_dto.ixs_obj.DbTrim();
            l_dto.ixs_adr.DbTrim();
            l_dto.ixs_org.DbTrim();
            l_dto.ixs_oso.DbTrim();
            l_dto.ixs_eko.DbTrim();
            l_dto.adresa_kod.DbTrim();
            l_dto.st0.DbTrim();
            l_dto.url.DbTrim();
            l_dto.gps_sirka.DbTrim();
            l_dto.gps_delka.DbTrim();
            l_dto.ixs_lpc.DbTrim();
            l_dto.oc.DbTrim();
            l_dto.rod_prijmeni.DbTrim();
            l_dto.misto_nar.DbTrim();
            l_dto.prezdivka.DbTrim();
            l_dto.ixs_esu_zam.DbTrim();
            l_dto.id_ds.DbTrim();
            l_dto.id_gex.DbTrim();
            l_dto.partner_uct.DbTrim();
            l_dto.mi_jmeno.DbTrim();
            l_dto.mi_prijmeni.DbTrim();
            l_dto.up_nazev.DbTrim();
            l_dto.up_prijmeni.DbTrim();


        }

        // Oříznutí proměnných na patřičnou délku
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            // Walks every column index of the parallel arrays and shortens matching entries of the
            // dictionary in place. The GString objects held in the dictionary are changed, not
            // replaced.
            for (int i = 0; i < Columns.Length; i++)
            {
                // An entry is handled only when it is present, not null, not a null value, and
                // exactly of type GString; objects of a class derived from GString are skipped.
                if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && a_values[_Column[i]].IsNull == false &&
                    a_values[_Column[i]].GetType() == typeof(GString) && ((GString)a_values[_Column[i]]).IsNull == false)
                {
                    // For example, an obec of 60 characters at index 15, limit 48, is cut to its
                    // first 48 characters; a value at or under the limit is left as it is.
                    if (_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                    {
                        ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Assigns every entry of the dictionary to the given DTO through SetValue. Null entries
        /// are skipped only when a_not_null_object is true; otherwise a null is assigned like any
        /// other value.
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (string l_val_name in v_hodnoty.Keys)
            {
                if (!(v_hodnoty[l_val_name] == null && a_not_null_object))
                    SetValue(a_dto, l_val_name, v_hodnoty[l_val_name], a_truncate);
            }
        }

        /// <summary>
        /// Collects the 93 table columns of the given DTO by name, in _Column order, so the six
        /// extra values are never included.
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();
            foreach (string l_val_name in Columns)
            {
                IGDbType value = GetValue(a_dto, l_val_name);
                // With a_not_null_object set, null fields are left out entirely instead of being
                // stored as null, which is what Test_IsSetStX relies on to detect filled st
                // fields.
                if (value !=  null || !a_not_null_object)
                {
                    v_hodnoty.Add(l_val_name, value);
                }
            }
            return (v_hodnoty);
        }

        /// <summary>
        /// Assigns one value by name. The extra values are tried first, and only for this object's
        /// own DTO. Otherwise the value is optionally truncated and converted to the column's field
        /// type. Any failure in conversion or an unknown name surfaces as InvalidCastException
        /// naming the field.
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool l_isLoad = false;
            // The comparison is by reference. The extras belong to this object, not to a DTO, so a
            // call for any other DTO never reaches SetValueExt.
            if (a_dto == _dto)
            {
                l_isLoad = SetValueExt(a_val_name, a_value);
            }
            // Reaching this point with an extra name, for example oddelovac given a GInt16, ends
            // in the default case below and is reported as an InvalidCastException.
            if (!l_isLoad)
            {
                // The exact-type test refuses any DTO that is not precisely GGinsesuDto, including
                // derived classes, before any field is touched.
                if (a_dto.GetType() != typeof(GGinsesuDto))
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GGinsisu), typeof(GGinsesuDto).ToString()));

                // Truncation applies only when requested and only to non-null values; the loop
                // finds the column's index by name so the matching _ColumnType and _ColumnSize
                // entries can be read.
                if (a_value != null && !a_value.IsNull && a_truncate)
                {
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        // The cut changes the passed GString object itself, so the caller's
                        // instance also ends up shortened, for example a 120-character nazev
                        // becomes 100 characters.
                        if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && a_value.IsNull == false)
                        {
                            if (_ColumnSize[i] < ((GString)a_value).Value.Length)
                            {
                                ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                            }
                        }
                    }
                }
                // Each case follows the same pattern: a GDbTypeNull becomes a typed null of the
                // field's type, and any other value is cast or converted. A C# null passes each
                // "is" test as false and is stored as null.
                GGinsesuDto l_dto = (GGinsesuDto)a_dto;
                try
                {
                    //A.0 import prislusnych hodnot
                    switch (a_val_name)
                    {
                        case "ixs_esu":
                            // String fields accept only GString; any other type makes the cast
                            // throw, and the catch below turns that into InvalidCastException.
                            l_dto.ixs_esu = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "lic":
                            l_dto.lic = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "aktivita":
                            // Small integer fields accept GInt64 and GInt32 through GInt16.Parse
                            // as well as GInt16 itself, so values delivered as wider integer types
                            // are narrowed here.
                            l_dto.aktivita = a_value is GDbTypeNull ? GDbType.GetNull<GInt16>() : (a_value is GInt64 ? GInt16.Parse((GInt64)a_value) : (a_value is GInt32 ? GInt16.Parse((GInt32)a_value) : (GInt16)a_value));
                            break;
                        case "arw":
                            l_dto.arw = a_value is GDbTypeNull ? GDbType.GetNull<GInt16>() : (a_value is GInt64 ? GInt16.Parse((GInt64)a_value) : (a_value is GInt32 ? GInt16.Parse((GInt32)a_value) : (GInt16)a_value));
                            break;
                        case "poznamka":
                            l_dto.poznamka = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "dat_zmena":
                            // Date-time fields also accept a GDate, which is converted through the
                            // GDateTime constructor.
                            l_dto.dat_zmena = a_value is GDbTypeNull ? GDbType.GetNull<GDateTime>() : (a_value is GDate ? new GDateTime((GDate)a_value) : (GDateTime)a_value);
                            break;
                        case "zmenu_prov":
                            l_dto.zmenu_prov = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "zkratka":
                            l_dto.zkratka = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "nazev":
                            l_dto.nazev = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "ob_jmeno":
                            l_dto.ob_jmeno = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "typ_esu":
                            l_dto.typ_esu = a_value is GDbTypeNull ? GDbType.GetNull<GInt16>() : (a_value is GInt64 ? GInt16.Parse((GInt64)a_value) : (a_value is GInt32 ? GInt16.Parse((GInt32)a_value) : (GInt16)a_value));
                            break;
                        case "stupen_ver":
                            l_dto.stupen_ver = a_value is GDbTypeNull ? GDbType.GetNull<GInt16>() : (a_value is GInt64 ? GInt16.Parse((GInt64)a_value) : (a_value is GInt32 ? GInt16.Parse((GInt32)a_value) : (GInt16)a_value));
                            break;
                        case "ixs_nad":
                            l_dto.ixs_nad = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "stat":
                            l_dto.stat = a_value is GDbTypeNull ? GDbType.GetNull<GInt16>() : (a_value is GInt64 ? GInt16.Parse((GInt64)a_value) : (a_value is GInt32 ? GInt16.Parse((GInt32)a_value) : (GInt16)a_value));
                            break;
                        case "psc":
                            l_dto.psc = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "obec":
                            l_dto.obec = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "cast_obce":
                            l_dto.cast_obce = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "ulice":
                            l_dto.ulice = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "cor":
                            l_dto.cor = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "cpop":
                            l_dto.cpop = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "ico":
                            l_dto.ico = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "dic":
                            l_dto.dic = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "tel":
                            l_dto.tel = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "mail":
                            l_dto.mail = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "fax":
                            l_dto.fax = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "ixs_su":
                            l_dto.ixs_su = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "priz_eko":
                            l_dto.priz_eko = a_value is GDbTypeNull ? GDbType.GetNull<GInt16>() : (a_value is GInt64 ? GInt16.Parse((GInt64)a_value) : (a_value is GInt32 ? GInt16.Parse((GInt32)a_value) : (GInt16)a_value));
                            break;
                        case "priz_int":
                            l_dto.priz_int = a_value is GDbTypeNull ? GDbType.GetNull<GInt16>() : (a_value is GInt64 ? GInt16.Parse((GInt64)a_value) : (a_value is GInt32 ? GInt16.Parse((GInt32)a_value) : (GInt16)a_value));
                            break;
                        case "num_pod":
                            l_dto.num_pod = a_value is GDbTypeNull ? GDbType.GetNull<GInt16>() : (a_value is GInt64 ? GInt16.Parse((GInt64)a_value) : (a_value is GInt32 ? GInt16.Parse((GInt32)a_value) : (GInt16)a_value));
                            break;
                        case "num_zast":
                            l_dto.num_zast = a_value is GDbTypeNull ? GDbType.GetNull<GInt16>() : (a_value is GInt64 ? GInt16.Parse((GInt64)a_value) : (a_value is GInt32 ? GInt16.Parse((GInt32)a_value) : (GInt16)a_value));
                            break;
                        case "cs_nazev":
                            l_dto.cs_nazev = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "cs_zkratka":
                            l_dto.cs_zkratka = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "typ_org":
                            l_dto.typ_org = a_value is GDbTypeNull ? GDbType.GetNull<GInt16>() : (a_value is GInt64 ? GInt16.Parse((GInt64)a_value) : (a_value is GInt32 ? GInt16.Parse((GInt32)a_value) : (GInt16)a_value));
                            break;
                        case "dat_mpd":
                            l_dto.dat_mpd = a_value is GDbTypeNull ? GDbType.GetNull<GDateTime>() : (a_value is GDate ? new GDateTime((GDate)a_value) : (GDateTime)a_value);
                            break;
                        case "cs_ulice":
                            l_dto.cs_ulice = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "cs_obec":
                            l_dto.cs_obec = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "esu_txt":
                            l_dto.esu_txt = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "rc":
                            l_dto.rc = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "ixs_prev":
                            l_dto.ixs_prev = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "jmeno":
                            l_dto.jmeno = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "prijmeni":
                            l_dto.prijmeni = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "tit_pred":
                            l_dto.tit_pred = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "tit_za":
                            l_dto.tit_za = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "pobox":
                            l_dto.pobox = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "st1":
                            l_dto.st1 = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "st2":
                            l_dto.st2 = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "st3":
                            l_dto.st3 = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "st4":
                            l_dto.st4 = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "st5":
                            l_dto.st5 = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "st6":
                            l_dto.st6 = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "st7":
                            l_dto.st7 = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "ixs_puv":
                            l_dto.ixs_puv = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "ixs_obj":
                            l_dto.ixs_obj = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "ixs_adr":
                            l_dto.ixs_adr = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "ixs_org":
                            l_dto.ixs_org = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "ixs_oso":
                            l_dto.ixs_oso = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "ixs_eko":
                            l_dto.ixs_eko = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "ur_pri":
                            l_dto.ur_pri = a_value is GDbTypeNull ? GDbType.GetNull<GInt16>() : (a_value is GInt64 ? GInt16.Parse((GInt64)a_value) : (a_value is GInt32 ? GInt16.Parse((GInt32)a_value) : (GInt16)a_value));
                            break;
                        case "adresa_kod":
                            l_dto.adresa_kod = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "priz_dph":
                            l_dto.priz_dph = a_value is GDbTypeNull ? GDbType.GetNull<GInt16>() : (a_value is GInt64 ? GInt16.Parse((GInt64)a_value) : (a_value is GInt32 ? GInt16.Parse((GInt32)a_value) : (GInt16)a_value));
                            break;
                        case "st0":
                            l_dto.st0 = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "pco":
                            // pco and kod_o are GInt32 fields; they take GInt64 and GInt16 through
                            // GInt32.Parse and a GInt32 directly.
                            l_dto.pco = a_value is GDbTypeNull ? GDbType.GetNull<GInt32>() : (a_value is GInt64 ? GInt32.Parse((GInt64)a_value) : (a_value is GInt16 ? GInt32.Parse((GInt16)a_value) : (GInt32)a_value));
                            break;
                        case "z_int":
                            l_dto.z_int = a_value is GDbTypeNull ? GDbType.GetNull<GInt16>() : (a_value is GInt64 ? GInt16.Parse((GInt64)a_value) : (a_value is GInt32 ? GInt16.Parse((GInt32)a_value) : (GInt16)a_value));
                            break;
                        case "typ_ag":
                            l_dto.typ_ag = a_value is GDbTypeNull ? GDbType.GetNull<GInt16>() : (a_value is GInt64 ? GInt16.Parse((GInt64)a_value) : (a_value is GInt32 ? GInt16.Parse((GInt32)a_value) : (GInt16)a_value));
                            break;
                        case "neakt_oba_int":
                            l_dto.neakt_oba_int = a_value is GDbTypeNull ? GDbType.GetNull<GInt16>() : (a_value is GInt64 ? GInt16.Parse((GInt64)a_value) : (a_value is GInt32 ? GInt16.Parse((GInt32)a_value) : (GInt16)a_value));
                            break;
                        case "dat_nar":
                            // Date-only fields convert a GDateTime through the GDate constructor,
                            // so a date-time value given for dat_nar or dat_umrti is accepted.
                            l_dto.dat_nar = a_value is GDbTypeNull ? GDbType.GetNull<GDate>() : (a_value is GDateTime ? new GDate((GDateTime)a_value) : (GDate)a_value);
                            break;
                        case "bio":
                            l_dto.bio = a_value is GDbTypeNull ? GDbType.GetNull<GDecimal>() : (GDecimal)a_value;
                            break;
                        case "url":
                            l_dto.url = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "typ_upadku":
                            l_dto.typ_upadku = a_value is GDbTypeNull ? GDbType.GetNull<GInt16>() : (a_value is GInt64 ? GInt16.Parse((GInt64)a_value) : (a_value is GInt32 ? GInt16.Parse((GInt32)a_value) : (GInt16)a_value));
                            break;
                        case "dat_akt_rob":
                            l_dto.dat_akt_rob = a_value is GDbTypeNull ? GDbType.GetNull<GDateTime>() : (a_value is GDate ? new GDateTime((GDate)a_value) : (GDateTime)a_value);
                            break;
                        case "kod_o":
                            l_dto.kod_o = a_value is GDbTypeNull ? GDbType.GetNull<GInt32>() : (a_value is GInt64 ? GInt32.Parse((GInt64)a_value) : (a_value is GInt16 ? GInt32.Parse((GInt16)a_value) : (GInt32)a_value));
                            break;
                        case "stat_sp":
                            l_dto.stat_sp = a_value is GDbTypeNull ? GDbType.GetNull<GInt16>() : (a_value is GInt64 ? GInt16.Parse((GInt64)a_value) : (a_value is GInt32 ? GInt16.Parse((GInt32)a_value) : (GInt16)a_value));
                            break;
                        case "gps_sirka":
                            l_dto.gps_sirka = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "gps_delka":
                            l_dto.gps_delka = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "priz_umrti":
                            l_dto.priz_umrti = a_value is GDbTypeNull ? GDbType.GetNull<GInt16>() : (a_value is GInt64 ? GInt16.Parse((GInt64)a_value) : (a_value is GInt32 ? GInt16.Parse((GInt32)a_value) : (GInt16)a_value));
                            break;
                        case "dat_umrti":
                            l_dto.dat_umrti = a_value is GDbTypeNull ? GDbType.GetNull<GDate>() : (a_value is GDateTime ? new GDate((GDateTime)a_value) : (GDate)a_value);
                            break;
                        case "ixs_lpc":
                            l_dto.ixs_lpc = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "oc":
                            l_dto.oc = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "pohlavi":
                            l_dto.pohlavi = a_value is GDbTypeNull ? GDbType.GetNull<GInt16>() : (a_value is GInt64 ? GInt16.Parse((GInt64)a_value) : (a_value is GInt32 ? GInt16.Parse((GInt32)a_value) : (GInt16)a_value));
                            break;
                        case "rod_stav":
                            l_dto.rod_stav = a_value is GDbTypeNull ? GDbType.GetNull<GInt16>() : (a_value is GInt64 ? GInt16.Parse((GInt64)a_value) : (a_value is GInt32 ? GInt16.Parse((GInt32)a_value) : (GInt16)a_value));
                            break;
                        case "typ_adr":
                            l_dto.typ_adr = a_value is GDbTypeNull ? GDbType.GetNull<GInt16>() : (a_value is GInt64 ? GInt16.Parse((GInt64)a_value) : (a_value is GInt32 ? GInt16.Parse((GInt32)a_value) : (GInt16)a_value));
                            break;
                        case "s_pruk":
                            l_dto.s_pruk = a_value is GDbTypeNull ? GDbType.GetNull<GInt16>() : (a_value is GInt64 ? GInt16.Parse((GInt64)a_value) : (a_value is GInt32 ? GInt16.Parse((GInt32)a_value) : (GInt16)a_value));
                            break;
                        case "rod_prijmeni":
                            l_dto.rod_prijmeni = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "misto_nar":
                            l_dto.misto_nar = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "prezdivka":
                            l_dto.prezdivka = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "ixs_esu_zam":
                            l_dto.ixs_esu_zam = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "id_ds":
                            l_dto.id_ds = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "id_gex":
                            l_dto.id_gex = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "partner_uct":
                            l_dto.partner_uct = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "mi_jmeno":
                            l_dto.mi_jmeno = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "mi_prijmeni":
                            l_dto.mi_prijmeni = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "up_nazev":
                            l_dto.up_nazev = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        case "up_prijmeni":
                            l_dto.up_prijmeni = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
                            break;
                        default:
                            // An unknown name is raised inside the try, so callers see it as the
                            // InvalidCastException built in the catch, with this exception as its
                            // inner one.
                            throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, nameof(GGinsesuDto)));
                    }
                }
                catch (Exception ex)
                {
                    // Every failure in the switch, a bad cast as well as an unknown name, is
                    // reported as InvalidCastException naming the field and the DTO type, with the
                    // original exception attached.
                    throw new InvalidCastException(
                        string.Format(
                            "Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",
                            a_val_name, nameof(GGinsesuDto)
                            ),
                        ex
                    );
                }
            }
        }

        /// <summary>
        /// Reads one table column from the given DTO by name. It covers only the 93 columns; the
        /// extra values are served by GetValueExt.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // As in SetValue, only an exact GGinsesuDto is accepted; any other DTO type raises
            // GArgumentException before the name is looked at.
            if (a_dto.GetType() != typeof(GGinsesuDto))
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GGinsisu), typeof(GGinsesuDto).ToString()));

            GGinsesuDto l_dto = (GGinsesuDto)a_dto;

            IGDbType l_out = null;
            switch (a_val_name)
            {
                case "ixs_esu":
                    l_out = l_dto.ixs_esu;
                    break;
                case "lic":
                    l_out = l_dto.lic;
                    break;
                case "aktivita":
                    l_out = l_dto.aktivita;
                    break;
                case "arw":
                    l_out = l_dto.arw;
                    break;
                case "poznamka":
                    l_out = l_dto.poznamka;
                    break;
                case "dat_zmena":
                    l_out = l_dto.dat_zmena;
                    break;
                case "zmenu_prov":
                    l_out = l_dto.zmenu_prov;
                    break;
                case "zkratka":
                    l_out = l_dto.zkratka;
                    break;
                case "nazev":
                    l_out = l_dto.nazev;
                    break;
                case "ob_jmeno":
                    l_out = l_dto.ob_jmeno;
                    break;
                case "typ_esu":
                    l_out = l_dto.typ_esu;
                    break;
                case "stupen_ver":
                    l_out = l_dto.stupen_ver;
                    break;
                case "ixs_nad":
                    l_out = l_dto.ixs_nad;
                    break;
                case "stat":
                    l_out = l_dto.stat;
                    break;
                case "psc":
                    l_out = l_dto.psc;
                    break;
                case "obec":
                    l_out = l_dto.obec;
                    break;
                case "cast_obce":
                    l_out = l_dto.cast_obce;
                    break;
                case "ulice":
                    l_out = l_dto.ulice;
                    break;
                case "cor":
                    l_out = l_dto.cor;
                    break;
                case "cpop":
                    l_out = l_dto.cpop;
                    break;
                case "ico":
                    l_out = l_dto.ico;
                    break;
                case "dic":
                    l_out = l_dto.dic;
                    break;
                case "tel":
                    l_out = l_dto.tel;
                    break;
                case "mail":
                    l_out = l_dto.mail;
                    break;
                case "fax":
                    l_out = l_dto.fax;
                    break;
                case "ixs_su":
                    l_out = l_dto.ixs_su;
                    break;
                case "priz_eko":
                    l_out = l_dto.priz_eko;
                    break;
                case "priz_int":
                    l_out = l_dto.priz_int;
                    break;
                case "num_pod":
                    l_out = l_dto.num_pod;
                    break;
                case "num_zast":
                    l_out = l_dto.num_zast;
                    break;
                case "cs_nazev":
                    l_out = l_dto.cs_nazev;
                    break;
                case "cs_zkratka":
                    l_out = l_dto.cs_zkratka;
                    break;
                case "typ_org":
                    l_out = l_dto.typ_org;
                    break;
                case "dat_mpd":
                    l_out = l_dto.dat_mpd;
                    break;
                case "cs_ulice":
                    l_out = l_dto.cs_ulice;
                    break;
                case "cs_obec":
                    l_out = l_dto.cs_obec;
                    break;
                case "esu_txt":
                    l_out = l_dto.esu_txt;
                    break;
                case "rc":
                    l_out = l_dto.rc;
                    break;
                case "ixs_prev":
                    l_out = l_dto.ixs_prev;
                    break;
                case "jmeno":
                    l_out = l_dto.jmeno;
                    break;
                case "prijmeni":
                    l_out = l_dto.prijmeni;
                    break;
                case "tit_pred":
                    l_out = l_dto.tit_pred;
                    break;
                case "tit_za":
                    l_out = l_dto.tit_za;
                    break;
                case "pobox":
                    l_out = l_dto.pobox;
                    break;
                case "st1":
                    l_out = l_dto.st1;
                    break;
                case "st2":
                    l_out = l_dto.st2;
                    break;
                case "st3":
                    l_out = l_dto.st3;
                    break;
                case "st4":
                    l_out = l_dto.st4;
                    break;
                case "st5":
                    l_out = l_dto.st5;
                    break;
                case "st6":
                    l_out = l_dto.st6;
                    break;
                case "st7":
                    l_out = l_dto.st7;
                    break;
                case "ixs_puv":
                    l_out = l_dto.ixs_puv;
                    break;
                case "ixs_obj":
                    l_out = l_dto.ixs_obj;
                    break;
                case "ixs_adr":
                    l_out = l_dto.ixs_adr;
                    break;
                case "ixs_org":
                    l_out = l_dto.ixs_org;
                    break;
                case "ixs_oso":
                    l_out = l_dto.ixs_oso;
                    break;
                case "ixs_eko":
                    l_out = l_dto.ixs_eko;
                    break;
                case "ur_pri":
                    l_out = l_dto.ur_pri;
                    break;
                case "adresa_kod":
                    l_out = l_dto.adresa_kod;
                    break;
                case "priz_dph":
                    l_out = l_dto.priz_dph;
                    break;
                case "st0":
                    l_out = l_dto.st0;
                    break;
                case "pco":
                    l_out = l_dto.pco;
                    break;
                case "z_int":
                    l_out = l_dto.z_int;
                    break;
                case "typ_ag":
                    l_out = l_dto.typ_ag;
                    break;
                case "neakt_oba_int":
                    l_out = l_dto.neakt_oba_int;
                    break;
                case "dat_nar":
                    l_out = l_dto.dat_nar;
                    break;
                case "bio":
                    l_out = l_dto.bio;
                    break;
                case "url":
                    l_out = l_dto.url;
                    break;
                case "typ_upadku":
                    l_out = l_dto.typ_upadku;
                    break;
                case "dat_akt_rob":
                    l_out = l_dto.dat_akt_rob;
                    break;
                case "kod_o":
                    l_out = l_dto.kod_o;
                    break;
                case "stat_sp":
                    l_out = l_dto.stat_sp;
                    break;
                case "gps_sirka":
                    l_out = l_dto.gps_sirka;
                    break;
                case "gps_delka":
                    l_out = l_dto.gps_delka;
                    break;
                case "priz_umrti":
                    l_out = l_dto.priz_umrti;
                    break;
                case "dat_umrti":
                    l_out = l_dto.dat_umrti;
                    break;
                case "ixs_lpc":
                    l_out = l_dto.ixs_lpc;
                    break;
                case "oc":
                    l_out = l_dto.oc;
                    break;
                case "pohlavi":
                    l_out = l_dto.pohlavi;
                    break;
                case "rod_stav":
                    l_out = l_dto.rod_stav;
                    break;
                case "typ_adr":
                    l_out = l_dto.typ_adr;
                    break;
                case "s_pruk":
                    l_out = l_dto.s_pruk;
                    break;
                case "rod_prijmeni":
                    l_out = l_dto.rod_prijmeni;
                    break;
                case "misto_nar":
                    l_out = l_dto.misto_nar;
                    break;
                case "prezdivka":
                    l_out = l_dto.prezdivka;
                    break;
                case "ixs_esu_zam":
                    l_out = l_dto.ixs_esu_zam;
                    break;
                case "id_ds":
                    l_out = l_dto.id_ds;
                    break;
                case "id_gex":
                    l_out = l_dto.id_gex;
                    break;
                case "partner_uct":
                    l_out = l_dto.partner_uct;
                    break;
                case "mi_jmeno":
                    l_out = l_dto.mi_jmeno;
                    break;
                case "mi_prijmeni":
                    l_out = l_dto.mi_prijmeni;
                    break;
                case "up_nazev":
                    l_out = l_dto.up_nazev;
                    break;
                case "up_prijmeni":
                    l_out = l_dto.up_prijmeni;
                    break;
                default:
                    // A name outside the 93 columns, including any of the six extra values, raises
                    // InvalidOperationException with that name.
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            return (l_out);
        }
        #endregion
    }
}
