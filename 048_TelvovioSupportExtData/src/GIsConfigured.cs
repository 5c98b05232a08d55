/*
 * Request and response DTOs for an is-configured query: the request carries no data, and the
 * response holds a single flag that its constructor can set.
 */
using Telvovio.App.Core;
using Telvovio.General;
using System;

namespace Telvovio.Support.ExtData
{
    [Serializable]
    public class GIsConfiguredResponseDto : GAibMethodResponse, IGDto
    {
        public bool IsConfigured;
        public GIsConfiguredResponseDto() : base() { }
        public GIsConfiguredResponseDto(bool isConfigured) : this()
        {
            this.IsConfigured = isConfigured;
        }
    }

    [Serializable]
    public class GIsConfiguredRequestDto : GAibMethodRequest, IGDto
    {
        public GIsConfiguredRequestDto() : base() { }
    }
}
