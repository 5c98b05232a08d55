#region using
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
//using Database; // namespace declared by no part
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;
#endregion//using
namespace Telvovio.Wfl.Server
{
    public class GDatoveSchranky : GAppLogic, ELDENIAServerGenerator482, IGDatoveSchranky
    {
        private const string m_csParamIsdsUser = "gin_isds_user";
        private const string m_csParamIsdsPass = "gin_isds_passwd";
        private const string m_csConfigTxtPublic = "********";
        private const short m_cnUrovenCfgFunkce = 60;

        #region Login
        /// <summary>
        /// Uloží login do ISDS
        /// </summary>
        /// <param name="login">Login</param>
        /// <param name="pass">Heslo</param>
        /// <exception cref="UnexpectedException"> Standard exceptions family </exception>
        /// <exception cref="GException">- Standard exceptions family </exception>
        /// <exception cref="GArgumentNullException"> In case when not available in DB </exception>
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        [DebuggerNonUserCode]
        void IGDatoveSchranky.UlozLogin(GString login, GString pass)
        {
            this.UlozLogin(login, pass, true);
        }

        /// <summary>
        /// Uloží login do ISDS
        /// </summary>
        /// <param name="login">Login</param>
        /// <param name="pass">Heslo</param>
        /// <param name="newTransaction"> Jestli se má začít nová transakce metodu popisuje ukončující commit(). True = začne se nová transakce. </param>
        /// <exception cref="UnexpectedException"> Standard exceptions family </exception>
        /// <exception cref="GException">- Standard exceptions family </exception>
        /// <exception cref="GArgumentNullException"> In case when not available in DB </exception>
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        [DebuggerNonUserCode]
        public void UlozLogin(GString login, GString pass, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) this.ReinitServerContext();
                this.Trans_Commit_UlozLogin(login, pass);
                if (newTransaction) this.Commit();
            }
            catch (GException) { if (newTransaction) this.Rollback(); throw; }
            catch (Exception e) { if (newTransaction) this.Rollback(); throw this.GetUnexpectedException(e); }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }

        /// <summary>
        /// Uloží login do ISDS
        /// </summary>
        /// <param name="login">Login</param>
        /// <param name="pass">Heslo</param>
        /// <param name="ixsFun">Identifikace funkce - IXS_FUN ziskany z funkcnich osob/dle prijemce</param>
        /// <exception cref="UnexpectedException"> Standard exceptions family </exception>
        /// <exception cref="GException">- Standard exceptions family </exception>
        /// <exception cref="GArgumentNullException"> In case when not available in DB </exception>
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        [DebuggerNonUserCode]
        void IGDatoveSchranky.UlozLogin(GString login, GString pass, GString ixsFun)
        {
            this.UlozLogin(login, pass, ixsFun, true);
        }

        /// <summary>
        /// Uloží login do ISDS
        /// </summary>
        /// <param name="login">Login</param>
        /// <param name="pass">Heslo</param>
        /// <param name="ixsFun">Identifikace funkce - IXS_FUN ziskany z funkcnich osob/dle prijemce</param>
        /// <param name="newTransaction"> Jestli se má začít nová transakce metodu popisuje ukončující commit(). True = začne se nová transakce. </param>
        /// <exception cref="UnexpectedException"> Standard exceptions family </exception>
        /// <exception cref="GException">- Standard exceptions family </exception>
        /// <exception cref="GArgumentNullException"> In case when not available in DB </exception>
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        [DebuggerNonUserCode]
        public void UlozLogin(GString login, GString pass, GString ixsFun, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) this.ReinitServerContext();
                this.Trans_Commit_UlozLogin(login, pass, ixsFun);
                if (newTransaction) this.Commit();
            }
            catch (GException) { if (newTransaction) this.Rollback(); throw; }
            catch (Exception e) { if (newTransaction) this.Rollback(); throw this.GetUnexpectedException(e); }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }
        #endregion//Login

        #region General
        /// <summary>
        /// Test jestli se jedná o ulozeny value
        /// </summary>
        /// <param name="ixsFun">Identifikace funkce - IXS_FUN ziskany z funkcnich osob/dle prijemce</param>
        /// <param name="param">nazev parametru</param>
        /// <param name="newTransaction"> Jestli se má začít nová transakce metodu popisuje ukončující commit(). True = začne se nová transakce. </param>
        /// <returns>True - zadany parametr existuje</returns>
        /// <exception cref="UnexpectedException"> Standard exceptions family </exception>
        /// <exception cref="GException">- Standard exceptions family </exception>
        /// <exception cref="Telvovio.General.GArgumentNullException"> In case when not available in DB </exception>
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        [DebuggerNonUserCode]
        public bool ExistujeUlozenyParametr(GString ixsFun, GString param, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) this.ReinitServerContext();
                return this.Trans_ExistujeUlozenyParametr(ixsFun, param);
            }
            catch (GException) { throw; }
            catch (Exception e) { throw this.GetUnexpectedException(e); }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }

        /// <summary>
        /// Vytvoření konfiguračního parametru
        /// </summary>
        /// <param name="ixsFun">Identifikace funkce - IXS_FUN ziskany z funkcnich osob/dle prijemce</param>
        /// <param name="param">Nazev parametru</param>
        /// <param name="config">Hodnota parametru</param>
        /// <param name="configTxt">Verejna hodnota</param>
        /// <param name="newTransaction"> Jestli se má začít nová transakce metodu popisuje ukončující commit(). True = začne se nová transakce. </param>
        /// <exception cref="UnexpectedException"> Standard exceptions family </exception>
        /// <exception cref="GException">- Standard exceptions family </exception>
        /// <exception cref="Telvovio.General.GArgumentNullException"> In case when not available in DB </exception>
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        [DebuggerNonUserCode]
        public void VytvorParametr(GString ixsFun, GString param, GString config, GString configTxt, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) this.ReinitServerContext();
                this.Trans_Commit_VytvorParametr(ixsFun, param, config, configTxt);
                if (newTransaction) this.Commit();
            }
            catch (GException) { if (newTransaction) this.Rollback(); throw; }
            catch (Exception e) { if (newTransaction) this.Rollback(); throw this.GetUnexpectedException(e); }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }

        /// <summary>
        /// Uprava konfiguračního parametru
        /// </summary>
        /// <param name="ixsFun">Identifikace funkce - IXS_FUN ziskany z funkcnich osob/dle prijemce</param>
        /// <param name="param">Nazev parametru</param>
        /// <param name="config">Hodnota parametru</param>
        /// <param name="configTxt">Verejna hodnota</param>
        /// <param name="newTransaction"> Jestli se má začít nová transakce metodu popisuje ukončující commit(). True = začne se nová transakce. </param>
        /// <exception cref="UnexpectedException"> Standard exceptions family </exception>
        /// <exception cref="GException">- Standard exceptions family </exception>
        /// <exception cref="Telvovio.General.GArgumentNullException"> In case when not available in DB </exception>
        [GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        [DebuggerNonUserCode]
        public void UpravParametr(GString ixsFun, GString param, GString config, GString configTxt, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) this.ReinitServerContext();
                this.Trans_Commit_UpravParametr(ixsFun, param, config, configTxt);
                if (newTransaction) this.Commit();
            }
            catch (GException) { if (newTransaction) this.Rollback(); throw; }
            catch (Exception e) { if (newTransaction) this.Rollback(); throw this.GetUnexpectedException(e); }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }
        #endregion//General        

        #region Support methods

        /// <summary>
        /// Zapise param s loginem
        /// </summary>
        /// <param name="login">Login</param>
        /// <param name="pass">Heslo</param>
        private void Trans_Commit_UlozLogin(GString login, GString pass)
        {
            this.UlozLogin(login, pass, SessionInfo.IxsFun, false);
        }

        /// <summary>
        /// Zapise param s loginem
        /// </summary>
        /// <param name="login">Login</param>
        /// <param name="pass">Heslo</param>
        /// <param name="ixsFun">Identifikace funkce - IXS_FUN ziskany z funkcnich osob/dle prijemce</param>
        private void Trans_Commit_UlozLogin(GString login, GString pass, GString ixsFun)
        {
            if (login == null || login.IsNull ||
                pass == null || pass.IsNull ||
                ixsFun == null || ixsFun.IsNull)
            {
                throw new GArgumentNullException(23402091);
            }

            if (this.ExistujeUlozenyParametr(ixsFun, m_csParamIsdsUser, false)) 
               this.UpravParametr(ixsFun, m_csParamIsdsUser, login, m_csConfigTxtPublic, false);
            else
                this.VytvorParametr(ixsFun, m_csParamIsdsUser, login, m_csConfigTxtPublic, false);

            if (this.ExistujeUlozenyParametr(ixsFun, m_csParamIsdsPass, false))
                this.UpravParametr(ixsFun, m_csParamIsdsPass, pass, m_csConfigTxtPublic, false);
            else
                this.VytvorParametr(ixsFun, m_csParamIsdsPass, pass, m_csConfigTxtPublic, false);
        }

        /// <summary>
        /// Existuje radek v ginspar pro ixsFun a param
        /// </summary>
        /// <param name="ixsFun">Identifikace funkce - IXS_FUN ziskany z funkcnich osob/dle prijemce</param>
        /// <param name="param">nazev parametru</param>
        /// <returns></returns>
        private bool Trans_ExistujeUlozenyParametr(GString ixsFun, GString param)
        {
            string sql = "SELECT 1 FROM vas.ginspar WHERE uroven_cfg = ? AND subj_cfg = ? AND param = ?";
            GInt32 xExist = new GInt32();
            SQL.SelectImmediate(sql, new IGDbType[] { new GInt16(m_cnUrovenCfgFunkce), ixsFun, param }, new IGDbType[] { xExist });

            return !xExist.IsNull;
        }

        /// <summary>
        /// Vytvori param bez commitu
        /// </summary>
        /// <param name="ixsFun">Identifikace funkce - IXS_FUN ziskany z funkcnich osob/dle prijemce</param>
        /// <param name="param">Nazev parametru</param>
        /// <param name="config">Hodnota parametru</param>
        /// <param name="configTxt">Verejna hodnota</param>
        private void Trans_Commit_VytvorParametr(GString ixsFun, GString param, GString config, GString configTxt)
        {
            string sql = "INSERT INTO vas.ginspar (uroven_cfg, subj_cfg, param, config, config_txt, aktivita, dat_zmena, zmenu_prov, ixs_lpc) " +
           "VALUES (?, ?, ?, ?, ?, ?, " + Database.DBConst.Sysdate + ", ?, ?)";

            SQL.Execute(sql, new IGDbType[] { new GInt16(m_cnUrovenCfgFunkce), ixsFun, param, config, configTxt, new GInt16(100), SessionInfo.IxsZmp, SessionInfo.IxsLpc });
        }

        /// <summary>
        /// Provede upravu konfiguračního parametru bez commitu
        /// </summary>
        /// <param name="ixsFun">Identifikace funkce - IXS_FUN ziskany z funkcnich osob/dle prijemce</param>
        /// <param name="param">Nazev parametru</param>
        /// <param name="config">Hodnota parametru</param>
        /// <param name="configTxt">Verejna hodnota</param>
        private void Trans_Commit_UpravParametr(GString ixsFun, GString param, GString config, GString configTxt)
        {
            string sql = "UPDATE vas.ginspar SET config = ?, config_txt = ?, aktivita = ?, dat_zmena = " + Database.DBConst.Sysdate +
                ", zmenu_prov = ?, ixs_lpc = ? WHERE uroven_cfg = ? AND subj_cfg = ? AND param = ?";

            SQL.Execute(sql, new IGDbType[] { config, configTxt, new GInt16(100), SessionInfo.IxsZmp, SessionInfo.IxsLpc, new GInt16(m_cnUrovenCfgFunkce), ixsFun, param });
        }

        #endregion//support methods
    }
}
