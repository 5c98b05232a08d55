#pragma warning disable CA1707 // Identifiers should not contain underscores

namespace Telvovio.Adm.Server
{
	using System;

	using Telvovio.Adm.Interface;
	using Telvovio.General;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.General.ApplicationServer;
	using Telvovio.Ginis.DbModel;

	/// <summary>
	/// Controler pro dto objekt GDtoGSslvzvs.
	/// </summary>
	public class GSslvzvs : GAdmAppLogicDto, IGDtoControler
	{
		/// <summary>
		/// Jméno tabulky.
		/// </summary>
		private static readonly string _TableName = "sslvzvs";
		/// <summary>
		/// The column arrays are parallel: index i in _Column, _DbColumnType, _ColumnType,
		/// _ColumnSize and _ColumnMandatory describes the same column, so a column is added or
		/// moved in all five at once, and in the same position as in the Column enum.
		/// </summary>
		private static readonly string[] _PkColumn =
		{
			"ixs_tre",
			"zp_vyriz",
		};

		private static readonly string[] _Column =
		{
			"ixs_tre",
			"zp_vyriz",
			"poznamka",
			"aktivita",
			"dat_zmena",
			"zmenu_prov",
		};

		private static readonly string[] _DbColumnType =
		{
			"CHAR(12)",
			"CHAR(15)",
			"VARCHAR(254)",
			"SMALLINT",
			"DATETIME YEAR TO FRACTION(3)",
			"CHAR(12)",
		};
		private static readonly string[] _ColumnType =
		{
			"GString",
			"GString",
			"GString",
			"GInt16",
			"GDateTime",
			"GString",
		};
		/// <summary>
		/// For text columns this is the character limit used for truncation; for aktivita and
		/// dat_zmena it is not a length, and TruncateValues and SetValue only apply it to columns
		/// typed "GString".
		/// </summary>
		private static readonly int[] _ColumnSize =
		{
			12,
			15,
			254,
			2,
			3,
			12,
		};
		private static readonly bool[] _ColumnMandatory =
				{
					true,
					true,
					false,
					true,
					true,
					true,
		};
		/// <summary>
		/// Mirrors _ColumnSize per column name so other controllers can size buffers, as
		/// DbSave_ginhobj does with the lookup names; both places change together.
		/// </summary>
		public static class ColumnSize
		{
			public static ushort ixs_tre = 12;
			public static ushort zp_vyriz = 15;
			public static ushort poznamka = 254;
			public static ushort aktivita = 2;
			public static ushort dat_zmena = 3;
			public static ushort zmenu_prov = 12;
		}

		/// <summary>
		/// Defini. sloupců.
		/// </summary>
		public enum Column
		{
			/// <summary>
			/// Primární klíč
			/// </summary>
			ixs_tre,

						/// <summary>
			/// Primární klíč
			/// </summary>
			zp_vyriz,

			poznamka,

			aktivita,

			dat_zmena,

