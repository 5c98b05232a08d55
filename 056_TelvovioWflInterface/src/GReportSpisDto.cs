/*
 * Two single-value DTOs: one carries an Ixp string, the other an EvnPorCislo string.
 */
namespace Telvovio.Wfl.Interface {
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General;

    public class GReportSpisDto : IGDto {
        public GString Ixp { get; set; }
	}

	public class GReportEvnPorCislo : IGDto {
		public GString EvnPorCislo { get; set; }
	}
}
