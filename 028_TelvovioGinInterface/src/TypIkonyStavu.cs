/*
 * Enumerates state icon kinds with explicit codes that run without gaps from 0 (provedeno) to 18
 * (pripraveno).
 */
namespace Telvovio.Gin.Interface
{
	public enum TypIkonyStavu
	{
		provedeno = 0,
		zruseno = 1,
		stornovano = 2,
		predano = 3,
		prevzato = 4,
		podepsano = 5,
		odeslano = 6,
		vypraveno = 7,
		doruceno = 8,
		vraceno = 9,
		sdruzeno = 10,
		neznamo = 11,
		neprovedeno = 12,
		ulozeno = 13,
		opakovano = 14,
		chybne = 15,
		archivovano = 16,
		skartovano = 17,
		pripraveno = 18,
	}
}
