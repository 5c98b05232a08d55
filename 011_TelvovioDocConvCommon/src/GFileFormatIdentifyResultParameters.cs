/*
 * Holds a file format identification result as five text parameters stored by the inherited
 * GConfigXmlClassBase helpers under the root element FILEFORMATIDENTIFYRESULT. Each property reads
 * with GetPrm and writes with AddSetPrm, keyed by the matching FileFormatIdentifyParams member,
 * with no default values.
 */
using System;

namespace Telvovio.DocConv.Common
{
    public class GFileFormatIdentifyResultParameters : GConfigXmlClassBase
    {
        public enum FileFormatIdentifyParams
        {
            PUID = 0,
            MIMETYPE = 1,
            EXTENSIONS = 2,
            FORMAT_NAME = 3,
            FORMAT_VERSION = 4,
        }

        protected override string GetRootElementName()
        {
            return "FILEFORMATIDENTIFYRESULT";
        }
        public GFileFormatIdentifyResultParameters() { }
        public GFileFormatIdentifyResultParameters(string content) : base(content) { }

        public String Prm_Puid
        {
            get { return GetPrm(FileFormatIdentifyParams.PUID); }
            set { AddSetPrm(FileFormatIdentifyParams.PUID, value); }
        }

        public String Prm_Mimetype
        {
            get { return GetPrm(FileFormatIdentifyParams.MIMETYPE); }
            set { AddSetPrm(FileFormatIdentifyParams.MIMETYPE, value); }
        }

        /// <summary>
        /// All extensions are kept in one string; this class neither splits nor joins them.
        /// </summary>
        public String Prm_Extensions
        {
            get { return GetPrm(FileFormatIdentifyParams.EXTENSIONS); }
            set { AddSetPrm(FileFormatIdentifyParams.EXTENSIONS, value); }
        }

        public String Prm_FormatName
        {
            get { return GetPrm(FileFormatIdentifyParams.FORMAT_NAME); }
            set { AddSetPrm(FileFormatIdentifyParams.FORMAT_NAME, value); }
        }

        public String Prm_FormatVersion
        {
            get { return GetPrm(FileFormatIdentifyParams.FORMAT_VERSION); }
            set { AddSetPrm(FileFormatIdentifyParams.FORMAT_VERSION, value); }
        }
    }
}
