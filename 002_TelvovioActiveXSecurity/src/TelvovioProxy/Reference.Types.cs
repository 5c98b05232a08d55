// The ISDS (data box) file types that Reference.cs builds on: the file of a data message (tFile, whose content
// nothing here reads) and the kinds of file in a message (dmFileMetaType, values as the ISDS schema names them).
namespace Telvovio.ActiveX.Security.TelvovioProxy {
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ArrayOfTFilesArrayDmFileDmFile))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://isds.czechpoint.cz/v20")]
    public partial class tFile {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://isds.czechpoint.cz/v20")]
    public enum ArrayOfTFilesArrayDmFileDmFileDmFileMetaType {
        main,
        enclosure,
        signature,
        meta,
    }
}
