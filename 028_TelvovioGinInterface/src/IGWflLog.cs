/*
 * Declares a logging contract that takes an object class name and a message.
 */
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    [ActivatedObject("Telvovio.Gin.Server.GWflLog")]
    public interface IGWflLog : IGObject
    {
        void Log(string objClass, string msg);
    }
}
