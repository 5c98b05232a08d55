using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using Telvovio.General.ApplicationServer;
//using Telvovio.Ginis.Server.GinObject;
using Telvovio.General;

namespace Telvovio.Wfl.Server
{
    public partial class GWfldprj : GWflCommon, General.GeneratedBy.ELDENIAServerGenerator482, Wfl.Interface.IGWfldprj
    {
        GString m_gsDruhZasZachTxt;
        GString m_gsZpusobDorTxt;
        GString m_gsTypObsObTxt;
        GString m_gsDruhZasTxt;

        const char OddelovacSluzeb = ',';

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(29500109, 29550049, typeof(GException))]
        GString Wfl.Interface.IGWfldprj.DalsiSpisUzelNaCesteKVypravne()
        {
            return DalsiSpisUzelNaCesteKVypravne(true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(29500109, 29550049, typeof(GException))]
        public GString DalsiSpisUzelNaCesteKVypravne(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                GString result = Trans_Commit_DalsiSpisUzelNaCesteKVypravne();
                if (newTransaction)
                    Commit();
                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw new GException(29500109, 29550049, ex, Array.Empty<object>());
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23900635, 23420022, typeof(GException))]
        GInt16 Wfl.Interface.IGWfldprj.GetPocetZnovupodani(GString ixp)
        {
            return GetPocetZnovupodani(ixp, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23900635, 23420022, typeof(GException))]
        public GInt16 GetPocetZnovupodani(GString ixp, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_GetPocetZnovupodani(ixp, newTransaction);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23900635, 23420022, ex, Array.Empty<object>());
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23900534, 23920002, typeof(GException))]
        Wfl.Interface.GZasilkaDokSpisDto Wfl.Interface.IGWfldprj.GetDataDokSpisZasilky(Wfl.Interface.GSxs _sxs)
        {
            return GetDataDokSpisZasilky(_sxs, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23900534, 23920002, typeof(GException))]
        public Wfl.Interface.GZasilkaDokSpisDto GetDataDokSpisZasilky(Wfl.Interface.GSxs _sxs, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_GetDataDokSpisZasilky(_sxs);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23900534, 23920002, ex, Array.Empty<object>());
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(21900502, 23421321, typeof(GException))]
        void Wfl.Interface.IGWfldprj.ZrusOdeslaniJakoOriginal(GString ixp, GString duvod, GDateTime datZmena)
        {
            ZrusOdeslaniJakoOriginal(ixp, duvod, datZmena, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(21900502, 23421321, typeof(GException))]
        public void ZrusOdeslaniJakoOriginal(GString ixp, GString duvod, GDateTime datZmena, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                Trans_Commit_ZrusOdeslaniJakoOriginal(ixp, duvod, datZmena);
                if (newTransaction)
                    Commit();
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw new GException(21900502, 23421321, ex, Array.Empty<object>());
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23400215, 23400042, typeof(GException))]
        void Wfl.Interface.IGWfldprj.OpravZasilkuPodrobnosti(Wfl.Interface.GSxs sxs, GString podCislo, GDecimal poplatek, GDecimal vaha, GDecimal cena)
        {
            OpravZasilkuPodrobnosti(sxs, podCislo, poplatek, vaha, cena, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23400215, 23400042, typeof(GException))]
        public void OpravZasilkuPodrobnosti(Wfl.Interface.GSxs sxs, GString podCislo, GDecimal poplatek, GDecimal vaha, GDecimal cena, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                Trans_Commit_OpravZasilkuPodrobnosti(sxs, podCislo, poplatek, vaha, cena);
                if (newTransaction)
                    Commit();
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw new GException(23400215, 23400042, ex, Array.Empty<object>());
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100068, 23100045, typeof(GException))]
        void Wfl.Interface.IGWfldprj.OpravZasilkuZpusobDor(Wfl.Interface.GSxs sxs, GInt16 zpusobDor)
        {
            OpravZasilkuZpusobDor(sxs, zpusobDor, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100068, 23100045, typeof(GException))]
        public void OpravZasilkuZpusobDor(Wfl.Interface.GSxs sxs, GInt16 zpusobDor, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                Trans_Commit_OpravZasilkuZpusobDor(sxs, zpusobDor);
                if (newTransaction)
                    Commit();
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw new GException(23100068, 23100045, ex, Array.Empty<object>());
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100174, 23100046, typeof(GException))]
        public void ZapisDoHistorieZasilky(GString ixp, GString lic, GInt32 porCislo, GString textHist, GInt16 typAkce, GInt16 zmenaKtgPrj, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                Trans_Commit_ZapisDoHistorieZasilky(ixp, lic, porCislo, textHist, typAkce, zmenaKtgPrj);
                if (newTransaction)
                    Commit();
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw new GException(23100174, 23100046, ex, Array.Empty<object>());
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23401916, 23400049, typeof(GException))]
        void Wfl.Interface.IGWfldprj.ZapisDoruceniZasilky(GString ixp, GString lic, GInt32 porCislo, GInt16 sDor, GDateTime datPotvrz, GDateTime datUloz, GString poznamkaDor, GInt16 prizObal, GDateTime datZmena)
        {
            ZapisDoruceniZasilky(ixp, lic, porCislo, sDor, datPotvrz, datUloz, poznamkaDor, prizObal, datZmena, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23401916, 23400049, typeof(GException))]
        public void ZapisDoruceniZasilky(GString ixp, GString lic, GInt32 porCislo, GInt16 sDor, GDateTime datPotvrz, GDateTime datUloz, GString poznamkaDor, GInt16 prizObal, GDateTime datZmena, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                Trans_Commit_ZapisDoruceniZasilky(ixp, lic, porCislo, sDor, datPotvrz, datUloz, poznamkaDor, prizObal, datZmena);
                if (newTransaction)
                    Commit();
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw new GException(23401916, 23400049, ex, Array.Empty<object>());
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23400567, 23420022, typeof(GException))]
        DataTable Wfl.Interface.IGWfldprj.SeznamHromadneZpracovanychZasilek()
        {
            return SeznamHromadneZpracovanychZasilek(true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23400567, 23420022, typeof(GException))]
        public DataTable SeznamHromadneZpracovanychZasilek(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_SeznamHromadneZpracovanychZasilek();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23400567, 23420022, ex, Array.Empty<object>());
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23401210, 23421056, typeof(GException))]
        void Wfl.Interface.IGWfldprj.HromadneStornovatZasilkyZSsltpro()
        {
            HromadneStornovatZasilkyZSsltpro(true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23401210, 23421056, typeof(GException))]
        public void HromadneStornovatZasilkyZSsltpro(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                Trans_Commit_HromadneStornovatZasilkyZSsltpro();
                if (newTransaction)
                    Commit();
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw new GException(23401210, 23421056, ex, Array.Empty<object>());
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23401221, 23421060, typeof(GException))]
        void Wfl.Interface.IGWfldprj.HromadneZastavitObnovitZasilkyProRedistribuciZSsltpro(GInt16 rezim)
        {
            HromadneZastavitObnovitZasilkyProRedistribuciZSsltpro(rezim, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23401221, 23421060, typeof(GException))]
        public void HromadneZastavitObnovitZasilkyProRedistribuciZSsltpro(GInt16 rezim, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                Trans_Commit_HromadneZastavitObnovitZasilkyProRedistribuciZSsltpro(rezim);
                if (newTransaction)
                    Commit();
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw new GException(23401221, 23421060, ex, Array.Empty<object>());
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23900634, 23421060, typeof(GException))]
        void Wfl.Interface.IGWfldprj.HromadneRozdelitZasilkyZSsltpro()
        {
            HromadneRozdelitZasilkyZSsltpro(true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23900634, 23421060, typeof(GException))]
        public void HromadneRozdelitZasilkyZSsltpro(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                Trans_Commit_HromadneRozdelitZasilkyZSsltpro();
                if (newTransaction)
                    Commit();
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw new GException(23900634, 23421060, ex, Array.Empty<object>());
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23401238, 23421063, typeof(GException))]
        public int PocetDorucenekZasilek(Wfl.Interface.KriteriumPoctuDorucenekEnum kriterium, GString hodnota2, bool pouzeDorucenky, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_PocetDorucenekZasilek(kriterium, hodnota2, pouzeDorucenky);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23401238, 23421063, ex, Array.Empty<object>());
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23900633, 23421067, typeof(GException))]
        GString[] Wfl.Interface.IGWfldprj.SeznamSxsDleIdDorucenky(GString idDorucenky)
        {
            return SeznamSxsDleIdDorucenky(idDorucenky, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23900633, 23421067, typeof(GException))]
        public GString[] SeznamSxsDleIdDorucenky(GString idDorucenky, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_SeznamSxsDleIdDorucenky(idDorucenky);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23900633, 23421067, ex, Array.Empty<object>());
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23401242, 23421067, typeof(GException))]
        Wfl.Interface.SeznamIdZasilekDataSet Wfl.Interface.IGWfldprj.SeznamIdZasilekDleIdDorucenky(GString idDorucenky)
        {
            return SeznamIdZasilekDleIdDorucenky(idDorucenky, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23401242, 23421067, typeof(GException))]
        public Wfl.Interface.SeznamIdZasilekDataSet SeznamIdZasilekDleIdDorucenky(GString idDorucenky, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_SeznamIdZasilekDleIdDorucenky(idDorucenky);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23401242, 23421067, ex, Array.Empty<object>());
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GString[] Wfl.Interface.IGWfldprj.SeznamSxsDleCj(GString denik, GInt16 cislo, GInt16 rok)
        {
            return SeznamSxsDleCj(denik, cislo, rok, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString[] SeznamSxsDleCj(GString denik, GInt16 cislo, GInt16 rok, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_SeznamSxsDleCj(denik, cislo, rok);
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
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23401246, 23421068, typeof(GException))]
        Wfl.Interface.SeznamIdZasilekDataSet Wfl.Interface.IGWfldprj.SeznamIdZasilekDleCj(GString denik, GInt16 cislo, GInt16 rok)
        {
            return SeznamIdZasilekDleCj(denik, cislo, rok, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23401246, 23421068, typeof(GException))]
        public Wfl.Interface.SeznamIdZasilekDataSet SeznamIdZasilekDleCj(GString denik, GInt16 cislo, GInt16 rok, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_SeznamIdZasilekDleCj(denik, cislo, rok);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23401246, 23421068, ex, Array.Empty<object>());
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23401250, 23421071, typeof(GException))]
        public GInt32 MaximalniTridVyp(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_MaximalniTridVyp();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23401250, 23421071, ex, Array.Empty<object>());
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23900161, 23920002, typeof(GException))]
        void Wfl.Interface.IGWfldprj.HromadnePredaniPrevzetiZasilekVSsltpro(GString[] _sxsArr, GString ixsSuAkt, GString ixsFunAkt, GString ixsSuNew, GString ixsFunNew, GString ixsRef, bool zastup, bool predaniNotPrevzeti)
        {
            HromadnePredaniPrevzetiZasilekVSsltpro(_sxsArr, ixsSuAkt, ixsFunAkt, ixsSuNew, ixsFunNew, ixsRef, zastup, predaniNotPrevzeti, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23900161, 23920002, typeof(GException))]
        public void HromadnePredaniPrevzetiZasilekVSsltpro(GString[] _sxsArr, GString ixsSuAkt, GString ixsFunAkt, GString ixsSuNew, GString ixsFunNew, GString ixsRef, bool zastup, bool predaniNotPrevzeti, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                Trans_Commit_HromadnePredaniPrevzetiZasilekVSsltpro(_sxsArr, ixsSuAkt, ixsFunAkt, ixsSuNew, ixsFunNew, ixsRef, zastup, predaniNotPrevzeti);
                if (newTransaction)
                    Commit();
            }
            catch (GException)
            {
                if (newTransaction)
                    Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    Rollback();
                throw new GException(23900161, 23920002, ex, Array.Empty<object>());
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23401331, 23421099, typeof(GException))]
        void Wfl.Interface.IGWfldprj.HromadnePredaniPrevzetiZasilekVSsltpro(GString ixsSuAkt, GString ixsFunAkt, GString ixsSuNew, GString ixsFunNew, GString ixsRef, bool zastup, bool predaniNotPrevzeti)
        {
            HromadnePredaniPrevzetiZasilekVSsltpro(ixsSuAkt, ixsFunAkt, ixsSuNew, ixsFunNew, ixsRef, zastup, predaniNotPrevzeti, true);
        }
    }
}
