/*
 * Two filter keys for IGIisspEkisSpPskHistorie.List, valued 0 and 1 by declaration order.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
	public enum GIisspEkisSpPskHistorieFilter
	{
		id_volani_ssp,
		id_ext
	}
}
