/*
 * Exercises GAuth01ServiceSerializer, which turns the authorization service's requests and
 * responses into XML elements and back. Each round trip feeds the element from a Serialize method
 * straight into the matching Deserialize method, so both sides must agree on the element layout.
 * The failure tests check which GException codes are raised when an expected element is missing.
 */
using System.Xml;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.General.ApplicationInterface.Tests {
    public class AuthSerializerTests {
        [Fact]
        public void AuthorizeRequest_WithoutTheRequestElement_IsAnAuthServiceError() {
            // A root element with the wrong name is enough to trigger the error; no content is
            // needed.
            XmlElement notARequest = new XmlDocument().CreateElement("Response");

            GException e = Assert.Throws<GException>(() =>
                GAuth01ServiceSerializer.DeserializeAuthorizeRequest(notARequest, out IGApplicationInfo a, out IGLoginInfo l));

            // Code holds the specific failure, while ResourceCode holds the wider auth service
            // error, so both levels can be checked separately.
            Assert.Equal((int)GException.DatabaseError.AuthServiceAuthorizeRequestNotFound, e.Code);
            Assert.Equal((int)GAppInterfaceException.AppInterfaceAuthServiceError, e.ResourceCode);
        }

        [Fact]
        public void ProfilesAndWakeUpValuesTravelInTheirOrder()
        {
            XmlElement profiles = GAuth01ServiceSerializer.SerializeGetAvailableProfilesResponse(new[] { "TEST", "PROD" });
            // The order of the array must survive the round trip, not just its contents.
            Assert.Equal(new[] { "TEST", "PROD" }, GAuth01ServiceSerializer.DeserializeGetAvailableProfilesResponse(profiles));

            GAuth01ServiceSerializer.DeserializeWakeUpResponse(GAuth01ServiceSerializer.SerializeWakeUpResponse("ldb1", "pdb1"), out string ldb, out string pdb);
            Assert.Equal("ldb1", ldb);
            Assert.Equal("pdb1", pdb);
        }

        [Fact]
        public void ResponseWithoutProfilesOrWakeUpValuesIsInvalid()
        {
            var none = Assert.Throws<GException>(() => GAuth01ServiceSerializer.DeserializeGetAvailableProfilesResponse(
                GAuth01ServiceSerializer.SerializeGetAvailableProfilesResponse(null)));
            Assert.Equal((int)GException.DatabaseError.AuthServiceGetAvailableProfilesResponseInvalid, none.Code);

            XmlElement wakeUp = GAuth01ServiceSerializer.SerializeWakeUpResponse("ldb1", "pdb1");
            // Removing the last child leaves only one of the two values, so the reader must refuse
            // the response.
            wakeUp.RemoveChild(wakeUp.LastChild);
            var invalid = Assert.Throws<GException>(() => GAuth01ServiceSerializer.DeserializeWakeUpResponse(wakeUp, out _, out _));
            Assert.Equal((int)GException.DatabaseError.AuthServiceWakeUpResponseInvalid, invalid.Code);
        }
    }
}
