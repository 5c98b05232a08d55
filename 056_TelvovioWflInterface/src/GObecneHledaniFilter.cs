using System;
using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// Filtr používaný pro obecné hledání
  /// </summary>
  [Serializable]
  public class GObecneHledaniFilter : GFilter<ColObecneHledani>
  {
    public GObecneHledaniFilter() : base() { }

    /// <summary>
    /// A single condition: the item compared with one value by the given operator.
    /// </summary>
    public GObecneHledaniFilter(ColObecneHledani filterId, OperatorEnum oper, IGDbType val) : base(filterId, oper, val) 
    { 
    }
    /// <summary>
    /// Konstruktor umožňuje zkráceným zápisem definovat filtr pro rozsah hodnot dané položky
    /// Předpokládá se, že uživatel zadá správný počet hodnot (v tomto případě 2)
    /// </summary>
    /// <param name="filterId">Položka, pro kterou se definuje filtr</param>
    /// <param name="inValues">Vstupní hodnoty. Předpokládá se jejich správný počet!</param>
    public GObecneHledaniFilter(ColObecneHledani filterId, params IGDbType[] inValues) : base(filterId, inValues)
    {
    }
    /// <summary>
    /// Předdefinovaný filter pro určení rozsahu filtru
    /// </summary>
    /// <param name="skupina">Požadovaná skupina - viz enum HledaniSkupinaEnum</param>
    public GObecneHledaniFilter(HledaniSkupinaEnum skupina) : base(ColObecneHledani.Skupina, OperatorEnum.Equals, new GInt16((short)skupina))
    {
    }

  }
}
