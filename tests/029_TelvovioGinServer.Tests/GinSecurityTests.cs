using Telvovio.Gin.Interface;
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.Gin.Server.Tests
{
	/// <summary>
	/// The application server's caches of a user's 602 account and of certificate PINs, through 028's
	/// IGGinSecurity as the server activates it.
	/// </summary>
	[Collection("NLog")]
	public class GinSecurityTests
	{
		[Fact]
		public void A602AccountIsCachedOnceStored_APinNeverStoredIsNot()
		{
			using (ModuleSession s = new ModuleSession())
			{
				IGGinSecurity security = s.Server<IGGinSecurity>();

				Assert.False(security.Is602AccountCached());
				security.Store602AccountToCache("novak602", "heslo");

				Assert.True(security.Is602AccountCached());
				G602AccountInfo account = ((GGinSecurity)security).GetCached602Account();
				Assert.Equal("novak602", account.ID);
				Assert.Equal("heslo", account.Password.Secret);
				Assert.False(security.IsPinCached("A1B2C3"));
			}
		}
	}
}
