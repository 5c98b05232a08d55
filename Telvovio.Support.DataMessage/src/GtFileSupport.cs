using System;
using System.IO;
using System.Text;

namespace Telvovio.Support.DataMessage
{
    /// <summary>Work with the files (tFilesArrayDmFile) of a data message.</summary>
    public static class GtFileSupport
    {
        /// <summary>The MIME type of the file by its extension (application/octet-stream for an unknown one).</summary>
        public static string GetMimeType(FileInfo file)
        {
            return System.Web.MimeMapping.GetMimeMapping(file.Name);
        }

        /// <summary>A file of a data message with the given name, parent file GUID, kind, format, MIME type and content (a new GUID).</summary>
        public static tFilesArrayDmFile CreateFile(string fileName, string parentGuid, tFilesArrayDmFileDmFileMetaType metaType, string format, string mimeType, byte[] content)
        {
            System.Reflection.FieldInfo kind = typeof(tFilesArrayDmFileDmFileMetaType).GetField(metaType.ToString());
            return new tFilesArrayDmFile
            {
                dmFileDescr = fileName,
                dmUpFileGuid = string.IsNullOrEmpty(parentGuid) ? null : parentGuid,
                dmFileGuid = Guid.NewGuid().ToString(),
                dmFileMetaType = ((System.Xml.Serialization.XmlEnumAttribute)Attribute.GetCustomAttribute(kind, typeof(System.Xml.Serialization.XmlEnumAttribute))).Name,
                dmFormat = format,
                dmMimeType = mimeType,
                dmEncodedContent = content
            };
        }

        /// <summary>The array with the file appended (a new array; a null array gives one of the file alone).</summary>
        public static tFilesArrayDmFile[] AddFile(tFilesArrayDmFile[] files, tFilesArrayDmFile file)
        {
            tFilesArrayDmFile[] result = new tFilesArrayDmFile[(files == null ? 0 : files.Length) + 1];
            if (files != null)
                files.CopyTo(result, 0);
            result[result.Length - 1] = file;
            return result;
        }

        /// <summary>Whether the file carries content that can be saved: encoded bytes or XML.</summary>
        public static bool CanSaveToBinaryFile(tFilesArrayDmFile file)
        {
            return file != null
                && ((file.dmEncodedContent != null && file.dmEncodedContent.Length > 0)
                    || !string.IsNullOrEmpty(file.dmXMLContent));
        }

        /// <summary>
        /// Saves the content of the file (the encoded bytes, or the XML content in UTF-8) as the
        /// given file; false when the file has no content.
        /// </summary>
        public static bool SaveBinaryFile(tFilesArrayDmFile file, string fileName)
        {
            if (!CanSaveToBinaryFile(file))
                return false;
            byte[] data = file.dmEncodedContent != null && file.dmEncodedContent.Length > 0
                ? file.dmEncodedContent
                : new UTF8Encoding(false).GetBytes(file.dmXMLContent);
            File.WriteAllBytes(fileName, data);
            return true;
        }
    }
}
