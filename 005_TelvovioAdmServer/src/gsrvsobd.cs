/*
 * Server-side logic for one row of the srvsobd table, keyed by the short column rok. A typed DTO
 * holds the current values and a second DTO the values loaded from the database. Callers fill the
 * DTO through the column properties or the name-based SetValue and SetValues, then call DbSave.
 * DbSave resolves the mode, loads the original row, stamps computed values, runs the validation
 * rules registered at construction, updates the row and records the object in ginhobj. Parallel
 * static arrays describe each column, drive truncation and list the values. Only updates of an
 * existing row get past DbSave; an insert request ends in an exception.
 */
using System;

using Telvovio.Ginis.DbModel;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
	public class GSrvsobd : GAdmAppLogicDtoGen<GSrvsobdDto>, IGDtoControler
	{
		#region Constructors
		public GSrvsobd()
		{
			GSrvsobdInit();
		}

		public GSrvsobd(GDatabase database) : base(database)
		{
			GSrvsobdInit();
		}

		public GSrvsobd(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
		{
			GSrvsobdInit();
		}

		/// <summary>
		/// Shared by all three constructors. The rok rule receives typ_obj as its argument, so
		/// typ_obj must be assigned before the rules are added. Not-null rules cover ixs_roz,
		/// aktivita, dat_zmena, zmenu_prov and priz_bal. rok gets an access check instead, and
		/// aktivita is checked both against the enum and against the gincakt table.
		/// </summary>
		private void GSrvsobdInit()
		{
			typ_obj = GGincobjEnumShort.Srvsobd;
			ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
			ValidationRules.Add("rok", ValidatorActionAccess, typ_obj);
			ValidationRules.Add("ixs_roz", ValidatorNotNull);
			ValidationRules.Add("aktivita", ValidatorNotNull);
			ValidationRules.Add("dat_zmena", ValidatorNotNull);
			ValidationRules.Add("zmenu_prov", ValidatorNotNull);
			ValidationRules.Add("priz_bal", ValidatorNotNull);
			// The lambda reads Rezim when validation runs, not when the rule is added, so this
			// check follows whatever mode DbSave has set by then.
			ValidationRules.AddWithCondition(() => { return Rezim == GRezimObjEnum.insert; }, "ixs_roz", ValidatorIsInDb, "uctsroz", "ixs_roz");
			ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
			ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
		}
		#endregion

		#region Public Methods
		public override void DbSave(GRezimObjEnum a_rezim)
		{
			// Trimming runs before DbTestExists so the existence check sees the trimmed values.
			Rezim = a_rezim;
			TrimValues();
			// A save request becomes insert when no row exists and update when one does.
			if (Rezim == GRezimObjEnum.save)
			{
				if (!DbTestExists())
					Rezim = GRezimObjEnum.insert;
				else
				{
					Rezim = GRezimObjEnum.update;
				}
			}

			// Stays false and is passed as the a_insert argument to every following call.
			bool canUserEdit = false;
			// An explicit insert, or a save that found no row, stops here, so no new srvsobd row
			// is ever written through this method.
			if (Rezim == GRezimObjEnum.insert)
				throw new GNonFatalException(33000919, 33000290); 
			
            // Checked again because an explicit update request skipped the earlier test; a missing
            // row is reported with its rok value.
            if (!DbTestExists())
				throw new GAppDataException(33000920, 21300029, rok.ToString(), "rok");

			// Must come before SetComputeValue, which reads ixs_roz from the original DTO.
			DbLoadOrig();
			SetComputeValue(canUserEdit);
			CheckValue(canUserEdit);
			DbUpdate();
			DbSave_ginhobj(canUserEdit);
		}

		public override void SetDefaultValue()
		{
			if (!aktivita.HasValue())
				aktivita = (short)GGincaktEnumShort.Aktivni;
		}

		/// <summary>
		/// Ignores a_insert. The change timestamp and the session's IxsZmp are always overwritten,
		/// so values supplied by the caller for dat_zmena and zmenu_prov are replaced.
		/// </summary>
		public override void SetComputeValue(bool a_insert)
		{
			dat_zmena = new GDateTimeCurrent();
			zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
			// On update any caller change to ixs_roz is discarded and the stored value is kept.
			if (Rezim == GRezimObjEnum.update)
			{
				ixs_roz = srvsobd_orig.ixs_roz;
			}
		}

		public override void CheckValue(bool a_insert)
		{
			// Runs TryValidate first, then the registered rules against the DTO's values converted
			// to a column-name dictionary.
			TryValidate(a_insert);
			ValidationRules.Validate(a_insert, srvsobd.ToGDbTypeDictionary());
		}

		public override void DbSave_ginhobj(bool a_insert)
		{
			// Runs only when the object has an identifier. Each value falls back to the original
			// DTO when the current one is null.
			if ((bool)ExistIdObjektu())
			{
				GGinhobj ginhobj = new GGinhobj();
				String obdobi = (srvsobd.rok ?? srvsobd_orig.rok).ToString();
				GInt16 aktivita = srvsobd.aktivita ?? srvsobd_orig.aktivita;
				DbSave_ginhobj(a_insert, (short)aktivita, obdobi, "");
			}
		}

		/// <summary>
		/// Builds the key as rok followed by '#', for example rok 7 gives "7#".
		/// </summary>
		public override String GetSxs()
		{
			return String.Format("{0}#", rok);
		}
		#endregion
		#region Properties

		/// <summary>
		/// Typed views of the base class's current and original DTO fields.
		/// </summary>
		GSrvsobdDto srvsobd { get { return (GSrvsobdDto)_dto; } }
		GSrvsobdDto srvsobd_orig { get { return (GSrvsobdDto)_dto_orig; } }

		private static readonly String _TableName = "srvsobd";
		public String TableName { get { return _TableName; } }

		private static readonly String[] _PkColumn = { "rok", };
		public String[] PkColumns { get { return _PkColumn; } }

		/// <summary>
		/// The column arrays are indexed in parallel and in the same order as the Column enum.
		/// Reordering one without the others breaks truncation and type lookups.
		/// </summary>
		private static readonly String[] _Column = { "rok", "ixs_roz", "aktivita", "dat_zmena", "zmenu_prov", "priz_bal", "ipf_rok", "pocet_let_plan"};
		public String[] Columns { get { return _Column; } }

		private static readonly String[] _DbColumnType = { "SMALLINT", "CHAR(12)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "SMALLINT", "CHAR(36)", "SMALLINT" };
		public String[] DbColumnsType { get { return _DbColumnType; } }

		private static readonly String[] _ColumnType = { "GInt16", "GString", "GInt16", "GDateTime", "GString", "GInt16", "GString", "GInt16" };
		public String[] ColumnsType { get { return _ColumnType; } }

		/// <summary>
		/// Sizes are used only to cut GString columns: ixs_roz and zmenu_prov to 12 characters,
		/// ipf_rok to 36.
		/// </summary>
		private static readonly int[] _ColumnSize = { 2, 12, 2, 3, 12, 2, 36, 2 };
		public int[] ColumnsSize { get { return _ColumnSize; } }

		private static readonly bool[] _ColumnMandatory = { true, true, true, true, true, true, false, false };
		public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

		public static class ColumnSize
		{
			public static ushort rok = 2;
			public static ushort ixs_roz = 12;
			public static ushort aktivita = 2;
			public static ushort dat_zmena = 3;
			public static ushort zmenu_prov = 12;
			public static ushort priz_bal = 2;
			public static ushort ipf_rok = 36;
			public static ushort pocet_let_plan = 2;
		}

		public enum Column
		{
			rok,
			ixs_roz,
			aktivita,
			dat_zmena,
			zmenu_prov,
			priz_bal,
			ipf_rok,
			pocet_let_plan,
		}

		public GInt16 rok
		{
			get { return srvsobd.rok; }
			set { srvsobd.rok = value; }
		}

		public GString ixs_roz
		{
			get { return srvsobd.ixs_roz; }
			set { srvsobd.ixs_roz = value; }
		}

		public GInt16 aktivita
		{
			get { return srvsobd.aktivita; }
			set { srvsobd.aktivita = value; }
		}

		public GDateTime dat_zmena
		{
			get { return srvsobd.dat_zmena; }
			set { srvsobd.dat_zmena = value; }
		}

		public GString zmenu_prov
		{
			get { return srvsobd.zmenu_prov; }
			set { srvsobd.zmenu_prov = value; }
		}

		public GInt16 priz_bal
		{
			get { return srvsobd.priz_bal; }
			set { srvsobd.priz_bal = value; }
		}

		public GString ipf_rok
		{
			get { return srvsobd.ipf_rok; }
			set { srvsobd.ipf_rok = value; }
		}

		public GInt16 pocet_let_plan
		{
			get { return srvsobd.pocet_let_plan; }
			set { srvsobd.pocet_let_plan = value; }
		}

		#endregion
		#region Non-public, non-static Methods

		protected override void SetSxsBase(String a_sxs)
		{
			this.SetPkValuesFromSxs(a_sxs);
		}
		/// <summary>
		/// For an Ixs-type object only the first key column is used, with no separator. Otherwise
		/// every key value is followed by '#'. With the single key rok this matches the format of
		/// GetSxs.
		/// </summary>
		protected override String GetSxsBase()
		{
			String sxs = "";
			if (typ_obj.IsIxsType)
			{
				String pk_name = PkColumns[0];
				IGDbType pk_value = GetValue(pk_name);
				sxs += Sql.ToUnlString(pk_value);
			}
			else
			{
				foreach (String pk_name in PkColumns)
				{
					IGDbType pk_value = GetValue(pk_name);
					sxs += Sql.ToUnlString(pk_value) + "#";
				}
			}
			return sxs;
		}

		/// <summary>
		/// Applies DbTrim to the three string columns only; the numeric and date columns are left
		/// as they are.
		/// </summary>
		public override void TrimValues()
		{
			GSrvsobdDto srvsobd = (GSrvsobdDto)_dto;
			srvsobd.ixs_roz.DbTrim();
			srvsobd.zmenu_prov.DbTrim();
			srvsobd.ipf_rok.DbTrim();
		}

		/// <summary>
		/// Shortens, in place, each GString value that is present, not null and longer than its
		/// column size. For example, a 15-character ixs_roz keeps its first 12 characters.
		/// </summary>
		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			for (int i = 0; i < Columns.Length; i++)
			{
				if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull &&
				a_values[_Column[i]].GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
				{
					((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
				}
			}
		}

		/// <summary>
		/// With a_not_null_object, dictionary entries whose value is null are skipped rather than
		/// assigned.
		/// </summary>
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, Boolean a_not_null_object, Boolean a_truncate)
		{
			foreach (String column_name in v_hodnoty.Keys)
			{
				if (!(v_hodnoty[column_name] == null && a_not_null_object))
					SetValue(a_dto, column_name, v_hodnoty[column_name], a_truncate);
			}
		}

		/// <summary>
		/// Returns the columns in array order. With a_not_null_object, columns whose value is null
		/// are left out of the dictionary.
		/// </summary>
		public override GDbTypeDictionary GetValues(IGDto a_dto, Boolean a_not_null_object)
		{
			GDbTypeDictionary lv_hodnoty = new GDbTypeDictionary();
			foreach (String cl in Columns)
			{
				IGDbType value = GetValue(a_dto, cl);
				if (!(value == null && a_not_null_object))
					lv_hodnoty.Add(cl, value);
			}
			return lv_hodnoty;
		}

		public override void SetValue(IGDto a_dto, String a_val_name, IGDbType a_value, Boolean a_truncate)
		{
			bool result = false;
			// For the object's own DTO, SetValueExt gets the first chance; when it reports
			// success, the type check and the switch below are skipped.
			if (a_dto == _dto)
				result = SetValueExt(a_val_name, a_value);
			if (!result)
			{
				if (a_dto.GetType() != typeof(GSrvsobdDto))
					throw new GArgumentException(
							$"Interní chyba aplikace. Pro volání funkce SetValue() na objektu {"GSrvsobd"} je očekáván DTO objekt typu {typeof(GSrvsobdDto).ToString()} ");
				// Truncation changes the passed value object itself, not a copy made here.
				if (a_value != null && !a_value.IsNull && a_truncate)
				{
					for (int i = 0; i < Columns.Length; i++)
					{
						if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) &&
								!a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
						{
							((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
						}
					}
				}
				GSrvsobdDto rec = (GSrvsobdDto)a_dto;
				try
				{
					switch (a_val_name)
					{
						// GInt16 columns accept other value types by converting them with
						// GInt16Converter. A GDbTypeNull becomes the typed null.
						case "rok":
							if (a_value is GDbTypeNull)
								rec.rok = GDbType.GetNull<GInt16>();
							else if (a_value is GInt16 a_value2)
								rec.rok = a_value2;
							else
							{
								GInt16Converter converter = new GInt16Converter();
								rec.rok = (GInt16)converter.ConvertFrom(a_value);
							}

							break;
						case "ixs_roz":
							if (a_value is GDbTypeNull)
								rec.ixs_roz = GDbType.GetNull<GString>();
							else
								rec.ixs_roz = (GString)a_value;
							break;
						case "aktivita":
							if (a_value is GDbTypeNull)
								rec.aktivita = GDbType.GetNull<GInt16>();
							else if (a_value is GInt16 a_value3)
								rec.aktivita = a_value3;
							else
							{
								GInt16Converter converter = new GInt16Converter();
								rec.aktivita = (GInt16)converter.ConvertFrom(a_value);
							}

							break;
						case "dat_zmena":
							if (a_value is GDbTypeNull)
								rec.dat_zmena = GDbType.GetNull<GDateTime>();
							else if (a_value is GDate)
								rec.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
							else
								rec.dat_zmena = (GDateTime)a_value;
							break;
						case "zmenu_prov":
							if (a_value is GDbTypeNull)
								rec.zmenu_prov = GDbType.GetNull<GString>();
							else
								rec.zmenu_prov = (GString)a_value;
							break;
						case "priz_bal":
							if (a_value is GDbTypeNull)
								rec.priz_bal = GDbType.GetNull<GInt16>();
							else if (a_value is GInt16 a_value2)
								rec.priz_bal = a_value2;
							else
							{
								GInt16Converter converter = new GInt16Converter();
								rec.priz_bal = (GInt16)converter.ConvertFrom(a_value);
							}

							break;
						case "ipf_rok":
							if (a_value is GDbTypeNull)
								rec.ipf_rok = GDbType.GetNull<GString>();
							else
								rec.ipf_rok = (GString)a_value;
							break;
						case "pocet_let_plan":
							if (a_value is GDbTypeNull)
								rec.pocet_let_plan = GDbType.GetNull<GInt16>();
							else if (a_value is GInt16 a_value3)
								rec.pocet_let_plan = a_value3;
							else
							{
								GInt16Converter converter = new GInt16Converter();
								rec.pocet_let_plan = (GInt16)converter.ConvertFrom(a_value);
							}

							break;
						default:
							throw new System.NotImplementedException($"Nepovolená hodnota při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{"GSrvsobdDto"}] funcí [SetValue]");
					}
				}
				catch (Exception exc)
				{
					// Every failure inside the switch is rethrown as InvalidCastException with the
					// original as inner exception. This includes a failed cast or conversion and
					// the NotImplementedException for an unknown column name.
					throw new InvalidCastException($"Chyba při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{"GSrvsobdDto"}] funcí [SetValue]", exc);
				}
			}
		}

		public override IGDbType GetValue(IGDto a_dto, String a_val_name)
		{
			// Only GSrvsobdDto is accepted. An unknown column name throws
			// InvalidOperationException, which is not wrapped as in SetValue.
			if (a_dto.GetType() != typeof(GSrvsobdDto))
				throw new GArgumentException(
						$"Interní chyba aplikace.Pro volání funkce GetValue() na objektu {"GSrvsobd"} je očekáván DTO objekt typu {typeof(GSrvsobdDto).ToString()} ");
			GSrvsobdDto rec = (GSrvsobdDto)a_dto;
			IGDbType lvc_math_function = null;
			switch (a_val_name)
			{
				case "rok":
					lvc_math_function = rec.rok;
					break;
				case "ixs_roz":
					lvc_math_function = rec.ixs_roz;
					break;
				case "aktivita":
					lvc_math_function = rec.aktivita;
					break;
				case "dat_zmena":
					lvc_math_function = rec.dat_zmena;
					break;
				case "zmenu_prov":
					lvc_math_function = rec.zmenu_prov;
					break;
				case "priz_bal":
					lvc_math_function = rec.priz_bal;
					break;
				case "ipf_rok":
					lvc_math_function = rec.ipf_rok;
					break;
				case "pocet_let_plan":
					lvc_math_function = rec.pocet_let_plan;
					break;
				default:
					throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
			return lvc_math_function;
		}
		#endregion
	}
}
