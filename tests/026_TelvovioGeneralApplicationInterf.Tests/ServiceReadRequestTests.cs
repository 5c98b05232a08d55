/*
 * Checks that a service's generic read request and read response, parameterized by GAibLogDto,
 * survive the JSON application-server transport. Each test builds a transport envelope, serializes
 * it into a memory stream, rewinds the stream and reads the envelope back. The same
 * AppServerMessageSerializerContext, holding the argument signature and the return type, is given
 * to both sides. The asserts require the generic types themselves to come back, with their nested
 * DTO fields and context.
 */
using System.IO;
using Telvovio.App.Core;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.General.ApplicationInterface.Tests
{
    public class ServiceReadRequestTests
    {
        [Fact]
        public void ReadRequestTravelsThroughJsonTransportAsRemoteCallArgument()
        {
            IAppServerMessageSerializer serializer = new AppServerJsonMessageSerializer();
            // The signature lists one parameter type for the one argument in inargs, in the same
            // order.
            var signature = new[] { typeof(GServiceReadRequest<GAibLogDto>) };
            var rq = new GServiceReadRequest<GAibLogDto>(new GAibLogDto { ser_cislo = new GInt32(42) })
            {
                Fragments = new[] { "zakladni", "chyba" },
                RequestContext = new GRequestContext { ixs_aus = new GString("AUS1") }
            };
            var request = new GAppServerTransportRequest
            {
                ticket = "T-1",
                type = "Telvovio.General.ApplicationInterface.IGLogAib",
                name = "Read",
                signature = signature,
                inargs = new object[] { rq }
            };
            var context = new AppServerMessageSerializerContext(signature, typeof(GServiceReadResponse<GAibLogDto>));

            var stream = new MemoryStream();
            serializer.Serialize(stream, request, context);
            // Serialize leaves the position at the end of the stream, so it must be reset before
            // reading.
            stream.Position = 0;
            var read = serializer.Deserialize<GAppServerTransportRequest>(stream, context);

            var back = Assert.IsType<GServiceReadRequest<GAibLogDto>>(read.inargs[0]);
            Assert.Equal(42, back.Data.ser_cislo.BaseValue);
            // modul_aib was never set, so it must come back null.
            Assert.Null(back.Data.modul_aib);
            Assert.Equal(new[] { "zakladni", "chyba" }, back.Fragments);
            Assert.Equal("AUS1", back.RequestContext.ixs_aus.BaseValue);
            // Fragments must also be reachable through the non-generic IGServiceReadRequest
            // interface after the round trip.
            Assert.Equal(new[] { "zakladni", "chyba" }, ((IGServiceReadRequest)back).Fragments);
        }

        [Fact]
        public void ReadResponseComesBackWithTheReadDto()
        {
            IAppServerMessageSerializer serializer = new AppServerJsonMessageSerializer();
            var context = new AppServerMessageSerializerContext(new[] { typeof(GServiceReadRequest<GAibLogDto>) }, typeof(GServiceReadResponse<GAibLogDto>));
            var response = new GAppServerTransportResponse
            {
                retval = new GServiceReadResponse<GAibLogDto>(new GAibLogDto { ser_cislo = new GInt32(7), modul_aib = new GString("SIGN") }),
                outargs = new object[0]
            };

            var stream = new MemoryStream();
            serializer.Serialize(stream, response, context);
            stream.Position = 0;
            var read = serializer.Deserialize<GAppServerTransportResponse>(stream, context);

            // The return value must come back as the generic response type, with both DTO fields
            // set.
            var dto = Assert.IsType<GServiceReadResponse<GAibLogDto>>(read.retval).Data;
            Assert.Equal(new object[] { 7, "SIGN" }, new object[] { dto.ser_cislo.BaseValue, dto.modul_aib.BaseValue });
        }
    }
}
