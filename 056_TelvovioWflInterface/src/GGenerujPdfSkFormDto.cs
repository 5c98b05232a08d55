/*
 * Property bag of four GString values marked IGDto, with no behaviour of its own.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GGenerujPdfSkFormDto : IGDto
	{
        public GString Ixs_fsk { get; set; }
        public GString XmlDataBase64 { get; set; }
        public GString Ixp { get; set; }
        public GString FileName { get; set; }
    }
}
