/*
 * Holds a file's name, path and ID as strings, and each starts as GString.Null.
 */
namespace Telvovio.Wfl.Interface
{
    using Gen = General;

    public class GFilesDto : Gen.IGDto
    {
        public Gen.GString FileName = Gen.GString.Null;
        public Gen.GString FilePath = Gen.GString.Null;
        public Gen.GString ID = Gen.GString.Null;
    }
}
