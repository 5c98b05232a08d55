namespace Telvovio.Wfl.Server
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;

    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;

    using Telvovio.Wfl.Interface;
    using Telvovio.Support.Database;

    public class GWfltepk : GWflCommon, IGWfltepk, ELDENIAServerGenerator482
    {
        public GWfltepk()
        {
        }

        [GTransactionException(21900204, 21900041, typeof(GException))]
        public void Trans_Commit_OdstranZaznamy()
        {
            Database.SQL.Execute("DELETE FROM vas.wfltepk WHERE   log_por_cislo = ? ",
                                 new IGDbType[] { ServerContext.GetSessionInfo().LogPorCislo });
        }

        [GTransactionException(21900200, 21900041, typeof(GException))]
        public void Trans_Commit_Uloz(GString IdAlg, GInt16 ktgSchvalRole, GString ixsFun, GDateTime datVyrizPlan, GInt16 schUrovenPri)
        {
            if (IdAlg == null) throw new GArgumentNullException(21900201);
            if (ktgSchvalRole == null) throw new GArgumentNullException(21900202);
            if (ixsFun == null) throw new GArgumentNullException(21900203);

            if (!ServerContext.TestMinDbVersion(368, 2, 83))
                return;

            // Případný předchozí záznam se stejným klíčem se nejdříve odstraní
            int pocet = Database.SQL.SelectCount("SELECT COUNT(*)  FROM vas.wfltepk  WHERE    log_por_cislo = ? AND id_alg = ? AND ktg_schval_role = ? AND ixs_fun = ?",
                                                 new IGDbType[] { ServerContext.GetSessionInfo().LogPorCislo, IdAlg, ktgSchvalRole, ixsFun });
            if (pocet > 0)
            {
                Database.SQL.Execute("DELETE FROM vas.wfltepk WHERE   log_por_cislo = ? AND id_alg = ? AND ktg_schval_role = ? AND ixs_fun = ?",
                                     new IGDbType[] { ServerContext.GetSessionInfo().LogPorCislo, IdAlg, ktgSchvalRole, ixsFun });
            }

            GInsertUpdateBuilder qb = new GInsertUpdateBuilder();
            qb.Add("log_por_cislo", ServerContext.GetSessionInfo().LogPorCislo);
            qb.Add("id_alg", IdAlg);
            qb.Add("ktg_schval_role", ktgSchvalRole);
            qb.Add("ixs_fun", ixsFun);
            qb.Add("dat_vyriz_plan", datVyrizPlan);
            qb.Add("sch_uroven_pri", schUrovenPri);

            Database.SQL.Execute("INSERT INTO vas.wfltepk " + qb.Insert + " VALUES " + qb.Values, qb.InParams);
        }

        #region Default types of method

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.9.0.0")]
        [GTransactionException(21900204, 21900041, typeof(GException))]
        void IGWfltepk.OdstranZaznamy()
        {
            OdstranZaznamy(true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.9.0.0")]
        [GTransactionException(21900204, 21900041, typeof(GException))]
        public void OdstranZaznamy(bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                Trans_Commit_OdstranZaznamy();

                if (newTransaction) Commit();
            }
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction) Rollback();
                throw new GException(21900204, 21900041, e);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.9.0.0")]
        [GTransactionException(21900200, 21900041, typeof(GException))]
        void IGWfltepk.Uloz(GString IdAlg, GInt16 ktgSchvalRole, GString ixsFun, GDateTime datVyrizPlan, GInt16 schUrovenPri)
        {
            Uloz(IdAlg, ktgSchvalRole, ixsFun, datVyrizPlan, schUrovenPri, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.9.0.0")]
        [GTransactionException(21900200, 21900041, typeof(GException))]
        public void Uloz(GString IdAlg, GInt16 ktgSchvalRole, GString ixsFun, GDateTime datVyrizPlan, GInt16 schUrovenPri, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                Trans_Commit_Uloz(IdAlg, ktgSchvalRole, ixsFun, datVyrizPlan, schUrovenPri);

                if (newTransaction) Commit();
            }
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction) Rollback();
                throw new GException(21900200, 21900041, e);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        #endregion           // Default types of method

    }
}
