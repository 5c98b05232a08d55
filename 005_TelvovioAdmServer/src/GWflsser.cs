/*
 * Maintains one row of the wflsser table, keyed by server_name, together with an optional row of
 * the same key in vas.wflssez that the code treats as a mirror. DbLoad fills the DTO through the
 * base class, then derives login from ldb, counts the wflsulo rows and copies any mirror row into
 * the mirror_* fields. DbSave trims values, decides between insert and update, fills default and
 * computed columns, validates against the registered rules and several database counts, writes the
 * row, and then saves the ginhobj record and the mirror. Values move by name: SetValue first
 * offers a name to SetValueExt for the extra fields and otherwise writes a DTO column, while
 * GetValue, GetValues and GetValuesExt read them back. The static arrays describe every column in
 * one shared order.
 */
namespace Telvovio.Adm.Server
{
    using Interface;
    using System;
    using System.Collections.Generic;
    using General;
    using General.ApplicationInterface;
    using General.ApplicationServer;
    using Ginis.DbModel;
    using Support.Database;

    /// <summary>
    /// Business object for a wflsser row. Column values live in the base _dto, seen here through
    /// the wflsser property. Login, password, the stored-file count and the mirror settings live in
    /// private fields of this class and are not columns of that DTO.
    /// </summary>
    public class GWflsser : GAdmAppLogicDtoGen<GWflsserDto>, IGDtoControler
    {
        /// <summary>
        /// Declared in the same order as _Column, so each member's numeric value is its index in
        /// the parallel arrays below, for example ldb = 4 and ixs_lpc = 13.
        /// </summary>
        public enum Column
        {
            server_name,
            nazev,
            poznamka,
            typ_srv,
            ldb,
            pdb,
            priorita,
            aktivita,
            dat_zmena,
            zmenu_prov,
            typ_eps,
            server_name_fyz,
            srv_cert,
            ixs_lpc,
        }

        /// <summary>
        /// Per-column sizes with the same values as _ColumnSize. TruncateValues and SetValue read
        /// only the array, not these fields.
        /// </summary>
        public static class ColumnSize
        {
            public static UInt16 server_name = 30;
            public static UInt16 nazev = 50;
            public static UInt16 poznamka = 50;
            public static UInt16 typ_srv = 2;
            public static UInt16 ldb = 254;
            public static UInt16 pdb = 254;
            public static UInt16 priorita = 2;
            public static UInt16 aktivita = 2;
            public static UInt16 dat_zmena = 3;
            public static UInt16 zmenu_prov = 12;
            public static UInt16 typ_eps = 2;
            public static UInt16 server_name_fyz = 254;
            public static UInt16 srv_cert = 0;
            public static UInt16 ixs_lpc = 12;
        }

        private static readonly string _TableName = @"wflsser";
        /// <summary>
        /// The key has a single column. GetSxsBase builds the object identifier from this array,
        /// and DbSave_ginhobj passes server_name on as the identifying value.
        /// </summary>
        private static readonly string[] _PkColumn = { @"server_name" };
        /// <summary>
        /// The arrays from here to _ColumnMandatory are parallel: index i of each describes
        /// _Column[i]. Adding, removing or reordering a column means changing every array and the
        /// Column enum together, or the types and sizes get matched to the wrong name.
        /// </summary>
        private static readonly string[] _Column = { @"server_name", @"nazev", @"poznamka", @"typ_srv", @"ldb", @"pdb", @"priorita", @"aktivita", @"dat_zmena", @"zmenu_prov", @"typ_eps", @"server_name_fyz", @"srv_cert", @"ixs_lpc" };
        private static readonly string[] _DbColumnType = { @"CHAR(30)", @"CHAR(50)", @"CHAR(50)", @"SMALLINT", @"VARCHAR(254)", @"VARCHAR(254)", @"SMALLINT", @"SMALLINT", @"DATETIME YEAR TO FRACTION(3)", @"CHAR(12)", @"SMALLINT", @"VARCHAR(254)", @"BLOB", @"CHAR(12)" };
        private static readonly string[] _ColumnType = { @"GString", @"GString", @"GString", @"GInt16", @"GString", @"GString", @"GInt16", @"GInt16", @"GDateTime", @"GString", @"GInt16", @"GString", @"GBlob", @"GString" };
        /// <summary>
        /// Size limit per column, used to truncate GString values. For example, index 4 is ldb,
        /// declared VARCHAR(254) and typed GString, so a longer ldb string is cut to 254
        /// characters. Non-string columns are never truncated, so their entries here have no effect
        /// on truncation.
        /// </summary>
        private static readonly int[] _ColumnSize = { 30, 50, 50, 2, 254, 254, 2, 2, 3, 12, 2, 254, 0, 12 };
        /// <summary>
        /// Mandatory flags in column order. For example, index 1 (nazev) is false, although
        /// GWflsserInit still adds a not-null-or-empty rule for it.
        /// </summary>
        private static readonly bool[] _ColumnMandatory = { true, false, false, true, false, false, true, true, true, true, true, true, false, true };
        /// <summary>
        /// The getter reads the private field, but the setter passes the name to SetValue.
        /// "password" is not a DTO column, so among the shown code only SetValueExt accepts it. The
        /// value reaches the table only through SetComputeValue, which covers it into pdb when
        /// update_password is non-zero.
        /// </summary>
        public GString password
        {
            get
            {
                return _password;
            }
            set
            {
                SetValue("password", value);
            }
        }

        /// <summary>
        /// Plain login held outside the DTO. DbLoad fills it by uncovering ldb, and SetComputeValue
        /// covers it back into ldb on every save, so ldb always follows this value rather than any
        /// ldb set directly.
        /// </summary>
        public GString login
        {
            get
            {
                return _login;
            }
            set
            {
                SetValue("login", value);
            }
        }

        /// <summary>
        /// The only extra property whose setter writes the field directly and does not go through
        /// SetValue. DbLoad fills it with the count of wflsulo rows for this server, and nothing in
        /// the save path writes it back.
        /// </summary>
        public GInt32 pocetSouboruUloziste
        {
            get
            {
                return _pocetSouboruUloziste;
            }
            set
            {
                _pocetSouboruUloziste = value;
            }
        }

