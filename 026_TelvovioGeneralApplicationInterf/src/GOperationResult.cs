/*
 * Carries the outcome of one service operation: a kind, an optional payload and a list of
 * validation messages, serialized with Newtonsoft.Json under lowercase names. One constructor
 * turns a single text into a message whose severity follows the kind, and another copies a given
 * array. The static Success, Info, Warning and Error factories build either this type or the
 * generic GOperationResult<TDto>. The explicit IGGroupResultItem members let an instance stand as
 * a row of a group result, deriving key, error text, error flag and row state from the payload,
 * the messages and the kind.
 */
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Newtonsoft.Json;

namespace Telvovio.General.ApplicationInterface
{
    [System.Serializable]
    public class GOperationResult : IGGroupResultItem, IGObject
    {
        /// <summary>
        /// Backing list for Errors. Every constructor assigns it, so it is not null, and Add
        /// appends to it.
        /// </summary>
        List<GValidationResult> m_errors;

        public GOperationResult()
        {
            this.m_errors = new List<GValidationResult>();
            this.Kind = GOperationResultKind.Success;
            this.Data = null;
        }

        /// <summary>
        /// Example: kind Warning with text "x" gives one message with no member and severity
        /// Warning. Without text the list stays empty, but Kind and Data are still set.
        /// </summary>
        public GOperationResult(GOperationResultKind kind, GString text, object data = null)
        {
            this.m_errors = new List<GValidationResult>();
            if (!string.IsNullOrEmpty(text))
            {
                this.m_errors.Add(new GValidationResult(null, text) { Severity = SeverityFromResultKind(kind) });
            }

            this.Kind = kind;
            this.Data = data;
        }

        /// <summary>
        /// Copies the array into a new list, so later changes to the caller's array don't reach
        /// Errors. A null array yields an empty list.
        /// </summary>
        public GOperationResult(GOperationResultKind kind, GValidationResult[] validations, object data = null)
        {
            if (validations != null)
            {
                this.m_errors = new List<GValidationResult>(validations);
            }
            else
            {
                this.m_errors = new List<GValidationResult>();
            }
            this.Kind = kind;
            this.Data = data;
        }

        /// <summary>
        /// Info and any unlisted kind fall to Undefined. For example, Info(dto, "done") creates a
        /// message with severity Undefined.
        /// </summary>
        public static GSeverityLevelEnum SeverityFromResultKind(GOperationResultKind kind) 
        => (kind) switch
        {
            GOperationResultKind.Success => GSeverityLevelEnum.Information,
            GOperationResultKind.Warning => GSeverityLevelEnum.Warning,
            GOperationResultKind.Error => GSeverityLevelEnum.Error,
            _ => GSeverityLevelEnum.Undefined,
        };

        [JsonProperty(PropertyName = "errors")]
        public IEnumerable<GValidationResult> Errors { get => this.m_errors; }

        /// <summary>
        /// Newtonsoft.Json calls this ShouldSerialize hook, so the "errors" key is left out when
        /// there are no messages.
        /// </summary>
        public bool ShouldSerializeErrors() => m_errors.Count > 0;

        /// <summary>
        /// Gives the first message's text, or null when there is none. It is excluded from JSON.
        /// </summary>
        [JsonIgnore]
        public string Message => Errors.FirstOrDefault()?.Message;

