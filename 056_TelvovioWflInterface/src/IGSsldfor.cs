using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /*!
		\if (ENG)
		\interface IGSsldfor
		\n Object Telvovio.Wfl.Server.GSsldfor
		\else
		\interface IGSsldfor
		\n Objekt Telvovio.Wfl.Server.GSsldfor
		\endif
	*/
    [ActivatedObjectAttribute("Telvovio.Wfl.Server.GSsldfor")]
    public interface IGSsldfor
    {
		/// <summary>
		/// Vrati ixs vla na zaklade vstupu vyrazu. Je pouzito pro transformaci vystupu pri spusteni SQL dotazu z prostredi profilu "sslsTypEnum"
        /// ve signatuře je OUT parametr ixsPro, který je na 5.6 nevyužitý, ale v budoucnosti se s nim počítá, kvůli profilům, které jej již využívaji (S21-0103)
		/// </summary>
		GString GetIxsVla(GString ixsFor, GString vyraz, out GString ixsVla, out GString ixsPro, out GString ixsStv);

		/// <summary>
		/// Slouzi pro ale naplneni formulaoveho dialogu pro editaci/nastavowv\ani hornoty prametru ve formaluri predstavovany proikonami paragrafu. 
		/// Take se pouzaiva pri viroDMS k nahraizeni obsahu DocPropStore pro potveru prametru.
		/// </summary>
		SeznamVlastnostiProFormularDataSet SeznamVlastnosti(params GFilter<FilSsldfor>[] filters);
	}
}
