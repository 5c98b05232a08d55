/*
 * Business logic for rows of the gindgdt table, keyed by the pair ixs_gdt and soubor, wrapping a
 * GGindgdtDto that the base class holds in _dto. Column names, SQL types, value types, sizes and
 * mandatory flags are kept in static arrays that line up by index, and TruncateValues and SetValue
 * walk them together. SetValue and GetValue map a column name to a DTO field by an explicit
 * switch. DbSave trims the values, resolves save into insert or update, validates, writes the row
 * and then writes a ginhobj record whose description uses the name looked up in vas.ginsgdt.
 */
using System;

#pragma warning disable CS1591 // Chybějící komentář XML pro veřejně viditelný typ nebo člen
#pragma warning disable CS1572 // Značka XML param odkazuje na neexistující parametr metody

namespace Telvovio.Adm.Server
{
	using Telvovio.General;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.General.ApplicationServer;
	using Telvovio.Adm.Interface;
	using Telvovio.Security.Service;
	using Telvovio.Ginis.DbModel;
	using Telvovio.Support.Database;

	public class GGindgdt : GAdmAppLogicDtoGen<GGindgdtDto>, IGDtoControler
	{
		/// <summary>
		/// Casts the base _dto on every access, so the column properties below always read and
		/// write the current working DTO.
		/// </summary>
		private GGindgdtDto gindgdt
		{
			get { return (GGindgdtDto)_dto; }
		}
		private GGindgdtDto gindgdt_orig
		{
			get { return (GGindgdtDto)_dto_orig; }
		}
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
		public GString ixs_gdt
		{
			get { return gindgdt.ixs_gdt; }
			set { gindgdt.ixs_gdt = value; }
		}
		public GString soubor
		{
			get { return gindgdt.soubor; }
			set { gindgdt.soubor = value; }
		}
		public GString pripona
		{
			get { return gindgdt.pripona; }
			set { gindgdt.pripona = value; }
		}
		public GString popis
		{
			get { return gindgdt.popis; }
			set { gindgdt.popis = value; }
		}
		public GBlob kopie
		{
			get { return gindgdt.kopie; }
			set { gindgdt.kopie = value; }
		}
		#region Enum columns
		/// <summary>
		/// Order matches _Column; ixs_gdt and soubor together form the key, as in _PkColumn.
		/// </summary>
		public enum Column
		{
			// Primary key
			ixs_gdt,
			soubor,
			// Normal columns
			pripona,
			popis,
			kopie
		}
		#endregion
		#region Size of columns
		/// <summary>
		/// Mirrors _ColumnSize; kopie is 0 because it is a blob, and truncation only touches
		/// GString columns, so a 0 never cuts anything.
		/// </summary>
		public static class ColumnSize
		{
			public static ushort ixs_gdt = 12;
			public static ushort soubor = 200;
			public static ushort pripona = 3;
			public static ushort popis = 254;
			public static ushort kopie = 0;
		}
		#endregion
		#region DB, Value definice
		static readonly string _TableName = "gindgdt";
		static readonly string[] _PkColumn = new string[]{ "ixs_gdt","soubor" };
		static readonly string[] _Column = new string[]{"ixs_gdt","soubor","pripona","popis","kopie" };
		/// <summary>
		/// All these arrays are parallel to _Column, so a new column needs an entry at the same
		/// position in each one, or the index-based loops in TruncateValues and SetValue will pair
		/// wrong metadata.
		/// </summary>
		static readonly string[] _DbColumnType = new string[]{ "CHAR(12)",
							 "VARCHAR(200)",
							 "CHAR(3)",
							 "VARCHAR(254)",
							 "BLOB"};
		static readonly string[] _ColumnType = new string[]{ "GString",
							 "GString",
							 "GString",
							 "GString",
							 "GBlob"};
		static readonly int[] _ColumnSize = new int[]{ 12,
												  200,
												  3,
												  254,
												  0};
		/// <summary>
		/// kopie is the only optional column.
		/// </summary>
		static readonly bool[] _ColumnMandatory = new bool[]{ true,
												  true,
												  true,
												  true,
												  false};
		#endregion
	
		/// <summary>
		/// Contructor
		/// </summary>
		public GGindgdt()
		 : base(new GGindgdtDto())
		{
			typ_obj = GGincobjEnumShort.Gindgdt;
			// This rule is checked for ixs_gdt when CheckValue calls ValidationRules.Validate.
			ValidationRules.Add("ixs_gdt", new GAdmDataValidationRule.ValidacniFunkce(ValidatorActionAccess), typ_obj);
		}

