using System;
using System.IO;
using Telvovio.General;
using Telvovio.Wfl.Interface;
using Xunit;

namespace Telvovio.Wfl.Interface.Tests
{
    public class WflTypedDataSetsTests
    {
        // The signature book list is built from several partial pieces (dataset, table, row, public layer);
        // a row written through the typed members reads back the same after an XML round trip.
        [Fact]
        public void PodpisovaKnihaRowRoundTripsTypedValuesThroughXml()
        {
            var ds = new SeznamPodpisovaKnihaDataSet();
            var row = ds.PodpisovaKniha.AddPodpisovaKnihaRow();
            row.ser_cislo = new GInt32(7);
            row.ixp = new GString("0000AB000123");
            row.dat_pozad = new GDateTime(new DateTime(2024, 3, 5, 10, 30, 0));
            row.vec = GString.Null;

            var sw = new StringWriter();
            ds.WriteXml(sw, System.Data.XmlWriteMode.WriteSchema);
            var back = new SeznamPodpisovaKnihaDataSet();
            back.ReadXml(new StringReader(sw.ToString()));

            Assert.Equal(1, back.PodpisovaKniha.Count);
            var r = back.PodpisovaKniha[0];
            Assert.Equal(7, r.ser_cislo.Value);
            Assert.Equal("0000AB000123", r.ixp.Value);
            Assert.Equal(new DateTime(2024, 3, 5, 10, 30, 0), r.dat_pozad.Value);
            Assert.True(r.vec.IsNull);
        }
    }
}
