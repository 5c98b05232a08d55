/*
 * Service contract over GWflvdfkDto records. Create returns a save response from an ixp and a
 * GInt16 year, Read and List fetch records, and Save takes a separate save DTO. The middle members
 * act on a GWflvdfkDto the caller already holds, and ExistsActiveProces and ProcesCount use the
 * ixp and year pair.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Eko.Interface
{
    [ActivatedObject("Telvovio.Eko.Server.GEkoSchvalovaciProcesService")]
    [GInternalService]
    public interface IGEkoSchvalovaciProces : IGAppLogic
    {
        GServiceReadResponse<GWflvdfkDto> Read(GServiceReadRequest<GWflvdfkDto> rq);
        GServiceListResponse<GWflvdfkDto> List(GServiceListRequest<FilterWflvdfk> rq);
        GServiceSaveResponse<GWflvdfkDto> Create(GString ixp, GInt16 rok);
        void Save(GServiceSaveRequest<GEkoSchvalovaciProcesSaveDto> rq);

        void SetActive(GWflvdfkDto proces , GFinancniKontrolaUPD udajePrimarnihoDokladu);
        void InsertIntoEpk(GWflvdfkDto proces);
        /// <summary>
        /// After the process it takes duvod and then eventToRaise. Both are GString, so a swapped
        /// call still compiles.
        /// </summary>
        void EndValidity(GWflvdfkDto proces, GString duvod , GString eventToRaise);
        void Storno(GWflvdfkDto proces);
        void WithdrawAndStorno(GWflvdfkDto proces);

        Boolean ExistsActiveProces(GString ixp, GInt16 rok);
        Int32 ProcesCount(GString ixp, GInt16 rok, GBaseFilter<GInt16> KtgTypFilter);

        List<GWflvdfkDto> KPIList(GString ixp, GBoolean PKEnabled, GBaseFilter<GInt16> KtgTypFilter);
        void StornoHybrid(GString ixp, GString ixs_spd);
    }
}
