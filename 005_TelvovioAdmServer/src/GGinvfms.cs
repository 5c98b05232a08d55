/*
 * Persists one row of the ginvfms table, whose key is the pair pronom_id_puv and pronom_id_konc,
 * through a GGinvfmsDto held in the base class's _dto. DbSave is the write path: it trims the
 * strings, turns a save request into an insert or an update, fills defaults on insert, stamps the
 * change fields, validates, writes the row, and then may record a ginhobj entry. DbLoad reads the
 * row and then looks up a display name (nazev in vas.ginsfsp) for each key part. Those two names
 * live only in this object and are reached through the Ext methods. The static column arrays line
 * up by index and drive the generic value copying, the truncation and the SXS key string.
 */
using System;
using System.Data;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;
using Telvovio.Adm.Interface;
//using Telvovio.Adx.Interface; // namespace declared by no part
namespace Telvovio.Adm.Server
{
    public class GGinvfms : GAdmAppLogicDtoGen<GGinvfmsDto>, Telvovio.General.ApplicationInterface.IGDtoControler
    {
        /// <summary>
        /// Holds the name looked up for pronom_id_puv. In this class it is written only by DbLoad
        /// and SetValueExt, and it is not part of the DTO or of the table columns.
        /// </summary>
        private Telvovio.General.GString _pronom_id_puv_txt;
        private Telvovio.General.GString _pronom_id_konc_txt;
        public Telvovio.General.GString pronom_id_puv_txt
        {
            get
            {
                return this._pronom_id_puv_txt;
            }
            set
            {
                // The setter does not assign the field directly. It passes the value to the base
                // class by name, so the name must match the one SetValueExt and GetValueExt test
                // for.
                base.SetValue("pronom_id_puv_txt", value);
            }
        }
        public Telvovio.General.GString pronom_id_konc_txt
        {
            get
            {
                return this._pronom_id_konc_txt;
            }
            set
            {
                base.SetValue("pronom_id_konc_txt", value);
            }
        }
        /// <summary>
        /// Each constructor ends in GGinvfmsInit, so the object type and validation rules are
        /// registered however the object is built.
        /// </summary>
        public GGinvfms() : 
                base()
        {
            this.GGinvfmsInit();
        }
        public GGinvfms(Telvovio.Support.Database.GDatabase database) : 
                base(database)
        {
            this.GGinvfmsInit();
        }
        public GGinvfms(Telvovio.General.ApplicationServer.GServerContext serverContext, Telvovio.Support.Database.GDatabase database = null) : 
                base(serverContext, database)
        {
            this.GGinvfmsInit();
        }
        /// <summary>
        /// Registers the checks that CheckValue runs. aktivita gets three rules: it must be in the
        /// enum, not null, and present in gincakt. Both key parts must exist in ginsfsp.pronom_id,
        /// and zmenu_prov must exist in ginszmp.ixs_zmp.
        /// </summary>
        private void GGinvfmsInit()
        {
            this.typ_obj = Telvovio.Ginis.DbModel.GGincobjEnumShort.Ginvfms;
            this.ValidationRules.Add("aktivita", this.ValidatorIsInIGDbEnumShort, typeof(Telvovio.Ginis.DbModel.GGincaktEnumShort));
            this.ValidationRules.Add("proc_ztrat", this.ValidatorNotNull);
            this.ValidationRules.Add("proc_ztrat_alt", this.ValidatorNotNull);
            this.ValidationRules.Add("priz_vidim", this.ValidatorNotNull);
            this.ValidationRules.Add("priz_vidim_alt", this.ValidatorNotNull);
            this.ValidationRules.Add("priorita", this.ValidatorNotNull);
            this.ValidationRules.Add("aktivita", this.ValidatorNotNull);
            // dat_zmena and zmenu_prov are required here, and SetComputeValue fills both on every
            // save before CheckValue runs.
            this.ValidationRules.Add("dat_zmena", this.ValidatorNotNull);
            this.ValidationRules.Add("zmenu_prov", this.ValidatorNotNull);
            this.ValidationRules.Add("pronom_id_konc", this.ValidatorIsInDb, "ginsfsp", "pronom_id");
            this.ValidationRules.Add("pronom_id_puv", this.ValidatorIsInDb, "ginsfsp", "pronom_id");
            this.ValidationRules.Add("aktivita", this.ValidatorIsInDb, "gincakt", "aktivita");
            this.ValidationRules.Add("zmenu_prov", this.ValidatorIsInDb, "ginszmp", "ixs_zmp");
        }
        public override void DbLoad()
        {
            // The base load must run first, because the name lookups read the key values it puts
            // into the DTO.
            base.DbLoad();
            this._pronom_id_puv_txt = this.DbLoadPronomIdTxt(this.pronom_id_puv);
            this._pronom_id_konc_txt = this.DbLoadPronomIdTxt(this.pronom_id_konc);
        }
        /// <summary>
        /// The order of the steps matters. On insert, defaults are filled before validation so that
        /// the not-null rules for proc_ztrat, priz_vidim, aktivita and their variants pass.
        /// priorita has no default, so it must be supplied.
        /// </summary>
        public override void DbSave(Telvovio.General.ApplicationInterface.GRezimObjEnum a_rezim)
        {
            this.Rezim = a_rezim;
            // Trimming happens before the existence test and validation, so both see the trimmed
            // strings.
            this.TrimValues();
            // A save request is resolved by an existence check on the key: no row gives insert and
            // an existing row gives update. Any other mode is kept as passed in.
            if (this.Rezim == Telvovio.General.ApplicationInterface.GRezimObjEnum.save)
            {
                if (!this.DbTestExists())
                {
                    this.Rezim = Telvovio.General.ApplicationInterface.GRezimObjEnum.insert;
                }
                else
                {
                    this.Rezim = Telvovio.General.ApplicationInterface.GRezimObjEnum.update;
                }
            }
            bool v_insert = false;
            if (this.Rezim == Telvovio.General.ApplicationInterface.GRezimObjEnum.insert)
            {
                v_insert = true;
                this.SetDefaultValue();
                this.SetComputeValue(v_insert);
                this.CheckValue(v_insert);
                this.DbInsert();
            }
            else
            {
                if (!this.DbTestExists())
                {
                    throw new Telvovio.General.GAppDataException(33000817, 21300029, this.GetSxs(), string.Join(",", this.PkColumns));
                }
                // Loads the stored row into _dto_orig. DbSave_ginhobj falls back to that copy for
                // aktivita, and it is loaded only on this update path.
                this.DbLoadOrig();
                this.SetComputeValue(v_insert);
                this.CheckValue(v_insert);
                this.DbUpdate();
            }
            // Runs after the row is written on both paths. The flag tells it whether this was an
            // insert.
            this.DbSave_ginhobj(v_insert);
        }
        /// <summary>
        /// Adds the two looked-up names to the caller's dictionary and returns that same
        /// dictionary. It overwrites any entries already under those keys.
        /// </summary>
        public override Telvovio.General.GDbTypeDictionary GetValuesExt(Telvovio.General.GDbTypeDictionary values)
        {
            Telvovio.General.IGDbType _pronom_id_puv_txt;
            this.GetValueExt("pronom_id_puv_txt", out _pronom_id_puv_txt);
            values.Set("pronom_id_puv_txt", _pronom_id_puv_txt);
            Telvovio.General.IGDbType _pronom_id_konc_txt;
            this.GetValueExt("pronom_id_konc_txt", out _pronom_id_konc_txt);
            values.Set("pronom_id_konc_txt", _pronom_id_konc_txt);
            return values;
        }
        /// <summary>
        /// Both ifs are checked, but a name can match only one of them. A value that is not a
        /// GString, such as a GDbTypeNull, returns false, so SetValue then goes on to the DTO
        /// switch, which has no case for these names and throws.
        /// </summary>
        public override bool SetValueExt(string a_var_name, Telvovio.General.IGDbType a_value)
        {
            bool retval = false;
            if (((a_var_name == "pronom_id_puv_txt") 
                        && (a_value is Telvovio.General.GString)))
            {
                this._pronom_id_puv_txt = ((Telvovio.General.GString)(a_value));
                retval = true;
            }
            if (((a_var_name == "pronom_id_konc_txt") 
                        && (a_value is Telvovio.General.GString)))
            {
                this._pronom_id_konc_txt = ((Telvovio.General.GString)(a_value));
                retval = true;
            }
            return retval;
        }
        /// <summary>
        /// Serves only the two name fields. For any other name it returns false with a null out
        /// value, so callers must fall back to GetValue.
        /// </summary>
        public override bool GetValueExt(string a_var_name, out Telvovio.General.IGDbType a_value)
        {
            if ((a_var_name == "pronom_id_puv_txt"))
            {
                a_value = this.pronom_id_puv_txt;
                return true;
            }
            if ((a_var_name == "pronom_id_konc_txt"))
            {
                a_value = this.pronom_id_konc_txt;
                return true;
            }
            a_value = null;
            return false;
        }
        /// <summary>
        /// Only DbSave's insert branch calls this, so an update never fills defaults. The numeric
        /// flags and percentages become 0 when null or empty, aktivita becomes Aktivni, and dat_do
        /// becomes the server date plus 100 years.
        /// </summary>
        public override void SetDefaultValue()
        {
            Telvovio.Gin.Server.GGinscas cas = new Telvovio.Gin.Server.GGinscas();
            if (this.ginvfms.priz_vidim.HasNullOrEmptyValue())
            {
                this.ginvfms.priz_vidim = ((Telvovio.General.GInt16)(0));
            }
            if (this.ginvfms.priz_vidim_alt.HasNullOrEmptyValue())
            {
                this.ginvfms.priz_vidim_alt = ((Telvovio.General.GInt16)(0));
            }
            if (this.ginvfms.proc_ztrat.HasNullOrEmptyValue())
            {
                this.ginvfms.proc_ztrat = ((Telvovio.General.GDecimal)(0));
            }
            if (this.ginvfms.proc_ztrat_alt.HasNullOrEmptyValue())
            {
                this.ginvfms.proc_ztrat_alt = ((Telvovio.General.GDecimal)(0));
            }
            // aktivita and dat_do are tested with HasValue, while the fields above use
            // HasNullOrEmptyValue.
            if (!this.ginvfms.aktivita.HasValue())
            {
                this.ginvfms.aktivita = ((Telvovio.General.GInt16)(Telvovio.Ginis.DbModel.GGincaktEnumShort.Aktivni));
            }
            if (!this.ginvfms.dat_do.HasValue())
            {
                this.ginvfms.dat_do = ((Telvovio.General.GDate)(cas.GetServerDateTime(false).BaseValue.AddYears(100)));
            }
        }
        /// <summary>
        /// Runs on every insert and update, whatever a_insert says. It overwrites any dat_zmena and
        /// zmenu_prov the caller set with the current time marker and the session's IxsZmp.
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            // dat_zmena
            this.ginvfms.dat_zmena = new Telvovio.General.GDateTimeCurrent();
            this.ginvfms.zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
        }
        /// <summary>
        /// Runs the generic validation, then the rules registered in GGinvfmsInit against the DTO's
        /// values, then the class rule. A pair whose two key parts compare equal with == is
        /// rejected with a GNonFatalException.
        /// </summary>
        public override void CheckValue(bool a_insert)
        {
            this.TryValidate(a_insert);
            this.ValidationRules.Validate(a_insert, this.ginvfms.ToGDbTypeDictionary());
            if ((this.ginvfms.pronom_id_puv == this.ginvfms.pronom_id_konc))
            {
                throw new Telvovio.General.GNonFatalException(33000822, 33000253);
            }
            return;
        }
        /// <summary>
        /// Writes the ginhobj entry only when any one of the three TestMinDbVersion checks passes.
        /// Otherwise the save finishes without it.
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert)
        {
            if ((this.ServerContext.TestMinDbVersion(524, 1, 55) 
                        || (this.ServerContext.TestMinDbVersion(524, 2, 19) 
                        || this.ServerContext.TestMinDbVersion(524, 3, 3))))
            {
                GGinhobj ginhobj_tmp = new GGinhobj();
                // Builds the record label from both names and ids. For ids 3 and 7 named A and B,
                // the label is "A (3) - B (7)". An id that is null or empty contributes an empty
                // name.
                string nazev_zaznamu = string.Format("{0} ({1}) - {2} ({3})", this.DbLoadPronomIdTxt(this.ginvfms.pronom_id_puv), this.ginvfms.pronom_id_puv, this.DbLoadPronomIdTxt(this.ginvfms.pronom_id_konc), this.ginvfms.pronom_id_konc);
                // Uses the current aktivita and falls back to the original row's value only when
                // the current one is a null reference.
                base.DbSave_ginhobj(a_insert, ((short)(this.ginvfms.aktivita ?? this.ginvfms_orig.aktivita)), nazev_zaznamu, "");
            }
        }
        /// <summary>
        /// Returns an empty GString without querying when the id is null, empty or whitespace.
        /// Otherwise it runs a parameterised select of nazev from vas.ginsfsp for that id.
        /// </summary>
        private Telvovio.General.GString DbLoadPronomIdTxt(Telvovio.General.GInt16 pronom_id)
        {
            if (pronom_id.IsNullOrEmptyOrWhiteSpaceValue())
            {
                return ((Telvovio.General.GString)(""));
            }
            return this.Database.DbSelectGString(33000821, "SELECT nazev FROM vas.ginsfsp WHERE pronom_id = :pronom_id", new { pronom_id });
        }
        /// <summary>
        /// A typed view of the base _dto that every column property and rule in this class reads
        /// through.
        /// </summary>
        private Telvovio.Adm.Interface.GGinvfmsDto ginvfms
        {
            get
            {
                return ((Telvovio.Adm.Interface.GGinvfmsDto)(this._dto));
            }
        }
        private Telvovio.Adm.Interface.GGinvfmsDto ginvfms_orig
        {
            get
            {
                return ((Telvovio.Adm.Interface.GGinvfmsDto)(this._dto_orig));
            }
        }
        /// <summary>
        /// The static arrays below are parallel: index i in _Column describes the same column in
        /// _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory. Adding or reordering a
        /// column means changing all of them, the Column enum and the switches in SetValue and
        /// GetValue together.
        /// </summary>
        private static readonly string _TableName = "ginvfms";
        private static readonly string[] _PkColumn = new string[] {
                "pronom_id_puv",
                "pronom_id_konc"};
        private static readonly string[] _Column = new string[] {
                "pronom_id_puv",
                "pronom_id_konc",
                "url_migr_sluzby_1",
                "url_migr_sluzby_2",
                "url_migr_sluzby_3",
                "url_migr_sl_alt_1",
                "url_migr_sl_alt_2",
                "url_migr_sl_alt_3",
                "proc_ztrat",
                "proc_ztrat_alt",
                "priz_vidim",
                "priz_vidim_alt",
                "priorita",
                "dat_do",
                "aktivita",
                "dat_zmena",
                "zmenu_prov"};
        private static readonly string[] _DbColumnType = new string[] {
                "SMALLINT",
                "SMALLINT",
                "VARCHAR(254)",
                "VARCHAR(254)",
                "VARCHAR(254)",
                "VARCHAR(254)",
                "VARCHAR(254)",
                "VARCHAR(254)",
                "DECIMAL(6,2)",
                "DECIMAL(6,2)",
                "SMALLINT",
                "SMALLINT",
                "SMALLINT",
                "DATE",
                "SMALLINT",
                "DATETIME YEAR TO FRACTION(3)",
                "CHAR(12)"};
        private static readonly string[] _ColumnType = new string[] {
                "GInt16",
                "GInt16",
                "GString",
                "GString",
                "GString",
                "GString",
                "GString",
                "GString",
                "GDecimal",
                "GDecimal",
                "GInt16",
                "GInt16",
                "GInt16",
                "GDate",
                "GInt16",
                "GDateTime",
                "GString"};
        /// <summary>
        /// Sizes are only used to cut GString columns. The 0 entries for DECIMAL and DATE columns
        /// and the 3 for dat_zmena never trigger truncation because those columns are not typed
        /// GString.
        /// </summary>
        private static readonly int[] _ColumnSize = new int[] {
                2,
                2,
                254,
                254,
                254,
                254,
                254,
                254,
                0,
                0,
                2,
                2,
                2,
                0,
                2,
                3,
                12};
        private static readonly bool[] _ColumnMandatory = new bool[] {
                true,
                true,
                false,
                false,
                false,
                false,
                false,
                false,
                true,
                true,
                true,
                true,
                true,
                false,
                true,
                true,
                true};
        /// <summary>
        /// Repeats _ColumnSize as named values. A change to one must be copied to the other, or the
        /// two disagree.
        /// </summary>
        public static class ColumnSize
        {
            public static ushort pronom_id_puv = 2;
            public static ushort pronom_id_konc = 2;
            public static ushort url_migr_sluzby_1 = 254;
            public static ushort url_migr_sluzby_2 = 254;
            public static ushort url_migr_sluzby_3 = 254;
            public static ushort url_migr_sl_alt_1 = 254;
            public static ushort url_migr_sl_alt_2 = 254;
            public static ushort url_migr_sl_alt_3 = 254;
            public static ushort proc_ztrat = 0;
            public static ushort proc_ztrat_alt = 0;
            public static ushort priz_vidim = 2;
            public static ushort priz_vidim_alt = 2;
            public static ushort priorita = 2;
            public static ushort dat_do = 0;
            public static ushort aktivita = 2;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
        }
        /// <summary>
        /// Each member's ordinal equals its index in _Column, from pronom_id_puv at 0 to zmenu_prov
        /// at 16.
        /// </summary>
        public enum Column
        {
            
            pronom_id_puv,
            
            pronom_id_konc,
            
            url_migr_sluzby_1,
            
            url_migr_sluzby_2,
            
            url_migr_sluzby_3,
            
            url_migr_sl_alt_1,
            
            url_migr_sl_alt_2,
            
            url_migr_sl_alt_3,
            
            proc_ztrat,
            
            proc_ztrat_alt,
            
            priz_vidim,
            
            priz_vidim_alt,
            
            priorita,
            
            dat_do,
            
            aktivita,
            
            dat_zmena,
            
            zmenu_prov,
        }
        public string TableName
        {
            get
            {
                return _TableName;
            }
        }
        /// <summary>
        /// Returns the shared static array itself, so changing its elements would alter it for
        /// every instance. DbSave's error message and GetSxsBase both read it.
        /// </summary>
        public string[] PkColumns
        {
            get
            {
                return _PkColumn;
            }
        }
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
        
        public Telvovio.General.GInt16 pronom_id_puv
        {
            get
            {
                return this.ginvfms.pronom_id_puv;
            }
            set
            {
                this.ginvfms.pronom_id_puv = value;
            }
        }
        
        public Telvovio.General.GInt16 pronom_id_konc
        {
            get
            {
                return this.ginvfms.pronom_id_konc;
            }
            set
            {
                this.ginvfms.pronom_id_konc = value;
            }
        }
        
        public Telvovio.General.GString url_migr_sluzby_1
        {
            get
            {
                return this.ginvfms.url_migr_sluzby_1;
            }
            set
            {
                this.ginvfms.url_migr_sluzby_1 = value;
            }
        }
        
        public Telvovio.General.GString url_migr_sluzby_2
        {
            get
            {
                return this.ginvfms.url_migr_sluzby_2;
            }
            set
            {
                this.ginvfms.url_migr_sluzby_2 = value;
            }
        }
        
        public Telvovio.General.GString url_migr_sluzby_3
        {
            get
            {
                return this.ginvfms.url_migr_sluzby_3;
            }
            set
            {
                this.ginvfms.url_migr_sluzby_3 = value;
            }
        }
        
        public Telvovio.General.GString url_migr_sl_alt_1
        {
            get
            {
                return this.ginvfms.url_migr_sl_alt_1;
            }
            set
            {
                this.ginvfms.url_migr_sl_alt_1 = value;
            }
        }
        
        public Telvovio.General.GString url_migr_sl_alt_2
        {
            get
            {
                return this.ginvfms.url_migr_sl_alt_2;
            }
            set
            {
                this.ginvfms.url_migr_sl_alt_2 = value;
            }
        }
        
        public Telvovio.General.GString url_migr_sl_alt_3
        {
            get
            {
                return this.ginvfms.url_migr_sl_alt_3;
            }
            set
            {
                this.ginvfms.url_migr_sl_alt_3 = value;
            }
        }
        
        public Telvovio.General.GDecimal proc_ztrat
        {
            get
            {
                return this.ginvfms.proc_ztrat;
            }
            set
            {
                this.ginvfms.proc_ztrat = value;
            }
        }
        
        public Telvovio.General.GDecimal proc_ztrat_alt
        {
            get
            {
                return this.ginvfms.proc_ztrat_alt;
            }
            set
            {
                this.ginvfms.proc_ztrat_alt = value;
            }
        }
        
        public Telvovio.General.GInt16 priz_vidim
        {
            get
            {
                return this.ginvfms.priz_vidim;
            }
            set
            {
                this.ginvfms.priz_vidim = value;
            }
        }
        
        public Telvovio.General.GInt16 priz_vidim_alt
        {
            get
            {
                return this.ginvfms.priz_vidim_alt;
            }
            set
            {
                this.ginvfms.priz_vidim_alt = value;
            }
        }
        
        public Telvovio.General.GInt16 priorita
        {
            get
            {
                return this.ginvfms.priorita;
            }
            set
            {
                this.ginvfms.priorita = value;
            }
        }
        
        public Telvovio.General.GDate dat_do
        {
            get
            {
                return this.ginvfms.dat_do;
            }
            set
            {
                this.ginvfms.dat_do = value;
            }
        }
        
        public Telvovio.General.GInt16 aktivita
        {
            get
            {
                return this.ginvfms.aktivita;
            }
            set
            {
                this.ginvfms.aktivita = value;
            }
        }
        
        public Telvovio.General.GDateTime dat_zmena
        {
            get
            {
                return this.ginvfms.dat_zmena;
            }
            set
            {
                this.ginvfms.dat_zmena = value;
            }
        }
        
        public Telvovio.General.GString zmenu_prov
        {
            get
            {
                return this.ginvfms.zmenu_prov;
            }
            set
            {
                this.ginvfms.zmenu_prov = value;
            }
        }
        /// <summary>
        /// Splits an SXS string back into the key values. It is the inverse of GetSxsBase.
        /// </summary>
        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }
        /// <summary>
        /// For an IXS-type object only the first key column is used, with no separator. Otherwise
        /// each key column is written followed by "#", so key parts rendering as 3 and 7 give
        /// "3#7#".
        /// </summary>
        protected override string GetSxsBase()
        {
            string retVal = "";
            if (this.typ_obj.IsIxsType)
            {
                string columnName = this.PkColumns[0];
                Telvovio.General.IGDbType objForConvert = this.GetValue(columnName);
                retVal = (retVal + this.Sql.ToUnlString(objForConvert));
            }
            else
            {
                foreach (string columnName in this.PkColumns)
                {
                    Telvovio.General.IGDbType objForConvert = this.GetValue(columnName);
                    retVal = (((retVal + this.Sql.ToUnlString(objForConvert)) 
                                + "#"));
                }
            }
            return retVal;
        }
        /// <summary>
        /// Only the GString columns that are not part of the key are trimmed. The key columns are
        /// numeric.
        /// </summary>
        public override void TrimValues()
        {
            Telvovio.Adm.Interface.GGinvfmsDto tmp_dto = ((Telvovio.Adm.Interface.GGinvfmsDto)(this._dto));
            tmp_dto.url_migr_sluzby_1.DbTrim();
            tmp_dto.url_migr_sluzby_2.DbTrim();
            tmp_dto.url_migr_sluzby_3.DbTrim();
            tmp_dto.url_migr_sl_alt_1.DbTrim();
            tmp_dto.url_migr_sl_alt_2.DbTrim();
            tmp_dto.url_migr_sl_alt_3.DbTrim();
            tmp_dto.zmenu_prov.DbTrim();
        }
        /// <summary>
        /// Cuts, in place, each GString value in a_values that is longer than its column size. A
        /// 300-character url_migr_sluzby_1 becomes its first 254 characters. Null values, missing
        /// keys and non-GString columns are left as they are.
        /// </summary>
        public override void TruncateValues(Telvovio.General.GDbTypeDictionary a_values)
        {
            for (int i = 0; (i < this.Columns.Length); i++)
            {
                if (((_ColumnType[i] == "GString") 
                            && (a_values.ContainsKey(_Column[i]) 
                            && ((a_values[_Column[i]] != null) 
                            && (a_values[_Column[i]].IsNull != true)))) 
                            && ((a_values[_Column[i]].GetType() == typeof(Telvovio.General.GString)) 
                            && (!((Telvovio.General.GString)(a_values[_Column[i]])).IsNull 
                            && (_ColumnSize[i] < ((Telvovio.General.GString)(a_values[_Column[i]])).Value.Length))))
                {
                    ((Telvovio.General.GString)(a_values[_Column[i]])).Value = ((Telvovio.General.GString)(a_values[_Column[i]])).Value.Substring(0, _ColumnSize[i]);
                }
            }
        }
        /// <summary>
        /// Copies every entry through SetValue. A null entry is skipped only when a_not_null_object
        /// is true. Otherwise it is passed on and reaches the converters as null.
        /// </summary>
        public override void SetValues(Telvovio.General.IGDto a_dto, Telvovio.General.GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (string a_val_name in v_hodnoty.Keys)
            {
                if ((!((v_hodnoty[a_val_name] == null) 
                            && a_not_null_object)))
                {
                    this.SetValue(a_dto, a_val_name, v_hodnoty[a_val_name], a_truncate);
                }
            }
        }
        /// <summary>
        /// Walks the table columns in _Column order, so the two name fields are never included.
        /// Null values are left out when a_not_null_object is true.
        /// </summary>
        public override Telvovio.General.GDbTypeDictionary GetValues(Telvovio.General.IGDto a_dto, bool a_not_null_object)
        {
            Telvovio.General.GDbTypeDictionary retVal = new Telvovio.General.GDbTypeDictionary();
            foreach (string val_name in this.Columns)
            {
                Telvovio.General.IGDbType val_value;
                val_value = this.GetValue(a_dto, val_name);
                if ((!((val_value == null) 
                            && a_not_null_object)))
                {
                    retVal.Add(val_name, val_value);
                }
            }
            return retVal;
        }
        /// <summary>
        /// The Ext hook is tried only when a_dto is this object's own DTO (same reference), so the
        /// name fields cannot be set on any other DTO. Everything else must match a table column
        /// name exactly, or it ends in the default case.
        /// </summary>
        public override void SetValue(Telvovio.General.IGDto a_dto, string a_val_name, Telvovio.General.IGDbType a_value, bool a_truncate)
        {
            bool nastaveno = false;
            if (object.ReferenceEquals(a_dto, this._dto))
            {
                nastaveno = this.SetValueExt(a_val_name, a_value);
            }
            if (!nastaveno)
            {
                // The check requires the exact type, so a subclass of GGinvfmsDto is rejected too.
                if (a_dto.GetType() != typeof(Telvovio.Adm.Interface.GGinvfmsDto))
                {
                    throw new Telvovio.General.GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinvfms", typeof(Telvovio.Adm.Interface.GGinvfmsDto).ToString()));
                }
                // Truncation changes the passed-in GString object itself, so the caller's value is
                // shortened as well. A name not in _Column gives index -1 and is left uncut.
                if (a_truncate && a_value != null && !a_value.IsNull && a_value.GetType() == typeof(Telvovio.General.GString))
                {
                    int index = System.Array.IndexOf(_Column, a_val_name);
                    Telvovio.General.GString text = (Telvovio.General.GString)a_value;
                    if (index >= 0 && _ColumnType[index] == "GString" && _ColumnSize[index] < text.Value.Length)
                    {
                        text.Value = text.Value.Substring(0, _ColumnSize[index]);
                    }
                }
                Telvovio.Adm.Interface.GGinvfmsDto dto = (Telvovio.Adm.Interface.GGinvfmsDto)a_dto;
                try
                {
                    switch (a_val_name)
                    {
                        case "pronom_id_puv":
                            dto.pronom_id_puv = ToGInt16(a_value);
                            break;
                        case "pronom_id_konc":
                            dto.pronom_id_konc = ToGInt16(a_value);
                            break;
                        case "url_migr_sluzby_1":
                            dto.url_migr_sluzby_1 = ToGString(a_value);
                            break;
                        case "url_migr_sluzby_2":
                            dto.url_migr_sluzby_2 = ToGString(a_value);
                            break;
                        case "url_migr_sluzby_3":
                            dto.url_migr_sluzby_3 = ToGString(a_value);
                            break;
                        case "url_migr_sl_alt_1":
                            dto.url_migr_sl_alt_1 = ToGString(a_value);
                            break;
                        case "url_migr_sl_alt_2":
                            dto.url_migr_sl_alt_2 = ToGString(a_value);
                            break;
                        case "url_migr_sl_alt_3":
                            dto.url_migr_sl_alt_3 = ToGString(a_value);
                            break;
                        case "proc_ztrat":
                            dto.proc_ztrat = ToGDecimal(a_value);
                            break;
                        case "proc_ztrat_alt":
                            dto.proc_ztrat_alt = ToGDecimal(a_value);
                            break;
                        case "priz_vidim":
                            dto.priz_vidim = ToGInt16(a_value);
                            break;
                        case "priz_vidim_alt":
                            dto.priz_vidim_alt = ToGInt16(a_value);
                            break;
                        case "priorita":
                            dto.priorita = ToGInt16(a_value);
                            break;
                        case "dat_do":
                            dto.dat_do = ToGDate(a_value);
                            break;
                        case "aktivita":
                            dto.aktivita = ToGInt16(a_value);
                            break;
                        case "dat_zmena":
                            dto.dat_zmena = ToGDateTime(a_value);
                            break;
                        case "zmenu_prov":
                            dto.zmenu_prov = ToGString(a_value);
                            break;
                        default:
                            throw new System.NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinvfmsDto"));
                    }
                }
                catch (System.Exception ex)
                {
                    throw new System.InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinvfmsDto"), ex);
                }
            }
        }
        /// <summary>
        /// A GDbTypeNull becomes a typed null and a GInt16 is returned as is. Any other type goes
        /// through GInt16Converter, and a value that converter cannot convert raises an exception
        /// there.
        /// </summary>
        private static Telvovio.General.GInt16 ToGInt16(Telvovio.General.IGDbType a_value)
        {
            if (a_value is Telvovio.General.GDbTypeNull)
            {
                return Telvovio.General.GDbType.GetNull<Telvovio.General.GInt16>();
            }
            if (a_value is Telvovio.General.GInt16)
            {
                return (Telvovio.General.GInt16)a_value;
            }
            System.ComponentModel.TypeConverter converter = new Telvovio.General.GInt16Converter();
            return (Telvovio.General.GInt16)converter.ConvertFrom(a_value);
        }
        private static Telvovio.General.GDecimal ToGDecimal(Telvovio.General.IGDbType a_value)
        {
            if (a_value is Telvovio.General.GDbTypeNull)
            {
                return Telvovio.General.GDbType.GetNull<Telvovio.General.GDecimal>();
            }
            if (a_value is Telvovio.General.GDecimal)
            {
                return (Telvovio.General.GDecimal)a_value;
            }
            System.ComponentModel.TypeConverter converter = new Telvovio.General.GDecimalConverter();
            return (Telvovio.General.GDecimal)converter.ConvertFrom(a_value);
        }
        /// <summary>
        /// There is no converter step. A value that is neither GDbTypeNull nor a GString fails the
        /// cast with InvalidCastException.
        /// </summary>
        private static Telvovio.General.GString ToGString(Telvovio.General.IGDbType a_value)
        {
            if (a_value is Telvovio.General.GDbTypeNull)
            {
                return Telvovio.General.GDbType.GetNull<Telvovio.General.GString>();
            }
            return (Telvovio.General.GString)a_value;
        }
        /// <summary>
        /// Accepts a GDateTime by rebuilding it as a GDate from its DateTime value. Any other
        /// non-null value must already be a GDate.
        /// </summary>
        private static Telvovio.General.GDate ToGDate(Telvovio.General.IGDbType a_value)
        {
            if (a_value is Telvovio.General.GDbTypeNull)
            {
                return Telvovio.General.GDbType.GetNull<Telvovio.General.GDate>();
            }
            if (a_value is Telvovio.General.GDateTime)
            {
                return new Telvovio.General.GDate((DateTime)(Telvovio.General.GDateTime)a_value);
            }
            return (Telvovio.General.GDate)a_value;
        }
        /// <summary>
        /// The mirror of ToGDate: a GDate is widened to a GDateTime through its DateTime value, and
        /// any other value must already be a GDateTime.
        /// </summary>
        private static Telvovio.General.GDateTime ToGDateTime(Telvovio.General.IGDbType a_value)
        {
            if (a_value is Telvovio.General.GDbTypeNull)
            {
                return Telvovio.General.GDbType.GetNull<Telvovio.General.GDateTime>();
            }
            if (a_value is Telvovio.General.GDate)
            {
                return new Telvovio.General.GDateTime((DateTime)(Telvovio.General.GDate)a_value);
            }
            return (Telvovio.General.GDateTime)a_value;
        }
        /// <summary>
        /// Reads only the table columns. The two name fields are served by GetValueExt, and asking
        /// for them here throws InvalidOperationException like any unknown name.
        /// </summary>
        public override Telvovio.General.IGDbType GetValue(Telvovio.General.IGDto a_dto, string a_val_name)
        {
            if (a_dto.GetType() != typeof(Telvovio.Adm.Interface.GGinvfmsDto))
            {
                throw new Telvovio.General.GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinvfms", typeof(Telvovio.Adm.Interface.GGinvfmsDto).ToString()));
            }
            Telvovio.Adm.Interface.GGinvfmsDto dto = (Telvovio.Adm.Interface.GGinvfmsDto)a_dto;
            switch (a_val_name)
            {
                case "pronom_id_puv":
                    return dto.pronom_id_puv;
                case "pronom_id_konc":
                    return dto.pronom_id_konc;
                case "url_migr_sluzby_1":
                    return dto.url_migr_sluzby_1;
                case "url_migr_sluzby_2":
                    return dto.url_migr_sluzby_2;
                case "url_migr_sluzby_3":
                    return dto.url_migr_sluzby_3;
                case "url_migr_sl_alt_1":
                    return dto.url_migr_sl_alt_1;
                case "url_migr_sl_alt_2":
                    return dto.url_migr_sl_alt_2;
                case "url_migr_sl_alt_3":
                    return dto.url_migr_sl_alt_3;
                case "proc_ztrat":
                    return dto.proc_ztrat;
                case "proc_ztrat_alt":
                    return dto.proc_ztrat_alt;
                case "priz_vidim":
                    return dto.priz_vidim;
                case "priz_vidim_alt":
                    return dto.priz_vidim_alt;
                case "priorita":
                    return dto.priorita;
                case "dat_do":
                    return dto.dat_do;
                case "aktivita":
                    return dto.aktivita;
                case "dat_zmena":
                    return dto.dat_zmena;
                case "zmenu_prov":
                    return dto.zmenu_prov;
                default:
                    throw new System.InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
        }


    }
}
