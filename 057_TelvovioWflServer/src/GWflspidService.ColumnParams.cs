/*
 * Builds the settings that a client of this service needs: column and filter parameters, default
 * values for a new record, historical cj_doc values for an ixp, an edit permission and a
 * pre-filled mail text. The column method reads a batch of database parameters, turns each raw
 * string into a typed value with a fixed fallback, adds session, licence and database-version
 * facts, and packs everything into one response DTO. The other methods each read only what they
 * need from ServerContext, Configuration or the database and wrap the result in a response. No
 * state is kept between calls beyond the context the base service supplies.
 */
using System;
using System.Linq;
using System.Reflection;
using Telvovio.Ele.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    public partial class GWflspidService : GAppLogicService<GWflspidDto, GWflspidFilter>,
        IGWflspid,
        IGHledaniIdentifikatoru,
        ELDENIAServerGenerator482
    {
        /// <inheritdoc cref="IGWflspid.Trans_GetColumnParams" />
        public GServiceReadResponse<GWflspidGetColumnParamsResponseDto> Trans_GetColumnParams(GServiceReadRequest<GWflspidGetColumnParamsRequestDto> request)
        {
            // The null-conditional call lets the session info be null; ixsFun below then also ends
            // up null.
            var sessionInfo = ServerContext?.GetSessionInfo();
            var configuration = ServerContext.GetConfiguration();
            // All parameters are fetched in one call. Each value is then looked up behind
            // ContainsKey, so a name missing from the result gets its default instead of throwing.
            var dbParams = configuration.GetDatabaseParameters(
                // Proměnné
                "ssl_ver_compat",
                "ssl_term_pouz",
                "ssl_nev_posepk",
                "ssl_sez_pozn",
                "wfl_typspisy",
                "gin_rad_konao",
                "ssl_rad_makspis",
                "ssl_uziv_sl_an", "ssl_uziv_sla2n",
                "ssl_uziv_sla3n", "ssl_uziv_sl_bn",
                "ssl_uziv_slb2n", "ssl_uziv_slb3n",
                "gin_ele_dmspres",
                "gin_rad_vla",
                "gin_n23_vecsk"
            );
            var ixsFun = sessionInfo?.IxsFun;
            var proVenSekce = (GString) GetTextZnackaShortDBParam();
            var proCJ = (GString) GetTextCJShortDBParam();
            var licCertBool = (GBoolean) CreateServer<GSharedLogic>().LicencniCertifikatExists("1700", "301");
            // This is true only for the exact text "2005". Any other value, a blank value or a
            // missing one gives false.
            var ssl_ver_compatBool = (GBoolean)((dbParams.ContainsKey("ssl_ver_compat") &&
                                       !string.IsNullOrWhiteSpace(dbParams["ssl_ver_compat"]) &&
                                       dbParams["ssl_ver_compat"] == "2005"));
            // Only a missing or blank value falls back to 0. Text that is present goes straight to
            // GInt16.Parse.
            var ssl_term_pouz =
                dbParams.ContainsKey("ssl_term_pouz") && (!string.IsNullOrWhiteSpace(dbParams["ssl_term_pouz"]))
                    ? GInt16.Parse(dbParams["ssl_term_pouz"])
                    : new GInt16(0);
            // Any non-zero integer counts as true, so "3" gives true and "0" gives false.
            // int.Parse throws a FormatException on non-numeric text.
            var ssl_nev_posepk = (GBoolean)(
                dbParams.ContainsKey("ssl_nev_posepk") &&
                !string.IsNullOrWhiteSpace(dbParams["ssl_nev_posepk"]) &&
                int.Parse(dbParams["ssl_nev_posepk"]) != 0
            );
            // This defaults to 0 like ssl_term_pouz.
            var ssl_sez_pozn =
                dbParams.ContainsKey("ssl_sez_pozn") && (!string.IsNullOrWhiteSpace(dbParams["ssl_sez_pozn"]))
                    ? GInt16.Parse(dbParams["ssl_sez_pozn"])
                    : new GInt16(0);

            var wfl_typspisy =
                dbParams.ContainsKey("wfl_typspisy") && (!string.IsNullOrWhiteSpace(dbParams["wfl_typspisy"]))
                    ? GInt16.Parse(dbParams["wfl_typspisy"])
                    : new GInt16(0);
            // Unlike the neighbouring numeric parameters, this one and ssl_rad_makspis default to
            // 1.
            var gin_rad_konao =
                dbParams.ContainsKey("gin_rad_konao") && (!string.IsNullOrWhiteSpace(dbParams["gin_rad_konao"]))
                    ? GInt16.Parse(dbParams["gin_rad_konao"])
                    : new GInt16(1);
            var ssl_rad_makspis =
                dbParams.ContainsKey("ssl_rad_makspis") && (!string.IsNullOrWhiteSpace(dbParams["ssl_rad_makspis"]))
                    ? GInt16.Parse(dbParams["ssl_rad_makspis"])
                    : new GInt16(1);
            // Each of the six custom column names falls back to its own localized resource text
            // when the parameter is missing or blank. This means the client always receives a
            // name.
            var ssl_uziv_sl_an =
                (dbParams.ContainsKey("ssl_uziv_sl_an") &&
                 !string.IsNullOrWhiteSpace(dbParams["ssl_uziv_sl_an"]))
                    ? (GString) dbParams["ssl_uziv_sl_an"]
                    : (GString) GResources.GetResourceText(Assembly.GetExecutingAssembly(),
                        26235041, true);
            var ssl_uziv_sla2n =
                (dbParams.ContainsKey("ssl_uziv_sla2n") &&
                 !string.IsNullOrWhiteSpace(dbParams["ssl_uziv_sla2n"]))
                    ? (GString) dbParams["ssl_uziv_sla2n"]
                    : (GString) GResources.GetResourceText(Assembly.GetExecutingAssembly(),
                        26235043, true);
            var ssl_uziv_sla3n =
                (dbParams.ContainsKey("ssl_uziv_sla3n") &&
                 !string.IsNullOrWhiteSpace(dbParams["ssl_uziv_sla3n"]))
                    ? (GString) dbParams["ssl_uziv_sla3n"]
                    : (GString) GResources.GetResourceText(Assembly.GetExecutingAssembly(),
                        26235044, true);
            var ssl_uziv_sl_bn =
                (dbParams.ContainsKey("ssl_uziv_sl_bn") &&
                 !string.IsNullOrWhiteSpace(dbParams["ssl_uziv_sl_bn"]))
                    ? (GString) dbParams["ssl_uziv_sl_bn"]
                    : (GString) GResources.GetResourceText(Assembly.GetExecutingAssembly(),
                        26235042, true);
            var ssl_uziv_slb2n =
                (dbParams.ContainsKey("ssl_uziv_slb2n") &&
                 !string.IsNullOrWhiteSpace(dbParams["ssl_uziv_slb2n"]))
                    ? (GString) dbParams["ssl_uziv_slb2n"]
                    : (GString) GResources.GetResourceText(Assembly.GetExecutingAssembly(),
                        26235045, true);
            var ssl_uziv_slb3n =
                (dbParams.ContainsKey("ssl_uziv_slb3n") &&
                 !string.IsNullOrWhiteSpace(dbParams["ssl_uziv_slb3n"]))
                    ? (GString) dbParams["ssl_uziv_slb3n"]
                    : (GString) GResources.GetResourceText(Assembly.GetExecutingAssembly(),
                        26235046, true);
            // This defaults to 1 when the parameter is missing or blank.
            var gin_ele_dmspres =
                dbParams.ContainsKey("gin_ele_dmspres") && (!string.IsNullOrWhiteSpace(dbParams["gin_ele_dmspres"]))
                    ? GInt16.Parse(dbParams["gin_ele_dmspres"])
                    : new GInt16(1);
            // This defaults to 0. Trans_GetFilterParams reads the same parameter with the same
            // default.
            var gin_n23_vecsk =
                dbParams.ContainsKey("gin_n23_vecsk") && (!string.IsNullOrWhiteSpace(dbParams["gin_n23_vecsk"]))
                    ? GInt16.Parse(dbParams["gin_n23_vecsk"])
                    : new GInt16(0);

            // request.Data is converted explicitly to the other request DTO type and then to its
            // request wrapper. The result's Data may be null, which is why the constructor below
            // reads it with the ?. operator.
            var vlastnosti = GetVlastnostiUzivatelskeSloupce(
                (GServiceReadRequest<GWflspidGetVlastnostiUzivatelskeSloupceRequestDto>)
                (GWflspidGetVlastnostiUzivatelskeSloupceRequestDto) request.Data,
                false);

            // When gin_rad_vla is missing or blank, the literal "ne" is passed in its place.
            var povolenePouzitiVlastnostiSBool =
                (GBoolean) GWflspidStaticService.IsPovolenePouzitiVlastnosti(
                    dbParams.ContainsKey("gin_rad_vla") && (!string.IsNullOrWhiteSpace(dbParams["gin_rad_vla"]))
                        ? dbParams["gin_rad_vla"]
                        : "ne");

            // Both version tests are forwarded unchanged into the response. The second uses the
            // numeric overload of TestMinDbVersion.
            var existujeRadXML524 = this.ServerContext.TestMinDbVersion("524XXX002x34", "524XXX003x23");

            var existujeEleJednoduchaData = this.ServerContext.TestMinDbVersion(524,3,86, 525,1,30);

            // @formatter:off
            var retVal = new GServiceReadResponse<GWflspidGetColumnParamsResponseDto>((GWflspidGetColumnParamsResponseDto) // @formatter:on
                new GWflspidGetColumnParamsResponseDto(
                    ssl_ver_compatBool,
                    ssl_term_pouz,
                    wfl_typspisy,
                    gin_rad_konao,
                    ssl_rad_makspis,
                    licCertBool, 
                    ssl_nev_posepk, 
                    ixsFun as GString,
                    proVenSekce,
                    proCJ,
                    ssl_sez_pozn,
                    ssl_uziv_sl_an,
                    ssl_uziv_sla2n,
                    ssl_uziv_sla3n,
                    ssl_uziv_sl_bn,
                    ssl_uziv_slb2n,
                    ssl_uziv_slb3n,
                    gin_ele_dmspres,
                    gin_n23_vecsk,
                    vlastnosti.Data?.VlastnostiUzivatelskeSloupce,
                    povolenePouzitiVlastnostiSBool,
                    existujeRadXML524,
                    existujeEleJednoduchaData
                ));
            // The constructor arguments above must keep the DTO's parameter order. Several of them
            // share a type, such as GInt16 or GString, so a swap would still compile but fill the
            // wrong fields.
            return retVal;
        }

        /// <inheritdoc cref="IGWflspid.Trans_GetFilterParams" />
        public GServiceReadResponse<GWflspidGetFilterParamsResponseDto> Trans_GetFilterParams(
            GServiceReadRequest<GWflspidGetFilterParamsRequestDto> request)
        {
            // The filter parameters use a smaller subset of the column parameters and read no
            // parameter dictionary.
            var sessionInfo = ServerContext?.GetSessionInfo();
            var ixsFun = sessionInfo?.IxsFun;
            var ixsSu = sessionInfo?.IxsSu;
            var proVenSekce = (GString) GetTextZnackaShortDBParam();
            var proCJ = (GString) GetTextCJShortDBParam();
            var existujeRadXML524 = this.ServerContext.TestMinDbVersion("524XXX002x34", "524XXX003x23");

            var existujeEleJednoduchaData = this.ServerContext.TestMinDbVersion(524, 3, 86, 525, 1, 30);
            // This reads through the Configuration property with a default of 0. It gives the same
            // fallback as the dictionary lookup in Trans_GetColumnParams.
            var gin_n23_vecsk =
                Configuration.GetDatabaseParameter(
                    "gin_n23_vecsk", 
                    0);
            return new GServiceReadResponse<GWflspidGetFilterParamsResponseDto>((GWflspidGetFilterParamsResponseDto)
                new GWflspidGetFilterParamsResponseDto(ixsFun, ixsSu, existujeRadXML524, existujeEleJednoduchaData,
                    proVenSekce, proCJ, gin_n23_vecsk));
        }

        /// <inheritdoc cref="IGWflspid.GetDefaultValues" />
        public GServiceReadResponse<GWflspidDto> GetDefaultValues(GServiceReadRequest<GWflspidGetDefaultValuesRequestDto> request)
        {
            // The empty DTO is filled in place by the static helper, which also receives this
            // service. It is then returned through a conversion to the response type.
            var evidence = new GWflspidDto();
            GWflspidStaticService.ApplyDefaultValues(evidence, this);
            return evidence;
        }

        /// <inheritdoc cref="IGWflspid.Trans_VratHistorickaCJ" />
        public GString[] Trans_VratHistorickaCJ(GString ixp)
        {
            // The argument is checked before any database work, so a null or blank ixp throws
            // rather than returning an empty array.
            if (ixp == null || ixp.IsNullOrWhiteSpace)
                throw new GArgumentNullException(32150438, nameof(ixp));
            // When the script is not installed, no query runs and the caller gets an empty array.
            if (!ServerContext.TestGdzScriptInstalled("524GIN340"))
                return Array.Empty<GString>();

            // The alias is the same as the table name and is used as the column prefix in the
            // select and where clauses.
            const string table = "ssldspi";
            var hleda = new GSelectBuilder<GHistorickeCJDto>()
                .Add(table + ".cj_doc")
                .From("vas.ssldspi", table)
                .Where(new GWhere(table + ".ixp", OperatorEnum.Equals, ixp))
                .Execute<GHistorickeCJDto>(this);
            // A null result, null rows and blank cj_doc values are all dropped. Duplicates are
            // kept in query order.
            return hleda?
                .Select(i => i?.cj_doc)
                .Where(i => i != null && !i.IsNullOrWhiteSpace)
                .ToArray()
                   ?? Array.Empty<GString>();
        }

        public GServiceReadResponse<GetLzeEditovatSpousteciUdalostAPopisResponseDto>
            Trans_GetLzeEditovatSpousteciUdalostAPopis(
                GServiceReadRequest<GetLzeEditovatSpousteciUdalostAPopisRequestDto> request)
        {
            var data = request?.Data;
            IGWflspidDto wflspid = null;
            if (wflspid == null)
            {
                // A null or blank Ixp throws before the record is read.
                var ixp = data.Ixp;
                if (ixp == null || ixp.IsNullOrWhiteSpace)
                    throw new GArgumentNullException(
                        32150302,
                        32150001,
                        GThisAssembly.Assembly
                    );
                // The fragment names choose which parts of the record Read loads. The permission
                // check below works only on what these fragments bring in.
                var wflReadRequest = new GServiceReadRequest<GDokumentWflReadRequestDto>
                {
                    Data = new GDokumentWflReadRequestDto { Ixp = ixp },
                    Fragments = new[] { "WFLSIXP", "WFLSPID", "SPISOVNA", "SPISOVNA_V_BALIKU" }
                };
                // The second argument of Read is false.
                wflspid = Read(wflReadRequest, false).Data;
            }

            // The spu value from the request is passed on unchanged to the static check, along
            // with the configuration and session.
            var spu = data.IxsSpuZeSpisZnaku;
            var musi = GWflspidStaticService.LzeEditovatSpousteciUdalostAPopis(
                wflspid,
                Configuration,
                SessionInfo,
                spu
            );

            // The helper's result is converted to GPermission for the response.
            return new GServiceReadResponse<GetLzeEditovatSpousteciUdalostAPopisResponseDto>(
                new GetLzeEditovatSpousteciUdalostAPopisResponseDto((GPermission) musi)
            );
        }

        public GServiceActionResponse<GWFLPredplnitMailResponseDto> Trans_PredplnitMail(
            GServiceActionRequest<GWFLPredplnitMailRequestDto> request)
        {
            var globalRequest = request?.Data;

            // Null Data throws here, before validation, so GDtoValidator.Validate never receives
            // null.
            if (globalRequest == null)
            {
                throw new GArgumentNullException(
                    31958058,
                    32150001,
                    GThisAssembly.Assembly
                );
            }

            // The DTO is validated before the server time is read or the mail text is built.
            GDtoValidator.Validate(globalRequest);

            // The date placed in the mail comes from the server and not from the client.
            var datum = (GDateTime) GetServerDateTime();

            // @formatter:off
            return GOperationResult.Success(new GWFLPredplnitMailResponseDto( // @formatter:on
                GWflspidStaticService.PredplnitMail(
                    this,
                    globalRequest.TypMailu,
                    globalRequest.Ixp,
                    datum
                ).DecodeEOL()
            ));
        }
    }
}
