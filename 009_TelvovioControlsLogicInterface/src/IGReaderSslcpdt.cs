/*
 * Two StahniObsah overloads. The parameterless one fills seven out values: five GStrings and two
 * nullable dates. The other takes one GReaderFilterSslcpdt filter and returns a nullable date. The
 * interface is declared partial, so its members may be spread over several declarations.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	[ActivatedObject("Telvovio.ControlsLogic.Server.GReaderSslcpdt")]
	public partial interface IGReaderSslcpdt : IGAppLogic
	{
		void StahniObsah(out GString vsem_vsichni, out GString nazev, out GNullableGDate id_ts, out GNullableGDate dat_zmen, out GString znac_dat, out GString dat_text, out GString mobxml);
		GNullableGDate StahniObsah(GFilter<GReaderFilterSslcpdt> filter_cpd);
	}
}
