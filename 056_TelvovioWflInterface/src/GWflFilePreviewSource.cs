namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// Zdroj souborů pro zobrazení náhledů.
  /// </summary>
  public enum GWflFilePreviewSource : int
  {
    /// <summary>
    /// El. dokument
    /// </summary>
    ElDoc = 0,

    /// <summary>
    /// Příloha
    /// </summary>
    Attachment = 1,

    /// <summary>
    /// El dokument temp
    /// </summary>
    ElDocTemp = 2,

    /// <summary>
    /// příloha teemp
    /// </summary>
    AttachmentTemp = 3,

    /// <summary>
    /// Dorucenka
    /// </summary>
    Dorucenka = 4,

    /// <summary>
    /// Soubor ulozeny v Ginisu bez ohledu, co ho obsahuje
    /// </summary>
    IxsUlo = 5,
  }
}
