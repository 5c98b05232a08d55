using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.CodeDom;
using System.CodeDom.Compiler;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
    /// <exclude/>
    [GeneratedCode("ELDENIA", "ELDENIA")]
    public class GSessionService : GAppLogic, IGSession, ELDENIAServerGenerator482
    {
        private GServiceReadResponse<GSessionDto> Trans_Read(GServiceReadRequest<GSessionDto> rq)
        {
			GSessionDto dto = new GSessionDto();
			dto.FromIGSessionInfo(SessionInfo);
            return dto;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.34.0.0")]
        GServiceReadResponse<GSessionDto> IGSession.Read(GServiceReadRequest<GSessionDto> rq)
        {
            return Read(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.34.0.0")]
        public GServiceReadResponse<GSessionDto> Read(GServiceReadRequest<GSessionDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_Read(rq);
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
                {
                    CondDbDisconnect();
                }
            }
        }
    }
}
