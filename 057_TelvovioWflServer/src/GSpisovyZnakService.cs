/*
 * Reads rows of the table vas.sslsspz into GSpisovyZnakDto objects, either one row by the key pair
 * spis_pl and spis_znak or a filtered list. Select builds the shared column list and the join to
 * the ZmenuProvedl data. Trans_Read and Trans_List add the where conditions and run the query in
 * the current server context. Read and List wrap them and, when newTransaction is true,
 * reinitialise the context first and disconnect afterwards. The interface methods always pass
 * true. LinkTo lets another service's select join this table by the same two key columns.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    public class GSpisovyZnakService : GAppLogicService<GSpisovyZnakDto, GSpisovyZnakFilter>, IGSpisovyZnak
    {
        /// <summary>
        /// Jméno tabulky
        /// </summary>
        public static string TableAlias(string prefix) => prefix + "_" + GSpisovyZnakService.TABLE_NAME;

        /// <summary>
        /// Jméno tabulky
        /// </summary>
        public const string TABLE_NAME = "sslsspz";

        public const string TABLE_PREFIX_DEFAULT = "sznak";

        /// <summary>
        /// A blank tableAlias is replaced by the alias built from aliasPrefix, so Select() alone
        /// uses "sznak_sslsspz", while callers here pass "sznak" directly.
        /// </summary>
        private GSelectBuilder Select(string tableAlias = "", string aliasPrefix = TABLE_PREFIX_DEFAULT)
        {
            if (string.IsNullOrWhiteSpace(tableAlias))
            {
                tableAlias = TableAlias(prefix: aliasPrefix);
            }

            // spis_pl and spis_znak are marked required, and ZmenuProvedl is filled by joining
            // zmenu_prov through GGinszmpService under this alias plus "zp" (for example
            // "sznakzp").
            return new GSelectBuilder<GSpisovyZnakDto>()
                .Add(tableAlias + ".spis_pl", required: true)
                .Add(tableAlias + ".spis_znak", required: true)
                .Add(tableAlias + ".lic")
                .Add(tableAlias + ".aktivita")
                .Add(tableAlias + ".arw")
                .Add(tableAlias + ".poznamka")
                .Add(tableAlias + ".dat_od")
                .Add(tableAlias + ".dat_do")
                .Add(tableAlias + ".dat_zmena")
                .Add(tableAlias + ".zmenu_prov")
                .Add(tableAlias + ".nazev")
                .Add(tableAlias + ".skar_znak")
                .Add(tableAlias + ".skar_lhuta")
                .Add(tableAlias + ".popis")
                .Add(tableAlias + ".skar_lhuta_spra")
                .Add(tableAlias + ".priz_zded")
                .Add(tableAlias + ".typ_spis_z")
                .Add(tableAlias + ".spis_znak_ext")
                .Add(tableAlias + ".priz_usr")
                .Add(tableAlias + ".spis_znak_nad")
                .Add(tableAlias + ".num_pod")
                .Add(tableAlias + ".spis_znak_norm")
                .Add(tableAlias + ".prirustek")
                .Add(tableAlias + ".priz_trvskar")
                .Add(tableAlias + ".spis_pl_nas")
                .Add(tableAlias + ".spis_znak_nas")
                .Add(tableAlias + ".ixs_spu")
                .Add(tableAlias + ".ixs_szn")
                .Add(tableAlias + ".urceni_spis_z")
                .Add(tableAlias + ".priz_poz_skar")
                .Add(tableAlias + ".duvod_poz_skar")
                .Add(tableAlias + ".ixs_zmp_poz_skar")
                .Add(tableAlias + ".dat_poz_skar")
                .From("vas." + TABLE_NAME + " " + tableAlias)
                .Link(nameof(GSpisovyZnakDto.ZmenuProvedl), l =>
                    new GGinszmpService().LinkTo(l, ixsZmpCol: tableAlias + ".zmenu_prov", tableAlias: tableAlias + "zp")
                );
        }

        public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string spis_plCol, string spis_znakCol, string tableAlias)
        {
            // Each of the four arguments must be non-null and not blank, and all four values are
            // reported in the exception together.
            if (link == null || string.IsNullOrWhiteSpace(tableAlias) || string.IsNullOrWhiteSpace(spis_plCol) || string.IsNullOrWhiteSpace(spis_znakCol))
            {
                throw new GArgumentNullException((GMessageCode.InvalidArgument_Prop_Value, nameof(link), link), (GMessageCode.InvalidArgument_Prop_Value, nameof(spis_plCol), spis_plCol), (GMessageCode.InvalidArgument_Prop_Value, nameof(spis_znakCol), spis_znakCol), (GMessageCode.InvalidArgument_Prop_Value, nameof(tableAlias), tableAlias));
            }
            // The joined rows must match on both key columns. For tableAlias "x", the conditions
            // are "x.spis_pl = " and "x.spis_znak = " followed by the caller's column expressions.
            link.SimpleLink(Select(tableAlias, aliasPrefix: TABLE_PREFIX_DEFAULT), where: new GWhereBuilder { tableAlias + ".spis_pl = " + spis_plCol, tableAlias + ".spis_znak = " + spis_znakCol }.ToString());
        }

        public GServiceReadResponse<GSpisovyZnakDto> Trans_Read(GServiceReadRequest<GSpisovyZnakReadRequestDto> request)
        {
            // A null request and a request with null Data are both rejected before validation
            // runs.
            if (request?.Data == null)
            {
                throw new GArgumentNullException((GMessageCode.InvalidArgument_Prop_Value, "request", request));
            }
            // Validation runs before any query is built, so invalid key data never reaches the
            // database.
            GDtoValidator.Validate(request.Data);

            string tableAlias = TABLE_PREFIX_DEFAULT;
            // Both equality conditions are applied, so the lookup targets exactly one key pair.
            return Select(tableAlias)
                .Where(tableAlias + ".spis_pl", OperatorEnum.Equals, request.Data.spis_pl)
                .Where(tableAlias + ".spis_znak", OperatorEnum.Equals, request.Data.spis_znak)
                .ExecuteRequest<GSpisovyZnakDto>(this, request, true);
        }

        /// <summary>
        /// The conditions come from VytvorWhere applied to request.Filters, with the column names
        /// qualified by the "sznak" alias.
        /// </summary>
        public GServiceListResponse<GSpisovyZnakDto> Trans_List(GServiceListRequest<GSpisovyZnakFilter> request)
        {
            string tableAlias = TABLE_PREFIX_DEFAULT;
            return Select(tableAlias)
                .Where(this.VytvorWhere(tableAlias, request.Filters))
                .ExecuteRequest<GSpisovyZnakDto>(this, request);
        }

        /// <summary>
        /// Called through the interface, Read always opens its own context and disconnects at the
        /// end.
        /// </summary>
        GServiceReadResponse<GSpisovyZnakDto> IGSpisovyZnak.Read(GServiceReadRequest<GSpisovyZnakReadRequestDto> request)
        {
            return Read(request, true);
        }

        public GServiceReadResponse<GSpisovyZnakDto> Read(GServiceReadRequest<GSpisovyZnakReadRequestDto> request, bool newTransaction = false)
        {
            try
            {
                // With newTransaction false, the caller's existing server context and connection
                // are used and left open.
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_Read(request);
            }
            catch (GException)
            {
                // GException instances propagate unchanged, and any other exception is wrapped by
                // GetUnexpectedException.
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

        /// <summary>
        /// As with Read, the interface path always opens and closes its own context.
        /// </summary>
        GServiceListResponse<GSpisovyZnakDto> IGSpisovyZnak.List(GServiceListRequest<GSpisovyZnakFilter> request)
        {
            return List(request, true);
        }

        public GServiceListResponse<GSpisovyZnakDto> List(GServiceListRequest<GSpisovyZnakFilter> request, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_List(request);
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
                // The disconnect runs in finally, so it also happens when the query throws.
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
    }
}
