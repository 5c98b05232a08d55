using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Extends GGinsskrDto with one string field, ixs_spu_txt, which has no attributes.
    /// </summary>
    public class GGinsskrExtDto : GGinsskrDto
    {
        public GString ixs_spu_txt;
    }
}
