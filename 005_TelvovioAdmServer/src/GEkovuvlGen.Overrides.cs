/*
 * Maps column names to and from the GEkovuvlDto fields and builds the string key. GetValues and
 * SetValues walk a name-value dictionary through GetValue and SetValue. For this object's own DTO,
 * SetValue first offers each name to SetValueExt, so the display texts are kept outside the DTO.
 * It then optionally cuts strings to the column sizes and converts the value to the field type.
 * GetSxsBase builds a string from the primary key, and SetSxsBase sets the key back from such a
 * string.
 */
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using System;


namespace Telvovio.Adm.Server
{
	public partial class GEkovuvl
	{
		#region Override
		/// <summary>
		/// Parsing is left to the base helper; its format must match what GetSxsBase writes.
		/// </summary>
		protected override void SetSxsBase(string a_sxs)
		{
			this.SetPkValuesFromSxs(a_sxs);
		}

		/// <summary>
		/// For an ixs object type only the first key column is written, with no separator;
		/// otherwise each key column is followed by '#', so keys A, B, C, D give "A#B#C#D#".
		/// </summary>
		protected override string GetSxsBase()
		{
			string v_sxs = "";
			if (typ_obj.IsIxsType)
			{
				string v_name_col_ixs = PkColumns[0];
				IGDbType v_value_col = GetValue(v_name_col_ixs);
				v_sxs += Sql.ToUnlString(v_value_col);
			}
			else
			{
				foreach (string v_name_col in PkColumns)
				{
					IGDbType v_value_col = GetValue(v_name_col);
					v_sxs += Sql.ToUnlString(v_value_col) + "#";
				}
			}
			return v_sxs;
		}

		/// <summary>
		/// Only ixp_den, bu_vl, sk_vl and zmenu_prov are trimmed; the numeric and date columns are
		/// left as they are.
		/// </summary>
		public override void TrimValues()
		{
			GEkovuvlDto v_dto = (GEkovuvlDto)this._dto;
			v_dto.ixp_den.DbTrim();
			v_dto.bu_vl.DbTrim();
			v_dto.sk_vl.DbTrim();
			v_dto.zmenu_prov.DbTrim();
		}

