/*
 * Serves as the base for records that pair a function (ixs_fun) with a register (ixp_den), adding
 * two read-only display texts to the generated DTO. Derived classes supply the function key, the
 * register key and the register table name through three abstract methods. After the base load,
 * DbLoad fills ixs_fun_txt from vas.ginsfun and ixp_den_txt from the register row's nazev. The
 * register row is read lazily on first use and then cached. Name-based value access routes these
 * two texts through the same type-checked pattern as the other generated fields.
 */
using System.Linq;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;


namespace Telvovio.Adm.Server
{
  public abstract class GAdeKnihaFunkcniMistoBase<TDto, TDtoDenik> : GAdmAppLogicDtoGen<TDto>
    where TDto : GXxxvrfu, new()
    where TDtoDenik : GXxxsden, new()
  {
    protected GString _ixs_fun_txt;
    protected GString _ixp_den_txt;
    /// <summary>
    /// Once the getter loads this row it is reused; DbLoad does not reload it.
    /// </summary>
    protected TDtoDenik _denik;

    protected TDtoDenik denik
    {
      get
      {
        if (_denik == null)
          _denik = GetXxxsden();
        return _denik;
      }
    }

    /// <summary>
    /// GetTableDenik is formatted directly into the SQL text, while the two keys are passed as
    /// query parameters.
    /// </summary>
    protected abstract GString GetIxsFun();
    protected abstract GString GetIxpDen();
    protected abstract GString GetTableDenik();

    protected GAdeKnihaFunkcniMistoBase() :
      base(new TDto())
    { }

    public GAdeKnihaFunkcniMistoBase(GDatabase database)
      : base(new TDto(), database)
    { }

    public GAdeKnihaFunkcniMistoBase(GServerContext serverContext, GDatabase database = null)
      : base(new TDto(), serverContext, database)
    { }


    public GAdeKnihaFunkcniMistoBase(GAppLogic parentServer)
      : base(parentServer)
    { }

    protected GAdeKnihaFunkcniMistoBase(TDto a_dto)
      : base(a_dto)
    { }

    public GAdeKnihaFunkcniMistoBase(TDto a_dto, GDatabase database)
      : base(a_dto, database)
    { }

    public GAdeKnihaFunkcniMistoBase(TDto a_dto, GServerContext serverContext, GDatabase database = null)
      : base(a_dto, serverContext, database)
    { }

    #region Public properties
    public GString ixs_fun_txt
    {
      get { return _ixs_fun_txt; }
      set { SetValue("ixs_fun_txt", value); }
    }

    public GString ixp_den_txt
    {
      get { return _ixp_den_txt; }
      set { SetValue("ixp_den_txt", value); }
    }

    #endregion

    #region Base methods
    /// <summary>
    /// The texts are assigned to the fields directly rather than through SetValue, and only after
    /// base.DbLoad has run.
    /// </summary>
    public override void DbLoad()
    {
      base.DbLoad();
      _ixs_fun_txt = GinsfunTxt();
      _ixp_den_txt = denik.nazev;
    }

    public override bool SetValueExt(string a_var_name, IGDbType a_value)
    {
      return SetValueKnihaFunkcniMistoBase(a_var_name, a_value);
    }
    public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
    {
      return GetValuesKnihaFunkcniMistoBase(values);
    }
    public override bool GetValueExt(string a_var_name, out IGDbType a_value)
    {
      return GetValueExtKnihaFunkcniMistoBase(a_var_name, out a_value);
    }
    #endregion

    #region Partial methods

    /// <summary>
    /// Only the two text names are accepted, each as GDbTypeNull or GString; other types throw, and
    /// unknown names return false.
    /// </summary>
    bool SetValueKnihaFunkcniMistoBase(string a_var_name, IGDbType a_value)
    {
      bool ret = false;
      switch (a_var_name)
      {

        case "ixs_fun_txt":
          if (a_value is GDbTypeNull)
            _ixs_fun_txt = GString.Null;
          else if (a_value is GString)
            _ixs_fun_txt = (GString)a_value;
          else
            throw new GNotImplementedException(33000475, 21300152,
            a_value.GetType().ToString());
          ret = true;
          break;
        case "ixp_den_txt":
          if (a_value is GDbTypeNull)
            _ixp_den_txt = GString.Null;
          else if (a_value is GString)
            _ixp_den_txt = (GString)a_value;
          else
            throw new GNotImplementedException(33000476, 21300152,
            a_value.GetType().ToString());
          ret = true;
          break;
      }
      return ret;
    }

    /// <summary>
    /// Reads through GetValueExt, so the dictionary reflects any override of it.
    /// </summary>
    GDbTypeDictionary GetValuesKnihaFunkcniMistoBase(GDbTypeDictionary values)
    {
      IGDbType xixs_fun_txt;
      GetValueExt("ixs_fun_txt", out xixs_fun_txt);
      values.Set("ixs_fun_txt", xixs_fun_txt);
      IGDbType xixp_den_txt;
      GetValueExt("ixp_den_txt", out xixp_den_txt);
      values.Set("ixp_den_txt", xixp_den_txt);
      return values;
    }

    bool GetValueExtKnihaFunkcniMistoBase(string a_var_name, out IGDbType a_value)
    {
      switch (a_var_name)
      {
        case "ixs_fun_txt":
          a_value = this.ixs_fun_txt;
          return true;
        case "ixp_den_txt":
          a_value = this.ixp_den_txt;
          return true;
      }
      a_value = null;
      return false;
    }

    private TDtoDenik GetXxxsden()
    {

      // Uses a positional ? parameter for the register key. The first matching row is returned, or
      // a new empty DTO when none matches.
      var xxxsdens = FillDto<TDtoDenik>($"SELECT ixp_den, lic, aktivita, arw, poznamka, dat_od, dat_do, ico, ucs, nazev, rok, typ_den, ktg_den, dat_zmena, zmenu_prov, por_cislo_max, subrada_max, len_ac, krok_uza, ixp_den_old, uus, prefix, suffix FROM vas.{GetTableDenik()} WHERE ixp_den = ?",
        GetIxpDen());

      if (xxxsdens.Count > 0)
      {
        return xxxsdens.First();
      }
      else
      {
        return new TDtoDenik();
      }
    }

    /// <summary>
    /// The GString is passed to Sql.DbSelect as the target for the nazev column and then returned.
    /// </summary>
    protected GString GinsfunTxt()
    {
      GString ins_fun_txt = new GString();
      Sql.DbSelect(33000473, "SELECT nazev FROM vas.ginsfun WHERE ixs_fun = :ixs_fun",
       new { ixs_fun = GetIxsFun() },
       new { nazev = ins_fun_txt });
      return ins_fun_txt;
    }

    protected void CheckPovolPrirazeniFunkce(GString ixs_fun, GString ico, GString ucs, GString[] faze)
    {

      // Every joined table carries a condition in the WHERE clause, so a function is counted only
      // when it has matching rows all the way through users and institutions. It must also have an
      // institution phase in faze and an ekovfns row for the given ico and ucs.
      GSelectBuilder select =
          new GSelectBuilder()
          .Distinct()
          .Add("COUNT(ginsfun.ixs_fun)")
          .From("vas.ginsfun ginsfun")
          .LeftJoin("vas.ekovfns ekovfns", "ginsfun.ixs_fun = ekovfns.ixs_fun")
          .LeftJoin("vas.ginvusr ginvusr", "ginsfun.ixs_fun = ginvusr.ixs_fun")
          .LeftJoin("vas.ginsusr ginsusr", "ginvusr.ixs_usr = ginsusr.ixs_usr")
          .LeftJoin("vas.ginvinu ginvinu", "ginsusr.ixs_usr = ginvinu.ixs_usr")
          .LeftJoin("vas.ginsins ginsins", "ginvinu.ixs_ins = ginsins.ixs_ins")
          .Where(new GWhere("ginsfun.aktivita", OperatorEnum.Equals, (GInt16)100))
          .Where(new GWhere("ginvusr.aktivita", OperatorEnum.Equals, (GInt16)100))
          .Where(new GWhere("ginsusr.aktivita", OperatorEnum.Equals, (GInt16)100))
          .Where(new GWhere("ginvinu.aktivita", OperatorEnum.Equals, (GInt16)100))
          .Where(new GWhere("ginsins.aktivita", OperatorEnum.Equals, (GInt16)100))
          .Where(new GWhere("ekovfns.ico", OperatorEnum.Equals, ico))
          .Where(new GWhere("ekovfns.ucs", OperatorEnum.Equals, ucs))
          .Where(GWhere.In("ginsins.faze", faze))
          .Where(new GWhere("ginsfun.ixs_fun", OperatorEnum.Equals, ixs_fun));


      // A count of zero means the function may not be assigned, and a non-fatal exception is
      // raised.
      if (Database.DbSelectIntQm(33000479, select.ToSql().Sql, select.WhereValues) == 0)
      {

        throw new GNonFatalException(33000480, 33000138);
      }
    }

    #endregion
  }
}
