/*
 * Manages rows of the ginvovp table, keyed by typ_obj, ixs and ico, through a typed DTO that the
 * class wraps and exposes as column properties. DbSave trims the key strings and turns a plain
 * save into an insert or an update, depending on whether the row exists. It then fills defaults
 * (on insert only) and computes the change stamp and typ_vps, validates against the rules
 * registered at construction, and writes the row. Each save ends by writing a GGinhobj entry whose
 * description is built from lookups in other tables. Parallel static arrays describe the table,
 * and name-based get/set methods convert and truncate values on their way into the DTO.
 */
using System;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using GIncObj = Telvovio.Ginis.DbModel.GGincobjEnumShort;
using GIncAkt = Telvovio.Ginis.DbModel.GGincaktEnumShort;

#pragma warning disable CS0108 // member hides inherited member; missing new keyword

namespace Telvovio.Adm.Server
{
	public class GGinvovp : GAdmAppLogicDtoGen<GGinvovpDto>, IGDtoControler
	{
		#region constructor

		public GGinvovp()
		{
            GGinvovpInit();
        }

        public GGinvovp(GDatabase database) : base(database)
        {
            GGinvovpInit();
        }

        /// <summary>
        /// Each of the three constructors ends in GGinvovpInit, so every instance gets the same
        /// object type and validation rules.
        /// </summary>
        public GGinvovp(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
        {
            GGinvovpInit();
        }

        /// <summary>
        /// Registers validation rules once per instance; aktivita gets three rules (enum
        /// membership, not null, presence in gincakt), and the other columns get a not-null rule, a
        /// table lookup, or both.
        /// </summary>
        private void GGinvovpInit()
        {
            base.typ_obj = GIncObj.Ginvovp;

            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GIncAkt));		
			ValidationRules.Add("ixs", ValidatorNotNull);
			ValidationRules.Add("typ_vps", ValidatorNotNull);
			ValidationRules.Add("aktivita", ValidatorNotNull);
			ValidationRules.Add("dat_zmena", ValidatorNotNull);
			ValidationRules.Add("zmenu_prov", ValidatorNotNull);

			// This is evaluated only while the object is being built, so the table checked for ixs
			// follows typ_vps as it stands then, not the value SetComputeValue derives later. It
			// tests the reference for null, not IsNull.
			if (typ_vps != null)
			{
				// Maps typ_vps to the table that must contain ixs: 0 to ginspro.ixs_pro, 10 to
				// ginsstv.ixs_stv, 20 to ginsvla.ixs_vla. Any other value adds no ixs lookup rule.
				switch (typ_vps.BaseValue)
				{
					case 0:
						ValidationRules.Add("ixs", ValidatorIsInDb, "ginspro", "ixs_pro");
						break;
					case 10:
						ValidationRules.Add("ixs", ValidatorIsInDb, "ginsstv", "ixs_stv");
						break;
					case 20:
						ValidationRules.Add("ixs", ValidatorIsInDb, "ginsvla", "ixs_vla");
						break;
				}
			}
			ValidationRules.Add("typ_obj", ValidatorIsInDb, "gincobj", "typ_obj");
			ValidationRules.Add("typ_vps", ValidatorIsInDb, "gincvps", "typ_vps");
			ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
			ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
			ValidationRules.Add("ico", ValidatorIsInDb, "ekosico", "ico");
        }

        #endregion

