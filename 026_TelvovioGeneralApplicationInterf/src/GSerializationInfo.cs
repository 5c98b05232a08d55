/*
 * Exposes a fixed identifier string for the broadcaster singleton through a read-only static
 * property backed by a constant.
 */
using Telvovio.General;

namespace Telvovio.General.ApplicationInterface
{
    public class GSerializationInfo
    {
        #region Fields

        private const string m_csBroadcasterId = "BroadcasterSingleton";

        #endregion Fields

        #region Properties

        public static string BroadcasterId
        {
            get { return m_csBroadcasterId; }
        }

        #endregion Properties
    }
}
