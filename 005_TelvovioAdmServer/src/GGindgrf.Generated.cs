/*
 * Maps one row of the gindgrf table, with six columns and a three-column key, onto a GGindgrfDto
 * held by the base class. The row is exposed both as typed properties and as name-based access
 * through GetValue and SetValue. Those two methods switch on the column name, and SetValues,
 * GetValues and TruncateValues loop over them or over the metadata arrays, which all share one
 * column order. CheckValue validates a snapshot taken by GetValues(), and GetSxsBase joins the key
 * values into one string, with a format chosen by typ_obj.
 */
using System;
using Telvovio.General;
//using Telvovio.General.ApplicationContext; // namespace declared by no part
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;

#pragma warning disable CS1591
namespace Telvovio.Adm.Server
{
	/// <summary>
	/// The typed properties below read and write the DTO passed to the base constructor, so a value
	/// set through a property shows up at once in GetValues.
	/// </summary>
	public class GGindgrf : GAdmAppLogicDtoGen<GGindgrfDto>, IGDtoControler
	{
		/// <summary>
		/// Same values as _ColumnSize, in the same column order; for the two CHAR(12) columns, 12
		/// is the character limit that truncation applies.
		/// </summary>
		public static class ColumnSize
		{
			public static ushort ixs_grf = 12;
			public static ushort ixs_grt = 12;
			public static ushort grt_por_cislo = 4;
			public static ushort grf_count = 4;
			public static ushort grf_sum = 0;
			public static ushort dat_zmena = 3;
		}

		/// <summary>
		/// Member order matches _Column and the other metadata arrays, so (int)Column.grf_sum is 4,
		/// which is the index of grf_sum in each array.
		/// </summary>
		public enum Column
		{
			ixs_grf,
			ixs_grt,
			grt_por_cislo,
			grf_count,
			grf_sum,
			dat_zmena
		}

		#region Private constants declaration
		private static readonly string _TableName = @"gindgrf";
		/// <summary>
		/// Key columns in order; GetSxsBase joins their values in this order, or uses only the
		/// first one for IXS-type objects.
		/// </summary>
		private static readonly string[] _PkColumn = new string[] {"ixs_grf", "ixs_grt", "grt_por_cislo"};
		/// <summary>
		/// _Column, _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory are parallel
		/// arrays: index i describes the same column in each, and TruncateValues and SetValue rely
		/// on that alignment when they look up type and size by index.
		/// </summary>
		private static readonly string[] _Column = new string[]
		{
			"ixs_grf",
			"ixs_grt",
			"grt_por_cislo",
			"grf_count",
			"grf_sum",
			"dat_zmena"
		};
		private static readonly string[] _DbColumnType = new string[]
		{
			"CHAR(12)",
			"CHAR(12)",
			"INTEGER",
			"INTEGER",
			"DECIMAL(32,2)",
			"DATETIME YEAR TO FRACTION(3)"
		};
		private static readonly string[] _ColumnType = new string[]
		{
			"GString",
			"GString",
			"GInt32",
			"GInt32",
			"GDecimal",
			"GDateTime"
		};
		private static readonly int[] _ColumnSize = new int[]{12,12,4,4,0,3};
		/// <summary>
		/// The three key columns and dat_zmena are flagged mandatory; grf_count and grf_sum are
		/// not.
		/// </summary>
		private static readonly bool[] _ColumnMandatory = new bool[]{true,true,true,false,false,true};
		#endregion

		public GGindgrf() : base(new GGindgrfDto())
		{
			// GetSxsBase reads typ_obj.IsIxsType to pick its key format, so this must be set
			// before any key string is built.
			typ_obj = GGincobjEnumShort.Gindgrf;
		}

		public override void DbLoad()
		{
			base.DbLoad();
		}

		public override void DbSave(GRezimObjEnum a_rezim)
		{
			throw new GNotImplementedException(21300600, 21300253);
		}

		public override void SetDefaultValue()
		{
		}

		public override void SetComputeValue(bool a_insert)
		{
		}

		public override void CheckValue(bool a_insert)
		{
			// Runs the base TryValidate first, then the validation rules against a dictionary of
			// all six column values built by GetValues().
			TryValidate(a_insert);
			ValidationRules.Validate(a_insert, GetValues(), null);
		}

		public override bool SetValueExt(string a_var_name, IGDbType a_value)
		{
			// Returning false means no column gets special handling, so SetValue always falls
			// through to its own switch.
			return false;
		}

