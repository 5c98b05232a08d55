namespace Telvovio.Wfl.Server
{
    #region Using Directives
    using System;
    using System.CodeDom.Compiler;
	using System.Data;
	using System.Diagnostics;
	using Telvovio.General.GeneratedBy;
    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Wfl.Interface;
	#endregion

    #region Server generated code
    
    
    ///<summary>
    ///Serverová třída pro práci s dočasnou tabulkou <c>ssltprd</c> (seznam identifikátorů <c>ixp</c> přihlášeného uživatele).
    ///</summary>
    public class GSsltprd : GWflServerBase, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, Telvovio.Wfl.Interface.IGSsltprd
    {
        #region Constructor(s)

        /// <summary>
        /// Konstruktor třídy <see cref="GSsltprd"/>. 
        /// </summary>
        public GSsltprd()
        {
        } 

        #endregion 

        #region Operations

        #region Seznam

        /// <summary> 
        /// Metoda načte data z tabulky <c>ssltprd</c> pro přihlášeného uživatele.
        /// </summary>
        /// <returns> 
        /// Tabulka se sloupcem <c>ixp</c> – identifikátor podacího čísla.
        /// </returns> 
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.2.0.0")]
        public System.Data.DataTable Seznam(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                System.Data.DataTable l_oVysledek = Trans_Seznam();

                return l_oVysledek;
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception pEx)
            {
                throw GetUnexpectedException(pEx);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        #endregion

        #region InsertData

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.2.0.0")]
        [GTransactionException(23900239, 23920002, typeof(GException))]
        void IGSsltprd.InsertData(Telvovio.General.GString[] _poleIDs)
        {
            InsertData(_poleIDs, true);
        }

        /// <summary> 
        /// Metoda vloží obsah pole <paramref name="_poleIDs"/> do tabulky <c>ssltprd</c>.
        /// </summary>
        /// <param name="_poleIDs">Seznam vkládaných dat. </param>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.2.0.0")]
        [GTransactionException(23900239, 23920002, typeof(GException))]
        public void InsertData(Telvovio.General.GString[] _poleIDs, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                Trans_Commit_InsertData(_poleIDs);
                if (newTransaction)
                {
                    Commit();
                }

                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception pEx)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23900239, 23920002, pEx);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        #endregion

        #region PridejIxp
        // <summary> Vyvolá <see cref="PridejIxp(DataView, string, string, bool)"/>. </summary> 
        public void PridejIxp(System.Data.DataView view, string ixpColumnName, string orderBy)
        {
            this.PridejIxp(view, ixpColumnName, orderBy, true);
        }

        // <summary> Seřadí pohled a vyvolá <see cref="PridejIxp(DataView, string, bool)"/>. </summary> 
        public void PridejIxp(System.Data.DataView view, string ixpColumnName, string orderBy, bool newTransaction)
        {
            if (view == null)
            {
                throw new GArgumentNullException(23401837, "view");
            }
            if (orderBy == null)
            {
                throw new GArgumentNullException(23401839, "orderBy");
            }
            try
            {
                view.Sort = orderBy;
            }
            catch (Exception pEx)
            {
                throw new GWflServerException(23401835, 23421252, pEx, orderBy);
            }

            PridejIxp(view, ixpColumnName, newTransaction);
        }

        // <summary> Vyvolá <see cref="PridejIxp(DataView, string, bool)"/>. </summary> 
        public void PridejIxp(System.Data.DataView view, string ixpColumnName)
        {
            this.PridejIxp(view, ixpColumnName, true);
        }

        public void PridejIxp(System.Data.DataView view, string ixpColumnName, bool newTransaction)
        {
            if (view == null)
            {
                throw new GArgumentNullException(23401831, "view");
            }
            if (!view.Table.Columns.Contains(ixpColumnName))
            {
                throw new GWflServerException(23401834, 23421251, ixpColumnName);
            }

            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GInt32 li_Poradi = MaxPoradi(false);
                foreach (DataRowView _row in view)
                {
                    li_Poradi += (GInt32)1;
                    PridejIxpPoradi(GString.Parse(_row[ixpColumnName]), li_Poradi, false);
                }

                if (newTransaction)
                {
                    Database.Commit();
                }

                return;
            }
            catch (GException)
            {
                Database.Rollback();
                throw;
            }
            catch (Exception pEx)
            {
                Database.Rollback();
                throw new GWflServerException(23401836, 23421253, pEx);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        #endregion

        #region PridejIxp @singular 

        // <summary> Vyvolá <see cref="PridejIxp(GString,bool)"/>. </summary> 
        public void PridejIxp(GString ixp)
        {
            PridejIxp(ixp, true);
        }

        // <summary> 
        //Metoda jako atomická nemůže sama nastavit příznak začátku a konce transakce. 
        //Z tohoto důvodu se udržuje systémový stav pomocí příznaku <paramref name="newTransaction"/>. 
        // </summary> 
        public void PridejIxp(GString ixp, bool newTransaction)
        {
            if (ixp == null)
            {
                throw new GArgumentNullException(23401824, "ixp");
            }
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                Database.SQL.Execute("INSERT INTO vas.ssltprd(log_por_cislo,ixp) VALUES (?,?)", SessionInfo.LogPorCislo, ixp);
                if (newTransaction)
                {
                    Database.Commit();
                }

                return;
            }
            catch (Exception pEx)
            {
                Database.Rollback();
                throw new GWflServerException(23401825, 23420016, pEx);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        #endregion

        #region PridejIxpPoradi 
        
        // <summary> Vyvolá <see cref="PridejIxpPoradi(GString,GInt32,bool)"/>. </summary>         
        public void PridejIxpPoradi(GString ixp, GInt32 poradi)
        {
            PridejIxpPoradi(ixp, poradi, true);
        }

        // <summary>
        //<inheritdoc cref="PridejIxpPoradi(GString,GInt32)"/>.
        //Metoda jako atomická nemůže sama nastavit příznak začátku a konce transakce.
        //Z tohoto důvodu se udržuje systémový stav pomocí příznaku <paramref name="newTransaction"/>. 
        //</summary>
        public void PridejIxpPoradi(GString ixp, GInt32 poradi, bool newTransaction)
        {
            if (ixp == null)
            {
                throw new GArgumentNullException(23401828, "ixp");
            }
            if (poradi == null)
            {
                throw new GArgumentNullException(23401829, "poradi");
            }

            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                Database.SQL.Execute("INSERT INTO vas.ssltprd(log_por_cislo,ixp, poradi) VALUES (?,?,?)", SessionInfo.LogPorCislo, ixp, poradi);
                if (newTransaction)
                {
                    Database.Commit();
                }

                return;
            }
            catch (Exception pEx)
            {
                Database.Rollback();
                throw new GWflServerException(23401830, 23420016, pEx);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        #endregion

        #region PridejIxpPoradi 

        // <summary> Vyvolá <see cref="PridejIxpPoradi(GString[],GInt32,bool)"/>. </summary> 
        public void PridejIxpPoradi(GString[] ixpArray, GInt32 poradi)
        {
            PridejIxpPoradi(ixpArray, poradi, true);
        }

        // <summary>
        //<inheritdoc cref="PridejIxpPoradi(GString[],GInt32)"/>.
        //Metoda jako atomická nemůže sama nastavit příznak začátku a konce transakce.
        //Z tohoto důvodu se udržuje systémový stav pomocí příznaku <paramref name="newTransaction"/>. 
        //</summary> 
        public void PridejIxpPoradi(GString[] ixpArray, GInt32 poradi, bool newTransaction)
        {
            if ((ixpArray == null) || (ixpArray.Length == 0))
            {
                throw new GArgumentNullException(29300028, "ixpArray");
            }
            foreach (GString ixp in ixpArray)
            { 
                if (ixp == null)
                {
                    throw new GArgumentNullException(29300029, "ixp");
                }
            }
            if (poradi == null)
            {
                throw new GArgumentNullException(29300030, "poradi");
            }

            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                foreach (GString ixp in ixpArray)
                {
                    Database.SQL.Execute("INSERT INTO vas.ssltprd(log_por_cislo,ixp, poradi) VALUES (?,?,?)", SessionInfo.LogPorCislo, ixp, poradi);
                }
                if (newTransaction)
                {
                    Database.Commit();
                }

                return;
            }
            catch (Exception pEx)
            {
                Database.Rollback();
                throw new GWflServerException(29300031, 23420016, pEx);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }        

        #endregion


        #region MaxPoradi
        
        // <summary>
        //Vrátí nejvyšší pořadí v ssltprd pro přihlášeného uživatele, -1 pokud žádný záznam není.
        //Metoda jako atomická nemůže sama nastavit příznak začátku a konce transakce.
        //Z tohoto důvodu se udržuje systémový stav pomocí příznaku <paramref name="newTransaction"/>. 
        //</summary>
        public GInt32 MaxPoradi(bool newTransaction)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                GInt32 li_MaxPoradi = new GInt32();
                Database.SQL.SelectImmediate("SELECT MAX(poradi) FROM vas.ssltprd WHERE log_por_cislo = ?", new IGDbType[] { SessionInfo.LogPorCislo }, new IGDbType[] { li_MaxPoradi });
                if (li_MaxPoradi.IsNull)
                {
                    li_MaxPoradi = new GInt32(-1);
                }

                return li_MaxPoradi;
            }
            catch (Exception pEx)
            {
                throw new GWflServerException(23401849, 23421258, pEx);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        #endregion


        #region SmazVsechnyZaznamy

        // <summary> Vyvolá <see cref="SmazVsechnyZaznamy(bool)"/>. </summary> 
        public void SmazVsechnyZaznamy()
        {
            SmazVsechnyZaznamy(true);
        }

        // <summary> 
        //<inheritdoc cref="SmazVsechnyZaznamy()"/>.
        //Metoda jako atomická nemůže sama nastavit příznak začátku a konce transakce.
        //Z tohoto důvodu se udržuje systémový stav pomocí příznaku <paramref name="newTransaction"/>. 
        //</summary> 
        public void SmazVsechnyZaznamy(bool newTransaction)
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }
            try
            {
                GString ixp = new GString((ushort)12);
                if (Database.SQL.SelectImmediate("SELECT ixp FROM vas.ssltprd WHERE log_por_cislo = ?", 
                            new IGDbType[]{SessionInfo.LogPorCislo}, new IGDbType[]{ixp}))
                {
                    Database.SQL.Execute("DELETE FROM vas.ssltprd WHERE log_por_cislo = ?", SessionInfo.LogPorCislo);
                    if (newTransaction)
                    {
                        Database.Commit();
                    }
                }

                return;
            }
            catch (Exception pEx)
            {
                Database.Rollback();
                throw new GWflServerException(23401826, 23420017, pEx);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        #endregion
        #region Transakční implementace

        /// <summary>
        /// Načte seznam <c>ixp</c> z tabulky <c>ssltprd</c> pro přihlášeného uživatele.
        /// </summary>
        /// <returns>
        /// <inheritdoc cref="Seznam"/>.
        /// </returns>
        public System.Data.DataTable Trans_Seznam()
        {
            string lc_CommandString = "SELECT  ssltprd.ixp ixp FROM vas.ssltprd ssltprd WHERE ";

            GWhereBuilder lc_WhereBuilder = new GWhereBuilder();

            lc_WhereBuilder.Add("ssltprd.log_por_cislo",
            OperatorEnum.Equals, SessionInfo.LogPorCislo);
            
            System.Data.DataTable l_oSeznam = new System.Data.DataTable();

            FillDataTable(l_oSeznam, lc_CommandString, lc_WhereBuilder);

            return l_oSeznam;
        }

        #endregion Transakční implementace 
        #region  InsertData  

        [GTransactionException(23900239, 23920002, typeof(GException))]
        private void Trans_Commit_InsertData(Telvovio.General.GString[] _poleIDs)
        { 
            // Vyřeš duplicity v poli s IXP.
            _poleIDs = IGWflCommon.ResolveDuplicits(_poleIDs);
                
            // Vloží jednotlivá data do tabulky.
            string lc_Sql = "INSERT INTO " + 
                                            "vas.ssltprd " +
                                            "(log_por_cislo, ixp, poradi) " + 
                                            "VALUES (?,?,?)";

            for (int i = 0; i < _poleIDs.Length; i++)
            {
                Database.SQL.Execute(lc_Sql, SessionInfo.LogPorCislo, _poleIDs[i], new GInt32(i + 1));
            }
        }

        #endregion

        #endregion Operations
    }

    #endregion Server generated code
}
