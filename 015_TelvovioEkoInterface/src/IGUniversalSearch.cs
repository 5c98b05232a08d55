/*
 * Declares six server-activated contracts with one shared shape: a GetData method that takes a
 * params array of typed filters, so it can be called with no filter at all. Return types differ,
 * from List and IList of DTOs to typed data tables. IGEkosden and IGEkosdenAll also offer a List
 * method built on service requests.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.Gin.Interface;
using System.Collections;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    [ActivatedObject("Telvovio.Eko.Server.GEkockry")]
    public interface IGEkockry : IGAppLogic
    {
        List<GEkockryDto> GetData(params GFilter<FilterEkockry>[] filters);
    }

    [ActivatedObject("Telvovio.Eko.Server.GEkoclik")]
    public interface IGEkoclik : IGAppLogic
    {
        IList<GEkoclikDto> GetData(params GFilter<FilterEkoclik>[] filters);
    }

    [ActivatedObject("Telvovio.Eko.Server.GEkosden")]
    public interface IGEkosden : IGAppLogic
    {
        IList<GEkosdenDto> GetData(params GFilter<FilterEkosden>[] filters);
        GServiceListResponse<GEkosdenDto> List(GServiceListRequest<FilterEkosden> rq);
    }

    [ActivatedObject("Telvovio.Eko.Server.GEkosdenAll")]
    public interface IGEkosdenAll : IGAppLogic
    {
        IList<GEkosdenDto> GetData(params GFilter<FilterEkosdenAll>[] filters);
        GServiceListResponse<GEkosdenDto> List(GServiceListRequest<FilterEkosdenAll> rq);
    }

    [ActivatedObject("Telvovio.Eko.Server.GEkoskls")]
    public interface IGEkoskls : IGAppLogic
    {
        /// <summary>
        /// The filter type here is the data set's own ColSeznam type rather than a separate filter
        /// type.
        /// </summary>
        GEkosklsDataSet.SeznamDataTable GetData(params GFilter<GEkosklsDataSet.ColSeznam>[] filters);
    }

    [ActivatedObject("Telvovio.Eko.Server.GEkosose")]
    public interface IGEkosose : IGAppLogic
    {
        GEkososeDataSet.SeznamDataTable GetData(params GFilter<FilterEkosose>[] filters);
        /// <summary>
        /// Besides GetData, this takes one ixsOse and returns one GString.
        /// </summary>
        GString NazevUzlu(GString ixsOse);
    }
}
