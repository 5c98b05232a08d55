namespace Telvovio.Wfl.Server
{
    using System;
    using System.ServiceModel;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    using System.Data.Common;

    using System.Xml.Serialization;

    using System.Web.Services;
    using System.Web.Services.Protocols;

    using System.Diagnostics;

    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;

    using Telvovio.Ginis.DbModel;
    using Telvovio.Gin.Interface;
    using Telvovio.Gin.Server;
    using Telvovio.Wfl.Interface;
    using Telvovio.Security.Service;
    using Telvovio.Support.Database;
    using Telvovio.Support.DataMessage;
    //using Telvovio.Support.DocumentEngine; // namespace declared by no part
    using Telvovio.ControlsLogic.Interface;
    //using Telvovio.Services.EventProcessorInterface; // namespace declared by no part

    //using Telvovio.Support.Database.SQLSchema; // namespace declared by no part
    //using Telvovio.Services.EventProcessorInterface.EventStructures.eventSpecificData; // namespace declared by no part

    public partial class GZverejneniSmluv : GWflCommon, IGZverejneniSmluv, ELDENIAServerGenerator482
    {
        private readonly GWflLog wflLog = new GWflLog();
        private List<GString> m_oPovolenePrilohyList = new List<GString>();

        public GZverejneniSmluv()
        {
        }

        #region Default types of method

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100459, 23920002, typeof(GException))]
        public Dictionary<GString, GString> ZverejnitHr(GString ixp_orig, object ixp_zve_listO, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                Dictionary<GString, GString> result = Trans_Commit_ZverejnitHr(ixp_orig, ixp_zve_listO);

                if (newTransaction) Commit();
                return result;
            }
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction) Rollback();
                throw new GException(23100459, 23920002, e);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100460, 23920002, typeof(GException))]
        void IGZverejneniSmluv.UpravZadostZve(GUdaStavZveDataSet.GUdaStavZveRow rowZmen)
        {
            UpravZadostZve(rowZmen, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100460, 23920002, typeof(GException))]
        public void UpravZadostZve(GUdaStavZveDataSet.GUdaStavZveRow rowZmen, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                Trans_Commit_UpravZadostZve(rowZmen);

                if (newTransaction) Commit();
            }
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction) Rollback();
                throw new GException(23100460, 23920002, e);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public bool GetZasilkuZve(GString aIxsZve, GString aIxpZve, out GString _LicPrj, out GInt32 _PorCisloPrj, out GInt16 _SDor, out GString _LicMail, out GInt32 _PorCisloMail, out GDateTime _DatZmena, out GDateTime _DatZmenaOb, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                return Trans_GetZasilkuZve(aIxsZve, aIxpZve, out _LicPrj, out _PorCisloPrj, out _SDor, out _LicMail, out _PorCisloMail, out _DatZmena, out _DatZmenaOb);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public bool KontrolaAktualElObraz(GString ixp_orig, GString ixp_zve, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                return Trans_KontrolaAktualElObraz(ixp_orig, ixp_zve);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public bool KontrolaZmenVLAPoElObrazu(GString ixp_zve, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                return Trans_KontrolaZmenVLAPoElObrazu(ixp_zve);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100461, 23920002, typeof(GException))]
        bool IGZverejneniSmluv.KontrolaTextoveVrstvyPDF(SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable seznamPrilohPisemnostiTable, ref string l_hlaska)
        {
            return KontrolaTextoveVrstvyPDF(seznamPrilohPisemnostiTable, ref l_hlaska, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [GTransactionException(23100461, 23920002, typeof(GException))]
        public bool KontrolaTextoveVrstvyPDF(SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable seznamPrilohPisemnostiTable, ref string l_hlaska, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                bool zprava_navic = Trans_Commit_KontrolaTextoveVrstvyPDF(seznamPrilohPisemnostiTable, ref l_hlaska);

                if (newTransaction) Commit();
                return zprava_navic;
            }
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction) Rollback();
                throw new GException(23100461, 23920002, e);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        SeznamZverejnenychElSouboruDataSet.SeznamDataTable IGZverejneniSmluv.SeznamZveSouboru(GString ixpOrig, GString ixsZpv)
        {
            return SeznamZveSouboru(ixpOrig, ixsZpv, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public SeznamZverejnenychElSouboruDataSet.SeznamDataTable SeznamZveSouboru(GString ixpOrig, GString ixsZpv, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                return Trans_SeznamZveSouboru(ixpOrig, ixsZpv);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        #endregion           // Default types of method
    }
}
