/*
 * Data object carrying two login timestamps for a dashboard view.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	public class GDashboardDto : IGDto
	{
		public GDateTime dat_login_ixs_fun { get; set; }
		public GDateTime dat_login_ixs_ref { get; set; }

	}
}
