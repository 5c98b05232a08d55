using System;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Struktura volaná na serveru, definice souvisí s operacemi SAVE, PUT, CREATE, DELETE. Jméno struktury je vždy typu D_atasource + _S_ave v
    /// našem případě GSaveDcDetailRequest
    /// </summary>
    [Serializable()]
    public class GSaveDetailRequest<TDto> : GSaveDataDetailRequest
        where TDto : class, IGDto, new()
    {
        /// <summary>
        /// Samotná datová struktura, v našem případě SysaLixDto
        /// </summary>
        public TDto detail_full_data;

        public GSaveDetailRequest() : base() { }

        public GSaveDetailRequest(GSaveDataDetailRequest request) : base(request) 
        {
            // Builds the typed detail from the untyped detail_data, which is why the new()
            // constraint is required.
            this.detail_full_data = new TDto();
            this.detail_full_data.SetValues(request.detail_data);
        }

        public GSaveDetailRequest(GSaveDetailRequest<TDto> request) :base(request) 
        {
            // The detail object is shared with the source request, not copied.
            this.detail_full_data = request.detail_full_data;
        }
    }
}
