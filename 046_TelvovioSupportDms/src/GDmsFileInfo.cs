/*
 * Pairs a file name with its path; the constructor stores both without checks, and either field
 * can be changed later.
 */
namespace Telvovio.Support.Dms {
    public class GDmsFileInfo {
        public string Name;
        public string Path;
        public GDmsFileInfo (string name, string path) {
            Name = name;
            Path = path;
        }
    }
}
