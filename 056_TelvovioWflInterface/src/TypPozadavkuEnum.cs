namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// Request kinds (typ_pozad_pod) that 057 GElectronicSignatureBookRequestService labels; no file gives their codes,
  /// they follow TypPozadavkuEpk's last code.
  /// </summary>
  public enum TypPozadavkuEnum
  {
    OverovaniJednoducheho = 1101,

    OverovaniVice = 1102,

    Datovka = 1103,

    OverovaniKvalifikovaneho = 1104,

    Razitko = 1105,

    UlozeniOForme = 1106,

    NNss = 1107,

    Revize = 1108,

    ZmenaHodnot = 1109,

    UlozeniStatu = 1110
  }
}
