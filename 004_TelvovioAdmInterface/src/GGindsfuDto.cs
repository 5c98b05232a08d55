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
    public const string MD_DAT_ZMENA = "dat_zmena";
    public const string MD_IXS_FUN = "ixs_fun";
    public const string MD_IXS_FUN_TXT = "ixs_fun_txt";
    public const string MD_IXS_SFU = "ixs_sfu";
    public const string MD_IXS_SFU_TXT = "ixs_sfu_txt";
    public const string MD_ZMENU_PROV = "zmenu_prov";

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
