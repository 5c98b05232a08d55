namespace Telvovio.Wfl.Server
{
    public partial class GWfldpoz : Telvovio.General.ApplicationServer.GAppLogic, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, Telvovio.Wfl.Interface.IGWfldpoz, Telvovio.General.ApplicationInterface.IGAppLogic
    {
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        void Telvovio.Wfl.Interface.IGWfldpoz.PridejPoznamku(Telvovio.General.GString ixp, Telvovio.General.GString poznamka, Telvovio.Wfl.Interface.TypPoznamky typPoz)
        {
            PridejPoznamku(ixp, poznamka, typPoz, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        public void PridejPoznamku(Telvovio.General.GString ixp, Telvovio.General.GString poznamka, Telvovio.Wfl.Interface.TypPoznamky typPoz, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                Trans_Commit_PridejPoznamku(ixp, poznamka, typPoz);
                if (newTransaction)
                {
                    Commit();
                }
            }
            catch (Telvovio.General.GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (System.Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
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
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        Telvovio.General.GString Telvovio.Wfl.Interface.IGWfldpoz.PosledniPoznamkaDokumentu(Telvovio.General.GString ixp)
        {
            return PosledniPoznamkaDokumentu(ixp, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        public Telvovio.General.GString PosledniPoznamkaDokumentu(Telvovio.General.GString ixp, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_PosledniPoznamkaDokumentu(ixp);
            }
            catch (Telvovio.General.GException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                throw GetUnexpectedException(ex);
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
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        [Telvovio.General.ApplicationServer.GTransactionExceptionAttribute(23400128, 23400030, typeof(GWflServerException))]
        void Telvovio.Wfl.Interface.IGWfldpoz.NactiPoznamku(Telvovio.General.GString ixp, Telvovio.General.GInt32 porCis, out Telvovio.General.GString poznamka, out Telvovio.Wfl.Interface.TypPoznamky typPoz, out Telvovio.General.GInt16 aktivita, out Telvovio.General.GString ixsZmp, out Telvovio.General.GDateTime datZmena, out Telvovio.General.GString ixsFun)
        {
            NactiPoznamku(ixp, porCis, out poznamka, out typPoz, out aktivita, out ixsZmp, out datZmena, out ixsFun, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        [Telvovio.General.ApplicationServer.GTransactionExceptionAttribute(23400128, 23400030, typeof(GWflServerException))]
        public void NactiPoznamku(Telvovio.General.GString ixp, Telvovio.General.GInt32 porCis, out Telvovio.General.GString poznamka, out Telvovio.Wfl.Interface.TypPoznamky typPoz, out Telvovio.General.GInt16 aktivita, out Telvovio.General.GString ixsZmp, out Telvovio.General.GDateTime datZmena, out Telvovio.General.GString ixsFun, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                Trans_NactiPoznamku(ixp, porCis, out poznamka, out typPoz, out aktivita, out ixsZmp, out datZmena, out ixsFun);
            }
            catch (Telvovio.General.GException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                throw new GWflServerException(23400128, 23400030, ex, new string[0]);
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
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        [Telvovio.General.ApplicationServer.GTransactionExceptionAttribute(27905003, 27905013, typeof(Telvovio.General.GException))]
        System.Data.DataTable Telvovio.Wfl.Interface.IGWfldpoz.SeznamPoznamek(Telvovio.General.GString ixp, bool jenAktivni)
        {
            return SeznamPoznamek(ixp, jenAktivni, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        [Telvovio.General.ApplicationServer.GTransactionExceptionAttribute(27905003, 27905013, typeof(Telvovio.General.GException))]
        public System.Data.DataTable SeznamPoznamek(Telvovio.General.GString ixp, bool jenAktivni, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_SeznamPoznamek(ixp, jenAktivni);
            }
            catch (Telvovio.General.GException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                throw new Telvovio.General.GException(27905003, 27905013, ex, new object[0]);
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
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        [Telvovio.General.ApplicationServer.GTransactionExceptionAttribute(27905002, 27905012, typeof(Telvovio.General.GException))]
        bool Telvovio.Wfl.Interface.IGWfldpoz.ExistujePoznamka(Telvovio.General.GString ixp, Telvovio.General.GString ixsFun)
        {
            return ExistujePoznamka(ixp, ixsFun, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        [Telvovio.General.ApplicationServer.GTransactionExceptionAttribute(27905002, 27905012, typeof(Telvovio.General.GException))]
        public bool ExistujePoznamka(Telvovio.General.GString ixp, Telvovio.General.GString ixsFun, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_ExistujePoznamka(ixp, ixsFun);
            }
            catch (Telvovio.General.GException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                throw new Telvovio.General.GException(27905002, 27905012, ex, new object[0]);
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
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        void Telvovio.Wfl.Interface.IGWfldpoz.ZmenitBarvuPoznamky(Telvovio.General.GString ixp, Telvovio.General.GInt32 porCis, Telvovio.General.GString uzo)
        {
            ZmenitBarvuPoznamky(ixp, porCis, uzo, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        public void ZmenitBarvuPoznamky(Telvovio.General.GString ixp, Telvovio.General.GInt32 porCis, Telvovio.General.GString uzo, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                Trans_ZmenitBarvuPoznamky(ixp, porCis, uzo);
            }
            catch (Telvovio.General.GException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                throw GetUnexpectedException(ex);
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
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
        public void ZmenPoznamkuInternal(Telvovio.General.GString ixp, Telvovio.General.GInt32 porCis, Telvovio.General.GString poznamka, Telvovio.General.GInt16 aktivita, Telvovio.Wfl.Interface.TypPoznamky typPoz, Telvovio.General.GInt32 porCisloPuv, Telvovio.General.GInt16 ktgPozn, bool zapisTypPoz, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                Trans_Commit_ZmenPoznamkuInternal(ixp, porCis, poznamka, aktivita, typPoz, porCisloPuv, ktgPozn, zapisTypPoz);
                if (newTransaction)
                {
                    Commit();
                }
            }
            catch (Telvovio.General.GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (System.Exception ex)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
    }
}
