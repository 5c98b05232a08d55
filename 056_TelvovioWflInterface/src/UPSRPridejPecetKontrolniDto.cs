/*
 * Carries a plain string, a GString name and a GInt32 size. Only otisk uses string rather than
 * GString.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class UPSRPridejPecetKontrolniDto : IGDto
	{
        public string otisk { get; set; }
        public GString Nazev { get; set; }
        public GInt32 Velikost { get; set; }
    }
}
