/*
 * Extends GEkososeDto with two unmarked text fields, ixs_kto_txt and typ_ose_txt.
 */
using Telvovio.General;

using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Interface
{
    public class GEkososeExtDto : GEkososeDto
    {
        public GString ixs_kto_txt;
        public GString typ_ose_txt;
    }
}
