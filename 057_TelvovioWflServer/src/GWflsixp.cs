using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;


namespace Telvovio.Wfl.Server
{
  /// <summary>
  /// Spisova sluzba - DPS/DZS.
  /// </summary>
    public class GWflsixp : GWflCommon, ELDENIAServerGenerator482, IGWflsixp
    {
    /// <summary>
      /// Operation.
      /// </summary>
      /// <param name="_ixp">_ixp.</param>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.9.0.0")]
    [GTransactionException(23900319, 23920002, typeof(GException))]
    GInt16 IGWflsixp.GetTypDuvDel(GString _ixp)
    {
      return this.GetTypDuvDel(_ixp, true);
    }
      /// <summary>
      /// Operation.
      /// </summary>
      /// <param name="_ixp">_ixp.</param>
      /// <param name="newTransaction">newTransaction.</param>
      /// <returns>GInt16.</returns>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.9.0.0")]
    [GTransactionException(23900319, 23920002, typeof(GException))]
    public GInt16 GetTypDuvDel(GString _ixp, bool newTransaction = false)
    {
      try {
        if (newTransaction)
        {
          ReinitServerContext();
        }

        return Trans_GetTypDuvDel(_ixp);
      }
      catch (GException) {
        throw;
      }
      catch (Exception e) {
        throw new GException(23900319, 23920002, e);
      }
      finally {
       if(newTransaction)
          CondDbDisconnect();
      }
    }
        #region Atributy a konstruktory
        public GWflsixp()
        {
        }

        #endregion


        #region Metody


        public bool ExistIxp(GString ixp)
        {
            return ExistIxp(ixp, true);
        }


