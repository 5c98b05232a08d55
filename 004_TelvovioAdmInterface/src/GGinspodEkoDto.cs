/*
 * Extends GGinspodDto with three fields, none of which carries an attribute.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    public class GGinspodEkoDto : GGinspodDto
    {
        public GInt16 rok;
        public GString eko_ico;
        public GString ucs;
    }
}
