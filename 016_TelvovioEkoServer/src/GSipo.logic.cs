using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
//using Telvovio.Wfl.Interface.Workflows; // namespace declared by no part
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Server
{
    partial class GSipo : ELDENIAServerGenerator482
    {
        public GSipo()
        {
        }

        /// <summary>
        /// Získá data z tabulky Bucdkps. <em>27906015</em>
        /// </summary>
        /// <param name="filters">Filtry se podmínkou AND.</param>
        /// <returns>Nalezené datové řádky.</returns>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        [GTransactionException(27906015, 27906015, typeof(GEkoServerException))]
        GBucdkpsDataSet.BucdkpsDataTable IGSipo.SeznamBucdkps(GFilter<FilterBucdkps>[] filters)
        {
            return SeznamBucdkps(filters, true);
        }

        /// <summary>
        /// Získá data z tabulky Bucdkps. <em>27906015</em>
        /// </summary>
        /// <param name="filters">Filtry se podmínkou AND.</param>
        /// <param name="newTransaction">Nová transakce.</param>
        /// <returns>Nalezené datové řádky.</returns>
        /// <remarks>
        /// <paragraph>
        /// <strong>Error ID:<br /></strong>
        /// 27906015
        /// </paragraph>
        /// </remarks>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        [GTransactionException(27906015, 27906015, typeof(GEkoServerException))]
        public GBucdkpsDataSet.BucdkpsDataTable SeznamBucdkps(GFilter<FilterBucdkps>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                return Trans_SeznamBucdkps(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception err)
            {
                throw new GEkoServerException(27906015, 27906015, err);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// <summary>
        /// Získá data z tabulky Bucskps. <em>27906013</em>
        /// </summary>
        /// <param name="filters">Filtry se podmínkou AND.</param>
        /// <returns>Nalezené datové řádky.</returns>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        [GTransactionException(27906013, 27906013, typeof(GEkoServerException))]
        GBucskpsDataSet.BucskpsDataTable IGSipo.SeznamDavek(GFilter<FilterBucskps>[] filters)
        {
            return SeznamDavek(filters, true);
        }

        /// <summary>
        /// Získá data z tabulky Bucskps. <em>27906013</em>
        /// </summary>
        /// <param name="filters">Filtry se podmínkou AND.</param>
        /// <param name="newTransaction">Nová transakce.</param>
        /// <returns>Nalezené datové řádky.</returns>
        /// <remarks>
        /// <paragraph>
        /// <strong>Error ID:<br /></strong>
        /// 27906013
        /// </paragraph>
        /// </remarks>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        [GTransactionException(27906013, 27906013, typeof(GEkoServerException))]
        public GBucskpsDataSet.BucskpsDataTable SeznamDavek(GFilter<FilterBucskps>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                return Trans_SeznamDavek(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception err)
            {
                throw new GEkoServerException(27906013, 27906013, err);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// <summary>
        /// Získá data z tabulky Bucskps. <em>27906014</em>
        /// </summary>
        /// <param name="filters">Filtry se podmínkou AND.</param>
        /// <returns>Nalezené datové řádky.</returns>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        [GTransactionException(27906014, 27906014, typeof(GEkoServerException))]
        GBucskpsDataSet.BucskpsDataTable IGSipo.SeznamBucskps(GFilter<FilterBucskps>[] filters)
        {
            return SeznamBucskps(filters, true);
        }

        /// <summary>
        /// Získá data z tabulky Bucskps. <em>27906014</em>
        /// </summary>
        /// <param name="filters">Filtry se podmínkou AND.</param>
        /// <param name="newTransaction">Nová transakce.</param>
        /// <returns>Nalezené datové řádky.</returns>
        /// <remarks>
        /// <paragraph>
        /// <strong>Error ID:<br /></strong>
        /// 27906014
        /// </paragraph>
        /// </remarks>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        [GTransactionException(27906014, 27906014, typeof(GEkoServerException))]
        public GBucskpsDataSet.BucskpsDataTable SeznamBucskps(GFilter<FilterBucskps>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                return Trans_SeznamBucskps(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception err)
            {
                throw new GEkoServerException(27906014, 27906014, err);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// <summary>
        /// Provede commit transakci:  Generuj SIPO u CIS_ORG za období dané datumy od a do.
        /// <em>27906010</em>
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        [GTransactionException(27906010, 27906010, typeof(GEkoServerException))]
        void IGSipo.GenerujSIPO(GString cisOrg, GDate datOd, GDate datDo, GInt16 kodPoplSipo, bool rozlisitKodPopl, bool napojeniPoplatnici, bool kodPoplTypPhl, GInt32 typAlg)
        {
            GenerujSIPO(cisOrg, datOd, datDo, kodPoplSipo, rozlisitKodPopl, napojeniPoplatnici, kodPoplTypPhl, typAlg, true);
        }

        /// <summary>
        /// Provede commit transakci:  Generuj SIPO u CIS_ORG za období dané datumy od a do.
        /// <em>27906010</em>
        /// </summary>
        /// <remarks>
        /// <paragraph>
        /// <strong>Error ID:<br /></strong>
        /// 27906010
        /// </paragraph>
        /// </remarks>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        [GTransactionException(27906010, 27906010, typeof(GEkoServerException))]
        public void GenerujSIPO(GString cisOrg, GDate datOd, GDate datDo, GInt16 kodPoplSipo, bool rozlisitKodPopl, bool napojeniPoplatnici, bool kodPoplTypPhl, GInt32 typAlg, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                {
                    Trans_Commit_GenerujSIPO(cisOrg, datOd, datDo, kodPoplSipo, rozlisitKodPopl, napojeniPoplatnici, kodPoplTypPhl, typAlg);

                    if (newTransaction) Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (Exception err)
            {
                if (newTransaction) Rollback();
                throw new GEkoServerException(27906010, 27906010, err);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }



        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        [GTransactionException(27906012, 27906012, typeof(GEkoServerException))]
        GInt16 IGSipo.KodPoplSipoTypPhl(GString typPhl, GInt16 rok)
        {
            return KodPoplSipoTypPhl(typPhl, rok, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        [GTransactionException(27906012, 27906012, typeof(GEkoServerException))]
        public GInt16 KodPoplSipoTypPhl(GString typPhl, GInt16 rok, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                return
                    Trans_KodPoplSipoTypPhl(typPhl, rok);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception err)
            {
                throw new GEkoServerException(27906012, 27906012, err);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        [GTransactionException(27906011, 27906011, typeof(GEkoServerException))]
        GInt32 IGSipo.SchvalDavkuSipo(GInt32 davka, GString cisOrg, GInt16 rokObd, GInt16 mesicObd)
        {
            return SchvalDavkuSipo(davka, cisOrg, rokObd, mesicObd, true);
        }
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        [GTransactionException(27906011, 27906011, typeof(GEkoServerException))]
        public GInt32 SchvalDavkuSipo(GInt32 davka, GString cisOrg, GInt16 rokObd, GInt16 mesicObd, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                GInt32 res = Trans_Commit_SchvalDavkuSipo(davka, cisOrg, rokObd, mesicObd);
                if (newTransaction) Commit();
                return res;
            }
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (Exception err)
            {
                if (newTransaction) Rollback();
                throw new GEkoServerException(27906011, 27906011, err);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        [GTransactionException(27906016, 27906016, typeof(GEkoServerException))]
        bool IGSipo.JeDavkaSchvalitelna(GInt32 davka, GString cisOrg, GInt16 rok, GInt16 mesic)
        {
            return JeDavkaSchvalitelna(davka, cisOrg, rok, mesic, true);
        }

        // 240563: Volba, zda je pro danou davku schvalite    
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        [GTransactionException(27906016, 27906016, typeof(GEkoServerException))]
        public bool JeDavkaSchvalitelna(GInt32 davka, GString cisOrg, GInt16 rok, GInt16 mesic, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                return Trans_JeDavkaSchvalitelna(davka, cisOrg, rok, mesic);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception err)
            {
                throw new GEkoServerException(27906016, 27906016, err);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// <summary>
        /// Metoda pro načtení datatable
        /// </summary>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        System.Data.DataTable IGSipo.TypyPohledavekVeVypoctech(GInt16 rok)
        {
            return TypyPohledavekVeVypoctech(rok, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public System.Data.DataTable TypyPohledavekVeVypoctech(GInt16 rok, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                return Trans_TypyPohledavekVeVypoctech(rok);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception err)
            {
                throw GetUnexpectedException(err);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        [GTransactionException(27906017, 27906017, typeof(GEkoServerException))]
        GInt16 IGSipo.StavDavky(GInt32 davka, GString cisOrg, GInt16 rok, GInt16 mesic)
        {
            return StavDavky(davka, cisOrg, rok, mesic, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        [GTransactionException(27906017, 27906017, typeof(GEkoServerException))]
        public GInt16 StavDavky(GInt32 davka, GString cisOrg, GInt16 rok, GInt16 mesic, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                return
                    Trans_StavDavky(davka, cisOrg, rok, mesic);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception err)
            {
                throw new GEkoServerException(27906017, 27906017, err);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        void IGSipo.GenerujKompenzace(GInt16 davka, GInt16 rokObd, GString nks, GString ixpDen, GDate datUUP)
        {
            GenerujKompenzace(davka, rokObd, nks, ixpDen, datUUP, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public void GenerujKompenzace(GInt16 davka, GInt16 rokObd, GString nks, GString ixpDen, GDate datUUP, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                {
                    Trans_Commit_GenerujKompenzace(davka, rokObd, nks, ixpDen, datUUP);

                    if (newTransaction) Commit();
                }
            }
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (Exception err)
            {
                if (newTransaction) Rollback();
                throw GetUnexpectedException(err);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        [GTransactionException(27906018, 27906018, typeof(GEkoServerException))]
        bool IGSipo.OtevreneObdobiBUC(GInt16 rok, GString ico, GString ucs)
        {
            return OtevreneObdobiBUC(rok, ico, ucs, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        [GTransactionException(27906018, 27906018, typeof(GEkoServerException))]
        public bool OtevreneObdobiBUC(GInt16 rok, GString ico, GString ucs, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                return
                    Trans_OtevreneObdobiBUC(rok, ico, ucs);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception err)
            {
                throw new GEkoServerException(27906018, 27906018, err);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// <summary>
        /// Změní stav zvolené davky na 'ZRUSENA'
        /// </summary>
        /// <remarks>
        /// <paragraph>
        /// <strong>Error ID:<br /></strong>
        /// 31310009
        /// </paragraph>
        /// </remarks>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        [GTransactionException(31310009, 31310005, typeof(GEkoServerException))]
        void IGSipo.ZrusDavku(GInt16 davka, GString cisOrg, GInt16 rokObd, GInt16 mesicObd)
        {
            ZrusDavku(davka, cisOrg, rokObd, mesicObd, true);
        }

        /// <summary>
        /// Změní stav zvolené davky na 'ZRUSENA'
        /// </summary>
        /// <remarks>
        /// <paragraph>
        /// <strong>Error ID:<br /></strong>
        /// 31310009
        /// </paragraph>
        /// </remarks>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        [GTransactionException(31310009, 31310005, typeof(GEkoServerException))]
        public void ZrusDavku(GInt16 davka, GString cisOrg, GInt16 rokObd, GInt16 mesicObd, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                Trans_Commit_ZrusDavku(davka, cisOrg, rokObd, mesicObd);

                if (newTransaction) Commit();
            }
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (Exception err)
            {
                if (newTransaction) Rollback();
                throw new GEkoServerException(31310009, 31310005, err);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        [GTransactionException(31310012, 31310008, typeof(GEkoServerException))]
        GBucsscpDataSet.BucsscpDataTable IGSipo.ParametryProSifrovaniSipo()
        {
            return ParametryProSifrovaniSipo(true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        [GTransactionException(31310012, 31310008, typeof(GEkoServerException))]
        public GBucsscpDataSet.BucsscpDataTable ParametryProSifrovaniSipo(bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                return
                    Trans_ParametryProSifrovaniSipo();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception err)
            {
                throw new GEkoServerException(31310012, 31310008, err);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }
    }
}
