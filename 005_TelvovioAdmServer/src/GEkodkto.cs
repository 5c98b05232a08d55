/*
 * Handles one row of the ekodkto table on the server: it keeps the row's values in a GEkodktoDto,
 * validates them, writes them to the database, and then records the object through the shared
 * ginhobj step. DbSave drives the whole flow. It trims strings, chooses insert or update, fills
 * defaults and computed audit fields, runs the validation rules registered at construction, writes
 * the row, and finally calls DbSave_ginhobj. Values move between the DTO and GDbTypeDictionary
 * through SetValue and GetValue. Both switch on column names that must match the parallel metadata
 * arrays at the end of the class.
 */
using System;
using System.Data.SqlTypes;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using GHGinis = Telvovio.Ginis.DbModel;
namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Works on the DTO held by the base class in _dto, with the loaded database state in
    /// _dto_orig. Every constructor ends in GEkodktoInit, so the object type and validation rules
    /// are set whichever base constructor is used.
    /// </summary>
    public class GEkodkto : GAdmAppLogicDtoGen<GEkodktoDto>, IGDtoControler
    {
        #region Konstruktory

        public GEkodkto()
        {
            GEkodktoInit();
        }

        /// <param name="database">Databáze</param>
        public GEkodkto(GDatabase database)
            : base(database)
        {
            GEkodktoInit();
        }

        /// <param name="database">Databáze</param>
        public GEkodkto(GServerContext serverContext, GDatabase database = null)
            : base(serverContext, database)
        {
            GEkodktoInit();
        }
        #endregion Konstruktory

        #region Inicializace validatoru
        private void GEkodktoInit()
        {
            // typ_obj decides the key format in GetSxsBase: its IsIxsType flag selects a
            // single-column key or the '#'-joined form.
            typ_obj = GGincobjEnumShort.Ekodkto;

            // jaká aktivita může být zadaná pro záznam aktivity (jen aktivní)
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            // povinný na všech
            ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);
            // aktivita carries three rules. It must be an enum member, it must not be null, and it
            // must exist in gincakt. SetDefaultValue fills it on insert before CheckValue runs, so
            // a new row without aktivita still passes.
            ValidationRules.Add("aktivita", ValidatorNotNull);
            // dat_zmena and zmenu_prov pass these NotNull rules only because SetComputeValue
            // stamps them before CheckValue in both DbSave branches.
            ValidationRules.Add("dat_zmena", ValidatorNotNull);
            ValidationRules.Add("zmenu_prov", ValidatorNotNull);

            // Foreign-key style check: the ixs_kto value must be present in column ixs_kto of
            // table ekoskto.
            ValidationRules.Add("ixs_kto", ValidatorIsInDb, "ekoskto", "ixs_kto");
            ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
            // The user stamped into zmenu_prov must exist as ixs_zmp in ginszmp, so the session's
            // IxsZmp has to be a registered value.
            ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
        }
        #endregion

        #region ZÁPIS DO DB
        /// <summary>
        /// Uložení záznamu do databáze
        /// </summary>
        /// <param name="a_rezim"></param>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // Rezim is stored on the object and replaced below. After this block it is only insert
            // or update, never save.
            Rezim = a_rezim;
            // Trimming comes before the existence test, so key values with padding are compared in
            // their stored, trimmed form.
            TrimValues();

            if (Rezim == GRezimObjEnum.save)
            {
                // In save mode the row's existence picks the operation: no matching row means
                // insert, a found row means update.
                if (!DbTestExists())
                {
                    // záznam nenalezen
                    Rezim = GRezimObjEnum.insert;
                }
                else
                {
                    Rezim = GRezimObjEnum.update;
                }
            }

            // isInsert is passed on to the compute, check and ginhobj steps so that each one knows
            // which branch ran.
            bool isInsert = false;
            if (Rezim == GRezimObjEnum.insert)
            {
                isInsert = true;
                // Defaults come first so that required aktivita and the space-filled text columns
                // are present before validation.
                SetDefaultValue();
                //#807 nasetuje hodnoty které jsou počítané podle existujícíh hodnot
                SetComputeValue(isInsert);
                // Validation runs after both default and computed values are set. A failing rule
                // stops the save before DbInsert.
                CheckValue(isInsert);
                DbInsert();
            }
            else
            {
                // [#8378] musí existovat v DB pro update
                if (!DbTestExists())
                {
                    // An explicit update call for a missing row fails here. The message arguments
                    // are the text key from GetSxs() and the key column names joined by commas,
                    // here "ixs_kto,typ_ose".
                    throw new GAppDataException(33000585, 21300029, GetSxs(), String.Join(",", PkColumns));
                }
                // načtení původních hodnot
                DbLoadOrig();
                //#807 nasetuje hodnoty které jsou počítané podle existujícíh hodnot
                SetComputeValue(isInsert);
                // On update the original values are loaded first, so _dto_orig is available to
                // DbSave_ginhobj afterwards.
                CheckValue(isInsert);
                DbUpdate();
            }

            /* Zápis do ginhobj */
            DbSave_ginhobj(isInsert);
        }
        #endregion

        #region DEFAULT HODNOTY

        /// <summary>
        /// Nastaví mandatorní hodnoty, které mají defaultní hodnoty
        /// </summary>
        public override void SetDefaultValue()
        {
            // při ukládání se automaticky ukládá status na „aktivní“
            if (!aktivita.HasValue())
                aktivita = (GInt16)GGincaktEnumShort.Aktivni;

            // Defaults apply only on insert. Empty poznamka and zkratka become a single space, so
            // new rows store a space instead of no value.
            if (!poznamka.HasValue())
                poznamka = " ";
            if (!zkratka.HasValue())
                zkratka = " ";
        }

        /// <summary>
        /// Nastaví hodnotu, která se nedává uživatelem, například datum a čas, nebo uživatelské jméno
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            // Runs on both insert and update and ignores a_insert: every save moves dat_zmena to
            // the current time and zmenu_prov to the session's IxsZmp, overwriting any value
            // passed in.
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp; ;
        }
        #endregion

        #region KONTROLA

        /// <summary>
        /// Kontola dat
        /// </summary>
        public override void CheckValue(bool a_insert)
        {

            // Základní validování z DTO objektu
            TryValidate(a_insert);
            // Validátor doplněn z konstruktoru, obsahuje pravidla validování a vyhodnotí je
            ValidationRules.Validate(a_insert, ekodkto.ToGDbTypeDictionary());
        }
        #endregion KONTROLA

        #region UKLÁDÁNÍ OBJEKTU DO TABULEK JINÝCH OBJEKTŮ (Zápis do ginhobj)

        /// <summary>
        /// Passes the name and activity of the object to the base ginhobj write. Each value is
        /// taken from the current DTO, falling back to the loaded original when the current value
        /// is null, as after a partial update.
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert)
        {
            GGinhobj ginhobj = new GGinhobj();
            // The locals nazev and aktivita shadow the same-named properties. Only the DTO fields
            // are read here.
            GString nazev = ekodkto.nazev == null ? ekodkto_orig.nazev : ekodkto.nazev;
            GInt16 aktivita = ekodkto.aktivita == null ? ekodkto_orig.aktivita : ekodkto.aktivita;
            // atginh_upd is always passed as an empty string.
            string atginh_upd = "";
            // The casts to Int16 and string unwrap the database-typed values for the base call.
            base.DbSave_ginhobj(a_insert, (Int16)aktivita, (string)nazev, atginh_upd);
        }
        #endregion
        #region DtoObject
        /// <summary>
        /// Aktuální DTO objektu
        /// </summary>
        private GEkodktoDto ekodkto
        {
            // Casts the base _dto to this entity's DTO type. It throws InvalidCastException if
            // _dto holds another type.
            get
            {
                return (GEkodktoDto)_dto;
            }
        }

        /// <summary>
        /// Původní DTO objektu
        /// </summary>
        private GEkodktoDto ekodkto_orig
        {
            // Gives access to the values read by DbLoadOrig. This is the state before the current
            // change.
            get
            {
                return (GEkodktoDto)_dto_orig;
            }
        }
        #endregion

        #region VLASTNOSTI - NÁZVY SLOUPCŮ

        /// <summary>
        /// Název tabulky
        /// </summary>
        public string TableName { get { return _TableName; } }
        /// <summary>
        /// Pole sloupců reprezentujících PK
        /// </summary>
        public string[] PkColumns { get { return _PkColumn; } }
        /// <summary>
        /// Pole sloupců
        /// </summary>
        public string[] Columns { get { return _Column; } }
        /// <summary>
        /// Pole sloupců s informací o typu z databáze
        /// </summary>
        public string[] DbColumnsType { get { return _DbColumnType; } }

        /// <summary>
        /// These three arrays line up by index with Columns: element i describes column _Column[i].
        /// </summary>
        public string[] ColumnsType { get { return _ColumnType; } }
        public int[] ColumnsSize { get { return _ColumnSize; } }
        public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

        #endregion

        #region Vlastnosti

        /// <summary>
        /// Vlastnost ixs_kto pro sloupeček ekodkto.ixs_kto
        /// </summary>
        public GString ixs_kto { get { return ekodkto.ixs_kto; } set { ekodkto.ixs_kto = value; } }
        /// <summary>
        /// Vlastnost typ_ose pro sloupeček ekodkto.typ_ose
        /// </summary>
        public GInt16 typ_ose { get { return ekodkto.typ_ose; } set { ekodkto.typ_ose = value; } }
        /// <summary>
        /// Vlastnost nazev pro sloupeček ekodkto.nazev
        /// </summary>
        public GString nazev { get { return ekodkto.nazev; } set { ekodkto.nazev = value; } }
        /// <summary>
        /// Vlastnost zkratka pro sloupeček ekodkto.zkratka
        /// </summary>
        public GString zkratka { get { return ekodkto.zkratka; } set { ekodkto.zkratka = value; } }
        /// <summary>
        /// Vlastnost poznamka pro sloupeček ekodkto.poznamka
        /// </summary>
        public GString poznamka { get { return ekodkto.poznamka; } set { ekodkto.poznamka = value; } }
        /// <summary>
        /// Vlastnost aktivita pro sloupeček ekodkto.aktivita
        /// </summary>
        public GInt16 aktivita { get { return ekodkto.aktivita; } set { ekodkto.aktivita = value; } }
        /// <summary>
        /// Vlastnost dat_zmena pro sloupeček ekodkto.dat_zmena - datum a čas poslední změny
        /// </summary>
        public GDateTime dat_zmena { get { return ekodkto.dat_zmena; } set { ekodkto.dat_zmena = value; } }
        /// <summary>
        /// Vlastnost zmenu_prov pro sloupeček ekodkto.zmenu_prov - změnu provedl
        /// </summary>
        public GString zmenu_prov { get { return ekodkto.zmenu_prov; } set { ekodkto.zmenu_prov = value; } }

        #endregion

        #region INTERFACE

        /// <summary>
        /// Nastaví pole PK dle zřetězního načteného sxs.
        /// </summary>
        protected override void SetSxsBase(string a_sxs)
        {
            // Splits the text key back into the primary key values, the reverse of GetSxsBase.
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// Vrátí zřetězený text načtených hodnot PK, pokud nejsou načteny vrací prázdný text.
        /// </summary>
        protected override string GetSxsBase()
        {
            string ret = "";
            // For IXS-type objects only the first key column, ixs_kto, forms the key, with no
            // separator.
            if (typ_obj.IsIxsType)
            {
                string pk = PkColumns[0];
                IGDbType hodnota = GetValue(pk);
                ret += Sql.ToUnlString(hodnota);
            }
            else //Mimo IXS
            {
                // Otherwise each key value is written by Sql.ToUnlString and followed by '#', in
                // the order ixs_kto then typ_ose, so the text ends with '#'.
                foreach (string pk in PkColumns)
                {
                    IGDbType hodnota = GetValue(pk);
                    ret += Sql.ToUnlString(hodnota) + "#";
                }
            }

            // An empty string comes back only if PkColumns were empty. Otherwise the text always
            // has the shape described above.
            return ret;
        }
        #endregion

        /// <summary>
        /// Ořízne textové hodnoty DTO
        /// </summary> 
        public override void TrimValues()
        {
            // Only the string columns are trimmed, in place on the current DTO. typ_ose, aktivita
            // and dat_zmena are left alone.
            GEkodktoDto a_dto = (GEkodktoDto)_dto;
            a_dto.ixs_kto.DbTrim();
            a_dto.nazev.DbTrim();
            a_dto.zkratka.DbTrim();
            a_dto.poznamka.DbTrim();
            a_dto.zmenu_prov.DbTrim();
        }

        /// <summary>
        /// Cuts over-long string values in the given dictionary in place, leaving the DTO
        /// untouched. For example, a 60-character nazev against size 50 becomes its first 50
        /// characters.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (int i = 0; i < Columns.Length; i++)
            {
                // Entries are skipped when the column is not of type GString, is absent from the
                // dictionary, or holds a null reference or null value. Shorter values are left as
                // they are.
                if (_ColumnType[i] == "GString" && //ColumnType
                    a_values.ContainsKey(_Column[i]) && //nacteny input
                    a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull &&//neni null nebo null value
                    a_values[_Column[i]].GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull && // je to spravny vstupni typ
                    _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                {
                    ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                }
            }
        }

        #region SetGetValue metody

        /// <summary>
        /// Výchozí metoda pro nastavení hodnot z dictionary nastavené výstupní DTO.
        /// </summary>
        /// <param name="a_dto">Výstupní DTO</param>
        /// <param name="v_hodnoty">Zdrojové dictionary hodnot.</param>
        /// <param name="a_not_null_object">Parametr zda je možné nastavit null caster, nebo ne. </param>
        /// <param name="a_truncate">Parametr True - Hodnoty se upraví na požadovaný rozsah</param>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, Boolean a_not_null_object, bool a_truncate)
        {
            // Copies each dictionary entry into a_dto through SetValue. When a_not_null_object is
            // true, null references are skipped and the existing field keeps its value; otherwise
            // a null is passed on.
            foreach (string key in v_hodnoty.Keys)
            {
                /* Jednotlivé SetValue hodnoty se nastavují  dle typu */
                if (!(v_hodnoty[key] == null && a_not_null_object))
                {
                    SetValue(a_dto, key, v_hodnoty[key], a_truncate);
                }
            }
        }

        /// <summary>
        /// Výchozí metoda pro načtení hodnot z DTO do GDictionary.
        /// </summary>
        /// <param name="a_dto">Výstupní DTO</param>
        /// <param name="a_not_null_object">Parametr null caster, nebo ne. </param>        
        /// <returns>Načtené hodnoty do GDictionary</returns>
        public override GDbTypeDictionary GetValues(IGDto a_dto, Boolean a_not_null_object)
        {
            GDbTypeDictionary ret = new GDbTypeDictionary();

            // Walks Columns in declared order, so the dictionary has the same key order as
            // _Column.
            foreach (string column in Columns)
            {
                IGDbType val = GetValue(a_dto, column);
                /* Jednotlivé GetValue hodnoty se načítají dle typu */
                if (!(val == null && a_not_null_object))
                {
                    // With a_not_null_object false, columns whose field is a null reference are
                    // still added, with a null value.
                    ret.Add(column, val);
                }
            }
            return ret;
        }

        /// <summary>
        /// Nastaví dodanou aktuální DTO podle sloupce (name), který je předán v parametru property.
        /// </summary>
        /// <param name="a_dto">Aktuální výstupní a nastavovaný DTO</param>
        /// <param name="a_val_name">Název sloupce podle databáze</param>
        /// <param name="a_value">Nová hodnota pro property, která je příslušná sloupci podle databáze</param>
        /// <param name="a_truncate">Parametr True - Hodnoty se upraví na požadovaný rozsah</param>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool test = false;//test jestli je to dto této entity

            // SetValueExt gets the first chance only when a_dto is the current _dto. If it reports
            // the value handled, the generic assignment below is skipped.
            if (a_dto == _dto)
            {
                test = SetValueExt(a_val_name, a_value);
            }

            if (!test)
            {
                // The type check is for the exact type, so a subclass of GEkodktoDto is also
                // rejected. This exception is thrown outside the try block below and is not
                // wrapped.
                if (a_dto.GetType() != typeof(GEkodktoDto))
                {
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GEkodkto", typeof(GEkodktoDto).ToString()));
                }

                ///oříznutí na datový rozsah
                if (a_value != null && !a_value.IsNull && a_truncate)
                {
                    // Truncation happens only when a_truncate is set and the value is non-null. It
                    // uses the same column-size rule as TruncateValues and changes the passed
                    // GString object itself.
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i] && //název proměné
                            _ColumnType[i] == "GString" && //ColumnType
                            a_value.GetType() == typeof(GString) && !a_value.IsNull && // je to spravny vstupni typ
                            _ColumnSize[i] < ((GString)a_value).Value.Length)
                        {
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                        }
                    }
                }

                // This local shadows the ekodkto property, so the assignments below go to a_dto,
                // which need not be the current DTO.
                GEkodktoDto ekodkto = (GEkodktoDto)a_dto;

                // nastevní hodnoty příslušného atributu
                try
                {
                    switch (a_val_name) /*Nastavení různých hodnot*/
                    {
                        case "ixs_kto":
                            // A GDbTypeNull input becomes a typed null of the column's type. Every
                            // case handles this the same way.
                            if (a_value is GDbTypeNull)
                            {
                                ekodkto.ixs_kto = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                ekodkto.ixs_kto = (GString)a_value;
                            }
                            break;
                        case "typ_ose":
                            if (a_value is GDbTypeNull)
                            {
                                ekodkto.typ_ose = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                // Int16 columns take a GInt16 directly. Any other value type goes
                                // through GInt16Converter.ConvertFrom, and a failed conversion
                                // ends in the catch below.
                                GInt16 dbType = a_value as GInt16;
                                if (dbType != null)
                                {
                                    ekodkto.typ_ose = dbType;
                                }
                                else
                                {
                                    GInt16Converter converter = new GInt16Converter();
                                    ekodkto.typ_ose = (GInt16)converter.ConvertFrom(a_value);
                                }
                            }
                            break;
                        case "nazev":
                            if (a_value is GDbTypeNull)
                            {
                                ekodkto.nazev = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                ekodkto.nazev = (GString)a_value;
                            }
                            break;
                        case "zkratka":
                            if (a_value is GDbTypeNull)
                            {
                                ekodkto.zkratka = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                ekodkto.zkratka = (GString)a_value;
                            }
                            break;
                        case "poznamka":
                            if (a_value is GDbTypeNull)
                            {
                                ekodkto.poznamka = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                ekodkto.poznamka = (GString)a_value;
                            }
                            break;
                        case "aktivita":
                            if (a_value is GDbTypeNull)
                            {
                                ekodkto.aktivita = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                GInt16 dbType = a_value as GInt16;
                                if (dbType != null)
                                {
                                    ekodkto.aktivita = dbType;
                                }
                                else
                                {
                                    GInt16Converter converter = new GInt16Converter();
                                    ekodkto.aktivita = (GInt16)converter.ConvertFrom(a_value);
                                }
                            }
                            break;
                        case "dat_zmena":
                            if (a_value is GDbTypeNull)
                            {
                                ekodkto.dat_zmena = GDbType.GetNull<GDateTime>();
                            }
                            else if (a_value is GDate)
                            {
                                // A date-only GDate is widened to GDateTime through DateTime.
                                // Time-zone handling is not applied because the value carries only
                                // a date.
                                ekodkto.dat_zmena = new GDateTime((DateTime)(GDate)a_value); // u tohoto se nepočítá časova zóna, je jen datum
                            }
                            else
                            {
                                ekodkto.dat_zmena = (GDateTime)a_value;
                            }
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull)
                            {
                                ekodkto.zmenu_prov = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                ekodkto.zmenu_prov = (GString)a_value;
                            }
                            break;
                        default:
                            // An unknown column name throws here, but the catch below rewraps it,
                            // so callers see InvalidCastException with this as the inner
                            // exception.
                            throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GEkodktoDto"));
                    }
                }
                catch (Exception ex)
                {
                    // Every failure inside the switch, including bad casts, converter errors and
                    // unknown names, is reported as InvalidCastException naming the column. The
                    // original exception is kept as the inner one.
                    throw new System.InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GEkodktoDto"), ex);
                }
            }
        }

        /// <summary>
        /// Vrací aktuální hodnotu z dodané DTO, podle sloupce ( name ), který je předán v parametru a_val_name.
        /// </summary>
        /// <param name="a_dto">Aktuální DTO</param>
        /// <param name="a_val_name">Název sloupce podle databáze</param>
        /// <returns>Hodnota pro property, která je příslušná sloupci podle databáze</returns>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // Same exact-type rule as SetValue. Unlike SetValue, no SetValueExt hook is consulted
            // when reading.
            if (a_dto.GetType() != typeof(GEkodktoDto))
            {
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GEkodkto", typeof(GEkodktoDto).ToString()));
            }
            GEkodktoDto ekodkto = (GEkodktoDto)a_dto;
            IGDbType ret = null;

            switch (a_val_name)
            {
                case "ixs_kto":
                    ret = ekodkto.ixs_kto;
                    break;
                case "typ_ose":
                    ret = ekodkto.typ_ose;
                    break;
                case "nazev":
                    ret = ekodkto.nazev;
                    break;
                case "zkratka":
                    ret = ekodkto.zkratka;
                    break;
                case "poznamka":
                    ret = ekodkto.poznamka;
                    break;
                case "aktivita":
                    ret = ekodkto.aktivita;
                    break;
                case "dat_zmena":
                    ret = ekodkto.dat_zmena;
                    break;
                case "zmenu_prov":
                    ret = ekodkto.zmenu_prov;
                    break;
                default:
                    // Unknown column names fail here directly, with no wrapping, unlike SetValue.
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            // The field object itself is returned, so changing it changes the DTO.
            return ret;
        }
        #endregion

        #region KONSTANTY GLOBÁLNĚ

        /// <summary>
        /// Název tabulky objektu Ekodkto.
        /// </summary>
        private static readonly string _TableName = "ekodkto";

        /// <summary>
        /// Pole sloupců reprezentujících PK
        /// </summary>
        private static readonly string[] _PkColumn = { "ixs_kto", "typ_ose" };

        /// <summary>
        /// Pole sloupců
        /// </summary>
        private static readonly string[] _Column = { "ixs_kto", "typ_ose", "nazev", "zkratka", "poznamka", "aktivita", "dat_zmena", "zmenu_prov" };

        /// <summary>
        /// Pole sloupců s informací o typu z databáze
        /// </summary>
        private static readonly string[] _DbColumnType = { "CHAR(12)", "SMALLINT", "CHAR(50)", "CHAR(16)", "CHAR(50)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)" };

        /// <summary>
        /// _ColumnType holds type names compared as strings in TruncateValues and SetValue. Only
        /// entries equal to "GString" take part in truncation.
        /// </summary>
        private static readonly string[] _ColumnType = { "GString", "GInt16", "GString", "GString", "GString", "GInt16", "GDateTime", "GString"};
		/// <summary>
		/// For string columns these are the maximum character lengths used for truncation, matching
		/// the CHAR sizes in _DbColumnType, for example 50 for nazev. The truncation code never
		/// reads the entries for non-string columns.
		/// </summary>
		private static readonly int[] _ColumnSize = { 12, 2, 50, 16, 50, 2, 3, 12 };
		private static readonly bool[] _ColumnMandatory = { true, true, false, false, false, true, true, true };

        /// <summary>
        /// Konst. obsahující sloupce tabulky ekodkto
        /// </summary>
		public enum Column
		{
			/// <summary>
			/// Members follow the same order as _Column, so a member's integer value equals that
			/// column's index in the metadata arrays.
			/// </summary>
			ixs_kto, 
			typ_ose, 
			nazev, 
			zkratka, 
			poznamka, 
			aktivita, 
			dat_zmena, 
			zmenu_prov
		}

        /// <summary>
        /// Konst. obsahující velikosti sloupců tabulky ekodkto
        /// </summary>
		public static class ColumnSize
		{
			/// <summary>
			/// These values repeat _ColumnSize entry by entry. A change to one needs the same
			/// change in the other.
			/// </summary>
			public static ushort ixs_kto = 12;
			public static ushort typ_ose = 2;
			public static ushort nazev = 50;
			public static ushort zkratka = 16;
			public static ushort poznamka = 50;
			public static ushort aktivita = 2;
			public static ushort dat_zmena = 3;
			public static ushort zmenu_prov = 12;
		}

        #endregion KONSTANTY GLOBÁLNĚ
    }
}
