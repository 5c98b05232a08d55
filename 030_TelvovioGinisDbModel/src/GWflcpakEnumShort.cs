using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// This class represents the wflcpak enum (accreditation flag of a certification authority).
    /// </summary>
    public class GWflcpakEnumShort : GEnumShort<GWflcpakEnumShort>, IGDbEnumShort
    {
        private GWflcpakEnumShort(short value) : base(value) { }

        [System.ComponentModel.Description("Neakreditovaná")]
        public static readonly GWflcpakEnumShort neakreditovana = new GWflcpakEnumShort(0);

        [System.ComponentModel.Description("Akreditovaná")]
        public static readonly GWflcpakEnumShort akreditovana = new GWflcpakEnumShort(10);
    }
}
