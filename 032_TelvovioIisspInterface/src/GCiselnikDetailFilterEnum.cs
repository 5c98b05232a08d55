/*
 * Six filter keys, used by IGISlCiselnikIissp's RISRE requests; they have implicit values 0 to 5
 * in order.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
	public enum GCiselnikDetailFilterEnum
	{
		kapitola,
		historiePolozky,
		compareVersions,
		verzeNew,
		verzeOld,
		typZmen
	}
}
