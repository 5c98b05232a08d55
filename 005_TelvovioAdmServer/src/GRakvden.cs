/*
 * Loads, checks and saves one row of table vas.rakvden, whose key is the pair ixp_den and ixs_fun.
 * The column properties read and write straight through to the GRakvdenDto held in _dto, while the
 * two lookup texts live on this object and are filled by DbLoad or SetValueExt. DbSave trims the
 * values, settles on insert or update, fills defaults (insert only) and the audit stamp, runs the
 * validation rules built in GRakvdenInit, writes the row and then may write a ginhobj record. The
 * parallel column arrays near the end drive GetValues, SetValue and truncation, so their order
 * must match the Column enum.
 */
using System;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
    public class GRakvden : GAdmAppLogicDtoGen<GRakvdenDto>, IGDtoControler
    {
        // Column names, as the detail pieces name the fields.
        public const string rectkey_aktivita = "aktivita";
        public const string rectkey_dat_do = "dat_do";
        public const string rectkey_dat_od = "dat_od";
        public const string rectkey_dat_zmena = "dat_zmena";
        public const string rectkey_ixp_den = "ixp_den";
        /// <summary>
        /// The two _txt keys name lookup texts that are not table columns; GetValueExt and
        /// SetValueExt serve them, not the Columns-driven switch in SetValue.
        /// </summary>
        public const string rectkey_ixp_den_txt = "ixp_den_txt";
        public const string rectkey_ixs_fun = "ixs_fun";
        public const string rectkey_ixs_fun_txt = "ixs_fun_txt";
        public const string rectkey_zmenu_prov = "zmenu_prov";
        /// <summary>
        /// Each of the eight column properties goes through the rakvden cast of _dto, so the data
        /// lives in the DTO and any DTO swapped into _dto is seen at once.
        /// </summary>
        public GString ixp_den
        {
            get => rakvden.ixp_den;
            set => rakvden.ixp_den = value;
        }

        public GString ixs_fun
        {
            get => rakvden.ixs_fun;
            set => rakvden.ixs_fun = value;
        }

        public GDateTime dat_od
        {
            get => rakvden.dat_od;
            set => rakvden.dat_od = value;
        }

        public GDateTime dat_do
        {
            get => rakvden.dat_do;
            set => rakvden.dat_do = value;
        }

        public GString poznamka
        {
            get => rakvden.poznamka;
            set => rakvden.poznamka = value;
        }

        public GInt16 aktivita
        {
            get => rakvden.aktivita;
            set => rakvden.aktivita = value;
        }

        public GDateTime dat_zmena
        {
            get => rakvden.dat_zmena;
            set => rakvden.dat_zmena = value;
        }

        public GString zmenu_prov
        {
            get => rakvden.zmenu_prov;
            set => rakvden.zmenu_prov = value;
        }

        /// <summary>
        /// Gate for DbSave_ginhobj: the ginhobj record is written only when
        /// ServerContext.TestMinDbVersion accepts these arguments.
        /// </summary>
        private bool IsPovolTypObj()
        {
            return ServerContext.TestMinDbVersion(524, 2, 25, 524, 3, 12);
        }

        /// <summary>
        /// These texts are held outside the DTO, so they are never part of Columns, GetValues or
        /// the saved row; DbLoad and SetValueExt fill them.
        /// </summary>
        private GString _ixp_den_txt;
        private GString _ixs_fun_txt;

        /// <summary>UIZOBR: změna textu - lookup</summary>
        public GString ixp_den_txt
        {
            get => _ixp_den_txt;
            set => _ixp_den_txt = value;
        }

        /// <summary>UIZOBR: změna textu - lookup</summary>
        public GString ixs_fun_txt
        {
            get => _ixs_fun_txt;
            set => _ixs_fun_txt = value;
        }

        #region Construct

        /// <summary>
        /// Every constructor runs GRakvdenInit, so typ_obj and the validation rules are set
        /// whichever base constructor is used.
        /// </summary>
        public GRakvden()
        {
            GRakvdenInit();
        }

        public GRakvden(GDatabase database) : base(database)
        {
            GRakvdenInit();
        }

        public GRakvden(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
        {
            GRakvdenInit();
        }

        private void GRakvdenInit()
        {
            // typ_obj must be set before the rules because the first rule takes it as an argument;
            // GetSxsBase also reads typ_obj.IsIxsType.
            typ_obj = GGincobjEnumShort.Rakvden;

            ValidationRules.Add("ixp_den", ValidatorActionAccess, typ_obj);
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            ValidationRules.Add("dat_od", ValidatorNotNull);
            ValidationRules.Add("dat_do", ValidatorNotNull);
            // A rule over two fields that ValidatorLowerHigher applies to the validity range
            // dat_od to dat_do.
            ValidationRules.Add("dat_od", "dat_do", ValidatorLowerHigher);
            ValidationRules.Add("dat_od", ValidatorNotNull);
            ValidationRules.Add("dat_do", ValidatorNotNull);
            ValidationRules.Add("aktivita", ValidatorNotNull);
            ValidationRules.Add("dat_zmena", ValidatorNotNull);
            ValidationRules.Add("zmenu_prov", ValidatorNotNull);
            // Existence rules check each code against the named table and column; zmenu_prov is
            // checked against ginszmp under the column name ixs_zmp.
            ValidationRules.Add("ixp_den", ValidatorIsInDb, "raksden", "ixp_den");
            ValidationRules.Add("ixs_fun", ValidatorIsInDb, "ginsfun", "ixs_fun");
            ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
            ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
        }

        #endregion

        #region DBSave

        /// <summary>
        /// Mode save is resolved here to update or insert with DbTestExists. Insert fills defaults,
        /// stamps, validates and inserts. Any other mode goes down the update path, which requires
        /// an existing row and loads the original first. Both paths end in DbSave_ginhobj.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            Rezim = a_rezim;
            // Trimming comes first so that the existence test and the key-based lookups later on
            // use trimmed key values.
            TrimValues();

            if (Rezim == GRezimObjEnum.save)
            {
                if (DbTestExists())
                {
                    Rezim = GRezimObjEnum.update;
                }
                else
                {
                    Rezim = GRezimObjEnum.insert;
                }
            }

            // The flag is passed on to SetComputeValue, CheckValue and DbSave_ginhobj so they can
            // tell insert from update.
            bool insert = false;
            if (Rezim == GRezimObjEnum.insert)
            {
                insert = true;

                // Defaults are applied only on insert; on update, empty fields stay empty and go
                // to the not-null rules as they are.
                SetDefaultValue();
                SetComputeValue(insert);

                CheckValue(insert);
                DbInsert();
            }
            else
            {
                // A save that was resolved to update tests existence a second time here; a missing
                // row raises GAppDataException carrying the sxs and the key column list
                // "ixp_den,ixs_fun".
                if (!DbTestExists())
                {
                    throw new GAppDataException(33000881, 21300029, this.GetSxs(), string.Join(",", PkColumns));
                }

                // DbLoadOrig fills _dto_orig, which DbSave_ginhobj reads through rakvden_orig when
                // the current aktivita reference is null.
                DbLoadOrig();
                SetComputeValue(insert);

                CheckValue(insert);
                DbUpdate();
            }

            DbSave_ginhobj(insert);
        }

        #endregion

        #region DBLoad

        /// <summary>
        /// The base load must run first because both lookups read ixp_den and ixs_fun from the
        /// freshly loaded DTO.
        /// </summary>
        public override void DbLoad()
        {
            base.DbLoad();
            _ixs_fun_txt = GetIxsFunTxt();
            _ixp_den_txt = GetIxpDenTxt();
        }

        #endregion

        #region GetValuesExt, SetValueExt, GetValueExt

        /// <summary>
        /// The passed dictionary is changed in place and returned; both text entries are set even
        /// when they hold null.
        /// </summary>
        public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
            GetValueExt("ixs_fun_txt", out IGDbType ixs_fun_txt);
            values.Set("ixs_fun_txt", ixs_fun_txt);

            GetValueExt("ixp_den_txt", out IGDbType ixp_den_txt);
            values.Set("ixp_den_txt", ixp_den_txt);

            return values;
        }

        /// <summary>
        /// Returns true only for a known text name with a GString value; any other value, including
        /// GDbTypeNull, returns false, and SetValue then sends the name to its switch, whose
        /// default throws.
        /// </summary>
        public override bool SetValueExt(string a_var_name, IGDbType a_value)
        {
            bool bSet = false;

            if ((a_var_name == "ixs_fun_txt") && (a_value is GString))
            {
                ixs_fun_txt = (GString)a_value;
                bSet = true;
            }

            if ((a_var_name == "ixp_den_txt") && (a_value is GString))
            {
                ixp_den_txt = (GString)a_value;
                bSet = true;
            }

            return bSet;
        }

        /// <summary>
        /// Counterpart of SetValueExt for the two lookup texts; any other name yields null and
        /// false, so the caller can fall back to the column values.
        /// </summary>
        public override bool GetValueExt(string a_var_name, out IGDbType a_value)
        {
            if (a_var_name == "ixs_fun_txt")
            {
                a_value = ixs_fun_txt;
                return true;
            }
            else if (a_var_name == "ixp_den_txt")
            {
                a_value = ixp_den_txt;
                return true;
            }

            a_value = null;
            return false;
        }

        #endregion

        #region SetDefaultValue, SetComputeValue, CheckValue

        public override void SetDefaultValue()
        {
            // GetServerDateTime is called separately for dat_od and dat_do, so the two reads may
            // differ by the time between the calls.
            GGinscas sysTime = new GGinscas();

            if (!aktivita.HasValue())
            {
                aktivita = (short)GGincaktEnumShort.Aktivni;
            }
            if (!poznamka.HasValue())
            {
                // An unset note becomes a single space, not null; DbSave calls TrimValues before
                // this, so DbSave does not trim the space again.
                poznamka = (GString)" ";
            }
            if (!dat_od.HasValue())
            {
                dat_od = sysTime.GetServerDateTime();
            }
            if (!dat_do.HasValue())
            {
                // dat_do defaults to the server time with AddYears(100) applied to its BaseValue,
                // an open-ended range.
                dat_do = sysTime.GetServerDateTime().BaseValue.AddYears(100);
            }
        }

        /// <summary>
        /// a_insert is ignored: every insert and every update stamps dat_zmena with the current
        /// time and zmenu_prov with the session's IxsZmp, before validation runs.
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }

        /// <summary>
        /// The rules run on the DTO turned into a dictionary, so the lookup texts, which are not in
        /// the DTO, are never validated.
        /// </summary>
        public override void CheckValue(bool a_insert)
        {
            TryValidate(a_insert);
            this.ValidationRules.Validate(a_insert, rakvden.ToGDbTypeDictionary(), null);
        }

        #endregion

        #region DBSave_ginhobj

        /// <summary>
        /// The key text is read again from the database rather than taken from the cached _txt
        /// fields; with both names found it reads "name1 - name2". The ?? falls back to the
        /// original aktivita only when the current reference is null, not when it holds a null
        /// value.
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert)
        {
            if (IsPovolTypObj())
            {
                GGinhobj ginhobj = new GGinhobj();

                string xml_key = $"{GetIxpDenTxt()} - {GetIxsFunTxt()}";
                GInt16 aktivita = rakvden.aktivita ?? rakvden_orig.aktivita;

                DbSave_ginhobj(a_insert, (short)aktivita, xml_key, "");
            }
        }

        #endregion

        #region DBRead

        /// <summary>
        /// A null, empty or blank key returns GString.Null without a query; otherwise the name is
        /// read with a named parameter taken from the anonymous object.
        /// </summary>
        private GString GetIxpDenTxt()
        {
            GString value = GString.Null;
            if (!ixp_den.IsNullOrEmptyOrWhiteSpaceValue())
            {
                string sql = @"SELECT nazev FROM vas.raksden WHERE ixp_den = :ixp_den";
                value = Database.DbSelectGString(33000876, sql, new { ixp_den });
            }

            return value;
        }

        /// <summary>
        /// Same pattern as GetIxpDenTxt, against ginsfun by ixs_fun.
        /// </summary>
        private GString GetIxsFunTxt()
        {
            GString value = GString.Null;
            if (!ixs_fun.IsNullOrEmptyOrWhiteSpaceValue())
            {
                string sql = @"SELECT nazev FROM vas.ginsfun WHERE ixs_fun = :ixs_fun";
                value = Database.DbSelectGString(33000877, sql, new { ixs_fun });
            }

            return value;
        }

        #endregion

        /// <summary>
        /// The casts run on each access, so a _dto or _dto_orig of another type fails at first use
        /// rather than at construction.
        /// </summary>
        private GRakvdenDto rakvden => (GRakvdenDto)_dto;

        private GRakvdenDto rakvden_orig => (GRakvdenDto)_dto_orig;

        #region DBSpecific
        /// <summary>
        /// The arrays below are parallel by index and follow the Column enum order; for example,
        /// index 4 is poznamka, VARCHAR(254), GString, size 254 and not mandatory. Reordering one
        /// without the others breaks TruncateValues and SetValue.
        /// </summary>
        private static readonly string _TableName = @"rakvden";

        public string TableName => _TableName;

        //imutable
        private static readonly string[] _PkColumn =
        {
        "ixp_den","ixs_fun"};

        /// <summary>
        /// The key order, ixp_den then ixs_fun, sets the order of the parts in GetSxsBase and in
        /// the DbSave error text.
        /// </summary>
        public string[] PkColumns => _PkColumn;

        //imutable
        private static readonly string[] _Column =
        {
        "ixp_den","ixs_fun","dat_od","dat_do","poznamka","aktivita","dat_zmena","zmenu_prov"};

        public string[] Columns => _Column;

        public enum Column
        {
            ixp_den,
            ixs_fun,
            dat_od,
            dat_do,
            poznamka,
            aktivita,
            dat_zmena,
            zmenu_prov,
        }

        //imutable
        private static readonly string[] _DbColumnType =
        {
        "CHAR(12)","CHAR(12)","DATETIME YEAR TO FRACTION(3)","DATETIME YEAR TO FRACTION(3)","VARCHAR(254)","SMALLINT","DATETIME YEAR TO FRACTION(3)","CHAR(12)"
        };

        public string[] DbColumnsType => _DbColumnType;

        //imutable
        private static readonly string[] _ColumnType =
        {
        "GString","GString","GDateTime","GDateTime","GString","GInt16","GDateTime","GString"
        };

        public string[] ColumnsType => _ColumnType;

        //imutable
        private static readonly int[] _ColumnSize =
        {
        12,12,3,3,254,2,3,12
        };

        /// <summary>
        /// Sizes of date and smallint columns (3 and 2) are never used for cutting, because
        /// truncation looks only at GString columns.
        /// </summary>
        public int[] ColumnsSize => _ColumnSize;

        /// <summary>
        /// These counts repeat _ColumnSize but are separate fields, so changing one set leaves the
        /// other unchanged.
        /// </summary>
        public static class ColumnSize {
            public static ushort ixp_den = 12;
            public static ushort ixs_fun = 12;
            public static ushort dat_od = 3;
            public static ushort dat_do = 3;
            public static ushort poznamka = 254;
            public static ushort aktivita = 2;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
        }

        //imutable
        private static readonly bool[] _ColumnMandatory =
        {
        true,true,true,true,false,true,true,true
        };

        public bool[] ColumnMandatory => _ColumnMandatory;

        /// <summary>
        /// Turning an sxs back into values is left to SetPkValuesFromSxs, which fills the key
        /// columns.
        /// </summary>
        protected override void SetSxsBase(String a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// When typ_obj.IsIxsType, only the first key column is used; otherwise each key value is
        /// followed by '#', so key forms a and b give "a#b#" with a trailing separator.
        /// </summary>
        protected override String GetSxsBase()
        {
            String sxs = "";

            //pokud je objekt typu ikona nebo struktura ma jen jeden klicovy atribut
            if (typ_obj.IsIxsType)
            {
                String sName = PkColumns[0];
                IGDbType value = GetValue(sName);
                sxs += Sql.ToUnlString(value);
            }
            else
            { //jinak jsou v klici dve hodnoty oddelene znakem #
                foreach (String str in PkColumns)
                {
                    IGDbType value = GetValue(str);
                    sxs += Sql.ToUnlString(value) + "#";
                }
            }
            return sxs;
        }

        public override void TrimValues()
        {
            // This local shadows the rakvden property with the same cast; only the four string
            // columns are trimmed in place, and neither the date columns nor the lookup texts are
            // touched.
            GRakvdenDto rakvden = (GRakvdenDto)this._dto;

            rakvden.ixp_den.DbTrim();
            rakvden.ixs_fun.DbTrim();
            rakvden.poznamka.DbTrim();
            rakvden.zmenu_prov.DbTrim();
        }

        /// <summary>
        /// For each GString column whose entry is present, non-null and of exact type GString, a
        /// value longer than the column size is cut in place; for example, a 300-character poznamka
        /// keeps its first 254. The GString object itself is changed, so anyone else holding it
        /// sees the cut value too.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (int i = 0; i < Columns.Length; i++)
            {
                if ((ColumnsType[i] == "GString") && (a_values.ContainsKey(Columns[i]) && (a_values[Columns[i]] != null)) && (!a_values[Columns[i]].IsNull) && ((a_values[Columns[i]]).GetType() == typeof(GString)) && (((GString)a_values[Columns[i]]).IsNull == false) && (ColumnsSize[i] < ((GString)a_values[Columns[i]]).Value.Length))
                {
                    ((GString)a_values[Columns[i]]).Value = ((GString)a_values[Columns[i]]).Value.Substring(0, ColumnsSize[i]);
                }
            }
        }

        /// <summary>
        /// Null entries are skipped only when a_not_null_object is set; otherwise a null value is
        /// passed on to SetValue.
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (String sVarName in v_hodnoty.Keys)
            {
                if (!((v_hodnoty[sVarName] is null) && a_not_null_object)) SetValue(a_dto, sVarName, v_hodnoty[sVarName], a_truncate);
            }
        }

        /// <summary>
        /// Only the columns in Columns are read, so the two lookup texts never appear in the
        /// result; GetValuesExt adds them separately.
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary hodnoty = new GDbTypeDictionary();
            foreach (String str in Columns)
            {
                IGDbType value = GetValue(a_dto, str);
                if (!((value is null) && a_not_null_object)) hodnoty.Add(str, value);
            }

            return hodnoty;
        }

        public override void SetValue(IGDto a_dto, String a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool set = false;
            // The lookup texts are tried only when a_dto is this object's own _dto (the same
            // reference); for any other DTO, a _txt name falls to the switch and throws.
            if (a_dto == _dto)
            {
                set = SetValueExt(a_val_name, a_value);
            }

            if (!set)
            {
                // The check is on the exact type, so a subclass of GRakvdenDto is rejected as
                // well.
                if (a_dto.GetType() != typeof(GRakvdenDto))
                {
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GRakvden", typeof(GRakvdenDto).ToString()));
                }

                if ((a_value != null) && (!a_value.IsNull) && (a_truncate))
                {
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        // The passed GString is shortened in place to the column size, so the
                        // caller's object changes too.
                        if ((a_val_name == Columns[i]) && (ColumnsType[i] == "GString") && ((a_value).GetType() == typeof(GString)) && (!a_value.IsNull) && (ColumnsSize[i] < ((GString)a_value).Value.Length))
                        {
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, ColumnsSize[i]);
                        }
                    }
                }

                GRakvdenDto rakvden = (GRakvdenDto)a_dto;
                try
                {
                    switch (a_val_name)
                    {
                        case "ixp_den":
                            if (a_value is GDbTypeNull)
                            {
                                rakvden.ixp_den = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                rakvden.ixp_den = (GString)a_value;
                            }
                            break;
                        case "ixs_fun":
                            if (a_value is GDbTypeNull)
                            {
                                rakvden.ixs_fun = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                rakvden.ixs_fun = (GString)a_value;
                            }
                            break;
                        case "dat_od":
                            if (a_value is GDbTypeNull)
                            {
                                rakvden.dat_od = GDbType.GetNull<GDateTime>();
                            }
                            else
                            {
                                // Date columns also accept a GDate, wrapped into a GDateTime; any
                                // other type goes to the cast, and a failure there is wrapped
                                // below.
                                if (a_value is GDate)
                                {
                                    rakvden.dat_od = new GDateTime((GDate)a_value);
                                }
                                else
                                {
                                    rakvden.dat_od = (GDateTime)a_value;
                                }
                            }
                            break;
                        case "dat_do":
                            if (a_value is GDbTypeNull)
                            {
                                rakvden.dat_do = GDbType.GetNull<GDateTime>();
                            }
                            else
                            {
                                if (a_value is GDate)
                                {
                                    rakvden.dat_do = new GDateTime((GDate)a_value);
                                }
                                else
                                {
                                    rakvden.dat_do = (GDateTime)a_value;
                                }
                            }
                            break;
                        case "poznamka":
                            if (a_value is GDbTypeNull)
                            {
                                rakvden.poznamka = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                rakvden.poznamka = (GString)a_value;
                            }
                            break;
                        case "aktivita":
                            if (a_value is GDbTypeNull)
                            {
                                rakvden.aktivita = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                if (a_value is GInt16)
                                {
                                    rakvden.aktivita = (GInt16)a_value;
                                }
                                else
                                {
                                    // Values other than GInt16 are converted with GInt16Converter;
                                    // a value it cannot convert throws and is wrapped below.
                                    GInt16Converter GInt16Converter = new GInt16Converter();
                                    rakvden.aktivita = ((GInt16)GInt16Converter.ConvertFrom(a_value));
                                }
                            }
                            break;
                        case "dat_zmena":
                            if (a_value is GDbTypeNull)
                            {
                                rakvden.dat_zmena = GDbType.GetNull<GDateTime>();
                            }
                            else
                            {
                                if (a_value is GDate)
                                {
                                    rakvden.dat_zmena = new GDateTime((GDate)a_value);
                                }
                                else
                                {
                                    rakvden.dat_zmena = (GDateTime)a_value;
                                }
                            }
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull)
                            {
                                rakvden.zmenu_prov = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                rakvden.zmenu_prov = (GString)a_value;
                            }
                            break;
                        default:
                            // Unknown names throw here, but the catch below turns this into an
                            // InvalidCastException with this exception as the inner one.
                            throw new NotImplementedException(String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GRakvdenDto"));
                    }
                }
                catch (Exception Xcp)
                {
                    // Callers therefore see InvalidCastException for bad casts, failed conversions
                    // and unknown names alike.
                    throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GRakvdenDto"), Xcp);
                }
            }
        }

        /// <summary>
        /// Only the eight table columns are handled; the lookup text names throw
        /// InvalidOperationException here and must be read through GetValueExt.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, String a_val_name)
        {
            if (a_dto.GetType() != typeof(GRakvdenDto))
            {
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GRakvden", typeof(GRakvdenDto).ToString()));
            }
            GRakvdenDto rakvden = (GRakvdenDto)a_dto;
            switch (a_val_name)
            {
                case "ixp_den":
                    return rakvden.ixp_den;
                case "ixs_fun":
                    return rakvden.ixs_fun;
                case "dat_od":
                    return rakvden.dat_od;
                case "dat_do":
                    return rakvden.dat_do;
                case "poznamka":
                    return rakvden.poznamka;
                case "aktivita":
                    return rakvden.aktivita;
                case "dat_zmena":
                    return rakvden.dat_zmena;
                case "zmenu_prov":
                    return rakvden.zmenu_prov;
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
        }
        #endregion
    }
}
