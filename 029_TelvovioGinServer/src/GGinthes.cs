using System;
using System.Data;
using Telvovio.General;
//using Telvovio.General.ApplicationInfo;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.Resources;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Gin.Server
{
    public class GGinthes : GAppLogic, IGGinthes, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        /// <summary>
        /// --> ZjistiVazby
        /// </summary>
        /// <param name="ixsEsu"></param>
        /// <param name="rezim"></param>
        /// <returns></returns>
        public GInt32 ZjistiVazby(GString ixsEsu,
                                  GInt16 rezim)
        {
            return ZjistiVazby(ixsEsu, rezim, true);
        }

        /// <summary>
        /// --> ZjistiVazby
        /// </summary>
        /// <param name="ixsEsu"></param>
        /// <param name="rezim"></param>
        /// <param name="newTransaction"></param>
        /// <returns></returns>
        public GInt32 ZjistiVazby(GString ixsEsu,
                                  GInt16 rezim,
                                  bool newTransaction)
        {
            GInt32 pocet = new GInt32(-1);

            if (ixsEsu.IsNullOrEmpty || rezim.IsNull)
            {
                throw new GArgumentNullException(23400376);
            }

            if (newTransaction) ReinitServerContext();

            gspg_esu_vazby esuVazbyProc = new gspg_esu_vazby(this.Database);

            try
            {
                // nastaveni vstupnich parametru
                esuVazbyProc.SetInParams(SessionInfo.LogPorCislo,
                                         this.ComMode(newTransaction),
                                         ixsEsu,
                                         new GString("XXX"),
                                         rezim);
                esuVazbyProc.Execute();

                if (newTransaction) Database.Commit();

                pocet = esuVazbyProc.o_v_pocet;
            }
            catch (GException)
            {
                if (newTransaction) Database.Rollback();

                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) Database.Rollback();

                GException fex = new GException(23400377,
                                                23420198,
                                                ex,
                                                ixsEsu);
                throw fex;
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }

            return pocet;
        }

        /// --> Trans_Seznam
        public Telvovio.Gin.Interface.GGinthesDataSet.SeznamDataTable Trans_Seznam(GString ixsEsu)
        {
            string select = @"SELECT log_por_cislo,ixp, ixs_esu, tabulka, sloupec, popis,dat_zmena FROM vas.ginthes WHERE log_por_cislo = ? AND ixs_esu = ? ";

            GGinthesDataSet dataSet = new GGinthesDataSet();
            dataSet.EnforceConstraints = false;

            this.FillDataTable(dataSet.Seznam, select, // sql prikaz
                SessionInfo.LogPorCislo, ixsEsu);
            return dataSet.Seznam;
        }

        // Vraci pouze sql, nejde o RPC !
        /// --> Trans_SeznamNepouzitychEsuSelect
        private string Trans_SeznamNepouzitychEsuSelect(string doplnkovyWhere)
        {
            string sqlSelect = "";
            GGincsmo modely = new GGincsmo();
            var cisSubmod = modely.SeznamAktivnich(false);
            foreach (DataRow r in cisSubmod.Rows)
            {
                string submodel = r["submodel"].ToString().ToLower();
                if (submodel == "pvp") continue;

                string historickyModel = "vas.vesut" + submodel;
                string aliasHistorickehoModelu = "t" + submodel;
                string select = "  AND NOT EXISTS(select " + aliasHistorickehoModelu + ".ixs_esu from " + historickyModel +
                    " t" + submodel + " where " + doplnkovyWhere.Replace("@(alias)", aliasHistorickehoModelu) + ") ";
                sqlSelect += select;
            }
            return sqlSelect;
        }

        /// <summary>
        /// --> Trans_SeznamVsechNepouzitychEsu
        /// </summary>
        /// <returns></returns>
        public DataTable Trans_SeznamVsechNepouzitychEsu()
        {
            return Trans_SeznamVsechNepouzitychEsu(false);
        }

        /// <summary>
        /// --> Trans_SeznamVsechNepouzitychEsu
        /// </summary>
        /// <param name="jenIxsEsu"></param>
        /// <returns></returns>
        public DataTable Trans_SeznamVsechNepouzitychEsu(bool jenIxsEsu)
        {
            System.Data.DataTable tabulka = new System.Data.DataTable();

            string doplnkovyWhereEsu = this.Trans_SeznamNepouzitychEsuSelect("@(alias).ixs_esu = e.ixs_esu");

            string celySelect =
                @"SELECT e.ixs_esu, e.typ_ag,  e.aktivita,  e.dat_mpd,  e.dat_zmena,  e.esu_txt ";
            celySelect += "FROM vas.ginsesu e ";
            celySelect += "WHERE e.priz_int=0 AND e.typ_org<>60 ";
            celySelect += doplnkovyWhereEsu;

            this.FillDataTable(tabulka, celySelect);

            return tabulka;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
        GGinthesDataSet.SeznamDataTable IGGinthes.Seznam(GString ixsEsu)
        {
            return Seznam(ixsEsu, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
        public GGinthesDataSet.SeznamDataTable Seznam(GString ixsEsu, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                return Trans_Seznam(ixsEsu);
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
                if (newTransaction) this.CondDbDisconnect();
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
        public string SeznamNepouzitychEsuSelect(string doplnkovyWhere, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                return Trans_SeznamNepouzitychEsuSelect(doplnkovyWhere);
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
                if (newTransaction) this.CondDbDisconnect();
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
        DataTable IGGinthes.SeznamVsechNepouzitychEsu()
        {
            return SeznamVsechNepouzitychEsu(true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
        public DataTable SeznamVsechNepouzitychEsu(bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                return Trans_SeznamVsechNepouzitychEsu();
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
                if (newTransaction) this.CondDbDisconnect();
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
        DataTable IGGinthes.SeznamVsechNepouzitychEsu(bool jenIxsEsu)
        {
            return SeznamVsechNepouzitychEsu(jenIxsEsu, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
        public DataTable SeznamVsechNepouzitychEsu(bool jenIxsEsu, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                return Trans_SeznamVsechNepouzitychEsu(jenIxsEsu);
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
                if (newTransaction) this.CondDbDisconnect();
            }
        }
    }
}
