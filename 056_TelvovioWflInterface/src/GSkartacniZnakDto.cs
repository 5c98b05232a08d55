using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Retention mark (code list vas.sslcskz): the columns GSkartacniZnakService selects.
    /// </summary>
    [GTable("sslcskz")]
    public class GSkartacniZnakDto : IGDto
    {
        [GKey]
        public GString skar_znak;
        public GString skar_znak_txt;
        public GInt16 k_v;
        public GString k_s;
        public GString skar_znak_zkr;
        public GInt16 priorita;
        public GInt32 skar_znak_rsx;
    }
}
