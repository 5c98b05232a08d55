/*
 * GResponseBaseDto carries a result list, a single result and an operation label, all created
 * non-null. GResponseDictionaryDto adds a Result dictionary that starts null.
 */
namespace Telvovio.Wfl.Interface
{
    using System.Collections.Generic;

    using Telvovio.General;
    using Telvovio.Gin.Interface;

    public class GResponseBaseDto : IGDto
    {
        public List<GResultInfo> ResultInfoList = new List<GResultInfo>();

        public GResultInfo ResultInfo = new GResultInfo();

        public string OperationLabel = string.Empty;
    }

    public class GResponseDictionaryDto : GResponseBaseDto
    {
        public Dictionary<GString, GString> Result;
    }
}
