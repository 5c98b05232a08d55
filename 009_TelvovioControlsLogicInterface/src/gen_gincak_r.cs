/*
 * Five partial reader contracts with different StahniObsah shapes. Gincakt, Gincbla and Ginsico
 * take a filter, return a bool and hand back mobxml as an out value. Ginctps pairs a parameterless
 * out form with a filter form that returns a nullable date. Ginstre returns a GinstreText for a
 * filter.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	public partial interface IGReaderGincakt : IGAppLogic
	{
		/// <summary>
		/// An implementation must assign mobxml on every normal return, whatever bool it gives
		/// back.
		/// </summary>
		bool StahniObsah(GFilter<GReaderFilterGincakt> filter_akt, out GString mobxml);
	}
	public partial interface IGReaderGincbla : IGAppLogic
	{
		bool StahniObsah(GFilter<GReaderFilterGincbla> filter_blg, out GString mobxml);
	}
	public partial interface IGReaderGinctps : IGAppLogic
	{
		void StahniObsah(out GString vsem_vsichni, out GString nazev, out GString mobxml);
		/// <summary>
		/// Called with a filter, this overload returns a nullable date, whereas the parameterless
		/// form fills three out GStrings.
		/// </summary>
		GNullableGDate StahniObsah(GFilter<GReaderFilterGinctps> filter_tps);
	}
	public partial interface IGReaderGinsico : IGAppLogic
	{
		bool StahniObsah(GFilter<GReaderFilterGinsico> filter, out GString mobxml);
	}
	public partial interface IGReaderGinstre : IGAppLogic
	{
		/// <summary>
		/// The only reader here that returns its content as a GinstreText object instead of through
		/// out parameters.
		/// </summary>
		GinstreText StahniObsah(GFilter<GReaderFilterGinstre> filter);
	}
}
