using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Telvovio.Gin.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;
using System.Data;

namespace Telvovio.Wfl.Server
{
    public class GApprovalProcessService : GAppLogicService<GApprovalProcessDto, GApprovalProcessFilter>, IGApprovalProcess, ELDENIAServerGenerator482
    {
        #region Variable 
        string WFLSZPS = "wflszps";
        string WFLHZPS = "wflhzps";
        GBoolean m_PrizMultikult = GBoolean.Null;
        #endregion

        #region Property
        public GBoolean PrizMultikult
        {
            get
            {
                if (m_PrizMultikult == GBoolean.Null)
                {
                    m_PrizMultikult = (GBoolean) ServerContext.GetConfiguration().PrizMultikult;
                }
                return m_PrizMultikult;
            }
        }
        private GDetWflspid _Wflspid { get; set; }

        public GDetWflspid Wflspid 
        {
            get
            {
                if(_Wflspid is null)
                {
                    _Wflspid = new GDetWflspid();
                }
                return _Wflspid;
            }
        }
        #endregion
        #region Interface methods

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GServiceReadResponse<GApprovalProcessPreparePrescriptionOutputDto> IGApprovalProcess.PreparePrescription(GServiceReadRequest<GApprovalProcessPreparePrescriptionInputDto> Rq)
        {
            return PreparePrescription(Rq, true);
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GServiceReadResponse<GApprovalProcessPreparePrescriptionOutputDto> PreparePrescription(GServiceReadRequest<GApprovalProcessPreparePrescriptionInputDto> Rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                GServiceReadResponse<GApprovalProcessPreparePrescriptionOutputDto> Rs = Trans_Commit_PreparePrescription(Rq);

                if (newTransaction) Commit();

                return Rs;
            }
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GServiceListResponse<GApprovalProcessDto> IGApprovalProcess.LoadProcess(GString IxsSpd)
        {
            return LoadProcess(IxsSpd, true);
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GServiceListResponse<GApprovalProcessDto> LoadProcess(GString IxsSpd, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                return Trans_LoadProcess(IxsSpd);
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
                if (newTransaction) CondDbDisconnect();
            }
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GServiceListResponse<GApprovalProcessTemplateActionsDto> IGApprovalProcess.LoadProcessTemplate(GString IxsSsa)
        {
            return LoadProcessTemplate(IxsSsa, true);
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GServiceListResponse<GApprovalProcessTemplateActionsDto> LoadProcessTemplate(GString IxsSsa, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                return Trans_LoadProcessTemplate(IxsSsa);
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
                if (newTransaction) CondDbDisconnect();
            }
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GServiceListResponse<GWflSchvalovaciProcesDto> IGApprovalProcess.LoadProcessHistory(GServiceListRequest<ColWflhzps> Rq, GString Ixp, bool OnlyEpk)
        {
            return LoadProcessHistory(Rq, Ixp, OnlyEpk, true);
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GServiceListResponse<GWflSchvalovaciProcesDto> LoadProcessHistory(GServiceListRequest<ColWflhzps> Rq, GString Ixp, bool OnlyEpk = false, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                return Trans_LoadProcessHistory(Rq, Ixp, OnlyEpk);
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
                if (newTransaction) CondDbDisconnect();
            }
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        void IGApprovalProcess.ProcessRemove(GString Ixp, GString IxsSpd)
        {
            ProcessRemove(Ixp, IxsSpd, true);
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public void ProcessRemove(GString Ixp, GString IxsSpd, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                Trans_Commit_ProcessRemove(Ixp, IxsSpd);

                if (newTransaction) Commit();
            }
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        int IGApprovalProcess.GetPrizAutVyriz(GInt16 KtgTyp)
        {
            return GetPrizAutVyriz(KtgTyp, true);
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public int GetPrizAutVyriz(GInt16 KtgTyp, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                return Trans_GetPrizAutVyriz(KtgTyp);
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
                if (newTransaction) CondDbDisconnect();
            }
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        void IGApprovalProcess.ActionCreate(GServiceReadRequest<GApprovalProcessActionCreateDto> Rq)
        {
            ActionCreate(Rq, true);
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public void ActionCreate(GServiceReadRequest<GApprovalProcessActionCreateDto> Rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                Trans_Commit_ActionCreate(Rq);

                if (newTransaction) Commit();

                return ;
            }
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        void IGApprovalProcess.ActionEdite(GServiceReadRequest<GApprovalProcessActionEditeDto> Rq)
        {
            ActionEdite(Rq, true);
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public void ActionEdite(GServiceReadRequest<GApprovalProcessActionEditeDto> Rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                Trans_Commit_ActionEdite(Rq);

                if (newTransaction) Commit();

                return;
            }
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        int IGApprovalProcess.GetCountFunctionsForRoles(GString IxsSro, GBoolean OnlyActive)
        {
            return GetCountFunctionsForRoles(IxsSro, OnlyActive, true);
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public int GetCountFunctionsForRoles(GString IxsSro, GBoolean OnlyActive, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                return Trans_GetCountFunctionsForRoles(IxsSro, OnlyActive);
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
                if (newTransaction) CondDbDisconnect();
            }
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        int IGApprovalProcess.IsActiveRecordInWflvsrf(GString IxsSro, GString IxsSsa)
        {
            return IsActiveRecordInWflvsrf(IxsSro, IxsSsa, true);
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public int IsActiveRecordInWflvsrf(GString IxsSro, GString IxsSsa, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                return Trans_IsActiveRecordInWflvsrf(IxsSro, IxsSsa);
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
                if (newTransaction) CondDbDisconnect();
            }
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GInt16 IGApprovalProcess.GetCharApprovalRole(GString IxsSro)
        {
            return GetCharApprovalRole(IxsSro, true);
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GInt16 GetCharApprovalRole(GString IxsSro, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                return Trans_GetCharApprovalRole(IxsSro);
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
                if (newTransaction) CondDbDisconnect();
            }
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GString IGApprovalProcess.GetTemplateName(GString IxsSpd)
        {
            return GetTemplateName(IxsSpd, true);
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GString GetTemplateName(GString IxsSpd, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                return Trans_GetTemplateName(IxsSpd);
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
                if (newTransaction) CondDbDisconnect();
            }
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        bool IGApprovalProcess.IsSystemAction(GInt32 SerCislo)
        {
            return IsSystemAction(SerCislo, true);
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public bool IsSystemAction(GInt32 SerCislo, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                return Trans_IsSystemAction(SerCislo);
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
                if (newTransaction) CondDbDisconnect();
            }
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        int IGApprovalProcess.IsActiveRecordInWflvsfu(GString IxsFun, GString IxsSro)
        {
            return IsActiveRecordInWflvsfu(IxsFun, IxsSro, true);
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public int IsActiveRecordInWflvsfu(GString IxsFun, GString IxsSro, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                return Trans_IsActiveRecordInWflvsfu(IxsFun, IxsSro);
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
                if (newTransaction) CondDbDisconnect();
            }
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        bool IGApprovalProcess.IsFunctionLinkedToRoleWithSignatureAction(GString IxsFun)
        {
            return IsFunctionLinkedToRoleWithSignatureAction(IxsFun, true);
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public bool IsFunctionLinkedToRoleWithSignatureAction(GString IxsFun, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                var Rs = Trans_Commit_IsFunctionLinkedToRoleWithSignatureAction(IxsFun);

                if (newTransaction) Commit();

                return Rs;
            }
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GInt16 IGApprovalProcess.GetCountPrescription(GString Ixp, GInt16 PrizSys)
        {
            return GetCountPrescription(Ixp, PrizSys, true);
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GInt16 GetCountPrescription(GString Ixp, GInt16 PrizSys, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                return Trans_GetCountPrescription(Ixp, PrizSys);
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
                if (newTransaction) CondDbDisconnect();
            }
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GString IGApprovalProcess.GetIxsSpd(GString Ixp, GInt16 PrizSys)
        {
            return GetIxsSpd(Ixp, PrizSys, true);
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GString GetIxsSpd(GString Ixp, GInt16 PrizSys, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                return Trans_GetIxsSpd(Ixp, PrizSys);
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
                if (newTransaction) CondDbDisconnect();
            }
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GInt16 IGApprovalProcess.GetPrescriptionState(GString Ixp, GInt16 PrizSys)
        {
            return GetPrescriptionState(Ixp, PrizSys, true);
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GInt16 GetPrescriptionState(GString Ixp, GInt16 PrizSys, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                return Trans_GetPrescriptionState(Ixp, PrizSys);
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
                if (newTransaction) CondDbDisconnect();
            }
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        void IGApprovalProcess.InsertIntoEpk(GString Ixp, GString IxsSpd, GString Ixb, GInt16 PravaSpis)
        {
            InsertIntoEpk(Ixp, IxsSpd, Ixb, PravaSpis, true);
        }


        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public void InsertIntoEpk(GString Ixp, GString IxsSpd, GString Ixb = null, GInt16 PravaSpis = null, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();

                Trans_Commit_InsertIntoEpk(Ixp, IxsSpd, Ixb, PravaSpis);

                if (newTransaction) Commit();

                return;
            }
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        #endregion

        #region Transaction routines

        public GServiceReadResponse<GApprovalProcessPreparePrescriptionOutputDto> Trans_Commit_PreparePrescription(GServiceReadRequest<GApprovalProcessPreparePrescriptionInputDto> Rq)
        {
            if (!Rq.Data.Ixp.HasValue())
                throw new GArgumentNullException(32000062);

            if (Rq.Data.IxbElp == null)
                Rq.Data.IxbElp = GString.Null;


            gspg_wfl_spd_add3 Gsp = new gspg_wfl_spd_add3(Database);
            Gsp.SetInParams(SessionInfo.LogPorCislo,
                new GInt16(0),
                Rq.Data.Ixp,
                Rq.Data.IxsSsa,
                Rq.Data.SOdesEpk,
                Rq.Data.IxpPrim,
                Rq.Data.IxbElp);
            Gsp.Execute();

            var Rs = new GApprovalProcessPreparePrescriptionOutputDto { IxsSpd = Gsp.v_ixs_spd };
            return Rs;
        }
        public GServiceListResponse<GApprovalProcessDto> Trans_LoadProcess(GString IxsSpd)
        {
            if (!IxsSpd.HasValue())
                throw new GArgumentNullException(32000063, "IxsSpd");

            GServiceListRequest<GPodpisovaKnihaFilter> Rq = new GServiceListRequest<GPodpisovaKnihaFilter>();

            var Sb = new GSelectBuilder();
            Sb.Add("wflsspd.ixp");
            Sb.Add("wflsspd.ixs_spd");
            Sb.Add("wflsspd.ixs_ssa");
            Sb.Add("wflsspd.aktivita");
            Sb.Add("wflsspd.stav_vyriz");
            Sb.Add("wflsspd.s_odes_epk");
            Sb.Add("wflsspd.dat_odes_epk");
            Sb.Add("wflsspd.dat_zrus_epk");
            Sb.Add("wflsspd.aktivita");
            Sb.Add("wflsspd.dat_zmena");
            Sb.Add("wflsspd.zmenu_prov");
            Sb.Add("wflsspd.stav_schvproc");

            Sb.AddSubselect("wflsssa.nazev", "vas.wflsssa wflsssa", "wflsssa.ixs_ssa = wflsspd.ixs_ssa", "nazev_sablony");
            Sb.AddSubselect("wflcstv.stav_vyriz_txt", "vas.wflcstv wflcstv", "wflcstv.stav_vyriz = wflsspd.stav_vyriz", "stav_vyriz_txt");

            Sb.AddSubselect("wflcstv.stav_vyriz_rsx", "vas.wflcstv wflcstv", "wflcstv.stav_vyriz = wflsspd.stav_vyriz", "stav_vyriz_rsx");
            Sb.AddSubselect("wflcsop.s_odes_epk_txt", "vas.wflcsop wflcsop", "wflcsop.s_odes_epk  =  wflsspd.s_odes_epk", "s_odes_epk_txt");
            Sb.AddSubselect("wflcsop.s_odes_epk_rsx", "vas.wflcsop wflcsop", "wflcsop.s_odes_epk  =  wflsspd.s_odes_epk", "s_odes_epk_rsx");

            Sb.AddSubselect("wflsstp.zkratka", "vas.wflsstp wflsstp", "wflsstp.stav_schvproc= wflsspd.stav_schvproc", "stav_schvproc_txt");
            Sb.AddSubselect("wflsssa1.rezim_sch", "vas.wflsssa wflsssa1", "wflsssa1.ixs_ssa = wflsspd.ixs_ssa", "rezim_sch");

            Sb.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "wflsspd.zmenu_prov = ginszmp.ixs_zmp", "zmenu_prov_rf");

            Sb.AddSubselect("wflcrsp.rezim_sch_txt", "vas.wflcrsp wflcrsp, vas.wflsssa wflsssa", "wflcrsp.rezim_sch = wflsssa.rezim_sch AND wflsssa.ixs_ssa = wflsspd.ixs_ssa", "rezim_sch_txt");

            Sb.From("vas.wflsspd wflsspd");
            Sb.Where("wflsspd.ixs_spd", OperatorEnum.Equals, IxsSpd);

            return Sb.ExecuteRequest<GApprovalProcessDto>(this, Rq);
        }
        public GServiceListResponse<GApprovalProcessTemplateActionsDto> Trans_LoadProcessTemplate(GString IxsSsa)
        {
            if (IxsSsa == null || IxsSsa.IsNullOrEmpty)
                throw new GArgumentNullException(32000067, "IxsSsa");

            GServiceListRequest<GPodpisovaKnihaFilter> Rq = new GServiceListRequest<GPodpisovaKnihaFilter>();

            var Sb = new GSelectBuilder();
            var Wb = new GWhereBuilder();

            Sb.Add("wfldssa.ixs_ssa");
            Sb.Add("wfldssa.radek_sab");
            Sb.Add("wfldssa.ixs_sro");
            Sb.Add("wfldssa.priz_opak_role");
            Sb.Add("wfldssa.sch_pov");
            Sb.Add("wfldssa.sch_uroven");
            Sb.Add("wfldssa.typ_pozad_pod");
            Sb.Add("wfldssa.hodin_poz_abs");
            Sb.Add("wfldssa.priz_edit_termin");
            Sb.Add("wfldssa.priz_opak");
            Sb.Add("wfldssa.stav_schvproc");
            Sb.Add("wfldssa.dnu_pozad");
            Sb.Add("wfldssa.aktivita");
            Sb.Add("wfldssa.dat_zmena");
            Sb.Add("wfldssa.zmenu_prov");
            Sb.Add("wfldssa.id_alg");

            GetCisTypPozadPodTxt(Sb, "wfldssa.typ_pozad_pod", "typ_pozad_pod");

            Sb.AddSubselect("wflssro.nazev", "vas.wflssro wflssro", "wflssro.ixs_sro = wfldssa.ixs_sro", "nazev_role");
            Sb.AddSubselect("wflsstp.zkratka", "vas.wflsstp wflsstp", "wflsstp.stav_schvproc = wfldssa.stav_schvproc", "stav_schvproc_txt");
            Sb.AddSubselect("wflcrsp.rezim_sch_txt", "vas.wflcrsp wflcrsp, vas.wflsssa wflsssa", "wflcrsp.rezim_sch = wflsssa.rezim_sch AND wflsssa.ixs_ssa = wfldssa.ixs_ssa", "rezim_sch_txt");

            Wb.Add("wfldssa.ixs_ssa", OperatorEnum.Equals, IxsSsa);
            Wb.Add("wfldssa.aktivita", OperatorEnum.Equals, new GInt16(100));
            Sb.Where(Wb);
            Sb.From("vas.wfldssa wfldssa");
            Sb.OrderBy("sch_uroven, radek_sab");         

            return Sb.ExecuteRequest<GApprovalProcessTemplateActionsDto>(this, Rq);

        }
        public GServiceListResponse<GWflSchvalovaciProcesDto> Trans_LoadProcessHistory(GServiceListRequest<ColWflhzps> Rq, GString Ixp, bool OnlyEpk = false)
        {
            if (!Ixp.HasValue())
                throw new GArgumentNullException(32000064, "Ixp");

            GSelectBuilder SbWFLSZPS = SelectProcesHistory(Rq, WFLSZPS, Ixp, false);
            GSelectBuilder SbWFLHZPS = SelectProcesHistory(Rq, WFLHZPS, Ixp, OnlyEpk);
            GServiceListResponse<GWflSchvalovaciProcesDto> Rs;
            
            /// filtr podle aktivity wflhzps.aktivita = 1
            if(Rq.Filters.Contains(ColWflhzps.aktivita))
            {

                if (Rq.Filters.Find(ColWflhzps.aktivita).Value.DbValue.ToString() == "1")
                    Rs = SbWFLHZPS.ExecuteRequest<GWflSchvalovaciProcesDto>(this, Rq);
                else
                    Rs = SbWFLSZPS.ExecuteRequest<GWflSchvalovaciProcesDto>(this, Rq);

            }
            else
                Rs = SbWFLHZPS.Union(SbWFLSZPS).ExecuteRequest<GWflSchvalovaciProcesDto>(this, Rq);

            for (int i = 0; i < Rs.Data.Count; i++)
            {
                var x = Rs.Data[i];
                x.vyrizeni_txt_tooltip = x.vyrizeni_txt;

                if (x.aktivita_spd == null || ((GDbType)x.aktivita_spd).IsNull)
                {
                    x.aktivita_spd = new GInt16(100);
                }


                if (x.ser_cislo_el_obraz == null || ((GDbType)x.ser_cislo_el_obraz).IsNull)
                {
                    x.ser_cislo_el = x.ser_cislo_elp;
                    x.ixb_el = x.ixb_elp;
                }
                else
                {
                    x.ser_cislo_el = (GInt32)x.ser_cislo_el_obraz;
                    x.ixb_el = x.ixb_el_obrazu;
                }
            }


            return Rs;
        }
        public void Trans_Commit_ProcessRemove(GString Ixp, GString IxsSpd)
        {
            gspg_wfl_spd_del Gsp = new gspg_wfl_spd_del(Database);
            Gsp.SetInParams(SessionInfo.LogPorCislo,
                new GInt16(0),
                Ixp,
                IxsSpd);
            Gsp.Execute();
        }
        public int Trans_GetPrizAutVyriz(GInt16 KtgTyp)
        {
            GInt16 PrizAutVyrizeni = new GInt16(0);
            string sql = "SELECT priz_aut_vyriz FROM vas.ginckat WHERE ktg_typ = ? ";

            if (!Database.SQL.SelectImmediate(sql, new IGDbType[] { KtgTyp }, new IGDbType[] { PrizAutVyrizeni }))
                PrizAutVyrizeni = new GInt16(0);

            return (int)PrizAutVyrizeni;
        }
        public void Trans_Commit_ActionCreate(GServiceReadRequest<GApprovalProcessActionCreateDto> Rq)
        {
            if (!Rq.Data.Ixp.HasValue())
                throw new GArgumentNullException(32000065);

            gspg_wfl_epk_add9 Gsp = new gspg_wfl_epk_add9(Database);
            Gsp.SetInParams(SessionInfo.LogPorCislo,
                new GInt16(0),
                Rq.Data.Ixp,
                SessionInfo.IxsFun,
                Rq.Data.IxsFunKomu,
                Rq.Data.TypPozad,
                Rq.Data.TypPozadTxt,
                Rq.Data.Aktivita,
                Rq.Data.IxsSpd,
                Rq.Data.IxsSro,
                Rq.Data.SchPov,
                Rq.Data.SchUroven,
                Rq.Data.DatPlanVyriz,
                Rq.Data.SPri,
                Rq.Data.RadekSab,
                Rq.Data.Priorita,
                Rq.Data.Uzo,
                Rq.Data.DnuPozad,
                Rq.Data.PrizFikceVyrizen,
                Rq.Data.AkceEpk,
                Rq.Data.PrizKonv
                );
            Gsp.Execute();
        }
        public void Trans_Commit_ActionEdite(GServiceReadRequest<GApprovalProcessActionEditeDto> Rq)
        {
            if (!Rq.Data.Ixp.HasValue())
                throw new GArgumentNullException(32000066);

            // Chování jako v původní aplikaci ? Délka parámetru je 255 -> wfldssa.TYP_POZAD_POD_TXT (254)
            Rq.Data.TypPozadTxt = GString.Left(Rq.Data.TypPozadTxt, 254);

            gspg_wfl_epk_edi7 Gsp = new gspg_wfl_epk_edi7(Database);
            Gsp.SetInParams(SessionInfo.LogPorCislo,
                new GInt16(0),
                Rq.Data.Ixp,
                Rq.Data.SerCislo,
                Rq.Data.IxsFunKomu,
                Rq.Data.TypPozad,
                Rq.Data.TypPozadTxt,
                Rq.Data.IxsSro,
                Rq.Data.SchPov,
                Rq.Data.SchUroven,
                Rq.Data.DatPlanVyriz,
                Rq.Data.SPri,
                Rq.Data.Priorita,
                Rq.Data.Uzo,
                Rq.Data.DnuPozad,
                Rq.Data.PrizFikceVyrizen,
                Rq.Data.AkceEpk,
                Rq.Data.PrizKonv);
            Gsp.Execute();
        }
        public int Trans_GetCountFunctionsForRoles(GString IxsSro, GBoolean OnlyActive)
        {
            if (!IxsSro.HasValue())
                throw new GArgumentNullException(32000068);

            string sql = "SELECT COUNT(*) " +
                         " FROM vas.wflvsfu wflvsfu";

            sql += " WHERE wflvsfu.ixs_sro = ? ";

            if (OnlyActive == (GBoolean)true)
                sql += " AND wflvsfu.aktivita = 100 ";

            return Database.SQL.SelectCount(sql, new IGDbType[] { IxsSro });
        }
        public int Trans_IsActiveRecordInWflvsrf(GString IxsSro, GString IxsSsa)
        {
            if (IxsSro == null)
                throw new GArgumentNullException(32000069);

            if (IxsSsa == null)
                throw new GArgumentNullException(32000070);

            string sql = "SELECT COUNT(*) " +
                         " FROM vas.wflvsrf " +
                         " WHERE " +
                         "     ixs_sro = ? " +
                         " AND ixs_ssa = ? " +
                         " AND aktivita = 100 ";

            return Database.SQL.SelectCount(sql, new IGDbType[] { IxsSro, IxsSsa });
        }
        public GInt16 Trans_GetCharApprovalRole(GString IxsSro)
        {
            GInt16 rezCharApprovalRole = new GInt16(0);
            string sql = "SELECT k.sch_role_char " +
                         " FROM " +
                         "     vas.wflcksr k, vas.wflssro r" +
                         " WHERE k.ktg_sch_role = r.ktg_sch_role " +
                         " AND r.ixs_sro = ? ";

            if (!Database.SQL.SelectImmediate(sql, new IGDbType[] { IxsSro }, new IGDbType[] { rezCharApprovalRole }))
                rezCharApprovalRole = new GInt16(0);

            return rezCharApprovalRole;
        }
        public GString Trans_GetTemplateName(GString IxsSpd)
        {
            if (!IxsSpd.HasValue())
                throw new GArgumentNullException(32000073, "IxsSpd");

            GString name = new GString(size:100, isNull: true);
            string sql = "SELECT wflsssa.nazev " +
                         " FROM vas.wflsssa " +
                         "      wflsssa, " +
                         "      vas.wflsspd wflsspd" +
                         " WHERE " +
                         "      wflsspd.ixs_spd = ? " +
                         " AND wflsspd.ixs_ssa = wflsssa.ixs_ssa ";

            Database.SQL.SelectImmediate(sql, new IGDbType[] { IxsSpd }, new IGDbType[] { name });

            return name;
        }
        public bool Trans_IsSystemAction(GInt32 SerCislo)
        {
            if (SerCislo.IsNull)
                throw new GArgumentNullException(32000074, "SerCislo");

            string sql = " SELECT wflszps.ser_cislo as ser_cislo " +
                         " FROM vas.wflszps wflszps " +
                         " WHERE " +
                         " (SELECT COUNT(wfldssa.ixs_ssa) " +
                         " FROM vas.wfldssa wfldssa" +
                         " WHERE " +
                         " wfldssa.ixs_ssa = wflszps.ixs_ssa " +
                         " AND wfldssa.radek_sab = wflszps.radek_sab " +
                         " AND wfldssa.ktg_typ IS NOT NULL " +
                         " AND wfldssa.ktg_typ <> 0 " +
                         " ) > 0 " +
                         " AND wflszps.ser_cislo = ? ";

            GInt32 rez = new GInt32();
            Database.SQL.SelectImmediate(sql, new IGDbType[] { SerCislo }, new IGDbType[] { rez });
            return (rez != null && !((GDbType)rez).IsNull);
        }
        public int Trans_IsActiveRecordInWflvsfu(GString IxsFun, GString IxsSro)
        {
            if (IxsFun == null)
                throw new GArgumentNullException(32000075, "IxsFun");

            if (IxsSro == null)
                throw new GArgumentNullException(32000076, "IxsSro");

            string sql = "SELECT COUNT(*) " +
                         " FROM vas.wflvsfu " +
                         " WHERE " +
                         "    ixs_fun = ? " +
                         " AND ixs_sro = ? " +
                         " AND aktivita = 100 ";

            GInt32 rez = (GInt32)Database.SQL.SelectCount(sql, new IGDbType[] { IxsFun, IxsSro });

            if (rez == (GInt32)0)
            {
                sql = "SELECT COUNT(*) " +
                      " FROM vas.wflvsfu " +
                      " WHERE " +
                      "   ixs_sro = ? ";

                GInt32 rez2 = (GInt32)Database.SQL.SelectCount(sql, new IGDbType[] { IxsSro });

                if (rez2 == (GInt32)0)
                    rez = (GInt32)(-1);
            }

            return (int)rez;
        }
        public bool Trans_Commit_IsFunctionLinkedToRoleWithSignatureAction(GString IxsFun)
        {
            GInt32 rezult = new GInt32();

            // 1. čtu tabulky wflvsfu, wfldssa a wflsssa
            string sql =
                         "SELECT COUNT(*) " +
                         " FROM " +
                         "  vas.wflvsfu vazba, " +
                         "  vas.wfldssa ukony, " +
                         "  vas.wflsssa sablona " +
                         " WHERE " +
                         "ukony.ixs_sro = vazba.ixs_sro AND " +
                         "ukony.typ_pozad_pod IN ( 10, 30 ) AND " +
                         "ukony.ixs_ssa = sablona.ixs_ssa AND " +
                         "sablona.aktivita = 100 AND " +
                         " vazba.aktivita = 100 AND " +
                         "ukony.aktivita= 100 AND " +
                         "vazba.ixs_fun  = ?";
            Database.SQL.SelectImmediate(sql, new IGDbType[] { IxsFun }, new IGDbType[] { rezult });

            // 2. pokud podminka neni splnena, provedu dotaz znova, ale nahradim tabulku wflvsfu z wflvsrf
            if (!rezult.IsNull && rezult.BaseValue > 0)
                return true;

            sql = "SELECT COUNT(*) " +
                         " FROM " +
                         "  vas.wflvsrf vazba, " +
                         "  vas.wfldssa ukony, " +
                         "  vas.wflsssa sablona " +
                         " WHERE " +
                         "ukony.ixs_sro = vazba.ixs_sro AND " +
                         "ukony.typ_pozad_pod IN ( 10, 30 ) AND " +
                         "ukony.ixs_ssa = sablona.ixs_ssa AND " +
                         "sablona.aktivita = 100 AND " +
                         " vazba.aktivita = 100 AND " +
                         "ukony.aktivita= 100 AND " +
                         "vazba.ixs_fun  = ?";
            Database.SQL.SelectImmediate(sql, new IGDbType[] { IxsFun }, new IGDbType[] { rezult });

            if (rezult.IsNull || rezult.BaseValue <= 0) 
                return false;

            return true;
        }
        public GInt16 Trans_GetCountPrescription(GString Ixp, GInt16 PrizSys)
        {
            string sql = "SELECT COUNT(DISTINCT ixs_spd) " +
                         " FROM vas.wflsspd " +
                         " WHERE ixp = ?  AND aktivita = 100 ";
            var pars = new List<IGDbType> { Ixp };
            if (!PrizSys.IsNull)
            {
                sql += " AND priz_sys = ? ";
                pars.Add(PrizSys);
            }

            return new GInt16(Database.SQL.SelectCount(sql, pars.ToArray()));
        }
        public GString Trans_GetIxsSpd(GString Ixp, GInt16 PrizSys)
        {
            if (!Ixp.HasValue())
                throw new GArgumentNullException(32000078, "Ixp");

            string sql = "SELECT Max(ixs_spd) FROM vas.wflsspd WHERE  ixp = ?  AND aktivita = 100 ";
            var pars = new List<IGDbType> { Ixp };
            if (!PrizSys.IsNull)
            {
                sql += " AND priz_sys = ? ";
                pars.Add(PrizSys);
            }

            GString IxsSpd = new GString(size: 12, isNull: true);

            if (!Database.SQL.SelectImmediate(sql, pars.ToArray(), new IGDbType[] { IxsSpd }))
                IxsSpd = new GString("", isNull: true);

            return IxsSpd;
        }
        public GInt16 Trans_GetPrescriptionState(GString Ixp, GInt16 PrizSys)
        {
            if (!Ixp.HasValue())
                throw new GArgumentNullException(32000079, "Ixp");

            string sql = "SELECT Max(stav_vyriz) FROM vas.wflsspd WHERE  ixp = ?  AND aktivita = 100 ";
            var pars = new List<IGDbType> { Ixp };

            if (PrizSys != null && !PrizSys.IsNull)
            {
                sql += " AND priz_sys = ? ";
                pars.Add(PrizSys);
            }

            GInt16 StavVyriz = new GInt16(0);

            if (!Database.SQL.SelectImmediate(sql, pars.ToArray(), new IGDbType[] { StavVyriz }))
                StavVyriz = new GInt16();

            return StavVyriz;
        }
        public void Trans_Commit_InsertIntoEpk(GString Ixp, GString IxsSpd, GString Ixb = null, GInt16 PravaSpis = null)
        {
            if (!Ixp.HasValue())
                throw new GArgumentNullException(32000080, "Ixp");

            if (!Ixb.HasValue())
                Ixb = GString.Null;

            if (!PravaSpis.HasValue())
                PravaSpis = new GInt16(1);


            gspg_wfl_spd_ins2 gsp = new gspg_wfl_spd_ins2(this.Database);
            gsp.SetInParams(this.SessionInfo.LogPorCislo,
                new GInt16(0),
                Ixp,
                IxsSpd,
                Ixb);
            gsp.Execute();
            this.Database.SQL.Execute("UPDATE vas.wflsspd SET prava_spis = ? WHERE ixs_spd = ?", new IGDbType[] { PravaSpis, IxsSpd });
        }

        #endregion
        #region Interní logika metod
        internal GSelectBuilder SelectProcesHistory(GServiceListRequest<ColWflhzps> Rq, GString Table, GString Ixp, bool OnlyEpk = false)
        {
            bool isActive = Table == WFLSZPS ? true : false; // default false = WFLHZPS

            var whereClause = PrepareApprovalProcessFilters(isActive, Rq.Filters);


                whereClause.Add($"wflspid.ixp = { Table }.ixp");

            
            whereClause.Add("wflspid.ixp", OperatorEnum.Equals, Ixp);

            /// pokud zadano OnlyEpk a tabulka je WFLHZPS, tak jsou zobrazeny pouzte ukony s typem pozadavku
            if (OnlyEpk == true && Table == WFLHZPS)
            {
                
                whereClause.Add($"{ Table}.typ_pozad_pod<>0");

            }

            var Sb = new GSelectBuilder();

            Sb.Add(Table + ".ixp");
            Sb.Add(Table + ".radek_sab");

            Sb.Add(Table == WFLSZPS ? "0" : "1", "hist");

            Sb.Add(Table + ".ser_cislo");
            Sb.Add(Table + ".sch_uroven");
            Sb.Add(Table + ".typ_pozad_pod");
            Sb.Add(Table + ".typ_pozad_pod_v");
            GetCisTypPozadPodTxt(Sb, Table + ".typ_pozad_pod", "wflctpp_typ_pozad_pod");
            Sb.Add(Table + ".typ_pozad_pod_txt");
            Sb.Add(Table + ".dat_pozad");
            Sb.Add(Table + ".zpus_vyriz");
            GetCisEpkZpusVyrizTxt(Sb, Table + ".zpus_vyriz");
            Sb.Add(Table + ".vyrizeni_txt");
            Sb.Add(Table + ".dat_vyrizeni");
            Sb.Add(Table + ".ixs_fun_komu");

            Sb.AddSubselect("count(*)", "vas.wflsepx wflsepx", "wflsepx.ixp = wflspid.ixp and wflsepx.typ_elp = 20", "el_priloh");
            Sb.AddSubselect("fun_od.nazev_rf", "vas.ginsfun fun_od", $"fun_od.ixs_fun = { Table }.ixs_fun_od", "fun_od_rf");
            Sb.AddSubselect("fun_komu.nazev_rf", "vas.ginsfun fun_komu", $"fun_komu.ixs_fun = { Table }.ixs_fun_komu", "fun_komu_rf");
            Sb.AddSubselect("fun_komu.nazev_ref", "vas.ginsfun fun_komu", $"fun_komu.ixs_fun = { Table }.ixs_fun_komu", "fun_komu_ref");
            
            
            Sb.Add("wflspid.dat_zmena", "dat_zmena_wflspid");
             
            Sb.Add("wflspid.uzo", "wflspid_uzo");

            Sb.AddSubselect(
                "wflsixb2.soubor_pri",
                "vas.wflsepx wflsepx2, vas.wflsixb wflsixb2", 
                "wflsepx2.ixp = wflspid.ixp and wflsepx2.typ_elp = 0 and wflsepx2.aktivita = 100 and wflsixb2.ixb = wflsepx2.ixb",
                "el_obraz"
                
                );
            Sb.AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", $"ginszmp.ixs_zmp = { Table }.zmenu_prov", "zmenu_prov_rf");
            Sb.AddSubselect("ginszmp1.nazev_rf", "vas.ginszmp ginszmp1", $"ginszmp1.ixs_zmp = { Table }.ixs_zmp_od", "ixs_zmp_od_nazevrf");
            Sb.AddSubselect("ginszmp2.nazev_rf", "vas.ginszmp ginszmp2", $"ginszmp2.ixs_zmp = { Table }.ixs_zmp_vyriz", "ixs_zmp_vyriz_nazevrf");
            Sb.AddSubselect("ginszmp3.nazev_ref", "vas.ginszmp ginszmp3", $"ginszmp3.ixs_zmp = { Table }.ixs_zmp_vyriz", "ixs_zmp_vyriz_nazevref");

            Sb.Add(Table + ".ixs_zmp_od");
            Sb.Add(Table + ".ixs_zmp_vyriz");

            Sb.Add(Table + ".dat_zmena");
            Sb.Add(Table + ".dat_vyriz_plan");
            Sb.Add(Table + ".aktivita");
            Sb.Add(Table + ".priorita");
            Sb.Add(Table + ".s_pri");
            Sb.Add(Table + ".dat_vyriz_plan0");
            Sb.Add(Table + ".priz_edit_termin");
            GetLoadProcessHistoryUzo(Sb, Table);
            GetLoadProcessHistoryDnuPozad(Sb, Table);
            GetLoadProcessHistoryPrizFikce(Sb, Table);
            GetLoadProcessHistoryAkceEpk(Sb, Table);
            Sb.Add(Table + ".ixs_fun_od");
            Sb.Add(Table + ".ixs_spd");
            Sb.Add(Table + ".ser_cislo_elp");
            Sb.Add(Table + ".ixb_elp");
            Sb.Add(Table + ".ixs_dpo");
            Sb.AddSubselect("Max(wflspri3.obsah_text)", "vas.wflspri wflspri3", $"wflspri3.ixp = {Table}.ixp AND wflspri3.ixb = {Table}.ixb_elp", "elp_popis");

            // šablona vs. spd z wflsspd
            Sb.AddSubselect("wflsssa.nazev", "vas.wflsssa wflsssa, vas.wflsspd wflsspd",
                            $"wflsspd.ixs_spd = {Table}.ixs_spd AND wflsspd.ixs_ssa = wflsssa.ixs_ssa",
                            "nazev_sablony");

            Sb.AddSubselect("wflsssa2.rezim_sch", "vas.wflsssa wflsssa2, vas.wflsspd wflsspd2",
                            $"wflsspd2.ixs_spd = {Table}.ixs_spd AND wflsspd2.ixs_ssa = wflsssa2.ixs_ssa",
                             "rezim_sch");

            Sb.AddSubselect("wflsspd.ixs_ssa", "vas.wflsspd wflsspd", $"wflsspd.ixs_spd =  {Table}.ixs_spd", "ixs_ssa");
            Sb.AddSubselect("wflsspd2.ixp_prim", "vas.wflsspd wflsspd2", $"wflsspd2.ixs_spd = {Table}.ixs_spd", "ixp_prim");
            Sb.AddSubselect("wflsspd3.aktivita", "vas.wflsspd wflsspd3", $"wflsspd3.ixs_spd = {Table}.ixs_spd", "aktivita_spd");
            Sb.AddSubselect("wflsspd4.s_odes_epk", "vas.wflsspd wflsspd4", $"wflsspd4.ixs_spd = {Table}.ixs_spd", "s_odes_epk");

            Sb.Add(Table + ".ixs_sro");
            Sb.Add(Table + ".sch_pov");
            Sb.Add(Table + ".ixb_el_obrazu");
            Sb.Add(Table + ".ser_cislo_el_obraz");
            Sb.Add(Table + ".ixb_vyriz_epk");
            Sb.Add(Table + ".plat_vyriz");
            Sb.Add(Table + ".priz_radek_spd");
            Sb.Add(Table + ".zmenu_prov");
            // wfldssa
            Sb.AddSubselect("d.priz_opak", "vas.wfldssa d", $"d.ixs_ssa = {Table}.ixs_ssa AND d.radek_sab = {Table}.radek_sab", "priz_opak");
            Sb.AddSubselect("d.id_alg", "vas.wfldssa d", $"d.ixs_ssa = {Table}.ixs_ssa AND d.radek_sab = {Table}.radek_sab", "id_alg");
            Sb.AddSubselect("d.priz_den_poz_prac", "vas.wfldssa d", $"d.ixs_ssa = {Table}.ixs_ssa AND d.radek_sab = {Table}.radek_sab", "priz_den_poz_prac");
            Sb.AddSubselect("d.dnu_pozad", "vas.wfldssa d", $"d.ixs_ssa = {Table}.ixs_ssa AND d.radek_sab = {Table}.radek_sab", "priz_dnu_pozad");

            Sb.Add(Table + ".stav_schvproc");
            Sb.Add(Table + ".ixb_elp");
            Sb.AddSubselect("wflsstp.zkratka", "vas.wflsstp wflsstp", $"wflsstp.stav_schvproc = {Table}.stav_schvproc", "stav_schvproc_txt");
            Sb.AddSubselect("wflssro.nazev", "vas.wflssro wflssro", $"wflssro.ixs_sro = {Table}.ixs_sro", "nazev_role");

            Sb.From("vas.wflspid wflspid");
            Sb.From($"vas.{Table} {Table}");

            Sb.Where(whereClause);
            Sb.OrderBy("2,4");

            return Sb;
        }

        internal void GetLoadProcessHistoryAkceEpk(GSelectBuilder Sb, string Table)
        {
            Sb.Add(!ServerContext.TestMinDbVersion(386, 5, 52, 388, 1, 81)
                ? "0"
                : $"{Table}.akce_epk", "akce_epk");

            Sb.Add(!ServerContext.TestMinDbVersion(386, 5, 52, 388, 1, 81)
                ? "0"
                : $"{Table}.priz_konv", "priz_konv");


        }
        internal void GetLoadProcessHistoryPrizFikce(GSelectBuilder Sb, string Table)
        {
            Sb.Add(!ServerContext.TestMinDbVersion(386, 5, 23) 
                ? "0"
                : $"{Table}.priz_fikce_vyrizen", "priz_fikce_vyrizen");
        }
        internal void GetLoadProcessHistoryDnuPozad(GSelectBuilder Sb, string Table)
        {
            Sb.Add($"{Table}.dnu_pozad", "dnu_pozad");
        }
        internal void GetLoadProcessHistoryUzo(GSelectBuilder Sb, string Table)
        {
            if (Table == WFLHZPS)
            {
                Sb.Add(!ServerContext.TestMinDbVersion(384, 4, 30) 
                                                        ? "0" 
                                                        : $"{Table}.uzo", "uzo");
            }
            else
            {
                Sb.Add($"{Table}.uzo");
            }
        }
        internal void GetCisTypPozadPodTxt(GSelectBuilder Sb, string TabAndColumn, string AliasBezTxt = "typ_pozad_pod")
        {

            string whereSubQuery = $"wflctpp.typ_pozad_pod = {TabAndColumn}";

            Sb.AddSubselect("wflctpp.typ_pozad_pod_txt", "vas.wflctpp wflctpp", whereSubQuery, AliasBezTxt + "_txt");

            if (PrizMultikult == true)
            { 
                 Sb.AddSubselect("wflctpp.typ_pozad_pod_rsx", "vas.wflctpp wflctpp", whereSubQuery, AliasBezTxt + "_rsx");
            }
        }

        internal void GetCisEpkZpusVyrizTxt(GSelectBuilder Sb, string TabAndColumn, string AliasBezTxt = "zpus_vyriz")
        {
            string whereSubQuery = $"wflczpv.zpus_vyriz = {TabAndColumn}";

            Sb.AddSubselect("wflczpv.zpus_vyriz_txt", "vas.wflczpv wflczpv", whereSubQuery, AliasBezTxt + "_txt");

            if (PrizMultikult == true)
            { 
                 Sb.AddSubselect("wflczpv.zpus_vyriz_rsx", "vas.wflczpv wflczpv", whereSubQuery, AliasBezTxt + "_rsx");
            }

        }

        internal GWhereBuilder PrepareApprovalProcessFilters(bool Active, params GFilter<ColWflhzps>[] Filters)
        {
            GWhereBuilder rez = new GWhereBuilder();
            string prefix = string.Empty;

            foreach (var Filter in Filters)
            {
                GWhere Where = new GWhere(Filter);
                if (Active)
                    prefix = WFLSZPS + ".";
                else
                    prefix = WFLHZPS + ".";

                if (Filter.FilterId != ColWflhzps.aktivita)
                {
                    Where.Column = prefix + Filter.FilterId.ToString();
                    rez.Add(Where);
                }
            }

            return rez;
        }

        #endregion
    }
}