		public override void DbSave_ginhobj(bool a_insert)
		{
			throw new GNotImplementedException(21300599, 21300253);
		}

		/// <summary>
		/// Both casts assume the base holds GGindgrfDto instances; the constructor supplies one for
		/// _dto.
		/// </summary>
		private GGindgrfDto gindgrf { get { return (GGindgrfDto)_dto; } }
		private GGindgrfDto gindgrf_orig { get { return (GGindgrfDto)_dto_orig; } }
		public string TableName { get { return _TableName; }}
		public string[] PkColumns { get { return _PkColumn; }}
		public string[] Columns { get { return _Column; }}
		public string[] DbColumnsType { get { return _DbColumnType; }}
		public string[] ColumnsType { get { return _ColumnType; }}
		public int[] ColumnsSize { get { return _ColumnSize; }}
		public bool[] ColumnMandatory { get { return _ColumnMandatory; }}
		///<summary><p>CHAR(12)</p>
		///</summary>
		public GString ixs_grf 
		{ 
			get { return gindgrf.ixs_grf; } 
			set { gindgrf.ixs_grf = value; } 
		}
		///<summary><p>CHAR(12)</p>
		///</summary>
		public GString ixs_grt 
		{ 
			get { return gindgrf.ixs_grt; } 
			set { gindgrf.ixs_grt = value; } 
		}
		///<summary><p>INTEGER/<see cref="GInt16"/>/<see cref="GInt32"/></p>
		///</summary>
		public GInt32 grt_por_cislo 
		{ 
			get { return gindgrf.grt_por_cislo; } 
			set { gindgrf.grt_por_cislo = value; } 
		}
		///<summary><p>INTEGER/<see cref="GInt16"/>/<see cref="GInt32"/></p>
		///</summary>
		public GInt32 grf_count 
		{ 
			get { return gindgrf.grf_count; } 
			set { gindgrf.grf_count = value; } 
		}
		///<summary><p>DECIMAL(32,2)</p>
		///</summary>
		public GDecimal grf_sum 
		{ 
			get { return gindgrf.grf_sum; } 
			set { gindgrf.grf_sum = value; } 
		}
		///<summary><p>DATETIME YEAR TO FRACTION(3)</p>
		///</summary>
		public GDateTime dat_zmena 
		{ 
			get { return gindgrf.dat_zmena; } 
			set { gindgrf.dat_zmena = value; } 
		}
		#region Base methods

		protected override void SetSxsBase(string a_sxs)
		{
			this.SetPkValuesFromSxs(a_sxs);
		}

		protected override string GetSxsBase()
		{
			String l_ret = "";

			// For an IXS-type object only ixs_grf is used, with no separator; otherwise each key
			// value gets a trailing '#', so three keys give "k1#k2#k3#", where each k is the
			// Sql.ToUnlString form.
			if (typ_obj.IsIxsType)
			{
				string vsPkVariable = this.PkColumns[0];
				var vUlozitHodnota = GetValue(vsPkVariable);
				l_ret += Sql.ToUnlString(vUlozitHodnota);
			}
			else
			{
				foreach(String cPkColumn in this.PkColumns)
				{
					var vUlozitHodnota = GetValue(cPkColumn);
					l_ret += Sql.ToUnlString(vUlozitHodnota) + "#";
				}
			}

			return l_ret;
		}