			zmenu_prov,
		}
		/// <summary>
		/// Konstruktor.
		/// </summary>
		public GSslvzvs() : base(new GSslvzvsDto())
		{
			// Set before the validation rules are added, because ValidatorActionAccess receives
			// typ_obj as its argument and GetSxsBase branches on it.
			this.typ_obj = GGincobjEnumShort.Sslvzvs;
			// načtení validačních pravidel
			// ------------------- INFORMACE O POVINNÝCH OBJEKTECH -------------------
			this.ValidationRules.Add("ixs_tre", this.ValidatorIxsNotSystemProtected, GGincobjEnumShort.Ginstre.IxsNeurceno);
			// Both key columns must refer to existing rows: ixs_tre in the ginstre table and
			// zp_vyriz in the sslszvs table.
			this.ValidationRules.Add("ixs_tre", this.ValidatorActionAccess, this.typ_obj);
			this.ValidationRules.Add("ixs_tre", this.ValidatorIxsIsInDb, GGincobjEnumShort.Ginstre.STabName, "ixs_tre");
			this.ValidationRules.Add("zp_vyriz", this.ValidatorIxsIsInDb, GGincobjEnumShort.Sslszvs.STabName, "zp_vyriz");
		}
		/// <summary>
		/// Zapíše objekt do databáze.
		/// </summary>
		/// <param name="a_rezim">Režim akce (INSERT,UPDATE).</param>
		public override void DbSave(GRezimObjEnum a_rezim)
		{
			// Trimming runs before the existence test, so trailing spaces in the key values do not
			// make an existing row look new.
			this.Rezim = a_rezim;
			// Oříznutí defaultních hodnot
			this.TrimValues();
			// INVALID means the caller did not choose; the mode is then decided by whether a row
			// with these key values already exists.
			if (this.Rezim == GRezimObjEnum.save)
			{
				// závislost na režimu
				if (this.DbTestExists())
				{
					this.Rezim = GRezimObjEnum.update;
				}
				else
				{
					this.Rezim = GRezimObjEnum.insert;
				}
			}

			bool insert = false;

			if (this.Rezim == GRezimObjEnum.insert)
			{
				// nastavení defaultníc hodnot na nevyplněných vlastnostech objektu
				insert = true;
				// Defaults are filled only on insert; an update leaves unset values alone and
				// takes the original row from DbLoadOrig.
				this.SetDefaultValue();
				// nastavení výpočtových hodnot
				this.SetComputeValue(insert);
				// kontrola na správnost hodnot ve vlastnostech objektu a jejich kompletnost
				this.CheckValue(insert);
				this.DbInsert();
			}
			else
			{
				// The original row is loaded before checking and updating, so DbSave_ginhobj can
				// fall back to its aktivita when the new value is unset.
				this.DbLoadOrig();
				this.SetComputeValue(insert);
				// kontrola na správnost hodnot ve vlastnostech objektu a jejich kompletnost
				this.CheckValue(insert);
				this.DbUpdate();
			}

			// Runs after the insert or update, and the change entry reads the names of both linked
			// rows from the database.
			this.DbSave_ginhobj(insert);
		}
		/// <summary>
		/// Nastaví default hodnoty u objektu, u které nejsou nastaveny (hodnoty se nastavují pouze u INSERT).
		/// </summary>
		public override void SetDefaultValue()
		{
			if (!this.aktivita.HasValue())
			{
				this.aktivita = (GInt16)GGincaktEnumShort.Aktivni;
			}
		}
		/// <summary>
		/// Nastaví výpočtové hodnoty u objektu
		/// </summary>
		/// <param name="a_insert">Zadruje ve stavu INSERT</param>
		public override void SetComputeValue(bool a_insert)
		{
			// Runs on both insert and update, so every save stamps the time and the session's user
			// regardless of values passed in.
			this.dat_zmena = new GDateTimeCurrent();
			this.zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
		}
		/// <summary>
		/// Zkontroluje validaci položek před DB operací
		/// </summary>
		/// <param name="a_insert">Zadruje ve stavu INSERT</param>
		public override void CheckValue(bool a_insert)
		{
			this.TryValidate(a_insert);

			// Validation sees the values after defaults and computed stamps have been applied, so
			// mandatory aktivita, dat_zmena and zmenu_prov are already filled on insert.
			this.ValidationRules.Validate(a_insert, this.sslvzvs.ToGDbTypeDictionary(), null);
		}
		/// <summary>
		/// Zapíše hlavní i File objekt dat informaci o svém zápisu do tabulky ginhobj.
		/// </summary>
		/// <param name="a_insert">Příznak insert režimu.</param>
		public override void DbSave_ginhobj(bool a_insert)
		{
			GString nazev1 = new GString(GGinstre.ColumnSize.nazev);
			GString nazev2 = new GString(GSslszvs.ColumnSize.zp_vyriz_txt);

			// The lookups fill nazev1 and nazev2 by matching the key values of the current object;
			// buffers are sized to the target columns.
			this.Sql.DbSelect(21300505, "SELECT nazev FROM vas.ginstre WHERE ixs_tre = :ixs_tre", this.sslvzvs, new { nazev = nazev1 });

			this.Sql.DbSelect(21300506, "SELECT zp_vyriz_txt FROM vas.sslszvs WHERE zp_vyriz = :zp_vyriz", this.sslvzvs, new { zp_vyriz_txt = nazev2 });
			// The entry text joins both names, e.g. an organisational unit "Podatelna" and a
			// settling method "Vyřízeno" give "Podatelna x Vyřízeno".
			string druh = $"{nazev1} x {nazev2}";
			// On insert there is no original object, so this relies on aktivita having been
			// defaulted in SetDefaultValue.
			GInt16 aktivita = sslvzvs.aktivita ?? sslvzvs_orig.aktivita;

			this.DbSave_ginhobj(a_insert, (short)aktivita, druh, "");
		}

