using Telvovio.General;
using Telvovio.Spi.Interface;
using System;
using System.Diagnostics;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using static Telvovio.Spi.Interface.GSpiddavDS;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Server
{
    public class GSpiddav : GAppLogic, ELDENIAServerGenerator482
    {
        #region SeznamSIPBalickuDavky

        /// <summary>
        /// Nacteni seznamu vsech odeslanych SIP balicku davky.
        /// </summary>
        /// <param name="ixs_ext">IZS subjektu, do jehoz DS se odesilaji SIP balicky, ktere se zobrazi</param>
        /// <param name="por_cis">Poradove cislo davky</param>
        /// <returns>Seznam SIP balicku</returns>
        private GSpiddavDataTable Trans_SeznamSIPBalickuDavky(GString ixs_ext, GInt32 por_cis)
        {
            string query = @"SELECT spiddav.ixs_ext, spiddav.por_cislo_d, spiddav.por_cislo, spiddav.nazev, spiddav.id_dms, spiddav.id_sip_ext, spiddav.ixb_sip, spiddav.stav_sip, spiddav.dat_zmena, spiddav.zmenu_prov, spiddav.velikost, spiddav.soubor_h, spiddav.alg_h FROM vas.spiddav spiddav WHERE spiddav.ixs_ext = ? AND spiddav.por_cislo_d = ?";
            GSpiddavDataTable result = new GSpiddavDataTable();
            Database.SQL.FillDataTable(result, query, ixs_ext, por_cis);
            return result;
        }

        /// <summary>
        /// Nacte seznam vsech odeslanych SIP balicku davky.
        /// </summary>
        /// <param name="ixs_ext">IZS subjektu, do jehoz DS se odesilaji SIP balicky, ktere se zobrazi</param>
        /// <param name="por_cis">Poradove cislo davky</param>
        /// <param name="newTransaction">Zda zahajovat novou transakci (vice uzivatelu)</param>
        /// <returns>Seznam SIP balicku</returns>
        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        public GSpiddavDataTable SeznamSIPBalickuDavky(GString ixs_ext, GInt32 por_cis, bool newTransaction = false) 
        {
            try 
            {
                if (newTransaction) 
                { 
                    ReinitServerContext(); 
                }
                return Trans_SeznamSIPBalickuDavky(ixs_ext, por_cis);
            }
            catch (GException) { throw; } 
            catch (Exception ex) { throw GetUnexpectedException(ex); }
            finally 
            { 
                if (newTransaction) { CondDbDisconnect(); } 
            }
        }
        #endregion

        #region UlozVysledekZpracovaniSip
        /// <summary>
        /// Ulozi vysledek zpracovani SIP balicku. Nastavi id balicku, vlozi status, aktualizuje datum zmeny a poskytovatele.
        /// </summary>
        /// <param name="ixs_ext">Identifikator subjektu, pro ktery se zpracovava sip balicek</param>
        /// <param name="por_cis_d">Poradove cislo davky</param>
        /// <param name="por_cis">Poradove ciselko sipu</param>
        /// <param name="newStatus">Stav sipu</param>
        /// <param name="ixbSip">id_sip_digistorage</param>
        private void Trans_Commit_UlozVysledekZpracovaniSip(GString ixs_ext, GInt32 por_cis_d, GInt32 por_cis, GInt16 newStatus, GString ixbSip)
        {
            string query;

            query = "UPDATE vas.spiddav SET ixb_sip = ?, stav_sip = ?, dat_zmena = " + Database.DBConst.Sysdate + ", zmenu_prov = ? WHERE ixs_ext = ? AND por_cislo_d = ? AND por_cislo = ?";
            Database.SQL.Execute(query, ixbSip, newStatus, SessionInfo.IxsZmp, ixs_ext, por_cis_d, por_cis);
        }

        /// <summary>
        /// Ulozi vysledek zpracovani SIP balicku.
        ///
        /// Nastavi id balicku, vlozi status, aktualizuje datum zmeny a poskytovatele.
        /// </summary>
        /// <param name="ixs_ext">Identifikator subjektu, pro ktery se zpracovava sip balicek</param>
        /// <param name="por_cis_d">Poradove cislo davky</param>
        /// <param name="por_cis">Poradove ciselko sipu</param>
        /// <param name="newStatus">Stav sipu</param>
        /// <param name="ixbSip">id_sip_digistorage</param>
        /// <param name="newTransaction">Zda zahajovat novou transakci (vice uzivatelu)</param>
        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        public void UlozVysledekZpracovaniSip(GString ixs_ext, GInt32 por_cis_d, GInt32 por_cis, GInt16 newStatus, GString ixbSip, bool newTransaction = false) 
        {
            try 
            {
                if (newTransaction) 
                { 
                    ReinitServerContext(); 
                }
                Trans_Commit_UlozVysledekZpracovaniSip(ixs_ext, por_cis_d, por_cis, newStatus, ixbSip); 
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

        #region ZmenStatusSip
        /// <summary>
        /// Nastavi novou hodnotu flagu stav_sip, zmeni datum zmeny a poskytovatele.
        /// </summary>
        /// <param name="ixs_ext">Identifikator subjektu, pro ktery se zpracovava sip balicek</param>
        /// <param name="por_cis_d">Poradove cislo davky</param>
        /// <param name="por_cis">Poradove ciselko sipu</param>
        /// <param name="newStatus">Novy stav sipu</param>
        private void Trans_Commit_ZmenStatusSip(GString ixs_ext, GInt32 por_cis_d, GInt32 por_cis, GInt16 newStatus)
        {
            string query;

            query = "UPDATE vas.spiddav SET stav_sip = ?, dat_zmena = " + Database.DBConst.Sysdate + ", zmenu_prov = ? WHERE ixs_ext = ? AND por_cislo_d = ? AND por_cislo = ?";
            Database.SQL.Execute(query, newStatus, SessionInfo.IxsZmp, ixs_ext, por_cis_d, por_cis);
        }

        /// <summary>
        /// Nastavi novou hodnotu flagu stav_sip, zmeni datum zmeny a poskytovatele.
        /// </summary>
        /// <param name="ixs_ext">Identifikator subjektu, pro ktery se zpracovava sip balicek</param>
        /// <param name="por_cis_d">Poradove cislo davky</param>
        /// <param name="por_cis">Poradove ciselko sipu</param>
        /// <param name="newStatus">Novy stav sipu</param>
        /// <param name="newTransaction">Zda zahajovat novou transakci (vice uzivatelu)</param>
        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        public void ZmenStatusSip(GString ixs_ext, GInt32 por_cis_d, GInt32 por_cis, GInt16 newStatus, bool newTransaction = false) 
        {
            try 
            {
                if (newTransaction) 
                { 
                    ReinitServerContext(); 
                }
                Trans_Commit_ZmenStatusSip(ixs_ext, por_cis_d, por_cis, newStatus); 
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

        #region ZalozNovySip
        /// <summary>
        /// Vytvori zaznam noveho SIP balicku.
        /// </summary>
        /// <param name="porCisloDavky">Poradove cislo davky</param>
        private void Trans_Commit_ZalozNovySIP(GInt32 porCisloDavky)
        {
            string query;

           query = "INSERT INTO vas.spiddav (por_cislo_d, por_cislo, nazev, dms_id, stav_sip, dat_zmena, zmenu_prov) VALUES (?, ?, 100, ?, "+Database.DBConst.Sysdate+", ?)";
           Database.SQL.Execute(query, porCisloDavky, new GInt16(0), SessionInfo.IxsZmp);
        }

        /// <summary>
        /// Vytvori zaznam noveho SIP balicku.
        /// </summary>
        /// <param name="porCisloDavky">Poradove cislo davky</param>
        /// <param name="newTransaction">Zda zahajovat novou transakci (vice uzivatelu)</param>
        [DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        public void ZalozNovySIP(GInt32 porCisloDavky, bool newTransaction = false) 
        {
            try 
            {
                if (newTransaction) 
                { 
                    ReinitServerContext(); 
                }
                Trans_Commit_ZalozNovySIP(porCisloDavky); 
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

    }
}
