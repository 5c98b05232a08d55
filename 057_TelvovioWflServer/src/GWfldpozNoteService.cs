/*
 * Counts the rows of vas.wfldpoz that the current session may see, narrowed by the filters in the
 * request. The interface GetCount calls the public GetCount with a new transaction, which resets
 * the server context, runs Trans_GetCount and disconnects afterwards. Trans_GetCount builds a
 * count query: an optional ixp match, an active-status test, and three note-type branches joined
 * by OR. Those branches admit type 0 notes, type 20 notes for the session's IxsFun, and type 10
 * notes whose IxsFun belongs to the session's IxsSu in vas.ginsfun.
 */
using System.Linq;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// GWfldpozNoteService
    /// </summary>
    public class GWfldpozNoteService : GAppLogicService<GWfldpozNoteDto, GWfldpozFilter>, IGWfldpozNote, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {

        /// <summary>
        /// Count only active notes
        /// </summary>
        GBoolean OnlyActive = new GBoolean(true);

        /// <summary>
        /// GetCount Trans
        /// </summary>
        /// <param name="rq">Request</param>
        /// <returns></returns>
        public GServiceReadResponse<GWfldpozNoteCountDto> Trans_GetCount(GServiceListRequest<GWfldpozFilter> rq)
        {
            try
            {
                GSelectBuilder select = new GSelectBuilder();
                GBoolean OnlyActive = new GBoolean(true);
                select.From("vas.wfldpoz wfldpoz");
                GWhereBuilder where = new GWhereBuilder();

                // Filters are read in order, so if activeOnly appears more than once the last one
                // decides, and each ixp filter adds its own condition.
                foreach (GFilter<GWfldpozFilter> x in rq.Filters)
                {
                    if (x.FilterId == GWfldpozFilter.activeOnly)
                    {
                        string OnlyActive_Text = x.Value.ToString();
                        // The comparison is case-sensitive, so only the exact text "True" keeps
                        // the active test; "true", "False" or any other text drops it.
                        OnlyActive = OnlyActive_Text == "True" ? true : false;
                    }
                    else if (x.FilterId == GWfldpozFilter.ixp)
                    {
                        string Ixp = x.Value.ToString();
                        // A null or empty ixp adds no condition, so notes with any ixp are
                        // counted.
                        if (!string.IsNullOrEmpty(Ixp))
                        {
                            where.Add("wfldpoz.ixp = ?", new GString(Ixp));
                        }
                    }
                }

                // The local flag starts true for each call, so it holds whatever this request's
                // OnlyActive filter set.
                if (OnlyActive)
                {
                    where.Add("wfldpoz.aktivita = 100");
                }

                where.AddOr( //podmínky se sčítají pomocí OR, ne AND
                     new GWhere("(wfldpoz.typ_pozn = 0)"),
                     new GWhere("(wfldpoz.typ_pozn = 20 and wfldpoz.ixs_fun = ?)", SessionInfo.IxsFun),
                     new GWhere("(wfldpoz.typ_pozn = 10 and wfldpoz.ixs_fun in (SELECT ixs_fun FROM vas.ginsfun WHERE ixs_su = ?))", SessionInfo.IxsSu)
                );


                select.Where(where);
                return new GWfldpozNoteCountDto() { Count = select.ExecuteCount(Database) };
            }
            catch (GException e)
            {
                // Any GException from building or running the query is rethrown under fixed codes,
                // with the original kept as the inner exception.
                throw new GException(32000017, 32000047, e);
            }
        }

        /// <summary>
        /// GetCount
        /// </summary>
        /// <param name="rq"></param>
        /// <returns></returns>
        GServiceReadResponse<GWfldpozNoteCountDto> IGWfldpozNote.GetCount(GServiceListRequest<GWfldpozFilter> rq)
        {
            // The interface path always asks for a new transaction; direct callers default to
            // reusing the current context.
            return GetCount(rq, true);
        }

        /// <summary>
        /// GetCount
        /// </summary>
        /// <param name="rq"></param>
        /// <param name="newTransaction"></param>
        /// <returns></returns>
        public GServiceReadResponse<GWfldpozNoteCountDto> GetCount(GServiceListRequest<GWfldpozFilter> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_GetCount(rq);
            }
            catch (GException)
            {
                // This rethrow lets the coded GException from Trans_GetCount pass unchanged
                // instead of being turned into an unexpected exception below.
                throw;
            }
            catch (System.Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                // Runs after both success and failure, and disconnects only when this call reset
                // the context.
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
    }
}
