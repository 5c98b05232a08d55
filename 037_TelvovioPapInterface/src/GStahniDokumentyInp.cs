/*
 * Input that carries only one datum value, marked AllowNull for TypeScript.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface {
	public class GStahniDokumentyInp : IGDto {
		[GTypeScript(AllowNull = true)]
		public GDateTime datum;
	}
}
