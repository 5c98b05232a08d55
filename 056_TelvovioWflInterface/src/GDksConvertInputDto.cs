/*
 * Carries input bytes with a parameter string, an ID and an int DestFileSize; Data appears as
 * any[] in TypeScript.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    public class GDksConvertInputDto : IGDto
    {
        [GTypeScript(Type = "any[]")]
        public byte[] Data { get; set; }

        public string CommandParamsOutStr { get; set; }

        public string ID { get; set; }

        public int DestFileSize { get; set; }
    }
}
