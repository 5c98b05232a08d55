/*
 * Maps one row of the vas.ginsdbp table, a named database profile, onto a typed DTO and drives how
 * it is saved, checked and kept in step with related tables. DbSave is the entry point for
 * writing. It trims text, turns the generic save mode into insert or update by probing the
 * database, fills default and session-derived values, validates, writes the row and finally calls
 * DbSave_ginhobj. The validation rules registered at construction run inside CheckValue, together
 * with insert-only checks on the profile name and a rule that allows only one profile with
 * auto_inst 1. Separate methods read and replace the profile's key/value parameters in vas.ginddbp
 * and its linked phases in vas.ginvdbp. The parallel column arrays near the end drive generic
 * value access, truncation and key-string building in SetValue, GetValue and GetSxsBase.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Adm.Interface;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Column values live in the DTOs held by the base class: _dto holds the current values and
    /// _dto_orig holds the values loaded by DbLoadOrig. The private ginsdbp and ginsdbp_orig
    /// properties expose both as typed objects.
    /// </summary>
    public class GGinsdbp : GAdmAppLogicDtoGen<Telvovio.Adm.Interface.GGinsdbpDto>, IGDtoControler
    {

     #region "Members"
        // foreign key for property zmenu_prov
        public GString zmenu_prov_txt { get { return _zmenu_prov_txt; } set { SetValue("zmenu_prov_txt", value); } }
        /// <summary>
        /// Filled only by DbLoad from zmenu_prov. It is not an entry of _Column, so GetValue,
        /// GetValues and the switch in SetValue do not recognise this name.
        /// </summary>
        private GString _zmenu_prov_txt;
        #endregion


        #region "Constructor"
        /// <summary>
        /// Every constructor ends in GGinsdbpInit, so the object type and the validation rules are
        /// registered whichever base constructor ran.
        /// </summary>
        public GGinsdbp()
            : base()
        {
            GGinsdbpInit();
        }

        public GGinsdbp(GDatabase database)
            : base(database)
        {
            GGinsdbpInit();
        }

        public GGinsdbp(GServerContext serverContext, GDatabase database = null)
            : base(serverContext, database)
        {
            GGinsdbpInit();
        }

        /// <summary>
        /// Only registers rules. They are evaluated later by ValidationRules.Validate in
        /// CheckValue, which passes the insert flag through. aktivita gets three rules (enum
        /// membership, not null, existence in gincakt), and zmenu_prov must exist as ixs_zmp in
        /// ginszmp.
        /// </summary>
        private void GGinsdbpInit()
        {
            // typ_obj is read again in GetSxsBase, where IsIxsType decides between a bare key
            // value and '#'-terminated key parts.
            typ_obj = GGincobjEnumShort.Ginsdbp;

            #region "Validation rules"

            #region "Basic rules"
            // a_value not in List<Telvovio.General.GDbType, Telvovio.General.GDbEnum, Telvovio.General.GDto, Telvovio.General.IGDbType)
            base.ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, new object[] { typeof(GGincaktEnumShort) });

            // empty string (GString)
            base.ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);

            // null (GDatetime, GInt, GDate, GInt32, GInt16, GInt32)
            base.ValidationRules.Add("aktivita", ValidatorNotNull);

            // null (GDatetime, GInt, GDate, GInt32, GInt16, GInt32)
            base.ValidationRules.Add("dat_zmena", ValidatorNotNull);

            // null (GDatetime, GInt, GDate, GInt32, GInt16, GInt32)
            base.ValidationRules.Add("zmenu_prov", ValidatorNotNull);

            // null (GDatetime, GInt, GDate, GInt32, GInt16, GInt32)
            base.ValidationRules.Add("auto_inst", ValidatorNotNull);

            // null (GDatetime, GInt, GDate, GInt32, GInt16, GInt32)
            base.ValidationRules.Add("priz_msm", ValidatorNotNull);

            // null (GDatetime, GInt, GDate, GInt32, GInt16, GInt32)
            base.ValidationRules.Add("priz_ginis", ValidatorNotNull);

            // null (GDatetime, GInt, GDate, GInt32, GInt16, GInt32)
            base.ValidationRules.Add("priz_akt", ValidatorNotNull);

            // null (GDatetime, GInt, GDate, GInt32, GInt16, GInt32)
            base.ValidationRules.Add("priz_zast", ValidatorNotNull);

            // null (GDatetime, GInt, GDate, GInt32, GInt16, GInt32)
            base.ValidationRules.Add("priz_mat", ValidatorNotNull);

            // null (GDatetime, GInt, GDate, GInt32, GInt16, GInt32)
            base.ValidationRules.Add("priz_slg", ValidatorNotNull);

            // null (GDatetime, GInt, GDate, GInt32, GInt16, GInt32)
            base.ValidationRules.Add("priz_zip", ValidatorNotNull);



            #endregion


            #region "Compare rules to related object"
            // exist in related object (GInt16, GInt32, GInt, GString)
            base.ValidationRules.Add("aktivita", ValidatorIsInDb, new object[] { "gincakt", "aktivita" });

            // exist in related object (GInt16, GInt32, GInt, GString)
            base.ValidationRules.Add("zmenu_prov", ValidatorIsInDb, new object[] { "ginszmp", "ixs_zmp" });

            #endregion


            #endregion


        }
        #endregion


        #region "Publik function"
        /// <summary>
        /// The display text is derived after base.DbLoad because it needs the freshly loaded
        /// zmenu_prov value.
        /// </summary>
        public override void DbLoad()
        {
            base.DbLoad();

            // Assigned to the backing field directly instead of going through the zmenu_prov_txt
            // setter and its SetValue call.
            this._zmenu_prov_txt = GetZmenuProvTxt(this.zmenu_prov);
        }

        /// <summary>
        /// Steps run in a fixed order: trim, resolve the mode, fill values, validate, write the
        /// row, then call DbSave_ginhobj. All checks in CheckValue run before DbInsert or DbUpdate,
        /// so an exception thrown there leaves the row unwritten by this call.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {

            this.Rezim = a_rezim;


            // Trimming comes first, so the insert-time length and pattern checks in CheckValue see
            // the trimmed profile name. For example, 'abc ' is measured as 3 characters.
            TrimValues();          // ořízní dot od koncových pravých a levých prázdných znaků


            // Only the generic save mode is resolved here. A caller that passes insert or update
            // directly skips this probe.
            if (this.Rezim == GRezimObjEnum.save) // nastav rezim podle toho jestli objekt existuje
            {
                if (!DbTestExists())
                {
                    this.Rezim = GRezimObjEnum.insert;
                }
                else
                {
                    this.Rezim = GRezimObjEnum.update;
                }
            }




            // priz_insert records the resolved mode and is passed unchanged to SetComputeValue,
            // CheckValue and DbSave_ginhobj.
            bool priz_insert = false;

            if (this.Rezim == GRezimObjEnum.insert)
            {
                priz_insert = true;

                // Defaults are set before CheckValue so the not-null rules on aktivita, priz_mat,
                // priz_akt, priz_zast and priz_zip pass when the caller left them empty.
                // auto_inst, priz_msm, priz_ginis and priz_slg get no default here, so a new
                // profile must carry them to pass their not-null rules.
                SetDefaultValue();

                // Computed values overwrite dat_zmena and zmenu_prov before validation. Their
                // not-null and ginszmp lookup rules therefore check the session's values rather
                // than the caller's.
                SetComputeValue(priz_insert);

                CheckValue(priz_insert);


                ///-----------------------------------------------------------------------------
                /// úvodní naplnění dat objektu - v závislosti na zvoleném rezimu
                ///-----------------------------------------------------------------------------


                DbInsert();



            }

            else
            {
                // The row is checked again on the update path. In save mode the probe above
                // already found the row, but a caller that passes update directly arrives here
                // unchecked. A missing row ends in GAppDataException carrying dbprofil.
                if (!DbTestExists())
                {
                    throw new GAppDataException(33050062, 21300029, (string)dbprofil, "dbprofil");
                }

                // Loads the stored row into _dto_orig. DbSave_ginhobj falls back to it for
                // dbprofil and aktivita when the current DTO field is a null reference. The insert
                // path does not load it.
                DbLoadOrig();


                SetComputeValue(priz_insert);

                CheckValue(priz_insert);

                DbUpdate();


            }


            // Runs for both inserts and updates, after the row itself has been written.
            DbSave_ginhobj(priz_insert);

        }




        /// <summary>
        /// Called only on the insert path of DbSave. Unlike the flags below, lic is always
        /// overwritten with the session's licence, even when the caller supplied one.
        /// </summary>
        public override void SetDefaultValue()
        {

            lic = ServerContext.GetSessionInfo().LicAdr;                   // licence z loginu ze session

            // For example, a new profile sent without aktivita is stored with the Aktivni value of
            // GGincaktEnumShort, which also passes the enum-membership rule registered for
            // aktivita.
            if (!aktivita.HasValue()) aktivita = (GInt16)(short)GGincaktEnumShort.Aktivni.Value;
            // TrimValues has already run in DbSave, so this single space reaches the insert as it
            // is.
            if (!poznamka.HasValue()) poznamka = (GString)" ";
            if (!priz_mat.HasValue()) priz_mat = (GInt16)0;
            if (!priz_akt.HasValue()) priz_akt = (GInt16)0;
            if (!priz_zast.HasValue()) priz_zast = (GInt16)0;
            if (!priz_zip.HasValue()) priz_zip = (GInt16)0;
        }

        /// <summary>
        /// The a_insert flag is not read. Both inserts and updates stamp the current time and the
        /// session's IxsZmp, replacing whatever the caller set.
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {

            this.dat_zmena = new GDateTimeCurrent();                  // Systémové hodnoty - ošetření z uživatelského zdadání
            this.zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;    // poslední provedl - zmpcka v loginu ze session
        }

        /// <summary>
        /// Checks run in this order: the generic TryValidate, then the rules registered in
        /// GGinsdbpInit, then the name checks for inserts, then the auto_inst rule for every mode.
        /// </summary>
        public override void CheckValue(bool a_insert)
        {
            // validace hodnot
            TryValidate(a_insert);

            // The registered rules run against the current DTO's values, converted to a
            // dictionary, and the insert flag is passed through.
            ValidationRules.Validate(a_insert, ginsdbp.ToGDbTypeDictionary());


            // The name checks run only on insert, so an existing profile whose name breaks them
            // can still be updated.
            if (Rezim == GRezimObjEnum.insert)
            {
                // A new profile name may have at most 8 characters, a tighter limit than the 15 of
                // the column. For example, 'profile_ab' (10 characters) is refused while 'prof_01'
                // passes.
                if (dbprofil.Value.Length > 8)
                {
                    throw new GNonFatalException(33050067, 33050025);
                }

                // Only characters from the class a-z, 0-9, '|' and '_' are accepted, so upper
                // case, spaces and hyphens fail: 'db_01' passes and 'Db-01' is refused. An empty
                // name matches the pattern and also passes the length test above.
                if (!Regex.IsMatch(dbprofil.Value, "^[a-z0-9|_]*$"))
                {
                    throw new GNonFatalException(33050068, 33050026);
                }
            }

            // Only one profile may have auto_inst = 1. The query counts other profiles already
            // flagged and excludes this one by name. The check runs only when this profile itself
            // has auto_inst = 1.
            if (auto_inst.HasValue() && (short)auto_inst == 1 &&
                this.Database.DbSelectCount(33050065, "SELECT COUNT(*) FROM vas.ginsdbp WHERE NOT dbprofil = :dbprofil AND auto_inst = :auto_inst", new { dbprofil, auto_inst = 1 }) > 0)
            {
                throw new GNonFatalException(33050066, 33050024);
            }
        }

        /// <summary>
        /// Zapiš ginhobj
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert)
        {
            GGinhobj ginhobj_sys = new GGinhobj();
            // The ?? operator uses the value loaded by DbLoadOrig only when the current field is a
            // null reference. A field object that holds a database null is not replaced.
            GString tmp_dbprofil = ginsdbp.dbprofil ?? ginsdbp_orig.dbprofil;
            GInt16 tmp_aktivita = ginsdbp.aktivita ?? ginsdbp_orig.aktivita;
            // The overload that takes the mode flag, the activity as short and the profile name
            // does the writing. The activity is cast to short for that signature.
            DbSave_ginhobj(a_insert, (short)tmp_aktivita, tmp_dbprofil);
        }


        /// <summary>
        /// The key string is built from the string form of dbprofil alone, which is the only key
        /// column.
        /// </summary>
        public override string GetSxs()
        {
            return $"{dbprofil}";
        }

        #endregion


        #region "GGinsdbp vlastni funkce"

        /// <summary>
        /// With prizNew set, the list is built from fixed keys with null values and the database is
        /// not read. Otherwise the stored vas.ginddbp rows for this profile are returned sorted by
        /// key. When the profile name is empty and prizNew is false, an empty list comes back.
        /// </summary>
        public List<GGinddbpDto> GetParametryDbProfilu(bool prizNew)
        {
            var ddbp = new List<GGinddbpDto>();
            if (prizNew)
            {
                // Parametry pro funkce serveru pro vytvareni databaze 
                var defParam = new string[]
                   {
                        "database","is_azure","ldb","name_dr_net","pdb","servername32","typ_db","typ_dr_net"
                   };
                foreach (var p in defParam)
                {
                    ddbp.Add(new GGinddbpDto() { dbp_klic = p, dbp_hodnota = GString.Null });
                }
            }
            else if (!this.dbprofil.IsNullOrEmptyOrWhiteSpaceValue())
            {
                ddbp = FillDto<GGinddbpDto>(new GSelectBuilder()
                    .Add("ginddbp.dbprofil")
                    .Add("ginddbp.dbp_klic")
                    .Add("ginddbp.dbp_hodnota")
                    .From("vas.ginddbp")
                    .Where(new GWhereBuilder()
                                 .Add(new GWhere("ginddbp.dbprofil", OperatorEnum.Equals, this.dbprofil))
                           )
                    .OrderBy("dbp_klic")).ToList();

                foreach (var item in ddbp)
                {
                    // An ldb or pdb value is masked as '****' unless it is empty or begins with
                    // '~D~' or '~V~'. For example, a stored 'abc' is shown as '****', while a
                    // value starting with '~V~' is returned as stored. SetParametryProfilu
                    // recognises the mask and leaves such a value untouched.
                    if (item.dbp_klic == "ldb" || item.dbp_klic == "pdb")
                    {
                        if (!item.dbp_hodnota.IsNullOrEmptyOrWhiteSpaceValue() &&
                            !item.dbp_hodnota.BaseValue.StartsWith("~D~") &&
                            !item.dbp_hodnota.BaseValue.StartsWith("~V~")
                            )
                        {
                            // 250564 Redukovat pouze pro hesla schovaná v databázi.
                            item.dbp_hodnota = "****";
                        }
                    }
                }
            }
            return ddbp;
        }

        /// <summary>
        /// Replaces the profile's parameter set. Rows whose keys are missing from the list are
        /// deleted first, then every listed key is inserted or updated. A profile name and unique
        /// keys are required before anything is written.
        /// </summary>
        public void SetParametryProfilu(List<GGinddbpDto> parametry)
        {
            if (this.dbprofil.IsNullOrEmptyOrWhiteSpaceValue())
            {
                throw new GNonFatalException(33050070, 33050027); //"Je nutno nejdřív vyplnit název profilu"       
            }

            var keys = parametry.Select(item => item.dbp_klic.Trim());
            // Keys are compared after trimming, so ' typ_db' and 'typ_db' count as duplicates and
            // the whole call is refused before any write.
            if (keys.Count() != keys.Distinct().Count())
            {
                throw new GNonFatalException(33050071, 33050028); //"V seznamu parametrů jesou duplicity."       
            }

            var p_dbprofil = new GString(this.dbprofil);
            // Only the keys of the existing rows are read, to find which of them the new list no
            // longer contains.
            var oldParametry = FillDto<GGinddbpDto>(new GSelectBuilder()
                .Add("ginddbp.dbprofil")
                .Add("ginddbp.dbp_klic")
                .From("vas.ginddbp ginddbp")
                .Where(new GWhereBuilder()
                             .Add(new GWhere("dbprofil", OperatorEnum.Equals, p_dbprofil))
                       ));

            foreach (var oldParametr in oldParametry)
            {
                // Contains with a predicate here is an extension method, not List<T>.Contains. For
                // example, stored keys ldb, pdb and typ_db with a new list of ldb and pdb delete
                // only typ_db.
                if (!parametry.Contains(item => item.dbp_klic.Trim() == oldParametr.dbp_klic.Trim()))
                {
                    this.Database.DbCommand(33050069, "DELETE FROM vas.ginddbp WHERE dbprofil = :dbprofil AND dbp_klic = :dbp_klic", new { dbprofil = p_dbprofil, dbp_klic = oldParametr.dbp_klic });
                }
            }

            foreach (var parametr in parametry)
            {
                // A masked ldb or pdb value is skipped, so the stored value survives. The key is
                // still in the list, so it was not deleted above, and the mask is not written over
                // it. As a result, a real value of '****' entered for these keys is never saved.
                if ((parametr.dbp_klic == "ldb" || parametr.dbp_klic == "pdb") && parametr.dbp_hodnota == "****")
                {
                    // 250564 Redukovat pouze pro hesla schovaná v databázi.
                    continue;
                }
                // dbprofil and dbp_klic form the key of the upsert. A key that is already stored
                // gets its value replaced, and a new key gets a new row.
                new GInsertUpdateBuilder()
                    .AddKey("ginddbp.dbprofil", this.dbprofil)
                    .AddKey("ginddbp.dbp_klic", parametr.dbp_klic)
                    .Add("ginddbp.dbp_hodnota", parametr.dbp_hodnota)
                    .RunInsertOrUpdate(this.Database, "vas.ginddbp");
            }
        }

        /// <summary>
        /// A new profile has no linked phases yet, so an empty list is returned without a query.
        /// Otherwise a profile name is required.
        /// </summary>
        public List<GGinvdbpExtDto> GetNavazaneFaze(bool priz_new)
        {
            if (priz_new)
            {
                return new List<GGinvdbpExtDto>();
            }

            if (this.dbprofil.IsNullOrEmptyOrWhiteSpaceValue())
            {
                throw new GNonFatalException(33050072, 33050027); //"Je nutno nejdřív vyplnit název profilu"       
            }

            var p_dbprofil = new GString(this.dbprofil);
            // The left joins keep phases that have no matching row in gincfaz or gincakt. For
            // those phases faze_txt or aktivita_txt is null.
            return FillDto<GGinvdbpExtDto>(new GSelectBuilder()
                .Add("ginvdbp.faze")
                .Add("ginvdbp.dbprofil")
                .Add("ginvdbp.aktivita")
                .Add("ginvdbp.dat_zmena")
                .Add("ginvdbp.zmenu_prov")
                .Add("gincfaz.faze_txt")
                .Add("gincakt.aktivita_txt")
                .From("vas.ginvdbp ginvdbp")
                .LeftJoin("vas.gincfaz gincfaz", "ginvdbp.faze = gincfaz.faze")
                .LeftJoin("vas.gincakt gincakt", "ginvdbp.aktivita = gincakt.aktivita")
                .Where(new GWhereBuilder()
                             .Add(new GWhere("ginvdbp.dbprofil", OperatorEnum.Equals, p_dbprofil))
                       )).ToList();
        }

        /// <summary>
        /// Writes each listed phase but, unlike SetParametryProfilu, does not delete phases missing
        /// from the list. Phase codes must be unique after trimming.
        /// </summary>
        public void SetNavazaneFaze(List<GGinvdbpExtDto> navazane_faze)
        {
            if (this.dbprofil.IsNullOrEmptyOrWhiteSpaceValue())
            {
                throw new GNonFatalException(33050073, 33050027); //"Je nutno nejdřív vyplnit název profilu"       
            }

            var keys = navazane_faze.Select(item => item.faze.Trim());
            if (keys.Count() != keys.Distinct().Count())
            {
                throw new GNonFatalException(33050074, 33050029);
            }

            var p_dbprofil = new GString(this.dbprofil);
            foreach (var faze in navazane_faze)
            {
                // The row key is the phase alone and dbprofil is an ordinary column. Writing a
                // phase already stored under another profile therefore updates that row to point
                // at this profile. A missing aktivita is sent as 100.
                new GInsertUpdateBuilder()
                    .AddKey("ginvdbp.faze", faze.faze)
                    .Add("ginvdbp.dbprofil", p_dbprofil)
                    .AddDZ(faze.aktivita ?? (GInt16)(short)100)
                    .RunInsertOrUpdate(this.Database, "vas.ginvdbp");
            }
        }

        #endregion

        #region "Definice pro sloupce tabulky"
        /// <summary>
        /// These are typed views of the base class's current and original DTOs. The cast throws
        /// InvalidCastException if the base holds a non-null DTO of another type.
        /// </summary>
        private GGinsdbpDto ginsdbp { get { return (GGinsdbpDto)_dto; } }
        private GGinsdbpDto ginsdbp_orig { get { return (GGinsdbpDto)_dto_orig; } }


        /// <summary>
        /// GETTER povinných sloupců
        /// </summary>

        #region "Get Info function"
        private static readonly string _TableName = "ginsdbp";
        public string TableName { get { return _TableName; } }

        /// <summary>
        /// There is a single key column. GetSxs, GetSxsBase and the upserts in this class rely on
        /// dbprofil alone identifying a profile.
        /// </summary>
        private static readonly string[] _PkColumn = new string[] { "dbprofil" };
        public string[] PkColumns { get { return _PkColumn; } }

        /// <summary>
        /// _Column, _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory are parallel
        /// arrays: index i in each describes the same column. For example, index 8 is nazev,
        /// CHAR(30), GString, size 30, not mandatory. Reordering one array without the others
        /// breaks TruncateValues and the truncation in SetValue.
        /// </summary>
        private static readonly string[] _Column = new string[] { "dbprofil", "poznamka", "aktivita", "dat_zmena", "zmenu_prov", "auto_inst", "priz_msm", "priz_ginis", "nazev", "priz_akt", "lic", "priz_zast", "priz_mat", "priz_slg", "priz_zip" };
        public string[] Columns { get { return _Column; } }

        private static readonly string[] _DbColumnType = new string[] { "CHAR(15)", "VARCHAR(254)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "SMALLINT", "SMALLINT", "SMALLINT", "CHAR(30)", "SMALLINT", "CHAR(4)", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT" };
        public string[] DbColumnsType { get { return _DbColumnType; } }

        private static readonly string[] _ColumnType = new string[] { "GString", "GString", "GInt16", "GDateTime", "GString", "GInt16", "GInt16", "GInt16", "GString", "GInt16", "GString", "GInt16", "GInt16", "GInt16", "GInt16" };
        public string[] ColumnsType { get { return _ColumnType; } }

        /// <summary>
        /// For GString columns these are the character limits used for truncation. For numeric and
        /// date columns the numbers are not read by the truncation code, which checks the GString
        /// type first.
        /// </summary>
        private static readonly int[] _ColumnSize = new int[] { 15, 254, 2, 3, 12, 2, 2, 2, 30, 2, 4, 2, 2, 2, 2 };
        public int[] ColumnsSize { get { return _ColumnSize; } }

        private static readonly bool[] _ColumnMandatory = new bool[] { true, false, true, true, true, true, true, true, false, true, false, true, true, true, true };
        public bool[] ColumnMandatory { get { return _ColumnMandatory; } }


        /// <summary>
        /// Members follow the order of _Column, so (int)Column.nazev is 8, the index of nazev in
        /// the parallel arrays.
        /// </summary>
        public enum Column
        {
            dbprofil
            ,
            poznamka
            ,
            aktivita
            ,
            dat_zmena
            ,
            zmenu_prov
            ,
            auto_inst
            ,
            priz_msm
            ,
            priz_ginis
            ,
            nazev
            ,
            priz_akt
            ,
            lic
            ,
            priz_zast
            ,
            priz_mat
            ,
            priz_slg
            ,
            priz_zip

        }
        /// <summary>
        ///  Definice délek jednotlivých polí tabulky vztažené na Dto stranu
        /// </summary>
        /// <remarks>Vždy s ohledem na []+[] nebo *2</remarks>
        public static class ColumnSize
        {
            /// <summary>
            /// Same numbers as _ColumnSize but kept as separate fields. TruncateValues and SetValue
            /// read _ColumnSize, not these fields.
            /// </summary>
            public static ushort dbprofil = 15;
            public static ushort poznamka = 254;
            public static ushort aktivita = 2;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
            public static ushort auto_inst = 2;
            public static ushort priz_msm = 2;
            public static ushort priz_ginis = 2;
            public static ushort nazev = 30;
            public static ushort priz_akt = 2;
            public static ushort lic = 4;
            public static ushort priz_zast = 2;
            public static ushort priz_mat = 2;
            public static ushort priz_slg = 2;
            public static ushort priz_zip = 2;

        }

        #endregion

        #region "Seter, getter na jednotlivé datové sloupce"

        ///<summary>
        /// <para>Jmenný prostor. U katalogů název profilu databáze např: bad_data, telvovio_mt ...</para>
        ///</summary>

        public GString dbprofil
        {
            // Each column property reads and writes the current DTO only. _dto_orig is left alone,
            // so the fallback in DbSave_ginhobj still sees the loaded value.
            get { return ginsdbp.dbprofil; }
            set { ginsdbp.dbprofil = value; }
        }


        ///<summary>
        /// <para>Poznámka</para>
        ///</summary>

        public GString poznamka
        {
            get { return ginsdbp.poznamka; }
            set { ginsdbp.poznamka = value; }
        }


        ///<summary>
        /// <para>Aktivita</para>
        ///</summary>

        public GInt16 aktivita
        {
            get { return ginsdbp.aktivita; }
            set { ginsdbp.aktivita = value; }
        }


        ///<summary>
        /// <para>Datum a čas poslední změny</para>
        ///</summary>

        public GDateTime dat_zmena
        {
            get { return ginsdbp.dat_zmena; }
            // Any value a caller sets is replaced with the current time by SetComputeValue during
            // DbSave.
            set { ginsdbp.dat_zmena = value; }
        }


        ///<summary>
        /// <para>Zadavatel činnosti (změnil, zadal)</para>
        ///</summary>

        public GString zmenu_prov
        {
            get { return ginsdbp.zmenu_prov; }
            // Overwritten with the session's IxsZmp during DbSave. DbLoad derives zmenu_prov_txt
            // from this value.
            set { ginsdbp.zmenu_prov = value; }
        }


        ///<summary>
        /// <para>Automatická instalace</para>
        ///</summary>

        public GInt16 auto_inst
        {
            // CheckValue refuses to save a profile with the value 1 while another profile, matched
            // by a different dbprofil, already has 1.
            get { return ginsdbp.auto_inst; }
            set { ginsdbp.auto_inst = value; }
        }


        ///<summary>
        /// <para>Příznak: závaznost MSMON databáze 1 -replikovaná</para>
        ///</summary>

        public GInt16 priz_msm
        {
            get { return ginsdbp.priz_msm; }
            set { ginsdbp.priz_msm = value; }
        }


        ///<summary>
        /// <para>Příznak: závaznost GINIS databáze</para>
        ///</summary>

        public GInt16 priz_ginis
        {
            get { return ginsdbp.priz_ginis; }
            set { ginsdbp.priz_ginis = value; }
        }


        ///<summary>
        /// <para>Označení správce</para>
        ///</summary>

        public GString nazev
        {
            get { return ginsdbp.nazev; }
            set { ginsdbp.nazev = value; }
        }


        ///<summary>
        /// <para>Příznak: závaznost AKTIVITA databáze</para>
        ///</summary>

        public GInt16 priz_akt
        {
            get { return ginsdbp.priz_akt; }
            set { ginsdbp.priz_akt = value; }
        }


        ///<summary>
        /// <para>Licence klienta</para>
        ///</summary>

        public GString lic
        {
            get { return ginsdbp.lic; }
            // Replaced by the session licence in SetDefaultValue, which runs only on insert.
            // Updates keep whatever the DTO holds.
            set { ginsdbp.lic = value; }
        }


        ///<summary>
        /// <para>Příznak: databáze ke smazání 2 nebo 1</para>
        ///</summary>

        public GInt16 priz_zast
        {
            get { return ginsdbp.priz_zast; }
            set { ginsdbp.priz_zast = value; }
        }


        ///<summary>
        /// <para>Příznak materinská databáze (licence) 1 ne - ani ne (=0) ... ano např. DB poradce (ocd...)</para>
        ///</summary>

        public GInt16 priz_mat
        {
            get { return ginsdbp.priz_mat; }
            set { ginsdbp.priz_mat = value; }
        }


        ///<summary>
        /// <para>Příznak automatického přihlášení do klienské aplikace do databáze</para>
        ///</summary>

        public GInt16 priz_slg
        {
            get { return ginsdbp.priz_slg; }
            set { ginsdbp.priz_slg = value; }
        }


        ///<summary>
        /// <para>Příznak automatizace</para>
        ///</summary>

        public GInt16 priz_zip
        {
            get { return ginsdbp.priz_zip; }
            set { ginsdbp.priz_zip = value; }
        }

        #endregion

        #region "DTO pro všechny datové sloupce"


        /// <summary>
        /// Key parsing is delegated to SetPkValuesFromSxs, reached through a cast to
        /// IGDtoControler, so the format is decided there.
        /// </summary>
        protected override void SetSxsBase(string a_sxs)
        {
            (this as IGDtoControler).SetPkValuesFromSxs(a_sxs);


        }

        /// <summary>
        /// Schraňuje sxs dekódování objektu 
        /// </summary>
        /// <returns></returns>
        protected override string GetSxsBase()
        {
            string ret = "";

            // For an object type flagged IsIxsType, only the first key column is written, with no
            // delimiter. Otherwise every key value is followed by '#'. With the single dbprofil
            // key this gives the converted name alone, or the name followed by one '#'.
            if (typ_obj.IsIxsType)              // Kontrola na zapsání pouze hodnoty bez klíče
            {
                var pk = this.PkColumns[0];
                var pkv = this.GetValue(pk);
                ret = ret + Sql.ToUnlString(pkv); // Odstraň obalující apostrofy
            }
            else
            {
                // Spoj hodnoty více pk do sxs - delimituje se pomocí #
                foreach (var item in this.PkColumns)
                {
                    var pkv = this.GetValue(item);
                    ret = ret + Sql.ToUnlString(pkv) + "#"; // Odstraň obalující apostrofy
                }
            }
            return ret;

        }
        /// <summary>
        /// Provede protřídění na straně DTO objektu na odstranění hodnot , které je zakázáno ukládat do DB . 
        /// 1] - Ořezaní prostých mezer na okrajích např z důvodu trimu textových polí do DB
        /// 2] - Převedení prázdných řetezců na hodnotu NULL
        /// 3] - A další, které se teprve dělají podle přání
        /// </summary>
        public override void TrimValues()
        {
            // Only the five text columns are trimmed. Numeric and date columns are left as they
            // are.
            var dto = (GGinsdbpDto)_dto;

            dto.dbprofil.DbTrim();
            dto.poznamka.DbTrim();
            dto.zmenu_prov.DbTrim();
            dto.nazev.DbTrim();
            dto.lic.DbTrim();

        }


        /// <summary>
        /// Ořizní dlouhé datové typy podle maximální velikosti (Automaticky na základě hodnot v Columns, ColumnSize, ColumnType)
        /// </summary> 
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            // Walks the parallel arrays and cuts a GString value in place when it is longer than
            // the column size. For example, a 40-character nazev becomes its first 30 characters.
            // Non-GString columns, absent keys, null references and database nulls are left alone.
            for (int i = 0; i < Columns.Length; i++)
            {
                if (_ColumnType[i] == "GString"
                    && a_values.ContainsKey(_Column[i])
                    && a_values[_Column[i]] != null
                    && !a_values[_Column[i]].IsNull
                    && a_values[_Column[i]].GetType() == typeof(GString)
                    && !((GString)a_values[_Column[i]]).IsNull
                    && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                {
                    ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                }
            }
        }


        /// <summary>
        /// Entries are passed to SetValue in dictionary order. With a_not_null_object set, entries
        /// holding a null reference are skipped instead of written.
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (var item in v_hodnoty.Keys)
            {
                if (!((v_hodnoty[item] == null) && (a_not_null_object))) SetValue(a_dto, item, v_hodnoty[item], a_truncate);
            }
        }

        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            // The dictionary is built in _Column order. With a_not_null_object set, columns whose
            // value is a null reference are left out, while objects that hold a database null are
            // still included.
            var x = new GDbTypeDictionary();
            foreach (var item in Columns)
            {
                var z = GetValue(a_dto, item);
                if (!((z == null) && (a_not_null_object))) x.Add(item, z);
            }
            return x;
        }

        /// <summary>
        /// When a_dto is this object's own DTO, SetValueExt gets the first chance, and if it
        /// reports the value as handled nothing else happens. Otherwise the DTO type is checked,
        /// the value is optionally truncated, and it is stored through the switch below.
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            // je dto vztaženo k příslušnému objektu t.j. je na něm prováděna update metoda
            bool priz_dto = false;

            if (a_dto == this._dto)
            {
                priz_dto = SetValueExt(a_val_name, a_value);
            }


            if (!priz_dto)
            {
                // The type must match exactly, so a subclass of the DTO is refused as well.
                if (a_dto.GetType() != typeof(Telvovio.Adm.Interface.GGinsdbpDto))
                {
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", this.GetType().Name, typeof(Telvovio.Adm.Interface.GGinsdbpDto).ToString()));
                }

                // Truncation changes the passed GString object itself, so the caller's instance is
                // shortened too. For example, a 20-character zmenu_prov is cut to its first 12
                // characters.
                if ((a_value != null && !a_value.IsNull) && a_truncate)
                {
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if (a_val_name.Equals(_Column[i])
                                && _ColumnType[i] == "GString"
                                && a_value.GetType() == typeof(GString)
                                && !a_value.IsNull
                                && _ColumnSize[i] < ((GString)a_value).Value.Length)
                        {
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                        }
                    }
                }

                GGinsdbpDto dto = (GGinsdbpDto)a_dto;

                try
                {
#pragma warning disable IDE0034 // nemá smysl zjednodušovat mazanou a nepřímo generovanou rutinu
                    // Each case turns a GDbTypeNull into a typed null of the column's type. Text
                    // columns are cast directly, GInt16 columns accept other value types through
                    // GInt16Converter, and dat_zmena also accepts a GDate.
                    switch (a_val_name)
                    {
                        case "dbprofil":
                            if (a_value is GDbTypeNull)
                            {
                                dto.dbprofil = GDbType.GetNull<GString>();
                            }
                            else
                                dto.dbprofil = (GString)a_value;
                            break;
                        case "poznamka":
                            if (a_value is GDbTypeNull)
                            {
                                dto.poznamka = GDbType.GetNull<GString>();
                            }
                            else
                                dto.poznamka = (GString)a_value;
                            break;
                        case "aktivita":
                            if (a_value is GDbTypeNull)
                            {
                                dto.aktivita = GDbType.GetNull<GInt16>();
                            }
                            else

                            if (a_value is GInt16 _aktivita_GInt16)
                            {
                                dto.aktivita = _aktivita_GInt16;
                            }
                            else
                            {
                                // Input that is not a GInt16, such as a GInt32, is converted. A
                                // value the converter cannot handle throws, and the catch below
                                // rewraps the exception.
                                var _aktivita_conv = new GInt16Converter();
                                dto.aktivita = (GInt16)_aktivita_conv.ConvertFrom(a_value);
                            }
                            break;
                        case "dat_zmena":
                            if (a_value is GDbTypeNull)
                            {
                                dto.dat_zmena = GDbType.GetNull<GDateTime>();
                            }
                            else
                            if (a_value is GDate _dat_zmena_GDate)
                            {
                                // A GDate is widened to GDateTime through its DateTime value.
                                dto.dat_zmena = new GDateTime((DateTime)_dat_zmena_GDate);
                            }
                            else
                                dto.dat_zmena = (GDateTime)a_value;
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull)
                            {
                                dto.zmenu_prov = GDbType.GetNull<GString>();
                            }
                            else
                                dto.zmenu_prov = (GString)a_value;
                            break;
                        case "auto_inst":
                            if (a_value is GDbTypeNull)
                            {
                                dto.auto_inst = GDbType.GetNull<GInt16>();
                            }
                            else

                            if (a_value is GInt16)
                            {
                                dto.auto_inst = (GInt16)a_value;
                            }
                            else
                            {
                                var _auto_inst_conv = new GInt16Converter();
                                dto.auto_inst = (GInt16)_auto_inst_conv.ConvertFrom(a_value);
                            }
                            break;
                        case "priz_msm":
                            if (a_value is GDbTypeNull)
                            {
                                dto.priz_msm = GDbType.GetNull<GInt16>();
                            }
                            else

                            if (a_value is GInt16)
                            {
                                dto.priz_msm = (GInt16)a_value;
                            }
                            else
                            {
                                var _priz_msm_conv = new GInt16Converter();
                                dto.priz_msm = (GInt16)_priz_msm_conv.ConvertFrom(a_value);
                            }
                            break;
                        case "priz_ginis":
                            if (a_value is GDbTypeNull)
                            {
                                dto.priz_ginis = GDbType.GetNull<GInt16>();
                            }
                            else

                            if (a_value is GInt16)
                            {
                                dto.priz_ginis = (GInt16)a_value;
                            }
                            else
                            {
                                var _priz_ginis_conv = new GInt16Converter();
                                dto.priz_ginis = (GInt16)_priz_ginis_conv.ConvertFrom(a_value);
                            }
                            break;
                        case "nazev":
                            if (a_value is GDbTypeNull)
                            {
                                dto.nazev = GDbType.GetNull<GString>();
                            }
                            else
                                dto.nazev = (GString)a_value;
                            break;
                        case "priz_akt":
                            if (a_value is GDbTypeNull)
                            {
                                dto.priz_akt = GDbType.GetNull<GInt16>();
                            }
                            else

                            if (a_value is GInt16)
                            {
                                dto.priz_akt = (GInt16)a_value;
                            }
                            else
                            {
                                var _priz_akt_conv = new GInt16Converter();
                                dto.priz_akt = (GInt16)_priz_akt_conv.ConvertFrom(a_value);
                            }
                            break;
                        case "lic":
                            if (a_value is GDbTypeNull)
                            {
                                dto.lic = GDbType.GetNull<GString>();
                            }
                            else
                                dto.lic = (GString)a_value;
                            break;
                        case "priz_zast":
                            if (a_value is GDbTypeNull)
                            {
                                dto.priz_zast = GDbType.GetNull<GInt16>();
                            }
                            else

                            if (a_value is GInt16)
                            {
                                dto.priz_zast = (GInt16)a_value;
                            }
                            else
                            {
                                var _priz_zast_conv = new GInt16Converter();
                                dto.priz_zast = (GInt16)_priz_zast_conv.ConvertFrom(a_value);
                            }
                            break;
                        case "priz_mat":
                            if (a_value is GDbTypeNull)
                            {
                                dto.priz_mat = GDbType.GetNull<GInt16>();
                            }
                            else

                            if (a_value is GInt16)
                            {
                                dto.priz_mat = (GInt16)a_value;
                            }
                            else
                            {
                                var _priz_mat_conv = new GInt16Converter();
                                dto.priz_mat = (GInt16)_priz_mat_conv.ConvertFrom(a_value);
                            }
                            break;
                        case "priz_slg":
                            if (a_value is GDbTypeNull)
                            {
                                dto.priz_slg = GDbType.GetNull<GInt16>();
                            }
                            else

                            if (a_value is GInt16)
                            {
                                dto.priz_slg = (GInt16)a_value;
                            }
                            else
                            {
                                var _priz_slg_conv = new GInt16Converter();
                                dto.priz_slg = (GInt16)_priz_slg_conv.ConvertFrom(a_value);
                            }
                            break;
                        case "priz_zip":
                            if (a_value is GDbTypeNull)
                            {
                                dto.priz_zip = GDbType.GetNull<GInt16>();
                            }
                            else

                            if (a_value is GInt16)
                            {
                                dto.priz_zip = (GInt16)a_value;
                            }
                            else
                            {
                                var _priz_zip_conv = new GInt16Converter();
                                dto.priz_zip = (GInt16)_priz_zip_conv.ConvertFrom(a_value);
                            }
                            break;
                        default:
                            // An unknown column name also passes through the catch below, so
                            // callers see an InvalidCastException with this exception as its inner
                            // exception.
                            throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, typeof(GGinsdbpDto).Name));
                    }
#pragma warning restore IDE0034
                }
                catch (Exception e)
                {
                    // Every failure inside the switch, including failed casts and conversions,
                    // surfaces as InvalidCastException that names the column and carries the
                    // original exception.
                    throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, typeof(GGinsdbpDto).Name), e);
                }

            }
        }


        /// <summary>
        /// Unlike SetValue, there is no SetValueExt step. Only names in _Column are accepted, so
        /// zmenu_prov_txt and any other name throw InvalidOperationException.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            if (a_dto.GetType() != typeof(Telvovio.Adm.Interface.GGinsdbpDto))
            {
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", this.GetType().Name, typeof(Telvovio.Adm.Interface.GGinsdbpDto).ToString()));
            }


            var dto = (GGinsdbpDto)a_dto;
            IGDbType v = null;
            // Each case returns the DTO field as it is, without conversion. A database null comes
            // back as the field's own null object.
            switch (a_val_name)
            {

                case "dbprofil":
                    v = dto.dbprofil;
                    break;

                case "poznamka":
                    v = dto.poznamka;
                    break;

                case "aktivita":
                    v = dto.aktivita;
                    break;

                case "dat_zmena":
                    v = dto.dat_zmena;
                    break;

                case "zmenu_prov":
                    v = dto.zmenu_prov;
                    break;

                case "auto_inst":
                    v = dto.auto_inst;
                    break;

                case "priz_msm":
                    v = dto.priz_msm;
                    break;

                case "priz_ginis":
                    v = dto.priz_ginis;
                    break;

                case "nazev":
                    v = dto.nazev;
                    break;

                case "priz_akt":
                    v = dto.priz_akt;
                    break;

                case "lic":
                    v = dto.lic;
                    break;

                case "priz_zast":
                    v = dto.priz_zast;
                    break;

                case "priz_mat":
                    v = dto.priz_mat;
                    break;

                case "priz_slg":
                    v = dto.priz_slg;
                    break;

                case "priz_zip":
                    v = dto.priz_zip;
                    break;

                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            return v;



        }


        #endregion
        #endregion
    }
}
