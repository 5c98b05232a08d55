namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// Supervisor level of the signature book's summary counts (057 GElectronicSignatureBookRequestService):
  /// 2 and 3 are the file-node levels, 4 the service level, as GetAllRqCountKomu reads them.
  /// </summary>
  public enum GEpkSupervisoryLevel
  {
    SmSupervisor = 2,

    MultipleSmSupervisor = 3,

    ServiceSupervisor = 4,

    Supervisor = 5
  }
}
