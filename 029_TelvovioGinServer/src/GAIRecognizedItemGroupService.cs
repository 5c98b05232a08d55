/*
 * Handles reads, lists, inserts, updates, upserts and deletes for the vas.gindarg table, whose
 * rows are keyed by the pair ixs_ulo and por_cislo_skupina and also carry druh_skupiny. Read and
 * list build a three-column query with Select, narrow it with VytvorWhere filters, and run it
 * through ExecuteRequest. LinkTo lets another query join this table on the same key pair. Create
 * and update validate the request data and write it through an insert/update builder that marks
 * both key columns as keys. Upsert chooses create or update depending on whether the key is
 * complete, and delete builds its own DELETE statement.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using System;
using System.Collections.Generic;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// GAIRecognizedItemGroupService, týka se tabulky vas.gindarg.
    /// </summary>
    public partial class GAIRecognizedItemGroupService : GAppLogicService<GAIRecognizedItemGroupDto, GAIRecognizedItemGroupFilter>, IGAIRecognizedItemGroup, ELDENIAServerGenerator482
    {
        /// <summary>
        /// Used both as the default table alias and, with the "vas." prefix, as the qualified table
        /// name in every statement here.
        /// </summary>
        private readonly string TABLE_NAME = "gindarg";

        /// <summary>
        /// A blank or whitespace alias falls back to the table name. For example, Select("")
        /// selects gindarg.ixs_ulo and the other two columns from "vas.gindarg gindarg", while
        /// Select("g") selects g.ixs_ulo and the others from "vas.gindarg g".
        /// </summary>
        private GSelectBuilder Select(string tableAlias = "") 
        {
            if (string.IsNullOrWhiteSpace(tableAlias))
            {
                tableAlias = TABLE_NAME;
            }
            return (new GSelectBuilder<GAIRecognizedItemGroupDto>())
                .Add(tableAlias + ".ixs_ulo", null, null, true, null)
                .Add(tableAlias + ".por_cislo_skupina", null, null, true, null)
                .Add(tableAlias + ".druh_skupiny", null, null, false/*Nullable*/, null)
                .From("vas." + TABLE_NAME + " " + tableAlias, null, null);
        }

        /// <summary>
        /// The two column arguments are inserted into the join condition as written. For example,
        /// LinkTo(link, "t.a", "t.b") joins on "gindarg.ixs_ulo = t.a" and
        /// "gindarg.por_cislo_skupina = t.b".
        /// </summary>
        public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string ixs_uloCol, string por_cislo_skupinaCol, string tableAlias = "") 
        {
            if (string.IsNullOrWhiteSpace(tableAlias))
            {
                tableAlias = TABLE_NAME;
            }
            link.SimpleLink(Select(tableAlias), new GWhereBuilder(Array.Empty<GWhere>()) { $"{tableAlias}.ixs_ulo = {ixs_uloCol}", $"{tableAlias}.por_cislo_skupina = {por_cislo_skupinaCol}" }.ToString(), default(GPrefixString)); 
        }

        /// <summary>
        /// Vrací záznam pro identifikátor.
        /// </summary>
        /// <param name="request">ixs_ulo, por_cislo_skupina.</param>
        /// <returns>GAIRecognizedItemGroup</returns>
        public GServiceReadResponse<GAIRecognizedItemGroupDto> Trans_Read(GServiceReadRequest<GAIRecognizedItemGroupReadRequestDto> request)
        {
            // A request without Data fails here, before validation or any query runs.
            GAIRecognizedItemGroupReadRequestDto data = request.Data ?? throw new GArgumentNullException(32125047, 32125002, GThisAssembly.Assembly);
            GDtoValidator.Validate((IGDto)data);
            string tableSchemaMain = TABLE_NAME;
            // Both key parts are compared with Equals, so at most one row can match.
            return Select(tableSchemaMain)
                .Where(VytvorWhere(tableSchemaMain, new GFilter<GAIRecognizedItemGroupFilter>[] {
                    new GFilter<GAIRecognizedItemGroupFilter>(GAIRecognizedItemGroupFilter.ixs_ulo, OperatorEnum.Equals, data.ixs_ulo),
                    new GFilter<GAIRecognizedItemGroupFilter>(GAIRecognizedItemGroupFilter.por_cislo_skupina, OperatorEnum.Equals, data.por_cislo_skupina) }))
                .ExecuteRequest<GAIRecognizedItemGroupDto>(this, request, true);
        }

        /// <summary>
        /// Vrací záznamy.
        /// </summary>
        /// <param name="request">Filtry GAIRecognizedItemGroupFilter.</param>
        /// <returns>List of GAIRecognizedItemGroup</returns>
        public GServiceListResponse<GAIRecognizedItemGroupDto> Trans_List(GServiceListRequest<GAIRecognizedItemGroupFilter> request)
        {
            // A null request or null filter list becomes an empty array, so VytvorWhere never
            // receives null.
            GFilter<GAIRecognizedItemGroupFilter>[] filters = (request?.Filters) ?? Array.Empty<GFilter<GAIRecognizedItemGroupFilter>>();
            string tableSchemaMain = TABLE_NAME;
            return Select(tableSchemaMain)
                .Where(VytvorWhere(tableSchemaMain, filters))
                .ExecuteRequest<GAIRecognizedItemGroupDto>(this, request);
        }

        /// <summary>
        /// Vloží záznam.
        /// </summary>
        /// <param name="request">ixs_ulo, por_cislo_skupina, druh_skupiny.</param>
        /// <returns>Response with empty data.</returns>
        public GServiceSaveResponse<GAIRecognizedItemGroupCreateRequestDto> Trans_Commit_Create(GServiceSaveRequest<GAIRecognizedItemGroupCreateRequestDto> request)
        {
            GAIRecognizedItemGroupCreateRequestDto data = request.Data ?? throw new GArgumentNullException(32125039, 32125002, GThisAssembly.Assembly);
            GDtoValidator.Validate((IGDto)data);
            // Both key columns must be present in data because the builder adds them as keys.
            CreateInsertUpdateBuilder(data).RunInsert(Database, TABLE_NAME, true);
            return new GServiceSaveResponse<GAIRecognizedItemGroupCreateRequestDto>(request);
        }

        /// <summary>
        /// Aktualizuje záznam.
        /// </summary>
        /// <param name="request">ixs_ulo, por_cislo_skupina, druh_skupiny.</param>
        /// <returns>Response with empty data.</returns>
        public GServiceSaveResponse<GAIRecognizedItemGroupCreateRequestDto> Trans_Commit_Update(GServiceSaveRequest<GAIRecognizedItemGroupCreateRequestDto> request)
        {
            GAIRecognizedItemGroupCreateRequestDto data = request.Data ?? throw new GArgumentNullException(32125040, 32125002, GThisAssembly.Assembly);
            GDtoValidator.Validate((IGDto)data);
            // Rows are matched by the two key columns set in CreateInsertUpdateBuilder, and
            // druh_skupiny is the value that changes.
            CreateInsertUpdateBuilder(data).RunUpdate(Database, TABLE_NAME, true, false);
            return new GServiceSaveResponse<GAIRecognizedItemGroupCreateRequestDto>(request);
        }

        /// <summary>
        /// Vloží nebo aktualizuje záznam.
        /// </summary>
        /// <param name="request">ixs_ulo, por_cislo_skupina, druh_skupiny.</param>
        /// <returns>Response with empty data.</returns>
        public GServiceSaveResponse<GAIRecognizedItemGroupCreateRequestDto> Trans_Commit_Upsert(GServiceSaveRequest<GAIRecognizedItemGroupCreateRequestDto> request)
        {
            GAIRecognizedItemGroupCreateRequestDto data = request.Data ?? throw new GArgumentNullException(32125041, 32125002, GThisAssembly.Assembly);
            GDtoValidator.Validate((IGDto)data);
            // A missing or blank ixs_ulo, or a missing or null por_cislo_skupina, counts as an
            // incomplete key and sends the request to Create. Only a request with both parts
            // filled goes to Update.
            if (data.ixs_ulo == null || data.ixs_ulo.IsNullOrWhiteSpace || data.por_cislo_skupina == null || data.por_cislo_skupina.IsNull)
            {
                return Create(request, false);
            }
            else
            {
                return Update(request, false);
            }
        }

        /// <summary>
        /// Vymaže záznam.
        /// </summary>
        /// <param name="request">ixs_ulo, por_cislo_skupina jako nepovinný.</param>
        /// <returns>Response with empty data.</returns>
        public GServiceSaveResponse<GAIRecognizedItemGroupDeleteResponseDto> Trans_Commit_Delete(GServiceSaveRequest<GAIRecognizedItemGroupDeleteRequestDto> request)
        {
            GAIRecognizedItemGroupDeleteRequestDto data = request.Data ?? throw new GArgumentNullException(32125043, 32125002, GThisAssembly.Assembly);
            GDtoValidator.Validate((IGDto)data);
            // ixs_ulo is always part of the condition.
            var whereBuilder = new GWhereBuilder(new GWhere("ixs_ulo", OperatorEnum.Equals, data.ixs_ulo));
            // When por_cislo_skupina is absent, the DELETE matches on ixs_ulo alone and removes
            // every row with that ixs_ulo.
            if (data.por_cislo_skupina != null && !data.por_cislo_skupina.IsNull)
            {
                whereBuilder.Add(new GWhere("por_cislo_skupina", OperatorEnum.Equals, data.por_cislo_skupina));
            }
            // The SQL text carries only the condition with its placeholders, and the values are
            // passed separately in WhereValues.
            Database.DbCommandQm(32125044, $"DELETE FROM vas.{TABLE_NAME} WHERE {whereBuilder.WhereQM}", whereBuilder.WhereValues);
            // Unlike the save methods, this returns a new empty delete response instead of echoing
            // the request.
            return new GServiceSaveResponse<GAIRecognizedItemGroupDeleteResponseDto>(new GAIRecognizedItemGroupDeleteResponseDto());
        }

        /// <summary>
        /// Copies the create request into a full DTO, so both builder overloads share one set of
        /// column mappings.
        /// </summary>
        private static GInsertUpdateBuilder CreateInsertUpdateBuilder(GAIRecognizedItemGroupCreateRequestDto data) => CreateInsertUpdateBuilder(new GAIRecognizedItemGroupDto() { ixs_ulo = data.ixs_ulo, por_cislo_skupina = data.por_cislo_skupina, druh_skupiny = data.druh_skupiny });

        private static GInsertUpdateBuilder CreateInsertUpdateBuilder(GAIRecognizedItemGroupDto data)
        {
            var iub = new GInsertUpdateBuilder();
            iub.AddKey("ixs_ulo", data.ixs_ulo)
                .AddKey("por_cislo_skupina", data.por_cislo_skupina);
            // druh_skupiny is passed as a name/value pair to the shared helper on
            // GAIRecognizedItemService, not added as a key.
            GAIRecognizedItemService.InsertUpdateBuilderAdd(iub, new List<Tuple<string, IGDbType>>() { new Tuple<string, IGDbType>("druh_skupiny", data.druh_skupiny) });
            return iub;
        }
    }
}
