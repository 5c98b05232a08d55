/*
 * Maps rows of the sslvtys table, keyed by the pair ixs_tre and ixs_typ, onto a GSslvtysDto and
 * runs their save sequence. DbSave trims the strings, turns a generic save into an insert or an
 * update depending on whether the row exists, and applies defaults only on insert. It then stamps
 * the change time and user, runs the validation rules registered in the constructor, writes the
 * row and records a description through DbSave_ginhobj. The static column arrays are read with one
 * shared index, so they must stay in the same order.
 */
using System;
using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;
using Telvovio.Adm.Server;
using Telvovio.Gin.Server;

namespace Telvovio.Adm.Server
{
	public class GSslvtys : GAdmAppLogicDto, IGDtoControler
	{
		private static readonly string _TableName = "sslvtys";
		private static readonly string[] _PkColumn = { "ixs_tre", "ixs_typ" };
		/// <summary>
		/// _Column, _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory describe the same
		/// column at each index i, because TruncateValues and SetValue walk them with a single
		/// index.
		/// </summary>
		private static readonly string[] _Column = { "ixs_tre", "ixs_typ", "poznamka", "aktivita", "dat_zmena", "zmenu_prov" };

		private static readonly string[] _DbColumnType = { "CHAR(12)", "CHAR(12)", "VARCHAR(254)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)" };
		private static readonly string[] _ColumnType = { "GString", "GString", "GString", "GInt16", "GDateTime", "GString" };

		/// <summary>
		/// Members take the values 0 to 5, in the same order as _Column.
		/// </summary>
		public enum Column : int
		{
			ixs_tre,
			ixs_typ,
			poznamka,
			aktivita,
			dat_zmena,
			zmenu_prov,
		}

		/// <summary>
		/// These sizes can be read by other classes, just as DbSave_ginhobj here reads
		/// GSslstyp.ColumnSize.nazev to size a buffer.
		/// </summary>
		public static class ColumnSize
		{
			public static ushort ixs_tre = 12;
			public static ushort ixs_typ = 12;
			public static ushort poznamka = 254;
			public static ushort aktivita = 2;
			public static ushort dat_zmena = 3;
			public static ushort zmenu_prov = 12;
		}

		/// <summary>
		/// These sizes are used only to truncate columns whose _ColumnType is "GString", so the 2
		/// and 3 for aktivita and dat_zmena never cut anything.
		/// </summary>
		private static readonly int[] _ColumnSize = { 12, 12, 254, 2, 3, 12 };
		private static readonly bool[] _ColumnMandatory = { true, true, false, true, true, true };

		/// <summary>
		/// Registers rules for each column that CheckValue runs on every save. ixs_tre and ixs_typ
		/// are each tied to their source table (Ginstre, Sslstyp) and its IxsNeurceno value, and
		/// aktivita is checked against GGincaktEnumShort.
		/// </summary>
		public GSslvtys()
			: base(new GSslvtysDto())
		{
			typ_obj = GGincobjEnumShort.Sslvtys;

			ValidationRules.Add("ixs_tre", ValidatorActionAccess, typ_obj);
			ValidationRules.Add("ixs_tre", ValidatorIxsNotSystemProtected, GGincobjEnumShort.Ginstre.IxsNeurceno);
			ValidationRules.Add("ixs_tre", ValidatorIxsIsInDb, GGincobjEnumShort.Ginstre.STabName, "ixs_tre");
			ValidationRules.Add("ixs_typ", ValidatorIxsNotSystemProtected, GGincobjEnumShort.Sslstyp.IxsNeurceno);
			ValidationRules.Add("ixs_typ", ValidatorIxsIsInDb, GGincobjEnumShort.Sslstyp.STabName, "ixs_typ");

			ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
		}

		public override void DbLoad()
		{
			base.DbLoad();
		}

		public override void DbSave(GRezimObjEnum a_rezim)
		{
			Rezim = a_rezim;

			// Trimming happens before the existence test, so DbTestExists works with the trimmed
			// key values.
			TrimValues();

			// Only a generic save request runs the existence test; an explicit insert or update
			// keeps the mode it was given.
			if(Rezim == GRezimObjEnum.save)
			{
				if(DbTestExists())
				{
					Rezim = GRezimObjEnum.update;
				}
				else
				{
					Rezim = GRezimObjEnum.insert;
				}
			}

			bool insert = false;
			if(Rezim == GRezimObjEnum.insert)
			{
				insert = true;

				// Defaults are applied on insert only, so an update never replaces a stored
				// aktivita with the default.
				SetDefaultValue();
				SetComputeValue(insert);
				CheckValue(insert);
				DbInsert();
			}
			else
			{
				// ulozim si original
				DbLoadOrig();
				// The original row is loaded before the update so that DbSave_ginhobj can fall
				// back to its aktivita.
				SetComputeValue(insert);
				CheckValue(insert);
				DbUpdate();
			}

			// Runs after both insert and update, with the insert flag telling the two cases apart.
			DbSave_ginhobj(insert);
		}

