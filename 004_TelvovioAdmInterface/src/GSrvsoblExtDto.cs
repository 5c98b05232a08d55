/*
 * Extends GSrvsoblDto with three extra string fields: id_tzd_txt, id_vyb_txt and id_eds_txt.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    public class GSrvsoblExtDto : GSrvsoblDto
    {
        public GString id_tzd_txt;
        public GString id_vyb_txt;
        public GString id_eds_txt;
    }
}
