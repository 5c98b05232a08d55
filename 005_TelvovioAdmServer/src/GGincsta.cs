/*
 * Business object for one row of the gincsta table, keyed by the single column stat, with the
 * row's values held in a GGincstaDto behind the base class's _dto. DbSave is the write path. It
 * trims strings, picks insert or update, fills defaults and computed audit values, and validates.
 * It then writes the row, rewrites the linked ginccsu row, and records the object through
 * DbSave_ginhobj. Parallel static arrays describe each column's name, database type, runtime type,
 * size and mandatory flag. SetValue, GetValue, GetValues and TruncateValues use them to move
 * values by column name between dictionaries and the DTO.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
    public class GGincsta : GAdmAppLogicDtoGen<GGincstaDto>, IGDtoControler
    {
        /// <summary>
        /// Each constructor runs the base constructor first and then GGincstaInit, so the object
        /// type and validation rules are set up whichever constructor is used.
        /// </summary>
        public GGincsta() : base()
        {
            GGincstaInit();
        }

        public GGincsta(GDatabase database) : base(database)
        {
            GGincstaInit();
        }

        /// <summary>
        /// The database argument is optional here, so a caller can pass only a server context and
        /// leave the database choice to the base class.
        /// </summary>
        public GGincsta(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
        {
            GGincstaInit();
        }

        /// <summary>
        /// Sets the object type and registers the validation rules that CheckValue later runs.
        /// Rules accumulate per column, so aktivita gets three checks: enum membership, not null,
        /// and existence in gincakt.
        /// </summary>
        private void GGincstaInit()
        {
            // typ_obj is also passed to the stat access rule below and read by GetSxsBase, so it
            // must be set before either is used.
            typ_obj = GGincobjEnumShort.Gincsta;
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
            ValidationRules.Add("stat", ValidatorActionAccess, typ_obj);			
			
			// The not-null rules cover every column flagged true in _ColumnMandatory except stat,
			// which is the primary key and is checked separately on insert.
			ValidationRules.Add("aktivita", ValidatorNotNull);
			ValidationRules.Add("dat_zmena", ValidatorNotNull);
			ValidationRules.Add("zmenu_prov", ValidatorNotNull);
			ValidationRules.Add("priz_eu", ValidatorNotNull);
			ValidationRules.Add("svetadil", ValidatorNotNull);
			ValidationRules.Add("priz_iban", ValidatorNotNull);
			ValidationRules.Add("ixs_lpc", ValidatorNotNull);
			ValidationRules.Add("priz_sepa", ValidatorNotNull);
		
			ValidationRules.Add("svetadil", ValidatorIsInDb, "gincsve", "svetadil");
			ValidationRules.Add("priz_iban", ValidatorIsInDb, "gincpib", "priz_iban");
			ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
			// zmenu_prov is checked against the ixs_zmp column of ginszmp, not a column of the
			// same name; the other lookups use matching names.
			ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
			ValidationRules.Add("ixs_lpc", ValidatorIsInDb, "ginllog", "ixs_lpc");
		}
        
        /// <summary>
        /// Saves the current DTO. The order is fixed: trim, resolve the mode, defaults (insert
        /// only), computed values, validation, the row write, the ginccsu rewrite, and finally the
        /// object record. Validation runs after the computed values are set, so rules on dat_zmena,
        /// zmenu_prov and ixs_lpc see the session values rather than whatever the caller sent.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            Rezim = a_rezim;

            // Trimming comes first so that every later step, including validation and the database
            // write, works on trimmed strings.
            TrimValues();

            // Mode save is resolved by an existence query. An existing key becomes an update, a
            // missing one becomes an insert, and other modes are taken as given.
            if (Rezim == GRezimObjEnum.save)
            {
                if (!DbTestExists())
                {
                    Rezim = GRezimObjEnum.insert;
                }
                else
                {
                    Rezim = GRezimObjEnum.update;
                }
            }

            // The flag tells later steps whether this save is an insert. It is passed to
            // SetComputeValue and CheckValue, and to DbSave_ginhobj after the row is written.
            var insert = false;

            if (Rezim == GRezimObjEnum.insert)
            {
                insert = true;

                // Defaults are applied only on insert, so on update a missing aktivita or
                // priz_sepa stays missing and is rejected by the not-null rules.
                SetDefaultValue();
                SetComputeValue(insert);
                CheckValue(insert);

                DbInsert();
            }
            else
            {
                // Any mode other than insert ends up here, so an explicit update whose stat key is
                // absent fails with GAppDataException before anything is written. For mode save
                // this repeats the existence query already done above.
                if (!DbTestExists())
                {
                    throw new GAppDataException(
                        33000003,
                        21300029,
                        new string[] { stat.ToString(), "stat" });
                }

                // Loads the stored row before validation and the update. DbSave_ginhobj later
                // reads gincsta_orig as a fallback for stat_txt and aktivita.
                DbLoadOrig();

                SetComputeValue(insert);
                CheckValue(insert);

                DbUpdate();
            }

            // Runs after the main row is written, for inserts and updates alike, so the ginccsu
            // mapping is rewritten on every save.
            DbSaveStatCsu();
            DbSave_ginhobj(insert);
        }

        /// <summary>
        /// Fills aktivita with GGincaktEnumShort.Aktivni and priz_sepa with 0 only when they have
        /// no value; values the caller set are kept.
        /// </summary>
        public override void SetDefaultValue()
        {
			if (!aktivita.HasValue())
			{
				aktivita = (GInt16)GGincaktEnumShort.Aktivni;
			}

			if (!priz_sepa.HasValue())
			{
				priz_sepa = (GInt16)(short)0; 
			}
		}

        /// <summary>
        /// Overwrites dat_zmena with the current time, and zmenu_prov and ixs_lpc with the
        /// session's IxsZmp and IxsLpc, on every insert and update. Caller-supplied values for
        /// these columns never reach the database through DbSave.
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {     
			dat_zmena = new GDateTimeCurrent();
			zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
			ixs_lpc = ServerContext.GetSessionInfo().IxsLpc;
		}

        /// <summary>
        /// Validation order: the base TryValidate, then the registered column rules over a
        /// dictionary built from the DTO, then the duplicate-key check, then the ginccsu
        /// consistency check. The first failure throws and stops the save before any write.
        /// </summary>
        public override void CheckValue(bool a_insert)
        {
            TryValidate(a_insert);

            ValidationRules.Validate(a_insert, gincsta.ToGDbTypeDictionary(), null);

            CheckExistStat(a_insert);

			CheckStatCsu();
        }

        /// <summary>
        /// Zda neexistuje záznam s daným státem
        /// </summary>
        /// <param name="insert">insert?</param>
        private void CheckExistStat(bool insert)
        {
            // Only inserts are checked, since an update keeps its key. Any existing gincsta row
            // with the same stat, even one, makes the insert fail with GNonFatalException.
            if (insert)
            {
                var where = new GWhereBuilder(new GWhere("gincsta.stat", OperatorEnum.Equals, stat));

                if (Sql.DbSelect<GGincstaDto>(@"gincsta", where).Count > 0)
                {
                    throw new GNonFatalException(33000012,
                                                    33000003);
                }
            }
        }

		/// <summary>
		/// Rejects a stat_csu that ginccsu already assigns to a different stat. For example, if
		/// ginccsu holds stat_csu 5 for stat 10, saving stat 11 with stat_csu 5 throws, while
		/// saving stat 10 with stat_csu 5 passes. A stat_csu of 0 skips the check.
		/// </summary>
		private void CheckStatCsu()
		{
			if (stat_csu != 0)
			{
				var where = new GWhereBuilder(new GWhere("ginccsu.stat_csu", OperatorEnum.Equals, stat_csu));
				var ginccsu = Sql.DbSelect<GGinccsuDto>(@"ginccsu", where);

				// Only the first returned row is compared, so the check relies on stat_csu mapping
				// to at most one stat in ginccsu.
				if (ginccsu.Count > 0 && ginccsu[0].stat != stat)
				{
					throw new GNonFatalException(33000008,
												 33000002);
				}
			}
		}

        /// <summary>
        /// Uložení přiřazeného státu ČSÚ
        /// </summary>
        private void DbSaveStatCsu()
        {
            // stat_txt is copied into stat_csu_txt, so the mapping row carries the text this save
            // stored.
            var ginccsu = new GGinccsuDto { stat = stat, stat_csu = stat_csu, stat_csu_txt = stat_txt };
            // All ginccsu rows for this stat are deleted first, so the table ends with at most one
            // row per stat from this path. With stat_csu 0 the mapping is removed and nothing is
            // inserted.
            Sql.DbCommand(33000010, "DELETE FROM vas.ginccsu WHERE stat = :stat", ginccsu.GetValues());

            if (ginccsu.stat_csu != 0 && stat_csu != null)
            {
                Sql.DbCommand(33000011, "INSERT INTO vas.ginccsu (stat_csu, stat, stat_csu_txt) VALUES (:stat_csu, :stat, :stat_csu_txt)", ginccsu.GetValues());
            }
        }		

		/// <summary>
		/// Records the saved object through the base overload. It passes the current stat_txt and
		/// aktivita, falling back to the values loaded from the database when the current DTO holds
		/// a null reference for them.
		/// </summary>
		public override void DbSave_ginhobj(bool a_insert)
        {
            var errhobj = new GGinhobj();

            var gn_txt = this.gincsta.stat_txt ?? this.gincsta_orig.stat_txt;
            var gn_stav = this.gincsta.aktivita ?? this.gincsta_orig.aktivita;
            var gn_slozka = "";

            // The cast to short requires gn_stav to hold a value; on insert the defaults and the
            // not-null rule on aktivita ensure that before this runs.
            DbSave_ginhobj(a_insert, (short)gn_stav, (string)gn_txt, gn_slozka);
        }   

        /// <summary>
        /// Returns the primary key stat as text, which identifies this row.
        /// </summary>
        public override string GetSxs()
        {
            return stat.ToString();
        }
		
		/// <summary>
		/// Cast on every access rather than stored, so it always reflects the current _dto. It
		/// throws InvalidCastException if _dto holds another DTO type.
		/// </summary>
		private GGincstaDto gincsta => (GGincstaDto)_dto; //_dto přetypovaný pro použití v pomocí stejné proměnné v každém  set a get bloku properties
        /// <summary>
        /// Same cast over _dto_orig, the copy loaded from the database by DbLoadOrig on the update
        /// path.
        /// </summary>
        private GGincstaDto gincsta_orig => (GGincstaDto)_dto_orig; //_dto_orig přetypovaný pro použití v pomocí stejné proměnné v každém  set a get bloku properties		

		/// <summary>
		/// Per-column sizes published by name, with the same values as _ColumnSize. For GString
		/// columns the size is the character limit that TruncateValues and SetValue cut to.
		/// </summary>
		public static class ColumnSize
        {
			public static ushort stat  =
				2;
			
			public static ushort stat_txt  =
				254;
			
			public static ushort stat_txt_orig  =
				254;
			
			public static ushort stat_zkr  =
				100;
			
			public static ushort k_v  =
				2;
			
			public static ushort k_s  =
				15;
			
			public static ushort stat_sis_aa  =
				2;
			
			public static ushort stat_sis_aaa  =
				3;
			
			public static ushort stat_sis_nnn  =
				2;
			
			public static ushort aktivita  =
				2;
			
			public static ushort dat_zmena  =
				3;
			
			public static ushort zmenu_prov  =
				12;
			
			public static ushort cs_stat_txt  =
				50;
			
			public static ushort priz_eu  =
				2;
			
			public static ushort kod_zeme_eu  =
				2;
			
			public static ushort svetadil  =
				2;
			
			public static ushort priz_iban  =
				2;
			
			public static ushort stat_csu  =
				2;
			
			public static ushort stat_mf  =
				2;
			
			public static ushort ixs_lpc  =
				12;
			
			public static ushort stat_zkr_orig  =
				100;
			
			public static ushort priz_sepa  =
				2;
			
		}

		/// <summary>
		/// Members are in the same order as _Column and the other metadata arrays, so
		/// (int)Column.k_s is 5, the index of k_s in each array.
		/// </summary>
		public enum Column
		{
			stat,
			stat_txt,
			stat_txt_orig,
			stat_zkr,
			k_v,
			k_s,
			stat_sis_aa,
			stat_sis_aaa,
			stat_sis_nnn,
			aktivita,
			dat_zmena,
			zmenu_prov,
			cs_stat_txt,
			priz_eu,
			kod_zeme_eu,
			svetadil,
			priz_iban,
			stat_csu,
			stat_mf,
			ixs_lpc,
			stat_zkr_orig,
			priz_sepa,
		}
		
         /// <summary>
         /// The interface properties below return the shared static arrays themselves, not copies.
         /// A change to an element would affect every instance, so they are treated as read-only.
         /// </summary>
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

        public  int[] ColumnsSize
        {
            get
            {
                return _ColumnSize;
            }
        }

		public  bool[] ColumnMandatory
        {
            get
            {
                return _ColumnMandatory;
            }
        }

		

		/// <summary>
		/// Each property reads and writes the field of the current _dto through gincsta. Nothing is
		/// validated or trimmed here; that happens during DbSave.
		/// </summary>
		public GInt16 stat
		{
			get{ return  gincsta.stat; } 
			set{gincsta.stat = value;} 
		}

		public GString stat_txt
		{
			get{ return  gincsta.stat_txt; } 
			set{gincsta.stat_txt = value;} 
		}

		public GString stat_txt_orig
		{
			get{ return  gincsta.stat_txt_orig; } 
			set{gincsta.stat_txt_orig = value;} 
		}

		public GString stat_zkr
		{
			get{ return  gincsta.stat_zkr; } 
			set{gincsta.stat_zkr = value;} 
		}

		public GInt16 k_v
		{
			get{ return  gincsta.k_v; } 
			set{gincsta.k_v = value;} 
		}

		public GString k_s
		{
			get{ return  gincsta.k_s; } 
			set{gincsta.k_s = value;} 
		}

		public GString stat_sis_aa
		{
			get{ return  gincsta.stat_sis_aa; } 
			set{gincsta.stat_sis_aa = value;} 
		}

		public GString stat_sis_aaa
		{
			get{ return  gincsta.stat_sis_aaa; } 
			set{gincsta.stat_sis_aaa = value;} 
		}

		public GInt16 stat_sis_nnn
		{
			get{ return  gincsta.stat_sis_nnn; } 
			set{gincsta.stat_sis_nnn = value;} 
		}

		public GInt16 aktivita
		{
			get{ return  gincsta.aktivita; } 
			set{gincsta.aktivita = value;} 
		}

		public GDateTime dat_zmena
		{
			get{ return  gincsta.dat_zmena; } 
			set{gincsta.dat_zmena = value;} 
		}

		public GString zmenu_prov
		{
			get{ return  gincsta.zmenu_prov; } 
			set{gincsta.zmenu_prov = value;} 
		}

		public GString cs_stat_txt
		{
			get{ return  gincsta.cs_stat_txt; } 
			set{gincsta.cs_stat_txt = value;} 
		}

		public GInt16 priz_eu
		{
			get{ return  gincsta.priz_eu; } 
			set{gincsta.priz_eu = value;} 
		}

		public GString kod_zeme_eu
		{
			get{ return  gincsta.kod_zeme_eu; } 
			set{gincsta.kod_zeme_eu = value;} 
		}

		public GInt16 svetadil
		{
			get{ return  gincsta.svetadil; } 
			set{gincsta.svetadil = value;} 
		}

		public GInt16 priz_iban
		{
			get{ return  gincsta.priz_iban; } 
			set{gincsta.priz_iban = value;} 
		}

		public GInt16 stat_csu
		{
			get{ return  gincsta.stat_csu; } 
			set{gincsta.stat_csu = value;} 
		}

		public GInt16 stat_mf
		{
			get{ return  gincsta.stat_mf; } 
			set{gincsta.stat_mf = value;} 
		}

		public GString ixs_lpc
		{
			get{ return  gincsta.ixs_lpc; } 
			set{gincsta.ixs_lpc = value;} 
		}

		public GString stat_zkr_orig
		{
			get{ return  gincsta.stat_zkr_orig; } 
			set{gincsta.stat_zkr_orig = value;} 
		}

		public GInt16 priz_sepa
		{
			get{ return  gincsta.priz_sepa; } 
			set{gincsta.priz_sepa = value;} 
		}

        /// <summary>
        /// Fills the primary key columns from an identifier string through the base helper, the
        /// reverse of GetSxsBase.
        /// </summary>
        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// Builds the identifier from the primary key values. For an ixs-type object only the first
        /// key column is used, with no separator. Otherwise every key column is appended followed
        /// by '#', so the single key stat yields its string form plus a trailing '#'.
        /// </summary>
        protected override string GetSxsBase()
        {
            string ret = ""; 

            if (typ_obj.IsIxsType)
            {
                var pkColumn = PkColumns[0];
                var idColumn = GetValue(pkColumn);
                ret += Sql.ToUnlString(idColumn);
            }
            else
            {
                foreach (var pkColumn in PkColumns)
                {
                    var idColumn = GetValue(pkColumn);
                    ret += Sql.ToUnlString(idColumn) + "#";
                }
            }

            return ret; 
        }

        /// <summary>
        /// Trim hodnot pro správné vkládání a porovnávání do a nad databází 
        /// </summary>
        public override void TrimValues()
        {
			// Every one of the eleven GString columns is trimmed; the GInt16 and GDateTime columns
			// have nothing to trim.
			var a_dto = (GGincstaDto)_dto; 
			
			a_dto.stat_txt.DbTrim();
			
			a_dto.stat_txt_orig.DbTrim();
			
			a_dto.stat_zkr.DbTrim();
			
			a_dto.k_s.DbTrim();
			
			a_dto.stat_sis_aa.DbTrim();
			
			a_dto.stat_sis_aaa.DbTrim();
			
			a_dto.zmenu_prov.DbTrim();
			
			a_dto.cs_stat_txt.DbTrim();
			
			a_dto.kod_zeme_eu.DbTrim();
			
			a_dto.ixs_lpc.DbTrim();
			
			a_dto.stat_zkr_orig.DbTrim();
			
        }

        /// <summary>
        /// Ořezání textových hodnot podle max. délek sloupců
        /// </summary>
        /// <param name="a_values">Hodnoty k ořezání</param>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            // Cuts each non-null GString value in the dictionary to its column's size, in place.
            // For example, a 20-character k_s with size 15 keeps its first 15 characters. Keys
            // that are not columns, and values of other types, are left alone.
            for (int ix = 0; ix < Columns.Length; ix++)
            {
                if (_ColumnType[ix].Equals("GString") 
                    && a_values.ContainsKey(_Column[ix])
                    && a_values[_Column[ix]] != null 
                    && !a_values[_Column[ix]].IsNull)
                {
                    if (a_values[_Column[ix]].GetType() == typeof(GString)
                        && !((GString)a_values[_Column[ix]]).IsNull)
                    {
                        if (_ColumnSize[ix] < ((GString)a_values[_Column[ix]]).Value.Length)
                            ((GString)a_values[_Column[ix]]).Value = ((GString)a_values[_Column[ix]]).Value.Substring(0, _ColumnSize[ix]);
                    }
                }
            }
        }

        /// <summary>
        /// Applies each dictionary entry through SetValue. A C# null entry is skipped when
        /// a_not_null_object is true; otherwise it is passed on and handled there.
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (var item in v_hodnoty.Keys)
            {
                if (v_hodnoty[item] == null && a_not_null_object)
                    continue;

                SetValue(a_dto, item, v_hodnoty[item], a_truncate);
            }
        }

        /// <summary>
        /// Returns the values of all 22 columns in _Column order. A column whose DTO field is a
        /// null reference is omitted only when a_not_null_object is true, so with false the
        /// dictionary can hold null entries.
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary ret = new GDbTypeDictionary();

            foreach (var item in Columns)
            {
                var val = GetValue(a_dto, item);
                if (val == null && a_not_null_object)
                    continue;

                ret.Add(item, val);
            }

            return ret;
        }

        /// <summary>
        /// Sets one column on the given DTO. When the DTO is this object's own _dto, SetValueExt is
        /// tried first and, if it reports the value handled, the standard handling below is
        /// skipped.
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
			bool processed = false;
			if (a_dto == _dto)
			{
				processed = SetValueExt(a_val_name, a_value);
			}

			if (!processed)
			{
				// A wrong DTO type is rejected before the try block, so it surfaces as
				// GArgumentException rather than the wrapped InvalidCastException below.
				if (a_dto.GetType() != typeof(GGincstaDto))
				{
					throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGincsta", typeof(GGincstaDto).ToString()));
				}

				// Truncation happens only on request and changes the passed GString instance
				// itself, so the caller's object is shortened as well.
				if (a_value != null && !a_value.IsNull && a_truncate)
				{
					for (int ix = 0; ix < Columns.Length; ix++)
					{
						if (a_val_name == _Column[ix] && _ColumnType[ix].Equals("GString") && a_value.GetType() == typeof(GString) && !a_value.IsNull && _ColumnSize[ix] < ((GString)a_value).Value.Length)
						{
							((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[ix]);
						}
					}
				}

				GGincstaDto lDto = (GGincstaDto)a_dto;
				try
				{
					// Each case maps GDbTypeNull to a typed null. For GInt16 columns it also
					// accepts GInt64 and GInt32 and converts them with GInt16.Parse; any other
					// type is cast directly and fails if it does not match.
					switch (a_val_name)
					{
						case ("stat"):
							if (a_value is GDbTypeNull)
								lDto.stat = GDbType.GetNull<GInt16>();
							else if (a_value is GInt64)
								lDto.stat = GInt16.Parse((GInt64)a_value);
							else if (a_value is GInt32)
								lDto.stat = GInt16.Parse((GInt32)a_value);
							else
								lDto.stat = (GInt16)a_value;
							break;
						case ("stat_txt"):
							if (a_value is GDbTypeNull)
								lDto.stat_txt = GDbType.GetNull<GString>();
							else
								lDto.stat_txt = (GString)a_value;
							break;
						case ("stat_txt_orig"):
							if (a_value is GDbTypeNull)
								lDto.stat_txt_orig = GDbType.GetNull<GString>();
							else
								lDto.stat_txt_orig = (GString)a_value;
							break;
						case ("stat_zkr"):
							if (a_value is GDbTypeNull)
								lDto.stat_zkr = GDbType.GetNull<GString>();
							else
								lDto.stat_zkr = (GString)a_value;
							break;
						case ("k_v"):
							if (a_value is GDbTypeNull)
								lDto.k_v = GDbType.GetNull<GInt16>();
							else if (a_value is GInt64)
								lDto.k_v = GInt16.Parse((GInt64)a_value);
							else if (a_value is GInt32)
								lDto.k_v = GInt16.Parse((GInt32)a_value);
							else
								lDto.k_v = (GInt16)a_value;
							break;
						case ("k_s"):
							if (a_value is GDbTypeNull)
								lDto.k_s = GDbType.GetNull<GString>();
							else
								lDto.k_s = (GString)a_value;
							break;
						case ("stat_sis_aa"):
							if (a_value is GDbTypeNull)
								lDto.stat_sis_aa = GDbType.GetNull<GString>();
							else
								lDto.stat_sis_aa = (GString)a_value;
							break;
						case ("stat_sis_aaa"):
							if (a_value is GDbTypeNull)
								lDto.stat_sis_aaa = GDbType.GetNull<GString>();
							else
								lDto.stat_sis_aaa = (GString)a_value;
							break;
						case ("stat_sis_nnn"):
							if (a_value is GDbTypeNull)
								lDto.stat_sis_nnn = GDbType.GetNull<GInt16>();
							else if (a_value is GInt64)
								lDto.stat_sis_nnn = GInt16.Parse((GInt64)a_value);
							else if (a_value is GInt32)
								lDto.stat_sis_nnn = GInt16.Parse((GInt32)a_value);
							else
								lDto.stat_sis_nnn = (GInt16)a_value;
							break;
						case ("aktivita"):
							if (a_value is GDbTypeNull)
								lDto.aktivita = GDbType.GetNull<GInt16>();
							else if (a_value is GInt64)
								lDto.aktivita = GInt16.Parse((GInt64)a_value);
							else if (a_value is GInt32)
								lDto.aktivita = GInt16.Parse((GInt32)a_value);
							else
								lDto.aktivita = (GInt16)a_value;
							break;
						case ("dat_zmena"):
							// dat_zmena also accepts a GDate, converted to a GDateTime of the same
							// DateTime value.
							if (a_value is GDbTypeNull)
								lDto.dat_zmena = GDbType.GetNull<GDateTime>();
							else if (a_value is GDate)
								lDto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
							else
								lDto.dat_zmena = (GDateTime)a_value;
							break;
						case ("zmenu_prov"):
							if (a_value is GDbTypeNull)
								lDto.zmenu_prov = GDbType.GetNull<GString>();
							else
								lDto.zmenu_prov = (GString)a_value;
							break;
						case ("cs_stat_txt"):
							if (a_value is GDbTypeNull)
								lDto.cs_stat_txt = GDbType.GetNull<GString>();
							else
								lDto.cs_stat_txt = (GString)a_value;
							break;
						case ("priz_eu"):
							if (a_value is GDbTypeNull)
								lDto.priz_eu = GDbType.GetNull<GInt16>();
							else if (a_value is GInt64)
								lDto.priz_eu = GInt16.Parse((GInt64)a_value);
							else if (a_value is GInt32)
								lDto.priz_eu = GInt16.Parse((GInt32)a_value);
							else
								lDto.priz_eu = (GInt16)a_value;
							break;
						case ("kod_zeme_eu"):
							if (a_value is GDbTypeNull)
								lDto.kod_zeme_eu = GDbType.GetNull<GString>();
							else
								lDto.kod_zeme_eu = (GString)a_value;
							break;
						case ("svetadil"):
							if (a_value is GDbTypeNull)
								lDto.svetadil = GDbType.GetNull<GInt16>();
							else if (a_value is GInt64)
								lDto.svetadil = GInt16.Parse((GInt64)a_value);
							else if (a_value is GInt32)
								lDto.svetadil = GInt16.Parse((GInt32)a_value);
							else
								lDto.svetadil = (GInt16)a_value;
							break;
						case ("priz_iban"):
							if (a_value is GDbTypeNull)
								lDto.priz_iban = GDbType.GetNull<GInt16>();
							else if (a_value is GInt64)
								lDto.priz_iban = GInt16.Parse((GInt64)a_value);
							else if (a_value is GInt32)
								lDto.priz_iban = GInt16.Parse((GInt32)a_value);
							else
								lDto.priz_iban = (GInt16)a_value;
							break;
						case ("stat_csu"):
							if (a_value is GDbTypeNull)
								lDto.stat_csu = GDbType.GetNull<GInt16>();
							else if (a_value is GInt64)
								lDto.stat_csu = GInt16.Parse((GInt64)a_value);
							else if (a_value is GInt32)
								lDto.stat_csu = GInt16.Parse((GInt32)a_value);
							else
								lDto.stat_csu = (GInt16)a_value;
							break;
						case ("stat_mf"):
							if (a_value is GDbTypeNull)
								lDto.stat_mf = GDbType.GetNull<GInt16>();
							else if (a_value is GInt64)
								lDto.stat_mf = GInt16.Parse((GInt64)a_value);
							else if (a_value is GInt32)
								lDto.stat_mf = GInt16.Parse((GInt32)a_value);
							else
								lDto.stat_mf = (GInt16)a_value;
							break;
						case ("ixs_lpc"):
							if (a_value is GDbTypeNull)
								lDto.ixs_lpc = GDbType.GetNull<GString>();
							else
								lDto.ixs_lpc = (GString)a_value;
							break;
						case ("stat_zkr_orig"):
							if (a_value is GDbTypeNull)
								lDto.stat_zkr_orig = GDbType.GetNull<GString>();
							else
								lDto.stat_zkr_orig = (GString)a_value;
							break;
						case ("priz_sepa"):
							if (a_value is GDbTypeNull)
								lDto.priz_sepa = GDbType.GetNull<GInt16>();
							else if (a_value is GInt64)
								lDto.priz_sepa = GInt16.Parse((GInt64)a_value);
							else if (a_value is GInt32)
								lDto.priz_sepa = GInt16.Parse((GInt32)a_value);
							else
								lDto.priz_sepa = (GInt16)a_value;
							break;
						// This throw is inside the try, so an unknown column name reaches the
						// caller as InvalidCastException, with the NotImplementedException as the
						// inner exception.
						default:
							throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGincstaDto"));
					}
				}
				catch (System.Exception exe)
				{
					// Every failure inside the switch, whether a bad cast, a failed parse or an
					// unknown name, is rethrown as InvalidCastException naming the column, with
					// the cause kept as the inner exception.
					throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGincstaDto"), exe);
				}
			}
		}

        /// <summary>
        /// Reads one column from the given DTO by name. The value is returned as stored, so it can
        /// be a null reference, and an unknown name throws InvalidOperationException without
        /// wrapping.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            if (a_dto.GetType() != typeof(GGincstaDto))
			{
				throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGincsta", typeof(GGincstaDto).ToString()));
			}

            IGDbType ret = null;
		
			GGincstaDto lDto = (GGincstaDto)a_dto;
			
			switch (a_val_name)
			{
				case ("stat"):
					ret = lDto.stat;
                    break; 
				case ("stat_txt"):
					ret = lDto.stat_txt;
                    break; 
				case ("stat_txt_orig"):
					ret = lDto.stat_txt_orig;
                    break; 
				case ("stat_zkr"):
					ret = lDto.stat_zkr;
                    break; 
				case ("k_v"):
					ret = lDto.k_v;
                    break; 
				case ("k_s"):
					ret = lDto.k_s;
                    break; 
				case ("stat_sis_aa"):
					ret = lDto.stat_sis_aa;
                    break; 
				case ("stat_sis_aaa"):
					ret = lDto.stat_sis_aaa;
                    break; 
				case ("stat_sis_nnn"):
					ret = lDto.stat_sis_nnn;
                    break; 
				case ("aktivita"):
					ret = lDto.aktivita;
                    break; 
				case ("dat_zmena"):
					ret = lDto.dat_zmena;
                    break; 
				case ("zmenu_prov"):
					ret = lDto.zmenu_prov;
                    break; 
				case ("cs_stat_txt"):
					ret = lDto.cs_stat_txt;
                    break; 
				case ("priz_eu"):
					ret = lDto.priz_eu;
                    break; 
				case ("kod_zeme_eu"):
					ret = lDto.kod_zeme_eu;
                    break; 
				case ("svetadil"):
					ret = lDto.svetadil;
                    break; 
				case ("priz_iban"):
					ret = lDto.priz_iban;
                    break; 
				case ("stat_csu"):
					ret = lDto.stat_csu;
                    break; 
				case ("stat_mf"):
					ret = lDto.stat_mf;
                    break; 
				case ("ixs_lpc"):
					ret = lDto.ixs_lpc;
                    break; 
				case ("stat_zkr_orig"):
					ret = lDto.stat_zkr_orig;
                    break; 
				case ("priz_sepa"):
					ret = lDto.priz_sepa;
                    break; 
				default: 
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }

            return ret; 
        }

        private static readonly string _TableName = "gincsta";

        /// <summary>
        /// The single key column; GetSxsBase and SetSxsBase depend on this list and its order.
        /// </summary>
        private static readonly string[] _PkColumn = new string[] { "stat" };

        /// <summary>
        /// The arrays from here down are parallel: index i in each describes the same column. For
        /// example, index 5 is k_s, CHAR(15), GString, size 15, not mandatory. Adding or reordering
        /// a column means changing every array, the Column enum, and the SetValue and GetValue
        /// switches together.
        /// </summary>
        private static readonly string[] _Column = new string[]
        {
            "stat", "stat_txt", "stat_txt_orig", "stat_zkr", "k_v", "k_s", "stat_sis_aa", "stat_sis_aaa", "stat_sis_nnn", "aktivita", "dat_zmena",
            "zmenu_prov", "cs_stat_txt", "priz_eu", "kod_zeme_eu", "svetadil", "priz_iban", "stat_csu", "stat_mf", "ixs_lpc", "stat_zkr_orig", "priz_sepa"
        };

        private static readonly string[] _DbColumnType = new string[]
        {
            "SMALLINT", "VARCHAR(254)", "VARCHAR(254)", "VARCHAR(100)", "SMALLINT", "CHAR(15)", "CHAR(2)", "CHAR(3)", "SMALLINT", "SMALLINT", "DATETIME YEAR TO FRACTION(3)",
            "CHAR(12)", "CHAR(50)", "SMALLINT", "CHAR(2)", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "CHAR(12)", "VARCHAR(100)", "SMALLINT"
        };

        private static readonly string[] _ColumnType = new string[]
        {
            "GInt16", "GString", "GString", "GString", "GInt16", "GString", "GString", "GString", "GInt16", "GInt16", "GDateTime",
            "GString", "GString", "GInt16", "GString", "GInt16", "GInt16", "GInt16", "GInt16", "GString", "GString", "GInt16"
        };

        /// <summary>
        /// For string columns these are the lengths in the matching database types; only GString
        /// entries are used for truncation.
        /// </summary>
        private static readonly int[] _ColumnSize = new int[]
        {
            2, 254, 254, 100, 2, 15, 2, 3, 2, 2, 3,
            12, 50, 2, 2, 2, 2, 2, 2, 12, 100, 2
        };

        /// <summary>
        /// true marks the columns that DbSave ensures have a value: stat as the key, and the eight
        /// columns with not-null rules in GGincstaInit.
        /// </summary>
        private static readonly bool[] _ColumnMandatory = new bool[]
        {
            true, false, false, false, false, false, false, false, false, true, true,
            true, false, true, false, true, true, false, false, true, false, true
        };
    }
}
