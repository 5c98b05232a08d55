using System;

namespace Telvovio.Ehpn.Interface.VREP
{
    /// <summary>
    /// Dotaz na stav podání ve VREP: korelační id podání, třída podání (elp_class) a variabilní symbol.
    /// </summary>
    [Serializable]
    public class GVrepPollReqDataDto
    {
        public string corrid { get; set; }
        public string elp_class { get; set; }
        public string vs { get; set; }
    }
}
