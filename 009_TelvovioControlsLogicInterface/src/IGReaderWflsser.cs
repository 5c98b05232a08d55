using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	[ActivatedObject("Telvovio.ControlsLogic.Server.GReaderWflsser")]
	public partial interface IGReaderWflsser : IGAppLogic
	{
		/// <summary>
		/// lokalni is a plain bool, not a G type. The filter overload returns a GString.
		/// </summary>
		//void StahniObsah(out bool lokalni, out GString nazev, out GString mobxml); // no server implements StahniObsah (GReaderWflsser serves GetData of IGReaderWflsser.GetData.cs) and nothing calls it
		//GString StahniObsah(GFilter<GReaderFilterWflsser> filter); // as above
	}
}