        /// <summary>
        /// Mirror switch: DbLoad sets it to 1 when a wflssez row exists for server_name and to 0
        /// otherwise. DbSaveMirror writes the mirror only when it equals 1.
        /// </summary>
        public GInt16 is_mirror
        {
            get
            {
                return _is_mirror;
            }
            set
            {
                SetValue("is_mirror", value);
            }
        }

        /// <summary>
        /// The mirror_* properties hold the values for the wflssez row. Each setter goes through
        /// SetValue, where SetValueExt stores it in the matching field.
        /// </summary>
        public GString mirror_server_name_fyz
        {
            get
            {
                return _mirror_server_name_fyz;
            }
            set
            {
                SetValue("mirror_server_name_fyz", value);
            }
        }

        public GString mirror_poznamka
        {
            get
            {
                return _mirror_poznamka;
            }
            set
            {
                SetValue("mirror_poznamka", value);
            }
        }

        public GInt16 mirror_typ_srv
        {
            get
            {
                return _mirror_typ_srv;
            }
            set
            {
                SetValue("mirror_typ_srv", value);
            }
        }

        public GString mirror_login
        {
            get
            {
                return _mirror_login;
            }
            set
            {
                SetValue("mirror_login", value);
            }
        }

        /// <summary>
        /// Not filled by DbLoad in either branch. DbSaveMirror sends it as the mirror's pdb
        /// together with mirror_update_password.
        /// </summary>
        public GString mirror_password
        {
            get
            {
                return _mirror_password;
            }
            set
            {
                SetValue("mirror_password", value);
            }
        }

        /// <summary>
        /// When no mirror row exists, DbLoad sets this to 100, the same value that CheckValue tests
        /// aktivita against.
        /// </summary>
        public GInt16 mirror_aktivita
        {
            get
            {
                return _mirror_aktivita;
            }
            set
            {
                SetValue("mirror_aktivita", value);
            }
        }

        /// <summary>
        /// Zero makes SetComputeValue keep the pdb already stored for this server_name. Any other
        /// value makes it cover the new password into pdb. It can be changed only through
        /// SetValueExt with a GInt16 value.
        /// </summary>
        private GInt16 update_password = 0;
        private GString _password = GString.Null;
        private GString _login = GString.Null;
        private GInt32 _pocetSouboruUloziste = GInt32.Null;
        /// <summary>
        /// Starts at 0, so a freshly built object saves no mirror until is_mirror is set to 1 or
        /// DbLoad finds a mirror row.
        /// </summary>
        private GInt16 _is_mirror = 0;
        private GString _mirror_server_name_fyz = GString.Null;
        private GString _mirror_poznamka = GString.Null;
        private GInt16 _mirror_typ_srv = 0;
        private GString _mirror_login = GString.Null;
        private GString _mirror_password = GString.Null;
        private GInt16 _mirror_aktivita = 0;
        /// <summary>
        /// Passed to the mirror object as "update_password" in DbSaveMirror. Set only through
        /// SetValueExt with a GInt16.
        /// </summary>
        private GInt16 mirror_update_password = 0;

        /// <summary>
        /// Lets the base constructor run first, then sets the object type and registers the
        /// validation rules for this table.
        /// </summary>
        public GWflsser(GAppLogic parentServer) : base(parentServer)
        {
            GWflsserInit();
        }

        private void GWflsserInit()
        {
            // Must come before the first rule, because that rule receives typ_obj as its argument.
            typ_obj = GGincobjEnumShort.Wflsser;

            // Nastavení validačních pravidel pro všechny objekty

            ValidationRules.Add("server_name", ValidatorActionAccess, typ_obj);
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            // nazev is the only column that must be neither null nor empty. The other rules that
            // follow only require a value.
            ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);
            ValidationRules.Add("typ_srv", ValidatorNotNull);
            ValidationRules.Add("priorita", ValidatorNotNull);
            ValidationRules.Add("aktivita", ValidatorNotNull);
            ValidationRules.Add("dat_zmena", ValidatorNotNull);
            ValidationRules.Add("zmenu_prov", ValidatorNotNull);
            ValidationRules.Add("typ_eps", ValidatorNotNull);
            ValidationRules.Add("server_name_fyz", ValidatorNotNull);
            ValidationRules.Add("ixs_lpc", ValidatorNotNull);
            // typ_eps and typ_srv must each match a value in the same-named column of the wflceps
            // and wflctsr tables.
            ValidationRules.Add("typ_eps", ValidatorIsInDb, "wflceps", "typ_eps");
            ValidationRules.Add("typ_srv", ValidatorIsInDb, "wflctsr", "typ_srv");
        }

        /// <summary>
        /// Loads the row through the base class and then fills the fields that are not columns. The
        /// base call must run first, because ldb and server_name come from the loaded DTO.
        /// </summary>
        public override void DbLoad()
        {
            base.DbLoad();
            // login is not stored as plain text; it is rebuilt from the stored ldb through
            // GWin32().Uncover. SetComputeValue later reverses this with Cover.
            _login =
                new GWin32().Uncover(ldb);
            // Counts the vas.wflsulo rows that carry this server_name.
            _pocetSouboruUloziste = PocetSouboruvUlozisti();

            // Null both when server_name is blank and when wflssez has no row for it. Both cases
            // take the else branch.
            GWflssezDto loadMirror = LoadMirror();
            if (loadMirror != null)
            {
                // The mirror values go through the property setters. mirror_login is uncovered
                // from the mirror's ldb, just as login is uncovered from ldb.
                is_mirror = 1;
                mirror_server_name_fyz = loadMirror.server_name_fyz;
                mirror_poznamka = loadMirror.poznamka;
                mirror_typ_srv = loadMirror.typ_srv;
                mirror_login = new GWin32().Uncover(loadMirror.ldb);
                mirror_aktivita = loadMirror.aktivita;
            }
            else
            {
                // Without a mirror row, the fields are reset so that values left over from an
                // earlier load do not show. is_mirror = 0 also makes DbSaveMirror skip the mirror
                // on the next save.
                is_mirror = 0;
                mirror_server_name_fyz = "";
                mirror_poznamka = "";
                mirror_typ_srv = 0;
                mirror_login = "";
                mirror_aktivita = 100;
            }

        }

