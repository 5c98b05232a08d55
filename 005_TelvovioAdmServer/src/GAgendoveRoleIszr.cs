//using Database; // namespace declared by no part
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using System;
using System.Data;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Třída napojení na admin
    /// </summary>
    public class GAgendoveRoleIszr : GAppLogic, IGAgendoveRoleIszr
    {

        #region Metody pro filtrovani
        /// <summary>
        /// Metoda vytvarejici filtry pro vyber z tabulky SZRSAGR
        /// </summary>
        /// <param name="filtry">Pole filtru</param>
        /// <returns>GWhereBuilder the cetl aplikace wherovacich kriterii</returns>
        private GWhereBuilder VytvorFiltryTabulky(params GFilter<FilterSzrsagr>[] filtry)
        {
            // Each filter becomes one condition whose column is prefixed with the alias
            // "szrsagr.", so it matches the alias used in the PrehledRoli query. An empty array
            // adds no conditions.
            GWhereBuilder w = new GWhereBuilder();
            foreach (GFilter<FilterSzrsagr> f in filtry)
            {
                GWhere gw = new GWhere(f);
                // Debug.Assert is only evaluated in debug builds; release builds skip this check.
                System.Diagnostics.Debug.Assert(f.FilterId != null, "f.FilterId != null");
                gw.Column = "szrsagr." + f.FilterId;
                w.Add(gw);
            }
            return w;
        }

        #endregion

        #region PrehledAgend
        /// <summary>
        /// Runs the query in its own context by passing novaTransakce = true.
        /// </summary>
        public GSzrsagrDataSet PrehledRoli(params GFilter<FilterSzrsagr>[] filtry)
        {
            return PrehledRoli(true, filtry);
        }

        /// <summary>
        /// With novaTransakce true the server context is reinitialised first and CondDbDisconnect
        /// runs in finally, even when the query fails. With false the method works inside a context
        /// the caller already opened and leaves it connected.
        /// </summary>
        public GSzrsagrDataSet PrehledRoli(bool novaTransakce, params GFilter<FilterSzrsagr>[] filtry)
        {
            // Only a null array is rejected; an empty array is allowed.
            if (filtry == null) { throw new GArgumentNullException(ErrorCodes.ERR_PREHLED_ROLI_NEGUF_FILTRY, "filtry"); }

            try
            {
                if (novaTransakce)
                {
                    ReinitServerContext();
                }

                GSzrsagrDataSet vysledek = new GSzrsagrDataSet();

                GWhereBuilder wFiltryTabulky = VytvorFiltryTabulky(filtry);

                // Names come from correlated subqueries: the agenda name from szrsage, the role
                // name and the note from szrsaro, and the aktivita XML from gincakt. Because the
                // note is read from szrsaro, the value ZalozRoli writes to szrsagr.poznamka is
                // never shown here. ORDER BY 1 sorts by the agenda column, and the filter text is
                // inserted through String.Format.
                String sql = String.Format(@"SELECT szrsagr.agenda, szrsagr.agendova_role, (SELECT szrsage.nazev FROM vas.szrsage szrsage WHERE szrsage.agenda = szrsagr.agenda) agenda_nazev,(SELECT szrsaro.nazev FROM vas.szrsaro szrsaro WHERE szrsaro.agendova_role = szrsagr.agendova_role) ag_role_nazev, szrsagr.nazev, szrsagr.aktivita, (SELECT gincakt.k_xml FROM vas.gincakt gincakt WHERE gincakt.aktivita = szrsagr.aktivita) aktivita_xml, (SELECT szrsaro.poznamka FROM vas.szrsaro szrsaro WHERE szrsaro.agendova_role = szrsagr.agendova_role) poznamka, szrsagr.ixs_lpc, szrsagr.dat_zmena, szrsagr.zmenu_prov, szrsagr.seznam_udaju, szrsagr.seznam_udaju_ros FROM vas.szrsagr szrsagr WHERE {0} ORDER BY 1", wFiltryTabulky.Where);

                FillDataTable(vysledek.Seznam, sql);

                return vysledek;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a GException carrying the overview error code, with
                // the original exception kept as the inner one.
                throw new GException(ErrorCodes.ERR_PREHLED_ROLI, ErrorCodes.MSG_PREHLED_ROLI, ex);
            }
            finally
            {
                // The connection is dropped only when this call opened the context; otherwise it
                // still belongs to the caller.
                if (novaTransakce)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Runs the insert in its own transaction, which is committed or rolled back inside the
        /// called overload.
        /// </summary>
        public void ZalozRoli(GString agenda, GString agendovaRole, GString nazev, GInt16 aktivita, GString poznamka)
        {
            ZalozRoli(agenda, agendovaRole, nazev, aktivita, poznamka, true);
        }

        /// <summary>
        /// Creates a role in two steps: a row in vas.szrsaro holding the role's name and note, then
        /// a link row in vas.szrsagr tying the role to the agenda. The argument checks run before
        /// the try block, so their GArgumentNullException reaches the caller unwrapped and no
        /// context is opened.
        /// </summary>
        public void ZalozRoli(GString agenda, GString agendovaRole, GString nazev, GInt16 aktivita, GString poznamka, bool novaTransakce)
        {
            if (agenda == null || agenda.IsNullOrEmpty) { throw new GArgumentNullException(ErrorCodes.ERR_ZAL_ROLI_NEGUF_AGENDA, "agenda"); }
            if (agendovaRole == null || agendovaRole.IsNullOrEmpty) { throw new GArgumentNullException(ErrorCodes.ERR_ZAL_ROLI_NEGUF_ROLE, "agendovaRole"); }
            if (nazev == null || nazev.IsNullOrEmpty) { throw new GArgumentNullException(ErrorCodes.ERR_ZAL_ROLI_NEGUF_NAZEV, "nazev"); }
            // A missing aktivita falls back to 100 here, whereas AktualizujRoli rejects a missing
            // aktivita.
            if (aktivita == null || aktivita.IsNull) { aktivita = new GInt16(100); }
            if (poznamka == null) { poznamka = GString.Null; }

            try
            {
                if (novaTransakce)
                {
                    ReinitServerContext();
                }

                // Prvotni kontroly
                var agendy = new GAgendyIszr();
                // Checks that the agenda exists through GAgendyIszr.PrehledAgend with
                // novaTransakce false. That call therefore reuses this method's context and
                // neither reinitialises nor disconnects it. The filter is a single equality on the
                // agenda code.
                var res = agendy.PrehledAgend(false, new GFilter<FilterSzrsage>(FilterSzrsage.agenda, OperatorEnum.Equals, agenda));
                if (res.Seznam.Rows.Count == 0)
                {
                    // This exception is caught by the catch below, which rolls back and wraps it
                    // in ERR_ZAL_ROLI. Callers therefore see the missing-agenda error as an inner
                    // exception.
                    throw new GException(ErrorCodes.ERR_ZAL_ROLI_AG_NEEXIST, ErrorCodes.MSG_ZAL_ROLI_AG_NEEXIST);
                }

                // Treba zapsat do roli
                string cmdRole = "INSERT INTO vas.szrsaro (agendova_role, nazev, aktivita, poznamka, dat_zmena, zmenu_prov) VALUES (?, ?, ?, ?, " + DBConst.Sysdate + ", ?)";
                // The szrsaro insert comes first. If the szrsagr insert fails, the rollback in
                // catch undoes both, but only when novaTransakce is true; with false the caller
                // must roll back.
                Database.SQL.Execute(cmdRole, agendovaRole, nazev, aktivita, poznamka, SessionInfo.IxsZmp);

                // Protozem by role nemela byt nikde definovana, da se zapsat, i kdyz jde o dvojici na vazby
                string cmd = "INSERT INTO vas.szrsagr (agenda, agendova_role, nazev, aktivita, poznamka, dat_zmena, zmenu_prov) VALUES (?, ?, ?, ?, ?, " + DBConst.Sysdate + ", ?)";
                // The role code is passed for the link row's nazev and poznamka columns as well.
                // The caller's name and note are stored only in szrsaro.
                Database.SQL.Execute(cmd, agenda, agendovaRole, agendovaRole, aktivita, agendovaRole, SessionInfo.IxsZmp);

                if (novaTransakce)
                {
                    // Commits only when this call owns the transaction; with false, both inserts
                    // stay pending until the caller commits.
                    Database.Commit();
                }
            }
            catch (Exception ex)
            {
                if (novaTransakce)
                {
                    Database.Rollback();
                }
                throw new GException(ErrorCodes.ERR_ZAL_ROLI, ErrorCodes.MSG_ZAL_ROLI, ex);
            }
            finally
            {
                if (novaTransakce)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Runs the update in its own transaction.
        /// </summary>
        public void AktualizujRoli(GString agenda, GString agendovaRole, GString nazev, GInt16 aktivita, GString poznamka)
        {
            AktualizujRoli(agenda, agendovaRole, nazev, aktivita, poznamka, true);
        }

        /// <summary>
        /// Updates the role's name, aktivita and note in szrsaro and copies aktivita to the szrsagr
        /// link row for this agenda. Agenda, role, name and aktivita are all required; a null note
        /// becomes GString.Null.
        /// </summary>
        public void AktualizujRoli(GString agenda, GString agendovaRole, GString nazev, GInt16 aktivita, GString poznamka, bool novaTransakce)
        {
            if (agenda == null || agenda.IsNullOrEmpty) { throw new GArgumentNullException(ErrorCodes.ERR_AKT_ROLI_NEGUF_AGENDA, "agenda"); }
            if (agendovaRole == null || agendovaRole.IsNullOrEmpty) { throw new GArgumentNullException(ErrorCodes.ERR_AKT_ROLI_NEGUF_ROLE, "agendovaRole"); }
            if (nazev == null || nazev.IsNullOrEmpty) { throw new GArgumentNullException(ErrorCodes.ERR_AKT_ROLI_NEGUF_NAZEV, "nazev"); }
            if (aktivita == null || aktivita.IsNull) { throw new GArgumentNullException(ErrorCodes.ERR_AKT_ROLI_NEGUF_AKT, "aktivita"); }
            if (poznamka == null) { poznamka = GString.Null; }
            try
            {
                if (novaTransakce)
                {
                    ReinitServerContext();
                }

                // Kontroly
                if (SelectImmediateInt32("SELECT COUNT(*) FROM vas.szrsaro WHERE agendova_role = ?", agendovaRole) == 0)
                {
                    // Reached when no szrsaro row has this role code. The trimmed code is passed
                    // as a message argument.
                    throw new GException(ErrorCodes.ERR_AKT_ROLI_NEGUF_ROLE_ALL, ErrorCodes.MSG_AKT_ROLI_NEGUF_ROLE_ALL, agendovaRole.BaseValueTrimmed);
                }
                // The role must also be linked to this particular agenda. A role that exists only
                // under another agenda fails here, before anything is written.
                if (SelectImmediateInt32("SELECT COUNT(*) FROM vas.szrsagr WHERE agenda = ? AND agendova_role = ?", agenda, agendovaRole) == 0)
                {
                    throw new GException(ErrorCodes.ERR_AKT_ROLI_NEGUF_AG_ALL, ErrorCodes.MSG_AKT_ROLI_NEGUF_AG_ALL, agenda.BaseValueTrimmed, agendovaRole.BaseValueTrimmed);
                }

                // Aktualizace roli
                string cmd = "UPDATE vas.szrsaro SET nazev = ?, aktivita = ?, poznamka = ?, dat_zmena = " + DBConst.Sysdate + ", zmenu_prov = ? WHERE agendova_role=?";
                // The WHERE clause filters on agendova_role alone, so the new name and note apply
                // to the role under every agenda it is linked to.
                Database.SQL.Execute(cmd, nazev, aktivita, poznamka, SessionInfo.IxsZmp, agendovaRole);

                string cmd2 = "UPDATE vas.szrsagr SET aktivita = ?, dat_zmena = " + DBConst.Sysdate + ", zmenu_prov = ? WHERE agenda=? AND agendova_role=?";
                // Only aktivita and the audit columns change in the link row; its nazev and
                // poznamka keep the values ZalozRoli stored.
                Database.SQL.Execute(cmd2, aktivita, SessionInfo.IxsZmp, agenda, agendovaRole);

                if (novaTransakce)
                {
                    Database.Commit();
                }
            }
            catch (Exception ex)
            {
                if (novaTransakce)
                {
                    Database.Rollback();
                }
                // Both agendovaRole and agenda are known to be non-null here, because the checks
                // before try would otherwise have thrown. They are passed as message arguments.
                throw new GException(ErrorCodes.ERR_AKT_ROLI, ErrorCodes.MSG_AKT_ROLI, ex, agendovaRole.BaseValueTrimmed, agenda.BaseValueTrimmed);
            }
            finally
            {
                if (novaTransakce)
                {
                    CondDbDisconnect();
                }
            }
        }
        #endregion

    }
}
