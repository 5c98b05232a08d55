using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// GINDPAR - IND - Параметры поиска по умолчанию
  /// </summary>
  [GTable("gindpar", DbRefresh = false, DbFromVersion = "388.02.90.")]
  public class GGindparDto : IGDtoWithCompositeKey
  {
    /// <summary>
    /// Имя параметра (15)
    /// </summary>
    [GKey, GRequired, GLength(15)]
    public GString param;

    /// <summary>
    /// Порядковый номер
    /// </summary>
    [GKey(Order = 1), GRequired]
    public GInt16 por_cislo;

    /// <summary>
    /// Описание (254)
    /// </summary>
    [GLength(254)]
    public GString popis;

    /// <summary>
    /// Дата модификации
    /// </summary>
    [GRequired]
    public GDateTime dat_mpd;
  }
}
