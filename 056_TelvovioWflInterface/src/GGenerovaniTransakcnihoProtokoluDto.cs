/*
 * Gathers a GDate interval, string forms of its bounds, several string identifiers, an Enable flag
 * that starts false, and a FileName.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    public class GGenerovaniTransakcnihoProtokoluDto : IGDto
    {
        public GIntervalDto<GDate> DatumGenerovaniOdDo;

        /// <summary>
        /// These start as empty strings, and nothing here keeps them in step with
        /// DatumGenerovaniOdDo.
        /// </summary>
        public string DatumOdString = string.Empty;

        public string DatumDoString = string.Empty;

        public GString Ixp = GString.Null;

        public GString Ixb = GString.Null;

        public GString IxsALF = GString.Null;

        public GString IxsALV = GString.Null;

        public GBoolean Enable = false;

        public string FileName;
    }
}
