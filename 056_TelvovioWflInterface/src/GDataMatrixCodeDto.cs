/*
 * Holds the parts of a data matrix code as twelve `GString` properties. Each starts as
 * `GString.Null`, and the class has no parsing or validation logic.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	public class GDataMatrixCodeDto : IGDto
	{
		/// <summary>
		/// Nothing in the class keeps `code_komplet` consistent with the separate parts below, so
		/// callers that fill one side must fill the other themselves.
		/// </summary>
		public GString code_komplet { get; set; } = GString.Null;
		public GString country_code { get; set; } = GString.Null;
		public GString DPM_version { get; set; } = GString.Null;
		public GString customer_licence { get; set; } = GString.Null;
		public GString vaha { get; set; } = GString.Null;
		public GString date { get; set; } = GString.Null;
		public GString poplatek { get; set; } = GString.Null;
		public GString counter_register { get; set; } = GString.Null;
		public GString PPC { get; set; } = GString.Null;
		public GString ascending_postal_register { get; set; } = GString.Null;
		public GString padding { get; set; } = GString.Null;
		public GString CMAS_key { get; set; } = GString.Null;
	}
}
