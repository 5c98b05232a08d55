using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// An item is keyed by ixs_ulo plus its own por_cislo. por_cislo_skupina is not part of this key.
  /// </summary>
  public class GAIRecognizedItemReadRequestDto
    : IGDto
  {
    public GAIRecognizedItemReadRequestDto()
    {
    }

    public GAIRecognizedItemReadRequestDto(GString ixs_ulo, GInt32 por_cislo)
      : this()
    {
      this.ixs_ulo = ixs_ulo;
      this.por_cislo = por_cislo;
    }

    /// <summary>
    /// A null item gives a request whose keys are both null.
    /// </summary>
    public GAIRecognizedItemReadRequestDto(GAIRecognizedItemDto item)
      : this(item?.ixs_ulo, item?.por_cislo)
    {
    }


    /// <summary>
    /// Klíč datového centra modulu Ginis-Airecognizer (Datové centrum + Referenční číslo datového centra + Datum vložení).
    /// </summary>
    [GKey]
    [GIxs(false)]
    [GRequired]
    public GString ixs_ulo { get; set; }

    /// <summary>
    /// Pořadové číslo.
    /// </summary>
    [GKey(Order = 1)]
    [GRequired]
    public GInt32 por_cislo { get; set; }
  }

  public class GAIRecognizedItemCreateRequestDto
    : IGDto
  {
    public GAIRecognizedItemCreateRequestDto()
    {
    }

    /// <summary>
    /// por_cislo_skupina is optional and defaults to null, meaning the item is not in a group.
    /// Position values stay unset with this overload.
    /// </summary>
    public GAIRecognizedItemCreateRequestDto(GString ixs_ulo, GInt32 por_cislo, GString hodnota_upr, GString hodnota_orig, GGinctpoEnum typ_vytez_pol, GDecimal pravdepodobnost, GInt32 por_cislo_skupina = null)
      : this()
    {
      this.ixs_ulo = ixs_ulo;
      this.por_cislo = por_cislo;
      this.hodnota_upr = hodnota_upr;
      this.hodnota_orig = hodnota_orig;
      this.typ_vytez_pol = typ_vytez_pol;
      this.pravdepodobnost = pravdepodobnost;
      this.por_cislo_skupina = por_cislo_skupina;
    }

    /// <summary>
    /// Delegates the common values to the shorter constructor first, then adds the page and box
    /// position. The position uses top-left plus size, not two corners.
    /// </summary>
    public GAIRecognizedItemCreateRequestDto(GString ixs_ulo, GInt32 por_cislo, GString hodnota_upr, GString hodnota_orig, GGinctpoEnum typ_vytez_pol, GDecimal pravdepodobnost, GInt32 page_index, GDecimal top_left_x, GDecimal top_left_y, GDecimal size_x, GDecimal size_y, GInt32 por_cislo_skupina = null)
      : this(ixs_ulo, por_cislo, hodnota_upr, hodnota_orig, typ_vytez_pol, pravdepodobnost, por_cislo_skupina)
    {
      this.page_index = page_index;
      this.top_left_x = top_left_x;
      this.top_left_y = top_left_y;
      this.size_x = size_x;
      this.size_y = size_y;
    }

    /// <summary>
    /// item must not be null. This always uses the positioned overload, so null positions on item
    /// are copied as null.
    /// </summary>
    public GAIRecognizedItemCreateRequestDto(GAIRecognizedItemDto item)
      : this(item.ixs_ulo, item.por_cislo, item.hodnota_upr, item.hodnota_orig, item.typ_vytez_pol, item.pravdepodobnost, item.page_index, item.top_left_x, item.top_left_y, item.size_x, item.size_y, item.por_cislo_skupina)
    {
    }


    /// <summary>
    /// Klíč datového centra modulu Ginis-Airecognizer (Datové centrum + Referenční číslo datového centra + Datum vložení).
    /// </summary>
    [GKey]
    [GIxs(false)]
    [GRequired]
    public GString ixs_ulo { get; set; }

    /// <summary>
    /// Pořadové číslo.
    /// </summary>
    [GKey(Order = 1)]
    [GRequired]
    public GInt32 por_cislo { get; set; }

    /// <summary>
    /// Hodnota bez formátu.
    /// </summary>
    [GRequired]
    public GString hodnota_upr;

    /// <summary>
    /// Odpovídající hodnota podle výchozího formátu pro konkrétní typ výtěžku uživatele.
    /// </summary>
    [GRequired]
    public GString hodnota_orig;

    /// <summary>
    /// Typ výtěžku informací z vektorového či rastrového objektu - pole s hodnotou (vektor) nebo bez hodnoty (raster).
    /// </summary>
    [GRequired]
    public GGinctpoEnum typ_vytez_pol { get; set; }

    /// <summary>
    /// V % vyjádřená pravděpodobnost bezchybného výtěžku informací z vektorového či rastrového objektu.
    /// </summary>
    [GRequired]
    public GDecimal pravdepodobnost;

    /// <summary>
    /// Pořadové číslo stránky Pdf dokumentu s extrahovaným textem.
    /// </summary>
    public GInt32 page_index;

    /// <summary>
    /// X-ová souřadnice Top levého rohu obrazku
    /// </summary>
    public GDecimal top_left_x;
    /// <summary>
    /// Y-ová souřadnice Top levého rohu obrazku
    /// </summary>
    public GDecimal top_left_y;
    /// <summary>
    /// Velikost obrazku - X
    /// </summary>
    public GDecimal size_x;

    /// <summary>
    /// Velikost obrazku - Y
    /// </summary>
    public GDecimal size_y;

    /// <summary>
    /// Pořadové číslo skupiny.
    /// </summary>
    public GInt32 por_cislo_skupina;
  }

  /// <summary>
  /// Carries no data. A successful delete is signalled by the response itself.
  /// </summary>
  public class GAIRecognizedItemDeleteResponseDto
    : IGDto
  {
  }
}
