/*
 * Maps one row of the ginsgrf table onto a typed DTO and moves values in and out of it by column
 * name. Constructors create a fresh GGinsgrfDto and set the object type, which decides how
 * GetSxsBase builds the key text. Parallel static arrays give each column's name, database type,
 * value type, size and mandatory flag by the same index. SetValue, GetValue, SetValues, GetValues
 * and TruncateValues walk those arrays and switch on column names, trimming or shortening strings
 * on the way in. Saving is not available through this class, while DbSpAdmMakeGrf runs a stored
 * procedure keyed by the current ixs_grf.
 */
using System;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;
//using Telvovio.Ginis.DbModel.Standard; // namespace declared by no part
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
	// Třída pro definici objektu Ginsgrf
	public class GGinsgrf : GAdmAppLogicDtoGen<GGinsgrfDto>, IGDtoControler
	{
		/// <summary>
		/// Every constructor hands the base a new empty DTO and then runs the init, so typ_obj is
		/// set before any key text is built.
		/// </summary>
		public GGinsgrf() : base(new GGinsgrfDto()) { GGinsgrfInit(); }
		public GGinsgrf(GDatabase database) : base(new GGinsgrfDto(), database) { GGinsgrfInit(); }
		public GGinsgrf(GServerContext serverContext, GDatabase database = null) : base(new GGinsgrfDto(), serverContext, database) { GGinsgrfInit(); }

		//Metoda pro nastavení požadovaných properties pro třídu
		private void GGinsgrfInit()
		{
			// GetSxsBase reads typ_obj.IsIxsType, so this value picks the single-key branch there.
			this.typ_obj = GGincobjEnumShort.Ginsgrf;
		}

		/// <summary>
		/// Loading adds nothing here; all work happens in the base class.
		/// </summary>
		public override void DbLoad()
		{
			base.DbLoad();
		}
    /// <summary>
    /// Saving always throws, whatever the mode, so rows of this type cannot be written through this
    /// class.
    /// </summary>
    public override void DbSave(GRezimObjEnum a_rezim)
    {
      throw new GNotImplementedException(21300603, 21300253);
    }
		
		// Metoda pro vyvolání procedury  adm_make_grf
    public void DbSpAdmMakeGrf()
    {
      // The procedure wrapper runs on this object's Database connection.
      gsp_adm_make_grf sp_adm_make_grf = new gsp_adm_make_grf(Database);
      // The current ixs_grf is the only input, so it must be set before the call, and parameters
      // must be set before Execute.
      sp_adm_make_grf.SetInParams(ixs_grf);
      sp_adm_make_grf.Execute();
    }

    /// <summary>
    /// No default values are filled in for this type.
    /// </summary>
    public override void SetDefaultValue()
    {
    }

    /// <summary>
    /// No computed columns are set before insert or update.
    /// </summary>
    public override void SetComputeValue(bool a_insert)
    {
    }


    /// <summary>
    /// TryValidate runs first, then the validation rules check a snapshot of all current DTO values
    /// taken by GetValues().
    /// </summary>
    public override void CheckValue(bool a_insert)
    {
      // Provede kontrolu všemi metodami, některé interní objekty neumožňují DTO generické metody
      TryValidate(a_insert);

      // Validace
      ValidationRules.Validate(a_insert, GetValues());
    }


    /// <summary>
    /// Writing the related record always throws, the same as DbSave.
    /// </summary>
    public override void DbSave_ginhobj(bool a_insert)
    {
      throw new GNotImplementedException(21300602, 21300253);
    }



    #region Programátorem doplněný kód 2

    // Lokální pojmenování DTO pro snažší užívání programem
    private GGinsgrfDto ginsgrf { get { return (GGinsgrfDto)_dto; } }

    // Lokální pojmenování původního DTO pro udržení konzistence programu pro snažší užívání programem
    private GGinsgrfDto ginsgrf_orig { get { return (GGinsgrfDto)_dto_orig; } }

    #endregion



    #region Metody vygenerované automaticky
    /*
 * Část vygenerovaná automaticky. 
 * Žádné úpravy, které do ní zasáhnou, nebudou při příští regeneraci zachovány!
 */

    public static class ColumnSize
    {
      /// <summary>
      /// These sizes match _ColumnSize index by index, and string sizes match the VARCHAR and CHAR
      /// lengths in _DbColumnType.
      /// </summary>
      public static ushort ixs_grf = 12;
      public static ushort ixs_grt = 12;
      public static ushort nazev = 100;
      public static ushort dat_od = 3;
      public static ushort dat_do = 3;
      public static ushort sxs_prim = 50;
      public static ushort typ_obj_prim = 2;
      public static ushort popis_prim = 254;
      public static ushort sxs_sec = 50;
      public static ushort typ_obj_sec = 2;
      public static ushort popis_sec = 254;
      public static ushort popis_count = 254;
      public static ushort popis_sum = 254;
      public static ushort aktivita = 2;
      public static ushort poznamka = 254;
      public static ushort dat_zmena = 3;
      public static ushort zmenu_prov = 12;
      public static ushort popis_grf1 = 254;
      public static ushort popis_grf2 = 254;
      public static ushort meritko_count = 0;
      public static ushort meritko_sum = 0;
      public static ushort jednotky_count = 254;
      public static ushort jednotky_sum = 254;
      public static ushort sql_sel_sum = 2000;
      public static ushort sql_sel_count = 2000;
      public static ushort sql_sp_sum = 50;
      public static ushort sql_sp_count = 50;
      public static ushort ixs_grf_nad = 12;
      public static ushort typ_grf = 2;
    }

    /// <summary>
    /// Member order follows the _Column array, so a member's position is the same as its column's
    /// index in the parallel arrays.
    /// </summary>
    public enum Column
    {
      ixs_grf,
      ixs_grt,
      nazev,
      dat_od,
      dat_do,
      sxs_prim,
      typ_obj_prim,
      popis_prim,
      sxs_sec,
      typ_obj_sec,
      popis_sec,
      popis_count,
      popis_sum,
      aktivita,
      poznamka,
      dat_zmena,
      zmenu_prov,
      popis_grf1,
      popis_grf2,
      meritko_count,
      meritko_sum,
      jednotky_count,
      jednotky_sum,
      sql_sel_sum,
      sql_sel_count,
      sql_sp_sum,
      sql_sp_count,
      ixs_grf_nad,
      typ_grf,
    };

    // Deklarace properties pro ziskani nazvu tabulky ,PK, columns nazvu a typu
    private static readonly string _TableName = "ginsgrf";
    /// <summary>
    /// Returns the database table name used for this object.
    /// </summary>
    public string TableName { get { return _TableName; } }

    /// <summary>
    /// The key has exactly one column, ixs_grf, which GetSxsBase reads.
    /// </summary>
    private static readonly string[] _PkColumn = new string[1] { "ixs_grf" };
    public string[] PkColumns { get { return _PkColumn; } }

    /// <summary>
    /// This order drives every loop over columns: GetValues returns values in it, and the type,
    /// size and mandatory arrays below are read by the same index, so a column added or moved must
    /// be changed in all of them.
    /// </summary>
    private static readonly string[] _Column = new string[29] { "ixs_grf", "ixs_grt", "nazev", "dat_od", "dat_do", "sxs_prim", "typ_obj_prim", "popis_prim", "sxs_sec", "typ_obj_sec", "popis_sec", "popis_count", "popis_sum", "aktivita", "poznamka", "dat_zmena", "zmenu_prov", "popis_grf1", "popis_grf2", "meritko_count", "meritko_sum", "jednotky_count", "jednotky_sum", "sql_sel_sum", "sql_sel_count", "sql_sp_sum", "sql_sp_count", "ixs_grf_nad", "typ_grf" };
    public string[] Columns { get { return _Column; } }

    /// <summary>
    /// Lengths here agree with the size array, for example sql_sel_sum is CHAR(2000) with size
    /// 2000.
    /// </summary>
    private static readonly string[] _DbColumnType = new string[29] { "CHAR(12)", "CHAR(12)", "VARCHAR(100)", "DATETIME YEAR TO FRACTION(3)", "DATETIME YEAR TO FRACTION(3)", "VARCHAR(50)", "SMALLINT", "VARCHAR(254)", "VARCHAR(50)", "SMALLINT", "VARCHAR(254)", "VARCHAR(254)", "VARCHAR(254)", "SMALLINT", "VARCHAR(254)", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "VARCHAR(254)", "VARCHAR(254)", "DECIMAL(32,255)", "DECIMAL(32,255)", "VARCHAR(254)", "VARCHAR(254)", "CHAR(2000)", "CHAR(2000)", "VARCHAR(50)", "VARCHAR(50)", "CHAR(12)", "SMALLINT" };
    public string[] DbColumnsType { get { return _DbColumnType; } }

    /// <summary>
    /// Only entries equal to "GString" take part in truncation in TruncateValues and SetValue.
    /// </summary>
    private static readonly string[] _ColumnType = new string[29] { "GString", "GString", "GString", "GDateTime", "GDateTime", "GString", "GInt16", "GString", "GString", "GInt16", "GString", "GString", "GString", "GInt16", "GString", "GDateTime", "GString", "GString", "GString", "GDecimal", "GDecimal", "GString", "GString", "GString", "GString", "GString", "GString", "GString", "GInt16" };
    public string[] ColumnsType { get { return _ColumnType; } }

    /// <summary>
    /// Truncation reads this array and not the ColumnSize class; for non-string columns the entry
    /// is never used by that code.
    /// </summary>
    private static readonly int[] _ColumnSize = new int[29] { 12, 12, 100, 3, 3, 50, 2, 254, 50, 2, 254, 254, 254, 2, 254, 3, 12, 254, 254, 0, 0, 254, 254, 2000, 2000, 50, 50, 12, 2 };
    public int[] ColumnsSize { get { return _ColumnSize; } }

    /// <summary>
    /// Seven columns are mandatory: ixs_grf, ixs_grt, nazev, aktivita, dat_zmena, zmenu_prov and
    /// typ_grf.
    /// </summary>
    private static readonly bool[] _ColumnMandatory = new bool[29] { true, true, true, false, false, false, false, false, false, false, false, false, false, true, false, true, true, false, false, false, false, false, false, false, false, false, false, false, true };
    public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

    // Metoda nastaví primární klíč z mapovacího textu
    protected override void SetSxsBase(string a_sxs)
    {
      // Reverses GetSxsBase, filling the key columns from the key text.
      this.SetPkValuesFromSxs(a_sxs);
    }
    // Metoda vrátí mapovací text z primárního klíče
    protected override string GetSxsBase()
    {
      // Stays empty only if the loop finds no key columns.
      string result = "";
      // The object type set in the constructor decides between plain and '#' separated key text.
      if (typ_obj.IsIxsType)
      {
        // Jednoduchý IXS
        string pk_column = PkColumns[0];
        // With a single key column, the text is just ixs_grf's value, for example "A1" gives "A1".
        IGDbType pk_column_value = GetValue(pk_column);
        result += Sql.ToUnlString(pk_column_value);
      }
      else
      {
        // Složený primární klíč
        foreach (string pk_column in PkColumns)
        {
          // Every key value gets a trailing '#', the last one too, so the one key column here with
          // "A1" would give "A1#".
          IGDbType pk_column_value = GetValue(pk_column);
          result += Sql.ToUnlString(pk_column_value) + "#";
        }
      }
      return result;
    }


    /// <summary>
    /// Each property passes straight through to the current DTO; a setter swaps the field object on
    /// that DTO, not on the original copy.
    /// </summary>
    public GString ixs_grf { get { return ginsgrf.ixs_grf; } set { ginsgrf.ixs_grf = value; } }
    public GString ixs_grt { get { return ginsgrf.ixs_grt; } set { ginsgrf.ixs_grt = value; } }
    public GString nazev { get { return ginsgrf.nazev; } set { ginsgrf.nazev = value; } }
    public GDateTime dat_od { get { return ginsgrf.dat_od; } set { ginsgrf.dat_od = value; } }
    public GDateTime dat_do { get { return ginsgrf.dat_do; } set { ginsgrf.dat_do = value; } }
    public GString sxs_prim { get { return ginsgrf.sxs_prim; } set { ginsgrf.sxs_prim = value; } }
    public GInt16 typ_obj_prim { get { return ginsgrf.typ_obj_prim; } set { ginsgrf.typ_obj_prim = value; } }
    public GString popis_prim { get { return ginsgrf.popis_prim; } set { ginsgrf.popis_prim = value; } }
    public GString sxs_sec { get { return ginsgrf.sxs_sec; } set { ginsgrf.sxs_sec = value; } }
    public GInt16 typ_obj_sec { get { return ginsgrf.typ_obj_sec; } set { ginsgrf.typ_obj_sec = value; } }
    public GString popis_sec { get { return ginsgrf.popis_sec; } set { ginsgrf.popis_sec = value; } }
    public GString popis_count { get { return ginsgrf.popis_count; } set { ginsgrf.popis_count = value; } }
    public GString popis_sum { get { return ginsgrf.popis_sum; } set { ginsgrf.popis_sum = value; } }
    public GInt16 aktivita { get { return ginsgrf.aktivita; } set { ginsgrf.aktivita = value; } }
    public GString poznamka { get { return ginsgrf.poznamka; } set { ginsgrf.poznamka = value; } }
    public GDateTime dat_zmena { get { return ginsgrf.dat_zmena; } set { ginsgrf.dat_zmena = value; } }
    public GString zmenu_prov { get { return ginsgrf.zmenu_prov; } set { ginsgrf.zmenu_prov = value; } }
    public GString popis_grf1 { get { return ginsgrf.popis_grf1; } set { ginsgrf.popis_grf1 = value; } }
    public GString popis_grf2 { get { return ginsgrf.popis_grf2; } set { ginsgrf.popis_grf2 = value; } }
    public GDecimal meritko_count { get { return ginsgrf.meritko_count; } set { ginsgrf.meritko_count = value; } }
    public GDecimal meritko_sum { get { return ginsgrf.meritko_sum; } set { ginsgrf.meritko_sum = value; } }
    public GString jednotky_count { get { return ginsgrf.jednotky_count; } set { ginsgrf.jednotky_count = value; } }
    public GString jednotky_sum { get { return ginsgrf.jednotky_sum; } set { ginsgrf.jednotky_sum = value; } }
    public GString sql_sel_sum { get { return ginsgrf.sql_sel_sum; } set { ginsgrf.sql_sel_sum = value; } }
    public GString sql_sel_count { get { return ginsgrf.sql_sel_count; } set { ginsgrf.sql_sel_count = value; } }
    public GString sql_sp_sum { get { return ginsgrf.sql_sp_sum; } set { ginsgrf.sql_sp_sum = value; } }
    public GString sql_sp_count { get { return ginsgrf.sql_sp_count; } set { ginsgrf.sql_sp_count = value; } }
    public GString ixs_grf_nad { get { return ginsgrf.ixs_grf_nad; } set { ginsgrf.ixs_grf_nad = value; } }
    public GInt16 typ_grf { get { return ginsgrf.typ_grf; } set { ginsgrf.typ_grf = value; } }

    // Pomocná metoda na ořezání pro VARCHAR a CHAR pomocí definice struktury
    public override void TrimValues()
    {
      // All 20 string columns are trimmed, the same set marked "GString" in _ColumnType; dates,
      // integers and decimals are left as they are.
      GGinsgrfDto dto = (GGinsgrfDto)_dto;
      dto.ixs_grf.DbTrim();
      dto.ixs_grt.DbTrim();
      dto.nazev.DbTrim();
      dto.sxs_prim.DbTrim();
      dto.popis_prim.DbTrim();
      dto.sxs_sec.DbTrim();
      dto.popis_sec.DbTrim();
      dto.popis_count.DbTrim();
      dto.popis_sum.DbTrim();
      dto.poznamka.DbTrim();
      dto.zmenu_prov.DbTrim();
      dto.popis_grf1.DbTrim();
      dto.popis_grf2.DbTrim();
      dto.jednotky_count.DbTrim();
      dto.jednotky_sum.DbTrim();
      dto.sql_sel_sum.DbTrim();
      dto.sql_sel_count.DbTrim();
      dto.sql_sp_sum.DbTrim();
      dto.sql_sp_count.DbTrim();
      dto.ixs_grf_nad.DbTrim();
    }

    // Metoda pro oříznutí textů delších, než defice struktury ->voláno pouze před generickou UPDATE  metodou
    public override void TruncateValues(GDbTypeDictionary a_values)
    {
      // Walks the parallel arrays, so index ix names the same column in _Column, _ColumnType and
      // _ColumnSize.
      for (int ix = 0; ix < Columns.Length; ix++)
      {
        // Skips a column unless it is a string column, is in the dictionary, holds an object of
        // exactly GString type and that object is not a database null.
        if (_ColumnType[ix] == "GString" &&
          a_values.ContainsKey(_Column[ix]) &&
            a_values[_Column[ix]] != null &&
            a_values[_Column[ix]].GetType().Equals(typeof(GString)) &&
            !((GString)a_values[_Column[ix]]).IsNull)
        {
          // Shortens the string in place to its size, for example a 130 character nazev keeps its
          // first 100; shorter values stay unchanged.
          if (_ColumnSize[ix] < ((GString)a_values[_Column[ix]]).Value.Length)
            ((GString)a_values[_Column[ix]]).Value = ((GString)a_values[_Column[ix]]).Value.Substring(0, _ColumnSize[ix]);
        }
      }
    }

    // Metoda pro nastevní hodnot na daném dto objektu -> podle values kolekce objektů
    public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
    {
      // Applies each entry in the dictionary's order; a key that is not a column makes SetValue
      // throw and stops the loop part way.
      foreach (string key in v_hodnoty.Keys)
      {
        // A null entry is skipped when a_not_null_object is true and otherwise passed on to
        // SetValue.
        if (v_hodnoty[key] == null && a_not_null_object) continue;
        // Each value goes through the full SetValue path, including type checks and optional
        // truncation.
        this.SetValue(a_dto, key, v_hodnoty[key], a_truncate);
      }
    }

    // Metoda pro kopírování hodnot jednoho dto na dto values kolekci
    public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
    {
      // Builds a new dictionary, so changes to it do not touch the DTO's fields, though the value
      // objects themselves are shared.
      GDbTypeDictionary hodnoty = new GDbTypeDictionary();
      // Reads every column in _Column order, so the result has up to 29 entries.
      foreach (string key in Columns)
      {
        // GetValue throws if a_dto is not exactly a GGinsgrfDto, so a wrong DTO fails on the first
        // column.
        IGDbType hodnota = GetValue(a_dto, key);
        // Nulls are left out only when a_not_null_object is true; otherwise the key is kept with a
        // null value.
        if (hodnota == null && a_not_null_object) continue;
        hodnoty.Add(key, hodnota);
      }
      return hodnoty;
    }

    // Metoda pro nastevní hodnot na daném dto objektu -> podle values kolekce objektů
    public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
    {
      // Stays false unless the base extension setter handles the value, which forces the typed
      // switch below.
      bool prislusna_enumerace = false;
      // Reference check: only this object's own DTO is offered to SetValueExt; any other DTO goes
      // straight to the switch.
      if (a_dto == this._dto)
      {
        // Hodnota je ve zvoleném dto
        prislusna_enumerace = SetValueExt(a_val_name, a_value);
      }

      // Reached for another DTO, or when SetValueExt did not take the value.
      if (prislusna_enumerace == false)
      {
        // Hodnotu není možné ve zvoleném dto - není správného typu - pokusíme se jí na správnost typu hodnotu přetypovat
        if (!a_dto.GetType().Equals(typeof(GGinsgrfDto)))
          throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinsgrf", typeof(GGinsgrfDto)));

        // Save length
        if ((a_value != null) && (a_truncate == true))
        {
          // Truncation runs only when a value is given and a_truncate is true; otherwise long
          // strings go into the DTO as they are.
          for (int ix = 0; ix < Columns.Length; ix++)
          {
            // Matches the named column and changes only a non-null GString value of a string
            // column.
            if (a_val_name == _Column[ix] &&
                _ColumnType[ix] == "GString" &&
                a_value.GetType().Equals(typeof(GString)) &&
                !((GString)a_value).IsNull)
            {
              // Cuts the passed object's own Value, so the caller sees the shortened string too,
              // for example a 300 character poznamka keeps 254.
              if (_ColumnSize[ix] < ((GString)a_value).Value.Length)
                ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[ix]);
            }
          }
        }

        // Safe to cast here because the exact-type check above has already passed.
        GGinsgrfDto dto = (GGinsgrfDto)a_dto;
        // Any exception in the switch, including an unknown column name, is rewrapped as
        // InvalidCastException with the first exception as inner.
        try
        {
          // A GDbTypeNull value is replaced by a typed null for that column, so the DTO never
          // holds the untyped null object.
          switch (a_val_name)
          {
            case "ixs_grf": if (a_value is GDbTypeNull) dto.ixs_grf = GDbType.GetNull<GString>(); else dto.ixs_grf = (GString)a_value; break;
            case "ixs_grt": if (a_value is GDbTypeNull) dto.ixs_grt = GDbType.GetNull<GString>(); else dto.ixs_grt = (GString)a_value; break;
            case "nazev": if (a_value is GDbTypeNull) dto.nazev = GDbType.GetNull<GString>(); else dto.nazev = (GString)a_value; break;
            // A GDate is turned into a new GDateTime; every other value must already be a
            // GDateTime or the cast throws.
            case "dat_od": if (a_value is GDbTypeNull) dto.dat_od = GDbType.GetNull<GDateTime>(); else if (a_value is GDate) dto.dat_od = new GDateTime((GDate)a_value); else dto.dat_od = (GDateTime)a_value; break;
            case "dat_do": if (a_value is GDbTypeNull) dto.dat_do = GDbType.GetNull<GDateTime>(); else if (a_value is GDate) dto.dat_do = new GDateTime((GDate)a_value); else dto.dat_do = (GDateTime)a_value; break;
            case "sxs_prim": if (a_value is GDbTypeNull) dto.sxs_prim = GDbType.GetNull<GString>(); else dto.sxs_prim = (GString)a_value; break;
            // A GInt32 is converted with GInt16.Parse; the other small integer columns aktivita,
            // typ_obj_sec and typ_grf follow the same rule.
            case "typ_obj_prim": if (a_value is GDbTypeNull) dto.typ_obj_prim = GDbType.GetNull<GInt16>(); else if (a_value is GInt32) dto.typ_obj_prim = GInt16.Parse((GInt32)a_value); else dto.typ_obj_prim = (GInt16)a_value; break;
            case "popis_prim": if (a_value is GDbTypeNull) dto.popis_prim = GDbType.GetNull<GString>(); else dto.popis_prim = (GString)a_value; break;
            case "sxs_sec": if (a_value is GDbTypeNull) dto.sxs_sec = GDbType.GetNull<GString>(); else dto.sxs_sec = (GString)a_value; break;
            case "typ_obj_sec": if (a_value is GDbTypeNull) dto.typ_obj_sec = GDbType.GetNull<GInt16>(); else if (a_value is GInt32) dto.typ_obj_sec = GInt16.Parse((GInt32)a_value); else dto.typ_obj_sec = (GInt16)a_value; break;
            case "popis_sec": if (a_value is GDbTypeNull) dto.popis_sec = GDbType.GetNull<GString>(); else dto.popis_sec = (GString)a_value; break;
            case "popis_count": if (a_value is GDbTypeNull) dto.popis_count = GDbType.GetNull<GString>(); else dto.popis_count = (GString)a_value; break;
            case "popis_sum": if (a_value is GDbTypeNull) dto.popis_sum = GDbType.GetNull<GString>(); else dto.popis_sum = (GString)a_value; break;
            case "aktivita": if (a_value is GDbTypeNull) dto.aktivita = GDbType.GetNull<GInt16>(); else if (a_value is GInt32) dto.aktivita = GInt16.Parse((GInt32)a_value); else dto.aktivita = (GInt16)a_value; break;
            case "poznamka": if (a_value is GDbTypeNull) dto.poznamka = GDbType.GetNull<GString>(); else dto.poznamka = (GString)a_value; break;
            case "dat_zmena": if (a_value is GDbTypeNull) dto.dat_zmena = GDbType.GetNull<GDateTime>(); else if (a_value is GDate) dto.dat_zmena = new GDateTime((GDate)a_value); else dto.dat_zmena = (GDateTime)a_value; break;
            case "zmenu_prov": if (a_value is GDbTypeNull) dto.zmenu_prov = GDbType.GetNull<GString>(); else dto.zmenu_prov = (GString)a_value; break;
            case "popis_grf1": if (a_value is GDbTypeNull) dto.popis_grf1 = GDbType.GetNull<GString>(); else dto.popis_grf1 = (GString)a_value; break;
            case "popis_grf2": if (a_value is GDbTypeNull) dto.popis_grf2 = GDbType.GetNull<GString>(); else dto.popis_grf2 = (GString)a_value; break;
            // Decimal columns take no conversion, so a value must already be a GDecimal.
            case "meritko_count": if (a_value is GDbTypeNull) dto.meritko_count = GDbType.GetNull<GDecimal>(); else dto.meritko_count = (GDecimal)a_value; break;
            case "meritko_sum": if (a_value is GDbTypeNull) dto.meritko_sum = GDbType.GetNull<GDecimal>(); else dto.meritko_sum = (GDecimal)a_value; break;
            case "jednotky_count": if (a_value is GDbTypeNull) dto.jednotky_count = GDbType.GetNull<GString>(); else dto.jednotky_count = (GString)a_value; break;
            case "jednotky_sum": if (a_value is GDbTypeNull) dto.jednotky_sum = GDbType.GetNull<GString>(); else dto.jednotky_sum = (GString)a_value; break;
            case "sql_sel_sum": if (a_value is GDbTypeNull) dto.sql_sel_sum = GDbType.GetNull<GString>(); else dto.sql_sel_sum = (GString)a_value; break;
            case "sql_sel_count": if (a_value is GDbTypeNull) dto.sql_sel_count = GDbType.GetNull<GString>(); else dto.sql_sel_count = (GString)a_value; break;
            case "sql_sp_sum": if (a_value is GDbTypeNull) dto.sql_sp_sum = GDbType.GetNull<GString>(); else dto.sql_sp_sum = (GString)a_value; break;
            case "sql_sp_count": if (a_value is GDbTypeNull) dto.sql_sp_count = GDbType.GetNull<GString>(); else dto.sql_sp_count = (GString)a_value; break;
            case "ixs_grf_nad": if (a_value is GDbTypeNull) dto.ixs_grf_nad = GDbType.GetNull<GString>(); else dto.ixs_grf_nad = (GString)a_value; break;
            case "typ_grf": if (a_value is GDbTypeNull) dto.typ_grf = GDbType.GetNull<GInt16>(); else if (a_value is GInt32) dto.typ_grf = GInt16.Parse((GInt32)a_value); else dto.typ_grf = (GInt16)a_value; break;
            default:
              // Caught by the handler below, so callers receive InvalidCastException for an
              // unknown name.
              throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, typeof(GGinsgrfDto).Name));
          }
        }
        catch (Exception e)
        {
          // Keeps the column name and DTO type in the message, with the first exception as inner.
          throw new System.InvalidCastException(
            String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, typeof(GGinsgrfDto).Name), e);
        }
      }
    }

    // Metoda pro výběr obsahu hodnot na dto objektu -> podle kolekce indentifikátorů
    public override IGDbType GetValue(IGDto a_dto, string a_val_name)
    {
      // Requires the exact DTO type; a derived type is also rejected.
      if (!a_dto.GetType().Equals(typeof(GGinsgrfDto)))
        throw new GArgumentException(string.Format("Interní chyba aplikace." +
          "Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinsgrf", typeof(GGinsgrfDto)));
      GGinsgrfDto dto = (GGinsgrfDto)a_dto;
      // Every known name overwrites this, so null is returned only when the DTO field itself is
      // null.
      IGDbType value = null;
      // Returns the DTO's own field object, not a copy, so changing it changes the DTO.
      switch (a_val_name)
      {
        case "ixs_grf": value = dto.ixs_grf; break;
        case "ixs_grt": value = dto.ixs_grt; break;
        case "nazev": value = dto.nazev; break;
        case "dat_od": value = dto.dat_od; break;
        case "dat_do": value = dto.dat_do; break;
        case "sxs_prim": value = dto.sxs_prim; break;
        case "typ_obj_prim": value = dto.typ_obj_prim; break;
        case "popis_prim": value = dto.popis_prim; break;
        case "sxs_sec": value = dto.sxs_sec; break;
        case "typ_obj_sec": value = dto.typ_obj_sec; break;
        case "popis_sec": value = dto.popis_sec; break;
        case "popis_count": value = dto.popis_count; break;
        case "popis_sum": value = dto.popis_sum; break;
        case "aktivita": value = dto.aktivita; break;
        case "poznamka": value = dto.poznamka; break;
        case "dat_zmena": value = dto.dat_zmena; break;
        case "zmenu_prov": value = dto.zmenu_prov; break;
        case "popis_grf1": value = dto.popis_grf1; break;
        case "popis_grf2": value = dto.popis_grf2; break;
        case "meritko_count": value = dto.meritko_count; break;
        case "meritko_sum": value = dto.meritko_sum; break;
        case "jednotky_count": value = dto.jednotky_count; break;
        case "jednotky_sum": value = dto.jednotky_sum; break;
        case "sql_sel_sum": value = dto.sql_sel_sum; break;
        case "sql_sel_count": value = dto.sql_sel_count; break;
        case "sql_sp_sum": value = dto.sql_sp_sum; break;
        case "sql_sp_count": value = dto.sql_sp_count; break;
        case "ixs_grf_nad": value = dto.ixs_grf_nad; break;
        case "typ_grf": value = dto.typ_grf; break;
        default:
          // Unknown names throw here rather than return null, so callers cannot mistake a bad name
          // for an empty value.
          throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
      }
      // Returns the field object from the switch above.
      return value;

    }
    #endregion

  }
}
