/*
 * Five states with fixed values from 0 to 40 in steps of ten; Neurceno is the zero default.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
	public enum DokladStavVolani
	{
		Neurceno = 0,
		OK = 10,
		ChybaGINIS = 20,
		ZamitnutoIISSP = 30,
		ChybaKomunikace = 40,
	}
}