	    /// <summary>
	    /// The whole write sequence for one row. The mode is stored in Rezim, so the later steps
	    /// see the resolved insert or update rather than save.
	    /// </summary>
	    public override void DbSave(GRezimObjEnum a_rezim)
	    {
	        Rezim = a_rezim;
	        // Trimming comes first, so DbTestExists and the PK comparison use the trimmed ixs and
	        // ico.
	        TrimValues();

	        if (Rezim == GRezimObjEnum.save)
	        {
	            // For save mode, an existing row means update and a missing one means insert, e.g.
	            // a new (typ_obj, ixs, ico) triple becomes an insert.
	            if (DbTestExists() == false)
	            {
	                Rezim = GRezimObjEnum.insert;
	            }
	            else
	            {
	                Rezim = GRezimObjEnum.update;
	            }
	        }

	        bool insert = false;
	        if (Rezim == GRezimObjEnum.insert)
	        {
	            insert = true;
	            SetDefaultValue();
	            SetComputeValue(insert);
	            CheckValue(insert);
	            DbInsert();
	        }
	        else // GRezimObjEnum.update
	        {
	            // A caller may pass update directly, so existence is checked again. The error
	            // carries the sxs and the PK column names joined as "typ_obj,ixs,ico".
	            if (DbTestExists() == false)
	            {
	                throw new GAppDataException(33000169, 21300029,GetSxs(), String.Join(",", PkColumns));
	            }
	            // Loads the stored row into ginvovp_orig before computing and validating;
	            // DbSave_ginhobj may read aktivita from it.
	            DbLoadOrig();
	            SetComputeValue(insert);
	            CheckValue(insert);
	            DbUpdate();
	        }

	        // Runs on both paths after the row is written, with insert telling it which kind of
	        // write happened.
	        DbSave_ginhobj(insert);
	    }

        /// <summary>
        /// Called only on insert, so on update an empty aktivita or poznamka is left as is. A
        /// missing aktivita becomes Aktivni, and a missing poznamka becomes a single space rather
        /// than an empty string.
        /// </summary>
        public override void SetDefaultValue()
		{
			if (aktivita.HasValue() == false )
				aktivita = (GInt16)(int)GIncAkt.Aktivni;

			if (poznamka.HasValue() == false)
				poznamka = " ";
		}

		/// <summary>
		/// Runs on both insert and update before CheckValue, so the not-null rules on dat_zmena,
		/// zmenu_prov and typ_vps see computed values. a_insert is not consulted.
		/// </summary>
		public override void SetComputeValue(bool a_insert)
		{
			// datum a cas zmeny zaznamu
			this.dat_zmena = new GDateTimeCurrent();

			// provedl zmenu, prihlaseny uzivatel?
			this.zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;

            // znovu dopocitat podle identifikatoru
            typ_vps = GAdmUtils.GetTypVps(this.ixs,Database);

		}

		/// <summary>
		/// Runs the base TryValidate first, then checks the registered rules against a dictionary
		/// of the DTO's current values.
		/// </summary>
		public override void CheckValue(bool a_insert)
		{

			TryValidate(a_insert);
			ValidationRules.Validate(a_insert, ginvovp.ToGDbTypeDictionary(), null);
		}

		// vola se z metody DbSave
		public override void DbSave_ginhobj(bool a_insert)
        {
		    GGinhobj ginhobj = new GGinhobj();

		    // The readable description joins the object type text, the linked object's name and
		    // the ID number, for example "<type> - <name> - <ico>"; a lookup skipped for a missing
		    // type leaves an empty part between the dashes, one that finds no row raises an error.
		    var nazev = $"{DbLoad_gincobj()} - {DbLoad_vlastnost()} - {ginvovp.ico}";

            // The ?? falls back to the loaded original only when the DTO's aktivita reference
            // itself is null, not when it holds a null value.
            GInt16 aktivita = ginvovp.aktivita ?? ginvovp_orig.aktivita;

            // Passes the chosen aktivita and the built description on to the base overload.
            DbSave_ginhobj(a_insert, aktivita, nazev);
        }

        /// <summary>
        /// Returns the text for the row's typ_obj from gincobj, or an empty GString when typ_obj is
        /// null and no query runs. The value is bound from ginvovp, and the result lands in
        /// gincobj_txt.
        /// </summary>
        private GString DbLoad_gincobj()
        {
            GString gincobj_txt = new GString("");

            if (ginvovp.typ_obj.IsNull == false)
            {
                Sql.DbSelect(33000377, "SELECT typ_obj_txt FROM vas.gincobj WHERE typ_obj = :typ_obj", ginvovp, new { gincobj_txt });
            }

            return gincobj_txt;
        }

