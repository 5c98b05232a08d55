/*
 * Looks up display texts for codes stored in workflow tables, and reports a file type's
 * description together with its signature relation. Each public method has a short overload that
 * passes true for newTransaction. With true, the long form calls ReinitServerContext before
 * querying and CondDbDisconnect in its finally block; with false, it runs on the caller's current
 * connection and leaves it open. Database failures are rethrown wrapped in a GException that
 * carries the looked-up code.
 */
using System;
using Telvovio.General;

namespace Telvovio.Wfl.Server
{
    public class GWflMailInfo : Telvovio.General.ApplicationServer.GAppLogic, Telvovio.Wfl.Interface.IGWflMailInfo
    {
        /// <summary>
        /// Passes true, so the call opens and releases its own server context.
        /// </summary>
        public GString CisPriznakPodpisuEMailuTxt(GInt16 prizVerif)
        {
            return this.CisPriznakPodpisuEMailuTxt(prizVerif, true);
        }

        public GString CisPriznakPodpisuEMailuTxt(GInt16 prizVerif, bool newTransaction)
        {
            GString lNazev = new GString(50);
            bool isAny = false;
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                // SelectImmediate fills lNazev from the single output column and returns whether
                // any row matched; that result drives the not-found exception below.
                isAny = Database.SQL.SelectImmediate("SELECT priz_verif_txt FROM vas.wflcver WHERE priz_verif = ?", new IGDbType[] { prizVerif }, new IGDbType[] { lNazev });
            }
            catch (Exception x)
            {
                throw new GException(23401443, 23421144, (Exception)x, prizVerif.ToString());
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            // This not-found exception sits outside the try, so it is not caught and rewrapped as
            // a GException, and the connection has already been released by the time it is thrown.
            if (!isAny)
            {
                throw new GWflServerException(23401448, 23421148, prizVerif.ToString());
            }
            return lNazev.Trimmed;
        }

        public GString CisStavPodpisuEMailuTxt(GInt16 stavVerif)
        {
            return this.CisStavPodpisuEMailuTxt(stavVerif, true);
        }

        /// <summary>
        /// Same shape as the method above, but it queries vas.wflcsve and uses a 254-wide buffer
        /// for stav_verif_txt.
        /// </summary>
        public GString CisStavPodpisuEMailuTxt(GInt16 stavVerif, bool newTransaction)
        {
            GString lNazev = new GString(254);
            bool isAny = false;
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                isAny = Database.SQL.SelectImmediate("SELECT stav_verif_txt FROM vas.wflcsve WHERE stav_verif = ?", new IGDbType[] { stavVerif }, new IGDbType[] { lNazev });
            }
            catch (Exception x)
            {
                throw new GException(23401444, 23421145, (Exception)x, stavVerif.ToString());
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            if (!isAny)
            {
                throw new GWflServerException(23401447, 23421147, stavVerif.ToString());
            }
            return lNazev.Trimmed;
        }

        public bool TypSouboru(GString typSoub, out GString popisTypuSouboru, out GInt16 prizPodp, out GString popisVztahuKPodpisu)
        {
            return this.TypSouboru(typSoub, out popisTypuSouboru, out prizPodp, out popisVztahuKPodpisu, true);
        }

        /// <summary>
        /// Unlike the two text lookups, a missing file type is reported by returning false rather
        /// than by throwing. The out values are created before the try, so they are assigned on
        /// every return path.
        /// </summary>
        public bool TypSouboru(GString typSoub, out GString popisTypuSouboru, out GInt16 prizPodp, out GString popisVztahuKPodpisu, bool newTransaction)
        {
            popisTypuSouboru = new GString(50);
            prizPodp = new GInt16();
            popisVztahuKPodpisu = new GString(50);
            bool isAny = false;
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                // The inner join on priz_podp means that a typ_soub whose priz_podp has no entry
                // in vas.wflcprp yields no row, and the method then returns false.
                isAny = Database.SQL.SelectImmediate("SELECT wflstys.poznamka,wflcprp.priz_podp,wflcprp.priz_podp_txt " + " FROM vas.wflstys wflstys, vas.wflcprp wflcprp " + " WHERE " + " wflstys.typ_soub = ? AND wflcprp.priz_podp = wflstys.priz_podp", new IGDbType[] { typSoub }, new IGDbType[] { popisTypuSouboru, prizPodp, popisVztahuKPodpisu });
            }
            catch (Exception x)
            {
                throw new GException(23401446, 23421146, (Exception)x, typSoub.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            popisTypuSouboru = popisTypuSouboru.Trimmed;
            popisVztahuKPodpisu = popisVztahuKPodpisu.Trimmed;
            return isAny;
        }
    }
}
