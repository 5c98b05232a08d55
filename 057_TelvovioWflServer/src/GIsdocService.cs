/*
 * Turns a stream holding an ISDOC invoice, either a plain XML document or a zip archive with one
 * inside, into a GIsdocInvoiceDto. GetInvoiceDto unpacks zipped input into a temporary directory
 * and passes the found file to DeserializeInvoice. DeserializeInvoice first reads the root
 * "version" attribute through GetIsdocVersion, then rewinds the stream and deserializes it with
 * the matching Invoice type. Exactly one of v52, v53 or v60 is set on the returned DTO. A null
 * stream gives null.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Interface.Isdoc;
using V52 = Telvovio.Wfl.Interface.Isdoc.V52;
using V53 = Telvovio.Wfl.Interface.Isdoc.V53;
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;
using GServiceRequest = Telvovio.General.ApplicationInterface.GServiceRequest;

namespace Telvovio.Wfl.Server
{
    public class GIsdocService : GAppLogic
    {
        public GIsdocInvoiceDto GetInvoiceDto(Stream stream)
        {
            if (stream != null)
            {
                if (GIOSupport.IsStreamZipped(stream))
                {
                    // The archive is extracted into a new temporary directory and searched
                    // recursively, so an .isdoc file in a subfolder is also found.
                    string path = GTempFiles.CreateTempDirectory();
                    GZip.Unzip(stream, path, true);
                    string[] fileIsdoc = Directory.GetFiles(path, "*.isdoc", SearchOption.AllDirectories);
                    // Only the first matching file is read, and Directory.GetFiles does not
                    // promise any order.
                    if (fileIsdoc.Length > 0)
                    {
                        try
                        {
                            // The using block sits inside the try, so the file is closed before
                            // the finally block deletes the directory, even when deserialization
                            // throws.
                            using (Stream isdocStream = File.OpenRead(fileIsdoc[0]))
                            {
                                return DeserializeInvoice(isdocStream);
                            }
                        }
                        finally
                        {
                            GTempFiles.DeleteTempDirectory(path);
                        }
                    }
                    else
                    {
                        // The temp directory is removed also when no invoice file was found.
                        GTempFiles.DeleteTempDirectory(path);
                        return null;
                    }
                }
                else
                {
                    return DeserializeInvoice(stream);
                }
            }
            else
            {
                return null;
            }
        }

        private GIsdocInvoiceDto DeserializeInvoice(Stream stream)
        {
            IsdocVersion isdocVersion = GetIsdocVersion(stream);
            // XDocument.Load has read the stream to its end, so it must be rewound for the
            // serializer. A non-seekable stream cannot be rewound here.
            stream.Position = 0;
            if (isdocVersion == IsdocVersion.version_60)
            {
                XmlSerializer invoiceSerializer = GSerializerFactory.GetXmlSerializer(typeof(Invoice));
                return new GIsdocInvoiceDto { v60 = (Invoice)invoiceSerializer.Deserialize(stream) };
            }
            else if (isdocVersion == IsdocVersion.version_52)
            {
                XmlSerializer invoiceSerializer = GSerializerFactory.GetXmlSerializer(typeof(V52.Invoice));
                return new GIsdocInvoiceDto { v52 = (V52.Invoice)invoiceSerializer.Deserialize(stream) };
            }
            else if (isdocVersion == IsdocVersion.version_53)
            {
                XmlSerializer invoiceSerializer = GSerializerFactory.GetXmlSerializer(typeof(V53.Invoice));
                return new GIsdocInvoiceDto { v53 = (V53.Invoice)invoiceSerializer.Deserialize(stream) };
            }

            return null;
        }

        private static IsdocVersion GetIsdocVersion(Stream stream)
        {
            XDocument doc = XDocument.Load(stream);
            XAttribute versionAttribute = doc.Root.Attribute("version");

            // Only an exact "5.3" selects version 5.3. A value such as "5.2.1" contains "5.2" and
            // selects 5.2. A missing attribute, "6.0.1", or even "5.3.1" falls through to version
            // 6.0.
            if (versionAttribute != null && versionAttribute.Value == "5.3")
            {
                return IsdocVersion.version_53;
            }
            else if (versionAttribute != null && versionAttribute.Value.Contains("5.2"))
            {
                return IsdocVersion.version_52;
            }
            return IsdocVersion.version_60;

        }

        private enum IsdocVersion
        {
            version_52,
            version_53,
            version_60,
        }


    }
}
