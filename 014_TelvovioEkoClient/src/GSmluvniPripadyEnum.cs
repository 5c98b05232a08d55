/*
 * Six enum cases, numbered from zero in declaration order.
 */
namespace Telvovio.Eko.Client
{
	public enum GSmluvniPripadyEnum
	{
		SeSchvalenouPolozkou,

		SDisponibilnimiPolozkami,

		SVyhovujiciPolozkou,

		ProNovouPolozku,

		ProVratku,

		NavazanNaPrimar

	}
}