        public bool ExistIxp(GString ixp, bool newTransaction)
        {
            if (ixp == null || ixp.IsNull)
                throw new GArgumentNullException(23400017, nameof(ixp));

            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GString dummyIxp = new GString((ushort)12);

                return Database.SQL.SelectImmediate("SELECT ixp FROM vas.wflsixp  WHERE  ixp = ?", new IGDbType[] { ixp }, new IGDbType[] { dummyIxp });
            }
            catch (Exception exception)
            {
                throw new GWflServerException(23400016, 23400002, exception, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }


        ///<summary>
        /// Method generates new pid.
        /// </summary>
        public GString GeneratePid()
        {
            return GeneratePid(true);
        }


        ///<summary>
        /// Method generates new pid.
        /// </summary>
        public GString GeneratePid(bool newTransaction)
        {
            GString newPid = new GString((ushort)12, true);

            if (newTransaction)
            {
                ReinitServerContext(); 
            }


            gspg_wflgenrpid spg = new gspg_wflgenrpid(Database);

            try
            {
                spg.SetInParams(SessionInfo.LogPorCislo, ComMode(newTransaction), SessionInfo.LicAdr);
                spg.Execute();
                newPid = spg.o_ixp;

                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (GFatalSplException e)
            {
                Database.Rollback();
                throw new GWflServerException(23400145, 23400037,
                    new Exception((string)spg.GinLokErr.Trimmed, e), e.TxtErr);
            }
            catch (GNonFatalSplException e)
            {
                Database.Rollback();
                throw new GNonFatalException(21900558, 23400037,
                    new Exception((string)spg.GinLokErr.Trimmed, e), e.UserErrorText);
            }
            catch (Exception exception)
            {
                Database.Rollback();
                throw new GWflServerException(21900559, 23400037, exception, exception.Message);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }

            return newPid;
        }


        /// <summary>
        /// Gets state phaze.
        /// </summary>
        /// <param name="ixs">ixs.</param>
        /// <returns>code.</returns>
        public GInt16 GetStatusPisemnosti(GString ixs)
        {
            return this.GetStatusPisemnosti(ixs, true);
        }


        /// <summary>
        /// Gets state phaze.
        /// </summary>
        /// <param name="ixp">ixp.</param>
        /// <param name="newTransaction">control begining new transaction.</param>
        /// <returns>code.</returns>
        public GInt16 GetStatusPisemnosti(GString ixp, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(23400018, nameof(ixp));

            if (newTransaction)
            {
                 ReinitServerContext();
            }

            GInt16 statePhaze = new GInt16();

            try
            {
                Database.SQL.SelectImmediate("SELECT status_pis  FROM vas.wflsixp  WHERE  ixp = ?", new IGDbType[] { ixp }, new IGDbType[] { statePhaze });
            }
            catch (Exception exception)
            {
                throw new GWflServerException(23400019, 23400003, exception, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }

            return statePhaze;
        }


      public ColIXP PuvodIxp(GString ixp)
      {
        if (ixp == null || ixp.IsNullOrEmpty)
          throw new GArgumentNullException(23402469, nameof(ixp));

        try
        {     
          ColIXP puvodIxp = ColIXP.Neznamy;

          switch (ixp.ToString().Substring(4, 1).ToUpper())
          {
              case "P":
                  puvodIxp = ColIXP.Podatelna;
              break;

              case "X":
                  puvodIxp = ColIXP.Elektronicke;
              break;
            }
          return puvodIxp;
        }
        catch (Exception exception)
        {
          throw new GWflServerException(23402468, 23421461, exception);
        }
      }


      public bool JeIxpRezervovanINTem(GString ixp)
        {
            return this.JeIxpRezervovanINTem(ixp, true);
        }


        public bool JeIxpRezervovanINTem(GString ixp, bool newTransaction)
        {
            bool je = false;

            if (newTransaction)
            {
                ReinitServerContext();
            }

            string sql = " SELECT COUNT(*)  FROM vas.wflspid  WHERE ixp = ? AND " +
                         "  nazev = 'Rezervace agendou INT' AND " +
                         "  ixp_spis= ixp AND " +
                         "  priz_spis= 0 AND " +
                         "  akt_znacka is null AND " +
                         "  stav_dist = 0 AND " +
                         "  stav_pis = 20 AND " +
                         "  typ_ag = 10 AND " +
                         "  ( ktg_typ = 0 OR ktg_typ = 9999 ) AND " +
                         "  ixs_typ = '00000400000G' AND " +
                         "  s_prij = 0 AND " +
                         "  s_ssl = 0 AND " +
                         "  s_ele = 0 AND " +
                         "  misto_vzniku is null ";

            try
            {
                if (this.Database.SQL.SelectCount(sql, ixp) > 0)
                    je = true;
            }
            catch (Exception exception)
            {
                this.Database.Rollback();
                throw new GException(23900240, 23920002, exception);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }

            return je;
        }

        public void ZmenitTypDuvDel(GString ixp, GInt16 typDuvDel, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
                throw new GArgumentNullException(29500613);

            if (typDuvDel == null || typDuvDel.IsNull)
                throw new GArgumentNullException(29500614);

            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GInsertUpdateBuilder update = new GInsertUpdateBuilder();

                update.Add("typ_duv_del", typDuvDel);

                GWhereBuilder where = new GWhereBuilder();

                where.Add("ixp", OperatorEnum.Equals, ixp);

                this.Database.SQL.Execute("UPDATE vas.wflsixp" +
                                          " SET " + update.UpdateSet + " WHERE " + where.Where,
                                          update.InParams);

                if (newTransaction)
                    this.Database.Commit();
            }
            catch (Exception exception)
            {
                this.Database.Rollback();
                throw new GWflServerException(29500615, 29550101, exception, (string)ixp);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }
        #endregion


        #region Transaction blocks

        [GTransactionException(23900319, 23920002, typeof(GException))]
        private GInt16 Trans_GetTypDuvDel(GString _ixp)
        {
            GWhereBuilder where = new GWhereBuilder();

            where.Add("ixp", OperatorEnum.Equals, _ixp);

            GInt16 typDuvDel = new GInt16(0);

            this.Database.SQL.SelectImmediate("SELECT typ_duv_del FROM vas.wflsixp" +
                " WHERE " + where.Where, typDuvDel);

            return typDuvDel;
        }
        #endregion
    }

}
