/*
 * Extends GGinsvskDto with two string fields that carry no attributes.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    public class GGinsvskExtDto : GGinsvskDto
    {
        public GString ixs_skr_txt;
        public GString urceni_spis_z_txt;
    }
}
