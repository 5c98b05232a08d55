/*
 * Input object holding a service name, a change time and the ixs_zmp identifier.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    public class GArchivInp : IGDto
    {
        public GString service;
        public GDateTime dat_zmena;
        public GString ixs_zmp;
    }
}
