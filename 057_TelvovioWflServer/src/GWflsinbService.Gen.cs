using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
	// Generovana cast GWflsinbService (v prvnim commitu chybi): Read nad Trans_Read,
	// s newTransaction v nove transakci.
	public partial class GWflsinbService
	{
		public GServiceReadResponse<GWflsinbDto> Read(GServiceReadRequest<GWflsinbReadRequestDto> rq)
		{
			return Read(rq, true);
		}

		public GServiceReadResponse<GWflsinbDto> Read(GServiceReadRequest<GWflsinbReadRequestDto> rq, bool newTransaction)
		{
			return InTransaction(newTransaction, () => Trans_Read(rq));
		}
	}
}
