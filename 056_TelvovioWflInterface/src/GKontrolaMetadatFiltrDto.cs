/*
 * Combines a `TypSeznamu` choice with boolean switches and criteria values. Nothing in the class
 * ties a switch such as `FiltrovatDleRokuSkartace` or `FiltrovatDleSpZnaku` to the values next to
 * it, so consumers must read both.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	public class GKontrolaMetadatFiltrDto : IGDto
	{
		public TypSeznamuKontrolyMetadat TypSeznamu { get; set; }

		public bool KontrolaNadCelouDB { get; set; }

		public bool S_skartZnak { get; set; }

		/// <summary>
		/// Created as a new instance, so a freshly built filter never has a null `SslFiltr`.
		/// </summary>
		public GSslProfilStruktura SslFiltr { get; set; } = new GSslProfilStruktura();

		/// <summary>
		/// `A_skartZnak` and `V_skartZnak` default to true while `S_skartZnak` defaults to false,
		/// so a new filter has two of the three set.
		/// </summary>
		public bool A_skartZnak { get; set; } = true;

		public bool V_skartZnak { get; set; } = true;

		public bool FiltrovatDleRokuSkartace { get; set; }

		public GInt16 RokSkarace { get; set; } = GInt16.Null;

		public GString SpPlan { get; set; } = GString.Null;

		public bool PouzeTentoRok { get; set; }


		public bool FiltrovatDleSpZnaku { get; set; }

		public GString SpZnak { get; set; } = GString.Null;

		public GString IxsZup { get; set; } = GString.Null;

		public GString IxsUlm { get; set; } = GString.Null;

		public GString IxsSU { get; set; } = GString.Null;

		public GString IxsFun { get; set; } = GString.Null;
	}
}
