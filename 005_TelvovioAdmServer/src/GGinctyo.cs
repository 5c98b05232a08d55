using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;
using Telvovio.Adm.Interface;
using G = Telvovio.General;

namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Business object for the ginctyo table. The DTO holds the column values; typ_isds_txt and
	/// typ_org_all_txt are extra values kept only on this object and filled by DbLoad.
	/// </summary>
	public class GGinctyo : GAdmAppLogicDtoGen<GGinctyoDto>, IGDtoControler
	{
		#region DtoGen

		private GGinctyoDto ginctyo { get { return (GGinctyoDto)_dto; } }
		private GGinctyoDto ginctyo_orig { get { return (GGinctyoDto)_dto_orig; } }

		static readonly string _TableName = "ginctyo";
		static readonly string[] _PkColumn = { "typ_org" };
		/// <summary>
		/// The arrays _Column, _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory are
		/// parallel and follow the order of the Column enum. Index i describes the same column in
		/// every array, so a column has to be added or moved in all of them at once.
		/// </summary>
		static readonly string[] _Column = { "typ_org", "typ_org_txt", "k_v", "k_s", "typ_esu", "aktivita", "dat_zmena", "zmenu_prov", "pr_forma", "priz_banka", "typ_isds", "typ_org_rsx" };
		static readonly string[] _DbColumnType = { "SMALLINT", "VARCHAR(254)", "SMALLINT", "CHAR(15)", "SMALLINT", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "CHAR(3)", "SMALLINT", "VARCHAR(100)", "INTEGER" };
		static readonly string[] _ColumnType = { "GInt16", "GString", "GInt16", "GString", "GInt16", "GInt16", "GDateTime", "GString", "GString", "GInt16", "GString", "GInt32" };
		/// <summary>
		/// For GString columns this is the maximum length in characters that TruncateValues and
		/// SetValue cut to. For example, a typ_org_txt of 300 characters is cut to its first 254.
		/// </summary>
		static readonly int[] _ColumnSize = { 2, 254, 2, 15, 2, 2, 3, 12, 3, 2, 100, 4 };
		static readonly bool[] _ColumnMandatory = { true, false, false, false, true, true, true, true, true, true, false, false };

		/// <summary>
		/// Pole uchovávající názvy sloupců tabulky ginctyo. 
		/// Didpoziční sloupec typ_org.
		/// Názvy sloupců jsou zde, aby se zbytečně nevytvářely při každém načtení. 
		/// </summary>
		public enum Column
		{
			typ_org = 0, // --	D - typ organizace
			typ_org_txt, // --	F - popis typu
			k_v, // --	F - kde vyřizují
			k_s, // --	F - krat. schr. Kpr OŘ
			typ_esu, // --	D - typ dod. esu
			aktivita, // --	D - akt. záznamu
			dat_zmena, // --	F - poslední modifikace
			zmenu_prov, // --	F - provádějící AD
			pr_forma, // --	P - poštovní zpráva
			priz_banka, // --	F - používá overovací banku
			typ_isds, // --	D - typ subjektu v ISDS
			typ_org_rsx, // --	F - klíč externího systému
		}

		/// <summary>
		/// U tabulek se složeným primárním klíčem vrací seznam sloupců klíče.
		/// </summary>
		public string[] PkColumns { get { return _PkColumn; } }
		/// <summary>
		/// Vrací seznam sloupců tabulky.
		/// </summary>
		public string[] Columns { get { return _Column; } }
		/// <summary>
		/// Vrací seznam typů databázových sloupců tabulky.
		/// </summary>
		public string[] DbColumnsType { get { return _DbColumnType; } }
		/// <summary>
		/// Vrací seznam typů sloupců tabulky.
		/// </summary>
		public string[] ColumnsType { get { return _ColumnType; } }
		/// <summary>
		/// Vrací seznam velikostí sloupců tabulky.
		/// </summary>
		public int[] ColumnsSize { get { return _ColumnSize; } }
		/// <summary>
		/// Vrací seznam povinností sloupců tabulky.
		/// </summary>
		public bool[] ColumnMandatory { get { return _ColumnMandatory; } }
		/// <summary>
		/// Název tabulky.
		/// </summary>
		public string TableName { get { return _TableName; } }

		#region GGinctyo - GGinctyoDto

		///<summary>
		/// Typ organizace
		/// <para>D - typ organizace (01-fyz.os., 02-pr.osoba, NULL - Osoba doručující, 50 - státní orgán, 51-banka, 60 - stá</para>
		/// </summary>
		/// <value>Pokud není žádné rekord v tabulce nastaven, je vrácena hodnota null.</value>
		public GInt16 typ_org
		{
			get { return ginctyo.typ_org; }
			set { ginctyo.typ_org = value; }
		}

		///<summary>
		/// Popis typu
		/// <para>F - popis typu</para>
		/// </summary>
		/// <value>Pokud není žádné rekord v tabulce nastaven, je vrácena hodnota null.</value>
		public GString typ_org_txt
		{
			get { return ginctyo.typ_org_txt; }
			set { ginctyo.typ_org_txt = value; }
		}

		///<summary>
		/// Kde vyřizují
		/// <para>F - kde vyřizují</para>
		/// </summary>
		/// <value>Pokud není žádné rekord v tabulce nastaven, je vrácena hodnota null.</value>
		public GInt16 k_v
		{
			get { return ginctyo.k_v; }
			set { ginctyo.k_v = value; }
		}

		///<summary>
		/// Krat. schr. Kpr OŘ
		/// <para>F - krat. schr. Kpr OŘ</para>
		/// </summary>
		/// <value>Pokud není žádné rekord v tabulce nastaven, je vrácena hodnota null.</value>
		public GString k_s
		{
			get { return ginctyo.k_s; }
			set { ginctyo.k_s = value; }
		}

		///<summary>
		/// Typ dod. esu
		/// <para>D - typ dod. esu (01=Pásky SISax, 02=Připojen k DS2, 03=CD-ROM, 04=Diskety, 05=e-mailem, 06=Serverless SISAX)</para>
		/// </summary>
		/// <value>Pokud není žádné rekord v tabulce nastaven, je vrácena hodnota null.</value>
		public GInt16 typ_esu
		{
			get { return ginctyo.typ_esu; }
			set { ginctyo.typ_esu = value; }
		}

		///<summary>
		/// Akt. záznamu
		/// <para>D - akt. záznamu</para>
		/// </summary>
		/// <value>Pokud není žádné rekord v tabulce nastaven, je vrácena hodnota null.</value>
		public GInt16 aktivita
		{
			get { return ginctyo.aktivita; }
			set { ginctyo.aktivita = value; }
		}

		///<summary>
		/// Poslední modifikace
		/// <para>F - poslední modifikace</para>
		/// </summary>
		/// <value>Pokud není žádné rekord v tabulce nastaven, je vrácena hodnota null.</value>
		public GDateTime dat_zmena
		{
			get { return ginctyo.dat_zmena; }
			set { ginctyo.dat_zmena = value; }
		}

		///<summary>
		/// Provádějící AD
		/// <para>F - provádějící AD</para>
		/// </summary>
		/// <value>Pokud není žádné rekord v tabulce nastaven, je vrácena hodnota null.</value>
		public GString zmenu_prov
		{
			get { return ginctyo.zmenu_prov; }
			set { ginctyo.zmenu_prov = value; }
		}

		///<summary>
		/// Poštovní zpráva
		/// <para>P - poštovní zpráva</para>
		/// </summary>
		/// <value>Pokud není žádné rekord v tabulce nastaven, je vrácena hodnota null.</value>
		public GString pr_forma
		{
			get { return ginctyo.pr_forma; }
			set { ginctyo.pr_forma = value; }
		}

		///<summary>
		/// Používá overovací banku
		/// <para>F - používá overovací banku (1-ano, 999- fiktivni)</para>
		/// </summary>
		/// <value>Pokud není žádné rekord v tabulce nastaven, je vrácena hodnota null.</value>
		public GInt16 priz_banka
		{
			get { return ginctyo.priz_banka; }
			set { ginctyo.priz_banka = value; }
		}

		///<summary>
		/// Typ subjektu v ISDS
		/// <para>D - typ subjektu v ISDS</para>
		/// </summary>
		/// <value>Pokud není žádné rekord v tabulce nastaven, je vrácena hodnota null.</value>
		public GString typ_isds
		{
			get { return ginctyo.typ_isds; }
			set { ginctyo.typ_isds = value; }
		}

		///<summary>
		/// Klíč externího systému
		/// <para>F - klíč externího systému</para>
		/// </summary>
		/// <value>Pokud není žádné rekord v tabulce nastaven, je vrácena hodnota null.</value>
		public GInt32 typ_org_rsx
		{
			get { return ginctyo.typ_org_rsx; }
			set { ginctyo.typ_org_rsx = value; }
		}

		#endregion GGinctyo - GGinctyoDto

		#region GET_SET

		/// <summary>
		/// Nastaveni hodnot PK
		/// </summary>
		/// <param name="a_sxs"></param>
		protected override void SetSxsBase(string a_sxs)
		{
			this.SetPkValuesFromSxs(a_sxs);
		}

		protected override string GetSxsBase()
		{
			string sxs = "";
			// For IXS object types the key is the bare value of the first PK column, with no '#'
			// separator. All other types end each PK value with '#'.
			if (typ_obj.IsIxsType)
			{
				// SYSTEM EXT CHANGE... TUTO KONSTRUKCI NIKDY NEMEN
				IGDbType value = this.GetValue(PkColumns[0]);
				sxs = sxs + Sql.ToUnlString(value);
			}
			else
			{
				// With the single PK column typ_org this gives "<typ_org>#", the same form that
				// GetSxs returns.
				foreach (string item in PkColumns)
				{
					IGDbType value = this.GetValue(item);
					sxs = sxs + Sql.ToUnlString(value) + "#";
				}
			}
			return sxs;
		}

		/// <summary>
		/// Oréže mezery na začátku a na konci textových hodnot.
		/// Voláno z DbSave těm třídám pro kterou vznikl stuf v sys.akciin.
		/// </summary>
		public override void TrimValues()
		{
			// Trims the DTO's text values in place. DbSave calls this before it decides between
			// insert and update, so the existence test and validation see the trimmed values.
			GGinctyoDto d = (GGinctyoDto)_dto;
			d.typ_org_txt.DbTrim();
			d.k_s.DbTrim();
			d.zmenu_prov.DbTrim();
			d.pr_forma.DbTrim();
			d.typ_isds.DbTrim();
		}

		/// <summary>
		/// Zkontroluje velikost textového objektu GString v dictionary 
		/// a ořízne hodnoty zadané v Dictionary, které jsou delší než maximální velikost 
		/// odpovídající databázové tabulce.
		/// </summary>
		/// <param name="a_values">Parametr s hodnotami, které se vkládají do databázové tabulky.</param>
		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			// Shortens over-long GString values in place, so the objects inside the caller's
			// dictionary are changed too. Null entries and values that are not GString are left
			// alone.
			for (int i = 0; i < Columns.Length; ++i)
			{
				if (_ColumnType[i] == "GString")
				{
					if ((a_values.ContainsKey(_Column[i])) && (a_values[_Column[i]] != null) && (!a_values[_Column[i]].IsNull))
					{
						if (a_values[_Column[i]].GetType() == typeof(G.GString))
						{
							if (!((G.GString)a_values[_Column[i]]).IsNull)
							{
								if (_ColumnSize[i] < ((G.GString)a_values[_Column[i]]).Value.Length)
								{
									((G.GString)a_values[_Column[i]]).Value = ((G.GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Nastavuje hodnoty databázových sloupců v databázové tabulce.
		/// </summary>
		/// <param name="a_dto">A dto.</param>
		/// <param name="v_hodnoty">Parametr s hodnotami, které se vkládají (nebo mohou nastavovat) do databázové tabulky.</param>
		/// <param name="a_not_null_object">Pokud je příznak nastaven na true, zajistí se, že nebudou vkládány hodnoty objektů s hodnotou null.</param>
		/// <param name="a_truncate">Pokud je příznak nastaven na true, je prováděno kontrola zda se do databáze nezadávají řetězce, které jsou delší než je povolená maximální délka.</param>
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			foreach (string key in v_hodnoty.Keys)
			{
				// a_not_null_object skips only C# null entries. Database-null values, such as
				// GDbTypeNull, are still passed on and clear the column.
				if (!((v_hodnoty[key] == null) && a_not_null_object))
				{
					SetValue(a_dto, key, v_hodnoty[key], a_truncate);
				}
			}
		}

		/// <summary>
		/// Načtení hodnoty z databázové tabulky a nastavení do parametru </summary>
		/// <param name="a_dto">A dto.</param>
		/// <param name="a_not_null_object">Pokud je příznak nastaven na true, zajistí se, že nebudou načítany hodnoty objektů s hodnotou null.</param>
		/// <returns>Vrací hodnoty v parametru GDbTypeDictionary.</returns>
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();

			for (int i = 0; i < Columns.Length; ++i)
			{
				IGDbType value = GetValue(a_dto, Columns[i]);
				// This filter also drops only C# null references. A DB-null column value is still
				// added to the result.
				if ((value != null) || !a_not_null_object)
				{
					v_hodnoty.Add(Columns[i], value);
				}
			}

			return v_hodnoty;
		}

		/// <summary>
		/// Nastaví hodnotu proměnné podle názvu proměnné.
		/// </summary>
		/// <param name="a_dto">Dto objekt gin.</param>
		/// <param name="a_val_name">Název proměnné.</param>
		/// <param name="a_value">Nastavovaná hodnota.</param>
		/// <param name="a_truncate"></param>
		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			bool setSet = false;

			// Extra values such as typ_isds_txt are tried first, and only when the target is this
			// object's own DTO. For any other DTO, those names fall through to the column switch
			// and end in an exception.
			if (a_dto == _dto)
				setSet = SetValueExt(a_val_name, a_value);

			if (!setSet)
			{
				// The exact type is required, so a subclass of GGinctyoDto is rejected as well.
				if (a_dto.GetType() != typeof(GGinctyoDto))
				{
					throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinctyo", typeof(GGinctyoDto).ToString()));
				}

				// Oříznutí dat při volání z funkci pro textový objekt při nastavování nové hodnoty.
				if ((a_value != null) && (!a_value.IsNull))
				{
					if (a_truncate)
					{
						// Truncation changes the passed GString object itself, not a copy. The
						// caller's instance therefore ends up shortened too.
						for (int i = 0; i < Columns.Length; ++i)
						{
							if (a_val_name == _Column[i])
							{
								if (_ColumnType[i] == "GString")
								{
									if (a_value.GetType() == typeof(G.GString))
									{
										if (!a_value.IsNull)
										{
											if (_ColumnSize[i] < ((G.GString)a_value).Value.Length)
											{
												((G.GString)a_value).Value = ((G.GString)a_value).Value.Substring(0, _ColumnSize[i]);
											}
										}
									}
								}
							}
						}
					}
				}

				GGinctyoDto dto = (GGinctyoDto)a_dto;
				// Any failure inside the switch, including an unknown column name, reaches the
				// caller as an InvalidCastException with the original exception as its inner
				// exception.
				try
				{
					switch (a_val_name)
					{
						case "typ_org":
							if (a_value is G.GDbTypeNull)
							{
								dto.typ_org = G.GDbType.GetNull<G.GInt16>();
							}
							else
							{
								// Values that are not GInt16 go through GInt16Converter. Values it
								// cannot convert fail here and are rethrown as an
								// InvalidCastException.
								if (a_value as G.GInt16 != null)
									dto.typ_org = (G.GInt16)a_value;
								else
								{
									G.GInt16Converter converter = new G.GInt16Converter();
									dto.typ_org = (G.GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;

						case "typ_org_txt":
							if (a_value is G.GDbTypeNull)
							{
								dto.typ_org_txt = G.GDbType.GetNull<G.GString>();
							}
							else
							{
								dto.typ_org_txt = (G.GString)a_value;
							}
							break;

						case "k_v":
							if (a_value is G.GDbTypeNull)
							{
								dto.k_v = G.GDbType.GetNull<G.GInt16>();
							}
							else
							{
								if (a_value as G.GInt16 != null)
									dto.k_v = (G.GInt16)a_value;
								else
								{
									G.GInt16Converter converter = new G.GInt16Converter();
									dto.k_v = (G.GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;

						case "k_s":
							if (a_value is G.GDbTypeNull)
							{
								dto.k_s = G.GDbType.GetNull<G.GString>();
							}
							else
							{
								dto.k_s = (G.GString)a_value;
							}
							break;

						case "typ_esu":
							if (a_value is G.GDbTypeNull)
							{
								dto.typ_esu = G.GDbType.GetNull<G.GInt16>();
							}
							else
							{
								if (a_value as G.GInt16 != null)
									dto.typ_esu = (G.GInt16)a_value;
								else
								{
									G.GInt16Converter converter = new G.GInt16Converter();
									dto.typ_esu = (G.GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;

						case "aktivita":
							if (a_value is G.GDbTypeNull)
							{
								dto.aktivita = G.GDbType.GetNull<G.GInt16>();
							}
							else
							{
								if (a_value as G.GInt16 != null)
									dto.aktivita = (G.GInt16)a_value;
								else
								{
									G.GInt16Converter converter = new G.GInt16Converter();
									dto.aktivita = (G.GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;

						case "dat_zmena":
							if (a_value is G.GDbTypeNull)
							{
								dto.dat_zmena = G.GDbType.GetNull<G.GDateTime>();
							}
							else
							{
								// A GDate is widened to a GDateTime. Any other value has to be a
								// GDateTime already, or the cast fails.
								if (a_value is G.GDate)
								{
									dto.dat_zmena = new G.GDateTime((DateTime)(G.GDate)a_value);
								}
								else
								{
									dto.dat_zmena = (G.GDateTime)a_value;
								}
							}
							break;

						case "zmenu_prov":
							if (a_value is G.GDbTypeNull)
							{
								dto.zmenu_prov = G.GDbType.GetNull<G.GString>();
							}
							else
							{
								dto.zmenu_prov = (G.GString)a_value;
							}
							break;

						case "pr_forma":
							if (a_value is G.GDbTypeNull)
							{
								dto.pr_forma = G.GDbType.GetNull<G.GString>();
							}
							else
							{
								dto.pr_forma = (G.GString)a_value;
							}
							break;

						case "priz_banka":
							if (a_value is G.GDbTypeNull)
							{
								dto.priz_banka = G.GDbType.GetNull<G.GInt16>();
							}
							else
							{
								if (a_value as G.GInt16 != null)
									dto.priz_banka = (G.GInt16)a_value;
								else
								{
									G.GInt16Converter converter = new G.GInt16Converter();
									dto.priz_banka = (G.GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;

						case "typ_isds":
							if (a_value is G.GDbTypeNull)
							{
								dto.typ_isds = G.GDbType.GetNull<G.GString>();
							}
							else
							{
								dto.typ_isds = (G.GString)a_value;
							}
							break;

						case "typ_org_rsx":
							if (a_value is G.GDbTypeNull)
							{
								dto.typ_org_rsx = G.GDbType.GetNull<G.GInt32>();
							}
							else
							{
								if (a_value as G.GInt32 != null)
									dto.typ_org_rsx = (G.GInt32)a_value;
								else
								{
									G.GInt32Converter converter = new G.GInt32Converter();
									dto.typ_org_rsx = (G.GInt32)converter.ConvertFrom(a_value);
								}
							}
							break;

						default:
							throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [{2}]", a_val_name, "GGinctyoDto", "SetValue"));
					}
				}
				catch (Exception ex)
				{
					throw new System.InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [{2}]", a_val_name, "GGinctyoDto", "SetValue"), ex);
				}
			}
		}

		/// <summary>
		/// Načte hodnotu proměnné podle názvu proměnné.
		/// </summary>
		/// <param name="a_dto">Dto objekt gin.</param>
		/// <param name="a_val_name">Název proměnné.</param>
		/// <returns>Vrací hodnotu proměnné. Při chybě vrací null.</returns>
		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			if (a_dto.GetType() != typeof(GGinctyoDto))
			{
				throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinctyo", typeof(GGinctyoDto).ToString()));
			}

			GGinctyoDto dto = (GGinctyoDto)a_dto;
			IGDbType value = null;

			switch (a_val_name)
			{
				case "typ_org": value = dto.typ_org; break;
				case "typ_org_txt": value = dto.typ_org_txt; break;
				case "k_v": value = dto.k_v; break;
				case "k_s": value = dto.k_s; break;
				case "typ_esu": value = dto.typ_esu; break;
				case "aktivita": value = dto.aktivita; break;
				case "dat_zmena": value = dto.dat_zmena; break;
				case "zmenu_prov": value = dto.zmenu_prov; break;
				case "pr_forma": value = dto.pr_forma; break;
				case "priz_banka": value = dto.priz_banka; break;
				case "typ_isds": value = dto.typ_isds; break;
				case "typ_org_rsx": value = dto.typ_org_rsx; break;

				// Unknown names throw instead of returning null, even though the doc comment
				// speaks of returning null.
				default: throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}

			return value;
		}

		#endregion GET_SET

		/// <summary>
		/// Statické datové typy sloupců.
		/// </summary>
		public static class ColumnSize
		{
			public static ushort typ_org = 2;
			public static ushort typ_org_txt = 254;
			public static ushort k_v = 2;
			public static ushort k_s = 15;
			public static ushort typ_esu = 2;
			public static ushort aktivita = 2;
			public static ushort dat_zmena = 3;
			public static ushort zmenu_prov = 12;
			public static ushort pr_forma = 3;
			public static ushort priz_banka = 2;
			public static ushort typ_isds = 100;
			public static ushort typ_org_rsx = 4;
		}

		#endregion

		// Popis typu subjektu v ISDS.
		private GString _typ_isds_txt;

		#region Interface

		/// <summary>
		/// Popis enumeratru
		/// <para>Popis typu subjektu v ISDS</para>
		/// </summary>
		public GString typ_isds_txt
		{
			get { return _typ_isds_txt; }
			set { SetValue("typ_isds_txt", value); }
		}

		/// <summary>
		/// Popis typu organizace
		/// <para>F - popis typů včetně připojených systémů</para>
		/// </summary>
		/// <value>Pokud není žádné rekord v tabulce nastaven, je vrácena hodnota null.</value>
		public GString typ_org_all_txt
		{
			get { return _typ_org_all_txt; }
			set { SetValue("typ_org_all_txt", value); }
		}
		/// <summary>
		/// Popis typu organizace
		/// <para>F - popis typů včetně připojených systémů</para>
		/// </summary>
		/// <value>Pokud není žádné rekord v tabulce nastaven, je vrácena hodnota null.</value>
		private GString _typ_org_all_txt = GString.Null;

		#endregion Interface

		/// <summary>
		/// Konstruktor bez databázového spojení a kontextu serveru.
		/// </summary>
		public GGinctyo()
			:
		base()
		{
			GGinctyoInit();
		}

		/// <summary>
		/// Konstruktor s definovaným databázovým spojením.
		/// </summary>
		/// <param name="database">Databázové spojení.</param>
		public GGinctyo(GDatabase database)
			:
		base(database)
		{
			GGinctyoInit();
		}

		/// <summary>
		/// Konstruktor s definovaným kontextem serveru.
		/// </summary>
		/// <param name="serverContext">Kontext serveru</param>
		/// <param name="database">Databázové spojení.</param>
		public GGinctyo(GServerContext serverContext, GDatabase database = null)
			:
		base(serverContext, database)
		{
			GGinctyoInit();
		}

		/// <summary>
		/// Inicializace.
		/// </summary>
		void GGinctyoInit()
		{
			typ_obj = GGincobjEnumShort.Ginctyo;
			// A column can have several rules. For example, aktivita is checked against
			// GGincaktEnumShort, for not-null, and for existence in gincakt.
			ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));

			// Access to the action is checked through the typ_org rule, with the object type set
			// just above. For that reason typ_obj must be assigned before the rules are added.
			ValidationRules.Add("typ_org", ValidatorActionAccess, typ_obj);
			ValidationRules.Add("typ_esu", ValidatorNotNull);
			ValidationRules.Add("aktivita", ValidatorNotNull);
			ValidationRules.Add("dat_zmena", ValidatorNotNull);
			ValidationRules.Add("zmenu_prov", ValidatorNotNull);
			ValidationRules.Add("pr_forma", ValidatorNotNull);
			ValidationRules.Add("priz_banka", ValidatorNotNull);
			// typ_org_rsx has to exist as rsx in ginsrsx. It has no not-null rule, matching its
			// non-mandatory flag.
			ValidationRules.Add("typ_org_rsx", ValidatorIsInDb, "ginsrsx", "rsx");
			ValidationRules.Add("pr_forma", ValidatorIsInDb, "gincpfo", "pr_forma");
			ValidationRules.Add("typ_esu", ValidatorIsInDb, "gincesu", "typ_esu");
			ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
			ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
		}

		public override void DbLoad()
		{
			base.DbLoad();
			
			#region Přidání textových popisů k enumerátorům.
			// typ isds
			if (!typ_isds.IsNullOrEmptyOrWhiteSpaceValue())
			{
				string typIsdsTxt = "";
				// When the code is not in the ISDS subject type list, typIsdsTxt is set to the
				// default value by TryGetValue, and that value is what gets cast.
				GAdmUtils.GetTypySubjektuIsds().TryGetValue((string)typ_isds, out typIsdsTxt);		// vyhledání popisku enumeratoru k hodnotě
				_typ_isds_txt = (GString)typIsdsTxt;
			}
			else
			{
				_typ_isds_txt = GString.Null;
			}

			// --------------------------------
			// nastavení popisku typu organizace vč. ISDS
			if (!typ_isds.IsNullOrEmptyOrWhiteSpaceValue())
			{
				// The combined description is the ISDS code followed by a space, then the type
				// text. Each part is appended only when it has visible characters.
				_typ_org_all_txt += (GString)string.Format("{0} ", typ_isds);
			}

			if (!typ_org_txt.IsNullOrEmptyOrWhiteSpaceValue())
			{
				_typ_org_all_txt += (GString)string.Format("{0}", typ_org_txt);
			}
			#endregion
		}
		public override void DbSave(GRezimObjEnum a_rezim)
		{
			Rezim = a_rezim;

			// Odřízne mezery okolo textu
			TrimValues();

			// překlop do správného režimu
			if (Rezim == GRezimObjEnum.save)
			{
				// Auto mode picks insert or update according to whether the row already exists.
				if (DbTestExists())
				{
					Rezim = GRezimObjEnum.update;
				}
				else
				{
					Rezim = GRezimObjEnum.insert;
				}
			}
			bool insert = false;
			if (Rezim == GRezimObjEnum.insert)
			{
				insert = true;

				// On insert, defaults are filled first, then the change stamp is set, then
				// validation runs. This lets aktivita pass its not-null rule when the caller left
				// it empty.
				SetDefaultValue();
				SetComputeValue(insert);
				this.CheckValue(insert);

				DbInsert();
			}
			else
			{
				if (DbTestExists())
				{
					// The stored row is loaded into the original DTO before the update.
					// DbSave_ginhobj uses it as a fallback for values left null in the current
					// DTO.
					DbLoadOrig();
					SetComputeValue(insert);
					this.CheckValue(insert);

					DbUpdate();
				}
				else
				{
					// An explicit Update of a row that does not exist fails here instead of
					// inserting it.
					throw new GAppDataException(33001035, 21300029, typ_org.ToString(), "typ_org");
				}
			}
			// History is written after every insert or update, with the insert flag telling which
			// one took place.
			DbSave_ginhobj(insert);
		}

		/// <summary>
		/// Nastavení interní proměnné.
		/// </summary>
		/// <param name="a_var_name">Název proměnné.</param>
		/// <param name="a_value">Hodnota proměnné.</param>
		/// <returns>Vrací true, pokud je proměnná nastavena.</returns>
		public override bool SetValueExt(string a_var_name, IGDbType a_value)
		{
			bool ret = false;
			switch (a_var_name)
			{
				// Only GString values are accepted. Any other type returns false, so SetValue then
				// goes on to the column switch.
				case "typ_isds_txt":
					if (a_value is GString)
					{
						_typ_isds_txt = (GString)a_value;
						ret = true;
					}
					break;

				case "typ_org_all_txt":
					if (a_value is GString)
					{
						_typ_org_all_txt = (GString)a_value;
						ret = true;
					}
					break;
			}
			return ret;
		}

		/// <summary>
		/// Načtení interní proměnné.
		/// </summary>
		/// <param name="a_var_name">Název proměnné.</param>
		/// <param name="a_value">Hodnota proměnné.</param>
		/// <returns>true, pokud je proměnná nastavena.</returns>
		public override bool GetValueExt(string a_var_name, out IGDbType a_value)
		{
			switch (a_var_name)
			{
				case "typ_isds_txt":
					a_value = typ_isds_txt;
					return true;

				case "typ_org_all_txt":
					a_value = typ_org_all_txt;
					return true;

				default:
					a_value = null;
					return false;
			}
		}

		/// <summary>
		/// Načtení interních proměnných do Dictionary.
		/// </summary>
		/// <param name="values">Dictionary obsahující vstupní pole.</param>
		/// <returns>Vrací Dictionary obsahující pole s vyplněnými interními promennými.</returns>
		public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
		{
			IGDbType v;
			GetValueExt("typ_isds_txt", out v);
			values.Set("typ_isds_txt", v);
			GetValueExt("typ_org_all_txt", out v);
			values.Set("typ_org_all_txt", v);
			return values;
		}

		/// <summary>
		/// Nastaví defaultní hodnoty
		/// </summary>
		public override void SetDefaultValue()
		{
			// aktivita becomes Aktivni only when it has no value. An explicitly set value is kept.
			if (!(this.aktivita.HasValue()))
			{
				aktivita = (GInt16)GGincaktEnumShort.Aktivni;
			}
		}

		public override void SetComputeValue(bool a_insert)
		{
			// The change time and the user who made the change are always overwritten from the
			// clock and the session, on both insert and update. Values set by the caller are
			// replaced.
			dat_zmena = new GDateTimeCurrent();
			this.zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
		}

		/// <summary>
		/// Kontrola hodnot
		/// </summary>
		/// <param name="a_insert">Insert - true/false.</param>
		public override void CheckValue(bool a_insert)
		{
			TryValidate(a_insert);
			// Validace na základě objektů ValidationRule
			ValidationRules.Validate(a_insert, ginctyo.ToGDbTypeDictionary());

			// A non-blank typ_isds has to be a key in the ISDS subject type list. A blank value
			// skips this check.
			if (!typ_isds.IsNullOrEmptyOrWhiteSpaceValue())
			{
				if (!(GAdmUtils.GetTypySubjektuIsds().ContainsKey((string)typ_isds)))
				{
					throw new GNonFatalException(33001039, 33000339);
				}
			}

			// The type numbers 0 and 60 are refused on both insert and update.
			if ((typ_org == 0) || (typ_org == 60))
			{
				throw new GNonFatalException(33001041, 33000012);
			}
		}

		/// <summary>
		/// Ukládá aktuální hodnoty do tabulky ginhobj.
		/// </summary>
		public override void DbSave_ginhobj(bool a_insert)
		{
			GGinhobj ginhobj = new GGinhobj();
			// Each value falls back to the original row's value when the current one is null.
			GString typ_org_txt = ginctyo.typ_org_txt ?? this.ginctyo_orig.typ_org_txt;
			GInt16 aktivita = ginctyo.aktivita ?? this.ginctyo_orig.aktivita;
			DbSave_ginhobj(a_insert, (short)aktivita, (string)typ_org_txt, "");
		}

		/// <summary>
		/// Vrací hodnotu primárního klíče, kterou program používá při tvorbě SXS.
		/// </summary>
		/// <returns>Vrací serializovatelný formát pro DTO objekt formou SXS.</returns>
		public override string GetSxs()
		{
			// This returns the same key form as GetSxsBase for non-IXS types: typ_org followed by
			// '#', for example "51#".
			string ret = typ_org.ToString() + "#";
			return ret;
		}

		/// <summary>
		/// Vrací další volný typ organizace.
		/// </summary>
		/// <returns>Vrací další volní typ organizace.</returns>
		public GInt16 GetNewId()
		{
			// The next number is one above the highest typ_org. For example, a maximum of 57 gives
			// 58, and a result of 0 starts the numbering at 10.
			int res = this.Database.DbSelectCount(33001037, "SELECT MAX(typ_org) FROM vas.ginctyo ginctyo");
			return new GInt16(res == 0 ? 10 : res + 1);
		}


	}
}
