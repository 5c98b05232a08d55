/*
 * Input holding a zobrazitData value, a service string and two further fields marked AllowNull.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface {
	public class GZpracovatInp : IGDto {
		public GInt16 zobrazitData;
		public GString service;
		[GTypeScript(AllowNull = true)]
		public GDateTime dat_zmena;
		[GTypeScript(AllowNull = true)]
		public GString ixp_den;
	}
}
