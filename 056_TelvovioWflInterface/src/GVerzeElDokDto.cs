/*
 * One version row whose five members each start as Null of their G-type, so unset columns stay
 * distinguishable.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;
    using Telvovio.Gin.Interface;

    public class GVerzeElDokDto : IGDto
    {

        public GString ixb { get; set; } = GString.Null;

        public GInt32 ser_cislo { get; set; } = GInt32.Null;

        public GString ixs_ulo { get; set; } = GString.Null;

        public GString soubor { get; set; } = GString.Null;

        public GInt16 aktivita { get; set; } = GInt16.Null;
    }
}
