/*
 * Plain mail server settings. The defaults are port 110, a 10-second check interval, a 600-second
 * timeout and inlined-file conversion turned on.
 */
namespace Telvovio.DocConv.Common
{
    public class GDksEmailConfiguration
    {
        public string Server;
        public int Port = 110;
        public string Profile;
        public string User;
        public string Password;
        public bool EnableSsl;
        public bool DoOcrAutomatically;
        public bool ConvertInlinedFiles = true;
        public int CheckIntervalSec = 10;
        public int TimeoutSec = 600;
    }
}
