/*
 * Adds one `ixp` string to all the properties inherited from `GSslProfilStruktura`.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	public class GDataAkceSslProfilDto : GSslProfilStruktura
	{
		public GString ixp { get; set; }
	}
}
