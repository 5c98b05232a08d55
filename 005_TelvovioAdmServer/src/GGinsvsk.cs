/*
 * Keeps rows of the vas.ginsvsk table for the object kinds Ginsvsk, Ginsvsk_sab and Ginsvsk_sou,
 * chosen by typ_obj. Each object holds one row in a GGinsvskDto plus four extra values that are
 * not columns. The constructor disables columns and registers validation rules according to
 * database-version checks and a configuration parameter. DbSave trims values and picks insert or
 * update. It then fills defaults, derives computed fields and validates, and either creates the
 * row through a stored procedure or updates it after loading the original row. Generic SetValue
 * and GetValue switches map column names onto the DTO through parallel metadata arrays.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.Gin.Server;
using Telvovio.Ginis.DbModel;
using System.Collections.Immutable;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Data controller for one ginsvsk row. The base class holds the edited DTO in _dto, and
    /// _dto_orig serves as the original values during updates. IGDtoControler exposes the metadata
    /// arrays below to callers.
    /// </summary>
    public class GGinsvsk : GAdmAppLogicDtoGen<GGinsvskDto>, IGDtoControler
    {
        #region def_var
        /// <summary>
        /// Returned by TableName. The SQL strings in this class also spell out vas.ginsvsk
        /// directly, so a rename has to touch both places.
        /// </summary>
        private static readonly string _TableName = "ginsvsk";
        /// <summary>
        /// Single primary-key column. GetSxsBase reads only PkColumns[0] for ixs-type kinds, so
        /// only its non-ixs branch would see a second key column.
        /// </summary>
        private static readonly string[] _PkColumn = new string[] { "ixs_vsk"};
        /// <summary>
        /// Column names in a fixed order that _DbColumnType, _ColumnType, _ColumnSize and
        /// _ColumnMandatory follow index by index. TruncateValues and SetValue look up type and
        /// size by this index, so the five arrays must be edited together and keep the same 33
        /// entries.
        /// </summary>
        private static readonly string[] _Column = new string[] {"ixs_vsk", "ico", "nazev", "dat_od", "dat_do", "spis_znak", "spis_znak_short", "ixs_vsk_nad", "ixs_skr", "urceni_spis_z", "zpus_prid_cj", "format_cj", "priz_trvskar", "ixs_spn_od", "ixs_spn_do", "ixs_vsk_prev", "ixs_vsk_next", "poznamka", "aktivita", "dat_zmena", "zmenu_prov", "cs2_spis_znak", "cs2_spis_znak_shor", "obd_vsk", "ixs_vsk_pret", "pocet_obd_vsk", "priz_vazba_fun", "priz_kon_form", "priz_poz_skar", "duvod_poz_skar", "ixs_zmp_poz_skar", "dat_poz_skar", "ixp"}; 
        /// <summary>
        /// Database type per column, by the same index as _Column. This class reads it only through
        /// the DbColumnsType property.
        /// </summary>
        private static readonly string[] _DbColumnType = new string[] {"CHAR(12)", "CHAR(10)", "CHAR(100)", "DATETIME YEAR TO FRACTION(3)", "DATETIME YEAR TO FRACTION(3)", "VARCHAR(255)", "VARCHAR(50)", "CHAR(12)", "CHAR(12)", "SMALLINT", "SMALLINT", "VARCHAR(60)", "SMALLINT", "CHAR(12)", "CHAR(12)", "CHAR(12)", "CHAR(12)", "VARCHAR(254)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "VARCHAR(254)", "VARCHAR(254)", "SMALLINT", "CHAR(12)", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "VARCHAR(254)", "CHAR(12)", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)"};
        /// <summary>
        /// Type names compared as plain strings. Only entries equal to GString take part in
        /// truncation in TruncateValues and SetValue.
        /// </summary>
        private static readonly string[] _ColumnType = new string[] {"GString", "GString", "GString", "GDateTime", "GDateTime", "GString", "GString", "GString", "GString", "GInt16", "GInt16", "GString", "GInt16", "GString", "GString", "GString", "GString", "GString", "GInt16", "GDateTime", "GString", "GString", "GString", "GInt16", "GString", "GInt16", "GInt16", "GInt16", "GInt16", "GString", "GString", "GDateTime", "GString"};
        /// <summary>
        /// Maximum length per column index, used as a character limit only for GString columns. For
        /// example, nazev at index 2 is cut to 100 characters. The date and SMALLINT entries are
        /// never used as lengths here.
        /// </summary>
        private static readonly int[] _ColumnSize = new int[] {12, 10, 100, 3, 3, 255, 50, 12, 12, 2, 2, 60, 2, 12, 12, 12, 12, 254, 2, 3, 12, 254, 254, 2, 12, 2, 2, 2, 2, 254, 12, 3, 12}; 
        /// <summary>
        /// Mandatory flag per column index, exposed only through ColumnMandatory. The not-null
        /// checks that actually run on save are the rules registered in GGinsvskInit.
        /// </summary>
        private static readonly bool[] _ColumnMandatory = new bool[] {true, true, true, true, true, true, true, false, false, true, true, false, true, false, false, false, false, false, true, true, true, false, false, true, false, true, true, true, true, false, false, false, false};

        /// <summary>
        /// Set by DbLoad from CheckVecnaSkupinaPodrizene. It is true when at least one ginsvsk row
        /// names this ixs_vsk as its ixs_vsk_nad.
        /// </summary>
        private GBoolean _ma_podrizene = GBoolean.Null;
        /// <summary>
        /// Input flag that SetComputeValue turns into urceni_spis_z for Ginsvsk and Ginsvsk_sou.
        /// DbLoad derives it back from the loaded code, and SetValueExt accepts it from callers.
        /// </summary>
        private GInt16 _is_koncova = GInt16.Null;
        /// <summary>
        /// Separator value filled by DbLoad or SetValueExt. CheckValue calls GetOddelovac itself
        /// instead of reading this field.
        /// </summary>
        private GString _oddelovac = GString.Null;
        /// <summary>
        /// Display text for ixs_zmp_poz_skar, filled by DbLoad only when that key is non-blank.
        /// </summary>
        private GString _ixs_zmp_poz_skar_txt = GString.Null;
        
        //bool true nebo false omezeni. 
        private bool check_permission = true;
        #endregion def_var

        #region def_list_struct
        /// <summary>
        /// Per-column sizes as named fields holding the same numbers as _ColumnSize. The two are
        /// separate copies, so a size change must be made in both.
        /// </summary>
        public static class ColumnSize
        {
			public static ushort ixs_vsk = 12;
			public static ushort ico = 10;
			public static ushort nazev = 100;
			public static ushort dat_od = 3;
			public static ushort dat_do = 3;
			public static ushort spis_znak = 255;
			public static ushort spis_znak_short = 50;
			public static ushort ixs_vsk_nad = 12;
			public static ushort ixs_skr = 12;
			public static ushort urceni_spis_z = 2;
			public static ushort zpus_prid_cj = 2;
			public static ushort format_cj = 60;
			public static ushort priz_trvskar = 2;
			public static ushort ixs_spn_od = 12;
			public static ushort ixs_spn_do = 12;
			public static ushort ixs_vsk_prev = 12;
			public static ushort ixs_vsk_next = 12;
			public static ushort poznamka = 254;
			public static ushort aktivita = 2;
			public static ushort dat_zmena = 3;
			public static ushort zmenu_prov = 12;
			public static ushort cs2_spis_znak = 254;
			public static ushort cs2_spis_znak_shor = 254;
			public static ushort obd_vsk = 2;
			public static ushort ixs_vsk_pret = 12;
			public static ushort pocet_obd_vsk = 2;
			public static ushort priz_vazba_fun = 2;
			public static ushort priz_kon_form = 2;
			public static ushort priz_poz_skar = 2;
			public static ushort duvod_poz_skar = 254;
			public static ushort ixs_zmp_poz_skar = 12;
			public static ushort dat_poz_skar = 3;
			public static ushort ixp = 12;
        }
        /// <summary>
        /// Same order as _Column, so an enum value cast to int indexes the parallel arrays. For
        /// example, Column.nazev is 2 and Column.ixp is 32.
        /// </summary>
        public enum Column
        {
			ixs_vsk,
			ico,
			nazev,
			dat_od,
			dat_do,
			spis_znak,
			spis_znak_short,
			ixs_vsk_nad,
			ixs_skr,
			urceni_spis_z,
			zpus_prid_cj,
			format_cj,
			priz_trvskar,
			ixs_spn_od,
			ixs_spn_do,
			ixs_vsk_prev,
			ixs_vsk_next,
			poznamka,
			aktivita,
			dat_zmena,
			zmenu_prov,
			cs2_spis_znak,
			cs2_spis_znak_shor,
			obd_vsk,
			ixs_vsk_pret,
			pocet_obd_vsk,
			priz_vazba_fun,
			priz_kon_form,
			priz_poz_skar,
			duvod_poz_skar,
			ixs_zmp_poz_skar,
			dat_poz_skar,
			ixp
        }
        #endregion def_list_struct
        
        #region def_dto_var
		/// <summary>
		/// Typed view of the live base DTO; every column property below reads and writes through
		/// it.
		/// </summary>
		private GGinsvskDto ginsvsk { get { return (GGinsvskDto)_dto; } }
 		/// <summary>
 		/// Typed view of _dto_orig. In SetComputeValue, CheckValue and
 		/// LogSkartacniRezimTransakcniProtokol every read of it sits behind a Rezim test or a
 		/// short-circuit, so the insert path never dereferences it there.
 		/// </summary>
 		private GGinsvskDto ginsvsk_orig { get { return (GGinsvskDto)_dto_orig; } }
        
        #endregion def_dto_var

        #region def_ext_properties
        /// <summary>
        /// The getter returns the field filled by DbLoad. The setter goes through base.SetValue
        /// instead of writing the field.
        /// </summary>
        public GBoolean ma_podrizene
        {
            get
            {
                return _ma_podrizene;
            }

            set
            {
                base.SetValue("ma_podrizene", value);
            }
        }

        /// <summary>
        /// Read by SetComputeValue, where 1 selects code 2 for Ginsvsk and code 7 for Ginsvsk_sou,
        /// and any other value selects 0 or 6. Ginsvsk_sab ignores it.
        /// </summary>
        public GInt16 is_koncova
        {
            get
            {
                return _is_koncova;
            }

            set
            {
                base.SetValue("is_koncova", value);
            }
        }

        /// <summary>
        /// Exposed to callers under the name oddelovac through GetValuesExt, alongside the other
        /// three extra values.
        /// </summary>
        public GString oddelovac
        {
            get
            {
                return _oddelovac;
            }

            set
            {
                base.SetValue("oddelovac", value);
            }
        }

        /// <summary>
        /// Filled during DbLoad from GetZmenuProvTxt, or by a caller through SetValueExt. It is
        /// never written to the table.
        /// </summary>
        public GString ixs_zmp_poz_skar_txt
        {
            get
            {
                return _ixs_zmp_poz_skar_txt;
            }

            set
            {
                base.SetValue("ixs_zmp_poz_skar_txt", value);
            }
        }
        #endregion def_ext_properties

        #region def_logic
        /// <summary>
        /// A checkPermission of false only skips the ValidatorActionAccess rule on ixs_vsk. The
        /// flag is stored before GGinsvskInit runs because that method reads it.
        /// </summary>
        public GGinsvsk(GGincobjEnumShort a_typ_obj, bool checkPermission = true)
        {
            check_permission = checkPermission;
            GGinsvskInit(a_typ_obj);
        }

        /// <summary>
        /// Evaluates typ_obj and each IsPovol check once here, so the disabled columns and the
        /// registered rules stay fixed for the life of the object.
        /// </summary>
        private void GGinsvskInit(GGincobjEnumShort a_typ_obj)
        {
            typ_obj = a_typ_obj;
            // Each feature check that fails disables the columns tied to that feature. The lookup
            // rules for obd_vsk, priz_kon_form and priz_poz_skar further down are guarded by the
            // same checks.
            if (!IsPovolObdobiSoucasti())
            {
                AddDisabledColumn("obd_vsk");
                AddDisabledColumn("pocet_obd_vsk");
            }
            if (!IsPovolPrizVazbaFun())
            {
                AddDisabledColumn("priz_vazba_fun");
            }
            if (!IsPovolPrizKonForm())
            {
                AddDisabledColumn("priz_kon_form");
            }
            if (!IsPovolPozastaveniSkartace())
            {
                AddDisabledColumn("priz_poz_skar");
                AddDisabledColumn("dat_poz_skar");
                AddDisabledColumn("ixs_zmp_poz_skar");
                AddDisabledColumn("duvod_poz_skar");
            }
            if (!IsPovolIxpDokumentu())
            {
                AddDisabledColumn("ixp");
            }

            if (check_permission)
            {
                // The access rule receives typ_obj, so the permission tested follows the object
                // kind this instance was built for.
                ValidationRules.Add("ixs_vsk", new GAdmDataValidationRule.ValidacniFunkce(ValidatorActionAccess), new object[] { typ_obj });
            }
            // The system-protection rule is always given the Ginsvsk IxsNeurceno value, whatever
            // typ_obj is.
            ValidationRules.Add("ixs_vsk", new GAdmDataValidationRule.ValidacniFunkce(ValidatorIxsNotSystemProtected), new object[] { GGincobjEnumShort.Ginsvsk.IxsNeurceno });
            // Receives the Ginsvsk table name and the key column name as arguments, whatever
            // typ_obj is.
            ValidationRules.Add("ixs_vsk", new GAdmDataValidationRule.ValidacniFunkce(ValidatorIxsIsInDb), new object[] { GGincobjEnumShort.Ginsvsk.STabName, "ixs_vsk" });
            // aktivita ends up with three rules: this enum check, the not-null rule and the
            // gincakt lookup further down.
            ValidationRules.Add("aktivita", new GAdmDataValidationRule.ValidacniFunkce(ValidatorIsInIGDbEnumShort), new object[] { typeof(GGincaktEnumShort) });
            ValidationRules.Add("dat_od", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("dat_do", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            // Two-column rule comparing dat_od with dat_do. It runs in addition to the
            // single-column not-null rules on both dates.
            ValidationRules.Add("dat_od", "dat_do", new GAdmDataValidationRule.ValidacniFunkce2(ValidatorLowerHigher));
            ValidationRules.Add("nazev", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNullOrEmpty));

            ValidationRules.Add("ico", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("nazev", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("dat_od", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("dat_do", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("spis_znak", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("spis_znak_short", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("urceni_spis_z", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("zpus_prid_cj", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("priz_trvskar", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("aktivita", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("dat_zmena", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("zmenu_prov", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));

            // The gincvsk lookup on obd_vsk applies only to Ginsvsk_sou objects on databases that
            // pass IsPovolObdobiSoucasti. For any other code SetComputeValue stores 0 in obd_vsk
            // anyway.
            if (typ_obj == GGincobjEnumShort.Ginsvsk_sou && IsPovolObdobiSoucasti())
            {
                ValidationRules.Add("obd_vsk", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), new object[] { "gincvsk", "obd_vsk" });
            }
            if (IsPovolPrizKonForm())
            {
                // Registered only when the priz_kon_form column is enabled, matching the
                // disabled-column handling above.
                ValidationRules.Add("priz_kon_form", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), new object[] { "gincpkf", "priz_kon_form" });
            }
            if (IsPovolPozastaveniSkartace())
            {
                // priz_poz_skar uses the same gincpan.priz_an lookup as priz_trvskar in the next
                // rule.
                ValidationRules.Add("priz_poz_skar", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), new object[] { "gincpan", "priz_an" });
            }
            ValidationRules.Add("priz_trvskar", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), new object[] { "gincpan", "priz_an" });
            // Each lookup rule passes a table and column pair to ValidatorIsInDb for the code or
            // key held in the field.
            ValidationRules.Add("zpus_prid_cj", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), new object[] { "sslczpc", "zpus_prid_cj" });
            ValidationRules.Add("urceni_spis_z", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), new object[] { "sslcusz", "urceni_spis_z" });
            ValidationRules.Add("aktivita", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), new object[] { "gincakt", "aktivita" });
            ValidationRules.Add("zmenu_prov", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), new object[] { "ginszmp", "ixs_zmp" });
            ValidationRules.Add("ico", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), new object[] { "ekosico", "ico" });
        }

        /// <summary>
        /// Runs the base load, then fills the four extra values that GetValuesExt exposes. Without
        /// DbLoad or SetValueExt those values keep their initial Null.
        /// </summary>
        public override void DbLoad()
        {
            base.DbLoad();
            // Runs one COUNT query on vas.ginsvsk for rows whose ixs_vsk_nad equals this ixs_vsk.
            // Any match makes the result true.
            _ma_podrizene = (GBoolean)CheckVecnaSkupinaPodrizene();
            // Maps the loaded code back to the flag SetComputeValue expects: codes 0 and 6 give 0,
            // every other code gives 1. For example, a loaded 2 gives 1, which SetComputeValue
            // turns back into 2 for Ginsvsk. A loaded 6 gives 0, which returns 6 for Ginsvsk_sou.
            _is_koncova = new GInt16(urceni_spis_z == (GInt16)0 || urceni_spis_z == (GInt16)6 ? 0 : 1);
            // Queries ginsico only when IsPovolOddelovac holds; otherwise the value is the fixed
            // period.
            _oddelovac = GetOddelovac();
            // With the priz_vazba_fun column disabled, the loaded value is replaced by 0, so
            // callers never see a stored value for it.
            if (!IsPovolPrizVazbaFun())
            {
                priz_vazba_fun = (GInt16)0;
            }
            // The text lookup is skipped for Null, empty or blank keys, and ixs_zmp_poz_skar_txt
            // then keeps whatever value it already had.
            if (!ixs_zmp_poz_skar.IsNullOrEmptyOrWhiteSpaceValue())
            {
                ixs_zmp_poz_skar_txt = GetZmenuProvTxt(ixs_zmp_poz_skar);
            }
        }

        /// <summary>
        /// Entry point for saving. GRezimObjEnum.save is resolved from the key, and any mode other
        /// than insert follows the update branch.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            Rezim = a_rezim;
            // Trimming runs before SetDefaultValue, so the single space that SetDefaultValue puts
            // into an empty poznamka is kept on this save.
            TrimValues();
            if (Rezim == GRezimObjEnum.save)
            {
                // An empty key counts the same as no key; both resolve to insert.
                if (ixs_vsk == (GString)null || ixs_vsk.IsNullOrEmpty)
                {
                    Rezim = GRezimObjEnum.insert;
                }
                else
                {
                    Rezim = GRezimObjEnum.update;
                }
            }

            // Mirrors Rezim for the two calls below. SetComputeValue branches on Rezim itself,
            // while CheckValue passes this flag on to TryValidate and the rule set.
            bool insert = false;
            if (Rezim == GRezimObjEnum.insert)
            {
                insert = true;
                // The order matters. Defaults come first so SetComputeValue sees filled fields.
                // SetComputeValue runs before CheckValue because the not-null rules on ico,
                // dat_zmena and zmenu_prov need the values it sets. The stored procedure runs
                // last, so data that fails validation never reaches it.
                SetDefaultValue();
                SetComputeValue(insert);
                CheckValue(insert);
                // The chosen procedure returns the new key into ixs_vsk. This branch calls neither
                // DbUpdate nor DbSave_ginhobj.
                ZalozeniVecneSkupinySablonySoucasti();
            }
            else
            {
                // Updating a row that is not in the table fails with GAppDataException, carrying
                // the ixs_vsk value and the column name.
                if (!DbTestExists())
                {
                    throw new GAppDataException(33001071, 21300029, new string[] { (string)ixs_vsk, "ixs_vsk" });
                }
                // Must come before SetComputeValue and CheckValue. Both read ginsvsk_orig in
                // update mode to restore frozen fields and to detect a changed priz_poz_skar.
                DbLoadOrig();
                SetComputeValue(insert);
                CheckValue(insert);
                // Writes the row, then passes nazev and aktivita to DbSave_ginhobj. Both happen
                // only after CheckValue has passed.
                DbUpdate();
                DbSave_ginhobj(insert);
            }
            // Runs after either branch, so after an insert it sees the key returned by the stored
            // procedure.
            LogSkartacniRezimTransakcniProtokol();
        }

        /// <summary>
        /// Fills only fields that have no value, so values set by the caller win. DbSave calls it
        /// on the insert path only.
        /// </summary>
        public override void SetDefaultValue()
        {
            // Clock source for the dat_od default. It is created even when dat_od is already set.
            GGinscas cas = new GGinscas();
            if (!aktivita.HasValue())
            {
                aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            }
            if (!poznamka.HasValue())
            {
                poznamka = (GString)" ";
            }
            // dat_od defaults to the server time and dat_do to a fixed far-future end time, which
            // gives an open-ended validity range.
            if (!dat_od.HasValue())
            {
                dat_od = cas.GetServerDateTime(false);
            }
            if (!dat_do.HasValue())
            {
                dat_do = (GDateTime)new GDate(new DateTime(2199, 12, 31, 23, 59, 59));
            }
            if (!urceni_spis_z.HasValue())
            {
                // This default of 0 is provisional: SetComputeValue overwrites urceni_spis_z for
                // each of the three known object kinds.
                urceni_spis_z = (GInt16)0;
            }
            if (!zpus_prid_cj.HasValue())
            {
                // Takes the ginsico default when that feature is enabled, and 10 otherwise.
                zpus_prid_cj = GetDefaultZpusob();
            }
            if (!priz_trvskar.HasValue())
            {
                priz_trvskar = (GInt16)0;
            }
            // A blank parent key is turned into Null, so the stored procedure receives Null
            // instead of whitespace.
            if (ixs_vsk_nad.IsNullOrEmptyOrWhiteSpaceValue())
            {
                ixs_vsk_nad = GString.Null;
            }
            if (!priz_vazba_fun.HasValue())
            {
                priz_vazba_fun = (GInt16)0;
            }
            if (!priz_kon_form.HasValue())
            {
                // Default 1 matches the value SetComputeValue forces whenever priz_trvskar is 0 or
                // the code is neither 2 nor 7.
                priz_kon_form = (GInt16)1;
            }
            if (!format_cj.HasValue())
            {
                // format_cj, duvod_poz_skar and ixp get an explicit Null when they have no value.
                // SetComputeValue may still clear them depending on the code.
                format_cj = GString.Null;
            }
            if (!duvod_poz_skar.HasValue())
            {
                duvod_poz_skar = GString.Null;
            }
            if (!ixp.HasValue())
            {
                ixp = GString.Null;
            }
        }

        /// <summary>
        /// Derives fields from typ_obj, the session and the original row. It branches on Rezim, not
        /// on a_insert. On update it replaces caller input in many columns with the values from
        /// ginsvsk_orig, so edits to those columns do not reach the database.
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            // Owner, change time and changing user are set on every save. On update the owner is
            // taken back from ginsvsk_orig further down.
            ico = this.GetCurrentIco();
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;

            if (Rezim == GRezimObjEnum.insert)
            {
                if (ixs_vsk_nad.IsNullOrEmptyOrWhiteSpaceValue())
                {
                    spis_znak = spis_znak_short;
                }
                else
                {
                    // A child row builds spis_znak from the parent's full spis_znak, a period and
                    // spis_znak_short. For example, a parent with A.1 and a short value of 3 gives
                    // A.1.3. The parent row is read by its key with one query.
                    spis_znak = (GString)string.Format("{0}{1}", GetSpisZnakComplete(ixs_vsk_nad), spis_znak_short);
                }
            }
            else
            {
                // On update spis_znak is not recomputed, even when spis_znak_short or the parent
                // has changed; both of those are restored from ginsvsk_orig below as well.
                spis_znak = ginsvsk_orig.spis_znak;
            }

            // The object kind fixes urceni_spis_z. Ginsvsk gives 2 or 0, Ginsvsk_sou gives 7 or 6,
            // chosen by is_koncova equal to 1. Ginsvsk_sab always gives 5. Any other typ_obj keeps
            // the value set by the caller or the default.
            if (typ_obj == GGincobjEnumShort.Ginsvsk)
            {
                urceni_spis_z = new GInt16(is_koncova == (GInt16)1 ? 2 : 0);
            }
            else if (typ_obj == GGincobjEnumShort.Ginsvsk_sab)
            {
                urceni_spis_z = (GInt16)5;
            }
            else if (typ_obj == GGincobjEnumShort.Ginsvsk_sou)
            {
                urceni_spis_z = new GInt16(is_koncova == (GInt16)1 ? 7 : 6);
                // A Ginsvsk_sou row copies aktivita from its parent row, so the value set by the
                // caller is replaced.
                aktivita = Database.DbSelectGInt16(33001154, "SELECT aktivita FROM vas.ginsvsk WHERE ixs_vsk = :ixs_vsk", new { ixs_vsk = ixs_vsk_nad });
            }

            // Codes 0, 5 and 6 clear the numbering settings: zpus_prid_cj returns to the default,
            // format_cj and ixs_skr become Null, and priz_trvskar becomes 0.
            if (urceni_spis_z == (GInt16)0 || urceni_spis_z == (GInt16)5 || urceni_spis_z == (GInt16)6)
            {
                zpus_prid_cj = GetDefaultZpusob();
                format_cj = GString.Null;
                priz_trvskar = (GInt16)0;
                ixs_skr = GString.Null;
            }
            // Only code 7 keeps obd_vsk and pocet_obd_vsk; every other code stores 0 in both.
            if (urceni_spis_z != (GInt16)7)
            {
                obd_vsk = (GInt16)0;
                pocet_obd_vsk = (GInt16)0;
            }

            // These columns cannot change on update and are copied from ginsvsk_orig, after the
            // derivations above.
            if (Rezim == GRezimObjEnum.update)
            {
                ico = ginsvsk_orig.ico;
                spis_znak = ginsvsk_orig.spis_znak;
                spis_znak_short = ginsvsk_orig.spis_znak_short;
                ixs_vsk_nad = ginsvsk_orig.ixs_vsk_nad;
                ixs_spn_od = ginsvsk_orig.ixs_spn_od;
                ixs_spn_do = ginsvsk_orig.ixs_spn_do;
                ixs_vsk_prev = ginsvsk_orig.ixs_vsk_prev;
                ixs_vsk_next = ginsvsk_orig.ixs_vsk_next;
                aktivita = ginsvsk_orig.aktivita;
                cs2_spis_znak = ginsvsk_orig.cs2_spis_znak;
                cs2_spis_znak_shor = ginsvsk_orig.cs2_spis_znak_shor;
                // A row referenced from vas.wflspid or with child rows also has its code and
                // numbering settings frozen. Each test is a COUNT query, and when TestExistPouziti
                // is true the child check is skipped.
                if (TestExistPouziti() || CheckVecnaSkupinaPodrizene())
                {
                    urceni_spis_z = ginsvsk_orig.urceni_spis_z;
                    zpus_prid_cj = ginsvsk_orig.zpus_prid_cj;
                    format_cj = ginsvsk_orig.format_cj;
                    ixs_skr = ginsvsk_orig.ixs_skr;
                }
            }

            // For a code-2 row whose code did not change, ixs_skr comes from ginsvsk_orig, so it
            // cannot be edited on update. The Rezim test comes first, so ginsvsk_orig is not read
            // on insert.
            if (urceni_spis_z == (GInt16)2 && Rezim == GRezimObjEnum.update && ginsvsk_orig.urceni_spis_z == ginsvsk.urceni_spis_z)
            {
                ixs_skr = ginsvsk_orig.ixs_skr;
            }

            // Codes 2 and 7 can carry the pause flag. Its stamp, made of dat_poz_skar and
            // ixs_zmp_poz_skar, is rewritten only on insert or when the flag changed. An unchanged
            // flag keeps the stored stamp.
            if (urceni_spis_z == (GInt16)2 || urceni_spis_z == (GInt16)7)
            {
                // On insert the Rezim test short-circuits, so ginsvsk_orig is not read.
                if (Rezim == GRezimObjEnum.insert || priz_poz_skar != ginsvsk_orig.priz_poz_skar)
                {
                    if (priz_poz_skar == (GInt16)1)
                    {
                        // A flag of 1 stamps the current time and session user; any other value
                        // clears both stamp fields.
                        dat_poz_skar = new GDateTimeCurrent();
                        ixs_zmp_poz_skar = ServerContext.GetSessionInfo().IxsZmp;
                    }
                    else
                    {
                        dat_poz_skar = GDateTime.Null;
                        ixs_zmp_poz_skar = GString.Null;
                    }
                }
                else
                {
                    ixs_zmp_poz_skar = ginsvsk_orig.ixs_zmp_poz_skar;
                    dat_poz_skar = ginsvsk_orig.dat_poz_skar;
                }
            }
            else
            {
                // Every other code cannot carry a pause: the flag becomes 0, and its date, user
                // and reason are cleared.
                priz_poz_skar = (GInt16)0;
                dat_poz_skar = GDateTime.Null;
                ixs_zmp_poz_skar = GString.Null;
                duvod_poz_skar = GString.Null;
            }

            // priz_kon_form and ixp survive only on code 2 or 7 rows whose priz_trvskar is not 0.
            // For example, code 7 with priz_trvskar 1 keeps both, while code 2 with priz_trvskar 0
            // gets priz_kon_form 1 and ixp Null.
            if (urceni_spis_z == (GInt16)2 || urceni_spis_z == (GInt16)7)
            {
                if (priz_trvskar == (GInt16)0)
                {
                    priz_kon_form = (GInt16)1;
                    ixp = GString.Null;
                }
            }
            else
            {
                priz_kon_form = (GInt16)1;
                ixp = GString.Null;
            }
        }

        /// <summary>
        /// Checks run after SetComputeValue has derived the fields. The first failing check throws,
        /// and DbSave then stops before any procedure call or DbUpdate.
        /// </summary>
        public override void CheckValue(bool a_insert)
        {
            TryValidate(a_insert);
            // The registered rules run over the current DTO turned into a dictionary; null is
            // passed as the second dictionary.
            ValidationRules.Validate(a_insert, ginsvsk.ToGDbTypeDictionary(), (GDbTypeDictionary)null);

            // Only inserts of top-level rows, those without ixs_vsk_nad, run the COUNT of ginsvsk
            // rows for the current ico.
            if (Rezim == GRezimObjEnum.insert && ixs_vsk_nad.IsNullOrEmptyOrWhiteSpaceValue())
            {
                TestExistForIco();
            }

            // Code 2 requires a non-blank ixs_skr, and any other code passes. SetComputeValue
            // clears ixs_skr only for codes 0, 5 and 6, so a code-2 row gets it from the caller or
            // from ginsvsk_orig.
            if (!TestIsPovolUrceniSpisZnaku())
            {
                throw new GNonFatalException(33001103, 33000358);
            }

            // Codes 2 and 7 accept only zpus_prid_cj 10 or 20. On update the rule is waived for
            // rows with children or wflspid references, whose value SetComputeValue already
            // restored from ginsvsk_orig. On insert it always applies, so a 30 is rejected.
            if (urceni_spis_z == (GInt16)2 || urceni_spis_z == (GInt16)7)
            {
                if (Rezim == GRezimObjEnum.update)
                {
                    if (!CheckVecnaSkupinaPodrizene() && !TestExistPouziti() && zpus_prid_cj != (GInt16)10 && zpus_prid_cj != (GInt16)20)
                    {
                        throw new GNonFatalException(33001162, 33000392);
                    }
                }
                else if (zpus_prid_cj != (GInt16)10 && zpus_prid_cj != (GInt16)20)
                {
                    throw new GNonFatalException(33001163, 33000392);
                }
            }

            if (Rezim == GRezimObjEnum.insert)
            {
                // Inserts with code 6 or 7 walk up the ixs_vsk_nad chain, one query per level,
                // until they reach a row whose code is 5. A key with no row ends the walk with an
                // exception.
                if (urceni_spis_z == (GInt16)6 || urceni_spis_z == (GInt16)7)
                {
                    GString ixsNad = ixs_vsk_nad;
                    GGinsvskDto nadDto = new GGinsvskDto();
                    do
                    {
                        // Reads only the four columns the walk needs, for the row whose key is
                        // ixsNad.
                        List<GGinsvskDto> list = FillDto<GGinsvskDto>(new GSelectBuilder()
                            .Add("ixs_vsk")
                            .Add("ixs_vsk_nad")
                            .Add("urceni_spis_z")
                            .Add("aktivita")
                            .From("vas.ginsvsk")
                            .Where(new GWhereBuilder { new GWhere("ixs_vsk", OperatorEnum.Equals, ixsNad) })).ToList();
                        if (list.Count == 0)
                        {
                            throw new GNonFatalException(33001180, 33000402);
                        }
                        // Takes the first row and uses its ixs_vsk_nad as the key for the next
                        // level. For example, a 7 under a 6 under a 5 takes two queries and stops
                        // at the 5.
                        nadDto = list[0];
                        ixsNad = nadDto.ixs_vsk_nad;
                    } while (nadDto.urceni_spis_z != (GInt16)5);

                    // The code-5 ancestor found by the walk must have aktivita 300 or 500.
                    if (!(nadDto.aktivita == (GInt16)300) && !(nadDto.aktivita == (GInt16)500))
                    {
                        throw new GNonFatalException(33001181, 33000403);
                    }
                }
            }

            if (Rezim == GRezimObjEnum.insert)
            {
                // The separator is looked up again on each insert. For example, with the separator
                // being a period, a spis_znak_short of 1.2 is rejected. Updates skip this check
                // because spis_znak_short is restored from ginsvsk_orig.
                GString oddelovacVal = GetOddelovac();
                if (spis_znak_short.Contains(oddelovacVal))
                {
                    throw new GNonFatalException(33001179, 33000401);
                }
            }

            if (Rezim == GRezimObjEnum.insert)
            {
                // Setting the pause flag to 1 on insert requires a non-blank reason. On update,
                // any change of the flag in either direction requires one.
                if (priz_poz_skar == (GInt16)1 && duvod_poz_skar.IsNullOrEmptyOrWhiteSpaceValue())
                {
                    throw new GNonFatalException(33001182, 33000406);
                }
            }
            else if (priz_poz_skar != ginsvsk_orig.priz_poz_skar && duvod_poz_skar.IsNullOrEmptyOrWhiteSpaceValue())
            {
                throw new GNonFatalException(33001188, 33000409);
            }

            // A non-blank ixp must match at least one vas.wflspid row; a Null or blank ixp skips
            // the query.
            if (!ixp.IsNullOrEmptyOrWhiteSpaceValue() && Database.DbSelectCount(33001192, "SELECT COUNT(ixp) FROM vas.wflspid WHERE ixp = :ixp", new { ixp = ixp }) == 0)
            {
                throw new GNonFatalException(33001193, 33000422);
            }
        }

        /// <summary>
        /// Adds the four extra values to the caller's dictionary, which is changed in place and
        /// returned. Each name goes through GetValueExt, so both switches must list the same names.
        /// </summary>
        public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
        {
            IGDbType maPodrizene;
            GetValueExt("ma_podrizene", out maPodrizene);
            values.Set("ma_podrizene", maPodrizene);
            IGDbType isKoncova;
            GetValueExt("is_koncova", out isKoncova);
            values.Set("is_koncova", isKoncova);
            IGDbType oddelovacVal;
            GetValueExt("oddelovac", out oddelovacVal);
            values.Set("oddelovac", oddelovacVal);
            IGDbType zmpPozSkarTxt;
            GetValueExt("ixs_zmp_poz_skar_txt", out zmpPozSkarTxt);
            values.Set("ixs_zmp_poz_skar_txt", zmpPozSkarTxt);
            return values;
        }

        /// <summary>
        /// Accepts three of the four extra names, each only with its matching G type. It returns
        /// false for ma_podrizene, for any other name and for a value of another type, and SetValue
        /// then treats the name as a column.
        /// </summary>
        public override bool SetValueExt(string a_var_name, IGDbType a_value)
        {
            bool ret = false;
            switch (a_var_name)
            {
                case "is_koncova":
                    if (a_value is GInt16)
                    {
                        _is_koncova = (GInt16)a_value;
                        ret = true;
                    }
                    break;

                case "oddelovac":
                    if (a_value is GString)
                    {
                        _oddelovac = (GString)a_value;
                        ret = true;
                    }
                    break;

                case "ixs_zmp_poz_skar_txt":
                    if (a_value is GString)
                    {
                        _ixs_zmp_poz_skar_txt = (GString)a_value;
                        ret = true;
                    }
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Any name other than the four extra values yields null and false, so callers can fall
        /// back to the column switches.
        /// </summary>
        public override bool GetValueExt(string a_var_name, out IGDbType a_value)
        {
            switch (a_var_name)
            {
                case "ma_podrizene":
                    a_value = ma_podrizene;
                    return true;

                case "oddelovac":
                    a_value = oddelovac;
                    return true;

                case "is_koncova":
                    a_value = is_koncova;
                    return true;

                case "ixs_zmp_poz_skar_txt":
                    a_value = ixs_zmp_poz_skar_txt;
                    return true;

                default:
                    a_value = null;
                    return false;
            }
        }

        /// <summary>
        /// Passes this row's key, together with the external id and the segment id of typ_obj, to
        /// the base overload.
        /// </summary>
        public override void DbSaveExtIntVazba(GString idExterni)
        {
            DbSaveExtIntVazba(ixs_vsk, idExterni, (GString)typ_obj.IdSeg);
        }

        /// <summary>
        /// Calls the base overload with aktivita converted to short, nazev converted to string, and
        /// an empty string.
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert)
        {
            if (TestMinDbVersion())
            {
                new GGinhobj();
                // By language rule, ?? falls back to ginsvsk_orig only when the current property
                // is a null reference.
                GString nazevVal = ginsvsk.nazev ?? ginsvsk_orig.nazev;
                GInt16 aktivitaVal = ginsvsk.aktivita ?? ginsvsk_orig.aktivita;
                DbSave_ginhobj(a_insert, (short)aktivitaVal, (string)nazevVal, "");
            }
        }

        /// <summary>
        /// Returns true unconditionally, so DbSave_ginhobj always proceeds.
        /// </summary>
        private bool TestMinDbVersion()
        {
            return true;
        }

        /// <summary>
        /// True when at least one ginsvsk row has the ico returned by GetCurrentIco.
        /// </summary>
        public bool TestExistForIco()
        {
            return Database.DbSelectCount(33001073, "SELECT COUNT(*) FROM vas.ginsvsk WHERE ico = :ico", new { ico = this.GetCurrentIco() }) > 0;
        }

        /// <summary>
        /// False only for code 2 without a non-blank ixs_skr. For example, code 2 with a blank
        /// ixs_skr fails, while code 0 with a blank one passes.
        /// </summary>
        private bool TestIsPovolUrceniSpisZnaku()
        {
            return !(urceni_spis_z == (GInt16)2) || !ixs_skr.IsNullOrEmptyOrWhiteSpaceValue();
        }

        /// <summary>
        /// True when at least one vas.wflspid row refers to this ixs_vsk. SetComputeValue uses it
        /// to freeze settings and CheckValue to waive the zpus_prid_cj rule.
        /// </summary>
        public bool TestExistPouziti()
        {
            if (Database.DbSelectCount(33001101, "SELECT COUNT(*) FROM vas.wflspid WHERE ixs_vsk = :ixs_vsk", new { ixs_vsk = ixs_vsk }) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Called from DbLoad, SetComputeValue and CheckValue; each call runs a fresh COUNT query
        /// instead of reusing ma_podrizene.
        /// </summary>
        public bool CheckVecnaSkupinaPodrizene()
        {
            if (Database.DbSelectCount(33001102, "SELECT COUNT(*) FROM vas.ginsvsk WHERE ixs_vsk_nad = :ixs_vsk_nad", new { ixs_vsk_nad = ixs_vsk }) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads the parent's spis_znak and appends a period, giving the prefix that
        /// SetComputeValue joins with spis_znak_short.
        /// </summary>
        private string GetSpisZnakComplete(GString ixs_vsk_nad)
        {
            GString spisZnakNad = Database.DbSelectGString(33001078, "SELECT spis_znak FROM vas.ginsvsk WHERE ixs_vsk = :ixs_vsk", new { ixs_vsk = ixs_vsk_nad });
            return string.Format("{0}.", spisZnakNad);
        }

        /// <summary>
        /// Chooses the stored procedure by typ_obj. Any other kind creates nothing and leaves
        /// ixs_vsk as it was.
        /// </summary>
        private void ZalozeniVecneSkupinySablonySoucasti()
        {
            if (typ_obj == GGincobjEnumShort.Ginsvsk)
            {
                ZalozeniVecneSkupinyInternal(ico, ixs_vsk_nad, spis_znak_short, nazev, ixs_skr, urceni_spis_z, zpus_prid_cj, format_cj, priz_trvskar, poznamka, priz_vazba_fun, priz_kon_form, priz_poz_skar, duvod_poz_skar, aktivita, dat_od, ixp);
                return;
            }
            if (typ_obj == GGincobjEnumShort.Ginsvsk_sab)
            {
                ZalozeniSablonyTypovehoSpisu();
                return;
            }
            if (typ_obj == GGincobjEnumShort.Ginsvsk_sou)
            {
                ZalozeniSoucastiSablonyTypovehoSpisu();
            }
        }

        /// <summary>
        /// The parameters share names with the properties and hide them inside this method. The
        /// only caller passes the current property values, so both agree.
        /// </summary>
        private void ZalozeniVecneSkupinyInternal(GString ico, GString ixs_vsk_nad, GString spis_znak_short, GString nazev, GString ixs_skr, GInt16 urceni_spis_z, GInt16 zpus_prid_cj, GString format_cj, GInt16 priz_trvskar, GString poznamka, GInt16 priz_vazba_fun, GInt16 priz_kon_form, GInt16 priz_poz_skar, GString duvod_poz_skar, GInt16 aktivita, GDateTime dat_od, GString ixp)
        {
            GDatabase db = Database;
            gspg_vsk_new_vsk06 sp = new gspg_vsk_new_vsk06(db);
            try
            {
                // The GDbSpTr scope is opened with the session's LogPorCislo and the procedure
                // name. The using block disposes it on normal exit and when Execute throws.
                using (new GDbSpTr(db, (int)SessionInfo.LogPorCislo, "gspg_vsk_new_vsk06"))
                {
                    sp.SetInParams(ico, ixs_vsk_nad, spis_znak_short, nazev, ixs_skr, urceni_spis_z, zpus_prid_cj, format_cj, priz_trvskar, poznamka, new GString(""), priz_vazba_fun, priz_kon_form, priz_poz_skar, duvod_poz_skar, aktivita, dat_od, ixp);
                    sp.Execute();
                    // The generated key comes back in o_ixs_spn and becomes this object's ixs_vsk,
                    // which LogSkartacniRezimTransakcniProtokol uses afterwards.
                    ixs_vsk = sp.o_ixs_spn;
                }
            }
            catch (GDbException)
            {
                // A GDbException passes through unchanged. Catch clauses are tried in order, so
                // the filter below never sees it.
                throw;
            }
            catch (Exception ex) when (GDBException.IsSqlError(ex))
            {
                // Any other exception that GDBException.IsSqlError recognises is wrapped in a
                // GDBException with its message.
                throw new GDBException(33001098, 21300300, ex, new string[] { ex.Message });
            }
            catch (Exception ex)
            {
                // A GNonFatalSplException is wrapped with its UserErrorText; anything else is
                // wrapped with its Message.
                GNonFatalSplException splEx = ex as GNonFatalSplException;
                if (splEx != null)
                {
                    throw new GException(33001099, 21300300, splEx, new object[] { splEx.UserErrorText });
                }
                throw new GException(33001146, 21300300, ex, new object[] { ex.Message });
            }
        }

        /// <summary>
        /// Follows the same pattern as ZalozeniVecneSkupinyInternal with gspg_vsk_new_ts03. That
        /// procedure takes no numbering, pause or ixp inputs and returns the key in o_ixs_vsk.
        /// </summary>
        private void ZalozeniSablonyTypovehoSpisu()
        {
            GDatabase db = Database;
            gspg_vsk_new_ts03 sp = new gspg_vsk_new_ts03(db);
            try
            {
                using (new GDbSpTr(db, (int)SessionInfo.LogPorCislo, "gspg_vsk_new_ts03"))
                {
                    sp.SetInParams(ico, ixs_vsk_nad, spis_znak_short, nazev, poznamka, new GString(""), priz_vazba_fun, aktivita, dat_od);
                    // ixs_skr, urceni_spis_z, format_cj and the pause fields are not passed, so
                    // values SetComputeValue set for them do not reach this procedure.
                    sp.Execute();
                    ixs_vsk = sp.o_ixs_vsk;
                }
            }
            catch (GDbException)
            {
                throw;
            }
            catch (Exception ex) when (GDBException.IsSqlError(ex))
            {
                throw new GDBException(33001100, 21300300, ex, new string[] { ex.Message });
            }
            catch (Exception ex)
            {
                GNonFatalSplException splEx = ex as GNonFatalSplException;
                if (splEx != null)
                {
                    throw new GException(33001143, 21300300, splEx, new object[] { splEx.UserErrorText });
                }
                throw new GException(33001144, 21300300, ex, new object[] { ex.Message });
            }
        }

        /// <summary>
        /// Follows the same pattern with gspg_vsk_new_sou06, which also receives obd_vsk and
        /// pocet_obd_vsk. Both are 0 unless SetComputeValue produced code 7.
        /// </summary>
        private void ZalozeniSoucastiSablonyTypovehoSpisu()
        {
            GDatabase db = Database;
            gspg_vsk_new_sou06 sp = new gspg_vsk_new_sou06(db);
            try
            {
                using (new GDbSpTr(db, (int)SessionInfo.LogPorCislo, "gspg_vsk_new_sou06"))
                {
                    sp.SetInParams(ico, ixs_vsk_nad, spis_znak_short, nazev, ixs_skr, urceni_spis_z, zpus_prid_cj, format_cj, priz_trvskar, poznamka, new GString(""), aktivita, obd_vsk, pocet_obd_vsk, priz_vazba_fun, priz_kon_form, priz_poz_skar, duvod_poz_skar, dat_od, ixp);
                    sp.Execute();
                    // As in ZalozeniVecneSkupinyInternal, the new key is read from o_ixs_spn.
                    ixs_vsk = sp.o_ixs_spn;
                }
            }
            catch (GDbException)
            {
                throw;
            }
            catch (Exception ex) when (GDBException.IsSqlError(ex))
            {
                throw new GDBException(33001150, 21300300, ex, new string[] { ex.Message });
            }
            catch (Exception ex)
            {
                GNonFatalSplException splEx = ex as GNonFatalSplException;
                if (splEx != null)
                {
                    throw new GException(33001151, 21300300, splEx, new object[] { splEx.UserErrorText });
                }
                throw new GException(33001152, 21300300, ex, new object[] { ex.Message });
            }
        }

        /// <summary>
        /// Writes the in-memory dat_do straight to the table, and only when aktivita is 500. It
        /// bypasses DbSave, so no defaults, derivations or checks run.
        /// </summary>
        public void UpdateDatDo()
        {
            if (aktivita == (GInt16)500)
            {
                Database.DbCommand(33001185, "UPDATE vas.ginsvsk SET dat_do = :dat_do WHERE ixs_vsk = :ixs_vsk", new { dat_do = dat_do, ixs_vsk = ixs_vsk });
            }
        }

        /// <summary>
        /// When IsPovolOddelovac holds, reads ginsico.oddelovac for GpcIco; otherwise returns a
        /// period.
        /// </summary>
        public GString GetOddelovac()
        {
            if (IsPovolOddelovac())
            {
                return Database.DbSelectGString(33001109, "SELECT oddelovac FROM vas.ginsico WHERE ico = :ico", new { ico = GpcIco });
            }
            return (GString)".";
        }

        /// <summary>
        /// Falls back to 10 both when the feature is off and when ginsico returns a Null value for
        /// GpcIco.
        /// </summary>
        public GInt16 GetDefaultZpusob()
        {
            if (IsPovolZpusobPrideleniCjFormatCj())
            {
                GInt16 zpusob = Database.DbSelectGInt16(33001157, "SELECT zpus_prid_cj FROM vas.ginsico WHERE ico = :ico", new { ico = GpcIco });
                if (zpusob == GInt16.Null)
                {
                    return (GInt16)10;
                }
                return zpusob;
            }
            return (GInt16)10;
        }

        /// <summary>
        /// Returns an empty string when the feature is off; when it is on, the ginsico value is
        /// returned as read.
        /// </summary>
        public GString GetDefaultFormatCj()
        {
            if (IsPovolZpusobPrideleniCjFormatCj())
            {
                return Database.DbSelectGString(33001158, "SELECT format_cj FROM vas.ginsico WHERE ico = :ico", new { ico = GpcIco });
            }
            return (GString)"";
        }

        /// <summary>
        /// Writes a transaction-protocol entry when the pause flag of a code 2 or 7 row is set on
        /// insert or changes on update. An insert with flag 0 writes nothing.
        /// </summary>
        private void LogSkartacniRezimTransakcniProtokol()
        {
            if (urceni_spis_z == (GInt16)2 || urceni_spis_z == (GInt16)7)
            {
                if ((Rezim == GRezimObjEnum.insert && priz_poz_skar == (GInt16)1) || (Rezim == GRezimObjEnum.update && priz_poz_skar != ginsvsk_orig.priz_poz_skar))
                {
                    // Both event-catalogue entries must exist; if either is missing the method
                    // returns without logging and without throwing.
                    if ((bool)CheckExistKtgEvn((GInt32)13514) && (bool)CheckExistKtgEvn((GInt32)13515))
                    {
                        List<GTransactionProtocolItem> items = new List<GTransactionProtocolItem>();
                        // Each item carries the same value in both of its value slots.
                        items.AddRange(new GTransactionProtocolItem[]
                        {
                            new GTransactionProtocolItem((GString)"ixs_vsk", (GString)GResources.GetResourceText(33000417), ixs_vsk, ixs_vsk),
                            new GTransactionProtocolItem((GString)"spis_znak", (GString)GResources.GetResourceText(33000418), spis_znak, spis_znak),
                            new GTransactionProtocolItem((GString)"ixs_vsk_txt", (GString)(urceni_spis_z == (GInt16)2 ? GResources.GetResourceText(33000415) : GResources.GetResourceText(33000416)), nazev, nazev),
                            new GTransactionProtocolItem((GString)"duvod", (GString)(priz_poz_skar == (GInt16)1 ? GResources.GetResourceText(33000419) : GResources.GetResourceText(33000420)), duvod_poz_skar, duvod_poz_skar)
                        });

                        // The changing user's name is looked up by zmenu_prov and added only when
                        // the lookup returns a non-blank value.
                        GString nazevZmp = Database.DbSelectGString(33001189, "SELECT nazev_rf FROM vas.ginszmp WHERE ixs_zmp = :ixs_zmp", new { ixs_zmp = zmenu_prov });
                        if (!nazevZmp.IsNullOrEmptyOrWhiteSpaceValue())
                        {
                            items.Add(new GTransactionProtocolItem((GString)"ixs_zmp", (GString)GResources.GetResourceText(33000421), nazevZmp, nazevZmp));
                        }

                        GTransactionProtocol protocol = CreateServer<GTransactionProtocol>(null);
                        GString ixsObj = ixs_vsk;
                        // Labels and the description come from resources. Codes 2 and 7 pick
                        // different type texts, and the flag picks between the set and cleared
                        // wording.
                        string typText = urceni_spis_z == (GInt16)2 ? GResources.GetResourceText(33000412) : GResources.GetResourceText(33000413);
                        GString popis = (GString)GResources.GetResourceText(33000410, new object[]
                        {
                            priz_poz_skar == (GInt16)1
                                ? GResources.GetResourceText(33000411, new object[] { typText })
                                : GResources.GetResourceText(33000414, new object[] { typText })
                        });
                        // Uses 13514 when the flag is 1 and 13515 otherwise, matching the two
                        // catalogue entries checked above.
                        GInt32 udalost = (GInt32)(priz_poz_skar == (GInt16)1 ? 13514 : 13515);
                        GInt16 uroven = (GInt16)1;
                        GString tabName = (GString)GGincobjEnumShort.Ginsvsk.STabName;
                        GString ixsZaznam = ixs_vsk;
                        // The object type written is always Ginsvsk, even for Ginsvsk_sab or
                        // Ginsvsk_sou rows.
                        GInt16 typObj = (GInt16)((GDbEnumShort)GGincobjEnumShort.Ginsvsk).Value;
                        // The row key is passed both as the object key and as the record key,
                        // together with the Ginsvsk table name.
                        protocol.Write(ixsObj, popis, udalost, (GInt16)0, uroven, typObj, ixsZaznam, tabName, items.ToArray());
                    }
                }
            }
        }

        /// <summary>
        /// Needs both a database-version test and gin_n23_adm equal to 1. Which version test is
        /// used depends on whether SessionInfo.VerzeDb is at least 525.
        /// </summary>
        public bool IsPovolOddelovac()
        {
            return (SessionInfo.VerzeDb >= (GInt32)525 ? ServerContext.TestMinDbVersion(525, 1, 37, 525, 2, 4) : ServerContext.TestMinDbVersion(524, 3, 93))
                && Configuration.GetDatabaseParameter("gin_n23_adm", 0) == 1;
        }

        /// <summary>
        /// Same gin_n23_adm switch as IsPovolOddelovac, combined with a single minimum-version
        /// test. Both GetDefaultZpusob and GetDefaultFormatCj depend on it.
        /// </summary>
        public bool IsPovolZpusobPrideleniCjFormatCj()
        {
            return Configuration.GetDatabaseParameter("gin_n23_adm", 0) == 1 && ServerContext.TestMinDbVersion(525, 1, 71);
        }

        /// <summary>
        /// Any one of the three minimum-version tests enables the feature. It controls the obd_vsk
        /// and pocet_obd_vsk columns and their rule.
        /// </summary>
        public bool IsPovolObdobiSoucasti()
        {
            return ServerContext.TestMinDbVersion(525, 1, 81) || ServerContext.TestMinDbVersion(525, 2, 25) || ServerContext.TestMinDbVersion(525, 3, 2);
        }

        /// <summary>
        /// Either minimum-version test enables priz_vazba_fun. When it is disabled, DbLoad forces
        /// the value to 0.
        /// </summary>
        public bool IsPovolPrizVazbaFun()
        {
            return ServerContext.TestMinDbVersion(525, 2, 32) || ServerContext.TestMinDbVersion(525, 3, 4);
        }

        /// <summary>
        /// Controls the priz_kon_form column and its lookup rule.
        /// </summary>
        public bool IsPovolPrizKonForm()
        {
            return ServerContext.TestMinDbVersion(525, 2, 34);
        }

        /// <summary>
        /// Controls the four pause columns and the lookup rule on priz_poz_skar.
        /// </summary>
        public bool IsPovolPozastaveniSkartace()
        {
            return ServerContext.TestMinDbVersion(525, 2, 35);
        }

        /// <summary>
        /// Controls the ixp column; CheckValue still checks a non-blank ixp against wflspid
        /// regardless.
        /// </summary>
        public bool IsPovolIxpDokumentu()
        {
            return ServerContext.TestMinDbVersion(525, 2, 56);
        }
        #endregion def_logic

        #region def_base

        /// <summary>
        /// Metadata accessors for IGDtoControler. They return the shared static arrays themselves,
        /// so writing into one changes it for every instance.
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
        #endregion def_base

        #region def_properties
        /// <summary>
        /// Column properties read and write the live DTO directly. Assignments here bypass
        /// SetValue, so they skip the type check, truncation and the extra-value switch.
        /// </summary>
        public GString ixs_vsk
        {
            get
            {
                return ginsvsk.ixs_vsk;
            }
            
            set
            {
                ginsvsk.ixs_vsk = value;
            }        
        }

        public GString ico
        {
            get
            {
                return ginsvsk.ico;
            }
            
            set
            {
                ginsvsk.ico = value;
            }        
        }

        public GString nazev
        {
            get
            {
                return ginsvsk.nazev;
            }
            
            set
            {
                ginsvsk.nazev = value;
            }        
        }

        public GDateTime dat_od
        {
            get
            {
                return ginsvsk.dat_od;
            }
            
            set
            {
                ginsvsk.dat_od = value;
            }        
        }

        public GDateTime dat_do
        {
            get
            {
                return ginsvsk.dat_do;
            }
            
            set
            {
                ginsvsk.dat_do = value;
            }        
        }

        public GString spis_znak
        {
            get
            {
                return ginsvsk.spis_znak;
            }
            
            set
            {
                ginsvsk.spis_znak = value;
            }        
        }

        public GString spis_znak_short
        {
            get
            {
                return ginsvsk.spis_znak_short;
            }
            
            set
            {
                ginsvsk.spis_znak_short = value;
            }        
        }

        public GString ixs_vsk_nad
        {
            get
            {
                return ginsvsk.ixs_vsk_nad;
            }
            
            set
            {
                ginsvsk.ixs_vsk_nad = value;
            }        
        }

        public GString ixs_skr
        {
            get
            {
                return ginsvsk.ixs_skr;
            }
            
            set
            {
                ginsvsk.ixs_skr = value;
            }        
        }

        public GInt16 urceni_spis_z
        {
            get
            {
                return ginsvsk.urceni_spis_z;
            }
            
            set
            {
                ginsvsk.urceni_spis_z = value;
            }        
        }

        public GInt16 zpus_prid_cj
        {
            get
            {
                return ginsvsk.zpus_prid_cj;
            }
            
            set
            {
                ginsvsk.zpus_prid_cj = value;
            }        
        }

        public GString format_cj
        {
            get
            {
                return ginsvsk.format_cj;
            }
            
            set
            {
                ginsvsk.format_cj = value;
            }        
        }

        public GInt16 priz_trvskar
        {
            get
            {
                return ginsvsk.priz_trvskar;
            }
            
            set
            {
                ginsvsk.priz_trvskar = value;
            }        
        }

        public GString ixs_spn_od
        {
            get
            {
                return ginsvsk.ixs_spn_od;
            }
            
            set
            {
                ginsvsk.ixs_spn_od = value;
            }        
        }

        public GString ixs_spn_do
        {
            get
            {
                return ginsvsk.ixs_spn_do;
            }
            
            set
            {
                ginsvsk.ixs_spn_do = value;
            }        
        }

        public GString ixs_vsk_prev
        {
            get
            {
                return ginsvsk.ixs_vsk_prev;
            }
            
            set
            {
                ginsvsk.ixs_vsk_prev = value;
            }        
        }

        public GString ixs_vsk_next
        {
            get
            {
                return ginsvsk.ixs_vsk_next;
            }
            
            set
            {
                ginsvsk.ixs_vsk_next = value;
            }        
        }

        public GString poznamka
        {
            get
            {
                return ginsvsk.poznamka;
            }
            
            set
            {
                ginsvsk.poznamka = value;
            }        
        }

        public GInt16 aktivita
        {
            get
            {
                return ginsvsk.aktivita;
            }
            
            set
            {
                ginsvsk.aktivita = value;
            }        
        }

        public GDateTime dat_zmena
        {
            get
            {
                return ginsvsk.dat_zmena;
            }
            
            set
            {
                ginsvsk.dat_zmena = value;
            }        
        }

        public GString zmenu_prov
        {
            get
            {
                return ginsvsk.zmenu_prov;
            }
            
            set
            {
                ginsvsk.zmenu_prov = value;
            }        
        }

        public GString cs2_spis_znak
        {
            get
            {
                return ginsvsk.cs2_spis_znak;
            }
            
            set
            {
                ginsvsk.cs2_spis_znak = value;
            }        
        }

        public GString cs2_spis_znak_shor
        {
            get
            {
                return ginsvsk.cs2_spis_znak_shor;
            }
            
            set
            {
                ginsvsk.cs2_spis_znak_shor = value;
            }        
        }

        public GInt16 obd_vsk
        {
            get
            {
                return ginsvsk.obd_vsk;
            }
            
            set
            {
                ginsvsk.obd_vsk = value;
            }        
        }

        public GString ixs_vsk_pret
        {
            get
            {
                return ginsvsk.ixs_vsk_pret;
            }
            
            set
            {
                ginsvsk.ixs_vsk_pret = value;
            }        
        }

        public GInt16 pocet_obd_vsk
        {
            get
            {
                return ginsvsk.pocet_obd_vsk;
            }
            
            set
            {
                ginsvsk.pocet_obd_vsk = value;
            }        
        }

        public GInt16 priz_vazba_fun
        {
            get
            {
                return ginsvsk.priz_vazba_fun;
            }
            
            set
            {
                ginsvsk.priz_vazba_fun = value;
            }        
        }

        public GInt16 priz_kon_form
        {
            get
            {
                return ginsvsk.priz_kon_form;
            }
            
            set
            {
                ginsvsk.priz_kon_form = value;
            }        
        }

        public GInt16 priz_poz_skar
        {
            get
            {
                return ginsvsk.priz_poz_skar;
            }
            
            set
            {
                ginsvsk.priz_poz_skar = value;
            }        
        }

        public GString duvod_poz_skar
        {
            get
            {
                return ginsvsk.duvod_poz_skar;
            }
            
            set
            {
                ginsvsk.duvod_poz_skar = value;
            }        
        }

        public GString ixs_zmp_poz_skar
        {
            get
            {
                return ginsvsk.ixs_zmp_poz_skar;
            }
            
            set
            {
                ginsvsk.ixs_zmp_poz_skar = value;
            }        
        }

        public GDateTime dat_poz_skar
        {
            get
            {
                return ginsvsk.dat_poz_skar;
            }
            
            set
            {
                ginsvsk.dat_poz_skar = value;
            }        
        }

        public GString ixp
        {
            get
            {
                return ginsvsk.ixp;
            }
            
            set
            {
                ginsvsk.ixp = value;
            }        
        }

        #endregion def_properties

        #region def_sxs
        /// <summary>
        /// Parses a key string back into the PK values through the interface's explicit
        /// implementation.
        /// </summary>
        protected override void SetSxsBase(string a_sxs)
        {
            ((IGDtoControler)this).SetPkValuesFromSxs(a_sxs);
        }
 
        /// <summary>
        /// Builds the key string from the PK values in their UNL text form.
        /// </summary>
        protected override string GetSxsBase()
        {
            string s = "";
            // Ixs-type kinds use the single PK value with no separator.
            if (typ_obj.IsIxsType)
            {
                string pkCol = PkColumns[0];
                var pkVal = GetValue(pkCol);
                s += Sql.ToUnlString(pkVal);
            }
            else
            {
                // Other kinds append # after each PK value. With the one key column here, the
                // result is that value followed by #.
                foreach (string pk in PkColumns)
                {
                    var pkVal = GetValue(pk);
                    s += Sql.ToUnlString(pkVal) + "#";
                }
            }
            return s;
        }
        #endregion def_sxs
        
        #region generator        
        // Orezani a zahozeni textovych mezer z obou stran u textovych(GString) atributu DTO objektu.
        public override void TrimValues()
        {
            // Trims every GString column of the live DTO. Date and GInt16 columns are untouched,
            // and _dto_orig is not trimmed.
            GGinsvskDto dto = (GGinsvskDto)_dto;
            dto.ixs_vsk.DbTrim();
            dto.ico.DbTrim();
            dto.nazev.DbTrim();
            dto.spis_znak.DbTrim();
            dto.spis_znak_short.DbTrim();
            dto.ixs_vsk_nad.DbTrim();
            dto.ixs_skr.DbTrim();
            dto.format_cj.DbTrim();
            dto.ixs_spn_od.DbTrim();
            dto.ixs_spn_do.DbTrim();
            dto.ixs_vsk_prev.DbTrim();
            dto.ixs_vsk_next.DbTrim();
            dto.poznamka.DbTrim();
            dto.zmenu_prov.DbTrim();
            dto.cs2_spis_znak.DbTrim();
            dto.cs2_spis_znak_shor.DbTrim();
            dto.ixs_vsk_pret.DbTrim();
            dto.duvod_poz_skar.DbTrim();
            dto.ixs_zmp_poz_skar.DbTrim();
            dto.ixp.DbTrim();
        }

        // Zkratit jednotlive retezce v dictionary dle maximalni delky povolene v databazi.
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            // Walks the parallel arrays by index and shortens only GString entries that are
            // present in the dictionary and not null. For example, a 120-character nazev becomes
            // its first 100 characters.
            for (int i = 0; i < (Columns.Length); i++)
            {
                if ((_ColumnType[i] == "GString") && (a_values.ContainsKey(_Column[i])))
                {
                    if ((a_values[_Column[i]] != null) && (!((GDbType)a_values[_Column[i]]).IsNull))
                    {
                        if ((a_values[_Column[i]].GetType() == typeof(GString)) && (!(((GDbType)(GString)a_values[_Column[i]]).IsNull)))
                        {
                            if (_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                            {
                                ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// With a_not_null_object true, null entries are skipped and leave the DTO field unchanged;
        /// otherwise a null is passed on to SetValue.
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (string k in v_hodnoty.Keys)
            {
                if (!((v_hodnoty[k] == null) && (a_not_null_object)))
                {
                    SetValue(a_dto, k, v_hodnoty[k], a_truncate);
                }
            }
        }
        
        /// <summary>
        /// Returns the columns in _Column order; the extra values come only from GetValuesExt.
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary dbdic = new GDbTypeDictionary();
            foreach (string col in Columns)
            {
                IGDbType v = GetValue(a_dto, col);
                // With a_not_null_object true, null references are left out, so the dictionary may
                // hold fewer than 33 keys.
                if (!((v == null) && (a_not_null_object)))
                {
                    dbdic.Add(col, v);
                }
            }
            return dbdic;
        }

        /// <summary>
        /// Tries the extra values first, and only for the live _dto, so the original DTO can never
        /// receive them.
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {           
            bool ret = false;
            if (a_dto == _dto)
            {
                ret = SetValueExt(a_val_name, a_value);
            }
            if (!ret)
            {
                // Requires the exact type; a subclass of GGinsvskDto is rejected.
                if (a_dto.GetType() != typeof(GGinsvskDto))
                {
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinsvsk", typeof(GGinsvskDto).ToString()));
                }
                // Truncation uses the same size table as TruncateValues and shortens the incoming
                // GString's Value before it is stored.
                if (((a_value != null) && (!(a_value.IsNull))) && (a_truncate))
                {
                    for (int i = 0; i < (Columns.Length); i++)
                    {
                        if ((a_val_name == _Column[i]) && (_ColumnType[i] == "GString"))
                        {
                            if ((a_value.GetType() == typeof(GString)) && (!(a_value.IsNull)))
                            {
                                if (_ColumnSize[i] < ((GString)a_value).Value.Length)
                                {
                                    ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                                }
                            }
                        }
                    }
                }
                GGinsvskDto dto = (GGinsvskDto)a_dto;
                try 
                {
                    switch (a_val_name)
                    {
                        case "ixs_vsk": 
                            // GDbTypeNull becomes the typed null of the column, here a GString.
                            if(a_value is GDbTypeNull)
                            {    
                                dto.ixs_vsk = GDbType.GetNull<GString>();    
                            }
                            else
                            {    
                                dto.ixs_vsk = (GString)a_value;    
                            }
                            break;

                        case "ico": 
                            if(a_value is GDbTypeNull)
                            {    
                                dto.ico = GDbType.GetNull<GString>();    
                            }
                            else
                            {    
                                dto.ico = (GString)a_value;    
                            }
                            break;

                        case "nazev": 
                            if(a_value is GDbTypeNull)
                            {    
                                dto.nazev = GDbType.GetNull<GString>();    
                            }
                            else
                            {    
                                dto.nazev = (GString)a_value;    
                            }
                            break;

                        case "dat_od": 
                            if(a_value is GDbTypeNull)
                            {    
                                dto.dat_od = GDbType.GetNull<GDateTime>();    
                            }
                            else if (a_value is GDate)
                            {
                                // Date columns accept a GDate and widen it to GDateTime.
                                dto.dat_od = new GDateTime((GDate)a_value);
                            }
                            else
                            {    
                                dto.dat_od = (GDateTime)a_value;    
                            }
                            break;

                        case "dat_do": 
                            if(a_value is GDbTypeNull)
                            {    
                                dto.dat_do = GDbType.GetNull<GDateTime>();    
                            }
                            else if (a_value is GDate)
                            {
                                dto.dat_do = new GDateTime((GDate)a_value);
                            }
                            else
                            {    
                                dto.dat_do = (GDateTime)a_value;    
                            }
                            break;

                        case "spis_znak": 
                            if(a_value is GDbTypeNull)
                            {    
                                dto.spis_znak = GDbType.GetNull<GString>();    
                            }
                            else
                            {    
                                dto.spis_znak = (GString)a_value;    
                            }
                            break;

                        case "spis_znak_short": 
                            if(a_value is GDbTypeNull)
                            {    
                                dto.spis_znak_short = GDbType.GetNull<GString>();    
                            }
                            else
                            {    
                                dto.spis_znak_short = (GString)a_value;    
                            }
                            break;

                        case "ixs_vsk_nad": 
                            if(a_value is GDbTypeNull)
                            {    
                                dto.ixs_vsk_nad = GDbType.GetNull<GString>();    
                            }
                            else
                            {    
                                dto.ixs_vsk_nad = (GString)a_value;    
                            }
                            break;

                        case "ixs_skr": 
                            if(a_value is GDbTypeNull)
                            {    
                                dto.ixs_skr = GDbType.GetNull<GString>();    
                            }
                            else
                            {    
                                dto.ixs_skr = (GString)a_value;    
                            }
                            break;

                        case "urceni_spis_z": 
                            if(a_value is GDbTypeNull)
                            {    
                                dto.urceni_spis_z = GDbType.GetNull<GInt16>();    
                            }
                            else
                            {    
                                // GInt16 columns take a GInt16 as is and convert any other value
                                // with GInt16Converter. A failed conversion ends in the
                                // InvalidCastException below.
                                var vh = a_value as GInt16;
                                if (vh != null)
                                {
                                    dto.urceni_spis_z = vh;
                                }
                                else
                                {
                                    GInt16Converter vh2 = new GInt16Converter();
                                    dto.urceni_spis_z = (GInt16)vh2.ConvertFrom(a_value);
                                }
                            }
                            break;

                        case "zpus_prid_cj": 
                            if(a_value is GDbTypeNull)
                            {    
                                dto.zpus_prid_cj = GDbType.GetNull<GInt16>();    
                            }
                            else
                            {    
                                var vh = a_value as GInt16;
                                if (vh != null)
                                {
                                    dto.zpus_prid_cj = vh;
                                }
                                else
                                {
                                    GInt16Converter vh2 = new GInt16Converter();
                                    dto.zpus_prid_cj = (GInt16)vh2.ConvertFrom(a_value);
                                }
                            }
                            break;

                        case "format_cj": 
                            if(a_value is GDbTypeNull)
                            {    
                                dto.format_cj = GDbType.GetNull<GString>();    
                            }
                            else
                            {    
                                dto.format_cj = (GString)a_value;    
                            }
                            break;

                        case "priz_trvskar": 
                            if(a_value is GDbTypeNull)
                            {    
                                dto.priz_trvskar = GDbType.GetNull<GInt16>();    
                            }
                            else
                            {    
                                var vh = a_value as GInt16;
                                if (vh != null)
                                {
                                    dto.priz_trvskar = vh;
                                }
                                else
                                {
                                    GInt16Converter vh2 = new GInt16Converter();
                                    dto.priz_trvskar = (GInt16)vh2.ConvertFrom(a_value);
                                }
                            }
                            break;

                        case "ixs_spn_od": 
                            if(a_value is GDbTypeNull)
                            {    
                                dto.ixs_spn_od = GDbType.GetNull<GString>();    
                            }
                            else
                            {    
                                dto.ixs_spn_od = (GString)a_value;    
                            }
                            break;

                        case "ixs_spn_do": 
                            if(a_value is GDbTypeNull)
                            {    
                                dto.ixs_spn_do = GDbType.GetNull<GString>();    
                            }
                            else
                            {    
                                dto.ixs_spn_do = (GString)a_value;    
                            }
                            break;

                        case "ixs_vsk_prev": 
                            if(a_value is GDbTypeNull)
                            {    
                                dto.ixs_vsk_prev = GDbType.GetNull<GString>();    
                            }
                            else
                            {    
                                dto.ixs_vsk_prev = (GString)a_value;    
                            }
                            break;

                        case "ixs_vsk_next": 
                            if(a_value is GDbTypeNull)
                            {    
                                dto.ixs_vsk_next = GDbType.GetNull<GString>();    
                            }
                            else
                            {    
                                dto.ixs_vsk_next = (GString)a_value;    
                            }
                            break;

                        case "poznamka": 
                            if(a_value is GDbTypeNull)
                            {    
                                dto.poznamka = GDbType.GetNull<GString>();    
                            }
                            else
                            {    
                                dto.poznamka = (GString)a_value;    
                            }
                            break;

                        case "aktivita": 
                            if(a_value is GDbTypeNull)
                            {    
                                dto.aktivita = GDbType.GetNull<GInt16>();    
                            }
                            else
                            {    
                                var vh = a_value as GInt16;
                                if (vh != null)
                                {
                                    dto.aktivita = vh;
                                }
                                else
                                {
                                    GInt16Converter vh2 = new GInt16Converter();
                                    dto.aktivita = (GInt16)vh2.ConvertFrom(a_value);
                                }
                            }
                            break;

                        case "dat_zmena": 
                            if(a_value is GDbTypeNull)
                            {    
                                dto.dat_zmena = GDbType.GetNull<GDateTime>();    
                            }
                            else if (a_value is GDate)
                            {
                                dto.dat_zmena = new GDateTime((GDate)a_value);
                            }
                            else
                            {    
                                dto.dat_zmena = (GDateTime)a_value;    
                            }
                            break;

                        case "zmenu_prov": 
                            if(a_value is GDbTypeNull)
                            {    
                                dto.zmenu_prov = GDbType.GetNull<GString>();    
                            }
                            else
                            {    
                                dto.zmenu_prov = (GString)a_value;    
                            }
                            break;

                        case "cs2_spis_znak": 
                            if(a_value is GDbTypeNull)
                            {    
                                dto.cs2_spis_znak = GDbType.GetNull<GString>();    
                            }
                            else
                            {    
                                dto.cs2_spis_znak = (GString)a_value;    
                            }
                            break;

                        case "cs2_spis_znak_shor": 
                            if(a_value is GDbTypeNull)
                            {    
                                dto.cs2_spis_znak_shor = GDbType.GetNull<GString>();    
                            }
                            else
                            {    
                                dto.cs2_spis_znak_shor = (GString)a_value;    
                            }
                            break;

                        case "obd_vsk": 
                            if(a_value is GDbTypeNull)
                            {    
                                dto.obd_vsk = GDbType.GetNull<GInt16>();    
                            }
                            else
                            {    
                                var vh = a_value as GInt16;
                                if (vh != null)
                                {
                                    dto.obd_vsk = vh;
                                }
                                else
                                {
                                    GInt16Converter vh2 = new GInt16Converter();
                                    dto.obd_vsk = (GInt16)vh2.ConvertFrom(a_value);
                                }
                            }
                            break;

                        case "ixs_vsk_pret": 
                            if(a_value is GDbTypeNull)
                            {    
                                dto.ixs_vsk_pret = GDbType.GetNull<GString>();    
                            }
                            else
                            {    
                                dto.ixs_vsk_pret = (GString)a_value;    
                            }
                            break;

                        case "pocet_obd_vsk": 
                            if(a_value is GDbTypeNull)
                            {    
                                dto.pocet_obd_vsk = GDbType.GetNull<GInt16>();    
                            }
                            else
                            {    
                                var vh = a_value as GInt16;
                                if (vh != null)
                                {
                                    dto.pocet_obd_vsk = vh;
                                }
                                else
                                {
                                    GInt16Converter vh2 = new GInt16Converter();
                                    dto.pocet_obd_vsk = (GInt16)vh2.ConvertFrom(a_value);
                                }
                            }
                            break;

                        case "priz_vazba_fun": 
                            if(a_value is GDbTypeNull)
                            {    
                                dto.priz_vazba_fun = GDbType.GetNull<GInt16>();    
                            }
                            else
                            {    
                                var vh = a_value as GInt16;
                                if (vh != null)
                                {
                                    dto.priz_vazba_fun = vh;
                                }
                                else
                                {
                                    GInt16Converter vh2 = new GInt16Converter();
                                    dto.priz_vazba_fun = (GInt16)vh2.ConvertFrom(a_value);
                                }
                            }
                            break;

                        case "priz_kon_form": 
                            if(a_value is GDbTypeNull)
                            {    
                                dto.priz_kon_form = GDbType.GetNull<GInt16>();    
                            }
                            else
                            {    
                                var vh = a_value as GInt16;
                                if (vh != null)
                                {
                                    dto.priz_kon_form = vh;
                                }
                                else
                                {
                                    GInt16Converter vh2 = new GInt16Converter();
                                    dto.priz_kon_form = (GInt16)vh2.ConvertFrom(a_value);
                                }
                            }
                            break;

                        case "priz_poz_skar": 
                            if(a_value is GDbTypeNull)
                            {    
                                dto.priz_poz_skar = GDbType.GetNull<GInt16>();    
                            }
                            else
                            {    
                                var vh = a_value as GInt16;
                                if (vh != null)
                                {
                                    dto.priz_poz_skar = vh;
                                }
                                else
                                {
                                    GInt16Converter vh2 = new GInt16Converter();
                                    dto.priz_poz_skar = (GInt16)vh2.ConvertFrom(a_value);
                                }
                            }
                            break;

                        case "duvod_poz_skar": 
                            if(a_value is GDbTypeNull)
                            {    
                                dto.duvod_poz_skar = GDbType.GetNull<GString>();    
                            }
                            else
                            {    
                                dto.duvod_poz_skar = (GString)a_value;    
                            }
                            break;

                        case "ixs_zmp_poz_skar": 
                            if(a_value is GDbTypeNull)
                            {    
                                dto.ixs_zmp_poz_skar = GDbType.GetNull<GString>();    
                            }
                            else
                            {    
                                dto.ixs_zmp_poz_skar = (GString)a_value;    
                            }
                            break;

                        case "dat_poz_skar": 
                            if(a_value is GDbTypeNull)
                            {    
                                dto.dat_poz_skar = GDbType.GetNull<GDateTime>();    
                            }
                            else if (a_value is GDate)
                            {
                                dto.dat_poz_skar = new GDateTime((GDate)a_value);
                            }
                            else
                            {    
                                dto.dat_poz_skar = (GDateTime)a_value;    
                            }
                            break;

                        case "ixp": 
                            if(a_value is GDbTypeNull)
                            {    
                                dto.ixp = GDbType.GetNull<GString>();    
                            }
                            else
                            {    
                                dto.ixp = (GString)a_value;    
                            }
                            break;

                        default:
                            // Unknown names throw here, but the surrounding catch turns this into
                            // an InvalidCastException as well.
                            throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinsvskDto"));
                    }
                }
                catch (Exception e)
                {
                    // Every failure inside the switch, including a failed cast, surfaces as
                    // InvalidCastException with the cause kept as the inner exception.
                    throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinsvskDto"), e);
                }
            }
        }        

        /// <summary>
        /// Counterpart of SetValue that covers only the columns; the extra names fall to the
        /// default branch.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // Requires the exact DTO type, just as SetValue does.
            if (a_dto.GetType() != typeof(GGinsvskDto))
            {
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinsvsk", typeof(GGinsvskDto).ToString()));
            }
            GGinsvskDto dto = (GGinsvskDto)a_dto;
            IGDbType value = null;

            switch (a_val_name)
            {
                case "ixs_vsk":
                    value = dto.ixs_vsk;
                    break;

                case "ico":
                    value = dto.ico;
                    break;

                case "nazev":
                    value = dto.nazev;
                    break;

                case "dat_od":
                    value = dto.dat_od;
                    break;

                case "dat_do":
                    value = dto.dat_do;
                    break;

                case "spis_znak":
                    value = dto.spis_znak;
                    break;

                case "spis_znak_short":
                    value = dto.spis_znak_short;
                    break;

                case "ixs_vsk_nad":
                    value = dto.ixs_vsk_nad;
                    break;

                case "ixs_skr":
                    value = dto.ixs_skr;
                    break;

                case "urceni_spis_z":
                    value = dto.urceni_spis_z;
                    break;

                case "zpus_prid_cj":
                    value = dto.zpus_prid_cj;
                    break;

                case "format_cj":
                    value = dto.format_cj;
                    break;

                case "priz_trvskar":
                    value = dto.priz_trvskar;
                    break;

                case "ixs_spn_od":
                    value = dto.ixs_spn_od;
                    break;

                case "ixs_spn_do":
                    value = dto.ixs_spn_do;
                    break;

                case "ixs_vsk_prev":
                    value = dto.ixs_vsk_prev;
                    break;

                case "ixs_vsk_next":
                    value = dto.ixs_vsk_next;
                    break;

                case "poznamka":
                    value = dto.poznamka;
                    break;

                case "aktivita":
                    value = dto.aktivita;
                    break;

                case "dat_zmena":
                    value = dto.dat_zmena;
                    break;

                case "zmenu_prov":
                    value = dto.zmenu_prov;
                    break;

                case "cs2_spis_znak":
                    value = dto.cs2_spis_znak;
                    break;

                case "cs2_spis_znak_shor":
                    value = dto.cs2_spis_znak_shor;
                    break;

                case "obd_vsk":
                    value = dto.obd_vsk;
                    break;

                case "ixs_vsk_pret":
                    value = dto.ixs_vsk_pret;
                    break;

                case "pocet_obd_vsk":
                    value = dto.pocet_obd_vsk;
                    break;

                case "priz_vazba_fun":
                    value = dto.priz_vazba_fun;
                    break;

                case "priz_kon_form":
                    value = dto.priz_kon_form;
                    break;

                case "priz_poz_skar":
                    value = dto.priz_poz_skar;
                    break;

                case "duvod_poz_skar":
                    value = dto.duvod_poz_skar;
                    break;

                case "ixs_zmp_poz_skar":
                    value = dto.ixs_zmp_poz_skar;
                    break;

                case "dat_poz_skar":
                    value = dto.dat_poz_skar;
                    break;

                case "ixp":
                    value = dto.ixp;
                    break;


                 default:
                     // Unlike SetValue, an unknown name throws InvalidOperationException directly,
                     // without wrapping.
                     throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }

            return value;
        }
        #endregion generator
    }
}
