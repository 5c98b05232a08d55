using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Ginis.DbModel;
using Telvovio.Adm.Interface;
using Telvovio.Support.Database;
using System;
using System.Linq;

namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Funkční součásti vyřizovaných věcí
	/// </summary>
	public class GSslvrfu : GAdmAppLogicDtoGen<GSslvrfuDto>, IGDtoControler
	{
		/// <summary>
		/// Konstruktor
		/// </summary>
		public GSslvrfu() : base()
		{
			GSslvrfuInit();
		}

		/// <summary>
		/// Konstruktor s napojení na databázi
		/// </summary>
		/// <param name="database">Nastavení připojení na datábazi <see cref="GDatabase"/></param>
		public GSslvrfu(GDatabase database) : base(database)
		{
			GSslvrfuInit();		
		}

		/// <summary>
		/// Konstruktor s kontextem serveru a připojeni na databáze
		/// </summary>
		/// <param name="serverContext"><see cref="GServerContext"/></param>
		/// <param name="database">Nastavení připojení na datábazi <see cref="GDatabase"/></param>
		public GSslvrfu(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
		{
			GSslvrfuInit();
		}

		/// <summary>
		/// Inicializace
		/// </summary>
		private void GSslvrfuInit()
		{
			typ_obj                             = GGincobjEnumShort.Sslvrfu;

			//----------------------------------------		
			//vazby na tabulku gincakt
			ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
			// aktivita is checked three ways: it must be a known enum value, it must not be null,
			// and it must exist in gincakt.
			ValidationRules.Add("aktivita", ValidatorNotNull);
			//----------------------------------------		
			ValidationRules.Add("dat_zmena", ValidatorNotNull);
			//----------------------------------------		
			ValidationRules.Add("zmenu_prov", ValidatorNotNull);
			//----------------------------------------				
			//vazby na tabulku ginsfun
			ValidationRules.Add("ixs_fun", ValidatorIsInDb, "ginsfun", "ixs_fun");
			//----------------------------------------		
			//vazby na tabulku sslsden
			ValidationRules.Add("sslden", ValidatorIsInDb, "sslsden", "sslden");
			//----------------------------------------					
			//vazby na prací seznam gincakt
			ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");		
			//----------------------------------------					
			//vazby na prací seznam ginszmp
			ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");			
		}

		/// <summary>
		/// Save dat do objektu
		/// </summary>
		/// <param name="a_rezim">rezim pro zápis <see cref="GRezimObjEnum"/></param>
		public override void DbSave(GRezimObjEnum a_rezim)
		{			
			Rezim = a_rezim;
			TrimValues();
			// Create is resolved to Insert or Update by probing the database, so everything below
			// only ever sees Insert or Update. Callers that pass Update or another mode skip the
			// probe and take the update branch.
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
			bool v_insert = false;
			if (Rezim == GRezimObjEnum.insert)
			{
				v_insert = true;
				// Defaults are filled only on insert; an update keeps whatever the caller left
				// empty.
				SetDefaultValue();
				// Computed values are stamped before CheckValue because dat_zmena and zmenu_prov
				// carry not-null rules that would fail otherwise.
				SetComputeValue(v_insert);
				CheckValue(v_insert);
				DbInsert();
			}
			else
			{
				// The update path reports a missing row as an application error carrying the
				// record identifier and the key column names, rather than letting DbUpdate affect
				// zero rows.
				if (!DbTestExists())
				{
					throw new GAppDataException(33000280, 21300029, new String[] { GetSxs(), String.Join(",", PkColumns) });
				}
				// The stored row is loaded into the original DTO before validation and update, so
				// DbSave_ginhobj can fall back to the stored aktivita when the incoming value is
				// null.
				DbLoadOrig();
				SetComputeValue(v_insert);
				CheckValue(v_insert);
				DbUpdate();
			}
			// The catalogue entry is written after the row itself on both paths, so it always
			// describes the saved state of this record.
			DbSave_ginhobj(v_insert);
		}
		//===================================================================
		#region DbSave_Upd_pole

		/// <summary>
		/// Funkce pro nastaveni defaultních hodnot
		/// </summary>
		public override void SetDefaultValue()
		{
			var v_serverDate					= new Telvovio.Gin.Server.GGinscas();
			// subrada is the third key column, so a missing value defaults to 1 to keep the
			// composite key complete.
			if (!sslvrfu.subrada.HasValue()) sslvrfu.subrada               = (GInt32)new GInt16(1);
			if (!sslvrfu.aktivita.HasValue()) sslvrfu.aktivita             = (GInt16)GGincaktEnumShort.Aktivni;
			// The validity period defaults to start on the server date and end a hundred years
			// later, for example from 2024-03-01 to 2124-03-01. The server date is used instead of
			// the local clock.
			if (!sslvrfu.dat_od.HasValue()) sslvrfu.dat_od                     = (GDate)v_serverDate.GetServerDateTime();
			// Each default is applied separately, so a caller who sets only dat_od still receives
			// the hundred-year dat_do counted from the server date, not from the supplied dat_od.
			if (!sslvrfu.dat_do.HasValue()) sslvrfu.dat_do                     = (GDate)(v_serverDate.GetServerDateTime().BaseValue.AddYears(100));
		}

		/// <summary>
		/// Metoda slou§í pro vypočítané hodnoty
		/// </summary>
		/// <param name="a_insert"></param>
		public override void SetComputeValue(bool a_insert)
		{
			// Both fields are overwritten on every save, so any values the caller supplies for
			// them are ignored.
			sslvrfu.dat_zmena = new GDateTimeCurrent();
			// The user code comes from the current session, which means ServerContext must be set.
			// An instance built with only a database connection has no server context for this
			// call.
			sslvrfu.zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
		}

		/// <summary>
		/// Metoda slou§í pro Check hodnot
		/// </summary>
		/// <param name="a_insert">True pro insert</param>
		public override void CheckValue(bool a_insert)
		{
			// TryValidate runs before the rule list registered in GSslvrfuInit, which is evaluated
			// against the whole DTO as a dictionary.
			TryValidate(a_insert);
			ValidationRules.Validate(a_insert, _dto.ToGDbTypeDictionary());
		}
		#endregion

		/// <summary>
		/// Save do ginhobj
		/// </summary>
		/// <param name="a_insert"><see langword="true"/> insert nebo <see langword="false"/> update</param>
		public override void DbSave_ginhobj(bool a_insert)
		{
			var v_ginhobj						= new GGinhobj();
			var v_nazev_ginsfun					= DbLoad_ginsfun();
			var v_nazev_sslsden					= DbLoad_sslsden();
			// The catalogue name joins the two looked-up names, for example "Finance x Contracts".
			// An empty part stays empty when a lookup finds no row.
			var v_nazev							= String.Format("{0} x {1}", v_nazev_ginsfun, v_nazev_sslsden);
			// On update the incoming aktivita may be null, so the stored value is used instead. If
			// both are null, the cast to short below throws.
			var v_aktivita						= sslvrfu.aktivita ?? sslvrfu_orig.aktivita;
			DbSave_ginhobj(a_insert, (short)v_aktivita, v_nazev, "");
		}

		/// <summary>
		/// Funkce provede DbLoad z tabulky ginsfun
		/// </summary>
		/// <returns>Nazev</returns>
		private GString DbLoad_ginsfun()
		{
			GString v_nazev = new GString();
			// If no row matches, the GString created above is returned unchanged, so a missing
			// function yields an empty name rather than an error.
			Sql.DbSelect(33000277, "SELECT nazev FROM vas.ginsfun WHERE ixs_fun = :ixs_fun"
				, sslvrfu
				, w => { v_nazev = w.IsNotNull("nazev").As<GString>(); });

			return v_nazev;
		}

		/// <summary>
		/// Funkce provede DbLoad z tabulky sslsden
		/// </summary>
		/// <returns>Nazev</returns>
		private GString DbLoad_sslsden()
		{
			GString v_nazev = new GString();
			Sql.DbSelect(33000278, "SELECT nazev FROM vas.sslsden WHERE sslden = :sslden"
				, sslvrfu
				, w => { v_nazev = w.IsNotNull("nazev").As<GString>(); });

			return v_nazev;
		}


		//===================================================================

		/// <summary>
		/// Soubor prací s DTO GSslvrfuDto
		/// </summary>       
		private GSslvrfuDto sslvrfu				=> (GSslvrfuDto)_dto;

		/// <summary>
		/// Soubor prací s DTO GSslvrfuDto
		/// </summary>       
		private GSslvrfuDto sslvrfu_orig			=> (GSslvrfuDto)_dto_orig;

		/// <summary>
		/// Jméno tabulky
		/// </summary>
		public string TableName
		{
			get
			{
				return _TableName;
			}
		}

		/// <summary>
		/// Pole s klíčovými daty
		/// </summary>
		public string[] PkColumns
		{
			get
			{
				return _PkColumn;
			}
		}

		/// <summary>
		/// Pole s daty
		/// </summary>
		public string[] Columns
		{
			get
			{
				return _Column;
			}
		}

		/// <summary>
		/// Pole s daty pro DB
		/// </summary>
		public string[] DbColumnsType
		{
			get
			{
				return _DbColumnType;
			}
		}

		/// <summary>
		/// Pole s daty pro typ
		/// </summary>
		public string[] ColumnsType
		{
			get
			{
				return _ColumnType;
			}
		}

		/// <summary>
		/// Pole s daty pro délku
		/// </summary>
		public int[] ColumnsSize
		{
			get
			{
				return _ColumnSize;
			}
		}

		/// <summary>
		/// Pole zda je sloupec povinný
		/// </summary>
		public bool[] ColumnMandatory
		{
			get
			{
				return _ColumnMandatory;
			}
		}
		/// <summary>Column definitions</summary>
        public enum Column { 

			/// <summary>
			/// ixs_fun
			/// </summary>
			ixs_fun = 0, 

			/// <summary>
			/// sslden
			/// </summary>
			sslden = 1, 

			/// <summary>
			/// subrada
			/// </summary>
			subrada = 2, 

			/// <summary>
			/// aktivita
			/// </summary>
			aktivita = 3, 

			/// <summary>
			/// dat_od
			/// </summary>
			dat_od = 4, 

			/// <summary>
			/// dat_do
			/// </summary>
			dat_do = 5, 

			/// <summary>
			/// dat_zmena
			/// </summary>
			dat_zmena = 6, 

			/// <summary>
			/// zmenu_prov
			/// </summary>
			zmenu_prov = 7 
        }
		/// <summary>Columns size</summary>
		public static class ColumnSize { 

			/// <summary>
			/// ixs_fun
			/// </summary>
			public static ushort ixs_fun = 12;

			/// <summary>
			/// sslden
			/// </summary>
			public static ushort sslden = 7;

			/// <summary>
			/// subrada
			/// </summary>
			public static ushort subrada = 4;

			/// <summary>
			/// aktivita
			/// </summary>
			public static ushort aktivita = 2;

			/// <summary>
			/// dat_od
			/// </summary>
			public static ushort dat_od = 0;

			/// <summary>
			/// dat_do
			/// </summary>
			public static ushort dat_do = 0;

			/// <summary>
			/// dat_zmena
			/// </summary>
			public static ushort dat_zmena = 3;

			/// <summary>
			/// zmenu_prov
			/// </summary>
			public static ushort zmenu_prov = 12;
		}		


		
		
		#region Settery a Gettery

		/// <summary>
		/// ixs_fun
		/// </summary>
		public GString ixs_fun
		{
			get
			{
				return sslvrfu.ixs_fun;
			}
			set { sslvrfu.ixs_fun = value; }
		}

		/// <summary>
		/// sslden
		/// </summary>
		public GString sslden
		{
			get
			{
				return sslvrfu.sslden;
			}
			set { sslvrfu.sslden = value; }
		}

		/// <summary>
		/// subrada
		/// </summary>
		public GInt32 subrada
		{
			get
			{
				return sslvrfu.subrada;
			}
			set { sslvrfu.subrada = value; }
		}

		/// <summary>
		/// aktivita
		/// </summary>
		public GInt16 aktivita
		{
			get
			{
				return sslvrfu.aktivita;
			}
			set { sslvrfu.aktivita = value; }
		}

		/// <summary>
		/// dat_od
		/// </summary>
		public GDate dat_od
		{
			get
			{
				return sslvrfu.dat_od;
			}
			set { sslvrfu.dat_od = value; }
		}

		/// <summary>
		/// dat_do
		/// </summary>
		public GDate dat_do
		{
			get
			{
				return sslvrfu.dat_do;
			}
			set { sslvrfu.dat_do = value; }
		}

		/// <summary>
		/// dat_zmena
		/// </summary>
		public GDateTime dat_zmena
		{
			get
			{
				return sslvrfu.dat_zmena;
			}
			set { sslvrfu.dat_zmena = value; }
		}

		/// <summary>
		/// zmenu_prov
		/// </summary>
		public GString zmenu_prov
		{
			get
			{
				return sslvrfu.zmenu_prov;
			}
			set { sslvrfu.zmenu_prov = value; }
		}

		#endregion
		/// <summary>
		/// Funkce pro nastavení sxs na zaklade hodnoty parametru a pole v datech
		/// </summary>
		/// <param name="a_sxs">Hodnota pro nasetvení</param>		
		protected override void SetSxsBase(string a_sxs)
		{
			this.SetPkValuesFromSxs(a_sxs);
		}

		/// <summary>
		/// Pomocná funkce pro GetSxs()
		/// </summary>
		/// <returns>
		/// String s první hodnotou pro PK
		/// </returns>	
		protected override string GetSxsBase()
		{
			string v_pk_value = "";
			// Identifier-type objects use only the first key column. Otherwise every key value is
			// followed by '#', for example "F001#D01#1#", trailing separator included.
			if (typ_obj.IsIxsType)
			{
				string field  = PkColumns[0];
				IGDbType value = GetValue(field);
				v_pk_value += Sql.ToUnlString(value);
			}
			else
			{
				foreach (var field in PkColumns)
				{
					var a_val = GetValue(field);
					v_pk_value += Sql.ToUnlString(a_val) + "#";
				}
			}
			return v_pk_value;
		}

		#region code of "DTO base level"

		/// <summary>
		/// TrimValues na trimování stringů.
		/// </summary>
		public override void TrimValues()
		{
            var v_dto                   = (GSslvrfuDto)_dto;
			v_dto.ixs_fun					.DbTrim();
			v_dto.sslden					.DbTrim();
			v_dto.zmenu_prov				.DbTrim();
        }


        /// <summary>
        /// Funkce pro zkrácení textových hodnot na délku sloupce.
        /// </summary>
        /// <param name="a_values">GDbTypeDictionary název proměnné a hodnota sloupce</param>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
			// Only non-null GString values longer than the declared size are cut. For example, a
			// 15-character ixs_fun is shortened to its first 12 characters in place.
			for (var i = 0; i < Columns.Length; i++)
				if (_ColumnType[i] == "GString" 
					&& a_values.ContainsKey(_Column[i])
					&& a_values[_Column[i]] != null
					&& !a_values[_Column[i]].IsNull
					&& a_values[_Column[i]].GetType() == typeof(GString)
					&& !((GString)a_values[_Column[i]]).IsNull
					&& _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
					((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0,_ColumnSize[i]);
        }

        /// <summary>
        /// Funkce pro nastavení pracovních hodnot ze zadaného parametru do DTO datového objektu <br />
        /// </summary>
        /// <param name="a_dto">DTO datový objekt</param>
        /// <param name="v_hodnoty">Slovník názvů proměnných a hodnot</param>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
			foreach (var a_val_name in v_hodnoty.Keys)
			{
				// When a_not_null_object is set, null entries are skipped instead of clearing the
				// field. GDbTypeNull entries still go through and set a typed null.
				if (v_hodnoty[a_val_name] == null && a_not_null_object)
					continue;
				SetValue(a_dto, a_val_name, v_hodnoty[a_val_name], a_truncate);
			}
        }

        /// <summary>
        /// Funkce pro načtení pracovních hodnot z DTO datového objektu <br />
        /// </summary>
        /// <param name="a_dto">DTO datový objekt</param>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary v_data = new GDbTypeDictionary();

			foreach (var a_val_name in Columns)
			{
				var a_value = GetValue(a_dto, a_val_name);
				if (a_value == null && a_not_null_object)
					continue;
				v_data.Add(a_val_name, a_value);
			}

            return v_data;
        }


        /// <summary>
        /// Metoda pro nastavení hodnoty do proměnné do DTO <br />
        /// Hodnota bude nastavena jen pokud bude předaný interní DTO objekt který
        /// je v modulu používá jako datová vrstva.
        /// </summary>
        /// <param name="a_dto">DTO datový objekt</param>
        /// <param name="a_val_name">Název proměnné do které se má vložit hodnota</param>
        /// <param name="a_value">Hodnota</param>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
			bool v_set = false;
			// SetValueExt is tried only for the DTO this object owns. Any other DTO goes straight
			// to the generic switch below.
			if (a_dto == _dto)
				v_set = SetValueExt(a_val_name, a_value);

			if (!v_set)
			{
				// An exact type match is required, so a subclass of GSslvrfuDto is rejected as
				// well.
				if (a_dto.GetType() != typeof(GSslvrfuDto))
					throw new GArgumentException(String.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", 
						nameof(GSslvrfu), typeof(GSslvrfuDto).ToString()));

				// Truncation mutates the passed GString in place, so the caller's object is
				// shortened too.
				if (a_value != null)
					if (!a_value.IsNull && a_truncate)
					for (var i = 0; i < Columns.Length; i++)
						if (a_val_name == _Column[i] 
							&& _ColumnType[i] == "GString" 
							&& a_value.GetType() == typeof(GString)
							&& !a_value.IsNull 
							&& _ColumnSize[i] < ((GString)a_value).Value.Length)
								((GString)a_value).Value = ((GString)a_value).Value.Substring(0,_ColumnSize[i]);

				var v_d							= (GSslvrfuDto)a_dto;

				try
				{
	            switch (a_val_name)
	            {
	                case "ixs_fun":
						if (a_value is GDbTypeNull)
							v_d.ixs_fun = GDbType.GetNull<GString>();
						else
							v_d.ixs_fun = (GString)a_value;
	                    break;
	                case "sslden":
						if (a_value is GDbTypeNull)
							v_d.sslden = GDbType.GetNull<GString>();
						else
							v_d.sslden = (GString)a_value;
	                    break;
	                case "subrada":
						if (a_value is GDbTypeNull)
							v_d.subrada = GDbType.GetNull<GInt32>();
						else
							if (a_value is GInt32 v_subrada)
								v_d.subrada = v_subrada;
							else
								v_d.subrada = (GInt32)new GInt32Converter().ConvertFrom(a_value);
	                    break;
	                case "aktivita":
						if (a_value is GDbTypeNull)
							v_d.aktivita = GDbType.GetNull<GInt16>();
						else
							if (a_value is GInt16 v_aktivita)
								v_d.aktivita = v_aktivita;
							else
								v_d.aktivita = (GInt16)new GInt16Converter().ConvertFrom(a_value);
	                    break;
	                case "dat_od":
						if (a_value is GDbTypeNull)
							v_d.dat_od = GDbType.GetNull<GDate>();
						else
							if (a_value is GDateTime v_dat_oddatetime)
								v_d.dat_od = new GDate(v_dat_oddatetime);
							else
								v_d.dat_od = (GDate)a_value;
	                    break;
	                case "dat_do":
						if (a_value is GDbTypeNull)
							v_d.dat_do = GDbType.GetNull<GDate>();
						else
							if (a_value is GDateTime v_dat_dodatetime)
								v_d.dat_do = new GDate(v_dat_dodatetime);
							else
								v_d.dat_do = (GDate)a_value;
	                    break;
	                case "dat_zmena":
						if (a_value is GDbTypeNull)
							v_d.dat_zmena = GDbType.GetNull<GDateTime>();
						else
							if (a_value is GDate v_dat_zmenadate)
								v_d.dat_zmena = new GDateTime(v_dat_zmenadate);
							else
								v_d.dat_zmena = (GDateTime)a_value;
	                    break;
	                case "zmenu_prov":
						if (a_value is GDbTypeNull)
							v_d.zmenu_prov = GDbType.GetNull<GString>();
						else
							v_d.zmenu_prov = (GString)a_value;
	                    break;
	                default:
	                    throw new NotImplementedException(String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, typeof(GSslvrfuDto).Name));
	            }
				}
				catch (Exception ex)
				{
					// Every failure in the switch, including the unknown-name
					// NotImplementedException, is rethrown as InvalidCastException with the
					// original exception kept as the inner exception.
					throw new InvalidCastException(String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, typeof(GSslvrfuDto).Name), ex);
				}
			}
        }



        /// <summary>
        /// Metoda pro načtení hodnoty z proměnné z DTO <br />
        /// Hodnota bude vrácena jen pokud bude předaný interní DTO objekt který
        /// je v modulu používá jako datová vrstva.
        /// </summary>
        /// <param name="a_dto">DTO datový objekt</param>
        /// <param name="a_val_name">Název proměnné do které se má vložit hodnota</param>
        /// <returns>Hodnota</returns>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            // The exact-type check mirrors SetValue. An unknown column name throws instead of
            // returning null.
            if (a_dto.GetType() != typeof(GSslvrfuDto))
                throw new GArgumentException(String.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", nameof(GSslvrfu), typeof(GSslvrfuDto).ToString()));

            var v_d							= (GSslvrfuDto)a_dto;
            IGDbType v_Value				= null;
            switch (a_val_name)
            {
                case "ixs_fun":
                    v_Value = v_d.ixs_fun;
                    break;
                case "sslden":
                    v_Value = v_d.sslden;
                    break;
                case "subrada":
                    v_Value = v_d.subrada;
                    break;
                case "aktivita":
                    v_Value = v_d.aktivita;
                    break;
                case "dat_od":
                    v_Value = v_d.dat_od;
                    break;
                case "dat_do":
                    v_Value = v_d.dat_do;
                    break;
                case "dat_zmena":
                    v_Value = v_d.dat_zmena;
                    break;
                case "zmenu_prov":
                    v_Value = v_d.zmenu_prov;
                    break;
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }

            return v_Value;
        }

		/// <summary>
		/// Název tabulky
		/// </summary>
		private static readonly string _TableName = "sslvrfu";

		/// <summary>
		/// Sloupce primárního klíče
		/// </summary>
		private static readonly string[] _PkColumn = new string[] { "ixs_fun", "sslden", "subrada" };

		/// <summary>
		/// Sloupce tabulky
		/// </summary>
		private static readonly string[] _Column = new string[] { "ixs_fun", "sslden", "subrada", "aktivita", "dat_od", "dat_do", "dat_zmena", "zmenu_prov" };

		/// <summary>
		/// Databázové typy sloupců
		/// </summary>
		private static readonly string[] _DbColumnType = new string[] { "CHAR(12)", "CHAR(7)", "INTEGER", "SMALLINT", "DATE", "DATE", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)" };

		/// <summary>
		/// Typy sloupců
		/// </summary>
		private static readonly string[] _ColumnType = new string[] { "GString", "GString", "GInt32", "GInt16", "GDate", "GDate", "GDateTime", "GString" };

		/// <summary>
		/// Délky sloupců
		/// </summary>
		private static readonly int[] _ColumnSize = new int[] { 12, 7, 4, 2, 0, 0, 3, 12 };

		/// <summary>
		/// Povinnost sloupců
		/// </summary>
		private static readonly bool[] _ColumnMandatory = new bool[] { true, true, true, true, false, false, true, true };

        #endregion

    }			      
}
