namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// How a searched property value is compared (the first number of the "typ|ityp" text of a
  /// HledaniVlastnostiEnum.Vlastnost filter): the codes are those 057 GWflSearch reads from the same
  /// text (1 text, 2 number, 3 date, 4 date and time, 5 picklist, 0 by the property's ityp).
  /// </summary>
  public enum HledaniVlastVlastnostTyp
  {
    Itypem = 0,
    Vyrazem = 1,
    Kodem = 2,
    DatumEQ = 3,
    DatumCasEQ = 4,
    TypProBarevnyButton = 5
  }

  /// <summary>
  /// The property's ityp when HledaniVlastVlastnostTyp.Itypem is searched (the second number of the
  /// text), with 057 GWflSearch's codes 10-50.
  /// </summary>
  public enum HledaniVlastVlastnostItyp
  {
    VycistElsBezNaz = 10,
    TxtNaz = 20,
    RetKod = 30,
    VycistElsSNaz = 40,
    LovKuch = 50
  }
}
