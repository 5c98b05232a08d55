/*
 * Reads records of the vas.sslsspl table and exports them as XML documents. Select builds the
 * shared column list and the ZmenuProvedl join. Trans_Read, Trans_List and LinkTo reuse it with
 * their own WHERE conditions, and LinkTo lets other services join these rows by spis_pl. The two
 * export methods have a GNsesssSpisovyPlan server generate an XmlDocument. They serialize it into
 * a MemoryStream and return the bytes as a GBlob.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Wfl.Interface;
using System.IO;

namespace Telvovio.Wfl.Server
{
    public partial class GSpisovyPlanService : GAppLogicService<GSpisovyPlanDto, GSpisovyPlanFilter>, IGSpisovyPlan
    {
        public const string TABLE_NAME = "sslsspl";
        /// <summary>
        /// Used both as a direct alias by the read methods and as the prefix for TableAlias.
        /// </summary>
        public const string TABLE_PREFIX_DEFAULT = "splan";

        /// <summary>
        /// For example, TableAlias("splan") returns "splan_sslsspl".
        /// </summary>
        public static string TableAlias(string prefix)
        {
            return prefix + "_" + TABLE_NAME;
        }

        /// <summary>
        /// Defines the column set every query here returns, with spis_pl marked required. A blank
        /// tableAlias falls back to aliasPrefix + "_sslsspl". A non-blank one is used as given, so
        /// the read methods, which pass "splan", query "vas.sslsspl splan".
        /// </summary>
        private GSelectBuilder Select(string tableAlias = "", string aliasPrefix = TABLE_PREFIX_DEFAULT)
        {
            if (string.IsNullOrWhiteSpace(tableAlias))
            {
                tableAlias = TableAlias(aliasPrefix);
            }

            return new GSelectBuilder<GSpisovyPlanDto>()
                .Add(tableAlias + ".spis_pl", required: true)
                .Add(tableAlias + ".lic")
                .Add(tableAlias + ".aktivita")
                .Add(tableAlias + ".arw")
                .Add(tableAlias + ".poznamka")
                .Add(tableAlias + ".dat_od")
                .Add(tableAlias + ".dat_do")
                .Add(tableAlias + ".dat_zmena")
                .Add(tableAlias + ".zmenu_prov")
                .Add(tableAlias + ".nazev")
                .Add(tableAlias + ".popis")
                .Add(tableAlias + ".priz_vycet")
                .Add(tableAlias + ".oddelovace")
                .Add(tableAlias + ".prirustek")
                .Add(tableAlias + ".priz_num")
                .Add(tableAlias + ".priz_manual")
                .Add(tableAlias + ".priz_check_lev")
                .Add(tableAlias + ".root_level")
                .Add(tableAlias + ".priz_end_znak")
                .Add(tableAlias + ".ixs_tre")
                .Add(tableAlias + ".spis_pl_ext")
                .From("vas." + TABLE_NAME + " " + tableAlias)
                .Link(nameof(GSpisovyPlanDto.ZmenuProvedl), l =>
                {
                    GGinszmpService svc = new Gin.Server.GGinszmpService();
                    svc.LinkTo(l, tableAlias + ".zmenu_prov", tableAlias + "zp");
                });
        }

        /// <summary>
        /// Joins these rows into another service's query on tableAlias.spis_pl = spis_plCol. A null
        /// link, or a blank column name or alias, is rejected, so the Select default-alias fallback
        /// is never reached from here.
        /// </summary>
        [PartOfServerSignature]
        public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string spis_plCol, string tableAlias)
        {
            if (link == null || string.IsNullOrWhiteSpace(tableAlias) || string.IsNullOrWhiteSpace(spis_plCol))
            {
                throw new GArgumentNullException((int)GWflServerMessages.SpisovyPlanService_LinkTo_InvalidArgument, (int)GWflGeneralMessages.WflServersMessages, GThisAssembly.Assembly);
            }

            link.SimpleLink(
                Select(tableAlias, TABLE_PREFIX_DEFAULT),
                new GWhereBuilder
                {
                    tableAlias + ".spis_pl = " + spis_plCol
                }.ToString()
            );
        }

        /// <summary>
        /// Returns the row whose spis_pl equals the requested value. The payload must be non-null
        /// and must pass DTO validation first.
        /// </summary>
        [PartOfServerSignature]
        public GServiceReadResponse<GSpisovyPlanDto> Trans_Read(GServiceReadRequest<GSpisovyPlanReadRequestDto> request)
        {
            if (request?.Data == null)
            {
                throw new GArgumentNullException((int)GWflServerMessages.SpisovyPlanService_ReadInvalidArgument, (int)GWflGeneralMessages.WflServersMessages, GThisAssembly.Assembly);
            }

            GDtoValidator.Validate(request.Data);

            string tableAlias = TABLE_PREFIX_DEFAULT;

            return Select(tableAlias, TABLE_PREFIX_DEFAULT)
                .Where(tableAlias + ".spis_pl", OperatorEnum.Equals, request.Data.spis_pl)
                .ExecuteRequest<GSpisovyPlanDto>(this, request);
        }

        /// <summary>
        /// Lists rows with the WHERE clause that VytvorWhere builds from request.Filters against
        /// the "splan" alias.
        /// </summary>
        [PartOfServerSignature]
        public GServiceListResponse<GSpisovyPlanDto> Trans_List(GServiceListRequest<GSpisovyPlanFilter> request)
        {
            string tableAlias = TABLE_PREFIX_DEFAULT;
            return Select(tableAlias, TABLE_PREFIX_DEFAULT)
                .Where(VytvorWhere<GSpisovyPlanFilter>(tableAlias, request.Filters))
                .ExecuteRequest<GSpisovyPlanDto>(this, request);
        }

        /// <summary>
        /// Serializes the XML that GenerovatXmlSpisovyPlan builds for data.spis_pl. ToArray copies
        /// the whole stream content regardless of position, so the blob holds the complete
        /// document.
        /// </summary>
        public GServiceReadResponse<GSpisovyPlanExportResponseDto> Export(GServiceReadRequest<GSpisovyPlanExportRequestDto> request)
        {
            GSpisovyPlanExportRequestDto data = request?.Data;
            if (data == null)
            {
                throw new GArgumentNullException((int)GWflServerMessages.SpisovyPlanService_ExportInvalidArgument, (int)GWflGeneralMessages.WflServersMessages, GThisAssembly.Assembly);
            }

            GDtoValidator.Validate(data);

            System.Xml.XmlDocument doc = CreateServer<GNsesssSpisovyPlan>().GenerovatXmlSpisovyPlan(data.spis_pl);
            MemoryStream ms = new MemoryStream();
            doc.Save(ms);
            ms.Flush();
            ms.Position = 0;
            return new GSpisovyPlanExportResponseDto(new GBlob(ms.ToArray()));
        }

        /// <summary>
        /// Builds the document with GenerovatXmlSpisovyPlanNS2023 from ixs_spn and ico and returns
        /// it as a blob in the same way as Export. Unlike Export, it makes no GDtoValidator call on
        /// the payload.
        /// </summary>
        public GServiceReadResponse<GSpisovyPlanExportResponseDto> ExportNS2023(GServiceReadRequest<GSpisovyPlanExportNS2023RequestDto> request)
        {
            GSpisovyPlanExportNS2023RequestDto data = request?.Data;
            if (data == null)
            {
                throw new GArgumentNullException((int)GWflServerMessages.SpisovyPlanService_ExportNS2023_InvalidArgument, (int)GWflGeneralMessages.WflServersMessages, GThisAssembly.Assembly);
            }

            System.Xml.XmlDocument doc = CreateServer<GNsesssSpisovyPlan>().GenerovatXmlSpisovyPlanNS2023(data.ixs_spn, data.ico);
            MemoryStream ms = new MemoryStream();
            doc.Save(ms);
            ms.Flush();
            ms.Position = 0;
            return new GSpisovyPlanExportResponseDto(new GBlob(ms.ToArray()));
        }
    }
}
