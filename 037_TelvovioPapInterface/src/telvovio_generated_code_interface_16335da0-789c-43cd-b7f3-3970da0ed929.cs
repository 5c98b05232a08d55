/*
 * Declares client-side contracts for a set of server logic objects. Every interface here derives
 * from IGAppLogic and carries an ActivatedObject attribute naming a type in the
 * Telvovio.Pap.Server namespace. Two call shapes recur. Query interfaces expose GetData, which
 * takes a params array of typed GFilter values and returns a plain List of DTOs. Most interfaces
 * marked GInternalService instead wrap input and output in GServiceListRequest/Response or
 * GServiceSaveRequest/Response envelopes. Several interfaces reuse the same DTO or filter types,
 * so a change to one of those types reaches every interface that names it.
 */
namespace Telvovio.Pap.Interface
{
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Collections.Generic;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    
    
    [ActivatedObject("Telvovio.Pap.Server.GPapUkonceniService")]
    [GInternalService()]
    public interface IGPapUkonceni : IGAppLogic
    {
        
        /// <summary>
        /// Takes a GPapCommonArrayDto inside a save request and answers with a GCommonReturnDto
        /// rather than echoing the input type, unlike Update in the next interface.
        /// </summary>
        GServiceSaveResponse<GCommonReturnDto> Ukonceni(GServiceSaveRequest<GPapCommonArrayDto> rq);
    }
    
    [ActivatedObject("Telvovio.Pap.Server.GPapUvolneniService")]
    [GInternalService()]
    public interface IGPapUvolneni : IGAppLogic
    {
        
        GServiceListResponse<GPapUvolneniDto> List(GServiceListRequest<ReleaseFilter> rq);
        
        /// <summary>
        /// Update uses GPapUvolneniUpdDto for both request and response, not the GPapUvolneniDto
        /// that List returns, so a row read by List has to be mapped to that type before it can be
        /// saved.
        /// </summary>
        GServiceSaveResponse<GPapUvolneniUpdDto> Update(GServiceSaveRequest<GPapUvolneniUpdDto> rq);
    }
    
    [ActivatedObject("Telvovio.Pap.Server.GPapVybDdpstpp")]
    public interface IGPapVybDdpstpp : IGAppLogic
    {
        
        /// <summary>
        /// Because the parameter is params, callers may pass filters as separate arguments or as
        /// one array, and the call also compiles with none.
        /// </summary>
        System.Collections.Generic.List<GDdpstppDto> GetData(params GFilter<FilterDdpstpp>[] filters);
    }
    
    [ActivatedObject("Telvovio.Pap.Server.GPapVybEkosrea")]
    public interface IGPapVybEkosrea : IGAppLogic
    {
        
        System.Collections.Generic.List<GEkosreaDto> GetData(params GFilter<FilterEkosrea>[] filters);
    }
    
    [ActivatedObject("Telvovio.Pap.Server.GPapVybIxsPri")]
    public interface IGPapVybIxsPri : IGAppLogic
    {
        
        System.Collections.Generic.List<GVyberPripadDto> GetData(params GFilter<FilVyberPripad>[] filters);
    }
    
    [ActivatedObject("Telvovio.Pap.Server.GPapVybIxssbl")]
    public interface IGPapVybIxssbl : IGAppLogic
    {
        
        System.Collections.Generic.List<ContractDetailDto> GetData(params GFilter<FilterIxssbl>[] filters);
    }
    
    [ActivatedObject("Telvovio.Pap.Server.GPapVybSmlsden")]
    public interface IGPapVybSmlsden : IGAppLogic
    {
        
        System.Collections.Generic.List<GSmlsdenDto> GetData(params GFilter<FilterSmlsden>[] filters);
    }
    
    [ActivatedObject("Telvovio.Pap.Server.GPapVybSmlvfun")]
    public interface IGPapVybSmlvfun : IGAppLogic
    {
        
        /// <summary>
        /// Returns the same GGinsfunDto as IGPapVybVlastnik but is driven by a different filter
        /// type, FilterSmlvfun.
        /// </summary>
        System.Collections.Generic.List<GGinsfunDto> GetData(params GFilter<FilterSmlvfun>[] filters);
    }
    
