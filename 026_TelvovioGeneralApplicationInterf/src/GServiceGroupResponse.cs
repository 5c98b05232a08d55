/*
 * Collects per-item results of a group operation in a GGroupOperationResult<TDto> held in the base
 * Result slot. The Add methods forward to that result. The Call helpers run one item's operation,
 * record what it returns and turn a GNonFatalException into a recorded error, so a failing item
 * doesn't stop the rest. As IGAppLogicData the response exposes the payloads of the item results
 * as an array.
 */
using Telvovio.General;
using System;
using System.Linq;
using Newtonsoft.Json;

namespace Telvovio.General.ApplicationInterface
{
    [Serializable]
    public class GServiceGroupResponse<TDto> : GServiceResponse, IGAppLogicData
        where TDto: class, IGDto, new()
    {
        /// <summary>
        /// Builds a new array on every read, with each item's Data in the order of Results.
        /// </summary>
        object IGAppLogicData.Data => this.Result.Results.Select(r => r.Data).ToArray();

        string IGAppLogicData.FastFilterUsed => string.Empty;

        bool IGAppLogicData.LimitExceeded => false;

        string[] IGAppLogicData.Fragments => null;

        public GServiceGroupResponse()
        {
            // Assigning a new group result here keeps the Add methods and the typed getter from
            // working on null.
            this.Result = new GGroupOperationResult<TDto>();
        }

        [JsonProperty(PropertyName = "result")]
        public new GGroupOperationResult<TDto> Result
        {
            get => (GGroupOperationResult<TDto>)base.Result;
            set => base.Result = value;
        }
        
        public void AddSuccess(TDto data, string text = null)  => this.Result.AddSuccess(data, text);
        public void AddInfo(TDto data, string text)            => this.Result.AddInfo(data, text);
        public void AddWarning<TInputDto>(TDto dto, TInputDto input, string member, string message) 
                                                               => this.Result.AddWarning(dto, input, member, message);
        public void AddError<TInputDto>(TDto dto, TInputDto input, string member, string message)
                                                               => this.Result.AddError(dto, input, member, message);
        public void AddError(GNonFatalException exception)     => this.Result.AddError(exception);
        public void AddError(TDto dto, GNonFatalException exception) => this.Result.AddError(dto, exception);
        public void AddWarning(TDto data, string text)         => this.Result.AddWarning(data, text);
        public void AddError(TDto data, string text)           => this.Result.AddError(data, text);
        #pragma warning disable 3003
        /// <summary>
        /// Builds one item result from kind, text and payload. For example, AddResult(Warning, "x")
        /// adds a Warning item without a payload.
        /// </summary>
        public void AddResult(GOperationResultKind kind, string text=null, TDto data=null)
            => AddResult(new GOperationResult<TDto>(kind, text, data));
        #pragma warning restore 3003
        public void AddResult(GOperationResult<TDto> message) => this.Result.Add(message);

        /// <summary>
        /// Any exception other than GNonFatalException propagates and aborts the whole group, and
        /// nothing is recorded for that item.
        /// </summary>
        public void Call<TInput>(Func<TInput, GOperationResult<TDto>> inp, TInput value)
        {
            try
            {
                var res = inp(value);
                this.AddResult(res);
            }
            catch (GNonFatalException e)
            {
                this.AddError(e);
            }
        }

        /// <summary>
        /// Passing value requires a conversion from TInput to GServiceActionRequest&lt;TInput&gt;.
        /// Only the typed Result of the response is recorded.
        /// </summary>
        public void Call<TInput>(Func<GServiceActionRequest<TInput>, GServiceActionResponse<TDto>> inp, TInput value)
            where TInput: class, IGDto, new()
        {
            try
            {
                GServiceActionResponse<TDto> result = inp(value);
                this.AddResult(result.Result);
            }
            catch (GNonFatalException e)
            {
                this.AddError(e);
            }
        }
    }
}