		/// <summary>
		/// vazba na dto objekt { GDtoSslvzvs }.
		/// </summary>
		private GSslvzvsDto sslvzvs
		{
			get
			{
				return (GSslvzvsDto)this._dto;
			}
		}

		/// <summary>
		/// vazba na dto objekt  original { GDtoSslvzvs }.
		/// </summary>
		private GSslvzvsDto sslvzvs_orig
		{
			get
			{
				return (GSslvzvsDto)this._dto_orig;
			}
		}

		#region DtoControlerInterface
		/// <summary>
		/// Jméno tabulky.
		/// </summary>
		public string TableName
		{
			get { return _TableName; }
		}

		/// <summary>
		/// Jména primárních klíčů.
		/// </summary>
		public string[] PkColumns
		{
			get { return _PkColumn; }
		}

		/// <summary>
		/// Seznam sloupců na agregaci.
		/// </summary>
		public string[] Columns
		{
			get { return _Column; }
		}

		/// <summary>
		///  Seznam databázových datových typů jednotlivých sloupců.
		/// </summary>
		public string[] DbColumnsType
		{
			get { return _DbColumnType; }
		}
		/// <summary>
		///  Seznam C# datových typů jednotlivých sloupců.
		/// </summary>
		public string[] ColumnsType
		{
			get { return _ColumnType; }
		}

		/// <summary>
		/// Velikost dat jednotlivých sloupců.
		/// </summary>
		public int[] ColumnsSize
		{
			get { return _ColumnSize; }
		}

		/// <summary>
		/// Povinné Column tabulky
		/// </summary>
		public bool[] ColumnMandatory
		{
			get { return _ColumnMandatory; }
		}

		/// <summary>
		/// Vlastnost objektu agreguje sloupec 
		/// { ixs_tre }
		/// </summary>
		public GString ixs_tre
		{
			// Primární klíč
			get { return this.sslvzvs.ixs_tre; }
			set { this.sslvzvs.ixs_tre = value; }
		}

		/// <summary>
		/// Vlastnost objektu agreguje sloupec 
		/// { zp_vyriz }
		/// </summary>
		public GString zp_vyriz
		{
			// Primární klíč
			get { return this.sslvzvs.zp_vyriz; }
			set { this.sslvzvs.zp_vyriz = value; }
		}

		/// <summary>
		/// Vlastnost objektu agreguje sloupec
		/// { poznamka }
		/// </summary>
		public GString poznamka
		{
			get { return this.sslvzvs.poznamka; }
			set { this.sslvzvs.poznamka = value; }
		}

		/// <summary>
		/// Vlastnost objektu agreguje sloupec
		/// { aktivita }
		/// </summary>
		public GInt16 aktivita
		{
			get { return this.sslvzvs.aktivita; }
			set { this.sslvzvs.aktivita = value; }
		}

		/// <summary>
		/// Vlastnost objektu agreguje sloupec
		/// { dat_zmena }
		/// </summary>
		public GDateTime dat_zmena
		{
			get { return this.sslvzvs.dat_zmena; }
			set { this.sslvzvs.dat_zmena = value; }
		}

		/// <summary>
		/// Vlastnost objektu agreguje sloupec
		/// { zmenu_prov }
		/// </summary>
		public GString zmenu_prov
		{
			get { return this.sslvzvs.zmenu_prov; }
			set { this.sslvzvs.zmenu_prov = value; }
		}

		/// <summary>
		/// Naplní vlastnosti dto aktuálního objektu na základě řetezce sxs.
		/// </summary>
		/// <param name="a_sxs">Řetězec sxs.</param>
		protected override void SetSxsBase(string a_sxs)
		{
			this.SetPkValuesFromSxs(a_sxs);
		}

