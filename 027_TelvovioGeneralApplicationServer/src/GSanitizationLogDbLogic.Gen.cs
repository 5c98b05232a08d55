 using System;
 using System.Collections.Generic;
 
 using Telvovio.Support.Database;
 using Telvovio.General;
 using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
    public partial class GSanitizationLogDbLogic: GAppLogic, IGSanitizationLog, GeneratedBy.ELDENIAServerGenerator482
    {
#region --------------------------- interface requirement -------------------------------------------
        [System.Diagnostics.DebuggerNonUserCodeAttribute][System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
        [System.Security.SecuritySafeCritical]
        GServiceSaveResponse<GGinlsanDto> IGSanitizationLog.Create(GServiceSaveRequest<GGinlsanDto> rq)
        {
            return Create(rq, newTransaction: true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute][System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
        [System.Security.SecuritySafeCritical]
        GServiceListResponse<GGinlsanDto> IGSanitizationLog.List(GServiceListRequest<FilterGinlsan> rq)
        {
            return List(rq, newTransaction: true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute][System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
        [System.Security.SecuritySafeCritical]
        GServiceReadResponse<GGinlsanDto> IGSanitizationLog.Read(GServiceReadRequest<GGinlsanDto> rq)
        {
            return Read(rq, newTransaction: true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute][System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
        [System.Security.SecuritySafeCritical]
        GServiceSaveResponse<GGinlsanDto> IGSanitizationLog.Update(GServiceSaveRequest<GGinlsanDto> rq)
        {
            return Update(rq, newTransaction: true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute][System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
        [System.Security.SecuritySafeCritical]
        GServiceSaveResponse<GGinlsanDto> IGSanitizationLog.Upsert(GServiceSaveRequest<GGinlsanDto> rq)
        {
            return Upsert(rq, newTransaction: true);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute][System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
        [System.Security.SecuritySafeCritical]
        public GServiceSaveResponse<GGinlsanDto> Create(GServiceSaveRequest<GGinlsanDto> rq, bool newTransaction=false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                var result = Trans_Commit_Create(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return result;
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

                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute][System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
        [System.Security.SecuritySafeCritical]
        public GServiceListResponse<GGinlsanDto> List(GServiceListRequest<FilterGinlsan> rq, bool newTransaction=false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_List(rq);
            }
            catch(GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute][System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
        [System.Security.SecuritySafeCritical]
        public GServiceReadResponse<GGinlsanDto> Read(GServiceReadRequest<GGinlsanDto> rq, bool newTransaction=false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_Read(rq);
            }
            catch(GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute][System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
        [System.Security.SecuritySafeCritical]
        public GServiceSaveResponse<GGinlsanDto> Update(GServiceSaveRequest<GGinlsanDto> rq, bool newTransaction=false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                var result = Trans_Commit_Update(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return result;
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

                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute][System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
        [System.Security.SecuritySafeCritical]
        public GServiceSaveResponse<GGinlsanDto> Upsert(GServiceSaveRequest<GGinlsanDto> rq, bool newTransaction=false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                var result = Trans_Commit_Upsert(rq);
                if (newTransaction)
                {
                    Commit();
                }
                return result;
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

                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
#endregion --------------------------- interface requirement --------------------------------------------
    }
}
