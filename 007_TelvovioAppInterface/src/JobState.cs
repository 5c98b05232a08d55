/*
 * Lists six job states; Preparing is zero, so it is the default value.
 */
using System;

namespace Telvovio.App.Interface
{
    [Serializable]
    public enum JobState
    {
        Preparing,
        Running,
        Complete,
        Unknown,
        Queued,
        Cancelled
    }
}
