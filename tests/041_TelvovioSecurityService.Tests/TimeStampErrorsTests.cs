/*
 * Pins how GTimeStampErrors turns time-stamp error codes into text. An unlisted numeric code comes
 * back as the bare number in angle brackets. A TSP error wins over a TLS error when both are
 * given. An unlisted TSP error gives "Unknown error" plus the enum name, and having neither error
 * gives just "Unknown error". An unlisted failure-info value gives an empty string.
 */
using Telvovio.Security.Service;
using Xunit;

namespace Telvovio.Security.Service.Tests
{
    public class TimeStampErrorsTests
    {
        [Fact]
        public void GetTSError_UnlistedCode_GivesNumberInBrackets()
        {
            Assert.Equal("<17>", GTimeStampErrors.GetTSError(17));
        }

        [Fact]
        public void GetSbbTspErrorMessage_TspErrorTakesPrecedenceOverTls()
        {
            // The TLS timeout is passed only to show that it is ignored; the expected message
            // belongs to the TSP no-reply code.
            Assert.Equal("No reply from server", GTimeStampErrors.GetSbbTspErrorMessage(SbbTspError.SB_TSP_ERROR_NO_REPLY, SbbTlsError.ERROR_SSL_TIMEOUT));
            Assert.Equal("Application layer has shut down the connection.", GTimeStampErrors.GetSbbTspErrorMessage(null, SbbTlsError.ERROR_SSL_USER_CANCELED));
        }

        [Fact]
        public void GetSbbTspErrorMessage_UnlistedOrNone_Unknown()
        {
            Assert.Equal("Unknown error SB_TSP_ERROR_INVALID_SIGNATURE", GTimeStampErrors.GetSbbTspErrorMessage(SbbTspError.SB_TSP_ERROR_INVALID_SIGNATURE, null));
            Assert.Equal("Unknown error", GTimeStampErrors.GetSbbTspErrorMessage(null, null));
        }

        [Fact]
        public void GetFailureInfo_UnlistedValue_Empty()
        {
            Assert.Equal("", GTimeStampErrors.GetFailureInfo(3));
        }
    }
}
