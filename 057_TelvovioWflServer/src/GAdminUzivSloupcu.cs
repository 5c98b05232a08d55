using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using System.Data.SqlClient;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Správa uživatelských sloupců seznamů
    /// </summary>
    public class GAdminUzivSloupcu : GWflCommon, ELDENIAServerGenerator482, Interface.IGAdminUzivSloupcu
    {

        [GTransactionExceptionAttribute(23900247, 23920005, typeof(GException))]
        Interface.UzivSloupceSeznamuDataSet.SeznamDataTable Interface.IGAdminUzivSloupcu.SeznamVsechSloupcu()
        {
          // A call through the interface always reinitialises the server context.
          return this.SeznamVsechSloupcu(true);
        }
        /// <summary>
        /// Vrací typednutý datatable s typednými sloupci. Sloupce mají jen nutnou defaultní šířku
        /// </summary>
        /// <returns></returns>
      [GTransactionExceptionAttribute(23900247, 23920005, typeof(GException))]
      public UzivSloupceSeznamuDataSet.SeznamDataTable SeznamVsechSloupcu(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                // This is a read only, so no commit follows.
                return Trans_SeznamVsechSloupcu();
            }
            catch (GException)
            {
                // A GException passes through unchanged; other errors are wrapped with the same
                // codes as the attribute.
                throw;
            }
            catch (System.Exception ex)
            {
                throw new GException(23900247, 23920005, ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }
        [GTransactionExceptionAttribute(23900247, 23920005, typeof(GException))]
        private UzivSloupceSeznamuDataSet.SeznamDataTable Trans_SeznamVsechSloupcu()
        {
            UzivSloupceSeznamuDataSet l_oUzivSloupceSeznamuDataSet = new UzivSloupceSeznamuDataSet();//typed...   
            GWhereBuilder wb = new GWhereBuilder();
            // Only columns with aktivita 100 are listed.
            wb.Add("ginsvla.aktivita", OperatorEnum.Equals, new GInt16(100));
            // Database columns get typ 0. The virtual column added below gets typ 1.
            string query = "SELECT ginsvla.nazev,ginsvla.ixs_vla AS ixs, 0 typ " +
                                 " FROM vas.ginsvla ginsvla " +
                                 " WHERE " + wb.Where +
                                 " ORDER BY ginsvla.nazev";

            FillDataTable(l_oUzivSloupceSeznamuDataSet.Seznam, query);

            //Nasypat do vlastniho datasetu bez referenci na view
            UzivSloupceSeznamuDataSet l_oResult = new UzivSloupceSeznamuDataSet();
            // Constraints are turned off so the copied rows and the added virtual row are not
            // checked against the typed table.
            l_oResult.EnforceConstraints = false;
            foreach (UzivSloupceSeznamuDataSet.SeznamRow row in l_oUzivSloupceSeznamuDataSet.Seznam)
            {
                // Rows whose name is null or blank after trimming are dropped.
                if (row.nazev != null && !row.nazev.Trimmed.IsNullOrEmpty)
                {
                    UzivSloupceSeznamuDataSet.SeznamRow newRow = l_oResult.Seznam.NewSeznamRow();
                    newRow.ItemArray = row.ItemArray;
                    l_oResult.Seznam.AddSeznamRow(newRow);
                }
                
            }

            // The virtual sender column is always appended last, so the result never has fewer
            // than one row.
            UzivSloupceSeznamuDataSet.SeznamRow ico = l_oResult.Seznam.NewSeznamRow();
            ico.ixs = GetIDSloupceOdesilatelCO();
            ico.nazev = "Odesílatel: IČO";
            ico.typ = 1;
            l_oResult.Seznam.AddSeznamRow(ico);

            ServerContext.Log.Write("SeznamVsechSloupcu", "SeznamVsechSloupcu 23900454 l_oResult.Seznam.Count: " + l_oResult.Seznam.Count.ToString());
        
            return l_oResult.Seznam;
        }
        /// <summary>
        /// Id sloupce správce přidaného jako virtuální, který nemá záznam v databázi, ale prohlížeč si s ním poradí, i když je vlastně upraven
        /// </summary>
        public static string GetIDSloupceOdesilatelCO()
        {
            ///musí být 12 znaků
            return "X00000N0ABXJ";
        }
        /// <summary>
        /// Z uživatelských nastavení přečte uložené sloupce daného seznamu podle jejich id oddělených svislítkem
        /// Pokud je sloupec uložen, najde podle jeho id v seznam DataSetu název
        /// </summary>
        /// <param name="_IdSeznamu">Id seznamu, podle kterého se jmenují i uživatelská nastavení</param>
        /// <returns>vrací nam pouze přiřazené datatable s pouze požadovanými sloupci v tom pořadí, v jakém je uložilo jejich id.</returns>
        [Obsolete("Pouzijete metodu GetListColumns a predejte ji nactene sloupce z usersettings dle typu aplikace. Nova metoda mimojine resi i chybu vraceni jednoho zaznamu navic (zaznam s klicem \'\'), diky neosetrenemu prazdnemu stringu.")]
        public UzivSloupceSeznamuDataSet.SeznamDataTable GetSloupceSeznamu(string _IdSeznamu)
        {
            _IdSeznamu = _IdSeznamu.Trim();
            if (_IdSeznamu == string.Empty)
                throw new GArgumentException(23900250);

            UzivSloupceSeznamuDataSet.SeznamDataTable l_oSeznamDT = new UzivSloupceSeznamuDataSet.SeznamDataTable();
            try
            {
                //precteni nastaveni z uzivatelskych nastaveni
                string l_sSetting = UserSettings.GetUserSetting(_IdSeznamu, "UzivSloupce").Trim();

                //pokud je v nastaveni neco ulozeno
                if (l_sSetting != string.Empty)
                {
                    //seznam vsech sloupcu v daném seznamu
                    UzivSloupceSeznamuDataSet.SeznamDataTable l_SeznamVsechSloupcu = this.SeznamVsechSloupcu(); //v tomto kroku precetl všechny sloupce

                    //vytahnout id jednotlivych sloupcu z nastaveni a oddelit je od sebe svislitkem
                    string[] ids = l_sSetting.Split(new Char[] { '|' });
                    //podle id jednotlivych sloupcu najit jejich nazev a jejich typ
                    foreach (string id in ids)
                    {
                        //projit vsech sloupce v datasetu a porovnat jestli se shoduji id
                        foreach (UzivSloupceSeznamuDataSet.SeznamRow row in l_SeznamVsechSloupcu.Rows)
                        {
                            if (row.ixs != null && row.ixs.Trim() != string.Empty && row.ixs.ToString().Trim() == id.Trim())
                            {
                                UzivSloupceSeznamuDataSet.SeznamRow newRow = l_oSeznamDT.NewSeznamRow();
                                newRow.ixs = row.ixs;
                                newRow.nazev = row.nazev;
                                newRow.typ = row.typ;
                                l_oSeznamDT.AddSeznamRow(newRow);
                                // Only the first matching column is taken for each id.
                                break;
                            }
                        }
                        //pokud nalezl sloupec v seznamu všech sloupců, je mu nastaven název, appendne se ho do seznamu, který se vrací
                    }
                }
            }
            catch (Exception ex)
            {
                throw new GException(23900249, 23920002, ex);
            }

            return l_oSeznamDT;
        }

        /// <summary>
        /// Projde id sloupců z uživatelského nastavení a vrátí odpovídající sloupce
        /// </summary>
        /// <param name="_sloupceFromUserSettings"></param>
        /// <returns></returns>
        public UzivSloupceSeznamuDataSet.SeznamDataTable GetListColumns(string _sloupceFromUserSettings)
        {
            UzivSloupceSeznamuDataSet.SeznamDataTable l_oSeznamDT = new UzivSloupceSeznamuDataSet.SeznamDataTable();
            try
            {
                // A null or empty setting returns an empty table without reading the database.
                if (!String.IsNullOrEmpty(_sloupceFromUserSettings))
                {
                    UzivSloupceSeznamuDataSet.SeznamDataTable l_SeznamVsechSloupcu = this.SeznamVsechSloupcu();

                    string[] ids = _sloupceFromUserSettings.Split(new char[] { '|' });
                    foreach (string id in ids)
                    {
                        // Empty parts are skipped. For example, "A||B|" splits into four parts,
                        // but only A and B are looked up.
                        if (!String.IsNullOrEmpty(id))
                        {
                            foreach (UzivSloupceSeznamuDataSet.SeznamRow row in l_SeznamVsechSloupcu.Rows)
                            {
                                // Both ids are trimmed before comparing, so surrounding spaces in
                                // the setting are ignored.
                                if (row.ixs != null && row.ixs.ToString().Trim() == id.Trim())
                                {
                                    UzivSloupceSeznamuDataSet.SeznamRow newRow = l_oSeznamDT.NewSeznamRow();
                                    newRow.ixs = row.ixs;
                                    newRow.nazev = row.nazev;
                                    newRow.typ = row.typ;
                                    l_oSeznamDT.AddSeznamRow(newRow);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a GException from the column read, is wrapped into a new
                // GException.
                throw new GException(26230103, 23920002, ex);
            }

            return l_oSeznamDT;
        }
    }
}