        /// <summary>
        /// Saves the row in mode a_rezim. "save" becomes insert or update depending on whether the
        /// row exists. Every mode ends by writing the ginhobj record and then the mirror, in that
        /// order, after the main row.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            Rezim = a_rezim;

            // Trimming happens before the existence test, so the key that is looked up and saved
            // has no surrounding blanks.
            TrimValues();

            // Only "save" is resolved from the database. A caller that passes insert or update
            // directly skips this test.
            if (Rezim == GRezimObjEnum.save)
            {
                if (DbTestExists() == false)
                {
                    Rezim = GRezimObjEnum.insert;
                }
                else
                {
                    Rezim = GRezimObjEnum.update;
                }
            }

            // The update branch keeps v_insert false. The flag then selects insert or update
            // behaviour in SetComputeValue, CheckValue and DbSave_ginhobj.
            bool v_insert = false;
            if (Rezim == GRezimObjEnum.insert)
            {
                v_insert = true;

                // The order matters: defaults first, then computed columns (dat_zmena, zmenu_prov,
                // ixs_lpc, ldb, pdb), then validation. That way the not-null rules registered for
                // those columns check the values just filled. Insert alone gets the defaults.
                SetDefaultValue();
                SetComputeValue(v_insert);
                CheckValue(v_insert);

                DbInsert();
            }
            else
            {
                // An update of a server_name that does not exist is refused with a data exception
                // that carries the key.
                if (DbTestExists() == false)
                    throw new GAppDataException(21300620, 21300029, server_name, "server_name");

                // Loads the stored row into the original DTO, which DbSave_ginhobj falls back on
                // when a current value is null.
                DbLoadOrig();

                SetComputeValue(v_insert);
                CheckValue(v_insert);
                DbUpdate();
            }

