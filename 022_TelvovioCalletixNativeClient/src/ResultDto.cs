/*
 * Holds a call's response text, error flag, version state and log information together.
 */
namespace Telvovio.Calletix.NativeClient {
    public class ResultDto {
        public string Response { get; set; }
        public bool HasError { get; set; }
        public string VersionState { get; set; }
        public string LogInfo { get; set; }
    }
}
