/*
 * Round-trips transport messages through a MemoryStream with the JSON and binary serializers.
 * AppServerMessageSerializerContext gives each one the argument signature and the return type to
 * read back. The last test checks a wildcard log filter.
 */
using System;
using System.Data;
using System.IO;
using Telvovio.App.Core;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.General.ApplicationInterface.Tests
{
    public class TransportTests
    {
        [Fact]
        public void JsonSerializerRoundTripsRequestWithTypedValues()
        {
            IAppServerMessageSerializer serializer = new AppServerJsonMessageSerializer();
            // Three argument types; the third argument is sent as null to check that a missing
            // value stays null.
            var signature = new[] { typeof(GString), typeof(GInt16), typeof(GString) };
            var request = new GAppServerTransportRequest
            {
                ticket = "T-1",
                type = typeof(IGActivatorTestLogic).AssemblyQualifiedName,
                name = "Greet",
                signature = signature,
                inargs = new object[] { new GString("Eva"), new GInt16(7), null }
            };
            // The signature types the inargs, and GString is given as the return type.
            var context = new AppServerMessageSerializerContext(signature, typeof(GString));

            var stream = new MemoryStream();
            serializer.Serialize(stream, request, context);
            // The stream is rewound so that Deserialize reads from the first byte Serialize wrote.
            stream.Position = 0;
            var read = serializer.Deserialize<GAppServerTransportRequest>(stream, context);

            Assert.Equal("application/json", serializer.MimeType);
            Assert.Equal(new object[] { "T-1", "Greet" }, new object[] { read.ticket, read.name });
            Assert.Equal(signature, read.signature);
            Assert.Equal("Eva", Assert.IsType<GString>(read.inargs[0]).BaseValue);
            // The GInt16 comes back with a short BaseValue, so 7 must be compared as (short)7.
            Assert.Equal((short)7, Assert.IsType<GInt16>(read.inargs[1]).BaseValue);
            Assert.Null(read.inargs[2]);
        }

        [Fact]
        public void BinarySerializerCarriesARowOfATableInAPlainDataSet()
        {
            IAppServerMessageSerializer serializer = new AppServerBinaryMessageSerializer();
            var data = new DataSet();
            DataTable table = data.Tables.Add("osoby");
            table.Columns.Add("jmeno");
            table.Columns.Add("vek", typeof(int));
            // Rows.Add returns the new row, so retval is a DataRow that belongs to a table inside
            // a DataSet.
            var response = new GAppServerTransportResponse { retval = table.Rows.Add("Eva", 42) };
            // With an empty signature, only the DataRow return type guides reading.
            var context = new AppServerMessageSerializerContext(new Type[0], typeof(DataRow));

            var stream = new MemoryStream();
            serializer.Serialize(stream, response, context);
            stream.Position = 0;
            var row = Assert.IsAssignableFrom<DataRow>(serializer.Deserialize<GAppServerTransportResponse>(stream, context).retval);

            Assert.Equal("Eva", row["jmeno"]);
            // The column is typed int, so the value comes back as a boxed int 42 rather than a
            // string.
            Assert.Equal(42, row["vek"]);
        }

        [Fact]
        public void JsonSerializerBringsEachPermissionBackAsItWasReturned()
        {
            IAppServerMessageSerializer serializer = new AppServerJsonMessageSerializer();
            var context = new AppServerMessageSerializerContext(new Type[0], typeof(GPermission[]));

            var stream = new MemoryStream();
            serializer.Serialize(stream, new GAppServerTransportResponse { retval = new[] { GPermission.Null, GPermission.Deny, GPermission.Permit } }, context);
            stream.Position = 0;
            var read = Assert.IsType<GPermission[]>(serializer.Deserialize<GAppServerTransportResponse>(stream, context).retval);

            // Null, Deny and Permit map through Value to null, false and true, in their original
            // order.
            Assert.Equal(new bool?[] { null, false, true }, Array.ConvertAll(read, p => p.Value));
        }

        [Fact]
        public void WildcardFilterOfALogOutputMatchesTheWholeLoggerName()
        {
            var output = new GLogOutput(LogSide.Server, LogWriter.Txt, new GParamCollection());
            // The "?" stands for exactly one character of the logger name.
            output.LogIdFilters.AddFilter(new GLogFilter("Telvovio.?est", FilterType.Include, FilterUse.Wildcard));

            Assert.True(output.WriteFilterTest("Telvovio.Test", LogLevel.Error, "zprava"));
            // "Telvovio.Testing" matches the pattern up to "Telvovio.Test" but is refused because
            // of the trailing "ing".
            Assert.False(output.WriteFilterTest("Telvovio.Testing", LogLevel.Error, "zprava"));
        }
    }
}
