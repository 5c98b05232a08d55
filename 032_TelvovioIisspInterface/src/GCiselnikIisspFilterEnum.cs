/*
 * One filter key, url (value 0), used by the List request in IGISlCiselnikIissp.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
	public enum GCiselnikIisspFilterEnum
	{
		url,
	}
}
