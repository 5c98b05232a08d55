using System;
using Telvovio.General;

namespace Telvovio.Pdu.Server
{
    // The message constructors the Pdu server throws these exceptions with (code, resource text code, parameters),
    // as their bases GException/GNonFatalException take them.
    public partial class GPduServerException
    {
        public GPduServerException(int code, int resourceCode, params object[] parameters) : base(code, resourceCode, parameters) { }

        public GPduServerException(int code, int resourceCode, Exception innerException, params object[] parameters) : base(code, resourceCode, innerException, parameters) { }
    }

    public partial class GPduOvereniException
    {
        public GPduOvereniException(int code, int resourceCode, params object[] parameters) : base(code, resourceCode, parameters) { }
    }

    public partial class GPduMetadataException
    {
        public GPduMetadataException(int code, int resourceCode, params object[] parameters) : base(code, resourceCode, parameters) { }
    }
}