		public override void SetDefaultValue()
		{
			GGinscas objGinscas = new GGinscas();

			// Only aktivita has a default: when it is unset, it becomes Aktivni.
			if(!aktivita.HasValue())
			{
				aktivita = (GInt16) GGincaktEnumShort.Aktivni;
			}
		}

		public override void SetComputeValue(bool a_insert)
		{
			// These two columns are overwritten on every save, so any values the caller supplied
			// for them are replaced.
			dat_zmena = new GDateTimeCurrent();
			zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
		}

		public override void CheckValue(bool a_insert)
		{
			// TryValidate runs first, then the rules registered in the constructor check the
			// current values taken from GetValues().
			TryValidate(a_insert);
			ValidationRules.Validate(a_insert, GetValues(), null);
		}

		public override bool SetValueExt(string a_var_name, IGDbType a_value)
		{
			// Returning false makes SetValue always fall through to its own switch.
			return false;
		}

		public override void DbSave_ginhobj(bool a_insert)
		{
			GString nazev_typ = new GString(GSslstyp.ColumnSize.nazev);
			GString nazev_tre = new GString(GGinstre.ColumnSize.nazev);
			// The DTO supplies the query parameters, so nazev is looked up for the current ixs_typ
			// and then for the current ixs_tre.
			Sql.DbSelect(33000343, "SELECT nazev FROM vas.sslstyp WHERE ixs_typ = :ixs_typ", sslvtys, new { nazev = nazev_typ });
			Sql.DbSelect(33000345, "SELECT nazev FROM vas.ginstre WHERE ixs_tre = :ixs_tre", sslvtys, new { nazev = nazev_tre });
			// For example, type name "Alpha" and tre name "Beta" give the description "Alpha x
			// Beta".
			string pop = $"{nazev_typ} x {nazev_tre}";
			// When the DTO has no aktivita object, the value from the original row loaded in
			// DbSave is used.
			GInt16 akt = sslvtys.aktivita ?? this.sslvtys_orig.aktivita;
			DbSave_ginhobj(a_insert, (short) akt, pop, "");
		}

		/// <summary>
		/// Typed views of the current and original DTOs; the cast throws if another DTO type was
		/// supplied.
		/// </summary>
		private GSslvtysDto sslvtys => (GSslvtysDto) _dto;
		private GSslvtysDto sslvtys_orig => (GSslvtysDto) _dto_orig;

		#region === IGDtoControler interface ================================
		public string TableName { get { return _TableName; } }
		public string[] PkColumns => _PkColumn;
		public string[] Columns { get { return _Column; } }
		public string[] DbColumnsType { get { return _DbColumnType; } }
		public string[] ColumnsType { get { return _ColumnType; } }
		public int[] ColumnsSize { get { return _ColumnSize; } }
		public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

		#region --- GET/SET section ------------------------------
		public GString ixs_tre { get { return sslvtys.ixs_tre; } set { sslvtys.ixs_tre = value; } }
		public GString ixs_typ { get { return sslvtys.ixs_typ; } set { sslvtys.ixs_typ = value; } }
		public GString poznamka { get { return sslvtys.poznamka; } set { sslvtys.poznamka = value; } }
		public GInt16 aktivita { get { return sslvtys.aktivita; } set { sslvtys.aktivita = value; } }
		public GDateTime dat_zmena { get { return sslvtys.dat_zmena; } set { sslvtys.dat_zmena = value; } }
		public GString zmenu_prov { get { return sslvtys.zmenu_prov; } set { sslvtys.zmenu_prov = value; } }
		#endregion

		protected override void SetSxsBase(string a_sxs) { this.SetPkValuesFromSxs(a_sxs); }
		/// <summary>
		/// For an ixs-type object, only the first key column, ixs_tre, is used. Otherwise each key
		/// value is rendered by Sql.ToUnlString and followed by "#", so ixs_tre "T1" and ixs_typ
		/// "P2" give roughly "T1#P2#".
		/// </summary>
		protected override string GetSxsBase()
		{
			string ret = "";
			if(typ_obj.IsIxsType)
			{
				string c = PkColumns[0];
				IGDbType col_val = GetValue(c);
				ret += Sql.ToUnlString(col_val);
			}
			else
			{
				foreach(string c in PkColumns)
				{
					IGDbType col_val = GetValue(c);
					ret = ret + Sql.ToUnlString(col_val) + "#";
				}
			}

			return ret;
		}
		/// <summary>
		/// Only the four string columns are trimmed; aktivita and dat_zmena are not strings.
		/// </summary>
		public override void TrimValues()
		{
			GSslvtysDto dto = (GSslvtysDto) _dto;
			dto.ixs_tre.DbTrim();
			dto.ixs_typ.DbTrim();
			dto.poznamka.DbTrim();
			dto.zmenu_prov.DbTrim();
		}

