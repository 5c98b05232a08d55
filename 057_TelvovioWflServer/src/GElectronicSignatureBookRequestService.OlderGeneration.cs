using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using System.Globalization;

namespace Telvovio.Wfl.Server
{
    [GGinFacadeInfo(typeof(GElectronicSignatureBookRequestService))]
    public partial class GElectronicSignatureBookRequestService : GAppLogicService<GPodpisovaKnihaDto, GPodpisovaKnihaFilter>, IGElectronicSignatureBookRequest, IGAppLogic, IGObject, IGHledaniIdentifikatoru, ELDENIAServerGenerator482
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

        public delegate void petanim(string pet);

        public GElectronicSignatureBookRequestService()
        {
        }

        private class GEpkDateTimeDto : IGDto
        {
            public GDateTime DatumOd { get; set; }

            public GDateTime DatumDo { get; set; }

            public GBoolean State = false;
        }

        private void AddKomuInSubstitutionCondition(ref GSelectBuilder SelectBuilder, string Table)
        {
            SelectBuilder.Where(Table + ".ixs_fun_komu IN (SELECT ginvzas.ixs_fun from vas.ginvzas ginvzas WHERE ginvzas.ixs_ref = ? AND ginvzas.aktivita = 100 AND ginvzas.faze in ('GWAEPK05', 'GINISALL') AND ginvzas.dat_od <= ? AND ginvzas.dat_do >= ? AND ginvzas.aktivita = 100)",
                new IGDbType[] { this.SessionInfo.IxsRef, new GDate(DateTime.Now), new GDate(DateTime.Now) });
        }