		public override void TrimValues()
		{
			// Only the two CHAR columns are trimmed; the numeric, decimal and date columns have no
			// text to trim.
			gindgrf.ixs_grf.DbTrim();
			gindgrf.ixs_grt.DbTrim();
		}

		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			// Shortens over-long GString values in a_values in place; for example, a 15-character
			// ixs_grf is cut to its first 12 characters. Non-string columns, absent keys, C#
			// nulls, SQL-null strings and values whose runtime type is not exactly GString are
			// skipped.
			for (int i = 0; i < Columns.Length; i++)
			{
				if (_ColumnType[i] != "GString" || !a_values.ContainsKey(_Column[i]))
					continue;

				IGDbType l_value = a_values[_Column[i]];
				if (l_value == null || l_value.GetType() != typeof(GString))
					continue;

				GString l_str = (GString)l_value;
				if (!l_str.IsNull && _ColumnSize[i] < l_str.Value.Length)
					l_str.Value = l_str.Value.Substring(0, _ColumnSize[i]);
			}
		}

		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			// With a_not_null_object, C# null entries are skipped, but SQL-null values are still
			// applied; an unknown key makes SetValue throw and stops the loop, with earlier keys
			// already written.
			foreach (string l_key in v_hodnoty.Keys)
			{
				if (v_hodnoty[l_key] == null && a_not_null_object)
					continue;

				SetValue(a_dto, l_key, v_hodnoty[l_key], a_truncate);
			}
		}

		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			GDbTypeDictionary l_values = new GDbTypeDictionary();
			// Produces one entry per column, in _Column order; a_not_null_object drops the entries
			// whose value came back as C# null.
			foreach (string l_column in Columns)
			{
				IGDbType l_value = GetValue(a_dto, l_column);
				if (l_value == null && a_not_null_object)
					continue;

				l_values.Add(l_column, l_value);
			}
			return l_values;
		}

		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			bool l_handled = false;
			// SetValueExt is consulted only when writing into this object's own DTO, not into a
			// DTO passed in from elsewhere.
			if (object.ReferenceEquals(a_dto, _dto))
				l_handled = SetValueExt(a_val_name, a_value);

			if (l_handled)
				return;

			// This is an exact type check, so a subclass of GGindgrfDto is rejected as well.
			if (a_dto.GetType() != typeof(GGindgrfDto))
				throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGindgrf", typeof(GGindgrfDto).ToString()));

			// Truncation rewrites the caller's GString object itself, so whoever holds that value
			// also sees the shortened text.
			if (a_value != null && a_truncate)
			{
				for (int i = 0; i < Columns.Length; i++)
				{
					if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
						((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
				}
			}

			GGindgrfDto l_dto = (GGindgrfDto)a_dto;
			try
			{
				// A C# null a_value is not a GDbTypeNull, so it goes through the cast branches
				// below rather than the GetNull branches.
				bool l_isNull = a_value is GDbTypeNull;
				switch (a_val_name)
				{
					case "ixs_grf":
						l_dto.ixs_grf = l_isNull ? GDbType.GetNull<GString>() : (GString)a_value;
						break;
					case "ixs_grt":
						l_dto.ixs_grt = l_isNull ? GDbType.GetNull<GString>() : (GString)a_value;
						break;
					case "grt_por_cislo":
						// GInt16 input is widened with GInt32.Parse; any other non-null type must
						// already be a GInt32, or the cast fails and is rewrapped by the catch
						// below.
						if (l_isNull)
							l_dto.grt_por_cislo = GDbType.GetNull<GInt32>();
						else if (a_value is GInt16)
							l_dto.grt_por_cislo = GInt32.Parse((object)a_value);
						else
							l_dto.grt_por_cislo = (GInt32)a_value;
						break;
					case "grf_count":
						if (l_isNull)
							l_dto.grf_count = GDbType.GetNull<GInt32>();
						else if (a_value is GInt16)
							l_dto.grf_count = GInt32.Parse((object)a_value);
						else
							l_dto.grf_count = (GInt32)a_value;
						break;
					case "grf_sum":
						l_dto.grf_sum = l_isNull ? GDbType.GetNull<GDecimal>() : (GDecimal)a_value;
						break;
					case "dat_zmena":
						// A GDate is converted through DateTime into a new GDateTime; any other
						// non-null value must already be a GDateTime.
						if (l_isNull)
							l_dto.dat_zmena = GDbType.GetNull<GDateTime>();
						else if (a_value is GDate)
							l_dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
						else
							l_dto.dat_zmena = (GDateTime)a_value;
						break;
					default:
						throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGindgrfDto"));
				}
			}
			catch (Exception ex)
			{
				// Every failure inside the switch, including the NotImplementedException for an
				// unknown name and any failed cast, leaves as an InvalidCastException with the
				// original as its inner exception.
				throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGindgrfDto"), ex);
			}
		}

		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			if (a_dto.GetType() != typeof(GGindgrfDto))
				throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGindgrf", typeof(GGindgrfDto).ToString()));

			GGindgrfDto l_dto = (GGindgrfDto)a_dto;
			switch (a_val_name)
			{
				case "ixs_grf":
					return l_dto.ixs_grf;
				case "ixs_grt":
					return l_dto.ixs_grt;
				case "grt_por_cislo":
					return l_dto.grt_por_cislo;
				case "grf_count":
					return l_dto.grf_count;
				case "grf_sum":
					return l_dto.grf_sum;
				case "dat_zmena":
					return l_dto.dat_zmena;
				default:
					// Unknown names throw InvalidOperationException here, whereas SetValue reports
					// them as InvalidCastException.
					throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
		}
		#endregion Base methods
	}
}
#pragma warning restore CS1591
