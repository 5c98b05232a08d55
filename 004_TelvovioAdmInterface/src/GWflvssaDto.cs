using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>Přiřazení skartačních režimů k typům dokumentů.</summary>
  [GTable("wflvssa", DbRefresh = false, DbFromVersion = "383.01.35.")]
  public class GWflvssaDto : IGDtoWithCompositeKey
  {
    /// <summary>Identifikátor skartačního režimu.</summary>
    [GKey]
    [GRequired]
    [GLength(12)]
    public GString ixs_ssa;

    /// <summary>Identifikátor typu dokumentu.</summary>
    [GKey(Order = 1)]
    [GRequired]
    [GLength(12)]
    public GString ixs_typ;

    /// <summary>Datum platnosti od.</summary>
    [GRequired]
    public GDate dat_od;

    /// <summary>Datum platnosti do.</summary>
    [GRequired]
    public GDate dat_do;

    /// <summary>Příznak aktivity.</summary>
    [GRequired]
    public GInt16 aktivita;

    /// <summary>Datum poslední modifikace.</summary>
    [GRequired]
    public GDateTime dat_zmena;

    /// <summary>Číslo provozního pracovníka.</summary>
    [GRequired]
    [GLength(12)]
    public GString zmenu_prov;
  }
}
