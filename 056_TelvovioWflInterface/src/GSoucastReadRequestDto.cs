/*
 * Read request whose only value is the required key Ixp. The one-argument constructor chains to
 * the parameterless one, then sets Ixp.
 */
namespace Telvovio.Wfl.Interface {
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General;
    using Telvovio.Ele.Interface;

    public class GSoucastReadRequestDto : IGDto {
        [GKey]
        [GRequired]
        [GIxs(true, GEleIxsType.PRO, GEleIxsType.ALL)]
        public GString Ixp { get; set; }

        public GSoucastReadRequestDto() : base() {}

        public GSoucastReadRequestDto(GString ixp) : this() {
            Ixp = ixp;
        }
    }
}
