/*
 * Adds typed constructors, a typed Data property and typed Warning and Error factories on top of
 * GOperationResult, passing every value on to the base class.
 */
using Telvovio.General;
using Newtonsoft.Json;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Výsledek operace s typovými daty: druh, validační hlášky a DTO výsledku. Data sdílí
    /// úložiště se základní třídou, takže negenerický pohled vidí stejné DTO.
    /// </summary>
    [System.Serializable]
    public class GOperationResult<TDto> : GOperationResult
        where TDto : class, IGDto, new()
    {
        public GOperationResult()
        {
        }

        /// <summary>
        /// The cast to GString selects the base constructor that takes text, with no text and no
        /// data.
        /// </summary>
        public GOperationResult(GOperationResultKind kind)
            : base(kind, (GString)null)
        {
        }

        public GOperationResult(GOperationResultKind kind, GString text, TDto data = null)
            : base(kind, text, data)
        {
        }

        public GOperationResult(GOperationResultKind kind, GValidationResult[] validations, TDto data = null)
            : base(kind, validations, data)
        {
        }

        [JsonProperty(PropertyName = "data")]
        public new TDto Data
        {
            // Returns null when the base holds data of another type, because as does not throw.
            get => base.Data as TDto;
            set => base.Data = value;
        }

        /// <summary>
        /// new hides the base factories, so calls made through GOperationResult&lt;TDto&gt; return
        /// the typed result; calls made through the base type still return the base result.
        /// </summary>
        public new static GOperationResult<TDto> Warning(params GValidationResult[] validations)
          => new GOperationResult<TDto>(GOperationResultKind.Warning, validations);

        public new static GOperationResult<TDto> Error(params GValidationResult[] validations)
          => new GOperationResult<TDto>(GOperationResultKind.Error, validations);
    }
}
