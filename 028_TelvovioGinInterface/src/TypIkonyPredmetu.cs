/*
 * Enumerates item and action icon kinds with explicit codes that run without gaps from 0
 * (dokument) to 21 (elPodani).
 */
namespace Telvovio.Gin.Interface
{
	public enum TypIkonyPredmetu
	{
		dokument = 0,
		spis = 1,
		dokSpis = 2,
		zasilka = 3,
		balik = 4,
		provedeni = 5,
		zruseni = 6, 
		stornovani = 7,
		ulozeni = 8,
		predani = 9,
		prevzeti = 10,
		podpis = 11,
		tisk = 12,
		uzivatel = 13,
		odeslano = 14,
		prehled = 15,
		mazani = 16,
		vypraveni = 17,
		kniha = 18,
		soubor = 19,
		ostatni = 20,
		elPodani = 21,
	}
}
