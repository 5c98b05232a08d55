using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Xunit;

namespace Telvovio.General.ApplicationInterface.Tests
{
    public class ExceptionInfoTests
    {
        [Fact]
        public void TakesRequestDetailsAndDatabaseErrorFromTheChain()
        {
            var dbError = new GDbException(904, 904, (System.Exception)null);
            var exception = new GException(23200107, 23200107, typeof(GActivator).Assembly, dbError)
            {
                Url = "http://127.0.0.1/app/AppServer.ashx",
                ServerName = "app01",
                CurrentContent = "{}"
            };

            var info = new GExceptionInfo(exception);

            Assert.Equal(new object[] { 23200107, 904 }, new object[] { info.ErrCode, info.SqlErr });
            Assert.Equal(new[] { "http://127.0.0.1/app/AppServer.ashx", "app01", "{}" }, new[] { info.Url, info.ServerName, info.Content });
        }
    }
}
