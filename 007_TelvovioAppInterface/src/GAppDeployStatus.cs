using System;

namespace Telvovio.App.Interface
{
    /// <summary>
    /// Outcome of deploying or deleting an application: OK, or the reason why it failed.
    /// </summary>
    [Serializable]
    public class GAppDeployStatus
    {
        public bool OK { get; set; }

        public string Message { get; set; }

        public static GAppDeployStatus Success()
        {
            return new GAppDeployStatus { OK = true };
        }

        public static GAppDeployStatus Fail(string message)
        {
            return new GAppDeployStatus { OK = false, Message = message };
        }

        public override string ToString() => OK ? "OK" : "FAIL: " + Message;
    }
}
