/*
 * Four filter keys with implicit values 0 to 3, so reordering them changes their numbers.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
	public enum GIisspInboxFilter
	{
		id_inbox_ssp,
		priz_vyzvednuto,
		priz_chybne,
		priz_vykazy
	}
}
