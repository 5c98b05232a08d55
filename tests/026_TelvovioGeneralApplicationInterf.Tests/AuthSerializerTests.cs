using System.Xml;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.General.ApplicationInterface.Tests {
    public class AuthSerializerTests {
        [Fact]
        public void AuthorizeRequest_CarriesApplicationAndLoginInfo() {
            XmlElement request = GAuth01ServiceSerializer.SerializeAuthorizeRequest(
                new GApplicationInfo { Faze = (GString)"GINIS" }, new GLoginInfo { Profile = (GString)"TEST" });

            GAuth01ServiceSerializer.DeserializeAuthorizeRequest(request, out IGApplicationInfo applicationInfo, out IGLoginInfo loginInfo);

            Assert.Equal("GINIS", (string)((GApplicationInfo)applicationInfo).Faze);
            Assert.Equal("TEST", (string)((GLoginInfo)loginInfo).Profile);
        }

        [Fact]
        public void AuthorizeRequest_WithoutTheRequestElement_IsAnAuthServiceError() {
            XmlElement notARequest = new XmlDocument().CreateElement("Response");

            GException e = Assert.Throws<GException>(() =>
                GAuth01ServiceSerializer.DeserializeAuthorizeRequest(notARequest, out IGApplicationInfo a, out IGLoginInfo l));

            Assert.Equal((int)GException.DatabaseError.AuthServiceAuthorizeRequestNotFound, e.Code);
            Assert.Equal((int)GAppInterfaceException.AppInterfaceAuthServiceError, e.ResourceCode);
        }
    }
}
