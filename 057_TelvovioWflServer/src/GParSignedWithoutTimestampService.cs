/*
 * Lists the documents and files whose electronic signatures have no timestamp. The query is a
 * union of two branches that share the same columns, tables and base conditions. The first branch
 * takes type 2 signature records that are the newest for their original file and have no type 3, 4
 * or 5 record for the same original file and signed file. The second branch takes type 1 records
 * that have no type 3, 4 or 5 record for the original file at all, with no check on the newest
 * version. The public List wraps the query with error conversion and optional context handling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;
using NLog;
using Telvovio.Ids2.Interface;

namespace Telvovio.Wfl.Server
{
    public class GParSignedWithoutTimestampService : GAppLogicService<GParSignedWithoutTimestampDto, GParSignedWithoutTimestampFilter>, IGParSignedWithoutTimestamp, General.GeneratedBy.ELDENIAServerGenerator482
    {
        #region TrnasList
        /// <summary>
        /// A GException from the query is wrapped in a new GException with this service's fixed
        /// codes, and the original is kept as the inner exception. Other exceptions propagate to
        /// List.
        /// </summary>
        public GServiceListResponse<GParSignedWithoutTimestampDto> Trans_List(GServiceListRequest<GParSignedWithoutTimestampFilter> rq)
        {
            try
            {
                return Select().ExecuteRequest<GParSignedWithoutTimestampDto>(this, rq);
            }
            catch (GException e)
            {
                throw new GException(32000038, 32000066, e);
            }
        }

        private GSelectBuilder Select()
        {
            GSelectBuilder sb_doc = new GSelectBuilder();
            // The file name, description and type columns are read by subselects from the wflsixb
            // row of the original file (ixb_orig), not from the signed file.
            sb_doc
                .Add("wflhzps.ixp").Distinct()
                .Add("wflsepx.typ_elp")
                .Add("ixs_cer")
                .Add("wflvixb1.ixb_elp")
                .Add("wflsepx.s_sgn")
                .Add("spid.akt_znacka", "cj")
                .Add("spid.nazev", "vec")
                .Add("spid.dat_pod")
                .Add("spid.dat_zmena")
                .Add("spid.ixs_su_akt")
                .AddSubselect("ginspod.nazev", "vas.ginspod ginspod", "ginspod.ixs_su = spid.ixs_su_akt", "su_nazev")
                .AddSubselect("sixb.ixb", "vas.wflsixb sixb", "sixb.ixb = wflvixb1.ixb_orig", "ixb")
                .AddSubselect("sixb.soubor", "vas.wflsixb sixb", "sixb.ixb = wflvixb1.ixb_orig", "soubor")
                .AddSubselect("sixb.popis", "vas.wflsixb sixb", "sixb.ixb = wflvixb1.ixb_orig", "titulek")
                .AddSubselect("sixb.popis_dms", "vas.wflsixb sixb", "sixb.ixb = wflvixb1.ixb_orig", "popis")
                .AddSubselect("UPPER(sixb.typ_soub)", "vas.wflsixb sixb", "sixb.ixb = wflvixb1.ixb_orig", "typ_soub")
                .AddSubselect("UPPER(sixb.soubor_pri)", "vas.wflsixb sixb", "sixb.ixb = wflvixb1.ixb_orig", "soubor_pri")
                .Add("wflvixb1.zmenu_prov")
                .From("vas.wflhzps wflhzps, vas.wflsepx wflsepx, vas.wflvixb wflvixb1, vas.wflspid spid")
                .Where("wflvixb1.aktivita=100")
                .Where("wflvixb1.ixs_cer!='0000AWC0000A'")
                .Where("wflsepx.ixp = wflhzps.ixp")
                .Where("wflvixb1.ixb_orig = wflsepx.ixb")
                .Where("wflsepx.ixp = spid.ixp")
                .Where("wflsepx.typ_elp = '0'");

            // The clone is taken after the shared part and before the branch conditions.
            // Everything added afterwards applies to only one of the two builders.
            GSelectBuilder sb_prl = sb_doc.Clone();

            sb_doc
                .Where("wflvixb1.typ_sgn IN (2)") // neexistuje časové razítko
                .Where("(SELECT MAX(b.dat_zmena) FROM vas.wflvixb b WHERE wflvixb1.ixb_orig = b.ixb_orig) = wflvixb1.dat_zmena") // je podepsaný nejnovější verzí
                .Where("NOT EXISTS (SELECT 1 FROM vas.wflvixb wflvixb2 WHERE wflvixb1.ixb_orig=wflvixb2.ixb_orig AND wflvixb1.ixb_elp=wflvixb2.ixb_elp AND wflvixb2.typ_sgn IN (3, 4, 5))"); // nevyřazen

            sb_prl
                .Where("wflvixb1.typ_sgn IN (1)")// neexistuje časové razítko
                .Where("NOT EXISTS (SELECT 1 FROM vas.wflvixb wflvixb2 WHERE wflvixb1.ixb_orig=wflvixb2.ixb_orig AND wflvixb2.typ_sgn IN (3, 4, 5))"); // nevyřazen

            // The two branches are combined with a union of their rows.
            return sb_doc.Union(sb_prl);
        }
        #endregion

        /// <summary>
        /// Calls made through the interface always pass true, so each external call reinitializes
        /// the server context and disconnects in finally.
        /// </summary>
        GServiceListResponse<GParSignedWithoutTimestampDto> IGParSignedWithoutTimestamp.List(GServiceListRequest<GParSignedWithoutTimestampFilter> rq)
        {
            return List(rq, true);
        }

        /// <summary>
        /// A GException passes through unchanged, and any other exception is converted by
        /// GetUnexpectedException. The disconnect happens only when this call reinitialized the
        /// context.
        /// </summary>
        public GServiceListResponse<GParSignedWithoutTimestampDto> List(GServiceListRequest<GParSignedWithoutTimestampFilter> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_List(rq);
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
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
    }

}
