/*
 * Maps one row of the ginspro table onto a GGinsproDto and writes it back. Parallel static arrays
 * describe the columns by position, and the IGDtoControler properties hand them out. Every
 * constructor runs GGinsproInit, which sets the object type and registers the column validation
 * rules. DbSave sets Rezim and then runs a fixed sequence: trim values, fill defaults and computed
 * values, check, insert or update, then record the ginhobj entry. SetValue and GetValue move
 * values between column names and DTO fields, truncating strings to _ColumnSize and narrowing
 * wider integers to GInt16.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server
{
	public class GGinspro : GAdmAppLogicDtoGen<Telvovio.Adm.Interface.GGinsproDto>, IGDtoControler
	{

		#region StaticProperties
		private static readonly System.String _TableName = "ginspro";
		/// <summary>
		/// Single-column primary key; GetSxsBase reads PkColumns[0] when typ_obj is an ixs type.
		/// </summary>
		private static readonly System.String[] _PkColumn = { "ixs_pro" };
		/// <summary>
		/// Position in this array is the column index shared by _DbColumnType, _ColumnType,
		/// _ColumnSize, _ColumnMandatory and the Column enum, so a new column needs an entry at the
		/// same position in each of them.
		/// </summary>
		private static readonly System.String[] _Column = { "ixs_pro", "nazev", "zkratka", "aktivita", "ixb_det", "ixb_sez", "dat_zmena", "zmenu_prov", "priz_vir", "kod", "ixs_for", "ixs_rpp" };

		private static readonly System.String[] _DbColumnType = {"CHAR(12)", /*ixs_pro*/
