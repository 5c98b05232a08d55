/*
 * IGDto result holder that pairs a GBoolean flag with a GString value.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GGenerujPdfSkFormResDto : IGDto
	{
        public GBoolean Probehlo { get; set; }
        public GString GUID { get; set; }
    }
}
