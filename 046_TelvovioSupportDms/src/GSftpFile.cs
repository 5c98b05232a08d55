/*
 * Plain record for one SFTP directory entry: whether it is a file, plus its short and full name.
 */
namespace Telvovio.Support.Dms
{
    public class GSftpFile
    {
        public bool IsFile;
        public string Name = "";
        public string FullName = "";

        public GSftpFile() { }

        public GSftpFile(bool bIsFile, string sName, string sFullName)
        {
            IsFile = bIsFile;
            Name = sName;
            FullName = sFullName;
        }
    }
}
