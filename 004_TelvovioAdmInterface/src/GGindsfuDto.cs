using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// GINDSFU - IND - Связь между службами и функциями
  /// </summary>
  [GTable("gindsfu", DbRefresh = false, DbFromVersion = "384.02.21.")]
  public class GGindsfuDto : IGDtoWithCompositeKey
  {
    /// <summary>
    /// Идентификатор службы (12)
    /// </summary>
    [GKey, GRequired, GLength(12)]
    public GString ixs_sfu;

    /// <summary>
    /// Идентификатор функции (12)
    /// </summary>
    [GKey(Order = 1), GRequired, GLength(12)]
    public GString ixs_fun;

    /// <summary>
    /// Признак активности (1)
    /// </summary>
    [GRequired]
    public GInt16 aktivita;

    /// <summary>
    /// Дата модификации
    /// </summary>
    [GRequired]
    public GDateTime dat_zmena;

    /// <summary>
    /// Номер обрабатывающего сотрудника
    /// </summary>
    [GRequired, GLength(12)]
    public GString zmenu_prov;
  }
}
