/*
 * Carries one document record identified by ixp, with its soubor, a dat_zmena time and an m_err
 * slot.
 */
namespace Telvovio.Wfl.Interface
{
    using General;

    public class DokumentyProOvereniHashDto : IGDto
    {
        public GString ixp { get; set; }

        public GString soubor { get; set; }

        public GDateTime dat_zmena { get; set; }

        public GString m_err { get; set; }
    }
}
