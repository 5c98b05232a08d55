/*
 * Resolves nodes of graphs stored in vas.wflsgra. One method asks the gspg_get_step stored
 * procedure for the next node between a current node and a target node; the other reads a graph's
 * root node directly. Stored-procedure errors are translated into the server's fatal and non-fatal
 * exception types.
 */
using System;
using Telvovio.ControlsLogic.Server;
using Telvovio.General;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Server
{
    public class GWflsgra : Telvovio.General.ApplicationServer.GAppLogic, Telvovio.Wfl.Interface.IGWflsgra, Telvovio.General.ApplicationInterface.IGAppLogic, Telvovio.General.IGObject
    {
        public GString DalsiUzelSpisovehoGrafu(GString ixsSuAkt, GString ixsSuCil, GString spisGraf)
        {
            return this.DalsiUzelSpisovehoGrafu(ixsSuAkt, ixsSuCil, spisGraf, true);
        }

        /// <summary>
        /// All three arguments must be non-null and non-empty, and the check runs before any
        /// context is opened. The procedure object is created before the try so that the catch
        /// blocks can attach its o_lok_err text.
        /// </summary>
        public GString DalsiUzelSpisovehoGrafu(GString ixsSuAkt, GString ixsSuCil, GString spisGraf, bool newTransaction)
        {
            if (ixsSuAkt == null || ixsSuAkt.IsNullOrEmpty || ixsSuCil == null || ixsSuCil.IsNullOrEmpty || spisGraf == null || spisGraf.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400546);
            }
            if (newTransaction)
            {
                this.ReinitServerContext();
            }
            var storedProc = new gspg_get_step(Database);
            try
            {
                // newTransaction is sent to the procedure as a GInt16 of 1 or 0, alongside the
                // session's LogPorCislo.
                storedProc.SetInParams(this.SessionInfo.LogPorCislo, new GInt16((short)(newTransaction ? 1 : 0)), ixsSuAkt, ixsSuCil, spisGraf);
                storedProc.Execute();
            }
            catch (GFatalSplException x)
            {
                throw new GWflServerException(23400543, 23420011, new Exception(storedProc.o_lok_err.Trimmed, (Exception)x), new string[0]);
            }
            catch (GNonFatalSplException x2)
            {
                throw new GNonFatalException(23400544, 23400000, new Exception(storedProc.o_lok_err.Trimmed, (Exception)x2), new object[]
                {
                    x2.UserErrorText
                });
            }
            catch (Exception x3)
            {
                throw new GWflServerException(23400545, 23420011, (Exception)x3, new string[0]);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            return storedProc.o_ixs_su;
        }

        /// <summary>
        /// Runs on the current connection without reinitialising the context, and only rows with
        /// aktivita 100 and typ_gra 10 qualify. The found-row result is not checked, so when
        /// nothing matches, the freshly constructed 12-wide GString is returned as it is.
        /// </summary>
        public GString KorenGrafu(GString spisGraf)
        {
            try
            {
                string sql = "SELECT ixs_su_root FROM vas.wflsgra WHERE aktivita = 100 AND typ_gra = 10 " + "AND spis_graf = ?";
                GString ixsSuRoot = new GString(12);

                Database.SQL.SelectImmediate(sql, new IGDbType[] { spisGraf }, new IGDbType[] { ixsSuRoot });
                return ixsSuRoot;
            }
            catch (Exception ex)
            {
                throw new GNonFatalException(29500602, 29550192, ex, new[] { ex.Message });
            }
        }
    }
}
