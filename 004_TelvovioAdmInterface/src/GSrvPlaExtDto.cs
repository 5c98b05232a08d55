/*
 * Extends the srvspla payer record with one extra string field, nazev_ico.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	public class GSrvPlaExtDto : GSrvsplaDto
	{
		public GString nazev_ico;
	}
}
