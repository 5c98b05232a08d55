using System;
using System.Xml.Serialization;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Answer of the file-format identification web service (GWflEle.GetDleIxb, the POST to gin_ele_idfs… for database
    /// versions before 380.1.1): the identified format's PRONOM id and MIME type.
    /// </summary>
    [Serializable]
    [XmlRoot("fileInfo")]
    public class fileInfo
    {
        public fileInfoFormatIdentification formatIdentification { get; set; }
    }

    [Serializable]
    public class fileInfoFormatIdentification
    {
        public string PUID { get; set; }

        public string MIME { get; set; }
    }
}
