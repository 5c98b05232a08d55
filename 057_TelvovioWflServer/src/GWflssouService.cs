/*
 * Reads rows of the wflssou table as GWflssouDto, either by the ixs_ulo key or by a filter. The
 * private Trans_ methods build a select over every DTO field, set the FROM source and the WHERE
 * condition, and run the request through the select builder. The public Read and ListWflssou
 * wrappers call them, wrapping any non-GException failure in a GException with the same codes as
 * the matching attribute. When newTransaction is set, the wrappers also reinitialise the server
 * context before the call and disconnect afterwards.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    public partial class GWflssouService : GAppLogicService<GWflssouDto, FilterWflssou>,
        IGWflssouService,
        IGAppLogic,
        IGObject,
        ELDENIAServerGenerator482
    {
        /// <summary>Vrací název tabulky, do které se DTO mapuje.</summary>
        private const string Tabulka = "wflssou";
        
        public String TableFrom
        {
            // The alias wflssou must match the "wflssou." column prefix in GetSelectBuilder and
            // the Tabulka prefix in the key condition.
            get { return "vas.wflssou wflssou";  }
        }
        [GTransactionExceptionAttribute(23900665, 23920002, typeof(GException))]
        private GServiceReadResponse<GWflssouDto> Trans_Read(GServiceReadRequest<GWflssouReadListRequestDto> rq)
        {
            // A missing or empty key is rejected before any query is built.
            if (rq.Data.ixs_ulo == null || rq.Data.ixs_ulo.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23900682, "ixs_ulo");
            }

            GSelectBuilder<GWflssouDto> builder = GetSelectBuilder();
            GWhereBuilder where = new GWhereBuilder();
            where.Add(Tabulka + ".ixs_ulo", OperatorEnum.Equals, rq.Data.ixs_ulo);
            builder.From(TableFrom);
            ((GSelectBuilder)builder).Where(where);

            // The builder's execute result is unwrapped through Data and cast to the read response
            // type.
            return (GServiceReadResponse<GWflssouDto>)((GSelectBuilder)builder).ExecuteRequest<GWflssouDto>(this, rq, true).Data;


        }
        [GTransactionExceptionAttribute(23900663, 23920002, typeof(GException))]
        private GServiceListResponse<GWflssouDto> Trans_ListWflssou(GServiceListRequest<FilterWflssou> rq)
        {
            // A list request without filters is rejected, so VytvorWhere always receives a filter
            // object.
            if (rq.Filters == null)
            {
                throw new GArgumentNullException(23900664, "Filters");
            }

            GSelectBuilder<GWflssouDto> builder = GetSelectBuilder();
            builder.From(TableFrom);
            ((GSelectBuilder)builder).Where(VytvorWhere(rq.Filters));

            return ((GSelectBuilder)builder).ExecuteRequest<GWflssouDto>(this, rq);
        }
        private static GSelectBuilder<GWflssouDto> GetSelectBuilder()
        {
            GSelectBuilder<GWflssouDto> builder = new GSelectBuilder<GWflssouDto>();
            List<string> SeznamAlias = new List<string>();

            // Every field that GDtoAccessor reports for GWflssouDto becomes a column
            // wflssou.<name> with an alias of the same name, which keeps the result columns in
            // step with the DTO.
            foreach (GDtoAccessor.Field gd in GDtoAccessor.Get<GWflssouDto>())
            {
                if (!SeznamAlias.Contains(gd.Name))
                {
                    builder.Add("wflssou." + gd.Name, gd.Name, new[] { "seznam", "" });
                }

            }

            return builder;
        }
    }
}
