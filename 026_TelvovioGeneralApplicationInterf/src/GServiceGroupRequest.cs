/*
 * Action request for a group operation. It adds nothing beyond the group interfaces and passes a
 * DTO to the base constructor.
 */
using System;

namespace Telvovio.General.ApplicationInterface
{
    [Serializable]
    public class GServiceGroupRequest<TDto> : GServiceActionRequest<TDto>, IGServiceGroupRequest, IGAppLogicDataRequest
        where TDto : class, IGDto, new()
    {
#pragma warning disable 3003
        public GServiceGroupRequest()
        {
        }

        public GServiceGroupRequest(TDto dto) : base(dto)
        {
        }
#pragma warning restore 3003
    }

}
