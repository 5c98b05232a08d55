//Automaticky generovaný kód, nepřepisovat
using System;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;


namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Maps rows of the ginszah table, keyed by heslo, onto a GGinszahDto and saves them. DbSave
	/// turns a save request into an insert or an update, fills defaults and audit values, runs the
	/// validation rules registered by every constructor, writes the row and then calls
	/// DbSave_ginhobj. The private static arrays are parallel, indexed as in the Column enum, and
	/// supply both the IGDtoControler metadata and the string lengths used for truncation. The
	/// typed properties read and write the current DTO, while ginszah_orig is only a fallback in
	/// DbSave_ginhobj, and SetValue/GetValue map column names to DTO fields with type conversion.
	/// </summary>
	public class GGinszah : GAdmAppLogicDtoGen<GGinszahDto>, IGDtoControler
	{
		#region "Konstanty"
		private static readonly string _TableName = "ginszah";

		/// <summary>
		/// A single key column, so GetSxsBase yields either just the heslo value or that value
		/// followed by one '#'.
		/// </summary>
		private static readonly string[] _PkColumn = { "heslo" };

		/// <summary>
		/// Position i in this array and in the type, size and mandatory arrays below describes the
		/// same column, so all of them and the Column enum must be reordered together.
		/// </summary>
		private static readonly string[] _Column = { "heslo", "poznamka", "aktivita", "dat_zmena", "zmenu_prov" };

		private static readonly string[] _DbColumnType = { "VARCHAR(100)", "CHAR(50)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)" };

		private static readonly string[] _ColumnType = { "GString", "GString", "GInt16", "GDateTime", "GString" };

		/// <summary>
		/// Only GString entries are read as maximum lengths, by TruncateValues and SetValue, so
		/// values over 100, 50 and 12 characters are cut; 2 and 3 are not used by that code.
		/// </summary>
		private static readonly int[] _ColumnSize = { 100, 50, 2, 3, 12 };

		private static readonly bool[] _ColumnMandatory = { true, false, true, true, true };

		/// <summary>
		/// These public fields repeat _ColumnSize but are separate values, so changing one does not
		/// change the other.
		/// </summary>
		public static class ColumnSize
		{
			public static ushort heslo = 100;
			public static ushort poznamka = 50;
			public static ushort aktivita = 2;
			public static ushort dat_zmena = 3;
			public static ushort zmenu_prov = 12;
		}

		/// <summary>
		/// Each value equals the column's index in the parallel arrays above.
		/// </summary>
		public enum Column : int
		{
			heslo = 0,
			poznamka = 1,
			aktivita = 2,
			dat_zmena = 3,
			zmenu_prov = 4,
		}

		#endregion

		#region "Konstruktor a inicializace"
	#region "Konstruktor a inicializace
		/// <summary>
		/// Vytvoření instance s vlastní databází
		/// </summary>
		public GGinszah() : base()
		{
			// Every constructor runs the same init, so the validation rules exist whichever
			// database or context was supplied.
			GGinszahInit();
		}

		/// <summary>
		/// Vytvoření instance s externí databází
		/// </summary>
		/// <param name="database">Instance databáze</param>
		public GGinszah(GDatabase database) : base(database)
		{
			GGinszahInit();
		}

		/// <summary>
		///  Vytvoření instance s externí databází a aplikačním kontextem
		/// </summary>
		/// <param name="serverContext">Aplikační kontext.</param>
		/// <param name="database">Instance databáze</param>
		public GGinszah(Telvovio.General.ApplicationServer.GServerContext serverContext, GDatabase database = null)
		: base(serverContext, database)
		{
			GGinszahInit();
		}

		/// <summary>
		/// Inicializuje tabulku
		/// </summary>
		private void GGinszahInit()
		{
			// Must be set before the heslo access rule is registered, because that rule gets
			// typ_obj as its argument at registration.
			typ_obj = Telvovio.Ginis.DbModel.GGincobjEnumShort.Ginszah;

			//volani funkci static, final
			ValidationRules.Add("aktivita", new GAdmDataValidationRule.ValidacniFunkce(ValidatorIsInIGDbEnumShort), new object[] { typeof(Telvovio.Ginis.DbModel.GGincaktEnumShort) });

			ValidationRules.Add("heslo", new GAdmDataValidationRule.ValidacniFunkce(ValidatorActionAccess), typ_obj);

			//volani prirazenych funkci
			ValidationRules.Add("aktivita", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));

			// Together with the registrations above, aktivita must be non-null, a member of
			// GGincaktEnumShort and present in gincakt.aktivita.
			ValidationRules.Add("dat_zmena", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));

			ValidationRules.Add("zmenu_prov", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));

			//volani funkci object
			ValidationRules.Add("aktivita", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), "gincakt", "aktivita");

			// The operator code written by SetComputeValue must exist as ixs_zmp in ginszmp, or
			// validation rejects the save.
			ValidationRules.Add("zmenu_prov", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), "ginszmp", "ixs_zmp");
		}
	#endregion
		#endregion

		#region "Veřejné metody"
		/// <summary> Provede Insert/Update do tabulky Ginszah podle rezimu
		/// </summary>
		/// <param name="a_rezim">Rezim pro zpracování záznamu </param>
		public override void DbSave(Telvovio.General.ApplicationInterface.GRezimObjEnum a_rezim)
		{
			// Kept on the instance because the mode chosen below replaces the caller's value.
			Rezim = a_rezim;
			// Trimming comes before any existence test or write, so those steps get the trimmed
			// strings.
			TrimValues();

			// Save mode picks by existence: a heslo not yet stored becomes an insert, an existing
			// one an update.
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

			// This flag is passed to the compute, check and ginhobj steps so they can tell insert
			// from update.
			bool insert = false;
			//#### SAVE
			if (Rezim == GRezimObjEnum.insert)
			{
				insert = true;
				// Defaults apply only on insert; an update keeps whatever the DTO carries.
				SetDefaultValue();
				SetComputeValue(insert);
				// Checking after defaults and computed values lets the not-null rules on aktivita,
				// dat_zmena and zmenu_prov pass for values the caller left empty.
				this.CheckValue(insert);
				DbInsert();
			}
			else //update
			{
				// An explicit update of a missing key ends here with a GAppDataException naming
				// heslo; a save request only reaches this branch after the key was found.
				if (!(DbTestExists()))
				{
					// Test. PK
					throw new GAppDataException(33000001, 21300029, new string[] { (string)heslo, "heslo" });
				}

				DbLoadOrig();

				SetComputeValue(insert);
				CheckValue(insert);

				DbUpdate();
			}

			// Runs on both branches, only after the row write returned without throwing.
			DbSave_ginhobj(insert);
		}

		/// <summary>Nastavení defaultních hodnot, pokud jsou null
		/// </summary>

		public override void SetDefaultValue()
		{
			// A new row with no aktivita becomes Aktivni, and an empty poznamka becomes a single
			// space rather than null.
			if (!this.aktivita.HasValue())
			{
				aktivita = (GInt16)GGincaktEnumShort.Aktivni;
			}

			if (!poznamka.HasValue())
			{
				poznamka = (GString)" ";
			}
		}

		public override void SetComputeValue(bool a_insert)
		{
			// Both audit columns are overwritten on every insert and update, so caller-supplied
			// values for them never survive.
			dat_zmena = new GDateTimeCurrent();
			zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
		}

		public override void CheckValue(bool a_insert)
		{
			// Object-level validation runs first, then the per-column rules against the current
			// DTO's values as a dictionary.
			TryValidate(a_insert);
			ValidationRules.Validate(a_insert, ginszah.ToGDbTypeDictionary());
		}

		public override void DbSave_ginhobj(bool a_insert)
		{
			GGinhobj ginhobj = new GGinhobj();
			// The ?? operator falls back to the original DTO only when the current field is a null
			// reference.
			GString sxs = ginszah.heslo ?? ginszah_orig.heslo;
			GInt16 aktivita = ginszah.aktivita ?? ginszah_orig.aktivita;
			DbSave_ginhobj(a_insert, (short)aktivita, (string)sxs, "");
		}

		public override string GetSxs()
		{
			// Returns the bare heslo, without the '#' that GetSxsBase appends for non-ixs types.
			return (string)heslo;
		}
		#region ""Typovane vlastnosti prepocitane na GNullable"

		#endregion
		#endregion

		#region "Použití DTO a DBTYPE vlastností"
		/// <summary>
		/// The cast throws InvalidCastException if _dto holds any other DTO type.
		/// </summary>
		private GGinszahDto ginszah
		{
			get { return (GGinszahDto)_dto; }
		}

		private GGinszahDto ginszah_orig
		{
			get { return (GGinszahDto)_dto_orig; }
		}
		#region " Vlastnosti rozhraní IGDtoControler (TableName,PkColumns,Columns)"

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

		//Přejmenovat na ColumnsType z důvodu, že ColumnType je již použit pro check constraint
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
		#endregion
		#region " Vlastnosti tabulky Ginszah (heslo,poznamka,aktivita,dat_zmena,zmenu_prov) "

		public GString heslo
		{
			get { return ginszah.heslo; }
			set { ginszah.heslo = value; }
		}

		public GString poznamka
		{
			get { return ginszah.poznamka; }
			set { ginszah.poznamka = value; }
		}

		public GInt16 aktivita
		{
			get { return ginszah.aktivita; }
			set { ginszah.aktivita = value; }
		}

		public GDateTime dat_zmena
		{
			get { return ginszah.dat_zmena; }
			set { ginszah.dat_zmena = value; }
		}

		public GString zmenu_prov
		{
			get { return ginszah.zmenu_prov; }
			set { ginszah.zmenu_prov = value; }
		}
		#region "Tabulky Referenci "

		#endregion
		#region "Tabulky zavislosti "

		#endregion
		#region "Cizí klíče - údaje zvolené v seznamean "

		#endregion
		#region "Cizi klice"

		#endregion
		#region "Cizí klíče číselníků"

		#endregion
		#region "Cizí klíče enumshort"

		#endregion
		#region "Cizí klíče objektů"

		#endregion
		#endregion
		#region "Typovaný SXS"

		protected override void SetSxsBase(string a_sxs)
		{
			this.SetPkValuesFromSxs(a_sxs);
		}

		protected override string GetSxsBase()
		{
			string sxs = "";

			// For an ixs type only the first key is used with no separator; otherwise each key
			// value is followed by '#', so this one-key table yields one trailing '#'.
			if (typ_obj.IsIxsType)
			{
				string pkIxsColumn = PkColumns[0];
				IGDbType value = GetValue(pkIxsColumn);
				sxs += Sql.ToUnlString(value);
			}
			else
			{
				foreach (var s in PkColumns)
				{
					IGDbType value = GetValue(s);
					sxs += Sql.ToUnlString(value) + "#";
				}
			}


			return sxs;
		}
		#endregion
		#endregion

		#region "Převody DTO na DbTypy"
		/// <summary>
		/// Only the three string columns are trimmed; aktivita and dat_zmena are left alone.
		/// </summary>
		public override void TrimValues()
		{
			GGinszahDto dto = (GGinszahDto)_dto;
			dto.heslo.DbTrim();
			dto.poznamka.DbTrim();
			dto.zmenu_prov.DbTrim();
		}

		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			for (int i = 0; i < Columns.Length; i++)
			{
				// Example: a 60-character poznamka is cut to its first 50 characters; the GString
				// is changed in place, so the caller's dictionary object itself is altered.
				if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !(a_values[_Column[i]].IsNull))
				{
					if (a_values[_Column[i]].GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull)
					{
						if (_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
						{
							((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
						}
					}
				}
			}
		}

		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			foreach (var nazev in v_hodnoty.Keys)
			{
				// With a_not_null_object true only null references are skipped; a GDbTypeNull
				// entry is still passed on and clears the field.
				if (v_hodnoty[nazev] != null || !a_not_null_object)
				{
					SetValue(a_dto, nazev, v_hodnoty[nazev], a_truncate);
				}
			}
		}

		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			GDbTypeDictionary list = new GDbTypeDictionary();
			foreach (var s in Columns)
			{
				IGDbType value = GetValue(a_dto, s);
				// With a_not_null_object false, null references are added too, so every column
				// appears in the result.
				if (value != null || !a_not_null_object)
				{
					list.Add(s, value);
				}
			}
			return list;
		}

		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			var prirazenaHodnota = false;
			// Only for this object's own DTO does SetValueExt get the first chance; if it reports
			// the value as assigned, the generic mapping below is skipped.
			if (a_dto == _dto)
			{
				prirazenaHodnota = SetValueExt(a_val_name, a_value);
			}

			if (!prirazenaHodnota)
			{
				// The exact type is compared, so a subclass of GGinszahDto is rejected as well.
				if (a_dto.GetType() != typeof(GGinszahDto))
				{
					throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinszah", typeof(GGinszahDto).ToString()));
				}

				// Same in-place truncation as TruncateValues, limited to the named string column.
				if (a_value != null && !(a_value.IsNull) && a_truncate)
				{
					for (int i = 0; i < Columns.Length; i++)
					{
						if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !(a_value.IsNull))
						{
							if (_ColumnSize[i] < ((GString)a_value).Value.Length)
							{
								((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
							}
						}
					}
				}

				GGinszahDto dto = (GGinszahDto)a_dto;
				try
				{
					switch (a_val_name)
					{
						case "heslo":
							if (a_value is GDbTypeNull)
							{
								dto.heslo = GDbType.GetNull<GString>();
							}
							else
							{
								dto.heslo = (GString)a_value;
							}
							break;
						case "poznamka":
							if (a_value is GDbTypeNull)
							{
								dto.poznamka = GDbType.GetNull<GString>();
							}
							else
							{
								dto.poznamka = (GString)a_value;
							}
							break;
						case "aktivita":
							// aktivita also accepts GInt64 and GInt32, converted through
							// GInt16.Parse; any other type is cast directly.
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
						case "dat_zmena":
							if (a_value is GDbTypeNull)
							{
								dto.dat_zmena = GDbType.GetNull<GDateTime>();
							}
							else if (a_value is GDate)
							{
								// A GDate is widened to GDateTime via DateTime, so date-only input
								// is accepted.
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
						default:
							throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", new string[2] { a_val_name, "GGinszahDto" }));
					}
				}
				catch (Exception e)
				{
					// Every failure here, including the unknown-column NotImplementedException,
					// surfaces as InvalidCastException with the original exception as inner.
					throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", new string[2] { a_val_name, "GGinszahDto" }), e);
				}
			}
		}

		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			// Unlike SetValue, an unknown column name below is thrown as InvalidOperationException
			// without wrapping.
			if (a_dto.GetType() != typeof(GGinszahDto))
			{
				throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinszah", typeof(GGinszahDto).ToString()));
			}

			GGinszahDto dto = (GGinszahDto)a_dto;
			IGDbType value = null;
			switch (a_val_name)
			{
				case "heslo":
					value = (IGDbType)dto.heslo;
					break;
				case "poznamka":
					value = (IGDbType)dto.poznamka;
					break;
				case "aktivita":
					value = (IGDbType)dto.aktivita;
					break;
				case "dat_zmena":
					value = (IGDbType)dto.dat_zmena;
					break;
				case "zmenu_prov":
					value = (IGDbType)dto.zmenu_prov;
					break;
				default:
					throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}

			return value;
		}
		#endregion

	}
}
