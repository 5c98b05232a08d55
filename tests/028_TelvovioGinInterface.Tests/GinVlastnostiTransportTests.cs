using System;
using System.IO;
using Telvovio.App.Core;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.Gin.Interface.Tests {
    /// <summary>
    /// Property data travel between client and application server through the binary serializer; the extra
    /// values in Ext (a GVlastnostiListValuesDictionary) come back with their upper-cased keys.
    /// </summary>
    public class GinVlastnostiTransportTests {
        [Fact]
        public void ExtraValuesOfPropertyDataComeBackFromTheBinarySerializer() {
            GGinVlastnostiDataDto data = new GGinVlastnostiDataDto();
            data.Ext["ovl"] = "strom";
            data.Ext["Pocet"] = 3;
            IAppServerMessageSerializer serializer = new AppServerBinaryMessageSerializer();
            AppServerMessageSerializerContext context = new AppServerMessageSerializerContext(new Type[0], typeof(GGinVlastnostiDataDto));

            MemoryStream stream = new MemoryStream();
            serializer.Serialize(stream, new GAppServerTransportResponse { retval = data }, context);
            stream.Position = 0;
            GGinVlastnostiDataDto read = Assert.IsType<GGinVlastnostiDataDto>(serializer.Deserialize<GAppServerTransportResponse>(stream, context).retval);

            Assert.Equal(2, read.Ext.Count);
            Assert.Equal("strom", read.Ext["OVL"]);
            Assert.Equal(3, read.Ext["pocet"]);
        }
    }
}
