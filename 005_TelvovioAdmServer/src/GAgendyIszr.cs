//using Database; // namespace declared by no part
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using System;
//using static Telvovio.Adm.Interface.GlobalIszr; // type declared by no part

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Třída napojení na admin
    /// </summary>
    public class GAgendyIszr : GAppLogic, IGAgendyIszr
    {
        #region Metody pro filtrovani
        /// <summary>
        /// Metoda vytvarejici filtry pro vyber z tabulky SZRSAGE
        /// </summary>
        /// <param name="filtry">Pole filtru</param>
        /// <returns>GWhereBuilder the cetl aplikace wherovacich kriterii</returns>
        private GWhereBuilder VytvorFiltryTabulky(params GFilter<FilterSzrsage>[] filtry)
        {
            // Same pattern as in GAgendoveRoleIszr, but prefixed with the alias "szrsage." to
            // match the agenda query; an empty array adds no conditions.
            GWhereBuilder w = new GWhereBuilder();
            foreach (GFilter<FilterSzrsage> f in filtry)
            {
                GWhere gw = new GWhere(f);
                System.Diagnostics.Debug.Assert(f.FilterId != null, "f.FilterId != null");
                gw.Column = "szrsage." + f.FilterId;
                w.Add(gw);
            }
            return w;
        }

        #endregion

        #region PrehledAgend

        /// <summary>
        /// Runs the query in its own context by passing novaTransakce = true.
        /// </summary>
        public GSzrsageDataSet PrehledAgend(params GFilter<FilterSzrsage>[] filtry)
        {
            return PrehledAgend(true, filtry);
        }

        /// <summary>
        /// ZalozRoli calls this overload with novaTransakce false, so that path must not
        /// reinitialise or disconnect the context. The finally block disconnects only when the flag
        /// is true.
        /// </summary>
        public GSzrsageDataSet PrehledAgend(bool novaTransakce, params GFilter<FilterSzrsage>[] filtry)
        {
            // Only a null array is rejected; an empty array is allowed.
            if (filtry == null) { throw new GArgumentNullException(ErrorCodes.ERR_PREHLED_AGEND_NEGUF_FILTRY, "filtry"); }

            try
            {
                if (novaTransakce)
                {
                    ReinitServerContext();
                }

                string sql = @"SELECT szrsage.agenda, szrsage.nazev, szrsage.aktivita, szrsage.poznamka, szrsage.dat_zmena, szrsage.zmenu_prov, szrsage.ur_pri, szrsage.priz_agr, szrsage.dat_od, szrsage.dat_do, szrsage.ag_role_num, szrsage.ag_role_status, szrsage.cs2_ag_role, szrsage.seznam_udaju, szrsage.s_prist_rob, szrsage.seznam_udaju_ros FROM vas.szrsage szrsage WHERE ";

                // Unlike PrehledRoli, the statement text stops at WHERE, and the builder is handed
                // to FillDataTable as a separate argument instead of being formatted into the
                // string.
                GWhereBuilder wFiltryTabulky = VytvorFiltryTabulky(filtry);

                GSzrsageDataSet vysledek = new GSzrsageDataSet();
                FillDataTable(vysledek.Seznam, sql, wFiltryTabulky);
                return vysledek;
            }
            catch (Exception ex)
            {
                // Wraps any failure with the agenda overview code. Called from ZalozRoli, the
                // wrapped exception is wrapped once more there.
                throw new GException(ErrorCodes.ERR_PREHLED_AGEND, ErrorCodes.MSG_PREHLED_AGEND, ex);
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
        /// Runs the insert in its own transaction.
        /// </summary>
        public void ZalozAgendu(GString agenda, GString nazev, GInt16 aktivita, GString poznamka, GInt16 urPri, GString seznamUdaju)
        {
            ZalozAgendu(agenda, nazev, aktivita, poznamka, urPri, seznamUdaju, true);
        }

        /// <summary>
        /// Metoda zakládající agendu
        /// </summary>
        /// <param name="agenda">Kod agendy</param>
        /// <param name="nazev">Nazev agendy</param>
        /// <param name="aktivita">Aktivita agendy</param>
        /// <param name="poznamka">Poznamka agendy</param>
        public void ZalozAgendu(GString agenda, GString nazev, GInt16 aktivita, GString poznamka, GInt16 urPri, GString seznamUdaju, bool novaTransakce)
        {
            // The checks run before try, so their exceptions reach the caller unwrapped and no
            // context is opened. Agenda, name and urPri are required. A missing aktivita defaults
            // to 100, and a null note or seznamUdaju becomes GString.Null.
            if (agenda == null || agenda.IsNullOrEmpty) { throw new GArgumentNullException(ErrorCodes.ERR_ZAL_AGEND_NEGUF_AGENDA, "agenda"); }
            if (nazev == null || nazev.IsNullOrEmpty) { throw new GArgumentNullException(ErrorCodes.ERR_ZAL_AGEND_NEGUF_NAZEV, "nazev"); }
            if (aktivita == null || aktivita.IsNull) { aktivita = new GInt16(100); }
            if (poznamka == null) { poznamka = GString.Null; }
            // urPri must also match a row in vas.ginsurp; that is checked after the context is set
            // up.
            if (urPri == null || urPri.IsNull) { throw new GArgumentNullException(ErrorCodes.ERR_ZAL_AGEDN_NEGUF_U_PRI, "urPri"); }
            if (seznamUdaju == null) { seznamUdaju = GString.Null; }

            try
            {
                if (novaTransakce)
                {
                    ReinitServerContext();
                }

                //Kontrola ur_pri
                int pocet = SelectImmediateInt32("SELECT COUNT(*) FROM vas.ginsurp WHERE ur_pri = ?", urPri);
                // No row in ginsurp means the assignment level is unknown; its value is passed as
                // text to the message.
                if (pocet == 0)
                {
                    throw new GException(ErrorCodes.ERR_ZAL_UROVEN_NEEXISTUJE, ErrorCodes.MSG_ZAL_UROVEN_NEEXIST, ((Object)urPri).ToString());
                }
                string cmd = "INSERT INTO vas.szrsage (agenda, nazev, aktivita, poznamka, dat_zmena, zmenu_prov, ur_pri, seznam_udaju) VALUES (?, ?, ?, ?, " + DBConst.Sysdate + ", ?, ?, ?)";
                // No lookup for an existing agenda with the same code is made before this insert.
                // Columns not listed, such as priz_agr or dat_od, are not set here.
                Database.SQL.Execute(cmd, agenda, nazev, aktivita, poznamka, SessionInfo.IxsZmp, urPri, seznamUdaju);

                // Commits only when this call owns the transaction; with false, the caller must
                // commit.
                if (novaTransakce)
                {
                    Database.Commit();
                }

            }
            catch (Exception ex)
            {
                // Rolls back only its own transaction, then rethrows wrapped with the original
                // exception as inner.
                if (novaTransakce)
                {
                    Database.Rollback();
                }
                throw new GException(ErrorCodes.ERR_ZAL_AGEND, ErrorCodes.MSG_ZAL_AGEND, ex);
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
        public void AktualizujAgendu(GString agenda, GString nazev, GInt16 aktivita, GString poznamka, GInt16 urPri, GString seznamUdaju)
        {
            AktualizujAgendu(agenda, nazev, aktivita, poznamka, urPri, seznamUdaju, true);
        }

        /// <summary>
        /// Metoda aktualizující agendu
        /// </summary>
        /// <param name="agenda">Kod agendy</param>
        /// <param name="nazev">Nazev agendy</param>
        /// <param name="aktivita">Aktivita agendy</param>
        /// <param name="poznamka">Poznamka agendy</param>
        public void AktualizujAgendu(GString agenda, GString nazev, GInt16 aktivita, GString poznamka, GInt16 urPri, GString seznamUdaju, bool novaTransakce)
        {
            // As in ZalozAgendu, these checks run before try and escape unwrapped. Here, however,
            // aktivita is required instead of defaulted.
            if (agenda == null || agenda.IsNullOrEmpty) { throw new GArgumentNullException(ErrorCodes.ERR_AKT_AGEND_NEGUF_AGENDA, "agenda"); }
            if (nazev == null || nazev.IsNullOrEmpty) { throw new GArgumentNullException(ErrorCodes.ERR_AKT_AGEND_NEGUF_NAZEV, "nazev"); }
            if (aktivita == null || aktivita.IsNull) { throw new GArgumentNullException(21300011, "aktivita"); }
            if (poznamka == null) { poznamka = GString.Null; }
            if (urPri == null || urPri.IsNull) { throw new GArgumentNullException(ErrorCodes.ERR_AKT_AGEND_NEGUF_UPRI, "urPri"); }
            if (seznamUdaju == null) { seznamUdaju = GString.Null; }
            try
            {
                if (novaTransakce)
                {
                    ReinitServerContext();
                }
                // Kontroly
                if (SelectImmediateInt32("SELECT COUNT(*) FROM vas.szrsage WHERE agenda = ?", agenda) == 0)
                {
                    // Agenda nebyla nalezena pro aktualizaci
                    throw new GException(ErrorCodes.ERR_AKT_AGEND_NEGUF_AGEND_ALL, ErrorCodes.MSG_AKT_AGEND_NEGUF_AGEND_ALL, agenda.BaseValueTrimmed);
                }
                // Both existence checks, for the agenda and for the assignment level, finish
                // before any write. Failing either one leaves szrsage untouched.
                int pocet = SelectImmediateInt32("SELECT COUNT(*) FROM vas.ginsurp WHERE ur_pri = ?", urPri);
                if (pocet == 0)
                {
                    // Uroven prirazeni neexistuje
                    throw new GException(ErrorCodes.ERR_AKT_UROVEN_NEEXISTUJE, ErrorCodes.MSG_ZAL_UROVEN_NEEXIST, ((Object)urPri).ToString());
                }

                // Every editable column is overwritten, so callers must pass the current values
                // for fields they do not mean to change. A null note or seznamUdaju writes
                // GString.Null.
                string cmd = "UPDATE vas.szrsage SET nazev = ?, aktivita = ?, poznamka = ?, dat_zmena = " + DBConst.Sysdate + ", zmenu_prov = ?, ur_pri = ?, seznam_udaju = ? WHERE agenda = ?";
                Database.SQL.Execute(cmd, nazev, aktivita, poznamka, SessionInfo.IxsZmp, urPri, seznamUdaju, agenda);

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
                // The agenda code is known to be non-null here, because the checks before try
                // would otherwise have thrown.
                throw new GException(ErrorCodes.ERR_AKT_AGEND, ErrorCodes.MSG_AKT_AGEND, ex, agenda.BaseValueTrimmed);
            }
            finally
            {
                // Disconnects only when this call opened the context.
                if (novaTransakce)
                {
                    CondDbDisconnect();
                }
            }
        }
        #endregion
    }
}