		/// <summary>
		/// Set SXS value to PkColumns
		/// </summary>
		/// <param name="a_sxs">Select exists key</param>
		protected override void SetSxsBase(string a_sxs)
		{
			this.SetPkValuesFromSxs(a_sxs);
		}
		/// <summary>
		/// Get SXS value from PkColumns
		/// </summary>
		/// <returns>SXS string</returns>
		protected override string GetSxsBase()
		{
			string sxs = "";
			// For IXS-type objects only the first key column is serialized, with no separator;
			// otherwise every key value is converted and followed by '#', so the two keys give
			// value1#value2# with a trailing separator.
			if (typ_obj.IsIxsType)
			{
				string col_name = PkColumns[0];
				var dbtype_value = GetValue(col_name);
				sxs += Sql.ToUnlString(dbtype_value);
			}
			else
			{
				foreach (var col in PkColumns)
				{
					var dbtype_value = GetValue(col);
					sxs += Sql.ToUnlString(dbtype_value) + "#";
				}
			}
			return sxs;
		}

		#region Class thick methods

		/// <summary>
		/// <see cref="GAppLogicDto.DbSave"/>
		/// </summary>
		public override  void DbSave(GRezimObjEnum a_rezim)
		{
			// Rezim is stored first because the branches below and the base helpers read it.
			Rezim = a_rezim;
			// Trimming comes before mode resolution, validation and the write, so every later step
			// sees trimmed strings.
			TrimValues();
			if (Rezim == GRezimObjEnum.save)
			{
				// A generic save becomes update when the row already exists and insert otherwise.
				if (DbTestExists())
					Rezim = GRezimObjEnum.update;
				else
					Rezim = GRezimObjEnum.insert;
			}
			bool insert = false;
			if (Rezim == GRezimObjEnum.insert)
			{
				insert = true;
				// Defaults are applied only on insert; an update keeps the values it was given.
				SetDefaultValue();
				SetComputeValue(insert);
				CheckValue(insert);
				DbInsert();
			}
			else // update
			{
				// The update path loads the original values first, before computed values and
				// checks run.
				DbLoadOrig();
				SetComputeValue(insert);
				CheckValue(insert);
				DbUpdate();
			}
			// Runs after either write, and receives whether the row was inserted.
			DbSave_ginhobj(insert);
		}

		/// <summary>
		/// <see cref="GAppLogicDto.TrimValues"/>
		/// </summary>
		public override void TrimValues()
		{
			// kopie is a blob and is left untouched.
			var d = (GGindgdtDto)_dto;
			d.ixs_gdt.DbTrim();
			d.soubor.DbTrim();
			d.pripona.DbTrim();
			d.popis.DbTrim();
		}
		/// <summary>
		/// <see cref="GAppLogicDto.TruncateValues"/>
		/// </summary>
		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			for (int i = 0; i < Columns.Length; i++)
			{
				// Changes the GString instances in the dictionary in place; missing keys, null
				// entries and values not exactly of type GString are skipped. For example a
				// 300-character popis is cut to its first 254 characters.
				if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && a_values[_Column[i]].GetType() == typeof(GString))
				{
					if (!a_values[_Column[i]].IsNull && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
						((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
				}
			}
		}
		/// <summary>
		/// <see cref="GAppLogicDto.SetValues"/>
		/// </summary>
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			foreach (string column in v_hodnoty.Keys)
			{
				// Null entries are skipped only when a_not_null_object is set; otherwise they go
				// to SetValue, and the cast there stores null in the field.
				if (!(v_hodnoty[column] == null && a_not_null_object))
					SetValue(a_dto, column, v_hodnoty[column], a_truncate);
			}
		}
		/// <summary>
		/// <see cref="GAppLogicDto.GetValues"/>
		/// </summary>
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			GDbTypeDictionary dic = new GDbTypeDictionary();
			foreach (string column in Columns)
			{
				// Values come out in the fixed Columns order.
				IGDbType value = GetValue(a_dto, column);
				if (!(value == null && a_not_null_object))
					dic.Add(column, value);
			}
			return dic;
		}
		/// <summary>
		/// <see cref="GAppLogicDto.SetValue"/>
		/// </summary>
		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			bool isTruncated = false;
			// SetValueExt is tried only for this object's own DTO; when it returns true, the
			// generic assignment below is skipped.
			if (a_dto == _dto)
				isTruncated = SetValueExt(a_val_name, a_value);
			if (!isTruncated)
			{
				// The check needs the exact type, so a subclass of GGindgdtDto is rejected too.
				if (a_dto.GetType() != typeof(GGindgdtDto))
					throw new GArgumentException($"Interní chyba aplikace. Pro volání funkce SetValue() na objektu {GetType().Name} je očekáván DTO objekt typu {typeof(GGindgdtDto).ToString()} ");

				// Truncation changes the caller's GString object itself. For example pripona
				// "html" with size 3 becomes "htm".
				if (a_value != null && a_truncate)
				{
					for (int i = 0; i < Columns.Length; i++)
					{
						if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString))
						{
							if (!a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
								((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
						}
					}
				}

				GGindgdtDto dto = (GGindgdtDto)a_dto;
				try
				{
					switch (a_val_name)
					{
						case "ixs_gdt":
							// A GDbTypeNull marker is replaced by a typed null from
							// GDbType.GetNull, so the field keeps its GString type.
							if (a_value is GDbTypeNull)
								dto.ixs_gdt = GDbType.GetNull<GString>();
							else
								dto.ixs_gdt = (GString)a_value;
							break;
						case "soubor":
							if (a_value is GDbTypeNull)
								dto.soubor = GDbType.GetNull<GString>();
							else
								dto.soubor = (GString)a_value;
							break;
						case "pripona":
							if (a_value is GDbTypeNull)
								dto.pripona = GDbType.GetNull<GString>();
							else
								dto.pripona = (GString)a_value;
							break;
						case "popis":
							if (a_value is GDbTypeNull)
								dto.popis = GDbType.GetNull<GString>();
							else
								dto.popis = (GString)a_value;
							break;
						case "kopie":
							if (a_value is GDbTypeNull)
								dto.kopie = GDbType.GetNull<GBlob>();
							else
								dto.kopie = (GBlob)a_value;
							break;
						default:
							// This is thrown inside the try, so an unknown column name reaches the
							// caller as the InvalidCastException below with this exception inside
							// it.
							throw new NotImplementedException($"Nepovolená hodnota při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{typeof(GGindgdtDto).Name}] funcí [SetValue]");
					}
				}
				catch (Exception ex)
				{
					// Wraps both wrong-type casts and unknown names, keeping the cause as the
					// inner exception.
					throw new InvalidCastException($"Chyba při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{typeof(GGindgdtDto).Name}] funcí [SetValue]", ex);
				}
			}
		}
		/// <summary>
		/// <see cref="GAppLogicDto.GetValue"/>
		/// </summary>
		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			// Unlike SetValue, an unknown column name here is not wrapped and surfaces as
			// InvalidOperationException.
			if (a_dto.GetType() != typeof(GGindgdtDto))
				throw new GArgumentException($"Interní chyba aplikace.Pro volání funkce GetValue() na objektu {GetType().Name} je očekáván DTO objekt typu {typeof(GGindgdtDto).ToString()} ");

