/*
 * Carries one mail folder's name and path, with isSuperior set false by the constructor.
 */
namespace Telvovio.Calletix.NativeClient {
    public class MailFolderDto {
        public bool isSuperior { get; set; }
        public string folderName { get; set; }
        public string folderPath { get; set; }

        public MailFolderDto() {
            isSuperior = false;
        }
    }
}
