using System;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Odpověď pro operace s detailem (DETAIL) ((view/add) a EDIT). Jméno struktury je vždy typu D_atasource + _R_esp v
    /// našem případě GDetailResponse
    /// </summary>
    [Serializable()]
    public class GDetailResponse<TDtoResp, TDtoReq> : GDataDetailResponse
        where TDtoResp : class, IGDto, new() 
        where TDtoReq : class, IGDto, new()
    {
        /// <summary>
        /// Vlastní detail je vždy struktura typu GDtoNazev_w_detail_data_R_esp v našem případě GDtoCisDavky_w_detail_data_R_esp
        /// </summary>
        public TDtoResp detail_full_data;

        public GDetailResponse() :base() { }

        /// <summary>
        /// Only base fields come from a_zdroj, and detail_full_data is left null.
        /// </summary>
        public GDetailResponse(GDataDetailResponse a_zdroj):base(a_zdroj) { }

        public GDetailResponse(GDetailResponse<TDtoResp, TDtoReq> a_zdroj):base(a_zdroj)
        {
            this.detail_full_data = a_zdroj.detail_full_data;
        }


    }

    /// <summary>
    /// Save-side counterpart of GDetailResponse, built from a detail response.
    /// </summary>
    [Serializable()]
    public class GSaveDetailResponse<TDtoResp, TDtoReq> : GSaveDataDetailResponse
        where TDtoResp : class, IGDto, new()
        where TDtoReq : class, IGDto, new()
    {
        /// <summary>
        /// Vlastní detail je vždy struktura typu GDtoNazev_w_detail_data_R_esp v našem případě GDtoCisDavky_w_detail_data_R_esp
        /// </summary>
        public TDtoResp detail_full_data;

        public GSaveDetailResponse() : base() { }

        public GSaveDetailResponse(GDetailResponse<TDtoResp, TDtoReq> a_zdroj) : base(a_zdroj) 
        {
            // The detail object is shared, not cloned, so changes through either response show in
            // both.
            this.detail_full_data = a_zdroj.detail_full_data;
        }

    }

}