			GGindgdtDto dto = (GGindgdtDto)a_dto;
			IGDbType res_value = null;
			switch (a_val_name)
			{
				case "ixs_gdt":
					res_value = dto.ixs_gdt;
					break;
				case "soubor":
					res_value = dto.soubor;
					break;
				case "pripona":
					res_value = dto.pripona;
					break;
				case "popis":
					res_value = dto.popis;
					break;
				case "kopie":
					res_value = dto.kopie;
					break;
				default:
					throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
			return res_value;
		}
		/// <summary>
		/// <see cref="GAppLogicDto.SetDefaultValue"/>
		/// </summary>
		public override void SetDefaultValue()
		{
		}
		/// <summary>
		/// <see cref="GAppLogicDto.SetComputeValue"/>
		/// </summary>
		public override void SetComputeValue(bool a_insert)
		{
		}
		/// <summary>
		/// <see cref="GAppLogicDto.CheckValue"/>
		/// </summary>
		public override void CheckValue(bool a_insert)
		{
			// TryValidate runs first, then every registered rule checks a dictionary built from
			// the current DTO.
			TryValidate(a_insert);
			ValidationRules.Validate(a_insert, _dto.ToGDbTypeDictionary(), null);
		}

		/// <summary>
		/// Save to _ginhobj
		/// </summary>
		public override void DbSave_ginhobj(bool a_insert)
		{
			// The buffer is sized to the nazev column of ginsgdt, which receives the name for this
			// row's ixs_gdt.
			var nazev = new GString(GGinsgdt.ColumnSize.nazev);
			Sql.DbSelect(21300547,"select nazev FROM vas.ginsgdt WHERE ixs_gdt = :ixs_gdt",
										  new GInput<GString>(ixs_gdt), new GOutput<GString>(nazev));
			// The description has the form "name x file", e.g. a name "Smlouva" and soubor "a.pdf"
			// give "Smlouva x a.pdf".
			string nazev_popis = String.Format("{0} x {1}", nazev, soubor);
			DbSave_ginhobj(a_insert, (short)100, nazev_popis,"");
		}
		#endregion
	}
}
#pragma warning restore CS1591 // Chybějící komentář XML pro veřejně viditelný typ nebo člen
#pragma warning restore CS1572 // Značka XML param odkazuje na neexistující parametr metody
