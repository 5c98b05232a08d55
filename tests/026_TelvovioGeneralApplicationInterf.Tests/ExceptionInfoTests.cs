/*
 * Checks that an error survives the authorization service's LogError request intact. A GException
 * that wraps a database error is captured in GExceptionInfo, serialized to XML together with a
 * profile and a phase, and read back.
 */
using System.Xml;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Xunit;

namespace Telvovio.General.ApplicationInterface.Tests
{
    public class ExceptionInfoTests
    {
        // An error as the LogError request of the authorization service carries it into the service's log.
        [Fact]
        public void LogErrorRequest_CarriesCodeDatabaseErrorAndRequestDetailsOfTheChain()
        {
            // The inner GDbException supplies 904, which comes back as SqlErr, while the outer
            // code comes back as ErrCode.
            var dbError = new GDbException(904, 904, (System.Exception)null);
            var exception = new GException(23200107, 23200107, typeof(GActivator).Assembly, dbError)
            {
                Url = "http://127.0.0.1/app/AppServer.ashx",
                ServerName = "app01",
                CurrentContent = "{}"
            };

            // The request details set on the exception are not checked as separate fields. They
            // only have to appear in CompleteMessage.
            XmlElement request = GAuth01ServiceSerializer.SerializeLogErrorRequest("PROFIL", "test", new GExceptionInfo(exception));
            GAuth01ServiceSerializer.DeserializeLogErrorRequest(request, out string profile, out string faze, out GExceptionInfo info);

            Assert.Equal(new[] { "PROFIL", "test" }, new[] { profile, faze });
            Assert.Equal(new object[] { 23200107, 904 }, new object[] { info.ErrCode, info.SqlErr });
            // the log gets the request's details inside the complete message
            Assert.Contains("http://127.0.0.1/app/AppServer.ashx", info.CompleteMessage);
            Assert.Contains("app01", info.CompleteMessage);
        }
    }
}
