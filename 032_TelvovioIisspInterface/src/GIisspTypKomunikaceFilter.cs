/*
 * Two filter keys, rok (0) and ico (1), numbered by their order.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
	public enum GIisspTypKomunikaceFilter
	{
		rok,
		ico
	}
}
