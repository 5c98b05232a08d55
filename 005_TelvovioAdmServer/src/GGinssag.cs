/*
 * Reads and writes rows of the "ginssag" table, keyed by soubor and cesta, through a DTO that the
 * column properties wrap, and keeps their links to centres in the "ginvsag" table. DbSave trims
 * the values and turns "save" into insert or update by testing whether the row exists. It then
 * fills defaults (insert only) and computed values, validates, writes the row and records a
 * history entry. DbLoad works out viditelnost, which is not a table column, from ico and the
 * active ginvsag rows, and SaveStrediska uses it to decide whether to write centre links. Database
 * version checks switch whole features: on older schemas prefix, priz_spis and ico are disabled,
 * and the prefix is stored inside soubor as "prefix_name". SetValue and GetValue map column names
 * onto DTO fields, and SetValue can cut text to the column size.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Serves as the object's own application logic and as the column controller (IGDtoControler).
	/// The static arrays below describe the same column at the same index.
	/// </summary>
	public class GGinssag : GAdmAppLogicDtoGen<GGinssagDto>, IGDtoControler
	{
		#region Variable

		/// <summary>
		/// Filled only by SetValueExt when it gets a "file_guid" value of type GString. It is not a
		/// column of the table.
		/// </summary>
		private GString file_guid;

		/// <summary>
		/// Backing value for viditelnost, set by DbLoad to 1, 2 or 3 or by SetValueExt. It is
		/// reported to callers through GetValueExt rather than as a column.
		/// </summary>
		private GInt16 _viditelnost;

		private static readonly string _TableName = "ginssag";

		private static readonly string[] _PkColumn = new string[] {"soubor","cesta"
		};

		/// <summary>
		/// Parallel to _DbColumnType, _ColumnType, _ColumnSize, _ColumnMandatory and the Column
		/// enum. Index 2 is popis in every one of them (VARCHAR(254), GString, size 254), so adding
		/// a column means extending all of them in the same order.
		/// </summary>
		private static readonly string[] _Column = new string[] {"soubor","cesta","popis","kopie","aktivita","dat_zmena","zmenu_prov","prefix","priz_spis","ico"
		};

		private static readonly string[] _DbColumnType = new string[] {"VARCHAR(100)","VARCHAR(100)","VARCHAR(254)","BLOB","SMALLINT","DATETIME YEAR TO FRACTION(3)","CHAR(12)","VARCHAR(20)","SMALLINT","VARCHAR(10)"
		};

		private static readonly string[] _ColumnType = new string[] {"GString","GString","GString","GBlob","GInt16","GDateTime","GString","GString","GInt16","GString"
		};

		private static readonly int[] _ColumnSize = new int[] {100,100,254,0,2,3,12,20,2,10
		};

		private static readonly bool[] _ColumnMandatory = new bool[] {true,true,false,false,true,true,true,false,true,true
		};

		#endregion

		#region Property

		public GInt16 viditelnost
		{
			get => this._viditelnost;
			// The getter reads the field directly, but the setter goes through base.SetValue. The
			// field itself is written in SetValueExt, which SetValue below calls when the target
			// is this object's own DTO.
			set => base.SetValue("viditelnost", value);
		}

		private GGinssagDto ginssag => (GGinssagDto)this._dto;

		/// <summary>
		/// Holds the values loaded by DbLoadOrig during an update. DbSave_ginhobj falls back to
		/// them for the history key.
		/// </summary>
		private GGinssagDto ginssag_orig => (GGinssagDto)this._dto_orig;

		public string TableName => _TableName;

		public string[] PkColumns => _PkColumn;

		public string[] Columns => _Column;

		public string[] DbColumnsType => _DbColumnType;

		public string[] ColumnsType => _ColumnType;

		public int[] ColumnsSize => _ColumnSize;

		public bool[] ColumnMandatory => _ColumnMandatory;

		public GString soubor
		{
			get => this.ginssag.soubor;
			set => this.ginssag.soubor = value;
		}

		public GString cesta
		{
			get => this.ginssag.cesta;
			set => this.ginssag.cesta = value;
		}

		public GString popis
		{
			get => this.ginssag.popis;
			set => this.ginssag.popis = value;
		}

		public GBlob kopie
		{
			get => this.ginssag.kopie;
			set => this.ginssag.kopie = value;
		}

		public GInt16 aktivita
		{
			get => this.ginssag.aktivita;
			set => this.ginssag.aktivita = value;
		}

		public GDateTime dat_zmena
		{
			get => this.ginssag.dat_zmena;
			set => this.ginssag.dat_zmena = value;
		}

		public GString zmenu_prov
		{
			get => this.ginssag.zmenu_prov;
			set => this.ginssag.zmenu_prov = value;
		}

		public GString prefix
		{
			get => this.ginssag.prefix;
			set => this.ginssag.prefix = value;
		}

		public GInt16 priz_spis
		{
			get => this.ginssag.priz_spis;
			set => this.ginssag.priz_spis = value;
		}

		public GString ico
		{
			get => this.ginssag.ico;
			set => this.ginssag.ico = value;
		}

		#endregion

		#region Methods

		#region Constructor

		/// <summary>
		/// Member order matches _Column, so a member's position is that column's index in the
		/// static arrays.
		/// </summary>
		public enum Column
		{
			soubor,
			cesta,
			popis,
			kopie,
			aktivita,
			dat_zmena,
			zmenu_prov,
			prefix,
			priz_spis,
			ico
		}

		public GGinssag()
		{
			this.GGinssagInit();
		} //GGinssag

		public GGinssag(GDatabase database) : base(database)
		{
			this.GGinssagInit();
		} //GGinssag

		public GGinssag(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
		{
			this.GGinssagInit();
		} //GGinssag

		/// <summary>
		/// When this returns false, GGinssagInit disables prefix and priz_spis. SaveDataToObject,
		/// GetPrefix and GetSouborNazev then keep the prefix inside soubor.
		/// </summary>
		public bool TestNewVersion()
		{
			return this.ServerContext.TestMinDbVersion(388, 4, 68, 390, 2, 34);
		} //TestNewVersion

		/// <summary>
		/// Gates the ico column and everything tied to centres: the ginvsag query, saving the links
		/// and the viditelnost levels 2 and 3.
		/// </summary>
		public bool TestSaveIcoStrediska()
		{
			return this.ServerContext.TestMinDbVersion(524, 2, 22, 524, 3, 7);
		} //TestSaveIcoStrediska

		/// <summary>
		/// Holds the same sizes as _ColumnSize, by name. The truncation code in this class reads
		/// _ColumnSize, so both must be changed together.
		/// </summary>
		public static class ColumnSize
		{
			public static ushort soubor = 100;
			public static ushort cesta = 100;
			public static ushort popis = 254;
			public static ushort kopie = 0;
			public static ushort aktivita = 2;
			public static ushort dat_zmena = 3;
			public static ushort zmenu_prov = 12;
			public static ushort prefix = 20;
			public static ushort priz_spis = 2;
			public static ushort ico = 10;
		}

		/// <summary>
		/// Shared by all three constructors. It must run before any validation, because CheckValue
		/// relies on the rules it registers.
		/// </summary>
		private void GGinssagInit()
		{
			#region TypObj

			this.typ_obj = GGincobjEnumShort.Ginssag;

			#endregion

			if (!TestNewVersion())
			{
				this.AddDisabledColumn("prefix");
				this.AddDisabledColumn("priz_spis");
			} //if

			if (!this.TestSaveIcoStrediska())
			{
				this.AddDisabledColumn("ico");
			}

			#region Validace

			// aktivita must be a GGincaktEnumShort value, must not be null, and must exist in
			// gincakt.aktivita. zmenu_prov must not be null and must exist in ginszmp.ixs_zmp.
			this.ValidationRules.Add("aktivita", this.ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
			this.ValidationRules.Add("aktivita", this.ValidatorNotNull);
			this.ValidationRules.Add("dat_zmena", this.ValidatorNotNull);
			this.ValidationRules.Add("zmenu_prov", this.ValidatorNotNull);
			this.ValidationRules.Add("aktivita", this.ValidatorIsInDb, "gincakt", "aktivita");
			this.ValidationRules.Add("zmenu_prov", this.ValidatorIsInDb, "ginszmp", "ixs_zmp");

			#endregion
		}

		#endregion

		#region Db

		/// <summary>
		/// After the base load, viditelnost is 1 when ico is "00000000" or the schema has no ico
		/// support. It is 2 when GetStrediska finds no active link, otherwise 3. For example, ico
		/// "12345678" with two active ginvsag rows gives 3. Any other ico costs one extra query.
		/// </summary>
		public override void DbLoad()
		{
			base.DbLoad();

			// pokud system umi ulozit strediska
			if (this.TestSaveIcoStrediska())
			{
				if (this.ico == "00000000")
				{
					this._viditelnost = 1;
				}
				else if (this.GetStrediska().Length == 0)
				{
					this._viditelnost = 2;
				}
				else
				{
					this._viditelnost = 3;
				}
			}
			else
			{
				this._viditelnost = 1;
			}
		} //DbLoad

		/// <summary>
		/// Order matters. Values are trimmed before the existence test so the keys are compared
		/// trimmed. Defaults come before computed values, so SetComputeValue can override ico, and
		/// validation runs last before the write.
		/// </summary>
		public override void DbSave(GRezimObjEnum a_rezim)
		{
			this.Rezim = a_rezim;

			this.TrimValues();

			// prevod rezimu insert nebo update v zavislosti na existenci v DB
			if (this.Rezim == GRezimObjEnum.save)
			{
				if (!this.DbTestExists())
				{
					this.Rezim = GRezimObjEnum.insert;
				}
				else
				{
					this.Rezim = GRezimObjEnum.update;
				}
			} //if

			// Passed to SetComputeValue, CheckValue and the history entry so that each of them can
			// tell an insert from an update.
			bool v_insert = false;
			if (this.Rezim == GRezimObjEnum.insert) //===================================================================
			{
				v_insert = true;

				this.SetDefaultValue();

				this.SetComputeValue(v_insert);

				this.CheckValue(v_insert);

				this.DbInsert();
			} //if
			else //===================================================================
			{
				// Explicit update mode is not resolved above, so existence is checked again here.
				// A missing row raises GAppDataException with GetSxs and the joined key column
				// names. After this check the original values are loaded so that DbSave_ginhobj
				// can use them.
				if (!this.DbTestExists())
				{
					throw new GAppDataException(33000129, ////OBJEKT NEEXISTUJE
						21300029, ////není možné %s změnit, protože neexistuje

						//<OBJEKT NEEXISTUJE>
						this.GetSxs(), string.Join(",", this.PkColumns));
					//</OBJEKT NEEXISTUJE>
				} //if

				// nacteni puvodnich hodnot
				this.DbLoadOrig();

				// nastavovani hodnot pocitanych
				this.SetComputeValue(v_insert);

				// validace
				this.CheckValue(v_insert);

				this.DbUpdate();
			} //else

			// zapis do historie
			this.DbSave_ginhobj(v_insert);
		} //DbSave

		/// <summary>
		/// Adds viditelnost to the given dictionary and returns the same instance. The key is the
		/// property's name found by reflection, which is "viditelnost".
		/// </summary>
		public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
		{
			this.GetValueExt(typeof(GGinssag).GetProperty("viditelnost")?.Name, out IGDbType v_Hodnota_viditelnost);
			values.Set(typeof(GGinssag).GetProperty("viditelnost")?.Name, v_Hodnota_viditelnost);
			return values;
		} //GetValuesExt

		/// <summary>
		/// viditelnost is the only extra name known here. Any other name returns false with a null
		/// value, which leaves the caller to treat it as an ordinary column.
		/// </summary>
		public override bool GetValueExt(string a_var_name, out IGDbType a_value)
		{
			if (a_var_name == typeof(GGinssag).GetProperty("viditelnost")?.Name)
			{
				a_value = this.viditelnost;
				return true;
			}
			else //if
			{
				a_value = null;
				return false;
			}
		} //GetValueExt

		/// <summary>
		/// Runs only on insert. The default cesta of a single backslash already meets CheckValue's
		/// rule that the path ends in a backslash. The default ico "00000000" is the value DbLoad
		/// maps to viditelnost 1.
		/// </summary>
		public override void SetDefaultValue()
		{
			if (!this.kopie.HasValue())
			{
				this.kopie = GBlob.Null;
			} //if

			if (!this.cesta.HasValue())
			{
				this.cesta = "\\";
			} //if

			if (!this.aktivita.HasValue())
			{
				this.aktivita = (GInt16)GGincaktEnumShort.Aktivni;
			} //if

			if (!this.ico.HasValue())
			{
				this.ico = "00000000";
			} //if
		} //SetDefaultValue

		/// <summary>
		/// Stamps the current time and the session's IxsZmp on every insert and update. At
		/// viditelnost 1, ico is forced back to "00000000" whatever was entered.
		/// </summary>
		public override void SetComputeValue(bool a_insert)
		{
			this.dat_zmena = new GDateTimeCurrent();
			this.zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;

			if (this.viditelnost == 1)
			{
				this.ico = "00000000";
			}
		} //SetComputeValue

		/// <summary>
		/// Returns false for any name or value type it does not handle. For example, "viditelnost"
		/// given as a GString is not stored here; SetValue then reaches its default case, which
		/// throws, and the error is wrapped as InvalidCastException.
		/// </summary>
		public override bool SetValueExt(string a_var_name, IGDbType a_value)
		{
			bool v_processed = false;

			switch (a_var_name)
			{
				case "file_guid":
					if (a_value is GString)
					{
						this.file_guid = new GString(a_value.ToString());
						v_processed = true;
					}

					break;

				case nameof(GGinssag.viditelnost):
					if (a_value is GInt16)
					{
						this._viditelnost = (GInt16)a_value;
						v_processed = true;
					}

					break;
			}

			return v_processed;
		} //SetValueExt

		/// <summary>
		/// On the older schema the prefix is folded into soubor: prefix "ABC" and soubor
		/// "dopis.docx" give "ABC_dopis.docx", and an empty prefix gives "000_dopis.docx". Each
		/// call prepends again, so call it once per edit. cesta is always upper-cased.
		/// </summary>
		public void SaveDataToObject()
		{
			if (!this.TestNewVersion())
			{
				GString v_prefix = this.prefix.IsNullOrEmpty ? (GString)"000" : this.prefix;

				this.soubor = (GString)string.Format("{0}_{1}", v_prefix, this.soubor).Trim();
			}

			this.cesta = new GString(this.cesta.BaseValue.ToUpper());

			if (!this.kopie.HasValue())
			{
				this.kopie = GBlob.Null;
			}
		} //SaveDataToObject

		/// <summary>
		/// Wraps the stored bytes in a MemoryStream and hands them to GFileService.PutFileWithDto.
		/// With no stored copy it returns null and the service is not called.
		/// </summary>
		private GFileInfoDto GetFileInfoFile()
		{
			if (this.kopie.HasValue())
			{
				return GFileService.PutFileWithDto(new MemoryStream(this.kopie), null, true);
			} //if
			else //if
			{
				return null;
			} //else
		} //GetFileInfoFile

		/// <summary>
		/// On the older schema the prefix is the text before the first underscore, so
		/// "ABC_dopis_v2.docx" gives "ABC". On newer schemas it is the prefix column.
		/// </summary>
		public GString GetPrefix()
		{
			if (!this.TestNewVersion())
			{
				GString[] v_split = this.soubor.Split(new[] {'_'});

				return v_split.First();
			} //if
			else
			{
				return this.prefix;
			}
		} //GetPrefix

		/// <summary>
		/// Rejoins every segment after the first with underscores. "ABC_dopis_v2.docx" splits into
		/// ABC, dopis and v2.docx and gives "dopis_v2.docx". A soubor with no underscore gives an
		/// empty string because the loop never runs.
		/// </summary>
		public GString GetSouborNazev()
		{
			if (!this.TestNewVersion())
			{
				GString[] v_split = this.soubor.Split(new[] { '_' });
				string v_soubor = "";
				for (int i = 1; i < v_split.Length; i++)
				{
					if (i < v_split.Length - 1)
					{
						v_soubor += string.Format("{0}_", v_split[i]);
					}
					else
					{
						v_soubor += string.Format("{0}", v_split[i]);
					}
				}

				return v_soubor;
			} //if
			else
			{
				return this.soubor;
			}
		} //GetSouborNazev

		public override void CheckValue(bool a_insert)
		{
			this.soubor.Trim();
			this.cesta.Trim();

			// The generic validation and the registered rules run before the file-specific checks
			// below. Their failures therefore come first.
			this.TryValidate(a_insert);

			this.ValidationRules.Validate(a_insert, this.ginssag.ToGDbTypeDictionary());

			// The extension is the text after the last dot, compared without case. "Dopis.DOCX"
			// passes, and "dopis" with no dot fails because the whole name is taken as the
			// extension.
			GString v_pripona = this.soubor.Split(new[] { '.' }).Last();
			if (v_pripona.Trim().Lower() != "docx" && v_pripona.Trim().Lower() != "dotx")
			{
				throw new GNonFatalException(33000131, //Neplatna priponana
					33000047); //Soubor musu mit priponu docx, dotx
			}

			if (!this.cesta.BaseValue.EndsWith("\\"))
			{
				throw new GNonFatalException(33000132, //Neplatna cesta
					33000048); //cesta musi koncit "\"
			}

			// Backslash is not listed, so path separators are allowed, but a colon is, so a drive
			// letter such as "C:" is rejected. Per character, cesta is checked before soubor.
			List<GString> v_retezce = new List<GString>
			{
				"<",
				">",
				":",
				"\"",
				"/",
				"|",
				"?",
				"*",
			};

			foreach (GString v_retezec in v_retezce)
			{
				if (this.cesta.Contains(v_retezec)) 
				{
					throw new GNonFatalException(33000133, //Neplatna hodnota pole[cesta]
						33000050); //Zadaný text cesty obsahuje nepovolené znaky
				}

				if (this.soubor.Contains(v_retezec))
				{
					throw new GNonFatalException(33000134, //neplatna hodnota pole [soubor]
						33000051); //Zadaný název souboru obsahuje nepovolené znaky
				}
			}
		} //CheckValue

		/// <summary>
		/// The history key is "cesta,soubor", unlike GetSxs. The ?? operator falls back to the
		/// original values only when the current field is a null reference, not a database null.
		/// </summary>
		public override void DbSave_ginhobj(bool a_insert)
		{
			GGinhobj v_ginhobj = new GGinhobj();

			GString v_sxs_A = this.ginssag.cesta ?? this.ginssag_orig.cesta;
			GString v_sxs_B = this.ginssag.soubor ?? this.ginssag_orig.soubor;
			GString v_sxs = string.Format("{0},{1}", v_sxs_A, v_sxs_B);

			GInt16 v_stav = this.ginssag.aktivita ?? this.ginssag_orig.aktivita;

			this.DbSave_ginhobj(a_insert, v_stav, v_sxs);
		} //DbSave_ginhobj

		/// <summary>
		/// Builds "soubor#cesta#" from the current DTO. DbSave uses it in the error message when
		/// the row does not exist.
		/// </summary>
		public override string GetSxs()
		{
			return string.Format("{0}#{1}#", this.ginssag.soubor, this.ginssag.cesta);
		} //GetSxs

		/// <summary>
		/// Returns the ixs_tre of the ginvsag rows with aktivita 100 that match this soubor and
		/// cesta, in query order. On older schemas it returns an empty array without querying.
		/// </summary>
		public GString[] GetStrediska()
		{
			if (this.TestSaveIcoStrediska())
			{
				IList<GGinvsagDto> v_strediska = this.FillDto<GGinvsagDto>(new GSelectBuilder()
					.Add("ginvsag.ixs_tre")
					.Add("ginvsag.soubor")
					.Add("ginvsag.cesta")
					.Add("ginvsag.aktivita")
					.Add("ginvsag.dat_zmena")
					.Add("ginvsag.zmenu_prov")
					.From("vas.ginvsag ginvsag")
					.Where(new GWhereBuilder()
						.Add("ginvsag.aktivita", OperatorEnum.Equals, new GInt16(100))
						.Add("ginvsag.soubor", OperatorEnum.Equals, this.soubor)
						.Add("ginvsag.cesta", OperatorEnum.Equals, this.cesta)
					));

				return v_strediska.Select(item => item.ixs_tre).ToArray();
			}
			else
			{
				return new List<GString>().ToArray();
			}
		} //GetStrediska

		/// <summary>
		/// ico must be filled, and the default "00000000" counts as filled. First every ginvsag row
		/// for the file is set to aktivita 500. Only at viditelnost 3 are the given centres written
		/// again with 100, the value GetStrediska filters on, so levels 1 and 2 leave the file with
		/// no active links.
		/// </summary>
		public void SaveStrediska(GString[] strediska)
		{
			if (this.TestSaveIcoStrediska())
			{
				if (this.ico.IsNullOrEmptyOrWhiteSpaceValue())
				{
					throw new GNonFatalException(33000823, // ICO subjektu je nutne vyplnit
						33000254); // Každý název souboru musí mít přiřazené alespoň jedno středisko
				}

				this.Database.DbCommand(
					33000841, // Nepodarilo se zaktualizovat aktivitu hlavic dokumentu
					"UPDATE vas.ginvsag SET aktivita = :aktivita WHERE soubor = :soubor AND cesta = :cesta",
					new {
						aktivita = 500,
						soubor = this.soubor,
						cesta = this.cesta 
					});

				if (this.viditelnost == 3)
				{
					foreach (GString v_stred in strediska)
					{
						// A centre must appear in ginstre exactly once with this ico, or the loop
						// throws. Centres earlier in the array have already been written, and the
						// 500 update has already run.
						if (this.Database.DbSelectCount(33000824, // Nepodarilo se ziskat udaje z tabulky [vas.ginstre]
							"SELECT COUNT(ixs_tre) FROM vas.ginstre WHERE ixs_tre = :ixs_tre AND ico = :ico",
							new { ixs_tre = v_stred, ico = this.ico }
						) == 1)
						{
							new GInsertUpdateBuilder()
								.AddKey("ixs_tre", v_stred)
								.AddKey("soubor", this.soubor)
								.AddKey("cesta", this.cesta)
								.AddDZ((GInt16)100)
								.RunInsertOrUpdate(this.Database, "vas.ginvsag", true);
						}
						else
						{
							throw new GNonFatalException(33000842, // Nepodarilo se aktualizovat aktivitu hlavic dokumentu
								33000261); //Neplatný formát kódu účetní jednotky
						}
					}
				}
			}
		}

		#endregion

		#region Dto

		protected override void SetSxsBase(string a_sxs) {
			this.SetPkValuesFromSxs(a_sxs);
		} //SetSxs
		
		/// <summary>
		/// For key types marked IsIxsType only the first key column is used, with no separator.
		/// Otherwise each key value is followed by "#", giving the same layout as GetSxs.
		/// </summary>
		protected override string GetSxsBase() {
			string v_sxs="";
			if (this.typ_obj.IsIxsType) {
				string v_pkColumn = this.PkColumns[0];
				var v_value = this.GetValue(v_pkColumn);
				v_sxs += this.Sql.ToUnlString(v_value);
			} else { 
				foreach (string v_column in this.PkColumns) {
					var v_value = this.GetValue(v_column);
					v_sxs += this.Sql.ToUnlString(v_value) + "#";
				} 
			}
			return v_sxs;
		} //GetSxs

		// Trimuje všechny textové hodnoty u prvků v objektu
		public override void TrimValues() {
			// Trims every text column of the live DTO in place. kopie, aktivita, dat_zmena and
			// priz_spis are not text and are left alone.
			GGinssagDto v_dtoObject = (GGinssagDto)this._dto;
			v_dtoObject.soubor.DbTrim();
			v_dtoObject.cesta.DbTrim();
			v_dtoObject.popis.DbTrim();
			v_dtoObject.zmenu_prov.DbTrim();
			v_dtoObject.prefix.DbTrim();
			v_dtoObject.ico.DbTrim();
		}

		/// <summary>
		/// Shortens in place every GString column in the dictionary that is longer than its size. A
		/// 300-character popis keeps its first 254 characters, and columns that are absent, null or
		/// not text are skipped.
		/// </summary>
		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			for (int i = 0; i < this.Columns.Length; i++)
			{
				if (_ColumnType[i] == "GString"
					&& a_values.ContainsKey(_Column[i])
					&& a_values[_Column[i]] != null
					&& !a_values[_Column[i]].IsNull
					&& a_values[_Column[i]].GetType() == typeof(GString)
					&& !((GString)a_values[_Column[i]]).IsNull
					&& _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
				{
					((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
				}
			}
		} //TruncateValues

		/// <summary>
		/// With a_not_null_object set, null entries are skipped and the existing DTO values are
		/// kept. Otherwise the nulls are passed on to SetValue.
		/// </summary>
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			foreach (string v_varName in v_hodnoty.Keys)
			{
				if (!(v_hodnoty[v_varName] == null && a_not_null_object))
				{
					this.SetValue(a_dto, v_varName, v_hodnoty[v_varName], a_truncate);
				} //if 
			} //foreach
		} //SetValues

		/// <summary>
		/// Reads only the table columns, so viditelnost is not included. It is added separately by
		/// GetValuesExt.
		/// </summary>
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			GDbTypeDictionary v_dictionary = new GDbTypeDictionary();
			foreach (string v_columnName in this.Columns)
			{
				var v_value = this.GetValue(a_dto, v_columnName);
				if (!(v_value == null && a_not_null_object))
				{
					v_dictionary.Add(v_columnName, v_value);
				}
			}
			return v_dictionary;
		} //GetValues

		/// <summary>
		/// Extra names such as file_guid and viditelnost are handled only when the target is this
		/// object's own DTO. Any other DTO must be exactly GGinssagDto, since subclasses are
		/// rejected. Truncation changes the passed value object itself.
		/// </summary>
		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			bool v_processed = false;
			if (a_dto == this._dto)
			{
				v_processed = this.SetValueExt(a_val_name, a_value);
			}
			if (!v_processed)
			{
				if (a_dto.GetType() != typeof(GGinssagDto))
				{
					throw new GArgumentException(string.Format("Interní chyba aplikace. " +
					"Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ",
						"GGinssag", typeof(GGinssagDto).ToString()));
				}
				if (a_value != null
					&& !a_value.IsNull
					&& a_truncate)
				{
					for (int i = 0; i < this.Columns.Length; i++)
					{
						if (a_val_name == _Column[i]
							&& _ColumnType[i] == "GString"
							&& a_value.GetType() == typeof(GString)
							&& !a_value.IsNull
							&& _ColumnSize[i] < ((GString)(a_value)).Value.Length)
						{
							((GString)(a_value)).Value = ((GString)(a_value)).Value.Substring(0, _ColumnSize[i]);
						}
					}
				}
				GGinssagDto v_dtoObject = (GGinssagDto)a_dto;
				// Every failure in the switch is rethrown as InvalidCastException with the
				// original as its inner exception. This includes a bad cast and the
				// NotImplementedException for an unknown name.
				try
				{
					switch (a_val_name)
					{
						case "soubor":
							if (a_value is GDbTypeNull)
							{
								v_dtoObject.soubor = GDbType.GetNull<GString>();
							}
							else
							{
								v_dtoObject.soubor = (GString)(a_value);
							}
							break;

						case "cesta":
							if (a_value is GDbTypeNull)
							{
								v_dtoObject.cesta = GDbType.GetNull<GString>();
							}
							else
							{
								v_dtoObject.cesta = (GString)(a_value);
							}
							break;

						case "popis":
							if (a_value is GDbTypeNull)
							{
								v_dtoObject.popis = GDbType.GetNull<GString>();
							}
							else
							{
								v_dtoObject.popis = (GString)(a_value);
							}
							break;

						case "kopie":
							if (a_value is GDbTypeNull)
							{
								v_dtoObject.kopie = GDbType.GetNull<GBlob>();
							}
							else
							{
								v_dtoObject.kopie = (GBlob)(a_value);
							}
							break;

						case "aktivita":
							if (a_value is GDbTypeNull)
							{
								v_dtoObject.aktivita = GDbType.GetNull<GInt16>();
							}
							else
							{
								// A GInt16 is used as given. Any other type goes through
								// GInt16Converter, and a failed conversion ends in the wrapped
								// exception. priz_spis below follows the same path.
								GInt16 v_val = a_value as GInt16;
								if (v_val != null)
								{
									v_dtoObject.aktivita = v_val;
								}
								else
								{
									GInt16Converter v_converter = new GInt16Converter();
									v_dtoObject.aktivita = (GInt16)v_converter.ConvertFrom(a_value);
								}
							}
							break;

						case "dat_zmena":
							if (a_value is GDbTypeNull)
							{
								v_dtoObject.dat_zmena = GDbType.GetNull<GDateTime>();
							}
							else if (a_value is GDate)
							{
								v_dtoObject.dat_zmena = new GDateTime(((GDate)a_value));
							}
							else
							{
								v_dtoObject.dat_zmena = (GDateTime)(a_value);
							}
							break;

						case "zmenu_prov":
							if (a_value is GDbTypeNull)
							{
								v_dtoObject.zmenu_prov = GDbType.GetNull<GString>();
							}
							else
							{
								v_dtoObject.zmenu_prov = (GString)(a_value);
							}
							break;

						case "prefix":
							if (a_value is GDbTypeNull)
							{
								v_dtoObject.prefix = GDbType.GetNull<GString>();
							}
							else
							{
								v_dtoObject.prefix = (GString)(a_value);
							}
							break;

						case "priz_spis":
							if (a_value is GDbTypeNull)
							{
								v_dtoObject.priz_spis = GDbType.GetNull<GInt16>();
							}
							else
							{
								GInt16 v_val = a_value as GInt16;
								if (v_val != null)
								{
									v_dtoObject.priz_spis = v_val;
								}
								else
								{
									GInt16Converter v_converter = new GInt16Converter();
									v_dtoObject.priz_spis = (GInt16)v_converter.ConvertFrom(a_value);
								}
							}
							break;

						case "ico":
							if (a_value is GDbTypeNull)
							{
								v_dtoObject.ico = GDbType.GetNull<GString>();
							}
							else
							{
								v_dtoObject.ico = (GString)(a_value);
							}
							break;

						default:
							throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné"
							+ "[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinssagDto"));
					}
				}
				catch (Exception ex)
				{
					throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné"
					+ "[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinssagDto"), ex);
				}
			}
		} //SetValue

		/// <summary>
		/// Covers only the table columns. An unknown name, including viditelnost, throws
		/// InvalidOperationException unwrapped, unlike SetValue.
		/// </summary>
		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			if (a_dto.GetType() != typeof(GGinssagDto))
			{
				throw new GArgumentException(string.Format("Interní chyba aplikace." +
				"Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ",
					"GGinssag", typeof(GGinssagDto).ToString()));
			}
			GGinssagDto v_dtoObject = (GGinssagDto)a_dto;
			IGDbType v_value = null;

			switch (a_val_name)
			{
				case "soubor":
					v_value = v_dtoObject.soubor;
					break;
				case "cesta":
					v_value = v_dtoObject.cesta;
					break;
				case "popis":
					v_value = v_dtoObject.popis;
					break;
				case "kopie":
					v_value = v_dtoObject.kopie;
					break;
				case "aktivita":
					v_value = v_dtoObject.aktivita;
					break;
				case "dat_zmena":
					v_value = v_dtoObject.dat_zmena;
					break;
				case "zmenu_prov":
					v_value = v_dtoObject.zmenu_prov;
					break;
				case "prefix":
					v_value = v_dtoObject.prefix;
					break;
				case "priz_spis":
					v_value = v_dtoObject.priz_spis;
					break;
				case "ico":
					v_value = v_dtoObject.ico;
					break;
				default:
					throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
			return v_value;
		} //GetValue

		#endregion

		#endregion
	} //GGinssag
} //Telvovio.Adm.Server
