/*
 * Declares operations that list all realizers or only the bound ones and bind or unbind realizers,
 * each call keyed by the same Agenda and Ixp strings.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
namespace Telvovio.Eko.Interface
{
	/// <summary>
	/// Interface obchodní logiky Navazani Realizatori.
	/// </summary>
	[ActivatedObject("Telvovio.Eko.Server.GNavazaniRealizatori")]
	public interface IGNavazaniRealizatori : IGAppLogic
	{
		SeznamRealizatoruDataSet.SeznamRealizatoruDataTable SeznamVsechRealizatoru(GString Agenda, GString Ixp);
		SeznamRealizatoruDataSet.SeznamRealizatoruDataTable SeznamNavazanychRealizatoru(GString Agenda, GString Ixp);
		/// <summary>
		/// Binding and unbinding share one signature: a realizer table and a zapisDoHistorie flag
		/// in, a GString out.
		/// </summary>
		GString NavazRealizatora(GString Agenda, GString Ixp, SeznamRealizatoruDataSet.SeznamRealizatoruDataTable Realizator, bool zapisDoHistorie);
		GString OdvazRealizatora(GString Agenda, GString Ixp, SeznamRealizatoruDataSet.SeznamRealizatoruDataTable Realizator, bool zapisDoHistorie);
	}
}
