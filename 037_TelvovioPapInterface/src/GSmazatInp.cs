/*
 * Input holding a service string and a dat_zmena date marked AllowNull.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface {
	public class GSmazatInp : IGDto {
		public GString service;
		[GTypeScript(AllowNull = true)]
		public GDateTime dat_zmena;
	}
}
