using Telvovio.General;
using System;
using System.Diagnostics;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using static Telvovio.Spi.Interface.GSpisdavDS;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Server
{
    public class GSpisdav : GAppLogic, ELDENIAServerGenerator482
    {
        private IGLogEngine m_Log;

        public GSpisdav()
        {
            m_Log = ServerContext.Log;
        }



        #region DavkyProZpracovani
        /// <summary>
        /// Nacteni seznamu vytvorenych davek ke zpracovani
        /// </summary>
        /// <returns>Seznam davek ke zpracovani</returns>
        private SpiDavkaDataTable Trans_DavkyProZpracovani()
        {
            string query = @"SELECT spisdav.ixs_ext, spisdav.por_cislo_d, spisdav.aktivita, spisdav.stav_dav, spisdav.dat_zmena, spisdav.zmenu_prov, spisdav.ixs_tre FROM vas.spisdav spisdav WHERE spisdav.stav_dav = 0 AND spisdav.aktivita = 100";
            SpiDavkaDataTable dtDavka = new SpiDavkaDataTable();
            Database.SQL.FillDataTable(dtDavka, query);
            return dtDavka;
        }
        /// <summary>
        /// Nacte seznam vytvorenych davek ke zpracovani.
        /// </summary>
        /// <param name="newTransaction">Zda zahajovat novou transakci (vice uzivatelu)</param>
        /// <returns>Seznam davek ke zpracovani</returns>
        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        public SpiDavkaDataTable DavkyProZpracovani(bool newTransaction = false) 
        {
            try 
            {
                if (newTransaction) 
                { 
                    ReinitServerContext(); 
                }
                return Trans_DavkyProZpracovani(); 
            }
            catch (GException) { throw; } 
            catch (Exception ex) { throw GetUnexpectedException(ex); }
            finally 
            { 
                if (newTransaction) { CondDbDisconnect(); } 
            }
        }
        #endregion

        #region ZmenStatusDavky
        /// <summary>
        /// Nastavi novou hodnotu flagu stav_dav, zmeni datum zmeny a poskytovatele.
        /// </summary>
        /// <param name="ixs_ext">tiipd_id</param>
        /// <param name="por_cis">Poradove cislo davky</param>
        /// <param name="newStatus">Novy stav davky</param>
        private void Trans_Commit_ZmenStatusDavky(GString ixs_ext, GInt32 por_cis, GInt16 newStatus)
        {
            string query = "UPDATE vas.spisdav SET stav_dav = ?, dat_zmena = " + Database.DBConst.Sysdate + ", zmenu_prov = ? WHERE ixs_ext = ? AND por_cislo_d = ?";
            Database.SQL.Execute(query, newStatus, SessionInfo.IxsZmp, ixs_ext, por_cis);
        }

        /// <summary>
        /// Nastavi novou hodnotu flagu stav_dav, zmeni datum zmeny a poskytovatele.
        /// </summary>
        /// <param name="ixs_ext">tiipd_id</param>
        /// <param name="por_cis">Poradove cislo davky</param>
        /// <param name="newStatus">Novy stav davky</param>
        /// <param name="newTransaction">Zda zahajovat novou transakci (vice uzivatelu)</param>
        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        public void ZmenStatusDavky(GString ixs_ext, GInt32 por_cis, GInt16 newStatus, bool newTransaction = false) 
        {
            try 
            {
                if (newTransaction) 
                { 
                    ReinitServerContext(); 
                }
                Trans_Commit_ZmenStatusDavky(ixs_ext, por_cis, newStatus); 
                if (newTransaction) 
                { 
                    Commit(); 
                }
            }
            catch (GException) { if(newTransaction){Rollback();} throw; } 
            catch (Exception ex) { if(newTransaction){Rollback();} throw GetUnexpectedException(ex); }
            finally 
            { 
                if (newTransaction) { CondDbDisconnect(); } 
            }
        }
        #endregion

        #region ZalozNovouDavku
        /// <summary>
        /// Vlozi novou davku do vas.spisdav.
        /// </summary>
        /// <param name="porCisloDavky">Poradove cislo davky</param>
        /// <param name="newTransaction">Zda zahajovat novou transakci (vice uzivatelu)</param>
        private void Trans_Commit_ZalozNovouDavku(GInt32 porCisloDavky, bool newTransaction)
        {
            string query;

            query = "INSERT INTO vas.spisdav (ixs_ext, por_cislo_d, aktivita, stav_dav, dat_zmena, zmenu_prov) VALUES " +
                    "(?, ?, 100, ?, " + Database.DBConst.Sysdate + ", ?)";

            Database.SQL.Execute(query, new GString(Configuration.IxsExt), porCisloDavky, new GInt16(0), SessionInfo.IxsZmp);
        }

        /// <summary>
        /// Vlozi novou davku do vas.spisdav.
        /// </summary>
        /// <param name="porCisloDavky">Poradove cislo davky</param>
        /// <param name="newTransaction">Zda zahajovat novou transakci (vice uzivatelu)</param>
        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        public void ZalozNovouDavku(GInt32 porCisloDavky, bool newTransaction) 
        {
            try 
            {
                if (newTransaction) 
                { 
                    ReinitServerContext(); 
                }
                Trans_Commit_ZalozNovouDavku(porCisloDavky, newTransaction); 
                if (newTransaction) 
                { 
                    Commit(); 
                }
            }
            catch (GException) { if(newTransaction){Rollback();} throw; } 
            catch (Exception ex) { if(newTransaction){Rollback();} throw GetUnexpectedException(ex); }
            finally 
            { 
                if (newTransaction) { CondDbDisconnect(); } 
            }
        }
        #endregion

        #region GetMaxPorCisloDavky
        /// <summary>
        /// Zjisti hondotu max poradoveho cisla existujici davky v tabulce vas.spisdav.
        /// </summary>
        private GInt32 Trans_GetMaxPorCisloDavky()
        {
            GInt32 result = 0;

            Database.SQL.SelectImmediate("SELECT MAX(por_cislo_d) FROM vas.spisdav WHERE ixs_ext = ? AND aktivita=100",
                                         new GString(Configuration.IxsExt), result);
            return result;
        }

        /// <summary>
        /// Zjisti hondotu max poradoveho cisla existujici davky v tabulce vas.spisdav.
        /// </summary>
        /// <param name="newTransaction">Zda zahajovat novou transakci (vice uzivatelu)</param>
        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        public GInt32 GetMaxPorCisloDavky(bool newTransaction = false) 
        {
            try 
            {
                if (newTransaction) 
                { 
                    ReinitServerContext(); 
                }
                return Trans_GetMaxPorCisloDavky(); 
            }
            catch (GException) { throw; } 
            catch (Exception ex) { throw GetUnexpectedException(ex); }
            finally 
            { 
                if (newTransaction) { CondDbDisconnect(); } 
            }
        }
        #endregion

    }
}
