using System;

namespace Telvovio.Ids2.Interface.v3xsd_vodz
{
    /// <summary>The status of an answer of the data-box system about a big message (VoDZ; code 0000 is success).</summary>
    [Serializable]
    public partial class tStatus
    {
        public string dmStatusCode;
        public string dmStatusMessage;
    }
}
