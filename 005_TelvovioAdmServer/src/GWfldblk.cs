using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server
{
  /// <summary>
  /// GWfldblk
  /// </summary>
  /// <example>
  /// v konstruktoru je nutné zavolat funkci XXXInit()
  /// </example>
  public class GWfldblk : GAdmAppLogicDtoGen<GWfldblkDto>, IGDtoControler
  {
    /// <summary>
    /// konstruktor bez parametru
    /// </summary>
    public GWfldblk()
    {
      // Every constructor runs the init exactly once. A second call would register the validation
      // rules twice.
      GWfldblkInit();
    }
			
    /// <summary>
    /// konstruktor s databazi
    /// </summary>
    public GWfldblk(GDatabase database)
      : base(database)
    {
      GWfldblkInit();
    }


    /// <summary>
    ///   konstruktor s definici kontextu
    /// </summary>
    /// <param name="serverContext">System kontext</param>
    /// <param name="database">
    ///    Databáze, pokud je null, pak se sama vytvoří a je předávána i do podřízených objektů.
    ///    Pokud je předávána do konstruktoru, pak a rameně musí existonat i do jeho životata.
    /// </param>
    public GWfldblk(GServerContext serverContext, GDatabase database = null)
      : base(serverContext, database)
    {
      GWfldblkInit();
    }

    /// <summary>
    /// Inicializuje cast konstruktoru - nesmí se volat vicekrát. 
    /// </summary>
    private void GWfldblkInit()
    {
      // inicializace interface
      typ_obj = GGincobjEnumShort.Wfldblk;

      // validation rules
      ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
      ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);
      ValidationRules.Add("dat_zmena", ValidatorNotNull);
      ValidationRules.Add("zmenu_prov", ValidatorNotNull);
      // aktivita has three rules: it must be a GGincaktEnumShort value, it must be non-null, and
      // it must exist in gincakt.
      ValidationRules.Add("aktivita", ValidatorNotNull);
      ValidationRules.Add("ixs_blk", ValidatorIsInDb, "wflsblk", "ixs_blk");
      ValidationRules.Add("typ_subj", ValidatorIsInDb, "wflctsu", "typ_subj");
      ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
      // zmenu_prov is checked against the ixs_zmp column of ginszmp, not a column with the same
      // name.
      ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
    }

    /// <summary>
    /// uloží DTO do databáze 
    /// </summary>
    /// <param name="a_rezim">režim zápisu do databáze</param>
    public override void DbSave(GRezimObjEnum a_rezim)
    {
        Rezim = a_rezim;

        //oříznout bílé znaky
        TrimValues();

        // Auto mode is turned into Ins or Upd by checking whether the key already exists. After
        // this point only those two branches run.
        if (Rezim == GRezimObjEnum.save) // doplnění správného režimu informace
        {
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
        if (Rezim == GRezimObjEnum.insert) // vkladani hodnot
        {
            insert = true;
            // Defaults are applied only on insert, and before SetComputeValue and CheckValue. This
            // way the mandatory aktivita is filled before it is validated.
            SetDefaultValue();
            SetComputeValue(insert);
            CheckValue(insert);
            DbInsert();
        }
        else // update hodnot
        {
            // test, zda je radek v databazi viable
            if (!DbTestExists())
            {
                // An update of a row that is not in the table is refused. The message carries the
                // SXS and the key column names.
                throw new GAppDataException(33000183, 21300029, GetSxs(), String.Join(",", this.PkColumns));
            }
            // The stored row is loaded before the computed values and the check run. wfldblk_orig
            // is used later as the fallback in DbSave_ginhobj.
            DbLoadOrig();

            SetComputeValue(insert);
            CheckValue(insert);
            DbUpdate();
        }
        // The shared object register is written after the table row in both modes, with insert
        // telling it which case applies.
        DbSave_ginhobj(insert);
    }

    /// <summary>
    /// Nastavení implicitní hodnoty 
    /// </summary>
    public override void SetDefaultValue()
    {
      if (!aktivita.HasValue())
      {
        aktivita = (GInt16)GGincaktEnumShort.Aktivni;
      }
      if (!poznamka.HasValue())
      {
        // poznamka defaults to a single space rather than staying empty. TrimValues has already
        // run by the time this is set during DbSave.
        poznamka = " ";
      }
    }

    /// <summary>
    /// Nastaví době poslední modifikace a programu, který mdifikoval. 
    /// Nastavuje dopočítávanou hodnotu (např. identifikace pracovníka a času modifikace)
    /// </summary>
    /// <param name="a_insert">true: vkládám nový záznam, false: modifikuju záznam</param>
    public override void SetComputeValue(bool a_insert)
    {
      // The change time and the session's change author are overwritten on every save. Any values
      // the caller supplied for them are never kept.
      dat_zmena = new GDateTimeCurrent();
      zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
    }

    /// <summary>
    /// Kontroluje DTO, jestli je možné vložit/upravit do DTO 
    /// </summary>
    /// <param name="a_insert">true: vkládám nový záznam, false: modifikuju záznam</param>
    public override void CheckValue(bool a_insert)
    {
      // čas a zmena provedlka se nastavují vždy 
      // pokud tyto informace nastavuji je chyba programu
      TryValidate(a_insert); // a_insert = true (vkládám data, false: modifikuju data)
	  this.ValidationRules.Validate(a_insert, wfldblk.ToGDbTypeDictionary(), null); // kontrola datového modelu přes konfiguraci

    }

    /// <summary>
    /// Smaže řádek z tabulky podle globálního ID-tu 
    /// </summary>
    public void RemoveFromDb()
    {
	    // All three key columns must have values before deleting. Otherwise the statement could
	    // not identify exactly one row, so a GNonFatalException is thrown instead.
	    if (!wfldblk.ixs_blk.HasValue() || !wfldblk.typ_subj.HasValue() || !wfldblk.sxs_subj.HasValue())
        throw new GNonFatalException(33000185, 33000067);
	    var param = new { wfldblk.ixs_blk, wfldblk.typ_subj, wfldblk.sxs_subj };
	    // The delete matches on the full three-column primary key, so at most one row is removed.
	    Sql.DbCommand(33000181, "DELETE FROM vas.wfldblk WHERE ixs_blk = :ixs_blk AND typ_subj = :typ_subj AND sxs_subj = :sxs_subj", param);
    }

    /// <summary>
    /// Přdáznam do akté tabulky ginhobj
    /// </summary>
    /// <param name="a_insert"> true pro insert</param>
    public override void DbSave_ginhobj(bool a_insert)
    {
        GGinhobj ginhobj = new GGinhobj();
        // A value left null in the current DTO falls back to the value loaded into the original
        // DTO. This lets an update that did not send nazev or aktivita still write the register
        // entry with the stored values.
        GString v_nazev = wfldblk.nazev ?? wfldblk_orig.nazev;
        GInt16 v_aktivita = wfldblk.aktivita ?? wfldblk_orig.aktivita;
        // The short cast needs v_aktivita to be non-null. On insert, SetDefaultValue has already
        // filled aktivita if it had no value.
        DbSave_ginhobj(a_insert, (short)v_aktivita, (string)v_nazev, "");
    }

    /// <summary>
    /// pristup k objektu DTO
    /// </summary>
    private GWfldblkDto wfldblk { get { return (GWfldblkDto)_dto;} }

    /// <summary>
    /// pristup k puvodnimu objektu DTO
    /// </summary>
    private GWfldblkDto wfldblk_orig { get { return (GWfldblkDto)_dto_orig; } }

#region IGDtoControler

    /// <summary>
    /// název tabulky
    /// </summary>
    public string TableName { get { return _TableName; } }
    /// <summary>
    /// klíče tabulky
    /// </summary>
    public string[] PkColumns { get { return _PkColumn; } }
    /// <summary>
    /// sloupce tabulky
    /// </summary>
    public string[] Columns { get { return _Column; } }
    /// <summary>
    /// db sloupce tabulky
    /// </summary>
    public string[] DbColumnsType { get { return _DbColumnType; } }
    /// <summary>
    /// datové typy sloupců tabulky
    /// </summary>
    public string[] ColumnsType { get { return _ColumnType; } }
    /// <summary>
    /// daty o velikosti sloupce
    /// </summary>
    public int[] ColumnsSize { get { return _ColumnSize; } }
    /// <summary>
    /// daty o vlastnost sloupce
    /// </summary>
    public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

    /// <summary>
    /// Velikost řetězcových sloupců
    /// </summary>
	public static class ColumnSize
    {
        public static UInt16 ixs_blk = 12;
        public static UInt16 typ_subj = 2;
        public static UInt16 sxs_subj = 200;
        public static UInt16 poznamka = 50;
        public static UInt16 dat_zmena = 3;
        public static UInt16 zmenu_prov = 12;
        public static UInt16 nazev = 50;
        public static UInt16 aktivita = 2;
    }

    /// <summary>
    /// Datové sloupve
    /// </summary>
    public enum Column
    {
        ixs_blk,
        typ_subj,
        sxs_subj,
        poznamka,
        dat_zmena,
        zmenu_prov,
        nazev,
        aktivita
    };

      private static readonly string _TableName = "wfldblk";
      /// <summary>
      /// These arrays are parallel and indexed by column position. They must stay in the same order
      /// as the Column enum and as one another, because TruncateValues and SetValue index them
      /// together.
      /// </summary>
      private static readonly string[] _PkColumn = new string[] { "ixs_blk", "typ_subj", "sxs_subj" };
      private static readonly string[] _Column = new string[] { "ixs_blk", "typ_subj", "sxs_subj", "poznamka", "dat_zmena", "zmenu_prov", "nazev", "aktivita" };
      private static readonly string[] _DbColumnType = new string[] { "CHAR(12)", "SMALLINT", "CHAR(200)", "CHAR(50)", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "CHAR(50)", "SMALLINT" };
      private static readonly string[] _ColumnType = new string[] { "GString", "GInt16", "GString", "GString", "GDateTime", "GString", "GString", "GInt16" };
      /// <summary>
      /// Sizes are the character lengths for CHAR columns. For the other columns they are not
      /// limits that truncation uses, because only GString columns are ever cut.
      /// </summary>
      private static readonly int[] _ColumnSize = new int[] { 12, 2, 200, 50, 3, 12, 50, 2 };
      /// <summary>
      /// poznamka and nazev are the only optional columns.
      /// </summary>
      private static readonly bool[] _ColumnMandatory = new bool[] { true, true, true, false, true, true, false, true };


    /// <summary>
    /// pristup k promene ixs_blk
    /// </summary>
    public GString ixs_blk
    {
      get { return wfldblk.ixs_blk; }
      set { wfldblk.ixs_blk = value; }
    }
    /// <summary>
    /// pristup k promene typ_subj
    /// </summary>
    public GInt16 typ_subj
    {
      get { return wfldblk.typ_subj; }
      set { wfldblk.typ_subj = value; }
    }
    /// <summary>
    /// pristup k promene sxs_subj
    /// </summary>
    public GString sxs_subj
    {
      get { return wfldblk.sxs_subj; }
      set { wfldblk.sxs_subj = value; }
    }
    /// <summary>
    /// pristup k promene poznamka
    /// </summary>
    public GString poznamka
    {
      get { return wfldblk.poznamka; }
      set { wfldblk.poznamka = value; }
    }
    /// <summary>
    /// pristup k promene dat_zmena
    /// </summary>
    public GDateTime dat_zmena
    {
      get { return wfldblk.dat_zmena; }
      set { wfldblk.dat_zmena = value; }
    }
    /// <summary>
    /// pristup k promene zmenu_prov
    /// </summary>
    public GString zmenu_prov
    {
      get { return wfldblk.zmenu_prov; }
      set { wfldblk.zmenu_prov = value; }
    }
    /// <summary>
    /// pristup k promene nazev
    /// </summary>
    public GString nazev
    {
      get { return wfldblk.nazev; }
      set { wfldblk.nazev = value; }
    }
    /// <summary>
    /// pristup k promene aktivita
    /// </summary>
    public GInt16 aktivita
    {
      get { return wfldblk.aktivita; }
      set { wfldblk.aktivita = value; }
    }

    /// <summary>
    /// Nastaví SXS na atributy vkládané do DTO (provádí se před zápisem do DB). 
    /// </summary>
    /// <param name="a_sxs">string sxs atributu</param>
    protected override void SetSxsBase(string a_sxs)
    {
        // The key columns ixs_blk, typ_subj and sxs_subj are filled back from the SXS string.
        this.SetPkValuesFromSxs(a_sxs);
    }

    /// <summary>
    /// Vrací SXS běžného sloupce.
    /// </summary>
    /// <returns> string s atributy</returns>
    protected override string GetSxsBase()
    {
      string sxs = "";
      // For an IXS type object the SXS is just the first key column. Otherwise every key column is
      // followed by '#', so a three-column key yields "a#b#c#".
      if (typ_obj.IsIxsType)
      {
        string column = PkColumns[0];
        IGDbType value = GetValue(column);
        sxs += Sql.ToUnlString(value);
      }
      else
      {
        foreach (string column in PkColumns)
        {
          IGDbType value = GetValue(column);
          sxs += Sql.ToUnlString(value) + "#";
        }
      }
      return sxs;
    }

    /// <summary>
    /// odstraní bílé znaky na začátku a konci stringů 
    /// </summary>
    public override void TrimValues()
    {
        GWfldblkDto dto = (GWfldblkDto)_dto;
        // typ_subj and aktivita are numeric and dat_zmena is a date, so only the string columns
        // are trimmed.
        dto.ixs_blk.DbTrim();
        dto.sxs_subj.DbTrim();
        dto.poznamka.DbTrim();
        dto.zmenu_prov.DbTrim();
        dto.nazev.DbTrim();
    }

    /// <summary>
    /// oříznutí hodnot předaných jako GDBTypeDictionary dle omezení sloupců v tabulce 
    /// </summary>
    /// <param name="a_values">slovník hodnot</param>
    public override void TruncateValues(GDbTypeDictionary a_values)
    {
        for (int i = 0; i < Columns.Length;i++)
        {
            // A value is cut only when the column is typed GString, the key is present, the entry
            // is a non-null GString and its text is longer than the column size. For example, a
            // 60-character nazev becomes its first 50 characters. Other types and shorter strings
            // pass through unchanged, and the GString inside the dictionary is changed in place.
            if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull && a_values[_Column[i]].GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
            {
                ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
            }
        }
    }

    /// <summary>
    /// plněí DTO hodnotami ze slovníků
    /// </summary>
    ///<param name="a_dto">DTO ve kterém se nastavují hodnoty</param>
    ///<param name="v_hodnoty">DTO ze kterého se hodnoty přebírají - jsou uloženy pod jménem DB sloupce</param>
    ///<param name="a_not_null_object">prvek se přidává jen, pokud není null</param>
    ///<param name="a_truncate">hodnoty budou ořezány podle omezení sloupců v databázi</param>
    public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
    {
        foreach (string v_hod in v_hodnoty.Keys)
        {
            // With a_not_null_object set, entries whose value is a C# null are skipped. A
            // GDbTypeNull is still passed on and clears the column.
            if (!(v_hodnoty[v_hod] == null && a_not_null_object)) // vkládat null jen v případě, že se nejedná o null
                SetValue(a_dto, v_hod, v_hodnoty[v_hod], a_truncate);
        }
    }

    /// <summary>
    /// načtení hodnot DTO do datového slovníku hodnot 
    /// </summary>
    /// <param name="a_dto">DTO s hodnotami</param>
    /// <param name="a_not_null_object">prvek se přidává jen, pokud není null</param>
    public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
    {
        GDbTypeDictionary result = new GDbTypeDictionary();
        foreach (string val_name in this.Columns)
        {
            IGDbType hodnota = this.GetValue(a_dto, val_name);
            // Only a C# null is left out. A database-null value object is still added.
            if (!(hodnota == null && a_not_null_object)) 
            {
                result.Add(val_name, hodnota); 
            }
        }
        return result;
    }


    /// <summary>
    /// Nastavuje hodnoty objektu DTO
    /// </summary>
    public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
    {
        // When the target is this object's own DTO, SetValueExt gets the first chance. If it
        // reports true, the value is taken as set and neither truncation nor the switch below
        // runs.
        if (a_dto == _dto)
        {
             bool result = SetValueExt(a_val_name, a_value);
            if (result) { return; }
        }
        // přo ostatní objekty
		if (a_dto.GetType() != typeof(GWfldblkDto))
			throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GWfldblk",typeof(GWfldblkDto).ToString()));
		
	    //efektivní oříznutí hodnoty
		if (a_value != null && !a_value.IsNull && a_truncate)
        {
            for(int i = 0; i < Columns.Length;i++)
            {
                // The value is cut in place to the column size from _ColumnSize. For example, a
                // 250-character sxs_subj keeps its first 200 characters. This happens before the
                // DTO type switch, so the caller's GString object itself is shortened.
                if (a_val_name == _Column[i] && _ColumnType[i]=="GString"  && a_value.GetType() == typeof(GString) && !a_value.IsNull && _ColumnSize[i] < ((GString)a_value).Value.Length)
                {
                    ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                }
            }
        }

        GWfldblkDto dto = (GWfldblkDto)a_dto;
        // ostatní nastavuje podle jména hodnoty
        try
        {
            switch (a_val_name)
			      {
				      case  "ixs_blk":
                        if (a_value is GDbTypeNull)
                        {
                            dto.ixs_blk = GDbType.GetNull<GString>();
                        }
                        else { dto.ixs_blk = (GString)a_value; }
                        break;
				      case  "typ_subj":
                        if (a_value is GDbTypeNull)
                        {
                            dto.typ_subj = GDbType.GetNull<GInt16>();
                        }
                        else if (a_value is GInt64)
                        {
                            // Integer columns also accept GInt64 and GInt32 values, which are
                            // converted through GInt16.Parse. Any other non-null type must already
                            // be GInt16, or the cast fails and is rewrapped below.
                            dto.typ_subj = GInt16.Parse((GInt64)a_value);
                        }
                        else if (a_value is GInt32)
                        {
                            dto.typ_subj = GInt16.Parse((GInt32)a_value);
                        }
                        else { dto.typ_subj = (GInt16)a_value; }
                        break;
				      case  "sxs_subj":
                        if (a_value is GDbTypeNull)
                        {
                            dto.sxs_subj = GDbType.GetNull<GString>();
                        }
                        else { dto.sxs_subj = (GString)a_value; }
                        break;
				      case  "poznamka":
                        if (a_value is GDbTypeNull)
                        {
                            dto.poznamka = GDbType.GetNull<GString>();
                        }
                        else { dto.poznamka = (GString)a_value; }
                        break;
				      case  "dat_zmena":
                        if (a_value is GDbTypeNull)
                        {
                            dto.dat_zmena = GDbType.GetNull<GDateTime>();
                        }
                        else if (a_value is GDate)
                        {
                            // A date-only GDate is accepted and widened to a GDateTime.
                            dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                        }
                        else { dto.dat_zmena = (GDateTime)a_value; }
                        break;
				      case  "zmenu_prov":
                        if (a_value is GDbTypeNull)
                        {
                            dto.zmenu_prov = GDbType.GetNull<GString>();
                        }
                        else { dto.zmenu_prov = (GString)a_value; }
                        break;
				      case  "nazev":
                        if (a_value is GDbTypeNull)
                        {
                            dto.nazev = GDbType.GetNull<GString>();
                        }
                        else { dto.nazev = (GString)a_value; }
                        break;
				      case  "aktivita":
                        if (a_value is GDbTypeNull)
                        {
                            dto.aktivita = GDbType.GetNull<GInt16>();
                        }
                        else if (a_value is GInt64)
                        {
                            dto.aktivita = GInt16.Parse((GInt64)a_value);
                        }
                        else if (a_value is GInt32)
                        {
                            dto.aktivita = GInt16.Parse((GInt32)a_value);
                        }
                        else { dto.aktivita = (GInt16)a_value; }
                        break;
				default:
					throw new System.NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWfldblkDto"));
			}
        }
        catch (System.Exception ex)
        {
			// Any failure in the switch is rewrapped as InvalidCastException, including a wrong
			// runtime type in a cast and the NotImplementedException for an unknown column name.
			// Callers therefore see one exception type, with the original kept as the inner
			// exception.
			throw new System.InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GWfldblkDto"), ex);
        }
    }

	/// <summary>
    /// Vrací hodnoty objektu DTO
    /// </summary>
    /// <param name="a_dto"></param>
	/// <param name="a_val_name">jméno local proměnné</param>
	/// <returns></returns>
    public override IGDbType GetValue(IGDto a_dto, string a_val_name)
    {
		// The DTO type must be exactly GWfldblkDto; a subclass is rejected too.
		if (a_dto.GetType() != typeof(GWfldblkDto))
			throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GWfldblk", typeof(GWfldblkDto).ToString()));

        GWfldblkDto dto = (GWfldblkDto)a_dto;
        IGDbType hodnota = null;
        switch (a_val_name)
        {
            case "ixs_blk":
                hodnota = dto.ixs_blk;
                break;
            case "typ_subj":
                hodnota = dto.typ_subj;
                break;
            case "sxs_subj":
                hodnota = dto.sxs_subj;
                break;
            case "poznamka":
                hodnota = dto.poznamka;
                break;
            case "dat_zmena":
                hodnota = dto.dat_zmena;
                break;
            case "zmenu_prov":
                hodnota = dto.zmenu_prov;
                break;
            case "nazev":
                hodnota = dto.nazev;
                break;
            case "aktivita":
                hodnota = dto.aktivita;
                break;
            default:
                // Names outside the eight columns throw InvalidOperationException.
                throw new System.InvalidOperationException("Neošetřená hodnota: " + a_val_name);
        }
        return (hodnota);
    }
#endregion
    }
}
