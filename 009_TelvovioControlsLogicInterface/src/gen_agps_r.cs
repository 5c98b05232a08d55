/*
 * Four partial reader contracts share one overload pair. A parameterless StahniObsah returns
 * everything through out GStrings, and each of these includes mobxml. A second StahniObsah takes
 * one typed filter and returns a nullable GInt32.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
	public partial interface IGReaderWflcpro : IGAppLogic
	{
		/// <summary>
		/// An implementation must assign all six out values before returning. The two overloads
		/// share no parameter types, so the caller's argument list alone picks one.
		/// </summary>
		void StahniObsah(out GString vsem_vsichni, out GString vsechny_vcetne, out GString nazev, out GString zkratka, out GString znac_prip, out GString mobxml);
		GNullableGInt32 StahniObsah(GFilter<GReaderFilterWflcpro> filter_cpr);
	}
	public partial interface IGReaderWflctdu : IGAppLogic
	{
		void StahniObsah(out GString mobxml);
		GNullableGInt32 StahniObsah(GFilter<GReaderFilterWflctdu> filter_ctd);
	}
	public partial interface IGReaderWflcupr : IGAppLogic
	{
		void StahniObsah(out GString mobxml);
		/// <summary>
		/// The parameter is named filter_cpr, as in IGReaderWflcpro, but its type here is
		/// GReaderFilterWflcupr.
		/// </summary>
		GNullableGInt32 StahniObsah(GFilter<GReaderFilterWflcupr> filter_cpr);
	}
	public partial interface IGReaderWflczip : IGAppLogic
	{
		void StahniObsah(out GString vsem_vsichni_dle_zkr, out GString nazev, out GString mobxml);
		GNullableGInt32 StahniObsah(GFilter<GReaderFilterWflczip> filter_ctp);
	}
}