        [JsonProperty(PropertyName = "kind")]
        public GOperationResultKind Kind
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "data")]
        public object Data
        {
           get;
           set;
        }

        /// <summary>
        /// Builds the key from the payload's runtime type through the DTO accessor, so Data must
        /// not be null when it is read. Assigning throws NotImplementedException.
        /// </summary>
        GString IGGroupResultItem.Key
        {
            get => GDtoAccessor.Get(Data.GetType())
                .GetKeyValuesAsSxs(Data);
            set { throw new System.NotImplementedException(); }
        }
        /// <summary>
        /// Casts the first message's text to GString. Assigning throws NotImplementedException.
        /// </summary>
        GString IGGroupResultItem.Error
        {
            get => (GString)
            (
                from vr 
                in Errors 
                select vr.Message
            )
            .FirstOrDefault();
            set { throw new System.NotImplementedException(); }
        }

        bool IGGroupResultItem.IsError => Kind == GOperationResultKind.Error;
        /// <summary>
        /// The row state is the numeric value of Kind.
        /// </summary>
        int IGGroupResultItem.RowState => (int)Kind;

        /// <summary>
        /// Appends a message without changing Kind, so adding an error to a Success result leaves
        /// it Success.
        /// </summary>
        public void Add(GValidationResult error) => m_errors.Add(error);

        
        /// <summary>
        /// Success and Info take a payload and an optional text. Warning and Error take either
        /// validations or one member and message, with the input DTO attached and the severity
        /// matching the kind.
        /// </summary>
        public static GOperationResult<TDto> Success<TDto>(TDto dto, string resultText = null) where TDto : class, IGDto, new()
          => new GOperationResult<TDto>(GOperationResultKind.Success, resultText, dto);
        public static GOperationResult Success(object dto, string resultText = null)
          => new GOperationResult(GOperationResultKind.Success, resultText, dto);
        public static GOperationResult Success(string resultText = null)
          => new GOperationResult(GOperationResultKind.Success, resultText);

        public static GOperationResult<TDto> Info<TDto>(TDto dto, string resultText = null) where TDto : class, IGDto, new()
          => new GOperationResult<TDto>(GOperationResultKind.Info, resultText, dto);
        public static GOperationResult Info(object dto, string resultText = null)
          => new GOperationResult(GOperationResultKind.Info, resultText, dto);
        public static GOperationResult Info(string resultText = null)
          => new GOperationResult(GOperationResultKind.Info, resultText);

        /// <summary>
        /// TDto only types the payload and can't be inferred from the validations, so callers must
        /// name it explicitly.
        /// </summary>
        public static GOperationResult<TDto> Warning<TDto>(params GValidationResult[] validations) where TDto : class, IGDto, new()
          => new GOperationResult<TDto>(GOperationResultKind.Warning, validations);
        public static GOperationResult Warning(params GValidationResult[] validations)
          => new GOperationResult(GOperationResultKind.Warning, validations);
        /// <summary>
        /// Example: Warning(dto, input, "Name", "msg") gives kind Warning, one message for member
        /// Name with severity Warning and Dto set to input, and dto as the payload.
        /// </summary>
        public static GOperationResult<TDto> Warning<TDto, TInputDto>(TDto dto, TInputDto input, string member, string message) where TDto : class, IGDto, new()
          => new GOperationResult<TDto>(GOperationResultKind.Warning, new GValidationResult[] { new(member, message) { Dto = input, Severity = GSeverityLevelEnum.Warning } }, dto);
        public static GOperationResult Warning<TInputDto>(object dto, TInputDto input, string member, string message)
          => new GOperationResult(GOperationResultKind.Warning, new GValidationResult[] { new(member, message) { Dto = input, Severity = GSeverityLevelEnum.Warning } }, dto);
        
        public static GOperationResult<TDto> Error<TDto>(params GValidationResult[] validations) where TDto : class, IGDto, new()
          => new GOperationResult<TDto>(GOperationResultKind.Error, validations);
        public static GOperationResult Error(params GValidationResult[] validations)
          => new GOperationResult(GOperationResultKind.Error, validations);
        public static GOperationResult<TDto> Error<TDto, TInputDto>(TDto dto, TInputDto input, string member, string message) where TDto : class, IGDto, new()
          => new GOperationResult<TDto>(GOperationResultKind.Error, new GValidationResult[] { new(member, message) { Dto = input, Severity = GSeverityLevelEnum.Error } }, dto);
        public static GOperationResult Error<TInputDto>(object dto, TInputDto input, string member, string message)
          => new GOperationResult(GOperationResultKind.Error, new GValidationResult[] { new(member, message) { Dto = input, Severity = GSeverityLevelEnum.Error } }, dto);
    }

}
