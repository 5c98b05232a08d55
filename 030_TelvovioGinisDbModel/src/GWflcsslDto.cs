/*
 * Row shape for table wflcssl: key s_ssl, text s_ssl_txt and the k_v, k_s and k_xml columns, read
 * by GWflcsslEnum through its Meta field.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    [GTable("wflcssl", DbRefresh = false, DbFromVersion = "384.0.0")]
    public class GWflcsslDto : IGDto
    {
        [GKey]
        public GInt16 s_ssl;
        [GLength(50)]
        public GString s_ssl_txt;
        public GInt16 k_v;
        [GLength(15)]
        public GString k_s;
        [GLength(254)]
        public GString k_xml;
    }
}
