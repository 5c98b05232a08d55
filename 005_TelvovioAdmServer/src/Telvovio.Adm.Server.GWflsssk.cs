/*
 * Maps rows of the wflsssk table onto a GWflssskDto and saves them through the GAdmAppLogicDto
 * base. Parallel static arrays describe each column by position: name, database type, wrapper
 * type, size and mandatory flag. TruncateValues and SetValue use that shared index to cut GString
 * values to the column size. DbSave picks insert or update, fills defaults and computed audit
 * columns, runs the validation rules registered in the constructor, writes the row and then saves
 * the ginhobj record. ValidatorWflssskDulpicity rejects an active entry whose mailbox and
 * typ_slo_upvs clash with another active row, as well as any reused id_upvs.
 */
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using System;
namespace Telvovio.Adm.Server
{
	public class GWflsssk : GAdmAppLogicDto, IGDtoControler
	{
		private static readonly string _TableName = "wflsssk";
		public string TableName
		{
			get
			{
				return _TableName;
			}
		}
		/// <summary>
		/// The primary key is the single column ixs_slo, and GetSxsBase reads its first element.
		/// </summary>
		private static readonly string[] _PkColumn = new string[]
		{
			"ixs_slo"
		};
		public string[] PkColumns
		{
			get
			{
				return _PkColumn;
			}
		}
		/// <summary>
		/// This order must match _DbColumnType, _ColumnType, _ColumnSize, _ColumnMandatory and the
		/// Column enum, because all of them are read by the same index. For example, index 5 is
		/// poznamka: VARCHAR(254), GString, size 254, not mandatory.
		/// </summary>
		private static readonly string[] _Column = new string[]
		{
			"ixs_slo",
			"mailbox",
			"nazev",
			"typ_slo_upvs",
			"id_upvs",
			"poznamka",
			"aktivita",
			"dat_zmena",
			"zmenu_prov"
		};
		public string[] Columns
		{
			get
			{
				return _Column;
			}
		}
		private static readonly string[] _DbColumnType = new string[]
		{
			"CHAR(12)",
			"VARCHAR(100)",
			"CHAR(50)",
			"SMALLINT",
			"INTEGER",
			"VARCHAR(254)",
			"SMALLINT",
			"DATETIME YEAR TO FRACTION(3)",
			"CHAR(12)"
		};
		public string[] DbColumnsType
		{
			get
			{
				return _DbColumnType;
			}
		}
		private static readonly string[] _ColumnType = new string[]
		{
			"GString",
			"GString",
			"GString",
			"GInt16",
			"GInt32",
			"GString",
			"GInt16",
			"GDateTime",
			"GString"
		};
		public string[] ColumnsType
		{
			get
			{
				return _ColumnType;
			}
		}
		/// <summary>
		/// Only GString columns use these sizes as a character limit for truncation. The values for
		/// numeric and date columns, such as 3 for dat_zmena, are not used by the truncation code
		/// here.
		/// </summary>
		private static readonly int[] _ColumnSize = new int[]
		{
			12,
			100,
			50,
			2,
			4,
			254,
			2,
			3,
			12
		};
		public int[] ColumnsSize
		{
			get
			{
				return _ColumnSize;
			}
		}
		private static readonly bool[] _ColumnMandatory = new bool[]
		{
			true,
			true,
			false,
			true,
			false,
			false,
			true,
			true,
			true
		};
		public bool[] ColumnMandatory
		{
			get
			{
				return _ColumnMandatory;
			}
		}
		/// <summary>
		/// These are typed views over the base _dto and _dto_orig, and the cast fails if the base
		/// holds another DTO type.
		/// </summary>
		private GWflssskDto wflsssk
		{
			get
			{
				return (GWflssskDto)this._dto;
			}
		}
		private GWflssskDto wflsssk_orig
		{
			get
			{
				return (GWflssskDto)this._dto_orig;
			}
		}
		public GString ixs_slo
		{
			get
			{
				return this.wflsssk.ixs_slo;
			}
			set
			{
				this.wflsssk.ixs_slo = value;
			}
		}
		public GString mailbox
		{
			get
			{
				return this.wflsssk.mailbox;
			}
			set
			{
				this.wflsssk.mailbox = value;
			}
		}
		public GString nazev
		{
			get
			{
				return this.wflsssk.nazev;
			}
			set
			{
				this.wflsssk.nazev = value;
			}
		}
		public GInt16 typ_slo_upvs
		{
			get
			{
				return this.wflsssk.typ_slo_upvs;
			}
			set
			{
				this.wflsssk.typ_slo_upvs = value;
			}
		}
		public GInt32 id_upvs
		{
			get
			{
				return this.wflsssk.id_upvs;
			}
			set
			{
				this.wflsssk.id_upvs = value;
			}
		}
		public GString poznamka
		{
			get
			{
				return this.wflsssk.poznamka;
			}
			set
			{
				this.wflsssk.poznamka = value;
			}
		}
		public GInt16 aktivita
		{
			get
			{
				return this.wflsssk.aktivita;
			}
			set
			{
				this.wflsssk.aktivita = value;
			}
		}
		public GDateTime dat_zmena
		{
			get
			{
				return this.wflsssk.dat_zmena;
			}
			set
			{
				this.wflsssk.dat_zmena = value;
			}
		}
		public GString zmenu_prov
		{
			get
			{
				return this.wflsssk.zmenu_prov;
			}
			set
			{
				this.wflsssk.zmenu_prov = value;
			}
		}
		/// <summary>
		/// These values repeat _ColumnSize by name and must be kept in step with it.
		/// </summary>
		public static class ColumnSize
		{
			public static ushort ixs_slo = 12;
			public static ushort mailbox = 100;
			public static ushort nazev = 50;
			public static ushort typ_slo_upvs = 2;
			public static ushort id_upvs = 4;
			public static ushort poznamka = 254;
			public static ushort aktivita = 2;
			public static ushort dat_zmena = 3;
			public static ushort zmenu_prov = 12;
		}
		public enum Column
		{
			ixs_slo,
			mailbox,
			nazev,
			typ_slo_upvs,
			id_upvs,
			poznamka,
			aktivita,
			dat_zmena,
			zmenu_prov
		}
		/// <summary>
		/// Rules are registered per column name. ixs_slo gets an existence check against this
		/// object's own table plus an action-access check. mailbox must be non-empty and must exist
		/// in GinsmbxMail's table. typ_slo_upvs must be set, must be a GWflctskEnumShort value and
		/// must pass the duplicity check.
		/// </summary>
		public GWflsssk() : base(new GWflssskDto())
		{
			this.typ_obj = GGincobjEnumShort.Wflsssk;
			base.ValidationRules.Add("ixs_slo", new GAdmDataValidationRule.ValidacniFunkce(base.ValidatorIxsIsInDb), new object[]
			{
				GGincobjEnumShort.Wflsssk.STabName,
				"ixs_slo"
			});
			base.ValidationRules.Add("ixs_slo", new GAdmDataValidationRule.ValidacniFunkce(base.ValidatorActionAccess), new object[]
			{
				this.typ_obj
			});
			base.ValidationRules.Add("nazev", new GAdmDataValidationRule.ValidacniFunkce(base.ValidatorNotNullOrEmpty), new object[0]);
			base.ValidationRules.Add("mailbox", new GAdmDataValidationRule.ValidacniFunkce(base.ValidatorNotNullOrEmpty), new object[0]);
			base.ValidationRules.Add("mailbox", new GAdmDataValidationRule.ValidacniFunkce(base.ValidatorIxsIsInDb), new object[]
			{
				GGincobjEnumShort.GinsmbxMail.STabName,
				"mailbox"
			});
			base.ValidationRules.Add("typ_slo_upvs", new GAdmDataValidationRule.ValidacniFunkce(base.ValidatorNotNull), new object[0]);
			base.ValidationRules.Add("typ_slo_upvs", new GAdmDataValidationRule.ValidacniFunkce(base.ValidatorIsInIGDbEnumShort), new object[]
			{
				typeof(GWflctskEnumShort)
			});
			base.ValidationRules.Add("typ_slo_upvs", new GAdmDataValidationRule.ValidacniFunkce(this.ValidatorWflssskDulpicity), new object[0]);
		}
		public override void DbLoad()
		{
			base.DbLoad();
		}
		/// <summary>
		/// A save request becomes an insert when ixs_slo is null or empty, and an update otherwise.
		/// An insert validates before DbGetNewIxs assigns the new key and DbInsert writes it. An
		/// update first requires the row to exist, throwing GAppDataException if it does not.
		/// </summary>
		public override void DbSave(GRezimObjEnum a_rezim)
		{
			this.Rezim = a_rezim;
			// Trimming comes first, so the empty-key test and validation both see trimmed values.
			this.TrimValues();
			if (this.Rezim == GRezimObjEnum.save)
			{
				if (this.wflsssk.ixs_slo == null || this.wflsssk.ixs_slo.IsNullOrEmpty)
				{
					this.Rezim = GRezimObjEnum.insert;
				}
				else
				{
					this.Rezim = GRezimObjEnum.update;
				}
			}
			bool isInsert = false;
			if (this.Rezim == GRezimObjEnum.insert)
			{
				isInsert = true;
				this.SetDefaultValue();
				this.SetComputeValue(isInsert);
				this.CheckValue(isInsert);
				this.ixs_slo = this.DbGetNewIxs();
				this.DbInsert();
			}
			else
			{
				if (!base.DbTestExists())
				{
					throw new GAppDataException(21300570, 21300029, new string[]
					{
						(string)this.wflsssk.ixs_slo,
						"ixs_slo"
					});
				}
				// DbLoadOrig fills _dto_orig, which DbSave_ginhobj reads for nazev and aktivita
				// when the edited values are null.
				this.DbLoadOrig();
				this.SetComputeValue(isInsert);
				this.CheckValue(isInsert);
				this.DbUpdate();
			}
			this.DbSave_ginhobj(isInsert);
		}
		/// <summary>
		/// Clears the key columns so that the insert path gets its key from DbGetNewIxs. It
		/// defaults aktivita to Aktivni and poznamka to a single space when they have no value.
		/// </summary>
		public override void SetDefaultValue()
		{
			this.ClearValues(this.PkColumns);
			if (!this.aktivita.HasValue())
			{
				this.aktivita = (GInt16)GGincaktEnumShort.Aktivni;
			}
			if (!this.poznamka.HasValue())
			{
				this.poznamka = (GString)" ";
			}
		}
		/// <summary>
		/// Runs on both insert and update, so every save stamps the current time and the session's
		/// IxsZmp.
		/// </summary>
		public override void SetComputeValue(bool a_insert)
		{
			this.dat_zmena = new GDateTimeCurrent();
			this.zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
		}
		/// <summary>
		/// TryValidate runs before the column rules, and those rules receive all DTO values as one
		/// GDbTypeDictionary.
		/// </summary>
		public override void CheckValue(bool a_insert)
		{
			this.TryValidate(a_insert);
			this.ValidationRules.Validate(a_insert, this.wflsssk.ToGDbTypeDictionary(), null);
		}
		/// <summary>
		/// Uses the edited nazev and aktivita, and falls back to the values loaded into _dto_orig
		/// only when an edited value is null.
		/// </summary>
		public override void DbSave_ginhobj(bool a_insert)
		{
			new GGinhobj();
			GString nazev = this.wflsssk.nazev ?? this.wflsssk_orig.nazev;
			GInt16 aktivita = this.wflsssk.aktivita ?? this.wflsssk_orig.aktivita;
			this.DbSave_ginhobj(a_insert, (short)aktivita, (string)nazev, "");
		}
		/// <summary>
		/// Returns an empty string when nothing clashes and reports a clash by throwing
		/// GAppDataException with field_name set. It works on the DTO returned by base.GetNewDto(),
		/// not on a_value.
		/// </summary>
		public string ValidatorWflssskDulpicity(bool a_insert, string a_coll_name, IGDbType a_value, params object[] a_Params)
		{
			string result = "";
			GWflssskDto gWflssskDto = (GWflssskDto)base.GetNewDto();
			// The mailbox check applies only to active entries. For KP, Pris, NO, Komins and
			// InvoiceOK, another row with the same mailbox and typ_slo_upvs and aktivita = 100
			// counts as a duplicate. Neurceno and Spis are exempt, and any other value throws
			// GNotImplementedException.
			if (gWflssskDto.aktivita == (GInt16)GGincaktEnum.Aktivni)
			{
				WflctskEnum value = (WflctskEnum)gWflssskDto.typ_slo_upvs.Value;
				switch (value)
				{
				case WflctskEnum.KP:
				case WflctskEnum.Pris:
				case WflctskEnum.NO:
				case WflctskEnum.Komins:
				case WflctskEnum.InvoiceOK:
				{
					string sql = "";
					// On update the row's own ixs_slo is excluded so that a record does not clash
					// with itself. The :name parameters take their values from gWflssskDto.
					if (a_insert)
					{
						sql = "SELECT Count(*) FROM vas.wflsssk WHERE mailbox = :mailbox AND typ_slo_upvs = :typ_slo_upvs AND aktivita = 100 ";
					}
					else
					{
						sql = "SELECT Count(*) FROM vas.wflsssk WHERE mailbox = :mailbox AND typ_slo_upvs = :typ_slo_upvs AND aktivita = 100 AND NOT ixs_slo = :ixs_slo ";
					}
					if (this.Sql.DbSelectCount(21300574, sql, gWflssskDto) != 0)
					{
						throw new GAppDataException(21300575, 21300244, new string[]
						{
							(string)gWflssskDto.mailbox
						})
						{
							field_name = "typ_slo_upvs"
						};
					}
					break;
				}
				case WflctskEnum.Neurceno:
					break;
				case WflctskEnum.Spis:
					break;
				default:
					throw new GNotImplementedException(21300573, 21300243, new object[]
					{
						gWflssskDto.typ_slo_upvs.ToString(),
						"typ_slo_upvs"
					});
				}
			}
			// Whenever id_upvs has a value it must be unique across all rows, whatever their
			// aktivita. On update the row's own ixs_slo is again excluded.
			if (gWflssskDto.id_upvs.HasValue())
			{
				string sql2 = "";
				if (a_insert)
				{
					sql2 = "SELECT Count(*) FROM vas.wflsssk WHERE id_upvs = :id_upvs ";
				}
				else
				{
					sql2 = "SELECT Count(*) FROM vas.wflsssk WHERE id_upvs = :id_upvs AND NOT ixs_slo = :ixs_slo ";
				}
				if (this.Sql.DbSelectCount(21300576, sql2, gWflssskDto) != 0)
				{
					throw new GAppDataException(21300577, 21300245, new string[]
					{
						gWflssskDto.id_upvs.ToString()
					})
					{
						field_name = "id_upvs"
					};
				}
			}
			return result;
		}
		/// <summary>
		/// Hands parsing of the key string to SetPkValuesFromSxs.
		/// </summary>
		protected override void SetSxsBase(string a_sxs)
		{
			this.SetPkValuesFromSxs(a_sxs);
		}
		/// <summary>
		/// For ixs-type objects the key string is the ToUnlString form of ixs_slo alone. Otherwise
		/// each key column is followed by '#', so a single key column with text K yields "K#".
		/// </summary>
		protected override string GetSxsBase()
		{
			string sxs = "";
			if (base.typ_obj.IsIxsType)
			{
				string name = this.PkColumns[0];
				IGDbType value = base.GetValue(name);
				sxs += this.Sql.ToUnlString(value);
			}
			else
			{
				string[] pkColumns = this.PkColumns;
				for (int i = 0; i < pkColumns.Length; i++)
				{
					string name2 = pkColumns[i];
					IGDbType value2 = base.GetValue(name2);
					sxs = sxs + this.Sql.ToUnlString(value2) + "#";
				}
			}
			return sxs;
		}
		/// <summary>
		/// Trims the five GString columns of the current DTO and leaves the numeric and date
		/// columns as they are.
		/// </summary>
		public override void TrimValues()
		{
			GWflssskDto gWflssskDto = (GWflssskDto)this._dto;
			gWflssskDto.ixs_slo.DbTrim();
			gWflssskDto.mailbox.DbTrim();
			gWflssskDto.nazev.DbTrim();
			gWflssskDto.poznamka.DbTrim();
			gWflssskDto.zmenu_prov.DbTrim();
		}
		/// <summary>
		/// Cuts, in place, only GString entries that are present, non-null and longer than their
		/// column size. For example, a 60-character nazev becomes its first 50 characters.
		/// </summary>
		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			for (int i = 0; i < this.Columns.Length; i++)
			{
				if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && a_values[_Column[i]].GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
				{
					((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
				}
			}
		}
		/// <summary>
		/// With a_not_null_object true, keys whose value is null are skipped. Otherwise null
		/// entries are passed on to SetValue as well.
		/// </summary>
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			foreach (string current in v_hodnoty.Keys)
			{
				if (v_hodnoty[current] != null || !a_not_null_object)
				{
					this.SetValue(a_dto, current, v_hodnoty[current], a_truncate);
				}
			}
		}
		/// <summary>
		/// Walks Columns in order. With a_not_null_object true, null values are left out of the
		/// dictionary.
		/// </summary>
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			GDbTypeDictionary gDbTypeDictionary = new GDbTypeDictionary();
			string[] columns = this.Columns;
			for (int i = 0; i < columns.Length; i++)
			{
				string name = columns[i];
				IGDbType value = this.GetValue(a_dto, name);
				if (value != null || !a_not_null_object)
				{
					gDbTypeDictionary.Add(name, value);
				}
			}
			return gDbTypeDictionary;
		}
		/// <summary>
		/// For this object's own _dto, SetValueExt is tried first, and the switch runs only if that
		/// reports nothing set. Any other DTO must be exactly GWflssskDto. With a_truncate, an
		/// overlong GString is shortened in place to the column size. GDbTypeNull becomes a typed
		/// null, and GInt32 for the GInt16 columns, GInt16 for id_upvs and GDate for dat_zmena are
		/// converted. Any failure is rethrown as InvalidCastException wrapping the original.
		/// </summary>
		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			bool nastaveno = false;
			if (a_dto == this._dto)
			{
				nastaveno = this.SetValueExt(a_val_name, a_value);
			}
			if (!nastaveno)
			{
				if (a_dto.GetType() != typeof(GWflssskDto))
				{
					throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GWflsssk", typeof(GWflssskDto).ToString()));
				}
				if (a_value != null && a_truncate)
				{
					for (int i = 0; i < this.Columns.Length; i++)
					{
						if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
						{
							((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
						}
					}
				}
				GWflssskDto gWflssskDto = (GWflssskDto)a_dto;
				try
				{
					switch (a_val_name)
					{
					case "ixs_slo":
						if (a_value is GDbTypeNull)
						{
							gWflssskDto.ixs_slo = GDbType.GetNull<GString>();
						}
						else
						{
							gWflssskDto.ixs_slo = (GString)a_value;
						}
						break;
					case "mailbox":
						if (a_value is GDbTypeNull)
						{
							gWflssskDto.mailbox = GDbType.GetNull<GString>();
						}
						else
						{
							gWflssskDto.mailbox = (GString)a_value;
						}
						break;
					case "nazev":
						if (a_value is GDbTypeNull)
						{
							gWflssskDto.nazev = GDbType.GetNull<GString>();
						}
						else
						{
							gWflssskDto.nazev = (GString)a_value;
						}
						break;
					case "typ_slo_upvs":
						if (a_value is GDbTypeNull)
						{
							gWflssskDto.typ_slo_upvs = GDbType.GetNull<GInt16>();
						}
						else if (a_value is GInt32)
						{
							gWflssskDto.typ_slo_upvs = GInt16.Parse((GInt32)a_value);
						}
						else
						{
							gWflssskDto.typ_slo_upvs = (GInt16)a_value;
						}
						break;
					case "id_upvs":
						if (a_value is GDbTypeNull)
						{
							gWflssskDto.id_upvs = GDbType.GetNull<GInt32>();
						}
						else if (a_value is GInt16)
						{
							gWflssskDto.id_upvs = GInt32.Parse((GInt16)a_value);
						}
						else
						{
							gWflssskDto.id_upvs = (GInt32)a_value;
						}
						break;
					case "poznamka":
						if (a_value is GDbTypeNull)
						{
							gWflssskDto.poznamka = GDbType.GetNull<GString>();
						}
						else
						{
							gWflssskDto.poznamka = (GString)a_value;
						}
						break;
					case "aktivita":
						if (a_value is GDbTypeNull)
						{
							gWflssskDto.aktivita = GDbType.GetNull<GInt16>();
						}
						else if (a_value is GInt32)
						{
							gWflssskDto.aktivita = GInt16.Parse((GInt32)a_value);
						}
						else
						{
							gWflssskDto.aktivita = (GInt16)a_value;
						}
						break;
					case "dat_zmena":
						if (a_value is GDbTypeNull)
						{
							gWflssskDto.dat_zmena = GDbType.GetNull<GDateTime>();
						}
						else if (a_value is GDate)
						{
							gWflssskDto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
						}
						else
						{
							gWflssskDto.dat_zmena = (GDateTime)a_value;
						}
						break;
					case "zmenu_prov":
						if (a_value is GDbTypeNull)
						{
							gWflssskDto.zmenu_prov = GDbType.GetNull<GString>();
						}
						else
						{
							gWflssskDto.zmenu_prov = (GString)a_value;
						}
						break;
					default:
						// The surrounding catch wraps this, so callers receive an
						// InvalidCastException with it as the inner exception.
						throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWflssskDto"));
					}
				}
				catch (Exception ex)
				{
					throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWflssskDto"), ex);
				}
			}
		}
		/// <summary>
		/// Requires the exact type, so a subclass of GWflssskDto is rejected. An unknown name
		/// throws InvalidOperationException, and the stored wrapper is returned as it is, which may
		/// be null.
		/// </summary>
		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			if (a_dto.GetType() != typeof(GWflssskDto))
			{
				throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GWflsssk", typeof(GWflssskDto).ToString()));
			}
			GWflssskDto gWflssskDto = (GWflssskDto)a_dto;
			IGDbType result = null;
			switch (a_val_name)
			{
			case "ixs_slo":
				result = gWflssskDto.ixs_slo;
				break;
			case "mailbox":
				result = gWflssskDto.mailbox;
				break;
			case "nazev":
				result = gWflssskDto.nazev;
				break;
			case "typ_slo_upvs":
				result = gWflssskDto.typ_slo_upvs;
				break;
			case "id_upvs":
				result = gWflssskDto.id_upvs;
				break;
			case "poznamka":
				result = gWflssskDto.poznamka;
				break;
			case "aktivita":
				result = gWflssskDto.aktivita;
				break;
			case "dat_zmena":
				result = gWflssskDto.dat_zmena;
				break;
			case "zmenu_prov":
				result = gWflssskDto.zmenu_prov;
				break;
			default:
				throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
			return result;
		}
	}
}
