/*
 * A single filter key, id_inbox_ssp, which implicitly has the value 0.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
	public enum GIisspInboxHistorieFilter
	{
		id_inbox_ssp
	}
}
