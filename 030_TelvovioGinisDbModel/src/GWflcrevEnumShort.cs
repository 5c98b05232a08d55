using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// This class represents the wflcrev enum (revocation state of a certificate), as GWflcrevEnum.
    /// </summary>
    public class GWflcrevEnumShort : GEnumShort<GWflcrevEnumShort>, IGDbEnumShort
    {
        private GWflcrevEnumShort(short value) : base(value) { }

        [System.ComponentModel.Description("Platný")]
        public static readonly GWflcrevEnumShort platny = new GWflcrevEnumShort(0);

        [System.ComponentModel.Description("Revokovaný")]
        public static readonly GWflcrevEnumShort revokovany = new GWflcrevEnumShort(1);
    }
}
