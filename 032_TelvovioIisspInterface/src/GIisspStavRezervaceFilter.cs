/*
 * A single filter key, ixs_hpr, which implicitly has the value 0.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
	public enum GIisspStavRezervaceFilter
	{
		ixs_hpr
	}
}
