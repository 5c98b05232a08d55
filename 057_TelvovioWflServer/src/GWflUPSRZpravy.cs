/*
 * Lists, reads and saves message records stored in vas.udespsk, together with their publication
 * text from vas.udecszv, their attachment rows from vas.udespri and file data from vas.wflhixb.
 * Each entry point first calls CheckOpravneniDb, so a database parameter can switch the whole
 * service off. Trans_Commit_Upsert writes the record, choosing insert or update by whether the key
 * already exists, and then reads the stored row back through Trans_Read. Trans_Read turns one
 * known key into a single equality filter and reuses Trans_List. Trans_List turns request filters
 * into column conditions through CreateFilter.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;
using System;
using System.Linq;

/*
 *
 * Service GWflUPSRZpravy automaticky generovan v GIN Studiu
 *
 */

namespace Telvovio.Wfl.Server
{
    [GGeneratedServerAttribute("524.30.0.0", 482)]
    public partial class GWflUPSRZpravy : GAppLogicService<GUPSRZpravaDto, GFilterUPSRZpravy>, IGWflUPSRZpravy
    {

        #region Implementace GAppLogicService

        /// <summary>
        /// Left joins keep a message that has no udespri or wflhixb rows, with nulls in those
        /// columns, and a message with several udespri rows comes back once per row.
        /// </summary>
        private GServiceListResponse<GUPSRZpravaDto> Trans_List(GServiceListRequest<GFilterUPSRZpravy> rq)
        {
            CheckOpravneniDb();

            return new GSelectBuilder<GUPSRZpravaDto>()
                .Add("udespsk.ixs_psk")
                .Add("udespsk.zadost_id")
                .Add("udespsk.dokument_id")
                .Add("udespsk.s_zverej")
                .Add("udespsk.message_id")
                .Add("udespsk.correlation_id")
                .Add("udespsk.aktivita")
                .Add("udespsk.dat_zmena")
                .Add("udespsk.zmenu_prov")
                .Add("udespsk.ixs_lpc")
                .Add("udespsk.s_zverej_txt_orig")
                .Add("udecszv.s_zverej_txt")
                .Add("udespri.ixs_ulo")
                .Add("udespri.por_cislo")
                .Add("udespri.ixs_ulo_pri")
                .Add("udespri.poznamka")
                .Add("wflhixb.soubor")
                .From("vas.udespsk udespsk")
                .LeftJoin("vas.udecszv udecszv", "udespsk.s_zverej = udecszv.s_zverej")
                .LeftJoin("vas.udespri udespri", "udespsk.ixs_psk = udespri.ixs_psk")
                .LeftJoin("vas.wflhixb wflhixb", "udespri.ixb = wflhixb.ixb AND udespri.ser_cislo = wflhixb.ser_cislo")
                .Where(CreateFilter(rq.Filters))
                .ExecuteRequest<GUPSRZpravaDto>(this, rq);
        }

        private GServiceSaveResponse<GUPSRZpravaDto> Trans_Commit_Upsert(GServiceSaveRequest<GUPSRZpravaDto> rq)
        {
            try
            {
                CheckOpravneniDb();

                // A blank key is replaced by a newly generated one, so a request without ixs_psk
                // always ends in an insert.
                GString ixs_psk = rq.Data.ixs_psk.IsNullOrEmptyOrWhiteSpaceValue()
                    ? GenerateIxx("uderpsk")
                    : rq.Data.ixs_psk;

                // dat_zmena, zmenu_prov and ixs_lpc are set on the server from the clock and the
                // session, overriding whatever the client sent, and a null aktivita is stored as
                // 100.
                GInsertUpdateBuilder service = new GInsertUpdateBuilder()
                    .AddKey("ixs_psk", ixs_psk)
                    .Add("zadost_id", rq.Data.zadost_id ?? GString.Null)
                    .Add("dokument_id", rq.Data.dokument_id ?? GString.Null)
                    .Add("s_zverej", new GInt16((int)rq.Data.s_zverej) ?? 0)
                    .Add("message_id", rq.Data.message_id ?? GString.Null)
                    .Add("correlation_id", rq.Data.correlation_id ?? GString.Null)
                    .Add("aktivita", rq.Data.aktivita ?? 100)
                    .Add("dat_zmena", new GDateTimeCurrent())
                    .Add("zmenu_prov", new GServerContext().GetSessionInfo().IxsZmp)
                    .Add("ixs_lpc", new GServerContext().GetSessionInfo().IxsLpc);

                // od verze 390.4.42 je přidáno nové pole s_zverej_txt_orig
                if (
                    ServerContext.TestMinDbVersion(390, 4, 42, 390, 5, 12)
                    || ServerContext.TestMinDbVersion(524, 1, 4, 524, 2, 5)
                )
                {
                    // When neither version test passes, s_zverej_txt_orig is left out of the
                    // statement entirely.
                    service
                        .Add("s_zverej_txt_orig", rq.Data.s_zverej_txt_orig ?? GString.Null);
                }

                // A count of zero means no row with this key exists yet, so it is inserted; any
                // other count updates the row with this key.
                if (Database.DbSelectCount(33005001,
                    "SELECT COUNT(ixs_psk) FROM vas.udespsk WHERE ixs_psk = :ixs_psk",
                    new { ixs_psk = ixs_psk }) == 0
                )
                    service.RunInsert(Database, "vas.udespsk", true);
                else
                    service.RunUpdate(Database, "vas.udespsk", true);

                // Reading back by key hands the caller the stored values, including the server-set
                // fields and the joined columns.
                return Trans_Read(new GUPSRZpravaDto() { ixs_psk = ixs_psk }).Data;
            }
            catch (Exception ex)
            {
                // Every failure in the block is wrapped in the same GException codes, including
                // the one thrown by the permission check.
                throw new GException(33005002, 33000002, ex);
            }
        }

