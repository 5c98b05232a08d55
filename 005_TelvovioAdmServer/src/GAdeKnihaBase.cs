/*
 * Holds the editable values of a register with a numbered range (ixs_su, ac_cislo_od, ac_cislo_do,
 * ac_cislo_max, akt_subrady, zkratka, is_used) and saves its first subseries. The properties hand
 * values to SetValue by name; the SetValueExt, GetValueExt and GetValuesExt overrides route to the
 * Subrada methods, which type-check each value and store or read it. DbSaveSubrada loads subseries
 * 1 through DbLoadSubrada and asks IsUsed whether that stored range has been used. It then upserts
 * the row and aligns subrada_max in the register table. The Check methods validate inputs against
 * the database or numeric bounds and throw when a check fails.
 */
using System.Linq;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;


namespace Telvovio.Adm.Server
{
  /// <summary>
  /// TDtoSubrada is the row type that DbLoadSubrada fills from the subseries table, and it must
  /// expose the range columns that DbSaveSubrada reads back.
  /// </summary>
  public abstract class GAdeKnihaBase<TDto, TDtoSubrada> : GAdmAppLogicDtoGen<TDto>
    where TDto : class, IGDto, new()
    where TDtoSubrada : GXxxrdac, new()
  {
    protected GString _ixs_su;
    protected GInt32 _ac_cislo_od;
    protected GInt32 _ac_cislo_do;
    /// <summary>
    /// When DbSaveSubrada writes a range that is not yet in use, it stores this as ac_cislo_od - 1,
    /// so IsUsed treats the range as untouched while ac_cislo_od equals this value plus one.
    /// </summary>
    protected GInt32 _ac_cislo_max;
    protected GInt16 _akt_subrady;
    protected GString _zkratka;
    protected GBoolean _is_used;

    /// <summary>
    /// Constructors that take no DTO create a fresh TDto through the new() constraint, and the
    /// GAppLogic overload hands the parent straight to the base.
    /// </summary>
    protected GAdeKnihaBase() :
      base(new TDto())
    { }

    public GAdeKnihaBase(GDatabase database)
      : base(new TDto(), database)
    { }

    public GAdeKnihaBase(GServerContext serverContext, GDatabase database = null)
      : base(new TDto(), serverContext, database)
    { }


    public GAdeKnihaBase(GAppLogic parentServer)
      : base(parentServer)
    { }

    protected GAdeKnihaBase(TDto a_dto)
      : base(a_dto)
    { }

    public GAdeKnihaBase(TDto a_dto, GDatabase database)
      : base(a_dto, database)
    { }

    public GAdeKnihaBase(TDto a_dto, GServerContext serverContext, GDatabase database = null)
      : base(a_dto, serverContext, database)
    { }

    public GString ixs_su
    {
      get { return _ixs_su; }
      set { SetValue("ixs_su", value); }
    }

    public GInt32 ac_cislo_od
    {
      get { return _ac_cislo_od; }
      set { SetValue("ac_cislo_od", value); }
    }

    public GInt32 ac_cislo_do
    {
      get { return _ac_cislo_do; }
      set { SetValue("ac_cislo_do", value); }
    }

    public GInt32 ac_cislo_max
    {
      get { return _ac_cislo_max; }
      set { SetValue("ac_cislo_max", value); }
    }

    public GInt16 akt_subrady
    {
      get { return _akt_subrady; }
      set { SetValue("akt_subrady", value); }
    }

    public GString zkratka
    {
      get { return _zkratka; }
      set { SetValue("zkratka", value); }
    }

    public GBoolean is_used
    {
      get { return _is_used; }
      set { SetValue("is_used", value); }
    }

    #region Base methods

    /// <summary>
    /// Returns false for names this class does not own. A value of the wrong type for a known name
    /// throws instead of returning false.
    /// </summary>
    public override bool SetValueExt(string a_var_name, IGDbType a_value)
    {
      return SetValueSubrada(a_var_name, a_value);
    }
    public override bool GetValueExt(string a_var_name, out IGDbType a_value)
    {
      return GetValueSubrada(a_var_name, out a_value);
    }
    /// <summary>
    /// Writes all seven values into the dictionary it is given and returns that same instance.
    /// </summary>
    public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
    {
      values = GetValuesSubrada(values);
      return values;
    }
    #endregion

    #region Partial methods

    /// <summary>
    /// Each case accepts GDbTypeNull, stored as the type's Null value, or exactly the declared G
    /// type. Any other type throws with its type name; for example, a GInt16 passed for ac_cislo_od
    /// throws because that field needs a GInt32. Unknown names return false so other handlers can
    /// take them.
    /// </summary>
    protected bool SetValueSubrada(string a_var_name, IGDbType a_value)
    {
      switch (a_var_name)
      {

        case "ixs_su":
          if (a_value is GDbTypeNull)
            _ixs_su = GString.Null;
          else if (a_value is GString)
            _ixs_su = (GString)a_value;
          else
            throw new GNotImplementedException(33000455, 21300152,
            a_value.GetType().ToString());
          return true;

        case "ac_cislo_od":
          if (a_value is GDbTypeNull)
            _ac_cislo_od = GInt32.Null;
          else if (a_value is GInt32)
            _ac_cislo_od = (GInt32)a_value;
          else
            throw new GNotImplementedException(33000456, 21300152,
            a_value.GetType().ToString());
          return true;

        case "ac_cislo_do":
          if (a_value is GDbTypeNull)
            _ac_cislo_do = GInt32.Null;
          else if (a_value is GInt32)
            _ac_cislo_do = (GInt32)a_value;
          else
            throw new GNotImplementedException(33000457, 21300152,
            a_value.GetType().ToString());
          return true;

        case "ac_cislo_max":
          if (a_value is GDbTypeNull)
            _ac_cislo_max = GInt32.Null;
          else if (a_value is GInt32)
            _ac_cislo_max = (GInt32)a_value;
          else
            throw new GNotImplementedException(33000458, 21300152,
            a_value.GetType().ToString());
          return true;
        case "akt_subrady":
          if (a_value is GDbTypeNull)
            _akt_subrady = GInt16.Null;
          else if (a_value is GInt16)
            _akt_subrady = (GInt16)a_value;
          else
            throw new GNotImplementedException(33000459, 21300152,
            a_value.GetType().ToString());
          return true;
        case "zkratka":
          if (a_value is GDbTypeNull)
            _zkratka = GString.Null;
          else if (a_value is GString)
            _zkratka = (GString)a_value;
          else
            throw new GNotImplementedException(33000472, 21300152,
            a_value.GetType().ToString());
          return true;
        case "is_used":
          if (a_value is GDbTypeNull)
            _is_used = GBoolean.Null;
          else if (a_value is GBoolean)
            _is_used = (GBoolean)a_value;
          else
            throw new GNotImplementedException(33000460, 21300152,
            a_value.GetType().ToString());
          return true;
        default:
          return false;
      }
    }
    /// <summary>
    /// Reads through GetValueExt rather than the fields, so whatever an override of GetValueExt
    /// returns is what lands in the dictionary.
    /// </summary>
    public GDbTypeDictionary GetValuesSubrada(GDbTypeDictionary values)
    {
      IGDbType xixs_su;
      this.GetValueExt("ixs_su", out xixs_su);
      values.Set("ixs_su", xixs_su);
      IGDbType xac_cislo_od;
      this.GetValueExt("ac_cislo_od", out xac_cislo_od);
      values.Set("ac_cislo_od", xac_cislo_od);
      IGDbType xac_cislo_do;
      this.GetValueExt("ac_cislo_do", out xac_cislo_do);
      values.Set("ac_cislo_do", xac_cislo_do);
      IGDbType xac_cislo_max;
      this.GetValueExt("ac_cislo_max", out xac_cislo_max);
      values.Set("ac_cislo_max", xac_cislo_max);
      IGDbType xakt_subrady;
      this.GetValueExt("akt_subrady", out xakt_subrady);
      values.Set("akt_subrady", xakt_subrady);
      IGDbType xis_used;
      this.GetValueExt("is_used", out xis_used);
      values.Set("is_used", xis_used);
      IGDbType xzkratka;
      this.GetValueExt("zkratka", out xzkratka);
      values.Set("zkratka", xzkratka);
      return values;
    }

    /// <summary>
    /// For a name it does not know, this sets a_value to null and returns false.
    /// </summary>
    public bool GetValueSubrada(string a_var_name, out IGDbType a_value)
    {
      switch (a_var_name)
      {
        case "ixs_su":
          a_value = this.ixs_su;
          return true;
        case "ac_cislo_od":
          a_value = this.ac_cislo_od;
          return true;
        case "ac_cislo_do":
          a_value = this.ac_cislo_do;
          return true;
        case "ac_cislo_max":
          a_value = this.ac_cislo_max;
          return true;
        case "akt_subrady":
          a_value = this.akt_subrady;
          return true;
        case "is_used":
          a_value = this.is_used;
          return true;
        case "zkratka":
          a_value = this.zkratka;
          return true;
      }
      a_value = null;
      return false;
    }

    /// <summary>
    /// In insert mode this is always false, and it is also false if either value is Null. Otherwise
    /// it is false only when od equals max + 1. For example, od 100 and max 99 is unused, while od
    /// 100 and max 150 is used.
    /// </summary>
    protected GBoolean IsUsed(GInt32 ac_cislo_od, GInt32 ac_cislo_max)
    {


      return (GBoolean)(Rezim != GRezimObjEnum.insert && !ac_cislo_od.IsNull && !ac_cislo_max.IsNull &&
          ac_cislo_od != ac_cislo_max + (GInt32)1);
    }

    /// <summary>
    /// Loads only the subseries row numbered 1 for the given register. The table name is formatted
    /// into the SQL text, while ixp_den goes in as a where value. A blank ixp_den or no matching
    /// row yields a new empty DTO.
    /// </summary>
    protected TDtoSubrada DbLoadSubrada(GString tablename, GString ixp_den)
    {

      if (!ixp_den.IsNullOrEmptyOrWhiteSpaceValue())
      {
        GSelectBuilder select =
            new GSelectBuilder<TDtoSubrada>()
                .Add(string.Format("{0}.ixp_den", tablename), (string)null)
                .Add(string.Format("{0}.zkratka", tablename), (string)null)
                .Add(string.Format("{0}.nazev", tablename), (string)null)
                .Add(string.Format("{0}.akt_subrady", tablename), (string)null)
                .Add(string.Format("{0}.ac_cislo_do", tablename), (string)null)
                .Add(string.Format("{0}.ac_cislo_od", tablename), (string)null)
                .Add(string.Format("{0}.ac_cislo_max", tablename), (string)null)
                .Add(string.Format("{0}.mesic", tablename), (string)null)
                .Add(string.Format("{0}.dat_zmena", tablename), (string)null)
                .Add(string.Format("{0}.zmenu_prov", tablename), (string)null)
                .Add(string.Format("{0}.ixs_su", tablename), (string)null)
                .From(string.Format("vas.{0} {1}", tablename, tablename))
                .Where(string.Format("{0}.ixp_den", tablename), OperatorEnum.Equals, ixp_den)
                .Where(string.Format("{0}.subrada", tablename), OperatorEnum.Equals, (GInt32)1);

        // If several rows match, only the first is used.
        var xxxrdac = FillDto<TDtoSubrada>(select);

        if (xxxrdac.Count > 0)
        {
          return xxxrdac.First();
        }
        else
        {
          return new TDtoSubrada();
        }
      }
      return new TDtoSubrada();
    }

    /// <summary>
    /// Always works on subseries 1 and sets subrada_max to 1. nazev comes from the parameter, while
    /// zkratka and ac_cislo_do always come from this object.
    /// </summary>
    protected void DbSaveSubrada(GString xxxrdacTablename, GString xxxsdenTablename,
      GString ixp_den, GString nazev)
    {
      const int subrada = 1;
      var sub = DbLoadSubrada(xxxrdacTablename, ixp_den);
      GInt16 subrada_max = subrada;
      // If the stored row is in use, its akt_subrady, ac_cislo_od, ac_cislo_max and ixs_su are
      // kept so an active range is not reset. Otherwise this object's values are written and
      // ac_cislo_max becomes ac_cislo_od - 1, for example od 100 gives max 99.
      var is_used = IsUsed(sub.ac_cislo_od, sub.ac_cislo_max);

      //aktualizace xxxrdac tabulky
      new GInsertUpdateBuilder()
          .AddKey("ixp_den", ixp_den)
          .AddKey("subrada", subrada_max)
          .Add("zkratka", this.zkratka)
          .Add("nazev", nazev)
          .Add("akt_subrady", is_used == (GBoolean)true ? sub.akt_subrady : this._akt_subrady)
          .Add("ac_cislo_do", this._ac_cislo_do)
          .Add("ac_cislo_od", is_used == (GBoolean)true ? sub.ac_cislo_od : this._ac_cislo_od)
          .Add("ac_cislo_max", is_used == (GBoolean)true ? sub.ac_cislo_max : new GInt32((int)_ac_cislo_od - 1))
          .Add("mesic", (GInt16)0)
          .Add("ixs_su", is_used == (GBoolean)true ? sub.ixs_su : this._ixs_su)
          .Add("zmenu_prov", this.ServerContext.GetSessionInfo().IxsZmp)
          .Add("dat_zmena", new GDateTimeCurrent())
          .RunInsertOrUpdate(Database, string.Format("vas.{0}", xxxrdacTablename));


      // The register row is updated only when its stored subrada_max differs from 1, which avoids
      // touching dat_zmena and zmenu_prov needlessly.
      if (Database.DbSelectGInt16(33000647, string.Format("SELECT subrada_max FROM vas.{0} WHERE ixp_den = :ixp_den",
          xxxsdenTablename), new { ixp_den }) != subrada_max)
      {

        Database.DbCommand(33000648, string.Format("UPDATE vas.{0} SET subrada_max = :subrada_max, dat_zmena = :dat_zmena, zmenu_prov = :zmenu_prov WHERE ixp_den = :ixp_den",
          xxxsdenTablename), new { subrada_max, ixp_den, dat_zmena = new GDateTimeCurrent(), zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp });
      }
    }

    /// <summary>
    /// Funkce pro kontrolu vztahu identifikatoru organizace a zkratky skupiny.
    /// </summary>
    /// <param name="ico">Identifikátor organizace</param>
    /// <param name="ucs">Zkratka skupiny</param>
    public void CheckIcoForUcs(GString ico, GString ucs)
    {
      // Only rows with aktivita 100 count, and the other two database checks below use the same
      // filter.
      if (Database.DbSelectCount(33000463, @"SELECT COUNT(ucs) FROM vas.ekosucs WHERE ucs = :ucs AND ico = :ico AND aktivita = :aktivita "
        , new { ucs, ico, aktivita = 100 }) == 0)
      {


        throw new GNonFatalException(33000464, 33000131);
      }
    }
    /// <summary>
    /// Funkce pro kontrolu vztahu identifikatoru organizace a zkratky skupiny.
    /// </summary>
    /// <param name="ico">Identifikátor organizace</param>
    /// <param name="ucs">Zkratka skupiny</param>
    /// <param name="uus">Zkratka podskupiny</param>
    public void CheckIcoForUus(GString ico, GString ucs, GString uus)
    {
      // A Null, empty or whitespace uus skips the lookup, so the check passes without querying.
      if (!uus.IsNullOrEmptyOrWhiteSpaceValue()
          && Database.DbSelectCount(33000465, @"SELECT COUNT(uus) FROM vas.ekosuus WHERE ucs = :ucs AND ico = :ico AND uus = :uus AND aktivita = :aktivita "
          , new { ucs, ico, uus, aktivita = 100 }) == 0)
      {

        throw new GNonFatalException(33000466, 33000132); ;
      }
    }
    /// <summary>
    /// Funkce pro kontrolu vztahu identifikatoru SU a zkratky skupiny a roku.
    /// </summary>
    /// <param name="ico">Identifikátor organizace</param>
    /// <param name="ucs">Zkratka skupiny</param>
    /// <param name="rok">Rok</param>
    public void CheckIxsSuForUcsRok(GString ico, GString ucs, GInt16 rok)
    {

      // Counts ginspod rows whose lic_adr is among the lic values of active ekovucl rows for that
      // ico, ucs and rok. It throws if there are none.
      if (Database.DbSelectCount(33000467, @"SELECT COUNT(ixs_su) FROM vas.ginspod ginspod WHERE ginspod.lic_adr IN (SELECT ekovucl.lic FROM vas.ekovucl ekovucl WHERE ekovucl.ico = :ico AND ekovucl.ucs = :ucs AND ekovucl.rok = :rok AND aktivita = :aktivita)"
         , new { ucs, ico, rok, aktivita = 100 }) == 0)
      {

        throw new GNonFatalException(33000468, 33000133); ;
      }
    }

    /// <summary>
    /// Funkce zkontroluje zda zadaná evidenční délka je v povoleném rozmezí 2 až 9
    /// </summary>
    /// <param name="len_ac">Zadaná délka evidenčního čísla</param>
    public void CheckEvidLenCisloNumber(GInt16 len_ac)
    {
      // Both bounds are inclusive: 2 and 9 pass, while 1 and 10 throw.
      if (!(len_ac >= 2 && len_ac <= 9))
      {

        throw new GArgumentOutOfRangeException(33000469, 33000134);
      }
    }

    /// <summary>
    /// Funkce zkontroluje zda zadané ac_cislo_do je v povoleném rozmezí 1 až 10^len_ac - 1. Pro délku 2 a číslo 
    /// 99 se tak jedná o rozmezí 1 až 99.
    /// </summary>
    /// <param name="len_ac">Délka evidenčního čísla</param>
    /// <param name="ac_cislo_do">Zadané evidenční číslo do</param>
    public void CheckMaxPovolAcCisloDo(GInt16 len_ac, GInt32 ac_cislo_do)
    {

      // The maximum is built as len_ac nines and parsed; len_ac 3 gives "999", so the allowed
      // range is 1 to 999. Once CheckEvidLenCisloNumber has passed, the largest case, 999999999,
      // still fits in an Int32.
      string maxValue = "";
      GInt32 povolMaxValue;
      for (var i = 0; i < (int)len_ac; i++)
      {
        maxValue += "9";
      }
      povolMaxValue = GInt32.Parse(maxValue);
      if (!(povolMaxValue >= ac_cislo_do && ac_cislo_do >= 1))
      {

        // The computed maximum goes to the exception along with the message codes.
        throw new GArgumentOutOfRangeException(33000470, 33000135, povolMaxValue);
      }
    }

    /// <summary>
    /// Funkce zkontroluje zda zadané ac_cislo_od není menší jak 1 nebo větší nebo rovno zadanému ac_cislo_do.
    /// </summary>
    /// <param name="ac_cislo_od">Zadané evidenční číslo od</param>
    /// <param name="ac_cislo_do">Zadané evidenční číslo do</param>
    public void CheckMinPovolAcCisloOd(GInt32 ac_cislo_od, GInt32 ac_cislo_do)
    {
      // ac_cislo_od must be at least 1 and strictly below ac_cislo_do. For example, od 5 with do 5
      // throws, while od 1 with do 2 passes.
      if (!(ac_cislo_od >= 1 && ac_cislo_od < ac_cislo_do))
      {

        throw new GArgumentOutOfRangeException(33000471, 33000136);
      }
    }

    #endregion
  }
}
