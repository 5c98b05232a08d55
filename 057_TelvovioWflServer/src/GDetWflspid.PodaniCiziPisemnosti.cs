using Telvovio.General;

namespace Telvovio.Wfl.Server
{
	public partial class GDetWflspid
	{
		/// <summary>
		/// Podání cizí písemnosti s údaji zařazení do spisové služby (GInterniVypraveni: interně vypravená zásilka se stane
		/// doručeným dokumentem). Dokument se zapíše týmž podáním jako u ostatních forem (verze databáze rozhoduje o proceduře);
		/// údaje, pro které procedura podání nemá parametr (kódy vlastností, vnější vazby, zařazení, spisový obor, stav evidence,
		/// podpisy záznamu a jeho čas), se neukládají.
		/// </summary>
		public GDateTime PodaniCiziPisemnostiDoWfl(GString ixp, GInt16 stat, GString psc, GDateTime datOdes,
			GString znackaOdes, GString spZnOdes, GDateTime datZeDne, GString podCis, GInt16 zpusobDor, GInt16 druhZas, GInt16 druhZasZach, GString ixsEsu,
			GString pocListu, GInt32 pocPriloh, GInt32 pocStran, GInt32 pocKop, GString pocListuPriloh, GString poznamka, GString nazev, GString ixsTyp,
			GString kodyVlastnostiKeSpisu, GString vnejsiVazby, GInt16 porZast, GString licZast, GString zastTxt, GDateTime datPrijPod, GString spisPl,
			GString spisZnak, GInt16 sFyz, GInt16 sEle, GInt16 puvod, GInt16 stUtaj, GString umisteni, GString popisZarazeni, GString poznamkaZarazeni,
			GInt16 posledniPorCisloSxs, GInt16 idSpisObslouzen, GString spisovyObor, GString poznamkaUkonceni, GString kodyVlastnostiDruhuSpisu,
			GString stavEvidence, GString insSignature, GString updSignature, GDateTime insTimestamp, bool zapisHist, bool newTransaction)
		{
			return PodaniCiziPisemnostiDoWfl(ixp, stat, psc, datOdes, znackaOdes, spZnOdes, datZeDne, podCis, zpusobDor, druhZas, druhZasZach, ixsEsu,
				pocListu, pocPriloh, pocStran, pocKop, pocListuPriloh, poznamka, nazev, ixsTyp, GString.Null, GString.Null,
				porZast, licZast, zastTxt, datPrijPod, spisPl, spisZnak, sFyz, sEle, puvod, stUtaj, umisteni, zapisHist, newTransaction, false);
		}
	}
}
