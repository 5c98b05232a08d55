/*
 * Holds five GBoolean flags and an Ixp string as public fields with no behavior. Nothing here
 * initializes them, so each stays at its default until a caller sets it.
 */
namespace Telvovio.Wfl.Interface {
    using Telvovio.General;
    using Telvovio.General.ApplicationClient;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Ele.Interface;
    using Telvovio.Gin.Interface;

	/// <summary>
	/// Dto pro analyzu
	/// </summary>
	public class KontrolySgnDto : IGDto
	{
		public GBoolean ElektronickyObraz;

		public GBoolean VnitrniPodpis;

		public GBoolean VnejsiPodpis;

		public GBoolean VnitrniCasoveRazitko;

		public GBoolean VnejsiCasoveRazitko;

        public GString Ixp;
	}
}
