/*
 * Holds what GAsyncTaskUtils derives from an async task class: its kind and its input, result and
 * progress types.
 */
using System;

namespace Telvovio.General.ApplicationServer
{
    class GAsyncTaskMetaInfo
    {
        public General.ApplicationInterface.GAsyncTaskType TaskType { get; set; }

        public Type CustomDtoType { get; set; }

        public Type ResultType { get; set; }

        public Type ProgressType { get; set; }
    }
}
