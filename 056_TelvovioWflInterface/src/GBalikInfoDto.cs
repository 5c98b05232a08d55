/*
 * Extends GEntitaVeSpiInfoDto with three GString identifiers, each marked GLength(12) and starting
 * as GString.Null.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    public class GBalikInfoDto : GEntitaVeSpiInfoDto
    {
        [GLength(12)]
        public GString ixs_su_akt { get; set; } = GString.Null;

        [GLength(12)]
        public GString ixs_fun_akt { get; set; } = GString.Null;

        [GLength(12)]
        public GString ixs_spi_akt { get; set; } = GString.Null;
    }
}