		/// <summary>
		/// Vrací hodnotu textového identifikátoru objektu. (sxs)
		/// </summary>
		/// <returns>Hodnota textového identifikátoru (sxs)</returns>

		protected override string GetSxsBase()
		{
			string sxs = "";

			// Types with a single text key use only the first key column with no separator; others
			// join every key value, each followed by "#", e.g. "A1#B2#".
			if (this.typ_obj.IsIxsType)
			{
				var name = this.PkColumns[0];
				var value = this.GetValue(name);
				sxs += this.Sql.ToUnlString(value);
			}
			else
			{
				foreach (var name in this.PkColumns)
				{
					var value = this.GetValue(name);
					sxs += this.Sql.ToUnlString(value) + "#";
				}
			}

			return sxs;
		}

		/// <summary>
		/// Udělá Rtrim (odstraní prázdné znaky z konce) u všech textových sloupců
		/// </summary>
		public override void TrimValues()
		{
			GSslvzvsDto tdto = (GSslvzvsDto)this._dto;
			GDbTypeInterfaceExtensions.DbTrim(tdto.ixs_tre);
			GDbTypeInterfaceExtensions.DbTrim(tdto.zp_vyriz);
			GDbTypeInterfaceExtensions.DbTrim(tdto.poznamka);
			GDbTypeInterfaceExtensions.DbTrim(tdto.zmenu_prov);
		}

		/// <summary>
		/// Ořízne textové sloupce GString na definovanou délku
		/// </summary>
		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			for (var i = 0; i < this.Columns.Length; i++)
			{
				// Values longer than the column are cut in place; e.g. a 20-character zp_vyriz
				// becomes its first 15 characters. Exact GString types only, so subclasses are
				// left as they are.
				if (_ColumnType[i] == "GString" &&
					a_values.ContainsKey(_Column[i]) &&
					a_values[_Column[i]] != null &&
					a_values[_Column[i]].GetType() == typeof(GString) &&
					_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
				{
					((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
				}
			}
		}

		/// <summary>
		/// Naplní  vlastnosti objektu pomocí předané hashtable s nativními tyopvmi dat.
		/// </summary>
		/// <param name="a_dto">DTO objekt, ze kterého se nastaví hodnota.</param>
		/// <param name="v_hodnoty">Values - hashtanle(string -> nativní typ) pro naplnění hodnotami</param>
		/// <param name="a_not_null_object">Nastavuje se pouze NOT NULL hodnoty objektu</param>
		/// <param name="a_truncate">Ořizuje textové GString na sloupec</param>
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			foreach (string hodnotakey in v_hodnoty.Keys)
			{
				// With a_not_null_object set, null entries are skipped rather than clearing the
				// matching column.
				if (!(v_hodnoty[hodnotakey] == null && a_not_null_object))
				{
					this.SetValue(a_dto, hodnotakey, v_hodnoty[hodnotakey], a_truncate);
				}
			}
		}

		/// <summary>
		/// Vrací HashTable(string -> GType value) se všemi definovanými hodnotami.
		/// </summary>
		/// <param name="a_dto">DTO objekt, ze kterého se vrací hodnota.</param>
		/// <param name="a_not_null_object">Vrací se pouze NOT NULL hodnoty objektu</param>
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			GDbTypeDictionary vals = new GDbTypeDictionary();
			foreach (var c in this.Columns)
			{
				var val = this.GetValue(a_dto, c);
				if (!(val == null && a_not_null_object))
				{
					vals.Add(c, val);
				}
			}
			return vals;
		}

		/// <summary>
		/// Naplní  hodnotu v objektu dle parametru.
		/// </summary>
		/// <param name="a_dto">DTO objekt, ze kterého se nastaví hodnota.</param>
		/// <param name="a_val_name">Název položky na odpovíající DB sloupci.</param>
		/// <param name="a_value">Hodnota typu IGdbType.</param>
		/// <param name="a_truncate">Ořizuje textové GString na sloupec</param>
		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			bool set = false;

