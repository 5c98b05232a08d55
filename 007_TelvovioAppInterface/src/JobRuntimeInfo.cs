/*
 * Declares two serializable job records. QueryAsyncTaskResult carries the state, start time,
 * exception text, a result and a dictionary of named results. JobRuntimeInfo adds the logic
 * object, the job id and the time of the last update. Both store exceptions as strings rather than
 * exception objects.
 */
using System;
using System.Collections.Generic;

namespace Telvovio.App.Interface
{
    [Serializable]
    public class QueryAsyncTaskResult
    {
        public JobState State { get; set; }

        public DateTime Started { get; set; }

        public string ExceptionString { get; set; }

        public object Result { get; set; }
        
        public Dictionary<string, object> AsyncResults { get; set; }
    }

    [Serializable]
    public class JobRuntimeInfo
    {
        /// <summary>
        /// Typed as object, so binary serialization of this record succeeds only if the referenced
        /// logic object is itself serializable.
        /// </summary>
        public object AppLogic { get; set; }
        public JobState State { get; set; }
        public DateTime Started { get; set; }
        public DateTime Updated { get; set; }
        public string ExceptionString { get; set; }
        public string JobID { get; set; }
        public object Result { get; set; }
    }
}