            DbSave_ginhobj(v_insert);
            // Runs after the main row and ginhobj are written. The mirror's own save is a separate
            // call, so its failure does not undo the writes before it.
            DbSaveMirror();
        }

        /// <summary>
        /// Adds the extra values (login, stored-file count and the mirror fields except
        /// mirror_password) to the dictionary it is given, and returns that same dictionary. An
        /// existing key is overwritten through Set. password and mirror_password are never added.
        /// </summary>
        public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
            IGDbType value;
            GetValueExt("login", out value);
            values.Set("login", value);
            IGDbType pocetSouboruUloziste;
            GetValueExt("pocetSouboruUloziste", out pocetSouboruUloziste);
            values.Set("pocetSouboruUloziste", pocetSouboruUloziste);

            IGDbType is_mirrorValue;
            GetValueExt("is_mirror", out is_mirrorValue);
            values.Set("is_mirror", is_mirrorValue);

            IGDbType mirror_server_name_fyzValue;
            GetValueExt("mirror_server_name_fyz", out mirror_server_name_fyzValue);
            values.Set("mirror_server_name_fyz", mirror_server_name_fyzValue);

            IGDbType mirror_poznamkaValue;
            GetValueExt(@"mirror_poznamka", out mirror_poznamkaValue);
            values.Set(@"mirror_poznamka", mirror_poznamkaValue);

            IGDbType mirror_typ_srvValue;
            GetValueExt(@"mirror_typ_srv", out mirror_typ_srvValue);
            values.Set(@"mirror_typ_srv", mirror_typ_srvValue);

            IGDbType mirror_loginValue;
            GetValueExt("mirror_login", out mirror_loginValue);
            values.Set("mirror_login", mirror_loginValue);

            IGDbType mirror_aktivitaValue;
            GetValueExt("mirror_aktivita", out mirror_aktivitaValue);
            values.Set("mirror_aktivita", mirror_aktivitaValue);

            return values;
        }
        /// <summary>
        /// Maps an extra name to its property value and returns true. For any other name, including
        /// "password" and "mirror_password", it sets a_value to null and returns false.
        /// </summary>
        public override bool GetValueExt(string a_var_name, out IGDbType a_value)
        {
            if ((a_var_name == @"login"))
            {
                a_value = login;
            }
            else if ((a_var_name == @"pocetSouboruUloziste"))
            {
                a_value = pocetSouboruUloziste;
            }
            else if ((a_var_name == @"is_mirror"))
            {
                a_value = is_mirror;
            }
            else if ((a_var_name == @"mirror_server_name_fyz"))
            {
                a_value = mirror_server_name_fyz;
            }
            else if ((a_var_name == @"mirror_typ_srv"))
            {
                a_value = mirror_typ_srv;
            }
            else if ((a_var_name == @"mirror_poznamka"))
            {
                a_value = mirror_poznamka;
            }
            else if ((a_var_name == @"mirror_login"))
            {
                a_value = mirror_login;
            }
            else if ((a_var_name == @"mirror_aktivita"))
            {
                a_value = mirror_aktivita;
            }
            else
            {
                a_value = null;
                return false;
            }
            return true;
        }
        /// <summary>
        /// Stores a value for a name that is not a column. The checks are independent ifs, so
        /// result is true when any of them matched. A false result makes SetValue treat the name as
        /// a DTO column instead.
        /// </summary>
        public override bool SetValueExt(string a_var_name, IGDbType a_value)
        {
            bool result = false;
            // For the flag-like names (pocetSouboruUloziste, update_password,
            // mirror_update_password), a value of the wrong type does not throw here; it only
            // leaves result false. For example, a GInt64 for update_password then reaches
            // SetValue's column switch, has no case there, and ends as an InvalidCastException.
            if ((a_var_name == @"pocetSouboruUloziste")
                        && (a_value is GInt32))
            {
                pocetSouboruUloziste = (GInt32)a_value;
                result = true;
            }
            if ((a_var_name == @"update_password")
                        && (a_value is GInt16))
            {
                update_password = (GInt16)a_value;
                result = true;
            }
            // For the string and GInt16 fields, a GDbTypeNull value stores the type's Null value.
            // A matching type is stored, and any other type throws GNotImplementedException with
            // that type's name. GString values pass through a plain string on the way to the
            // field.
            if ((a_var_name == @"login"))
            {
                if (a_value is GDbTypeNull)
                {
                    _login = GString.Null;
                }
                else if (a_value is GString)
                {
                    string casted_value;
                    casted_value = (GString)a_value;

                    _login = casted_value;
                }
                else
                {
                    throw new GNotImplementedException(21300639, 21300152, a_value.GetType().ToString());
                }
                result = true;
            }
            if ((a_var_name == @"password"))
            {
                if (a_value is GDbTypeNull)
                {
                    _password = GString.Null;
                }
                else if (a_value is GString)
                {
                    string casted_value;
                    casted_value = (GString)a_value;

                    _password = casted_value;
                }
                else
                {
                    throw new GNotImplementedException(21300638, 21300152, a_value.GetType().ToString());
                }
                result = true;
            }
            if ((a_var_name == @"is_mirror"))
            {
                if (a_value is GDbTypeNull)
                {
                    _is_mirror = GInt16.Null;
                }
                else if (a_value is GInt16)
                {
                    GInt16 casted_value;
                    casted_value = (GInt16)a_value;

                    _is_mirror = casted_value;
                }
                else
                {
                    throw new GNotImplementedException(33000728, 21300152, a_value.GetType().ToString());
                }
                result = true;
            }
            if ((a_var_name == @"mirror_server_name_fyz"))
            {
                if (a_value is GDbTypeNull)
                {
                    _mirror_server_name_fyz = GString.Null;
                }
                else if (a_value is GString)
                {
                    string casted_value;
                    casted_value = (GString)a_value;

                    _mirror_server_name_fyz = casted_value;
                }
                else
                {
                    throw new GNotImplementedException(33000729, 21300152, a_value.GetType().ToString());
                }
                result = true;
            }
            if ((a_var_name == @"mirror_poznamka"))
            {
                if (a_value is GDbTypeNull)
                {
                    _mirror_poznamka = GString.Null;
                }
                else if (a_value is GString)
                {
                    string casted_value;
                    casted_value = (GString)a_value;

                    _mirror_poznamka = casted_value;
                }
                else
                {
                    throw new GNotImplementedException(33000730, 21300152, a_value.GetType().ToString());
                }
                result = true;
            }
            if ((a_var_name == @"mirror_typ_srv"))
            {
                if (a_value is GDbTypeNull)
                {
                    _mirror_typ_srv = GInt16.Null;
                }
                else if (a_value is GInt16)
                {
                    GInt16 casted_value;
                    casted_value = (GInt16)a_value;

                    _mirror_typ_srv = casted_value;
                }
                else
                {
                    throw new GNotImplementedException(33000731, 21300152, a_value.GetType().ToString());
                }
                result = true;
            }
            if ((a_var_name == @"mirror_login"))
            {
                if (a_value is GDbTypeNull)
                {
                    _mirror_login = GString.Null;
                }
                else if (a_value is GString)
                {
                    string casted_value;
                    casted_value = (GString)a_value;

                    _mirror_login = casted_value;
                }
                else
                {
                    throw new GNotImplementedException(33000732, 21300152, a_value.GetType().ToString());
                }
                result = true;
            }
            if ((a_var_name == @"mirror_aktivita"))
            {
                if (a_value is GDbTypeNull)
                {
                    _mirror_aktivita = GInt16.Null;
                }
                else if (a_value is GInt16)
                {
                    GInt16 casted_value;
                    casted_value = (GInt16)a_value;

                    _mirror_aktivita = casted_value;
                }
                else
                {
                    throw new GNotImplementedException(33000733, 21300152, a_value.GetType().ToString());
                }
                result = true;
            }
            // mirror_update_password follows the same silent type test as update_password: only a
            // GInt16 is taken.
            if ((a_var_name == @"mirror_update_password")
                        && (a_value is GInt16))
            {
                mirror_update_password = (GInt16)a_value;
                result = true;
            }
            if ((a_var_name == @"mirror_password"))
            {
                if (a_value is GDbTypeNull)
                {
                    _mirror_password = GString.Null;
                }
                else if (a_value is GString)
                {
                    string casted_value;
                    casted_value = (GString)a_value;

                    _mirror_password = casted_value;
                }
                else
                {
                    throw new GNotImplementedException(33000734, 21300152, a_value.GetType().ToString());
                }
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Used only on insert. It fills aktivita with GGincaktEnumShort.Aktivni and poznamka with
        /// a single blank when they have no value, so both columns are always written.
        /// </summary>
        public override void SetDefaultValue()
        {
            if (!aktivita.HasValue())
            {
                aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            }
            // A single space, not an empty string. TrimValues has already run before this in
            // DbSave, so the blank is not trimmed away on this save.
            if (!poznamka.HasValue())
            {
                poznamka = (GString)" ";
            }
        }

        /// <summary>
        /// Sets the columns the caller cannot choose: the change time, the changing user and the
        /// ixs_lpc taken from the current session, plus ldb and pdb. It runs on every insert and
        /// update, so these columns always reflect the last save.
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
            ixs_lpc = ServerContext.GetSessionInfo().IxsLpc;
            // With update_password at 0, pdb is read back from the stored row, so an edit without
            // a new password leaves pdb unchanged. Otherwise the plain password is covered into
            // pdb.
            if (update_password == 0)
                pdb = GetOldPdb();
            else
                pdb = new GWin32().Cover(password.Value);
            // ldb is always rebuilt from login. A login left null on the object is therefore
            // covered as it is, and any ldb assigned directly is overwritten.
            ldb = new GWin32().Cover(login);
        }
        /// <summary>
        /// Validation in three steps: TryValidate, the registered ValidationRules on the DTO
        /// values, and then two checks against the database. The rules are given the current values
        /// with a null third argument. The database checks throw GNonFatalException on failure.
        /// </summary>
        public override void CheckValue(bool a_insert)
        {
            TryValidate(a_insert);
            // Validace pomocí TryValidate a ValidationRules

            ValidationRules.Validate(a_insert, wflsser.ToGDbTypeDictionary(), null);


            // Následují ruční validace

            if ((priorita > 0) && (aktivita == 100)
                && (Database.DbSelectCount(33000698,
                    @"SELECT Count(*) FROM vas.wflsser WHERE NOT server_name = :server_name AND server_name_fyz = :server_name_fyz AND aktivita = :aktivita1 AND priorita > :priorita AND aktivita = :aktivita2",
                    new
                    {
                        server_name = server_name,
                        server_name_fyz = server_name_fyz,
                        aktivita1 = 100,
                        priorita = 0,
                        aktivita2 = 100
                    }) > 0))
            {
                // Reached when this server has priorita > 0 and aktivita 100, and another wflsser
                // row with the same server_name_fyz also has aktivita 100 and priorita > 0. For
                // example, saving B with server_name_fyz "X" and priorita 2 fails if row A has
                // "X", priorita 1 and aktivita 100. With priorita 0, B skips the test.
                throw new GNonFatalException(33000699, 33000188);
            }
            // The configured database server and database name, trimmed and lower-cased, so they
            // compare with the lower(...) expressions in the wflsdis queries.
            string current_server_name = ServerContext.GetConfiguration().DatabaseServerName.Trim().Lower();
            string current_database_name = ServerContext.GetConfiguration().DatabaseName.Trim().Lower();

            // Reads the priz_cluster flag from the single ginscfd row where jeden = 0. A value of
            // 1 selects the cluster queries below.
            GInt16 cluster = Database.DbSelectGInt16(33000701,
                @"SELECT priz_cluster FROM vas.ginscfd WHERE jeden = :jeden", new { jeden = 0 });

            // The code stored in wflsdis.typ_db for the active database. A database type not
            // listed keeps the empty string.
            string typ_db = "";
            switch (Database.Setup.ActiveDatabase)
            {
                case GDBCommon.DatabaseType.MSSQL:
                    typ_db = "MSS";
                    break;
                case GDBCommon.DatabaseType.Informix:
                    typ_db = "INF";
                    break;
                case GDBCommon.DatabaseType.Oracle:
                    typ_db = "ORA";
                    break;
            }
            int dbSelectCount = 0;
            // dbSelectCount counts active wflsdis rows for this server that match the current
            // database type and name. On a cluster with Oracle, servername32 is ignored. On a
            // cluster with another database, servername32 must be NULL. Without a cluster,
            // servername32 must equal the configured server name.
            if (cluster == 1 && Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle)
            {
                dbSelectCount = Database.DbSelectCount(33000702,
                    @"SELECT COUNT(*) FROM vas.wflsdis WHERE aktivita = :aktivita AND typ_db = :typ_db AND lower(db_name) = :db_name AND server_name = :server_name",
                    new { aktivita = 100, typ_db = typ_db, db_name = current_database_name, server_name = server_name });
            }
            else if (cluster == 1)
            {
                dbSelectCount = Database.DbSelectCount(33000703,
                    @"SELECT COUNT(*) FROM vas.wflsdis WHERE aktivita = :aktivita AND typ_db = :typ_db AND lower(db_name) = :db_name AND server_name = :server_name AND servername32 IS NULL",
                    new { aktivita = 100, typ_db = typ_db, db_name = current_database_name, server_name = server_name });
            }
            else
            {
                dbSelectCount = Database.DbSelectCount(33000704, @"SELECT COUNT(*) FROM vas.wflsdis WHERE aktivita = :aktivita AND typ_db = :typ_db AND lower(db_name) = :db_name AND server_name = :server_name AND lower(servername32) = :servername32",
                                                new { aktivita = 100, typ_db = typ_db, db_name = current_database_name, server_name = server_name, servername32 = current_server_name });
            }
            // Active wflsdis rows for this server that belong to some other database. For example,
            // 3 active rows of which 1 matches the current database gives 3 − 1 = 2.
            int otherSrvInDisc =
                Database.DbSelectCount(33000705, @"SELECT COUNT(*) FROM vas.wflsdis WHERE aktivita = :aktivita AND server_name = :server_name",
                    new { aktivita = 100, server_name = server_name }) - dbSelectCount;

            // Only an active row (aktivita 100) is refused when the server is bound to another
            // database. The counts above run on every call, whatever aktivita is.
            if (aktivita == 100 && otherSrvInDisc > 0)
            {
                throw new GNonFatalException(33000706, 33000189);
            }

        }
        /// <summary>
        /// Writes the ginhobj record with the key and aktivita and an empty last argument. The ??
        /// operators fall back to the original DTO only when the current value is a null reference,
        /// not when it is a GString or GInt16 Null value.
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert)
        {
            GGinhobj ginhobj = new GGinhobj();
            GString server_name = wflsser.server_name ?? wflsser_orig.server_name;
            GInt16 aktivita = wflsser.aktivita ?? wflsser_orig.aktivita;

            DbSave_ginhobj(a_insert, aktivita, server_name, "");
        }

        /// <summary>
        /// The object identifier is the key, server_name, converted to string.
        /// </summary>
        public override string GetSxs()
        {
            return server_name;
        }

        /// <summary>
        /// Returns the pdb currently stored in wflsser for this server_name. SetComputeValue uses
        /// it to keep the password unchanged when update_password is 0.
        /// </summary>
        private GString GetOldPdb()
        {
            GString uncover_value = new GString((ushort)254);

            return
                Database.SQL.SelectGString(@"SELECT pdb FROM vas.wflsser WHERE server_name = ?", server_name);
        }

        /// <summary>
        /// Number of vas.wflsulo rows for this server_name, converted from the count to GInt32.
        /// </summary>
        private GInt32 PocetSouboruvUlozisti()
        {

            return
                (GInt32)
                    Database.DbSelectCount(33000700,
                        @"SELECT Count(*) FROM vas.wflsulo  WHERE server_name = :server_name",
                        new { server_name = server_name });
        }

        /// <summary>
        /// Reads the wflssez row with the same server_name. Only the columns in the select are
        /// filled in the returned DTO.
        /// </summary>
        private GWflssezDto LoadMirror()
        {
            // A blank or null key would match nothing meaningful, so no query is run.
            if (server_name.IsNullOrEmptyOrWhiteSpaceValue())
            {
                return null;

            }

            IList<GWflssezDto> records = FillDto<GWflssezDto>(
                new GSelectBuilder()
                    .Add("server_name")
                    .Add("nazev")
                    .Add("poznamka")
                    .Add("typ_srv")
                    .Add("ldb")
                    .Add("pdb")
                    .Add("aktivita")
                    .Add("server_name_fyz")
                    .From("vas.wflssez")
                    .Where(new GWhereBuilder()
                        .Add(@"server_name", OperatorEnum.Equals, server_name)));

            // If several rows match, only the first returned is used.
            if (records.Count > 0)
            {
                return records[0];
            }
            return null;

        }

        /// <summary>
        /// Writes the mirror through a GWflssez object in "save" mode, which leaves the choice
        /// between insert and update to that object. Nothing is written or removed when is_mirror
        /// is not 1.
        /// </summary>
        private void DbSaveMirror()
        {
            if (is_mirror == 1)
            {
                GWflssezDto gWflsser = new GWflssezDto();
                gWflsser.server_name = server_name;
                // The mirror row always gets an empty nazev. Its key is the main row's
                // server_name, the same key LoadMirror reads.
                gWflsser.nazev = "";
                gWflsser.poznamka = mirror_poznamka;
                gWflsser.typ_srv = mirror_typ_srv;
                // The login and password go out as held in the mirror fields, not covered here.
                // Unlike the main row, this class applies no Cover to them.
                gWflsser.ldb = mirror_login;
                gWflsser.pdb = mirror_password;
                gWflsser.aktivita = mirror_aktivita;
                gWflsser.server_name_fyz = mirror_server_name_fyz;

                GWflssez gWflssez = new GWflssez();
                GDbTypeDictionary values = gWflsser.ToGDbTypeDictionary();
                // update_password is not a DTO column, so it is added to the value dictionary
                // after the conversion. That way the mirror object receives it alongside the
                // columns.
                values.Add("update_password", mirror_update_password);
                gWflssez.SetValues(values);

                gWflssez.DbSave(GRezimObjEnum.save);
            }
        }

        /// <summary>
        /// The base DTO cast to the table's DTO type. Every column property reads and writes
        /// through it.
        /// </summary>
        private GWflsserDto wflsser
        {
            get
            {
                return (GWflsserDto)_dto;
            }
        }

        /// <summary>
        /// The DTO that DbLoadOrig fills with the stored row during an update. DbSave_ginhobj reads
        /// it as the fallback.
        /// </summary>
        private GWflsserDto wflsser_orig
        {
            get
            {
                return (GWflsserDto)_dto_orig;
            }
        }

        #region Members
        public string TableName
        {
            get
            {
                return _TableName;
            }
        }

        public string[] PkColumns
        {
            get
            {
                return _PkColumn;
            }
        }

        /// <summary>
        /// These properties return the static arrays themselves, so a caller that writes into one
        /// changes it for every instance. Treat them as read-only.
        /// </summary>
        public string[] Columns
        {
            get
            {
                return _Column;
            }
        }

        public string[] DbColumnsType
        {
            get
            {
                return _DbColumnType;
            }
        }

        public string[] ColumnsType
        {
            get
            {
                return _ColumnType;
            }
        }


        public int[] ColumnsSize
        {
            get
            {
                return _ColumnSize;
            }
        }

        public bool[] ColumnMandatory
        {
            get
            {
                return _ColumnMandatory;
            }
        }

        /// <summary>
        /// Column properties forward straight to the DTO with no checks. Validation happens only in
        /// CheckValue during DbSave.
        /// </summary>
        public GString server_name
        {
            get
            {
                return wflsser.server_name;
            }
            set
            {
                wflsser.server_name = value;
            }
        }

        public GString nazev
        {
            get
            {
                return wflsser.nazev;
            }
            set
            {
                wflsser.nazev = value;
            }
        }

        public GString poznamka
        {
            get
            {
                return wflsser.poznamka;
            }
            set
            {
                wflsser.poznamka = value;
            }
        }

        public GInt16 typ_srv
        {
            get
            {
                return wflsser.typ_srv;
            }
            set
            {
                wflsser.typ_srv = value;
            }
        }

        /// <summary>
        /// Holds the covered form of login. On save it is replaced from login in SetComputeValue.
        /// </summary>
        public GString ldb
        {
            get
            {
                return wflsser.ldb;
            }
            set
            {
                wflsser.ldb = value;
            }
        }

        /// <summary>
        /// Holds the covered password. On save it is either re-read from the table or covered from
        /// password, depending on update_password.
        /// </summary>
        public GString pdb
        {
            get
            {
                return wflsser.pdb;
            }
            set
            {
                wflsser.pdb = value;
            }
        }

        public GInt16 priorita
        {
            get
            {
                return wflsser.priorita;
            }
            set
            {
                wflsser.priorita = value;
            }
        }

        /// <summary>
        /// The value 100 is what CheckValue treats as the active case for both of its database
        /// checks.
        /// </summary>
        public GInt16 aktivita
        {
            get
            {
                return wflsser.aktivita;
            }
            set
            {
                wflsser.aktivita = value;
            }
        }

        /// <summary>
        /// Overwritten with the current time on every save by SetComputeValue.
        /// </summary>
        public GDateTime dat_zmena
        {
            get
            {
                return wflsser.dat_zmena;
            }
            set
            {
                wflsser.dat_zmena = value;
            }
        }

        public GString zmenu_prov
        {
            get
            {
                return wflsser.zmenu_prov;
            }
            set
            {
                wflsser.zmenu_prov = value;
            }
        }

        public GInt16 typ_eps
        {
            get
            {
                return wflsser.typ_eps;
            }
            set
            {
                wflsser.typ_eps = value;
            }
        }

        public GString server_name_fyz
        {
            get
            {
                return wflsser.server_name_fyz;
            }
            set
            {
                wflsser.server_name_fyz = value;
            }
        }

        /// <summary>
        /// The only BLOB column. TrimValues and truncation leave it untouched.
        /// </summary>
        public GBlob srv_cert
        {
            get
            {
                return wflsser.srv_cert;
            }
            set
            {
                wflsser.srv_cert = value;
            }
        }

        public GString ixs_lpc
        {
            get
            {
                return wflsser.ixs_lpc;
            }
            set
            {
                wflsser.ixs_lpc = value;
            }
        }

        #endregion

        #region Set/Get functions
        /// <summary>
        /// Fills the key columns from an identifier string, the reverse of GetSxsBase.
        /// </summary>
        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }


        /// <summary>
        /// Builds the identifier from the key columns in their ToUnlString form. For an IXS object
        /// type it uses only the first key column with no separator. Otherwise each key column is
        /// followed by "#", so the single server_name yields its value plus a trailing "#".
        /// </summary>
        protected override string GetSxsBase()
        {
            string sxs = "";
            if (typ_obj.IsIxsType)
            {
                string column = PkColumns[0];
                IGDbType value = GetValue(column);
                sxs += Sql.ToUnlString(value);
            }
            else
            {
                foreach (string column in PkColumns)
                {
                    IGDbType value = GetValue(column);
                    sxs += Sql.ToUnlString(value) + "#";
                }
            }
            return sxs;
        }

        /// <summary>
        /// Trims the string columns of the current DTO in place. It does not touch numeric columns,
        /// dat_zmena, srv_cert or the extra fields such as login.
        /// </summary>
        public override void TrimValues()
        {
            GWflsserDto loc = (GWflsserDto)_dto;
            loc.server_name.DbTrim();
            loc.nazev.DbTrim();
            loc.poznamka.DbTrim();
            loc.ldb.DbTrim();
            loc.pdb.DbTrim();
            loc.zmenu_prov.DbTrim();
            loc.server_name_fyz.DbTrim();
            loc.ixs_lpc.DbTrim();
        }

        /// <summary>
        /// Shortens, in place, every GString value in a_values that is longer than its column size.
        /// For example, a 60-character nazev becomes its first 50 characters. Entries that are
        /// missing, null, Null, of another exact type, or not string columns stay unchanged.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (int i = 0; i < Columns.Length; i++)
            {
                if (_ColumnType[i] == @"GString")
                {
                    if (a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null &&
                        a_values[_Column[i]].GetType() == typeof(GString))
                    {
                        // The Value of the GString object held in the dictionary is replaced, so
                        // anyone else holding that same object sees the shortened text.
                        if ((!((GString)a_values[_Column[i]]).IsNull) &&
                            _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                        {
                            ((GString)a_values[_Column[i]]).Value =
                                ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets every entry of the dictionary through SetValue. A null entry is skipped only when
        /// a_not_null_object is true; otherwise the null is passed on to SetValue.
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (string val_name in v_hodnoty.Keys)
            {
                if ((!((v_hodnoty[val_name] == null) && a_not_null_object)))
                {
                    SetValue(a_dto, val_name, v_hodnoty[val_name], a_truncate);
                }
            }
        }

        /// <summary>
        /// Collects the table columns only, in column order. The extra fields are added separately
        /// by GetValuesExt. When a_not_null_object is true, null values are left out.
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary values = new GDbTypeDictionary();
            foreach (string val_name in Columns)
            {
                IGDbType val = GetValue(a_dto, val_name);
                if ((!((val == null) && a_not_null_object)))
                {
                    values.Add(val_name, val);
                }
            }
            return values;
        }

        /// <summary>
        /// Sets one named value on a DTO. For this object's own DTO, SetValueExt gets the first
        /// chance, and a name it handles ends here without truncation. Otherwise the DTO must be
        /// exactly GWflsserDto, and the column switch converts and assigns the value.
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool val_process = false;
            if (a_dto == _dto)
            {
                val_process = SetValueExt(a_val_name, a_value);
            }
            if ((val_process == false))
            {
                // The type test is exact, so a DTO of a derived type is also refused. This
                // exception is thrown before the try block, so it is not wrapped.
                if ((a_dto.GetType() != typeof(GWflsserDto)))
                {
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GWflsser", typeof(GWflsserDto).ToString()));
                }
                // Truncation applies only when a_truncate is set and the column is a string
                // column. It cuts the caller's GString object in place, as TruncateValues does.
                if (((a_value != null) && a_truncate))
                {
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if (((a_val_name == _Column[i]) && (_ColumnType[i] == @"GString")))
                        {
                            if (((a_value.GetType() == typeof(GString))
                                        && ((!a_value.IsNull) && (_ColumnSize[i] < ((GString)a_value).Value.Length))))
                            {
                                ((GString)a_value).Value =
                                    ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                            }
                        }
                    }
                }

                GWflsserDto loc = (GWflsserDto)a_dto;
                try
                {
                    switch (a_val_name)
                    {
                        case @"server_name":
                            if ((a_value is GDbTypeNull))
                            {
                                loc.server_name = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                loc.server_name = (GString)a_value;
                            }
                            break;
                        case @"nazev":
                            if ((a_value is GDbTypeNull))
                            {
                                loc.nazev = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                loc.nazev = (GString)a_value;
                            }
                            break;
                        case @"poznamka":
                            if ((a_value is GDbTypeNull))
                            {
                                loc.poznamka = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                loc.poznamka = (GString)a_value;
                            }
                            break;
                        // The SMALLINT columns also accept GInt64 and GInt32 and convert them
                        // through GInt16.Parse. Any other type is cast directly, and a failed cast
                        // is caught below.
                        case @"typ_srv":
                            if ((a_value is GDbTypeNull))
                            {
                                loc.typ_srv = GDbType.GetNull<GInt16>();
                            }
                            else if ((a_value is GInt64))
                            {
                                loc.typ_srv = GInt16.Parse((GInt64)a_value);
                            }
                            else if ((a_value is GInt32))
                            {
                                loc.typ_srv = GInt16.Parse((GInt32)a_value);
                            }
                            else
                            {
                                loc.typ_srv = (GInt16)a_value;
                            }
                            break;
                        case @"ldb":
                            if ((a_value is GDbTypeNull))
                            {
                                loc.ldb = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                loc.ldb = (GString)a_value;
                            }
                            break;
                        case @"pdb":
                            if ((a_value is GDbTypeNull))
                            {
                                loc.pdb = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                loc.pdb = (GString)a_value;
                            }
                            break;
                        case @"priorita":
                            if ((a_value is GDbTypeNull))
                            {
                                loc.priorita = GDbType.GetNull<GInt16>();
                            }
                            else if ((a_value is GInt64))
                            {
                                loc.priorita = GInt16.Parse((GInt64)a_value);
                            }
                            else if ((a_value is GInt32))
                            {
                                loc.priorita = GInt16.Parse((GInt32)a_value);
                            }
                            else
                            {
                                loc.priorita = (GInt16)a_value;
                            }
                            break;
                        case @"aktivita":
                            if ((a_value is GDbTypeNull))
                            {
                                loc.aktivita = GDbType.GetNull<GInt16>();
                            }
                            else if ((a_value is GInt64))
                            {
                                loc.aktivita = GInt16.Parse((GInt64)a_value);
                            }
                            else if ((a_value is GInt32))
                            {
                                loc.aktivita = GInt16.Parse((GInt32)a_value);
                            }
                            else
                            {
                                loc.aktivita = (GInt16)a_value;
                            }
                            break;
                        // A GDate is widened to a GDateTime. Any other non-null value must already
                        // be a GDateTime.
                        case @"dat_zmena":
                            if ((a_value is GDbTypeNull))
                            {
                                loc.dat_zmena = GDbType.GetNull<GDateTime>();
                            }
                            else if ((a_value is GDate))
                            {
                                loc.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                            }
                            else
                            {
                                loc.dat_zmena = (GDateTime)a_value;
                            }
                            break;
                        case @"zmenu_prov":
                            if ((a_value is GDbTypeNull))
                            {
                                loc.zmenu_prov = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                loc.zmenu_prov = (GString)a_value;
                            }
                            break;
                        case @"typ_eps":
                            if ((a_value is GDbTypeNull))
                            {
                                loc.typ_eps = GDbType.GetNull<GInt16>();
                            }
                            else if ((a_value is GInt64))
                            {
                                loc.typ_eps = GInt16.Parse((GInt64)a_value);
                            }
                            else if ((a_value is GInt32))
                            {
                                loc.typ_eps = GInt16.Parse((GInt32)a_value);
                            }
                            else
                            {
                                loc.typ_eps = (GInt16)a_value;
                            }
                            break;
                        case @"server_name_fyz":
                            if ((a_value is GDbTypeNull))
                            {
                                loc.server_name_fyz = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                loc.server_name_fyz = (GString)a_value;
                            }
                            break;
                        case @"srv_cert":
                            if ((a_value is GDbTypeNull))
                            {
                                loc.srv_cert = GDbType.GetNull<GBlob>();
                            }
                            else
                            {
                                loc.srv_cert = (GBlob)a_value;
                            }
                            break;
                        case @"ixs_lpc":
                            if ((a_value is GDbTypeNull))
                            {
                                loc.ixs_lpc = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                loc.ixs_lpc = (GString)a_value;
                            }
                            break;
                        // A name that is neither a column nor taken by SetValueExt throws. The
                        // catch below then rewraps it.
                        default:
                            throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWflsserDto"));
                    }
                }
                catch (Exception e)
                {
                    // Every failure inside the switch, including a wrong name and a failed cast,
                    // leaves as InvalidCastException naming the field, with the original exception
                    // kept as the inner one.
                    throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWflsserDto"), e);
                }
            }
        }

        /// <summary>
        /// Returns one column value of a GWflsserDto by name. The extra fields are not reachable
        /// here; they go through GetValueExt.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            if (a_dto.GetType() != typeof(GWflsserDto))
            {
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GWflsser", typeof(GWflsserDto).ToString()));
            }
            GWflsserDto loc = (GWflsserDto)a_dto;
            IGDbType val_info;

            switch (a_val_name)
            {
                case @"server_name":
                    val_info = loc.server_name;
                    break;
                case @"nazev":
                    val_info = loc.nazev;
                    break;
                case @"poznamka":
                    val_info = loc.poznamka;
                    break;
                case @"typ_srv":
                    val_info = loc.typ_srv;
                    break;
                case @"ldb":
                    val_info = loc.ldb;
                    break;
                case @"pdb":
                    val_info = loc.pdb;
                    break;
                case @"priorita":
                    val_info = loc.priorita;
                    break;
                case @"aktivita":
                    val_info = loc.aktivita;
                    break;
                case @"dat_zmena":
                    val_info = loc.dat_zmena;
                    break;
                case @"zmenu_prov":
                    val_info = loc.zmenu_prov;
                    break;
                case @"typ_eps":
                    val_info = loc.typ_eps;
                    break;
                case @"server_name_fyz":
                    val_info = loc.server_name_fyz;
                    break;
                case @"srv_cert":
                    val_info = loc.srv_cert;
                    break;
                case @"ixs_lpc":
                    val_info = loc.ixs_lpc;
                    break;

                // Any name other than the fourteen columns throws, so a caller must check Columns
                // or use GetValueExt for the extra names.
                default: throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            return val_info;
        }
        #endregion

    }
}
