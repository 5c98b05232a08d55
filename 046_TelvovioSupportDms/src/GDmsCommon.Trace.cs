using System;
using Telvovio.General;

namespace Telvovio.Support.Dms
{
    public partial class GDmsCommon
    {
        /// <summary>
        /// One database parameter for the trace: its type and value.
        /// </summary>
        private static string BuildOnePrmDbgString(IGObject o)
        {
            return o == null ? "[<null>]" : "[" + o.GetType().Name + ":" + o.ToString() + "]";
        }
    }
}
