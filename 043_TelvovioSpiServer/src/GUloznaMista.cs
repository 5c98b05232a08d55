#pragma warning disable CS0162 // Nedosažitelný kód zjištěn
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.Controls; // namespace declared by no part
//using Telvovio.General.DesignByContract; // namespace declared by no part
//using Telvovio.General.Diagnostics; // namespace declared by no part
//using Telvovio.General.Logging; // namespace declared by no part
using Telvovio.Gin.Interface;
using Telvovio.Support.Database;
using Telvovio.Spi.Interface;
using Telvovio.Wfl.Interface;
using GUmisteniDto = Telvovio.Spi.Interface.GUmisteniDto;

namespace Telvovio.Spi.Server
{
    public partial class GUloznaMista : GSpiServerBase, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, IGUloznaMista
    {
        /// <summary>
        /// Metoda z databáze načte všechny budovy, nad kterými má uživatel práva
        /// </summary>
        /// <param name="pouzeSUloznymMistem">Pokud ma hodnotu True, pak nad kterými budovami dodatečně existuje alespoň jedno úložné místo, na které má právo</param>
        /// <returns>DataTable - Seznam budov nad kterými má uživatel práva</returns>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException((uint)Spi.GUloznaMista_SeznamBudov.GSeznamBudovErrors.UnknownError,
            (uint)Spi.GUloznaMista_SeznamBudov.GSeznamBudovErrorDesc.UnknownError, typeof(GException))]
        GUloznaMistaDataSet.SeznamBudovDataTable IGUloznaMista.SeznamBudov(bool pouzeSUloznymMistem, bool pouzeAktivniUloznaMista)
        {
            return SeznamBudov(pouzeSUloznymMistem, pouzeAktivniUloznaMista, true);
        }

        /// <summary>
        /// Metoda z databáze načte všechny budovy, nad kterými má uživatel práva
        /// </summary>
        /// <param name="pouzeSUloznymMistem">Pokud ma hodnotu True, pak nad kterými budovami dodatečně existuje alespoň jedno úložné místo, na které má právo</param>
        /// <returns>DataTable - Seznam budov nad kterými má uživatel práva</returns>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException((uint)Spi.GUloznaMista_SeznamBudov.GSeznamBudovErrors.UnknownError,
            (uint)Spi.GUloznaMista_SeznamBudov.GSeznamBudovErrorDesc.UnknownError, typeof(GException))]
        public GUloznaMistaDataSet.SeznamBudovDataTable SeznamBudov(bool pouzeSUloznymMistem, bool pouzeAktivniUloznaMista, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_SeznamBudov(pouzeSUloznymMistem, pouzeAktivniUloznaMista);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                //došlo k nezachycené exception. Opět neděláme rollback. 
                throw new GException(Spi.GUloznaMista_SeznamBudov.GSeznamBudovErrors.UnknownError,
                    Spi.GUloznaMista_SeznamBudov.GSeznamBudovErrorDesc.UnknownError, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Metoda z databáze načte všechny segmenty v dané budově, nad kterými má uživatel práva
        /// </summary>
        /// <param name="budovaKod">Identifikační kód budovy. Pokud se rovná hodnotě Null, pak metoda vrací prázdný dataTable</param>
        /// <param name="pouzeSUloznymMistem">Pokud ma hodnotu True, pak nad kterými segmenty dodatečně existuje alespoň jedno úložné místo, na které má právo</param>
        /// <returns>DataTable - Seznam segmentů v dané budově, nad kterými má uživatel práva</returns>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException((uint)Spi.GUloznaMista_SeznamSegmentu.GSeznamSegmentuErrors.UnknownError,
            (uint)Spi.GUloznaMista_SeznamSegmentu.GSeznamSegmentuErrorDesc.UnknownError, typeof(GException))]
        GUloznaMistaDataSet.SeznamSegmentuDataTable IGUloznaMista.SeznamSegmentu(GString budovaKod, bool pouzeSUloznymMistem, bool pouzeAktivniUloznaMista)
        {
            return SeznamSegmentu(budovaKod, pouzeSUloznymMistem, pouzeAktivniUloznaMista, true);
        }

        /// <summary>
        /// Metoda z databáze načte všechny segmenty v dané budově, nad kterými má uživatel práva
        /// </summary>
        /// <param name="budovaKod">Identifikační kód budovy. Pokud se rovná hodnotě Null, pak metoda vrací prázdný dataTable</param>
        /// <param name="pouzeSUloznymMistem">Pokud ma hodnotu True, pak nad kterými segmenty dodatečně existuje alespoň jedno úložné místo, na které má právo</param>
        /// <returns>DataTable - Seznam segmentů v dané budově, nad kterými má uživatel práva</returns>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException((uint)Spi.GUloznaMista_SeznamSegmentu.GSeznamSegmentuErrors.UnknownError,
            (uint)Spi.GUloznaMista_SeznamSegmentu.GSeznamSegmentuErrorDesc.UnknownError, typeof(GException))]
        public GUloznaMistaDataSet.SeznamSegmentuDataTable SeznamSegmentu(GString budovaKod, bool pouzeSUloznymMistem, bool pouzeAktivniUloznaMista, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_SeznamSegmentu(budovaKod, pouzeSUloznymMistem, pouzeAktivniUloznaMista);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                //došlo k nezachycené exception. Opět neděláme rollback. 
                throw new GException(Spi.GUloznaMista_SeznamSegmentu.GSeznamSegmentuErrors.UnknownError,
                    Spi.GUloznaMista_SeznamSegmentu.GSeznamSegmentuErrorDesc.UnknownError, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Metoda z databáze načte všechny mistnosti v daném segmentu a budově, nad kterými má uživatel práva
        /// </summary>
        /// <param name="budovaKod">Identifikační kód budovy. Pokud se rovná hodnotě Null, pak metoda vrací prázdný dataTable</param>
        /// <param name="segmentKod">Identifikační kód segmentu. Pokud se rovná hodnotě Null, pak metoda vrací prázdný dataTable</param>
        /// <param name="pouzeSUloznymMistem">pokud ma hodnotu True, pak nad kterými mistnosti dodatečně existuje alespoň jedno úložné místo, na které má právo</param>
        /// <returns>DataTable - Seznam mistností v daném segmentu a budově, nad kterými má uživatel práva</returns>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException((uint)Spi.GUloznaMista_SeznamMistnosti.GSeznamMistnostiErrors.UnknownError,
            (uint)Spi.GUloznaMista_SeznamMistnosti.GSeznamMistnostiErrorDesc.UnknownError, typeof(GException))]
        GUloznaMistaDataSet.SeznamMistnostiDataTable IGUloznaMista.SeznamMistnosti(GString budovaKod, GString segmentKod, bool pouzeSUloznymMistem, bool pouzeAktivniUloznaMista)
        {
            return SeznamMistnosti(budovaKod, segmentKod, pouzeSUloznymMistem, pouzeAktivniUloznaMista, true);
        }

        /// <summary>
        /// Metoda z databáze načte všechny mistnosti v daném segmentu a budově, nad kterými má uživatel práva
        /// </summary>
        /// <param name="budovaKod">Identifikační kód budovy. Pokud se rovná hodnotě Null, pak metoda vrací prázdný dataTable</param>
        /// <param name="segmentKod">Identifikační kód segmentu. Pokud se rovná hodnotě Null, pak metoda vrací prázdný dataTable</param>
        /// <param name="pouzeSUloznymMistem">pokud ma hodnotu True, pak nad kterými mistnosti dodatečně existuje alespoň jedno úložné místo, na které má právo</param>
        /// <returns>DataTable - Seznam mistností v daném segmentu a budově, nad kterými má uživatel práva</returns>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException((uint)Spi.GUloznaMista_SeznamMistnosti.GSeznamMistnostiErrors.UnknownError,
            (uint)Spi.GUloznaMista_SeznamMistnosti.GSeznamMistnostiErrorDesc.UnknownError, typeof(GException))]
        public GUloznaMistaDataSet.SeznamMistnostiDataTable SeznamMistnosti(GString budovaKod, GString segmentKod, bool pouzeSUloznymMistem, bool pouzeAktivniUloznaMista, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }


                return Trans_SeznamMistnosti(budovaKod, segmentKod, pouzeSUloznymMistem, pouzeAktivniUloznaMista);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                //došlo k nezachycené exception. Opět neděláme rollback. 
                throw new GException(Spi.GUloznaMista_SeznamMistnosti.GSeznamMistnostiErrors.UnknownError,
                    Spi.GUloznaMista_SeznamMistnosti.GSeznamMistnostiErrorDesc.UnknownError, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }



        /// <summary>
        /// Metoda z databáze načte všechny umístění v dané místnosti, segmentu a budově, nad kterými má uživatel práva
        /// </summary>
        /// <param name="budovaKod">Identifikační kód budovy. Pokud se rovná hodnotě Null, pak metoda vrací prázdný dataTable</param>
        /// <param name="segmentKod">Identifikační kód segmentu. Pokud se rovná hodnotě Null, pak metoda vrací prázdný dataTable</param>
        /// <param name="mistnostKod">Identifikační kód místnosti. Pokud se rovná hodnotě Null, pak metoda vrací prázdný dataTable</param>
        /// <returns>DataTable - Seznam umístění v daném místnosti, segmentu a budově</returns>
        /// <param name="pouzeAktivniULoznaMista">Určuje, zda se mají vrátit pouze aktivní úložná místa</param>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException((uint)Spi.GUloznaMista_SeznamUmisteni.GSeznamUmisteniErrors.UnknownError,
            (uint)Spi.GUloznaMista_SeznamUmisteni.GSeznamUmisteniErrorDesc.UnknownError, typeof(GException))]
        GUloznaMistaDataSet.SeznamUmisteniDataTable IGUloznaMista.SeznamUmisteni(GString budovaKod, GString segmentKod, GString mistnostKod, bool pouzeAktivniUloznaMista)
        {
            return SeznamUmisteni(budovaKod, segmentKod, mistnostKod, pouzeAktivniUloznaMista, true);
        }

        /// <summary>
        /// Metoda z databáze načte všechny umístění v dané místnosti, segmentu a budově, nad kterými má uživatel práva
        /// </summary>
        /// <param name="budovaKod">Identifikační kód budovy. Pokud se rovná hodnotě Null, pak metoda vrací prázdný dataTable</param>
        /// <param name="segmentKod">Identifikační kód segmentu. Pokud se rovná hodnotě Null, pak metoda vrací prázdný dataTable</param>
        /// <param name="mistnostKod">Identifikační kód místnosti. Pokud se rovná hodnotě Null, pak metoda vrací prázdný dataTable</param>
        /// <returns>DataTable - Seznam umístění v daném místnosti, segmentu a budově</returns>
        /// <param name="pouzeAktivniULoznaMista">Určuje, zda se mají vrátit pouze aktivní úložná místa</param>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException((uint)Spi.GUloznaMista_SeznamUmisteni.GSeznamUmisteniErrors.UnknownError,
            (uint)Spi.GUloznaMista_SeznamUmisteni.GSeznamUmisteniErrorDesc.UnknownError, typeof(GException))]
        public GUloznaMistaDataSet.SeznamUmisteniDataTable SeznamUmisteni(GString budovaKod, GString segmentKod, GString mistnostKod, bool pouzeAktivniUloznaMista, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_SeznamUmisteni(budovaKod, segmentKod, mistnostKod, pouzeAktivniUloznaMista);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                //došlo k nezachycené exception. Opět neděláme rollback. 
                throw new GException(Spi.GUloznaMista_SeznamUmisteni.GSeznamUmisteniErrors.UnknownError,
                    Spi.GUloznaMista_SeznamUmisteni.GSeznamUmisteniErrorDesc.UnknownError, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Vrací seznam úložných míst, které jsou dlaší úrovně než úložné místo uvedené v Param název: "ixsNad"
        /// </summary>
        /// <param name="ixsNad">Pokud je hodnota Null, pak metoda vrací prázdný datatable</param>
        /// <param name="budovaKod">Pokud je hodnota Null, pak metoda hledá bez filtru</param>
        /// <param name="segmentKod">Pokud je hodnota Null, pak metoda hledá bez filtru</param>
        /// <param name="mistnostKod">Pokud je hodnota Null, pak metoda hledá bez filtru</param>
        /// <param name="pouzeAktivniULoznaMista">Určuje, zda se mají vrátit pouze aktivní úložná místa</param>
        /// <param name="SPodrizenymiUloznymiMisty">Pokud je True, metoda vrací úložná místa které podléhají vybrané úrovni</param>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException((uint)Spi.GUloznaMista_SeznamUloznychMist.GSeznamUloznychMistErrors.UnknownError,
            (uint)Spi.GUloznaMista_SeznamUloznychMist.GSeznamUloznychMistErrorDesc.UnknownError, typeof(GException))]
        GSpisulmDataSet.SeznamDataTable IGUloznaMista.SeznamUloznychMist(GString budovaKod, GString segmentKod, GString mistnostKod, GString ixsUlm, bool pouzeAktivniUloznaMista, bool SPodrizenymiUloznymiMisty)
        {
            return SeznamUloznychMist(budovaKod, segmentKod, mistnostKod, ixsUlm, pouzeAktivniUloznaMista, SPodrizenymiUloznymiMisty, true);
        }

        /// <summary>
        /// Vrací seznam úložných míst, které jsou dlaší úrovně než úložné místo uvedené v Param název: "ixsNad"
        /// </summary>
        /// <param name="ixsNad">Pokud je hodnota Null, pak metoda vrací prázdný datatable</param>
        /// <param name="budovaKod">Pokud je hodnota Null, pak metoda hledá bez filtru</param>
        /// <param name="segmentKod">Pokud je hodnota Null, pak metoda hledá bez filtru</param>
        /// <param name="mistnostKod">Pokud je hodnota Null, pak metoda hledá bez filtru</param>
        /// <param name="pouzeAktivniULoznaMista">Určuje, zda se mají vrátit pouze aktivní úložná místa</param>
        /// <param name="SPodrizenymiUloznymiMisty">Pokud je True, metoda vrací úložná místa které podléhají vybrané úrovni</param>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException((uint)Spi.GUloznaMista_SeznamUloznychMist.GSeznamUloznychMistErrors.UnknownError,
            (uint)Spi.GUloznaMista_SeznamUloznychMist.GSeznamUloznychMistErrorDesc.UnknownError, typeof(GException))]
        public GSpisulmDataSet.SeznamDataTable SeznamUloznychMist(GString budovaKod, GString segmentKod, GString mistnostKod, GString ixsUlm, bool pouzeAktivniUloznaMista, bool SPodrizenymiUloznymiMisty, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_SeznamUloznychMist(budovaKod, segmentKod, mistnostKod, ixsUlm, pouzeAktivniUloznaMista, SPodrizenymiUloznymiMisty);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                //došlo k nezachycené exception. Opět neděláme rollback. 
                throw new GException(Spi.GUloznaMista_SeznamUloznychMist.GSeznamUloznychMistErrors.UnknownError,
                    Spi.GUloznaMista_SeznamUloznychMist.GSeznamUloznychMistErrorDesc.UnknownError, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Vyhledá detail u uvedeného úložného místa
        /// </summary>
        /// <param name="ixsUlm">Ixs úložného místa</param>
        /// <returns>Vrací datový řádek, který popisuje detail úložného místa</returns>
        /// <param name="pouzeAktivniULoznaMista">Určuje, zda se mají vrátit pouze aktivní úložná místa</param>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(
            (uint)Spi.GUloznaMista_DetailUmisteni.GDetailUmisteniErrors.UnknownError,
            (uint)Spi.GUloznaMista_DetailUmisteni.GDetailUmisteniErrorDesc.UnknownError,
            typeof(GException))]
        GUloznaMistaDataSet.SeznamUmisteniRow IGUloznaMista.DetailUmisteni(GString ixsUlm, bool pouzeAktivniUloznaMista)
        {
            return DetailUmisteni(ixsUlm, pouzeAktivniUloznaMista, true);
        }

        /// <summary>
        /// Vyhledá detail u uvedeného úložného místa
        /// </summary>
        /// <param name="ixsUlm">Ixs úložného místa</param>
        /// <returns>Vrací datový řádek, který popisuje detail úložného místa</returns>
        /// <param name="pouzeAktivniULoznaMista">Určuje, zda se mají vrátit pouze aktivní úložná místa</param>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(
            (uint)Spi.GUloznaMista_DetailUmisteni.GDetailUmisteniErrors.UnknownError,
            (uint)Spi.GUloznaMista_DetailUmisteni.GDetailUmisteniErrorDesc.UnknownError,
            typeof(GException))]
        public GUloznaMistaDataSet.SeznamUmisteniRow DetailUmisteni(GString ixsUlm, bool pouzeAktivniUloznaMista, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_DetailUmisteni(ixsUlm, pouzeAktivniUloznaMista);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                //došlo k nezachycené exception. Opět neděláme rollback. 
                throw new GException(Spi.GUloznaMista_DetailUmisteni.GDetailUmisteniErrors.UnknownError,
                    Spi.GUloznaMista_DetailUmisteni.GDetailUmisteniErrorDesc.UnknownError, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Vrací detail úložného místa
        /// </summary>
        /// <param name="ixsUlm">Ixs úložného místa</param>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(
            (uint)Spi.GUloznaMista_DetailUloznehoMista.GDetailUloznehoMistaErrors.UnknownError,
            (uint)Spi.GUloznaMista_DetailUloznehoMista.GDetailUloznehoMistaErrorDesc.UnknownError,
            typeof(GException))]
        GUlozneMistoDto IGUloznaMista.DetailUloznehoMista(GString ixsUlm)
        {
            return DetailUloznehoMista(ixsUlm, true);
        }

        /// <summary>
        /// Vrací detail úložného místa
        /// </summary>
        /// <param name="ixsUlm">Ixs úložného místa</param>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(
            (uint)Spi.GUloznaMista_DetailUloznehoMista.GDetailUloznehoMistaErrors.UnknownError,
            (uint)Spi.GUloznaMista_DetailUloznehoMista.GDetailUloznehoMistaErrorDesc.UnknownError,
            typeof(GException))]
        public GUlozneMistoDto DetailUloznehoMista(GString ixsUlm, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_DetailUloznehoMista(ixsUlm);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                //došlo k nezachycené exception. Opět neděláme rollback. 
                throw new GException(Spi.GUloznaMista_DetailUloznehoMista.GDetailUloznehoMistaErrors.UnknownError,
                    Spi.GUloznaMista_DetailUloznehoMista.GDetailUloznehoMistaErrorDesc.UnknownError, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }


        /// <summary>
        /// Vloží do databáze záznam
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(
            (uint)Spi.GUloznaMista_ZmenaAktivityUloznehoMista.GZmenaAktivityUloznehoMista.GZmenaAktivityUloznehoMistaErrors.UnknownError,
            (uint)Spi.GUloznaMista_ZmenaAktivityUloznehoMista.GZmenaAktivityUloznehoMista.GZmenaAktivityUloznehoMistaErrorDesc.UnknownError,
            typeof(GException))]
        void IGUloznaMista.ZmenaAktivityUloznehoMista(
            GString ixsUlm,
            GInt16 prizNad,
            GInt16 aktivita,
            GDateTime datZmena)
        {
            ZmenaAktivityUloznehoMista(ixsUlm, prizNad, aktivita, datZmena, true);
        }


        /// <summary>
        /// Vloží do databáze záznam
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(
            (uint)Spi.GUloznaMista_ZmenaAktivityUloznehoMista.GZmenaAktivityUloznehoMista.GZmenaAktivityUloznehoMistaErrors.UnknownError,
            (uint)Spi.GUloznaMista_ZmenaAktivityUloznehoMista.GZmenaAktivityUloznehoMista.GZmenaAktivityUloznehoMistaErrorDesc.UnknownError,
            typeof(GException))]
        public void ZmenaAktivityUloznehoMista(
            GString ixsUlm, GInt16 prizNad,
            GInt16 aktivita, GDateTime datZmena, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // tohle je fyzicky zápis => přejmenování na "Trans_Commit_"
                Trans_Commit_ZmenaAktivityUloznehoMista(ixsUlm, prizNad, aktivita, datZmena);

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

                throw new GException(
                    Spi.GUloznaMista_ZmenaAktivityUloznehoMista.GZmenaAktivityUloznehoMista
                        .GZmenaAktivityUloznehoMistaErrors.UnknownError,
                    Spi.GUloznaMista_ZmenaAktivityUloznehoMista.GZmenaAktivityUloznehoMista
                        .GZmenaAktivityUloznehoMistaErrorDesc.UnknownError, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }


        /// <summary>
        /// Vloží do databáze záznam
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(
            (uint)Spi.GUloznaMista_ZmenaUloznehoMista.GZmenaUloznehoMista.GZmenaUloznehoMistaErrors.UnknownError,
            (uint)Spi.GUloznaMista_ZmenaUloznehoMista.GZmenaUloznehoMista.GZmenaUloznehoMistaErrorDesc.UnknownError,
            typeof(GException))]
        void IGUloznaMista.ZmenaUloznehoMista(GUlozneMistoDto detailUlm)
        {
            ZmenaUloznehoMista(detailUlm, true);
        }

        /// <summary>
        /// Vloží do databáze záznam
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(
            (uint)Spi.GUloznaMista_ZmenaUloznehoMista.GZmenaUloznehoMista.GZmenaUloznehoMistaErrors.UnknownError,
            (uint)Spi.GUloznaMista_ZmenaUloznehoMista.GZmenaUloznehoMista.GZmenaUloznehoMistaErrorDesc.UnknownError,
            typeof(GException))]
        public void ZmenaUloznehoMista(GUlozneMistoDto detailUlm, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                Trans_Commit_ZmenaUloznehoMista(detailUlm);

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

                throw new GException(
                    Spi.GUloznaMista_ZmenaUloznehoMista.GZmenaUloznehoMista.GZmenaUloznehoMistaErrors.UnknownError,
                    Spi.GUloznaMista_ZmenaUloznehoMista.GZmenaUloznehoMista.GZmenaUloznehoMistaErrorDesc.UnknownError,
                    e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }


        /// <summary>
        /// Vloží do databáze záznam
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(
           (uint)Spi.GUloznaMista_NoveUlozneMisto.GNoveUlozneMisto.GNoveUlozneMistoErrors.UnknownError,
           (uint)Spi.GUloznaMista_NoveUlozneMisto.GNoveUlozneMisto.GNoveUlozneMistoErrorDesc.UnknownError,
           typeof(GException))]
        void IGUloznaMista.NoveUlozneMisto(GUlozneMistoDto detailUlm)
        {
            NoveUlozneMisto(detailUlm, true);
        }



        /// <summary>
        /// Vloží do databáze záznam
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(
            (uint)Spi.GUloznaMista_NoveUlozneMisto.GNoveUlozneMisto.GNoveUlozneMistoErrors.UnknownError,
            (uint)Spi.GUloznaMista_NoveUlozneMisto.GNoveUlozneMisto.GNoveUlozneMistoErrorDesc.UnknownError,
            typeof(GException))]
        public void NoveUlozneMisto(GUlozneMistoDto detailUlm, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                Trans_Commit_NoveUlozneMisto(detailUlm);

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

                throw new GException(
                    Spi.GUloznaMista_NoveUlozneMisto.GNoveUlozneMisto.GNoveUlozneMistoErrors.UnknownError,
                    Spi.GUloznaMista_NoveUlozneMisto.GNoveUlozneMisto.GNoveUlozneMistoErrorDesc.UnknownError,
                    e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Vloží do databáze záznam
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(
            (uint)Spi.GUloznaMista_ZmenaUmisteni.GZmenaUmisteni.GZmenaUmisteniErrors.UnknownError,
            (uint)Spi.GUloznaMista_ZmenaUmisteni.GZmenaUmisteni.GZmenaUmisteniErrorDesc.UnknownError,
            typeof(GException))]
        void IGUloznaMista.ZmenaUmisteni(GUmisteniDto dto)
        {
            ZmenaUmisteni(dto, true);
        }

        /// <summary>
        /// Vloží do databáze záznam
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(
            (uint)Spi.GUloznaMista_ZmenaUmisteni.GZmenaUmisteni.GZmenaUmisteniErrors.UnknownError,
            (uint)Spi.GUloznaMista_ZmenaUmisteni.GZmenaUmisteni.GZmenaUmisteniErrorDesc.UnknownError,
            typeof(GException))]
        public void ZmenaUmisteni(GUmisteniDto dto, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                Trans_Commit_ZmenaUmisteni(dto);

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

                throw new GException(
                    Spi.GUloznaMista_ZmenaUmisteni.GZmenaUmisteni.GZmenaUmisteniErrors.UnknownError,
                    Spi.GUloznaMista_ZmenaUmisteni.GZmenaUmisteni.GZmenaUmisteniErrorDesc.UnknownError, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Vygeneruje ixs unikátní číslo úložného místa
        /// </summary>
        /// <remarks>
        /// TOTO NENÍ WS!! Tato metoda se nedetekuje pomocí generátoru kódu
        /// </remarks>
        public GString GenerateIxsUlm()
        {
            return new GString((string)GenerateIxx("vas.spirulm"), 12);
        }

        /// <summary>
        /// Metoda vrací Hodnotu Sloupce "ICO" pro zadanou budovu
        /// </summary>
        /// <returns>ICO zadané budovy</returns>
        /// <param name="budova_kod">Kód budovy pro kterou hledám ICO</param>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(
            (uint)Spi.GUloznaMista_GetIco.GGetIcoErrors.UnknownError,
            (uint)Spi.GUloznaMista_GetIco.GGetIcoErrorDesc.UnknownError,
            typeof(GException))]
        GString IGUloznaMista.GetIco(GString budova_kod)
        {
            return GetIco(budova_kod, true);
        }

        /// <summary>
        /// Metoda vrací Hodnotu Sloupce "ICO" pro zadanou budovu
        /// </summary>
        /// <returns>ICO zadané budovy</returns>
        /// <param name="budova_kod">Kód budovy pro kterou hledám ICO</param>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(
            (uint)Spi.GUloznaMista_GetIco.GGetIcoErrors.UnknownError,
            (uint)Spi.GUloznaMista_GetIco.GGetIcoErrorDesc.UnknownError,
            typeof(GException))]
        public GString GetIco(GString budova_kod, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_GetIco(budova_kod);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                //došlo k nezachycené exception. Opět neděláme rollback. 
                throw new GException(
                    Spi.GUloznaMista_GetIco.GGetIcoErrors.UnknownError,
                    Spi.GUloznaMista_GetIco.GGetIcoErrorDesc.UnknownError, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Načtení všech dostupných budov
        /// </summary>
        /// <param name="pouzeSUloznymMistem">Pokud ma hodnotu True, pak metoda vrací pouze budovy nad kterými dodatečně existuje alespoň jedno úložné místo, na které má právo</param>
        /// <returns>Seznam Budov</returns>
        [GTransactionException((uint)Spi.GUloznaMista_SeznamBudov.GSeznamBudovErrors.UnknownError, (uint)Spi.GUloznaMista_SeznamBudov.GSeznamBudovErrorDesc.UnknownError, typeof(GException))]
        private GUloznaMistaDataSet.SeznamBudovDataTable Trans_SeznamBudov(bool pouzeSUloznymMistem, bool pouzeAktivniUloznaMista)
        {
            GUloznaMistaDataSet.SeznamBudovDataTable dataTable = new GUloznaMistaDataSet.SeznamBudovDataTable();
            string sql = string.Empty;
            string l_sAktivitaFiltr = pouzeAktivniUloznaMista ? " = 100" : "IN (100,500)";
            Log.Debug("SeznamBudov(:SeznamBudov( 23900613/1 - AktualniIco: {0}, AktualniSpisovna: {1}", AktualniIco, AktualniSpisovna);

            if (pouzeSUloznymMistem)
            {
                sql = "SELECT ginsbud.budova_kod, ginsbud.budova_naz, ginsbud.aktivita " +
                        " FROM vas.ginsbud ginsbud " +
                        " WHERE ginsbud.ico = '" + AktualniIco.ToString() + "' " +
                        " AND ginsbud.budova_kod in (" +
                        " SELECT Distinct spisulm.budova_kod " +
                        " FROM vas.spisulm spisulm  " +
                        " WHERE spisulm.ixs_spi = '" + AktualniSpisovna + "'" + (FiltrULMIco ? " AND spisulm.ico = '" + AktualniIco.ToString() + "'" : "") + " AND spisulm.uroven = 1 AND spisulm.aktivita " + l_sAktivitaFiltr + ")";
            }
            else
            {
                sql = "SELECT DISTINCT b.budova_kod, b.budova_naz, b.aktivita " +
                        "FROM vas.ginsmis a, vas.ginsbud b , vas.ginssbu c " +
                        "WHERE a.ico= '" + AktualniIco.ToString() + "' " +
                        "AND a.ico = b.ico " +
                        "AND a.budova_kod = b.budova_kod " +
                        "AND a.budova_kod = c.budova_kod " +
                        "AND a.ico = c.ico " +
                        "AND a.segment_kod = c.segment_kod " +
                        "AND ((a.mistnost_kod in " +
                        "(SELECT e.mistnost_kod FROM vas.spivmis e " +
                        "WHERE e.ixs_spi = '" + AktualniSpisovna + "' " +
                        "AND e.ico = a.ico  " +
                        "AND e.budova_kod = a.budova_kod " +
                        "AND e.segment_kod = a.segment_kod " +
                        "AND e.aktivita = 100 ) " +
                        ")  OR a.mistnost_kod in" +
                        " (SELECT d.mistnost_kod FROM vas.spisulm d " +
                        " WHERE d.ixs_spi = '" + AktualniSpisovna + "'" + (FiltrULMIco ? " AND d.ico = a.ico " : "") + " AND d.budova_kod = a.budova_kod AND d.segment_kod = a.segment_kod AND " +
                        " d.uroven = 1 AND d.aktivita " + l_sAktivitaFiltr + ")) ORDER BY b.budova_naz ASC   ";
            }

            FillDataTable(dataTable, sql);

            return dataTable;
        }

        /// <summary>
        /// Načte všechny úložná místa nad kterými má uživatel práva
        /// </summary>
        /// <param name="budovaKod">Pokud je hodnota Null, pak metoda vrací prázdný datatable</param>
        /// <param name="pouzeSUloznymMistem">pokud ma hodnotu True, pak nad kterými segmenty dodatečně existuje alespoň jedno úložné místo, na které má právo</param>
        /// <remarks>DataTable - Seznam segmentů v dané budově, nad kterými má uživatel práva</remarks>
        [GTransactionException((uint)Spi.GUloznaMista_SeznamSegmentu.GSeznamSegmentuErrors.UnknownError, (uint)Spi.GUloznaMista_SeznamSegmentu.GSeznamSegmentuErrorDesc.UnknownError, typeof(GException))]
        private GUloznaMistaDataSet.SeznamSegmentuDataTable Trans_SeznamSegmentu(GString budovaKod, bool pouzeSUloznymMistem, bool pouzeAktivniUloznaMista)
        {
            if (budovaKod == null || budovaKod.IsNull)
            {
                throw new GArgumentNullException(
                    Spi.GUloznaMista_SeznamSegmentu.GSeznamSegmentuErrors.ParamBudovaKodIsNull);
            }

            GString l_sospi = this.AktualniSpisovna;

            GUloznaMistaDataSet.SeznamSegmentuDataTable dataTable =
                new GUloznaMistaDataSet.SeznamSegmentuDataTable();
            string sql = string.Empty;
            string l_sAktivitaFiltr = pouzeAktivniUloznaMista ? " = 100" : "IN (100,500)";


            if (pouzeSUloznymMistem)
            {
                sql = "SELECT ginssbu.segment_kod, ginssbu.segment_naz, ginssbu.aktivita "
                        + " FROM vas.ginssbu ginssbu " +
                        "WHERE ginssbu.budova_kod = '" + SqlText(budovaKod) + "' " +
                        "AND ginssbu.ico= '" + AktualniIco.ToString() + "' " +
                        "AND ginssbu.segment_kod in (SELECT Distinct spisulm.segment_kod "
                        + " FROM vas.spisulm spisulm  "
                        + " WHERE spisulm.ixs_spi = '" + l_sospi.ToString() + "' "
                        + "AND spisulm.budova_kod = '" + SqlText(budovaKod) + "'" + (FiltrULMIco ? " AND spisulm.ico = '" + AktualniIco.ToString() + "'" : "") + " AND spisulm.uroven = 1 AND  spisulm.aktivita " + l_sAktivitaFiltr + ") ORDER BY ginssbu.segment_naz ASC   ";
            }
            else
            {
                sql =
                    "SELECT a.segment_kod, a.segment_naz, a.aktivita " +
                    "FROM vas.ginssbu a WHERE a.budova_kod = '" + SqlText(budovaKod) + "' " +
                    "AND a.ico= '" + AktualniIco.ToString() + "' " +
                    "AND a.segment_kod in (SELECT b.segment_kod  " +
                    "FROM vas.ginsmis b  WHERE b.ico = a.ico  " +
                    "AND ((b.mistnost_kod in  " +
                    "(SELECT e.mistnost_kod FROM vas.spivmis e WHERE e.ixs_spi = '" + l_sospi.ToString() + "' " +
                    "AND e.ico = a.ico " +
                    "AND e.budova_kod = a.budova_kod " +
                    "AND e.segment_kod = a.segment_kod " +
                    "AND e.aktivita = 100 ) " +
                    ") " +
                    " OR b.mistnost_kod in " +
                    "(SELECT d.mistnost_kod FROM vas.spisulm d " +
                    "WHERE d.ixs_spi = '" + l_sospi.ToString() + "'" + (FiltrULMIco ? " AND d.ico = a.ico " : "") + " AND d.budova_kod = a.budova_kod " +
                    "AND d.segment_kod = a.segment_kod " +
                    "AND d.uroven = 1 AND d.aktivita " + l_sAktivitaFiltr + ")))" +
                    " ORDER BY a.segment_naz ASC";
            }

            FillDataTable(dataTable, sql);

            return dataTable;
        }

        /// <summary>
        /// Metoda z databáze načte všechny mistnosti v daném segmentu a budově, nad kterými má uživatel práva
        /// </summary>
        /// <param name="budovaKod">Identifikační kód budovy. Pokud se rovná hodnotě Null, pak metoda vrací prázdný dataTable</param>
        /// <param name="segmentKod">Identifikační kód segmentu. Pokud se rovná hodnotě Null, pak metoda vrací prázdný dataTable</param>
        /// <param name="pouzeSUloznymMistem">pokud ma hodnotu True, pak nad kterými mistnosti dodatečně existuje alespoň jedno úložné místo, na které má právo</param>
        /// <returns>DataTable - Seznam mistností v daném segmentu a budově, nad kterými má uživatel práva</returns>
        [GTransactionException((uint)Spi.GUloznaMista_SeznamMistnosti.GSeznamMistnostiErrors.UnknownError, (uint)Spi.GUloznaMista_SeznamMistnosti.GSeznamMistnostiErrorDesc.UnknownError, typeof(GException))]
        private GUloznaMistaDataSet.SeznamMistnostiDataTable Trans_SeznamMistnosti(GString budovaKod, GString segmentKod, bool pouzeSUloznymMistem, bool pouzeAktivniUloznaMista)
        {
            if (budovaKod == null || budovaKod.IsNull)
            {
                throw new GArgumentNullException(
                    Spi.GUloznaMista_SeznamMistnosti.GSeznamMistnostiErrors.ParamBudovaKodIsNull);
            }

            if (segmentKod == null || segmentKod.IsNull)
            {
                throw new GArgumentNullException(Spi.GUloznaMista_SeznamMistnosti.GSeznamMistnostiErrors
                    .ParamSegmentKodIsNull);
            }

            GString l_sUmisteniGrp = this.AktualniSpisovna;

            GUloznaMistaDataSet.SeznamMistnostiDataTable dataTable =
                new GUloznaMistaDataSet.SeznamMistnostiDataTable();
            string sql = string.Empty;
            string l_sAktivitaFiltr = pouzeAktivniUloznaMista ? " = 100" : "IN (100,500)";


            if (pouzeSUloznymMistem)
            {
                sql =
                    "SELECT ginsmis.mistnost_kod, ginsmis.mistnost_naz, ginsmis.aktivita " +
                    " FROM vas.ginsmis ginsmis";

                Telvovio.General.ApplicationServer.GWhereBuilder builder = new Telvovio.General.ApplicationServer.GWhereBuilder();
                builder.Add(new Telvovio.General.ApplicationServer.GWhere(
                    "ginsmis.budova_kod", Telvovio.General.OperatorEnum.Equals, budovaKod));
                builder.Add(new Telvovio.General.ApplicationServer.GWhere(
                    "ginsmis.segment_kod", Telvovio.General.OperatorEnum.Equals, segmentKod));
                builder.Add(String.Format("ginsmis.mistnost_kod IN " +
                    " (SELECT Distinct spisulm.mistnost_kod " +
                    " FROM vas.spisulm spisulm  " +
                    " WHERE spisulm.ixs_spi = '" + l_sUmisteniGrp.ToString() + "' " +
                    " AND spisulm.budova_kod = '" + SqlText(budovaKod) + "' " +
                    " AND spisulm.segment_kod = '" + SqlText(segmentKod) + "'" + (FiltrULMIco ? " AND spisulm.ico = '" + AktualniIco.ToString() + "'" : "") + " AND spisulm.uroven = 1 AND spisulm.aktivita " + l_sAktivitaFiltr + ") ORDER BY ginsmis.mistnost_naz ASC"));
                FillDataTable(dataTable, sql, builder);
            }
            else
            {
                sql =
                    "SELECT a.mistnost_kod, a.mistnost_naz, a.aktivita FROM vas.ginsmis a " +
                    "WHERE a.budova_kod = '" + SqlText(budovaKod) + "' " +
                    "AND a.segment_kod = '" + SqlText(segmentKod) + "' " +
                    "AND ((a.mistnost_kod in  " +
                    "(SELECT e.mistnost_kod FROM vas.spivmis e WHERE e.ixs_spi = '" + l_sUmisteniGrp.ToString() + "' " +
                    "AND e.budova_kod = a.budova_kod " +
                    "AND e.segment_kod = a.segment_kod " +
                    "AND e.aktivita = 100 ) " +
                    ") " +
                    " OR a.mistnost_kod in " +
                    "(SELECT d.mistnost_kod FROM vas.spisulm d " +
                    "WHERE d.ixs_spi = '" + l_sUmisteniGrp.ToString() + "' " +
                    "AND d.budova_kod = '" + SqlText(budovaKod) + "' " +
                    "AND d.segment_kod = '" + SqlText(segmentKod) + "' " +
                    "AND d.uroven = 1 AND d.aktivita " + l_sAktivitaFiltr + " " +
                    "))" +
                    " ORDER BY a.mistnost_naz ASC";
                FillDataTable(dataTable, sql);
            }

            return dataTable;
        }

        /// <summary>
        /// Zdvojí apostrofy, aby šla hodnota bezpečně vložit do SQL řetězce
        /// </summary>
        private static string SqlText(GString value)
        {
            return value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Metoda z databáze načte všechny umístění v dané místnosti, segmentu a budově, nad kterými má uživatel práva
        /// </summary>
        /// <param name="budovaKod">Identifikační kód budovy. Pokud se rovná hodnotě Null, pak metoda vrací prázdný dataTable</param>
        /// <param name="segmentKod">Identifikační kód segmentu. Pokud se rovná hodnotě Null, pak metoda vrací prázdný dataTable</param>
        /// <param name="mistnostKod">Identifikační kód místnosti. Pokud se rovná hodnotě Null, pak metoda vrací prázdný dataTable</param>
        /// <returns>DataTable - Seznam umístění v daném místnosti, segmentu a budově</returns>
        [GTransactionException((uint)Spi.GUloznaMista_SeznamUmisteni.GSeznamUmisteniErrors.UnknownError, (uint)Spi.GUloznaMista_SeznamUmisteni.GSeznamUmisteniErrorDesc.UnknownError, typeof(GException))]
        private GUloznaMistaDataSet.SeznamUmisteniDataTable Trans_SeznamUmisteni(GString budovaKod, GString segmentKod, GString mistnostKod, bool pouzeAktivniUloznaMista)
        {
            if (budovaKod == null || budovaKod.IsNull)
            {
                throw new GArgumentNullException(
                    Spi.GUloznaMista_SeznamUmisteni.GSeznamUmisteniErrors.ParamBudovaKodIsNull);
            }

            if (segmentKod == null || segmentKod.IsNull)
            {
                throw new GArgumentNullException(Spi.GUloznaMista_SeznamUmisteni.GSeznamUmisteniErrors
                    .ParamSegmentKodIsNull);
            }

            if (mistnostKod == null || mistnostKod.IsNull)
            {
                throw new GArgumentNullException(Spi.GUloznaMista_SeznamUmisteni.GSeznamUmisteniErrors
                    .ParamMistnostKodIsNull);
            }

            string l_sAktivitaFiltr = pouzeAktivniUloznaMista ? " = 100" : "IN (100,500)";

            GUloznaMistaDataSet.SeznamUmisteniDataTable dataTable =
                new GUloznaMistaDataSet.SeznamUmisteniDataTable();
            string sql = "SELECT spisulm.ixs_ulm, spisulm.ixs_ulm_nad_2, spisulm.ixs_ulm_nad_3, spisulm.ixs_ulm_nad_4, spisulm.ixs_ulm_nad_5, spisulm.budova_kod, spisulm.segment_kod, " +
                        "spisulm.mistnost_kod, spisulm.popis, spisulm.uroven, spisulm.uroven_pod, spisulm.aktivita  FROM vas.spisulm spisulm";
            GWhereBuilder where = new GWhereBuilder();
            where.Add(new GWhere("spisulm.budova_kod", OperatorEnum.Equals, budovaKod));
            where.Add(new GWhere("spisulm.segment_kod", OperatorEnum.Equals, segmentKod));
            where.Add(new GWhere("spisulm.mistnost_kod", OperatorEnum.Equals, mistnostKod));
            where.Add(new GWhere("spisulm.ixs_spi", OperatorEnum.Equals, AktualniSpisovna));
            where.Add("spisulm.aktivita " + l_sAktivitaFiltr);

            FillDataTable(dataTable, sql, where, "ORDER BY spisulm.popis ASC");

            return dataTable;
        }

        /// <summary>
        /// Načte úložné místo pod ixs nad které má uživatel práva
        /// </summary>
        /// <param name="ixsNad">Pokud je hodnota Null, pak metoda vrací prázdný dataTable</param>
        /// <param name="budovaKod">Pokud je hodnota Null, pak metoda hledá bez filtru</param>
        /// <param name="segmentKod">Pokud je hodnota Null, pak metoda hledá bez filtru</param>
        /// <param name="mistnostKod">Pokud je hodnota Null, pak metoda hledá bez filtru</param>
        /// <param name="pouzeAktivniULoznaMista">Určuje, zda se mají vrátit pouze aktivní úložná místa</param>
        /// <param name="SPodrizenymiUloznymiMisty">Pokud je True, metoda vrací úložná místa které podléhají vybrané úrovni</param>
        [GTransactionException((uint)Spi.GUloznaMista_SeznamUloznychMist.GSeznamUloznychMistErrors.UnknownError, (uint)Spi.GUloznaMista_SeznamUloznychMist.GSeznamUloznychMistErrorDesc.UnknownError, typeof(GException))]
        private GSpisulmDataSet.SeznamDataTable Trans_SeznamUloznychMist(GString budovaKod, GString segmentKod, GString mistnostKod, GString ixsUlm, bool pouzeAktivniUloznaMista, bool SPodrizenymiUloznymiMisty)
        {
            string l_sAktivitaFiltr = pouzeAktivniUloznaMista ? " = 100" : "IN (100,500)";
            GSpisulmDataSet dataSet = new GSpisulmDataSet();
            dataSet.EnforceConstraints = IGWflCommon.IsVyvoj();

            string sql = "SELECT spisulm." + dataSet.Seznam.ixs_ulmColumn.ColumnName + ", " +
                "spisulm." + dataSet.Seznam.popisColumn.ColumnName + ", " +
                "spisulm." + dataSet.Seznam.aktivitaColumn.ColumnName + ", " +
                "spisulm." + dataSet.Seznam.priz_nadColumn.ColumnName + ", " +
                "spisulm." + dataSet.Seznam.budova_kodColumn.ColumnName + ", " +
                "spisulm." + dataSet.Seznam.mistnost_kodColumn.ColumnName + ", " +
                "spisulm." + dataSet.Seznam.segment_kodColumn.ColumnName + ", " +
                "spisulm." + dataSet.Seznam.paprsekColumn.ColumnName + ", " +
                "spisulm." + dataSet.Seznam.policeColumn.ColumnName + ", " +
                "spisulm." + dataSet.Seznam.bmColumn.ColumnName + ", " +
                "spisulm." + dataSet.Seznam.kubaturaColumn.ColumnName + ", " +
                "spisulm." + dataSet.Seznam.nosnostColumn.ColumnName + ", " +
                "spisulm." + dataSet.Seznam.vlhkostColumn.ColumnName + ", " +
                "spisulm." + dataSet.Seznam.bm_plneColumn.ColumnName + ", " +
                "spisulm." + dataSet.Seznam.kubatura_plneColumn.ColumnName + ", " +
                "spisulm." + dataSet.Seznam.urovenColumn.ColumnName + ", " +
                "spisulm." + dataSet.Seznam.ixs_ulm_nad_2Column.ColumnName + ", " +
                "spisulm." + dataSet.Seznam.ixs_ulm_nad_3Column.ColumnName + ", " +
                "spisulm." + dataSet.Seznam.ixs_ulm_nad_4Column.ColumnName + ", " +
                "spisulm." + dataSet.Seznam.ixs_ulm_nad_5Column.ColumnName + ", " +
                //Pokud tato pole budeš přidávat do seznamu, pak si je nezapomeň doplnit i do metody
                //"GUloznaMista.SeznamUloznychMist"
                " (SELECT ginsbud.budova_naz FROM vas.ginsbud ginsbud WHERE ginsbud.budova_kod = spisulm.budova_kod AND ginsbud.ico = spisulm.ico)" +
                " as budova_naz, " +
                " (SELECT ginssbu.segment_naz FROM vas.ginssbu ginssbu WHERE ginssbu.segment_kod = spisulm.segment_kod AND ginssbu.budova_kod = spisulm.budova_kod AND ginssbu.ico = spisulm.ico) " +
                "as segment_naz, " +
                " (SELECT ginsmis.mistnost_naz FROM vas.ginsmis ginsmis WHERE ginsmis.mistnost_kod = spisulm.mistnost_kod AND ginsmis.budova_kod = spisulm.budova_kod AND ginsmis.segment_kod = spisulm.segment_kod AND ginsmis.ico = spisulm.ico) " +
                "as mistnost_naz, " +
                " (SELECT " + SqlTrim("ginszmp.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_fun ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_su") + " FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = spisulm.zmenu_prov) AS nazev_zmenu_prov_add, " +
                "spisulm." + dataSet.Seznam.dat_zmenaColumn.ColumnName +
                "  FROM vas.spisulm spisulm WHERE ";

            GWhereBuilder where = new GWhereBuilder();

            if (budovaKod != null && !budovaKod.IsNull)
            {
                where.Add(new GWhere("spisulm.budova_kod", OperatorEnum.Equals, budovaKod));
            }

            if (segmentKod != null && !segmentKod.IsNull)
            {
                where.Add(new GWhere("spisulm.segment_kod", OperatorEnum.Equals, segmentKod));
            }

            if (mistnostKod != null && !mistnostKod.IsNull)
            {
                where.Add(new GWhere("spisulm.mistnost_kod", OperatorEnum.Equals, mistnostKod));
            }

            if (ixsUlm != null && !ixsUlm.IsNull)
            {
                where.Add(new GWhere("spisulm.ixs_ulm", OperatorEnum.Equals, ixsUlm));
            }
            else
            {
                SPodrizenymiUloznymiMisty = false;
            }
            if (FiltrULMIco)
            {
                where.Add(new GWhere("spisulm.ico", OperatorEnum.Equals, AktualniIco));
            }

            where.Add(new GWhere("spisulm.ixs_spi", OperatorEnum.Equals, AktualniSpisovna));
            where.Add("spisulm.aktivita " + l_sAktivitaFiltr);

            FillDataTable(dataSet.Seznam, sql, where, " ORDER BY popis");

            if (SPodrizenymiUloznymiMisty && dataSet.Seznam.Rows.Count > 0 && !dataSet.Seznam.Rows[0].uroven.IsNull)
            {
                this.AddPodrizene(ixsUlm, l_sAktivitaFiltr, ref dataSet, sql, dataSet.Seznam.Rows[0].uroven.Value);
            }

            foreach (GSpisulmDataSet.SeznamRow row in dataSet.Seznam.Rows)
            {
                row.budova_segment_mistnost_add =
                    (GString)(row.budova_naz.ToString().Trim() + ", " + row.segment_naz.ToString().Trim() + ", " + row.mistnost_naz.ToString().Trim());

                GString nadrazeneULM = GString.Null;
                switch (row.uroven.Value)
                {
                    case 1:
                        {
                            nadrazeneULM = GString.Null;
                            break;
                        }
                    case 2:
                        {
                            nadrazeneULM = row.ixs_ulm_nad_2;
                            break;
                        }
                    case 3:
                        {
                            nadrazeneULM = row.ixs_ulm_nad_3;
                            break;
                        }
                    case 4:
                        {
                            nadrazeneULM = row.ixs_ulm_nad_4;
                            break;
                        }
                    case 5:
                        {
                            nadrazeneULM = row.ixs_ulm_nad_5;
                            break;
                        }
                }

                row.ixs_ulm_nad = nadrazeneULM;
            }

            return dataSet.Seznam;
        }

        private void AddPodrizene(GString ixsUlmNad, string l_sAktivitaFiltr, ref GSpisulmDataSet result, string l_sSelect, int uroven)
        {
            GSpisulmDataSet dataSet = new GSpisulmDataSet();
            GWhereBuilder where = new GWhereBuilder();
            where.Add("spisulm.aktivita " + l_sAktivitaFiltr);
            uroven++;
            if (uroven >= 2 && uroven <= 5)
            {
                where.Add(new GWhere("spisulm.ixs_ulm_nad_" + uroven.ToString(), OperatorEnum.Equals, ixsUlmNad));
                FillDataTable(dataSet.Seznam, l_sSelect, where);
                foreach (GSpisulmDataSet.SeznamRow row in dataSet.Seznam.Rows)
                {
                    if (result.Seznam.FindByixs_ulm((string)row.ixs_ulm) == null)
                    {
                        var newRow = result.Seznam.NewSeznamRow();
                        newRow.ItemArray = row.ItemArray;
                        result.Seznam.AddSeznamRow(newRow);
                        this.AddPodrizene(row.ixs_ulm, l_sAktivitaFiltr, ref result, l_sSelect, uroven);
                    }
                }
            }
        }

        /// <summary>
        /// Vyhledá detail u uvedeného úložného místa
        /// </summary>
        /// <param name="ixsUlm">Ixs úložného místa</param>
        /// <returns>Vrací datový řádek, který popisuje detail úložného místa</returns>
        [GTransactionException(
            (uint)Spi.GUloznaMista_DetailUmisteni.GDetailUmisteniErrors.UnknownError,
            (uint)Spi.GUloznaMista_DetailUmisteni.GDetailUmisteniErrorDesc.UnknownError,
            typeof(GException))]
        private GUloznaMistaDataSet.SeznamUmisteniRow Trans_DetailUmisteni(GString ixsUlm, bool pouzeAktivniUloznaMista)
        {
            if (ixsUlm == null || ixsUlm.IsNull)
            {
                throw new GArgumentNullException(
                    Spi.GUloznaMista_DetailUmisteni.GDetailUmisteniErrors.ParamIxsUlmIsNull);
            }

            string l_sAktivitaFiltr = pouzeAktivniUloznaMista ? " = 100" : "IN (100,500)";

            GUloznaMistaDataSet.SeznamUmisteniDataTable dataTable =
                new GUloznaMistaDataSet.SeznamUmisteniDataTable();
            string sql = "SELECT spisulm.ixs_ulm, spisulm.ixs_ulm_nad_2, spisulm.ixs_ulm_nad_3, spisulm.ixs_ulm_nad_4, spisulm.ixs_ulm_nad_5, " +
                         "spisulm.popis, spisulm.uroven, spisulm.uroven_pod, spisulm.aktivita  FROM vas.spisulm spisulm";
            GWhereBuilder where = new GWhereBuilder();
            where.Add(new GWhere("spisulm.ixs_ulm", OperatorEnum.Equals, ixsUlm));
            where.Add("spisulm.aktivita " + l_sAktivitaFiltr);

            Log.Debug("DetailUmisteni:DetailUmisteni 23400638 ixs_ulm: {0}", ixsUlm);

            FillDataTable(dataTable, sql, where);


            if (dataTable.Rows.Count == 0)
            {
                Log.Debug("DetailUmisteni:DetailUmisteni 23400637 ULM nebylo nalezano: {0}", ixsUlm);
                throw new GNonFatalException(
                    Spi.GUloznaMista_DetailUmisteni.GDetailUmisteniErrors.ParamIxsUlmNotFound,
                    Spi.GUloznaMista_DetailUmisteni.GDetailUmisteniErrorDesc.ParamIxsUlmNotFound,
                    ixsUlm.ToString());
            }

            return (GUloznaMistaDataSet.SeznamUmisteniRow)dataTable.Rows[0];
        }

        /// <summary>
        /// Vrací detail úložného místa
        /// </summary>
        /// <param name="ixsUlm">Ixs úložného místa</param>
        [GTransactionException((uint)Spi.GUloznaMista_DetailUloznehoMista.GDetailUloznehoMistaErrors.UnknownError, (uint)Spi.GUloznaMista_DetailUloznehoMista.GDetailUloznehoMistaErrorDesc.UnknownError, typeof(GException))]
        private GUlozneMistoDto Trans_DetailUloznehoMista(GString ixsUlm)
        {
            if (ixsUlm == null || ixsUlm.IsNull)
            {
                throw new GArgumentNullException(
                    Spi.GUloznaMista_DetailUloznehoMista.GDetailUloznehoMistaErrors.ParamIxsUlmIsNull);
            }


            GUlozneMistoService service = new GUlozneMistoService();
            var request = new GUlozneMistoReadRequestDto
            {
                ixs_ulm = ixsUlm
            };

            return service.Read(request, false).Data;
        }

        /// <summary>
        /// Vloží operaci do databáze pro změnu úložného místa
        /// </summary>
        [GTransactionException(
            (uint)Spi.GUloznaMista_ZmenaAktivityUloznehoMista.GZmenaAktivityUloznehoMista.GZmenaAktivityUloznehoMistaErrors.UnknownError,
            (uint)Spi.GUloznaMista_ZmenaAktivityUloznehoMista.GZmenaAktivityUloznehoMista.GZmenaAktivityUloznehoMistaErrorDesc.UnknownError,
            typeof(GException))]
        private void Trans_Commit_ZmenaAktivityUloznehoMista(GString ixsUlm, GInt16 prizNad, GInt16 aktivita, GDateTime datZmena)
        {
            if (ixsUlm.IsNullOrEmpty)
            {
                throw new GArgumentNullException(
                    Spi.GUloznaMista_ZmenaAktivityUloznehoMista.GZmenaAktivityUloznehoMista.GZmenaAktivityUloznehoMistaErrors.ParamIxsUlmIsNull);
            }

            if (prizNad.IsNull)
            {
                throw new GArgumentNullException(
                    Spi.GUloznaMista_ZmenaAktivityUloznehoMista.GZmenaAktivityUloznehoMista.GZmenaAktivityUloznehoMistaErrors.ParamPrizNadIsNull);
            }

            if (aktivita.IsNull)
            {
                throw new GArgumentNullException(
                    Spi.GUloznaMista_ZmenaAktivityUloznehoMista.GZmenaAktivityUloznehoMista.GZmenaAktivityUloznehoMistaErrors.ParamAktivitaIsNull);
            }


            if (datZmena.IsNull)
            {
                throw new GArgumentNullException(
                    Spi.GUloznaMista_ZmenaAktivityUloznehoMista.GZmenaAktivityUloznehoMista.GZmenaAktivityUloznehoMistaErrors.ParamDatZmenaIsNull);
            }

            gspg_akt_ulm_01 storedProcedure = new gspg_akt_ulm_01(Database);
            storedProcedure.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixsUlm, prizNad, aktivita, datZmena, GetKonVolUlm());

            //Provedu proceduru a pokud vrátí chybný kód, pak vyhodím exception
            storedProcedure.Execute();
            if (storedProcedure.v_sql_err.Value < 0)
            {
                throw new GNonFatalException((string)storedProcedure.v_err_txt.Trim());
            }
        }

        /// <summary>
        /// Vloží operaci do databáze pro změnu úložného místa
        /// </summary>
        [GTransactionException(
            (uint)Spi.GUloznaMista_ZmenaUloznehoMista.GZmenaUloznehoMista.GZmenaUloznehoMistaErrors.UnknownError,
            (uint)Spi.GUloznaMista_ZmenaUloznehoMista.GZmenaUloznehoMista.GZmenaUloznehoMistaErrorDesc.UnknownError,
            typeof(GException))]
        private void Trans_Commit_ZmenaUloznehoMista(GUlozneMistoDto detailUlm)
        {
            if (detailUlm == null)
            {
                throw new GArgumentNullException(
                    Spi.GUloznaMista_ZmenaUloznehoMista.GZmenaUloznehoMista.GZmenaUloznehoMistaErrors.ParamDetailUlmIsNull);
            }

            if (detailUlm.ixs_ulm.IsNullOrEmpty)
            {
                throw new GArgumentNullException(
                    Spi.GUloznaMista_ZmenaUloznehoMista.GZmenaUloznehoMista.GZmenaUloznehoMistaErrors.ParamDetailUlmIxsUlmIsNull);
            }

            gspg_oprav_ulm_03 storedProcedure = new gspg_oprav_ulm_03(Database);
            storedProcedure.SetInParams(SessionInfo.LogPorCislo, new GInt16(0),
                detailUlm.ixs_ulm, UpravStringDoSPG(detailUlm.budova_kod), UpravStringDoSPG(detailUlm.segment_kod), UpravStringDoSPG(detailUlm.mistnost_kod),
                detailUlm.kod_tyu, detailUlm.paprsek, detailUlm.police, detailUlm.bm_plne, detailUlm.kubatura_plne, detailUlm.nosnost_plne, detailUlm.bm_c, detailUlm.kubatura_c, detailUlm.nosnost_c,
                detailUlm.vlhkost, detailUlm.popis, detailUlm.kapacita_krabic, detailUlm.dat_zmena, new GInt16(1));

            //Provedu proceduru a pokud vrátí chybný kód, pak vyhodím exception
            storedProcedure.Execute();
            if (storedProcedure.v_sql_err.Value < 0)
            {
                throw new GNonFatalException((string)storedProcedure.v_err_txt.Trim());
            }
        }

        private GString UpravStringDoSPG(GString _string)
        {          
            return _string = _string + "#";
        }

        /// <summary>
        /// Vloží operaci do databáze pro založení nového ULM
        /// </summary>
        [GTransactionException(
            (uint)Spi.GUloznaMista_NoveUlozneMisto.GNoveUlozneMisto.GNoveUlozneMistoErrors.UnknownError,
            (uint)Spi.GUloznaMista_NoveUlozneMisto.GNoveUlozneMisto.GNoveUlozneMistoErrorDesc.UnknownError, typeof(GException))]
        private void Trans_Commit_NoveUlozneMisto(GUlozneMistoDto detailUlm)
        {
            if (detailUlm == null)
            {
                throw new GArgumentNullException(
                    Spi.GUloznaMista_NoveUlozneMisto.GNoveUlozneMisto.GNoveUlozneMistoErrors.ParamDetailUlmIsNull);
            }

            if (detailUlm.ixs_ulm.IsNullOrEmpty)
            {
                throw new GArgumentNullException(
                    Spi.GUloznaMista_NoveUlozneMisto.GNoveUlozneMisto.GNoveUlozneMistoErrors.ParamDetailUlmIxsUlmIsNull);
            }
            if (detailUlm.kod_tyu.IsNull)
            {
                detailUlm.kod_tyu = new GInt16(0);
            }
            if (detailUlm.aktivita == null || detailUlm.aktivita.IsNull)
            {
                detailUlm.aktivita = new GInt16(100);
            }                      

            gspg_new_ulm_03 storedProcedure = new gspg_new_ulm_03(Database);
            storedProcedure.SetInParams(SessionInfo.LogPorCislo, new GInt16(0),
                detailUlm.ixs_ulm, detailUlm.aktivita, UpravStringDoSPG(detailUlm.budova_kod), UpravStringDoSPG(detailUlm.segment_kod), UpravStringDoSPG(detailUlm.mistnost_kod), detailUlm.kod_tyu,
                detailUlm.ixs_ulm_nad, detailUlm.priz_nad, detailUlm.paprsek, detailUlm.police, detailUlm.bm_plne, detailUlm.kubatura_plne, detailUlm.nosnost_plne, detailUlm.bm_c, detailUlm.kubatura_c, detailUlm.nosnost_c, detailUlm.vlhkost,
                this.AktualniSpisovna, detailUlm.popis, detailUlm.kapacita_krabic, GetKonVolUlm());

            //Provedu proceduru a pokud vrátí chybný kód, pak vyhodím exception
            storedProcedure.Execute();
            if (storedProcedure.v_sql_err.Value < 0)
            {
                throw new GNonFatalException((string)storedProcedure.v_err_txt.Trim());
            }
        }

        /// <summary>
        /// Vloží operaci do databáze pro změnu umístění úložného místa (Jestli se rovnají segment, mistnost nebo budova.)
        /// </summary>
        [GTransactionException(
            (uint)Spi.GUloznaMista_ZmenaUmisteni.GZmenaUmisteni.GZmenaUmisteniErrors.UnknownError,
            (uint)Spi.GUloznaMista_ZmenaUmisteni.GZmenaUmisteni.GZmenaUmisteniErrorDesc.UnknownError,
            typeof(GException))]
        private void Trans_Commit_ZmenaUmisteni(GUmisteniDto dto)
        {
            if (dto == null)
            {
                throw new GArgumentNullException(
                    Spi.GUloznaMista_ZmenaUmisteni.GZmenaUmisteni.GZmenaUmisteniErrors.ParamDtoError);
            }


            if (dto.ixs_ulm.IsNullOrEmpty)
            {
                throw new GArgumentNullException(
                    Spi.GUloznaMista_ZmenaUmisteni.GZmenaUmisteni.GZmenaUmisteniErrors.ParamIxsUlmIsNull);
            }


            if (dto.budova_kod.IsNullOrEmpty)
            {
                throw new GArgumentNullException(
                    Spi.GUloznaMista_ZmenaUmisteni.GZmenaUmisteni.GZmenaUmisteniErrors.ParamBudovaKodIsNull);
            }


            if (dto.segment_kod.IsNullOrEmpty)
            {
                throw new GArgumentNullException(
                    Spi.GUloznaMista_ZmenaUmisteni.GZmenaUmisteni.GZmenaUmisteniErrors.ParamSegmentKodIsNull);
            }


            if (dto.mistnost_kod.IsNullOrEmpty)
            {
                throw new GArgumentNullException(
                    Spi.GUloznaMista_ZmenaUmisteni.GZmenaUmisteni.GZmenaUmisteniErrors.ParamMistnostKodIsNull);
            }


            if (dto.dat_zmena.IsNull)
            {
                throw new GArgumentNullException(
                    Spi.GUloznaMista_ZmenaUmisteni.GZmenaUmisteni.GZmenaUmisteniErrors.ParamDatZmenaIsNull);
            }


            gspg_oprmis_ulm_01 storedProcedure = new gspg_oprmis_ulm_01(Database);
            storedProcedure.SetInParams(SessionInfo.LogPorCislo, new GInt16(0),
                dto.ixs_ulm, dto.budova_kod, dto.segment_kod, dto.mistnost_kod, dto.dat_zmena);

            // Provedu proceduru a pokud vrátí chybný kód, pak vyhodím exception
            storedProcedure.Execute();
            if (storedProcedure.v_sql_err.Value < 0)
            {
                throw new GNonFatalException((string)storedProcedure.v_err_txt.Trim());
            }
        }


        /// <summary>
        /// Metoda vrací Hodnotu Sloupce "ICO" pro zadanou budovu
        /// </summary>
        /// <returns>ICO zadané budovy</returns>
        /// <param name="budova_kod">Kód budovy pro kterou hledám ICO</param>
        [GTransactionException((uint)Spi.GUloznaMista_GetIco.GGetIcoErrors.UnknownError, (uint)Spi.GUloznaMista_GetIco.GGetIcoErrorDesc.UnknownError, typeof(GException))]
        private GString Trans_GetIco(GString budova_kod)
        {
            if (budova_kod.IsNull)
            {
                throw new GArgumentNullException(
                    Spi.GUloznaMista_GetIco.GGetIcoErrors.ParamBudovaKodIsNull);
            }

            GWhereBuilder where = new GWhereBuilder();
            where.Add("ginsbud.budova_kod", OperatorEnum.Equals, budova_kod);
            where.Add("ginsbud.aktivita", OperatorEnum.Equals, new GInt16(100));

            string sql = "SELECT ginsbud.ico " +
                         " FROM vas.ginsbud ginsbud";

            return SelectImmediateString(sql, where);
        }
    }
}
