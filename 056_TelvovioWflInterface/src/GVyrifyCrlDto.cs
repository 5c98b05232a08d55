/*
 * Plain carrier of five values: a date, an issuer and its id, an authority key id and a 64-bit
 * number.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GVyrifyCrlDto : IGDto
    {
        public GDateTime date { get; set; }
        public GString issuer { get; set; }
        public GInt64 number { get; set; }
        public GString issuer_id { get; set; }
        public GString authority_key_id { get; set; }
    }
}
