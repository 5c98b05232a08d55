/*
 * Reads, validates and saves records of the ginssfu table through a typed DTO held in _dto, with
 * the values loaded before an update kept in _dto_orig. Construction registers the validation
 * rules. DbSave then trims values, chooses insert or update, fills defaults and computed columns,
 * validates, writes the row and finally calls DbSave_ginhobj. Seven parallel static arrays
 * describe the columns by position, and the Column enum gives those positions. SetValue and
 * GetValue map column names to DTO fields, so the by-name dictionary methods and TruncateValues
 * depend on the names in _Column matching those switch cases.
 */
using System;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Adm.Interface;
using Telvovio.Support.Database;
using Telvovio.Security.Service;
using Telvovio.Support.EvaluationEngine;

namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Objekt GGinssfu poskytuje metody pro práci s daty funkční součásti. 
	/// </summary>
	public class GGinssfu : GAdmAppLogicDtoGen<GGinssfuDto>, IGDtoControler
	{
		#region Konstruktory

		/// <summary>
		/// Inicializace výchozí instance objektu GGinssfu
		/// </summary>
		public GGinssfu()
		{
			GGinssfuInit();
		}

		/// <summary>
		/// Inicializace instance objektu GGinssfu s definovaným propojením na databázi.
		/// </summary>
		/// <param name="database">Objekt, nesoucí informaci o propojení na databázi.</param>
		public GGinssfu(GDatabase database)
			: base(database)
		{
			GGinssfuInit();
		}

		/// <summary>
		/// Inicializace instance objektu GGinssfu s definovaným propojením na databázi v daném kontextu.
		/// </summary>
		/// <param name="serverContext">Aktuální kontext serveru, ve kterém je objekt používán.</param>
		/// <param name="database">Objekt, nesoucí informaci o propojení na databázi.</param>
		public GGinssfu(GServerContext serverContext, GDatabase database = null)
			: base(serverContext, database)
		{
			GGinssfuInit();
		}

		/// <summary>
		/// Every constructor calls this, so each instance has typ_obj and the same rule set
		/// whichever constructor is used.
		/// </summary>
		private void GGinssfuInit()
		{
			// Set first, because the access rule on the next line receives typ_obj as its
			// argument.
			typ_obj = GGincobjEnumShort.Ginssfu;
			ValidationRules.Add("ixs_sfu", ValidatorActionAccess, typ_obj);
			ValidationRules.Add("ixs_sfu", ValidatorIxsNotSystemProtected, GGincobjEnumShort.Ginssfu.IxsNeurceno);
			ValidationRules.Add("ixs_sfu", ValidatorIxsIsInDb, GGincobjEnumShort.Ginssfu.STabName, "ixs_sfu");
			// aktivita must be one of the values defined by GGincaktEnumShort.
			ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
			ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);
			ValidationRules.Add("nazev", ValidatorNotNull);
			ValidationRules.Add("aktivita", ValidatorNotNull);
			ValidationRules.Add("dat_zmena", ValidatorNotNull);
			ValidationRules.Add("zmenu_prov", ValidatorNotNull);
		}
		#endregion Konstruktory

		#region Databazove metody
		/// <summary>
		/// A save request is resolved from the key: a null or empty ixs_sfu means insert, anything
		/// else means update. Trimming runs before that test, so the test sees trimmed values.
		/// </summary>
		public override void DbSave(GRezimObjEnum a_rezim)
		{
			Rezim = a_rezim;
			TrimValues();
			if (Rezim == GRezimObjEnum.save)
			{
				if (ixs_sfu == null || ixs_sfu.IsNullOrEmpty)
				{
					Rezim = GRezimObjEnum.insert;
				}
				else
				{
					Rezim = GRezimObjEnum.update;
				}
			}

			bool b_insert = false;
			if (Rezim == GRezimObjEnum.insert)
			{
				b_insert = true;

				// Defaults and computed columns are filled before validation so that they can
				// satisfy the NotNull rules. The new key is requested only after CheckValue, so a
				// check that throws stops the insert before any key is drawn.
				SetDefaultValue();
				SetComputeValue(b_insert);
				CheckValue(b_insert);
				ixs_sfu = DbGetNewIxs();
				DbInsert();
			}
			else
			{
				// An update needs an existing row; otherwise a GAppDataException carrying the key
				// is raised and nothing is written.
				if (!DbTestExists())
				{
					throw new GAppDataException(21300659, 21300029, (string)ixs_sfu, "ixs_sfu");
				}

				// Loads the stored values into _dto_orig, which DbSave_ginhobj uses as a fallback.
				DbLoadOrig();
				SetComputeValue(b_insert);
				CheckValue(b_insert);
				DbUpdate();
			}

			// Runs after both the insert and the update branch, with b_insert telling which one
			// happened.
			DbSave_ginhobj(b_insert);
		}

		/// <summary>
		/// Clears the key columns, so an insert never keeps a key supplied by the caller. A missing
		/// aktivita becomes Aktivni, and a missing poznamka or zkratka becomes a single space.
		/// </summary>
		public override void SetDefaultValue()
		{
			ClearValues(PkColumns);
			if (!aktivita.HasValue())
				aktivita = GGincaktEnumShort.Aktivni;
			if (!poznamka.HasValue())
				poznamka = " ";
			if (!zkratka.HasValue())
				zkratka = " ";
		}

		public override void SetComputeValue(bool a_insert)
		{
			// Every save, insert or update, stamps the current time and the session's IxsZmp as
			// the author of the change.
			dat_zmena = new GDateTimeCurrent();
			zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
		}

		public override void CheckValue(bool a_insert)
		{
			// validace hodnot
			TryValidate(a_insert);
			// TryValidate runs first, then the registered rules check a dictionary built from the
			// current DTO values.
			ValidationRules.Validate(a_insert, ginssfu.ToGDbTypeDictionary());
		}

		/// <summary>
		/// Metoda uloží vazbu aktuálního záznamu na externí identifikátor
		/// </summary>
		public override void DbSaveExtIntVazba(GString idExterni)
		{
			// Links this record's own key, under the segment id of its object type, to the
			// external identifier.
			DbSaveExtIntVazba(ixs_sfu, idExterni, typ_obj.IdSeg);
		}

		public override void DbSave_ginhobj(bool a_insert)
		{
			new GGinhobj();
			// Falls back to the originally loaded values when the current DTO holds null. For
			// example, on an update whose DTO has no nazev, the stored name is used.
			GString s_hod_text = ginssfu.nazev ?? ginssfu_orig.nazev;
			GInt16 v_aktivita = ginssfu.aktivita ?? ginssfu_orig.aktivita;
			DbSave_ginhobj(a_insert, (short)v_aktivita, (string)s_hod_text, "");
		}


		/// <summary>
		///  Odkaz na platný DtoObjekt, který je naplněn nebo vytvořen. - provede se přetypování.
		/// </summary>
		GGinssfuDto ginssfu
		{
			// Casts the base DTO to this table's DTO type on every access.
			get { return (GGinssfuDto)_dto; }
		}

		/// <summary>
		///  Odkaz na platný DtoObjekt, který je naplněn nebo vytvořen. - provede se přetypování.
		/// </summary>
		GGinssfuDto ginssfu_orig
		{
			get { return (GGinssfuDto)_dto_orig; }
		}
		#endregion Databazove metody

		#region IGDtoControler
		/// <summary>
		/// The arrays are indexed in parallel, so index i describes the same column in each. For
		/// example, index 1 is nazev: CHAR(50), GString, size 50, mandatory.
		/// </summary>
		private static readonly string _TableName = "ginssfu";
		private static readonly string[] _PkColumn = new string[] { "ixs_sfu" };
		private static readonly string[] _Column = new string[] { "ixs_sfu", "nazev", "zkratka", "poznamka", "aktivita", "dat_zmena", "zmenu_prov" };
		private static readonly string[] _DbColumnType = new string[] { "CHAR(12)", "CHAR(50)", "CHAR(16)", "VARCHAR(254)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)" };
		private static readonly string[] _ColumnType = new string[] { "GString", "GString", "GString", "GString", "GInt16", "GDateTime", "GString" };
		/// <summary>
		/// Sizes matter for truncation only where the column type is GString. The 2 and 3 for
		/// aktivita and dat_zmena are never used to cut values.
		/// </summary>
		private static readonly int[] _ColumnSize = new int[] { 12, 50, 16, 254, 2, 3, 12 };
		private static readonly bool[] _ColumnMandatory = new bool[] { true, true, false, false, true, true, true };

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
		#endregion IGDtoControler

		#region Promenne

		/// <summary>
		/// Identifikátor funkční součásti
		/// </summary>
		public GString ixs_sfu
		{
			get { return ginssfu.ixs_sfu; }
			set { ginssfu.ixs_sfu = value; }
		}

		/// <summary>
		/// Název funkční součásti
		/// </summary>
		public GString nazev
		{
			get { return ginssfu.nazev; }
			set { ginssfu.nazev = value; }
		}

		/// <summary>
		/// Zkratka funkční součásti
		/// </summary>
		public GString zkratka
		{
			get { return ginssfu.zkratka; }
			set { ginssfu.zkratka = value; }
		}

		/// <summary>
		/// Poznámka k funkční součásti
		/// </summary>
		public GString poznamka
		{
			get { return ginssfu.poznamka; }
			set { ginssfu.poznamka = value; }
		}

		/// <summary>
		/// 0/1/2/3 = ex/active/nezruš/inakt
		/// </summary>
		public GInt16 aktivita
		{
			get { return ginssfu.aktivita; }
			set { ginssfu.aktivita = value; }
		}

		/// <summary>
		/// Datum poslední modifikace záznamu
		/// </summary>
		public GDateTime dat_zmena
		{
			get { return ginssfu.dat_zmena; }
			set { ginssfu.dat_zmena = value; }
		}

		/// <summary>
		/// Identifikátor toho, kdo provedl poslední modifikaci záznamu
		/// </summary>
		public GString zmenu_prov
		{
			get { return ginssfu.zmenu_prov; }
			set { ginssfu.zmenu_prov = value; }
		}

		/// <summary>
		/// Mirrors the values in _ColumnSize by column name.
		/// </summary>
		public static class ColumnSize
		{
			public static ushort ixs_sfu = 12;
			public static ushort nazev = 50;
			public static ushort zkratka = 16;
			public static ushort poznamka = 254;
			public static ushort aktivita = 2;
			public static ushort dat_zmena = 3;
			public static ushort zmenu_prov = 12;
		}

		/// <summary>
		/// Each value is the index of that column in the metadata arrays.
		/// </summary>
		public enum Column
		{
			ixs_sfu = 0,
			nazev = 1,
			zkratka = 2,
			poznamka = 3,
			aktivita = 4,
			dat_zmena = 5,
			zmenu_prov = 6
		}
		#endregion Promenne

		#region Objects Methods

		protected override void SetSxsBase(string a_sxs)
		{
			this.SetPkValuesFromSxs(a_sxs);
		}

		/// <summary>
		/// For an ixs-type object, only the first key column is used, without a separator.
		/// Otherwise each key column is followed by "#"; for example, a single key ABC gives
		/// "ABC#".
		/// </summary>
		protected override string GetSxsBase()
		{
			string s_sxs = "";

			if (typ_obj.IsIxsType)
			{
				string s_column_name = PkColumns[0];
				IGDbType v_value = GetValue(s_column_name);
				s_sxs += Sql.ToUnlString(v_value);
			}
			else
			{
				foreach (string s_column_name in PkColumns)
				{
					IGDbType v_value = GetValue(s_column_name);
					s_sxs = s_sxs + Sql.ToUnlString(v_value) + "#";
				}
			}

			return s_sxs;
		}

		/// <summary>
		/// Metoda provede ořez hodnot DBTypu na základě definovaných délek sloupců.
		/// </summary>
		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			// Only entries that are exactly GString and non-null are cut, to the column size. For
			// example, a 60-character nazev keeps its first 50 characters. The change is made on
			// the value objects inside the dictionary.
			for (int i = 0; i < Columns.Length; i++)
			{
				if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[Columns[i]] != null &&
						a_values[_Column[i]].GetType() == typeof(GString))
				{
					if (!((GString)a_values[_Column[i]]).IsNull && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
						((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
				}
			}
		}

		/// <summary>
		/// Does trim for all string columns
		/// </summary>
		public override void TrimValues()
		{
			// Only the five string columns are trimmed; aktivita and dat_zmena are left unchanged.
			GGinssfuDto dto = (GGinssfuDto)_dto;
			dto.ixs_sfu.DbTrim();
			dto.nazev.DbTrim();
			dto.zkratka.DbTrim();
			dto.poznamka.DbTrim();
			dto.zmenu_prov.DbTrim();
		}

		/// <summary>
		/// When a_not_null_object is true, null entries are skipped; otherwise null is passed on to
		/// SetValue.
		/// </summary>
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			// for speed, there is no database md load
			foreach (string col in v_hodnoty.Keys)
			{
				if (v_hodnoty[col] == null && a_not_null_object)
					continue;
				SetValue(a_dto, col, v_hodnoty[col], a_truncate);
			}
		}

		/// <summary>
		/// Values come back keyed by column name in the order of Columns. Null values are left out
		/// when a_not_null_object is set.
		/// </summary>
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			GDbTypeDictionary v_values = new GDbTypeDictionary();
			foreach (string column in Columns)
			{
				IGDbType v_value = GetValue(a_dto, column);

				if (v_value == null && a_not_null_object)
					continue;

				v_values.Add(column, v_value);
			}
			return v_values;
		}

		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			// nejprve nastavime interni spolecne dto
			bool b_ret = false;
			// For the instance's own DTO, SetValueExt is tried first. If it reports the value as
			// handled, the switch below is skipped.
			if (a_dto == _dto)
				b_ret = SetValueExt(a_val_name, a_value);
			if (!b_ret)
			{
				// Requires the exact DTO type; derived types are rejected too.
				if (a_dto.GetType() != typeof(GGinssfuDto))
				{
					throw new GArgumentException(
						string.Format(
							"Interní chyba aplikace. " +
							"Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ",
							@"GGinssfu", typeof(GGinssfuDto)));
				}

				// ořez hodnot podle delky definovane v md
				if (a_value != null && a_truncate)
				{
					// Truncation assigns to the passed GString itself, so the caller's value
					// object is shortened as well.
					for (int col_i = 0; col_i < Columns.Length; col_i++)
					{
						if (a_val_name == _Column[col_i] && _ColumnType[col_i] == "GString" && a_value.GetType() == typeof(GString))
						{
							if (!a_value.IsNull && _ColumnSize[col_i] < ((GString)a_value).Value.Length)
								((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[col_i]);
						}
					}
				}

				GGinssfuDto m_dto = (GGinssfuDto)a_dto;
				try
				{
					// A GDbTypeNull in any column is stored as a typed null of that column's type.
					switch (a_val_name)
					{
						case "ixs_sfu":
							if (a_value is GDbTypeNull)
								m_dto.ixs_sfu = GDbType.GetNull<GString>();
							else
								m_dto.ixs_sfu = (GString)a_value;
							break;
						case "nazev":
							if (a_value is GDbTypeNull)
								m_dto.nazev = GDbType.GetNull<GString>();
							else
								m_dto.nazev = (GString)a_value;
							break;
						case "zkratka":
							if (a_value is GDbTypeNull)
								m_dto.zkratka = GDbType.GetNull<GString>();
							else
								m_dto.zkratka = (GString)a_value;
							break;
						case "poznamka":
							if (a_value is GDbTypeNull)
								m_dto.poznamka = GDbType.GetNull<GString>();
							else
								m_dto.poznamka = (GString)a_value;
							break;
						case "aktivita":
							// aktivita also accepts GInt64 and GInt32, which are converted through
							// GInt16.Parse.
							if (a_value is GDbTypeNull)
								m_dto.aktivita = GDbType.GetNull<GInt16>();
							else if (a_value is GInt64)
								m_dto.aktivita = GInt16.Parse((GInt64)a_value);
							else if (a_value is GInt32)
								m_dto.aktivita = GInt16.Parse((GInt32)a_value);
							else
								m_dto.aktivita = (GInt16)a_value;
							break;
						case "dat_zmena":
							// A GDate is wrapped into a GDateTime.
							if (a_value is GDbTypeNull)
								m_dto.dat_zmena = GDbType.GetNull<GDateTime>();
							else if (a_value is GDate)
								m_dto.dat_zmena = new GDateTime((GDate)a_value);
							else
								m_dto.dat_zmena = (GDateTime)a_value;
							break;
						case "zmenu_prov":
							if (a_value is GDbTypeNull)
								m_dto.zmenu_prov = GDbType.GetNull<GString>();
							else
								m_dto.zmenu_prov = (GString)a_value;
							break;
						default:
							// Because this is inside the try, an unknown name ends up wrapped in
							// the InvalidCastException below.
							throw new NotImplementedException(
								string.Format(
									"Nepovolená hodnota při nastavení interní proměnné" +
									"[{0}] DTO na objektu: [{1}] funcí [SetValue]",
									a_val_name, "GGinssfuDto"));
					}
				}
				catch (Exception exc)
				{
					// Failed casts and unknown names alike surface as InvalidCastException, with
					// the original exception as the inner one.
					throw new InvalidCastException(
						string.Format(
							"Chyba při nastavení interní proměnné[{0}] " +
							"DTO na objektu: [{1}] funcí [SetValue]",
							a_val_name, "GGinssfuDto"), exc);
				}
			}
		}

		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			// The same exact-type check as SetValue, before any field is read.
			if (a_dto.GetType() != typeof(GGinssfuDto))
			{
				throw new GArgumentException(
					string.Format(
						"Interní chyba aplikace." +
						"Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ",
						@"GGinssfu", typeof(GGinssfuDto)));
			}

			// final values from dtos etc
			GGinssfuDto m_dto = (GGinssfuDto)a_dto;
			IGDbType v_value = null;
			switch (a_val_name)
			{
				case "ixs_sfu":
					v_value = m_dto.ixs_sfu;
					break;
				case "nazev":
					v_value = m_dto.nazev;
					break;
				case "zkratka":
					v_value = m_dto.zkratka;
					break;
				case "poznamka":
					v_value = m_dto.poznamka;
					break;
				case "aktivita":
					v_value = m_dto.aktivita;
					break;
				case "dat_zmena":
					v_value = m_dto.dat_zmena;
					break;
				case "zmenu_prov":
					v_value = m_dto.zmenu_prov;
					break;
				default:
					// Unlike SetValue, an unknown name here is not wrapped and surfaces as
					// InvalidOperationException.
					throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);

			}
			return v_value;
		}

		#endregion Objects Methods
	}
}
