using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Eko.Interface;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Server
{
    public class GPapKnihaControl : GPapServer, IGPapKniha, IGEkoKniha<GEkosdenDto, FilterEkosden>, ELDENIAServerGenerator482
    {
        private GWhereBuilder FiltrList(GFilter<FilterEkosden>[] filters)
        {
            GWhereBuilder l_SqlWhereClause = new GWhereBuilder();
            if (filters.Length > 0)
            {
                foreach (GFilter<FilterEkosden> l_Filt in filters)
                {
                    GWhere l_FiltrNaPrvek = null;
                    if (l_Filt != null)
                    {
                        l_FiltrNaPrvek = new GWhere(l_Filt);
                        l_FiltrNaPrvek.Column = l_Filt.FilterId.ToString();
                        if (l_FiltrNaPrvek.Column == "ixp_den")
                        {
                            l_FiltrNaPrvek.Column = "sden.ixp_den";
                        }
                        if (l_FiltrNaPrvek.Column == "ktg_den")
                        {
                            l_FiltrNaPrvek.Column = "sden.ktg_den";
                        }
                        if (l_FiltrNaPrvek.Column == "rok")
                        {
                            l_FiltrNaPrvek.Column = "sden.rok";
                        }
                        l_FiltrNaPrvek.OperatorValueList = l_Filt.OperatorValueList.Select(it => new GWhereOperatorValue(it.Operator, it.Value)).ToArray();
                        l_SqlWhereClause.Add(l_FiltrNaPrvek);
                    }
                }
            }
            return l_SqlWhereClause;
        }

        public GServiceReadResponse<GEkosdenDto> Trans_Read(GServiceReadRequest<GEkosdenDto> rq)
        {
            List<GFilter<FilterEkosden>> l_filtry = new List<GFilter<FilterEkosden>>();
            l_filtry.Add(new GFilter<FilterEkosden>(FilterEkosden.ixp_den, OperatorEnum.Equals, rq.Data.ixp_den));
            if (rq.Data.typ_ag != null && ((GDbType)rq.Data.typ_ag).IsNull == false)
            {
                l_filtry.Add(new GFilter<FilterEkosden>(FilterEkosden.typ_ag, OperatorEnum.Equals, rq.Data.typ_ag));
            }
            return Trans_List(new GServiceListRequest<FilterEkosden>()
            {
                Filters = l_filtry.ToArray()
            }).Data.FirstOrDefault();
        }
        public GServiceListResponse<GEkosdenDto> Trans_List([GFilterDto(typeof(GBookFilterDto<FilterEkosden>))] GServiceListRequest<FilterEkosden> rq)
        {
            string agenda = VratAgendu();

            var result = new GSelectBuilder<GEkosdenDto>()
                .Add( "*")
                .From($"vas.{ agenda }vrfu vrfu, vas.{ agenda }rdac rdac, vas.{ agenda }sden sden")
                .Where("vrfu.ixp_den = rdac.ixp_den")
                .Where("vrfu.subrada = rdac.subrada")
                .Where("vrfu.ixs_fun", OperatorEnum.Equals, SessionInfo.IxsFun)
                .Where("vrfu.aktivita = 100")
                .Where("vrfu.ixp_den = sden.ixp_den")
                .Where("sden.ico", OperatorEnum.Equals, EkoParams.Ico)
                .Where("sden.ucs", OperatorEnum.Equals, EkoParams.Ucs)
                .Where("sden.aktivita in (100,300,400,500)")
                .Where(FiltrList(rq.Filters))
                .ExecuteRequest<GEkosdenDto>(this, rq);

            return result;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GServiceReadResponse<GEkosdenDto> IGEkoKniha<GEkosdenDto, FilterEkosden>.Read(GServiceReadRequest<GEkosdenDto> rq)
        {
            return Read(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GServiceReadResponse<GEkosdenDto> Read(GServiceReadRequest<GEkosdenDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_Read(rq);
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

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GServiceListResponse<GEkosdenDto> IGEkoKniha<GEkosdenDto, FilterEkosden>.List(GServiceListRequest<FilterEkosden> rq)
        {
            return List(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GServiceListResponse<GEkosdenDto> List(GServiceListRequest<FilterEkosden> rq, bool newTransaction = false)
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
