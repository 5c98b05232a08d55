/*
 * Request DTO implementing IGDto that pairs a GString lic_mail with a GInt32 por_cislo_mail.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	public class GWfllmaiReadRequestDto : IGDto
    {
        public GString lic_mail { get; set; }

        public GInt32 por_cislo_mail { get; set; }
    }
}