		/// <summary>
		/// Shortens oversized GString values in the dictionary in place. For example, a
		/// 300-character poznamka is cut to its first 254 characters; missing, null or non-GString
		/// entries are left as they are.
		/// </summary>
		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			for (int i = 0; i < Columns.Length; i++)
			{
				if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && a_values[_Column[i]].GetType() == typeof(GString) && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
				{
					((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
				}
			}
		}

		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			// When a_not_null_object is false, a null entry is passed on and SetValue stores a
			// null reference in the field.
			foreach (string column_name in v_hodnoty.Keys)
			{
				//	pokud chci ignorovat nenastavene hodnoty, ale hodnota neni nastavena, tak neprovadi nic. Kdybych ji nastavil na null, tak je null - a v nasem pripade prepisu figurou jeji skutecnou hodnotu nullem
				if (!(a_not_null_object && v_hodnoty[column_name] == null))
				{
					SetValue(a_dto, column_name, v_hodnoty[column_name], a_truncate);
				}
			}
		}

		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();
			// Values come out in _Column order; with a_not_null_object set, columns whose value is
			// null are left out.
			foreach (string column_name in Columns)
			{
				IGDbType value = GetValue(a_dto, column_name);
				//	pokud chci ignorovat nenastavene hodnoty, ale hodnota je nenastavena, tak nedam do a_hodnoty
				if (!(a_not_null_object && value == null))
				{
					v_hodnoty.Add(column_name, value);
				}
			}
			return v_hodnoty;
		}

		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			bool v_if = false;
			// The extension hook is consulted only for this object's own DTO.
			if (a_dto == this._dto)
			{
				v_if = SetValueExt(a_val_name, a_value);
			}
			if (!v_if)
			{

				if (a_dto.GetType() != typeof(GSslvtysDto))
					throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSslvtys", typeof(GSslvtysDto).ToString()));

				// Truncation applies only to a GString value of a string column, cutting it to
				// that column's _ColumnSize length.
				if (a_value != null && a_truncate)
				{
					for (int i = 0; i < Columns.Length; i++)
					{
						if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && _ColumnSize[i] < ((GString)a_value).Value.Length)
						{
							((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
						}
					}
				}

				GSslvtysDto v_dto = (GSslvtysDto) a_dto;
				try
				{
					switch (a_val_name)
					{
						case "ixs_tre":
							if (a_value is GDbTypeNull) v_dto.ixs_tre = GDbType.GetNull<GString>();
							else v_dto.ixs_tre = (GString) a_value;
							break;

						case "ixs_typ":
							if (a_value is GDbTypeNull) v_dto.ixs_typ = GDbType.GetNull<GString>();
							else v_dto.ixs_typ = (GString) a_value;
							break;

						case "poznamka":
							if (a_value is GDbTypeNull) v_dto.poznamka = GDbType.GetNull<GString>();
							else v_dto.poznamka = (GString) a_value;
							break;

						case "aktivita":
							// aktivita also accepts a GInt32, which is converted with
							// GInt16.Parse, and dat_zmena also accepts a GDate, which is converted
							// to a GDateTime.
							if (a_value is GDbTypeNull) v_dto.aktivita = GDbType.GetNull<GInt16>();
							else if (a_value is GInt32) v_dto.aktivita = GInt16.Parse((GInt32) a_value);
							else v_dto.aktivita = (GInt16) a_value;
							break;

						case "dat_zmena":
							if (a_value is GDbTypeNull) v_dto.dat_zmena = GDbType.GetNull<GDateTime>();
							else if (a_value is GDate) v_dto.dat_zmena = new GDateTime((DateTime)(GDate) a_value);
							else v_dto.dat_zmena = (GDateTime) a_value;
							break;

						case "zmenu_prov":
							if (a_value is GDbTypeNull) v_dto.zmenu_prov = GDbType.GetNull<GString>();
							else v_dto.zmenu_prov = (GString) a_value;
							break;

						default:
							throw new NotImplementedException($"Nepovolená hodnota při nastavení interní proměnné[{a_val_name}] DTO na objektu: [GSslvtysDto] funcí [SetValue]");
					}
				}
				catch (Exception ex)
				{
					// Any failure in the switch surfaces here as an InvalidCastException that
					// carries the original exception as its inner exception. This includes a
					// failed cast and the NotImplementedException for an unknown name.
					throw new InvalidCastException($"Chyba při nastavení interní proměnné[{a_val_name}] DTO na objektu: [GSslvtysDto] funcí [SetValue]", ex);
				}
			}
		}

		/// <summary>
		/// Returns the DTO's own field object rather than a copy, and throws
		/// InvalidOperationException for an unknown column name.
		/// </summary>
		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			if (a_dto.GetType() != typeof(GSslvtysDto))
				throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSslvtys", typeof(GSslvtysDto).ToString()));
			GSslvtysDto v_dto = (GSslvtysDto) a_dto;
			IGDbType v_value = null;

			switch (a_val_name)
			{
				case "ixs_tre":
					v_value = v_dto.ixs_tre;
					break;
				case "ixs_typ":
					v_value = v_dto.ixs_typ;
					break;
				case "poznamka":
					v_value = v_dto.poznamka;
					break;
				case "aktivita":
					v_value = v_dto.aktivita;
					break;
				case "dat_zmena":
					v_value = v_dto.dat_zmena;
					break;
				case "zmenu_prov":
					v_value = v_dto.zmenu_prov;
					break;
				default:
					throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}

			return v_value;
		}
		#endregion

	}
}
