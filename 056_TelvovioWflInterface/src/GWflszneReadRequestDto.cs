/*
 * Read request holding one required key field, ixp, limited to length 12.
 */
namespace Telvovio.Wfl.Interface {
	using Telvovio.General;
	using Telvovio.Ele.Interface;
	using Telvovio.General.ApplicationInterface;

	public class GWflszneReadRequestDto : IGDto {
		[GKey]
		[GIxs(false, GEleIxsType.NONE)]
		[GLength(12)]
		[GRequired]
		public GString ixp;
	}
}
