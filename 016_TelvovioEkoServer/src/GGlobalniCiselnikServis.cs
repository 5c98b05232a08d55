using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Eko.Server
{
    public class GGlobalniCiselnikServis
        : GAppLogicService<GEkosgdcDto, GFilter<FilterGlobalniCiselnikEnum>>,
            IGISLGlobalniCiselnik,
            ELDENIAServerGenerator482
    {
        private GServiceListResponse<GEkosgdcDto> Trans_List([GFilterDto(typeof(GGlobalniCiselnikFilterDto))] GServiceListRequest<FilterGlobalniCiselnikEnum> rq)
        {
            try
            {
                string sql = @"select
	ekosgdc.sysalix sysalix,
	ekosgdc.nazev nazev,
	ekosgdc.poznamka poznamka,
	ekosgdc.poc_nadur poc_nadur,
	ekosgdc.aktivita aktivita,
	(
		select 
			count(*)
		from
			vas.ekodgdt b
		where
			b.sysalix = ekosgdc.sysalix and b.kod_sysalix_nad = 0 and b.naduroven > 1
	) count
from
	vas.ekosgdc ekosgdc
where
	ekosgdc.aktivita < 900
order by ekosgdc.sysalix";
                List<GEkosgdcDto> fillDto = FillDto<GEkosgdcDto>(sql);
                return new GServiceListResponse<GEkosgdcDto>()
                {
                    Data = fillDto,
                    Result = new GOperationResult(GOperationResultKind.Success, "Seznam číselníků byl úspěšně načten.")
                };
            }
            catch (Exception ex)
            {
                throw new GException(2680036, 2680037, ex);
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        GServiceListResponse<GEkosgdcDto> IGISLGlobalniCiselnik.List(GServiceListRequest<FilterGlobalniCiselnikEnum> rq)
        {
            return List(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public GServiceListResponse<GEkosgdcDto> List(GServiceListRequest<FilterGlobalniCiselnikEnum> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_List(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
    }
}
