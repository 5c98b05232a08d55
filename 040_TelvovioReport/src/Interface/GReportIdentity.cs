using System;
using Telvovio.General;

namespace Telvovio.Report.Interface
{
    /// <summary>
    /// Identity of a report: the centre (IXS of vas.ginsstr), the report template (vas.ginsalv) and its format
    /// (vas.ginsalf); as text "str|alv|alf", which the text constructor reads back (a text without '|' is the
    /// template alone).
    /// </summary>
    [Serializable]
    public class GReportIdentity : IGObject
    {
        public GReportIdentity(string ixsStr, string ixsAlv, string ixsAlf) : this(ixsStr, ixsAlv, ixsAlf, false)
        {
        }

        public GReportIdentity(string ixsStr, string ixsAlv, string ixsAlf, bool local)
        {
            IxsStr = ixsStr ?? "";
            IxsAlv = ixsAlv ?? "";
            IxsAlf = ixsAlf ?? "";
            Local = local;
        }

        public GReportIdentity(string identity)
        {
            string[] parts = (identity ?? "").Split('|');
            if (parts.Length == 1)
            {
                IxsStr = "";
                IxsAlv = parts[0];
                IxsAlf = "";
            }
            else
            {
                IxsStr = parts[0];
                IxsAlv = parts[1];
                IxsAlf = parts.Length > 2 ? parts[2] : "";
            }
        }

        public string IxsStr { get; private set; }
        public string IxsAlv { get; private set; }
        public string IxsAlf { get; private set; }
        public bool Local { get; private set; }

        public override string ToString()
        {
            return IxsStr + "|" + IxsAlv + "|" + IxsAlf;
        }
    }
}