        #region GENEROVANE METODY

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void SetRowOwnRequestRead(GString Ixp, GInt32 SerCislo, GBoolean Read, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();

                Trans_Commit_SetRowOwnRequestRead(Ixp, SerCislo, Read);

                if (newTransaction)
                    base.Commit();
            }
            catch (GException)
            {
                if (newTransaction)
                    base.Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    base.Rollback();
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void IGElectronicSignatureBookRequest.SetRowRead(GString Ixp, GInt32 SerCislo, GInt32 PrizViewEpk)
        {
            SetRowRead(Ixp, SerCislo, PrizViewEpk, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void SetRowRead(GString Ixp, GInt32 SerCislo, GInt32 PrizViewEpk, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();

                Trans_Commit_SetRowRead(Ixp, SerCislo, PrizViewEpk);

                if (newTransaction)
                    base.Commit();
            }
            catch (GException)
            {
                if (newTransaction)
                    base.Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    base.Rollback();
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        bool IGElectronicSignatureBookRequest.ExistCancelPendingRq(GString Ixp, GInt32 SerCislo)
        {
            return ExistCancelPendingRq(Ixp, SerCislo, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public bool ExistCancelPendingRq(GString Ixp, GInt32 SerCislo, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();

                return Trans_ExistCancelPendingRq(Ixp, SerCislo);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GPodpisovaKnihaPocetZadostiPoTerminuDto> IGElectronicSignatureBookRequest.PocetZadostiPoTerminu(GServiceListRequest<GPodpisovaKnihaFilter> rq)
        {
            return PocetZadostiPoTerminu(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<GPodpisovaKnihaPocetZadostiPoTerminuDto> PocetZadostiPoTerminu(GServiceListRequest<GPodpisovaKnihaFilter> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();

                GServiceReadResponse<GPodpisovaKnihaPocetZadostiPoTerminuDto> result = Trans_Commit_PocetZadostiPoTerminu(rq);

                if (newTransaction)
                    base.Commit();

                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                    base.Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    base.Rollback();
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [Obsolete]
        GServiceReadResponse<GPodpisovaKnihaPocetZadostiAllDto> IGElectronicSignatureBookRequest.PocetZadostiAll(GServiceListRequest<GPodpisovaKnihaPocetZadostiAllFilter> rq)
        {
            return PocetZadostiAll(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        [Obsolete]
        public GServiceReadResponse<GPodpisovaKnihaPocetZadostiAllDto> PocetZadostiAll(GServiceListRequest<GPodpisovaKnihaPocetZadostiAllFilter> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();

                GServiceReadResponse<GPodpisovaKnihaPocetZadostiAllDto> result = Trans_Commit_PocetZadostiAll(rq);

                if (newTransaction)
                    base.Commit();

                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                    base.Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    base.Rollback();
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GInt32 IGElectronicSignatureBookRequest.GetRqAfterDeadline(GInt32 Supervisor)
        {
            return GetRqAfterDeadline(Supervisor, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt32 GetRqAfterDeadline(GInt32 Supervisor = null, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();

                GInt32 result = Trans_Commit_GetRqAfterDeadline(Supervisor);

                if (newTransaction)
                    base.Commit();

                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                    base.Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    base.Rollback();
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GEpkSouhrnCountsDto IGElectronicSignatureBookRequest.GetAllRqCount(GServiceListRequest<GPodpisovaKnihaPocetZadostiAllFilter> Rq)
        {
            return GetAllRqCount(Rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GEpkSouhrnCountsDto GetAllRqCount(GServiceListRequest<GPodpisovaKnihaPocetZadostiAllFilter> Rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();

                GEpkSouhrnCountsDto result = Trans_Commit_GetAllRqCount(Rq);

                if (newTransaction)
                    base.Commit();

                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                    base.Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    base.Rollback();
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GPodpisovaKnihaPocetZadostiDto> IGElectronicSignatureBookRequest.GetAllRqCountGrid(GServiceListRequest<GPodpisovaKnihaFilter> Rq)
        {
            return GetAllRqCountGrid(Rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<GPodpisovaKnihaPocetZadostiDto> GetAllRqCountGrid(GServiceListRequest<GPodpisovaKnihaFilter> Rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();

                GServiceReadResponse<GPodpisovaKnihaPocetZadostiDto> result = Trans_Commit_GetAllRqCountGrid(Rq);

                if (newTransaction)
                    base.Commit();

                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                    base.Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    base.Rollback();
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GPodpisovaKnihaPocetZadostiDto> IGElectronicSignatureBookRequest.GetAllRqCountBase(GServiceListRequest<GPodpisovaKnihaFilter> Rq)
        {
            return GetAllRqCountBase(Rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<GPodpisovaKnihaPocetZadostiDto> GetAllRqCountBase(GServiceListRequest<GPodpisovaKnihaFilter> Rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();

                GServiceReadResponse<GPodpisovaKnihaPocetZadostiDto> result = Trans_Commit_GetAllRqCountBase(Rq);

                if (newTransaction)
                    base.Commit();

                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                    base.Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    base.Rollback();
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GPodpisovaKnihaPocetZadostiDto> IGElectronicSignatureBookRequest.PocetZadosti(GServiceListRequest<GPodpisovaKnihaFilter> rq)
        {
            return PocetZadosti(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<GPodpisovaKnihaPocetZadostiDto> PocetZadosti(GServiceListRequest<GPodpisovaKnihaFilter> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();

                GServiceReadResponse<GPodpisovaKnihaPocetZadostiDto> result = Trans_Commit_PocetZadosti(rq);

                if (newTransaction)
                    base.Commit();

                return result;
            }
            catch (GException)
            {
                if (newTransaction)
                    base.Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    base.Rollback();
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        int IGElectronicSignatureBookRequest.GetLoginFunCount(GString IxsRef)
        {
            return GetLoginFunCount(IxsRef, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public int GetLoginFunCount(GString IxsRef, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();

                return Trans_GetLoginFunCount(IxsRef);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        void IGElectronicSignatureBookRequest.ChangeDbParam(GInt32 Config, GString ConfigTxt, GString Param, GString SubjCfg)
        {
            ChangeDbParam(Config, ConfigTxt, Param, SubjCfg, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public void ChangeDbParam(GInt32 Config, GString ConfigTxt, GString Param, GString SubjCfg, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();

                Trans_Commit_ChangeDbParam(Config, ConfigTxt, Param, SubjCfg);

                if (newTransaction)
                    base.Commit();
            }
            catch (GException)
            {
                if (newTransaction)
                    base.Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction)
                    base.Rollback();
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceActionResponse<GHledejIdentifikatorResponseDto> IGElectronicSignatureBookRequest.HledejIdentifikator(GServiceActionRequest<GHledejIdentifikatorRequestDto> Rq)
        {
            return HledejIdentifikator(Rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceActionResponse<GHledejIdentifikatorResponseDto> IGHledaniIdentifikatoru.HledejIdentifikator(GServiceActionRequest<GHledejIdentifikatorRequestDto> Rq)
        {
            return HledejIdentifikator(Rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceActionResponse<GHledejIdentifikatorResponseDto> HledejIdentifikator(GServiceActionRequest<GHledejIdentifikatorRequestDto> Rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();

                return Trans_HledejIdentifikator(Rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GEpkLinkedTemplateDto> IGElectronicSignatureBookRequest.ReadLinkedTemplate(GString IxsSsa, GString IxsSro)
        {
            return ReadLinkedTemplate(IxsSsa, IxsSro, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<GEpkLinkedTemplateDto> ReadLinkedTemplate(GString IxsSsa, GString IxsSro, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();

                return Trans_ReadLinkedTemplate(IxsSsa, IxsSro);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GPodpisovaKnihaDto> IGElectronicSignatureBookRequest.Read(GServiceReadRequest<GPodpisovaKnihaDto> rq, GPodpisovaKnihaTableEnum table)
        {
            return Read(rq, table, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<GPodpisovaKnihaDto> Read(GServiceReadRequest<GPodpisovaKnihaDto> rq, GPodpisovaKnihaTableEnum table = default(GPodpisovaKnihaTableEnum), bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();

                return Trans_Read(rq, table);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceListResponse<GPodpisovaKnihaDto> IGElectronicSignatureBookRequest.List(GServiceListRequest<GPodpisovaKnihaFilter> rq)
        {
            return List(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceListResponse<GPodpisovaKnihaDto> List(GServiceListRequest<GPodpisovaKnihaFilter> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    base.ReinitServerContext();

                return Trans_List(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        #endregion

        #region TRANSAKCNI METODY

#if false // an older generation of the Trans_Commit_ member of .4-.8 that the generated method above calls; nothing calls this one
        #region SetRowOwnRequestRead
        /// <summary>
        /// Nastaví PRIZ_KPO_SENDER pouze na 1 řádku
        /// </summary>
        /// <param name="Ixp">Identifikátor řádku</param>
        protected void Trans_SetRowOwnRequestRead(GString Ixp, GInt32 SerCislo, GBoolean Read)
        {
            GboStatus St;
            IGQuery Query;

            St = this.GboPrepareEx(out Query, @"SELECT PRIZ_KPO_SENDER FROM " + IxoUpscLib.GetSp("GWFLEPP", this.SessionInfo.Uri) + " WHERE IXP = ?",Ixp);
            if (St.IsOK & Query.Eof())
            {
                throw ErrorFactory.Application.GException(new GerdServerError(401, "GWflLib_45", "GWflLib/45"), "Chyba při nastavení příznaku Viez. Ypk.");
            }
            else if (St.IsOK)
            {
                string StrSql = @"UPDATE " + IxoUpscLib.GetSp("GWFLEPP", this.SessionInfo.Uri) + " SET PRIZ_KPO_SENDER = ?,"
                                + " DAT_KPO_SENDER = " + this.GetSysDateFunc() + SglConstants.cnCrLf
                                + " WHERE IXP = ? AND SER_CISLO = ?";

                long St2 = this.GboExecuteEx(StrSql, Read, Ixp, SerCislo);
                GLib.CheckForZeroInsert(St2);

            }
            else
            {
                throw GUtils.ThrowBadGStat(St, "Chyba při nastavení příznaku Viez. Ypk.");
            }
        }
        #endregion
#endif

#if false // an older generation of the Trans_Commit_ member of .4-.8 that the generated method above calls; nothing calls this one
        #region SetRowRead
        /// <summary>
        /// Nastaví PRIZ_VIEW_EPK na 1 řádku
        /// </summary>
        /// <param name="Ixp">Identifikátor řádku</param>
        protected void Trans_SetRowRead(GString Ixp, GInt32 SerCislo, GInt32 PrizViewEpk)
        {
            GboStatus St;
            IGQuery Query;

            St = this.GboPrepareEx(out Query, @"SELECT PRIZ_KPO FROM " + IxoUpscLib.GetSp("GWFLEPP", this.SessionInfo.Uri) + " WHERE IXP = ?", Ixp);
            if (St.IsOK && Query.Eof())
            {
                throw ErrorFactory.Application.GException(new GerdServerError(401, "GWflLib_44", "GWflLib/44"), "Chyba při nastavení příznaku Viez. Epk.");
            }
            else if (St.IsOK)
            {
                string StrSql = @"UPDATE " + IxoUpscLib.GetSp("GWFLEPP", this.SessionInfo.Uri) + " SET PRIZ_KPO = ?"
                                + " WHERE IXP = ? AND SER_CISLO = ?";

                long St2 = this.GboExecuteEx(StrSql, PrizViewEpk, Ixp, SerCislo);
                GLib.CheckForZeroInsert(St2);

            }
            else
            {
                throw GUtils.ThrowBadGStat(St, "Chyba při nastavení příznaku Viez. Epk.");
            }
        }
        #endregion
#endif

#if false // the same member stands in the current generation (.2-.9), which the generated methods above call
        #region ExistCancelPendingRq
        /// <summary>
        /// Vrátí existenci černé žádosti o stornování podle IXP a SER_CISLO
        /// </summary>
        protected bool Trans_ExistCancelPendingRq(GString Ixp, GInt32 SerCislo)
        {
            GboStatus St;
            IGQuery Query;

            St = this.GboPrepareEx(out Query, @"SELECT * FROM " + IxoUpscLib.GetSp("GWFLEPP", this.SessionInfo.Uri)  + " WHERE IXP = ? AND SER_CISLO = ? AND SEE_MNRZAS = 14 AND PRIZ_KPO = 0", Ixp, SerCislo);
            if (St.IsOK)
            {
                return !Query.Eof();
            }
            else
            {
                throw GUtils.ThrowBadGStat(St, "Chyba při ověřování existence černé žádosti o stornování. Ypk.");
            }
        }
        #endregion
#endif

#if false // an older generation of the Trans_Commit_ member of .4-.8 that the generated method above calls; nothing calls this one
        #region PocetZadostiPoTerminu
        protected GServiceReadResponse<GPodpisovaKnihaPocetZadostiPoTerminuDto> Trans_PocetZadostiPoTerminu(GServiceListRequest<GPodpisovaKnihaFilter> rq)
        {
            IGQuery query; GboStatus status;
            GServiceReadResponse<GPodpisovaKnihaPocetZadostiPoTerminuDto> response = new GServiceReadResponse<GPodpisovaKnihaPocetZadostiPoTerminuDto>();

            status = GboPrepareEx(out query, this.PrepareSelectPocetZadostiPoTerminu(rq.Filter));

            if (AssignEpkFilter(rq.Filter, query, status))
            {
                while (query.Next().IsOK)
                {
                    GPodpisovaKnihaPocetZadostiPoTerminuDto rowData = new GPodpisovaKnihaPocetZadostiPoTerminuDto();

                    rowData.SERAZENI = query.Field("SERAZENI");
                    rowData.ALL_EPK = query.Field("ALL_EPK");
                    rowData.VE_LHUTE = query.Field("VE_LHUTE");
                    rowData.PO_TERMINU = query.Field("PO_TERMINU");

                    response.DataList.Add(rowData);
                }
            }

            response.TotalRows = response.DataList.Count;

            return response;
        }
        #endregion
#endif

#if false // an older generation of the Trans_Commit_ member of .4-.8 that the generated method above calls; nothing calls this one
        #region PocetZadostiAll
        [Obsolete]
        protected GServiceReadResponse<GPodpisovaKnihaPocetZadostiAllDto> Trans_PocetZadostiAll(GServiceListRequest<GPodpisovaKnihaPocetZadostiAllFilter> rq)
        {
            this.FillNameParams(rq);
            GSelectBuilder selectBuilder = this.PreparePodpisovaKnihaVisibleSelectQueryBase2((GPodpisovaKnihaPocetZadostiAllFilter)rq.Filter, true);
            this.AssignPodpisovaKnihaPocetZadostiAllFilter(selectBuilder, (IGPodpisovaKnihaPocetZadostiAllFilter)rq.Filter);
            IGQuery query;
            selectBuilder.PrepareEx(out query);

            GServiceReadResponse<GPodpisovaKnihaPocetZadostiAllDto> response = new GServiceReadResponse<GPodpisovaKnihaPocetZadostiAllDto>();

            bool diskuse = (bool)this.SessionInfo.UserData["DISKUSE_PODSEZNAM_COUNT"];
            while (query.Next())
            {
                GPodpisovaKnihaPocetZadostiAllDto dto = new GPodpisovaKnihaPocetZadostiAllDto();
                dto.SUPERVISOR       = query.Field("SUPERVISOR");
                dto.ALL_IN_DUE       = query.Field("ALL_IN_DUE");
                dto.ALL_IN_TIME      = query.Field("ALL_IN_TIME");
                dto.AFTER_DUE        = query.Field("AFTER_DUE");
                dto.PLAN_AFTER_DUE   = query.Field("PLAN_AFTER_DUE");
                dto.EPK_NEARTERM     = query.Field("EPK_NEARTERM");
                dto.PLAN_EPK_NEARTERM = query.Field("PLAN_EPK_NEARTERM");
                dto.CANCEL_RQ_EXIST  = query.Field("CANCEL_RQ_EXIST");
                dto.URGENCY0_3       = query.Field("URGENCY0_3");
                dto.URGENCY0_2       = query.Field("URGENCY0_2");
                dto.URGENCY1_2       = query.Field("URGENCY1_2");
                dto.URGENCY1         = query.Field("URGENCY1");
                dto.URGENCY2         = query.Field("URGENCY2");
                dto.EPK_DIS          = diskuse ? query.Field("EPK_DIS") : null;
                dto.EPK_NEARTERM_DIS = diskuse ? query.Field("EPK_NEARTERM_DIS") : null;
                dto.EPK_OVER_DUE_DIS = diskuse ? query.Field("EPK_OVER_DUE_DIS") : null;
                response.DataList.Add(dto);
            }

            response.TotalRows = response.DataList.Count;

            return response;
        }
        #endregion
#endif

#if false // an older generation of the Trans_Commit_ member of .4-.8 that the generated method above calls; nothing calls this one
        #region GetRqAfterDeadline
        protected GInt32 Trans_GetRqAfterDeadline(GInt32 Supervisor)
        {
            return ClacRqAfterDeadline(Supervisor, false);
        }

        #endregion
#endif

#if false // an older generation of the Trans_Commit_ member of .4-.8 that the generated method above calls; nothing calls this one
        #region GetAllRqCount

        protected GEpkSouhrnCountsDto Trans_GetAllRqCount(GServiceListRequest<GPodpisovaKnihaPocetZadostiAllFilter> Rq)
        {
            this.FillNameParams(Rq);
            GSelectBuilder BuilderUnion = this.PreparePodpisovaKnihaVisibleSelectQueryBase2((GPodpisovaKnihaPocetZadostiAllFilter)Rq.Filter, true);
            GSelectBuilder BuilderBlack = this.PreparePodpisovaKnihaVisibleSelectQueryBase2((GPodpisovaKnihaPocetZadostiAllFilter)Rq.Filter, true);
            this.AssignPodpisovaKnihaPocetZadostiAllFilter(BuilderUnion, (IGPodpisovaKnihaPocetZadostiAllFilter)Rq.Filter);
            this.AssignPodpisovaKnihaPocetZadostiAllFilter(BuilderBlack, (IGPodpisovaKnihaPocetZadostiAllFilter)Rq.Filter);

            
            bool Diskuze = (bool)this.SessionInfo.UserData["DISKUSE_PODSEZNAM_COUNT"];
            bool AllRqByDeadline = (bool)this.SessionInfo.UserData["EPK_VSECHNY_Z_HLEDISKA_TEXPIRACE"];
            bool CanShowBlackEpk = (bool)this.SessionInfo.UserData["ZOBRAZ_CERNE_EPK_V_ZASTUPU"];

            var unionFirst = BuilderUnion.FirstQuery;
            var blackFirst = BuilderBlack.FirstQuery;
            IGSelectBuilder Builder = BuilderUnion.Union((AllRqByDeadline) ? SelectHelper.BuildNoCondition() : unionFirst, SelectHelper.Parenthesis(blackFirst));

            IGQuery Query;
            Builder.PrepareEx(out Query);
            NLog.Logger logger = NLog.LogManager.GetLogger("GetAllRqCounts");
            while (Query.Next())
            {
                logger.Info(Query.Field("SER_CISLO", 0).GetValue() + " " + Query.Field("TYP_VYRIZ",0).GetValue());
            }

            GEpkSouhrnCountsDto Dto = new GEpkSouhrnCountsDto();
            if (Query.CdbFirst())
            {
                Dto.EPK_ALL_IN_DUE        = Query.CdbField("ALL_IN_DUE");

                Dto.EPK_ALL_IN_TIME       = Query.CdbField("ALL_IN_TIME");

                Dto.EPK_AFTER_DUE         = Query.CdbField("AFTER_DUE");

                Dto.NEARTERM              = Query.CdbField("EPK_NEARTERM");

                Dto.EPK_CANCEL_RQ_EXIST   = Query.CdbField("CANCEL_RQ_EXIST");
                Dto.EPK_CANCEL_RQ_EXIST.GetRawType().SetTag("1000.Count");
                if (this.SessionInfo.CallingType == GServiceCallingType.UserTempClient && CanShowBlackEpk) Dto.EPK_CANCEL_RQ_EXIST = 0;

                Dto.CERNE_EPK             = Query.CdbField("BLACK_RQ");
                Dto.CERNE_EPK.GetRawType().SetTag("1000.Count");
                if (this.SessionInfo.CallingType == GServiceCallingType.UserTempClient && CanShowBlackEpk) Dto.CERNE_EPK = 0;

                if (Query.Field("SUPERVISOR").Length() > 0 && Query.Field("SUPERVISOR").Value < 0 && Diskuze)
                {
                    Dto.DISKUS              = Query.CdbField("EPK_DIS");

                    Dto.DISKUS_NEARTERM     = Query.CdbField("EPK_NEARTERM_DIS");

                    Dto.DISKUS_OVER_DUE     = Query.CdbField("EPK_OVER_DUE_DIS");
                }

                return Dto;
            }
            else
            {
                throw GUtils.ThrowBadGStat(Query.Status, this.GetTrace(false));
            }
        }

        #endregion
#endif

#if false // an older generation of the Trans_Commit_ member of .4-.8 that the generated method above calls; nothing calls this one
        #region GetAllRqCountList
        protected GServiceReadResponse<GPodpisovaKnihaPocetZadostiDto> Trans_GetAllRqCountGrid(GServiceListRequest<GPodpisovaKnihaFilter> Rq)
        {
            this.FillNameParams(Rq);
            var query = PrepareListData(Rq);
            var uargs = query.Json;
            GServiceReadResponse<GPodpisovaKnihaPocetZadostiDto> response = new GServiceReadResponse<GPodpisovaKnihaPocetZadostiDto>();


            DateTime nowDateTime = DateTime.Now;
            this.SessionInfo.UserData.AddOrSetValue("CurrentD_E_T_M", nowDateTime, SessionData.DuplicateKeyAction.AddOrChange);
            this.SessionInfo.UserData.AddOrSetValue("Now", nowDateTime, SessionData.DuplicateKeyAction.AddOrChange);

            IGQuery Query;
            this.GboPrepareEx(out Query, query.SqlStatement, uargs);
            GPodpisovaKnihaDto podpisovaKnihaDto;
            while (Query.Next())
            {
                podpisovaKnihaDto = GPodpisovaKnihaDto.Read(Query, "");

                podpisovaKnihaDto.ROWS_ACTION = GPodpisovaKnihaDto.Read(Query, "ROWS_ACTION").Convert(ref podpisovaKnihaDto.ROWS_ACTION, "");

                podpisovaKnihaDto.KOMU_INSTANCE = GPodpisovaKnihaDto.Read(Query, "KOMU_INSTANCE").Convert(ref podpisovaKnihaDto.KOMU_INSTANCE, "");

                podpisovaKnihaDto.UKOL_INSTANCE = GPodpisovaKnihaDto.Read(Query, "UKOL_INSTANCE").Convert(ref podpisovaKnihaDto.UKOL_INSTANCE, "");

                podpisovaKnihaDto.WFLL_DATVYRIZ = ((TnGString)Query.Field("WFLL_DATVYRIZ")).Value == null ? null : GDateTime.Read(Query, "WFLL_DATVYRIZ").Convert(ref podpisovaKnihaDto.WFLL_DATVYRIZ, "");

                if (podpisovaKnihaDto.IXK == "GWFLEPK")
                {
                    if (Rq.RowsNumber > 0 && response.DataList.Count == Rq.RowsNumber)
                    {
                        break;
                    }

                    if (response.DataList.Count == IxoUpscLib.GetMaxLstRows())
                    {
                        response.ResultInfo.AddWarning(GRawError.Gc(516, "GWflLib_16", "GWflLib/516"));
                        break;
                    }
                }

                GPodpisovaKnihaPocetZadostiDto pocetZadostiDto = new GPodpisovaKnihaPocetZadostiDto();

                pocetZadostiDto.PODPISOVACI_KNIHA_ALL = podpisovaKnihaDto;
                pocetZadostiDto.SERAZENI              = Query.Field("SERAZENI");
                pocetZadostiDto.URGENCY0_3            = Query.Field("URGENCY0_3");
                pocetZadostiDto.URGENCY0_2            = Query.Field("URGENCY0_2");
                pocetZadostiDto.URGENCY1_2            = Query.Field("URGENCY1_2");
                pocetZadostiDto.URGENCY1              = Query.Field("URGENCY1");
                pocetZadostiDto.URGENCY2              = Query.Field("URGENCY2");
                pocetZadostiDto.PRIZ_CEKANI           = Query.Field("PRIZ_CEKANI");
                if (this.SessionInfo.CallingType == GServiceCallingType.UserTempClient)
                {
                    if ((bool)this.SessionInfo.UserData["POKRACOVAT_PODEPIS_ZASTUP"])
                    {
                        GString TextCritEmpty = GConstants.EMPTY_GSTRING;
                        GWorkflowInformation WI = new GWorkflowInformation();
                        this.GetWorkFlowInformationStatus(ref WI, podpisovaKnihaDto.SUPERVISOR, podpisovaKnihaDto.GRP_EPK_FUN, "N", this.SessionInfo.IxsFun, "N", GConstants.EMPTY_GINT32, GConstants.EMPTY_GINT32, GConstants.EMPTY_GINT32,
                                        GConstants.EMPTY_GINT32, GConstants.EMPTY_GINT32, podpisovaKnihaDto.IXS_FUN_KOMU, podpisovaKnihaDto.EPK_ZPUSOB_VYRIZ, podpisovaKnihaDto.IXS_FUN_VZRIZ, podpisovaKnihaDto.PRIZ_ANULACE, podpisovaKnihaDto.WFLE_ZADOST, ref TextCritEmpty);
                        response.DataList.Add(pocetZadostiDto);
                    }
                }
                else
                {
                    response.DataList.Add(pocetZadostiDto);
                }
            }

            response.TotalRows = response.DataList.Count;

            return response;
        }

        protected GServiceReadResponse<GPodpisovaKnihaPocetZadostiDto> Trans_GetAllRqCountBase(GServiceListRequest<GPodpisovaKnihaFilter> Rq)
        {
            this.FillNameParams(Rq);
            var query = PrepareBaseListData(Rq);


            GPodpisovaKnihaDto podpisovaKnihaDto;
            GServiceReadResponse<GPodpisovaKnihaPocetZadostiDto> response = new GServiceReadResponse<GPodpisovaKnihaPocetZadostiDto>();
            IGQuery Query;
            this.GboPrepareEx(out Query, query.SqlStatement, query.Json);
            while (Query.Next())
            {
                podpisovaKnihaDto = GPodpisovaKnihaDto.Read(Query, "");

                podpisovaKnihaDto.ROWS_ACTION = GPodpisovaKnihaDto.Read(Query, "ROWS_ACTION").Convert(ref podpisovaKnihaDto.ROWS_ACTION, "");

                podpisovaKnihaDto.KOMU_INSTANCE = GPodpisovaKnihaDto.Read(Query, "KOMU_INSTANCE").Convert(ref podpisovaKnihaDto.KOMU_INSTANCE, "");

                podpisovaKnihaDto.UKOL_INSTANCE = GPodpisovaKnihaDto.Read(Query, "UKOL_INSTANCE").Convert(ref podpisovaKnihaDto.UKOL_INSTANCE, "");

                podpisovaKnihaDto.WFLL_DATVYRIZ = ((TnGString)Query.Field("WFLL_DATVYRIZ")).Value == null ? null : GDateTime.Read(Query, "WFLL_DATVYRIZ").Convert(ref podpisovaKnihaDto.WFLL_DATVYRIZ, "");

                if (Rq.RowsNumber > 0 && response.DataList.Count == Rq.RowsNumber)
                {
                    break;
                }

                if (response.DataList.Count == IxoUpscLib.GetMaxLstRows())
                {
                    response.ResultInfo.AddWarning(GRawError.Gc(516, "GWflLib_16", "GWflLib/516"));
                    break;
                }

                var pocetZadostiDto = new GPodpisovaKnihaPocetZadostiDto();
                pocetZadostiDto.PODPISOVACI_KNIHA_ALL = podpisovaKnihaDto;
                pocetZadostiDto.SERAZENI              = Query.Field("SERAZENI");
                pocetZadostiDto.URGENCY0_3            = Query.Field("URGENCY0_3");
                pocetZadostiDto.URGENCY0_2            = Query.Field("URGENCY0_2");
                pocetZadostiDto.URGENCY1_2            = Query.Field("URGENCY1_2");
                pocetZadostiDto.URGENCY1              = Query.Field("URGENCY1");
                pocetZadostiDto.URGENCY2              = Query.Field("URGENCY2");
                pocetZadostiDto.PRIZ_CEKANI           = Query.Field("PRIZ_CEKANI");
                response.DataList.Add(pocetZadostiDto);
            }

            response.TotalRows = response.DataList.Count;

            return response;
        }

        #endregion
#endif

#if false // an older generation of the Trans_Commit_ member of .4-.8 that the generated method above calls; nothing calls this one
        #region PocetZadosti
        protected GServiceReadResponse<GPodpisovaKnihaPocetZadostiDto> Trans_PocetZadosti(GServiceListRequest<GPodpisovaKnihaFilter> rq)
        {
            IGQuery query;
            GboStatus status;
            GServiceReadResponse<GPodpisovaKnihaPocetZadostiDto> response = new GServiceReadResponse<GPodpisovaKnihaPocetZadostiDto>();

            try
            {
                status = GboPrepareEx(out query, this.PreparePodpisovaKnihaListData(rq));
                if (AssignEpkFilter(rq.Filter, query, status))
                {
                    while (query.Next().IsOK)
                    {
                        GPodpisovaKnihaPocetZadostiDto rowData = new GPodpisovaKnihaPocetZadostiDto();

                        if (this.SessionInfo.CallingType == GServiceCallingType.UserTempClient)
                        {
                            if ((bool)this.SessionInfo.UserData["POKRACOVAT_PODEPIS_ZASTUP"])
                            {
                                GString critEmpty = new GString("");
                                GWorkflowInformation WI = new GWorkflowInformation();

                                GPodpisovaKnihaDto data = GPodpisovaKnihaDto.Read(query, "");
                                this.GetWorkFlowInformationStatus(ref WI, data.SUPERVISOR, data.GRP_EPK_FUN, "N",
                                    this.SessionInfo.IxsFun, "N", GConstants.EMPTY_GINT32, GConstants.EMPTY_GINT32, GConstants.EMPTY_GINT32, GConstants.EMPTY_GINT32,
                                    GConstants.EMPTY_GINT32, data.IXS_FUN_KOMU, data.EPK_ZPUSOB_VYRIZ, data.IXS_FUN_VZRIZ, data.PRIZ_ANULACE, data.WFLE_ZADOST, ref critEmpty);
                                response.DataList.Add(rowData);
                            }
                        }
                        else
                        {
                            response.DataList.Add(rowData);
                        }

                        rowData.SERAZENI = query.Field("SERAZENI");
                        rowData.URGENCY0_3 = query.Field("URGENCY0_3");
                        rowData.URGENCY0_2 = query.Field("URGENCY0_2");
                        rowData.URGENCY1_2 = query.Field("URGENCY1_2");
                        rowData.URGENCY1 = query.Field("URGENCY1");
                        rowData.URGENCY2 = query.Field("URGENCY2");
                        rowData.PRIZ_CEKANI = query.Field("PRIZ_CEKANI");
                    }
                }
            }
            catch (Exception ex)
            {
                throw GUtils.ThrowUnexpectedException(ex);
            }

            response.TotalRows = response.DataList.Count;

            return response;
        }

        #endregion
#endif

#if false // the same member stands in the current generation (.2-.9), which the generated methods above call
        #region GetLoginFunCount
        /// <summary>
        /// Vrací seznam funkcí pouze v případě super loginfun uživatel
        /// </summary>
        /// <param name="IxsRef">Identifikátor uživatele</param>
        /// <returns>Identifikátory funkcí uživatele</returns>
        protected int Trans_GetLoginFunCount(GString IxsRef)
        { 
            return GetLoginFunCount(IxsRef);
        }
        #endregion
#endif

#if false // an older generation of the Trans_Commit_ member of .4-.8 that the generated method above calls; nothing calls this one
        #region ChangeDbParam
        /// <summary>
        /// Metoda pro změnu konfiguračních parametrů;
        /// </summary>
        /// <param name="Config">Konfigurační parametr</param>
        protected void Trans_ChangeDbParam(GInt32 Config, GString ConfigTxt, GString Param, GString SubjCfg)
        {
            GboStatus St;
            IGQuery Query;
            St = this.GboPrepareEx(out Query, "SELECT * FROM " + IxoUpscLib.GetSp("gorcfg", this.SessionInfo.Uri) + " WHERE config = ? and config_txt = ? and param = ? and subj_cfg = ?", Config, ConfigTxt, Param, SubjCfg);
            if (St.IsOK & !Query.Eof())
            {
                GCKEY CKey = new GCKEY();
                CKey.SetConfig(GInt32.Read(Query, "config").Value ?? 0);
                CKey.SetConfigTxt(GString.Read(Query, "config_txt").Value);
                CKey.SetSubjCfg(GString.Read(Query, "subj_cfg").Value);
                CKey.SetUserCfg(IxoUpscLib.GetUser());
                CKey.SetParam(GString.Read(Query, "param").Value);
                CKey.SetPurpose(GCFGEnum.PurposeClnt);
                CKey.SetStat(GString.Read(Query, "stat").Value);

                CKEYInfo Ck = new CKEYInfo(CKey, this.SessionInfo.Uri, false, true);

                Ck.InsertInformation();
            }
            else
            {
                throw GUtils.ThrowBadGStat(St, "Chyba při aktualizaci konfiguračního parametru v databazi.");
            }
        }
        #endregion
#endif

#if false // the same member stands in the current generation (.2-.9), which the generated methods above call
        #region HledejIdentifikator
        /// <summary>
        /// Na konci obálky
        /// </summary>
        protected GServiceActionResponse<GHledejIdentifikatorResponseDto> Trans_HledejIdentifikator(GServiceActionRequest<GHledejIdentifikatorRequestDto> Rq)
        {
            GString Prik, Pred = new GString("");

            GString Order = "DESC";
            GString DatIn = "GOR_DAT_C";
            GString CasIn = "GOR_CAS_C";
            GString Ixp = "IXP";
            GInt32 SerCislo = 1;

            GString Flag = Rq.Data.Flag;
            GString DatInEpk = Rq.Data.DatInEpk;
            Rq.Data.Forward = false;
            Flag = (Flag == "7") ? ((GString)"1") : Flag;

            GboStatus St;
            IGQuery Query;

            if (Flag == "1")
            {
                Order = GGlobals.UndefinedValue2<GString>((this.SessionInfo.UserData["SLIN_NAJOUTDAT_ORDER"]), "DESC");
                Rq.Data.Forward = GGlobals.BoolValue<GString>((this.SessionInfo.UserData["SLIN_FI"]));
            }
            else if (Flag == "2")
            {
                Order = GGlobals.UndefinedValue2<GString>((this.SessionInfo.UserData["SLIN_NAJOUTDAT_ORDER"]), "DESC");
                Rq.Data.Forward = GGlobals.BoolValue<GString>((this.SessionInfo.UserData["SLIN_NI"]));
            }
            else if (Flag == "5")
            {
                Order = "ASC";
            }

            if (GlUtils.OrdinalEndsWith(Rq.Data.Direction, GConstants.WSE_DIRORD, IgnoreCase: true))
            {
                DatIn = "WFLE_DATVYRIZ";
            }

            if (!(Order.Value == "ASC" || Order.Value == "DESC"))
            {
                throw ErrorFactory.Application.GException(new GerdServerError(), "Parametr order musí obsahovat pouze hodnoty \"ASC\" nebo \"DESC\"");
            }

            string StrSql;
            GString Work = IxoUpscLib.GetSp("GWFLEPP", this.SessionInfo.Uri);

            // FI
            if (Rq.Data.Forward.Value == true)
            {
                // Datum vyřízení nebo Datum vzniku
                if (DatIn.Value == "WFLE_DATVYRIZ" || (GGlobals.IsNullOrEmpty(DatInEpk.Value) == false && Flag == "2"))
                {
                    StrSql = @" SELECT ixp, ser_cislo, a.WFLE_DATVYRIZ, a.GOR_DAT_C, a.GOR_CAS_C FROM " + Work + " a" + SglConstants.cnCrLf
                            + " WHERE" + "";

                    if (GGlobals.IsNullOrEmpty(DatInEpk.Value) == false && Flag == "2")
                    {
                        StrSql = StrSql + " a.GOR_DAT_C " + GEpkHledaniIdentifikatoruDataHelper.SupportSign(Convert.ToInt32(Order.Value.Contains("ASC")), false).Value + " ? AND ";
                    }

                    if (DatIn.Value == "WFLE_DATVYRIZ")
                    {
                        StrSql = StrSql + @" a.WFLE_DATVYRIZ " + GEpkHledaniIdentifikatoruDataHelper.SupportSign(Convert.ToInt32(Order.Value.Contains("ASC")), false).Value + " ?" + "";
                    }
                    else
                    {
                        Rq.Data.DatumIdentifikator.Value = GlUtils.RtrFast(GlUtils.Replace(Rq.Data.DatumIdentifikator.Value, this.SessionInfo.DateDelim.Value, "-"));
                        Rq.Data.DatumIdentifikator.Value = DateTime.ParseExact(Rq.Data.DatumIdentifikator.Value, "dd-MM-yyyy", CultureInfo.InvariantCulture).ToString("yyyy-MM-dd");
                        StrSql = StrSql + @" a.GOR_DAT_C " + GEpkHledaniIdentifikatoruDataHelper.SupportSign(Convert.ToInt32(Order.Value.Contains("ASC")), false).Value + " ?" + "";
                    }

                    StrSql = StrSql + @" ORDER BY " + GEpkHledaniIdentifikatoruDataHelper.GetRowColumn(DatIn.Value, Work).Value + " " + Order.Value + ", a.ixk" + "";

                    if (GGlobals.IsNullOrEmpty(DatInEpk.Value) == false && Flag == "2")
                    {
                        Prik = new GString(this.GetPureDateWithDelimiters(Rq.Data.DatumIdentifikator));
                        St = this.GboPrepareEx(out Query, StrSql, DatInEpk, Prik);
                    }
                    else
                    {
                        Prik = new GString(this.GetPureDateWithDelimiters(Rq.Data.DatumIdentifikator));
                        St = this.GboPrepareEx(out Query, StrSql, Prik);
                    }
                }
                // Datum vzniku + čas
                else
                {
                    StrSql = @"SELECT ixp, ser_cislo, GOR_DAT_C, GOR_CAS_C FROM " + Work + " a" + SglConstants.cnCrLf
                            + " WHERE" + "";

                    Rq.Data.DatumIdentifikator = GlUtils.RtrFast(GlUtils.Replace(Rq.Data.DatumIdentifikator.Value, this.SessionInfo.DateDelim.Value, "-"));
                    Rq.Data.DatumIdentifikator.Value = DateTime.ParseExact(Rq.Data.DatumIdentifikator.Value, "dd-MM-yyyy", CultureInfo.InvariantCulture).ToString("yyyy-MM-dd");

                    StrSql = StrSql + @" a.GOR_DAT_C " + GEpkHledaniIdentifikatoruDataHelper.SupportSign(Convert.ToInt32(Order.Value.Contains("ASC")), false).Value + " ? AND a.GOR_CAS_C " + GEpkHledaniIdentifikatoruDataHelper.SupportSign(Convert.ToInt32(Order.Value.Contains("ASC")), false).Value + " ?" + SglConstants.cnCrLf
                            + " ORDER BY GOR_DAT_C " + Order.Value + ", GOR_CAS_C " + Order.Value + ", a.ixk" + SglConstants.cnCrLf;

                    Prik = new GString(this.GetPureDateWithDelimiters(Rq.Data.DatumIdentifikator));
                    St = this.GboPrepareEx(out Query, StrSql, Prik, Rq.Data.CasIdentifikator);
                }

                St = this.GboFirstEx(Query);
            }
            // FIM
            else
            {
                // Datum vyřízení nebo Datum vzniku
                if (DatIn.Value == "WFLE_DATVYRIZ" || (GGlobals.IsNullOrEmpty(DatInEpk.Value) == false && Flag == "2"))
                {
                    StrSql = @" SELECT ixp, ser_cislo, a.WFLE_DATVYRIZ, a.GOR_DAT_C, a.GOR_CAS_C FROM " + Work + " a " + SglConstants.cnCrLf
                            + " WHERE" + "";

                    if (DatIn.Value == "WFLE_DATVYRIZ")
                    {
                        StrSql = StrSql + @" a.WFLE_DATVYRIZ " + GEpkHledaniIdentifikatoruDataHelper.SupportSign(Convert.ToInt32(Order.Value.Contains("ASC")), true).Value + " ?" + "";
                    }
                    else
                    {
                        Rq.Data.DatumIdentifikator.Value = GlUtils.RtrFast(GlUtils.Replace(Rq.Data.DatumIdentifikator.Value, this.SessionInfo.DateDelim.Value, "-"));
                        Rq.Data.DatumIdentifikator.Value = DateTime.ParseExact(Rq.Data.DatumIdentifikator.Value, "dd-MM-yyyy", CultureInfo.InvariantCulture).ToString("yyyy-MM-dd");
                        StrSql = StrSql + @" a.GOR_DAT_C " + GEpkHledaniIdentifikatoruDataHelper.SupportSign(Convert.ToInt32(Order.Value.Contains("ASC")), true).Value + " ?" + "";
                    }

                    if (GGlobals.IsNullOrEmpty(DatInEpk.Value) == false && Flag == "2")
                    {
                        StrSql = StrSql + " AND a.GOR_DAT_C " + GEpkHledaniIdentifikatoruDataHelper.SupportSign(Convert.ToInt32(Order.Value.Contains("ASC")), true).Value + " ?";
                    }

                    StrSql = StrSql + @" ORDER BY " + GEpkHledaniIdentifikatoruDataHelper.GetRowColumn(DatIn.Value, Work).Value + " " + GEpkHledaniIdentifikatoruDataHelper.MakeReversedOrder(Order).Value + ", a.ixk" + "";

                    if (GGlobals.IsNullOrEmpty(DatInEpk.Value) == false && Flag == "2")
                    {
                        Prik = new GString(this.GetPureDateWithDelimiters(Rq.Data.DatumIdentifikator));
                        St = this.GboPrepareEx(out Query, StrSql, Prik, DatInEpk);
                    }
                    else
                    {
                        Prik = new GString(this.GetPureDateWithDelimiters(Rq.Data.DatumIdentifikator));
                        St = this.GboPrepareEx(out Query, StrSql, Prik);
                    }
                }
                // Datum vzniku + čas
                else
                {
                    StrSql = @"SELECT ixp, ser_cislo, GOR_DAT_C, GOR_CAS_C FROM " + Work + " a "
                            + " WHERE";

                    Rq.Data.DatumIdentifikator.Value = GlUtils.RtrFast(GlUtils.Replace(Rq.Data.DatumIdentifikator.Value, this.SessionInfo.DateDelim.Value, @"-"));
                    Rq.Data.DatumIdentifikator.Value = DateTime.ParseExact(Rq.Data.DatumIdentifikator.Value, "dd-MM-yyyy", CultureInfo.InvariantCulture).ToString("yyyy-MM-dd");

                    StrSql = StrSql + @" a.GOR_DAT_C " + GEpkHledaniIdentifikatoruDataHelper.SupportSign(Convert.ToInt32(Order.Value.Contains("ASC")), true).Value + " ? AND a.GOR_CAS_C " + GEpkHledaniIdentifikatoruDataHelper.SupportSign(Convert.ToInt32(Order.Value.Contains("ASC")), true).Value + " ?" + SglConstants.cnCrLf
                            + " ORDER BY GOR_DAT_C " + GEpkHledaniIdentifikatoruDataHelper.MakeReversedOrder(Order).Value + ", GOR_CAS_C " + GEpkHledaniIdentifikatoruDataHelper.MakeReversedOrder(Order).Value + ", a.ixk" + SglConstants.cnCrLf;

                    Prik = new GString(this.GetPureDateWithDelimiters(Rq.Data.DatumIdentifikator));
                    St = this.GboPrepareEx(out Query, StrSql, Prik, Rq.Data.CasIdentifikator);
                }

                St = this.GboFirstEx(Query);
            }

            Pred = new GString(GlUtils.RtrFast(Pred.Value, true));

            GServiceActionResponse<GHledejIdentifikatorResponseDto> response = new GServiceActionResponse<GHledejIdentifikatorResponseDto>();
            if (St.IsOK)
            {
                response.BuildException = true;

                if (Rq.Data.Forward.Value == true)
                {
                    if (DatIn.Value == "WFLE_DATVYRIZ" || (GGlobals.IsNullOrEmpty(DatInEpk.Value) == false && Flag == "2"))
                    {
                        if (GGlobals.IsNullOrEmpty(DatInEpk.Value) == false && Flag == "2")
                        {
                            // Příkaz se posunuje o jeden zápis dopředu
                            while (!((Query.Field("GOR_DAT_C").CompareTo(new GString(this.GetPureDateWithDelimiters(Rq.Data.DatumIdentifikator))) == 0)
                            && (GGlobals.IsNullOrEmpty(Pred.Value) == true || (Query.Field(GlUtils.Format("CONCAT({0},'_'", Ixp) + @",LPAD(CAST(" + GlUtils.Format("{0}", SerCislo) + @" AS CHAR(2)),2))", SerCislo).CompareTo(new GString(Pred.Value)) > 0))
                            ))
                            {
                                St = Query.Next();

                                response.BuildException = false;
                                response.RaiseReqError(GRawError.G(401, "GWflLib_9", "GWflLib/9"));
                                return response;
                            }
                        }
                    }
                    else
                    {
                        // Příkaz se posunuje o jeden zápis dopředu
                        while (!((Query.Field("GOR_DAT_C").CompareTo(new GString(this.GetPureDateWithDelimiters(Rq.Data.DatumIdentifikator))) == 0)
                            && (Query.Field("GOR_CAS_C").CompareTo(Rq.Data.CasIdentifikator) <= 0)) || ((Query.Field("GOR_CAS_C").CompareTo(Rq.Data.CasIdentifikator) == 0)
                            && (GGlobals.IsNullOrEmpty(Pred.Value) == true
                            || (Query.Field(GlUtils.Format("CONCAT({0},'_'", Ixp) + @",LPAD(CAST(" + GlUtils.Format("{0}", SerCislo) + @" AS CHAR(2)),2))", SerCislo).CompareTo(new GString(Pred.Value)) > 0)))
                        )
                        {
                            St = Query.Next();

                            response.BuildException = false;
                            response.RaiseReqError(GRawError.G(401, "GWflLib_9", "GWflLib/9"));

                            return response;
                        }
                    }
                }

                St = Query.Next();
            }
            else if (St.IsBoundaryOrEmpty())
            {
                response.BuildException = false;
                response.RaiseReqError(GRawError.G(431, "GWflLib_10", "GWflLib/10"));
                
                return response;
            }
            else
            {
                throw GUtils.ThrowBadGStat(St, "Chyba při hledání identifikátoru v podpisové knize.");
            }

            if (St.IsOK)
            {
                response.Data = new GHledejIdentifikatorResponseDto();
                response.Data.Ixp = GString.Read(Query, "IXP");
                response.Data.SerCislo = GInt32.Read(Query, "SER_CISLO");

                if (DatIn.Value == "WFLE_DATVYRIZ")
                {
                    response.Data.Datum = GDateTime.Read(Query, "WFLE_DATVYRIZ");
                }
                else
                {
                    response.Data.Datum = GDateTime.Read(Query, "GOR_DAT_C");
                    response.Data.Cas = GDateTime.Read(Query, "GOR_CAS_C");
                }

                if (GGlobals.IsNullOrEmpty(DatInEpk.Value) == false && Flag == "2")
                {
                    response.Data.DatumGorC = GDateTime.Read(Query, "GOR_DAT_C");
                }
            }

            return response;
        }
        #endregion
#endif

#if false // the same member stands in the current generation (.2-.9), which the generated methods above call
        #region ReadLinkedTemplate
        protected GServiceReadResponse<GEpkLinkedTemplateDto> Trans_ReadLinkedTemplate(GString IxsSsa, GString IxsSro)
        {

            GString querySql;
            querySql = @"SELECT wflk.*, sssa.ssa_naz_toolbar, srov.srovnani_pdftemp FROM vas.gwflkproces wflk" + @"
LEFT JOIN vas.gsssa sssa ON wflk.ixs_ssa = sssa.ixs_ssa" + @"
INNER JOIN vas.wssro srov ON wflk.ixs_sro = srov.ixs_sro
WHERE wflk.KROK_ZPOZ IN ('1', '5') AND wflk.ixs_ssa = ? AND PRIZ_ZPUS_NOVYPROCES IN ('4')
AND wflk.ixs_sro = ?
AND srov.merge_call = '_callProcesLinkedTemplate' AND wflk.aktivita = 100" + @"
UNION ALL" + @"
SELECT wflk.*, sssa.ssa_naz_toolbar, srov.srovnani_pdftemp" + @"
FROM vas.gwflkproces wflk" + @"
LEFT JOIN vas.gsssa sssa ON wflk.ixs_ssa = sssa.ixs_ssa" + @"
INNER JOIN vas.wssro srov ON wflk.ixs_sro = srov.ixs_sro" + @"
WHERE wflk.ixk = (SELECT wflek.ixk_zal FROM vas.gwflek wflek WHERE wflek.ixs_ssa = ? AND wflek.akt = 100)" + @"
AND wflk.krok_zpoz = '4'" + @"
AND EXISTS (SELECT 1 FROM vas.gwflkproces subwflk" + @"
            WHERE subwflk.KROK_ZPOZ = '1' AND subwflk.ixs_ssa = ? AND subwflk.PRIZ_ZPUS_NOVYPROCES IN ('2') AND SRO IN (?, '*')" + @"
AND subwflk.ixk = (SELECT wflek.ixk_zal FROM vas.gwflek wflek WHERE wflek.ixs_ssa = ? AND wflek.akt = 100)" + @"
AND subwflk.aktivita = 100)" + @"
AND wflk.aktivita = 100;";

            IGQuery query;
            GboStatus status = GboPrepareEx(out query, querySql, IxsSsa, IxsSro, IxsSsa, IxsSsa, IxsSro, IxsSsa);

            GServiceReadResponse<GEpkLinkedTemplateDto> response = new GServiceReadResponse<GEpkLinkedTemplateDto>();

            if (status.IsOK && !(query.Eof()))
            {
                GEpkLinkedTemplateDto rowData = new GEpkLinkedTemplateDto();

                rowData.IxsSsa = query.Field("IXS_SSA");
                rowData.IxsProces = query.Field("IXS_PROCES");
                rowData.Sro = query.Field("SRO");
                rowData.IxsFunzpoz = query.Field("IXS_FUNZPOZ");
                rowData.LhutaVyrPlatnosti1 = query.Field("LHUTA_VYR_PLATNOSTI1");
                rowData.LhutaVyrZobrazeni1 = query.Field("LHUTA_VYR_ZOBRAZENI1");
                rowData.LhutaVyrZobrazeni2 = query.Field("LHUTA_VYR_ZOBRAZENI2");
                rowData.LhutaVyrZobrazeni3 = query.Field("LHUTA_VYR_ZOBRAZENI3");
                rowData.LhutaVyrZobrazeni4 = query.Field("LHUTA_VYR_ZOBRAZENI4");
                rowData.LhutaVyrZobrazeni5 = query.Field("LHUTA_VYR_ZOBRAZENI5");
                rowData.LhutaEpk = query.Field("LHUTA_EPK");
                rowData.SchvalType = query.Field("SCHVAL_TYPE");
                rowData.ZasXpolXsl = query.Field("ZAS_XPOL_XSL");
                rowData.ZasSsa = query.Field("ZAS_SSA");
                rowData.ZasSso = query.Field("ZAS_SSO");
                rowData.ZasPol = query.Field("ZAS_POL");
                rowData.ZasGuiSif = query.Field("ZAS_GUI_SIF");
                rowData.ZasPodpisCon = query.Field("ZAS_PODPIS_CON");
                rowData.ZasPodpisSifrHes = query.Field("ZAS_PODPIS_SIFR_HES");
                rowData.ZasIan = query.Field("ZAS_IAN");
                rowData.ZasRan = query.Field("ZAS_RAN");
                rowData.PrizZpusNovyProces = query.Field("PRIZ_ZPUS_NOVYPROCES");
                rowData.PrizOdlozenyTisk = query.Field("PRIZ_ODLOZENYTISK");
                rowData.PrizVyrazAlias = query.Field("PRIZ_VYRAZ_ALIAS");
                rowData.KrokZpoz = query.Field("KROK_ZPOZ");
                rowData.Stav = query.Field("STAV");
                rowData.Aktivita = query.Field("AKTIVITA");
                rowData.Podpis = query.Field("PODPIS");
                rowData.Cesta = query.Field("CESTA");
                rowData.AgendaExId = query.Field("AGENDA_EX_ID");
                rowData.AgendaExStavRizeni = query.Field("AGENDA_EX_STAV_RIZENI");
                rowData.SsaNazToolbar = query.Field("SSA_NAZ_TOOLBAR");
                rowData.SrovnaniPdfTemp = query.Field("SROVNANI_PDFTEMP");
                rowData.DopDodFunkce = query.Field("DOP_DOD_FUNKCE");

                response.DataList.Add(rowData);
            }

            response.TotalRows = response.DataList.Count;

            return response;
        }
        #endregion
#endif

#if false // the same member stands in the current generation (.2-.9), which the generated methods above call
        #region Read
        protected GServiceReadResponse<GPodpisovaKnihaDto> Trans_Read(GServiceReadRequest<GPodpisovaKnihaDto> rq, GPodpisovaKnihaTableEnum table)
        {
            switch (table)
            {
                case GPodpisovaKnihaTableEnum.WFLEPP:
                    return this.ReadByPrimaryKeyByQuery<GPodpisovaKnihaDto>((GPodpisovaKnihaDto)rq.Data, this.PrepareSelectPodpisovaKnihaTableForUpdate, (IGReadRequest)rq);
                case GPodpisovaKnihaTableEnum.GWFLEK:
                    return this.ReadByPrimaryKeyByQuery<GPodpisovaKnihaDto>((GPodpisovaKnihaDto)rq.Data, this.PrepareSelectGorwflekTableForUpdate, (IGReadRequest)rq);
                default:
                    throw this.RaiseInvalidEnumError(typeof(GPodpisovaKnihaTableEnum), (object)table);
            }
        }
        #endregion
#endif

#if false // the same member stands in the current generation (.2-.9), which the generated methods above call
        #region List

        protected GServiceListResponse<GPodpisovaKnihaDto> Trans_List(GServiceListRequest<GPodpisovaKnihaFilter> rq)
        {
            var query = PrepareListData(rq);
            var uargs = query.Json;
            GServiceListResponse<GPodpisovaKnihaDto> response = new GServiceListResponse<GPodpisovaKnihaDto>();


            DateTime nowDateTime = DateTime.Now;
            this.SessionInfo.UserData.AddOrSetValue("CurrentD_E_T_M", nowDateTime, SessionData.DuplicateKeyAction.AddOrChange);
            this.SessionInfo.UserData.AddOrSetValue("Now", nowDateTime, SessionData.DuplicateKeyAction.AddOrChange);

            IGQuery Query;
            this.GboPrepareEx(out Query, query.SqlStatement, uargs);
            while (Query.Next())
            {
                GPodpisovaKnihaDto podpisovaKnihaDto = GPodpisovaKnihaDto.Read(Query, "");

                podpisovaKnihaDto.ROWS_ACTION = GPodpisovaKnihaDto.Read(Query, "ROWS_ACTION").Convert(ref podpisovaKnihaDto.ROWS_ACTION, "");

                podpisovaKnihaDto.KOMU_INSTANCE = GPodpisovaKnihaDto.Read(Query, "KOMU_INSTANCE").Convert(ref podpisovaKnihaDto.KOMU_INSTANCE, "");

                podpisovaKnihaDto.UKOL_INSTANCE = GPodpisovaKnihaDto.Read(Query, "UKOL_INSTANCE").Convert(ref podpisovaKnihaDto.UKOL_INSTANCE, "");

                podpisovaKnihaDto.WFLL_DATVYRIZ = ((TnGString)Query.Field("WFLL_DATVYRIZ")).Value == null ? null : GPodpisovaKnihaDto.Read(Query, "WFLL_DATVYRIZ").Convert(ref podpisovaKnihaDto.WFLL_DATVYRIZ, "");

                if (podpisovaKnihaDto.IXK == "GWFLEPK")
                {
                    if (rq.RowsNumber > 0 && response.DataList.Count == rq.RowsNumber)
                    {
                        break;
                    }

                    if (response.DataList.Count == IxoUpscLib.GetMaxLstRows())
                    {
                        response.ResultInfo.AddWarning(GRawError.Gc(516, "GWflLib_16", "GWflLib/516"));
                        break;
                    }
                }

                if (this.SessionInfo.CallingType == GServiceCallingType.UserTempClient)
                {
                    if ((bool)this.SessionInfo.UserData["POKRACOVAT_PODEPIS_ZASTUP"])
                    {
                        GString TextCritEmpty = GConstants.EMPTY_GSTRING;
                        GWorkflowInformation WI = new GWorkflowInformation();
                        this.GetWorkFlowInformationStatus(ref WI, podpisovaKnihaDto.SUPERVISOR, podpisovaKnihaDto.GRP_EPK_FUN, "N", this.SessionInfo.IxsFun, "N", GConstants.EMPTY_GINT32, GConstants.EMPTY_GINT32, GConstants.EMPTY_GINT32,
                                        GConstants.EMPTY_GINT32, GConstants.EMPTY_GINT32, podpisovaKnihaDto.IXS_FUN_KOMU, podpisovaKnihaDto.EPK_ZPUSOB_VYRIZ, podpisovaKnihaDto.IXS_FUN_VZRIZ, podpisovaKnihaDto.PRIZ_ANULACE, podpisovaKnihaDto.WFLE_ZADOST, ref TextCritEmpty);
                        response.DataList.Add(podpisovaKnihaDto);
                    }
                }
                else
                {
                    response.DataList.Add(podpisovaKnihaDto);
                }

            }

            response.TotalRows = response.DataList.Count;

            return response;

        }
        #endregion
#endif

        #endregion
    }
}
