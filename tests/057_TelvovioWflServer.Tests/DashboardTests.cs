/*
 * Seeds three sign-ins that share one function and asks IGDashboard.GetLastDatLogin for the last
 * sign-in time of the function and of the reference.
 */
using System;
using Telvovio.General;
using Telvovio.ModuleTests;
using Telvovio.Wfl.Interface;
using Xunit;

namespace Telvovio.Wfl.Server.Tests
{
	public class DashboardTests
	{
		[Fact]
		public void LastSignInOfTheAccountsIsTheNewestBySomeoneElse_TheSessionsOwnSignInDoesNotCount()
		{
			using (ModuleSession session = new ModuleSession("gin.sql"))
			{
				string insert = "INSERT INTO vas.ginllog (log_por_cislo, ixs_fun, ixs_ref, dat_login) VALUES (?, ?, ?, ?)";
				// log_por_cislo 12 is the newest row, yet it is skipped for both values, matching
				// the test name's rule that the session's own sign-in does not count.
				session.Sql(insert, new GInt32(12), (GString)"0000SF000100", (GString)"0000SR000100", new GDateTime(new DateTime(2026, 3, 9, 8, 0, 0)));
				// A sign-in under another reference counts for the function but not for
				// 0000SR000100. So dat_login_ixs_fun takes this row, while dat_login_ixs_ref falls
				// back to the oldest row, log 5.
				session.Sql(insert, new GInt32(7), (GString)"0000SF000100", (GString)"0000SR000999", new GDateTime(new DateTime(2026, 3, 2, 9, 30, 0)));
				session.Sql(insert, new GInt32(5), (GString)"0000SF000100", (GString)"0000SR000100", new GDateTime(new DateTime(2026, 2, 1, 7, 0, 0)));

				GDashboardDto last = session.Server<IGDashboard>().GetLastDatLogin().Data;

				Assert.Equal(new DateTime(2026, 3, 2, 9, 30, 0), (DateTime)last.dat_login_ixs_fun);
				Assert.Equal(new DateTime(2026, 2, 1, 7, 0, 0), (DateTime)last.dat_login_ixs_ref);
			}
		}
	}
}