			// pokud aplikačka převzala DTO, bereme referenci která byla převzata ve startupu
			// abychom neměli 2 instance DTO
			// není úplně logický, chteli jsme ale u meziaplikačního rozhraní sjednotit logiku
			// výhodnější je s DTO pracovat z kodu v této metodě, dle standardní logiky u ostatních entit
			if (a_dto == this._dto)
			{
				set = SetValueExt(a_val_name, a_value);
			}

			if (!set)
			{
				// v ostatních situacích nahráváme data na typový objekt
				if (a_dto.GetType() != typeof(GSslvzvsDto))
				{
					throw new GArgumentException($"Interní chyba aplikace. Pro volání funkce SetValue() na objektu {"GSslvzvs"} je očekáván DTO objekt typu {typeof(GSslvzvsDto).ToString()} ");
				}

				var dto = (GSslvzvsDto)a_dto;

				// Ořizuje textové GString na sloupec
				if (a_value != null && a_truncate)
				{
					for (var i = 0; i < this.Columns.Length; i++)
					{
						if (a_val_name == _Column[i] &&
							_ColumnType[i] == "GString" &&
							a_value.GetType() == typeof(GString) &&
							_ColumnSize[i] < ((GString)a_value).Value.Length)
						{
							((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
						}
					}
				}

				try
				{
					switch (a_val_name)
					{
						case "ixs_tre":
							dto.ixs_tre = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
							break;
						case "zp_vyriz":
							dto.zp_vyriz = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
							break;
						case "poznamka":
							dto.poznamka = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
							break;
						// A 32-bit integer is accepted and parsed to 16 bits, since callers may
						// pass aktivita in the wider type.
						case "aktivita":
							dto.aktivita = a_value is GDbTypeNull ? GDbType.GetNull<GInt16>() : (a_value is GInt32
								? GInt16.Parse((GInt32)a_value)
								: (GInt16)a_value);
							break;
						// A date-only value is widened to a date-time so callers may pass either.
						case "dat_zmena":
							dto.dat_zmena = a_value is GDbTypeNull ? GDbType.GetNull<GDateTime>() : (a_value is GDate
								? new GDateTime((System.DateTime)(GDate)a_value)
								: (GDateTime)a_value);
							break;
						case "zmenu_prov":
							dto.zmenu_prov = a_value is GDbTypeNull ? GDbType.GetNull<GString>() : (GString)a_value;
							break;
						// Unknown names throw here and are then rewrapped by the catch below as
						// InvalidCastException, so callers see that type for both bad names and
						// bad value types.
						default:
							{
								string sInfo = $"Nepovolená hodnota při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{"GSslvzvsDto"}] funcí [SetValue]";
								throw new NotImplementedException(sInfo);
							}
					}
				}
				catch (Exception ex)
				{
					string sInfo = $"Chyba při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{"GSslvzvsDto"}] funcí [SetValue]";
					throw new InvalidCastException(sInfo, ex);
				}
			}
		}

		/// <summary>
		/// Získá  hodnotu v objektu dle parametru.
		/// </summary>
		/// <param name="a_dto">DTO objekt, ze kterého se vrací hodnota.</param>
		/// <param name="a_val_name">Název položky na odpovíající DB sloupci.</param>
		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			// The exact DTO type is required; a derived DTO type is rejected too.
			if (a_dto.GetType() != typeof(GSslvzvsDto))
			{
				throw new GArgumentException($"Interní chyba aplikace.Pro volání funkce GetValue() na objektu {"GSslvzvs"} je očekáván DTO objekt typu {typeof(GSslvzvsDto).ToString()} ");
			}

			GSslvzvsDto dto = (GSslvzvsDto)a_dto;

			IGDbType val = null;

			switch (a_val_name)
			{
				// Primární klíč
				case "ixs_tre":
					val = dto.ixs_tre;
					break;
				case "zp_vyriz":
					val = dto.zp_vyriz;
					break;
				case "poznamka":
					val = dto.poznamka;
					break;
				case "aktivita":
					val = dto.aktivita;
					break;
				case "dat_zmena":
					val = dto.dat_zmena;
					break;
				case "zmenu_prov":
					val = dto.zmenu_prov;
					break;
				default:
					throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
			return val;
		}
		#endregion DtoControlerInterface
	}
}

#pragma warning restore CA1707 // Identifiers should not contain underscores
