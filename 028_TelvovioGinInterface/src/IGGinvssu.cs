using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
	/// <summary>
	/// Rozhraní pro IGGinvssu
	/// </summary>
	[ActivatedObject("Telvovio.Gin.Server.GGinvssu")]
	public interface IGGinvssu : IGAppLogic
	{

		/// <summary>
		/// Metoda přidává vazbu
		/// </summary>
		/// <param name="ixsSsu">Skupina</param>
		void PridejVazbuSkupinyNaSubjekt(GString ixsSsu, GString ixs, TypSubjektuEnum typ, GInt16 vztahSsu, GString poznamka);

		/// <summary>
		/// Metoda nastavuje aktivitu
		/// </summary>
		/// <param name="ixsSsu">Skupina</param> 
		/// <param name="aktivita">Aktivita</param>		
		void NastavAktivituVazbySkupinyNaSubjekt(GString ixsSsu, GString ixs, GInt16 aktivita);

		/// <summary>
		/// Vrací aktivitu vazby
		/// </summary>
		/// <param name="ixsSsu">Skupina</param> 
		GInt16 AktivitaVazbySkupinyNaSubjekt(GString ixsSsu, GString ixs);
	}
}
