/*
 * Maps rows of the wflczkt table to typed fields, with ChangeCategoryCode as the key and GLength
 * limits on the string columns; the parameterless constructor leaves every field at its default.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    [GTable("wflczkt", DbRefresh=false, DbFromVersion="384.0.0")]
    public class ChangeCategoryDto : IGDto
    {
        [GKey()]
        public GInt16 ChangeCategoryCode;
        [GLength(50)]
        public GString zmena_ktg_txt;
        public GInt16 CodeValue;
        [GLength(15)]
        public GString ShortCode;
        public GInt32 ResourceId;
        [GLength(254)]
        public GString k_xml;
        public GInt16 priz_prn;
        public GInt16 priz_xml;
        public ChangeCategoryDto() { }
    }
}
