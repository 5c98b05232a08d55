/*
 * Holds one attachment's file name and its content, both as strings.
 */
namespace Telvovio.Calletix.NativeClient
{
    public class AttachmentInfo
    {
        public string fileName { get; set; }

        public string fileContent { get; set; }
    }
}
