/*
 * Pairs a version state value with web and extension version strings.
 */
namespace Telvovio.Calletix.NativeClient {
    public class VersionStateDto {
        public VersionStateEnum state { get; set; }
        public string webVersion { get; set; }
        public string extensionVersion { get; set; }
    }
}
