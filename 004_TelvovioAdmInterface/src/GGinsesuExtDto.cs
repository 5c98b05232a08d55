/*
 * Adds to GGinsesuDto one extra string field with no attributes.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    public class GGinsesuExtDto : GGinsesuDto
    {
        public  GString priz_hlavni_txt;  // text k priz_hlavni
    }
}
