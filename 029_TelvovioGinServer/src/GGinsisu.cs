/*
 * Holds a single public string constant on an otherwise empty class.
 */
namespace Telvovio.Gin.Server
{
    using General;
    using General.ApplicationServer;
    using Interface;

    public sealed class GGinsisu : GAppLogic
    {
        public const string m_csNeurceno = "0000SE00000M";
    }
}
