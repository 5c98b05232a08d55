/*
 * A plain data carrier with ten public GString fields and no behaviour; instances are filled and
 * read field by field by other code.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    public class GDokladKNavazaniDto : IGDto
    {
        public GString ixp;
        public GString ac_ag;
        public GString pri;
        public GString ac_pri;
        public GString vyd;
        public GString ac_vyd;
        public GString nazev;
        public GString rok;
        public GString ixs_typ_txt;
        public GString ac;
    }
}
