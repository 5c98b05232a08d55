/*
 * Carries one ixp value, optionally copied from another IGWflMinimalDetailDto.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	public class GWflMinimalDetailDto : IGWflMinimalDetailDto
	{
		public GString ixp { get; set; }

		public GWflMinimalDetailDto()
		{

		}

		public GWflMinimalDetailDto(IGWflMinimalDetailDto detailDto)
		{
			// A null source leaves ixp at its default null.
			if (detailDto != null && detailDto != this)
			{
				ixp = detailDto.ixp;
			}
		}
	}
}
