// ====================================
// Telvovio.Adm.Server.GWflsozv 
// generovano: 23.05.2024 15:06:06
// ==================================== 


using System;
using System.Data.Common;
using System.Collections.Immutable;
using Telvovio.Adm.Interface;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Maps one row of the wflsozv table, keyed by ixs_zpv and operace, onto a GWflsozvDto. It also
    /// keeps non-column values in its own fields: ktg_zve, lookup texts and three password-update
    /// flags. Parallel static arrays describe the 20 columns by index and drive truncation and
    /// name-based access through GetValue and SetValue. DbLoad reads the row, fills the lookup
    /// texts and masks the three password columns. DbSave trims values, picks insert or update,
    /// sets defaults and computed values, validates against the rules registered at construction,
    /// writes, then calls DbSave_ginhobj. A password column changes only when its update flag is
    /// set; otherwise update keeps the stored value.
    /// </summary>
    public class GWflsozv : GAdmAppLogicDtoGen<GWflsozvDto>, IGDtoControler
    {
        /// <summary>
        /// Name of the mapped table, exposed through TableName; the SQL in DbLoad and GetKtgZve
        /// names vas.wflszpv directly instead.
        /// </summary>
        private readonly static String _TableName = "wflsozv";
        /// <summary>
        /// Primary key columns in order. GetSxsBase uses only the first entry when typ_obj is an
        /// IXS type and all entries otherwise. The missing-row error in DbSave lists them joined by
        /// commas.
        /// </summary>
        private readonly static string[] _PkColumn = { "ixs_zpv", "operace" };
        /// <summary>
        /// The five arrays from here on are parallel: entry i of each describes the same column, so
        /// all must keep 20 entries in the order of the Column enum. TruncateValues and SetValue
        /// loop to Columns.Length and index the other arrays with the same i, so a shorter array
        /// would throw IndexOutOfRangeException.
        /// </summary>
        private readonly static string[] _Column = { "ixs_zpv", "operace", "nazev", "popis", "url_ws", "ixs_cer", "name_ws", "pass_ws", "proxy_url", "name_proxy", "pass_proxy", "typ_srv", "server", "user_server", "pass_server", "id_operace", "aktivita", "dat_zmena", "zmenu_prov", "priz_pov_prilohy"};
        private readonly static string[] _DbColumnType = { "CHAR(12)", "SMALLINT", "VARCHAR(50)", "VARCHAR(100)", "VARCHAR(254)", "CHAR(12)", "CHAR(30)", "CHAR(30)", "VARCHAR(254)", "CHAR(30)", "CHAR(30)", "SMALLINT", "VARCHAR(254)", "CHAR(30)", "CHAR(30)", "VARCHAR(50)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "SMALLINT"};
        /// <summary>
        /// Truncation only acts where the entry equals the literal "GString", so spelling matters;
        /// the other type names are not read by this class.
        /// </summary>
        private readonly static string[] _ColumnType = { "GString", "GInt16", "GString", "GString", "GString", "GString", "GString", "GString", "GString", "GString", "GString", "GInt16", "GString", "GString", "GString", "GString", "GInt16", "GDateTime", "GString", "GInt16"};
        /// <summary>
        /// Maximum lengths used when truncating GString columns. For example, nazev at index 2 has
        /// 50, so a 60-character name keeps its first 50 characters. Entries for non-string columns
        /// are never used by the truncation code.
        /// </summary>
        private readonly static int[] _ColumnSize = { 12, 2, 50, 100, 254, 12, 30, 30, 254, 30, 30, 2, 254, 30, 30, 50, 2, 3, 12, 2};
        /// <summary>
        /// Mandatory flags exposed through ColumnMandatory. The NotNull rules in GWflsozvInit are
        /// registered separately and are not derived from this array, so a change here alone does
        /// not alter validation.
        /// </summary>
        private readonly static bool[] _ColumnMandatory = { true, true, true, false, false, false, false, false, false, false, false, true, false, false, false, false, true, true, true, true};

        /// <summary>
        /// Column names in table order; GetValue matches incoming names with nameof on these
        /// members, so renaming a member changes the key it accepts.
        /// </summary>
        public enum Column
        {
            ixs_zpv,
            operace,
            nazev,
            popis,
            url_ws,
            ixs_cer,
            name_ws,
            pass_ws,
            proxy_url,
            name_proxy,
            pass_proxy,
            typ_srv,
            server,
            user_server,
            pass_server,
            id_operace,
            aktivita,
            dat_zmena,
            zmenu_prov,
            priz_pov_prilohy
        }

        /// <summary>
        /// Sizes kept separately from _ColumnSize. The values agree today, but changing one does
        /// not change the other, and truncation reads only _ColumnSize.
        /// </summary>
        public static class ColumnSize
        {
            public static ushort ixs_zpv = 12;
            public static ushort operace = 2;
            public static ushort nazev = 50;
            public static ushort popis = 100;
            public static ushort url_ws = 254;
            public static ushort ixs_cer = 12;
            public static ushort name_ws = 30;
            public static ushort pass_ws = 30;
            public static ushort proxy_url = 254;
            public static ushort name_proxy = 30;
            public static ushort pass_proxy = 30;
            public static ushort typ_srv = 2;
            public static ushort server = 254;
            public static ushort user_server = 30;
            public static ushort pass_server = 30;
            public static ushort id_operace = 50;
            public static ushort aktivita = 2;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
            public static ushort priz_pov_prilohy = 2;
        }
        /// <summary>
        /// Values held outside the wflsozv row: ktg_zve and the lookup texts are filled by DbLoad
        /// and reach clients only through GetValuesExt and GetValueExt.
        /// </summary>
        private GInt16 _ktg_zve;
        private GString _ktg_zve_txt;
        private GString _operace_txt;
        private GString _typ_srv_txt;
        private GString _zmenu_prov_txt;
        /// <summary>
        /// The password-update flags start false. Unless a client sets one, SetComputeValue
        /// replaces the matching password with the stored value on update or with null on insert.
        /// </summary>
        private GBoolean _update_pass_proxy = false;
        private GBoolean _update_pass_ws = false;
        private GBoolean _update_pass_server = false;

        /// <summary>
        /// Getters read the backing field. Setters go through the base SetValue by property name,
        /// whereas SetValueExt assigns the fields directly.
        /// </summary>
        public GInt16 ktg_zve
        {
            get { return _ktg_zve; }
            set { SetValue(nameof(ktg_zve), value); }
        }

        public GString ktg_zve_txt
        {
            get { return _ktg_zve_txt; }
            set { SetValue(nameof(ktg_zve_txt), value); }
        }

        public GString operace_txt
        {
            get { return _operace_txt; }
            set { SetValue(nameof(operace_txt), value); }
        }

        public GString typ_srv_txt
        {
            get { return _typ_srv_txt; }
            set { SetValue(nameof(typ_srv_txt), value); }
        }

        public GString zmenu_prov_txt
        {
            get { return _zmenu_prov_txt; }
            set { SetValue(nameof(zmenu_prov_txt), value); }
        }

        public GBoolean update_pass_proxy
        {
            get { return _update_pass_proxy; }
            set { SetValue(nameof(update_pass_proxy), value); }
        }

        public GBoolean update_pass_ws
        {
            get { return _update_pass_ws; }
            set { SetValue(nameof(update_pass_ws), value); }
        }

        public GBoolean update_pass_server
        {
            get { return _update_pass_server; }
            set { SetValue(nameof(update_pass_server), value); }
        }
        #region Konstruktors

        /// <summary>
        /// Default construktor
        /// </summary>
        public GWflsozv()
            : base()
        {
            // Every constructor runs the same initialization, so typ_obj and the validation rules
            // are in place whichever base constructor was used.
            GWflsozvInit();
        }

        /// <summary>
        /// Construktor
        /// </summary>
        /// <param name="database">Database</param>
        public GWflsozv(GDatabase database)
            : base(database)
        {
            GWflsozvInit();
        }

        /// <summary>
        /// Construktor
        /// </summary>
        /// <param name="serverContext">Server context</param>
        /// <param name="database">Database</param>
        public GWflsozv(GServerContext serverContext, GDatabase database = null)
            : base(serverContext, database)
        {
            GWflsozvInit();
        }

        private void GWflsozvInit()
        {
            // typ_obj decides in GetSxsBase whether the key string is built from ixs_zpv alone or
            // from both key columns.
            typ_obj = GGincobjEnumShort.Wflsozv;
            #region Inicializace pravidel kontroly vstupnich dat

            // Rules are keyed by column name and a column may collect several rules. For example,
            // aktivita must be a GGincaktEnumShort value, must not be null and must exist in
            // gincakt.
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);
            ValidationRules.Add("nazev", ValidatorNotNull);
            ValidationRules.Add("typ_srv", ValidatorNotNull);
            ValidationRules.Add("aktivita", ValidatorNotNull);
            ValidationRules.Add("dat_zmena", ValidatorNotNull);
            ValidationRules.Add("zmenu_prov", ValidatorNotNull);
            ValidationRules.Add("priz_pov_prilohy", ValidatorNotNull);
            // Each ValidatorIsInDb entry names the table and column the value must be found in.
            // For example, operace must appear as operace in wflcozv, and zmenu_prov must appear
            // as ixs_zmp in ginszmp.
            ValidationRules.Add("ixs_zpv", ValidatorIsInDb, "wflszpv", "ixs_zpv");
            ValidationRules.Add("operace", ValidatorIsInDb, "wflcozv", "operace");
            ValidationRules.Add("priz_pov_prilohy", ValidatorIsInDb, "gincpan", "priz_an");
            ValidationRules.Add("typ_srv", ValidatorIsInDb, "wflctsr", "typ_srv");
            ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
            ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
            #endregion
        }

        #endregion

        /// <summary>
        /// Funkce pro nacitani hodnoty z DB do objektu.<br/>
        /// Funkce nacita hodnotu, pokud je nastaven IXS a ten je platny (obsahuje hodnotu).<br/>
        /// Pokud je IXS null nebo prazdny retezec, pak se neprovadi zadna akce.
        /// </summary>
        public override void DbLoad()
        {
            // volani bazoveho rozhrani
            base.DbLoad();

            // ktg_zve is read from the wflszpv row with the same ixs_zpv, bound to :ixs_zpv from
            // the anonymous object whose property name matches. When ixs_zpv is empty, the field
            // is not assigned here and keeps its earlier value.
            if (!ixs_zpv.IsNullOrEmptyOrWhiteSpaceValue())
            {
                _ktg_zve = Database.DbSelectGInt16(33050031, @$"SELECT ktg_zve FROM vas.wflszpv WHERE ixs_zpv = :ixs_zpv", new { ixs_zpv });

            }
            // Each lookup text is fetched only when its code has a value; otherwise the text field
            // is left as it was.
            if (!ktg_zve.IsNullOrEmptyOrWhiteSpaceValue())
            {
                _ktg_zve_txt = GetHodnotaZCiselniku(nameof(ktg_zve_txt), nameof(ktg_zve), "wflczve", ktg_zve);

            }
            if (!typ_srv.IsNullOrEmptyOrWhiteSpaceValue())
            {
                _typ_srv_txt = GetHodnotaZCiselniku(nameof(typ_srv_txt), nameof(typ_srv), "wflctsr", typ_srv);

            }
            if (!operace.IsNullOrEmptyOrWhiteSpaceValue())
            {
                _operace_txt = GetHodnotaZCiselniku(nameof(operace_txt), nameof(operace), "wflcozv", operace);

            }
            // Unlike the texts above, this lookup runs without first checking zmenu_prov.
            _zmenu_prov_txt = GetZmenuProvTxt(zmenu_prov);
            // After loading, the three password columns in the DTO are overwritten with a fixed
            // mask, so the stored values are not passed on to clients from here. SetComputeValue
            // later restores or replaces them before any write.
            pass_proxy = "********";
            pass_server = "********";
            pass_ws = "********";
        }

        /// <summary>
        /// Funkce slouzi pro ulozeni objektu do databaze.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // Nastaveni modu otevreni
            Rezim = a_rezim;
            // Pokud je Mod Database::ReadWrite a zaznam existuje, pak nastav mod na Database::Write
            // a proved zapis zaznamu do DB.
            // Pokud je Mod Database::ReadWrite a zaznam neexistuje, pak nastav mod na Database::Insert
            // a proved zapis zaznamu do DB.
            TrimValues();
            // Mode save is resolved by probing for the row: an existing row gives update and a
            // missing one gives insert. Passing insert or update directly skips this probe.
            if (Rezim == GRezimObjEnum.save)
            {
                if (DbTestExists())
                {
                    Rezim = GRezimObjEnum.update;
                }
                else
                    Rezim = GRezimObjEnum.insert;
            }

            // Records which path ran, for SetComputeValue, CheckValue and DbSave_ginhobj.
            var insert = false;

            // On insert, defaults come first so aktivita is filled before validation. CheckValue
            // follows SetComputeValue because dat_zmena and zmenu_prov are mandatory and are only
            // set there.
            if (Rezim == GRezimObjEnum.insert)
            {
                insert = true;
                SetDefaultValue();
                SetComputeValue(insert);
                CheckValue(insert);
                DbInsert();
            }
            else
            {
                // Update requires the row to exist. Otherwise GAppDataException carries the key
                // string from GetSxs and the PK names, here "ixs_zpv,operace". When the mode
                // arrived as save, this is a second probe of the same row.
                if (!DbTestExists())
                    throw new GAppDataException(33050033, 21300029, GetSxs(), string.Join(",", PkColumns));

                // The original row must be loaded before SetComputeValue, which reads wflsozv_orig
                // for every password whose update flag is false.
                DbLoadOrig();
                SetComputeValue(insert);
                CheckValue(insert);
                DbUpdate();
            }

            // Runs after both insert and update; the insert flag tells it which path was taken.
            DbSave_ginhobj(insert);
        }

        /// <summary>
        /// Funkce nastavi hodnotu vlastniho rozhrani. Pouziti aplikace
        /// </summary>
        /// <param name="a_var_name">Nazev property</param>
        /// <param name="a_value">Hodnota property</param>
        /// <returns></returns>
        public override bool SetValueExt(string a_var_name, IGDbType a_value)
        {
            // Handles only the non-column names listed below. A false result tells SetValue to
            // treat the name as a DTO column.
            var change = false;

            switch (a_var_name)
            {
                case "ktg_zve_txt":
                    // Each case assigns the backing field directly. SetValueExtProperty gets
                    // GString.Null, GInt16.Null or a false GBoolean as its fallback value.
                    _ktg_zve_txt = (GString)SetValueExtProperty(a_value, GString.Null);
                    change = true;
                    break;
                case "ktg_zve":
                    _ktg_zve = (GInt16)SetValueExtProperty(a_value, GInt16.Null);
                    change = true;
                    break;
                case "typ_srv_txt":
                    _typ_srv_txt = (GString)SetValueExtProperty(a_value, GString.Null);
                    change = true;
                    break;
                case "operace_txt":
                    _operace_txt = (GString)SetValueExtProperty(a_value, GString.Null);
                    change = true;
                    break;
                case "zmenu_prov_txt":
                    _zmenu_prov_txt = (GString)SetValueExtProperty(a_value, GString.Null);
                    change = true;
                    break;
                case "update_pass_proxy":
                    _update_pass_proxy = (GBoolean)SetValueExtProperty(a_value, new GBoolean(false));
                    change = true;
                    break;
                case "update_pass_ws":
                    _update_pass_ws = (GBoolean)SetValueExtProperty(a_value, new GBoolean(false));
                    change = true;
                    break;
                case "update_pass_server":
                    _update_pass_server = (GBoolean)SetValueExtProperty(a_value, new GBoolean(false));
                    change = true;
                    break;
            }


            // True means the name was consumed here and nothing is written to the DTO for it.
            return change;
        }

        /// <summary>
        /// Funkce vraci slovnik hodnot ze serveru urcenych do vlastniho rozhrani. Pouziti aplikace
        /// </summary>
        public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
            // Adds each extension value to the caller's dictionary by name and returns that same
            // dictionary.
            GetValueExtSpecial("ktg_zve_txt", values);
            GetValueExtSpecial("ktg_zve", values);
            GetValueExtSpecial("typ_srv_txt", values);
            GetValueExtSpecial("operace_txt", values);
            GetValueExtSpecial("zmenu_prov_txt", values);
            GetValueExtSpecial("update_pass_proxy", values);
            GetValueExtSpecial("update_pass_server", values);
            GetValueExtSpecial("update_pass_ws", values);
            return values;
        }

        /// <summary>
        /// Funkce nacitna hodnotu z vlastnoho rozhrani. Pouziti aplikace
        /// </summary>
        public override bool GetValueExt(string a_var_name, out IGDbType a_value)
        {
            // Mirrors SetValueExt for reading. A name not listed yields null and false, so the
            // caller can fall back to the DTO columns.
            switch (a_var_name)
            {
                case "ktg_zve_txt":
                    a_value = ktg_zve_txt;
                    return true;
                case "ktg_zve":
                    a_value = ktg_zve;
                    return true;
                case "typ_srv_txt":
                    a_value = typ_srv_txt;
                    return true;
                case "operace_txt":
                    a_value = operace_txt;
                    return true;
                case "zmenu_prov_txt":
                    a_value = zmenu_prov_txt;
                    return true;
                case "update_pass_proxy":
                    a_value = update_pass_proxy;
                    return true;
                case "update_pass_server":
                    a_value = update_pass_server;
                    return true;
                case "update_pass_ws":
                    a_value = update_pass_ws;
                    return true;
            }

            a_value = null;
            return false;
        }

        public override void SetDefaultValue()
        {
            // Only aktivita has a default, applied when it holds no value; DbSave calls this on
            // the insert path only.
            if (!aktivita.HasValue())
                aktivita = (GInt16)GGincaktEnumShort.Aktivni;
        }

        public override void SetComputeValue(bool a_insert)
        {
            // Each password follows the same rule. With the flag set, a non-empty value starting
            // with "~D~" is stored without those three characters (for example "~D~abc" becomes
            // "abc"). Any other non-empty value is passed through GWin32.ToGinisCoverString, and
            // an empty one is left unchanged. With the flag clear, update mode copies the value
            // from wflsozv_orig and any other mode stores null.
            if (update_pass_proxy == true)
            {
                if (!pass_proxy.IsNullOrEmptyOrWhiteSpaceValue())
                    pass_proxy = pass_proxy.BaseValue.StartsWith("~D~") ? pass_proxy.BaseValue.Substring(3) : GWin32.ToGinisCoverString((string)pass_proxy);
            }
            else
            {
                // In update mode this replaces whatever the client sent, including the mask set by
                // DbLoad, with the stored password.
                pass_proxy = Rezim == GRezimObjEnum.update ? wflsozv_orig.pass_proxy : GString.Null;
            }

            if (update_pass_ws == true)
            {
                if (!pass_ws.IsNullOrEmptyOrWhiteSpaceValue())
                    pass_ws = pass_ws.BaseValue.StartsWith("~D~") ? pass_ws.BaseValue.Substring(3) : GWin32.ToGinisCoverString((string)pass_ws);
            }
            else
            {
                pass_ws = Rezim == GRezimObjEnum.update ? wflsozv_orig.pass_ws : GString.Null;
            }

            if (update_pass_server == true)
            {
                if (!pass_server.IsNullOrEmptyOrWhiteSpaceValue())
                    pass_server = pass_server.BaseValue.StartsWith("~D~") ? pass_server.BaseValue.Substring(3) : GWin32.ToGinisCoverString((string)pass_server);
            }
            else
            {
                pass_server = Rezim == GRezimObjEnum.update ? wflsozv_orig.pass_server : GString.Null;
            }
            // The change time and the session's IxsZmp are set on every save, so client-supplied
            // values for dat_zmena and zmenu_prov are overwritten.
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }

        public override void CheckValue(bool a_insert)
        {
            // TryValidate runs first. Then the rules from GWflsozvInit are checked against the
            // current DTO's column values, with the insert flag passed to both.
            TryValidate(a_insert);
            ValidationRules.Validate(a_insert, wflsozv.ToGDbTypeDictionary(), null);
        }

        public override void DbSave_ginhobj(bool a_insert)
        {
            GGinhobj hobj = new GGinhobj();
            // ?? falls back to the original row only when the current field is a null reference.
            // The values are cast to short and string for the base overload, with an empty string
            // as its last argument.
            var nazev = wflsozv.nazev ?? wflsozv_orig.nazev;
            var aktivita = wflsozv.aktivita ?? wflsozv_orig.aktivita;
            DbSave_ginhobj(a_insert, (short)aktivita, (string)nazev, "");

        }



        #region konverze typu na GINS konvince
        //WflsozvVazby
        #region servisy
        /// <summary>
        /// Vrati ktg_zve zaznamu wflszpv podle ixs_zpv, jinak 0
        /// </summary>
        public GInt16 GetKtgZve()
        {
            // Same query as in DbLoad, but the result is returned instead of stored, and an empty
            // ixs_zpv yields 0 rather than leaving a value untouched.
            if (!ixs_zpv.IsNullOrEmptyOrWhiteSpaceValue())
            {

                return Database.DbSelectGInt16(33050032, @$"SELECT ktg_zve FROM vas.wflszpv WHERE ixs_zpv = :ixs_zpv", new { ixs_zpv });

            }
            return (GInt16)0;
        }

        #endregion


        // konec WflsozvVazby
        #endregion


        private GWflsozvDto wflsozv { get { return (GWflsozvDto)_dto; } }
        /// <summary>
        /// wflsozv and wflsozv_orig cast the base current and original DTO fields. The original
        /// holds the stored row only after DbLoadOrig, which DbSave calls on the update path alone.
        /// </summary>
        private GWflsozvDto wflsozv_orig { get { return (GWflsozvDto)_dto_orig; } }
        public String TableName { get { return _TableName; } }
        public String[] PkColumns { get { return _PkColumn; } }
        public String[] Columns { get { return _Column; } }
        public String[] DbColumnsType { get { return _DbColumnType; } }
        public String[] ColumnsType { get { return _ColumnType; } }
        public Int32[] ColumnsSize { get { return _ColumnSize; } }
        public Boolean[] ColumnMandatory { get { return _ColumnMandatory; } }
        /// <summary>
        /// Column properties keep no state of their own: each reads and writes the matching field
        /// of the current DTO.
        /// </summary>
        public GString ixs_zpv { get { return wflsozv.ixs_zpv; } set { wflsozv.ixs_zpv = value; } }
        public GInt16 operace { get { return wflsozv.operace; } set { wflsozv.operace = value; } }
        public GString nazev { get { return wflsozv.nazev; } set { wflsozv.nazev = value; } }
        public GString popis { get { return wflsozv.popis; } set { wflsozv.popis = value; } }
        public GString url_ws { get { return wflsozv.url_ws; } set { wflsozv.url_ws = value; } }
        public GString ixs_cer { get { return wflsozv.ixs_cer; } set { wflsozv.ixs_cer = value; } }
        public GString name_ws { get { return wflsozv.name_ws; } set { wflsozv.name_ws = value; } }
        public GString pass_ws { get { return wflsozv.pass_ws; } set { wflsozv.pass_ws = value; } }
        public GString proxy_url { get { return wflsozv.proxy_url; } set { wflsozv.proxy_url = value; } }
        public GString name_proxy { get { return wflsozv.name_proxy; } set { wflsozv.name_proxy = value; } }
        public GString pass_proxy { get { return wflsozv.pass_proxy; } set { wflsozv.pass_proxy = value; } }
        public GInt16 typ_srv { get { return wflsozv.typ_srv; } set { wflsozv.typ_srv = value; } }
        public GString server { get { return wflsozv.server; } set { wflsozv.server = value; } }
        public GString user_server { get { return wflsozv.user_server; } set { wflsozv.user_server = value; } }
        public GString pass_server { get { return wflsozv.pass_server; } set { wflsozv.pass_server = value; } }
        public GString id_operace { get { return wflsozv.id_operace; } set { wflsozv.id_operace = value; } }
        public GInt16 aktivita { get { return wflsozv.aktivita; } set { wflsozv.aktivita = value; } }
        public GDateTime dat_zmena { get { return wflsozv.dat_zmena; } set { wflsozv.dat_zmena = value; } }
        public GString zmenu_prov { get { return wflsozv.zmenu_prov; } set { wflsozv.zmenu_prov = value; } }
        public GInt16 priz_pov_prilohy { get { return wflsozv.priz_pov_prilohy; } set { wflsozv.priz_pov_prilohy = value; } }

        /// <summary>
        /// Splits a key string back into the primary key columns through SetPkValuesFromSxs.
        /// </summary>
        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }

        protected override string GetSxsBase()
        {
            var sxs = "";

            // For IXS-type objects the key is the first PK value alone, with no separator.
            // Otherwise every PK value, formatted by Sql.ToUnlString, is followed by "#", so two
            // key columns give text of the form first#second#.
            if (typ_obj.IsIxsType)
            {
                var columnName = PkColumns[0];
                var v = GetValue(columnName);
                sxs += Sql.ToUnlString(v);
            }
            else
            {
                foreach (var columnName in PkColumns)
                {
                    var v = GetValue(columnName);
                    sxs += Sql.ToUnlString(v) + "#";
                }
            }

            return sxs;
        }

        public override void TrimValues()
        {
            // Calls DbTrim on the string columns only; operace, typ_srv, aktivita,
            // priz_pov_prilohy and dat_zmena are untouched. DbSave calls this before the existence
            // probe, so the key values pass through DbTrim before the lookup.
            var dto = (GWflsozvDto)_dto;
            dto.ixs_zpv.DbTrim();
            dto.nazev.DbTrim();
            dto.popis.DbTrim();
            dto.url_ws.DbTrim();
            dto.ixs_cer.DbTrim();
            dto.name_ws.DbTrim();
            dto.pass_ws.DbTrim();
            dto.proxy_url.DbTrim();
            dto.name_proxy.DbTrim();
            dto.pass_proxy.DbTrim();
            dto.server.DbTrim();
            dto.user_server.DbTrim();
            dto.pass_server.DbTrim();
            dto.id_operace.DbTrim();
            dto.zmenu_prov.DbTrim();
        }

        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            // Walks every column and shortens a dictionary entry only when the column type is
            // GString and the entry exists, is a non-null GString and is longer than the column
            // size. For example, url_ws has size 254, so a 300-character value keeps its first 254
            // characters; all other entries are left as they are.
            for (int i = 0; i < Columns.Length; i++)
            {
                if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull && (a_values[_Column[i]]).GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                {
                    ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                }
            }
        }

        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            // With a_not_null_object set, keys whose value is a null reference are skipped, while
            // a DB null object is still applied. Each key goes through SetValue, so extension
            // names are accepted only for this object's own DTO.
            foreach (string col in v_hodnoty.Keys)
            {
                if (!((v_hodnoty[col] == null) && a_not_null_object))
                    SetValue(a_dto, col, v_hodnoty[col], a_truncate);
            }
        }

        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            // Builds the dictionary from Columns in table order, so extension values are not
            // included. With a_not_null_object set, columns whose DTO field is a null reference
            // are left out.
            var retVal = new GDbTypeDictionary();
            foreach (string col in Columns)
            {
                IGDbType v = GetValue(a_dto, col);

                if (!((v == null) && a_not_null_object))
                    retVal.Add(col, v);
            }
            return retVal;
        }


        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool isExtProp = false;

            // Extension names are tried only when writing to this object's own DTO. For any other
            // DTO such a name reaches the switch default and fails.
            if (a_dto == _dto)
            {
                isExtProp = SetValueExt(a_val_name, a_value);
            }

            if (!isExtProp)
            {
                // This type check sits outside the try block, so it surfaces as GArgumentException
                // rather than being wrapped.
                if (a_dto.GetType() != typeof(GWflsozvDto))
                {
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", typeof(GWflsozv).Name, typeof(GWflsozvDto).ToString()));
                }
                // Truncation runs only when a_truncate is set and the value is a non-null GString
                // longer than its column size. For example, a 40-character name_ws is cut to its
                // first 30 characters before it is stored.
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
                var dto = (GWflsozvDto)a_dto;
                try
                {
                    switch (a_val_name)
                    {
                        case "ixs_zpv":
                            // GDbTypeNull becomes the typed null of the column. Otherwise a
                            // GString column takes a direct cast, which throws for any other type.
                            if (a_value is GDbTypeNull)
                                dto.ixs_zpv = GDbType.GetNull<GString>();
                            else
                                dto.ixs_zpv = (GString)a_value;
                            break;
                        case "operace":
                            if (a_value is GDbTypeNull)
                                dto.operace = GDbType.GetNull<GInt16>();
                            else
                            {
                                // SMALLINT columns accept a GInt16 as is and convert anything else
                                // with GInt16Converter; a value it cannot convert throws and is
                                // wrapped below.
                                if (a_value is GInt16 a_valueGInt16)
                                    dto.operace = a_valueGInt16;
                                else
                                {
                                    var BGInt16Converter = new GInt16Converter();
                                    dto.operace = (GInt16)BGInt16Converter.ConvertFrom(a_value);

                                }
                            }
                            break;
                        case "nazev":
                            if (a_value is GDbTypeNull)
                                dto.nazev = GDbType.GetNull<GString>();
                            else
                                dto.nazev = (GString)a_value;
                            break;
                        case "popis":
                            if (a_value is GDbTypeNull)
                                dto.popis = GDbType.GetNull<GString>();
                            else
                                dto.popis = (GString)a_value;
                            break;
                        case "url_ws":
                            if (a_value is GDbTypeNull)
                                dto.url_ws = GDbType.GetNull<GString>();
                            else
                                dto.url_ws = (GString)a_value;
                            break;
                        case "ixs_cer":
                            if (a_value is GDbTypeNull)
                                dto.ixs_cer = GDbType.GetNull<GString>();
                            else
                                dto.ixs_cer = (GString)a_value;
                            break;
                        case "name_ws":
                            if (a_value is GDbTypeNull)
                                dto.name_ws = GDbType.GetNull<GString>();
                            else
                                dto.name_ws = (GString)a_value;
                            break;
                        case "pass_ws":
                            if (a_value is GDbTypeNull)
                                dto.pass_ws = GDbType.GetNull<GString>();
                            else
                                dto.pass_ws = (GString)a_value;
                            break;
                        case "proxy_url":
                            if (a_value is GDbTypeNull)
                                dto.proxy_url = GDbType.GetNull<GString>();
                            else
                                dto.proxy_url = (GString)a_value;
                            break;
                        case "name_proxy":
                            if (a_value is GDbTypeNull)
                                dto.name_proxy = GDbType.GetNull<GString>();
                            else
                                dto.name_proxy = (GString)a_value;
                            break;
                        case "pass_proxy":
                            if (a_value is GDbTypeNull)
                                dto.pass_proxy = GDbType.GetNull<GString>();
                            else
                                dto.pass_proxy = (GString)a_value;
                            break;
                        case "typ_srv":
                            if (a_value is GDbTypeNull)
                                dto.typ_srv = GDbType.GetNull<GInt16>();
                            else
                            {
                                if (a_value is GInt16 a_valueGInt16)
                                    dto.typ_srv = a_valueGInt16;
                                else
                                {
                                    var a_valueGInt16Converter = new GInt16Converter();
                                    dto.typ_srv = (GInt16)a_valueGInt16Converter.ConvertFrom(a_value);

                                }
                            }
                            break;
                        case "server":
                            if (a_value is GDbTypeNull)
                                dto.server = GDbType.GetNull<GString>();
                            else
                                dto.server = (GString)a_value;
                            break;
                        case "user_server":
                            if (a_value is GDbTypeNull)
                                dto.user_server = GDbType.GetNull<GString>();
                            else
                                dto.user_server = (GString)a_value;
                            break;
                        case "pass_server":
                            if (a_value is GDbTypeNull)
                                dto.pass_server = GDbType.GetNull<GString>();
                            else
                                dto.pass_server = (GString)a_value;
                            break;
                        case "id_operace":
                            if (a_value is GDbTypeNull)
                                dto.id_operace = GDbType.GetNull<GString>();
                            else
                                dto.id_operace = (GString)a_value;
                            break;
                        case "aktivita":
                            if (a_value is GDbTypeNull)
                                dto.aktivita = GDbType.GetNull<GInt16>();
                            else
                            {
                                if (a_value is GInt16 a_valueGInt16)
                                    dto.aktivita = a_valueGInt16;
                                else
                                {
                                    var a_valueGInt16Converter = new GInt16Converter();
                                    dto.aktivita = (GInt16)a_valueGInt16Converter.ConvertFrom(a_value);

                                }
                            }
                            break;
                        case "dat_zmena":
                            if (a_value is GDbTypeNull)
                                dto.dat_zmena = GDbType.GetNull<GDateTime>();
                            else
                            {
                                // A GDate is turned into a GDateTime through DateTime; any other
                                // value is cast directly.
                                if (a_value is GDate)
                                    dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                                else
                                    dto.dat_zmena = (GDateTime)a_value;
                            }
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull)
                                dto.zmenu_prov = GDbType.GetNull<GString>();
                            else
                                dto.zmenu_prov = (GString)a_value;
                            break;
                        case "priz_pov_prilohy":
                            if (a_value is GDbTypeNull)
                                dto.priz_pov_prilohy = GDbType.GetNull<GInt16>();
                            else
                            {
                                if (a_value is GInt16 a_valueGInt16)
                                    dto.priz_pov_prilohy = a_valueGInt16;
                                else
                                {
                                    var a_valueGInt16Converter = new GInt16Converter();
                                    dto.priz_pov_prilohy = (GInt16)a_valueGInt16Converter.ConvertFrom(a_value);

                                }
                            }
                            break;
                        default:
                            // Unknown names throw here, including extension names sent to a
                            // foreign DTO, and the catch below then wraps them in
                            // InvalidCastException.
                            throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, typeof(GWflsozvDto).Name));
                    }
                }
                catch (Exception ex)
                {
                    // Any failure inside the switch (a bad cast, a failed conversion or an unknown
                    // name) leaves as InvalidCastException naming the column, with the original
                    // exception as inner.
                    throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, typeof(GWflsozvDto).Name), ex);
                }

            }
        }

        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // Unlike SetValue, this ignores the extension values, so only the 20 column names are
            // accepted; any other name throws InvalidOperationException.
            if (a_dto.GetType() != typeof(GWflsozvDto))
            {
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", typeof(GWflsozv).Name, typeof(GWflsozvDto).ToString()));
            }
            var dto = (GWflsozvDto)a_dto;
            IGDbType v = null;
            switch (a_val_name)
            {
                // Cases use nameof on the Column enum, so the accepted names follow the enum
                // members.
                case nameof(GWflsozv.Column.ixs_zpv):
                    v = dto.ixs_zpv;
                    break;
                case nameof(GWflsozv.Column.operace):
                    v = dto.operace;
                    break;
                case nameof(GWflsozv.Column.nazev):
                    v = dto.nazev;
                    break;
                case nameof(GWflsozv.Column.popis):
                    v = dto.popis;
                    break;
                case nameof(GWflsozv.Column.url_ws):
                    v = dto.url_ws;
                    break;
                case nameof(GWflsozv.Column.ixs_cer):
                    v = dto.ixs_cer;
                    break;
                case nameof(GWflsozv.Column.name_ws):
                    v = dto.name_ws;
                    break;
                case nameof(GWflsozv.Column.pass_ws):
                    v = dto.pass_ws;
                    break;
                case nameof(GWflsozv.Column.proxy_url):
                    v = dto.proxy_url;
                    break;
                case nameof(GWflsozv.Column.name_proxy):
                    v = dto.name_proxy;
                    break;
                case nameof(GWflsozv.Column.pass_proxy):
                    v = dto.pass_proxy;
                    break;
                case nameof(GWflsozv.Column.typ_srv):
                    v = dto.typ_srv;
                    break;
                case nameof(GWflsozv.Column.server):
                    v = dto.server;
                    break;
                case nameof(GWflsozv.Column.user_server):
                    v = dto.user_server;
                    break;
                case nameof(GWflsozv.Column.pass_server):
                    v = dto.pass_server;
                    break;
                case nameof(GWflsozv.Column.id_operace):
                    v = dto.id_operace;
                    break;
                case nameof(GWflsozv.Column.aktivita):
                    v = dto.aktivita;
                    break;
                case nameof(GWflsozv.Column.dat_zmena):
                    v = dto.dat_zmena;
                    break;
                case nameof(GWflsozv.Column.zmenu_prov):
                    v = dto.zmenu_prov;
                    break;
                case nameof(GWflsozv.Column.priz_pov_prilohy):
                    v = dto.priz_pov_prilohy;
                    break;
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            // Returns the DTO field as stored. A column never set may give a null reference, which
            // GetValues can filter out.
            return v;
        }

    }
}
