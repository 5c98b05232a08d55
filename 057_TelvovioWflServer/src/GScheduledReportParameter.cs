using System;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Parametr plánované sestavy (název a hodnota), který se přidá k parametrům X0009 sestavy
    /// (GNonVisualReportAl, GInputDto čtený z XML).
    /// </summary>
    [Serializable]
    public class GScheduledReportParameter
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
