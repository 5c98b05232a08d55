using Telvovio.General;
//using Telvovio.General.ApplicationInterface.AccessRules; // namespace declared by no part

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Request for the e-mail sending settings of the file identified by Ixp.
    /// </summary>
    public class OdeslaniEmailNastaveniReadRequestDto : IGDto
    {
        public GWflMailSettingsDto Predpis { get; set; }
        
        /// <summary>
        /// E-mail odesílatele v případě odesílání od odesílatele spisu
        /// </summary>
        public GString EmailOdesialtele { get; set; }

        /// <summary>
        /// The only key; marked required.
        /// </summary>
        [GKey]
        [GRequired]
        public GString Ixp { get; set; }
    }
}