    [ActivatedObject("Telvovio.Pap.Server.GPapVybSslstyp")]
    public interface IGPapVybSslstyp : IGAppLogic
    {
        
        System.Collections.Generic.List<GSslstypDto> GetData(params GFilter<FilterSslstyp>[] filters);
    }
    
    [ActivatedObject("Telvovio.Pap.Server.GPapVybSslstypSml")]
    public interface IGPapVybSslstypSml : IGAppLogic
    {
        
        /// <summary>
        /// Shares GSslstypDto with IGPapVybSslstyp; only the filter type, FilterSslstypSml,
        /// differs.
        /// </summary>
        System.Collections.Generic.List<GSslstypDto> GetData(params GFilter<FilterSslstypSml>[] filters);
    }
    
    [ActivatedObject("Telvovio.Pap.Server.GPapVybVlastnik")]
    public interface IGPapVybVlastnik : IGAppLogic
    {
        
        System.Collections.Generic.List<GGinsfunDto> GetData(params GFilter<FilterVlastnik>[] filters);
    }
    
    /// <summary>
    /// The attribute string does not follow the interface name, so renaming either one leaves the
    /// other unchanged and both must be kept in step by hand.
    /// </summary>
    [ActivatedObject("Telvovio.Pap.Server.GPapVybXxxsesuV")]
    public interface IGPapSesuSelectionQuery : IGAppLogic
    {
        
        System.Collections.Generic.List<GXxxsesuVDto> GetData(params GFilter<FilterXxxsesu>[] filters);
    }
    
    [ActivatedObject("Telvovio.Pap.Server.GPapVyberPorCisNabService")]
    [GInternalService()]
    public interface IGPapVyberPorCisNab : IGAppLogic
    {
        
        /// <summary>
        /// GFilterDto names GFiltrVyberPorCisNabDto for this parameter, while the generic filter is
        /// FilterXxxsesu and the rows are GXxxsesuVDto, the same pair used by
        /// IGPapSesuSelectionQuery.GetData.
        /// </summary>
        GServiceListResponse<GXxxsesuVDto> List([GFilterDto(typeof(GFiltrVyberPorCisNabDto))] GServiceListRequest<FilterXxxsesu> rq);
    }
    
    [ActivatedObject("Telvovio.Pap.Server.GPapVyberPripadService")]
    [GInternalService()]
    public interface IGPapVyberPripad : IGAppLogic
    {
        
        /// <summary>
        /// Uses the FilVyberPripad filter and GVyberPripadDto rows that IGPapVybIxsPri also uses,
        /// with GEpoFiltrVyberIxsPriDto given as the filter DTO type.
        /// </summary>
        GServiceListResponse<GVyberPripadDto> List([GFilterDto(typeof(GEpoFiltrVyberIxsPriDto))] GServiceListRequest<FilVyberPripad> rq);
    }
    
    [ActivatedObject("Telvovio.Pap.Server.GPapVyberUkonService")]
    [GInternalService()]
    public interface IGPapVyberUkon : IGAppLogic
    {
        
        GServiceListResponse<GVyberUkonDto> List(GServiceListRequest<FilVyberUkon> rq);
    }
    
    [ActivatedObject("Telvovio.Pap.Server.GPapWsHist")]
    public interface IGPapWsHist : IGAppLogic
    {
        
        System.Collections.Generic.List<GPapWsHistDto> GetData(params GFilter<FilterWsHist>[] filters);
    }
    
    [ActivatedObject("Telvovio.Pap.Server.PouOhoOrpServer")]
    public interface IGPapPouOhoOrpQuery : IGAppLogic
    {
        
        /// <summary>
        /// Bound to PouOhoOrpServer, a server type name without the GPap prefix the other
        /// attributes use.
        /// </summary>
        System.Collections.Generic.List<GVfpspouohoorpDto> GetData(params GFilter<FilterPouOhoOrp>[] filters);
    }
    
    [ActivatedObject("Telvovio.Pap.Server.GPapXxxcdri")]
    public interface IGPapCdriQuery : IGAppLogic
    {
        
