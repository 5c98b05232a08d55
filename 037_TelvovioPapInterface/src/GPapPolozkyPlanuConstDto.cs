/*
 * Holds four GString fields, all null on a new instance, with no attributes or behavior.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    public class GPapPolozkyPlanuConstDto : IGDto
    {
        public GString vlastnik;
        public GString ixs_fun;
        public GString xxx_rad_eppbro;
        public GString jeVprc;
    }
}
