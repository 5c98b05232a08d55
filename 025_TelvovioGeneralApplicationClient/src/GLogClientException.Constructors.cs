using System;

namespace Telvovio.General.ApplicationClient
{
    public partial class GLogClientException
    {
        /// <summary>
        /// Error of the client log: error code, number of its text and the text's parameters.
        /// </summary>
        public GLogClientException(int code, int resourceCode, params object[] parameters)
            : base(code, resourceCode, typeof(GLogClientException).Assembly, parameters)
        {
        }

        /// <summary>
        /// Error of the client log caused by another exception.
        /// </summary>
        public GLogClientException(int code, int resourceCode, Exception innerException, params object[] parameters)
            : base(code, resourceCode, typeof(GLogClientException).Assembly, innerException, parameters)
        {
        }
    }
}
