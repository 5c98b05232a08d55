/*
 * Manages rows of the wflsblk table for the application server. Parallel static arrays describe
 * the table's columns, the constructors register validation rules, and SetValue and GetValue move
 * values between a GWflsblkDto and a GDbTypeDictionary, converting types and optionally truncating
 * strings. DbSave drives a write in this order: resolve the save mode from whether ixs_blk is set,
 * fill defaults on insert, stamp the change columns, validate, then either get a new key and
 * insert or check existence and update, and finally record the object through DbSave_ginhobj. The
 * typed properties all read and write the same DTO held in the base class, so values set through
 * them are what validation, GetValues and the SQL statements see. RemoveFromDb works outside that
 * path: it deletes dependent wfldblk rows and then the wflsblk row with the same key.
 */
using System;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Třída zapouzdřující logiku manipulace s databázovými daty z tabulky wflsblk.
    /// <para>Primární klíč pro Tabulku tvoří atributy(pole): ixs_blk </para>
    /// </summary>
    public class GWflsblk: GAdmAppLogicDtoGen<GWflsblkDto>, IGDtoControler
    {

        /// <summary>
        /// Column widths keyed by column name. Entry for entry they match _ColumnSize below,
        /// including 0 for the two DATE columns.
        /// </summary>
        public static class ColumnSize{
            public static ushort ixs_blk = 12;
            public static ushort lic = 4;
            public static ushort nazev = 50;
            public static ushort poznamka = 50;
            public static ushort aktivita = 2;
            public static ushort dat_od = 0;
            public static ushort dat_do = 0;
            public static ushort ixs_fun = 12;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
            public static ushort typ = 2;
            public static ushort typ_subj = 2;
        }

        /// <summary>
        /// Each member's number is its index in the parallel column arrays below, and its name,
        /// through ToString, is the text stored in _Column and _PkColumn.
        /// </summary>
        public enum Column
        {
            ixs_blk = 0,
            lic = 1,
            nazev = 2,
            poznamka = 3,
            aktivita = 4,
            dat_od = 5,
            dat_do = 6,
            ixs_fun = 7,
            dat_zmena = 8,
            zmenu_prov = 9,
            typ = 10,
            typ_subj = 11
        }

        private static readonly string _TableName = "wflsblk";
        private static readonly string[] _PkColumn = {Column.ixs_blk.ToString()};
        /// <summary>
        /// _Column, _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory are parallel:
        /// index i describes the same column in each. TruncateValues and SetValue rely on this to
        /// find the type and width of _Column[i] by that one index, so adding or reordering a
        /// column means editing all five arrays at the same position.
        /// </summary>
        private static readonly string[] _Column = {Column.ixs_blk.ToString(), Column.lic.ToString(), Column.nazev.ToString(), Column.poznamka.ToString(), Column.aktivita.ToString(), Column.dat_od.ToString(), Column.dat_do.ToString(), Column.ixs_fun.ToString(), Column.dat_zmena.ToString(), Column.zmenu_prov.ToString(), Column.typ.ToString(), Column.typ_subj.ToString()};
        /// <summary>
        /// Database types as text, matched by index to _ColumnType: CHAR columns pair with GString,
        /// SMALLINT with GInt16, DATE with GDate and the DATETIME column with GDateTime.
        /// </summary>
        private static readonly string []_DbColumnType = {"CHAR(12)", "CHAR(4)", "CHAR(50)", "CHAR(50)", "SMALLINT", "DATE", "DATE", "CHAR(12)", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "SMALLINT", "SMALLINT"};
        private static readonly string[] _ColumnType = {"GString", "GString", "GString", "GString", "GInt16", "GDate", "GDate", "GString", "GDateTime", "GString", "GInt16", "GInt16"};
        /// <summary>
        /// Widths are used for truncation only where _ColumnType is GString. For example, nazev at
        /// index 2 has width 50, matching CHAR(50), so a longer nazev is cut to 50 characters.
        /// </summary>
        private static readonly int[] _ColumnSize = {12, 4, 50, 50, 2, 0, 0, 12, 3, 12, 2, 2};
        /// <summary>
        /// Mandatory flags by index: true for ixs_blk, lic, aktivita, dat_zmena and zmenu_prov,
        /// false for the other seven columns.
        /// </summary>
        private static readonly bool[] _ColumnMandatory = { true, true, false, false, true, false, false, false, true, true, false, false };
        /// <summary>
        /// These properties return the shared static arrays themselves, so every instance sees the
        /// same array objects.
        /// </summary>
        public string TableName { get { return _TableName; } }
        public string[] PkColumns { get { return _PkColumn; } }
        public string[] Columns { get { return _Column; } }
        public string[] DbColumnsType { get { return _DbColumnType; } }
        public string[] ColumnsType { get { return _ColumnType; } }
        public int[] ColumnsSize { get { return _ColumnSize; } }
        public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

        /// <summary>
        /// Each constructor calls GWflsblkInit itself and none chains to another, so the object
        /// type and the rules are registered once per instance, whichever constructor is used.
        /// </summary>
        public GWflsblk()
        {
            GWflsblkInit();
        }

        /// <summary>
        /// GWflsblk constructor
        /// </summary>
        /// <param name="database"></param>
        public GWflsblk(GDatabase database)
            : base(database)
        {
            GWflsblkInit();
        }

        /// <summary>
        /// GWflsblk constructor
        /// </summary>
        /// <param name="serverContext"></param>
        /// <param name="database"></param>
        public GWflsblk(GServerContext serverContext, GDatabase database = null)
            : base(serverContext, database)
        {
            GWflsblkInit();
        }

        /// <summary>
        /// Registers the rules that ValidationRules.Validate runs later in CheckValue. Several
        /// columns get more than one rule; for example, aktivita is checked for membership in
        /// GGincaktEnumShort, for not null, and for presence in gincakt.
        /// </summary>
        private void GWflsblkInit()
        {
            // typ_obj has to be set first, because the next rule receives it as an argument.
            // DbSaveExtIntVazba also reads its IdSeg, and GetSxsBase branches on its IsIxsType.
            base.typ_obj = GGincobjEnumShort.Wflsblk;

            ValidationRules.Add(GWflsblkDto.Columns.ixs_blk, ValidatorActionAccess, typ_obj);
            // Systémové hodnoty nepovoleny
            ValidationRules.Add(GWflsblkDto.Columns.ixs_blk, ValidatorIxsNotSystemProtected, GGincobjEnumShort.Wflsblk.IxsNeurceno);
            // Looks ixs_blk up in the table named by STabName, using ixs_blk as the lookup column.
            ValidationRules.Add(GWflsblkDto.Columns.ixs_blk, ValidatorIxsIsInDb, GGincobjEnumShort.Wflsblk.STabName, GWflsblkDto.Columns.ixs_blk );
            ValidationRules.Add(GWflsblkDto.Columns.aktivita, ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            // NOT NULL validation
            ValidationRules.Add(GWflsblkDto.Columns.dat_od, ValidatorNotNull);
            // NOT NULL validation
            ValidationRules.Add(GWflsblkDto.Columns.dat_do, ValidatorNotNull);
            // A rule spanning two columns that compares dat_od with dat_do. Both columns also
            // carry their own not-null rules just above.
            ValidationRules.Add(GWflsblkDto.Columns.dat_od,GWflsblkDto.Columns.dat_do, ValidatorLowerHigher);
            // NOT NULL validation
            ValidationRules.Add(GWflsblkDto.Columns.nazev, ValidatorNotNullOrEmpty);
            // NOT NULL validation
            ValidationRules.Add(GWflsblkDto.Columns.lic, ValidatorNotNull);
            // NOT NULL validation
            ValidationRules.Add(GWflsblkDto.Columns.aktivita, ValidatorNotNull);
            // NOT NULL validation
            ValidationRules.Add(GWflsblkDto.Columns.dat_zmena, ValidatorNotNull);
            // NOT NULL validation
            ValidationRules.Add(GWflsblkDto.Columns.zmenu_prov, ValidatorNotNull);
            // Hodnota i cizím klíči
            ValidationRules.Add(GWflsblkDto.Columns.typ, ValidatorIsInDb, "wflctyp", GWflsblkDto.Columns.typ);
            // Hodnota i cizím klíči
            ValidationRules.Add(GWflsblkDto.Columns.aktivita, ValidatorIsInDb, "gincakt", GWflsblkDto.Columns.aktivita);
            // Hodnota i cizím klíči
            ValidationRules.Add(GWflsblkDto.Columns.zmenu_prov, ValidatorIsInDb, "ginszmp", GWflsblkDto.Columns.ixs_zmp);
            // Hodnota i cizím klíči
            ValidationRules.Add(GWflsblkDto.Columns.typ_subj, ValidatorIsInDb, "wflctsu", GWflsblkDto.Columns.typ_subj);
            // Hodnota i cizím klíči
            ValidationRules.Add(GWflsblkDto.Columns.ixs_fun, ValidatorIsInDb, "ginsfun", GWflsblkDto.Columns.ixs_fun);
        }

        /// <summary>
        /// Uložení hodnoty jednoho jakékoliv rekordu v rámci objektu na zadaném db pripojeni a pripadne commit/rollback
        /// závisející na doInTransaction a zadaný režim práce INSERT,UPDATE,ANY
        /// </summary>
        /// <param name="a_rezim"></param>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // Rezim is kept on the instance because CheckValue reads it for the typ check rather
            // than relying on its a_insert argument.
            Rezim = a_rezim;

            // Trimming runs before the key test and before defaults are filled, so values that
            // SetDefaultValue assigns later, such as the single-space poznamka, are not trimmed by
            // this call.
            TrimValues();
            // Mode save is resolved here: a null or empty ixs_blk means the record has no key yet
            // and becomes an insert, and any other value becomes an update. Every mode that does
            // not end up as insert takes the update branch.
            if (Rezim == GRezimObjEnum.save)
            {
                if (ixs_blk == null || ixs_blk.IsNullOrEmpty)
                {
                    Rezim = GRezimObjEnum.insert;
                }
                else
                {
                    Rezim = GRezimObjEnum.update;
                }
            }
            bool v_insert = false;
            if (Rezim == GRezimObjEnum.insert)
            {
                v_insert = true;
                SetDefaultValue();
                // kontrolní hodnoty
                SetComputeValue(v_insert);
                // Kontrola dat nad datovou vrstvou // GDtoControler2
                CheckValue(v_insert);
                // DbGetNewIxs replaces whatever ixs_blk held. The key is assigned after validation
                // and immediately before DbInsert.
                ixs_blk = DbGetNewIxs();
                DbInsert();
            }
            else
            {
                // UPDATE
                if (DbTestExists() == false)
                {
                    // Updating a key that is not in the table stops here with a GAppDataException
                    // carrying the key value and the column name, before anything is written.
                    throw new GAppDataException(33000179, 21300029, (string)ixs_blk, "ixs_blk"); 
                }
                // Runs before the update and before DbSave_ginhobj, which falls back on
                // wflsblk_orig for nazev and aktivita when the current DTO has them null.
                DbLoadOrig();
                // kontrolní hodnoty
                SetComputeValue(v_insert);
                // Kontrola dat nad datovou vrstvou // GDtoControler2
                ((GAppLogicDto)this).CheckValue(v_insert);  //GDtoControler2
                // Unlike insert, the update path does not call SetDefaultValue, so missing values
                // are not filled in from the session or the server date.
                DbUpdate();
            }
            // Runs on both branches, after the table row has been written, with the same v_insert
            // flag used for the computed values and validation.
            DbSave_ginhobj(v_insert);
        }

        /// <summary>
        /// Nastavení defaultních hodnot při vkládání dat
        /// </summary>
        public override void SetDefaultValue()
        {
            // One GGinscas instance supplies the server date for both date defaults.
            var v_ginscas = new GGinscas();
            
            // lic is always overwritten from the session, even when the caller set it. The
            // defaults below fill a value only when it is missing.
            lic = ServerContext.GetSessionInfo().LicAdr;

            if(!aktivita.HasValue())
                aktivita = GGincaktEnumShort.Aktivni;

            // A single space rather than an empty value. DbSave trims before calling this method,
            // so the space is kept.
            if(!poznamka.HasValue())
                poznamka = " ";

            if(!dat_od.HasValue())
                dat_od = (GDate)v_ginscas.GetServerDateTime(false);

            // dat_do defaults to the server date one hundred years later. DateTime.AddYears turns
            // 29 February into 28 February when the target year is not a leap year.
            if(!dat_do.HasValue())
                dat_do = v_ginscas.GetServerDateTime(false).BaseValue.AddYears(100);

            if(!typ_subj.HasValue())
                typ_subj = 0;

            // ixs_fun falls back on the function from the current session.
            if(!ixs_fun.HasValue())
                ixs_fun = ServerContext.GetSessionInfo().IxsFun;

        }


        /// <summary>
        /// Výpočet hodnot atributů pomocí databázových funkcí nebo metod serverContextu
        /// </summary>
        /// <param name="a_insert"></param>
        public override void SetComputeValue(bool a_insert)
        {
            // Both change columns are stamped on insert and update alike. a_insert is not
            // consulted, so a caller cannot keep its own dat_zmena or zmenu_prov through DbSave.
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
        }

        /// <summary>
        /// Provedení kontrol hodnot na vstupu
        /// </summary>
        public override void CheckValue(bool a_insert)
        {
            // TryValidate runs first; the registered rules then receive the current DTO converted
            // to a GDbTypeDictionary.
            TryValidate(a_insert);
            ValidationRules.Validate(a_insert, wflsblk.ToGDbTypeDictionary());
            // This check comes after the general rules and applies only when Rezim, as set by
            // DbSave, is insert. Creating a record with typ 30 is refused with a
            // GNonFatalException, and the check is skipped on update.
            if ( Rezim == GRezimObjEnum.insert && typ == 30)
            {
                throw new GNonFatalException(
                    33001200,
                    33000436
                );
            }
        }

        /// <summary>
        /// Deletes the record with the DTO's current ixs_blk by direct SQL. It does not go through
        /// DbSave, the validation rules or DbSave_ginhobj.
        /// </summary>
        public void RemoveFromDb()
        {
            // Without a key there is nothing to match, so a GNonFatalException is thrown before
            // any SQL runs.
            if (wflsblk.ixs_blk.HasValue() == false)
                throw new GNonFatalException(33000180, 33000067);
                

            // The property name of the anonymous object matches the :ixs_blk placeholder used by
            // both statements.
            var cv = new  {
                ixs_blk = wflsblk.ixs_blk
            };

            // Rows in vas.wfldblk with the same ixs_blk are deleted first, then the vas.wflsblk
            // row itself.
            Sql.DbCommand(33000380, "DELETE FROM vas.wfldblk WHERE ixs_blk = :ixs_blk", cv);
            Sql.DbCommand(33000381, "DELETE FROM vas.wflsblk WHERE ixs_blk = :ixs_blk", cv);
        }

        /// <summary>
        /// Uloží chývající hodnotu do tabulky vazeb nadřízeného systému
        /// Vazba je omezena pouze pro systém
        /// </summary>
        /// <param name="idExterni"></param>
        public override void DbSaveExtIntVazba(GString idExterni)
        {
            // Passes this record's key and the segment of typ_obj to the general overload,
            // together with the external identifier.
            DbSaveExtIntVazba(ixs_blk, idExterni, typ_obj.IdSeg);
        }

        /// <summary>
        /// Uložení objektu do ginhobj.
        /// Předpokládá, že se volá z DbSave a je tedy již nastaven WHERE část v foreign objektu
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert)
        {
            var v_ginhobj = new GGinhobj();

            // Prefers the current DTO and falls back on the original snapshot when the current
            // nazev or aktivita is null. On update, that snapshot is loaded by DbLoadOrig inside
            // DbSave.
            GString v_nazev = wflsblk.nazev ?? wflsblk_orig.nazev;
            GInt16 v_aktivita = wflsblk.aktivita ?? wflsblk_orig.aktivita;
            
            DbSave_ginhobj(a_insert, (short)v_aktivita, (string)v_nazev, "");
        }


        /// <summary>
        /// Typed view of the base class's _dto. The cast assumes the DTO is a GWflsblkDto, the same
        /// type SetValue and GetValue insist on.
        /// </summary>
        GWflsblkDto wflsblk { get { return (GWflsblkDto)_dto; } }
        GWflsblkDto wflsblk_orig { get { return (GWflsblkDto)_dto_orig; } }
        /// <summary>
        /// Each column property reads and writes the DTO directly, so an assignment here changes
        /// the same object that validation, GetValues and the SQL statements use.
        /// </summary>
        public GString ixs_blk { get { return wflsblk.ixs_blk; } set { wflsblk.ixs_blk = value; } }        
        public GString lic { get { return wflsblk.lic; } set { wflsblk.lic = value; } }        
        public GString nazev { get { return wflsblk.nazev; } set { wflsblk.nazev = value; } }        
        public GString poznamka { get { return wflsblk.poznamka; } set { wflsblk.poznamka = value; } }        
        public GInt16 aktivita { get { return wflsblk.aktivita; } set { wflsblk.aktivita = value; } }        
        public GDate dat_od { get { return wflsblk.dat_od; } set { wflsblk.dat_od = value; } }        
        public GDate dat_do { get { return wflsblk.dat_do; } set { wflsblk.dat_do = value; } }        
        public GString ixs_fun { get { return wflsblk.ixs_fun; } set { wflsblk.ixs_fun = value; } }        
        public GDateTime dat_zmena { get { return wflsblk.dat_zmena; } set { wflsblk.dat_zmena = value; } }        
        public GString zmenu_prov { get { return wflsblk.zmenu_prov; } set { wflsblk.zmenu_prov = value; } }        
        public GInt16 typ { get { return wflsblk.typ; } set { wflsblk.typ = value; } }        
        public GInt16 typ_subj { get { return wflsblk.typ_subj; } set { wflsblk.typ_subj = value; } }        

        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// Builds the textual key from the values of the primary-key columns, each written by
        /// Sql.ToUnlString.
        /// </summary>
        protected override string GetSxsBase()
        {
            string v_sxs = "";
            // For an ixs-type object only the first key column is used and no separator is added.
            // Otherwise every key value is followed by '#'; with the single key ixs_blk written as
            // X, the results are X and X# respectively.
            if (typ_obj.IsIxsType)
            {
                string v_val_name = PkColumns[0];
                IGDbType v_value = GetValue(v_val_name);
                v_sxs += Sql.ToUnlString(v_value);
            }
            else
            {
                foreach (string v_val_name in PkColumns)
                {
                    IGDbType v_value = GetValue(v_val_name);
                    v_sxs += Sql.ToUnlString(v_value) + "#";
                }
            }
            return v_sxs;
        }

        /// <summary>
        /// Trims only the six string columns; the numeric and date columns are left untouched.
        /// DbSave calls this before it resolves the save mode.
        /// </summary>
        public override void TrimValues()
        {
            var v_dto = (GWflsblkDto)_dto;
            v_dto.ixs_blk.DbTrim();
            v_dto.lic.DbTrim();
            v_dto.nazev.DbTrim();
            v_dto.poznamka.DbTrim();
            v_dto.ixs_fun.DbTrim();
            v_dto.zmenu_prov.DbTrim();
        }

        /// <summary>
        /// Shortens every string value in a_values that is longer than its column width, changing
        /// the GString objects in the dictionary in place. For example, a 60-character nazev
        /// becomes its first 50 characters. Entries that are missing, null, not exactly of type
        /// GString, or within their width are left as they are.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (var i = 0; i < Columns.Length; i++)
            {
                if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i])
                    && a_values[_Column[i]] != null && a_values[_Column[i]].IsNull == false && a_values[_Column[i]].GetType() == typeof(GString) && ((GString)a_values[_Column[i]]).IsNull == false
                    && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                {
                    ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                }
            }
        }

        /// <summary>
        /// Copies each dictionary entry into a_dto through SetValue. With a_not_null_object true,
        /// entries whose value is null are skipped; otherwise they are passed on as well. A key
        /// that is not one of the twelve columns ends in an exception from SetValue, unless
        /// SetValueExt accepts it for the instance's own DTO.
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (var v_val_name in v_hodnoty.Keys)
            {
                if (v_hodnoty[v_val_name] != null || a_not_null_object == false)
                {
                    SetValue(a_dto, v_val_name, v_hodnoty[v_val_name], a_truncate);
                }
            }

        }

        /// <summary>
        /// Reads the columns in _Column order, so the dictionary lists them in array order. With
        /// a_not_null_object true, columns whose DTO value is null are left out.
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            var v_hodnoty = new GDbTypeDictionary();

            foreach (var v_val_name in Columns)
            {
                IGDbType v_value = GetValue(a_dto, v_val_name);
                if (v_value != null || a_not_null_object == false)
                {
                    v_hodnoty.Add(v_val_name, v_value);
                }
            }
            return v_hodnoty;
        }

        /// <summary>
        /// Assigns one column value to a_dto, converting the incoming type where needed. For the
        /// instance's own DTO, SetValueExt is tried first; if it returns true, the value counts as
        /// assigned and nothing below runs.
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            var v_assign_ext = false;

            // přiřazení do polí na rodičovské instanci
            if (a_dto == _dto)
            {
                v_assign_ext = SetValueExt(a_val_name, a_value);
            }

            if (v_assign_ext == false)
            {
                // An exact type match is required, so a subclass of GWflsblkDto is refused too.
                // This exception is raised before the try block and is therefore not rewrapped.
                if (a_dto.GetType() != typeof(GWflsblkDto))
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ",nameof(GWflsblk), typeof(GWflsblkDto).ToString()));


                // With truncation on, a string longer than its column width is cut in place, so
                // the caller's GString object is shortened as well. For example, a 20-character
                // ixs_fun becomes 12 characters.
                if (a_value != null && a_value.IsNull == false && a_truncate)  
                {
                    for (var i = 0; i < Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && ((GString)a_value).IsNull == false
                            && _ColumnSize[i] < ((GString)a_value).Value.Length)
                        {
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                        }
                    }
                }

                var target_dto = (GWflsblkDto)a_dto;
                try
                {
                    // Every branch maps GDbTypeNull to a typed null of the column's type. The
                    // integer columns also accept GInt64 and GInt32 and narrow them with
                    // GInt16.Parse. The DATE columns accept a GDateTime converted through
                    // DateTime, dat_zmena accepts a GDate widened to GDateTime, and any other type
                    // falls through to a direct cast.
                    switch (a_val_name)
                    {
                        case "ixs_blk":
                            if (a_value is GDbTypeNull)
                            {
                                target_dto.ixs_blk = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                target_dto.ixs_blk = (GString)a_value;
                            }
                            break;
                        case "lic":
                            if (a_value is GDbTypeNull)
                            {
                                target_dto.lic = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                target_dto.lic = (GString)a_value;
                            }
                            break;
                        case "nazev":
                            if (a_value is GDbTypeNull)
                            {
                                target_dto.nazev = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                target_dto.nazev = (GString)a_value;
                            }
                            break;
                        case "poznamka":
                            if (a_value is GDbTypeNull)
                            {
                                target_dto.poznamka = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                target_dto.poznamka = (GString)a_value;
                            }
                            break;
                        case "aktivita":
                            if (a_value is GDbTypeNull)
                            {
                                target_dto.aktivita = GDbType.GetNull<GInt16>();
                            }
                            else if (a_value is GInt64)
                            {
                                target_dto.aktivita = GInt16.Parse((GInt64)a_value);
                            }
                            else if (a_value is GInt32)
                            {
                                target_dto.aktivita = GInt16.Parse((GInt32)a_value);
                            }
                            else
                            {
                                target_dto.aktivita = (GInt16)a_value;
                            }
                            break;
                        case "dat_od":
                            if (a_value is GDbTypeNull)
                            {
                                target_dto.dat_od = GDbType.GetNull<GDate>();
                            }
                            else if (a_value is GDateTime)
                            {
                                target_dto.dat_od = new GDate((DateTime)(GDateTime)a_value);
                            }
                            else
                            {
                                target_dto.dat_od = (GDate)a_value;
                            }
                            break;
                        case "dat_do":
                            if (a_value is GDbTypeNull)
                            {
                                target_dto.dat_do = GDbType.GetNull<GDate>();
                            }
                            else if (a_value is GDateTime)
                            {
                                target_dto.dat_do = new GDate((DateTime)(GDateTime)a_value);
                            }
                            else
                            {
                                target_dto.dat_do = (GDate)a_value;
                            }
                            break;
                        case "ixs_fun":
                            if (a_value is GDbTypeNull)
                            {
                                target_dto.ixs_fun = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                target_dto.ixs_fun = (GString)a_value;
                            }
                            break;
                        case "dat_zmena":
                            if (a_value is GDbTypeNull)
                            {
                                target_dto.dat_zmena = GDbType.GetNull<GDateTime>();
                            }
                            else if (a_value is GDate)
                            {
                                target_dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                            }
                            else
                            {
                                target_dto.dat_zmena = (GDateTime)a_value;
                            }
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull)
                            {
                                target_dto.zmenu_prov = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                target_dto.zmenu_prov = (GString)a_value;
                            }
                            break;
                        case "typ":
                            if (a_value is GDbTypeNull)
                            {
                                target_dto.typ = GDbType.GetNull<GInt16>();
                            }
                            else if (a_value is GInt64)
                            {
                                target_dto.typ = GInt16.Parse((GInt64)a_value);
                            }
                            else if (a_value is GInt32)
                            {
                                target_dto.typ = GInt16.Parse((GInt32)a_value);
                            }
                            else
                            {
                                target_dto.typ = (GInt16)a_value;
                            }
                            break;
                        case "typ_subj":
                            if (a_value is GDbTypeNull)
                            {
                                target_dto.typ_subj = GDbType.GetNull<GInt16>();
                            }
                            else if (a_value is GInt64)
                            {
                                target_dto.typ_subj = GInt16.Parse((GInt64)a_value);
                            }
                            else if (a_value is GInt32)
                            {
                                target_dto.typ_subj = GInt16.Parse((GInt32)a_value);
                            }
                            else
                            {
                                target_dto.typ_subj = (GInt16)a_value;
                            }
                            break;
                        default:
                            // An unknown column name is thrown here, but the catch below rethrows
                            // it as an InvalidCastException with this exception inside.
                            throw new NotImplementedException(
                                $"Nepovolená hodnota při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{nameof(GWflsblkDto)}] funcí [SetValue]");
                    }
                }
                catch (Exception ex)
                {
                    // Every failure raised inside the switch, whether from a cast, a conversion or
                    // an unknown name, leaves as an InvalidCastException naming the column, with
                    // the original as inner exception.
                    throw new InvalidCastException($"Chyba při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{nameof(GWflsblkDto)}] funcí [SetValue]", ex);
                }
            }
        }

        /// <summary>
        /// Returns the value of the named column from a_dto. a_dto must be exactly a GWflsblkDto
        /// and the name one of the twelve column names; otherwise a GArgumentException or an
        /// InvalidOperationException is thrown.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            if (a_dto.GetType() != typeof(GWflsblkDto))
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GWflsblk), typeof(GWflsblkDto).ToString()));


            var orig_dto = (GWflsblkDto)a_dto;
            IGDbType v_result = null;
            switch (a_val_name)
            {
                case GWflsblkDto.Columns.ixs_blk:
                    v_result = orig_dto.ixs_blk;
                    break;
                case GWflsblkDto.Columns.lic:
                    v_result = orig_dto.lic;
                    break;
                case GWflsblkDto.Columns.nazev:
                    v_result = orig_dto.nazev;
                    break;
                case GWflsblkDto.Columns.poznamka:
                    v_result = orig_dto.poznamka;
                    break;
                case GWflsblkDto.Columns.aktivita:
                    v_result = orig_dto.aktivita;
                    break;
                case GWflsblkDto.Columns.dat_od:
                    v_result = orig_dto.dat_od;
                    break;
                case GWflsblkDto.Columns.dat_do:
                    v_result = orig_dto.dat_do;
                    break;
                case GWflsblkDto.Columns.ixs_fun:
                    v_result = orig_dto.ixs_fun;
                    break;
                case GWflsblkDto.Columns.dat_zmena:
                    v_result = orig_dto.dat_zmena;
                    break;
                case GWflsblkDto.Columns.zmenu_prov:
                    v_result = orig_dto.zmenu_prov;
                    break;
                case GWflsblkDto.Columns.typ:
                    v_result = orig_dto.typ;
                    break;
                case GWflsblkDto.Columns.typ_subj:
                    v_result = orig_dto.typ_subj;
                    break;
                default:
                    throw new InvalidOperationException(
                        "Neošetřená hodnota: " + a_val_name
                        );
            }
            return v_result;
        }
    }
}