        /// <summary>
        /// Reads the name of the object that ixs points to, choosing the table by typ_vps with the
        /// same 0/10/20 mapping the ixs validation uses. For example, typ_vps 10 reads
        /// ginsstv.nazev where ixs_stv equals ixs. A null typ_vps returns an empty GString.
        /// </summary>
        private GString DbLoad_vlastnost()
        {
            GString vlastnost_txt = new GString("");
            string sql = "";

            if (ginvovp.typ_vps.IsNull == false)
            {
                switch (ginvovp.typ_vps.BaseValue)
                {
                    case 0: sql =  "SELECT nazev FROM vas.ginspro WHERE ixs_pro = :ixs";break;
                    case 10: sql = "SELECT nazev FROM vas.ginsstv WHERE ixs_stv = :ixs"; break;
                    case 20: sql = "SELECT nazev FROM vas.ginsvla WHERE ixs_vla = :ixs"; break;
                }

                Sql.DbSelect(33000378,sql, ginvovp, new { vlastnost_txt });
            }
            return vlastnost_txt;
        }


        private GString DbLoad_ekosico()
        {
            GString nazev = new GString("");

            if (ginvovp.ico.IsNull == false)
            {
                Sql.DbSelect(33000379,"SELECT nazev FROM vas.ekosico WHERE ico = :ico", ginvovp, new { nazev });
            }

            return nazev;
        }


        // Shorterned
        private GGinvovpDto ginvovp
		{
			// Every column property, TrimValues and the lookups read and write through this cast
			// of the base _dto.
			get { return (GGinvovpDto)_dto; }
		}

        // Shorterned
        private GGinvovpDto ginvovp_orig
        {
            // Holds the stored row only after DbLoadOrig has run, which in DbSave happens on the
            // update path.
            get { return (GGinvovpDto)_dto_orig; }
        }

        #region table description

        /// <summary>
        /// The table description members expose the static parallel arrays at the end of the class;
        /// index i in each array describes the same column.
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

        #endregion

        #region columns

        /// <summary>
        /// The column properties pass straight through to the DTO and add no checks or conversion.
        /// </summary>
        public GInt16 typ_obj
        {
            get { return ginvovp.typ_obj; }
            set { ginvovp.typ_obj = value; }
        }

        public GString ixs
        {
            get { return ginvovp.ixs; }
            set { ginvovp.ixs = value; }
        }

        public GString ico
        {
            get { return ginvovp.ico; }
            set { ginvovp.ico = value; }
        }

        public GInt16 typ_vps
        {
            get { return ginvovp.typ_vps; }
            set { ginvovp.typ_vps = value; }
        }

        public GString poznamka
        {
            get { return ginvovp.poznamka; }
            set { ginvovp.poznamka = value; }
        }

        public GInt16 aktivita
        {
            get { return ginvovp.aktivita; }
            set { ginvovp.aktivita = value; }
        }

        public GDateTime dat_zmena
        {
            get { return ginvovp.dat_zmena; }
            set { ginvovp.dat_zmena = value; }
        }

        public GString zmenu_prov
        {
            get { return ginvovp.zmenu_prov; }
            set { ginvovp.zmenu_prov = value; }
        }

        #endregion

        /// <summary>
        /// Fills the primary key values in the DTO from an sxs string.
        /// </summary>
        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// Builds the sxs from primary key values. For an ixs-type object only the first PK column
        /// (typ_obj) is used. Otherwise each PK value is followed by "#", giving
        /// "&lt;typ_obj&gt;#&lt;ixs&gt;#&lt;ico&gt;#" with a trailing separator.
        /// </summary>
        protected override string GetSxsBase()
        {
            string sxs = "";

            if (base.typ_obj.IsIxsType)
            {
                string pk_column = PkColumns[0];
                IGDbType pk_value = base.GetValue(pk_column);
                sxs += base.Sql.ToUnlString(pk_value);
            }
            else
            {
                foreach (string pk_column in PkColumns)
                {
                    IGDbType pk_value = base.GetValue(pk_column);
                    sxs = sxs + base.Sql.ToUnlString(pk_value) + "#";
                }
            }

            return sxs;
        }

        /// <summary>
        /// Trims the four string columns in place; typ_vps, aktivita and dat_zmena are not strings
        /// and are left untouched.
        /// </summary>
        public override void TrimValues()
        {
            GGinvovpDto dto = ginvovp;

            dto.ixs.DbTrim();
            dto.ico.DbTrim();
            dto.poznamka.DbTrim();
            dto.zmenu_prov.DbTrim();
        }

