using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.Spi.Interface
{
	/// <summary>
	/// Data pro kontrolou pøedávání dokumentù do spisovny
	/// </summary>
	[ActivatedObject("Telvovio.Spi.Server.GSpiskab")]
	public interface IGSpiskab : IGAppLogic 
	{  
            /// <summary>
            /// Vrací seznam konfliktù
            /// </summary>
            /// <param name="filters">Filtr</param>
            /// <returns></returns>
            GSpiskabDataSet.GSpiskabDataTable SeznamKonfliktu(params GFilter<GFilterSpiskab>[] filters);
            /// <summary>
            /// Pøidání nového konfliktu spisy - baliky
            /// </summary>
            /// <param name="ixbAip">Identifikovat balíku/dokumentu</param>
            /// <param name="ixsZup">Identifikovat spisu ve spisovne</param>
            /// <param name="typKonfliktu">Typ konfliktu</param>
            /// <param name="typKontroly">Typ konroly</param>
            /// <param name="textKonfliktu1">Popis chyby</param>
            /// <param name="textKonfliktu2">Popis chyby</param>
            /// <param name="textKonfliktu3">Popis chyby</param>
            /// <param name="textKonfliktu4">Popis chyby</param>
            /// <param name="poziceChyby">Pozice chyby - (HSA_MVT_ODST)</param>
            void PridatKonflikt(GString ixbAip, GString ixsZup, GInt16 typKonfliktu, GInt16 typKontroly, GString textKonfliktu1, GString textKonfliktu2, GString textKonfliktu3, GString textKonfliktu4, GString poziceChyby);
	}
}
