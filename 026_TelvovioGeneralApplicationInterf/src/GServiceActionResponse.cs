/*
 * Response to one action on a typed DTO. It stores a GOperationResult<TDto> in the base Result
 * slot and exposes its payload. Constructors, implicit conversions and static factories all build
 * on the GOperationResult factories, so an action can return either a result or a DTO. As
 * IGAppLogicData it reports an empty fast filter, no exceeded limit and null fragments.
 */
using System;
using Newtonsoft.Json;

namespace Telvovio.General.ApplicationInterface
{
    [Serializable]
    public class GServiceActionResponse<TDto> : GServiceResponse, IGAppLogicData
        where TDto : class, IGDto, new()
    {
        /// <summary>
        /// Hides the base Result but stores into the same slot. The getter casts, so whatever is
        /// stored must be a GOperationResult&lt;TDto&gt;.
        /// </summary>
        [JsonProperty(PropertyName = "result")]
        public new GOperationResult<TDto> Result
        {
            get => (GOperationResult<TDto>)base.Result;
            set => base.Result = value;
        }

        /// <summary>
        /// Reads through the typed Result without a null check. The IGAppLogicData view below uses
        /// ?. and yields null instead.
        /// </summary>
        public TDto Data => this.Result.Data;

        object IGAppLogicData.Data => base.Result?.Data;

        string IGAppLogicData.FastFilterUsed => string.Empty;

        bool IGAppLogicData.LimitExceeded => false;

        string[] IGAppLogicData.Fragments => null;

        public GServiceActionResponse()
        {
            // Starts as Success with no messages and no payload. The cast selects the array
            // constructor overload.
            this.Result = new GOperationResult<TDto>(GOperationResultKind.Success, (GValidationResult[])null, null);
        }

        public GServiceActionResponse(GOperationResult<TDto> result) => this.Result = result;
        public GServiceActionResponse(TDto dto, string resultText = null)
            => this.Result = GOperationResult.Success(dto, resultText);

        public GServiceActionResponse(GServiceActionRequest<TDto> rq, string resultText = null) 
            => this.Result = GOperationResult.Success(rq.Data, resultText);

        /// <summary>
        /// Both obsolete conversions produce a Success response that carries the DTO.
        /// </summary>
        [Obsolete("Nepoužívat implicitní konverzi z DTO na GServiceActionResponse. Použít GOperationResult.Success(dto).")]
        public static implicit operator GServiceActionResponse<TDto>(TDto dto) => GOperationResult.Success(dto);
        [Obsolete("Nepoužívat implicitní konverzi z GServiceActionRequest na GServiceActionResponse. Použít GOperationResult.Success(rq.Data).")]
        public static implicit operator GServiceActionResponse<TDto>(GServiceActionRequest<TDto> rq) => GOperationResult.Success(rq.Data);
        
        public static implicit operator GServiceActionResponse<TDto>(GOperationResult<TDto> result) => new GServiceActionResponse<TDto>(result);

        /// <summary>
        /// Only the Error kind throws, passing the code and the messages to GValidationException.
        /// Success, Info and Warning results are wrapped and returned.
        /// </summary>
        public static GServiceActionResponse<TDto> OnErrorThrowGValidationException(int code, GOperationResult<TDto> result)
        {
            if (result.Kind == GOperationResultKind.Error)
            {
                throw new GValidationException(code, result.Errors);
            }

            return new GServiceActionResponse<TDto>(result);
        }

        /// <summary>
        /// Each factory builds a GOperationResult&lt;TDto&gt; and relies on the implicit operator
        /// above to wrap it in a response.
        /// </summary>
        public static GServiceActionResponse<TDto> Success(TDto dto, string resultText = null) => GOperationResult.Success(dto, resultText);
        public static GServiceActionResponse<TDto> Info(TDto dto, string resultText = null) => GOperationResult.Info(dto, resultText);
        public static GServiceActionResponse<TDto> Warning(params GValidationResult[] validations) => GOperationResult<TDto>.Warning(validations);
        public static GServiceActionResponse<TDto> Warning<TInputDto>(TDto dto, TInputDto input, string member, string message) => GOperationResult.Warning(dto, input, member, message);
        public static GServiceActionResponse<TDto> Error(params GValidationResult[] validations) => GOperationResult<TDto>.Error(validations);
        public static GServiceActionResponse<TDto> Error<TInputDto>(TDto dto, TInputDto input, string member, string message) => GOperationResult.Error(dto, input, member, message);
    }
}
