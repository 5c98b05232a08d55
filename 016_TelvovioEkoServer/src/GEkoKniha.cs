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

namespace Telvovio.Eko.Server
{
    public class GEkoKniha : GAppLogicService<GEkosdenDto, FilterEkosden>, ELDENIAServerGenerator482, Telvovio.Eko.Interface.IGEkoKniha, Telvovio.Eko.Interface.IGEkoKniha<GEkosdenDto, FilterEkosden>
    {
        [DebuggerNonUserCode]
        [GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        GString Telvovio.Eko.Interface.IGEkoKniha.GetIxsTypDefBook(GString ixpDen)
        {
            return GetIxsTypDefBook(ixpDen, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        public GString GetIxsTypDefBook(GString ixpDen, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_GetIxsTypDefBook(ixpDen);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw this.GetUnexpectedException(e);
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
        [GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        GServiceReadResponse<GEkosdenDto> Telvovio.Eko.Interface.IGEkoKniha<GEkosdenDto, FilterEkosden>.Read(GServiceReadRequest<GEkosdenDto> rq)
        {
            return Read(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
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
            catch (Exception e)
            {
                throw this.GetUnexpectedException(e);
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
        [GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        GServiceListResponse<GEkosdenDto> Telvovio.Eko.Interface.IGEkoKniha<GEkosdenDto, FilterEkosden>.List(GServiceListRequest<FilterEkosden> rq)
        {
            return List(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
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
            catch (Exception e)
            {
                throw this.GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        GString Trans_GetIxsTypDefBook(GString ixpDen)
        {
            return SelectImmediateStringDef("SELECT ixs_typ_def FROM vas.ginsden WHERE ixp_den=? AND aktivita=100", new GString(12), ixpDen);
        }

        public virtual GServiceReadResponse<GEkosdenDto> Trans_Read(GServiceReadRequest<GEkosdenDto> rq)
        {
            var filters = new List<GFilter<FilterEkosden>>();
            filters.Add(new GFilter<FilterEkosden>(Telvovio.Eko.Interface.FilterEkosden.ixp_den, OperatorEnum.Equals, rq.Data.ixp_den));

            if (rq.Data.typ_ag is object && !rq.Data.typ_ag.IsNull)
            {
                filters.Add(new GFilter<FilterEkosden>(Telvovio.Eko.Interface.FilterEkosden.typ_ag, OperatorEnum.Equals, rq.Data.typ_ag));
            }

            return new GServiceReadResponse<GEkosdenDto>()
            {
                Data = Trans_List(new GServiceListRequest<FilterEkosden>()
                {
                    Filters = filters.ToArray(),
                }).Data.FirstOrDefault(),
            };
        }

        internal static GSelectBuilder GetSelect(string zkratkaAg, GString ixs_fun, GString ico)
        {
            var select = new GSelectBuilder();

            select.Add("sden.ixp_den")
                .Add("sden.nazev")
                .Add("sden.rok")
                .Add("sden.typ_den")
                .AddAndLookup("sden.ktg_den", "ekocktd.ktg_den_txt")
                .Add("sden.prefix")
                .Add("sden.suffix")
                .Add("sden.aktivita")
                .Add("rdac.zkratka")
                .Add("rdac.subrada")
                .AddAndLookup("rdac.akt_subrady", "ekocakr.akt_subrady_txt");

            if (ixs_fun != null)
            {
                select.From($"vas.{zkratkaAg}vrfu vrfu");
            }

            select.From($"vas.{zkratkaAg}rdac rdac, vas.{zkratkaAg}sden sden")
                .Where(GetWhere(ixs_fun, ico));

            return select;
        }

        internal static GWhereBuilder GetWhere(GString ixs_fun, GString ico)
        {
            var wheres = new GWhereBuilder();
            if (ixs_fun != null)
            {
                wheres.Add("vrfu.ixs_fun", OperatorEnum.Equals, ixs_fun);
                wheres.Add("vrfu.aktivita=100");
                wheres.Add("vrfu.ixp_den=sden.ixp_den");
                wheres.Add("vrfu.subrada=rdac.subrada");
            }

            wheres.Add("sden.ixp_den=rdac.ixp_den");
            wheres.Add("sden.aktivita in (100,300,400,500)");
            wheres.Add(new GWhere("sden.ico", OperatorEnum.Equals, ico));
            return wheres;
        }

        public static string GetValidBooksWhereString(string ixpDenColumnName, string zkratkaAg, GWhereBuilder builder)
        {
            return $"{ixpDenColumnName} IN (SELECT sden.ixp_den FROM " +
                    $"vas.{zkratkaAg.ToLower()}vrfu vrfu, vas.{zkratkaAg.ToLower()}sden sden, vas.{zkratkaAg.ToLower()}rdac rdac" +
                    $" WHERE {builder.Where})";
        }

        public static string GetValidBooksWhereString(string ixpDenColumnName, string zkratkaAg, GString ixs_fun, GString ico, GString ucs, IGBaseFilter ixpDen = null, IGBaseFilter rokDen = null, IGBaseFilter ktgDen = null, IGBaseFilter typDen = null)
        {
            var wheres = GetWhere(ixs_fun, ico);
            wheres.Add("sden.ucs", OperatorEnum.Equals, ucs);

            if (rokDen is object)
            {
                wheres.Add("sden.rok", rokDen);
            }

            if (ixpDen is object)
            {
                wheres.Add("sden.ixp_den", ixpDen);
            }

            if (ktgDen is object)
            {
                wheres.Add("sden.ktg_den", ktgDen);
            }

            if (typDen is object)
            {
                wheres.Add("sden.typ_den", typDen);
            }

            return GetValidBooksWhereString(ixpDenColumnName, zkratkaAg, wheres);
        }

        public virtual GServiceListResponse<GEkosdenDto> Trans_List(GServiceListRequest<FilterEkosden> rq)
        {
            GInt16 typAg = (rq.Filters?.FirstOrDefault(f => f.FilterId == FilterEkosden.typ_ag)?.Value as GInt16) ?? SessionInfo.TypAg;
            string zkratkaAg = new GSharedLogic().GetZkrAg(typAg).Value.ToLowerInvariant();

            GSelectBuilder select = GetSelect(zkratkaAg, SessionInfo.IxsFun, EkoParams.Ico);

            GEkosden.VytvorWhere(rq.Filters, select, EkoParams.Rok);
            select.Where("sden.ucs", OperatorEnum.Equals, EkoParams.Ucs);

            return new GServiceListResponse<GEkosdenDto>()
            {
                Data = FillDto<GEkosdenDto>(select),
            };
        }

        GServiceListResponse<GEkosdenDto> Telvovio.Eko.Interface.IGEkoKniha.List(GServiceListRequest<FilterEkosden> rq)
        {
            return List(rq, true);
        }
    }
}
