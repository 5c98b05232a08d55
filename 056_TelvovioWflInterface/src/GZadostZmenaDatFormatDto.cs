/*
 * Plain data holder with no logic: several identifier strings, a GInt32 position number and the
 * chosen conversion.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GZadostZmenaDatFormatDto : IGDto
    {
        public GString Ixp { get; set; }
        public GString IxsFunRak { get; set; }
        public GString Ixb { get; set; }
        public GString IxsUlo { get; set; }
        public GString NazevEle { get; set; }
        public GInt32 PorCislo { get; set; }
        /// <summary>
        /// Has no initializer, so it starts at the enum's zero value until it is set.
        /// </summary>
        public GParListEnums.TypZvoleneKonverze ZvolenaKonverze { get; set; }
    }
}
