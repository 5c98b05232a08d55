/*
 * Maps one row of the ginsoka table onto a GGinsokaDto, keeping the column metadata in parallel
 * static arrays that share one position per column. The Column enum gives those positions. DbSave
 * resolves insert versus update from ixs_oka, runs the default, compute and check steps, and
 * writes the row. It then stamps dat_zmena on vas.ginroka, which is the value that
 * GCalendarNotificationDatZmena and WaitToChange read to detect a change. Typed properties read
 * and write the current DTO directly, while SetValue and GetValue give name-based access with type
 * conversion and optional truncation to column size.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Telvovio.Ginis;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Kalendář - objekty
	/// </summary>
	public class GGinsoka : GAppLogicDto, IGDtoControler
	{
		// constructor
		public GGinsoka() : base(new GGinsokaDto())
		{
			// GetSxsBase reads typ_obj to choose between the single-key format and the
			// '#'-separated format.
			typ_obj = GGincobjEnumShort.Ginsoka; // typove bezpecne prirazeni
		}

    /// <summary>
    /// With newTransaction true, this overload owns the unit of work: it reinitialises the server
    /// context, commits after a successful save and disconnects in finally. With false, it only
    /// delegates and leaves commit and disconnect to the caller, but a failure still rolls back.
    /// </summary>
    [Obsolete("test použití")]
		public void DbSave(GRezimObjEnum a_rezim, bool newTransaction)
		{
			if (newTransaction)
			{
				ReinitServerContext();
			}
			try
			{
				DbSave(a_rezim);
				if (newTransaction)
				{
					Database.Commit();
				}
			}
			catch (GNonFatalException)
			{
				// GNonFatalException is rethrown unchanged after rollback, so callers can still
				// tell it apart; any other exception is rolled back and wrapped.
				Database.Rollback();
				throw;
			}
			catch (Exception e)
			{
				Database.Rollback();
				throw new GException(32000010, 32000009, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

    /// <summary>
    /// Rezim save is resolved from the key: a null or empty ixs_oka means insert, and any other
    /// value means update. Insert and update passed in explicitly are used as given.
    /// </summary>
    public override void DbSave(GRezimObjEnum a_rezim)
    {
      Rezim = a_rezim;
      if (Rezim == GRezimObjEnum.save)
      {
        if (ginsoka.ixs_oka == null || ginsoka.ixs_oka.IsNullOrEmpty)
          Rezim = GRezimObjEnum.insert;
        else
          Rezim = GRezimObjEnum.update;
      }

      // Tells SetComputeValue and CheckValue which path is running, so each can apply its
      // insert-only or update-only rules.
      bool _bInsert = false;

      if (Rezim == GRezimObjEnum.insert)
      {
        _bInsert = true;
        // Defaults come before computed values and checks. The new key from DbGetNewIxs is
        // assigned only after CheckValue passes, just before DbInsert, so the checks run while
        // ixs_oka is still empty.
        SetDefaultValue();
        SetComputeValue(_bInsert);
        CheckValue(_bInsert);
        ixs_oka = DbGetNewIxs();
        DbInsert();
      }
      else
      {
        // An update needs the row to exist already; otherwise GAppDataException reports the
        // missing key value together with the column name.
        if (!DbTestExists())
          throw new GAppDataException(21300158, 21300029, (string)ginsoka.ixs_oka, "ixs_oka");
        DbLoadOrig();
        SetComputeValue(_bInsert);
        CheckValue(_bInsert);
        DbUpdate();
      }

      // Runs after both insert and update, so every successful save moves the ginroka timestamp
      // that the pollers watch.
      DbSaveGinroka();
    }

    public void DbSaveGinroka()
    {
      // The UPDATE has no WHERE clause, so every ginroka row gets the same current time and
      // MAX(dat_zmena) in the readers changes after each save.
      Sql.DbCommand(32000015, "UPDATE vas.ginroka SET dat_zmena = :dat_zmena", new { dat_zmena = new GDateTimeCurrent() });
    }

		/// <summary>
		/// Blocks the calling thread until MAX(dat_zmena) in ginroka differs from its value at
		/// entry, re-querying every 5000 ms. It returns only on a change or when a query throws.
		/// </summary>
		public void WaitToChange()
		{
			GDateTime av_aktualni = new GDateTime(), av_puvodni = new GDateTime();
			// Works on a freshly reinitialised context; the finally block disconnects it whether
			// the loop ends by a change or by an exception.
			ReinitServerContext();
			try {
				// The baseline is read once into av_puvodni; only av_aktualni is re-read on each
				// pass.
				Database.SQL.SelectImmediate("SELECT MAX(dat_zmena) FROM vas.ginroka", new IGDbType[] { av_puvodni });
				while (true) {
					Database.SQL.SelectImmediate("SELECT MAX(dat_zmena) FROM vas.ginroka", new IGDbType[] { av_aktualni });
					// Example: the baseline is 10:00:00.000 and a save elsewhere stamps
					// 10:03:12.345; the next pass reads the new value, the two differ, and the
					// loop ends.
					if (av_puvodni != av_aktualni)
						break;
					System.Threading.Thread.Sleep(5000);
				}
			}
			catch (GNonFatalException) {
				// A non-fatal error is rethrown as is after rollback, while any other error is
				// wrapped, matching the pattern used in DbSave.
				Database.Rollback();
				throw;
			}
			catch (Exception ex) {
				Database.Rollback();
				throw new GException(32000013, 32000004, ex);
			}
			finally {
				Database.Disconnect(false);
			}
		}

		// proměnné pro přístup k hodnotám DTO objektu
		GGinsokaDto ginsoka
		{
			// Typed view of the base _dto. Every public property goes through it, and SetValue
			// compares a_dto against _dto by reference to decide whether SetValueExt runs first.
			get
			{
				return (GGinsokaDto)_dto;
			}
		}

		// proměnné pro přístup k hodnotám originálnícho DTO objektu
		GGinsokaDto ginsoka_orig
		{
			// Typed view of the base class's _dto_orig, the original-value DTO.
			get
			{
				return (GGinsokaDto)_dto_orig;
			}
		}
		// pole definující název tabulky
		readonly static string _TableName = "ginsoka";
		/// <inheritdoc />
		public string TableName { get => _TableName; }
		// pole definující název sloupečku tvořící unikátní klíč
		readonly static string[] _PkColumn = new string[] {
			"ixs_oka"
		};
		/// <inheritdoc />
		public string[] PkColumns { get => _PkColumn; }

		// pole definující názví sloupců tabulky
		readonly static string[] _Column = new string[] {
			"ixs_oka", "nazev", "dat_od", "dat_do", "cely_den", "opakovani", "misto", "uzo", "poznamka", "vidit",
			"vidit_su", "vidit_kniha", "faze", "ixs_ref", "ixs_fun", "ix", "ixx", "aktivita", "dat_zmena", "zmenu_prov",
			"ixs_nad", "ixs_fun_puv", "por_cislo", "status_uda"
		};
		/// <inheritdoc />
		public string[] Columns { get => _Column; }

		// pole definující datové typy tabulky (DBaze)
		readonly static string[] _DbColumnType = new string[] {
			"CHAR(12)", "VARCHAR(254)", "DATETIME YEAR TO FRACTION(3)", "DATETIME YEAR TO FRACTION(3)", "SMALLINT", "SMALLINT", "VARCHAR(254)", "CHAR(1)", "VARCHAR(254)", "SMALLINT",
			"SMALLINT", "SMALLINT", "CHAR(8)", "CHAR(12)", "CHAR(12)", "CHAR(3)", "CHAR(12)", "SMALLINT", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)",
			"CHAR(12)", "CHAR(12)", "INT(9)", "SMALLINT"
		};
		/// <inheritdoc />
		public string[] DbColumnsType { get => _DbColumnType; }

		// pole definující datové typy pro WS a server 'GDbType'
		readonly static string[] _ColumnType = new string[] {
			"GString", "GString", "GDateTime", "GDateTime", "GInt16", "GInt16", "GString", "GString", "GString", "GInt16",
			"GInt16", "GInt16", "GString", "GString", "GString", "GString", "GString", "GInt16", "GDateTime", "GString",
			"GString", "GString", "GInt32", "GInt16"
		};
		/// <inheritdoc />
		public string[] ColumnsType { get => _ColumnType; }

		// pole definující velikost sloupců 'GString'
		readonly static int[] _ColumnSize = new int[] {
			12, 254, 3, 3, 2, 2, 254, 1, 254, 2,
			2, 2, 8, 12, 12, 3, 12, 2, 3, 12,
			12, 12, 9, 2
		};
		/// <inheritdoc />
		public int[] ColumnsSize { get => _ColumnSize; }

		// pole definující jestli daný sloupec je povinný -- true povinná hodnota
		readonly static bool[] _ColumnMandatory = new bool[] {
			true, true, true, true, true, true, false, false, false, true,
			true, true, false, false, false, true, false, true, true, true,
			false, false, false, true
		};
		/// <inheritdoc />
		public bool[] ColumnMandatory { get => _ColumnMandatory; }

		/// <summary>
		/// Výčet sloupců tabulky s indexem do polí, kapacitami a velikostí sloupce
		/// </summary>
		public enum Column
		{
			/// <summary>
			/// Each value is the position of that column in _Column, _DbColumnType, _ColumnType,
			/// _ColumnSize and _ColumnMandatory. A new column must be inserted at the same index in
			/// all of them and in this enum.
			/// </summary>
			ixs_oka = 0,
			nazev = 1,
			dat_od = 2,
			dat_do = 3,
			cely_den = 4,
			opakovani = 5,
			misto = 6,
			uzo = 7,
			poznamka = 8,
			vidit = 9,
			vidit_su = 10,
			vidit_kniha = 11,
			faze = 12,
			ixs_ref = 13,
			ixs_fun = 14,
			ix = 15,
			ixx = 16,
			aktivita = 17,
			dat_zmena = 18,
			zmenu_prov = 19,
			ixs_nad = 20,
			ixs_fun_puv = 21,
			por_cislo = 22,
			status_uda = 23,
		}

		/// <summary>
		/// These values match _ColumnSize entry by entry and must be kept in step with it. They are
		/// static fields that can be reassigned, not constants.
		/// </summary>
		public static class ColumnSize
		{
			public static ushort ixs_oka = 12;
			public static ushort nazev = 254;
			public static ushort dat_od = 3;
			public static ushort dat_do = 3;
			public static ushort cely_den = 2;
			public static ushort opakovani = 2;
			public static ushort misto = 254;
			public static ushort uzo = 1;
			public static ushort poznamka = 254;
			public static ushort vidit = 2;
			public static ushort vidit_su = 2;
			public static ushort vidit_kniha = 2;
			public static ushort faze = 8;
			public static ushort ixs_ref = 12;
			public static ushort ixs_fun = 12;
			public static ushort ix = 3;
			public static ushort ixx = 12;
			public static ushort aktivita = 2;
			public static ushort dat_zmena = 3;
			public static ushort zmenu_prov = 12;
			public static ushort ixs_nad = 12;
			public static ushort ixs_fun_puv = 12;
			public static ushort por_cislo = 9;
			public static ushort status_uda = 2;
		}

		/// <summary>
		/// Each property reads and writes the current DTO member directly, with no trimming,
		/// truncation or type conversion; SetValue is the path that applies those. ixs_oka is the
		/// single primary-key column.
		/// </summary>
		public GString ixs_oka
		{
			get
			{
				return ginsoka.ixs_oka;
			}
			set
			{
				ginsoka.ixs_oka = value;
			}
		}
		public GString nazev
		{
			get
			{
				return ginsoka.nazev;
			}
			set
			{
				ginsoka.nazev = value;
			}
		}
		public GDateTime dat_od
		{
			get
			{
				return ginsoka.dat_od;
			}
			set
			{
				ginsoka.dat_od = value;
			}
		}
		public GDateTime dat_do
		{
			get
			{
				return ginsoka.dat_do;
			}
			set
			{
				ginsoka.dat_do = value;
			}
		}
		public GInt16 cely_den
		{
			get
			{
				return ginsoka.cely_den;
			}
			set
			{
				ginsoka.cely_den = value;
			}
		}
		public GInt16 opakovani
		{
			get
			{
				return ginsoka.opakovani;
			}
			set
			{
				ginsoka.opakovani = value;
			}
		}
		public GString misto
		{
			get
			{
				return ginsoka.misto;
			}
			set
			{
				ginsoka.misto = value;
			}
		}
		public GString uzo
		{
			get
			{
				return ginsoka.uzo;
			}
			set
			{
				ginsoka.uzo = value;
			}
		}
		public GString poznamka
		{
			get
			{
				return ginsoka.poznamka;
			}
			set
			{
				ginsoka.poznamka = value;
			}
		}
		public GInt16 vidit
		{
			get
			{
				return ginsoka.vidit;
			}
			set
			{
				ginsoka.vidit = value;
			}
		}
		public GInt16 vidit_su
		{
			get
			{
				return ginsoka.vidit_su;
			}
			set
			{
				ginsoka.vidit_su = value;
			}
		}
		public GInt16 vidit_kniha
		{
			get
			{
				return ginsoka.vidit_kniha;
			}
			set
			{
				ginsoka.vidit_kniha = value;
			}
		}
		public GString faze
		{
			get
			{
				return ginsoka.faze;
			}
			set
			{
				ginsoka.faze = value;
			}
		}
		public GString ixs_ref
		{
			get
			{
				return ginsoka.ixs_ref;
			}
			set
			{
				ginsoka.ixs_ref = value;
			}
		}
		public GString ixs_fun
		{
			get
			{
				return ginsoka.ixs_fun;
			}
			set
			{
				ginsoka.ixs_fun = value;
			}
		}
		public GString ix
		{
			get
			{
				return ginsoka.ix;
			}
			set
			{
				ginsoka.ix = value;
			}
		}
		public GString ixx
		{
			get
			{
				return ginsoka.ixx;
			}
			set
			{
				ginsoka.ixx = value;
			}
		}
		public GInt16 aktivita
		{
			get
			{
				return ginsoka.aktivita;
			}
			set
			{
				ginsoka.aktivita = value;
			}
		}
		/// <summary>
		/// This is the row's own dat_zmena column, separate from the ginroka timestamp that
		/// DbSaveGinroka writes.
		/// </summary>
		public GDateTime dat_zmena
		{
			get
			{
				return ginsoka.dat_zmena;
			}
			set
			{
				ginsoka.dat_zmena = value;
			}
		}
		public GString zmenu_prov
		{
			get
			{
				return ginsoka.zmenu_prov;
			}
			set
			{
				ginsoka.zmenu_prov = value;
			}
		}
		public GString ixs_nad
		{
			get
			{
				return ginsoka.ixs_nad;
			}
			set
			{
				ginsoka.ixs_nad = value;
			}
		}
		public GString ixs_fun_puv
		{
			get
			{
				return ginsoka.ixs_fun_puv;
			}
			set
			{
				ginsoka.ixs_fun_puv = value;
			}
		}
		public GInt32 por_cislo
		{
			get
			{
				return ginsoka.por_cislo;
			}
			set
			{
				ginsoka.por_cislo = value;
			}
		}
		public GInt16 status_uda
		{
			get
			{
				return ginsoka.status_uda;
			}
			set
			{
				ginsoka.status_uda = value;
			}
		}

		protected override void SetSxsBase(string a_sxs)
		{
			this.SetPkValuesFromSxs(a_sxs);
		}

		/// <summary>
		/// For an ixs-type object the result is the ToUnlString text of the first key column.
		/// Otherwise each key column's text is followed by '#'. Because PkColumns holds only
		/// ixs_oka, the second branch gives that same text plus one trailing '#'.
		/// </summary>
		protected override string GetSxsBase()
		{
			string sxs = "";
			if (typ_obj.IsIxsType) {
				string pkName = PkColumns[0];
				IGDbType pkValue = GetValue(pkName);
				sxs += Sql.ToUnlString(pkValue);
			}
			else {
				foreach (string col in PkColumns) {
					IGDbType pkValue = GetValue(col);
					sxs += Sql.ToUnlString(pkValue) + "#";
				}
			}
			return sxs;
		}

		/// <summary>
		/// Metoda prochází DTO objekt a ořezává string hodnoty členů třídy
		/// </summary>
		public override void TrimValues()
		{
			GGinsokaDto _dto = (GGinsokaDto)this._dto;
			#region StringTrim
			// Only the GString columns are trimmed, and all 13 of them appear here: ixs_oka,
			// nazev, misto, uzo, poznamka, faze, ixs_ref, ixs_fun, ix, ixx, zmenu_prov, ixs_nad
			// and ixs_fun_puv. A new string column has to be added to this list as well.
			ginsoka.ixs_oka.DbTrim();
			ginsoka.nazev.DbTrim();
			ginsoka.misto.DbTrim();
			ginsoka.uzo.DbTrim();
			ginsoka.poznamka.DbTrim();
			ginsoka.faze.DbTrim();
			ginsoka.ixs_ref.DbTrim();
			ginsoka.ixs_fun.DbTrim();
			ginsoka.ix.DbTrim();
			ginsoka.ixx.DbTrim();
			ginsoka.zmenu_prov.DbTrim();
			ginsoka.ixs_nad.DbTrim();
			ginsoka.ixs_fun_puv.DbTrim();
			#endregion
		}

		/// <summary>
		/// Ořezání vybraných hodnot na jejich definovanou maximální délku (postup dle příchodu requestu z prohlížeče)
		/// </summary>
		/// <param name="a_values">výčet parametrů (Json GVarName[]).</param>
		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			// The loop runs over column indexes, so the name, type and size read from the parallel
			// arrays all refer to the same column.
			for (int i = 0; i < Columns.Length; i++) {
				if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null) {
					// Only entries that are present, non-null and exactly of type GString are
					// shortened, and the GString in the dictionary is changed in place. Example: a
					// 300-character nazev is cut to its first 254 characters, while a 12-character
					// ixs_oka is left alone because it does not exceed its limit.
					if (a_values[_Column[i]].GetType() == typeof(GString) && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length) {
						((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
					}
				}
			}
		}

		/// <summary>
		/// Metoda nastaví hodnoty pro čísla do DTO.
		/// </summary>
		/// <param name="a_dto">Dto objekt, kterému se hodnoty nastavují</param>
		/// <param name="v_hodnoty">Hodnoty pro nastavení</param>
		/// <param name="a_not_null_object">Pokud true, hodnoty null se nenastavují</param>
		/// <param name="a_truncate">Oříznout řetězcové hodnoty na velikost sloupce</param>

		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			// Keys are applied in dictionary order, and an unknown key makes SetValue throw.
			foreach (string val_name in v_hodnoty.Keys) {
				// With a_not_null_object true, a C# null is skipped, so the DTO member keeps its
				// value. A GDbTypeNull is an object, so it is still applied and sets the member to
				// its null value.
				if (!((v_hodnoty[val_name] == null) && a_not_null_object))
					this.SetValue(a_dto, val_name, v_hodnoty[val_name], a_truncate);
			}
		}

		/// <summary>
		/// Metoda načte hodnoty z DTO do dictionary
		/// </summary>
		/// <param name="a_dto">DTO objekt, jehož data chci kopírovat</param>
		/// <param name="a_not_null_object">V případě, že member DTO třídy je null objekt. Pokud <code>true</code>, pak není vytvořena vlastnost pro tento prvek. V opačném případě je prvek obsažen v protokolu.</param>
		/// <returns>Dictionary se všemi hodnotami</returns>

		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			// Columns are read in table order, so the dictionary holds all 24 columns unless
			// a_not_null_object drops members that are C# null.
			GDbTypeDictionary _Hodnoty = new GDbTypeDictionary();
			foreach (string val_name in this.Columns) {
				IGDbType _oValue = this.GetValue(a_dto, val_name);
				if (!(_oValue == null && a_not_null_object))
					_Hodnoty.Add(val_name, _oValue);
			}
			return _Hodnoty;
		}

		/// <summary>
		/// Metoda nastaví hodnotu proměnné s danými názvemí.
		/// </summary>
		/// <param name="a_dto">Dto objekt, kterému se hodnota nastavuje</param>
		/// <param name="a_val_name">Název proměnné</param>
		/// <param name="a_value">Hodnota</param>
		/// <param name="a_truncate">Oříznout řetězcovou hodnotu na velikost sloupce</param>
		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			// When a_dto is this object's own DTO, SetValueExt gets the first chance and the
			// generic path runs only if it returns false. Any other DTO instance always takes the
			// generic path.
			bool x_handled = false;
			if (object.ReferenceEquals(a_dto, _dto)) {
				x_handled = SetValueExt(a_val_name, a_value);
			}
			if (!x_handled) {

				// This is an exact type comparison, so a subclass of GGinsokaDto is rejected as
				// well.
				if ((a_dto.GetType() != typeof(GGinsokaDto))) {
					throw new GArgumentException(string.Format(
						"Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinsoka", typeof(GGinsokaDto).ToString()));
				}
				// Truncation changes the passed GString itself, so the caller's object is
				// shortened too. Example: with a_truncate true, a 10-character faze becomes its
				// first 8 characters.
				if ((a_value != null) && a_truncate) {
					for (int i = 0; i < this.Columns.Length; i++) {
						if ((a_val_name == _Column[i]) && (_ColumnType[i] == "GString") && (a_value.GetType() == typeof(GString)) && !a_value.IsNull && (_ColumnSize[i] < ((GString)a_value).Value.Length)) {
							((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
						}
					}
				}
				GGinsokaDto _dto = (GGinsokaDto)a_dto;
				// Any failure inside the switch, whether a bad cast, a failed parse or an unknown
				// name from the default branch, is rewrapped as InvalidCastException carrying the
				// column name.
				try {
					switch (a_val_name) {
						case "ixs_oka":
							if (a_value is GDbTypeNull)
								_dto.ixs_oka = GDbType.GetNull<GString>();
							else
								_dto.ixs_oka = (GString)a_value;
							break;
						case "nazev":
							if (a_value is GDbTypeNull)
								_dto.nazev = GDbType.GetNull<GString>();
							else
								_dto.nazev = (GString)a_value;
							break;
						// A GDate is widened to GDateTime through DateTime; any other non-null
						// type goes through a direct cast, which throws if the types are
						// incompatible.
						case "dat_od":
							if (a_value is GDbTypeNull)
								_dto.dat_od = GDbType.GetNull<GDateTime>();
							else if (a_value is GDate)
								_dto.dat_od = new GDateTime((DateTime)(GDate)a_value);
							else
								_dto.dat_od = (GDateTime)a_value;
							break;
						case "dat_do":
							if (a_value is GDbTypeNull)
								_dto.dat_do = GDbType.GetNull<GDateTime>();
							else if (a_value is GDate)
								_dto.dat_do = new GDateTime((DateTime)(GDate)a_value);
							else
								_dto.dat_do = (GDateTime)a_value;
							break;
						// A GInt32 is converted with GInt16.Parse, so 32-bit numbers are accepted
						// for this SMALLINT column; other types are cast directly.
						case "cely_den":
							if (a_value is GDbTypeNull)
								_dto.cely_den = GDbType.GetNull<GInt16>();
							else if (a_value is GInt32)
								_dto.cely_den = GInt16.Parse((GInt32)a_value);
							else
								_dto.cely_den = (GInt16)a_value;
							break;
						case "opakovani":
							if (a_value is GDbTypeNull)
								_dto.opakovani = GDbType.GetNull<GInt16>();
							else if (a_value is GInt32)
								_dto.opakovani = GInt16.Parse((GInt32)a_value);
							else
								_dto.opakovani = (GInt16)a_value;
							break;
						case "misto":
							if (a_value is GDbTypeNull)
								_dto.misto = GDbType.GetNull<GString>();
							else
								_dto.misto = (GString)a_value;
							break;
						case "uzo":
							if (a_value is GDbTypeNull)
								_dto.uzo = GDbType.GetNull<GString>();
							else
								_dto.uzo = (GString)a_value;
							break;
						case "poznamka":
							if (a_value is GDbTypeNull)
								_dto.poznamka = GDbType.GetNull<GString>();
							else
								_dto.poznamka = (GString)a_value;
							break;
						case "vidit":
							if (a_value is GDbTypeNull)
								_dto.vidit = GDbType.GetNull<GInt16>();
							else if (a_value is GInt32)
								_dto.vidit = GInt16.Parse((GInt32)a_value);
							else
								_dto.vidit = (GInt16)a_value;
							break;
						case "vidit_su":
							if (a_value is GDbTypeNull)
								_dto.vidit_su = GDbType.GetNull<GInt16>();
							else if (a_value is GInt32)
								_dto.vidit_su = GInt16.Parse((GInt32)a_value);
							else
								_dto.vidit_su = (GInt16)a_value;
							break;
						case "vidit_kniha":
							if (a_value is GDbTypeNull)
								_dto.vidit_kniha = GDbType.GetNull<GInt16>();
							else if (a_value is GInt32)
								_dto.vidit_kniha = GInt16.Parse((GInt32)a_value);
							else
								_dto.vidit_kniha = (GInt16)a_value;
							break;
						case "faze":
							if (a_value is GDbTypeNull)
								_dto.faze = GDbType.GetNull<GString>();
							else
								_dto.faze = (GString)a_value;
							break;
						case "ixs_ref":
							if (a_value is GDbTypeNull)
								_dto.ixs_ref = GDbType.GetNull<GString>();
							else
								_dto.ixs_ref = (GString)a_value;
							break;
						case "ixs_fun":
							if (a_value is GDbTypeNull)
								_dto.ixs_fun = GDbType.GetNull<GString>();
							else
								_dto.ixs_fun = (GString)a_value;
							break;
						case "ix":
							if (a_value is GDbTypeNull)
								_dto.ix = GDbType.GetNull<GString>();
							else
								_dto.ix = (GString)a_value;
							break;
						case "ixx":
							if (a_value is GDbTypeNull)
								_dto.ixx = GDbType.GetNull<GString>();
							else
								_dto.ixx = (GString)a_value;
							break;
						case "aktivita":
							if (a_value is GDbTypeNull)
								_dto.aktivita = GDbType.GetNull<GInt16>();
							else if (a_value is GInt32)
								_dto.aktivita = GInt16.Parse((GInt32)a_value);
							else
								_dto.aktivita = (GInt16)a_value;
							break;
						// This follows the same GDate widening as dat_od and dat_do.
						case "dat_zmena":
							if (a_value is GDbTypeNull)
								_dto.dat_zmena = GDbType.GetNull<GDateTime>();
							else if (a_value is GDate)
								_dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
							else
								_dto.dat_zmena = (GDateTime)a_value;
							break;
						case "zmenu_prov":
							if (a_value is GDbTypeNull)
								_dto.zmenu_prov = GDbType.GetNull<GString>();
							else
								_dto.zmenu_prov = (GString)a_value;
							break;
						case "ixs_nad":
							if (a_value is GDbTypeNull)
								_dto.ixs_nad = GDbType.GetNull<GString>();
							else
								_dto.ixs_nad = (GString)a_value;
							break;
						case "ixs_fun_puv":
							if (a_value is GDbTypeNull)
								_dto.ixs_fun_puv = GDbType.GetNull<GString>();
							else
								_dto.ixs_fun_puv = (GString)a_value;
							break;
						// por_cislo has no conversion branch and accepts only GInt32 or
						// GDbTypeNull.
						case "por_cislo":
							if (a_value is GDbTypeNull)
								_dto.por_cislo = GDbType.GetNull<GInt32>();
							else
								_dto.por_cislo = (GInt32)a_value;
							break;
						// status_uda accepts only GInt16 or GDbTypeNull; unlike the other SMALLINT
						// columns, there is no GInt32 conversion here.
						case "status_uda":
							if (a_value is GDbTypeNull)
								_dto.status_uda = GDbType.GetNull<GInt16>();
							else
								_dto.status_uda = (GInt16)a_value;
							break;
						default:
							throw new NotImplementedException(string.Format(
								"Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinsokaDto"));
					}
				}
				catch (Exception ex) {
					throw new InvalidCastException(string.Format(
						"Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinsokaDto"), ex);
				}
			}
		}

		/// <summary>
		/// Metoda získá hodnotu proměnné s daným názvem.
		/// </summary>
		/// <param name="a_dto">Dto objekt, jehož proměnná je získávána</param>
		/// <param name="a_val_name">Název proměnné</param>
		/// <returns>Získaná hodnota</returns>
		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			// This is the same exact-type check as in SetValue, so a subclass DTO is rejected.
			if ((a_dto.GetType() != typeof(GGinsokaDto)))
				throw new GArgumentException(string.Format(
					"Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinsoka", typeof(GGinsokaDto).ToString()));
			GGinsokaDto _dto = (GGinsokaDto)a_dto;
			IGDbType _Value = null;
			// The member is returned without conversion, and a member that is C# null comes back
			// as null, which GetValues may then skip.
			switch (a_val_name) {
				case "ixs_oka":
					_Value = _dto.ixs_oka;
					break;
				case "nazev":
					_Value = _dto.nazev;
					break;
				case "dat_od":
					_Value = _dto.dat_od;
					break;
				case "dat_do":
					_Value = _dto.dat_do;
					break;
				case "cely_den":
					_Value = _dto.cely_den;
					break;
				case "opakovani":
					_Value = _dto.opakovani;
					break;
				case "misto":
					_Value = _dto.misto;
					break;
				case "uzo":
					_Value = _dto.uzo;
					break;
				case "poznamka":
					_Value = _dto.poznamka;
					break;
				case "vidit":
					_Value = _dto.vidit;
					break;
				case "vidit_su":
					_Value = _dto.vidit_su;
					break;
				case "vidit_kniha":
					_Value = _dto.vidit_kniha;
					break;
				case "faze":
					_Value = _dto.faze;
					break;
				case "ixs_ref":
					_Value = _dto.ixs_ref;
					break;
				case "ixs_fun":
					_Value = _dto.ixs_fun;
					break;
				case "ix":
					_Value = _dto.ix;
					break;
				case "ixx":
					_Value = _dto.ixx;
					break;
				case "aktivita":
					_Value = _dto.aktivita;
					break;
				case "dat_zmena":
					_Value = _dto.dat_zmena;
					break;
				case "zmenu_prov":
					_Value = _dto.zmenu_prov;
					break;
				case "ixs_nad":
					_Value = _dto.ixs_nad;
					break;
				case "ixs_fun_puv":
					_Value = _dto.ixs_fun_puv;
					break;
				case "por_cislo":
					_Value = _dto.por_cislo;
					break;
				case "status_uda":
					_Value = _dto.status_uda;
					break;
				// An unknown name throws InvalidOperationException; neither GetValues nor
				// GetSxsBase catches it.
				default:
					throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
			return _Value;
		}
	}
}
