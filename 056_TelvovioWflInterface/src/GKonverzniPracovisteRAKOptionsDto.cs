/*
 * Starts with one-element arrays for the phase filter and `aktivita`, and with a `GBoolean` value
 * filter built from false.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	public class GKonverzniPracovisteRAKOptionsDto : IGDto
	{
		public GString[] FilterDlePovolenychFazi { get; set; } = { "GSARAK01" };
		public GInt16[] aktivita { get; set; } = { 100 };
		public GValueFilter<GBoolean> FilterPridruzenaStrediska = new GValueFilter<GBoolean>(false);
	}
}
