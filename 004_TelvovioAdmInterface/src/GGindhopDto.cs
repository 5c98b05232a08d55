using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// GINDHOP - IND - Поиск по умолчанию элементов в конфигурациях
  /// </summary>
  [GTable("gindhop", DbRefresh = false, DbFromVersion = "388.02.90.")]
  public class GGindhopDto : IGDtoWithCompositeKey
  {
    /// <summary>
    /// Имя параметра (15)
    /// </summary>
    [GKey, GRequired, GLength(15)]
    public GString param;

    /// <summary>
    /// Идентификатор конфигурации (200)
    /// </summary>
    [GKey(Order = 1), GRequired, GLength(200)]
    public GString config;

    /// <summary>
    /// Порядковый номер
    /// </summary>
    [GKey(Order = 2), GRequired]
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
