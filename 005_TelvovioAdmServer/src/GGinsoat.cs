/*
 * Reads and writes rows of the ginsoat table through a GGinsoatDto that the base class keeps in
 * _dto, with a second DTO, _dto_orig, used as a fallback for the stored row. Each constructor
 * registers the same validation rules. DbSave then resolves insert or update, fills default and
 * computed audit columns, validates, writes the row and finally calls DbSave_ginhobj. The static
 * column arrays are parallel and indexed together by TruncateValues and SetValue, so their order
 * must match. SetValue and GetValue map column names to DTO properties, truncating strings and
 * converting numeric and date values on the way in.
 */
using System;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// The generic base is typed to GGinsoatDto, and the base holds the DTO fields, the validation
    /// rule set and the database plumbing. This class supplies only what is specific to the ginsoat
    /// table: its rules, its save sequence, its column metadata and its name-to-property mapping.
    /// </summary>
    public class GGinsoat : GAdmAppLogicDtoGen<Interface.GGinsoatDto>, IGDtoControler
    {
        #region constructor

        /// <summary>
        /// Every constructor ends in GGinsoatInit, so the object type and the validation rules are
        /// the same whichever base constructor ran.
        /// </summary>
        public GGinsoat()
            : base()
        {
            GGinsoatInit();
        }

        public GGinsoat(Support.Database.GDatabase database)
            : base(database)
        {
            GGinsoatInit();
        }

        /// <summary>
        /// The database argument is optional; when it is omitted, null is passed on to the base
        /// together with the server context.
        /// </summary>
        public GGinsoat(GServerContext serverContext, Support.Database.GDatabase database = null)
            : base(serverContext, database)
        {
            GGinsoatInit();
        }

        /// <summary>
        /// Registers rules per column name. Several columns get more than one rule: aktivita gets
        /// three (an enum-range check against GGincaktEnumShort, not-null, and existence in
        /// gincakt.aktivita), and oa_token_typ, secret_scope, oauth_service, zmenu_prov and ixs_lpc
        /// each get a not-null rule plus a lookup rule. The two trailing strings of a lookup rule
        /// name the table and column to search; for example, zmenu_prov is checked against column
        /// ixs_zmp of table ginszmp, not against a column of the same name.
        /// </summary>
        private void GGinsoatInit()
        {
            // typ_obj is read later by GetSxsBase, where its IsIxsType flag decides how the key
            // string is built.
            typ_obj = GGincobjEnumShort.Ginsoat;

            // aktivita
            this.ValidationRules.Add("aktivita",
            new GAdmDataValidationRule.ValidacniFunkce(ValidatorIsInIGDbEnumShort), typeof(GGincaktEnumShort));

            // oa_token_typ
            this.ValidationRules.Add("oa_token_typ",
            new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            // secret_scope
            this.ValidationRules.Add("secret_scope",
            new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            // oauth_service
            this.ValidationRules.Add("oauth_service",
            new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            // ixs_lpc
            this.ValidationRules.Add("ixs_lpc",
            new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            // aktivita
            this.ValidationRules.Add("aktivita",
            new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            // dat_zmena
            this.ValidationRules.Add("dat_zmena",
            new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            // zmenu_prov
            this.ValidationRules.Add("zmenu_prov",
            new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));


            // ixs_oap
            ValidationRules.Add("ixs_oap",
            new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), "ginsoap", "ixs_oap");

            // ixs_ref
            ValidationRules.Add("ixs_ref",
            new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), "ginsref", "ixs_ref");

            // oa_token_typ
            ValidationRules.Add("oa_token_typ",
            new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), "gincoat", "oa_token_typ");

            // oauth_service
            ValidationRules.Add("oauth_service",
            new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), "gincose", "oauth_service");

            // secret_scope
            ValidationRules.Add("secret_scope",
            new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), "gincoas", "secret_scope");

            // aktivita
            ValidationRules.Add("aktivita",
            new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), "gincakt", "aktivita");

            // zmenu_prov
            ValidationRules.Add("zmenu_prov",
            new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), "ginszmp", "ixs_zmp");

            // ixs_lpc
            ValidationRules.Add("ixs_lpc",
            new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), "ginllog", "ixs_lpc");

        }

        #endregion


        #region Db interface

        /// <summary>
        /// The mode is one of save, insert or update. Save is resolved to insert or update by
        /// looking up the current key, and the remaining steps then follow a fixed order: defaults
        /// (insert only), computed audit values, validation, the write itself, and last the
        /// DbSave_ginhobj call.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            Rezim = a_rezim;
            // Trimming happens before the existence test, so the lookup and the later write both
            // use the same trimmed key values.
            TrimValues();

            if (Rezim == GRezimObjEnum.save)
            {
                // Example: with mode save and no stored row for the token, the mode becomes
                // insert; if a row exists, it becomes update.
                if (DbTestExists() == false) Rezim = GRezimObjEnum.insert;
                else Rezim = GRezimObjEnum.update;
            }
            // This flag is passed to the compute, check and ginhobj steps so that they know which
            // path is running.
            bool bInsertMode = false;

            if (Rezim == GRezimObjEnum.insert)
            {
                bInsertMode = true;

                // Defaults are filled before validation, so a missing aktivita gets a value before
                // the not-null rule on that column is checked.
                SetDefaultValue();
                SetComputeValue(bInsertMode);
                CheckValue(bInsertMode);
                DbInsert();
            }
            else

            {
                // Every mode except insert ends up here, including an explicit update. An update
                // of a token that has no stored row throws GAppDataException and passes the token
                // value and the column name. When the mode was save, the existence test has
                // already run once above and runs again here.
                if (DbTestExists() == false) throw new GAppDataException(33000225, 21300029, (string)oauth_token, nameof(oauth_token));
                // The original row is loaded only on this update path. DbSave_ginhobj reads
                // ginsoat_orig as its fallback, so on the insert path that fallback is whatever
                // _dto_orig already holds.
                DbLoadOrig();
                SetComputeValue(bInsertMode);
                CheckValue(bInsertMode);
                DbUpdate();
            }

            // Runs after both the insert and the update, once the row itself has been written.
            DbSave_ginhobj(bInsertMode);
        }

        public override void SetDefaultValue()
        {
            // Only an empty aktivita is replaced with Aktivni; a value set by the caller is kept,
            // even if it is invalid, and the enum rule then judges it.
            if (aktivita.HasValue() == false) { aktivita = (GInt16)GGincaktEnumShort.Aktivni; }
        }

        public override void SetComputeValue(bool a_insert)
        {

            // These three audit columns are overwritten on both insert and update, so any values
            // the caller put in them are replaced by the current time and by the session's IxsZmp
            // and IxsLpc.
            dat_zmena = new GDateTimeCurrent(); //aktualni cas GLOBALNI
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
            ixs_lpc = ServerContext.GetSessionInfo().IxsLpc;
        }

        public override void CheckValue(bool a_insert)
        {
            // Runs TryValidate first, then evaluates the rules registered in GGinsoatInit against
            // a dictionary built from the current DTO. An error thrown by either step stops DbSave
            // before DbInsert or DbUpdate is called.
            TryValidate(a_insert);
            ValidationRules.Validate(a_insert, ginsoat.ToGDbTypeDictionary(), null);
        }

        public override void DbSave_ginhobj(bool a_insert)
        {
            var ginhobj = new GGinhobj();
            // The ?? operators test for a null reference, not for a database null value. A GString
            // that exists but holds a DB null is used as it is, and only a missing object falls
            // back to the original row.
            GString v_sxs = ginsoat.oauth_token ?? ginsoat_orig.oauth_token;
            GInt16 a_aktivita = ginsoat.aktivita ?? ginsoat_orig.aktivita;

            // The activity is cast to short and the token to string before they are passed to the
            // base overload, which takes plain values.
            DbSave_ginhobj(a_insert, (short)a_aktivita, (string)v_sxs, "");
        }

        /// <summary>
        /// The key string is the token itself, with no separator added; GetSxsBase builds its
        /// string differently.
        /// </summary>
        public override string GetSxs()
        {
            return (string)oauth_token;
        }

        #endregion


        #region privates

        /// <summary>
        /// A typed view of the base _dto. The cast throws InvalidCastException if the base holds a
        /// DTO of another type.
        /// </summary>
        private Telvovio.Adm.Interface.GGinsoatDto ginsoat
        {
            get { return (Telvovio.Adm.Interface.GGinsoatDto)_dto; }
        }

        /// <summary>
        /// A typed view of the original-row DTO, used only as a fallback in DbSave_ginhobj.
        /// </summary>
        private Telvovio.Adm.Interface.GGinsoatDto ginsoat_orig
        {
            get { return (Telvovio.Adm.Interface.GGinsoatDto)_dto_orig; }
        }

        #endregion

        #region db info

        private static readonly string _TableName = "ginsoat";

        public string TableName { get { return _TableName; } }

        /// <summary>
        /// The table has a single key column, oauth_token, so the key loops in GetSxsBase run once.
        /// </summary>
        private static readonly string[] _PkColumn ={
                                 "oauth_token"        };

        public string[] PkColumns { get { return _PkColumn; } }

        /// <summary>
        /// The order of this list is the index shared by _DbColumnType, _ColumnType, _ColumnSize,
        /// _ColumnMandatory and the Column enum. If a column is added or moved here, the same
        /// change must be made in each of those.
        /// </summary>
        private static readonly string[] _Column ={
                                  "oauth_token"      ,
                                  "ixs_oap"          ,
                                  "obsah"            ,
                                  "oa_token_typ"     ,
                                  "dat_exp"          ,
                                  "secret_scope"     ,
                                  "oauth_service"    ,
                                  "ixs_ref"          ,
                                  "ixs_lpc"          ,
                                  "aktivita"         ,
                                  "dat_zmena"        ,
                                  "zmenu_prov"       };

        public string[] Columns { get { return _Column; } }

        private static readonly string[] _DbColumnType ={
                                  "CHAR(36)"             ,
                                  "CHAR(12)"             ,
                                  "BLOB"                 ,
                                  "SMALLINT"             ,
                                  "DATETIME YEAR TO FRACTION(3)",
                                  "SMALLINT"             ,
                                  "SMALLINT"             ,
                                  "CHAR(12)"             ,
                                  "CHAR(12)"             ,
                                  "SMALLINT"             ,
                                  "DATETIME YEAR TO FRACTION(3)",
                                  "CHAR(12)"             };

        public string[] DbColumnsType { get { return _DbColumnType; } }

        /// <summary>
        /// TruncateValues and SetValue compare these strings with the literal "GString", so a
        /// mistyped name here would silently turn off truncation for that column.
        /// </summary>
        private static readonly string[] _ColumnType ={
                                  "GString"              ,
                                  "GString"              ,
                                  "GBlob"                ,
                                  "GInt16"               ,
                                  "GDateTime"            ,
                                  "GInt16"               ,
                                  "GInt16"               ,
                                  "GString"              ,
                                  "GString"              ,
                                  "GInt16"               ,
                                  "GDateTime"            ,
                                  "GString"              };

        public string[] ColumnsType { get { return _ColumnType; } }


        /// <summary>
        /// Only entries for GString columns are used for truncation, and they equal the CHAR
        /// lengths: 36 for oauth_token and 12 for ixs_oap, ixs_ref, ixs_lpc and zmenu_prov.
        /// </summary>
        private static readonly int[] _ColumnSize ={
                                      36     ,
                                      12     ,
                                       0     ,
                                       2     ,
                                       3     ,
                                       2     ,
                                       2     ,
                                      12     ,
                                      12     ,
                                       2     ,
                                       3     ,
                                      12     };

        public int[] ColumnsSize { get { return _ColumnSize; } }

        /// <summary>
        /// Nine of the twelve columns are flagged mandatory; ixs_oap, obsah and dat_exp are not.
        /// Five of the nine are exactly the columns that SetComputeValue or SetDefaultValue fill
        /// during a save.
        /// </summary>
        private static readonly bool[] _ColumnMandatory ={
                                                true     ,
                                                false     ,
                                                false     ,
                                                true     ,
                                                false     ,
                                                true     ,
                                                true     ,
                                                false     ,
                                                true     ,
                                                true     ,
                                                true     ,
                                                true    } ;

        public bool[] ColumnMandatory { get { return _ColumnMandatory; } }


        /// <summary>
        /// Holds the same values as _ColumnSize, but by name, and the two must be kept equal by
        /// hand.
        /// </summary>
        public static class ColumnSize
        {
            public static ushort oauth_token = 36;
            public static ushort ixs_oap = 12;
            public static ushort obsah = 0;
            public static ushort oa_token_typ = 2;
            public static ushort dat_exp = 3;
            public static ushort secret_scope = 2;
            public static ushort oauth_service = 2;
            public static ushort ixs_ref = 12;
            public static ushort ixs_lpc = 12;
            public static ushort aktivita = 2;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
        }

        /// <summary>
        /// The ordinals follow _Column: oauth_token is 0, aktivita is 9 and zmenu_prov is 11, so
        /// (int)Column.x can index the parallel arrays.
        /// </summary>
        public enum Column
        {
            oauth_token,
            ixs_oap,
            obsah,
            oa_token_typ,
            dat_exp,
            secret_scope,
            oauth_service,
            ixs_ref,
            ixs_lpc,
            aktivita,
            dat_zmena,
            zmenu_prov,
        };


        #endregion

        #region Data properties

        /// <summary>
        /// Each data property reads or writes straight through to the typed _dto, with no trimming,
        /// truncation or conversion; those happen only in TrimValues and SetValue.
        /// </summary>
        public GString oauth_token
        {
            get { return ginsoat.oauth_token; }
            set { ginsoat.oauth_token = value; }
        }

        public GString ixs_oap
        {
            get { return ginsoat.ixs_oap; }
            set { ginsoat.ixs_oap = value; }
        }

        public GBlob obsah
        {
            get { return ginsoat.obsah; }
            set { ginsoat.obsah = value; }
        }

        public GInt16 oa_token_typ
        {
            get { return ginsoat.oa_token_typ; }
            set { ginsoat.oa_token_typ = value; }
        }

        public GDateTime dat_exp
        {
            get { return ginsoat.dat_exp; }
            set { ginsoat.dat_exp = value; }
        }

        public GInt16 secret_scope
        {
            get { return ginsoat.secret_scope; }
            set { ginsoat.secret_scope = value; }
        }

        public GInt16 oauth_service
        {
            get { return ginsoat.oauth_service; }
            set { ginsoat.oauth_service = value; }
        }

        public GString ixs_ref
        {
            get { return ginsoat.ixs_ref; }
            set { ginsoat.ixs_ref = value; }
        }

        public GString ixs_lpc
        {
            get { return ginsoat.ixs_lpc; }
            set { ginsoat.ixs_lpc = value; }
        }

        public GInt16 aktivita
        {
            get { return ginsoat.aktivita; }
            set { ginsoat.aktivita = value; }
        }

        public GDateTime dat_zmena
        {
            get { return ginsoat.dat_zmena; }
            set { ginsoat.dat_zmena = value; }
        }

        public GString zmenu_prov
        {
            get { return ginsoat.zmenu_prov; }
            set { ginsoat.zmenu_prov = value; }
        }

        #endregion

        #region interface methods

        protected override void SetSxsBase(string a_sxs)
        {
            // The whole key string is handed to the base helper, which sets the key columns from
            // it.
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// For an Ixs type, only the first key value is converted, with no separator. Otherwise
        /// every key value is followed by "#". With the single key here, a token T gives "T" in the
        /// first case and "T#" in the second.
        /// </summary>
        protected override string GetSxsBase()
        {
            string v_sxs = "";
            if (typ_obj.IsIxsType)
            {
                string v_col = PkColumns[0];
                var v_val = GetValue(v_col);

                v_sxs += Sql.ToUnlString(v_val);
            }
            else
            {
                foreach (var v_col in PkColumns)
                {
                    var v_val = GetValue(v_col);

                    v_sxs += Sql.ToUnlString(v_val) + "#";
                }
            }
            return v_sxs;
        }

        /// <summary>
        /// Trims in place only the five GString columns of this object's own _dto, whatever DTO
        /// later calls pass in. The numeric, date and blob columns are left as they are.
        /// </summary>
        public override void TrimValues()
        {
            var v_dto = (Interface.GGinsoatDto)_dto;
            v_dto.oauth_token.DbTrim();
            v_dto.ixs_oap.DbTrim();
            v_dto.ixs_ref.DbTrim();
            v_dto.ixs_lpc.DbTrim();
            v_dto.zmenu_prov.DbTrim();
        }

        /// <summary>
        /// The value dictionary is changed in place. A column is cut only when its declared type is
        /// GString, the key is present, the value is a non-null GString and it is longer than the
        /// column size. Example: a 15-character ixs_ref becomes its first 12 characters, and a
        /// 36-character token stays unchanged.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (int i = 0; i < Columns.Length; i++)
            {
                if (_ColumnType[i] == "GString" &&
                    a_values.ContainsKey(_Column[i]) &&
                    a_values[_Column[i]] != null &&
                    (a_values[_Column[i]].IsNull == false) &&
                    (a_values[_Column[i]]).GetType() == typeof(GString) &&
                    ((GString)(a_values[_Column[i]])).IsNull == false &&
                    (_ColumnSize[i] < ((GString)(a_values[_Column[i]])).Value.Length))
                {
                    ((GString)(a_values[_Column[i]])).Value = ((GString)(a_values[_Column[i]])).Value.Substring(0, _ColumnSize[i]);
                }
            }
        }

        /// <summary>
        /// Every key in the dictionary is passed to SetValue, so a name that is not a column makes
        /// SetValue throw. Null entries are skipped only when a_not_null_object is true; otherwise
        /// they are passed on too.
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (string v_column in v_hodnoty.Keys)
            {
                if (v_hodnoty[v_column] == null && a_not_null_object) continue;

                SetValue(a_dto, v_column, v_hodnoty[v_column], a_truncate);
            }
        }

        /// <summary>
        /// Reads every column in _Column order. A null reference is left out only when
        /// a_not_null_object is true; a GString holding a DB null is not a null reference and is
        /// always added.
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();
            foreach (string v_column in Columns)
            {
                var v_val = GetValue(a_dto, v_column);

                if (v_val == null && a_not_null_object) continue;

                v_hodnoty.Add(v_column, v_val);
            }
            return v_hodnoty;

        }

        /// <summary>
        /// For this object's own DTO, SetValueExt is tried first, and if it reports the value as
        /// handled, nothing else happens. Otherwise the DTO must be exactly GGinsoatDto, because a
        /// derived type fails the GetType comparison.
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool v_bFound = false;

            if (a_dto == this._dto)
            {
                v_bFound = SetValueExt(a_val_name, a_value);
            }

            if (v_bFound == false)
            {
                if (a_dto.GetType() != typeof(Interface.GGinsoatDto))
                {
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GGinsoat),
                                                                                                   typeof(Interface.GGinsoatDto).ToString()));
                }

                Interface.GGinsoatDto v_dto;

                // Truncation changes the caller's GString object itself, so the caller also sees
                // the shortened text. It is done only when a_truncate is true and the value is
                // neither null nor a DB null.
                if (a_value != null && (a_value.IsNull == false) && a_truncate == true)
                {
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i] &&
                            _ColumnType[i] == "GString" &&
                            (a_value).GetType() == typeof(GString) &&
                            ((GString)(a_value)).IsNull == false &&
                            (_ColumnSize[i] < ((GString)(a_value)).Value.Length))
                        {
                            ((GString)(a_value)).Value = ((GString)(a_value)).Value.Substring(0, _ColumnSize[i]);
                        }
                    }
                }

                v_dto = (Interface.GGinsoatDto)a_dto;
                try
                {
                    // A GDbTypeNull becomes a typed null of the column's type. The four GInt16
                    // columns also accept other value types through GInt16Converter, and both date
                    // columns accept a GDate by converting it through DateTime. The string and
                    // blob columns are cast directly, so a value of the wrong type throws there.
                    switch (a_val_name)
                    {
                        case "oauth_token":
                            if (a_value is GDbTypeNull) v_dto.oauth_token = GDbType.GetNull<GString>();
                            else v_dto.oauth_token = (GString)a_value;
                            break;
                        case "ixs_oap":
                            if (a_value is GDbTypeNull) v_dto.ixs_oap = GDbType.GetNull<GString>();
                            else v_dto.ixs_oap = (GString)a_value;
                            break;
                        case "obsah":
                            if (a_value is GDbTypeNull) v_dto.obsah = GDbType.GetNull<GBlob>();
                            else v_dto.obsah = (GBlob)a_value;
                            break;
                        case "oa_token_typ":
                            if (a_value is GDbTypeNull) v_dto.oa_token_typ = GDbType.GetNull<GInt16>();
                            else if (a_value as GInt16 != null) v_dto.oa_token_typ = (GInt16)a_value;
                            else
                            {
                                var v_conv = new GInt16Converter();
                                v_dto.oa_token_typ = (GInt16)v_conv.ConvertFrom(a_value);
                            }
                            break;
                        case "dat_exp":
                            if (a_value is GDbTypeNull) v_dto.dat_exp = GDbType.GetNull<GDateTime>();
                            else if (a_value is GDate) v_dto.dat_exp = new GDateTime((DateTime)(GDate)a_value);
                            else v_dto.dat_exp = (GDateTime)a_value;
                            break;
                        case "secret_scope":
                            if (a_value is GDbTypeNull) v_dto.secret_scope = GDbType.GetNull<GInt16>();
                            else if (a_value as GInt16 != null) v_dto.secret_scope = (GInt16)a_value;
                            else
                            {
                                var v_conv = new GInt16Converter();
                                v_dto.secret_scope = (GInt16)v_conv.ConvertFrom(a_value);
                            }
                            break;
                        case "oauth_service":
                            if (a_value is GDbTypeNull) v_dto.oauth_service = GDbType.GetNull<GInt16>();
                            else if (a_value as GInt16 != null) v_dto.oauth_service = (GInt16)a_value;
                            else
                            {
                                var v_conv = new GInt16Converter();
                                v_dto.oauth_service = (GInt16)v_conv.ConvertFrom(a_value);
                            }
                            break;
                        case "ixs_ref":
                            if (a_value is GDbTypeNull) v_dto.ixs_ref = GDbType.GetNull<GString>();
                            else v_dto.ixs_ref = (GString)a_value;
                            break;
                        case "ixs_lpc":
                            if (a_value is GDbTypeNull) v_dto.ixs_lpc = GDbType.GetNull<GString>();
                            else v_dto.ixs_lpc = (GString)a_value;
                            break;
                        case "aktivita":
                            if (a_value is GDbTypeNull) v_dto.aktivita = GDbType.GetNull<GInt16>();
                            else if (a_value as GInt16 != null) v_dto.aktivita = (GInt16)a_value;
                            else
                            {
                                var v_conv = new GInt16Converter();
                                v_dto.aktivita = (GInt16)v_conv.ConvertFrom(a_value);
                            }
                            break;
                        case "dat_zmena":
                            if (a_value is GDbTypeNull) v_dto.dat_zmena = GDbType.GetNull<GDateTime>();
                            else if (a_value is GDate) v_dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                            else v_dto.dat_zmena = (GDateTime)a_value;
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull) v_dto.zmenu_prov = GDbType.GetNull<GString>();
                            else v_dto.zmenu_prov = (GString)a_value;
                            break;
                        default:
                            // This exception is caught by the handler below, so for an unknown
                            // column name the caller receives InvalidCastException, with this
                            // exception as its inner exception.
                            throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinsoatDto"));
                    }
                }
                catch (Exception e)
                {
                    // Wraps any failure in the switch, whether a bad cast, a converter error or an
                    // unknown name, and keeps the cause as the inner exception.
                    throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinsoatDto"), e);
                }
            }
        }

        /// <summary>
        /// Like SetValue, this requires exactly GGinsoatDto and returns the property value for the
        /// column name with no conversion.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            if (a_dto.GetType() != typeof(Interface.GGinsoatDto))
            {
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GGinsoat),
                                                                                                typeof(Interface.GGinsoatDto).ToString()));
            }

            Interface.GGinsoatDto v_dto = (Interface.GGinsoatDto)a_dto;
            IGDbType v_ret_val = null;


            switch (a_val_name)
            {
                case "oauth_token":
                    v_ret_val = v_dto.oauth_token;
                    break;
                case "ixs_oap":
                    v_ret_val = v_dto.ixs_oap;
                    break;
                case "obsah":
                    v_ret_val = v_dto.obsah;
                    break;
                case "oa_token_typ":
                    v_ret_val = v_dto.oa_token_typ;
                    break;
                case "dat_exp":
                    v_ret_val = v_dto.dat_exp;
                    break;
                case "secret_scope":
                    v_ret_val = v_dto.secret_scope;
                    break;
                case "oauth_service":
                    v_ret_val = v_dto.oauth_service;
                    break;
                case "ixs_ref":
                    v_ret_val = v_dto.ixs_ref;
                    break;
                case "ixs_lpc":
                    v_ret_val = v_dto.ixs_lpc;
                    break;
                case "aktivita":
                    v_ret_val = v_dto.aktivita;
                    break;
                case "dat_zmena":
                    v_ret_val = v_dto.dat_zmena;
                    break;
                case "zmenu_prov":
                    v_ret_val = v_dto.zmenu_prov;
                    break;
                default:
                    // Unlike SetValue, an unknown name here is not wrapped, so callers get
                    // InvalidOperationException directly.
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }

            return v_ret_val;
        }

        #endregion

    }
}
