using System;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Dto to set async task type and request data
    /// </summary>
    public class GAsyncTaskInfoDto : IGDto
    {
        /// <summary>
        /// Type ot the task
        /// </summary>
        public GAsyncTaskType TaskType { get; set; }

        /// <summary>
        /// Full name (namespace) of the input Dto type in the request
        /// </summary>
        public string InputDtoType { get; set; }
    }
}
