/*
 * Holds the data, column metadata and save logic for one row of table wflsssa. The static arrays
 * describe each column by position, and the typed properties read and write the current DTO held
 * by the base class. GetValue, SetValue and TruncateValues find columns by name, convert and
 * shorten values, and move them between dictionaries and that DTO. DbSave turns save mode into
 * insert or update depending on whether ixs_ssa is set. It then trims values, fills defaults on
 * insert, sets the change fields and runs the validation rules registered in the constructor.
 * Last, it writes the row and calls DbSave_ginhobj.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Server;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Works on two DTOs kept by the base class: _dto holds the values being edited and _dto_orig
	/// holds the values loaded from the database before an update.
	/// </summary>
	public class GWflsssa : GAdmAppLogicDto, IGDtoControler
	{
		#region GENERAL Informace o entitě
		// Prepare internal variables 
		static readonly string _TableName = "wflsssa";
		public string TableName { get { return _TableName;  } }


		/// <summary>
		/// The key has a single column, so GetSxsBase can read PkColumns[0] alone for key-typed
		/// objects.
		/// </summary>
		static readonly string[] _PkColumn = new string[] { "ixs_ssa" };
		public string[] PkColumns{ get { return _PkColumn; } }


		/// <summary>
		/// A column's position here is its index in _DbColumnType, _ColumnType, _ColumnSize and
		/// _ColumnMandatory; a new column must go at the same position in each array and also into
		/// the Column enum, ColumnSize and both name switches.
		/// </summary>
		static readonly string[] _Column = new string[] { "ixs_ssa", "nazev", "ico", "dat_od", "dat_do", "sch_wfl_typ", "rezim_sch", "dnu_celk", "id_def_wwf", "aktivita", "dat_zmena", "zmenu_prov", "ktg_typ", "var_proc", "id_alg", "poc_akt_vazeb", "stav_schvproc", "krg_rsp", "podminka", "podminka_txt" };
		public string[] Columns { get { return _Column; } }


		static readonly string[] _DbColumnType = new string[] { "CHAR(12)", "CHAR(50)", "CHAR(10)", "DATE", "DATE", "SMALLINT", "SMALLINT", "SMALLINT", "VARCHAR(254)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "SMALLINT", "SMALLINT", "CHAR(15)", "SMALLINT", "SMALLINT", "SMALLINT", "VARCHAR(254)", "VARCHAR(254)" };
		public string[] DbColumnsType { get { return _DbColumnType; } }

		/// <summary>
		/// TruncateValues and SetValue compare these strings with the literal "GString", so only
		/// entries spelled exactly that way are ever shortened.
		/// </summary>
		static readonly string[] _ColumnType  = new string[] { "GString", "GString", "GString", "GDate", "GDate", "GInt16", "GInt16", "GInt16", "GString", "GInt16", "GDateTime", "GString", "GInt16", "GInt16", "GString", "GInt16", "GInt16", "GInt16", "GString", "GString" };
		public string[] ColumnsType { get { return _ColumnType; } }

		/// <summary>
		/// For string columns this is the character limit used for truncation: a 60-character nazev
		/// (index 1, limit 50) is cut to its first 50 characters; the numbers on non-string columns
		/// are never used by the truncation code here.
		/// </summary>
		static readonly int[] _ColumnSize  = new int[] { 12, 50, 10, 0, 0, 2, 2, 2, 254, 2, 3, 12, 2, 2, 15, 2, 2, 2, 254, 254 };
		public int[] ColumnsSize { get { return _ColumnSize; } }

		/// <summary>
		/// Exposed through ColumnMandatory; the not-null checks that run on save are the separate
		/// rules added in the constructor.
		/// </summary>
		static readonly bool[] _ColumnMandatory  = new bool[] { true, true, false, true, true, true, true, false, false, true, true, true, true, false, false, true, true, true, false, false };
		public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

		#endregion

		#region GENERAL Sloupce entity
		// enum values, all columns:
		// , ixs_ssa, nazev, ico, dat_od, dat_do, sch_wfl_typ, rezim_sch, dnu_celk, id_def_wwf, aktivita, dat_zmena, zmenu_prov, ktg_typ, var_proc, id_alg, poc_akt_vazeb, stav_schvproc, krg_rsp, podminka, podminka_txt 
		public enum Column
		{
			/// <summary>
			/// Members follow the order of _Column, so casting a member to int gives that column's
			/// index in the parallel arrays.
			/// </summary>
			ixs_ssa,
			nazev,
			ico,
			dat_od,
			dat_do,
			sch_wfl_typ,
			rezim_sch,
			dnu_celk,
			id_def_wwf,
			aktivita,
			dat_zmena,
			zmenu_prov,
			ktg_typ,
			var_proc,
			id_alg,
			poc_akt_vazeb,
			stav_schvproc,
			krg_rsp,
			podminka,
			podminka_txt
		}
		#endregion

		#region GENERAL Column Constant Length with null decimal values 
		/// <summary>
		/// Repeats the _ColumnSize values by name; a change to a limit must be made in both places.
		/// </summary>
		public static class ColumnSize 
		{
			public static ushort ixs_ssa = 12;
			public static ushort nazev = 50;
			public static ushort ico = 10;
			public static ushort dat_od = 0;
			public static ushort dat_do = 0;
			public static ushort sch_wfl_typ = 2;
			public static ushort rezim_sch = 2;
			public static ushort dnu_celk = 2;
			public static ushort id_def_wwf = 254;
			public static ushort aktivita = 2;
			public static ushort dat_zmena = 3;
			public static ushort zmenu_prov = 12;
			public static ushort ktg_typ = 2;
			public static ushort var_proc = 2;
			public static ushort id_alg = 15;
			public static ushort poc_akt_vazeb = 2;
			public static ushort stav_schvproc = 2;
			public static ushort krg_rsp = 2;
			public static ushort podminka = 254;
			public static ushort podminka_txt = 254;
		}
		#endregion

		/// <summary>
		/// Both casts assume the base class holds GWflsssaDto instances; wflsssa_orig only holds
		/// database values after DbLoadOrig has run.
		/// </summary>
		private GWflsssaDto wflsssa { get{ return (GWflsssaDto)_dto; } }
		private GWflsssaDto wflsssa_orig { get { return (GWflsssaDto)_dto_orig; } }


		#region properties Columns entity 

		/// <summary>
		/// Every property reads and writes the current DTO only, never the original one.
		/// </summary>
		public GString ixs_ssa 
		{ 
			get
			{
				return wflsssa.ixs_ssa;  
			} 
			set
			{
				wflsssa.ixs_ssa = value;  
			}
		}


		public GString nazev 
		{ 
			get
			{
				return wflsssa.nazev;  
			} 
			set
			{
				wflsssa.nazev = value;  
			}
		}


		public GString ico 
		{ 
			get
			{
				return wflsssa.ico;  
			} 
			set
			{
				wflsssa.ico = value;  
			}
		}


		public GDate dat_od 
		{ 
			get
			{
				return wflsssa.dat_od;  
			} 
			set
			{
				wflsssa.dat_od = value;  
			}
		}


		public GDate dat_do 
		{ 
			get
			{
				return wflsssa.dat_do;  
			} 
			set
			{
				wflsssa.dat_do = value;  
			}
		}


		public GInt16 sch_wfl_typ 
		{ 
			get
			{
				return wflsssa.sch_wfl_typ;  
			} 
			set
			{
				wflsssa.sch_wfl_typ = value;  
			}
		}


		public GInt16 rezim_sch 
		{ 
			get
			{
				return wflsssa.rezim_sch;  
			} 
			set
			{
				wflsssa.rezim_sch = value;  
			}
		}


		public GInt16 dnu_celk 
		{ 
			get
			{
				return wflsssa.dnu_celk;  
			} 
			set
			{
				wflsssa.dnu_celk = value;  
			}
		}


		public GString id_def_wwf 
		{ 
			get
			{
				return wflsssa.id_def_wwf;  
			} 
			set
			{
				wflsssa.id_def_wwf = value;  
			}
		}


		public GInt16 aktivita 
		{ 
			get
			{
				return wflsssa.aktivita;  
			} 
			set
			{
				wflsssa.aktivita = value;  
			}
		}


		public GDateTime dat_zmena 
		{ 
			get
			{
				return wflsssa.dat_zmena;  
			} 
			set
			{
				wflsssa.dat_zmena = value;  
			}
		}


		public GString zmenu_prov 
		{ 
			get
			{
				return wflsssa.zmenu_prov;  
			} 
			set
			{
				wflsssa.zmenu_prov = value;  
			}
		}


		public GInt16 ktg_typ 
		{ 
			get
			{
				return wflsssa.ktg_typ;  
			} 
			set
			{
				wflsssa.ktg_typ = value;  
			}
		}


		public GInt16 var_proc 
		{ 
			get
			{
				return wflsssa.var_proc;  
			} 
			set
			{
				wflsssa.var_proc = value;  
			}
		}


		public GString id_alg 
		{ 
			get
			{
				return wflsssa.id_alg;  
			} 
			set
			{
				wflsssa.id_alg = value;  
			}
		}


		public GInt16 poc_akt_vazeb 
		{ 
			get
			{
				return wflsssa.poc_akt_vazeb;  
			} 
			set
			{
				wflsssa.poc_akt_vazeb = value;  
			}
		}


		public GInt16 stav_schvproc 
		{ 
			get
			{
				return wflsssa.stav_schvproc;  
			} 
			set
			{
				wflsssa.stav_schvproc = value;  
			}
		}


		public GInt16 krg_rsp 
		{ 
			get
			{
				return wflsssa.krg_rsp;  
			} 
			set
			{
				wflsssa.krg_rsp = value;  
			}
		}


		public GString podminka 
		{ 
			get
			{
				return wflsssa.podminka;  
			} 
			set
			{
				wflsssa.podminka = value;  
			}
		}


		public GString podminka_txt 
		{ 
			get
			{
				return wflsssa.podminka_txt;  
			} 
			set
			{
				wflsssa.podminka_txt = value;  
			}
		}

		#endregion 


		#region Práce s hodnotami DTO

		protected override void SetSxsBase(string a_sxs)
		{
			this.SetPkValuesFromSxs(a_sxs);
		}

		/// <summary>
		/// For key-typed objects the single key value is returned with no separator; otherwise each
		/// key value is followed by '#', so one key gives its value plus a trailing '#'.
		/// </summary>
		protected override string GetSxsBase()
		{
			string sxs = "";
			if( typ_obj.IsIxsType )
			{
				sxs += Sql.ToUnlString(base.GetValue(PkColumns[0]));
			}
			else
			{
				foreach( string pk in PkColumns )
					sxs = sxs + Sql.ToUnlString(base.GetValue(pk)) + "#";
			}
			return sxs;
		}

		/// <summary>
		/// Only string columns are trimmed; DbSave calls this before it tests ixs_ssa.HasValue, so
		/// the test sees the trimmed key.
		/// </summary>
		public override void TrimValues()
		{
			wflsssa.ixs_ssa.DbTrim();
			wflsssa.nazev.DbTrim();
			wflsssa.ico.DbTrim();
			wflsssa.id_def_wwf.DbTrim();
			wflsssa.zmenu_prov.DbTrim();
			wflsssa.id_alg.DbTrim();
			wflsssa.podminka.DbTrim();
			wflsssa.podminka_txt.DbTrim();
		}

		/// <summary>
		/// Changes the GString objects in the dictionary itself; it skips missing keys, non-string
		/// columns, null values and subclasses of GString, because the exact type is checked.
		/// </summary>
		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			for( int i = 0; i < Columns.Length; i++ )
			{
				if( _ColumnType[i] != "GString" || !a_values.ContainsKey(_Column[i]) )
					continue;

				GString hodnota = a_values[_Column[i]] as GString;
				if( (object)hodnota != null && hodnota.GetType() == typeof(GString) && !hodnota.IsNull && _ColumnSize[i] < hodnota.Value.Length )
					hodnota.Value = hodnota.Value.Substring(0, _ColumnSize[i]);
			}
		}

		/// <summary>
		/// With a_not_null_object a null entry is skipped; without it the null goes to SetValue,
		/// where the converters return it unchanged and the field becomes null.
		/// </summary>
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			foreach( string sloupec in v_hodnoty.Keys )
			{
				if( v_hodnoty[sloupec] == null && a_not_null_object )
					continue;

				SetValue(a_dto, sloupec, v_hodnoty[sloupec], a_truncate);
			}
		}

		/// <summary>
		/// Keys are added in _Column order; each value is the field object read from the DTO.
		/// </summary>
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			GDbTypeDictionary hodnoty = new GDbTypeDictionary();
			foreach( string sloupec in Columns )
			{
				IGDbType hodnota = GetValue(a_dto, sloupec);
				if( hodnota == null && a_not_null_object )
					continue;

				hodnoty.Add(sloupec, hodnota);
			}
			return hodnoty;
		}

		/// <summary>
		/// Each converter turns GDbTypeNull into a typed null of its target type and casts anything
		/// else; a value of an unrelated type fails the cast, and SetValue wraps that failure.
		/// </summary>
		private static GString ToGString(IGDbType a_value)
		{
			if( a_value is GDbTypeNull )
				return GDbType.GetNull<GString>();
			return (GString)a_value;
		}

		private static GDate ToGDate(IGDbType a_value)
		{
			if( a_value is GDbTypeNull )
				return GDbType.GetNull<GDate>();
			// Allows a date-time value to be stored in a date column through a DateTime
			// conversion; ToGDateTime does the opposite.
			if( a_value is GDateTime )
				return new GDate((DateTime)(GDateTime)a_value);
			return (GDate)a_value;
		}

		private static GDateTime ToGDateTime(IGDbType a_value)
		{
			if( a_value is GDbTypeNull )
				return GDbType.GetNull<GDateTime>();
			if( a_value is GDate )
				return new GDateTime((DateTime)(GDate)a_value);
			return (GDateTime)a_value;
		}

		private static GInt16 ToGInt16(IGDbType a_value)
		{
			if( a_value is GDbTypeNull )
				return GDbType.GetNull<GInt16>();
			// A 32-bit integer is accepted for 16-bit columns through GInt16.Parse.
			if( a_value is GInt32 )
				return GInt16.Parse((object)a_value);
			return (GInt16)a_value;
		}

		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			bool nastaveno = false;
			// SetValueExt is tried only when the target is this entity's own DTO; if it reports
			// the value as handled, the generic path below is skipped.
			if( (object)a_dto == (object)_dto )
				nastaveno = SetValueExt(a_val_name, a_value);

			if( nastaveno )
				return;

			// The type must match exactly, so a subclass of GWflsssaDto is rejected as well.
			if( a_dto.GetType() != typeof(GWflsssaDto) )
				throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GWflsssa", typeof(GWflsssaDto).ToString()));

			// Truncation shortens the passed GString object itself, so the caller's value changes
			// too: an 11-character ico "12345678901" becomes "1234567890".
			if( a_value != null && a_truncate )
			{
				for( int i = 0; i < Columns.Length; i++ )
				{
					if( a_val_name != _Column[i] || _ColumnType[i] != "GString" || a_value.GetType() != typeof(GString) || a_value.IsNull )
						continue;

					GString text = (GString)a_value;
					if( _ColumnSize[i] < text.Value.Length )
						text.Value = text.Value.Substring(0, _ColumnSize[i]);
				}
			}

			GWflsssaDto dto = (GWflsssaDto)a_dto;
			// Any failure inside the switch, including the ArgumentException for an unknown name,
			// is rethrown as InvalidCastException with the original error as its inner exception.
			try
			{
				switch( a_val_name )
				{
					case "ixs_ssa": dto.ixs_ssa = ToGString(a_value); break;
					case "nazev": dto.nazev = ToGString(a_value); break;
					case "ico": dto.ico = ToGString(a_value); break;
					case "dat_od": dto.dat_od = ToGDate(a_value); break;
					case "dat_do": dto.dat_do = ToGDate(a_value); break;
					case "sch_wfl_typ": dto.sch_wfl_typ = ToGInt16(a_value); break;
					case "rezim_sch": dto.rezim_sch = ToGInt16(a_value); break;
					case "dnu_celk": dto.dnu_celk = ToGInt16(a_value); break;
					case "id_def_wwf": dto.id_def_wwf = ToGString(a_value); break;
					case "aktivita": dto.aktivita = ToGInt16(a_value); break;
					case "dat_zmena": dto.dat_zmena = ToGDateTime(a_value); break;
					case "zmenu_prov": dto.zmenu_prov = ToGString(a_value); break;
					case "ktg_typ": dto.ktg_typ = ToGInt16(a_value); break;
					case "var_proc": dto.var_proc = ToGInt16(a_value); break;
					case "id_alg": dto.id_alg = ToGString(a_value); break;
					case "poc_akt_vazeb": dto.poc_akt_vazeb = ToGInt16(a_value); break;
					case "stav_schvproc": dto.stav_schvproc = ToGInt16(a_value); break;
					case "krg_rsp": dto.krg_rsp = ToGInt16(a_value); break;
					case "podminka": dto.podminka = ToGString(a_value); break;
					case "podminka_txt": dto.podminka_txt = ToGString(a_value); break;
					default:
						throw new ArgumentException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWflsssaDto"));
				}
			}
			catch( Exception ex )
			{
				throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWflsssaDto"), ex);
			}
		}

		/// <summary>
		/// An unknown column name throws rather than returning null, so a null result here always
		/// means the field itself is null.
		/// </summary>
		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			if( a_dto.GetType() != typeof(GWflsssaDto) )
				throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GWflsssa", typeof(GWflsssaDto).ToString()));

			GWflsssaDto dto = (GWflsssaDto)a_dto;
			switch( a_val_name )
			{
				case "ixs_ssa": return dto.ixs_ssa;
				case "nazev": return dto.nazev;
				case "ico": return dto.ico;
				case "dat_od": return dto.dat_od;
				case "dat_do": return dto.dat_do;
				case "sch_wfl_typ": return dto.sch_wfl_typ;
				case "rezim_sch": return dto.rezim_sch;
				case "dnu_celk": return dto.dnu_celk;
				case "id_def_wwf": return dto.id_def_wwf;
				case "aktivita": return dto.aktivita;
				case "dat_zmena": return dto.dat_zmena;
				case "zmenu_prov": return dto.zmenu_prov;
				case "ktg_typ": return dto.ktg_typ;
				case "var_proc": return dto.var_proc;
				case "id_alg": return dto.id_alg;
				case "poc_akt_vazeb": return dto.poc_akt_vazeb;
				case "stav_schvproc": return dto.stav_schvproc;
				case "krg_rsp": return dto.krg_rsp;
				case "podminka": return dto.podminka;
				case "podminka_txt": return dto.podminka_txt;
				default:
					throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
		}

		#endregion


		// Constructor 
		public GWflsssa() : base(new GWflsssaDto())
		{
			// typ_obj must be set before the rules below, because ValidatorActionAccess receives
			// it and GetSxsBase reads it.
			typ_obj = GGincobjEnumShort.Wflsssa;

			// ixs_ssa
			ValidationRules.Add(nameof(ixs_ssa), ValidatorIxsNotSystemProtected, GGincobjEnumShort.Wflsssa.IxsNeurceno);
			// The key must exist in the table named by STabName, under the column name ixs_ssa.
			ValidationRules.Add(nameof(ixs_ssa), ValidatorIxsIsInDb, GGincobjEnumShort.Wflsssa.STabName, nameof(ixs_ssa));
			ValidationRules.Add(nameof(ixs_ssa), ValidatorActionAccess, typ_obj);

			// nazev
			ValidationRules.Add(nameof(nazev), ValidatorNotNullOrEmpty);

			// ico
			ValidationRules.Add(nameof(ico), ValidatorNotNullOrEmpty);
			// ico must also exist in table ekosico.
			ValidationRules.Add(nameof(ico), ValidatorIxsIsInDb, "ekosico", nameof(ico));

			// dat_od
			ValidationRules.Add(nameof(dat_od), ValidatorNotNull);

			// dat_do
			ValidationRules.Add(nameof(dat_do), ValidatorNotNull);

			// dat_od a dat_do
			ValidationRules.Add(nameof(dat_od), nameof(dat_do), ValidatorLowerHigher);

			// sch_wfl_typ
			ValidationRules.Add(nameof(sch_wfl_typ), ValidatorNotNull);
			ValidationRules.Add(nameof(sch_wfl_typ), ValidatorEnumShortIsInDb, "wflctsw", nameof(sch_wfl_typ));

			// rezim_sch
			ValidationRules.Add(nameof(rezim_sch), ValidatorNotNull);
			ValidationRules.Add(nameof(rezim_sch), ValidatorEnumShortIsInDb, "wflcrsp", nameof(rezim_sch));

			// aktivita
			ValidationRules.Add(nameof(aktivita), ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));

			// ktg_typ
			ValidationRules.Add(nameof(ktg_typ), ValidatorNotNull);
			ValidationRules.Add(nameof(ktg_typ), ValidatorEnumShortIsInDb, "ginckat", nameof(ktg_typ));

			// stav_schvproc
			ValidationRules.Add(nameof(stav_schvproc), ValidatorNotNull);
			ValidationRules.Add(nameof(stav_schvproc), ValidatorEnumShortIsInDb, "wflsstp", nameof(stav_schvproc));

			// krg_rsp
			ValidationRules.Add(nameof(krg_rsp), ValidatorNotNull);
			ValidationRules.Add(nameof(krg_rsp), ValidatorEnumShortIsInDb, "wflckrs", nameof(krg_rsp));
		} 


		#region DbFunkce defaultni 
		public override void DbLoad()
		{
			base.DbLoad();
		} 

		/// <summary>
		/// Mode save is resolved from the key; insert and update run their steps in different
		/// orders, and both finish with DbSave_ginhobj.
		/// </summary>
		public override void DbSave(GRezimObjEnum a_rezim)
		{
			// hlídání režimu dle existence klíče na serveru
			Rezim = a_rezim;

			// pro bezpečné DB-ukládání standardní DTO hodnoty ošetřit
			TrimValues();

			// A set ixs_ssa, for example one loaded earlier, becomes update; an empty one becomes
			// insert.
			if( Rezim == GRezimObjEnum.save )
			{
				if( ixs_ssa.HasValue() )
					Rezim = GRezimObjEnum.update;
				else
					Rezim = GRezimObjEnum.insert;
			}

			bool a_insert = false;
			if( Rezim == GRezimObjEnum.insert )
			{
				a_insert = true;
				// On insert, defaults come before computed values and validation, and the new key
				// is assigned only after validation, because SetDefaultValue clears the key.
				SetDefaultValue();
				SetComputeValue(a_insert);
				CheckValue(a_insert);

				ixs_ssa = DbGetNewIxs();
				DbInsert();
			}
			else 
			{
				// An update needs the row to exist already; otherwise the error carries the key
				// value and the column name.
				if( !DbTestExists() )
					throw new GAppDataException( 21300584, 21300029, new string[] { (string)ixs_ssa, nameof(ixs_ssa) } );

				// doplnit puvodni hodnoty do DTO 
				DbLoadOrig();

				SetComputeValue(a_insert);
				CheckValue(a_insert);

				DbUpdate();
			}

			DbSave_ginhobj(a_insert);
		}

		/// <summary>
		/// The key is always cleared; other columns are filled only when empty, except dat_zmena
		/// and zmenu_prov, which are always overwritten.
		/// </summary>
		public override void SetDefaultValue()
		{
			ClearValues(PkColumns);

			if( !nazev.HasValue() )
				nazev = "";

			if( !ico.HasValue() )
				ico = ServerContext.GetSessionInfo().Ico;

			GGinscas scas = new GGinscas();
			if( !dat_od.HasValue() )
				dat_od = (GDate)scas.GetServerDateTime(false);

			// The default end date is 100 years after the server date, so a row that started today
			// stays valid for a century.
			if( !dat_do.HasValue() )
				dat_do = scas.GetServerDateTime(false).BaseValue.AddYears(100);

			if( !sch_wfl_typ.HasValue() )
				sch_wfl_typ = (Int16)0;

			if( !rezim_sch.HasValue() )
				rezim_sch = (Int16)0;

			// dnu_celk has no default and stays null.
			if( !dnu_celk.HasValue() )
				dnu_celk = null;

			if( !id_def_wwf.HasValue() )
				id_def_wwf = "";

			if( !aktivita.HasValue() )
				aktivita = (GInt16)GGincaktEnumShort.Aktivni;

			dat_zmena = DateTime.Now;
			zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;

			if( !ktg_typ.HasValue() )
				ktg_typ = (Int16)0;

			if( !poc_akt_vazeb.HasValue() )
				poc_akt_vazeb = (Int16)0;

			if( !stav_schvproc.HasValue() )
				stav_schvproc = (Int16)0;
		}
			
		/// <summary>
		/// Runs on both insert and update, so the change time and the user who made the change
		/// always reflect the latest save.
		/// </summary>
		public override void SetComputeValue(bool a_insert)
		{
			dat_zmena = new GDateTimeCurrent();
			zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
		}

		/// <summary>
		/// TryValidate runs first, then every registered rule checks a dictionary built from the
		/// current DTO.
		/// </summary>
		public override void CheckValue(bool a_insert)
		{
			TryValidate(a_insert);
			ValidationRules.Validate(a_insert, wflsssa.ToGDbTypeDictionary(), null);
		}


		public override void DbSave_ginhobj(bool a_insert)
		{
			GGinhobj hobj = new GGinhobj();

			// A null current value falls back to the original one, so a partial update still
			// passes a name and an activity state.
			GString a_nazev = wflsssa.nazev ?? wflsssa_orig.nazev;
			GInt16 a_aktivita = wflsssa.aktivita ?? wflsssa_orig.aktivita;
			
			DbSave_ginhobj(a_insert, (short)a_aktivita, (string)a_nazev, "" );
		}
		#endregion
	}
}
