/*
 * Three auto-properties, ixs_vyl, priz_vyp and dat_zmena, with no initializers, validation
 * attributes or other logic.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public class GVypujceniDataAkce : IGDto
    {
        public GString ixs_vyl
        {
            get;
            set;
        }

        public GInt16 priz_vyp
        {
            get;
            set;
        }

        public GDateTime dat_zmena
        {
            get;
            set;
        }
    }
}
