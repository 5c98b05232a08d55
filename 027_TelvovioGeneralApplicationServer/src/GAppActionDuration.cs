using System;

namespace Telvovio.General.ApplicationServer
{
  public class GAppActionDuration
  {
    public string ActionId { get; set; }
    public string ActionName { get; set; }

    /// <summary>
    /// Absolutni cas trvani.
    /// </summary>
    public TimeSpan Duration { get; set; }

    /// <summary>
    /// Celkovy cas provadeni v sekundach.
    /// </summary>
    public double TotalSeconds => Duration.TotalSeconds;

    public override string ToString()
    {
      // G3 keeps three significant digits, for example 12.3456 s shows as "12.3".
      return $"{ActionName ?? ""}[{Duration.TotalSeconds:G3}]";
    }
  }
}
