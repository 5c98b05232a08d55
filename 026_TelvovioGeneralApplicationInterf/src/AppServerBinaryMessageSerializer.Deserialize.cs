using Telvovio.App.Core;
using System.IO;
using System.Runtime.Serialization;
using System.Security;

namespace Telvovio.General.ApplicationInterface
{
    public partial class AppServerBinaryMessageSerializer
    {
        /// <summary>
        /// Counterpart of Serialize: the same formatter, with the serializer context in the
        /// streaming context, so the surrogates see the same context on both sides.
        /// </summary>
        [SecurityCritical]
        T IAppServerMessageSerializer.Deserialize<T>(Stream stream, AppServerMessageSerializerContext context)
        {
            _fmt.Context = new StreamingContext(StreamingContextStates.Remoting, context);
            return (T)_fmt.Deserialize(stream);
        }
    }
}
