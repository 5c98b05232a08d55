/*
 * Carries output bytes, an output parameter string, error text and two flags; OutData is typed
 * any[] for TypeScript.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    public class GDksConvertDto : IGDto
    {
        [GTypeScript(Type = "any[]")]
        public byte[] OutData { get; set; }

        public string CommandParamsOutStr { get; set; }

        public string ErrText { get; set; }

        public bool ErrorDetected { get; set; }

        public bool Result { get; set; }
    }
}
