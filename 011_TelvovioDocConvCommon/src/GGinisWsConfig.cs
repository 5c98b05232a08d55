/*
 * Connection settings for the Ginis web service, copied by ToParams.
 */
namespace Telvovio.DocConv.Common
{
    public class GGinisWsConfig
    {
        public string ExternalId;
        public string Url;
        public string Login;
        public string Password;
    }
}
