using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    public class GWfltpre : GAppLogic, IGWfltpre, ELDENIAServerGenerator482
    {
        #region SmazVsechnyZaznamy
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.11.0.0")]
        [GTransactionException(23900233, 23920002, typeof(GException))]
        void IGWfltpre.SmazVsechnyZaznamy()
        {
            SmazVsechnyZaznamy(true);
        }

        /// <summary>
        /// Smaze vsechny ixp z tabulky
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.11.0.0")]
        [GTransactionException(23900233, 23920002, typeof(GException))]
        public void SmazVsechnyZaznamy(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                Trans_Commit_SmazVsechnyZaznamy();

                if (newTransaction)
                {
                    Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23900233, 23920002, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23900233, 23920002, typeof(GException))]
        private void Trans_Commit_SmazVsechnyZaznamy()
        {
            GString tempLic = new GString(12);
            if (Database.SQL.SelectImmediate("SELECT ixp FROM vas.wfltpre WHERE log_por_cislo = ?",
                                              new IGDbType[] { SessionInfo.LogPorCislo },
                                              new IGDbType[] { tempLic }))
            {
                Database.SQL.Execute("DELETE FROM vas.wfltpre WHERE log_por_cislo = ?",
                                      new IGDbType[] { SessionInfo.LogPorCislo });
            }
        }
        #endregion

        #region LoadData
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.11.0.0")]
        [GTransactionException(23900234, 23920002, typeof(GException))]
        GString[] IGWfltpre.LoadData()
        {
            return LoadData(true);
        }

        /// <summary>
        /// Nacte obsah tabulyk wfltpre a vrati obsah IXP zaznamu.
        /// </summary>
        /// <returns>Seznam IXP zaznamu</returns>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.11.0.0")]
        [GTransactionException(23900234, 23920002, typeof(GException))]
        public GString[] LoadData(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_LoadData();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new GException(23900234, 23920002, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23900234, 23920002, typeof(GException))]
        private GString[] Trans_LoadData()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            FillDataTable(dt, "SELECT ixp FROM vas.wfltpre WHERE log_por_cislo = ? ORDER BY poradi",
                                new IGDbType[] { SessionInfo.LogPorCislo });

            GString[] result = new GString[dt.Rows.Count];

            int i = 0;
            foreach (System.Data.DataRow rr in dt.Rows)
            {
                result[i++] = new GString(rr["ixp"].ToString(), 12);
            }

            return result;
        }
        #endregion

        #region InsertData
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.11.0.0")]
        [GTransactionException(23900235, 23920002, typeof(GException))]
        void IGWfltpre.InsertData(GString[] pole)
        {
            InsertData(pole, true);
        }

        /// <summary>
        /// Vlozi do tabulky wfltpre pole.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.11.0.0")]
        [GTransactionException(23900235, 23920002, typeof(GException))]
        public void InsertData(GString[] pole, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                Trans_Commit_InsertData(pole);

                if (newTransaction)
                {
                    Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23900235, 23920002, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(23900235, 23920002, typeof(GException))]
        private void Trans_Commit_InsertData(GString[] pole)
        {
            string sqlInsert = "INSERT INTO vas.wfltpre (log_por_cislo, ixp) VALUES (?,?)";
            for (int i = 0; i < pole.Length; i++)
            {
                Database.SQL.Execute(sqlInsert, new IGDbType[] { SessionInfo.LogPorCislo, pole[i] });
            }
        }
        #endregion

        #region SmazVsechnyZaznamyIkc
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.11.0.0")]
        [GTransactionException(21000028, 23920002, typeof(GException))]
        void IGWfltpre.SmazVsechnyZaznamyIkc(GIkc ikc)
        {
            SmazVsechnyZaznamyIkc(ikc, true);
        }

        /// <summary>
        /// Smaze vsechny ixp z tabulky pro dany ikc
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.11.0.0")]
        [GTransactionException(21000028, 23920002, typeof(GException))]
        public void SmazVsechnyZaznamyIkc(GIkc ikc, Boolean newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                Trans_Commit_SmazVsechnyZaznamyIkc(ikc);
                if (newTransaction)
                {
                    Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(21000028, 23920002, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(21000028, 23920002, typeof(GException))]
        private void Trans_Commit_SmazVsechnyZaznamyIkc(GIkc ikc)
        {
            if (ikc == null || ikc.IsNull)
            {
                throw new GArgumentNullException(21000029, "ikc");
            }
            GString tempLic = new GString(12);
            if (Database.SQL.SelectImmediate("SELECT ixp FROM vas.wfltpre WHERE log_por_cislo = ? AND ikc = ?",
                                              new IGDbType[] { SessionInfo.LogPorCislo, ikc },
                                              new IGDbType[] { tempLic }))
            {
                Database.SQL.Execute("DELETE FROM vas.wfltpre WHERE log_por_cislo = ? AND ikc = ?",
                                      new IGDbType[] { SessionInfo.LogPorCislo, ikc });
            }
        }
        #endregion

        #region LoadDataIkc
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.11.0.0")]
        [GTransactionException(21000030, 23920002, typeof(GException))]
        GString[] IGWfltpre.LoadDataIkc(GIkc ikc)
        {
            return LoadDataIkc(ikc, true);
        }

        /// <summary>
        /// Nacte obsah tabulyk wfltpre a vrati obsah IXP zaznamu.
        /// </summary>
        /// <returns>Seznam IXP zaznamu</returns>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.11.0.0")]
        [GTransactionException(21000030, 23920002, typeof(GException))]
        public GString[] LoadDataIkc(GIkc ikc, Boolean newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_LoadDataIkc(ikc);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new GException(21000030, 23920002, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(21000030, 23920002, typeof(GException))]
        private GString[] Trans_LoadDataIkc(GIkc ikc)
        {
            if (ikc == null || ikc.IsNull)
            {
                throw new GArgumentNullException(21000031, "ikc");
            }
            System.Data.DataTable dt = new System.Data.DataTable();
            FillDataTable(dt, "SELECT ixp FROM vas.wfltpre WHERE log_por_cislo = ? AND ikc = ? ORDER BY poradi", new IGDbType[] { SessionInfo.LogPorCislo, ikc });

            GString[] result = new GString[dt.Rows.Count];

            int i = 0;
            foreach (System.Data.DataRow rr in dt.Rows)
            {
                result[i++] = new GString(rr["ixp"].ToString(), 12);
            }

            return result;
        }
        #endregion

        #region InsertDataIkc

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.11.0.0")]
        [GTransactionException(21000032, 23920002, typeof(GException))]
        void IGWfltpre.InsertDataIkc(GString[] pole, GIkc ikc)
        {
            InsertDataIkc(pole, ikc, true);
        }

        /// <summary>
        /// Vlozi do tabulky wfltpre pole se zadanym ikc.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.11.0.0")]
        [GTransactionException(21000032, 23920002, typeof(GException))]
        public void InsertDataIkc(GString[] pole, GIkc ikc, Boolean newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                Trans_Commit_InsertDataIkc(pole, ikc);

                if (newTransaction)
                {
                    Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(21000032, 23920002, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [GTransactionException(21000032, 23920002, typeof(GException))]
        private void Trans_Commit_InsertDataIkc(GString[] pole, GIkc ikc)
        {
            if (ikc == null || ikc.IsNull)
            {
                throw new GArgumentNullException(21000033, "ikc");
            }

            if (pole.Length == 0)
            {
                return;
            }

            string sqlInsert = "INSERT INTO vas.wfltpre (log_por_cislo, ixp, ikc) VALUES (?,?,?)";
            GInt32 porCislo = new GInt32();
            GString ixp = new GString(12);
            GInt64 tempIkc = new GInt64();

            using (GDbCompiledCommand cmd =
                 Database.GetDbCompiledCommand(21300006, sqlInsert, new IGDbType[] { porCislo, ixp, tempIkc }))
            {
                for (int i = 0; i < pole.Length; i++)
                {
                    cmd.Execute(new IGDbType[] { SessionInfo.LogPorCislo, pole[i], ikc });
                }
            };
        }
        #endregion
    }
}