        System.Collections.Generic.List<GXxxcdriDto> GetData(params GFilter<FilterXxxcdri>[] filters);
    }
    
    [ActivatedObject("Telvovio.Pap.Server.GPapXxxcduz")]
    public interface IGPapCduzQuery : IGAppLogic
    {
        
        System.Collections.Generic.List<GXxxcduzDto> GetData(params GFilter<FilterXxxcduz>[] filters);
    }
    
    [ActivatedObject("Telvovio.Pap.Server.GPapXxxcess")]
    public interface IGPapXxxcess : IGAppLogic
    {
        
        System.Collections.Generic.List<GXxxcessDto> GetData(params GFilter<FilterXxxcess>[] filters);
    }
    
    [ActivatedObject("Telvovio.Pap.Server.GPapXxxcner")]
    public interface IGPapCnerQuery : IGAppLogic
    {
        
        System.Collections.Generic.List<GXxxcnerDto> GetData(params GFilter<FilterXxxcner>[] filters);
    }
    
    [ActivatedObject("Telvovio.Pap.Server.GPapXxxcpri")]
    public interface IGPapCpriQuery : IGAppLogic
    {
        
        System.Collections.Generic.List<GXxxcpriDto> GetData(params GFilter<FilterXxxcpri>[] filters);
    }
    
    [ActivatedObject("Telvovio.Pap.Server.GPapXxxcrez")]
    public interface IGPapCrezQuery : IGAppLogic
    {
        
        System.Collections.Generic.List<GXxxcrezDto> GetData(params GFilter<FilterXxxcrez>[] filters);
    }
    
    [ActivatedObject("Telvovio.Pap.Server.GPapXxxctfi")]
    public interface IGPapCtfiQuery : IGAppLogic
    {
        
        System.Collections.Generic.List<GXxxctfiDto> GetData(params GFilter<FilterXxxctfi>[] filters);
    }
    
    [ActivatedObject("Telvovio.Pap.Server.GPapXxxctyk")]
    public interface IGPapCtykQuery : IGAppLogic
    {
        
        System.Collections.Generic.List<GXxxctykDto> GetData(params GFilter<FilterXxxctyk>[] filters);
    }
    
    [ActivatedObject("Telvovio.Pap.Server.GZadostNabidkaService")]
    [GInternalService()]
    public interface IGPapZadostNabidka : IGAppLogic
    {
        
        /// <summary>
        /// Unlike the other GInternalService members, this one takes three scalar wrapper values
        /// and returns a bare list of GString instead of a request and response envelope.
        /// </summary>
        System.Collections.Generic.List<GString> ListIxp(GString ixs_pri, GInt32 cis_por, GInt16 por_cis_nab);
    }
    
    [ActivatedObject("Telvovio.Pap.Server.GPapGindkonService")]
    [GInternalService()]
    public interface IGPapZpravyDSG : IGAppLogic
    {
        
        /// <summary>
        /// The interface name does not match the bound server type GPapGindkonService or the
        /// GGindkonDto rows it lists.
        /// </summary>
        GServiceListResponse<GGindkonDto> List(GServiceListRequest<FilGindkon> rq);
    }
    
    [ActivatedObject("Telvovio.Pap.Server.GSmlctyc")]
    public interface IGSmlctyc : IGAppLogic
    {
        
        /// <summary>
        /// Sits in the same namespace and binds to Telvovio.Pap.Server like the rest, though its
        /// name lacks the Pap part.
        /// </summary>
        System.Collections.Generic.List<GSmlctycDto> GetData(params GFilter<FilterSmlctyc>[] filters);
    }
    
    [ActivatedObject("Telvovio.Pap.Server.GPapVybXxxVprc")]
    public interface IGPapVprcSelectionQuery : IGAppLogic
    {
        
        /// <summary>
        /// Returns ServiceBreakdownDto rows for a FilterXxxVprc filter, a DTO name that does not
        /// follow the filter's naming.
        /// </summary>
        System.Collections.Generic.List<ServiceBreakdownDto> GetData(params GFilter<FilterXxxVprc>[] filters);
    }
}
