/*
 * Reads, lists and saves notes in vas.wfldpzn, where one row is keyed by ixp together with ixs.
 * Select defines the shared columns and the ZmenuProvedl join for every query. Two LinkTo
 * overloads let other services join a note either by explicit ixp and ixs columns or by ixp alone
 * for the session's IxsSu. When the request leaves ixs blank, Trans_Read and Trans_Commit_Upsert
 * use ServerContext.GetSessionInfo().IxsSu, so each caller reads and writes their own note by
 * default. The upsert writes through GDetWflspid and then reads the row back to build its
 * response.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    public partial class GUzivatelskaPoznamkaService : GAppLogicService<GUzivatelskaPoznamkaDto, GUzivatelskaPoznamkaFilter>, IGUzivatelskaPoznamka
    {
        public const string TABLE_NAME = "wfldpzn";

        /// <summary>
        /// Unlike the other overloads here, this Select has no fallback alias: a blank alias
        /// throws. Callers must resolve a default first, as LinkTo and the read methods do.
        /// </summary>
        private GSelectBuilder Select(string tableAlias)
        {
            if (string.IsNullOrWhiteSpace(tableAlias))
            {
                throw new GArgumentNullException((int)GWflServerMessages.UzivatelskaPoznamkaService_SelectInvalidArgument, (int)GWflGeneralMessages.WflServersMessages, GThisAssembly.Assembly);
            }

            // ixp and ixs are required because together they identify one note row.
            return new GSelectBuilder<GUzivatelskaPoznamkaDto>()
                .AddMemberDynamicAlias(tableAlias, "ixp", required: true)
                .AddMemberDynamicAlias(tableAlias, "ixs", required: true)
                .AddMemberDynamicAlias(tableAlias, "poznamka")
                .AddMemberDynamicAlias(tableAlias, "dat_zmena")
                .AddMemberDynamicAlias(tableAlias, "zmenu_prov")
                .From("vas." + TABLE_NAME + " " + tableAlias)
                .Link(nameof(GUzivatelskaPoznamkaDto.ZmenuProvedl), l =>
                {
                    GGinszmpService svc = new Gin.Server.GGinszmpService();
                    svc.LinkTo(l, tableAlias + ".zmenu_prov", tableAlias + "zp");
                });
        }

        /// <summary>
        /// Joins notes on both key columns supplied by the caller. A blank tableAlias defaults to
        /// "wfldpzn", so two joins in one query need distinct aliases passed explicitly.
        /// </summary>
        [PartOfServerSignature]
        public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string ixpCol, string ixsCol, string tableAlias = "")
        {
            if (link == null || string.IsNullOrWhiteSpace(ixpCol) || string.IsNullOrWhiteSpace(ixsCol))
            {
                throw new GArgumentNullException((int)GWflServerMessages.UzivatelskaPoznamkaService_LinkTo_InvalidArgument, (int)GWflGeneralMessages.WflServersMessages, GThisAssembly.Assembly);
            }

            if (string.IsNullOrWhiteSpace(tableAlias))
            {
                tableAlias = TABLE_NAME;
            }

            link.SimpleLink(
                Select(tableAlias),
                new GWhereBuilder
                {
                    tableAlias + ".ixp = " + ixpCol,
                    tableAlias + ".ixs = " + ixsCol
                }.ToString()
            );
        }

        /// <summary>
        /// Joins only the note that belongs to the current session. The ixs condition is bound to
        /// IxsSu at the time the link is built, so the joined rows differ per caller.
        /// </summary>
        [PartOfServerSignature]
        public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string ixpCol, string tableAlias = "")
        {
            if (link == null || string.IsNullOrWhiteSpace(ixpCol))
            {
                throw new GArgumentNullException((int)GWflServerMessages.UzivatelskaPoznamkaService_LinkToPrihlaseny_InvalidArgument, (int)GWflGeneralMessages.WflServersMessages, GThisAssembly.Assembly);
            }

            if (string.IsNullOrWhiteSpace(tableAlias))
            {
                tableAlias = TABLE_NAME;
            }

            link.SimpleLink(
                Select(tableAlias),
                new GWhereBuilder
                {
                    tableAlias + ".ixp = " + ixpCol,
                    new GWhere(tableAlias + ".ixs", OperatorEnum.Equals, ServerContext.GetSessionInfo().IxsSu)
                }.ToString()
            );
        }

        /// <summary>
        /// Returns the note for request.Data.ixp. When ixs is null or whitespace, the session's
        /// IxsSu is used instead.
        /// </summary>
        [PartOfServerSignature]
        public GServiceReadResponse<GUzivatelskaPoznamkaDto> Trans_Read(GServiceReadRequest<GUzivatelskaPoznamkaReadRequestDto> request)
        {
            if (request?.Data == null)
            {
                throw new GArgumentNullException((int)GWflServerMessages.UzivatelskaPoznamkaService_ReadInvalidArgument, (int)GWflGeneralMessages.WflServersMessages, GThisAssembly.Assembly);
            }

            GDtoValidator.Validate(request.Data);

            GString ixs = (request.Data.ixs != null && !request.Data.ixs.IsNullOrWhiteSpace) ? request.Data.ixs : ServerContext.GetSessionInfo().IxsSu;

            string tableAlias = TABLE_NAME;

            return Select(tableAlias)
                .Where(tableAlias + ".ixp", OperatorEnum.Equals, request.Data.ixp)
                .Where(tableAlias + ".ixs", OperatorEnum.Equals, ixs)
                .ExecuteRequest<GUzivatelskaPoznamkaDto>(this, request);
        }

        /// <summary>
        /// Lists notes filtered by VytvorWhere over request.Filters, with no implicit restriction
        /// to the session's ixs.
        /// </summary>
        [PartOfServerSignature]
        public GServiceListResponse<GUzivatelskaPoznamkaDto> Trans_List(GServiceListRequest<GUzivatelskaPoznamkaFilter> request)
        {
            string tableAlias = TABLE_NAME;
            return Select(tableAlias)
                .Where(VytvorWhere<GUzivatelskaPoznamkaFilter>(tableAlias, request.Filters))
                .ExecuteRequest<GUzivatelskaPoznamkaDto>(this, request);
        }

        /// <summary>
        /// Saves the note text for the ixp and ixs pair, applying the same ixs default as
        /// Trans_Read.
        /// </summary>
        [PartOfServerSignature]
        public GServiceSaveResponse<GUzivatelskaPoznamkaDto> Trans_Commit_Upsert(GServiceSaveRequest<GUzivatelskaPoznamkaUpsertRequestDto> request)
        {
            if (request?.Data == null)
            {
                throw new GArgumentNullException((int)GWflServerMessages.UzivatelskaPoznamkaService_UpsertInvalidArgument, (int)GWflGeneralMessages.WflServersMessages, GThisAssembly.Assembly);
            }

            GDtoValidator.Validate(request.Data);
            GString ixs = (request.Data.ixs != null && !request.Data.ixs.IsNullOrWhiteSpace) ? request.Data.ixs : ServerContext.GetSessionInfo().IxsSu;
            // Passes newTransaction: false to UpdatePoznamkaWfldpzn.
            CreateServer<GDetWflspid>().UpdatePoznamkaWfldpzn(request.Data.ixp, ixs, request.Data.poznamka, newTransaction: false);
            // Reads the saved row back with the same ixp and resolved ixs, so the response shows
            // stored values such as dat_zmena and ZmenuProvedl. If Read returns null, the response
            // carries null data.
            return new GServiceSaveResponse<GUzivatelskaPoznamkaDto>(Read(new GServiceReadRequest<GUzivatelskaPoznamkaReadRequestDto>(new GUzivatelskaPoznamkaReadRequestDto(request.Data.ixp, ixs)), false)?.Data);
        }
    }
}
