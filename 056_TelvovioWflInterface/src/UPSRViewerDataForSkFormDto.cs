/*
 * Pairs two GBoolean flags with three payloads: a byte array tagged GTypeScript any, an html
 * string and a GSkFormDataClientDto.
 */
using Telvovio.General;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Interface
{
    public class UPSRViewerDataForSkFormDto : IGDto
	{
        public GBoolean IsSkForm { get; set; }
        public GBoolean IsPDF { get; set; }
        [Telvovio.General.GTypeScript(Type = "any")]
        public byte[] DataPDFSouboru { get; set; }
        public GString html { get; set; }
        public GSkFormDataClientDto dataProNahledFormularu { get; set; }
    }
}
