#pragma warning disable 1591

namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// Values of the Par lists' filters and requests; the services read a filter value by its name
  /// (Enum.Parse).
  /// </summary>
  public static class GParListEnums
  {
    /// <summary>Documents with or without follow-up documents (the TypDok filter).</summary>
    public enum TypDoc
    {
      Navazujici,
      NeNavazujici
    }

    /// <summary>State of the PDF text-layer check of a document (the StateDok filter).</summary>
    public enum KontrolaTextVrstvyPDFStateDok
    {
      Dobihajici,
      Uspesne,
      Zverejnovane,
      NeuspesneZverejnene
    }

    /// <summary>Kind of the submission (electronic submissions list).</summary>
    public enum TypPodani
    {
      PD,
      ElSed,
      Other
    }

    /// <summary>The conversion a request for a change of data format asks for.</summary>
    public enum TypZvoleneKonverze
    {
    }
  }
}