        private GServiceReadResponse<GUPSRZpravaDto> Trans_Read(GServiceReadRequest<GUPSRZpravaDto> rq)
        {
            try
            {
                CheckOpravneniDb();

                // ixs_psk takes precedence: zadost_id is only used when ixs_psk is blank.
                GFilterUPSRZpravy? filter = null;
                IGDbType value = null;

                if (!rq.Data.ixs_psk.IsNullOrEmptyOrWhiteSpaceValue())
                {
                    filter = GFilterUPSRZpravy.ixs_psk;
                    value = rq.Data.ixs_psk;
                }
                else if (!rq.Data.zadost_id.IsNullOrEmptyOrWhiteSpaceValue())
                {
                    filter = GFilterUPSRZpravy.zadost_id;
                    value = rq.Data.zadost_id;
                }
                else
                {
                    // Neither key is given, so the message names both resource texts joined with a
                    // comma.
                    throw new GArgumentException(33005003, 33000004, string.Join(", ", GResources.GetResourceText(33000003), GResources.GetResourceText(33000005)));
                }

                if (filter != null && value != null)
                {
                    var loadData = Trans_List(new GServiceListRequest<GFilterUPSRZpravy>(new GFilter<GFilterUPSRZpravy>(filter.Value, OperatorEnum.Equals, value)));

                    // Several rows can match, for example one zadost_id with several messages or
                    // one message with several udespri rows, and only the first row returned by
                    // the list is used.
                    if (loadData.Data.Count > 0)
                        return loadData.Data[0];
                    else
                        throw new GNoDataFoundException(33005006, 33000006);
                }
                else
                {
                    throw new GNoDataFoundException(33005004, 33000006);
                }
            }
            catch (GNoDataFoundException)
            {
                // No-data exceptions are rethrown unchanged so callers can tell a missing record
                // apart from other failures, which are wrapped below.
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(33005005, 33000007, ex);
            }
        }

        /// <summary>
        /// Each filter's enum name becomes the column name, so a zadost_id filter turns into a
        /// condition on udespsk.zadost_id, and an empty array yields an empty builder.
        /// </summary>
        private GWhereBuilder CreateFilter(GFilter<GFilterUPSRZpravy>[] filters)
        {
            GWhereBuilder where = new GWhereBuilder();

            foreach (GFilter<GFilterUPSRZpravy> filter in filters)
                switch (filter.FilterId)
                {
                    // These three filters refer to attachment columns and therefore take the
                    // udespri alias, while every other filter uses the udespsk alias.
                    case GFilterUPSRZpravy.ixs_ulo:
                    case GFilterUPSRZpravy.por_cislo:
                    case GFilterUPSRZpravy.poznamka:
                        where.Add($"udespri.{filter.FilterId}", filter.Operator, filter.Value);
                        break;
                    default:
                        where.Add($"udespsk.{filter.FilterId}", filter.Operator, filter.Value);
                        break;
                }

            return where;
        }

        private void CheckOpravneniDb()
        {
            // Zero is passed as the default, and the service refuses every call while
            // gin_upsr_povol is 0.
            if (Configuration.GetDatabaseParameter("gin_upsr_povol", 0) == 0)
                throw new GNonFatalException(33005007, 33000008);
        }

        #endregion Implementace GAppLogicService

    }

}
