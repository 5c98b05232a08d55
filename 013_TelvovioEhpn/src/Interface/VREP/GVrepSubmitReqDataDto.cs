using System;

namespace Telvovio.Ehpn.Interface.VREP
{
    /// <summary>
    /// Podání do VREP: data formuláře (Base64 UTF-8 XML), třída podání (elp_class), typ (etype), variabilní symbol a
    /// zda se obálka podepisuje na AIB.
    /// </summary>
    [Serializable]
    public class GVrepSubmitReqDataDto
    {
        public string b64_data { get; set; }
        public string elp_class { get; set; }
        public string etype { get; set; }
        public string vs { get; set; }
        public bool sign_on_aib { get; set; }
    }
}
