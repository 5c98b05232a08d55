using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

using Telvovio.Eko.Interface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// Serverová "aplikační logika" jednoduchého service
    /// </summary>
    public partial class GEkoUctarna : GAppLogicService<GekosuusDto, GFilter>, IGEkoUctarna, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        GServiceReadResponse<GekosuusDto> IGEkoUctarna.Read(GServiceReadRequest<GekosuusDto> rq)
        {
            return Read(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public GServiceReadResponse<GekosuusDto> Read(GServiceReadRequest<GekosuusDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                return Trans_Read(rq);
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
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        GServiceListResponse<GekosuusDto> IGEkoUctarna.List(GServiceListRequest<GFilter> rq)
        {
            return List(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public GServiceListResponse<GekosuusDto> List(GServiceListRequest<GFilter> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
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
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        GServiceSaveResponse<GekosuusDto> IGEkoUctarna.Create(GServiceSaveRequest<GekosuusDto> rq)
        {
            return Create(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public GServiceSaveResponse<GekosuusDto> Create(GServiceSaveRequest<GekosuusDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                GServiceSaveResponse<GekosuusDto> response = Trans_Commit_Create(rq);
                if (newTransaction)
                {
                    base.Commit();
                }
                return response;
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
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        GServiceSaveResponse<GekosuusDto> IGEkoUctarna.Update(GServiceSaveRequest<GekosuusDto> rq)
        {
            return Update(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public GServiceSaveResponse<GekosuusDto> Update(GServiceSaveRequest<GekosuusDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                GServiceSaveResponse<GekosuusDto> response = Trans_Commit_Update(rq);
                if (newTransaction)
                {
                    base.Commit();
                }
                return response;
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
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        GServiceSaveResponse<GekosuusDto> IGEkoUctarna.Upsert(GServiceSaveRequest<GekosuusDto> rq)
        {
            return Upsert(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public GServiceSaveResponse<GekosuusDto> Upsert(GServiceSaveRequest<GekosuusDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                GServiceSaveResponse<GekosuusDto> response = Trans_Commit_Upsert(rq);
                if (newTransaction)
                {
                    base.Commit();
                }
                return response;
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
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        GServiceSaveResponse<GekosuusDto> IGEkoUctarna.Delete(GServiceSaveRequest<GekosuusDto> rq)
        {
            return Delete(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
        public GServiceSaveResponse<GekosuusDto> Delete(GServiceSaveRequest<GekosuusDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    base.ReinitServerContext();
                }
                GServiceSaveResponse<GekosuusDto> response = Trans_Commit_Delete(rq);
                if (newTransaction)
                {
                    base.Commit();
                }
                return response;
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
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }
    }
}
