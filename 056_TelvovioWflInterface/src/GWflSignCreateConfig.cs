using System;
using Telvovio.General;
using Telvovio.Support.Sign;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Signing of a Wfl document (ixp) at a time, with or without a time stamp, by the certificate
    /// with the given thumbprint; the signing settings themselves are 069's GSignCreateConfig.
    /// </summary>
    [Serializable]
    public class GWflSignCreateConfig : GSignCreateConfig
    {
        public GWflSignCreateConfig()
        {
        }

        public GWflSignCreateConfig(GString ixp, GDateTime datum, bool addTimeStamp, string otisk)
        {
            Ixp = ixp;
            SigningTime = datum == null || datum.IsNull ? DateTime.Now : (DateTime)datum;
            AddTimestamp = addTimeStamp;
            Otisk = otisk;
        }

        public GString Ixp { get; set; }

        public string Otisk { get; set; }
    }
}