        /// <summary>
        /// Cuts each GString entry in a_values to its column size. For example, a 300-character
        /// poznamka keeps its first 254 characters. Non-string columns, missing keys and null
        /// values are skipped.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (int i = 0; i < Columns.Length; i++)
            {
                if (_ColumnType[i] != "GString" || a_values.ContainsKey(_Column[i]) == false)
                {
                    continue;
                }

                IGDbType value = a_values[_Column[i]];
                if (value != null && value.IsNull == false && value.GetType() == typeof(GString))
                {
                    GString text = (GString)value;
                    if (text.IsNull == false && _ColumnSize[i] < text.Value.Length)
                    {
                        text.Value = text.Value.Substring(0, _ColumnSize[i]);
                    }
                }
            }
        }

        /// <summary>
        /// With a_not_null_object set, entries holding null are skipped. Every other key goes
        /// through SetValue, so a name that is not a column raises an error there.
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (string name in v_hodnoty.Keys)
            {
                if (v_hodnoty[name] == null && a_not_null_object)
                {
                    continue;
                }

                SetValue(a_dto, name, v_hodnoty[name], a_truncate);
            }
        }

        /// <summary>
        /// Walks Columns in declared order, so the dictionary keys follow the table layout. Null
        /// values are left out only when a_not_null_object is set.
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary values = new GDbTypeDictionary();

            foreach (string name in Columns)
            {
                IGDbType value = GetValue(a_dto, name);
                if (value == null && a_not_null_object)
                {
                    continue;
                }

                values.Add(name, value);
            }

            return values;
        }

        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool handled = false;
            // When the target is this object's own DTO, SetValueExt gets the first chance, and a
            // true result ends the call before any type check or truncation.
            if (ReferenceEquals(a_dto, _dto))
            {
                handled = SetValueExt(a_val_name, a_value);
            }

            if (handled)
            {
                return;
            }

            if (a_dto.GetType() != typeof(GGinvovpDto))
            {
                throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinvovp", typeof(GGinvovpDto).ToString()));
            }

            // Truncation applies only to a non-null GString aimed at a GString column. For
            // example, a 15-character ixs is cut to its first 12 characters.
            if (a_value != null && a_value.IsNull == false && a_truncate)
            {
                for (int i = 0; i < Columns.Length; i++)
                {
                    if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString))
                    {
                        GString text = (GString)a_value;
                        if (_ColumnSize[i] < text.Value.Length)
                        {
                            text.Value = text.Value.Substring(0, _ColumnSize[i]);
                        }
                    }
                }
            }

            GGinvovpDto dto = (GGinvovpDto)a_dto;
            try
            {
                // Each column accepts GDbTypeNull as a typed null. GInt64 or GInt32 values are
                // parsed into GInt16 for the SMALLINT columns, and GDate is widened to GDateTime
                // for dat_zmena. Anything else is cast directly.
                switch (a_val_name)
                {
                    case "typ_obj":
                        if (a_value is GDbTypeNull)
                            dto.typ_obj = GDbType.GetNull<GInt16>();
                        else if (a_value is GInt64 || a_value is GInt32)
                            dto.typ_obj = GInt16.Parse(a_value);
                        else
                            dto.typ_obj = (GInt16)a_value;
                        break;
                    case "ixs":
                        if (a_value is GDbTypeNull)
                            dto.ixs = GDbType.GetNull<GString>();
                        else
                            dto.ixs = (GString)a_value;
                        break;
                    case "ico":
                        if (a_value is GDbTypeNull)
                            dto.ico = GDbType.GetNull<GString>();
                        else
                            dto.ico = (GString)a_value;
                        break;
                    case "typ_vps":
                        if (a_value is GDbTypeNull)
                            dto.typ_vps = GDbType.GetNull<GInt16>();
                        else if (a_value is GInt64 || a_value is GInt32)
                            dto.typ_vps = GInt16.Parse(a_value);
                        else
                            dto.typ_vps = (GInt16)a_value;
                        break;
                    case "poznamka":
                        if (a_value is GDbTypeNull)
                            dto.poznamka = GDbType.GetNull<GString>();
                        else
                            dto.poznamka = (GString)a_value;
                        break;
                    case "aktivita":
                        if (a_value is GDbTypeNull)
                            dto.aktivita = GDbType.GetNull<GInt16>();
                        else if (a_value is GInt64 || a_value is GInt32)
                            dto.aktivita = GInt16.Parse(a_value);
                        else
                            dto.aktivita = (GInt16)a_value;
                        break;
                    case "dat_zmena":
                        if (a_value is GDbTypeNull)
                            dto.dat_zmena = GDbType.GetNull<GDateTime>();
                        else if (a_value is GDate)
                            dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                        else
                            dto.dat_zmena = (GDateTime)a_value;
                        break;
                    case "zmenu_prov":
                        if (a_value is GDbTypeNull)
                            dto.zmenu_prov = GDbType.GetNull<GString>();
                        else
                            dto.zmenu_prov = (GString)a_value;
                        break;
                    default:
                        throw new InvalidOperationException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinvovpDto"));
                }
            }
            catch (Exception ex)
            {
                throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinvovpDto"), ex);
            }
        }

        /// <summary>
        /// Unlike SetValue, an unknown name raises InvalidOperationException directly, without
        /// wrapping. The DTO must be exactly GGinvovpDto, not a subclass.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            if (a_dto.GetType() != typeof(GGinvovpDto))
            {
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinvovp", typeof(GGinvovpDto).ToString()));
            }

            GGinvovpDto dto = (GGinvovpDto)a_dto;
            IGDbType value = null;

            switch (a_val_name)
            {
                case "typ_obj": value = dto.typ_obj; break;
                case "ixs": value = dto.ixs; break;
                case "ico": value = dto.ico; break;
                case "typ_vps": value = dto.typ_vps; break;
                case "poznamka": value = dto.poznamka; break;
                case "aktivita": value = dto.aktivita; break;
                case "dat_zmena": value = dto.dat_zmena; break;
                case "zmenu_prov": value = dto.zmenu_prov; break;
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }

            return value;
        }

        private static readonly string _TableName = "ginvovp";
        /// <summary>
        /// The first three columns form the key used by GetSxsBase, SetValue's error text and the
        /// update existence check.
        /// </summary>
        private static readonly string[] _PkColumn = new string[] { "typ_obj", "ixs", "ico" };
        private static readonly string[] _Column = new string[] { "typ_obj", "ixs", "ico", "typ_vps", "poznamka", "aktivita", "dat_zmena", "zmenu_prov" };
        private static readonly string[] _DbColumnType = new string[] { "SMALLINT", "CHAR(12)", "CHAR(10)", "SMALLINT", "VARCHAR(254)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)" };
        private static readonly string[] _ColumnType = new string[] { "GInt16", "GString", "GString", "GInt16", "GString", "GInt16", "GDateTime", "GString" };
        /// <summary>
        /// The shown code consults these sizes only for GString columns, as character limits for
        /// truncation.
        /// </summary>
        private static readonly int[] _ColumnSize = new int[] { 2, 12, 10, 2, 254, 2, 3, 12 };
        private static readonly bool[] _ColumnMandatory = new bool[] { true, true, true, true, false, true, true, true };

        /// <summary>
        /// These public fields repeat the values in _ColumnSize but are separate variables;
        /// changing one does not affect truncation, which reads only the private array.
        /// </summary>
        public static class ColumnSize
        {
            public static ushort typ_obj = 2;
            public static ushort ixs = 12;
            public static ushort ico = 10;
            public static ushort typ_vps = 2;
            public static ushort poznamka = 254;
            public static ushort aktivita = 2;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
        }

        /// <summary>
        /// The enum values match positions in _Column and the other parallel arrays, so they can
        /// serve as indexes into them.
        /// </summary>
        public enum Column
        {
            typ_obj = 0,
            ixs = 1,
            ico = 2,
            typ_vps = 3,
            poznamka = 4,
            aktivita = 5,
            dat_zmena = 6,
            zmenu_prov = 7,
        }
    }
}
#pragma warning restore CS0108 // member hides inherited member; missing new keyword
