/*
 * Four character icon kinds, coded 0 to 3, with neznamy last.
 */
namespace Telvovio.Gin.Interface
{
	public enum TypIkonyCharakteru
	{
		digitalni = 0,
		hybridni = 1,
		mimoradny = 2,
		neznamy = 3
	}
}