		/// <summary>
		/// Cuts every non-null GString column in the dictionary to its _ColumnSize entry, in place
		/// on the GString object; a 40-character bu_vl keeps its first 34 characters.
		/// </summary>
		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			for (int i = 0; i < Columns.Length; i++)
			{
				if (_ColumnType[i] == "GString")
				{
					if (a_values.ContainsKey(_Column[i]))
					{
						if (a_values[_Column[i]] != null)
						{
							if (!a_values[_Column[i]].IsNull)
							{
								if (a_values[_Column[i]].GetType() == typeof(GString))
								{
									if (!((GString)a_values[_Column[i]]).IsNull)
									{
										if (_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
										{
											((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
										}
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// With a_not_null_object set, entries whose value is null are skipped instead of clearing
		/// the field.
		/// </summary>
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			foreach (string v_val_name in v_hodnoty.Keys)
			{
				bool not_null_object_skip = v_hodnoty[v_val_name] == null & a_not_null_object;
				if (!not_null_object_skip)
				{
					this.SetValue(a_dto, v_val_name, v_hodnoty[v_val_name], a_truncate);
				}
			}
		}

		/// <summary>
		/// Builds a dictionary over all seven columns in order; with a_not_null_object set, null
		/// values are left out.
		/// </summary>
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			GDbTypeDictionary pomoc = new GDbTypeDictionary();
			foreach (string v_val_name in this.Columns)
			{
				IGDbType v_value = GetValue(a_dto, v_val_name);
				bool not_null_object_skip = v_value == null & a_not_null_object;
				if (!not_null_object_skip)
				{
					pomoc.Add(v_val_name, v_value);
				}
			}
			return pomoc;
		}

		/// <summary>
		/// Display names are tried first only when a_dto is this object's own DTO; for another DTO
		/// instance they reach the switch default and end as InvalidCastException.
		/// </summary>
		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			bool handled = false;
			if (a_dto == this._dto)
			{
				handled = SetValueExt(a_val_name, a_value);
			}
			if (!handled)
			{
				if (a_dto.GetType() != typeof(GEkovuvlDto))
				{
					throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", typeof(GEkovuvl).Name, typeof(GEkovuvlDto).ToString()));
				}
				// Truncation runs only when requested and only for a non-null GString going into a
				// GString column.
				if ((a_value != null && !a_value.IsNull) && a_truncate)
				{
					for (int i = 0; i < Columns.Length; i++)
					{
						if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull)
						{
							if (_ColumnSize[i] < ((GString)a_value).Value.Length)
							{
								((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
							}
						}
					}
				}
				GEkovuvlDto v_dto = (GEkovuvlDto)a_dto;
				// Any failure in the switch, whether a failed cast or an unknown name, is rethrown
				// as InvalidCastException with the original as inner exception.
				try
				{
					switch (a_val_name)
					{
						case "ixp_den":
							if (a_value is GDbTypeNull)
							{
								v_dto.ixp_den = GDbType.GetNull<GString>();
							}
							else
							{
								v_dto.ixp_den = (GString)a_value;
							}
							break;
						case "rok":
							if (a_value is GDbTypeNull)
							{
								v_dto.rok = GDbType.GetNull<GInt16>();
							}
							else
							{
								if (a_value is GInt16)
								{
									v_dto.rok = (GInt16)a_value;
								}
								else
								{
									// A value that is not already GInt16 goes through
									// GInt16Converter.
									GInt16Converter converter = new GInt16Converter();
									v_dto.rok = (GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;
						case "bu_vl":
							if (a_value is GDbTypeNull)
							{
								v_dto.bu_vl = GDbType.GetNull<GString>();
							}
							else
							{
								v_dto.bu_vl = (GString)a_value;
							}
							break;
						case "sk_vl":
							if (a_value is GDbTypeNull)
							{
								v_dto.sk_vl = GDbType.GetNull<GString>();
							}
							else
							{
								v_dto.sk_vl = (GString)a_value;
							}
							break;
						case "aktivita":
							if (a_value is GDbTypeNull)
							{
								v_dto.aktivita = GDbType.GetNull<GInt16>();
							}
							else
							{
								if (a_value is GInt16)
								{
									v_dto.aktivita = (GInt16)a_value;
								}
								else
								{
									GInt16Converter converter = new GInt16Converter();
									v_dto.aktivita = (GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;
						case "dat_zmena":
							if (a_value is GDbTypeNull)
							{
								v_dto.dat_zmena = GDbType.GetNull<GDateTime>();
							}
							else
							{
								// A GDate is turned into GDateTime through DateTime; any other
								// non-null value must already be a GDateTime.
								if (a_value is GDate)
								{
									v_dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
								}
								else
								{
									v_dto.dat_zmena = (GDateTime)a_value;
								}
							}
							break;
						case "zmenu_prov":
							if (a_value is GDbTypeNull)
							{
								v_dto.zmenu_prov = GDbType.GetNull<GString>();
							}
							else
							{
								v_dto.zmenu_prov = (GString)a_value;
							}
							break;
						default:
							throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, typeof(GEkovuvlDto).Name));
					}
				}
				catch (Exception exc)
				{
					throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, typeof(GEkovuvlDto).Name), exc);
				}
			}
		}

		/// <summary>
		/// Throws for any DTO not exactly GEkovuvlDto and for names outside the seven columns;
		/// display names are not handled here.
		/// </summary>
		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			if (a_dto.GetType() != typeof(GEkovuvlDto))
			{
				throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", typeof(GEkovuvl).Name, typeof(GEkovuvlDto).ToString()));
			}
			GEkovuvlDto v_dto = (GEkovuvlDto)a_dto;
			IGDbType v_value = null;
			switch (a_val_name)
			{
				case "ixp_den":
					v_value = v_dto.ixp_den;
					break;
				case "rok":
					v_value = v_dto.rok;
					break;
				case "bu_vl":
					v_value = v_dto.bu_vl;
					break;
				case "sk_vl":
					v_value = v_dto.sk_vl;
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
