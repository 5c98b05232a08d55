namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace pro filtr WflhusvvFilter
  /// </summary>
  /// <remarks>C#: public enum GUnsavedFilesSignatureVerificationHistoryFilter</remarks>
  public enum GUnsavedFilesSignatureVerificationHistoryFilter
  {
    /// <summary>
    /// Two fields, values zero and one by order.
    /// </summary>
    aktivita,
    por_cislo_hver
  }
}