"CHAR(50)", /*nazev*/
"CHAR(16)", /*zkratka*/
"SMALLINT", /*aktivita*/
"CHAR(12)", /*ixb_det*/
"CHAR(12)", /*ixb_sez*/
"DATETIME YEAR TO FRACTION(3)", /*dat_zmena*/
"CHAR(12)", /*zmenu_prov*/
"SMALLINT", /*priz_vir*/
"CHAR(6)", /*kod*/
"CHAR(12)", /*ixs_for*/
"CHAR(12)" /*ixs_rpp*/
};

		/// <summary>
		/// Each member's value equals its position in _Column, and its ToString() yields the column
		/// name that GGinsproInit uses as a validation rule key.
		/// </summary>
		public enum Column : System.Int32
		{
			/// <summary>
			/// Id CHAR(12) požadavku [ginspro.ixs_pro]
			/// </summary>
			ixs_pro = 0,
			/// <summary>
			/// Zobrazovaný název profilu [ginspro.nazev]
			/// </summary>
			nazev = 1,
			/// <summary>
			/// Zkratka [ginspro.zkratka]
			/// </summary>
			zkratka = 2,
			/// <summary>
			/// Aktivita (1-aktivní,2-neaktivní) [ginspro.aktivita]
			/// </summary>
			aktivita = 3,
			/// <summary>
			/// Výchozí pohled na Detail požadavku [ginspro.ixb_det]
			/// </summary>
			ixb_det = 4,
			/// <summary>
			/// Výchozí nastavení Seznamu požadavků [ginspro.ixb_sez]
			/// </summary>
			ixb_sez = 5,
			/// <summary>
			/// Datum a čas [ginspro.dat_zmena]
			/// </summary>
			dat_zmena = 6,
			/// <summary>
			/// Uživatel provádějící akci (změnu profilu) [ginspro.zmenu_prov]
			/// </summary>
			zmenu_prov = 7,
			/// <summary>
			/// Priznak virtualnich poli v profilu [ginspro.priz_vir]
			/// </summary>
			priz_vir = 8,
			/// <summary>
			/// Kód profilu požadavků [ginspro.kod]
			/// </summary>
			kod = 9,
		/// <summary>
		/// Id formulare [ginspro.ixs_for]
		/// </summary>
		ixs_for = 10,
		/// <summary>
		/// Id reportu prostředí podepisování [ginspro.ixs_rpp]
		/// </summary>
		ixs_rpp = 11
		}

		/// <summary>
		/// Truncation in this class reads _ColumnSize, not these fields, so changing a value here
		/// does not change how strings are cut.
		/// </summary>
		public static class ColumnSize
		{
			/// <summary>
			/// Id CHAR(12) požadavku [ginspro.ixs_pro]
			/// </summary>
			public static System.UInt16 ixs_pro = 12;
			/// <summary>
			/// Zobrazovaný název profilu [ginspro.nazev]
			/// </summary>
			public static System.UInt16 nazev = 50;
			/// <summary>
			/// Zkratka [ginspro.zkratka]
			/// </summary>
			public static System.UInt16 zkratka = 16;
			/// <summary>
			/// Aktivita (1-aktivní,2-neaktivní) [ginspro.aktivita]
			/// </summary>
			public static System.UInt16 aktivita = 2;
			/// <summary>
			/// Výchozí pohled na Detail požadavku [ginspro.ixb_det]
			/// </summary>
			public static System.UInt16 ixb_det = 12;
			/// <summary>
			/// Výchozí nastavení Seznamu požadavků [ginspro.ixb_sez]
			/// </summary>
			public static System.UInt16 ixb_sez = 12;
			/// <summary>
			/// Datum a čas [ginspro.dat_zmena]
			/// </summary>
			public static System.UInt16 dat_zmena = 3;
			/// <summary>
			/// Uživatel provádějící akci (změnu profilu) [ginspro.zmenu_prov]
			/// </summary>
			public static System.UInt16 zmenu_prov = 12;
			/// <summary>
			/// Priznak virtualnich poli v profilu [ginspro.priz_vir]
			/// </summary>
			public static System.UInt16 priz_vir = 2;
			/// <summary>
			/// Kód profilu požadavků [ginspro.kod]
			/// </summary>
			public static System.UInt16 kod = 6;
		/// <summary>
		/// Id formulare [ginspro.ixs_for]
		/// </summary>
		public static System.UInt16 ixs_for = 12;
		/// <summary>
		/// Id reportu prostředí podepisování [ginspro.ixs_rpp]
		/// </summary>
		public static System.UInt16 ixs_rpp = 12;
		}
		/// <summary>
		/// SetValue and TruncateValues compare these type names as strings, and only entries equal
		/// to "GString" are truncated.
		/// </summary>
		private static readonly System.String[] _ColumnType = { "GString", /*ixs_pro*/ "GString", /*nazev*/ "GString", /*zkratka*/ "GInt16", /*aktivita*/ "GString", /*ixb_det*/ "GString", /*ixb_sez*/ "GDateTime", /*dat_zmena*/ "GString", /*zmenu_prov*/ "GInt16", /*priz_vir*/ "GString", /*kod*/ "GString",
			/*ixs_for*/ "GString" /*ixs_rpp*/ };		private static readonly System.Int32[] _ColumnSize = { 12,/*ixs_pro*/ 50,/*nazev*/ 16,/*zkratka*/ 2,/*aktivita*/ 12,/*ixb_det*/ 12,/*ixb_sez*/ 3,/*dat_zmena*/ 12,/*zmenu_prov*/ 2,/*priz_vir*/ 6,/*kod*/ 12,
		12 /*ixs_rpp*/ };
		/// <summary>
		/// Exposed through ColumnMandatory; nothing in this class reads these flags itself.
		/// </summary>
		private static readonly System.Boolean[] _ColumnMandatory = { true,/*ixs_pro*/ true,/*nazev*/ false,/*zkratka*/ true,/*aktivita*/ false,/*ixb_det*/ false,/*ixb_sez*/ true,/*dat_zmena*/ true,/*zmenu_prov*/ true,/*priz_vir*/ false,/*kod*/ false,
		false /*ixs_rpp*/ };
		#endregion

		public GGinspro() : base() 			{
			GGinsproInit();
		}

		/// <summary>
		/// Konktruktor pro rezimy on-line a klientske databaze
		/// </summary>
		/// <param name="database">Databázové připojení</param>
		public GGinspro(GDatabase database) : base(database)
		{
			// Each constructor ends in the same init, so typ_obj and the validation rules exist
			// whatever the construction path.
			GGinsproInit();
		}
		
		/// <summary>
		/// Konktruktor pro rezimy on-line a klientske databaze
		/// </summary>
		/// <param name="serverContext">Context serverove aplikace predavany z Modulu</param>
		/// <param name="database">Databázové připojení</param>
		public GGinspro(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
		{
			GGinsproInit();
		}

		/// <summary>
		/// Rules are keyed by column name, and several can share one column. For example, kod gets
		/// a length limit, a no-change check, a forbidden character and a uniqueness check.
		/// </summary>
		void GGinsproInit()
		{
			// zde je potřeba explicitně nastavit typ objektu, protože v BAASu není nastaven.
			typ_obj = GGincobjEnumShort.Ginspro;

			// typ_obj must already be assigned here, because its current value is passed as the
			// rule argument.
			ValidationRules.Add(Column.ixs_pro.ToString(), ValidatorActionAccess, typ_obj);
			// The lambda is evaluated when the rules run, not at registration. This is why DbSave
			// sets Rezim before CheckValue, and why only updates get the protected-key and
			// key-exists checks.
			ValidationRules.AddWithCondition(() => Rezim == GRezimObjEnum.update, Column.ixs_pro.ToString(), ValidatorIxsNotSystemProtected, GGincobjEnumShort.Ginspro.IxsNeurceno);
			ValidationRules.AddWithCondition(() => Rezim == GRezimObjEnum.update, Column.ixs_pro.ToString(), ValidatorIxsIsInDb, GGincobjEnumShort.Ginspro.STabName, Column.ixs_pro.ToString());
			ValidationRules.Add(Column.aktivita.ToString(), ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
			ValidationRules.Add(Column.nazev.ToString(), ValidatorNotNullOrEmpty);
			ValidationRules.Add(Column.nazev.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.aktivita.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.dat_zmena.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.zmenu_prov.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.priz_vir.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.kod.ToString(), ValidatorMaxLen, 6);
			ValidationRules.Add(Column.kod.ToString(), ValidatorValueNotChaged);
			ValidationRules.Add(Column.kod.ToString(), ValidatorNotContainsChars, "_");
			// Uniqueness of kod is tested only against rows of ginspro whose aktivita equals the
			// active value, with ixs_pro passed as a second column.
			ValidationRules.Add(Column.kod.ToString(), Column.ixs_pro.ToString(), ValidationIsInDbUnique, "ginspro", "ginspro.aktivita = " + (short)GGincaktEnumShort.Aktivni);
			ValidationRules.Add(Column.ixs_for.ToString(), ValidatorIsInDb, "ginsfor", Column.ixs_for.ToString());
			ValidationRules.Add(Column.ixs_rpp.ToString(), ValidatorIsInDb, "wflsrpp", Column.ixs_rpp.ToString());
			ValidationRules.Add(Column.priz_vir.ToString(), ValidatorIsInDb, "gincpvi", Column.priz_vir.ToString());
			ValidationRules.Add(Column.aktivita.ToString(), ValidatorIsInDb, "gincakt", Column.aktivita.ToString());
			// The only lookup here whose target column name (ixs_zmp) differs from the field name.
			ValidationRules.Add(Column.zmenu_prov.ToString(), ValidatorIsInDb, "ginszmp", "ixs_zmp");
		}

		/// <summary>
		/// Example: Rezim save with an empty ixs_pro becomes insert, and a filled ixs_pro becomes
		/// update. Any other incoming mode is used as given, and everything that is not insert
		/// takes the update branch.
		/// </summary>
		public override void DbSave(GRezimObjEnum a_rezim)
		{
			Rezim = a_rezim;

			// Trimming runs first, so the empty-key test and all later checks see trimmed strings.
			TrimValues();

			var insert = false;
			if (Rezim == GRezimObjEnum.save)
			{
				if (ixs_pro == null || ixs_pro.IsNullOrEmpty)
				{
					Rezim = GRezimObjEnum.insert;
				}
				else
				{
					Rezim = GRezimObjEnum.update;
				}
			}

			// Order matters on insert. Defaults fill aktivita and priz_vir before their not-null
			// rules run, and the new key is assigned before CheckValue, whose duplicate queries
			// use ixs_pro.
			if (Rezim == GRezimObjEnum.insert)
			{
				insert = true;
				SetDefaultValue();
				SetComputeValue(insert);
				ixs_pro = DbGetNewIxs();
				CheckValue(insert);
				DbInsert();
			}
			else
			{
				// An update needs an existing row. DbLoadOrig fills _dto_orig, which CheckValue
				// compares kod against and DbSave_ginhobj falls back to.
				if (!DbTestExists()) throw new GAppDataException(21300763, 21300029, (string)ixs_pro, Column.ixs_pro.ToString());
				DbLoadOrig();
				SetComputeValue(insert);
				CheckValue(insert);
				DbUpdate();
			}
			// Runs for both branches, with insert telling the ginhobj save which case applies.
			DbSave_ginhobj(insert);
		}

		/// <summary>
		/// Only fills values that are missing and ignores both parameters. A missing zkratka
		/// becomes a single space, aktivita becomes active, and priz_vir becomes 0.
		/// </summary>
		public override void SetDefaultValue(SetDefaultTypeEnum setDefaultType, GDataDetailRequest a_pozadavek = null)
		{
			if(!aktivita.HasValue()) aktivita = (GInt16)GGincaktEnumShort.Aktivni;
			if(!zkratka.HasValue()) zkratka = (GString)" ";
			if(!priz_vir.HasValue()) priz_vir = (GInt16)0;
		}

		/// <summary>
		/// Overwrites dat_zmena and zmenu_prov on every insert and update, so any values a caller
		/// set for them are replaced by the current time and the session's IxsZmp.
		/// </summary>
		public override void SetComputeValue(bool a_insert)
		{
			dat_zmena = new GDateTimeCurrent();
			zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
		}

		/// <summary>
		/// After the base check, adds two rules that are not expressed as validation rules: kod may
		/// not change on update, and kod must not clash on insert.
		/// </summary>
		public override void CheckValue(bool a_insert)
		{
			base.CheckValue(33000211);


			#region Upravy, ktere nelze povolit

			if (Rezim == GRezimObjEnum.update)
			{
				// Compares against the row loaded by DbLoadOrig, so this test is meaningful only
				// after DbSave's update branch has run it.
				if (ginspro_orig.kod != kod) throw new GNonFatalException(33000257, 33000084);

			}

			#endregion

			#region Test unikatnosti kodu profilu pri vlozeni

			// Counts active rows in ginsvla and ginsstv that have the same kod, excluding a row
			// whose key equals the new ixs_pro. For example, c1 = 0 and c2 = 1 give count 1, and
			// the save fails with a non-fatal exception before DbInsert.
			if (Rezim == GRezimObjEnum.insert)
			{
				string sql = @"SELECT COUNT(ixs_vla) FROM vas.ginsvla WHERE kod = :kod  AND aktivita = :aktivita AND NOT ixs_vla = :ixs_vla";
				int c1 = Database.DbSelectCount(33000212, sql, new
				{
					kod = kod,
					ixs_vla = ixs_pro,
					aktivita = (int)GGincaktEnumShort.Aktivni,
				});

				 sql = @"SELECT COUNT(ixs_stv) FROM vas.ginsstv WHERE kod = :kod  AND aktivita = :aktivita AND NOT ixs_stv = :ixs_stv";
				int c2 = Database.DbSelectCount(33000213, sql, new
				{
					kod = kod,
					ixs_stv = ixs_pro,
					aktivita = (int)GGincaktEnumShort.Aktivni,
				});

				int count = c1 + c2;
				if(count > 0)
					throw new GNonFatalException(33000214,33000070, GResources.GetResourceText(33000071) );

			}

			#endregion

		}

		/// <summary>
		/// Links the external id to this row's key, tagged with the object type's IdSeg.
		/// </summary>
		public override void DbSaveExtIntVazba(GString idExterni)
		{
			DbSaveExtIntVazba(ixs_pro, idExterni, (GString)typ_obj.IdSeg);
		}

		/// <summary>
		/// The locals shadow the properties. Each value comes from the current DTO and falls back
		/// to the original row when the DTO field is null, so an update that left nazev unset still
		/// records the stored name.
		/// </summary>
		public override void DbSave_ginhobj(System.Boolean a_insert)
		{
			var ginhobj = new GGinhobj();

			GString nazev = ginspro.nazev ?? ginspro_orig.nazev;
			GInt16 aktivita = ginspro.aktivita ?? ginspro_orig.aktivita;

			DbSave_ginhobj(a_insert, (short)aktivita, (string)nazev, "");
		}

		#region Public properties
		/// <summary>
		/// Typed views of the base class's current and original DTOs. ginspro_orig is filled only
		/// after DbLoadOrig.
		/// </summary>
		private Telvovio.Adm.Interface.GGinsproDto ginspro
		{
			get { return ((Telvovio.Adm.Interface.GGinsproDto)_dto); }
		}

		private Telvovio.Adm.Interface.GGinsproDto ginspro_orig
		{
			get { return ((Telvovio.Adm.Interface.GGinsproDto)_dto_orig); }
		}
		#endregion

		#region IGDtoControler - Members

		/// <summary>
		/// These members return the static arrays themselves, so a caller that changes an element
		/// changes it for every instance.
		/// </summary>
		public System.String TableName
		{
			get { return _TableName; }
		}

		public System.String[] PkColumns
		{
			get { return _PkColumn; }
		}

		public System.String[] Columns
		{
			get { return _Column; }
		}
		
		public System.String[] DbColumnsType
		{
			get { return _DbColumnType; }
		}
		
		public System.String[] ColumnsType
		{
			get { return _ColumnType; }
		}

		public System.Int32[] ColumnsSize
		{
			get { return _ColumnSize; }
		}

		public System.Boolean[] ColumnMandatory
		{
			get  { return _ColumnMandatory; }
		}
		
		/// <summary>
		/// Id CHAR(12) požadavku [ginspro.ixs_pro]
		/// </summary>
		public GString ixs_pro
		{
			get
			{
				return (GString)this.ginspro.ixs_pro;
			}
			set
			{
				this.ginspro.ixs_pro = value; 
			}
		}

		/// <summary>
		/// Zobrazovaný název profilu [ginspro.nazev]
		/// </summary>
		public GString nazev
		{
			get
			{
				return (GString)this.ginspro.nazev;
			}
			set
			{
				this.ginspro.nazev = value; 
			}
		}

		/// <summary>
		/// Zkratka [ginspro.zkratka]
		/// </summary>
		public GString zkratka
		{
			get
			{
				return (GString)this.ginspro.zkratka;
			}
			set
			{
				this.ginspro.zkratka = value; 
			}
		}

		/// <summary>
		/// Aktivita (1-aktivní,2-neaktivní) [ginspro.aktivita]
		/// </summary>
		public GInt16 aktivita
		{
			get
			{
				return (GInt16)this.ginspro.aktivita;
			}
			set
			{
				this.ginspro.aktivita = value; 
			}
		}

		/// <summary>
		/// Výchozí pohled na Detail požadavku [ginspro.ixb_det]
		/// </summary>
		public GString ixb_det
		{
			get
			{
				return (GString)this.ginspro.ixb_det;
			}
			set
			{
				this.ginspro.ixb_det = value; 
			}
		}

		/// <summary>
		/// Výchozí nastavení Seznamu požadavků [ginspro.ixb_sez]
		/// </summary>
		public GString ixb_sez
		{
			get
			{
				return (GString)this.ginspro.ixb_sez;
			}
			set
			{
				this.ginspro.ixb_sez = value; 
			}
		}

		/// <summary>
		/// Datum a čas [ginspro.dat_zmena]
		/// </summary>
		public GDateTime dat_zmena
		{
			get
			{
				return (GDateTime)this.ginspro.dat_zmena;
			}
			set
			{
				this.ginspro.dat_zmena = value; 
			}
		}

		/// <summary>
		/// Uživatel provádějící akci (změnu profilu) [ginspro.zmenu_prov]
		/// </summary>
		public GString zmenu_prov
		{
			get
			{
				return (GString)this.ginspro.zmenu_prov;
			}
			set
			{
				this.ginspro.zmenu_prov = value; 
			}
		}

		/// <summary>
		/// Priznak virtualnich poli v profilu [ginspro.priz_vir]
		/// </summary>
		public GInt16 priz_vir
		{
			get
			{
				return (GInt16)this.ginspro.priz_vir;
			}
			set
			{
				this.ginspro.priz_vir = value; 
			}
		}

		/// <summary>
		/// Kód profilu požadavků [ginspro.kod]
		/// </summary>
		public GString kod
		{
			get
			{
				return (GString)this.ginspro.kod;
			}
			set
			{
				this.ginspro.kod = value; 
			}
		}

		/// <summary>
		/// Like the other properties, reads and writes the DTO field directly. Trimming and
		/// validation happen only when DbSave runs.
		/// </summary>
		public GString ixs_for
		{
			get
			{
				return (GString)this.ginspro.ixs_for;
			}
			set
			{
				this.ginspro.ixs_for = value; 
			}
		}

		public GString ixs_rpp
		{
			get
			{
				return (GString)this.ginspro.ixs_rpp;
			}
			set
			{
				this.ginspro.ixs_rpp = value; 
			}
		}

		#endregion

		#region Methods
		#region Public methods
		protected override void SetSxsBase(System.String a_sxs)
		{
			this.SetPkValuesFromSxs(a_sxs);
		}

		/// <summary>
		/// Builds the key string from primary-key values. An ixs type yields the single value from
		/// Sql.ToUnlString; otherwise each key value is followed by '#', which with this one-column
		/// key gives "value#".
		/// </summary>
		protected override System.String GetSxsBase()
		{
			System.String s_pg = "";

			if (typ_obj.IsIxsType)
			{
				System.String key = PkColumns[0];
				IGDbType value = GetValue(key);
				s_pg += Sql.ToUnlString(value);
			}
			else
			{
				foreach (System.String key in PkColumns)
				{
					IGDbType value = GetValue(key);
					s_pg += Sql.ToUnlString(value) + "#";
				}
			}
			return s_pg;
		}

		/// <summary>
		/// Applies DbTrim to every string field. aktivita, priz_vir and dat_zmena are not strings
		/// and are left untouched.
		/// </summary>
		public override void TrimValues()
		{
			#region Transform string columns with Trim()
			GGinsproDto dto = (GGinsproDto)_dto;
			
			dto.ixs_pro.DbTrim();
			dto.nazev.DbTrim();
			dto.zkratka.DbTrim();
			dto.ixb_det.DbTrim();
			dto.ixb_sez.DbTrim();
			dto.zmenu_prov.DbTrim();
			dto.kod.DbTrim();
			dto.ixs_for.DbTrim();
			dto.ixs_rpp.DbTrim();
			#endregion
		}

		/// <summary>
		/// For each string column present in the dictionary with a non-null value of exactly type
		/// GString, shortens the value in place. For example, a 60-character nazev becomes its
		/// first 50 characters.
		/// </summary>
		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			for (System.Int32 i = 0; i < Columns.Length; i++)
			{
				if ((_ColumnType[i] == "GString") && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull
					&& (a_values[_Column[i]].GetType() == typeof(GString)) && !((GString)a_values[_Column[i]]).IsNull
					&& (_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length))
				{
					((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
				}
			}
		}

		/// <summary>
		/// The non-short-circuit &amp; skips null entries only when a_not_null_object is true;
		/// otherwise a null is passed on to SetValue.
		/// </summary>
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			foreach (System.String key in v_hodnoty.Keys)
			{
				if (!(v_hodnoty[key] == null & a_not_null_object))
				{
					SetValue(a_dto, key, v_hodnoty[key], a_truncate);
				}
			}
		}

		/// <summary>
		/// Walks Columns in their fixed order, and when a_not_null_object is true it leaves out
		/// columns whose value is null.
		/// </summary>
		public override GDbTypeDictionary GetValues(IGDto a_dto, System.Boolean a_not_null_object)
		{
			GDbTypeDictionary retval = new GDbTypeDictionary();

			foreach (System.String key in Columns)
			{
				var val = GetValue(a_dto, key);
				if (!(val == null & a_not_null_object))
				{
					retval.Add(key, val);
				}
			}
			return retval;
		}

		/// <summary>
		/// When the target is this object's own DTO, SetValueExt gets the value first; if it
		/// returns true, the value is treated as handled and nothing more happens.
		/// </summary>
		public override void SetValue(Telvovio.General.IGDto a_dto, System.String a_val_name, IGDbType a_value, System.Boolean a_truncate)
		{
			bool process = true;
			if ((object)a_dto == (object)_dto) process = !SetValueExt(a_val_name, a_value);

			// pokud není požadavek již vyřešen
			if (process)
			{
		
				// Demands exactly GGinsproDto, so a DTO of a derived type is rejected as well.
				if (a_dto.GetType() != typeof(GGinsproDto)) throw new GArgumentException(String.Format("Interní chyba aplikace. " +
						"Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", 
						"GGinspro", typeof(GGinsproDto).ToString()));
				
				#region truncate string value

				// Truncation changes the passed GString object itself, so the caller's instance is
				// shortened too. For example, kod "ABCDEFGH" with a_truncate set becomes "ABCDEF",
				// since the kod size is 6.
				if(!(a_value == null || a_value.IsNull ) && a_truncate)
				{

					for (System.Int32 i = 0; i < Columns.Length; i++)
					{
						if (((a_val_name == _Column[i]) && _ColumnType[i] == "GString") && ((a_value).GetType() == typeof(GString)) && !a_value.IsNull 
							&& _ColumnSize[i] < ((GString)a_value).Value.Length)
						{
							((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]) ;
						}
					}
				} 
				#endregion

				GGinsproDto dto = (GGinsproDto)a_dto;
				try
				{
					#region Prirazeni do sloupce
					// An unknown column name throws NotImplementedException, which the catch below
					// rewraps like any failed cast.
					switch (a_val_name)
					{
						case "ixs_pro":
							if (a_value is GDbTypeNull)
							{
								dto.ixs_pro = GDbType.GetNull<GString>();
							}
							else
							{
								dto.ixs_pro = (GString)a_value;
							}
							break;
						case "nazev":
							if (a_value is GDbTypeNull)
							{
								dto.nazev = GDbType.GetNull<GString>();
							}
							else
							{
								dto.nazev = (GString)a_value;
							}
							break;
						case "zkratka":
							if (a_value is GDbTypeNull)
							{
								dto.zkratka = GDbType.GetNull<GString>();
							}
							else
							{
								dto.zkratka = (GString)a_value;
							}
							break;
						case "aktivita":
							// Accepts 64- and 32-bit integers by converting them with
							// GInt16.Parse. Any other non-null value is cast directly and fails if
							// it is not a GInt16.
							if (a_value is GDbTypeNull)
							{
								dto.aktivita = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt64)
							{
								dto.aktivita = GInt16.Parse((GInt64)a_value);
							}
							else if (a_value is GInt32)
							{
								dto.aktivita = GInt16.Parse((GInt32)a_value);
							}
							else
							{
								dto.aktivita = (GInt16)a_value;
							}
							break;
						case "ixb_det":
							if (a_value is GDbTypeNull)
							{
								dto.ixb_det = GDbType.GetNull<GString>();
							}
							else
							{
								dto.ixb_det = (GString)a_value;
							}
							break;
						case "ixb_sez":
							if (a_value is GDbTypeNull)
							{
								dto.ixb_sez = GDbType.GetNull<GString>();
							}
							else
							{
								dto.ixb_sez = (GString)a_value;
							}
							break;
						case "dat_zmena":
							// A GDate is converted through DateTime into a GDateTime, so date-only
							// values can be stored in the timestamp column.
							if (a_value is GDbTypeNull)
							{
								dto.dat_zmena = GDbType.GetNull<GDateTime>();
							}
							else if (a_value is GDate)
							{
								dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
							}
							else
							{
								dto.dat_zmena = (GDateTime)a_value;
							}
							break;
						case "zmenu_prov":
							if (a_value is GDbTypeNull)
							{
								dto.zmenu_prov = GDbType.GetNull<GString>();
							}
							else
							{
								dto.zmenu_prov = (GString)a_value;
							}
							break;
						case "priz_vir":
							if (a_value is GDbTypeNull)
							{
								dto.priz_vir = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt64)
							{
								dto.priz_vir = GInt16.Parse((GInt64)a_value);
							}
							else if (a_value is GInt32)
							{
								dto.priz_vir = GInt16.Parse((GInt32)a_value);
							}
							else
							{
								dto.priz_vir = (GInt16)a_value;
							}
							break;
						case "kod":
							if (a_value is GDbTypeNull)
							{
								dto.kod = GDbType.GetNull<GString>();
							}
							else
							{
								dto.kod = (GString)a_value;
							}
							break;
						case "ixs_for":
							if (a_value is GDbTypeNull)
							{
								dto.ixs_for = GDbType.GetNull<GString>();
							}
							else
							{
								dto.ixs_for = (GString)a_value;
							}
							break;
						case "ixs_rpp":
							if (a_value is GDbTypeNull)
							{
								dto.ixs_rpp = GDbType.GetNull<GString>();
							}
							else
							{
								dto.ixs_rpp = (GString)a_value;
							}
							break;
						default:
							throw new System.NotImplementedException(System.String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",a_val_name,"GGinsproDto"));
					}
					#endregion
				}
				catch (System.Exception e)
				{
					// Every failure in the assignment, including the unknown-name case, surfaces
					// as InvalidCastException, with the original exception kept as the inner one.
					throw new System.InvalidCastException(System.String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name,
																		"GGinsproDto"), e);
				}
			} // if(process)
		}
		
		/// <summary>
		/// Same exact-type rule as SetValue, but an unknown column name here throws
		/// InvalidOperationException directly, without wrapping.
		/// </summary>
		public override IGDbType GetValue(IGDto a_dto, System.String a_val_name)
		{
			if (a_dto.GetType() != typeof(GGinsproDto)) throw new GArgumentException(String.Format("Interní chyba aplikace." + 
					"Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", 
					"GGinspro", typeof(GGinsproDto).ToString()));
			
			GGinsproDto dto = (GGinsproDto)a_dto;
			IGDbType retValue = null;
	
			#region Cteni vlastnosti
			switch (a_val_name)
			{
				case "ixs_pro":
					retValue = dto.ixs_pro;
					break;
				case "nazev":
					retValue = dto.nazev;
					break;
				case "zkratka":
					retValue = dto.zkratka;
					break;
				case "aktivita":
					retValue = dto.aktivita;
					break;
				case "ixb_det":
					retValue = dto.ixb_det;
					break;
				case "ixb_sez":
					retValue = dto.ixb_sez;
					break;
				case "dat_zmena":
					retValue = dto.dat_zmena;
					break;
				case "zmenu_prov":
					retValue = dto.zmenu_prov;
					break;
				case "priz_vir":
					retValue = dto.priz_vir;
					break;
				case "kod":
					// kod is the only value returned trimmed, with ?. keeping a null field null.
					// Every other field is returned as stored.
					retValue = dto.kod?.Trim();
					break;
				case "ixs_for":
					retValue = dto.ixs_for;
					break;
				case "ixs_rpp":
					retValue = dto.ixs_rpp;
					break;
				default:
					throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
			#endregion

			return retValue;
		}

		#endregion
		#endregion

	}
}
