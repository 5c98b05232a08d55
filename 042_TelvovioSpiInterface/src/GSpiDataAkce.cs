/*
 * Four auto-properties: ixs_zup, ixp, stav_sul and dat_zmena. None has an initializer or logic, so
 * each holds its type's default until assigned.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public class GSpiDataAkce : IGDto
    {
        public GString ixs_zup
        {
            get;
            set;
        }

        public GString ixp
        {
            get;
            set;
        }

        public GInt16 stav_sul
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
