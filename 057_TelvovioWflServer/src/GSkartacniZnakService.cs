/*
 * Reads rows of vas.sslcskz as GSkartacniZnakDto records. Select builds the column list under one
 * table alias. List adds the caller's filters to that select, and Read reuses List with an
 * equality filter on skar_znak. LinkTo lets another service's select join this table by skar_znak,
 * using the same Select.
 */
using Telvovio.General;
//using Telvovio.General.Configuration; // namespace declared by no part
using Telvovio.General.GeneratedBy;
//using Telvovio.General.Tables; // namespace declared by no part
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.Wfl.Server
{
    public class GSkartacniZnakService :
        GAppLogicService<GSkartacniZnakDto, GSkartacniZnakFilter>,
        IGSkartacniZnak,
        ELDENIAServerGenerator482
    {
        private readonly string TABLE_NAME = "sslcskz";

        /// <summary>
        /// A blank alias falls back to the table name, so Select() yields the FROM text
        /// "vas.sslcskz sslcskz" and every column is qualified as sslcskz.
        /// </summary>
        private GSelectBuilder Select(string tableAlias = "")
        {
            if (string.IsNullOrWhiteSpace(tableAlias))
            {
                tableAlias = TABLE_NAME;
            }

            // Only skar_znak is marked required. The other columns are added to the builder
            // without that flag.
            return new GSelectBuilder<GSkartacniZnakDto>().
                AddMemberDynamicAlias(tableAlias, nameof(GSkartacniZnakDto.skar_znak),
                required: true).
                AddMemberDynamicAlias(tableAlias, nameof(GSkartacniZnakDto.skar_znak_txt)).
                AddMemberDynamicAlias(tableAlias, nameof(GSkartacniZnakDto.k_v)).
                AddMemberDynamicAlias(tableAlias, nameof(GSkartacniZnakDto.k_s)).
                AddMemberDynamicAlias(tableAlias, nameof(GSkartacniZnakDto.skar_znak_zkr)).
                AddMemberDynamicAlias(tableAlias, nameof(GSkartacniZnakDto.priorita)).
                AddMemberDynamicAlias(tableAlias, nameof(GSkartacniZnakDto.skar_znak_rsx)).
                From($"vas.{TABLE_NAME} {tableAlias}");
        }

        /// <summary>
        /// Rozšíření záznamu v tabulce o hodnoty ze SSLCSKZ.
        /// </summary>
        /// <param name="link">Navazující služba.</param>
        /// <param name="skarZnakCol">Sloupec na hledaný záznam v SSLCSKZ (skar_znak).</param>
        /// <param name="tableAlias">Alias tabulky SSLCSKZ.</param>
        public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string skarZnakCol, string tableAlias)
        {
            // All three arguments go straight into the join condition text, so each must be
            // non-blank. A blank alias or column would leave an incomplete condition.
            if (link == null || String.IsNullOrWhiteSpace(tableAlias) || String.IsNullOrWhiteSpace(skarZnakCol))
            {
                throw new GArgumentNullException(32150293, 32150001, GThisAssembly.Assembly);
            }

            // The joined select and the condition use the same alias. For example, alias "skz"
            // with column "d.skar_znak" gives "skz.skar_znak = d.skar_znak".
            link.
                SimpleLink(Select(tableAlias),
                $"{tableAlias}.skar_znak = {skarZnakCol}");
        }

        /// <summary>
        /// Vrací data seznamu záznamů v tabulce.
        /// </summary>
        /// <param name="request">Požadavek na čtení dat.</param>
        public GServiceListResponse<GSkartacniZnakDto> List(GServiceListRequest<GSkartacniZnakFilter> request)
        {
            // The filter columns from VytvorWhere must be qualified with the same alias that
            // Select puts in its FROM clause.
            string tableAlias = TABLE_NAME;

            return Select(tableAlias).
                Where(this.VytvorWhere(tableAlias, request.Filters)).
                ExecuteRequest<GSkartacniZnakDto>(this, request);
        }

        /// <summary>
        /// Vrací data daného záznamu v tabulce.
        /// </summary>
        /// <param name="request">Požadavek na čtení dat.</param>
        public GServiceReadResponse<GSkartacniZnakDto> Read(GServiceReadRequest<GSkartacniZnakReadRequestDto> request)
        {
            // Validation runs only after this check, so a missing request or missing Data fails
            // here rather than inside the validator.
            if (request?.Data == null)
            {
                throw new GArgumentNullException(32150292, 32150001, GThisAssembly.Assembly);
            }
            GDtoValidator.Validate(request.Data);

            // Reuses List with a single equality filter on skar_znak and takes the first row of
            // its Data. If several rows match, only the first one is returned.
            return (GServiceReadResponse<GSkartacniZnakDto>)List(
                new GServiceListRequest<GSkartacniZnakFilter>(
                    new[]
                    {
                        new GFilter<GSkartacniZnakFilter>(
                            GSkartacniZnakFilter.skar_znak,
                            OperatorEnum.Equals,
                            request.Data.skar_znak)
                    })).
                Data.FirstOrDefault();
        }
    }
}
