namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Typ sestavy.
  /// </summary>
  /// <remarks>C#: public enum GPpoTpTypeEnum</remarks>
  public enum GPpoTpTypeEnum
  {
    /// <summary>
    /// Values come in groups of ten: full protocols, daily ones, and the object log at twenty.
    /// </summary>
    KompletniTransakcniProtokol = 0,
    ProtokolPrijmuAOdeslani = 1,
    TransakcniProtokolZmen = 2,
    DenniKompletniTransakcniProtokolZmenZud = 10,
    DenniProtokolPrijmuAOdeslani = 11,
    DenniTransakcniProtokolZmenZud = 12,
    TransakcniLogObjektu = 20,
    // The NSESSS 2024 log's protocol kinds (057 GTransactionLogFileGenerator); codes chosen after the last
    UDALOSTI_SYSTEMU = 21,
    UDALOSTI_ZAMESTNANCE = 22,
    NCD = 23,
    NZD = 24,
    ODCHOZI = 25,
    ODESLANE = 26
  } // enum GPpoTpTypeEnum
}
