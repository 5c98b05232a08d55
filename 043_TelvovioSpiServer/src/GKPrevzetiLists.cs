using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.Database; // namespace declared by no part
//using Telvovio.General.Database.AdoNet; // namespace declared by no part
//using Telvovio.General.Logging.Viewer; // namespace declared by no part
using System;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;
using Telvovio.General.GeneratedBy;
using System.Collections.Generic;
using System.Linq;
using Telvovio.Spi.Server;
//using Telvovio.Wfl.Interface.Gin; // namespace declared by no part
//using Telvovio.Wfl.Interface.Controls.List; // namespace declared by no part
using Telvovio.Spi.Interface;
//using Telvovio.General.GUI; // namespace declared by no part
using Telvovio.ControlsLogic.Server;
using Telvovio.ControlsLogic.Interface;
//using Telvovio.Ginis.WflApiCore; // namespace declared by no part
using Telvovio.Gin.Interface;
using Newtonsoft.Json;


namespace Telvovio.Spi.Server
{
    /// <summary>
    /// Popis objektu "PrevzetiLists".
    /// </summary>
    public partial class GKPrevzetiLists : GSpiServerBase, IGKPrevzetiLists, ELDENIAServerGenerator482
    {
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23400242, 23420063, typeof(GException))]
        DokSpisListDataSet.SeznamDataTable
            IGKPrevzetiLists.SeznamDokumentuASpisu(bool _plnitTempTable, out bool _nadLimitem, GFilter<FilSpitspi>[] filters)
        {
            return this.SeznamDokumentuASpisu(_plnitTempTable, out _nadLimitem, filters, true);
        }

        /// <summary>
        /// Vrati seznam dokumentu a spisu interni funkce prijemci "IFP" = vypraveni z aktualniho uzivatele a spisovny
        /// </summary>
        /// <param name="_plnitTempTable">True = plni se docasna tabulka a testuje se limit</param>
        /// <param name="_nadLimitem">True, pokud se prekroci limit zaznamu, ktere je mozne prevzit</param>
        /// <param name="filters">Filter</param>
        /// <returns>Seznam dokumentu a spisu</returns>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23400242, 23420063, typeof(GException))]
        public DokSpisListDataSet.SeznamDataTable
            SeznamDokumentuASpisu(bool _plnitTempTable,
                                  out bool _nadLimitem,
                                  GFilter<FilSpitspi>[] filters,
                                  bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                DokSpisListDataSet.SeznamDataTable returnValue = Trans_Commit_SeznamDokumentuASpisu(_plnitTempTable, out _nadLimitem, filters);
                if (newTransaction)
                {
                    base.Commit();
                }
                return returnValue;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw new GException(23400242, 23420063, ex);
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
        /// Přidá do seznamu oznacene spis a dokumenty
        /// </summary>
        /// <param name="filter">Filtr záznamů</param>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23400249, 23420063, typeof(GException))]
        void IGKPrevzetiLists.AddDoSeznamuDokumentCiSpis(GFilter<FilSpitspi>[] filters)
        {
            this.AddDoSeznamuDokumentCiSpis(filters, true);
        }

        /// <summary>
        /// Přidá do seznamu oznacene spis a dokumenty
        /// </summary>
        /// <param name="filter">Filtr záznamů</param>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23400249, 23420063, typeof(GException))]
        public void AddDoSeznamuDokumentCiSpis(GFilter<FilSpitspi>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                Trans_Commit_AddDoSeznamuDokumentCiSpis(filters);
                if (newTransaction)
                {
                    base.Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw new GException(23400249, 23420063, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }


        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23900625, 23420063, typeof(GException))]
        DokSpisListDataSet.SeznamDataTable IGKPrevzetiLists.GetAktualDokSpisSpitspiData()
        {
            return this.GetAktualDokSpisSpitspiData(true);
        }

        /// <summary>
        /// Načte aktuální dokumenty a spisy pro seznam k převzetí
        /// </summary>
        /// <returns> Načtená tabulka</returns>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23900625, 23420063, typeof(GException))]
        public DokSpisListDataSet.SeznamDataTable GetAktualDokSpisSpitspiData(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return Trans_GetAktualDokSpisSpitspiData();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23900625, 23420063, ex);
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
        /// Načte aktuální dokumenty a spisy
        /// </summary>
        /// <returns> Načtená tabulka</returns>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23400263, 23420063, typeof(GException))]
        GSpitspiDataSet.SeznamDataTable IGKPrevzetiLists.GetAktualSpitspiData()
        {
            return this.GetAktualSpitspiData(true);
        }

        /// <summary>
        /// Načte aktuální dokumenty a spisy
        /// </summary>
        /// <returns> Načtená tabulka</returns>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23400263, 23420063, typeof(GException))]
        public GSpitspiDataSet.SeznamDataTable GetAktualSpitspiData(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return Trans_GetAktualSpitspiData();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23400263, 23420063, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }


        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23400267, 23420063, typeof(GException))]
        GBalikListDataSet.SeznamDataTable IGKPrevzetiLists.SeznamPripravenychBaliku(GFilter<FilSpiszup>[] filters)
        {
            return this.SeznamPripravenychBaliku(filters, true);
        }

        /// <summary>
        /// Načte seznam připravených balíků
        /// </summary>
        /// <returns> Načtená tabulka</returns>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23400267, 23420063, typeof(GException))]
        public GBalikListDataSet.SeznamDataTable SeznamPripravenychBaliku(GFilter<FilSpiszup>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return Trans_SeznamPripravenychBaliku(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23400267, 23420063, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }


        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23400270, 23420063, typeof(GException))]
        GSpitpreDataSet.SeznamDataTable IGKPrevzetiLists.SeznamZeSpisovny(GFilter<FilSpitpre>[] filters)
        {
            return this.SeznamZeSpisovny(filters, true);
        }

        /// <summary>
        /// Načte seznam ze spisovny
        /// gspg_pripred_zup_02
        /// </summary>
        /// <returns> Načtená tabulka</returns>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23400270, 23420063, typeof(GException))]
        public GSpitpreDataSet.SeznamDataTable SeznamZeSpisovny(GFilter<FilSpitpre>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                GSpitpreDataSet.SeznamDataTable returnValue = Trans_Commit_SeznamZeSpisovny(filters);
                if (newTransaction)
                {
                    base.Commit();
                }
                return returnValue;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw new GException(23400270, 23420063, ex);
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
        /// Převzetí balíků
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23900677, 23420063, typeof(GException))]
        public List<GResultInfo> PrevzitBalikyAsync(GPrevzetiDoSpisovnyDto _dto, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                List<GResultInfo> returnValue = Trans_Commit_PrevzitBalikyAsync(_dto);
                if (newTransaction)
                {
                    base.Commit();
                }
                return returnValue;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw new GException(23900677, 23420063, ex);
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
        /// Kontrola před převzetím entit do spisovny
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23900666, 23420069, typeof(GException))]
        GResultInfo IGKPrevzetiLists.KontrolaPredPrevzetimEntitDoSpisovny(GKontrolaPredPrevzetimFilterDto filter)
        {
            return this.KontrolaPredPrevzetimEntitDoSpisovny(filter, true);
        }

        /// <summary>
        /// Kontrola před převzetím entit do spisovny
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23900666, 23420069, typeof(GException))]
        public GResultInfo KontrolaPredPrevzetimEntitDoSpisovny(GKontrolaPredPrevzetimFilterDto filter, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                GResultInfo returnValue = Trans_Commit_KontrolaPredPrevzetimEntitDoSpisovny(filter);
                if (newTransaction)
                {
                    base.Commit();
                }
                return returnValue;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw new GException(23900666, 23420069, ex);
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
        /// Převzetí dokumentů, které jsou přesně vybrány v seznamu Převzetí a merge balíků (_p = pouze převzetí)
        /// p_Prevz_spi_0N.sql
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23400255, 23920050, typeof(GException))]
        void IGKPrevzetiLists.PrevzitDokumentyASpisyDoSpisovny(GString[] pids, GString ixsSu, GString ixsFun, ref GString ixsBaliku, GString ixsUmisteni, TypPrevzetiDoSpisovny typPrevzeti, bool uzavrit)
        {
            this.PrevzitDokumentyASpisyDoSpisovny(pids, ixsSu, ixsFun, ref ixsBaliku, ixsUmisteni, typPrevzeti, uzavrit, true);
        }

        /// <summary>
        /// Převzetí dokumentů, které jsou přesně vybrány v seznamu Převzetí a merge balíků (_p = pouze převzetí)
        /// p_Prevz_spi_0N.sql
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23400255, 23920050, typeof(GException))]
        public void PrevzitDokumentyASpisyDoSpisovny(GString[] pids, GString ixsSu, GString ixsFun, ref GString ixsBaliku, GString ixsUmisteni, TypPrevzetiDoSpisovny typPrevzeti, bool uzavrit, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                Trans_Commit_PrevzitDokumentyASpisyDoSpisovny(pids, ixsSu, ixsFun, ref ixsBaliku, ixsUmisteni, typPrevzeti, uzavrit);
                if (newTransaction)
                {
                    base.Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw new GException(23400255, 23920050, ex);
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
        /// Převzetí dokumentu, který nepatří k žadnému spisu p_Prevz_spi_2N.sql -
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23400680, 23920051, typeof(GException))]
        public void PrevzitDokumentyASpisyDoSpisovny(GString _ixp, bool _uzavrit, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                Trans_Commit_PrevzitDokumentyASpisyDoSpisovny(_ixp, _uzavrit);
                if (newTransaction)
                {
                    base.Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw new GException(23400680, 23920051, ex);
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
        /// Převzetí dokumentu, který nepatří k žadnému spisu p_Prevz_spi_4N.sql
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100002, 23120002, typeof(GException))]
        public void PrevzitDokumentyASpisyDoSpisovny(GString _ixp, GString _ixs_spi, GString _ixs_fun, bool _uzavrit, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }

                Trans_Commit_PrevzitDokumentyASpisyDoSpisovny(_ixp, _ixs_spi, _ixs_fun, _uzavrit);

                if (newTransaction)
                {
                    base.Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw new GException(23100002, 23120002, ex);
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
        /// Převzetí balíku p_Prevz_spi_3N.sql
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23400280, 23420070, typeof(GException))]
        void IGKPrevzetiLists.PrevzitBalikDoSpisovny(GString ixsSu, GString ixsFun, GString ixsBaliku, bool uzavrit)
        {
            this.PrevzitBalikDoSpisovny(ixsSu, ixsFun, ixsBaliku, uzavrit, true);
        }

        /// <summary>
        /// Převzetí balíku p_Prevz_spi_3N.sql
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23400280, 23420070, typeof(GException))]
        public void PrevzitBalikDoSpisovny(GString ixsSu, GString ixsFun, GString ixsBaliku, bool uzavrit, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                Trans_Commit_PrevzitBalikDoSpisovny(ixsSu, ixsFun, ixsBaliku, uzavrit);
                if (newTransaction)
                {
                    base.Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw new GException(23400280, 23420070, ex);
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
        /// Převzetí balíků ze spisovny do spisovny
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23400282, 23420070, typeof(GException))]
        void IGKPrevzetiLists.PrevzitBalikyZeSpisovnyDoSpisovny(GString[] pids, GString ixsSpi, GString ixsFun, bool kontrolovatUlozMisto)
        {
            this.PrevzitBalikyZeSpisovnyDoSpisovny(pids, ixsSpi, ixsFun, kontrolovatUlozMisto, true);
        }

        /// <summary>
        /// Převzetí balíků ze spisovny do spisovny
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23400282, 23420070, typeof(GException))]
        public void PrevzitBalikyZeSpisovnyDoSpisovny(GString[] pids, GString ixsSpi, GString ixsFun, bool kontrolovatUlozMisto, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                Trans_Commit_PrevzitBalikyZeSpisovnyDoSpisovny(pids, ixsSpi, ixsFun, kontrolovatUlozMisto);
                if (newTransaction)
                {
                    base.Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw new GException(23400282, 23420070, ex);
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
        /// Načte aktuální Spisovna data
        /// </summary>
        /// <returns> Načtené data</returns>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23400285, 23420063, typeof(GException))]
        GSpitpreDataSet.SeznamDataTable IGKPrevzetiLists.GetAktualSpitpreData()
        {
            return this.GetAktualSpitpreData(true);
        }

        /// <summary>
        /// Načte aktuální Spisovna data
        /// </summary>
        /// <returns> Načtené data</returns>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23400285, 23420063, typeof(GException))]
        public GSpitpreDataSet.SeznamDataTable GetAktualSpitpreData(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return Trans_GetAktualSpitpreData();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23400285, 23420063, ex);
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
        /// Smazani uložiště
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23400264, 23420068, typeof(GException))]
        void IGKPrevzetiLists.SmazatUmisteni(GString ixsUmisteni)
        {
            this.SmazatUmisteni(ixsUmisteni, true);
        }

        /// <summary>
        /// Smazani uložiště
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23400264, 23420068, typeof(GException))]
        public void SmazatUmisteni(GString ixsUmisteni, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                Trans_Commit_SmazatUmisteni(ixsUmisteni);
                if (newTransaction)
                {
                    base.Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw new GException(23400264, 23420068, ex);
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
        /// Změna spisového znaku
        /// p_zmspz_pis_02.sql - Změna spisového znaku
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23400275, 23420069, typeof(GException))]
        void IGKPrevzetiLists.ZmenitSpisovyZnak(GString[] pids, ZmenaSpisZnakuStru _value)
        {
            this.ZmenitSpisovyZnak(pids, _value, true);
        }

        /// <summary>
        /// Změna spisového znaku
        /// p_zmspz_pis_02.sql - Změna spisového znaku
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23400275, 23420069, typeof(GException))]
        public void ZmenitSpisovyZnak(GString[] pids, ZmenaSpisZnakuStru _value, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                Trans_Commit_ZmenitSpisovyZnak(pids, _value);
                if (newTransaction)
                {
                    base.Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                {
                    base.Rollback();
                }
                throw new GException(23400275, 23420069, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        #region "gspg_pripro_spi_05 - Vrati seznam dokumentu a spisu internich funkci prijemcu IFP"
        [GTransactionException(23400242, 23420063, typeof(GException))]
        private DokSpisListDataSet.SeznamDataTable
            Trans_Commit_SeznamDokumentuASpisu(bool _plnitTempTable, out bool _nadLimitem, params GFilter<FilSpitspi>[] filters)
        {
            _nadLimitem = false;
            DokSpisListDataSet dsSeznam = new DokSpisListDataSet();
            if (_plnitTempTable)
            {
                if (filters == null)
                {
                    throw new GArgumentNullException(23400250);
                }
                GFilter<FilSpitspi> filter = filters.Find<FilSpitspi>((FilSpitspi)1);
                GString ixsTypDoklad = filter == null || filter.IsEmpty ? GString.Null : new GString(filter.Value.ToString().TrimEnd());
                filter = filters.Find<FilSpitspi>((FilSpitspi)2);
                GString ixsTypSpis = filter == null || filter.IsEmpty ? GString.Null : new GString(filter.Value.ToString().TrimEnd());
                filter = filters.Find<FilSpitspi>((FilSpitspi)3);
                GString nazevTypSpis = filter == null || filter.IsEmpty ? GString.Null : new GString(filter.Value.ToString().TrimEnd());
                filter = filters.Find<FilSpitspi>((FilSpitspi)4);
                GString nazev = filter == null || filter.IsEmpty ? GString.Null : new GString(filter.Value.ToString().TrimEnd());
                filter = filters.Find<FilSpitspi>((FilSpitspi)5);
                GString aktZacata = filter == null || filter.IsEmpty ? GString.Null : new GString(filter.Value.ToString().TrimEnd());
                filter = filters.Find<FilSpitspi>((FilSpitspi)6);
                if (filter == null || filter.IsEmpty)
                {
                    throw new GArgumentNullException(23400245);
                }
                GInt16 vyriz = filter == null || filter.IsEmpty ? GInt16.Null : GInt16.Parse(filter.Value.ToString().TrimEnd());
                filter = filters.Find<FilSpitspi>((FilSpitspi)7);
                if (filter == null || filter.IsEmpty)
                {
                    throw new GArgumentNullException(23400251);
                }
                GInt16 zamess = filter == null || filter.IsEmpty ? new GInt16(0) : GInt16.Parse(filter.Value.ToString().TrimEnd());
                filter = filters.Find<FilSpitspi>((FilSpitspi)8);
                GInt16 sumar = filter == null || filter.IsEmpty ? new GInt16(1) : GInt16.Parse(filter.Value.ToString().TrimEnd());
                filter = filters.Find<FilSpitspi>((FilSpitspi)9);
                GInt16 vypra = filter == null || filter.IsEmpty ? new GInt16(0) : GInt16.Parse(filter.Value.ToString().TrimEnd());
                filter = filters.Find<FilSpitspi>((FilSpitspi)10);
                GDate podatDatOd = filter == null || filter.IsEmpty ? GDate.Null : GDate.Parse(filter.Value);
                filter = filters.Find<FilSpitspi>((FilSpitspi)11);
                GDate podatDatDo = filter == null || filter.IsEmpty ? GDate.Null : GDate.Parse(filter.Value);
                filter = filters.Find<FilSpitspi>((FilSpitspi)15);
                GString SkartacniRada = filter == null || filter.IsEmpty ? GString.Null : GString.Parse(filter.Value);


                gspg_pripro_spi_05 spPriPro = new gspg_pripro_spi_05(this.Database);
                spPriPro.SetInParams(this.SessionInfo.LogPorCislo,
                                    new GInt16(0),
                                    ixsTypDoklad,
                                    ixsTypSpis,
                                    nazevTypSpis,
                                    nazev,
                                    aktZacata,
                                    vyriz,
                                    zamess,
                                    sumar,
                                    vypra,
                                    podatDatOd,
                                    podatDatDo,
                                    new GInt16(0),
                                    SkartacniRada,
                                    this.AktualniSpisovna);
                spPriPro.Execute();

                if (!spPriPro.o_err_txt.Trim().IsNullOrEmpty)
                {
                    throw new GNonFatalException(spPriPro.o_err_txt);
                }
                int pocet = this.Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.spitspi spitspi WHERE spitspi.log_por_cislo = ?", new IGDbType[] { SessionInfo.LogPorCislo });
                GInt32 maxpoczaznamu = IGSpiCommon.GetMaxPocetZaznamuKPrevzeti(WflGlobalInst.GetGlobalUserParametr("MaxPocetZaznamuKPrevzeti"));
                if (pocet > maxpoczaznamu)
                {
                    _nadLimitem = true;
                }
            }
            if (!_nadLimitem)
            {
                dsSeznam = GetDokSpisSpitspiData();
            }
            return dsSeznam.Seznam;
        }

        /// <summary>
        /// GetDokSpisSpitspiData
        /// </summary>
        /// <returns>DokSpisListDataSet</returns>
        private DokSpisListDataSet GetDokSpisSpitspiData()
        {
            DokSpisListDataSet dsSeznam = new DokSpisListDataSet();
            dsSeznam.EnforceConstraints = true;

            string SelectString;
            IGDbType[] parametry;
            if (ServerContext.TestMinDbVersion(525, 2, 68, 525, 3, 17))
            {
                SelectString = "SELECT spitspi.ixp, spitspi.ixs_typ, spitspi.nazev_typ, spitspi.spis_pl, spitspi.spis_znak, spitspi.skar_znak, spitspi.skar_lhuta, spitspi.nazev, spitspi.akt_znacka, spitspi.s_vyriz, spitspi.s_uzav, spitspi.priz_spis, spitspi.s_fyz,spitspi.s_ele,spitspi.typ_ag,spitspi.typ_ag_txt,spitspi.priz_cj,spitspi.s_prij,spitspi.stav_pis,spitspi.puvod,spitspi.typ_spis,spitspi.dat_pod, spitspi.dat_vyriz, spitspi.ixs_su_akt, spitspi.ixs_fun_akt, spitspi.vlastnik, spitspi.info_ikon_add, spitspi.nazev_vsk, spitspi.dat_zmena, spitspi.m_vyber, spitspi.m_err, spitspi.souvisejici, spitspi.rok_skartace,spitspi.dat_uzav "
                                                      + " FROM vas." + "spitspi" + " " + "spitspi"
                                                      + " WHERE log_por_cislo = ?";
                parametry = new IGDbType[] { SessionInfo.LogPorCislo };
            }
            else
            {


                SelectString = "SELECT spitspi.ixp, spitspi.ixs_typ, (SELECT sslstyp.nazev from vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = spitspi.ixs_typ) as nazev_typ,"
                                                    + "spitspi.spis_pl, spitspi.spis_znak, spitspi.skar_znak, spitspi.skar_lhuta, spitspi.nazev, spitspi.akt_znacka, spitspi.s_vyriz, spitspi.s_uzav, spitspi.priz_spis, "
                                                    + "wflspid.s_fyz,wflspid.s_ele,wflspid.typ_ag,"
                                                    + "(SELECT ginctag.typ_ag_txt FROM vas.ginctag ginctag WHERE ginctag.typ_ag = wflspid.typ_ag) as typ_ag_txt, "
                                                    + "wflspid.priz_cj,wflspid.s_prij,wflspid.stav_pis,wflspid.puvod,wflspid.typ_spis,"
                                                    + "spitspi.dat_pod, spitspi.dat_vyriz, spitspi.ixs_su_akt, spitspi.ixs_fun_akt, " +
                                                     "(SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev") + " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = spitspi.ixs_fun_akt) AS vlastnik, " +
                                                    "(SELECT Count(*) FROM vas.spitkon spitkon WHERE spitkon.ixp = spitspi.ixp AND spitkon.log_por_cislo = ?) AS " + IGWflCommon.GetColumnNameInfoIkon() + ", "
                                                        + (IfVecneSkupiny ? "wflspid.ixs_vsk,(SELECT vsk.nazev FROM vas.ginsvsk vsk WHERE vsk.ixs_vsk = wflspid.ixs_vsk) AS vsk_nazev, " : "")
                                                    + "spitspi.dat_zmena, spitspi.m_vyber, spitspi.m_err, spitspi.souvisejici, (SELECT wflspid.rok_skartace from vas." + "wflspid" + " " + "wflspid" + " "
                                                          + "WHERE wflspid.ixp = " + "spitspi" + "." + "ixp" + ") as rok_skartace,"
                                                    + "spitspi.dat_uzav "
                                                    + " FROM vas." + "spitspi" + " " + "spitspi"
                                                    + " LEFT OUTER JOIN vas.wflspid wflspid ON wflspid.ixp = spitspi.ixp"
                                                    + " WHERE log_por_cislo = ?";
                parametry = new IGDbType[] { SessionInfo.LogPorCislo, SessionInfo.LogPorCislo };
            }


            FillDataTable(dsSeznam.Seznam, SelectString, parametry);

            string pocetInfoIkon = IGWflCommon.GetColumnNameInfoIkon();
            foreach (DokSpisListDataSet.SeznamRow row in dsSeznam.Seznam)
            {
                if (row[pocetInfoIkon].ToString().Trim() != "0")
                {
                    row[pocetInfoIkon] = 1;
                }
                row.doctype_bitmap = (GInt32)(int)GWflCommon.IkonaTypPisemnosti(row.priz_spis, row.typ_ag);
                AddIkonyWflClassic(row);
            }
            return dsSeznam;
        }
        #endregion

        #region "Načtení dokumentů a spisů z dočasné tabulky"

        private GSpitspiDataSet GetSpitspiData()
        {
            GSpitspiDataSet dsSeznam = new GSpitspiDataSet();
            dsSeznam.EnforceConstraints = true;

            string SelectString;
            IGDbType[] parametry;
            if (ServerContext.TestMinDbVersion(525, 2, 68, 525, 3, 17))
            {
                SelectString = "SELECT spitspi.ixp, spitspi.ixs_typ, spitspi.nazev_typ,spitspi.nazev_typ as ixs_typ_txt,spitspi.spis_pl, spitspi.spis_znak, spitspi.skar_znak, spitspi.skar_lhuta, spitspi.ixs_vsk,spitspi.nazev, spitspi.akt_znacka, spitspi.s_vyriz, spitspi.s_uzav, spitspi.priz_spis, spitspi.s_fyz,spitspi.s_ele,spitspi.typ_ag,spitspi.stav_pis, spitspi.dat_pod, spitspi.dat_vyriz, spitspi.ixs_su_akt, spitspi.ixs_fun_akt, spitspi.vlastnik, spitspi.info_ikon_add, spitspi.dat_zmena, spitspi.m_vyber, spitspi.m_err, spitspi.souvisejici, spitspi.rok_skartace,spitspi.dat_uzav "
                                                      + " FROM vas." + "spitspi" + " " + "spitspi"
                                                      + " WHERE log_por_cislo = ?";
                parametry = new IGDbType[] { SessionInfo.LogPorCislo };
            }
            else
            {
                SelectString = "SELECT spitspi.ixp, spitspi.ixs_typ, (SELECT sslstyp.nazev from vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = spitspi.ixs_typ) as nazev_typ,"
                                                    + "(SELECT sslstyp.nazev from vas.sslstyp sslstyp WHERE sslstyp.ixs_typ = spitspi.ixs_typ) as ixs_typ_txt,"
                                                    + "spitspi.spis_pl, spitspi.spis_znak, spitspi.skar_znak, spitspi.skar_lhuta, (SELECT wflspid.ixs_vsk from vas." + "wflspid" + " " + "wflspid" + " "
                                                          + "WHERE wflspid.ixp = " + "spitspi" + "." + "ixp" + ") as ixs_vsk,"
                                                    + "spitspi.nazev, spitspi.akt_znacka, spitspi.s_vyriz, spitspi.s_uzav, spitspi.priz_spis, (SELECT wflspid.s_fyz from vas." + "wflspid" + " " + "wflspid" + " " 
                                                        + "WHERE wflspid.ixp = "+ "spitspi" + "."+ "ixp" + ") as s_fyz,"
                                                    + "(SELECT wflspid.s_ele from vas." + "wflspid" + " " + "wflspid" + " "
                                                        + "WHERE wflspid.ixp = " + "spitspi" + "." + "ixp" + ") as s_ele,"
                                                    + "(SELECT wflspid.typ_ag from vas." + "wflspid" + " " + "wflspid" + " "
                                                        + "WHERE wflspid.ixp = " + "spitspi" + "." + "ixp" + ") as typ_ag,"
                                                    + "spitspi.stav_pis, spitspi.dat_pod, spitspi.dat_vyriz, spitspi.ixs_su_akt, spitspi.ixs_fun_akt, " +
                                                     "(SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev") + " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = spitspi.ixs_fun_akt) AS vlastnik, " +
                                                    "(SELECT Count(*) FROM vas.spitkon spitkon WHERE spitkon.ixp = spitspi.ixp AND spitkon.log_por_cislo = ?) AS " + IGWflCommon.GetColumnNameInfoIkon() + ", "
                                                    + "spitspi.dat_zmena, spitspi.m_vyber, spitspi.m_err, spitspi.souvisejici, (SELECT wflspid.rok_skartace from vas." + "wflspid" + " " + "wflspid" + " "
                                                          + "WHERE wflspid.ixp = " + "spitspi" + "." + "ixp" + ") as rok_skartace,"
                                                    + "spitspi.dat_uzav "
                                                    + " FROM vas." + "spitspi" + " " + "spitspi" 
                                                    + " WHERE log_por_cislo = ?";
                parametry = new IGDbType[] { SessionInfo.LogPorCislo, SessionInfo.LogPorCislo };
            }

            FillDataTable(dsSeznam.Seznam, SelectString, parametry);

            string pocetInfoIkon = IGWflCommon.GetColumnNameInfoIkon();
            foreach (GSpitspiDataSet.SeznamRow row in dsSeznam.Seznam)
            {
                if (row[pocetInfoIkon].ToString().Trim() != "0")
                {
                    row[pocetInfoIkon] = 1;
                }
                row.doctype_bitmap = (GInt32)(int)GWflCommon.IkonaTypPisemnosti(row.priz_spis, row.typ_ag);
                AddIkonyWflClassic(row);
            }
            return dsSeznam;
        }
        #endregion

        #region "gspg_pri_pre_spi_02 - Přidání do seznamu"

        /// <summary>
        /// Přidá do seznamu oznacene spis a dokumenty
        /// </summary>
        [GTransactionException(23400249, 23420063, typeof(GException))]
        private void Trans_Commit_AddDoSeznamuDokumentCiSpis(params GFilter<FilSpitspi>[] filters)
        {
            if (filters == null)
            {
                throw new GArgumentNullException(23400401);
            }

            GFilter<FilSpitspi> filter = filters.Find<FilSpitspi>((FilSpitspi)14);
            if (filter == null || filter.IsEmpty)
            {
                throw new GArgumentNullException(23400246);
            }
            GString ids = filter == null || filter.IsEmpty ? GString.Null : new GString(filter.Value.ToString().TrimEnd());

            filter = filters.Find<FilSpitspi>((FilSpitspi)4);
            GString ixsFun = filter == null || filter.IsEmpty ? GString.Null : new GString(filter.Value.ToString().TrimEnd());

            filter = filters.Find<FilSpitspi>((FilSpitspi)13);
            GInt16 typ = filter == null || filter.IsEmpty ? new GInt16(0) : GInt16.Parse(filter.Value.ToString().TrimEnd());

            if (ids.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400654);
            }
            if (ixsFun.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400655);
            }
            if (typ.IsNull)
            {
                throw new GArgumentNullException(23400656);
            }


            if (ids != null && !ids.IsNullOrEmpty)
            {
                Log.Debug("AddDoSeznamuDokumentCiSpis 23900635/1 l_oIxp: " + ids.ToString());
            }

            gspg_pri_pre_spi_02 spg = new gspg_pri_pre_spi_02(this.Database);

            spg.SetInParams(this.SessionInfo.LogPorCislo,
                new GInt16(0),
                ids,
                ixsFun,
                typ,
                new GInt16(0));
            spg.Execute();

            GInt32 l_oErrKod = spg.o_ret_pocet;
            GString l_oErrText = spg.o_err_txt;

            Log.Debug("AddDoSeznamuDokumentCiSpis 23900635/2 lErrKod: " + l_oErrKod.ToString() + ", lErrText: " + l_oErrText.ToString());

            if (l_oErrKod == (GInt32)(-6))
            {
                throw new GNonFatalException(23400253, 23420065, ids.ToString());
            }
            if (l_oErrKod == (GInt32)(-8))
            {
                if (l_oErrText == string.Empty)
                {
                    throw new GNonFatalException(23400254, 23420066, ids.ToString());
                }
                throw new GNonFatalException(l_oErrText);
            }

            if (l_oErrKod < 0)
            {
                throw new GNonFatalException(23400252, 23420064, ids.ToString());
            }
        }

        /// <summary>
        /// Načte aktuální dokumenty a spisy pro seznam k převzetí
        /// </summary>
        [GTransactionException(23900625, 23420063, typeof(GException))]
        private DokSpisListDataSet.SeznamDataTable Trans_GetAktualDokSpisSpitspiData()
        {
            return GetDokSpisSpitspiData().Seznam;
        }
        #endregion

        #region "gspg_prevz_kon_01 - Kontrola před převzetím entit do spisovny"
        /// <summary>
        /// Kontrola před převzetím entit do spisovny
        /// gspg_prevz_kon_01.sql
        /// </summary>
        [GTransactionException(23900666, 23420069, typeof(GException))]
        private GResultInfo Trans_Commit_KontrolaPredPrevzetimEntitDoSpisovny(GKontrolaPredPrevzetimFilterDto filter)
        {
            if (filter is null)
            {
                throw new GArgumentNullException(23900669);
            }
            if (filter.pids is null)
            {
                throw new GArgumentNullException(23900667);
            }
            if (filter.pids.Length == 0)
            {
                throw new GArgumentException(23900668);
            }
            this.UpdateVyberRadku(filter.pids, TableOperationEnum.spitspi, "ixp");
            GResultInfo rowResult = new GResultInfo();
            rowResult.Ixs = filter.IxsZup;
            try
            {
                gspg_prevz_kon_01 gspg_prevz_kon_01_spp = new gspg_prevz_kon_01(Database);
                gspg_prevz_kon_01_spp.SetInParams(SessionInfo.LogPorCislo,
                                                  new GInt16(0),
                                                  AktualniSpisovna,
                                                  filter.IxsZup,
                                                  new GInt32(filter.uzavrit ? 1 : 0));
                gspg_prevz_kon_01_spp.Execute();

                rowResult.Vysledek = TypVysledkuOperace.Provedeno;


            }
            catch (Exception ex)
            {
                IGWflCommon.ResolveException(ex, ref rowResult);
            }

            return rowResult;
        }

        #endregion
        #region "p_Prevz_spi_01.sql/2.sql/3.sql/4.sql - Převzetí dokumentů, které jsou přesně vybrány v seznamu Převzetí a merge balíků (_p = pouze převzetí)"
        /// <summary>
        /// Převzetí dokumentů, které jsou přesně vybrány v seznamu Převzetí a merge balíků (_p = pouze převzetí)
        /// p_Prevz_spi_0N.sql
        /// </summary>
        [GTransactionException(23400255, 23920050, typeof(GException))]
        private void Trans_Commit_PrevzitDokumentyASpisyDoSpisovny(GString[] pids,
                                                                  GString ixsSu,
                                                                  GString ixsFun,
                                                                  ref GString ixsBaliku,
                                                                  GString ixsUmisteni,
                                                                  TypPrevzetiDoSpisovny typPrevzeti,
                                                                  bool uzavrit)
        {
            if (pids == null)
            {
                throw new GArgumentNullException(23400258);
            }

            if (ixsSu.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400260);
            }

            if (ixsFun.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400261);
            }
            GInt32 lUzavrit = new GInt32(uzavrit ? 1 : 0);

            GString l_oAktualni_spisovna = this.AktualniSpisovna;
            Log.Debug("AktualniSpisovna 23900641/1: " + l_oAktualni_spisovna.ToString());

            this.UpdateVyberRadku(pids, TableOperationEnum.spitspi, "ixp");
            Log.Debug("AktualniSpisovna 23900641/2: " + l_oAktualni_spisovna.ToString());

            int l_nSql_err = 0;
            GString l_oErr_txt = GString.Null;
            switch (typPrevzeti)
            {
                case TypPrevzetiDoSpisovny.Spisovna:
                    {
                        Log.Debug("AktualniSpisovna 23900641/3: " + pids.Length.ToString());
                        DetailBalikuInst.KontrolaPoctuEntitVBaliku(GString.Null, pids);
                        if (ServerContext.TestMinDbVersion(525, 2, 60, 525, 3, 14))
                        {
                            gspg_prevz_spi_14 spp_01 = new gspg_prevz_spi_14(this.Database);
                            spp_01.SetInParams(this.LogPorCislo, new GInt16(0),
                                                l_oAktualni_spisovna, ixsSu, ixsFun,
                                                ixsUmisteni, lUzavrit, this.LogPorCislo);
                            spp_01.Execute();
                            l_nSql_err = spp_01.o_sql_err.Value;
                            ixsBaliku = spp_01.o_ixs_zup_ret;
                            l_oErr_txt = spp_01.o_err_txt;
                            
                        }
                        else
                        {
                            gspg_prevz_spi_13 spp_01 = new gspg_prevz_spi_13(this.Database);
                            spp_01.SetInParams(this.LogPorCislo, new GInt16(0),
                                                l_oAktualni_spisovna, ixsSu, ixsFun,
                                                ixsUmisteni, lUzavrit);
                            spp_01.Execute();
                            l_nSql_err = spp_01.o_sql_err.Value;
                            ixsBaliku = spp_01.o_ixs_zup_ret;
                            l_oErr_txt = spp_01.o_err_txt;
                        }

                        Log.Debug("AktualniSpisovna 23900641/31: " + l_nSql_err.ToString() + "-" + l_oErr_txt.ToString());
                        break;
                    }
                case TypPrevzetiDoSpisovny.Zaloha:
                    {
                        if (ixsBaliku.IsNullOrEmpty)
                        {
                            throw new GArgumentNullException(23400257);
                        }

                        Log.Debug("AktualniSpisovna 23900641/4: " + pids.Length.ToString());
                        DetailBalikuInst.KontrolaPoctuEntitVBaliku(ixsBaliku, pids);
                        if (ServerContext.TestMinDbVersion(525, 2, 60, 525, 3, 14))
                        {
                            gspg_prevz_spi_42 spp_41 = new gspg_prevz_spi_42(this.Database);
                            spp_41.SetInParams(this.LogPorCislo,
                                new GInt16(0),
                                l_oAktualni_spisovna,
                                ixsSu,
                                ixsFun,
                                ixsBaliku,
                                lUzavrit,
                                this.LogPorCislo);
                            spp_41.Execute();
                            l_nSql_err = spp_41.o_sql_err.Value;
                            l_oErr_txt = spp_41.o_err_txt;
                        }
                        else
                        {
                            gspg_prevz_spi_41 spp_41 = new gspg_prevz_spi_41(this.Database);
                            spp_41.SetInParams(this.LogPorCislo,
                                new GInt16(0),
                                l_oAktualni_spisovna,
                                ixsSu,
                                ixsFun,
                                ixsBaliku,
                                lUzavrit);
                            spp_41.Execute();
                            l_nSql_err = spp_41.o_sql_err.Value;
                            l_oErr_txt = spp_41.o_err_txt; 
                        }
                        Log.Debug("AktualniSpisovna 23900641/41: " + l_nSql_err.ToString() + "-" + l_oErr_txt.ToString());
                        break;
                    }
                case TypPrevzetiDoSpisovny.PrimoDoSpisovny:
                    {
                        Log.Debug("AktualniSpisovna 23900641/5: " + pids.Length.ToString());

                        if (ServerContext.TestMinDbVersion(525, 2, 60, 525, 3, 14))
                        {
                            gspg_prevz_spi_03 spp_03 = new gspg_prevz_spi_03(this.Database);
                            spp_03.SetInParams(this.LogPorCislo,
                                new GInt16(0),
                                l_oAktualni_spisovna,
                                ixsSu,
                                ixsFun,
                                lUzavrit,
                                this.LogPorCislo);
                            spp_03.Execute();
                            l_nSql_err = spp_03.o_sql_err.Value;
                            l_oErr_txt = spp_03.o_err_txt;
                        }
                        else
                        {
                            gspg_prevz_spi_02 spp_03 = new gspg_prevz_spi_02(this.Database);
                            spp_03.SetInParams(this.LogPorCislo,
                                new GInt16(0),
                                l_oAktualni_spisovna,
                                ixsSu,
                                ixsFun,
                                lUzavrit);
                            spp_03.Execute();
                            l_nSql_err = spp_03.o_sql_err.Value;
                            l_oErr_txt = spp_03.o_err_txt;
                        }
                        Log.Debug("AktualniSpisovna 23900641/51: " + l_nSql_err.ToString() + "-" + l_oErr_txt.ToString());
                        break;
                    }
            }
            Log.Debug("AktualniSpisovna 23900641/6 END: " + l_nSql_err.ToString() + "-" + l_oErr_txt.ToString());

            if (l_nSql_err < 0)
            {
                throw new GNonFatalException(l_oErr_txt.Trim());
            }
        }
        #endregion

        #region "p_Prevz_spi_2N.sql - Převzetí dokumentu, který nepatří k žadnému spisu"
        /// <summary>
        /// Převzetí dokumentu, který nepatří k žadnému spisu p_Prevz_spi_2N.sql
        /// </summary>
        [GTransactionException(23400680, 23920051, typeof(GException))]
        private void Trans_Commit_PrevzitDokumentyASpisyDoSpisovny(GString _ixp, bool _uzavrit)
        {
            if (_ixp == null)
            {
                throw new GArgumentNullException(23400678);
            }

            gspg_prevz_spi_22 spPD = new gspg_prevz_spi_22(this.Database);
            spPD.SetInParams(this.LogPorCislo,
                            new GInt16(0),
                            _ixp,
                            AktualniSpisovna,
                            SessionInfo.IxsFun,
                            new GInt32(_uzavrit ? 1 : 0));

            spPD.Execute();
            int l_nSql_err = spPD.o_sql_err.Value;
            GString l_oErr_txt = spPD.o_err_txt;

            if (l_nSql_err < 0)
            {
                throw new GNonFatalException(l_oErr_txt.Trim());
            }
        }
        #endregion

        #region "p_prevz_spi_4N.sql - Převzetí dokumentu, který nepatří k žadnému spisu"
        /// <summary>
        /// Převzetí dokumentu, který nepatří k žadnému spisu p_Prevz_spi_4N.sql
        /// </summary>
        [GTransactionException(23100002, 23120002, typeof(GException))]
        private void Trans_Commit_PrevzitDokumentyASpisyDoSpisovny(GString _ixp, GString _ixs_spi, GString _ixs_fun, bool _uzavrit)
        {
            if (_ixp == null)
            {
                throw new GArgumentNullException(23100003);
            }

            gspg_prevz_spi_22 spPD = new gspg_prevz_spi_22(this.Database);
            spPD.SetInParams(this.LogPorCislo,
                            new GInt16(0),
                            _ixp,
                            _ixs_spi,
                            _ixs_fun,
                            new GInt32(_uzavrit ? 1 : 0));

            spPD.Execute();
            int l_nSql_err = spPD.o_sql_err.Value;
            GString l_oErr_txt = spPD.o_err_txt;

            if (l_nSql_err < 0)
            {
                throw new GNonFatalException(l_oErr_txt.Trim());
            }
        }
        #endregion

        #region "p_Prevz_spi_3N.sql - Převzetí balíku"
        /// <summary>
        /// Převzetí balíku p_Prevz_spi_3N.sql
        /// </summary>
        [GTransactionException(23400280, 23420070, typeof(GException))]
        private void Trans_Commit_PrevzitBalikDoSpisovny(GString ixsSu, GString ixsFun, GString ixsBaliku, bool uzavrit)
        {
            if (ixsSu.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400277);
            }

            if (ixsFun.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400278);
            }

            if (ixsBaliku.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400279);
            }

            gspg_prevz_spi_32 spPD = new gspg_prevz_spi_32(this.Database);
            spPD.SetInParams(this.SessionInfo.LogPorCislo,
                            new GInt16(0),
                            ixsBaliku,
                            ixsSu,
                            ixsFun,
                            AktualniSpisovna,
                            this.SessionInfo.IxsFun,
                            new GInt32(uzavrit ? 1 : 0));

            spPD.Execute();
        }
        #endregion

        #region "p_Prevz_zup_02.sql/03.sql Převzetí balíků ze spisovny do spisovny"

        /// <summary>
        /// Převzetí balíků ze spisovny do spisovny
        /// </summary>
        [GTransactionException(23400282, 23420070, typeof(GException))]
        private void Trans_Commit_PrevzitBalikyZeSpisovnyDoSpisovny(GString[] pids, GString ixsSpi, GString ixsFun, bool kontrolovatUlozMisto)
        {
            if (ixsFun.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400283);
            }

            if (ixsSpi.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400284);
            }

            this.UpdateVyberRadku(pids, TableOperationEnum.spitpre, "ixs_zup");

            GInt16 kontrolovatUlozMistoSP = new GInt16(kontrolovatUlozMisto ? 1 : 0);

            if (ServerContext.TestMinDbVersion(525, 2, 60, 525, 3, 14))
            {
                gspg_prevz_zup_03 spp_prevz_zup = new gspg_prevz_zup_03(this.Database);
                spp_prevz_zup.SetInParams(this.SessionInfo.LogPorCislo,
                                            new GInt16(0),
                                            ixsSpi,
                                            ixsFun,
                                            AktualniSpisovna,
                                            this.SessionInfo.IxsFun,
                                            kontrolovatUlozMistoSP,
                                            this.LogPorCislo);
                spp_prevz_zup.Execute();

                if (spp_prevz_zup.o_sql_err.Value < 0)
                {
                    throw new GNonFatalException(spp_prevz_zup.o_err_txt.Trim());
                }
            }
            else
            {
                gspg_prevz_zup_02 spp_prevz_zup = new gspg_prevz_zup_02(this.Database);
                spp_prevz_zup.SetInParams(this.SessionInfo.LogPorCislo,
                                            new GInt16(0),
                                            ixsSpi,
                                            ixsFun,
                                            AktualniSpisovna,
                                            this.SessionInfo.IxsFun,
                                            kontrolovatUlozMistoSP);
                spp_prevz_zup.Execute();

                if (spp_prevz_zup.v_sql_err.Value < 0)
                {
                    throw new GNonFatalException(spp_prevz_zup.v_err_txt.Trim());
                }
            }
        }

        #endregion

        #region "Seznamy spisovny, smazání umístění a změna spisového znaku"
        /// <summary>
        /// Načte aktuální Spisovna data
        /// </summary>
        /// <returns> Načtené data</returns>
        [GTransactionException(23400285, 23420063, typeof(GException))]
        private GSpitpreDataSet.SeznamDataTable Trans_GetAktualSpitpreData()
        {
            return this.GetSpitpreData().Seznam;
        }



        [GTransactionException(23400263, 23420063, typeof(GException))]
        private GSpitspiDataSet.SeznamDataTable Trans_GetAktualSpitspiData()
        {
            return GetSpitspiData().Seznam;
        }

        [GTransactionException(23400267, 23420063, typeof(GException))]
        private GBalikListDataSet.SeznamDataTable Trans_SeznamPripravenychBaliku(params GFilter<FilSpiszup>[] filters)
        {
            if (filters == null)
            {
                throw new GArgumentNullException(23400269);
            }

            GBalikListDataSet dsSeznam = new GBalikListDataSet();
            dsSeznam.EnforceConstraints = false;

            GWhereBuilder eitherWhereBuilder = this.VytvorWhere("spiszup", filters);
            string selectCommand;

            foreach (var item in eitherWhereBuilder)
            {
                Log.Debug("SeznamPripravenychBaliku FILTR 23900577/1 {0}", item);
            }

            string selectItem = GetSelectBaliku(ref eitherWhereBuilder, false);
            selectCommand = selectItem + " FROM vas.spiszup spiszup";
            eitherWhereBuilder.Add("ixs_spi_do", OperatorEnum.Equals, AktualniSpisovna);
            eitherWhereBuilder.Add("stav_sul", OperatorEnum.Equals, new GInt16(75));

            selectCommand = selectCommand + " WHERE " + eitherWhereBuilder.WhereQM;
            selectCommand += " ORDER BY spiszup.spis_pl ASC, spiszup.spis_znak ASC ";
            FillDataTable(dsSeznam.Seznam, selectCommand, eitherWhereBuilder.WhereValues);

            AddSloupce(ref dsSeznam);
            if (this.ServerContext.DebugMode)
            {
                foreach (GBalikListDataSet.SeznamRow row in dsSeznam.Seznam)
                {
                    Log.Debug("SeznamPripravenychBaliku 23900577/2  - ixs_zup: {0}, ixs_su_od: {1}, ixs_fun_akt: {2}",
                        row.ixs_zup, row.ixs_su_od, row.ixs_fun_akt);
                }
            }

            return dsSeznam.Seznam;
        }

        /// <summary>
        /// Načte seznam ze spisovny
        /// gspg_pripred_zup_02
        /// </summary>
        /// <returns> Načtená tabulka</returns>
        [GTransactionException(23400270, 23420063, typeof(GException))]
        private GSpitpreDataSet.SeznamDataTable Trans_Commit_SeznamZeSpisovny(params GFilter<FilSpitpre>[] filters)
        {
            if (filters == null)
            {
                throw new GArgumentNullException(23400272);
            }

            GFilter<FilSpitpre> filter = filters.Find<FilSpitpre>((FilSpitpre)0);
            GString spis_pl = filter == null || filter.IsEmpty ? GString.Null : new GString(filter.Value.ToString().TrimEnd());

            gspg_pripred_zup_02 spPripRed = new gspg_pripred_zup_02(this.Database);
            spPripRed.SetInParams(this.SessionInfo.LogPorCislo,
                                new GInt16(0),
                                spis_pl,
                                AktualniSpisovna);
            spPripRed.Execute();

            if (!spPripRed.v_err_txt.Trim().IsNullOrEmpty)
            {
                throw new GNonFatalException(spPripRed.v_err_txt);
            }
            return GetSpitpreData().Seznam;
        }

        /// <summary>
        /// Smazani uložiště
        /// gspg_del_umi_01
        /// </summary>
        [GTransactionException(23400264, 23420068, typeof(GException))]
        private void Trans_Commit_SmazatUmisteni(GString ixsUmisteni)
        {
            Log.Debug("SmazatUmisteni START 23900647/1");
            if (ixsUmisteni.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400266);
            }

            gspg_del_umi_01 spDelUmi = new gspg_del_umi_01(this.Database);
            spDelUmi.SetInParams(this.SessionInfo.LogPorCislo,
                                new GInt16(0),
                                ixsUmisteni);
            spDelUmi.Execute();
            Log.Debug("SmazatUmisteni END 23900647/2");
        }

        /// <summary>
        /// Změna spisového znaku
        /// p_zmspz_pis_02.sql - Změna spisového znaku
        /// </summary>
        [GTransactionException(23400275, 23420069, typeof(GException))]
        private void Trans_Commit_ZmenitSpisovyZnak(GString[] pids, ZmenaSpisZnakuStru _value)
        {
            if (pids == null)
            {
                throw new GArgumentNullException(23400276);
            }

            if (_value.SpPlan == null)
            {
                throw new GArgumentNullException(23900419);
            }

            this.UpdateVyberRadku(pids, TableOperationEnum.spitspi, "ixp");

            gspg_zmspz_pis_02 spZmSpz = new gspg_zmspz_pis_02(this.Database);
            spZmSpz.SetInParams(this.SessionInfo.LogPorCislo,
                                new GInt16(0),
                                _value.SpPlan,
                                _value.SpZnak,
                                new GInt16(_value.TakeVnorene ? 1 : 0));
            spZmSpz.Execute();
        }

        #endregion

        #region "Asynchronní převzetí do spisovny"
        /// <summary>
        /// Převzetí dokumentů
        /// </summary>
        [GTransactionException(23900662, 23420063, typeof(GException))]
        public GResultInfo PrevzitDokumentyASpisyAsync(GPrevzetiDoSpisovnyDto _dto)
        {
            GString ixsBaliku = _dto.IxsBaliku;
            GResultInfo result = new GResultInfo();

            try
            {
                this.LogPorCislo = _dto.logPorCislo;
                this.PrevzitDokumentyASpisyDoSpisovny(_dto.Selected,
                     _dto.IxsSuPredavajici,
                     _dto.IxsFunPredavajici,
                     ref ixsBaliku,
                     _dto.IxsUmisteni,
                     _dto.TypPrevzeti,
                     _dto.Uzavrit,
                     true);

                result.Vysledek = TypVysledkuOperace.Provedeno;
            }
            catch (GNonFatalException ex)
            {
                result.Vysledek = TypVysledkuOperace.Neprovedeno;
                result.ErrorText = ex.ShortMessage;
            }
            catch (Exception ex)
            {
                result.Vysledek = TypVysledkuOperace.Neprovedeno;
                result.ErrorText = ex.Message;
                throw;
            }

            return result;
        }


        /// <summary>
        /// Převzetí balíků
        /// </summary>
        [GTransactionException(23900677, 23420063, typeof(GException))]
        public List<GResultInfo> Trans_Commit_PrevzitBalikyAsync(GPrevzetiDoSpisovnyDto _dto)
        {
            List<GResultInfo> vysledekOperace = new List<GResultInfo>();
            Log.Debug("PrevzitDoSpisovny 23900678/1");
            bool l_nUzavrit_spisy = Configuration.GetDatabaseParameter("spi_rp_uzavreni", "NE").ToString().Trim().ToUpper() == "ANO";

            Log.Debug("PrevzitDoSpisovny 23900678/2 . Length: {0}", _dto.Selected.Length);
            this.LogPorCislo = _dto.logPorCislo;
            // Požadované Id pro InsertSsltprd
            List<GString> l_oIxs = new List<GString>();
            foreach (GString exItem in _dto.Selected)
            {
                GResultInfo result = new GResultInfo();
                result.Ixs = exItem;

                Log.Debug("PrevzitDoSpisovny 23900678/3 id: {0} ", exItem);
                try
                {
                    this.PrevzitBalikDoSpisovny(_dto.IxsSuPredavajici,
                        _dto.IxsFunPredavajici,
                         exItem,
                         l_nUzavrit_spisy,
                        false);

                    Log.Debug("PrevzitDoSpisovny 23900678/4");
                    result.Vysledek = TypVysledkuOperace.Provedeno;
                    l_oIxs.Add(exItem);
                    Log.Debug("PrevzitDoSpisovny 23900678/5 ID: {0}", exItem);
                }
                catch (GException ex)
                {
                    result.Vysledek = TypVysledkuOperace.Neprovedeno;
                    result.ErrorText = ex.ShortMessage;
                }
                catch (Exception ex)
                {
                    Log.Debug("PrevzitDoSpisovny Exception CHYBA 23900678/6: e: {0}", ex.Message);
                    throw;
                }

                vysledekOperace.Add(result);
            }

            // Doplnění do spisové tabulky požadovaných Id - naplnění musí být uvnitř TRANSAKCE
            if (l_oIxs.Count > 0)
            {
                this.CreateServer<GAkceVeSpisovne>().InsertSsltprd(l_oIxs.ToArray());
            }

            Log.Debug("PrevzitDoSpisovny 23900678/7 l_provedeno: {0}", l_oIxs.Count);
            return vysledekOperace;
        }
        #endregion
    }
}
