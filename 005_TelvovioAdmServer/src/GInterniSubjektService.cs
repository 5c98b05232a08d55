/*
 * Returns the internal subjects as ico and name pairs from vas.ekosico, ordered by ico. Only two
 * filter kinds change the result: IsEqual adds an ico condition and MaxCount cuts the list after
 * it is fetched. Every other filter id is ignored. Called through the interface, the method opens
 * its own server context and disconnects at the end. A GException passes through unchanged, and
 * any other exception is wrapped.
 */
using System;
using System.Collections.Generic;
using Telvovio.AdmIsl.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// The internal subjects (vas.ekosico) for IGInterniSubjektService, which 003's GAdmInitStep offers at login:
    /// IsEqual keeps the one ico, IsGlobal (the whole database) narrows nothing, MaxCount caps the rows.
    /// </summary>
    public class GInterniSubjektService : GAppLogic, IGInterniSubjektService
    {
        /// <summary>
        /// Calls through the interface always run with newTransaction true, so they get their own
        /// context.
        /// </summary>
        GServiceListResponse<GInterniSubjektDto> IGInterniSubjektService.List(GServiceListRequest<GInterniSubjektFilterEnum> request)
        {
            return List(request, true);
        }

        public GServiceListResponse<GInterniSubjektDto> List(GServiceListRequest<GInterniSubjektFilterEnum> request, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                string sql = "SELECT ekosico.ico ico, ekosico.nazev nazev FROM vas.ekosico ekosico";
                List<IGDbType> values = new List<IGDbType>();
                int maxCount = int.MaxValue;
                // A null request or a null filter list counts as no filters, and the query returns
                // every row.
                foreach (GFilter<GInterniSubjektFilterEnum> filter in request?.Filters ?? new GFilter<GInterniSubjektFilterEnum>[0])
                {
                    if (filter.FilterId == GInterniSubjektFilterEnum.IsEqual)
                    {
                        // The first IsEqual filter adds WHERE and later ones add AND. Two
                        // different icos therefore match nothing, because a row can have only one
                        // ico.
                        sql += values.Count == 0 ? " WHERE ekosico.ico = ?" : " AND ekosico.ico = ?";
                        values.Add(filter.Value);
                    }
                    else if (filter.FilterId == GInterniSubjektFilterEnum.MaxCount && filter.Value != null && !filter.Value.IsNull)
                        maxCount = Convert.ToInt32(filter.Value.DbValue);
                }
                List<GInterniSubjektDto> rows = FillDto<GInterniSubjektDto>(sql + " ORDER BY ekosico.ico", values.ToArray());
                // The limit is applied in memory after all matching rows are read. With a limit of
                // 5 and 8 rows, RemoveRange(5, 3) keeps the first five. A limit of 0 returns an
                // empty list.
                if (rows.Count > maxCount)
                    rows.RemoveRange(maxCount, rows.Count - maxCount);
                return new GServiceListResponse<GInterniSubjektDto> { Data = rows };
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw GetUnexpectedException(exc);
            }
            finally
            {
                // Disconnects only when this call set up its own context, so a caller's context
                // stays open.
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
    }
}
