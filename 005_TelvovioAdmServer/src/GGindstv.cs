/*
 * Application logic for a single row of the gindstv table, identified by the key pair ixs_stv and
 * ixs_vla and backed by a GGindstvDto held in the base class. DbSave runs the save. It trims the
 * strings, turns a generic save into an insert or an update by checking the database, and fills
 * defaults and computed fields. It then runs the validation rules registered at construction,
 * writes the row, and finally records an entry through DbSave_ginhobj. The static column arrays
 * are parallel, so index i in each describes the same column. TruncateValues and SetValue depend
 * on that alignment, and the switches in SetValue and GetValue must change together with the
 * column list.
 */
using System;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
    public class GGindstv : GAdmAppLogicDtoGen<GGindstvDto>, IGDtoControler
    {
        #region [aktualizace] Konstruktory

        public GGindstv()
        {
            // Every constructor calls the same init routine, so the object type and validation
            // rules are set however the object is created.
            GGindstvInit();
        }

        public GGindstv(GDatabase database)
            : base(database)
        {
            GGindstvInit();
        }

        public GGindstv(GServerContext serverContext, GDatabase database = null)
            : base(serverContext, database)
        {
            GGindstvInit();
        }

        private void GGindstvInit()
        {
            // GetSxsBase reads typ_obj.IsIxsType to choose between a single-column key and a
            // '#'-separated key, so this assignment decides the key format.
            typ_obj = GGincobjEnumShort.Gindstv;

            // tady se gennerujou Validaèní pravidla do konstruktoru
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            // The access rule on ixs_stv is tied to the Ginsstv object type, not to this table's
            // own type.
            ValidationRules.Add("ixs_stv", ValidatorActionAccess, GGincobjEnumShort.Ginsstv);
            // Several columns get more than one Add call with different validators. For example,
            // aktivita gets an enum check, a not-null check and a lookup in gincakt.
            ValidationRules.Add("aktivita", ValidatorNotNull);
            ValidationRules.Add("dat_zmena", ValidatorNotNull);
            ValidationRules.Add("zmenu_prov", ValidatorNotNull);
            ValidationRules.Add("kod", ValidatorNotNull);
            ValidationRules.Add("priz_vir", ValidatorNotNull);
            // ValidatorIsInDb takes the target table and the column to match in it. The names
            // differ only for zmenu_prov, which is checked against ixs_zmp in ginszmp.
            ValidationRules.Add("ixs_stv", ValidatorIsInDb, "ginsstv", "ixs_stv");
            ValidationRules.Add("ixs_vla", ValidatorIsInDb, "ginsvla", "ixs_vla");
            ValidationRules.Add("priz_vir", ValidatorIsInDb, "gincpvi", "priz_vir");
            ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
            // zmenu_prov is overwritten from the session's IxsZmp in SetComputeValue, so this rule
            // in effect checks the session's value rather than the caller's.
            ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
        }
        #endregion

        #region [úvodní kontrola]

        /// <summary>
        /// Hlavní funkce, která vyhodnotí, jestli se jedná o Insert/Update, nastaví default hodnoty, spustí kontroly, vygeneruje SQL a odešle jej do DB serveru.
        /// </summary>
        /// <param name="a_rezim"></param>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            Rezim = a_rezim;
            // Trimming happens before the existence probe, so the probe and every later check see
            // the trimmed key values.
            TrimValues();
            // Zjisti co s daty (Insert/Update):
            if (Rezim == GRezimObjEnum.save)
            {
                // Only the generic save mode probes the database here: an existing row becomes an
                // update, a missing one an insert. Callers passing insert or update directly skip
                // this probe.
                if (DbTestExists())
                    Rezim = GRezimObjEnum.update;
                else
                    Rezim = GRezimObjEnum.insert;
            }

            // The flag tells SetComputeValue, CheckValue and DbSave_ginhobj which path ran.
            bool insert = false;
            if (Rezim == GRezimObjEnum.insert)
            {
                insert = true;
                // The order matters. Defaults fill empty aktivita and priz_vir first, then
                // computed fields are set, and only then do the not-null rules run. Those rules
                // therefore see dat_zmena and zmenu_prov already filled.
                SetDefaultValue();
                SetComputeValue(insert);
                CheckValue(insert);
                DbInsert();
            }
            else if (!DbTestExists())
            {
                // An explicit update of a row that does not exist fails. The message arguments are
                // the record key and the key column names joined as "ixs_stv,ixs_vla".
                throw new GAppDataException(21300771, 21300029, new[] { GetSxs(), String.Join(",", PkColumns) });
            }
            else
            {
                // Only the update path loads the stored row into _dto_orig. DbSave_ginhobj falls
                // back to those original values when the incoming DTO leaves a field null.
                DbLoadOrig();
                SetComputeValue(insert);
                CheckValue(insert);
                DbUpdate();
            }

            // Runs after both the insert and the update branch.
            DbSave_ginhobj(insert);
        }

        #endregion

        #region [specifické funkce]

        /// <summary>
        /// Inicializuje povinné hodnot objektu na default hodnotu
        /// </summary>
        public override void SetDefaultValue(SetDefaultTypeEnum setDefaultType, GDataDetailRequest a_pozadavek = null)
        {
            // Only empty values are replaced: aktivita becomes Aktivni and priz_vir becomes 0. The
            // method's parameters are not used.
            if (!gindstv.aktivita.HasValue()) gindstv.aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            if (!gindstv.priz_vir.HasValue()) gindstv.priz_vir = 0;
        }

        /// <summary>
        /// Pøedvyplnìní dopoèítatelných polí (insert se z nìj volá)
        /// </summary>
        /// <param name="a_insert"></param>
        public override void SetComputeValue(bool a_insert)
        {
            // The timestamp and the user are overwritten on every insert and update, whatever the
            // caller supplied.
            gindstv.dat_zmena = new GDateTimeCurrent();
            gindstv.zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
            // kod is built from the referenced rows' own kod values. Codes "AB" and "CZ" yield
            // "AB_CZ". If either lookup returns null, kod keeps whatever value it already had.
            var ginsstv = GetGinsstv();
            var ginsvla = GetGinsvla();
            if (ginsstv != null && ginsvla != null)
                kod = string.Format("{0}_{1}", ginsstv.kod, ginsvla.kod);
        }

        /// <summary>
        /// Hlavní validaèní funkce: Vizte vnitøní funkce TryValidateSpecific() a 
        /// ValidationRules.Validate(a_insert, gindstv.ToGDbTypeDictionary()); (vnitøní funkce sdruiující validaèní pravidla z konstruktoru a z pøedloh)
        /// </summary>
        /// <param name="a_insert"></param>
        public override void CheckValue(bool a_insert)
        {
            // Custom validation runs first, then the registered rules are applied to a dictionary
            // built from the current DTO values.
            TryValidate(a_insert);

            ValidationRules.Validate(a_insert, gindstv.ToGDbTypeDictionary());
        }


        /// <summary>
        /// Pouze uloí záznam do tabulky objektù ginhobj na služební/heslovnicích tabulkách
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert)
        {
            // ixs_vla and aktivita come from the incoming DTO when set, otherwise from the
            // original row loaded on the update path. The last argument to the inner overload is
            // an empty string.
            var ginhobj = new GGinhobj();

            //Na ginhobj se ukládá vet variant (varianta se ukládá na úrovni hesla)
            //Nebo v pøípadì spojovací tabulky varianta pøedka
            string ixs_vla = gindstv.ixs_vla ?? gindstv_orig.ixs_vla;

            var aktivita = gindstv.aktivita ?? gindstv_orig.aktivita;
            DbSave_ginhobj(a_insert, (short)aktivita, ixs_vla, "");
        }
        #endregion


        #region [vazebni tabulky]

        /// <summary>
        /// Returns null without querying when ixs_vla is empty. Otherwise the where builder
        /// supplies the condition after the query's trailing WHERE, and the first matching row or
        /// null is returned.
        /// </summary>
        public GGinsvlaDto GetGinsvla()
        {
            if (ixs_vla.IsNullOrEmpty) return null;
            // select * from VAS.ginsvla where ginsvla.ixs_vla=' '
            GWhereBuilder where = new GWhereBuilder();
            where.Add("ginsvla.ixs_vla", OperatorEnum.Equals, ixs_vla);

            var obj = FillDto<GGinsvlaDto>("SELECT ginsvla.* FROM vas.ginsvla ginsvla WHERE ", where);
            return obj.FirstOrDefault();
        }

        /// <summary>
        /// Same lookup pattern as GetGinsvla, keyed by ixs_stv against ginsstv.
        /// </summary>
        public GGinsstvDto GetGinsstv()
        {
            if (ixs_stv.IsNullOrEmpty) return null;
            // select * from VAS.ginsstv where ginsstv.ixs_stv=' '
            GWhereBuilder where = new GWhereBuilder();
            where.Add("ginsstv.ixs_stv", OperatorEnum.Equals, ixs_stv);

            var obj = FillDto<GGinsstvDto>("SELECT ginsstv.* FROM vas.ginsstv ginsstv WHERE ", where);
            return obj.FirstOrDefault();
        }

        #endregion
        #region Staré metody
        /// <summary>
        /// Typed views of the base class's current and original DTOs. The casts throw if the base
        /// holds a DTO of another type.
        /// </summary>
        private GGindstvDto gindstv
        {
            get { return (GGindstvDto)_dto; }
        }

        private GGindstvDto gindstv_orig
        {
            get { return (GGindstvDto)_dto_orig; }
        }
        #endregion

        #region [aktualizace] 50_low\DatabaseAG\inc\cs\gentreda.cs

        private static readonly string _TableName = "gindstv";
        public string TableName
        {
            get { return _TableName; }
        }

        /// <summary>
        /// Key order matters: in the IXS key format GetSxsBase uses only PkColumns[0], which is
        /// ixs_stv.
        /// </summary>
        private static readonly string[] _PkColumn = { "ixs_stv", "ixs_vla" };
        public string[] PkColumns
        {
            get { return _PkColumn; }
        }

        /// <summary>
        /// Position in this array equals the Column enum value and the index into the type, size
        /// and mandatory arrays.
        /// </summary>
        private static readonly string[] _Column = { "ixs_stv", "ixs_vla", "aktivita", "dat_zmena", "zmenu_prov", "k_v", "k_s", "kod", "priz_vir", "kod_form" };
        public string[] Columns
        {
            get { return _Column; }
        }

        private static readonly string[] _DbColumnType = { "CHAR(12)", "CHAR(12)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "SMALLINT", "CHAR(15)", "CHAR(13)", "SMALLINT", "VARCHAR(254)" };
        public string[] DbColumnsType
        {
            get { return _DbColumnType; }
        }

        private static readonly string[] _ColumnType = { "GString", "GString", "GInt16", "GDateTime", "GString", "GInt16", "GString", "GString", "GInt16", "GString" };
        public string[] ColumnsType
        {
            get { return _ColumnType; }
        }

        /// <summary>
        /// For GString columns the size is the maximum character count applied by truncation.
        /// Non-string columns are never truncated, so their sizes are not used by this class.
        /// </summary>
        private static readonly int[] _ColumnSize = { 12, 12, 2, 3, 12, 2, 15, 13, 2, 254 };
        public int[] ColumnsSize
        {
            get { return _ColumnSize; }
        }

        /// <summary>
        /// Only k_v, k_s and kod_form are optional. The other seven match either a not-null rule or
        /// a value set on save.
        /// </summary>
        private static readonly bool[] _ColumnMandatory = { true, true, true, true, true, false, false, true, true, false };
        public bool[] ColumnMandatory
        {
            get { return _ColumnMandatory; }
        }

        /// <summary>
        /// Enum values are the indexes into the parallel column arrays above.
        /// </summary>
        public enum Column
        {
            ixs_stv = 0, // 12  2 

            ixs_vla = 1, // 12  2 

            /// <summary>
            /// kód aktivity
            /// </summary>
            aktivita = 2, // 2  0 

            /// <summary>
            /// datum zmìny
            /// </summary>
            dat_zmena = 3, // 3  0 

            /// <summary>
            /// zmìna provedena
            /// </summary>
            zmenu_prov = 4, // 12  2 

            k_v = 5, // 2  0 

            k_s = 6, // 15  2 

            /// <summary>
            /// kód korespondence
            /// </summary>
            kod = 7, // 13  2 

            /// <summary>
            /// N logické ano nebo ne
            /// </summary>
            priz_vir = 8, // 2  0 

            /// <summary>
            /// formulá쿪atribut v tabulce gindstv
            /// </summary>
            kod_form = 9, // 254  2 
        }

        /// <summary>
        /// These sizes repeat the values in _ColumnSize, so the two must be kept in step.
        /// </summary>
        public static class ColumnSize
        {
            public static ushort ixs_stv = 12;
            public static ushort ixs_vla = 12;
            public static ushort aktivita = 2;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
            public static ushort k_v = 2;
            public static ushort k_s = 15;
            public static ushort kod = 13;
            public static ushort priz_vir = 2;
            public static ushort kod_form = 254;
        }

        /// <summary>
        /// Each column property reads and writes straight through to the current DTO, so
        /// assignments such as kod in SetComputeValue change the DTO itself.
        /// </summary>
        public GString ixs_stv
        {
            get { return gindstv.ixs_stv; } // CHAR 12 2
            set { gindstv.ixs_stv = value; }
        }
        public GString ixs_vla
        {
            get { return gindstv.ixs_vla; } // CHAR 12 2
            set { gindstv.ixs_vla = value; }
        }
        /// <summary>
        /// kód aktivity
        /// </summary>
        public GInt16 aktivita
        {
            get { return gindstv.aktivita; } // SMALLINT 2 0
            set { gindstv.aktivita = value; }
        }
        /// <summary>
        /// datum zmìny
        /// </summary>
        public GDateTime dat_zmena
        {
            get { return gindstv.dat_zmena; } // DATETIME 3 0
            set { gindstv.dat_zmena = value; }
        }
        /// <summary>
        /// zmìna provedena
        /// </summary>
        public GString zmenu_prov
        {
            get { return gindstv.zmenu_prov; } // CHAR 12 2
            set { gindstv.zmenu_prov = value; }
        }
        public GInt16 k_v
        {
            get { return gindstv.k_v; } // SMALLINT 2 0
            set { gindstv.k_v = value; }
        }
        public GString k_s
        {
            get { return gindstv.k_s; } // CHAR 15 2
            set { gindstv.k_s = value; }
        }
        /// <summary>
        /// kód korespondence
        /// </summary>
        public GString kod
        {
            get { return gindstv.kod; } // CHAR 13 2
            set { gindstv.kod = value; }
        }
        /// <summary>
        /// N logické ano nebo ne
        /// </summary>
        public GInt16 priz_vir
        {
            get { return gindstv.priz_vir; } // SMALLINT 2 0
            set { gindstv.priz_vir = value; }
        }
        /// <summary>
        /// formulá쿪atribut v tabulce gindstv
        /// </summary>
        public GString kod_form
        {
            get { return gindstv.kod_form; } // VARCHAR 254 2
            set { gindstv.kod_form = value; }
        }

        /// <summary>
        /// Parses a record key string back into the key column values.
        /// </summary>
        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }


        /// <summary>
        /// In IXS mode the key is the first key column's value with no separator. Otherwise each
        /// key value is followed by '#': values S and V give "S#V#", including the trailing '#'.
        /// </summary>
        protected override string GetSxsBase()
        {
            string SXS_value = "";
            if (typ_obj.IsIxsType) //Pokud jde o Ixs objekty, musí téct k = tag (toXML tam dává hodnoty IXS)
            {
                var column = PkColumns[0];
                var value = GetValue(column);
                SXS_value += Sql.ToUnlString(value);
            }
            else
            {
                foreach (var column in PkColumns)
                {
                    var value = GetValue(column);
                    SXS_value += Sql.ToUnlString(value) + "#";
                }
            }
            return SXS_value;
        }




        #endregion

        #region [aktualizace] 50_low\DatabaseAG\inc\cs\gentreda.cs - func trim

        /// <summary>
        /// Oøízne všechny praázdné znaky
        /// </summary>
        public override void TrimValues()
        {
            // Only string columns are trimmed. Numeric and date columns are left as they are.
            GGindstvDto dto = (GGindstvDto)_dto;
            dto.ixs_stv.DbTrim();
            dto.ixs_vla.DbTrim();
            dto.zmenu_prov.DbTrim();
            dto.k_s.DbTrim();
            dto.kod.DbTrim();
            dto.kod_form.DbTrim();
        }


        #endregion

        #region [aktualizace] 50_low\DatabaseAG\inc\cs\gentreda.cs - func SetValues

        /// <summary>
        /// Truncate values
        /// </summary>
        /// <param name="a_values"></param>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            // Each GString column present in the dictionary with a non-null GString value longer
            // than its size is cut in place to that size. A 20-character kod keeps its first 13
            // characters. Absent columns and other runtime types are untouched.
            for (int i = 0; i < Columns.Length; i++)
            {
                if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull && a_values[_Column[i]].GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                {
                    ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                }
            }
        }
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            // With a_not_null_object, null entries are skipped so existing DTO values survive.
            // Otherwise nulls are passed on to SetValue.
            foreach (var column in v_hodnoty.Keys)
            {
                if (v_hodnoty[column] == null && a_not_null_object)
                    continue;

                SetValue(a_dto, column, v_hodnoty[column], a_truncate);
            }
        }

        /// <summary>
        /// Values come out in Columns order. With a_not_null_object, columns whose getter returns
        /// null are left out of the dictionary.
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            var throw_back = new GDbTypeDictionary();

            foreach (var column in Columns)
            {
                var value = GetValue(a_dto, column);
                if (value == null && a_not_null_object)
                    continue;

                throw_back.Add(column, value);
            }
            return throw_back;

        }

        /// <summary>
        /// Mohutný case based setter pro všechny neb zadané hodnoty "v_hodnoty" nastaví na objektu
        /// společné pro dynamické SQL a dto
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            // The extension setter is tried only when the target is this object's own DTO. If it
            // handles the column, the generic switch below is skipped.
            bool isSet = false;
            if (a_dto == _dto)
                isSet = SetValueExt(a_val_name, a_value);

            if (!isSet)
            {
                // An exact type match is required, so a subclass of GGindstvDto is rejected.
                if (a_dto.GetType() != typeof(GGindstvDto))
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGindstv", typeof(GGindstvDto).ToString()));

                // Truncation shortens the passed GString object itself, so the caller's value
                // changes too. A 300-character kod_form keeps 254 characters.
                if (a_value != null && !a_value.IsNull && a_truncate)
                {
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
                        {
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                        }
                    }
                }
                GGindstvDto dto = (GGindstvDto)a_dto;
                try
                {
                    switch (a_val_name)
                    {
                        case "ixs_stv":
                            // A database null marker becomes a typed null of the column's type
                            // rather than a null reference.
                            if (a_value is GDbTypeNull)
                                dto.ixs_stv = GDbType.GetNull<GString>();
                            else
                                dto.ixs_stv = (GString)a_value;
                            break;
                        case "ixs_vla":
                            if (a_value is GDbTypeNull)
                                dto.ixs_vla = GDbType.GetNull<GString>();
                            else
                                dto.ixs_vla = (GString)a_value;
                            break;
                        case "aktivita":
                            // 64- and 32-bit integers are parsed down to GInt16. Any other type is
                            // cast directly, and a failed cast is rethrown at the catch below.
                            if (a_value is GDbTypeNull)
                                dto.aktivita = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt64)
                                dto.aktivita = GInt16.Parse((GInt64)a_value);
                            else if (a_value is GInt32)
                                dto.aktivita = GInt16.Parse((GInt32)a_value);
                            else
                                dto.aktivita = (GInt16)a_value;
                            break;
                        case "dat_zmena":
                            if (a_value is GDbTypeNull)
                                dto.dat_zmena = GDbType.GetNull<GDateTime>();
                            else if (a_value is GDate)
                                dto.dat_zmena = new GDateTime((GDate)a_value);
                            else
                                dto.dat_zmena = (GDateTime)a_value;
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull)
                                dto.zmenu_prov = GDbType.GetNull<GString>();
                            else
                                dto.zmenu_prov = (GString)a_value;
                            break;
                        case "k_v":
                            if (a_value is GDbTypeNull)
                                dto.k_v = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt64)
                                dto.k_v = GInt16.Parse((GInt64)a_value);
                            else if (a_value is GInt32)
                                dto.k_v = GInt16.Parse((GInt32)a_value);
                            else
                                dto.k_v = (GInt16)a_value;
                            break;
                        case "k_s":
                            if (a_value is GDbTypeNull)
                                dto.k_s = GDbType.GetNull<GString>();
                            else
                                dto.k_s = (GString)a_value;
                            break;
                        case "kod":
                            if (a_value is GDbTypeNull)
                                dto.kod = GDbType.GetNull<GString>();
                            else
                                dto.kod = (GString)a_value;
                            break;
                        case "priz_vir":
                            if (a_value is GDbTypeNull)
                                dto.priz_vir = GDbType.GetNull<GInt16>();
                            else if (a_value is GInt64)
                                dto.priz_vir = GInt16.Parse((GInt64)a_value);
                            else if (a_value is GInt32)
                                dto.priz_vir = GInt16.Parse((GInt32)a_value);
                            else
                                dto.priz_vir = (GInt16)a_value;
                            break;
                        case "kod_form":
                            if (a_value is GDbTypeNull)
                                dto.kod_form = GDbType.GetNull<GString>();
                            else
                                dto.kod_form = (GString)a_value;
                            break;
                        default:
                            // This exception is raised inside the try, so callers receive it
                            // wrapped as an InvalidCastException.
                            throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGindstvDto"));
                    }
                }
                catch (Exception e)
                {
                    // Every failure in the switch is rethrown as InvalidCastException with the
                    // original as inner exception. That includes bad casts, parse failures and
                    // unknown column names.
                    throw new InvalidCastException(String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGindstvDto"), e);
                }
            }
        }

        /// <summary>
        /// Mohutný caseBased getter na všechny parametry této tabulky, slouží i pro SQL select. 
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // Unlike SetValue, there is no extension hook here. An unknown column throws
            // InvalidOperationException directly, without wrapping.
            if (a_dto.GetType() != typeof(GGindstvDto))
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGindstv", typeof(GGindstvDto).ToString()));

            GGindstvDto d = (GGindstvDto)a_dto;
            IGDbType f_val = null;
            switch (a_val_name)
            {
                case "ixs_stv":
                    f_val = d.ixs_stv;
                    break;
                case "ixs_vla":
                    f_val = d.ixs_vla;
                    break;
                case "aktivita":
                    f_val = d.aktivita;
                    break;
                case "dat_zmena":
                    f_val = d.dat_zmena;
                    break;
                case "zmenu_prov":
                    f_val = d.zmenu_prov;
                    break;
                case "k_v":
                    f_val = d.k_v;
                    break;
                case "k_s":
                    f_val = d.k_s;
                    break;
                case "kod":
                    f_val = d.kod;
                    break;
                case "priz_vir":
                    f_val = d.priz_vir;
                    break;
                case "kod_form":
                    f_val = d.kod_form;
                    break;
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            // Returns the DTO's own field value for the column, which may be null when that field
            // was never set.
            return f_val;
        }

        #endregion

    }
}
