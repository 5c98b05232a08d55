/*
 * Manages rows of the ginckat table, which has a single SMALLINT key column, ktg_typ. Each
 * instance wraps a GGinckatDto held in _dto, plus a snapshot of the stored row held in _dto_orig,
 * and every column property reads and writes that DTO. DbSave never inserts a row. It resolves the
 * mode, rejects inserts and rows that are missing, then loads the original row. Next it stamps the
 * change time and user and puts most columns back from the original. Only then does it validate,
 * update the row and record the object in ginhobj. Parallel static arrays describe the columns in
 * Column enum order, and the name-keyed SetValue and GetValue switches use the same column names.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Column metadata comes from the static arrays below. Column access goes through the ginckat
    /// and ginckat_orig views of the base class's _dto and _dto_orig.
    /// </summary>
    public class GGinckat : GAdmAppLogicDtoGen<GGinckatDto>, IGDtoControler
    {
        #region konstruktor
        /// <summary>
        /// Each of the three constructors ends by calling GGinckatInit, so the object type and all
        /// validation rules are in place whichever one is used.
        /// </summary>
        public GGinckat()
        {
            GGinckatInit();
        }
        public GGinckat(GDatabase database)
            :base (database)
        {
            GGinckatInit();
        }
        public GGinckat(GServerContext serverContext, GDatabase database = null)
            :base (serverContext, database)
        {
            GGinckatInit();
        }

        /// <summary>
        /// Sets the object type and registers the validation rules that CheckValue later runs
        /// through ValidationRules.Validate. A column may have several rules; aktivita gets three:
        /// enum membership, not null, and a lookup in gincakt.
        /// </summary>
        void GGinckatInit()
        {
            typ_obj = GGincobjEnumShort.Ginckat;

            // aktivita must hold a value defined in GGincaktEnumShort. SetDefaultValue supplies
            // Aktivni when it is empty.
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));

            // These not-null rules cover every column flagged true in _ColumnMandatory except the
            // key ktg_typ, which gets no not-null rule here.
            ValidationRules.Add("typ_ag", ValidatorNotNull);
            ValidationRules.Add("priz_dd", ValidatorNotNull);
            ValidationRules.Add("priz_vaz", ValidatorNotNull);
            ValidationRules.Add("priz_val_esu", ValidatorNotNull);
            ValidationRules.Add("k_xml", ValidatorNotNull);
            ValidationRules.Add("priz_rpr", ValidatorNotNull);

            // dat_zmena and zmenu_prov are set by SetComputeValue before CheckValue runs inside
            // DbSave, so their not-null rules pass on that path.
            ValidationRules.Add("aktivita", ValidatorNotNull);
            ValidationRules.Add("dat_zmena", ValidatorNotNull);
            ValidationRules.Add("zmenu_prov", ValidatorNotNull);
            ValidationRules.Add("priz_aut_vyriz", ValidatorNotNull);

            //Kontrola, že je cizi klic v db
            //<Tabulka, pole>
            ValidationRules.Add("priz_val_esu", ValidatorIsInDb, "gincpve", "priz_val_esu");
            // Each lookup rule gives the table and then the column that must contain the value,
            // for example ixs_zap must appear in ginszap.ixs_zap.
            ValidationRules.Add("ixs_zap", ValidatorIsInDb, "ginszap", "ixs_zap");
            ValidationRules.Add("priz_aut_vyriz", ValidatorIsInDb, "gincpav", "priz_aut_vyriz");
            ValidationRules.Add("priz_dd", ValidatorIsInDb, "gincpdd", "priz_dd");
            ValidationRules.Add("priz_rpr", ValidatorIsInDb, "ekocrpr", "priz_rpr");
            ValidationRules.Add("priz_vaz", ValidatorIsInDb, "gincprv", "priz_vaz");
            ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
            // The field name and the looked-up column differ here: zmenu_prov is checked against
            // ginszmp.ixs_zmp, the same kind of value SetComputeValue takes from the session's
            // IxsZmp.
            ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
        }
        #endregion

        #region Ulozeni do DB
        /// <summary>
        /// Runs the whole update path. The order matters: strings are trimmed first, then
        /// DbLoadOrig fills ginckat_orig, which SetComputeValue and DbSave_ginhobj read. Computed
        /// values are set before CheckValue so the not-null rules on the stamps pass. The database
        /// row is updated before the ginhobj record is written.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            Rezim = a_rezim;
            TrimValues();
            // A generic save becomes insert when DbTestExists finds no row with this key and
            // update when it finds one.
            if (Rezim == GRezimObjEnum.save)
            {
                if (!DbTestExists())
                {
                    Rezim = GRezimObjEnum.insert;
                }
                else
                {
                    Rezim = GRezimObjEnum.update;
                }
            }

            
            // Stays false and is passed as the a_insert argument to SetComputeValue, CheckValue
            // and DbSave_ginhobj.
            bool osobniUdaje = false;

            // Inserts are refused. A save whose row does not exist is turned into insert above, so
            // it also stops here with a GNonFatalException.
            if (Rezim == GRezimObjEnum.insert)
            {
                throw new GNonFatalException(33000984, 21300304);
            }

            // Any other mode, such as an explicit update, still needs the row to exist. Otherwise
            // a GAppDataException carries the key value and the column name ktg_typ.
            if (!DbTestExists())
            {
                throw new GAppDataException(33000988, 21300029, ktg_typ.ToString(),"ktg_typ");
            }

            // Must run before SetComputeValue, because the update branch there copies fields from
            // ginckat_orig.
            DbLoadOrig();

            SetComputeValue(osobniUdaje);

            
            CheckValue(osobniUdaje);

            // Writes the row only after validation succeeds. Any exception thrown above leaves the
            // table untouched.
            DbUpdate();

            DbSave_ginhobj(osobniUdaje);
        }

        /// <summary>
        /// Only aktivita is defaulted. A value that is already present, including one outside the
        /// enum, is left for the validators to judge.
        /// </summary>
        public override void SetDefaultValue()
        {
            //26: Pokud neni atribut akticita naplnen, je implicitne aktivni
            if (!aktivita.HasValue())
            {
                aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            }
        }

        /// <summary>
        /// Always stamps dat_zmena with the current time and zmenu_prov with the session user. In
        /// update mode it then overwrites 15 columns with their stored values. As a result, caller
        /// edits to a row survive only in spis_pl, spis_znak, aktivita and ixs_zap, besides the two
        /// stamps. The key ktg_typ is not copied. The a_insert argument is not read.
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            //datum zmeny automaticky nastaven na aktualni cas
            dat_zmena = new GDateTimeCurrent();
            //zmena provedena aktualne prihlasenym uzivatelem
            zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;

            if (Rezim == GRezimObjEnum.update)
            {
                // The column list here decides which fields a user can effectively change. Adding
                // a column to it makes that column read-only on update; removing one makes it
                // editable.
                ktg_typ_txt = ginckat_orig.ktg_typ_txt;                
                k_v = ginckat_orig.k_v;
                k_s = ginckat_orig.k_s;
                typ_ag = ginckat_orig.typ_ag;
                drd = ginckat_orig.drd;
                priz_dd = ginckat_orig.priz_dd;
                priz_vaz = ginckat_orig.priz_vaz;
                ofic_nazev = ginckat_orig.ofic_nazev;
                priz_val_esu = ginckat_orig.priz_val_esu;
                k_xml = ginckat_orig.k_xml;
                cs_nazev = ginckat_orig.cs_nazev;
                ktg_isdoc = ginckat_orig.ktg_isdoc;
                priz_rpr = ginckat_orig.priz_rpr;
                priz_aut_vyriz = ginckat_orig.priz_aut_vyriz;
                zakon_duvod_gdpr = ginckat_orig.zakon_duvod_gdpr;
    
            }

            return;
        }


        /// <summary>
        /// Validation runs in three stages. TryValidate runs first, then the rules registered in
        /// GGinckatInit run against the whole DTO converted to a dictionary, and last comes the
        /// filing-code check. The first failure throws, so later stages do not run.
        /// </summary>
        public override void CheckValue(bool a_insert)
        {
            //Povinne a aspon rozumne hodnoty
            TryValidate(a_insert);

            //Pravidla odpovidaji obecne struktuře obis, neobsahují specialitky
            ValidationRules.Validate(a_insert, ginckat.ToGDbTypeDictionary());
            
            //Validace integrity
            //Zadaná spisová značka by se měla nacházet v tabulce sslsspz
            if ( !spis_pl.IsNullOrEmptyOrWhiteSpaceValue() 
                && !spis_znak.IsNullOrEmptyOrWhiteSpaceValue() 
                && Database.DbSelectCount(
                33000985, 
                "SELECT COUNT(spis_znak) FROM vas.sslsspz WHERE spis_pl = :spis_pl AND spis_znak = :spis_znak",
                new { spis_pl, spis_znak }
                ) == 0 
            )
            {
                throw new GNonFatalException(33000986, 33000321);
            }
        }


        /// <summary>
        /// Writes the ginhobj record only when ExistIdObjektu reports true. The result is cast to
        /// bool, so a null result would throw.
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert)
        {
            if ((bool)ExistIdObjektu(null))
            {
                // The ?? fallback applies only when the current field is a null reference, not
                // when it holds a typed null value. In update mode SetComputeValue has already
                // copied ktg_typ_txt from the original, so both sides normally agree.
                GString ixsTxt = ginckat.ktg_typ_txt ?? ginckat_orig.ktg_typ_txt;
                GInt16 aktivita = ginckat.aktivita ?? ginckat_orig.aktivita;

                DbSave_ginhobj(a_insert, aktivita, ixsTxt, "");
            }

            return;
        }
        /// <summary>
        /// Builds the key string as the text of ktg_typ followed by "#". This matches the form
        /// GetSxsBase produces for the single key column when the object type is not an ixs type.
        /// </summary>
        public override string GetSxs()
        {
            string pk = ktg_typ + "#";
            return pk;
        }
        #endregion

        #region vlastnosti DAO
        //----- Vlastnosti byznis vrstvy -----

        GGinckatDto ginckat
        {
            // Casts the shared _dto. Every column property goes through this cast, so they all act
            // on the same object that SetValue edits when it is handed _dto.
            get { return (GGinckatDto)_dto; }
        }

        GGinckatDto ginckat_orig
        {
            // Holds the stored row once DbLoadOrig has run. SetComputeValue and DbSave_ginhobj
            // read it.
            get { return (GGinckatDto)_dto_orig; }
        }

        //Impementace IGDaoDto Begin
        static readonly string _TableName = "ginckat";
        /// <summary>
        /// Single-element key list. GetSxsBase reads PkColumns[0] directly, and SetSxsBase parses
        /// the key back from the same form.
        /// </summary>
        static readonly string[] _PkColumn = new string[] {
            Column.ktg_typ.ToString()
        };

        /// <summary>
        /// Column names are taken from the Column enum, so this array, _DbColumnType, _ColumnType,
        /// _ColumnSize and _ColumnMandatory must stay in the same order. Index i describes one
        /// column in all five. For example, index 12 is k_xml: VARCHAR(254), GString, size 254,
        /// mandatory. Inserting a column in only one array shifts every later entry.
        /// </summary>
        static readonly string[] _Column = new string[] {
            Column.ktg_typ.ToString(),
            Column.ktg_typ_txt.ToString(),
            Column.k_v.ToString(),
            Column.k_s.ToString(),
            Column.typ_ag.ToString(),
            Column.spis_pl.ToString(),
            Column.spis_znak.ToString(),
            Column.drd.ToString(),
            Column.priz_dd.ToString(),
            Column.priz_vaz.ToString(),
            Column.ofic_nazev.ToString(),
            Column.priz_val_esu.ToString(),
            Column.k_xml.ToString(),
            Column.cs_nazev.ToString(),
            Column.ktg_isdoc.ToString(),
            Column.priz_rpr.ToString(),
            Column.aktivita.ToString(),
            Column.dat_zmena.ToString(),
            Column.zmenu_prov.ToString(),
            Column.priz_aut_vyriz.ToString(),
            Column.zakon_duvod_gdpr.ToString(),
            Column.ixs_zap.ToString()
        };
        /// <summary>
        /// SQL types per column. The CHAR and VARCHAR lengths agree with the string sizes in
        /// _ColumnSize at the same index.
        /// </summary>
        static readonly string[] _DbColumnType = new string[] {
            "SMALLINT",
            "CHAR(50)",
            "SMALLINT",
            "CHAR(15)",
            "SMALLINT",
            "CHAR(5)",
            "VARCHAR(50)",
            "SMALLINT",
            "SMALLINT",
            "SMALLINT",
            "CHAR(50)",
            "SMALLINT",
            "VARCHAR(254)",
            "CHAR(50)",
            "SMALLINT",
            "SMALLINT",
            "SMALLINT",
            "DATETIME YEAR TO FRACTION(3)",
            "CHAR(12)",
            "SMALLINT",
            "CHAR(1000)",
            "CHAR(12)"
        };
        /// <summary>
        /// The "GString" entries decide which columns TruncateValues and SetValue shorten. Nothing
        /// else in this class reads these type names.
        /// </summary>
        static readonly string[] _ColumnType = new string[] {
            "GInt16",
            "GString",
            "GInt16",
            "GString",
            "GInt16",
            "GString",
            "GString",
            "GInt16",
            "GInt16",
            "GInt16",
            "GString",
            "GInt16",
            "GString",
            "GString",
            "GInt16",
            "GInt16",
            "GInt16",
            "GDateTime",
            "GString",
            "GInt16",
            "GString",
            "GString"
        };

        /// <summary>
        /// For GString columns, the entry is the maximum number of characters kept when truncating.
        /// For example, k_s at index 3 keeps at most 15. No code shown here reads the entries for
        /// non-string columns.
        /// </summary>
        static readonly int[] _ColumnSize = new int[] {
            2, //ktg_typ
            50, //ktg_typ_txt
            2, //k_v
            15, //k_s
            2, //typ_ag
            5, //spis_pl
            50, //spis_znak
            2, //drd
            2, //priz_dd
            2, //priz_vaz
            50, //ofic_nazev
            2, //priz_val_esu
            254, //k_xml
            50, //cs_nazev
            2, //ktg_isdoc
            2, //priz_rpr
            2, //aktivita
            3, //dat_zmena
            12, //zmenu_prov
            2, //priz_aut_vyriz
            1000, //zakon_duvod_gdpr
            12 //ixs_zap
        };

        /// <summary>
        /// Mandatory flags by index. True here agrees with the not-null rules registered in
        /// GGinckatInit for every column except ktg_typ.
        /// </summary>
        static readonly bool[] _ColumnMandatory = new bool[] {
            true,
            false,
            false,
            false,
            true,
            false,
            false,
            false,
            true,
            true,
            false,
            true,
            true,
            false,
            false,
            true,
            true,
            true,
            true,
            true,
            false,
            false
        };

        /// <summary>
        /// Holds public, writable copies of the sizes. They are separate values from _ColumnSize,
        /// so changing a size means editing both, and assigning one of these fields changes nothing
        /// used by truncation.
        /// </summary>
        static public class ColumnSize
        {
            static public ushort ktg_typ = 2;
            static public ushort ktg_typ_txt = 50;
            static public ushort k_v = 2;
            static public ushort k_s = 15;
            static public ushort typ_ag = 2;
            static public ushort spis_pl = 5;
            static public ushort spis_znak = 50;
            static public ushort drd = 2;
            static public ushort priz_dd = 2;
            static public ushort priz_vaz = 2;
            static public ushort ofic_nazev = 50;
            static public ushort priz_val_esu = 2;
            static public ushort k_xml = 254;
            static public ushort cs_nazev = 50;
            static public ushort ktg_isdoc = 2;
            static public ushort priz_rpr = 2;
            static public ushort aktivita = 2;
            static public ushort dat_zmena = 3;
            static public ushort zmenu_prov = 12;
            static public ushort priz_aut_vyriz = 2;
            static public ushort zakon_duvod_gdpr = 1000;
            static public ushort ixs_zap = 12;
        }

        /// <summary>
        /// Each value equals the column's index in the parallel arrays. The member names, through
        /// ToString, are the exact strings that the SetValue and GetValue switches match on.
        /// </summary>
        public enum Column
        {
            ktg_typ = 0,
            ktg_typ_txt = 1,
            k_v = 2,
            k_s = 3,
            typ_ag = 4,
            spis_pl = 5,
            spis_znak = 6,
            drd = 7,
            priz_dd = 8,
            priz_vaz = 9,
            ofic_nazev = 10,
            priz_val_esu = 11,
            k_xml = 12,
            cs_nazev = 13,
            ktg_isdoc = 14,
            priz_rpr = 15,
            aktivita = 16,
            dat_zmena = 17,
            zmenu_prov = 18,
            priz_aut_vyriz = 19,
            zakon_duvod_gdpr = 20,
            ixs_zap = 21,
        }


        /// <summary>
        /// These interface properties return the static arrays themselves. A caller that writes to
        /// an element changes it for every instance of this class.
        /// </summary>
        public string TableName
        {
            get { return _TableName; }
        }

        public string[] PkColumns
        {
            get { return _PkColumn; }
        }

        public string[] Columns
        {
            get { return _Column; }
        }

        public string[] DbColumnsType
        {
            get { return _DbColumnType; }
        }

        public string[] ColumnsType
        {
            get { return _ColumnType; }
        }

        public int[] ColumnsSize
        {
            get { return _ColumnSize; }
        }

        public bool[] ColumnMandatory
        {
            get { return _ColumnMandatory; }
        }

        /// <summary>
        /// Each column property reads or writes the matching field of the current DTO. No trimming,
        /// truncation or validation happens here; those run in DbSave, TrimValues and SetValue.
        /// </summary>
        public GInt16 ktg_typ
        {
            get { return ginckat.ktg_typ; }
            set { ginckat.ktg_typ = value; }
        }
        public GString ktg_typ_txt
        {
            get { return ginckat.ktg_typ_txt; }
            set { ginckat.ktg_typ_txt = value; }
        }
        public GInt16 k_v
        {
            get { return ginckat.k_v; }
            set { ginckat.k_v = value; }
        }
        public GString k_s
        {
            get { return ginckat.k_s; }
            set { ginckat.k_s = value; }
        }
        public GInt16 typ_ag
        {
            get { return ginckat.typ_ag; }
            set { ginckat.typ_ag = value; }
        }
        public GString spis_pl
        {
            get { return ginckat.spis_pl; }
            set { ginckat.spis_pl = value; }
        }
        public GString spis_znak
        {
            get { return ginckat.spis_znak; }
            set { ginckat.spis_znak = value; }
        }
        public GInt16 drd
        {
            get { return ginckat.drd; }
            set { ginckat.drd = value; }
        }
        public GInt16 priz_dd
        {
            get { return ginckat.priz_dd; }
            set { ginckat.priz_dd = value; }
        }
        public GInt16 priz_vaz
        {
            get { return ginckat.priz_vaz; }
            set { ginckat.priz_vaz = value; }
        }
        public GString ofic_nazev
        {
            get { return ginckat.ofic_nazev; }
            set { ginckat.ofic_nazev = value; }
        }
        public GInt16 priz_val_esu
        {
            get { return ginckat.priz_val_esu; }
            set { ginckat.priz_val_esu = value; }
        }
        public GString k_xml
        {
            get { return ginckat.k_xml; }
            set { ginckat.k_xml = value; }
        }
        public GString cs_nazev
        {
            get { return ginckat.cs_nazev; }
            set { ginckat.cs_nazev = value; }
        }
        public GInt16 ktg_isdoc
        {
            get { return ginckat.ktg_isdoc; }
            set { ginckat.ktg_isdoc = value; }
        }
        public GInt16 priz_rpr
        {
            get { return ginckat.priz_rpr; }
            set { ginckat.priz_rpr = value; }
        }
        public GInt16 aktivita
        {
            get { return ginckat.aktivita; }
            set { ginckat.aktivita = value; }
        }
        public GDateTime dat_zmena
        {
            get { return ginckat.dat_zmena; }
            set { ginckat.dat_zmena = value; }
        }
        public GString zmenu_prov
        {
            get { return ginckat.zmenu_prov; }
            set { ginckat.zmenu_prov = value; }
        }
        public GInt16 priz_aut_vyriz
        {
            get { return ginckat.priz_aut_vyriz; }
            set { ginckat.priz_aut_vyriz = value; }
        }
        public GString zakon_duvod_gdpr
        {
            get { return ginckat.zakon_duvod_gdpr; }
            set { ginckat.zakon_duvod_gdpr = value; }
        }
        public GString ixs_zap
        {
            get { return ginckat.ixs_zap; }
            set { ginckat.ixs_zap = value; }
        }

    #endregion

        /// <summary>
        /// Fills the key column or columns from a key string produced by GetSxsBase.
        /// </summary>
        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// For an ixs object type, the result is just the unl string of the first key column, with
        /// no separator. Otherwise every key column is appended followed by "#". With one key
        /// column, that gives one value and one trailing "#".
        /// </summary>
        protected override string GetSxsBase()
        {
            string sxs = "";
            if (typ_obj.IsIxsType)
            {
                string ixsColumn = PkColumns[0];
                IGDbType pkValue = base.GetValue(ixsColumn);
                sxs += Sql.ToUnlString(pkValue);
            }
            else
            {
                foreach (string pkColumn in PkColumns)
                {
                    IGDbType pkValue = base.GetValue(pkColumn);
                    sxs += Sql.ToUnlString(pkValue) + "#";
                }
            }
            return sxs;
        }

        #region Base interface

        /// <summary>
        /// Calls DbTrim on each of the ten GString columns of the current DTO. DbSave runs this
        /// before the existence test and before any checks read the strings.
        /// </summary>
        public override void TrimValues()
        {
            GGinckatDto dto = (GGinckatDto)_dto;
            dto.ktg_typ_txt.DbTrim();
            dto.k_s.DbTrim();
            dto.spis_pl.DbTrim();
            dto.spis_znak.DbTrim();
            dto.ofic_nazev.DbTrim();
            dto.k_xml.DbTrim();
            dto.cs_nazev.DbTrim();
            dto.zmenu_prov.DbTrim();
            dto.zakon_duvod_gdpr.DbTrim();
            dto.ixs_zap.DbTrim(); 
        }

        /// <summary>
        /// Shortens over-long string values in place inside the given dictionary; the DTO itself is
        /// not touched. A column is skipped when it is absent, is a null reference, reports IsNull,
        /// or whose runtime type is not exactly GString. Example: a 20-character k_s value becomes
        /// its first 15 characters.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (int i = 0; i < Columns.Length; i++)
            {
                if (_ColumnType[i] == "GString")
                {
                    if (a_values.ContainsKey(_Column[i]) &&
                            a_values[_Column[i]] != null &&
                            !a_values[_Column[i]].IsNull &&
                            a_values[_Column[i]].GetType() == typeof(GString) &&
                            !((GString)a_values[_Column[i]]).IsNull &&
                            _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length
                        )
                    {
                        ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                    }
                }
            }
        }
        #endregion


        /// <summary>
        /// Nastavi objektove promnene interni tridy navazane na tajpove databazove slozky na zaklade predanych hodnot v rozhrani GDbTypeDictionary
        /// </summary>
        /// <param name="a_dto">Objekt DTO z ktereho se maji nacist hodnoty do vnitrnich promennych byznys objektu</param>
        /// <param name="v_hodnoty">Hodnoty, ktere se maji nastavit na databazove tajpovy promenne interni tridy</param>
        /// <param name="a_not_null_object">True: Hodnoty, ktere jsou ve slovniku null, se preskoci. False: nastavi se vsechny predane hodnoty</param>
        /// <param name="a_truncate">True: Hodnoty delsi ne uvedene v poli ColumnsSize jsou orezany</param>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            // Routes each entry through SetValue with the same DTO and truncate flag. The skip
            // applies only to null references, so typed null values are still written. An unknown
            // column name makes SetValue throw, which stops the loop with earlier entries already
            // set.
            foreach (string jmeno_sloupce in v_hodnoty.Keys)
            {
                if (v_hodnoty[jmeno_sloupce] == null && a_not_null_object)
                {
                    continue;
                }

                SetValue(a_dto, jmeno_sloupce, v_hodnoty[jmeno_sloupce], a_truncate);
            }
        }

        /// <summary>
        /// Collects values in Columns order. The skip drops only entries whose GetValue result is a
        /// null reference. A DTO that is not exactly GGinckatDto makes the first GetValue call
        /// throw.
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary hodnoty = new GDbTypeDictionary();

            foreach (string jmeno_sloupce in this.Columns)
            {
                IGDbType hodnota = GetValue(a_dto, jmeno_sloupce);
                if (hodnota == null && a_not_null_object)
                {
                    continue;
                }
                hodnoty.Add(jmeno_sloupce, hodnota);
            }

            return hodnoty;
        }

        /// <summary>
        /// When the target is this object's own _dto, the base SetValueExt gets the first chance.
        /// If it reports success, the type check, truncation and switch below are all skipped.
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool setValueOk = false;

            if (a_dto == _dto)
            {
                setValueOk = SetValueExt(a_val_name, a_value);
            }

            //pokud byl setValueExt() uspesny, tak k vlastnimu nastaveni neprichazime
            if (!setValueOk)
            {
                // The comparison is exact, so a subclass of GGinckatDto is rejected as well.
                if (a_dto.GetType() != typeof(GGinckatDto))
                {
                    throw new GArgumentException(String.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinckat", typeof(GGinckatDto).ToString()));
                }

                // Truncation applies only when a_truncate is set and the value is present. It
                // shortens the GString object it was given, so the caller's instance is modified
                // too.
                if (a_value != null && !a_value.IsNull && a_truncate)
                {
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i])
                        {
                            if (_ColumnType[i] == "GString")
                            {
                                if (a_value.GetType() == typeof(GString) && !a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
                                {
                                    ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                                }
                            }
                        }
                    }
                }

                // In the switch, a GDbTypeNull becomes a typed null of the column's type. GInt16
                // columns take a GInt16 as is and otherwise convert through GInt16Converter.
                // GString columns are cast directly, so any other runtime type fails the cast,
                // while a null reference is stored unchanged.
                GGinckatDto dto = (GGinckatDto)a_dto;
                try
                {
                    switch (a_val_name)
                    {
                        case "ktg_typ":
                            if (a_value is GDbTypeNull)
                            {
                                dto.ktg_typ = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                GInt16 v = a_value as GInt16;
                                if (v != null)
                                {
                                    dto.ktg_typ = v;
                                }
                                else
                                {
                                    GInt16Converter vconv = new GInt16Converter();
                                    dto.ktg_typ = (GInt16)vconv.ConvertFrom(a_value);
                                }
                            }
                            break;

                        case "ktg_typ_txt":
                            if (a_value is GDbTypeNull)
                            {
                                dto.ktg_typ_txt = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                dto.ktg_typ_txt = (GString)a_value;
                            }
                            break;

                        case "k_v":
                            if (a_value is GDbTypeNull)
                            {
                                dto.k_v = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                GInt16 v = a_value as GInt16;
                                if (v != null)
                                {
                                    dto.k_v = v;
                                }
                                else
                                {
                                    GInt16Converter vconv = new GInt16Converter();
                                    dto.k_v = (GInt16)vconv.ConvertFrom(a_value);
                                }
                            }
                            break;

                        case "k_s":
                            if (a_value is GDbTypeNull)
                            {
                                dto.k_s = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                dto.k_s = (GString)a_value;
                            }
                            break;

                        case "typ_ag":
                            if (a_value is GDbTypeNull)
                            {
                                dto.typ_ag = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                GInt16 v = a_value as GInt16;
                                if (v != null)
                                {
                                    dto.typ_ag = v;
                                }
                                else
                                {
                                    GInt16Converter vconv = new GInt16Converter();
                                    dto.typ_ag = (GInt16)vconv.ConvertFrom(a_value);
                                }
                            }
                            break;

                        case "spis_pl":
                            if (a_value is GDbTypeNull)
                            {
                                dto.spis_pl = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                dto.spis_pl = (GString)a_value;
                            }
                            break;

                        case "spis_znak":
                            if (a_value is GDbTypeNull)
                            {
                                dto.spis_znak = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                dto.spis_znak = (GString)a_value;
                            }
                            break;

                        case "drd":
                            if (a_value is GDbTypeNull)
                            {
                                dto.drd = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                GInt16 v = a_value as GInt16;
                                if (v != null)
                                {
                                    dto.drd = v;
                                }
                                else
                                {
                                    GInt16Converter vconv = new GInt16Converter();
                                    dto.drd = (GInt16)vconv.ConvertFrom(a_value);
                                }
                            }
                            break;

                        case "priz_dd":
                            if (a_value is GDbTypeNull)
                            {
                                dto.priz_dd = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                GInt16 v = a_value as GInt16;
                                if (v != null)
                                {
                                    dto.priz_dd = v;
                                }
                                else
                                {
                                    GInt16Converter vconv = new GInt16Converter();
                                    dto.priz_dd = (GInt16)vconv.ConvertFrom(a_value);
                                }
                            }
                            break;

                        case "priz_vaz":
                            if (a_value is GDbTypeNull)
                            {
                                dto.priz_vaz = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                GInt16 v = a_value as GInt16;
                                if (v != null)
                                {
                                    dto.priz_vaz = v;
                                }
                                else
                                {
                                    GInt16Converter vconv = new GInt16Converter();
                                    dto.priz_vaz = (GInt16)vconv.ConvertFrom(a_value);
                                }
                            }
                            break;

                        case "ofic_nazev":
                            if (a_value is GDbTypeNull)
                            {
                                dto.ofic_nazev = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                dto.ofic_nazev = (GString)a_value;
                            }
                            break;

                        case "priz_val_esu":
                            if (a_value is GDbTypeNull)
                            {
                                dto.priz_val_esu = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                GInt16 v = a_value as GInt16;
                                if (v != null)
                                {
                                    dto.priz_val_esu = v;
                                }
                                else
                                {
                                    GInt16Converter vconv = new GInt16Converter();
                                    dto.priz_val_esu = (GInt16)vconv.ConvertFrom(a_value);
                                }
                            }
                            break;

                        case "k_xml":
                            if (a_value is GDbTypeNull)
                            {
                                dto.k_xml = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                dto.k_xml = (GString)a_value;
                            }
                            break;

                        case "cs_nazev":
                            if (a_value is GDbTypeNull)
                            {
                                dto.cs_nazev = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                dto.cs_nazev = (GString)a_value;
                            }
                            break;

                        case "ktg_isdoc":
                            if (a_value is GDbTypeNull)
                            {
                                dto.ktg_isdoc = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                GInt16 v = a_value as GInt16;
                                if (v != null)
                                {
                                    dto.ktg_isdoc = v;
                                }
                                else
                                {
                                    GInt16Converter vconv = new GInt16Converter();
                                    dto.ktg_isdoc = (GInt16)vconv.ConvertFrom(a_value);
                                }
                            }
                            break;

                        case "priz_rpr":
                            if (a_value is GDbTypeNull)
                            {
                                dto.priz_rpr = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                GInt16 v = a_value as GInt16;
                                if (v != null)
                                {
                                    dto.priz_rpr = v;
                                }
                                else
                                {
                                    GInt16Converter vconv = new GInt16Converter();
                                    dto.priz_rpr = (GInt16)vconv.ConvertFrom(a_value);
                                }
                            }
                            break;

                        case "aktivita":
                            if (a_value is GDbTypeNull)
                            {
                                dto.aktivita = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                GInt16 v = a_value as GInt16;
                                if (v != null)
                                {
                                    dto.aktivita = v;
                                }
                                else
                                {
                                    GInt16Converter vconv = new GInt16Converter();
                                    dto.aktivita = (GInt16)vconv.ConvertFrom(a_value);
                                }
                            }
                            break;

                        case "dat_zmena":
                            if (a_value is GDbTypeNull)
                            {
                                dto.dat_zmena = GDbType.GetNull<GDateTime>();
                            }
                            else if (a_value is GDate)
                            {
                                // A GDate is accepted for dat_zmena by converting it to DateTime
                                // and wrapping it in a new GDateTime. Any other non-null type must
                                // already be a GDateTime.
                                dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                            }
                            else
                            {
                                dto.dat_zmena = (GDateTime)a_value;
                            }
                            break;

                        case "zmenu_prov":
                            if (a_value is GDbTypeNull)
                            {
                                dto.zmenu_prov = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                dto.zmenu_prov = (GString)a_value;
                            }
                            break;

                        case "priz_aut_vyriz":
                            if (a_value is GDbTypeNull)
                            {
                                dto.priz_aut_vyriz = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                GInt16 v = a_value as GInt16;
                                if (v != null)
                                {
                                    dto.priz_aut_vyriz = v;
                                }
                                else
                                {
                                    GInt16Converter vconv = new GInt16Converter();
                                    dto.priz_aut_vyriz = (GInt16)vconv.ConvertFrom(a_value);
                                }
                            }
                            break;

                        case "zakon_duvod_gdpr":
                            if (a_value is GDbTypeNull)
                            {
                                dto.zakon_duvod_gdpr = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                dto.zakon_duvod_gdpr = (GString)a_value;
                            }
                            break;

                        case "ixs_zap":
                            if (a_value is GDbTypeNull)
                            {
                                dto.ixs_zap = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                dto.ixs_zap = (GString)a_value;
                            }
                            break;

                        // An unknown column name is thrown here, but the catch below rewraps it,
                        // so callers see InvalidCastException with this message as the inner
                        // exception.
                        default:
                            throw new NotImplementedException(String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinckatDto"));
                    }
                }
                catch (Exception e)
                {
                    throw new InvalidCastException(String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinckatDto"), e);
                }
            }

        }

        /// <summary>
        /// Reads one column by name from a DTO, which must be exactly GGinckatDto. Unlike SetValue,
        /// it has no SetValueExt hook and no wrapping: an unknown name throws
        /// InvalidOperationException directly.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            if (a_dto.GetType() != typeof(GGinckatDto))
            {
                throw new GArgumentException(String.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinckat", typeof(GGinckatDto).ToString()));
            }

            GGinckatDto dto = (GGinckatDto)a_dto;

            IGDbType val = null;
            switch (a_val_name)
            {
                case "ktg_typ":
                    val = dto.ktg_typ;
                    break;
                case "ktg_typ_txt":
                    val = dto.ktg_typ_txt;
                    break;
                case "k_v":
                    val = dto.k_v;
                    break;
                case "k_s":
                    val = dto.k_s;
                    break;
                case "typ_ag":
                    val = dto.typ_ag;
                    break;
                case "spis_pl":
                    val = dto.spis_pl;
                    break;
                case "spis_znak":
                    val = dto.spis_znak;
                    break;
                case "drd":
                    val = dto.drd;
                    break;
                case "priz_dd":
                    val = dto.priz_dd;
                    break;
                case "priz_vaz":
                    val = dto.priz_vaz;
                    break;
                case "ofic_nazev":
                    val = dto.ofic_nazev;
                    break;
                case "priz_val_esu":
                    val = dto.priz_val_esu;
                    break;
                case "k_xml":
                    val = dto.k_xml;
                    break;
                case "cs_nazev":
                    val = dto.cs_nazev;
                    break;
                case "ktg_isdoc":
                    val = dto.ktg_isdoc;
                    break;
                case "priz_rpr":
                    val = dto.priz_rpr;
                    break;
                case "aktivita":
                    val = dto.aktivita;
                    break;
                case "dat_zmena":
                    val = dto.dat_zmena;
                    break;
                case "zmenu_prov":
                    val = dto.zmenu_prov;
                    break;
                case "priz_aut_vyriz":
                    val = dto.priz_aut_vyriz;
                    break;
                case "zakon_duvod_gdpr":
                    val = dto.zakon_duvod_gdpr;
                    break;
                case "ixs_zap":
                    val = dto.ixs_zap;
                    break;
                    
                // Any name outside the 22 columns of the Column enum ends here. Adding a column
                // means adding a case both here and in SetValue.
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            return val;
        }
    }
}
